/*
 * Draws a caption as flat 3D text next to a PfeilBase arrow, placed before the arrow's pointBase
 * or after its point1 depending on the chosen alignment, and optionally mirrored, tipped by 90° or
 * underlined. As with AnkerZahl, the mesh is built lazily for the device, and its glyph metrics
 * set both the placement and the hit rectangle; the world matrix is computed on the first Draw.
 * The text also acts as a mouse drag target: once StartMouseNavigation has recorded the press
 * position, each trackball move passes the total offset to changeLastOffset and raises
 * OnObjectDataChangedHandler. Hovering switches between the two materials given to the
 * constructor.
 */
using System;
using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;

namespace Solmelix.DB682.Geometrie
{
    public class LastZahl : ObjectForWorld, IMouseNavigation
    {

        /// <summary>
        /// Chooses how the label is laid out: which end of the arrow it sits at, whether it is
        /// tipped a quarter turn about the arrow, and whether it is mirrored.
        /// </summary>
        public struct LastBeschriftungsArt
        {
            public Textausrichtung textausrichtung;
            public bool gekippt;
            public bool gespiegelt;
            /// <summary>
            /// With this constructor the label is neither tipped nor mirrored.
            /// </summary>
            public LastBeschriftungsArt(Textausrichtung ausrichtung)
            {
                textausrichtung = ausrichtung;
                gekippt = false;
                gespiegelt = false;
            }
            public LastBeschriftungsArt(Textausrichtung ausrichtung, bool akippt, bool aspiegel)
            {
                textausrichtung = ausrichtung;
                gekippt = akippt;
                gespiegelt = aspiegel;
            }
        }

        public enum Textausrichtung { links, rechts}

        /// <summary>
        /// When null, mouse dragging is ignored and NavigateByMouseTrackball returns false.
        /// </summary>
        public ChangeLastOffset changeLastOffset = null;

        private LastBeschriftungsArt beschriftungsart;
        PfeilBase pfeil = null;
        internal Material matNormal, matHovered;
        private String caption;
        private Mesh lastZahlShape = null;
        /// <summary>
        /// X is the summed glyph advance width, Y the tallest glyph box, Z the extrusion depth, in
        /// unscaled mesh units; it is filled only when LastZahlShape builds the mesh.
        /// </summary>
        private Vector3 capInfo;
        private readonly float scaleText;
        private Matrix world = Matrix.Zero;
        private bool worldIsSet = false;

        private bool underline = false;



        public LastZahl(string caption, LastBeschriftungsArt beschriftungsArt, PfeilBase pfeil, float aScaleText, Material matNormal, Material matHovered)
        {
            this.beschriftungsart = beschriftungsArt;
            this.pfeil = pfeil;
            this.caption = caption;
            this.scaleText = aScaleText;
            this.underline = false;
            this.matNormal = matNormal;
            this.matHovered = matHovered;
        }
        internal override Device device
        {
            get
            {
                return base.device;
            }
            set
            {
                // The mesh is tied to its device, so it is disposed and set to null here;
                // LastZahlShape rebuilds it for the new device on the next Draw.
                base.device = value;
                if (lastZahlShape != null)
                {
                    lastZahlShape.Dispose();
                }
                lastZahlShape = null;
            }
        }

        public event WorldDB682.ObjectDataChangedEventHandler OnObjectDataChangedHandler;
        public void ObjectDataChanged()
        {
            if (OnObjectDataChangedHandler != null)
            {
                OnObjectDataChangedHandler(this);
            }
        }

