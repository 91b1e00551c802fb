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
        private PictureBox symbolPictureBox;
        internal XtraTabPage projectTabPage;
        /// <summary>
        /// Preview tab; OnSubProjectPropertyChanged hides it and moves the selection to
        /// defaultTabPage whenever the data changes.
        /// </summary>
        internal XtraTabPage hiddenTabPage;
        private XtraTabPage globalDataTabPage;
        internal XtraTabPage defaultTabPage;
        private TextEdit DickeAufbetonEdit;
        private TextEdit SpannweiteEdit;
        private TextEdit UeberhoehungEdit;
        private TextEdit HoeheUnterzugEdit;
        private TextEdit BreiteUnterzugEdit;
        private TextEdit DickeAufbetonUeberhoehungEdit;
        private PictureBox systemImage;
        internal XtraTabPage nebentraegerTabPage;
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
        private LabelControl flaechenspannungLabel;
        private LabelControl flaechenspannungUnitLabel;
        /// <summary>
        /// Receives DesignValues, Translation and SubProject from this control's setters.
        /// </summary>
        internal XtraUserControlSTA_Status statusControl;
        /// <summary>
        /// The only control that is rescaled in the constructor when the screen DPI differs from
        /// 96.
        /// </summary>
        private GroupControl inputGroupControl;
        private LabelControl restflaecheLabel;
        private LabelControl stoffwert3UnitLabel;
        private LabelControl stoffwert3Label;
        private LabelControl stoffwert2UnitLabel;
        private LabelControl stoffwert2Label;
        private LabelControl stoffwert1UnitLabel;
        private LabelControl stoffwert1Label;
        private LabelControl stoffwerteFluessigLabel;
        private LabelControl stoffwerteGasUnitLabel;
        private LabelControl auswertestationUnitLabel;
        private LabelControl stoffwerteGasLabel;
        private LabelControl auswertestationLabel;
        private LabelControl eckdatenRechtsLabel;
        private LabelControl eckdatenLinksLabel;
        private LabelControl achsabstandUnitLabel;
        private LabelControl halbhoeheUnitLabel;
        private LabelControl achsabstandRechtsValueLabel;
        private LabelControl halbhoeheRechtsValueLabel;
        private LabelControl halbhoeheRechtsLabel;
        private LabelControl achsabstandRechtsLabel;
        private LabelControl xRechtsLabel;
        private LabelControl yRechtsLabel;
        private LabelControl achsabstandLinksValueLabel;
        private LabelControl halbhoeheLinksValueLabel;
        private LabelControl halbhoeheLinksLabel;
        private LabelControl achsabstandLinksLabel;
        private LabelControl restflaecheUnitLabel;
        private LabelControl systemObjektLabel;
        private LabelControl nebentraegerObjektLabel;
        /// <summary>
        /// Its PrintingSystem is cleared on every sub-project change, so an older report is not
        /// left in the preview.
        /// </summary>
        private DevExpress.XtraPrinting.Control.PrintControl printControl;
        private PrintBarManager printBarManager;
        private PreviewBar previewBar;
        private PrintPreviewBarItem findBarItem;
        private PrintPreviewBarItem printBarItem;
        private PrintPreviewBarItem printDirectBarItem;
        private PrintPreviewBarItem pageSetupBarItem;
        private PrintPreviewBarItem editPageHFBarItem;
        private PrintPreviewBarItem scaleBarItem;
        private PrintPreviewBarItem handToolBarItem;
        private PrintPreviewBarItem magnifierBarItem;
        private PrintPreviewBarItem zoomOutBarItem;
        private ZoomBarEditItem zoomBarEditItem;
        private PrintPreviewRepositoryItemComboBox zoomComboBoxRepositoryItem;
        private PrintPreviewBarItem zoomInBarItem;
        private PrintPreviewBarItem showFirstPageBarItem;
        private PrintPreviewBarItem showPrevPageBarItem;
        private PrintPreviewBarItem showNextPageBarItem;
        private PrintPreviewBarItem showLastPageBarItem;
        private PrintPreviewBarItem multiplePagesBarItem;
        private PrintPreviewBarItem fillBackgroundBarItem;
        private PrintPreviewBarItem watermarkBarItem;
        private PrintPreviewBarItem exportFileBarItem;
        private PrintPreviewBarItem sendFileBarItem;
        private PreviewBar statusBar;
        private PrintPreviewStaticItem pageOfPagesStaticItem;
        private BarStaticItem barStaticItem;
        private ProgressBarEditItem progressBarEditItem;
        private RepositoryItemProgressBar progressBarRepositoryItem;
        private PrintPreviewBarItem stopPageBuildingBarItem;
        private BarButtonItem barButtonItem;
        private PrintPreviewStaticItem zoomFactorStaticItem;
        private ZoomTrackBarEditItem zoomTrackBarEditItem;
        private RepositoryItemZoomTrackBar zoomTrackBarRepositoryItem;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private PrintPreviewSubItem fileSubItem;
        private PrintPreviewSubItem viewSubItem;
        private PrintPreviewSubItem pageLayoutSubItem;
        private PrintPreviewBarItem pageLayoutFacingBarItem;
        private PrintPreviewBarItem pageLayoutContinuousBarItem;
        private BarToolbarsListItem toolbarsListItem;
        private PrintPreviewSubItem backgroundSubItem;
        private PrintPreviewBarCheckItem exportPdfCheckItem;
        private PrintPreviewBarCheckItem exportHtmCheckItem;
        private PrintPreviewBarCheckItem exportMhtCheckItem;
        private PrintPreviewBarCheckItem exportRtfCheckItem;
        private PrintPreviewBarCheckItem exportXlsCheckItem;
        private PrintPreviewBarCheckItem exportXlsxCheckItem;
        private PrintPreviewBarCheckItem exportCsvCheckItem;
        private PrintPreviewBarCheckItem exportTxtCheckItem;
        private PrintPreviewBarCheckItem exportGraphicCheckItem;
        private PrintPreviewBarCheckItem sendPdfCheckItem;
        private PrintPreviewBarCheckItem sendMhtCheckItem;
        private PrintPreviewBarCheckItem sendRtfCheckItem;
        private PrintPreviewBarCheckItem sendXlsCheckItem;
        private PrintPreviewBarCheckItem sendXlsxCheckItem;
        private PrintPreviewBarCheckItem sendCsvCheckItem;
        private PrintPreviewBarCheckItem sendTxtCheckItem;
        private PrintPreviewBarCheckItem sendGraphicCheckItem;
        private ToolTipController toolTipController;
        private XtraTabPage sachbearbeitungTabPage;
        private PanelControl selectionPanel;
        private PictureBox previewPictureBox;
        private CheckedListBoxControl selectionListBox;
        private SimpleButton refreshButton;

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
