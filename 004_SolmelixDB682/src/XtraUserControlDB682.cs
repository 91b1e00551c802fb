/*
 * The screen of the DB682 module: the 3D view of the design (concrete, anchor plate, loads) on the
 * start page, beside it the inputs that the ribbon does not hold (loads, plate size, concrete
 * thickness, edge distances, anchor spacings), and a result page. Every input writes the
 * sub-project; every change of the sub-project rebuilds the scene and refreshes the inputs. In the
 * view the mouse turns and zooms the camera, or drags a load arrow, which moves the load offset;
 * hovering an object shows its hint.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Solmelix.Base;
using Solmelix.DB682.Base;
using Solmelix.DB682.Geometrie;

namespace Solmelix.DB682
{
    public partial class XtraUserControlDB682 : XtraUserControl
    {
        public XtraTabControl xtraTabControlDB682;
        public XtraTabPage PageStart;
        public XtraTabPage PageResult;

        /// <summary>The control the 3D world is shown in.</summary>
        public PanelControl PanelView;
        public LabelControl LabelResult;

        private readonly FlowLayoutPanel panelInput;
        private readonly Dictionary<string, TextEdit> inputs = new Dictionary<string, TextEdit>();
        private readonly Dictionary<string, Func<DesignData, double>> readers = new Dictionary<string, Func<DesignData, double>>();
        private readonly Dictionary<string, Action<PersistDesignData, double>> writers = new Dictionary<string, Action<PersistDesignData, double>>();
        private readonly StrukturToWorld strukturToWorld;
        private bool refreshing;
        /// <summary>The input whose value is being written; the refresh that follows leaves its text as typed.</summary>
        private string editing;
        private bool sceneChanged;
        private ITranslation translation;
        private SubProject subProject;
        private HintTools hintTools;

        public XtraUserControlDB682()
        {
            xtraTabControlDB682 = new XtraTabControl { Dock = DockStyle.Fill };
            PageStart = new XtraTabPage { Text = "DB682" };
            PageResult = new XtraTabPage { Text = "Ergebnis" };
            xtraTabControlDB682.TabPages.Add(PageStart);
            xtraTabControlDB682.TabPages.Add(PageResult);
            Controls.Add(xtraTabControlDB682);

            PanelView = new PanelControl { Dock = DockStyle.Fill, BackColor = Color.White };
            panelInput = new FlowLayoutPanel { Dock = DockStyle.Right, Width = 170, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true };
            PageStart.Controls.Add(PanelView);
            PageStart.Controls.Add(panelInput);
            LabelResult = new LabelControl { Dock = DockStyle.Fill };
            PageResult.Controls.Add(LabelResult);

            World3D = new WorldDB682();
            strukturToWorld = new StrukturToWorld(World3D);
            World3D.ObjectDataChanged += s => sceneChanged = true;
            PanelView.MouseDown += (s, e) => World3D.MouseDown(e);
            PanelView.MouseMove += (s, e) => World3D.MouseMove(e);
            PanelView.MouseUp += (s, e) => ViewMouseUp(e);
            PanelView.MouseWheel += (s, e) => World3D.MouseWheel(e);
            PanelView.Resize += (s, e) => World3D.ViewSize = new Size(Math.Max(1, PanelView.Width), Math.Max(1, PanelView.Height));

            AddInput("Ng", d => d.Loads.Ng, (d, v) => d.Loads.Ng = v);
            AddInput("Qgx", d => d.Loads.Qgx, (d, v) => d.Loads.Qgx = v);
            AddInput("Qgy", d => d.Loads.Qgy, (d, v) => d.Loads.Qgy = v);
            AddInput("Mgx", d => d.Loads.Mgx, (d, v) => d.Loads.Mgx = v);
            AddInput("Mgy", d => d.Loads.Mgy, (d, v) => d.Loads.Mgy = v);
            AddInput("Mgz", d => d.Loads.Mgz, (d, v) => d.Loads.Mgz = v);
            AddInput("Np", d => d.Loads.Np, (d, v) => d.Loads.Np = v);
            AddInput("Qpx", d => d.Loads.Qpx, (d, v) => d.Loads.Qpx = v);
            AddInput("Qpy", d => d.Loads.Qpy, (d, v) => d.Loads.Qpy = v);
            AddInput("Mpx", d => d.Loads.Mpx, (d, v) => d.Loads.Mpx = v);
            AddInput("Mpy", d => d.Loads.Mpy, (d, v) => d.Loads.Mpy = v);
            AddInput("Mpz", d => d.Loads.Mpz, (d, v) => d.Loads.Mpz = v);
            AddInput("b", d => d.Anchorplate.Width, (d, v) => d.Anchorplate = new SizeD(v, d.Anchorplate.Height));
            AddInput("h", d => d.Anchorplate.Height, (d, v) => d.Anchorplate = new SizeD(d.Anchorplate.Width, v));
            AddInput("hc", d => d.ConcreteThickness, (d, v) => d.ConcreteThickness = v);
            AddInput("c1", d => d.EdgeDistances[0].Value, (d, v) => d.EdgeDistances[0].Value = v);
            AddInput("c2", d => d.EdgeDistances[1].Value, (d, v) => d.EdgeDistances[1].Value = v);
            AddInput("c3", d => d.EdgeDistances[2].Value, (d, v) => d.EdgeDistances[2].Value = v);
            AddInput("c4", d => d.EdgeDistances[3].Value, (d, v) => d.EdgeDistances[3].Value = v);
            AddInput("S1X", d => d.Spacings.S1X, (d, v) => d.Spacings = new Spacings(v, d.Spacings.S2X, d.Spacings.S1Y, d.Spacings.S2Y));
            AddInput("S2X", d => d.Spacings.S2X, (d, v) => d.Spacings = new Spacings(d.Spacings.S1X, v, d.Spacings.S1Y, d.Spacings.S2Y));
            AddInput("S1Y", d => d.Spacings.S1Y, (d, v) => d.Spacings = new Spacings(d.Spacings.S1X, d.Spacings.S2X, v, d.Spacings.S2Y));
            AddInput("S2Y", d => d.Spacings.S2Y, (d, v) => d.Spacings = new Spacings(d.Spacings.S1X, d.Spacings.S2X, d.Spacings.S1Y, v));
        }

        /// <summary>The 3D world shown in PanelView.</summary>
        public WorldDB682 World3D { get; private set; }

        /// <summary>The hints of the 3D view, made once translation and hint tools are known.</summary>
        public Hints Hints { get; private set; }

        /// <summary>The structure the scene was last built from.</summary>
        public Struktur3D Struktur3D { get; private set; }

        /// <summary>The input editors by the name of their value (Ng, Qgx, ..., b, h, hc, c1 to c4, S1X, S2X, S1Y, S2Y).</summary>
        public IDictionary<string, TextEdit> Inputs
        {
            get { return inputs; }
        }

        public ITranslation Translation
        {
            get { return translation; }
            set { translation = value; CreateHints(); }
        }

        public Modul.GetAnchorPool AnchorPool { get; set; }

        public SubProject SubProject
        {
            get { return subProject; }
            set
            {
                if (subProject != null) { subProject.PropertyChanged -= SubProjectPropertyChanged; }
                subProject = value;
                if (subProject != null)
                {
                    subProject.PropertyChanged += SubProjectPropertyChanged;
                    SubProjectPropertyChanged(null, new PropertyChangedEventArgs(string.Empty));
                }
            }
        }

        public HintTools HintTools
        {
            get { return hintTools; }
            set { hintTools = value; CreateHints(); }
        }

        public bool PrintScreenshotInForeground { get; set; }
        public bool UsingSoftwareRendering { get; set; }
        public int EditDelay { get; set; }
        public bool AktivDataExchange { get; private set; }

        public void SetAktivDataExchange(bool aktiv) { AktivDataExchange = aktiv; }

        /// <summary>The linear-elastic view is a mode of the 3D screen; without it the mode is off.</summary>
        public bool IsLinearElastic() { return false; }

        /// <summary>The view as an image for the report, in the camera's print position.</summary>
        public Image GetScreenshot()
        {
            var viewData = World3D.Camera.BackupViewData();
            World3D.Camera.PrintView();
            var image = World3D.GetScreenshot(800, 600);
            World3D.Camera.RestoreViewData(viewData);
            return image;
        }

        /// <summary>Shows the result page with the largest utilisation of the current design.</summary>
        public void ShowResult()
        {
            if (SubProject != null && AnchorPool != null)
            {
                var calculation = Modul.CreateCalculation(new DesignData(SubProject), AnchorPool().SelectedAnchor);
                LabelResult.Text = calculation.GetMaxResult().ToString("0.00", CultureInfo.CurrentCulture);
            }
            xtraTabControlDB682.SelectedTabPage = PageResult;
        }

        public void ShowProjectData()
        {
            xtraTabControlDB682.SelectedTabPage = PageStart;
        }

        /// <summary>Turns the camera back to its start position.</summary>
        public void SetDefaultView()
        {
            World3D.Camera.ResetView();
            World3D.Render();
        }

        private void AddInput(string name, Func<DesignData, double> read, Action<PersistDesignData, double> write)
        {
            var label = new LabelControl { Text = name, Width = 140, Height = 16 };
            var edit = new TextEdit { Name = name, Width = 140 };
            edit.EditValueChanged += (s, e) => InputChanged(name);
            panelInput.Controls.Add(label);
            panelInput.Controls.Add(edit);
            inputs[name] = edit;
            readers[name] = read;
            writers[name] = write;
        }

        private void InputChanged(string name)
        {
            if (refreshing || SubProject == null) { return; }
            double value;
            if (!double.TryParse(Convert.ToString(inputs[name].EditValue, CultureInfo.CurrentCulture), NumberStyles.Float, CultureInfo.CurrentCulture, out value)) { return; }
            editing = name;
            SubProject.BeginUpdate();
            writers[name](new PersistDesignData(SubProject), value);
            // Loads are stored under "Load..." names, which the module's check passes by; the
            // empty name makes the one change reported a full check of the design.
            SubProject.RaisePropertyChanged(string.Empty);
            SubProject.EndUpdate();
            editing = null;
        }

        private void SubProjectPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var designData = new DesignData(SubProject);
            refreshing = true;
            try
            {
                foreach (var pair in readers) { if (pair.Key != editing) { inputs[pair.Key].EditValue = pair.Value(designData).ToString(CultureInfo.CurrentCulture); } }
            }
            finally
            {
                refreshing = false;
            }
            BuildScene();
        }

        /// <summary>Builds the scene from the sub-project and draws it.</summary>
        private void BuildScene()
        {
            if (SubProject == null || AnchorPool == null) { return; }
            var anchor = AnchorPool().SelectedAnchor;
            Struktur3D = new Struktur3D(new DesignData(SubProject), () => (short)anchor.Size, () => (short)anchor.Dnom);
            strukturToWorld.Build(Struktur3D);
            World3D.Render();
        }

        /// <summary>A drag that moved a load offset builds the scene anew once the button is let go.</summary>
        private void ViewMouseUp(MouseEventArgs e)
        {
            World3D.MouseUp(e);
            if (sceneChanged)
            {
                sceneChanged = false;
                BuildScene();
            }
            else
            {
                World3D.Render();
            }
        }

        private void CreateHints()
        {
            if (Hints != null || translation == null || hintTools == null) { return; }
            Hints = new Hints(World3D, translation, hintTools.ShowHint, new ErrorValues());
        }
    }
}
