/*
 * Produces the drawing elements for two support section views and, through GetStirrupAnchorPoints,
 * two stirrup anchor points at y = -45. Both element methods are lazy iterators. They call
 * GetSection() and GetCalculation() each time a point is built, so the values in effect when the
 * sequence is enumerated are used, and each new enumeration rebuilds every element.
 * ShearLinkElements draws at fixed x positions from -100 to 1010. ProfileSupportElementSequence
 * draws a section centred on x = 0 whose outline depends on Systemtyp. Both add the topping bar
 * only when AufbetonBewehrungMoeglich is true, and both end with slash-dot lines that run 40 past
 * the drawn extent.
 */
using System.Collections.Generic;
using Solmelix.STA;
using static Solmelix.STA.Types;
using Labels;
using Reinforcement = Solmelix.STA.Reinforcement;

namespace ReinforcementDrawing
{
    internal partial class SupportReinforcementBuilder
    {
        #region Systemwerte
        /// <summary>
        /// Interpolates linearly from the values ComputeStirrupPositions returns. For e, x starts
        /// at bc and changes by (c - bc)/(a + b) per unit over a run of b + 45, then shifts by half
        /// the stirrup diameter plus half the bar diameter. Example: bc = 100, c = 200, a + b =
        /// 400, b = 155 and diameters 10 and 16 give e.X = 100 + 0.25 * 200 + 5 + 8 = 163. Because
        /// these are doubles, a + b = 0 gives an infinite or NaN coordinate rather than an
        /// exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void GetStirrupAnchorPoints(DesignValue d, out Reinforcement.Point e, out Reinforcement.Point o)
        {
            double a, b, c, ac, bc, ao, bo, co;
            ComputeStirrupPositions(d, out a, out b, out c, out ac, out bc, out ao, out bo, out co);
            e = new Reinforcement.Point(bc + ((c - bc) / (a + b)) * (b + 45) + d.BuegelDurchmesser / 2 + d.BewehrungDurchmesser / 2, -45);
            // o interpolates from ao toward ac the same way, but the diameter offsets are
            // subtracted, so it shifts toward negative x while e shifts toward positive x.
            o = new Reinforcement.Point(ao + ((ac - ao) / (a + b)) * (b + 45) - d.BuegelDurchmesser / 2 - d.BewehrungDurchmesser / 2, -45);
        }