        /// <summary>
        /// Static, so all LastZahl instances share one press position; the most recent
        /// StartMouseNavigation call sets it.
        /// </summary>
        static System.Drawing.Point startPunkt;
        public void StartMouseNavigation(System.Windows.Forms.MouseEventArgs e, int devWidth, int devHeight)
        {
            startPunkt = new System.Drawing.Point(e.X, e.Y);

            if (changeLastOffset != null)
            {     
                // Lets the offset handler take its starting state before any drag deltas arrive.
                changeLastOffset.startChanging();                
            }
        }
        public void StopMouseNavigation(System.Windows.Forms.MouseEventArgs e)
        {
        }
        public bool NavigateByMouseTrackball(System.Windows.Forms.MouseEventArgs e)
        {
            if (changeLastOffset != null)
            {
                // The offsets are measured from the press position, not from the previous event,
                // so each call passes the total drag so far.
                int differenceX = e.X - startPunkt.X;
                int differenceY= e.Y - startPunkt.Y;

                if (World == null)
                    throw new Exception("World");

                // The World's camera goes along so the handler can turn the screen-pixel offsets
                // into a change in its own terms.
                changeLastOffset.changeValue(differenceX, differenceY, World.Camera);

                this.ObjectDataChanged();
                return true;
            }
            return false;

        }
        private Matrix calculateWorld()
        {

            // DirectX matrices work on row vectors, so the steps apply in the order they are
            // multiplied: mirror, scale, lift off the arrow, turn onto the arrow direction, spin
            // about it, and move to the chosen end.
            Matrix matrix = Matrix.Identity;

            //spiegeln (falls notwendig) um x-Achse spiegeln
            if (this.beschriftungsart.gespiegelt)
            {
                // Rotating 180° about x between these two shifts mirrors about the line y = 0.5 in
                // glyph units, so y becomes 1 − y; for example, the baseline y = 0 moves to y = 1.
                matrix *= Matrix.Translation(0, -0.5f, 0);
                matrix *= Matrix.RotationX((float)Math.PI);
                matrix *= Matrix.Translation(0, 0.5f, 0);
            }
            //beschriftung auf kleineren Umfang zurück scalieren
            matrix *= Matrix.Scaling(scaleText, scaleText, scaleText);

            //Beschriftung an die peripherie schieben
            if (!this.beschriftungsart.gekippt)   //nicht gedreht
            {
                // The upright label is raised by half of the arrow height minus the scaled text
                // height; for example, a height of 1 with scaleText 0.4 raises it by 0.3.
                matrix *= Matrix.Translation(0, (pfeil.GetHeight() - scaleText) * 0.5f, 0);
            }
            else  //verdreht
            {
                // The tipped label is instead centred vertically on the axis and pushed half the
                // arrow height along z, which the later quarter turn carries out to the arrow's
                // side.
                matrix *= Matrix.Translation(0, -scaleText * 0.5f, 0.5f * pfeil.GetHeight());
            }

            //mit Hilfe von Rotationsmatrizen auf den richtigen Pfeil drehen
            //im Winkel
            Vector3 help1 = new Vector3(1, 0, 0);
            Vector3 help2 = Vector3.Subtract(pfeil.point1, pfeil.pointBase);
            help2.Normalize();
            Vector3 axis = Vector3.Cross(help1, help2);
            axis.Normalize();
            double winkel = Math.Acos(Vector3.Dot(help1, help2) / Vector3.Length(help1) / Vector3.Length(help2));
            Matrix rotation1 = Matrix.RotationAxis(axis, (float)winkel);
            matrix *= rotation1;
            //im Kreis
            help1 = new Vector3(0, 1, 0);
            // Rotates the y axis in place, giving the text's up direction after the first
            // rotation.
            help1.TransformNormal(rotation1);
            // The inner cross product is the normal of the plane through pointBase, point1 and
            // pointHeight; crossing it with the arrow direction gives an in-plane vector at right
            // angles to the arrow, the target up direction, so the second rotation turns about the
            // arrow axis.
            help2 = Vector3.Cross(Vector3.Cross(Vector3.Subtract(pfeil.pointHeight, pfeil.pointBase), Vector3.Subtract(pfeil.pointHeight, pfeil.point1)), Vector3.Subtract(pfeil.point1, pfeil.pointBase));
            help2.Normalize();
            //bei gedrehtem text Ausrichtungsvektor um 90° drehen
            if (this.beschriftungsart.gekippt)
            {
                // For a tipped label the target up direction is turned −90° about the arrow axis,
                // so the text stands at right angles to the arrow's plane.
                help2.TransformNormal(Matrix.RotationAxis(Vector3.Subtract(pfeil.point1, pfeil.pointBase), (float)-Math.PI / 2));
            }
            axis = Vector3.Cross(help1, help2);
            axis.Normalize();
            winkel = Math.Acos(Vector3.Dot(help1, help2) / Vector3.Length(help1) / Vector3.Length(help2));

            Matrix rotation2 = Matrix.RotationAxis(axis, (float)winkel);
            matrix *= rotation2;

            //verschieben zurück an Ursprung
            switch (this.beschriftungsart.textausrichtung)
            {
                case Textausrichtung.links:
                    // The left label ends a gap of 0.2·scaleText before pointBase; for example,
                    // with scaleText 0.5 and capInfo.X 2 the text starts 1.1 before pointBase and
                    // ends 0.1 before it.
                    matrix *= Matrix.Translation(Vector3.Subtract(pfeil.pointBase, Vector3.Scale(Vector3.Normalize(Vector3.Subtract(pfeil.point1, pfeil.pointBase)), scaleText * (0.2f + this.capInfo.X))));
                    break;
                case Textausrichtung.rechts:
                    // The right label starts 0.2·scaleText beyond point1, measured along the arrow
                    // direction.
                    matrix *= Matrix.Translation(Vector3.Add(pfeil.point1, Vector3.Scale(Vector3.Normalize(Vector3.Subtract(pfeil.point1, pfeil.pointBase)), scaleText * 0.2f)));
                    break;
            }
            return matrix;
        }
        /// <summary>
        /// A single underline segment just below the baseline, as wide as the text, in the same
        /// mesh space, so the world matrix set in Draw places it along with the glyphs.
        /// </summary>
        private CustomVertex.PositionNormalTextured[] GetLine()
        {
            CustomVertex.PositionNormalTextured[] rVal = new CustomVertex.PositionNormalTextured[]{
                new CustomVertex.PositionNormalTextured(new Vector3(0,-0.1f,0),new Vector3(),0,0),
                new CustomVertex.PositionNormalTextured(new Vector3(this.capInfo.X,-0.1f,0),new Vector3(),0,0)
                };

            return rVal;
        }



