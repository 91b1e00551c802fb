using System;
using Microsoft.DirectX.Direct3D;
using Microsoft.DirectX;
using System.Drawing;

namespace Solmelix.DB682.Geometrie
{
    /// <summary>
    /// Ein Objekt, das im Prinzip aus Werten berechnet wird, also entsprechend Standardoperationen
    /// passend anziehen können muss, denn diese Objekte werden nicht in der Datenbank gespeichert.
    /// </summary>
    public class Vermassung : ObjectForWorld
    {
        public const float ScaleTextVeryBig = 150;
        public const float ScaleTextBig = 120;
        public const float ScaleTextNormal = 100;
        public const float ScaleTextSmall = 85;
        public const float ScaleTextVerySmall = 75;

		/// <summary>
		/// Shared default text scale for all annotations; each instance keeps its own scale from
		/// the constructor.
		/// </summary>
		public static float ScaleTextPrzt = ScaleTextVeryBig;

        public const float AbstTextH = 0.2f;
        /// <summary>
        /// Gap between the label and the line, as a factor of scale along the chosen text
        /// direction.
        /// </summary>
        public const float AbstTextV = 0.1f;

        private readonly float scale;

        private Matrix world = Matrix.Zero;

        /// <summary>
        /// Index of the segment's first point. The measured segment is
        /// kPoints[offsetMass]..kPoints[offsetMass+1], and kPoints[offsetMass-1] sets the side of
        /// the text, so offsetMass must be at least 1 and offsetMass+1 must be a valid index.
        /// </summary>
        private int offsetMass = 1;

        private bool calculated = false;

        private Point3D[] kPoints;

        private MassBeschriftungsArt massBeschriftungsArt = new MassBeschriftungsArt(TextPosition.Aussen);

        private string Text = "";

        private Vector3 size;

        public struct MassBeschriftungsArt
        {
            public TextPosition textPosition;
            public bool aufrecht;
            public bool gespiegelt;

            public MassBeschriftungsArt(TextPosition position)
            {
                textPosition = position;
                aufrecht = false;
                gespiegelt = false;
            }
            public MassBeschriftungsArt(TextPosition position, bool aspiegel)
            {
                textPosition = position;
                aufrecht = false;
                gespiegelt = aspiegel;
            }
            public MassBeschriftungsArt(TextPosition position, bool aspiegel, bool aaufrecht)
            {
                textPosition = position;
                aufrecht = aaufrecht;
                gespiegelt = aspiegel;
            }
        }

        public enum TextPosition
        {
            Aussen,
            Innen
        }

        /// <summary>
        /// Punktarray, in der Reihenfolge Punkte links, Punkt rechts. Liefert links- bzw rechtvollständiges Viereck.
        /// </summary>
        /// <param name="points">Je Umlaufreihenfolge zwei Punkte des Segments (Vorlauf L, R, Rücklauf R, L)</param>
        /// <param name="caption">Beschriftung</param>
        /// <param name="aMassBeschriftungsArt">MassBeschriftungsArt</param>
        public Vermassung(Point3D[] points, string caption, MassBeschriftungsArt aMassBeschriftungsArt, float aScaleText, bool isError)
        {
            this.kPoints = points;
            // This constructor needs exactly four points; with the default offsetMass 1 the label
            // goes on the segment from point 1 to point 2.
            if (kPoints.Length != 4)
                throw new Exception("Angabe");
            this.scale = aScaleText;
            this.Text = caption;
            this.massBeschriftungsArt = aMassBeschriftungsArt;
            this.getMaterial(isError);
        }

        /// <summary>
        /// Punktarray, in der Reihenfolge zuerst alle Punkte links und Punkt rechts. Liefert links- bzw rechtvollständiges Viereck.
        /// </summary>
        /// <param name="points">Je Umlaufreihenfolge zwei Punkte des Segments (Vorlauf L, R, Rücklauf R, L)</param>
        /// <param name="caption">Beschriftung</param>
        /// <param name="aMassBeschriftungsArt">MassBeschriftungsArt</param>
        public Vermassung(Point3D[] points, string caption, MassBeschriftungsArt aMassBeschriftungsArt, int offsetMass, float aScaleText, bool isError)
        {
            // This constructor does not check the array length; the offsetMass rules still apply.
            this.kPoints = points;
            this.offsetMass = offsetMass;
            this.scale = aScaleText;
            this.Text = caption;
            this.massBeschriftungsArt = aMassBeschriftungsArt;
            this.getMaterial(isError);
        }

