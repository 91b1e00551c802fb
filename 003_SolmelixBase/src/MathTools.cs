/*
 * Plane geometry on PointF for rounding the corner p1-pz-p2 with a circle of a given radius. The
 * out-parameter overload shifts both legs by the radius to each side and intersects the shifted
 * lines to get four candidate centres, keeping the first whose tangent points lie on the legs. The
 * enumerable overload turns that result into six points along the shorter arc between the tangent
 * points, or into the corner alone when no circle fits.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Solmelix.Base
{
    public static class MathTools
    {
        [MethodImpl( MethodImplOptions.NoInlining )]
        public static double LengthOfLine( PointF p1, PointF p2 )
        {
            return Math.Sqrt( Math.Pow( p1.X - p2.X, 2 ) + Math.Pow( p1.Y - p2.Y, 2 ) );
        }

        [MethodImpl( MethodImplOptions.NoInlining )]
        public static PointF IntersectTwoLines( PointF p1, PointF p2, PointF p3, PointF p4 )
        {
            // p1 - p2 first line
            // a1 x + b1 y + c1 = 0
            float a1 = p2.Y - p1.Y;
            float b1 = p1.X - p2.X;
            float c1 = p2.X * p1.Y - p1.X * p2.Y;
            
            // p3 - p4 second line
            // a2 x + b2 y + c2 = 0
            float a2 = p4.Y - p3.Y;
            float b2 = p3.X - p4.X;
            float c2 = p4.X * p3.Y - p3.X * p4.Y;

            // Cramer's rule on the two infinite lines, so the result may lie outside both
            // segments. Example: (0,0)-(2,2) gives a1 = 2, b1 = -2, c1 = 0, and (0,2)-(2,0) gives
            // a2 = -2, b2 = -2, c2 = 4, so d = -8 and the result is (-8/-8, -8/-8) = (1,1).
            float d = a1 * b2 - a2 * b1;
            if( Math.Abs( d ) > 0.0005 )
                return new PointF( ( b1 * c2 - b2 * c1 ) / d, ( a2 * c1 - a1 * c2 ) / d );

            // Parallel or nearly parallel lines (|d| at most 0.0005) yield PointF.Empty, the point
            // (0,0).
            return PointF.Empty;
        }

        [MethodImpl( MethodImplOptions.NoInlining )]
        public static bool PointBetweenPoints( PointF testPoint, PointF p1, PointF p2 )
        {
            // Checks only the axis-aligned box of p1 and p2, widened by 0.0005 on every side, not
            // whether the point lies on the line; the margin gives horizontal or vertical segments
            // a box with area and keeps their right and bottom ends inside, which
            // RectangleF.Contains would exclude.
            return RectangleF.FromLTRB( Math.Min( p1.X, p2.X ) - 0.0005f, Math.Min( p1.Y, p2.Y ) - 0.0005f, Math.Max( p1.X, p2.X ) + 0.0005f, Math.Max( p1.Y, p2.Y ) + 0.0005f ).Contains( testPoint );
        }
        /// <summary>
        /// Berechnet den einbeschriebenen Kreis zum Winkel p1-pz-p2 
        /// </summary>
        [MethodImpl( MethodImplOptions.NoInlining )]
        public static IEnumerable<PointF> BerechneEinbeschriebenenKreis( PointF p1, PointF pz, PointF p2, float radius )
        {
            // Runs lazily, so nothing is computed until enumeration; when no circle fits, only the
            // corner is returned and the corner stays sharp.
            if( !BerechneEinbeschriebenenKreis( p1, pz, p2, radius, out var c, out var p1t, out var p2t ) )
            {
                yield return pz;
                yield break;
            }
            double w1 = Math.Atan2( p1t.Y - c.Y, p1t.X - c.X ); // Winkel zum ersten Punkt (auf Linie)
            double w2 = Math.Atan2( p2t.Y - c.Y, p2t.X - c.X ); // Winkel zum zweiten Punkt (auf Linie)
            // Atan2 returns values in [-π, π], so at most one addition makes w2 >= w1; the
            // difference is then folded to the shorter arc (at most π) and split into five steps,
            // the fifth ending at p2t.
            while( w2 < w1 )
                w2 += 2 * Math.PI;
            var winkel = w2 - w1;
            if( winkel > Math.PI )
                winkel = ( 2 * Math.PI ) - winkel;
            var sp = winkel / 5.0;
            // The sign of the step depends on which neighbour of p1t lies closer to p2t. For p1 =
            // (10,0), pz = (0,0), p2 = (0,10) and radius 2: c = (2,2), w1 = -π/2, w2 = π, arc π/2,
            // sp = π/10; the point at w1 + sp is about 3.24 from p2t = (0,2), the one at w1 - sp
            // about 2.35, so sp becomes negative.
            if( LengthOfLine( new PointF( c.X + radius * (float) Math.Cos( w1 + sp ), c.Y + radius * (float) Math.Sin( w1 + sp ) ), p2t )
                >
                LengthOfLine( new PointF( c.X + radius * (float) Math.Cos( w1 - sp ), c.Y + radius * (float) Math.Sin( w1 - sp ) ), p2t ) )
                sp = -sp;

            yield return p1t;
            for( int i = 0; i < 4; i++ )
                yield return new PointF( c.X + radius * (float) Math.Cos( w1 + sp * ( i + 1 ) ), c.Y + radius * (float) Math.Sin( w1 + sp * ( i + 1 ) ) );
            yield return p2t;
        }
        /// <summary>
        /// Berechnet den einbeschriebenen Kreis zum Winkel p1-pz-p2 
        /// </summary>
        [MethodImpl( MethodImplOptions.NoInlining )]
        public static bool BerechneEinbeschriebenenKreis( PointF p1, PointF pz, PointF p2, float radius, out PointF center, out PointF p1t, out PointF p2t )
        {
            // Atan2 of the leg direction (dx, dy) taken as (-dy, dx) makes (cos w1, sin w1) the
            // unit normal of leg p1-pz; w2 does the same for leg p2-pz.
            var w1 = Math.Atan2( pz.X - p1.X, -pz.Y + p1.Y );
            var w2 = Math.Atan2( pz.X - p2.X, -pz.Y + p2.Y );
            // Each leg is shifted by the radius along its normal: the t points go to -radius, the
            // b points to +radius. A centre at distance radius from both legs lies where one
            // shifted line of each leg meets.
            var a1t = new PointF( p1.X - (float) ( radius * Math.Cos( w1 ) ), p1.Y - (float) ( radius * Math.Sin( w1 ) ) );
            var b1t = new PointF( pz.X - (float) ( radius * Math.Cos( w1 ) ), pz.Y - (float) ( radius * Math.Sin( w1 ) ) );
            var a1b = new PointF( p1.X + (float) ( radius * Math.Cos( w1 ) ), p1.Y + (float) ( radius * Math.Sin( w1 ) ) );
            var b1b = new PointF( pz.X + (float) ( radius * Math.Cos( w1 ) ), pz.Y + (float) ( radius * Math.Sin( w1 ) ) );
            var a2t = new PointF( p2.X - (float) ( radius * Math.Cos( w2 ) ), p2.Y - (float) ( radius * Math.Sin( w2 ) ) );
            var b2t = new PointF( pz.X - (float) ( radius * Math.Cos( w2 ) ), pz.Y - (float) ( radius * Math.Sin( w2 ) ) );
            var a2b = new PointF( p2.X + (float) ( radius * Math.Cos( w2 ) ), p2.Y + (float) ( radius * Math.Sin( w2 ) ) );
            var b2b = new PointF( pz.X + (float) ( radius * Math.Cos( w2 ) ), pz.Y + (float) ( radius * Math.Sin( w2 ) ) );


            // Candidates are tried in the order t-t, t-b, b-t, b-b, and each is kept only if both
            // tangent points fall in their legs' boxes. In the example this one gives centre
            // (-2,2) with tangent point (-2,0), which is off the first leg.
            var kTest = IntersectTwoLines( a1t, b1t, a2t, b2t );
            var p1tTest = new PointF( kTest.X + (float) ( radius * Math.Cos( w1 ) ), kTest.Y + (float) ( radius * Math.Sin( w1 ) ) );
            var p2tTest = new PointF( kTest.X + (float) ( radius * Math.Cos( w2 ) ), kTest.Y + (float) ( radius * Math.Sin( w2 ) ) );
            if( PointBetweenPoints( p1tTest, p1, pz ) && PointBetweenPoints( p2tTest, p2, pz ) )
            {
                center = kTest;
                p1t = p1tTest;
                p2t = p2tTest;
                return true;
            }

            // The second leg's shift is +normal, so its tangent point lies at the centre minus the
            // normal. In the example: centre (2,2), tangent points (2,0) and (0,2), which are
            // accepted.
            kTest = IntersectTwoLines( a1t, b1t, a2b, b2b );
            p1tTest = new PointF( kTest.X + (float) ( radius * Math.Cos( w1 ) ), kTest.Y + (float) ( radius * Math.Sin( w1 ) ) );
            p2tTest = new PointF( kTest.X - (float) ( radius * Math.Cos( w2 ) ), kTest.Y - (float) ( radius * Math.Sin( w2 ) ) );
            if( PointBetweenPoints( p1tTest, p1, pz ) && PointBetweenPoints( p2tTest, p2, pz ) )
            {
                center = kTest;
                p1t = p1tTest;
                p2t = p2tTest;
                return true;
            }

            kTest = IntersectTwoLines( a1b, b1b, a2t, b2t );
            p1tTest = new PointF( kTest.X - (float) ( radius * Math.Cos( w1 ) ), kTest.Y - (float) ( radius * Math.Sin( w1 ) ) );
            p2tTest = new PointF( kTest.X + (float) ( radius * Math.Cos( w2 ) ), kTest.Y + (float) ( radius * Math.Sin( w2 ) ) );
            if( PointBetweenPoints( p1tTest, p1, pz ) && PointBetweenPoints( p2tTest, p2, pz ) )
            {
                center = kTest;
                p1t = p1tTest;
                p2t = p2tTest;
                return true;
            }

            kTest = IntersectTwoLines( a1b, b1b, a2b, b2b );
            p1tTest = new PointF( kTest.X - (float) ( radius * Math.Cos( w1 ) ), kTest.Y - (float) ( radius * Math.Sin( w1 ) ) );
            p2tTest = new PointF( kTest.X - (float) ( radius * Math.Cos( w2 ) ), kTest.Y - (float) ( radius * Math.Sin( w2 ) ) );
            if( PointBetweenPoints( p1tTest, p1, pz ) && PointBetweenPoints( p2tTest, p2, pz ) )
            {
                center = kTest;
                p1t = p1tTest;
                p2t = p2tTest;
                return true;
            }
            // No candidate fits, for instance when the radius is too large for the leg lengths;
            // all outputs become PointF.Empty.
            center = PointF.Empty;
            p1t = PointF.Empty;
            p2t = PointF.Empty;
            return false;
        }
    }
}