        /// <summary>
        /// Yields the elements in a fixed order: the topping top line, the optional bar with its
        /// two labels and leader, the precast lines and outline, the cast-in-place block, and then
        /// the two section lines.
        /// </summary>
        internal IEnumerable<Reinforcement.Element> ShearLinkElements()
        {
            // Top of the cast-in-place topping at y = -DickePlatteAuflager, spanning the full
            // width between the two section lines at x = -100 and x = 1010.
            yield return new Reinforcement.Element(0, Reinforcement.Type.Polyline, Reinforcement.ElemType.CastInPlace)
            {
                    new Reinforcement.Point(-100  , -GetSection().DickePlatteAuflager),
                    new Reinforcement.Point(1010  , -GetSection().DickePlatteAuflager)
            };
            if (GetCalculation().AufbetonBewehrungMoeglich)
            {
                // Bar level is -DickePlatteAuflager + PlatzAufbetonbewehrung/2 +
                // BetondeckungAufbetonNotwendig. For example, 200, 40 and 30 give y = -200 + 20 +
                // 30 = -150. The leader below starts at this same level, so the two expressions
                // must change together.
                yield return new Reinforcement.Element(0, Reinforcement.Type.LongDotPolyline, Reinforcement.ElemType.Reinforcement, 8)
                {
                    new Reinforcement.Point(-100  , -GetSection().DickePlatteAuflager + GetCalculation().PlatzAufbetonbewehrung/2+GetCalculation().BetondeckungAufbetonNotwendig),
                    new Reinforcement.Point(1010  ,   -GetSection().DickePlatteAuflager + GetCalculation().PlatzAufbetonbewehrung/2+GetCalculation().BetondeckungAufbetonNotwendig)
                };

                // The two labels sit 150 and 112.5 beyond the topping top line, on either side of
                // the leader's horizontal run at 130.
                yield return new TextLabel(0, new Reinforcement.Point(400, -GetSection().DickePlatteAuflager - 150), GetTranslator().GetText(19308), System.Drawing.StringAlignment.Near);

                yield return new TextLabel(0, new Reinforcement.Point(400, -GetSection().DickePlatteAuflager - 112.5), GetTranslator().GetText(19307), System.Drawing.StringAlignment.Near);

                // The leader runs from the bar at x = 250 diagonally to (400, -DickePlatteAuflager
                // - 130), then horizontally to x = 800, under the text that starts at x = 400.
                yield return new Reinforcement.Element(0, Reinforcement.Type.Polyline, Reinforcement.ElemType.Labeling, 0)
                {
                        new Reinforcement.Point(250, -GetSection().DickePlatteAuflager+GetCalculation().PlatzAufbetonbewehrung/2+GetCalculation().BetondeckungAufbetonNotwendig),
                        new Reinforcement.Point(400, -GetSection().DickePlatteAuflager-130),
                        new Reinforcement.Point(800, -GetSection().DickePlatteAuflager-130)
                };
            }
            yield return new Reinforcement.Element(0, Reinforcement.Type.DotPolyline, Reinforcement.ElemType.PreFabricate)
            {
                new Reinforcement.Point(160, 0),
                new Reinforcement.Point(1010, 0)
            };
            // A short 10-unit dotted piece from x = 140 back to 130, bridging the gap between the
            // line above, which starts at 160, and the chamfered line below, which starts at 130.
            yield return new Reinforcement.Element(0, Reinforcement.Type.DotPolyline, Reinforcement.ElemType.PreFabricate)
            {
                new Reinforcement.Point(140, 0),
                new Reinforcement.Point(130, 0)
            };
            // Drops 30 at x = 130, then runs diagonally with equal x and y steps of DickeSpiegel -
            // 30 to the depth -DickeSpiegel. For example, DickeSpiegel = 50 gives a 20 by 20
            // chamfer ending at (150, -50).
            yield return new Reinforcement.Element(0, Reinforcement.Type.DotPolyline, Reinforcement.ElemType.PreFabricate)
            {
                new Reinforcement.Point(130, 0),
                new Reinforcement.Point(130,-30),
                new Reinforcement.Point(
                        130 + GetSection().DickeSpiegel-30,
                        -GetSection().DickeSpiegel),
                new Reinforcement.Point(1010,  -GetSection().DickeSpiegel)
            };
            // Three sides of the cast-in-place block from y = 5 to HoeheUnterzug. The side at x =
            // -100 is left open, where the section line is drawn.
            yield return new Reinforcement.Element(0, Reinforcement.Type.Polyline, Reinforcement.ElemType.CastInPlace)
            {
               new Reinforcement.Point(-100, 5),
               new Reinforcement.Point(  140,  5),
               new Reinforcement.Point(  140,   GetSection().HoeheUnterzug),
               new Reinforcement.Point(-100,  GetSection().HoeheUnterzug)
            };

            // Precast outline that starts at the cast-in-place block's top corner (140, 5), steps
            // to y = 0, and then goes down at x = 160 to Systemhoehe and along to the right
            // section line.
            yield return new Reinforcement.Element(0, Reinforcement.Type.Polyline, Reinforcement.ElemType.PreFabricate)
            {
                new Reinforcement.Point(140, 5),
                new Reinforcement.Point(140, 0),
                new Reinforcement.Point(160, 0),
                new Reinforcement.Point(160, GetSection().Systemhoehe),
                new Reinforcement.Point(1010, GetSection().Systemhoehe)
            };
            // Right section line, extended 40 above the topping top and 40 below Systemhoehe.
            yield return new Reinforcement.Element(0, Reinforcement.Type.SlashDotPolyline, Reinforcement.ElemType.PreFabricate)
            {
               new Reinforcement.Point(1010 , -GetSection().DickePlatteAuflager-40),
                new Reinforcement.Point(1010 , GetSection().Systemhoehe+40)
            };

            // Left section line, extended 40 above the topping top and 40 below HoeheUnterzug, the
            // depth of the cast-in-place block at this side.
            yield return new Reinforcement.Element(0, Reinforcement.Type.SlashDotPolyline, Reinforcement.ElemType.PreFabricate)
            {
                  new Reinforcement.Point(-100 , -GetSection().DickePlatteAuflager-40),
                   new Reinforcement.Point(-100 ,  GetSection().HoeheUnterzug+40)
            };
            yield break;


        }
        internal IEnumerable<Reinforcement.Element> ProfileSupportElementSequence()
        {
            // Reused to build each outline in turn. Every element is yielded before the variable
            // is reassigned.
            Reinforcement.Element planText;

            // Any Systemtyp other than the three handled here yields nothing at all, not even the
            // topping bar or the section lines.
            switch (GetSection().Systemtyp)
            {
                case Systemtyp.Trogplatte:
                    // One path traces a web from its top width StegbreiteOben/2 down to
                    // StegbreiteUnten/2 at Systemhoehe and back up. It then returns along y = 0 to
                    // StegbreiteOben/2 - BreiteKopf and outlines a slab of depth DickeSpiegel out
                    // to x = StegbreiteOben.
                    yield return new Reinforcement.Element(0, Reinforcement.Type.Polyline, Reinforcement.ElemType.PreFabricate)
                    {
                            new Reinforcement.Point( GetSection().StegbreiteOben  , 0),
                            new Reinforcement.Point( GetSection().StegbreiteOben/2  ,  0),
                            new Reinforcement.Point( GetSection().StegbreiteUnten/2, GetSection().Systemhoehe),
                            new Reinforcement.Point(-GetSection().StegbreiteUnten/2, GetSection().Systemhoehe),
                            new Reinforcement.Point(-GetSection().StegbreiteOben/2, 0),
                            new Reinforcement.Point(GetSection().StegbreiteOben  /2-GetSection().BreiteKopf, 0),
                        new Reinforcement.Point(GetSection().StegbreiteOben  /2-GetSection().BreiteKopf,-GetSection().DickeSpiegel),
                        new Reinforcement.Point(GetSection().StegbreiteOben  ,-GetSection().DickeSpiegel),
                    };

                    // Neighbouring precast slab from -StegbreiteOben to StegbreiteOben/2 -
                    // AbstandPlatten. With StegbreiteOben = 400, BreiteKopf = 100 and
                    // AbstandPlatten = 120, it ends at x = 80, while the slab above starts at x =
                    // 100.
                    planText = new Reinforcement.Element(0, Reinforcement.Type.Polyline, Reinforcement.ElemType.PreFabricate);
                    planText.Add(new Reinforcement.Point(
                        -GetSection().StegbreiteOben,
                        -GetSection().DickeSpiegel));
                    planText.Add(new Reinforcement.Point(
                        GetSection().StegbreiteOben/2-GetSection().AbstandPlatten,
                        -GetSection().DickeSpiegel));
                    planText.Add(new Reinforcement.Point(GetSection().StegbreiteOben/2-GetSection().AbstandPlatten, 0));
                    planText.Add(new Reinforcement.Point(-GetSection().StegbreiteOben,0));
                    yield return planText;

                    // Topping top line across the full width between the section lines at
                    // ±StegbreiteOben. All three cases draw the same line.
                    planText = new Reinforcement.Element(0, Reinforcement.Type.Polyline, Reinforcement.ElemType.CastInPlace);
                    planText.Add(new Reinforcement.Point(-GetSection().StegbreiteOben, -GetSection().DickePlatteAuflager));
                    planText.Add(new Reinforcement.Point(GetSection().StegbreiteOben, -GetSection().DickePlatteAuflager));
                    yield return planText;
                    break;
                case Systemtyp.Nebentraeger:
                    // Built from the middle outward: each Add appends a right-side point and the
                    // Insert(0, ...) after it prepends its mirror on the left. The result is a
                    // symmetric path that starts and ends at (0, Systemhoehe) and passes through
                    // the head of width BreiteKopf at depth -DickeSpiegel.
                    planText = new Reinforcement.Element(0, Reinforcement.Type.Polyline, Reinforcement.ElemType.PreFabricate, 0);
                    planText.Add(new Reinforcement.Point(-GetSection().BreiteKopf / 2, -GetSection().DickeSpiegel));
                    planText.Add(new Reinforcement.Point(GetSection().BreiteKopf / 2, -GetSection().DickeSpiegel));
                    planText.Insert(0, new Reinforcement.Point(-GetSection().BreiteKopf / 2, 0));
                    planText.Add(new Reinforcement.Point(GetSection().BreiteKopf / 2, 0));
                    planText.Insert(0, new Reinforcement.Point(-GetSection().StegbreiteOben / 2, 0));
                    planText.Add(new Reinforcement.Point(GetSection().StegbreiteOben / 2, 0));
                    planText.Insert(0, new Reinforcement.Point(-GetSection().StegbreiteUnten / 2, GetSection().Systemhoehe));
                    planText.Add(new Reinforcement.Point(GetSection().StegbreiteUnten / 2, GetSection().Systemhoehe));
                    planText.Insert(0, new Reinforcement.Point(0, GetSection().Systemhoehe));
                    planText.Add(new Reinforcement.Point(0, GetSection().Systemhoehe));
                    yield return planText;

                    // Left slab from -StegbreiteOben to -AbstandPlatten/2, drawn on three sides.
                    // It is open at x = -StegbreiteOben, where the section line lies.
                    planText = new Reinforcement.Element(0, Reinforcement.Type.Polyline, Reinforcement.ElemType.PreFabricate);
                    planText.Add(new Reinforcement.Point(
                        -GetSection().StegbreiteOben,
                        -GetSection().DickeSpiegel));
                    planText.Add(new Reinforcement.Point(
                        -GetSection().AbstandPlatten/2,
                        -GetSection().DickeSpiegel));
                    planText.Add(new Reinforcement.Point(-GetSection().AbstandPlatten/2, 0));
                    planText.Add(new Reinforcement.Point(-GetSection().StegbreiteOben,0));
                    yield return planText;


                    // Mirror of the left slab from AbstandPlatten/2 to StegbreiteOben, leaving a
                    // gap of AbstandPlatten centred on x = 0.
                    planText = new Reinforcement.Element(0, Reinforcement.Type.Polyline, Reinforcement.ElemType.PreFabricate);
                    planText.Add(new Reinforcement.Point(
                        GetSection().StegbreiteOben,
                        -GetSection().DickeSpiegel));
                    planText.Add(new Reinforcement.Point(
                        GetSection().AbstandPlatten/2,
                        -GetSection().DickeSpiegel));
                    planText.Add(new Reinforcement.Point(GetSection().AbstandPlatten/2, 0));
                    planText.Add(new Reinforcement.Point( GetSection().StegbreiteOben,0));
                    yield return planText;


                    planText = new Reinforcement.Element(0, Reinforcement.Type.Polyline, Reinforcement.ElemType.CastInPlace);
                    planText.Add(new Reinforcement.Point(-GetSection().StegbreiteOben, -GetSection().DickePlatteAuflager));
                    planText.Add(new Reinforcement.Point(GetSection().StegbreiteOben, -GetSection().DickePlatteAuflager));
                    yield return planText;
                    break;
                case Systemtyp.Piplatte:
                    // Unlike the other cases, the topping line comes first here.
                    planText = new Reinforcement.Element(0, Reinforcement.Type.Polyline, Reinforcement.ElemType.CastInPlace);
                    planText.Add(new Reinforcement.Point(-GetSection().StegbreiteOben, -GetSection().DickePlatteAuflager));
                    planText.Add(new Reinforcement.Point(GetSection().StegbreiteOben, -GetSection().DickePlatteAuflager));
                    yield return planText;

                    // Dotted precast level at -DickeSpiegel across the full width.
                    yield return new Reinforcement.Element(0, Reinforcement.Type.DotPolyline, Reinforcement.ElemType.PreFabricate)
                    {
                        new Reinforcement.Point(- GetSection().StegbreiteOben, - GetSection().DickeSpiegel ),
                        new Reinforcement.Point(  GetSection().StegbreiteOben, - GetSection().DickeSpiegel )
                    };
                    // Open path along y = 0 that dips into a single web, tapering from
                    // StegbreiteOben/2 at the top to StegbreiteUnten/2 at Systemhoehe.
                    planText = new Reinforcement.Element(0, Reinforcement.Type.Polyline, Reinforcement.ElemType.PreFabricate);
                    planText.Add(new Reinforcement.Point(
                        -GetSection().StegbreiteOben,
                        0));
                    planText.Add(new Reinforcement.Point(
                        -GetSection().StegbreiteOben / 2,
                        0));
                    planText.Add(new Reinforcement.Point( -GetSection().StegbreiteUnten / 2,    GetSection().Systemhoehe ));
                    planText.Add(new Reinforcement.Point(GetSection().StegbreiteUnten/2,GetSection().Systemhoehe));
                    planText.Add(new Reinforcement.Point(GetSection().StegbreiteOben/2,0));
                    planText.Add(new Reinforcement.Point(GetSection().StegbreiteOben,0));
                    yield return planText;
                    break;
                default:
                    yield break;
            }

            // Same bar level as in ShearLinkElements, spanning ±StegbreiteOben.
            if (GetCalculation().AufbetonBewehrungMoeglich)
            {
                yield return new Reinforcement.Element(0, Reinforcement.Type.LongDotPolyline, Reinforcement.ElemType.Reinforcement, 8)
                {
                    new Reinforcement.Point(-GetSection().StegbreiteOben, -GetSection().DickePlatteAuflager + GetCalculation().PlatzAufbetonbewehrung/2+GetCalculation().BetondeckungAufbetonNotwendig),
                    new Reinforcement.Point(  GetSection().StegbreiteOben,      -GetSection().DickePlatteAuflager + GetCalculation().PlatzAufbetonbewehrung/2+GetCalculation().BetondeckungAufbetonNotwendig)
                };
            }

            // Section lines at ±StegbreiteOben run from y = 40 to 40 beyond the topping top.
            // Unlike ShearLinkElements, they do not reach Systemhoehe.
            yield return new Reinforcement.Element(0, Reinforcement.Type.SlashDotPolyline, Reinforcement.ElemType.PreFabricate)
            {
                   new Reinforcement.Point(
                                GetSection().StegbreiteOben,
                                40),
                    new Reinforcement.Point(
                                GetSection().StegbreiteOben ,
                                -GetSection().DickePlatteAuflager -40)
            };
            yield return new Reinforcement.Element(0, Reinforcement.Type.SlashDotPolyline, Reinforcement.ElemType.PreFabricate)
            {
                   new Reinforcement.Point(-GetSection().StegbreiteOben , 40),
                    new Reinforcement.Point(-GetSection().StegbreiteOben , -GetSection().DickePlatteAuflager-40)
            };
            yield break;
        }

        #endregion

    }
}
