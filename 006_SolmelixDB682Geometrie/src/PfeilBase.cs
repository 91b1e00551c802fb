/*
 * Renders a flat arrow outline between point1 and point2, with its height set by pointHeight, as a
 * Direct3D triangle list, and lets the mouse drag it. The abstract Kontur outline is triangulated
 * once through PolyBoolean. It is written into the vertex buffer in both windings and placed in
 * the world by a matrix that the first Draw builds from the three points. Intersect tests rays
 * against the 0..1 square that this matrix scales. Mouse navigation remembers the press position
 * in a static field, passes pixel deltas to changeLastOffset and then raises
 * OnObjectDataChangedHandler.
 */
using System;
using Microsoft.DirectX.Direct3D;
using ComplexA5.PolyBoolean.c30;
using Microsoft.DirectX;

namespace Solmelix.DB682.Geometrie
{
    public abstract class PfeilBase : ObjectForWorld, IMouseNavigation
    {
        /// <summary>
        /// One end of the arrow's base; the matrix turns local +X toward point1 - point2 and
        /// centres the shape between the two points.
        /// </summary>
        internal Vector3 point1;
        internal Vector3 point2;
        /// <summary>
        /// Only its perpendicular distance from the point1-point2 line and the side it lies on are
        /// used, as height and as the direction of local +Y.
        /// </summary>
        internal Vector3 pointHeight;
        /// <summary>
        /// When true, CalcNewMatrix flips the scaled outline about its horizontal midline before
        /// orienting it.
        /// </summary>
        internal bool mirrorHeight;

        /// <summary>
        /// The base corner of the arrow opposite point1; labels line up along point1 - pointBase.
        /// </summary>
        internal Vector3 pointBase
        {
            get { return point2; }
        }
        /// <summary>
        /// Optional; when null, dragging with the mouse changes nothing and
        /// NavigateByMouseTrackball returns false.
        /// </summary>
        public ChangeLastOffset changeLastOffset;

        /// <summary>
        /// Built lazily by mRegion on first use and kept afterwards, so the triangulation reflects
        /// Kontur only as it was at that moment.
        /// </summary>
        private MyRegion Region;
        private Matrix world = Matrix.Zero;
        /// <summary>
        /// Draw builds world only while this is false and then sets it true; nothing in this class
        /// resets it, so later point changes do not reach world.
        /// </summary>
        private bool calculated = false;

        internal Material materialNormal;
        internal Material materialHovered;

        /// <summary>
        /// Outline points in the same 0..1 square that CalcNewMatrix scales to width and height;
        /// read only once, when Region is first built.
        /// </summary>
        protected abstract System.Drawing.PointF[] Kontur
        {
            get;
        }

        private MyRegion mRegion()
        {
            if (Region == null)
            {
                RegionBuilder builder0 = new RegionBuilder(null);
                builder0.CreateNewRegion();
                builder0.AddNewPolygon();
                builder0.AddNewContour();
                builder0.AddVertex(new MyVertex(10000, 10000));
                builder0.AddVertex(new MyVertex(10001, 10000));
                builder0.AddVertex(new MyVertex(10001, 10001));

                RegionBuilder builder1 = new RegionBuilder(null);
                builder1.CreateNewRegion();
                builder1.AddNewPolygon();
                builder1.AddNewContour();
                foreach (System.Drawing.PointF point in Kontur)
                {
                    builder1.AddVertex(new MyVertex((decimal)point.X, (decimal)point.Y));
                }
                BooleanFactory factory = new BooleanFactory(builder1.Region, builder0.Region);
                // A tiny triangle at (10000,10000), far outside the unit outline, is taken away from
                // it, which leaves the outline itself; the result's Triangles feed the vertex
                // buffer, so Kontur must stay a valid closed polygon for PolyBoolean.
                Region = (MyRegion)factory.CalculateResult(Operation.Difference, true);
            }
            return Region;
        }

        protected override int CountVerts
        {
            // Three vertices per triangle, doubled for the reversed copy; for example, 4 triangles
            // give 24 vertices.
            get { return mRegion().Triangles.Count * 3 * 2; }
        }

        protected override bool UsingTexture
        {
            get { return false; }
        }

