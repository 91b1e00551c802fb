/*
 * Places a caption as flat 3D text in the world, centred on point1, running along the direction
 * from point1 to point2, and turned about that direction so that its up side lies in the plane
 * through point1, point2 and pointHeight. The text mesh is built lazily for the current device.
 * The glyph metrics gathered during that build feed both the placement and the hit test. The world
 * matrix is computed on the first Draw and then reused by later draws and by Intersect.
 */
using System;
using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;

namespace Solmelix.DB682.Geometrie
{
    public sealed class AnkerZahl : ObjectForWorld
    {
        #region private Felder
        private readonly String caption;
        private Mesh ankerZahlShape = null;
        /// <summary>
        /// Text extent in unscaled mesh units: X is the summed glyph advance width, Y the tallest
        /// glyph box height, Z the extrusion depth; it is filled only when AnkerZahlShape builds
        /// the mesh.
        /// </summary>
        private Vector3 capInfo;
        private readonly float scaleText;
        private Matrix world = Matrix.Zero;
        /// <summary>
        /// Set by the first Draw; from then on the cached world matrix is used as it stands.
        /// </summary>
        private bool worldIsSet = false;

        private readonly Vector3 point1, point2, pointHeight;
        #endregion
        #region Konstruktoren
        public AnkerZahl(String caption, Vector3 point1, Vector3 point2, Vector3 pointHeight, float aScaleText)
            : base()
        {

            this.caption = caption;
            this.scaleText = aScaleText;
            this.point1 = point1;
            this.point2 = point2;
            this.pointHeight = pointHeight;
            // Black ambient colour, so only the other light terms give the text its colour.
            Material = new Material() { Ambient = System.Drawing.Color.Black };

        }
        #endregion
        internal override Device device
        {
            get
            {
                return base.device;
            }
            set
            {
                // The mesh belongs to the device it was built with, so it is disposed here and set
                // to null; AnkerZahlShape then rebuilds it for the new device on the next Draw.
                base.device = value;
                if (ankerZahlShape != null)
                {
                    ankerZahlShape.Dispose();
                }
                ankerZahlShape = null;
            }
        }
        /// <summary>
        /// DirectX matrices work on row vectors, so each "matrix *=" applies after the steps before
        /// it: scale the glyphs, turn their x axis onto point1→point2, spin them about that axis,
        /// then move them into place.
        /// </summary>
        private Matrix calculateWorld()
        {

            Matrix matrix = Matrix.Identity;

            matrix *= Matrix.Scaling(scaleText, scaleText, scaleText);

            //mit Hilfe von Rotationsmatrizen auf den richtigen Pfeil drehen
            //im Winkel
            Vector3 help1 = new Vector3(1, 0, 0);
            Vector3 help2 = Vector3.Subtract(this.point2, this.point1);
            help2.Normalize();
            Vector3 axis = Vector3.Cross(help1, help2);
            axis.Normalize();
            // help1 is the unit x axis and help2 was normalised, so the angle is simply the
            // arccosine of their dot product.
            double winkel = Math.Acos(Vector3.Dot(help1, help2) / Vector3.Length(help1) / Vector3.Length(help2));
            Matrix rotation1 = Matrix.RotationAxis(axis, (float)winkel);
            matrix *= rotation1;
            //im Kreis
            help1 = new Vector3(0, 1, 0);
            // Rotates the y axis in place, giving the text's up direction after the first
            // rotation.
            help1.TransformNormal(rotation1);
            // The inner cross product is the normal of the plane through point1, point2 and
            // pointHeight; crossing it with point2−point1 gives a vector in that plane at right
            // angles to the baseline, which becomes the target up direction, so the second
            // rotation turns about the baseline.
            help2 = Vector3.Cross(Vector3.Cross(Vector3.Subtract(pointHeight, this.point1), Vector3.Subtract(pointHeight, this.point2)), Vector3.Subtract(this.point2, this.point1));
            help2.Normalize();

            axis = Vector3.Cross(help1, help2);
            axis.Normalize();
            winkel = Math.Acos(Vector3.Dot(help1, help2) / Vector3.Length(help1) / Vector3.Length(help2));

            Matrix rotation2 = Matrix.RotationAxis(axis, (float)winkel);
            matrix *= rotation2;

            //verschieben zurück an Ursprung
            matrix *= Matrix.Translation(Vector3.Subtract(this.point1, Vector3.Scale(Vector3.Normalize(Vector3.Subtract(this.point2, this.point1)), scaleText * 0.5f * this.capInfo.X)));

            return matrix;
        }

        public override void Draw()
        {
            PrepareDraw();
            // The property must be read before calculateWorld runs, because building the mesh is
            // what fills capInfo.X, which the final translation uses.
            Mesh lastZ = AnkerZahlShape;
            if (worldIsSet == false)
            {
                this.world = this.calculateWorld();
                worldIsSet = true;
            }
            device.Transform.World = world;
            lastZ.DrawSubset(0);
        }

        protected override int CountVerts
        {
            get { return 0; }
        }

        /// <summary>
        /// Tests the ray against the text's bounding rectangle, not the glyphs. The corners
        /// (0,0)–(capInfo.X,capInfo.Y) at z=0 in mesh space are moved by the cached world matrix
        /// and split into two triangles. The result gives the hit distance, or null when the ray
        /// misses.
        /// </summary>
        public override IntersectObjForWorld Intersect(Vector3 RayStart, Vector3 RayDirection)
        {
            Vector3[] verts = new Vector3[4];
            verts[0] = new Vector3(0, 0, 0);
            verts[1] = new Vector3(capInfo.X, 0, 0);
            verts[2] = new Vector3(capInfo.X, capInfo.Y, 0);
            verts[3] = new Vector3(0, capInfo.Y, 0);
            verts[0].TransformCoordinate(world);
            verts[1].TransformCoordinate(world);
            verts[2].TransformCoordinate(world);
            verts[3].TransformCoordinate(world);

            IntersectInformation info;
            if (Geometry.IntersectTri(verts[0], verts[1], verts[2], RayStart, RayDirection, out info) || Geometry.IntersectTri(verts[0], verts[2], verts[3], RayStart, RayDirection, out info))
            {
                return new IntersectObjForWorld(this, info.Dist);
            }
            return null;
        }

        protected override void OnVertexBufferCreate(object sender, EventArgs e)
        {
        }

        private Mesh AnkerZahlShape
        {
            get
            {
                // Extrusion depth of the text mesh, also stored in capInfo.Z.
                float height = 0.001f;
                if (ankerZahlShape == null)
                {
                    GlyphMetricsFloat[] metrics;
                    using (System.Drawing.Font font = new System.Drawing.Font(DeviceDB682.DB682GeometrieLang.A5DEB8CB38(), 18, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel))
                    {
                        // Builds the text mesh with 0.001 deviation and extrusion and returns one
                        // metrics entry per glyph.
                        ankerZahlShape = Mesh.TextFromFont(this.device, font, caption, 0.001f, height, out metrics);
                    }
                    capInfo.X = 0;
                    capInfo.Y = 0;
                    // For example, two glyphs with advances 0.6 and 0.5 and box heights 0.7 and
                    // 0.65 give capInfo.X = 1.1 and capInfo.Y = 0.7.
                    foreach (GlyphMetricsFloat y in metrics)
                    {
                        capInfo.X += y.CellIncX;
                        capInfo.Y = Math.Max(capInfo.Y, y.BlackBoxY);
                    }
                    capInfo.Z = height;

                }
                return ankerZahlShape;
            }
        }
        public override Quader QuaderForPaint
        {
            get { return null; }
        }
    }
}