        /// <summary>
        /// Das DX Device, in das die Vermaßung gerendert werden soll.
        /// </summary>
        internal override Microsoft.DirectX.Direct3D.Device device
        {
            get
            {
                return base.device;
            }
            set
            {
                base.device = value;
                // Meshes belong to a device, so they are dropped here and built again on the next
                // draw.
                if (sphereMesh != null)
                    sphereMesh.Dispose();
                sphereMesh = null; // neues Device heisst auch neues Mesh
                if (tubeMesh != null)
                    tubeMesh.Dispose();
                tubeMesh = null;
            }
        }

        Microsoft.DirectX.Direct3D.Mesh sphereMesh;

        Microsoft.DirectX.Direct3D.Mesh sphereMeshGenerieren()
        {
            if (sphereMesh == null)
            {
                this.sphereMesh = Microsoft.DirectX.Direct3D.Mesh.Sphere(device, 1, 8, 8);
            }
            return this.sphereMesh;
        }


        Microsoft.DirectX.Direct3D.Mesh tubeMesh;
        Microsoft.DirectX.Direct3D.Material material;
        Microsoft.DirectX.Direct3D.Material materialAUS;

        private void getMaterial(bool isError)
        {
            // Material erstellen
            material = new Material();
            materialAUS = new Material();

            // Farben setzen
            if (isError)
            {
                material.Ambient = System.Drawing.Color.Red;
                materialAUS.Ambient = System.Drawing.Color.LightGray;
            }
            else
            {
                material.Ambient = System.Drawing.Color.Black;
                materialAUS.Ambient = System.Drawing.Color.LightGray;
            }
        }

        Microsoft.DirectX.Direct3D.Mesh gekruemmtesTubeGenerieren()
        {

            if (tubeMesh == null)
            {

                Microsoft.DirectX.Direct3D.GlyphMetricsFloat[] metrics;
                // The text mesh holds the caption as it is at first build; the caption is fixed
                // once the constructor has run.
                using (Font font = new Font("Angabe", 18, System.Drawing.FontStyle.Regular, GraphicsUnit.Pixel))
                {
                    this.tubeMesh = Microsoft.DirectX.Direct3D.Mesh.TextFromFont(device, 
                                                                                 font, 
                                                                                 Text,
                                                                                 0.001f, 
                                                                                 0.001f,
                                                                                 out metrics);
                }
                // size is the unscaled text extent: the glyph advances added up for width, the
                // tallest glyph for height. Centring and picking depend on it, so it must be set
                // before the world matrix is built.
                size.X = 0;
                size.Y = 0;
                foreach (Microsoft.DirectX.Direct3D.GlyphMetricsFloat metric in metrics)
                {
                    size.X += metric.CellIncX;
                    size.Y = Math.Max(size.Y, metric.BlackBoxY);
                }
                size.Z = 0.001f;

            }
            return this.tubeMesh;
        }

        protected override Material Material
        {
            get
            {
                // When hovered, the light-grey material replaces the black or red one.
                if (IsObjectHovered())
                    return materialAUS;
                else
                    return material;
            }
            set
            {
                base.Material = value;
            }
        }

