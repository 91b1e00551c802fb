/*
 * Shows a drawing of a precast slab cross-section and places numeric input fields on it for one of
 * three system types, filling them from a SubProject. Setting SubProject subscribes to its
 * PropertyChanged and at once runs OnSubProjectPropertyChanged. That handler closes the preview
 * tab, builds a DesignData from the sub-project, picks the mode from its Systemtyp and writes the
 * stored dimensions into the edits. It then runs ApplyDesignData, ApplyResultData, Auftragsdaten
 * and HintsBerechnenOnce. Translation and SubProject are passed on to the status and project child
 * controls, and the handler does nothing until Translation is set. Changing EditDelay reformats
 * all fourteen edits.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraTab;
using Solmelix.Base;

namespace Solmelix.STA
{
    /// <summary>
    /// DevExpress-UserControl für die Eingabe von PI-Platte, Trogplatte und Nebenträger
    /// </summary>
    public partial class XtraUserControlSTA : XtraUserControl
    {
        // Variablen
        private DesignValues designValues;
        /// <summary>
        /// Held so the TranslationChanged handler can be detached from the old object when a new
        /// translation is assigned.
        /// </summary>
        private ITranslation translation;
        /// <summary>
        /// The sub-project whose PropertyChanged event drives every refresh of this control; the
        /// setter keeps exactly one subscription on it.
        /// </summary>
        private SubProject subProject;
        /// <summary>
        /// Only stored and returned by the HintTools property in the code shown here.
        /// </summary>
        private HintTools hintTools;
        /// <summary>
        /// Precision passed to every edit's display mask; it starts at 0, so the constructor
        /// formats the fields with precision 0.
        /// </summary>
        private int editDelay;
        /// <summary>
        /// Readonly, so it can only be assigned in the constructor, which does this before
        /// InitializeComponent runs.
        /// </summary>
        private readonly DXErrorProvider errorProvider;

        // Steuerelemente
        private IContainer components;
        private ImageCollection imageCollection;
        private PictureBox pictureBox1;
        internal XtraTabPage xtraTabPage1;
        /// <summary>
        /// Preview tab; OnSubProjectPropertyChanged hides it and moves the selection to
        /// defaultTabPage whenever the data changes.
        /// </summary>
        internal XtraTabPage hiddenTabPage;
        private XtraTabPage xtraTabPage2;
        internal XtraTabPage defaultTabPage;
        private TextEdit DickeAufbetonEdit;
        private TextEdit SpannweiteEdit;
        private TextEdit UeberhoehungEdit;
        private TextEdit HoeheUnterzugEdit;
        private TextEdit BreiteUnterzugEdit;
        private TextEdit DickeAufbetonUeberhoehungEdit;
        private PictureBox pictureBox2;
        internal XtraTabPage xtraTabPage3;
        private TextEdit StegbreiteObenEdit;
        private TextEdit SystemhoeheEdit;
        private TextEdit SystemweiteEdit;
        private TextEdit StegabstandEdit;
        private TextEdit DickeSpiegelEdit;
        private TextEdit StegbreiteUntenEdit;
        /// <summary>
        /// Receives the cross-section drawing for the active mode; the edits are positioned over
        /// this image.
        /// </summary>
        private PictureBox platteImage;
        internal XtraTabControl tabControl;
        internal UserControlProject userControlProject;
        /// <summary>
        /// Shown only in trough slab and secondary beam mode; the drawing for the double-tee slab
        /// has no place for it.
        /// </summary>
        private TextEdit AbstandPlattenEdit;
        private TextEdit BreiteKopfEdit;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        /// <summary>
        /// Receives DesignValues, Translation and SubProject from this control's setters.
        /// </summary>
        internal XtraUserControlSTA_Status statusControl;
        /// <summary>
        /// The only control that is rescaled in the constructor when the screen DPI differs from
        /// 96.
        /// </summary>
        private GroupControl inputGroupControl;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private LabelControl labelControl5;
        private LabelControl labelControl6;
        private LabelControl labelControl7;
        private LabelControl labelControl8;
        private LabelControl labelControl9;
        private LabelControl labelControl10;
        private LabelControl labelControl11;
        private LabelControl labelControl12;
        private LabelControl labelControl13;
        private LabelControl labelControl14;
        private LabelControl labelControl15;
        private LabelControl labelControl16;
        private LabelControl labelControl17;
        private LabelControl labelControl18;
        private LabelControl labelControl19;
        private LabelControl labelControl20;
        private LabelControl labelControl21;
        private LabelControl labelControl22;
        private LabelControl labelControl23;
        private LabelControl labelControl24;
        private LabelControl labelControl25;
        private LabelControl labelControl26;
        private LabelControl labelControl27;
        private LabelControl labelControl28;
        private LabelControl labelControl29;
        private LabelControl labelControl30;
        private LabelControl labelControl31;
        /// <summary>
        /// Its PrintingSystem is cleared on every sub-project change, so an older report is not
        /// left in the preview.
        /// </summary>
        private DevExpress.XtraPrinting.Control.PrintControl printControl;
        private PrintBarManager printBarManager;
        private PreviewBar previewBar1;
        private PrintPreviewBarItem printPreviewBarItem1;
        private PrintPreviewBarItem printPreviewBarItem2;
        private PrintPreviewBarItem printPreviewBarItem3;
        private PrintPreviewBarItem printPreviewBarItem4;
        private PrintPreviewBarItem printPreviewBarItem5;
        private PrintPreviewBarItem printPreviewBarItem6;
        private PrintPreviewBarItem printPreviewBarItem7;
        private PrintPreviewBarItem printPreviewBarItem8;
        private PrintPreviewBarItem printPreviewBarItem9;
        private ZoomBarEditItem zoomBarEditItem1;
        private PrintPreviewRepositoryItemComboBox printPreviewRepositoryItemComboBox1;
        private PrintPreviewBarItem printPreviewBarItem10;
        private PrintPreviewBarItem printPreviewBarItem11;
        private PrintPreviewBarItem printPreviewBarItem12;
        private PrintPreviewBarItem printPreviewBarItem13;
        private PrintPreviewBarItem printPreviewBarItem14;
        private PrintPreviewBarItem printPreviewBarItem15;
        private PrintPreviewBarItem printPreviewBarItem16;
        private PrintPreviewBarItem printPreviewBarItem17;
        private PrintPreviewBarItem printPreviewBarItem18;
        private PrintPreviewBarItem printPreviewBarItem19;
        private PreviewBar previewBar2;
        private PrintPreviewStaticItem printPreviewStaticItem1;
        private BarStaticItem barStaticItem1;
        private ProgressBarEditItem progressBarEditItem1;
        private RepositoryItemProgressBar repositoryItemProgressBar1;
        private PrintPreviewBarItem printPreviewBarItem20;
        private BarButtonItem barButtonItem1;
        private PrintPreviewStaticItem printPreviewStaticItem2;
        private ZoomTrackBarEditItem zoomTrackBarEditItem1;
        private RepositoryItemZoomTrackBar repositoryItemZoomTrackBar1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private PrintPreviewSubItem printPreviewSubItem1;
        private PrintPreviewSubItem printPreviewSubItem2;
        private PrintPreviewSubItem printPreviewSubItem3;
        private PrintPreviewBarItem printPreviewBarItem21;
        private PrintPreviewBarItem printPreviewBarItem22;
        private BarToolbarsListItem barToolbarsListItem1;
        private PrintPreviewSubItem printPreviewSubItem4;
        private PrintPreviewBarCheckItem printPreviewBarCheckItem1;
        private PrintPreviewBarCheckItem printPreviewBarCheckItem2;
        private PrintPreviewBarCheckItem printPreviewBarCheckItem3;
        private PrintPreviewBarCheckItem printPreviewBarCheckItem4;
        private PrintPreviewBarCheckItem printPreviewBarCheckItem5;
        private PrintPreviewBarCheckItem printPreviewBarCheckItem6;
        private PrintPreviewBarCheckItem printPreviewBarCheckItem7;
        private PrintPreviewBarCheckItem printPreviewBarCheckItem8;
        private PrintPreviewBarCheckItem printPreviewBarCheckItem9;
        private PrintPreviewBarCheckItem printPreviewBarCheckItem10;
        private PrintPreviewBarCheckItem printPreviewBarCheckItem11;
        private PrintPreviewBarCheckItem printPreviewBarCheckItem12;
        private PrintPreviewBarCheckItem printPreviewBarCheckItem13;
        private PrintPreviewBarCheckItem printPreviewBarCheckItem14;
        private PrintPreviewBarCheckItem printPreviewBarCheckItem15;
        private PrintPreviewBarCheckItem printPreviewBarCheckItem16;
        private PrintPreviewBarCheckItem printPreviewBarCheckItem17;
        private ToolTipController toolTipController;
        private XtraTabPage xtraTabPage4;
        private PanelControl panelControl1;
        private PictureBox pictureBox3;
        private CheckedListBoxControl checkedListBoxControl1;
        private SimpleButton simpleButton1;

        #region Ctor
        /// <summary>
        /// ctor
        /// </summary>
        public XtraUserControlSTA()
        {
            // Created before InitializeComponent, because a readonly field can only be assigned in
            // the constructor.
            errorProvider = new DXErrorProvider();

            // Must run first: the DPI scaling and ApplyEditDisplayMasks below both use controls
            // that this call creates.
            InitializeComponent();

            // Skalieren bei abweichender DPI
            using (var b = new System.Drawing.Bitmap(2, 2))
            {
                // A throwaway 2x2 bitmap is used only to obtain a Graphics object whose DpiX and
                // DpiY report the screen resolution.
                using (var grf = System.Drawing.Graphics.FromImage(b))
                {
                    // Only DpiX is compared with 96 and the 0.001 tolerance absorbs float noise;
                    // at 96 DPI nothing is scaled.
                    if (Math.Abs(grf.DpiX - 96.0F) > 0.001)
                    {
                        // The factor is the DPI divided by 96; at 144 DPI both axes get 144/96 =
                        // 1.5, so the input group and its children grow by half.
                        inputGroupControl.Scale(new System.Drawing.SizeF(grf.DpiX / (float)96, grf.DpiY / (float)96));
                    }
                }
            }

            // Anzeigeformat der Eingabefelder setzen
            ApplyEditDisplayMasks();
        }
        #endregion

        #region Public DesignValues
        /// <summary>
        /// Auslegungswerte als Input
        /// </summary>
        public DesignValues DesignValues
        {
            get => designValues;
            internal set
            {
                designValues = value;
                // Forwarded so the status control always works with the same DesignValues instance
                // as this control.
                statusControl.DesignValues = value;
            }
        }
        #endregion

        #region ApplyEditDisplayMasks
        /// <summary>
        /// Setzt das Anzeigeformat (cm) aller Eingabefelder
        /// </summary>
        private void ApplyEditDisplayMasks()
        {
            // EditDelay is read once, so all fourteen fields get the same precision.
            var precision = EditDelay;
            var edits = new[]
            {
                DickeAufbetonEdit, BreiteUnterzugEdit, DickeAufbetonUeberhoehungEdit, UeberhoehungEdit,
                SpannweiteEdit, HoeheUnterzugEdit, AbstandPlattenEdit, BreiteKopfEdit, DickeSpiegelEdit,
                StegbreiteObenEdit, StegbreiteUntenEdit, StegabstandEdit, SystemweiteEdit, SystemhoeheEdit
            };

            foreach (var edit in edits)
            {
                // Every edit receives the centimetre mask, including AbstandPlattenEdit and
                // BreiteKopfEdit while they are hidden, so they show the same format when a mode
                // makes them visible.
                NumericTools.SetEditDisplayMaskCmWithoutExtension(edit, precision);
            }
        }
        #endregion

        #region Public Translation
        /// <summary>
        /// Übersetzung einer XML-Datei
        /// </summary>
        public ITranslation Translation
        {
            get => translation;
            set
            {
                // Assigning the same instance again returns early, so the handler is never
                // attached twice.
                if (ReferenceEquals(translation, value)) return;
                // Detaching first stops the old translation from still calling
                // Translation_PropertyChanged after it has been replaced.
                if (translation != null) translation.TranslationChanged -= Translation_PropertyChanged;

                translation = value;
                // The child controls get the new translation before the event is wired, so they
                // already hold it when the first TranslationChanged arrives.
                statusControl.Translation = value;
                userControlProject.Translation = value;

                if (translation != null) translation.TranslationChanged += Translation_PropertyChanged;
            }
        }
        #endregion

        #region Modus
        /// <summary>
        /// Stellt die UI und die Bilder für die PI-Platte ein
        /// </summary>
        public void SetModusPiPlatte()
        {
            // Each mode sets the position of every shared edit and the visibility of the two
            // optional ones, because switching modes resets nothing. Here the two fields that the
            // other modes made visible are hidden again.
            platteImage.Image = Properties.Resources.STA_PI_Platte;

            DickeSpiegelEdit.Left = 14;
            DickeSpiegelEdit.Top = 131;
            StegabstandEdit.Left = 457;
            StegabstandEdit.Top = 319;
            SystemweiteEdit.Left = 457;
            SystemweiteEdit.Top = 359;
            StegbreiteUntenEdit.Left = 642;
            StegbreiteUntenEdit.Top = 300;
            SystemhoeheEdit.Left = 727;
            SystemhoeheEdit.Top = 207;
            StegbreiteObenEdit.Left = 640;
            StegbreiteObenEdit.Top = 58;

            AbstandPlattenEdit.Visible = false;
            BreiteKopfEdit.Visible = false;
        }

        /// <summary>
        /// Stellt die UI und die Bilder für die Trogplatte ein
        /// </summary>
        public void SetModusTrogPlatte()
        {
            // The web and depth fields sit a few pixels further right than in the double-tee
            // layout to match this drawing. The two extra fields are placed near the top and made
            // visible.
            platteImage.Image = Properties.Resources.STA_Trogplatte;

            DickeSpiegelEdit.Left = 14;
            DickeSpiegelEdit.Top = 131;
            StegabstandEdit.Left = 457;
            StegabstandEdit.Top = 319;
            SystemweiteEdit.Left = 457;
            SystemweiteEdit.Top = 359;
            StegbreiteUntenEdit.Left = 651;
            StegbreiteUntenEdit.Top = 301;
            SystemhoeheEdit.Left = 744;
            SystemhoeheEdit.Top = 207;
            StegbreiteObenEdit.Left = 647;
            StegbreiteObenEdit.Top = 58;

            AbstandPlattenEdit.Left = 270;
            AbstandPlattenEdit.Top = 30;
            AbstandPlattenEdit.Visible = true;
            BreiteKopfEdit.Left = 273;
            BreiteKopfEdit.Top = 58;
            BreiteKopfEdit.Visible = true;
        }

        /// <summary>
        /// Stellt die UI und die Bilder für die Nebenträger ein
        /// </summary>
        public void SetModusNebentraeger()
        {
            // Same structure as the trough slab layout with slightly different offsets;
            // AbstandPlattenEdit sits at Top 24 and BreiteKopfEdit at Top 54, instead of 30 and
            // 58.
            platteImage.Image = Properties.Resources.STA_Nebentraeger;

            DickeSpiegelEdit.Left = 14;
            DickeSpiegelEdit.Top = 131;
            StegabstandEdit.Left = 457;
            StegabstandEdit.Top = 319;
            SystemweiteEdit.Left = 457;
            SystemweiteEdit.Top = 359;
            StegbreiteUntenEdit.Left = 648;
            StegbreiteUntenEdit.Top = 298;
            SystemhoeheEdit.Left = 751;
            SystemhoeheEdit.Top = 207;
            StegbreiteObenEdit.Left = 644;
            StegbreiteObenEdit.Top = 58;


            AbstandPlattenEdit.Left = 270;
            AbstandPlattenEdit.Top = 24;
            AbstandPlattenEdit.Visible = true;
            BreiteKopfEdit.Left = 269;
            BreiteKopfEdit.Top = 54;
            BreiteKopfEdit.Visible = true;
        }
        #endregion

        #region SubProject
        /// <summary>
        /// SubProject
        /// </summary>
        public SubProject SubProject
        {
            // The setter has no same-instance check. Assigning the current sub-project again
            // detaches and then reattaches the handler, so one subscription remains, and the UI is
            // reloaded.
            get => subProject;
            set
            {
                // remove old
                if (subProject != null) subProject.PropertyChanged -= OnSubProjectPropertyChanged;

                // store new
                subProject = value;
                // The child controls are updated even when value is null. The fields of this
                // control then keep their last values, because the refresh below only runs for a
                // non-null sub-project.
                userControlProject.SubProject = value;
                statusControl.SubProject = value;

                // add new
                if (subProject != null)
                {
                    // The empty property name passes both prefix filters in the handler, so the
                    // whole UI is loaded at once. If Translation is still null, this call returns
                    // without effect and the fields stay empty until the next property change.
                    subProject.PropertyChanged += OnSubProjectPropertyChanged;

                    // uistate übernehmen
                    OnSubProjectPropertyChanged(null, new PropertyChangedEventArgs(string.Empty));
                }
            }
        }
        #endregion

        #region Public HintTools
        /// <summary>
        /// ToolTips für die InputFelder
        /// </summary>
        public HintTools HintTools
        {
            // A plain pass-through with no side effects; assigning it does not refresh the hints.
            get => hintTools;
            set => hintTools = value;
        }
        #endregion

        #region Public EditDelay
        /// <summary>
        /// Anzeige-Genauigkeit der EditFelder
        /// </summary>
        public int EditDelay
        {
            get => editDelay;
            set
            {
                // Assigning the current value returns early, so the fourteen masks are not rebuilt
                // needlessly.
                if (editDelay == value) return;
                editDelay = value;

                // With the value 2, each edit is given a centimetre mask with precision 2.
                ApplyEditDisplayMasks();
            }
        }
        #endregion

        #region OnSubProjectPropertyChanged
        /// <summary>
        /// Übernimmt die Werte des SubProject in die Oberfläche
        /// </summary>
        private void OnSubProjectPropertyChanged(object _, PropertyChangedEventArgs e)
        {
            // Übersetzung muss da sein
            if (Translation == null) return;

            // Verwaltungsänderungen ignorieren
            if (e.PropertyName.StartsWith("LastChange")) return;
            // The filters match by prefix, so every property whose name begins with LastChange or
            // ModifiedBy is skipped without touching the UI. Any other name, including the empty
            // one sent by the SubProject setter, leads to a full reload.
            if (e.PropertyName.StartsWith("ModifiedBy")) return;

            // Vorschau-Reiter verlassen
            if (ReferenceEquals(tabControl.SelectedTabPage, hiddenTabPage))
                tabControl.SelectedTabPage = defaultTabPage;

            // Vorschaufenster ausblenden
            hiddenTabPage.PageVisible = false;
            // Clearing the printing system releases the report shown in the preview, so it must be
            // built again before the hidden tab is shown.
            printControl.PrintingSystem = null;

            // DesignValues
            var designValues = new DesignData(SubProject);

            // Modus einstellen
            switch (designValues.Systemtyp)
            {
                // The mode has to be set before the values are loaded below, so the edits already
                // have their position and visibility for this type.
                case Types.Systemtyp.Piplatte:
                    SetModusPiPlatte();
                    break;
                case Types.Systemtyp.Trogplatte:
                    SetModusTrogPlatte();
                    break;
                case Types.Systemtyp.Nebentraeger:
                    SetModusNebentraeger();
                    break;
                default:
                    // An unknown Systemtyp stops the handler here without loading any values, and
                    // the exception propagates to whatever raised PropertyChanged.
                    throw new ArgumentOutOfRangeException();
            }

            // gespeicherte Werte eintragen
            // Ausgangsdaten
            DevExpressTools.SetEditValueDouble(DickeAufbetonEdit, designValues.DickeAufbeton);
            DevExpressTools.SetEditValueDouble(DickeAufbetonEdit, designValues.DickeAufbeton);
            // The local designValues is a DesignData built from SubProject and hides the field of
            // the same name. These calls therefore never change the DesignValues property.
            DevExpressTools.SetEditValueDouble(BreiteUnterzugEdit, designValues.BreiteUnterzug);
            DevExpressTools.SetEditValueDouble(DickeAufbetonUeberhoehungEdit, designValues.DickeAufbetonUeberhoehung);
            DevExpressTools.SetEditValueDouble(UeberhoehungEdit, designValues.Ueberhoehung);
            DevExpressTools.SetEditValueDouble(SpannweiteEdit, designValues.Spannweite);
            DevExpressTools.SetEditValueDouble(HoeheUnterzugEdit, designValues.HoeheUnterzug);
            // Filled in every mode, so AbstandPlattenEdit and BreiteKopfEdit already hold the
            // stored values when a later change makes them visible.
            DevExpressTools.SetEditValueDouble(AbstandPlattenEdit, designValues.AbstandPlatten);
            DevExpressTools.SetEditValueDouble(BreiteKopfEdit, designValues.BreiteKopf);
            DevExpressTools.SetEditValueDouble(DickeSpiegelEdit, designValues.DickeSpiegel);
            DevExpressTools.SetEditValueDouble(StegbreiteObenEdit, designValues.StegbreiteOben);
            DevExpressTools.SetEditValueDouble(StegbreiteUntenEdit, designValues.StegbreiteUnten);
            DevExpressTools.SetEditValueDouble(StegabstandEdit, designValues.Stegabstand);
            DevExpressTools.SetEditValueDouble(SystemweiteEdit, designValues.Systemweite);
            DevExpressTools.SetEditValueDouble(SystemhoeheEdit, designValues.Systemhoehe);

            // Runs only after all edits are filled, so it sees the values just loaded from the
            // sub-project.
            ApplyDesignData(designValues);

            // Receives the same DesignData instance as ApplyDesignData; the order of these calls
            // is the order used on every property change.
            ApplyResultData(designValues);
            Auftragsdaten();

            // Called last, after the mode, the values and the follow-up steps are in place.
            HintsBerechnenOnce();
        }
        #endregion
    }
}
