using System;
using System.Collections;
using ComplexA5.PolyBoolean.c30;
using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;

namespace Solmelix.DB682.Geometrie.Komponenten
{
    /// <summary>
    /// A body extruded from a region of the x/z plane (region x is world x, region y is world z)
    /// between bottom and top; openings are cut out of it. Top and bottom faces are the region's
    /// triangles, the side walls follow its contours.
    /// </summary>
    public abstract class Prisma : ObjectForWorld
    {
        private readonly float top;
        private readonly float bottom;
        private readonly string texOben;
        private readonly string texUnten;
        private readonly string texSchnitt;
        private MyRegion areaBase;
        private MyRegion areaOeffnung;
        private MyRegion flaeche;
        private BitmapTexture btexOben;
        private BitmapTexture btexSchnitt;

        protected Prisma(float top, float bottom, string texOben, string texUnten, string texSchnitt)
        {
            this.top = top;
            this.bottom = bottom;
            this.texOben = texOben;
            this.texUnten = texUnten;
            this.texSchnitt = texSchnitt;
        }

        internal override Device device
        {
            get { return base.device; }
            set
            {
                // Textures belong to a device, so a new device loads them again.
                base.device = value;
                if (btexOben != null) { btexOben.Dispose(); }
                btexOben = null;
                if (btexSchnitt != null) { btexSchnitt.Dispose(); }
                btexSchnitt = null;
            }
        }

        /// <summary>Outline of the body.</summary>
        public MyRegion AreaBase
        {
            get { return areaBase; }
            set { areaBase = value; flaeche = null; int_vb = null; }
        }

        /// <summary>Openings cut out of the body (holes), or null.</summary>
        public MyRegion AreaOeffnung
        {
            get { return areaOeffnung; }
            set { areaOeffnung = value; flaeche = null; int_vb = null; }
        }

        /// <summary>The outline less the openings, triangulated.</summary>
        private MyRegion Flaeche
        {
            get
            {
                if (flaeche == null)
                {
                    MyRegion cut = areaOeffnung;
                    if (cut == null || cut.Polygons == null || cut.Polygons.Count == 0)
                    {
                        // Nothing to cut: a tiny triangle far outside the outline is taken
                        // away, which leaves the outline and gives its triangles.
                        RegionBuilder far = new RegionBuilder(null);
                        far.CreateNewRegion();
                        far.AddNewPolygon();
                        far.AddNewContour();
                        far.AddVertex(new MyVertex(areaBase.Max.x + 10000, areaBase.Max.y + 10000));
                        far.AddVertex(new MyVertex(areaBase.Max.x + 10001, areaBase.Max.y + 10000));
                        far.AddVertex(new MyVertex(areaBase.Max.x + 10001, areaBase.Max.y + 10001));
                        cut = far.Region;
                    }
                    flaeche = (MyRegion)new BooleanFactory(areaBase, cut).CalculateResult(Operation.Difference, true);
                }
                return flaeche;
            }
        }

        private int CountTriangles
        {
            get { return Flaeche.Triangles == null ? 0 : Flaeche.Triangles.Count; }
        }

        private int CountEdges
        {
            get
            {
                int count = 0;
                if (Flaeche.Polygons != null)
                {
                    foreach (ArrayList outer in Flaeche.Polygons)
                    {
                        foreach (ArrayList contour in outer) count += contour.Count;
                    }
                }
                return count;
            }
        }

        protected override int CountVerts
        {
            // Top and bottom: 3 vertices per triangle each; each wall quad: 2 triangles.
            get { return CountTriangles * 6 + CountEdges * 6; }
        }

        protected override void OnVertexBufferCreate(object sender, EventArgs e)
        {
            var verts = new CustomVertex.PositionNormalTextured[CountVerts];
            int i = 0;
            if (Flaeche.Triangles != null)
            {
                foreach (MyTriangle t in Flaeche.Triangles)
                {
                    foreach (MyVertex v in new[] { t.v1, t.v3, t.v2 })
                        verts[i++] = new CustomVertex.PositionNormalTextured((float)v.x, top, (float)v.y, 0, 1, 0, 0, 0);
                    foreach (MyVertex v in new[] { t.v1, t.v2, t.v3 })
                        verts[i++] = new CustomVertex.PositionNormalTextured((float)v.x, bottom, (float)v.y, 0, -1, 0, 0, 0);
                }
            }
            if (Flaeche.Polygons != null)
            {
                foreach (ArrayList outer in Flaeche.Polygons)
                {
                    foreach (ArrayList contour in outer)
                    {
                        for (int k = 0; k < contour.Count; k++)
                        {
                            var a = (MyVertex)contour[k];
                            var b = (MyVertex)contour[(k + 1) % contour.Count];
                            var normal = Vector3.Normalize(new Vector3((float)(b.y - a.y), 0, -(float)(b.x - a.x)));
                            var a0 = new Vector3((float)a.x, bottom, (float)a.y);
                            var a1 = new Vector3((float)a.x, top, (float)a.y);
                            var b0 = new Vector3((float)b.x, bottom, (float)b.y);
                            var b1 = new Vector3((float)b.x, top, (float)b.y);
                            verts[i++] = new CustomVertex.PositionNormalTextured(a0, normal, 0, 0);
                            verts[i++] = new CustomVertex.PositionNormalTextured(a1, normal, 0, 1);
                            verts[i++] = new CustomVertex.PositionNormalTextured(b1, normal, 1, 1);
                            verts[i++] = new CustomVertex.PositionNormalTextured(a0, normal, 0, 0);
                            verts[i++] = new CustomVertex.PositionNormalTextured(b1, normal, 1, 1);
                            verts[i++] = new CustomVertex.PositionNormalTextured(b0, normal, 1, 0);
                        }
                    }
                }
            }
            ((VertexBuffer)sender).SetData(verts, 0, LockFlags.None);
        }

        public override Quader QuaderForPaint
        {
            get
            {
                if (areaBase == null) return null;
                return new Quader((float)areaBase.Min.x, (float)areaBase.Max.x, top, bottom, (float)areaBase.Min.y, (float)areaBase.Max.y);
            }
        }

        /// <summary>The body is not picked.</summary>
        public override IntersectObjForWorld Intersect(Vector3 RayStart, Vector3 RayDirection)
        {
            return null;
        }

        public override void Draw()
        {
            if (areaBase == null) return;
            PrepareDraw();
            if (btexOben == null) { btexOben = new BitmapTexture(device, texOben); }
            if (btexSchnitt == null) { btexSchnitt = new BitmapTexture(device, texSchnitt); }
            device.SetTexture(0, btexOben.Tex);
            device.DrawPrimitives(PrimitiveType.TriangleList, 0, CountTriangles * 6 / 3);
            device.SetTexture(0, btexSchnitt.Tex);
            device.DrawPrimitives(PrimitiveType.TriangleList, CountTriangles * 6, CountEdges * 2);
        }
    }
}
