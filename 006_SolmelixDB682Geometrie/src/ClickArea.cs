/*
 * Provides an invisible, axis-aligned rectangular area in world space that is found by ray picking
 * but never drawn. The six bounds are stored once and used in two ways. Intersect builds a flat
 * four-corner face from them and tests a ray against it. getVertexPositions builds the box outline
 * from them. The drawing and vertex-buffer overrides do nothing, so the area only affects picking.
 */
using System;

using Solmelix.DB682.Base;
using Solmelix.DB682.Design;

using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;

namespace Solmelix.DB682.Geometrie
{
    public class ClickArea : Solmelix.DB682.Geometrie.ObjectForWorld
    {
        /// <summary>
        /// Left/Right are used as x, Top/Bottom as y and Front/Back as z in every Vector3 below;
        /// the constructor stores them unchecked, so their order is not enforced.
        /// </summary>
        private int mLeft;
        private int mRight;
        private int mTop;
        private int mBottom;
        private int mFront;
        private int mBack;

        public ClickArea(int Left, int Right, int Top, int Bottom, int Front, 
            int Back)
        {
            mLeft = Left;
            mRight = Right;
            mTop = Top;
            mBottom = Bottom;
            mFront = Front;
            mBack = Back;
        }

        /// <summary>
        /// Only positions are used for this area, so no texture coordinates are requested.
        /// </summary>
        protected override bool UsingTexture
        {
            get
            {
                return false;
            }
        }

        protected override bool UsingNormale
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Reports zero vertices, in line with OnVertexBufferCreate leaving the buffer untouched.
        /// </summary>
        protected override int CountVerts
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns 24 positions as 12 consecutive pairs, one pair per box edge: four vertical edges
        /// first, then the four top edges, then the four bottom edges. For example, entries 0 and 1
        /// join (Left, Top, Front) to (Left, Bottom, Front).
        /// </summary>
        private CustomVertex.PositionOnly[] getVertexPositions()
        {
            return new CustomVertex.PositionOnly[]
            {
                new CustomVertex.PositionOnly(
                    new Vector3(mLeft, mTop, mFront)),

                new CustomVertex.PositionOnly(
                    new Vector3(mLeft, mBottom, mFront)),

                new CustomVertex.PositionOnly(
                    new Vector3(mLeft, mTop, mBack)),

                new CustomVertex.PositionOnly(
                    new Vector3(mLeft, mBottom, mBack)),

                new CustomVertex.PositionOnly(
                    new Vector3(mRight, mTop, mFront)),

                new CustomVertex.PositionOnly(
                    new Vector3(mRight, mBottom, mFront)),

                new CustomVertex.PositionOnly(
                    new Vector3(mRight, mTop, mBack)),

                new CustomVertex.PositionOnly(
                    new Vector3(mRight, mBottom, mBack)),

                new CustomVertex.PositionOnly(
                    new Vector3(mLeft, mTop, mFront)),

                new CustomVertex.PositionOnly(
                    new Vector3(mLeft, mTop, mBack)),

                new CustomVertex.PositionOnly(
                    new Vector3(mLeft, mTop, mBack)),

                new CustomVertex.PositionOnly(
                    new Vector3(mRight, mTop, mBack)),

                new CustomVertex.PositionOnly(
                    new Vector3(mRight, mTop, mBack)),

                new CustomVertex.PositionOnly(
                    new Vector3(mRight, mTop, mFront)),

                new CustomVertex.PositionOnly(
                    new Vector3(mRight, mTop, mFront)),

                new CustomVertex.PositionOnly(
                    new Vector3(mLeft, mTop, mFront)),

                new CustomVertex.PositionOnly(
                    new Vector3(mLeft, mBottom, mFront)),

                new CustomVertex.PositionOnly(
                    new Vector3(mLeft, mBottom, mBack)),

                new CustomVertex.PositionOnly(
                    new Vector3(mLeft, mBottom, mBack)),

                new CustomVertex.PositionOnly(
                    new Vector3(mRight, mBottom, mBack)),

                new CustomVertex.PositionOnly(
                    new Vector3(mRight, mBottom, mBack)),

                new CustomVertex.PositionOnly(
                    new Vector3(mRight, mBottom, mFront)),

                new CustomVertex.PositionOnly(
                    new Vector3(mRight, mBottom, mFront)),

                new CustomVertex.PositionOnly(
                    new Vector3(mLeft, mBottom, mFront))
            };
        }

        public override void Draw()
        {
            // Wird nicht direkt gezeichnet
        }

        /// <summary>
        /// Treats the area as a flat rectangle and splits it into two triangles for the ray test.
        /// Returns the hit with its distance along the ray, or null on a miss.
        /// </summary>
        public override IntersectObjForWorld Intersect(Vector3 RayStart,
            Vector3 RayDirection)
        {
            Vector3[] DreiecksPunkte = new Vector3[4];

            // The checks run in this order, so an area flat in more than one axis uses the first
            // match. For example, Left = Right = 5 gives a rectangle in the plane x = 5 spanning
            // the Top/Bottom and Front/Back ranges.
            if (mLeft == mRight)
            {
                DreiecksPunkte[0] = new Vector3(mLeft, mTop, mFront);
                DreiecksPunkte[1] = new Vector3(mLeft, mTop, mBack);
                DreiecksPunkte[2] = new Vector3(mLeft, mBottom, mBack);
                DreiecksPunkte[3] = new Vector3(mLeft, mBottom, mFront);
            }
            else if (mTop == mBottom)
            {
                DreiecksPunkte[0] = new Vector3(mLeft, mTop, mFront);
                DreiecksPunkte[1] = new Vector3(mRight, mTop, mFront);
                DreiecksPunkte[2] = new Vector3(mRight, mTop, mBack);
                DreiecksPunkte[3] = new Vector3(mLeft, mTop, mBack);
            }
            else if (mFront == mBack)
            {
                DreiecksPunkte[0] = new Vector3(mLeft, mTop, mFront);
                DreiecksPunkte[1] = new Vector3(mRight, mTop, mFront);
                DreiecksPunkte[2] = new Vector3(mRight, mBottom, mFront);
                DreiecksPunkte[3] = new Vector3(mLeft, mBottom, mFront);
            }
            else
            {
                // An area with no pair of equal bounds is a solid box, which this method cannot
                // test and rejects with an exception.
                throw new Exception("Das gibt es noch nicht.");
            }

            IntersectInformation iRes;
            // Corners 0-1-2 and 0-2-3 together cover the rectangle along its diagonal 0-2. Because
            // of ||, the second triangle is tested only if the first misses, so iRes holds the
            // result of the triangle that was hit.
            if (Geometry.IntersectTri(DreiecksPunkte[0], DreiecksPunkte[1],
                DreiecksPunkte[2], RayStart, RayDirection, out iRes) ||
                Geometry.IntersectTri(DreiecksPunkte[0], DreiecksPunkte[2],
                DreiecksPunkte[3], RayStart, RayDirection, out iRes))
            {
                // Dist is the distance from RayStart along RayDirection to the hit point, so
                // callers can compare it with other picked objects.
                return new IntersectObjForWorld(this, iRes.Dist);
            }

            return null;
        }

        protected override void OnVertexBufferCreate
            (object sender, EventArgs e)
        {
            // Wird nicht direkt gezeichnet => hier nichts tun
        }

        /// <summary>
        /// Returning null means the area has no bounding box for painting.
        /// </summary>
        public override Quader QuaderForPaint
        {
            get
            {
                // Da der Klickbereich nie gezeichnet wird, soll er auch
                // kein Quader haben.
                return null;
            }
        }
    }
}