        protected override void OnVertexBufferCreate(object sender, EventArgs e)
        {
            // Each vertex is also written at the mirrored index CountVerts-1-i, so the second half
            // holds the first half in reverse order. With 2 triangles (12 vertices), slots 0,1,2
            // are copied to 11,10,9, and each triangle appears again with opposite winding.
            int i = -1;
            CustomVertex.PositionNormal[] verts = new CustomVertex.PositionNormal[CountVerts];
            foreach (MyTriangle tri in mRegion().Triangles)
            {
                i++;
                verts[i] = new CustomVertex.PositionNormal((float)tri.v3.x, (float)tri.v3.y, 0, 0, 0, -1);
                verts[CountVerts - 1 - i] = verts[i];
                i++;
                verts[i] = new CustomVertex.PositionNormal((float)tri.v2.x, (float)tri.v2.y, 0, 0, 0, -1);
                verts[CountVerts - 1 - i] = verts[i];
                i++;
                verts[i] = new CustomVertex.PositionNormal((float)tri.v1.x, (float)tri.v1.y, 0, 0, 0, -1);
                verts[CountVerts - 1 - i] = verts[i];
            }
            ((VertexBuffer)sender).SetData(verts, 0, 0);
        }

        protected PfeilBase(Vector3 point1, Vector3 point2, Vector3 pointHeight, Material matNormal, Material matHovered)
        {
            this.point1 = point1;
            this.point2 = point2;
            this.pointHeight = pointHeight;
            this.materialNormal = matNormal;
            this.materialHovered = matHovered;
        }

        protected internal float GetWidth()
        {
            Vector3 vecRichtung = (Vector3.Subtract(point1, point2));
            return Vector3.Length(vecRichtung);
        }

        protected internal float GetHeight()
        {
            Vector3 vecKoppel = Vector3.Subtract(point2, point1);
            // The length of the cross product divided by the base length is the distance of
            // pointHeight from the base line. For point1 (0,0,0), point2 (4,0,0) and pointHeight
            // (1,3,0), the cross product is (0,0,-12), so the height is 12/4 = 3.
            return Vector3.Length(Vector3.Cross(Vector3.Subtract(this.pointHeight, point1), vecKoppel)) / Vector3.Length(vecKoppel);
        }

        public override IntersectObjForWorld Intersect(Vector3 rayStart, Vector3 rayDirection)
        {
            // The unit square is carried by world onto the arrow's rectangle and tested as two
            // triangles; the first hit's distance is returned, and null when both miss.
            Vector3[] arrvertices = new Vector3[4];
            arrvertices[0] = new Vector3(0, 0, 0);
            arrvertices[1] = new Vector3(1, 0, 0);
            arrvertices[2] = new Vector3(1, 1, 0);
            arrvertices[3] = new Vector3(0, 1, 0);
            arrvertices[0].TransformCoordinate(world);
            arrvertices[1].TransformCoordinate(world);
            arrvertices[2].TransformCoordinate(world);
            arrvertices[3].TransformCoordinate(world);

            IntersectInformation inf;
            if (Geometry.IntersectTri(arrvertices[0], arrvertices[1], arrvertices[2], rayStart, rayDirection, out inf))
            {
                return new IntersectObjForWorld(this, inf.Dist);
            }
            if (Geometry.IntersectTri(arrvertices[0], arrvertices[2], arrvertices[3], rayStart, rayDirection, out inf))
            {
                return new IntersectObjForWorld(this, inf.Dist);
            }
            return null;
        }

        public override Quader QuaderForPaint
        {
            get
            {
                return null;
            }
        }