        /// <summary>
        /// Richtet diverse Renderstates ein und rendert das Segment
        /// </summary>
        public override void Draw()
        {
            base.PrepareDraw();

            Mesh tube = this.gekruemmtesTubeGenerieren();

            // N points give N-1 line segments.
            device.DrawPrimitives(PrimitiveType.LineStrip, 0, CountVerts - 1); // die reinen Vermaßungslinien des Segments zeichnen

            Vector3 dir = Vector3.Subtract(kPoints[1 + offsetMass].ToVector3(), kPoints[offsetMass].ToVector3()); // bestimmung der mittelsenkrechte für den Text

            if (!calculated)
            {
                world = Matrix.Scaling(this.scale, this.scale, this.scale); // stauchung auf textlänge und normierung nach y
                // The text is shifted left by half its scaled width so it sits centred on the
                // middle of the segment.
                world *= Matrix.Translation(-size.X * this.scale * 0.5f, 0, 0); // horizontale ausrichtung des Textes


                if (this.massBeschriftungsArt.gespiegelt)
                {
                    world *= Matrix.RotationY((float)Math.PI);
                }

                // für die Ausrichtung von Text + Kugeln mit der Mitte des Segment
                double winkelInRadianRechts;

                // Code zur Ermittlung der Rechtslage -------------
                Vector3 vertical = new Vector3(1, 0, 0);
                dir.Normalize();

                Vector3 axisRechtsLinks = Vector3.Cross(vertical, dir);
                if (axisRechtsLinks.LengthSq() == 0)
                    axisRechtsLinks = new Vector3(0, 0, 1);
                axisRechtsLinks.Normalize();

                // The dot product is clamped to ±1, as rounding can push it past and make Acos give NaN.
                // A segment parallel to X would leave the cross-product axis at zero length, so Z is used then.
                winkelInRadianRechts = Math.Acos(Math.Max(-1.0, Math.Min(1.0, Vector3.Dot(vertical, dir) / Vector3.Length(vertical) / Vector3.Length(dir))));

                Matrix rotationRechtsLinks = Matrix.RotationAxis(axisRechtsLinks, (float)winkelInRadianRechts);

                world *= rotationRechtsLinks;

                vertical = new Vector3(0, 1, 0);// Text liegt waagerecht

                vertical.TransformNormal(rotationRechtsLinks);

                // Bestimmung, ob Text aufrecht, außen oder innen liegen soll
                if (this.massBeschriftungsArt.aufrecht)
                {
                    dir = new Vector3(0, 1, 0);
                }
                else if (this.massBeschriftungsArt.textPosition == TextPosition.Aussen)
                {
                    // Aussen points the text away from the previous point; Innen points it back
                    // toward it.
                    dir = Vector3.Subtract(kPoints[offsetMass].ToVector3(), kPoints[-1 + offsetMass].ToVector3());
                }
                else
                {
                    dir = Vector3.Subtract(kPoints[-1 + offsetMass].ToVector3(), kPoints[offsetMass].ToVector3());
                }
                dir.Normalize();
                axisRechtsLinks = Vector3.Cross(vertical, dir);
                // Text direction parallel to the turned vertical: the turn is about the segment.
                if (axisRechtsLinks.LengthSq() == 0)
                    axisRechtsLinks = Vector3.Subtract(kPoints[1 + offsetMass].ToVector3(), kPoints[offsetMass].ToVector3());
                axisRechtsLinks.Normalize();

                winkelInRadianRechts = Math.Acos(Math.Max(-1.0, Math.Min(1.0, Vector3.Dot(vertical, dir) / Vector3.Length(vertical) / Vector3.Length(dir))));

                Matrix oben_unten = Matrix.RotationAxis(axisRechtsLinks, (float)winkelInRadianRechts); // Text senkrecht stellen
            
                world *= oben_unten; 


                // Text auf die Mitte des Segments setzen
                world *= Matrix.Translation(Vector3.Lerp(kPoints[offsetMass].ToVector3(), kPoints[1 + offsetMass].ToVector3(), 0.5f));

                // Offset along the final text direction so the label does not sit on the line.
                world *= Matrix.Translation(Vector3.Scale(dir, AbstTextV * this.scale));
                calculated = true;
            }
            // The matrix is cached after the first draw; the points are taken as fixed for the
            // lifetime of the object.
            device.Transform.World = world; // Textausrichtung einstellen

            tube.DrawSubset(0); // den text zeichnen

            // The end spheres use the unscaled unit sphere mesh, with radius 1 in world units.
            device.Transform.World = Matrix.Translation((float)this.kPoints[offsetMass].X, (float)this.kPoints[offsetMass].Y, (float)this.kPoints[offsetMass].Z); // eine Kugel für den scheitelpunkt
            this.sphereMeshGenerieren().DrawSubset(0); // die Kugel zeichnen

            device.Transform.World = Matrix.Translation((float)this.kPoints[1 + offsetMass].X, (float)this.kPoints[1 + offsetMass].Y, (float)this.kPoints[1 + offsetMass].Z); // eine Kugel für den Teilerungsknoten
            this.sphereMeshGenerieren().DrawSubset(0); // die Kugel zeichnen


        }