        protected override Material Material
        {
            get
            {
                // Reads choose between the two materials from the constructor, depending on hover
                // state; assignments are passed on to the base property.
                if (this.isHovered())
                {
                    return matHovered;
                }
                return matNormal;
            }
            set
            {
                base.Material = value;
            }
        }
        public override void Draw()
        {
            PrepareDraw();
            // The property must be read before calculateWorld runs, because building the mesh
            // fills capInfo.X, which the alignment translation uses.
            Mesh lastZ = LastZahlShape;
            if (worldIsSet == false)
            {
                this.world = this.calculateWorld();
                worldIsSet = true;
            }
            device.Transform.World = world;
            lastZ.DrawSubset(0);

            if (this.underline == true)
            {
                CustomVertex.PositionNormalTextured[] line = this.GetLine();
                device.VertexFormat = CustomVertex.PositionNormalTextured.Format;
                // Two vertices make one LineList primitive, drawn with the world matrix still set
                // for the text.
                device.DrawUserPrimitives(PrimitiveType.LineList, line.Length / 2, line);
            }
        }

        protected override int CountVerts
        {
            get { return 0; }
        }

        /// <summary>
        /// The hit test uses the text's bounding rectangle from capInfo, moved by the cached world
        /// matrix and split into two triangles. It gives the distance of the first hit, or null
        /// when the ray misses.
        /// </summary>
        public override IntersectObjForWorld Intersect(Vector3 rayStart, Vector3 rayDirection)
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
            if (Geometry.IntersectTri(verts[0], verts[1], verts[2], rayStart, rayDirection, out info) || Geometry.IntersectTri(verts[0], verts[2], verts[3], rayStart, rayDirection, out info))
            {
                return new IntersectObjForWorld(this, info.Dist);
            }
            return null;
        }

        protected override void OnVertexBufferCreate(object sender, EventArgs e)
        {
        }

        private Mesh LastZahlShape
        {
            get
            {
                if (lastZahlShape == null)
                {
                    GlyphMetricsFloat[] metrics;
                    using (System.Drawing.Font font = new System.Drawing.Font(DeviceDB682.DB682GeometrieLang.A5DEB8CB38(), 18, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel))
                    {
                        // Both the deviation and the extrusion are 0.001; the extrusion is
                        // recorded in capInfo.Z below.
                        lastZahlShape = Mesh.TextFromFont(this.device, font, caption, 0.001f, 0.001f, out metrics);
                    }
                    capInfo.X = 0;
                    capInfo.Y = 0;
                    // For example, glyph advances 0.6 and 0.5 with box heights 0.7 and 0.65 give
                    // capInfo.X = 1.1 and capInfo.Y = 0.7.
                    foreach (GlyphMetricsFloat y in metrics)
                    {
                        capInfo.X += y.CellIncX;
                        capInfo.Y = Math.Max(capInfo.Y, y.BlackBoxY);
                    }
                    capInfo.Z = 0.001f;

                }
                return lastZahlShape;
            }
        }
        public override Quader QuaderForPaint
        {
            get { return null; }
        }

        public bool Underline
        {
            get
            {
                return underline;
            }

            set
            {
                underline = value;
            }
        }
    }
}