        private Matrix CalcNewMatrix()
        {
            // Z is scaled to 0 to flatten the shape, and shifting by half the width puts x in
            // -w/2..w/2, so the later translation to the midpoint centres the arrow on the base.
            Matrix result = Matrix.Scaling(GetWidth(), GetHeight(), 0);
            result *= Matrix.Translation(-GetWidth() / 2, 0, 0);
            if (mirrorHeight)
            {
                result *= Matrix.Translation(0, -GetHeight() / 2, 0);
                result *= Matrix.RotationX((float)Math.PI);
                result *= Matrix.Translation(0, GetHeight() / 2, 0);
            }

            //Horizontal Ausrichten
            Vector3 vec1 = new Vector3(1, 0, 0);
            // Rotates local +X onto the direction from point2 to point1; the dot product is
            // clamped to ±1 so Acos cannot get a value outside its range from rounding.
            Vector3 vec2 = Vector3.Subtract(this.point1, this.point2);
            vec2.Normalize();
            Vector3 axis = Vector3.Cross(vec1, vec2);
            axis.Normalize();

            double dotProduct = Vector3.Dot(vec1, vec2) / Vector3.Length(vec1) / Vector3.Length(vec2);
            dotProduct = Math.Max(-1, Math.Min(1, dotProduct));
            double winkelRadian = Math.Acos(dotProduct);

            Matrix rotation = Matrix.RotationAxis(axis, (float)winkelRadian);
            result *= rotation;

            //Vertikal Ausrichten
            vec1 = new Vector3(0, 1, 0);
            vec1.TransformNormal(rotation);
            // The first cross product is the normal of the plane through the three points, and
            // crossing it with the base gives the in-plane perpendicular on pointHeight's side.
            // With the points above, it is (0,48,0), that is +Y.
            vec2 = Vector3.Cross(Vector3.Cross(Vector3.Subtract(this.pointHeight, point1), Vector3.Subtract(this.pointHeight, point2)), Vector3.Subtract(point2, point1));
            vec2.Normalize();
            axis = Vector3.Cross(vec1, vec2);
            axis.Normalize();

            dotProduct = Vector3.Dot(vec1, vec2) / Vector3.Length(vec1) / Vector3.Length(vec2);
            dotProduct = Math.Max(-1, Math.Min(1, dotProduct));
            winkelRadian = Math.Acos(dotProduct);

            result *= Matrix.RotationAxis(axis, (float)winkelRadian);

            //Hinzufügen
            result *= Matrix.Translation(Vector3.Lerp(this.point1, this.point2, 0.5f));
            return result;
        }

        protected override Material Material
        {
            get
            {
                // Switches between the two materials from the constructor by hover state.
                if (IsObjectHovered())
                    return materialHovered;
                else
                    return materialNormal;
            }
            set
            {
                base.Material = value;
            }
        }

        public override void Draw()
        {
            base.PrepareDraw();

            //Wenn etwas verschoben wurde
            if (!calculated)
            {
                world = CalcNewMatrix();
                calculated = true;
            }

            device.Transform.World = world;
            // CountVerts / 3 triangles covers both the front and the reversed copies.
            device.DrawPrimitives(PrimitiveType.TriangleList, 0, CountVerts / 3);
        }

        public void ObjectDataChanged()
        {
            if (OnObjectDataChangedHandler != null)
                OnObjectDataChangedHandler(this);
        }
        public event WorldDB682.ObjectDataChangedEventHandler OnObjectDataChangedHandler;

        /// <summary>
        /// Static, so shared by all arrows; it is set only when navigation starts. Deltas are
        /// therefore measured from the press point: a press at (100,50) and moves to (110,45) and
        /// then (115,45) give (10,-5) and then (15,-5).
        /// </summary>
        static System.Drawing.Point lastPoint;

        public void StartMouseNavigation(System.Windows.Forms.MouseEventArgs e, int devWidth, int devHeight)
        {
            lastPoint = new System.Drawing.Point(e.X, e.Y);
            if (this.changeLastOffset != null)
            {
                this.changeLastOffset.startChanging();
            }
        }

        public void StopMouseNavigation(System.Windows.Forms.MouseEventArgs e)
        {
            
        }

        public bool NavigateByMouseTrackball(System.Windows.Forms.MouseEventArgs e)
        {
            if (this.changeLastOffset != null)
            {
                int deltaX = e.X - lastPoint.X;
                int deltaY = e.Y - lastPoint.Y;
                // Pixel deltas are passed unscaled together with the camera; after that the change
                // is announced to listeners.
                this.changeLastOffset.changeValue(deltaX, deltaY, CameraPosition.Camera);
                ObjectDataChanged();
                return true;
            }
            return false;
        }
    }
}
