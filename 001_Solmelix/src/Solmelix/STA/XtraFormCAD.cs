/*
 * Builds a 2D reinforcement drawing in an Eyeshot viewport from the current sub-project, design
 * values and translation, then shows it or exports it. Every public entry point calls SetUpForm,
 * which clears the viewport, recreates five coloured layers and stores their ids in fields, then
 * runs FillCad to turn each element of the support reinforcement builder into curves, end circles
 * and text. GetLayerIndex and GetColor map an element's type to those stored layer ids and
 * colours, so both only make sense after SetUpForm has added the layers. SubProject, DesignValues
 * and Translation must be assigned before ShowPreview, ExportDxf or ExportPng is called.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Threading;
using System.Windows.Forms;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using devDept.Geometry;
using devDept.Graphics;
using DevExpress.XtraEditors;
using Reinforcement = Solmelix.STA.Reinforcement;
using Solmelix.Base;
using Solmelix.Base.Extensions;
using Solmelix.STA.Scaling;
using ReinforcementDrawing;

namespace Solmelix.STA
{
    public class XtraFormCAD : XtraForm
    {
        #region Fields

        /// <summary>
        /// Text height in drawing units; FillCad also uses twice this value as the line spacing for
        /// multi-line labels.
        /// </summary>
        private const double TEXTHEIGHT = 25;

        private SubProject _subProject;
        private DesignValues _designValues;
        private ITranslation _translation;

        private readonly Color _cTraegerAbScheibeVonhinten = Color.DarkGray;
        private readonly Color _cTraegerAbScheibe = Color.DarkGray;
        private readonly Color _cTraegerAbZweipunkt = Color.RoyalBlue;
        private readonly Color _cSchubbewehr = Color.Firebrick;
        private readonly Color _cSchubbewehrFreischnitt = Color.DarkGreen;
        private readonly Color _cTraegerAbEinpunkt = Color.Red;
        /// <summary>
        /// Layer ids are returned by viewport.Layers.Add in SetUpForm and are reassigned on every
        /// call, because the viewport is cleared first.
        /// </summary>
        private int _layIdTraegerAbScheibeVonhinten;
        private int _layIdTraegerAbEinpunkt;
        private int _layIdSchubbewehr;
        private int _layIdSchubbewehrFreischnitt;
        private int _layIdTraegerAbZweipunkt;

        private System.ComponentModel.IContainer components;
        private ViewportLayout viewport;

        #endregion

        #region Constructors

        public XtraFormCAD()
        {
            InitializeComponent();
            viewport.Unlock("EYESHOT-LICENSE-KEY");
        }

        #endregion

        #region Properties

        public bool HardwareAcceleration
        {
            get => viewport.AskForHardwareAcceleration;
            set => viewport.AskForHardwareAcceleration = value;
        }

        public SubProject SubProject
        {
            get => _subProject;
            set => _subProject = value;
        }

        public DesignValues DesignValues
        {
            get => _designValues;
            set => _designValues = value;
        }

        public ITranslation Translation
        {
            get => _translation;
            set => _translation = value;
        }

        #endregion

        #region Methoden

        /// <summary>
        /// Maps the element type to one of the stored layer ids; prefabricated and cast-in-place
        /// parts share one layer, and any type not listed throws.
        /// </summary>
        private int GetLayerIndex(Reinforcement.Element d)
        {
            switch (d.ElemType)
            {
                case Reinforcement.ElemType.Reinforcement:
                    return _layIdSchubbewehr;
                case Reinforcement.ElemType.PreFabricate:
                    return _layIdTraegerAbScheibeVonhinten;
                case Reinforcement.ElemType.CastInPlace:
                    return _layIdTraegerAbScheibeVonhinten;
                case Reinforcement.ElemType.Labeling:
                case Reinforcement.ElemType.LabelingBorder:
                    return _layIdSchubbewehrFreischnitt;
                case Reinforcement.ElemType.Warning:
                    return _layIdTraegerAbEinpunkt;
                case Reinforcement.ElemType.Stahlauflager:
                    return _layIdTraegerAbZweipunkt;
                default:
                    throw new ArgumentOutOfRangeException("elem");
            }
        }

        /// <summary>
        /// Picks the entity colour by element type, matching the colours of the layers chosen in
        /// GetLayerIndex.
        /// </summary>
        private Color GetColor(Reinforcement.Element d)
        {
            switch (d.ElemType)
            {
                case Reinforcement.ElemType.Reinforcement:
                    return _cSchubbewehr;
                case Reinforcement.ElemType.PreFabricate:
                    return _cTraegerAbScheibe;
                case Reinforcement.ElemType.CastInPlace:
                    return _cTraegerAbScheibe;
                case Reinforcement.ElemType.Labeling:
                    return _cSchubbewehrFreischnitt;
                case Reinforcement.ElemType.Warning:
                    return _cTraegerAbEinpunkt;
                case Reinforcement.ElemType.Stahlauflager:
                    return _cTraegerAbZweipunkt;
                default:
                    throw new ArgumentOutOfRangeException("elem");
            }
        }

        /// <summary>
        /// When d is true (the DXF export path), the entities are built but the view is not reset,
        /// zoomed or repainted; otherwise the view ends up Front and is zoomed to fit the drawing.
        /// </summary>
        private void SetUpForm(bool d)
        {
            // Clearing removes earlier entities and layers, so the layers below are added again
            // and their ids stored afresh before FillCad uses them.
            viewport.Clear();
            viewport.SetView(viewType.Front);
            viewport.SetView(viewType.Top);
            _layIdTraegerAbScheibeVonhinten = viewport.Layers.Add("TraegerAbscheibeVonhinten", this._cTraegerAbScheibeVonhinten);
            _layIdTraegerAbZweipunkt = viewport.Layers.Add("TraegerAbscheibeStahlAuflager", this._cTraegerAbZweipunkt);
            _layIdSchubbewehr = viewport.Layers.Add("Schubbewehr", this._cSchubbewehr);
            _layIdSchubbewehrFreischnitt = viewport.Layers.Add("SBwFreischnitt", this._cSchubbewehrFreischnitt);
            _layIdTraegerAbEinpunkt = viewport.Layers.Add("TraegerAbscheibeEinpunkt", this._cTraegerAbEinpunkt);
            // Reinforcement bars get the heaviest layer line weight, labels the lightest, and
            // warnings sit between the two.
            viewport.Layers[_layIdSchubbewehr].LineWeight = 2.5f;
            viewport.Layers[_layIdSchubbewehrFreischnitt].LineWeight = 0.25f;
            viewport.Layers[_layIdSchubbewehrFreischnitt].Visible = true;
            viewport.Layers[_layIdTraegerAbEinpunkt].LineWeight = 0.5f;
            viewport.Layers[_layIdTraegerAbEinpunkt].Visible = true;

            this.FillCad();

            if (d)
                return;

            viewport.SetView(viewType.Front);
            viewport.ZoomFit();
            viewport.Invalidate();
        }

        /// <summary>
        /// Runs the calculation for the sub-project, asks the builder for the hook elements and
        /// adds one group of Eyeshot entities per element: an optional start circle, the main
        /// polyline, an optional end circle and any text lines.
        /// </summary>
        private void FillCad()
        {
            Calculation calculation = new Calculation(new DesignData(SubProject), this.DesignValues);
            SupportReinforcementBuilder reWr = new SupportReinforcementBuilder(new SectionData(SubProject), calculation, Translation);
            foreach (Reinforcement.Element elem in reWr.CreateHookElements())
            {
                var transfrom = elem.CalculateCenterAndTangent();

                // Elements without points draw no geometry but can still contribute text further
                // down.
                if (transfrom.Count > 0)
                {
                    // Start-marked polylines get a circle at the first point whose radius is half
                    // the element diameter.
                    if ((elem.Type == Reinforcement.Type.PolylineWithStart
                        || elem.Type == Reinforcement.Type.PolylineWithStartEnd))
                    {
                        var c = new CompositeCurve();
                        c.CurveList.Add(new Circle(transfrom[0].X, transfrom[0].Y, 0, elem.Diameter / 2d) { LayerIndex = this.GetLayerIndex(transfrom) });
                        c.LineWeightMethod = colorMethodType.byEntity;
                        // Line weight scales with the diameter but never drops below 1, e.g.
                        // diameter 16 gives 1.6 and diameter 8 gives 1.
                        c.LineWeight = Math.Max(1f, transfrom.Diameter / 10f); viewport.Entities.Add(c, this.GetLayerIndex(transfrom), this.GetColor(transfrom));
                    }
                    var cc = new CompositeCurve();
                    if (transfrom.ElemType == Reinforcement.ElemType.Reinforcement)
                    {
                        for (int i = 0; i < transfrom.Count; i += 3)
                        {
                            var curve1 = new Line(transfrom[i].X, transfrom[i].Y, transfrom[i + 1].X, transfrom[i + 1].Y);
                            cc.CurveList.Add(curve1);
                            if (i + 4 < transfrom.Count)
                            {
                                var arc = new Arc(new Point3D(transfrom[i + 2].X, transfrom[i + 2].Y), new Point3D(transfrom[i + 1].X, transfrom[i + 1].Y), new Point3D(transfrom[i + 3].X, transfrom[i + 3].Y));
                                cc.CurveList.Add(arc);
                            }
                        }
                    }
                    else
                    {
                        // Every other element type is drawn as plain straight segments between
                        // consecutive points.
                        for (int i = 0; i < transfrom.Count - 1; i++)
                        {
                            var curve1 = new Line(transfrom[i].X, transfrom[i].Y, transfrom[i + 1].X, transfrom[i + 1].Y);
                            cc.CurveList.Add(curve1);
                        }
                    }
                    cc.Selectable = true;
                    // The byEntity methods make the entity's own weight and dash pattern win over
                    // the layer settings.
                    cc.LineWeightMethod = colorMethodType.byEntity;
                    cc.LineWeight = Math.Max(1f, transfrom.Diameter / 10f);
                    // Dash patterns are given as alternating drawn and blank lengths; negative
                    // values are gaps.
                    if (elem.Type == Reinforcement.Type.SlashDotPolyline)
                    {
                        cc.LineTypePattern = new[] { 20f, -10f, 1f, -10f };
                        cc.LineTypeMethod = colorMethodType.byEntity;
                    }
                    if (elem.Type == Reinforcement.Type.DotPolyline)
                    {
                        cc.LineTypePattern = new[] { 5f, -5f };
                        cc.LineTypeMethod = colorMethodType.byEntity;
                    }
                    if (elem.Type == Reinforcement.Type.LongDotPolyline)
                    {
                        cc.LineTypePattern = new[] { 15f, -15f };
                        cc.LineTypeMethod = colorMethodType.byEntity;
                    }

                    viewport.Entities.Add(cc, this.GetLayerIndex(transfrom), this.GetColor(transfrom));
                    // End-marked polylines get the same kind of circle at the last point.
                    if (elem.Type == Reinforcement.Type.PolylineWithEnd
                        || elem.Type == Reinforcement.Type.PolylineWithStartEnd)
                    {
                        var c = new CompositeCurve();
                        c.CurveList.Add(new Circle(transfrom[transfrom.Count - 1].X, transfrom[transfrom.Count - 1].Y, 0, elem.Diameter / 2d) { LayerIndex = this.GetLayerIndex(transfrom) });
                        c.LineWeightMethod = colorMethodType.byEntity;
                        c.LineWeight = Math.Max(1f, transfrom.Diameter / 10f);
                        viewport.Entities.Add(c, this.GetLayerIndex(transfrom), this.GetColor(transfrom));
                    }
                }

                // Only elements that carry text add labels; the text can contain several lines
                // separated by CR LF.
                Reinforcement.IText txt = transfrom as Reinforcement.IText;
                if (txt != null)
                {
                    devDept.Eyeshot.Entities.Text.alignmentType alignment;
                    // Horizontal alignment follows the string alignment, while the vertical
                    // alignment is always middle.
                    switch (txt.Alginment)
                    {
                        case StringAlignment.Near:
                            alignment = devDept.Eyeshot.Entities.Text.alignmentType.MiddleLeft;
                            break;
                        case StringAlignment.Center:
                            alignment = devDept.Eyeshot.Entities.Text.alignmentType.MiddleCenter;
                            break;
                        case StringAlignment.Far:
                            alignment = devDept.Eyeshot.Entities.Text.alignmentType.MiddleRight;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                    int row = 0;
                    foreach (string strtxt in txt.Text.Split(new[] { "\r\n" }, StringSplitOptions.None))
                    {
                        // Each following line is placed 2 × TEXTHEIGHT lower, so the second line
                        // sits 50 units below the first.
                        devDept.Eyeshot.Entities.Text eTxt = new devDept.Eyeshot.Entities.Text(txt.Position.X, txt.Position.Y - row * TEXTHEIGHT * 2, 0, strtxt, TEXTHEIGHT, alignment);

                        // The text is rotated about its anchor point only when the rotation is not
                        // close to zero.
                        if (!txt.Rotation.NearZero())
                            eTxt.Rotate(txt.Rotation, new Vector3D(0, 0, 1),
                                        new Point3D(txt.Position.X, txt.Position.Y, 0));

                        // While the form is hidden, as during DXF export, text is narrowed to 0.7;
                        // larger text is widened to 1.5 whatever the visibility.
                        if (this.Visible == false)
                            eTxt.WidthFactor = 0.7;
                        if (txt.IsLarger)
                            eTxt.WidthFactor = 1.5;
                        viewport.Entities.Add(eTxt, this.GetLayerIndex(transfrom));
                        row++;
                    }
                }
            }
        }

        /// <summary>
        /// Builds the drawing without resetting the view and writes the viewport to a DXF file in
        /// millimetres.
        /// </summary>
        public void ExportDxf(string destFile)
        {
            SetUpForm(true);
            new WriteAutodesk(viewport, destFile, linearUnitsType.Millimeters, WriteAutodesk.versionType.AutoCAD2013, false, false, lineWeightUnitsType.Millimeters).DoWork();
        }

        /// <summary>
        /// Shows the form, builds the drawing, renders it to a bitmap and returns a copy turned a
        /// quarter turn counter-clockwise; the wait cursor is set for the duration and restored
        /// afterwards even on failure.
        /// </summary>
        public Image ExportPng()
        {
            bool waitCursorState = Application.UseWaitCursor;

            Application.UseWaitCursor = true;
            try
            {
                // The form is shown before rendering, and DoEvents lets pending window messages
                // run before the bitmap is taken.
                this.Show();
                SetUpForm(false);
                DateTime start = DateTime.Now;
                Application.DoEvents();
                Image image;
                using (Bitmap bmp = viewport.RenderToBitmap(4, 2.7, false, viewport.ForceHardwareAcceleration))
                {
                    // Width and height are swapped, so a 1000×600 render becomes a 600×1000 image.
                    image = new Bitmap(bmp.Height, bmp.Width, bmp.PixelFormat);
                    using (Graphics g = Graphics.FromImage(image))
                    {
                        // GDI+ prepends each transform, so points are shifted left by the width
                        // first and then rotated by -90 degrees; source point (1000,0) lands at
                        // (0,0).
                        g.RotateTransform(-90);
                        g.TranslateTransform(-bmp.Width, 0);
                        g.DrawImage(bmp, 0, 0);
                    }
                }
                DateTime now = DateTime.Now;
                // Pads the elapsed time to at least one second, e.g. 300 ms spent means a 700 ms
                // sleep.
                if ((now - start).TotalMilliseconds < 1000)
                    Thread.Sleep(1000 - Convert.ToInt32((now - start).TotalMilliseconds));
                return image;
            }
            finally
            {
                Application.UseWaitCursor = waitCursorState;
            }
        }

        /// <summary>
        /// The drawing is built in the Shown handler, after the dialog window exists; the handler
        /// is detached in finally so repeated previews do not stack handlers.
        /// </summary>
        public void ShowPreview()
        {
            this.Shown += this.InitViewportWithOptRotAndToolbar;
            try
            {
                this.ShowDialog();
            }
            finally
            {
                this.Shown -= this.InitViewportWithOptRotAndToolbar;
            }
        }

        /// <summary>
        /// Turns off rotation so the preview stays a flat 2D view, builds the drawing with the view
        /// fitted, and then shows the zoom and pan toolbar.
        /// </summary>
        private void InitViewportWithOptRotAndToolbar(object sender, EventArgs e)
        {
            viewport.Viewports[0].Rotate.Enabled = false;
            SetUpForm(false);
            viewport.Viewports[0].ToolBar.Visible = true;
        }

        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            BackgroundSettings backgroundSettings1 = new BackgroundSettings(backgroundStyleType.LinearGradient, Color.WhiteSmoke, Color.White, Color.White, 0.75D, null);
            Camera camera1 = new Camera(new Point3D(-563.815572471545D, 976.5572176192486D, -43.97627199080253D),
                    147.11380000000003D,
                    new Quaternion(0.4999999999999999D, 0.5D, 0.5D, 0.5000000000000001D),
                    projectionType.Perspective,
                    50D,
                    2.5611091685379623D,
                    false);
            ZoomWindowToolBarButton zoomWindowToolBarButton1 = new ZoomWindowToolBarButton("Zoom window", toolBarButtonStyleType.ToggleButton, true, true);
            ZoomToolBarButton zoomToolBarButton1 = new ZoomToolBarButton("Zoom", toolBarButtonStyleType.ToggleButton, true, true);
            PanToolBarButton panToolBarButton1 = new PanToolBarButton("Pan", toolBarButtonStyleType.ToggleButton, true, true);
            RotateToolBarButton rotateToolBarButton1 = new RotateToolBarButton("Rotate", toolBarButtonStyleType.ToggleButton, true, true);
            ZoomFitToolBarButton zoomFitToolBarButton1 = new ZoomFitToolBarButton("Zoom fit", toolBarButtonStyleType.PushButton, true, true);
            devDept.Eyeshot.ToolBar toolBar1 = new devDept.Eyeshot.ToolBar(toolBarPositionType.HorizontalTopCenter, true, new devDept.Eyeshot.ToolBarButton[] { zoomWindowToolBarButton1, zoomToolBarButton1, panToolBarButton1, rotateToolBarButton1, zoomFitToolBarButton1 });
            Grid grid1 = new Grid(new Point3D(-100D, -100D, 0D), new Point3D(100D, 100D, 0D), 1D, new Plane(new Point3D(0D, 0D, 0D), new Vector3D(0D, 0D, 1D)), Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128))))), Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32))))), Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32))))), false, false, false, false, 10, 100, 10, Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(90)))), ((int)(((byte)(90)))), ((int)(((byte)(90))))), Color.Transparent);
            OriginSymbol originSymbol1 = new OriginSymbol(10, originSymbolStyleType.Ball, new Font("Tahoma", 8.25F), Color.Black, Color.Red, Color.Green, Color.Blue, "Z", "X", "Y", "O", false);
            RotateSettings rotateSettings1 = new RotateSettings(new MouseButton(mouseButtonsZPR.Middle, modifierKeys.None), 10D, false, 1D, rotationType.Trackball, rotationCenterType.ViewportCenter, new Point3D(0D, 0D, 0D));
            ZoomSettings zoomSettings1 = new ZoomSettings(new MouseButton(mouseButtonsZPR.Middle, modifierKeys.Shift), 25, true, zoomStyleType.AtViewportCenter, false, 1D, Color.DeepSkyBlue, Camera.perspectiveFitType.Accurate, false, 10);
            PanSettings panSettings1 = new PanSettings(new MouseButton(mouseButtonsZPR.Middle, modifierKeys.Ctrl), 25, true);
            NavigationSettings navigationSettings1 = new NavigationSettings(Camera.navigationType.Examine, new MouseButton(mouseButtonsZPR.Left, modifierKeys.None), new Point3D(-1000D, -1000D, -1000D), new Point3D(1000D, 1000D, 1000D), 8D, 50D, 50D);
            CoordinateSystemIcon coordinateSystemIcon1 = new CoordinateSystemIcon(new Font("Tahoma", 8.25F), Color.Black, Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80))))), Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80))))), Color.OrangeRed, "X", "Y", "Z", "", false, coordinateSystemPositionType.BottomLeft, 37);
            ViewCubeIcon viewCubeIcon1 = new ViewCubeIcon(coordinateSystemPositionType.TopRight, false, Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(69)))), ((int)(((byte)(0))))), true, 300, "FRONT", "TOP", "BACK", "BOTTOM", "LEFT", "RIGHT", Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77))))), Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77))))), Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77))))), Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77))))), Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77))))), Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77))))), 'S', 'N', 'W', 'E', true, null, Color.White, Color.Black, 120, true, true, null, null, null, null, null, null);
            Viewport.SavedViewsManager savedViews = new Viewport.SavedViewsManager(8);
            Viewport viewport1 = new Viewport(
                    new Point(0, 0),
                    new Size(994, 786),
                    backgroundSettings1,
                    camera1,
                    toolBar1,
                    new Legend[0],
                    displayType.Wireframe,
                    true,
                    false,
                    false,
                    false,
                    new[] { grid1 },
                    originSymbol1,
                    false,
                    rotateSettings1,
                    zoomSettings1,
                    panSettings1,
                    navigationSettings1,
                    coordinateSystemIcon1,
                    viewCubeIcon1,
                    savedViews,
                    viewType.Front);
            viewport = new ViewportLayout();
            ((System.ComponentModel.ISupportInitialize)viewport).BeginInit();
            this.SuspendLayout();
            // 
            // viewport
            // 
            viewport.Cursor = Cursors.Default;
            viewport.Dock = DockStyle.Fill;
            viewport.Font = new Font("Tahoma", 8.25F);
            viewport.Location = new Point(0, 0);
            viewport.Name = "viewport";
            viewport.Size = new Size(994, 786);
            viewport.TabIndex = 0;
            viewport.Text = "viewportLayout";
            viewport1.CoordinateSystemIcon = coordinateSystemIcon1;
            viewport1.ViewCubeIcon = viewCubeIcon1;
            viewport.Viewports.Add(viewport1);
            // 
            // Program.CAD
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(994, 786);
            this.Controls.Add(viewport);
            this.Name = "Program.CAD";
            this.StartPosition = FormStartPosition.CenterScreen;

            ((System.ComponentModel.ISupportInitialize)viewport).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