        /// <summary>
        /// Ob es für die Darstellung der Vermaßung notwendig ist, dass die Textur aktiv ist.
        /// </summary>
        protected override bool UsingTexture
        {
            get { return false; }
        }

        /// <summary>
        /// Ob es für die Darstellung der Vermaßung notwendig ist, dass die Normale aktiv ist.
        /// </summary>
        protected override bool UsingNormale
        {
            get { return false; }
        }

        /// <summary>
        /// Belegt den Vertexbuffer mit den Daten der Vertices (also Punkte) des Segments
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void OnVertexBufferCreate(object sender, EventArgs e)
        {
            CustomVertex.PositionOnly[] verts = new CustomVertex.PositionOnly[CountVerts];
            for (int i = 0; i < CountVerts; i++)
            {
                // Every point in kPoints goes into the strip, including the ones before and after
                // the measured segment.
                verts[i] = new CustomVertex.PositionOnly((float)kPoints[i].X, (float)kPoints[i].Y, (float)kPoints[i].Z);
            }
            ((VertexBuffer)sender).SetData(verts, 0, 0);
        }

        public override Solmelix.DB682.Geometrie.Quader QuaderForPaint
        {
            get
            {
                if (kPoints.Length == 0)
                    throw new Exception("Angabe");

                // Point3D coordinates are integers here, so the bounding box is in whole units.
                int xmin = kPoints[0].X;
                int xmax = kPoints[0].X;
                int ymin = kPoints[0].Y;
                int ymax = kPoints[0].Y;
                int zmin = kPoints[0].Z;
                int zmax = kPoints[0].Z;

                for (int i = 1; i < kPoints.Length; i++)
                {
                    xmin = Math.Min(xmin, kPoints[i].X);
                    xmax = Math.Max(xmax, kPoints[i].X);
                    zmin = Math.Min(zmin, kPoints[i].Z);
                    zmax = Math.Max(zmax, kPoints[i].Z);
                    ymin = Math.Min(ymin, kPoints[i].Y);
                    ymax = Math.Max(ymax, kPoints[i].Y);
                }

                // The Quader constructor takes ymax before ymin.
                return new Quader(xmin, xmax, ymax, ymin, zmin, zmax);
            }
        }

        public override IntersectObjForWorld Intersect(Vector3 rayStart, Vector3 rayDirection)
        {
            Vector3[] verts = new Vector3[4];
            verts[0] = new Vector3(0, 0, 0);
            // The pick rectangle uses the unscaled text size in the text's local space; the world
            // matrix applies scale and placement, so it follows the drawn label.
            verts[1] = new Vector3(size.X, 0, 0);
            verts[2] = new Vector3(size.X, size.Y, 0);
            verts[3] = new Vector3(0, size.Y, 0);
            verts[0].TransformCoordinate(world);
            verts[1].TransformCoordinate(world);
            verts[2].TransformCoordinate(world);
            verts[3].TransformCoordinate(world);

            IntersectInformation inf;
            if (Geometry.IntersectTri(verts[0], verts[1], verts[2], rayStart, rayDirection, out inf) ||
                Geometry.IntersectTri(verts[0], verts[2], verts[3], rayStart, rayDirection, out inf))
            {
                return new IntersectObjForWorld(this, inf.Dist);
            }
            return null;
        }
        /// <summary>
        /// Anzahl der Vertices des Segments
        /// </summary>
        protected override int CountVerts
        {
            get { return (kPoints.Length); }
        }
    }
}
