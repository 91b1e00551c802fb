/*
 * A DevExpress ribbon form that edits one sub-project's design inputs (system type, bearing,
 * concrete class, corrosion class and three loads) and shows the sub-project's state back in the
 * ribbon. Data flows both ways. Editor and button events write values into SubProject through
 * SetValue. The sub-project's PropertyChanged event reruns the text, hint and value refresh.
 * Translation must be assigned before SubProject, because the refresh returns early without it.
 * HintTools must also be set before any refresh. The CAD page handlers only toggle button, slider
 * and layer states, while the plan button validates and calculates before opening an XtraFormCAD
 * preview.
 */
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using Solmelix.Base;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SyreRix.Tools;

namespace Solmelix.STA {
    /// <summary>
    /// Holds no design data of its own: every shown value is read from SubProject through
    /// DesignData on each refresh, and every edit is written straight back to SubProject.
    /// </summary>
    public class RibbonFormTempMain : RibbonForm {
	    /// <summary>
	    /// Starting value of the X cut slider, reapplied on every click of SectionToggleButton;
	    /// CutXRepository allows up to 1800.
	    /// </summary>
	    private const int XintDefault = 500;
	    /// <summary>
	    /// Starting value of the Y cut slider, reapplied on every section toggle; CutYRepository
	    /// allows up to 1000.
	    /// </summary>
	    private const int YintDefault = 85;
	    private const int ZintDefault = 1000;
	    /// <summary>
	    /// Separator for splitting the translated registration text into caption blocks in
	    /// TranslationChangedAlways.
	    /// </summary>
	    private const string EmptyLine = "\n";
	    /// <summary>
	    /// Compared, together with SecondAdminEmail, against the email in the user identification
	    /// file; a match makes AdminGroup visible in the constructor.
	    /// </summary>
	    private const string FirstAdminEmail = "admin@planning.example";
	    private const string SecondAdminEmail = "service@planning.example";

	    private System.ComponentModel.IContainer components;
	    private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl;
	    private DevExpress.XtraBars.Ribbon.RibbonPageGroup systemGroup;
	    private DevExpress.XtraBars.Ribbon.RibbonStatusBar xtraTabbedMdi_StatusBar;
	    /// <summary>
	    /// Internal so other classes in the assembly can reach the page; the constructor and
	    /// handlers here never touch its visibility.
	    /// </summary>
	    internal DevExpress.XtraBars.Ribbon.RibbonPage MainPage;
	    private DevExpress.XtraBars.Ribbon.RibbonPageGroup coverGroup;
	    private DevExpress.XtraBars.Ribbon.RibbonPageGroup loadsGroup;
	    private DevExpress.XtraBars.BarButtonItem systemTypeButton;
	    private DevExpress.XtraBars.PopupMenu systemTypeMenu;
	    private DevExpress.XtraBars.BarStaticItem systemTypeLabel;
	    private DevExpress.XtraBars.BarStaticItem prestressedSlabLabel;
	    private DevExpress.XtraBars.BarStaticItem shearOnlySlabLabel;
	    private DevExpress.XtraBars.BarStaticItem staticSystemLabel;
	    private DevExpress.XtraBars.BarStaticItem singleSpanLabel;
	    private DevExpress.XtraBars.BarStaticItem continuousBeamLabel;
	    private DevExpress.XtraBars.BarEditItem bearingEdit;
	    private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox bearingRepository;
	    private DevExpress.XtraBars.BarStaticItem bearingLabel;
	    private DevExpress.XtraBars.BarEditItem concreteClassEdit;
	    private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox concreteClassRepository;
	    private DevExpress.XtraBars.BarEditItem corrosionEdit;
	    private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox corrosionRepository;
	    private DevExpress.XtraBars.BarStaticItem concreteClassLabel;
	    private DevExpress.XtraBars.BarStaticItem exposureLabel;
	    private DevExpress.XtraBars.BarStaticItem coverSpacerLabel;
	    private DevExpress.XtraBars.BarStaticItem areaLoadUnitLabel;
	    private DevExpress.XtraBars.BarStaticItem pointLoadUnitLabel;
	    private DevExpress.XtraBars.BarStaticItem finishingLoadLabel;
	    private DevExpress.XtraBars.BarStaticItem liveLoadLabel;
	    private DevExpress.XtraBars.BarStaticItem manLoadLabel;
	    private DevExpress.XtraBars.BarEditItem finishingLoadEdit;
	    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit finishingLoadRepository;
	    private DevExpress.XtraBars.BarEditItem liveLoadEdit;
	    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit liveLoadRepository;
	    private DevExpress.XtraBars.BarEditItem manLoadEdit;
	    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit manLoadRepository;
	    private DevExpress.XtraBars.BarButtonItem piSlabButton;
	    private DevExpress.XtraBars.BarButtonItem beamButton;
	    private DevExpress.XtraBars.BarButtonItem troughSlabButton;
	    private DevExpress.XtraBars.PopupMenu zoomMenu;
	    /// <summary>
	    /// The internal CAD controls below are exposed to the assembly; on this form their handlers
	    /// only change Down, Enabled and Visibility states.
	    /// </summary>
	    internal DevExpress.XtraBars.Ribbon.RibbonPageGroup CadGroup;
	    internal DevExpress.XtraBars.BarButtonItem DxfExportButton;
	    internal DevExpress.XtraBars.BarButtonItem ViewLeftButton;
	    internal DevExpress.XtraBars.BarButtonItem ViewTopButton;
	    internal DevExpress.XtraBars.BarButtonItem ViewIsoButton;
	    internal DevExpress.XtraBars.BarButtonItem ViewBottomButton;
	    internal DevExpress.XtraBars.BarButtonItem ViewRightButton;
	    internal DevExpress.XtraBars.BarButtonItem ViewFrontButton;
	    internal DevExpress.XtraBars.BarButtonItem Cad2DButton;
	    internal DevExpress.XtraBars.BarButtonItem Cad3DButton;
	    internal DevExpress.XtraBars.BarButtonItem ZoomFitButton;
	    internal DevExpress.XtraBars.BarButtonItem SectionCutButton;
	    private DevExpress.XtraBars.Ribbon.RibbonPageGroup navigationGroup;
	    private DevExpress.XtraBars.Ribbon.RibbonPageGroup optionsGroup;
	    internal DevExpress.XtraBars.Ribbon.RibbonPage CadPage;
	    internal DevExpress.XtraBars.BarButtonItem SectionToggleButton;
	    internal DevExpress.XtraBars.BarButtonItem PanButton;
	    internal DevExpress.XtraBars.BarButtonItem ZoomWindowButton;
	    internal DevExpress.XtraBars.BarButtonItem ZoomButton;
	    internal DevExpress.XtraBars.BarButtonItem Cad3DViewButton;
	    private DevExpress.XtraBars.BarButtonItem drawOptionButton;
	    private DevExpress.XtraBars.PopupControlContainer drawOptionPopup;
	    private System.Windows.Forms.GroupBox transparencyGroupBox;
	    /// <summary>
	    /// Transparency slider inside drawOptionPopup, limited to 1..255, starting at 50 and
	    /// disabled by InitializeComponent.
	    /// </summary>
	    internal DevExpress.XtraEditors.TrackBarControl DrawTrackBar;
	    private DevExpress.XtraBars.BarEditItem cutXEdit;
	    internal DevExpress.XtraEditors.Repository.RepositoryItemTrackBar CutXRepository;
	    private DevExpress.XtraBars.BarEditItem cutYEdit;
	    internal DevExpress.XtraEditors.Repository.RepositoryItemTrackBar CutYRepository;
	    private DevExpress.XtraBars.BarEditItem cutZEdit;
	    /// <summary>
	    /// Range track bar with maximum 2000, so cutZEdit's value is a TrackBarRange rather than a
	    /// single number; OnCutZToolTip relies on that.
	    /// </summary>
	    internal DevExpress.XtraEditors.Repository.RepositoryItemRangeTrackBar CutZRepository;
	    internal DevExpress.XtraEditors.CheckEdit DrawOptionCheck;
	    private DevExpress.XtraBars.BarButtonItem layerButton;
	    private DevExpress.XtraBars.PopupControlContainer layerPopup;
	    internal DevExpress.XtraEditors.Repository.RepositoryItemTrackBar RotateZRepository;
	    internal DevExpress.XtraEditors.Repository.RepositoryItemTrackBar RotateXRepository;
	    private DevExpress.XtraBars.BarEditItem rotateYEdit;
	    private DevExpress.XtraBars.BarEditItem rotateXEdit;
	    private DevExpress.XtraBars.BarEditItem rotateZEdit;
	    internal DevExpress.XtraEditors.Repository.RepositoryItemTrackBar RotateYRepository;
	    private System.Windows.Forms.PictureBox layerPictureOne;
	    private System.Windows.Forms.PictureBox layerPictureTen;
	    private System.Windows.Forms.PictureBox layerPictureNine;
	    private System.Windows.Forms.PictureBox layerPictureEight;
	    private System.Windows.Forms.PictureBox layerPictureSeven;
	    private System.Windows.Forms.PictureBox layerPictureSix;
	    private System.Windows.Forms.PictureBox layerPictureFive;
	    private System.Windows.Forms.PictureBox layerPictureFour;
	    private System.Windows.Forms.PictureBox layerPictureThree;
	    private System.Windows.Forms.PictureBox layerPictureTwo;
	    internal DevExpress.XtraEditors.CheckEdit LayerCheckOne;
	    internal DevExpress.XtraEditors.CheckEdit LayerCheckTwo;
	    internal DevExpress.XtraEditors.CheckEdit LayerCheckNine;
	    internal DevExpress.XtraEditors.CheckEdit LayerCheckEight;
	    internal DevExpress.XtraEditors.CheckEdit LayerCheckSeven;
	    internal DevExpress.XtraEditors.CheckEdit LayerCheckSix;
	    internal DevExpress.XtraEditors.CheckEdit LayerCheckFive;
	    internal DevExpress.XtraEditors.CheckEdit LayerCheckFour;
	    internal DevExpress.XtraEditors.CheckEdit LayerCheckThree;
	    private DevExpress.XtraBars.BarButtonItem planButton;
	    internal DevExpress.XtraBars.Ribbon.RibbonPageGroup AdminGroup;
	    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit checkEditRepository;
	    private DevExpress.XtraBars.BarStaticItem registrationInfoLabel;
	    private DevExpress.XtraBars.BarEditItem sendRegistrationEdit;
	    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit sendRegistrationRepository;
	    private DevExpress.XtraBars.BarStaticItem registrationLabel;

		/// <summary>
		/// Must be assigned before any refresh runs, because HintsBerechnenOnce calls SetNewHint on
		/// it without a null check.
		/// </summary>
		private Solmelix.Base.HintTools hintTools;


        public Solmelix.Base.HintTools HintTools {
		    get{ return hintTools;}
		    set{ hintTools = value;}
		}
	    /// <summary>
	    /// Not read by this form except to forward it to ScopeChecks, Calculation and XtraFormCAD
	    /// in OnPlanClick.
	    /// </summary>
	    private DesignValues designValues;
	    public DesignValues DesignValues
	    {
		    get{ return designValues;}
		    set{ designValues = value;}
		}
	    private Solmelix.Base.ITranslation translation;
	    public Solmelix.Base.ITranslation Translation
	    {
		    get{ return translation;}
		    set {
			    // The equality check keeps a repeated assignment of the same instance from
			    // subscribing OnTranslationChanged twice.
			    if( translation != value) {
				    if(translation != null){
					    // Unsubscribes from the old translation before replacing it, so a
					    // discarded translation no longer refreshes this form.
					    translation.TranslationChanged -= new System.EventHandler(OnTranslationChanged); 
				    }
				    translation = value;
				    if(translation != null){
					    translation.TranslationChanged += new System.EventHandler(OnTranslationChanged); 
				    }
			    }
		    }
		}
	    /// <summary>
	    /// Texte und Hints bei Sprachänderung neu setzen
	    /// </summary>
	    /// <param name="sender"></param>
	    /// <param name="e"></param>
	    private	void OnTranslationChanged(object sender, System.EventArgs e) {
		    // A language change refreshes texts and hints but not DesignValuesShow, so
		    // systemTypeButton falls back to the generic caption until the sub-project next
		    // reports a change.
		    TranslationChangedAlways();
		    HintsBerechnenOnce();
	    }

	    /// <summary>
	    /// Konstruktor
	    /// </summary>
	    public RibbonFormTempMain () {
		    // Must run first; every control field is null until InitializeComponent creates it.
		    InitializeComponent();
		    AdminGroup.Visible = false;
		    // AdminGroup stays hidden when the user identification file is missing or its email
		    // matches neither constant.
		    if (System.IO.File.Exists(Solmelix.Base.FileTools.Useridentification))
		    {
			    RegisterUserData useridentification =
			    RegisterUserData.LoadFromXml(Solmelix.Base.FileTools.Useridentification);
			    if (useridentification.Email == FirstAdminEmail || useridentification.Email == SecondAdminEmail)
			    {
					AdminGroup.Visible = true;
			    }
		    }
			// EditDelay is still 0 here; assigning EditDelay later reapplies the masks with the
			// new delay.
			SetEditMasks();
	    }
	    /// <summary>
	    /// Diese Routine fixiert die Masken für die Einheiten in den Inputfeldern.
	    /// </summary>
	    private void SetEditMasks(){
		    // All three load editors get the same mask settings, including the current EditDelay.
		    Solmelix.Base.NumericTools.SetEditDisplayMaskLoadWithoutExtension(finishingLoadRepository, true,EditDelay);
		    Solmelix.Base.NumericTools.SetEditDisplayMaskLoadWithoutExtension(liveLoadRepository, true,EditDelay);
		    Solmelix.Base.NumericTools.SetEditDisplayMaskLoadWithoutExtension(manLoadRepository, true,EditDelay);
	    }
	    private Solmelix.Base.SubProject subProject;
	    public Solmelix.Base.SubProject SubProject
	    {
		    get{ return subProject;}
		    set { 
			    // There is no equality check, so assigning the same instance again unsubscribes,
			    // resubscribes and refreshes once more.
			    if( subProject != null ){
				    subProject.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(OnSubProjectPropertyChanged); 
			    }
			    subProject = value; 
			    if( subProject != null ){
				    subProject.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(OnSubProjectPropertyChanged); 
				    // Runs the handler once right away, with no sender and an empty property name,
				    // so the ribbon shows the newly attached sub-project without waiting for a
				    // change.
				    OnSubProjectPropertyChanged(null, new System.ComponentModel.PropertyChangedEventArgs(string.Empty)); 
			    }
		    }
	    }

	    private int editDelay;
	    public int EditDelay {
		    get{ return editDelay;}
		    set {
			    // Masks are rebuilt only when the delay really changes.
			    if(editDelay != value){
				    editDelay = value;
				    SetEditMasks();
			    }
		    }
	    }

		/// <summary>
		/// Only forwarded to the XtraFormCAD preview in OnPlanClick.
		/// </summary>
		private bool hardwareAcceleration;
        public bool HardwareAcceleration {
		    get{ return hardwareAcceleration;}
		    set{ hardwareAcceleration = value;}
		}
	    /// <summary>
	    /// Änderungen am Teilprojekt anzeigen
	    /// </summary>
	    /// <param name="sender"></param>
	    /// <param name="e"></param>
	    private	void OnSubProjectPropertyChanged(object sender, PropertyChangedEventArgs e) {
		    // Without a translation nothing can be labelled, so changes are ignored until
		    // Translation is set; a SubProject assigned earlier gets no initial refresh.
		    if( Translation == null ){    
			    return;
		    }
		    // Properties whose names start with the HintExcel or ValueExcel prefixes cause no
		    // ribbon refresh.
		    if( e.PropertyName.StartsWith(Solmelix.Base.Constants.HintExcel)){
			    return;
		    }
		    if( e.PropertyName.StartsWith(Solmelix.Base.Constants.ValueExcel)){
			    return;
		    }
		    // The order matters: TranslationChangedAlways sets the generic caption on
		    // systemTypeButton, and DesignValuesShow must run after it to replace that caption
		    // with the caption of the selected system type.
		    TranslationChangedAlways();
		    HintsBerechnenOnce();
		    DesignValuesShow();
	    }

	    /// <summary>
	    /// neue Bemessungswerte anzeigen.
	    /// </summary>
	    private void DesignValuesShow(){
		    // Takes a fresh DesignData snapshot of the sub-project on every call; nothing from an
		    // earlier refresh is kept.
		    DesignData input = new DesignData(SubProject);
		    // Each case presses one of the three check buttons, releases the other two and copies
		    // the pressed button's glyphs to the drop-down button, so the drop-down shows the
		    // current choice.
		    switch (input.Systemtyp){
			    case Types.Systemtyp.Piplatte:
				    beamButton.Down=false;
				    troughSlabButton.Down=false;
				    piSlabButton.Down=true;
				    systemTypeButton.Caption = Translation.GetText(17093);
				    systemTypeButton.Glyph = piSlabButton.Glyph;
				    systemTypeButton.LargeGlyph = piSlabButton.LargeGlyph;
				    break;
			    case Types.Systemtyp.Trogplatte:
				    beamButton.Down=false;
				    piSlabButton.Down=false;
				    troughSlabButton.Down=true;
				    systemTypeButton.Caption = Translation.GetText(17094);
				    systemTypeButton.Glyph = troughSlabButton.Glyph;
				    systemTypeButton.LargeGlyph = troughSlabButton.LargeGlyph;
				    break;
			    case Types.Systemtyp.Nebentraeger:
				    troughSlabButton.Down=false;
				    piSlabButton.Down=false;
				    beamButton.Down=true;
				    systemTypeButton.Caption = Translation.GetText(17095);
				    systemTypeButton.Glyph = beamButton.Glyph;
				    systemTypeButton.LargeGlyph = beamButton.LargeGlyph;
				    break;
			    // Any Systemtyp value without a case here throws, so a new system type needs its
			    // own case.
			    default: throw new System.ArgumentOutOfRangeException();
			}
		    // The combo items are rebuilt on every refresh before EditValue is set, so the value
		    // always has a matching item.
		    concreteClassRepository.Items.Clear();
		    concreteClassRepository.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Types.AsString(Types.Betonklasse.C2025), Types.Betonklasse.C2025));
		    concreteClassRepository.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Types.AsString(Types.Betonklasse.C2530), Types.Betonklasse.C2530));
		    concreteClassRepository.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Types.AsString(Types.Betonklasse.C3037), Types.Betonklasse.C3037));
		    // Setting EditValue here can raise EditValueChanged, which runs OnConcreteClassChanged
		    // and writes the value just read back into SubProject; the same applies to the other
		    // edits below.
		    concreteClassEdit.EditValue = input.BetonklasseAufbeton;
		    corrosionRepository.Items.Clear();
		    // Corrosion classes are shown by their literal codes and are not translated, unlike
		    // the bearing items below.
		    corrosionRepository.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem("XC1", Types.Bewehrungskorrosion.XC1));
		    corrosionRepository.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem("XC2", Types.Bewehrungskorrosion.XC2));
		    corrosionRepository.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem("XC3", Types.Bewehrungskorrosion.XC3));
		    corrosionEdit.EditValue = input.Bewehrungskorrosion;
		    bearingRepository.Items.Clear();
		    // The bearing items use the same text ids that TranslationChangedAlways later writes
		    // into Items[0] and Items[1], and they keep that order.
		    bearingRepository.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Translation.GetText(16757), Types.Lagerung.Direkt));
		    bearingRepository.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Translation.GetText(16756), Types.Lagerung.Indirekt));
		    bearingEdit.EditValue = input.Lagerung;
		    // The three loads are written as doubles through the helper rather than through
		    // EditValue directly.
		    Solmelix.Base.DevExpressTools.SetEditValueDouble(finishingLoadEdit, input.Ausbaulast);
		    Solmelix.Base.DevExpressTools.SetEditValueDouble(liveLoadEdit, input.Verkehrslast);
		    Solmelix.Base.DevExpressTools.SetEditValueDouble(manLoadEdit, input.Mannlast);
	    }
	    /// <summary>
	    /// Hints berechnen.
	    /// </summary>
	    public void HintsBerechnenOnce(){
		    // One translated footer is shared by every hint set below.
		    var hintFooter = Translation.GetText(16545);
		    HintTools.SetNewHint(systemTypeButton,
			    Translation.GetText(16706),Translation.GetText(16705),
			    hintFooter,string.Empty,
			    "Diagramm01", 
			    Solmelix.STA.Properties.Resources.Help16,
			    true,310);
		    // The label and the bearing editor both show four translated lines joined by CRLF; the
		    // leading string.Empty does not change the text.
		    HintTools.SetNewHint(bearingLabel,
			    Translation.GetText(16704),string.Empty+
			    Translation.GetText(22818)+"\r\n"+
			    Translation.GetText(22817)+"\r\n"+
			    Translation.GetText(22816)+"\r\n"+
			    Translation.GetText(22815),
			    hintFooter,string.Empty,
			    "Diagramm02", 
			    Solmelix.STA.Properties.Resources.Help16,
			    true,610);
		    HintTools.SetNewHint(bearingEdit,
			    Translation.GetText(16702),string.Empty+
			    Translation.GetText(22818)+"\r\n"+
			    Translation.GetText(22817)+"\r\n"+
			    Translation.GetText(22816)+"\r\n"+
			    Translation.GetText(22815),
			    hintFooter,string.Empty,
			    "Diagramm03", 
			    Solmelix.STA.Properties.Resources.Help16,
			    true,610);
		    HintTools.SetNewHint(concreteClassEdit,
			    Translation.GetText(16700),Translation.GetText(16699),
			    hintFooter,string.Empty,
			    "Diagramm04", 
			    Solmelix.STA.Properties.Resources.Help16,
			    true,310);
		    HintTools.SetNewHint(corrosionEdit,
			    Translation.GetText(16698),Translation.GetText(16697),
			    hintFooter,string.Empty,
			    "Diagramm05", 
			    Solmelix.STA.Properties.Resources.Help16,
			    true,310);
		    HintTools.SetNewHint(finishingLoadEdit,
			    Translation.GetText(16696),Translation.GetText(16695),
			    hintFooter,string.Empty,
			    "Diagramm06", 
			    Solmelix.STA.Properties.Resources.Help16,
			    true,310);
		    HintTools.SetNewHint(liveLoadEdit,
			    Translation.GetText(16694),Translation.GetText(16693),
			    hintFooter,string.Empty,
			    "Diagramm07", 
			    Solmelix.STA.Properties.Resources.Help16,
			    true,310);
		    HintTools.SetNewHint(manLoadEdit,
			    Translation.GetText(16692),Translation.GetText(16691),
			    hintFooter,string.Empty,
			    "Diagramm08", 
			    Solmelix.STA.Properties.Resources.Help16,
			    true,310);
		    HintTools.SetNewHint(piSlabButton,
			    Translation.GetText(16690),Translation.GetText(16689),
			    hintFooter,string.Empty,
			    "Diagramm09", 
			    Solmelix.STA.Properties.Resources.Help16,
			    true,310);
		    HintTools.SetNewHint(beamButton,
			    Translation.GetText(16688),Translation.GetText(16687),
			    hintFooter,string.Empty,
			    "Diagramm10", 
			    Solmelix.STA.Properties.Resources.Help16,
			    true,310);
		    HintTools.SetNewHint(troughSlabButton,
			    Translation.GetText(16686),Translation.GetText(16685),
			    hintFooter,string.Empty,
			    "Diagramm11", 
			    Solmelix.STA.Properties.Resources.Help16,
			    true,310);
		    // The three registration items share the same title and body texts and differ only in
		    // the key string passed to SetNewHint.
		    HintTools.SetNewHint(sendRegistrationEdit,
			    Translation.GetText(20005),Translation.GetText(20004),
			    hintFooter,string.Empty,
			    "Diagramm13", 
			    Solmelix.STA.Properties.Resources.Help16,
			    true,310);
		    HintTools.SetNewHint(registrationInfoLabel,
			    Translation.GetText(20005),Translation.GetText(20004),
			    hintFooter,string.Empty,
			    "Diagramm14", 
			    Solmelix.STA.Properties.Resources.Help16,
			    true,310);
		    HintTools.SetNewHint(registrationLabel,
			    Translation.GetText(20005),Translation.GetText(20004),
			    hintFooter,string.Empty,
			    "Diagramm12", 
			    Solmelix.STA.Properties.Resources.Help16,
			    true,310);
	    }
	    /// <summary>
	    /// Texte der aktuellen Sprache zuweisen.
	    /// </summary>
	    private void TranslationChangedAlways(){
		    MainPage.Text = Translation.GetText(16603);
		    systemGroup.Text = Translation.GetText(16604);
		    coverGroup.Text = Translation.GetText(16605);
		    loadsGroup.Text = Translation.GetText(16606);
		    systemTypeButton.Caption = Translation.GetText(16658);
		    piSlabButton.Caption = Translation.GetText(16657);
		    piSlabButton.Description = Translation.GetText(16652);
		    beamButton.Caption = Translation.GetText(16656);
		    beamButton.Description = Translation.GetText(16655);
		    troughSlabButton.Caption = Translation.GetText(16654);
		    troughSlabButton.Description = Translation.GetText(16653);
		    systemTypeMenu.MenuCaption = Translation.GetText(16652);
		    systemTypeLabel.Caption = Translation.GetText(16651);
		    prestressedSlabLabel.Caption = Translation.GetText(16650);
		    shearOnlySlabLabel.Caption = Translation.GetText(16649);
		    bearingLabel.Caption = Translation.GetText(16755);
		    // Indexes 0 and 1 assume the bearing combo holds at least two items; both
		    // InitializeComponent and DesignValuesShow add exactly two.
		    bearingRepository.Items[0].Description = Translation.GetText(16757);
		    bearingRepository.Items[1].Description = Translation.GetText(16756);
		    concreteClassLabel.Caption = Translation.GetText(16648);
		    exposureLabel.Caption = Translation.GetText(16647);
		    finishingLoadLabel.Caption = Translation.GetText(16646);
		    liveLoadLabel.Caption = Translation.GetText(16645);
		    manLoadLabel.Caption = Translation.GetText(16644);
		    // Splits the translated text on line feeds and drops empty entries, so blank lines
		    // never make a block. For example, "A\n\nB" gives ["A","B"]: the send check shows A,
		    // the info label shows B, and the registration label is hidden.
		    string[] blocks = Translation.GetText(20003).Split(new string[] { EmptyLine }, System.StringSplitOptions.RemoveEmptyEntries );
			// The text must contain at least one non-empty block, because blocks[0] is read
			// unguarded.
			sendRegistrationEdit.Caption = blocks[0];
		    if( blocks.Length > 1 ) {
			    registrationInfoLabel.Caption = blocks[1];
		    }
		    if( blocks.Length > 2 ) {
			    registrationLabel.Caption = blocks[2];
		    }
		    // Labels with no matching block are hidden rather than keeping an earlier caption
		    // visibly.
		    registrationInfoLabel.Visibility = blocks.Length > 1 ? BarItemVisibility.Always : BarItemVisibility.Never;
		    registrationLabel.Visibility = blocks.Length > 2 ? BarItemVisibility.Always : BarItemVisibility.Never; 
	    }
	    private void OnBeamClick(object sender, ItemClickEventArgs e){
		    // The button Down states are not changed here; DesignValuesShow sets them when the
		    // sub-project next refreshes the form.
		    SubProject.SetValue(Solmelix.Base.SubProject.PropertyStystemtyp,Types.Systemtyp.Nebentraeger);
	    }
	    private void OnPiSlabClick(object sender, ItemClickEventArgs e){
		    SubProject.SetValue(Solmelix.Base.SubProject.PropertyStystemtyp,Types.Systemtyp.Piplatte);
	    }
	    private void OnTroughSlabClick(object sender, ItemClickEventArgs e) {
		    SubProject.SetValue(Solmelix.Base.SubProject.PropertyStystemtyp,Types.Systemtyp.Trogplatte);
	    }
	    private void OnConcreteClassChanged(object sender, System.EventArgs e){
		    // The combo's raw EditValue is passed through unconverted, so the value is the Types
		    // enum stored in the item.
		    SubProject.SetValue(Types.PropertySubProjectBetonklasseAufbeton,Solmelix.Base.DevExpressTools.GetEditValueObject(sender));
	    }
	    private void OnCorrosionChanged(object sender, System.EventArgs e){
		    SubProject.SetValue(Types.PropertyBewehrungskorrosion,Solmelix.Base.DevExpressTools.GetEditValueObject(sender));
	    }
	    private void OnBearingChanged(object sender, System.EventArgs e){
		    SubProject.SetValue(Types.PropertyLagerung, Solmelix.Base.DevExpressTools.GetEditValueObject(sender));
	    }
	    private void OnFinishingLoadChanged(object sender, System.EventArgs e){
		    SubProject.SetValue(Types.PropertyAusbaulast, Solmelix.Base.DevExpressTools.GetEditValueObject(sender));
	    }
	    private void OnLiveLoadChanged(object sender, System.EventArgs e){
		    SubProject.SetValue(Types.PropertyVerkehrslast, Solmelix.Base.DevExpressTools.GetEditValueObject(sender));
	    }
	    private void OnManLoadChanged(object sender, System.EventArgs e){
		    SubProject.SetValue(Types.PropertyMannlast, Solmelix.Base.DevExpressTools.GetEditValueObject(sender));
	    }
	    /// <summary>
	    /// Ansichtsschaltflächen und Schnittschalter aktivieren bzw. deaktivieren
	    /// </summary>
	    private void EnableViewButtons(bool enabled){
		    // The section toggle is switched together with the six view buttons because section
		    // cuts are only offered in 3D.
		    ViewLeftButton.Enabled = enabled;
		    ViewRightButton.Enabled = enabled;
		    ViewTopButton.Enabled = enabled;
		    ViewBottomButton.Enabled = enabled;
		    ViewFrontButton.Enabled = enabled;
		    ViewIsoButton.Enabled = enabled;
		    SectionToggleButton.Enabled = enabled;
	    }
	    private void OnCad2DClick(object sender, ItemClickEventArgs e) {
		    // Switching to 2D disables and releases every view and section button and hides the
		    // cut sliders, so none of the 3D state stays active.
		    EnableViewButtons(false);
		    SectionToggleButton.Down = false;
		    ViewLeftButton.Down = false;
		    ViewRightButton.Down = false;
		    ViewTopButton.Down = false;
		    ViewBottomButton.Down = false;
		    ViewFrontButton.Down = false;
		    ViewIsoButton.Down = false;
		    cutXEdit.Visibility = BarItemVisibility.Never;
		    cutYEdit.Visibility = BarItemVisibility.Never;
		    cutZEdit.Visibility = BarItemVisibility.Never;
		    // The three depth-related layers are only disabled, not unchecked; OnCad3DClick
		    // re-enables them and checks them again.
		    LayerCheckThree.Enabled = false;
		    LayerCheckSix.Enabled = false;
		    LayerCheckNine.Enabled = false;
	    }
	    private void OnCad3DClick(object sender, ItemClickEventArgs e){
		    EnableViewButtons(true);
		    // Entering 3D always starts from the isometric view. The cut sliders stay hidden
		    // because the section toggle was released in 2D.
		    ViewIsoButton.Down = true;
		    LayerCheckThree.Enabled = true;
		    LayerCheckSix.Enabled = true;
		    LayerCheckNine.Enabled = true;
		    LayerCheckThree.Checked = true;
		    LayerCheckSix.Checked = true;
		    LayerCheckNine.Checked = true;
	    }
	    private void OnSectionToggleClick(object sender, ItemClickEventArgs e){
			// The cut values are reset on every toggle, both on and off, so a reopened section
			// always starts from the defaults.
			cutXEdit.EditValue = XintDefault;
			cutYEdit.EditValue = YintDefault;
			cutZEdit.EditValue = ZintDefault;
			// The Z slider edits a range, so its value ends up as a TrackBarRange from 200 to
			// 1500.
			cutZEdit.EditValue = new DevExpress.XtraEditors.Repository.TrackBarRange(200, 1500);
			// Reads the toggle's current Down state to decide whether the three sliders are shown
			// or hidden.
			if( SectionToggleButton.Down ) {
				  cutXEdit.Visibility = BarItemVisibility.Always;
				  cutYEdit.Visibility = BarItemVisibility.Always;
				  cutZEdit.Visibility = BarItemVisibility.Always;
			}
			else{    
				  cutXEdit.Visibility = BarItemVisibility.Never;
				  cutYEdit.Visibility = BarItemVisibility.Never;
				  cutZEdit.Visibility = BarItemVisibility.Never;	
			}
	    }
	    private void OnZoomFitClick(object sender, ItemClickEventArgs e) {  
		    // Releases the four navigation mode buttons of group 21, so fitting the view clears
		    // any active pan or zoom mode.
		    PanButton.Down=false;
		    ZoomWindowButton.Down=false;
		    ZoomButton.Down=false;
		    Cad3DViewButton.Down=false;
	    }
	    private void OnCutZToolTip(object sender, DevExpress.XtraEditors.TrackBarValueToolTipEventArgs e){
		    // The cast holds because this handler is attached only to CutZRepository, whose
		    // editors are range track bars.
		    var range = ((DevExpress.XtraEditors.RangeTrackBarControl)sender).Value;
		    // After a section toggle, the tooltip reads "Minimum: 200", a new line, then "Maximum:
		    // 1500".
		    e.ShowArgs.ToolTip = string.Format("Minimum: {0}\nMaximum: {1}", range.Minimum, range.Maximum);
	    }
	    private void OnPlanClick(object sender, ItemClickEventArgs e){
		    DesignData input = new DesignData(SubProject);
		    ScopeChecks checks = new ScopeChecks(input, DesignValues,Translation);
		    // Stops quietly if the scope checks fail; this method shows no message itself.
		    if( checks.HasErrors() ) {
			    return;
		    }
		    Calculation calculate = new Calculation(input, DesignValues);
		    // A calculation without a design value also ends the action before any preview is
		    // opened; the Calculation object itself is not handed on.
		    if( calculate.DesignValue == null ) {
			    return; 
		    }
		    // The preview form gets the same translation, sub-project, design values and
		    // acceleration flag as this form.
		    using( XtraFormCAD main = new XtraFormCAD()
		    {
				Translation = Translation,
			    SubProject = SubProject,
				DesignValues = DesignValues, 
				HardwareAcceleration = HardwareAcceleration
            } ) 
		    {
				 // The using block disposes the preview as soon as ShowPreview returns.
				 main.ShowPreview();
            }
	    }
	    private void OnRegistrationClick(object sender, ItemClickEventArgs e){
		    // Shared by clicks on the info label, the send check and the registration label.
		    // EditValue must already hold a bool, which InitializeComponent ensures by starting it
		    // at true.
		    sendRegistrationEdit.EditValue = !(bool)sendRegistrationEdit.EditValue;
	    }
	    private void OnSendRegistrationChanged(object sender, System.EventArgs e){
		    // Runs after every toggle, so each click writes the new flag into SubProject.
		    SubProject.SetValue(Types.PropertyEmailSend, (bool)sendRegistrationEdit.EditValue);
	    }
	    protected override void Dispose(bool disposing) {
		    if (disposing) {
			    // Setting both properties to null goes through their setters, which unsubscribe
			    // from the translation and the sub-project so those objects no longer call into
			    // the disposed form.
			    Translation = null;
			    SubProject = null;
		    }
		    if (disposing && (components != null))
		    {
			    components.Dispose();
		    }
		    base.Dispose(disposing);
	    }
	    /// <summary>
	    /// Builds and wires the ribbon. The three system type buttons are linked into
	    /// systemTypeMenu, which serves as systemTypeButton's drop-down. Each editor's
	    /// EditValueChanged and each button's ItemClick is routed to the handlers above.
	    /// AdminGroup, CadPage, the cut sliders and the export button start hidden. The bearing
	    /// combo starts with two placeholder items that DesignValuesShow replaces.
	    /// </summary>
	    private void InitializeComponent() {
		    this.ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
		    this.systemTypeButton = new DevExpress.XtraBars.BarButtonItem();
		    this.systemTypeMenu = new DevExpress.XtraBars.PopupMenu();
		    this.piSlabButton = new DevExpress.XtraBars.BarButtonItem();
		    this.beamButton = new DevExpress.XtraBars.BarButtonItem();
		    this.troughSlabButton = new DevExpress.XtraBars.BarButtonItem();
		    this.systemTypeLabel = new DevExpress.XtraBars.BarStaticItem();
		    this.prestressedSlabLabel = new DevExpress.XtraBars.BarStaticItem();
		    this.shearOnlySlabLabel = new DevExpress.XtraBars.BarStaticItem();
		    this.staticSystemLabel = new DevExpress.XtraBars.BarStaticItem();
		    this.singleSpanLabel = new DevExpress.XtraBars.BarStaticItem();
		    this.continuousBeamLabel = new DevExpress.XtraBars.BarStaticItem();
		    this.bearingEdit = new DevExpress.XtraBars.BarEditItem();
		    this.bearingRepository = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
		    this.bearingLabel = new DevExpress.XtraBars.BarStaticItem();
		    this.concreteClassEdit = new DevExpress.XtraBars.BarEditItem();
		    this.concreteClassRepository = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
		    this.corrosionEdit = new DevExpress.XtraBars.BarEditItem();
		    this.corrosionRepository = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
		    this.concreteClassLabel = new DevExpress.XtraBars.BarStaticItem();
		    this.exposureLabel = new DevExpress.XtraBars.BarStaticItem();
		    this.coverSpacerLabel = new DevExpress.XtraBars.BarStaticItem();
		    this.areaLoadUnitLabel = new DevExpress.XtraBars.BarStaticItem();
		    this.pointLoadUnitLabel = new DevExpress.XtraBars.BarStaticItem();
		    this.finishingLoadLabel = new DevExpress.XtraBars.BarStaticItem();
		    this.liveLoadLabel = new DevExpress.XtraBars.BarStaticItem();
		    this.manLoadLabel = new DevExpress.XtraBars.BarStaticItem();
		    this.finishingLoadEdit = new DevExpress.XtraBars.BarEditItem();
		    this.finishingLoadRepository = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
		    this.liveLoadEdit = new DevExpress.XtraBars.BarEditItem();
		    this.liveLoadRepository = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
		    this.manLoadEdit = new DevExpress.XtraBars.BarEditItem();
		    this.manLoadRepository = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
		    this.DxfExportButton = new DevExpress.XtraBars.BarButtonItem();
		    this.ZoomFitButton = new DevExpress.XtraBars.BarButtonItem();
		    this.zoomMenu = new DevExpress.XtraBars.PopupMenu();
		    this.ViewLeftButton = new DevExpress.XtraBars.BarButtonItem();
		    this.ViewTopButton = new DevExpress.XtraBars.BarButtonItem();
		    this.ViewIsoButton = new DevExpress.XtraBars.BarButtonItem();
		    this.ViewBottomButton = new DevExpress.XtraBars.BarButtonItem();
		    this.ViewRightButton = new DevExpress.XtraBars.BarButtonItem();
		    this.ViewFrontButton = new DevExpress.XtraBars.BarButtonItem();
		    this.Cad2DButton = new DevExpress.XtraBars.BarButtonItem();
		    this.Cad3DButton = new DevExpress.XtraBars.BarButtonItem();
		    this.SectionCutButton = new DevExpress.XtraBars.BarButtonItem();
		    this.PanButton = new DevExpress.XtraBars.BarButtonItem();
		    this.ZoomWindowButton = new DevExpress.XtraBars.BarButtonItem();
		    this.ZoomButton = new DevExpress.XtraBars.BarButtonItem();
		    this.Cad3DViewButton = new DevExpress.XtraBars.BarButtonItem();
		    this.SectionToggleButton = new DevExpress.XtraBars.BarButtonItem();
		    this.drawOptionButton = new DevExpress.XtraBars.BarButtonItem();
		    this.drawOptionPopup = new DevExpress.XtraBars.PopupControlContainer();
		    this.DrawOptionCheck = new DevExpress.XtraEditors.CheckEdit();
		    this.transparencyGroupBox = new System.Windows.Forms.GroupBox();
		    this.DrawTrackBar = new DevExpress.XtraEditors.TrackBarControl();
		    this.cutXEdit = new DevExpress.XtraBars.BarEditItem();
		    this.CutXRepository = new DevExpress.XtraEditors.Repository.RepositoryItemTrackBar();
		    this.cutYEdit = new DevExpress.XtraBars.BarEditItem();
		    this.CutYRepository = new DevExpress.XtraEditors.Repository.RepositoryItemTrackBar();
		    this.cutZEdit = new DevExpress.XtraBars.BarEditItem();
		    this.CutZRepository = new DevExpress.XtraEditors.Repository.RepositoryItemRangeTrackBar();
		    this.layerButton = new DevExpress.XtraBars.BarButtonItem();
		    this.layerPopup = new DevExpress.XtraBars.PopupControlContainer();
		    this.LayerCheckNine = new DevExpress.XtraEditors.CheckEdit();
		    this.LayerCheckEight = new DevExpress.XtraEditors.CheckEdit();
		    this.LayerCheckSeven = new DevExpress.XtraEditors.CheckEdit();
		    this.LayerCheckSix = new DevExpress.XtraEditors.CheckEdit();
		    this.LayerCheckFive = new DevExpress.XtraEditors.CheckEdit();
		    this.LayerCheckFour = new DevExpress.XtraEditors.CheckEdit();
		    this.LayerCheckThree = new DevExpress.XtraEditors.CheckEdit();
		    this.LayerCheckTwo = new DevExpress.XtraEditors.CheckEdit();
		    this.layerPictureTen = new System.Windows.Forms.PictureBox();
		    this.layerPictureNine = new System.Windows.Forms.PictureBox();
		    this.layerPictureEight = new System.Windows.Forms.PictureBox();
		    this.layerPictureSeven = new System.Windows.Forms.PictureBox();
		    this.layerPictureSix = new System.Windows.Forms.PictureBox();
		    this.layerPictureFive = new System.Windows.Forms.PictureBox();
		    this.layerPictureFour = new System.Windows.Forms.PictureBox();
		    this.layerPictureThree = new System.Windows.Forms.PictureBox();
		    this.layerPictureTwo = new System.Windows.Forms.PictureBox();
		    this.LayerCheckOne = new DevExpress.XtraEditors.CheckEdit();
		    this.layerPictureOne = new System.Windows.Forms.PictureBox();
		    this.rotateZEdit = new DevExpress.XtraBars.BarEditItem();
		    this.RotateZRepository = new DevExpress.XtraEditors.Repository.RepositoryItemTrackBar();
		    this.rotateXEdit = new DevExpress.XtraBars.BarEditItem();
		    this.RotateXRepository = new DevExpress.XtraEditors.Repository.RepositoryItemTrackBar();
		    this.rotateYEdit = new DevExpress.XtraBars.BarEditItem();
		    this.RotateYRepository = new DevExpress.XtraEditors.Repository.RepositoryItemTrackBar();
		    this.planButton = new DevExpress.XtraBars.BarButtonItem();
		    this.registrationInfoLabel = new DevExpress.XtraBars.BarStaticItem();
		    this.sendRegistrationEdit = new DevExpress.XtraBars.BarEditItem();
		    this.sendRegistrationRepository = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
		    this.registrationLabel = new DevExpress.XtraBars.BarStaticItem();
		    this.MainPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
		    this.systemGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
		    this.coverGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
		    this.loadsGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
		    this.AdminGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
		    this.CadPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
		    this.CadGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
		    this.navigationGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
		    this.optionsGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
		    this.checkEditRepository = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
		    this.xtraTabbedMdi_StatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
		    ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.systemTypeMenu)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.bearingRepository)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.concreteClassRepository)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.corrosionRepository)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.finishingLoadRepository)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.liveLoadRepository)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.manLoadRepository)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.zoomMenu)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.drawOptionPopup)).BeginInit();
		    this.drawOptionPopup.SuspendLayout();
		    ((System.ComponentModel.ISupportInitialize)(this.DrawOptionCheck.Properties)).BeginInit();
		    this.transparencyGroupBox.SuspendLayout();
		    ((System.ComponentModel.ISupportInitialize)(this.DrawTrackBar)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.DrawTrackBar.Properties)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.CutXRepository)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.CutYRepository)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.CutZRepository)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.layerPopup)).BeginInit();
		    this.layerPopup.SuspendLayout();
		    ((System.ComponentModel.ISupportInitialize)(this.LayerCheckNine.Properties)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.LayerCheckEight.Properties)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.LayerCheckSeven.Properties)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.LayerCheckSix.Properties)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.LayerCheckFive.Properties)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.LayerCheckFour.Properties)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.LayerCheckThree.Properties)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.LayerCheckTwo.Properties)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.layerPictureTen)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.layerPictureNine)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.layerPictureEight)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.layerPictureSeven)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.layerPictureSix)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.layerPictureFive)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.layerPictureFour)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.layerPictureThree)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.layerPictureTwo)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.LayerCheckOne.Properties)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.layerPictureOne)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.RotateZRepository)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.RotateXRepository)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.RotateYRepository)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.sendRegistrationRepository)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.checkEditRepository)).BeginInit();
		    this.SuspendLayout();
		    this.ribbonControl.ApplicationButtonText = null;
		    this.ribbonControl.Categories.AddRange(new DevExpress.XtraBars.BarManagerCategory[] {
					    new DevExpress.XtraBars.BarManagerCategory("Bruch", new System.Guid("75e384ed-e16c-4260-8ed0-9264f8179cce")),
					    new DevExpress.XtraBars.BarManagerCategory("kgfgErhaltungszustand", new System.Guid("c870fd5c-0fa7-4580-ba8a-042c46b19627"))});
		    this.ribbonControl.ExpandCollapseItem.Id = 0;
		    this.ribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
					    this.ribbonControl.ExpandCollapseItem,
					    this.systemTypeButton,
					    this.systemTypeLabel,
					    this.prestressedSlabLabel,
					    this.shearOnlySlabLabel,
					    this.staticSystemLabel,
					    this.singleSpanLabel,
					    this.continuousBeamLabel,
					    this.bearingEdit,
					    this.bearingLabel,
					    this.concreteClassEdit,
					    this.corrosionEdit,
					    this.concreteClassLabel,
					    this.exposureLabel,
					    this.coverSpacerLabel,
					    this.areaLoadUnitLabel,
					    this.pointLoadUnitLabel,
					    this.finishingLoadLabel,
					    this.liveLoadLabel,
					    this.manLoadLabel,
					    this.finishingLoadEdit,
					    this.liveLoadEdit,
					    this.manLoadEdit,
					    this.piSlabButton,
					    this.beamButton,
					    this.troughSlabButton,
					    this.DxfExportButton,
					    this.ZoomFitButton,
					    this.ViewLeftButton,
					    this.ViewTopButton,
					    this.ViewIsoButton,
					    this.ViewBottomButton,
					    this.ViewRightButton,
					    this.ViewFrontButton,
					    this.Cad2DButton,
					    this.Cad3DButton,
					    this.SectionCutButton,
					    this.PanButton,
					    this.ZoomWindowButton,
					    this.ZoomButton,
					    this.Cad3DViewButton,
					    this.SectionToggleButton,
					    this.drawOptionButton,
					    this.cutXEdit,
					    this.cutYEdit,
					    this.cutZEdit,
					    this.layerButton,
					    this.rotateZEdit,
					    this.rotateXEdit,
					    this.rotateYEdit,
					    this.planButton,
					    this.registrationInfoLabel,
					    this.sendRegistrationEdit,
					    this.registrationLabel});
		    this.ribbonControl.Location = new System.Drawing.Point(0, 0);
		    this.ribbonControl.MaxItemId = 80;
		    this.ribbonControl.Name = "ribbonControl";
		    this.ribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
					    this.MainPage,
					    this.CadPage});
		    this.ribbonControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
					    this.bearingRepository,
					    this.concreteClassRepository,
					    this.corrosionRepository,
					    this.finishingLoadRepository,
					    this.liveLoadRepository,
					    this.manLoadRepository,
					    this.CutXRepository,
					    this.CutYRepository,
					    this.CutZRepository,
					    this.RotateZRepository,
					    this.RotateXRepository,
					    this.RotateYRepository,
					    this.checkEditRepository,
					    this.sendRegistrationRepository});
		    this.ribbonControl.Size = new System.Drawing.Size(1410, 146);
		    this.ribbonControl.StatusBar = this.xtraTabbedMdi_StatusBar;
		    this.systemTypeButton.ActAsDropDown = true;
		    this.systemTypeButton.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
		    this.systemTypeButton.Caption = "Systemtyp";
		    this.systemTypeButton.CategoryGuid = new System.Guid("75e384ed-e16c-4260-8ed0-9264f8179cce");
		    this.systemTypeButton.DropDownControl = this.systemTypeMenu;
		    this.systemTypeButton.Id = 1;
		    this.systemTypeButton.LargeGlyph = global::Solmelix.STA.Properties.Resources.PI_Platte;
		    this.systemTypeButton.Name = "systemTypeButton";
		    this.systemTypeButton.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
		    this.systemTypeMenu.ItemLinks.Add(this.piSlabButton);
		    this.systemTypeMenu.ItemLinks.Add(this.beamButton);
		    this.systemTypeMenu.ItemLinks.Add(this.troughSlabButton);
		    this.systemTypeMenu.MenuAppearance.AppearanceMenu.Normal.BackColor = System.Drawing.Color.LightCyan;
		    this.systemTypeMenu.MenuAppearance.AppearanceMenu.Normal.BackColor2 = System.Drawing.Color.Azure;
		    this.systemTypeMenu.MenuAppearance.AppearanceMenu.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
		    this.systemTypeMenu.MenuAppearance.AppearanceMenu.Normal.Options.UseBackColor = true;
		    this.systemTypeMenu.MenuAppearance.AppearanceMenu.Normal.Options.UseFont = true;
		    this.systemTypeMenu.MenuAppearance.MenuBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(120)))), ((int)(((byte)(190)))));
		    this.systemTypeMenu.MenuAppearance.MenuBar.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(89)))), ((int)(((byte)(155)))));
		    this.systemTypeMenu.MenuAppearance.MenuBar.Options.UseBackColor = true;
		    this.systemTypeMenu.MenuAppearance.MenuCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
		    this.systemTypeMenu.MenuAppearance.MenuCaption.Options.UseFont = true;
		    this.systemTypeMenu.MenuBarWidth = 17;
		    this.systemTypeMenu.MenuCaption = "Systemtyp:";
		    this.systemTypeMenu.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.LargeImagesTextDescription;
		    this.systemTypeMenu.Name = "systemTypeMenu";
		    this.systemTypeMenu.Ribbon = this.ribbonControl;
		    this.systemTypeMenu.ShowCaption = true;
		    this.piSlabButton.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
		    this.piSlabButton.Caption = "Pilzdecke";
		    this.piSlabButton.CategoryGuid = new System.Guid("75e384ed-e16c-4260-8ed0-9264f8179cce");
		    this.piSlabButton.Glyph = global::Solmelix.STA.Properties.Resources.PI_Platte;
		    this.piSlabButton.Id = 26;
		    this.piSlabButton.Name = "piSlabButton";
		    this.piSlabButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnPiSlabClick);
		    this.beamButton.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
		    this.beamButton.Caption = "Unterzug";
		    this.beamButton.CategoryGuid = new System.Guid("75e384ed-e16c-4260-8ed0-9264f8179cce");
		    this.beamButton.Glyph = global::Solmelix.STA.Properties.Resources.Unterzug32;
		    this.beamButton.Id = 27;
		    this.beamButton.Name = "beamButton";
		    this.beamButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnBeamClick);
		    this.troughSlabButton.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
		    this.troughSlabButton.Caption = "Trogplatte";
		    this.troughSlabButton.CategoryGuid = new System.Guid("75e384ed-e16c-4260-8ed0-9264f8179cce");
		    this.troughSlabButton.Glyph = global::Solmelix.STA.Properties.Resources.Trogplatte32;
		    this.troughSlabButton.Id = 28;
		    this.troughSlabButton.Name = "troughSlabButton";
		    this.troughSlabButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnTroughSlabClick);
		    this.systemTypeLabel.Caption = "Systemtyp:";
		    this.systemTypeLabel.CategoryGuid = new System.Guid("75e384ed-e16c-4260-8ed0-9264f8179cce");
		    this.systemTypeLabel.Id = 5;
		    this.systemTypeLabel.Name = "systemTypeLabel";
		    this.systemTypeLabel.TextAlignment = System.Drawing.StringAlignment.Near;
		    this.prestressedSlabLabel.Caption = "Spannbetonplatte";
		    this.prestressedSlabLabel.CategoryGuid = new System.Guid("75e384ed-e16c-4260-8ed0-9264f8179cce");
		    this.prestressedSlabLabel.Id = 6;
		    this.prestressedSlabLabel.Name = "prestressedSlabLabel";
		    this.prestressedSlabLabel.TextAlignment = System.Drawing.StringAlignment.Near;
		    this.shearOnlySlabLabel.Caption = "Stb-Platte nur Schub";
		    this.shearOnlySlabLabel.CategoryGuid = new System.Guid("75e384ed-e16c-4260-8ed0-9264f8179cce");
		    this.shearOnlySlabLabel.Id = 7;
		    this.shearOnlySlabLabel.Name = "shearOnlySlabLabel";
		    this.shearOnlySlabLabel.TextAlignment = System.Drawing.StringAlignment.Near;
		    this.staticSystemLabel.Caption = "statisches System:";
		    this.staticSystemLabel.CategoryGuid = new System.Guid("75e384ed-e16c-4260-8ed0-9264f8179cce");
		    this.staticSystemLabel.Id = 8;
		    this.staticSystemLabel.Name = "staticSystemLabel";
		    this.staticSystemLabel.TextAlignment = System.Drawing.StringAlignment.Near;
		    this.singleSpanLabel.Caption = "Einfeldträger";
		    this.singleSpanLabel.CategoryGuid = new System.Guid("75e384ed-e16c-4260-8ed0-9264f8179cce");
		    this.singleSpanLabel.Id = 9;
		    this.singleSpanLabel.Name = "singleSpanLabel";
		    this.singleSpanLabel.TextAlignment = System.Drawing.StringAlignment.Near;
		    this.continuousBeamLabel.Caption = "Durchlaufträger";
		    this.continuousBeamLabel.CategoryGuid = new System.Guid("75e384ed-e16c-4260-8ed0-9264f8179cce");
		    this.continuousBeamLabel.Id = 10;
		    this.continuousBeamLabel.Name = "continuousBeamLabel";
		    this.continuousBeamLabel.TextAlignment = System.Drawing.StringAlignment.Near;
		    this.bearingEdit.CategoryGuid = new System.Guid("75e384ed-e16c-4260-8ed0-9264f8179cce");
		    this.bearingEdit.Edit = this.bearingRepository;
		    this.bearingEdit.EditValue = "";
		    this.bearingEdit.EditWidth = 75;
		    this.bearingEdit.Id = 11;
		    this.bearingEdit.Name = "bearingEdit";
		    this.bearingEdit.EditValueChanged += new System.EventHandler(this.OnBearingChanged);
		    this.bearingRepository.AllowFocused = false;
		    this.bearingRepository.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
		    this.bearingRepository.Appearance.Options.UseFont = true;
		    this.bearingRepository.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
		    this.bearingRepository.AppearanceDropDown.Options.UseFont = true;
		    this.bearingRepository.AutoHeight = false;
		    this.bearingRepository.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
		    this.bearingRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
					    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		    this.bearingRepository.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
		    this.bearingRepository.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
					    new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Lagerung", "gxgfjoinu", -1),
					    new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Last", "gff2e0b1wjfgDD", -1)});
		    this.bearingRepository.Name = "bearingRepository";
		    this.bearingLabel.Caption = "Bauteilnummer:";
		    this.bearingLabel.CategoryGuid = new System.Guid("75e384ed-e16c-4260-8ed0-9264f8179cce");
		    this.bearingLabel.Id = 12;
		    this.bearingLabel.Name = "bearingLabel";
		    this.bearingLabel.TextAlignment = System.Drawing.StringAlignment.Near;
		    this.concreteClassEdit.CategoryGuid = new System.Guid("75e384ed-e16c-4260-8ed0-9264f8179cce");
		    this.concreteClassEdit.Edit = this.concreteClassRepository;
		    this.concreteClassEdit.EditWidth = 60;
		    this.concreteClassEdit.Id = 13;
		    this.concreteClassEdit.Name = "concreteClassEdit";
		    this.concreteClassEdit.EditValueChanged += new System.EventHandler(this.OnConcreteClassChanged);
		    this.concreteClassRepository.AllowFocused = false;
		    this.concreteClassRepository.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
		    this.concreteClassRepository.Appearance.Options.UseFont = true;
		    this.concreteClassRepository.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
		    this.concreteClassRepository.AppearanceDropDown.Options.UseFont = true;
		    this.concreteClassRepository.AutoHeight = false;
		    this.concreteClassRepository.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
		    this.concreteClassRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
					    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		    this.concreteClassRepository.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
		    this.concreteClassRepository.Name = "concreteClassRepository";
		    this.corrosionEdit.CategoryGuid = new System.Guid("75e384ed-e16c-4260-8ed0-9264f8179cce");
		    this.corrosionEdit.Edit = this.corrosionRepository;
		    this.corrosionEdit.EditWidth = 60;
		    this.corrosionEdit.Id = 14;
		    this.corrosionEdit.Name = "corrosionEdit";
		    this.corrosionEdit.EditValueChanged += new System.EventHandler(this.OnCorrosionChanged);
		    this.corrosionRepository.AllowFocused = false;
		    this.corrosionRepository.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
		    this.corrosionRepository.Appearance.Options.UseFont = true;
		    this.corrosionRepository.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
		    this.corrosionRepository.AppearanceDropDown.Options.UseFont = true;
		    this.corrosionRepository.AutoHeight = false;
		    this.corrosionRepository.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
		    this.corrosionRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
					    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		    this.corrosionRepository.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
		    this.corrosionRepository.Name = "corrosionRepository";
		    this.concreteClassLabel.Caption = "Betonklasse Aufbeton:";
		    this.concreteClassLabel.CategoryGuid = new System.Guid("75e384ed-e16c-4260-8ed0-9264f8179cce");
		    this.concreteClassLabel.Glyph = global::Solmelix.STA.Properties.Resources.Kelle16;
		    this.concreteClassLabel.Id = 15;
		    this.concreteClassLabel.Name = "concreteClassLabel";
		    this.concreteClassLabel.TextAlignment = System.Drawing.StringAlignment.Near;
		    this.exposureLabel.Caption = "Expositionsklasse:";
		    this.exposureLabel.CategoryGuid = new System.Guid("75e384ed-e16c-4260-8ed0-9264f8179cce");
		    this.exposureLabel.Glyph = global::Solmelix.STA.Properties.Resources.Expo16;
		    this.exposureLabel.Id = 16;
		    this.exposureLabel.Name = "exposureLabel";
		    this.exposureLabel.TextAlignment = System.Drawing.StringAlignment.Near;
		    this.coverSpacerLabel.Caption = " ";
		    this.coverSpacerLabel.CategoryGuid = new System.Guid("75e384ed-e16c-4260-8ed0-9264f8179cce");
		    this.coverSpacerLabel.Id = 17;
		    this.coverSpacerLabel.Name = "coverSpacerLabel";
		    this.coverSpacerLabel.TextAlignment = System.Drawing.StringAlignment.Near;
		    this.areaLoadUnitLabel.Caption = "kN/m²";
		    this.areaLoadUnitLabel.CategoryGuid = new System.Guid("75e384ed-e16c-4260-8ed0-9264f8179cce");
		    this.areaLoadUnitLabel.Id = 18;
		    this.areaLoadUnitLabel.Name = "areaLoadUnitLabel";
		    this.areaLoadUnitLabel.TextAlignment = System.Drawing.StringAlignment.Near;
		    this.pointLoadUnitLabel.Caption = "kN";
		    this.pointLoadUnitLabel.CategoryGuid = new System.Guid("75e384ed-e16c-4260-8ed0-9264f8179cce");
		    this.pointLoadUnitLabel.Id = 19;
		    this.pointLoadUnitLabel.Name = "pointLoadUnitLabel";
		    this.pointLoadUnitLabel.TextAlignment = System.Drawing.StringAlignment.Near;
		    this.finishingLoadLabel.Caption = "Ausbaulast:";
		    this.finishingLoadLabel.CategoryGuid = new System.Guid("75e384ed-e16c-4260-8ed0-9264f8179cce");
		    this.finishingLoadLabel.Glyph = global::Solmelix.STA.Properties.Resources.Weight16;
		    this.finishingLoadLabel.Id = 20;
		    this.finishingLoadLabel.Name = "finishingLoadLabel";
		    this.finishingLoadLabel.TextAlignment = System.Drawing.StringAlignment.Near;
		    this.liveLoadLabel.Caption = "Verkehrslast:";
		    this.liveLoadLabel.CategoryGuid = new System.Guid("75e384ed-e16c-4260-8ed0-9264f8179cce");
		    this.liveLoadLabel.Glyph = global::Solmelix.STA.Properties.Resources.Weight16;
		    this.liveLoadLabel.Id = 21;
		    this.liveLoadLabel.Name = "liveLoadLabel";
		    this.liveLoadLabel.TextAlignment = System.Drawing.StringAlignment.Near;
		    this.manLoadLabel.Caption = "Mannlast:";
		    this.manLoadLabel.CategoryGuid = new System.Guid("75e384ed-e16c-4260-8ed0-9264f8179cce");
		    this.manLoadLabel.Glyph = global::Solmelix.STA.Properties.Resources.Weight16;
		    this.manLoadLabel.Id = 22;
		    this.manLoadLabel.Name = "manLoadLabel";
		    this.manLoadLabel.TextAlignment = System.Drawing.StringAlignment.Near;
		    this.finishingLoadEdit.CategoryGuid = new System.Guid("75e384ed-e16c-4260-8ed0-9264f8179cce");
		    this.finishingLoadEdit.Edit = this.finishingLoadRepository;
		    this.finishingLoadEdit.EditValue = "0.00";
		    this.finishingLoadEdit.EditWidth = 40;
		    this.finishingLoadEdit.Id = 23;
		    this.finishingLoadEdit.Name = "finishingLoadEdit";
		    this.finishingLoadEdit.EditValueChanged += new System.EventHandler(this.OnFinishingLoadChanged);
		    this.finishingLoadRepository.AllowFocused = false;
		    this.finishingLoadRepository.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
		    this.finishingLoadRepository.Appearance.Options.UseFont = true;
		    this.finishingLoadRepository.Appearance.Options.UseTextOptions = true;
		    this.finishingLoadRepository.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		    this.finishingLoadRepository.AutoHeight = false;
		    this.finishingLoadRepository.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
		    this.finishingLoadRepository.Name = "finishingLoadRepository";
		    this.liveLoadEdit.CategoryGuid = new System.Guid("75e384ed-e16c-4260-8ed0-9264f8179cce");
		    this.liveLoadEdit.Edit = this.liveLoadRepository;
		    this.liveLoadEdit.EditValue = "0.00";
		    this.liveLoadEdit.EditWidth = 40;
		    this.liveLoadEdit.Id = 24;
		    this.liveLoadEdit.Name = "liveLoadEdit";
		    this.liveLoadEdit.EditValueChanged += new System.EventHandler(this.OnLiveLoadChanged);
		    this.liveLoadRepository.AllowFocused = false;
		    this.liveLoadRepository.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
		    this.liveLoadRepository.Appearance.Options.UseFont = true;
		    this.liveLoadRepository.Appearance.Options.UseTextOptions = true;
		    this.liveLoadRepository.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		    this.liveLoadRepository.AutoHeight = false;
		    this.liveLoadRepository.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
		    this.liveLoadRepository.Name = "liveLoadRepository";
		    this.manLoadEdit.CategoryGuid = new System.Guid("75e384ed-e16c-4260-8ed0-9264f8179cce");
		    this.manLoadEdit.Edit = this.manLoadRepository;
		    this.manLoadEdit.EditValue = "0.000";
		    this.manLoadEdit.EditWidth = 40;
		    this.manLoadEdit.Id = 25;
		    this.manLoadEdit.Name = "manLoadEdit";
		    this.manLoadEdit.EditValueChanged += new System.EventHandler(this.OnManLoadChanged);
		    this.manLoadRepository.AllowFocused = false;
		    this.manLoadRepository.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
		    this.manLoadRepository.Appearance.Options.UseFont = true;
		    this.manLoadRepository.Appearance.Options.UseTextOptions = true;
		    this.manLoadRepository.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		    this.manLoadRepository.AutoHeight = false;
		    this.manLoadRepository.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
		    this.manLoadRepository.Name = "manLoadRepository";
		    this.DxfExportButton.Caption = "Vorschau";
		    this.DxfExportButton.CategoryGuid = new System.Guid("75e384ed-e16c-4260-8ed0-9264f8179cce");
		    this.DxfExportButton.Enabled = false;
		    this.DxfExportButton.Id = 35;
		    this.DxfExportButton.LargeGlyph = global::Solmelix.STA.Properties.Resources.CADSTADXFExport32;
		    this.DxfExportButton.Name = "DxfExportButton";
		    this.DxfExportButton.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
		    this.ZoomFitButton.Caption = "Weitere Einstellungen";
		    this.ZoomFitButton.CategoryGuid = new System.Guid("75e384ed-e16c-4260-8ed0-9264f8179cce");
		    this.ZoomFitButton.DropDownControl = this.zoomMenu;
		    this.ZoomFitButton.GroupIndex = 21;
		    this.ZoomFitButton.Id = 36;
		    this.ZoomFitButton.LargeGlyph = global::Solmelix.STA.Properties.Resources.CADSTAZoomFit32;
		    this.ZoomFitButton.Name = "ZoomFitButton";
		    this.ZoomFitButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnZoomFitClick);
		    this.zoomMenu.MenuAppearance.AppearanceMenu.Normal.BackColor = System.Drawing.Color.LightCyan;
		    this.zoomMenu.MenuAppearance.AppearanceMenu.Normal.BackColor2 = System.Drawing.Color.Azure;
		    this.zoomMenu.MenuAppearance.AppearanceMenu.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
		    this.zoomMenu.MenuAppearance.AppearanceMenu.Normal.Options.UseBackColor = true;
		    this.zoomMenu.MenuAppearance.AppearanceMenu.Normal.Options.UseFont = true;
		    this.zoomMenu.MenuAppearance.MenuBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(120)))), ((int)(((byte)(190)))));
		    this.zoomMenu.MenuAppearance.MenuBar.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(89)))), ((int)(((byte)(155)))));
		    this.zoomMenu.MenuAppearance.MenuBar.Options.UseBackColor = true;
		    this.zoomMenu.MenuAppearance.MenuCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
		    this.zoomMenu.MenuAppearance.MenuCaption.Options.UseFont = true;
		    this.zoomMenu.MenuBarWidth = 17;
		    this.zoomMenu.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.LargeImagesTextDescription;
		    this.zoomMenu.Name = "zoomMenu";
		    this.zoomMenu.Ribbon = this.ribbonControl;
		    this.ViewLeftButton.AllowAllUp = true;
		    this.ViewLeftButton.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
		    this.ViewLeftButton.Caption = "Ansicht links";
		    this.ViewLeftButton.CategoryGuid = new System.Guid("75e384ed-e16c-4260-8ed0-9264f8179cce");
		    this.ViewLeftButton.Glyph = global::Solmelix.STA.Properties.Resources.ViewLeft16;
		    this.ViewLeftButton.GroupIndex = 12;
		    this.ViewLeftButton.Id = 37;
		    this.ViewLeftButton.Name = "ViewLeftButton";
		    this.ViewLeftButton.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
		    this.ViewTopButton.AllowAllUp = true;
		    this.ViewTopButton.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
		    this.ViewTopButton.Caption = "Ansicht oben";
		    this.ViewTopButton.CategoryGuid = new System.Guid("75e384ed-e16c-4260-8ed0-9264f8179cce");
		    this.ViewTopButton.Glyph = global::Solmelix.STA.Properties.Resources.ViewTop16;
		    this.ViewTopButton.GroupIndex = 12;
		    this.ViewTopButton.Id = 38;
		    this.ViewTopButton.Name = "ViewTopButton";
		    this.ViewTopButton.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
		    this.ViewIsoButton.AllowAllUp = true;
		    this.ViewIsoButton.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
		    this.ViewIsoButton.Caption = "Isometrie";
		    this.ViewIsoButton.CategoryGuid = new System.Guid("75e384ed-e16c-4260-8ed0-9264f8179cce");
		    this.ViewIsoButton.Glyph = global::Solmelix.STA.Properties.Resources.ViewIso16;
		    this.ViewIsoButton.GroupIndex = 12;
		    this.ViewIsoButton.Id = 39;
		    this.ViewIsoButton.Name = "ViewIsoButton";
		    this.ViewIsoButton.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
		    this.ViewBottomButton.AllowAllUp = true;
		    this.ViewBottomButton.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
		    this.ViewBottomButton.Caption = "Ansicht unten";
		    this.ViewBottomButton.CategoryGuid = new System.Guid("75e384ed-e16c-4260-8ed0-9264f8179cce");
		    this.ViewBottomButton.Glyph = global::Solmelix.STA.Properties.Resources.ViewBottom16;
		    this.ViewBottomButton.GroupIndex = 12;
		    this.ViewBottomButton.Id = 40;
		    this.ViewBottomButton.Name = "ViewBottomButton";
		    this.ViewBottomButton.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
		    this.ViewRightButton.AllowAllUp = true;
		    this.ViewRightButton.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
		    this.ViewRightButton.Caption = "Ansicht rechts";
		    this.ViewRightButton.CategoryGuid = new System.Guid("75e384ed-e16c-4260-8ed0-9264f8179cce");
		    this.ViewRightButton.Glyph = global::Solmelix.STA.Properties.Resources.ViewRight16;
		    this.ViewRightButton.GroupIndex = 12;
		    this.ViewRightButton.Id = 41;
		    this.ViewRightButton.Name = "ViewRightButton";
		    this.ViewRightButton.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
		    this.ViewFrontButton.AllowAllUp = true;
		    this.ViewFrontButton.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
		    this.ViewFrontButton.Caption = "Ansicht vorn";
		    this.ViewFrontButton.CategoryGuid = new System.Guid("75e384ed-e16c-4260-8ed0-9264f8179cce");
		    this.ViewFrontButton.Glyph = global::Solmelix.STA.Properties.Resources.ViewFront16;
		    this.ViewFrontButton.GroupIndex = 12;
		    this.ViewFrontButton.Id = 43;
		    this.ViewFrontButton.Name = "ViewFrontButton";
		    this.ViewFrontButton.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
		    this.Cad2DButton.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
		    this.Cad2DButton.Caption = "Vorschau aus Kindform";
		    this.Cad2DButton.CategoryGuid = new System.Guid("75e384ed-e16c-4260-8ed0-9264f8179cce");
		    this.Cad2DButton.Glyph = global::Solmelix.STA.Properties.Resources.STACAD2DB32;
		    this.Cad2DButton.GroupIndex = 11;
		    this.Cad2DButton.Id = 46;
		    this.Cad2DButton.LargeGlyph = global::Solmelix.STA.Properties.Resources.STACAD2DB32;
		    this.Cad2DButton.Name = "Cad2DButton";
		    this.Cad2DButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnCad2DClick);
		    this.Cad3DButton.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
		    this.Cad3DButton.Caption = "Vorschau aus 3D";
		    this.Cad3DButton.CategoryGuid = new System.Guid("75e384ed-e16c-4260-8ed0-9264f8179cce");
		    this.Cad3DButton.Down = true;
		    this.Cad3DButton.Glyph = global::Solmelix.STA.Properties.Resources.STACAD3D32;
		    this.Cad3DButton.GroupIndex = 11;
		    this.Cad3DButton.Id = 47;
		    this.Cad3DButton.LargeGlyph = global::Solmelix.STA.Properties.Resources.STACAD3D32;
		    this.Cad3DButton.Name = "Cad3DButton";
		    this.Cad3DButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnCad3DClick);
		    this.SectionCutButton.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
		    this.SectionCutButton.Caption = "Vorschau aus Catia";
		    this.SectionCutButton.CategoryGuid = new System.Guid("75e384ed-e16c-4260-8ed0-9264f8179cce");
		    this.SectionCutButton.Glyph = global::Solmelix.STA.Properties.Resources.STACADCutAA32;
		    this.SectionCutButton.Id = 48;
		    this.SectionCutButton.LargeGlyph = global::Solmelix.STA.Properties.Resources.STACADCutAA32;
		    this.SectionCutButton.Name = "SectionCutButton";
		    this.PanButton.AllowAllUp = true;
		    this.PanButton.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
		    this.PanButton.Caption = "Tafel verschieben";
		    this.PanButton.CategoryGuid = new System.Guid("c870fd5c-0fa7-4580-ba8a-042c46b19627");
		    this.PanButton.GroupIndex = 21;
		    this.PanButton.Id = 49;
		    this.PanButton.LargeGlyph = global::Solmelix.STA.Properties.Resources.CADSTAPan32;
		    this.PanButton.Name = "PanButton";
		    this.ZoomWindowButton.AllowAllUp = true;
		    this.ZoomWindowButton.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
		    this.ZoomWindowButton.Caption = "Tafel größer";
		    this.ZoomWindowButton.CategoryGuid = new System.Guid("c870fd5c-0fa7-4580-ba8a-042c46b19627");
		    this.ZoomWindowButton.GroupIndex = 21;
		    this.ZoomWindowButton.Id = 50;
		    this.ZoomWindowButton.LargeGlyph = global::Solmelix.STA.Properties.Resources.CADSTAZoomWindow32;
		    this.ZoomWindowButton.Name = "ZoomWindowButton";
		    this.ZoomButton.AllowAllUp = true;
		    this.ZoomButton.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
		    this.ZoomButton.Caption = "+/- zoomen";
		    this.ZoomButton.CategoryGuid = new System.Guid("c870fd5c-0fa7-4580-ba8a-042c46b19627");
		    this.ZoomButton.GroupIndex = 21;
		    this.ZoomButton.Id = 51;
		    this.ZoomButton.LargeGlyph = global::Solmelix.STA.Properties.Resources.CADSTAZoom32;
		    this.ZoomButton.Name = "ZoomButton";
		    this.Cad3DViewButton.AllowAllUp = true;
		    this.Cad3DViewButton.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
		    this.Cad3DViewButton.Caption = "Ganzkörperansicht";
		    this.Cad3DViewButton.CategoryGuid = new System.Guid("c870fd5c-0fa7-4580-ba8a-042c46b19627");
		    this.Cad3DViewButton.Glyph = global::Solmelix.STA.Properties.Resources.CAD3D16;
		    this.Cad3DViewButton.GroupIndex = 21;
		    this.Cad3DViewButton.Id = 52;
		    this.Cad3DViewButton.LargeGlyph = global::Solmelix.STA.Properties.Resources.CAD3D32;
		    this.Cad3DViewButton.Name = "Cad3DViewButton";
		    this.SectionToggleButton.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
		    this.SectionToggleButton.Caption = "Brücheschnitte";
		    this.SectionToggleButton.CategoryGuid = new System.Guid("75e384ed-e16c-4260-8ed0-9264f8179cce");
		    this.SectionToggleButton.Id = 59;
		    this.SectionToggleButton.LargeGlyph = global::Solmelix.STA.Properties.Resources.STACADCutAA32;
		    this.SectionToggleButton.Name = "SectionToggleButton";
		    this.SectionToggleButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnSectionToggleClick);
		    this.drawOptionButton.ActAsDropDown = true;
		    this.drawOptionButton.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
		    this.drawOptionButton.Caption = "Bildoptionen";
		    this.drawOptionButton.CategoryGuid = new System.Guid("c870fd5c-0fa7-4580-ba8a-042c46b19627");
		    this.drawOptionButton.DropDownControl = this.drawOptionPopup;
		    this.drawOptionButton.Id = 64;
		    this.drawOptionButton.LargeGlyph = global::Solmelix.STA.Properties.Resources.DrawOption32;
		    this.drawOptionButton.Name = "drawOptionButton";
		    this.drawOptionPopup.AutoSize = true;
		    this.drawOptionPopup.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
		    this.drawOptionPopup.Controls.Add(this.DrawOptionCheck);
		    this.drawOptionPopup.Controls.Add(this.transparencyGroupBox);
		    this.drawOptionPopup.Location = new System.Drawing.Point(770, 183);
		    this.drawOptionPopup.Name = "drawOptionPopup";
		    this.drawOptionPopup.Ribbon = this.ribbonControl;
		    this.drawOptionPopup.ShowCloseButton = true;
		    this.drawOptionPopup.Size = new System.Drawing.Size(172, 136);
		    this.drawOptionPopup.TabIndex = 2;
		    this.drawOptionPopup.Visible = false;
		    this.DrawOptionCheck.Location = new System.Drawing.Point(9, 80);
		    this.DrawOptionCheck.MenuManager = this.ribbonControl;
		    this.DrawOptionCheck.Name = "DrawOptionCheck";
		    this.DrawOptionCheck.Properties.AllowFocused = false;
		    this.DrawOptionCheck.Properties.Caption = "Bild unscharf";
		    this.DrawOptionCheck.Size = new System.Drawing.Size(75, 19);
		    this.DrawOptionCheck.TabIndex = 2;
		    this.transparencyGroupBox.Controls.Add(this.DrawTrackBar);
		    this.transparencyGroupBox.Location = new System.Drawing.Point(3, 3);
		    this.transparencyGroupBox.Name = "transparencyGroupBox";
		    this.transparencyGroupBox.Size = new System.Drawing.Size(166, 70);
		    this.transparencyGroupBox.TabIndex = 1;
		    this.transparencyGroupBox.TabStop = false;
		    this.transparencyGroupBox.Text = "Transparenz";
		    this.DrawTrackBar.EditValue = 50;
		    this.DrawTrackBar.Enabled = false;
		    this.DrawTrackBar.Location = new System.Drawing.Point(6, 20);
		    this.DrawTrackBar.MenuManager = this.ribbonControl;
		    this.DrawTrackBar.Name = "DrawTrackBar";
		    this.DrawTrackBar.Properties.AllowFocused = false;
		    this.DrawTrackBar.Properties.Maximum = 255;
		    this.DrawTrackBar.Properties.Minimum = 1;
		    this.DrawTrackBar.Properties.ShowValueToolTip = true;
		    this.DrawTrackBar.Properties.TickStyle = System.Windows.Forms.TickStyle.None;
		    this.DrawTrackBar.Size = new System.Drawing.Size(154, 45);
		    this.DrawTrackBar.TabIndex = 3;
		    this.DrawTrackBar.Value = 50;
		    this.cutXEdit.CategoryGuid = new System.Guid("c870fd5c-0fa7-4580-ba8a-042c46b19627");
		    this.cutXEdit.Edit = this.CutXRepository;
		    this.cutXEdit.EditValue = "0";
		    this.cutXEdit.EditWidth = 100;
		    this.cutXEdit.Glyph = global::Solmelix.STA.Properties.Resources.CutX16;
		    this.cutXEdit.Hint = "Bild um X-Achse drehen";
		    this.cutXEdit.Id = 65;
		    this.cutXEdit.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
		    this.cutXEdit.ItemAppearance.Normal.Options.UseFont = true;
		    this.cutXEdit.Name = "cutXEdit";
		    this.cutXEdit.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
		    this.CutXRepository.AllowFocused = false;
		    this.CutXRepository.AppearanceFocused.BackColor = System.Drawing.Color.Transparent;
		    this.CutXRepository.AppearanceFocused.Options.UseBackColor = true;
		    this.CutXRepository.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
		    this.CutXRepository.Maximum = 1800;
		    this.CutXRepository.Name = "CutXRepository";
		    this.CutXRepository.ShowValueToolTip = true;
		    this.CutXRepository.TickStyle = System.Windows.Forms.TickStyle.None;
		    this.cutYEdit.CategoryGuid = new System.Guid("c870fd5c-0fa7-4580-ba8a-042c46b19627");
		    this.cutYEdit.Edit = this.CutYRepository;
		    this.cutYEdit.EditValue = "0";
		    this.cutYEdit.EditWidth = 100;
		    this.cutYEdit.Glyph = global::Solmelix.STA.Properties.Resources.CutY16;
		    this.cutYEdit.Hint = "Bild um Y-Achse drehen";
		    this.cutYEdit.Id = 66;
		    this.cutYEdit.Name = "cutYEdit";
		    this.cutYEdit.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
		    this.CutYRepository.AllowFocused = false;
		    this.CutYRepository.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
		    this.CutYRepository.Maximum = 1000;
		    this.CutYRepository.Name = "CutYRepository";
		    this.CutYRepository.ShowValueToolTip = true;
		    this.CutYRepository.TickStyle = System.Windows.Forms.TickStyle.None;
		    this.cutZEdit.CategoryGuid = new System.Guid("c870fd5c-0fa7-4580-ba8a-042c46b19627");
		    this.cutZEdit.Edit = this.CutZRepository;
		    this.cutZEdit.EditValue = "0";
		    this.cutZEdit.EditWidth = 100;
		    this.cutZEdit.Glyph = global::Solmelix.STA.Properties.Resources.CutZ16;
		    this.cutZEdit.Hint = "Bild um Z-Achse drehen";
		    this.cutZEdit.Id = 67;
		    this.cutZEdit.Name = "cutZEdit";
		    this.cutZEdit.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
		    this.CutZRepository.AllowFocused = false;
		    this.CutZRepository.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
		    this.CutZRepository.Maximum = 2000;
		    this.CutZRepository.Name = "CutZRepository";
		    this.CutZRepository.ShowValueToolTip = true;
		    this.CutZRepository.TickStyle = System.Windows.Forms.TickStyle.None;
		    this.CutZRepository.BeforeShowValueToolTip += new DevExpress.XtraEditors.TrackBarValueToolTipEventHandler(this.OnCutZToolTip);
		    this.layerButton.ActAsDropDown = true;
		    this.layerButton.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
		    this.layerButton.Caption = "Ebenen";
		    this.layerButton.CategoryGuid = new System.Guid("c870fd5c-0fa7-4580-ba8a-042c46b19627");
		    this.layerButton.DropDownControl = this.layerPopup;
		    this.layerButton.Id = 68;
		    this.layerButton.LargeGlyph = global::Solmelix.STA.Properties.Resources.LayerSelection32px;
		    this.layerButton.Name = "layerButton";
		    this.layerPopup.AutoSize = true;
		    this.layerPopup.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
		    this.layerPopup.Controls.Add(this.LayerCheckNine);
		    this.layerPopup.Controls.Add(this.LayerCheckEight);
		    this.layerPopup.Controls.Add(this.LayerCheckSeven);
		    this.layerPopup.Controls.Add(this.LayerCheckSix);
		    this.layerPopup.Controls.Add(this.LayerCheckFive);
		    this.layerPopup.Controls.Add(this.LayerCheckFour);
		    this.layerPopup.Controls.Add(this.LayerCheckThree);
		    this.layerPopup.Controls.Add(this.LayerCheckTwo);
		    this.layerPopup.Controls.Add(this.layerPictureTen);
		    this.layerPopup.Controls.Add(this.layerPictureNine);
		    this.layerPopup.Controls.Add(this.layerPictureEight);
		    this.layerPopup.Controls.Add(this.layerPictureSeven);
		    this.layerPopup.Controls.Add(this.layerPictureSix);
		    this.layerPopup.Controls.Add(this.layerPictureFive);
		    this.layerPopup.Controls.Add(this.layerPictureFour);
		    this.layerPopup.Controls.Add(this.layerPictureThree);
		    this.layerPopup.Controls.Add(this.layerPictureTwo);
		    this.layerPopup.Controls.Add(this.LayerCheckOne);
		    this.layerPopup.Controls.Add(this.layerPictureOne);
		    this.layerPopup.Location = new System.Drawing.Point(282, 154);
		    this.layerPopup.Name = "layerPopup";
		    this.layerPopup.Ribbon = this.ribbonControl;
		    this.layerPopup.Size = new System.Drawing.Size(145, 185);
		    this.layerPopup.TabIndex = 5;
		    this.layerPopup.Visible = false;
		    this.LayerCheckNine.Location = new System.Drawing.Point(25, 163);
		    this.LayerCheckNine.MenuManager = this.ribbonControl;
		    this.LayerCheckNine.Name = "LayerCheckNine";
		    this.LayerCheckNine.Properties.AllowFocused = false;
		    this.LayerCheckNine.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
		    this.LayerCheckNine.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(89)))), ((int)(((byte)(155)))));
		    this.LayerCheckNine.Properties.Appearance.Options.UseFont = true;
		    this.LayerCheckNine.Properties.Appearance.Options.UseForeColor = true;
		    this.LayerCheckNine.Properties.AutoWidth = true;
		    this.LayerCheckNine.Properties.Caption = "Lichtpunkt rechts";
		    this.LayerCheckNine.Size = new System.Drawing.Size(102, 19);
		    this.LayerCheckNine.TabIndex = 27;
		    this.LayerCheckEight.EditValue = true;
		    this.LayerCheckEight.Location = new System.Drawing.Point(25, 143);
		    this.LayerCheckEight.MenuManager = this.ribbonControl;
		    this.LayerCheckEight.Name = "LayerCheckEight";
		    this.LayerCheckEight.Properties.AllowFocused = false;
		    this.LayerCheckEight.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
		    this.LayerCheckEight.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(89)))), ((int)(((byte)(155)))));
		    this.LayerCheckEight.Properties.Appearance.Options.UseFont = true;
		    this.LayerCheckEight.Properties.Appearance.Options.UseForeColor = true;
		    this.LayerCheckEight.Properties.AutoWidth = true;
		    this.LayerCheckEight.Properties.Caption = "Oktaeder";
		    this.LayerCheckEight.Size = new System.Drawing.Size(85, 19);
		    this.LayerCheckEight.TabIndex = 26;
		    this.LayerCheckSeven.EditValue = true;
		    this.LayerCheckSeven.Location = new System.Drawing.Point(25, 123);
		    this.LayerCheckSeven.MenuManager = this.ribbonControl;
		    this.LayerCheckSeven.Name = "LayerCheckSeven";
		    this.LayerCheckSeven.Properties.AllowFocused = false;
		    this.LayerCheckSeven.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
		    this.LayerCheckSeven.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(89)))), ((int)(((byte)(155)))));
		    this.LayerCheckSeven.Properties.Appearance.Options.UseFont = true;
		    this.LayerCheckSeven.Properties.Appearance.Options.UseForeColor = true;
		    this.LayerCheckSeven.Properties.AutoWidth = true;
		    this.LayerCheckSeven.Properties.Caption = "Bild gespiegelt";
		    this.LayerCheckSeven.Size = new System.Drawing.Size(93, 19);
		    this.LayerCheckSeven.TabIndex = 25;
		    this.LayerCheckSix.EditValue = true;
		    this.LayerCheckSix.Location = new System.Drawing.Point(25, 103);
		    this.LayerCheckSix.MenuManager = this.ribbonControl;
		    this.LayerCheckSix.Name = "LayerCheckSix";
		    this.LayerCheckSix.Properties.AllowFocused = false;
		    this.LayerCheckSix.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
		    this.LayerCheckSix.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(89)))), ((int)(((byte)(155)))));
		    this.LayerCheckSix.Properties.Appearance.Options.UseFont = true;
		    this.LayerCheckSix.Properties.Appearance.Options.UseForeColor = true;
		    this.LayerCheckSix.Properties.AutoWidth = true;
		    this.LayerCheckSix.Properties.Caption = "Lichtpunkt links";
		    this.LayerCheckSix.Size = new System.Drawing.Size(103, 19);
		    this.LayerCheckSix.TabIndex = 24;
		    this.LayerCheckFive.EditValue = true;
		    this.LayerCheckFive.Location = new System.Drawing.Point(25, 83);
		    this.LayerCheckFive.MenuManager = this.ribbonControl;
		    this.LayerCheckFive.Name = "LayerCheckFive";
		    this.LayerCheckFive.Properties.AllowFocused = false;
		    this.LayerCheckFive.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
		    this.LayerCheckFive.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(89)))), ((int)(((byte)(155)))));
		    this.LayerCheckFive.Properties.Appearance.Options.UseFont = true;
		    this.LayerCheckFive.Properties.Appearance.Options.UseForeColor = true;
		    this.LayerCheckFive.Properties.AutoWidth = true;
		    this.LayerCheckFive.Properties.Caption = "Würfel";
		    this.LayerCheckFive.Size = new System.Drawing.Size(109, 19);
		    this.LayerCheckFive.TabIndex = 23;
		    this.LayerCheckFour.EditValue = true;
		    this.LayerCheckFour.Location = new System.Drawing.Point(25, 63);
		    this.LayerCheckFour.MenuManager = this.ribbonControl;
		    this.LayerCheckFour.Name = "LayerCheckFour";
		    this.LayerCheckFour.Properties.AllowFocused = false;
		    this.LayerCheckFour.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
		    this.LayerCheckFour.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(89)))), ((int)(((byte)(155)))));
		    this.LayerCheckFour.Properties.Appearance.Options.UseFont = true;
		    this.LayerCheckFour.Properties.Appearance.Options.UseForeColor = true;
		    this.LayerCheckFour.Properties.AutoWidth = true;
		    this.LayerCheckFour.Properties.Caption = "Zylinder";
		    this.LayerCheckFour.Size = new System.Drawing.Size(110, 19);
		    this.LayerCheckFour.TabIndex = 22;
		    this.LayerCheckThree.EditValue = true;
		    this.LayerCheckThree.Location = new System.Drawing.Point(25, 43);
		    this.LayerCheckThree.MenuManager = this.ribbonControl;
		    this.LayerCheckThree.Name = "LayerCheckThree";
		    this.LayerCheckThree.Properties.AllowFocused = false;
		    this.LayerCheckThree.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
		    this.LayerCheckThree.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(89)))), ((int)(((byte)(155)))));
		    this.LayerCheckThree.Properties.Appearance.Options.UseFont = true;
		    this.LayerCheckThree.Properties.Appearance.Options.UseForeColor = true;
		    this.LayerCheckThree.Properties.AutoWidth = true;
		    this.LayerCheckThree.Properties.Caption = "Wasserspiegel";
		    this.LayerCheckThree.Size = new System.Drawing.Size(111, 19);
		    this.LayerCheckThree.TabIndex = 21;
		    this.LayerCheckTwo.EditValue = true;
		    this.LayerCheckTwo.Location = new System.Drawing.Point(25, 23);
		    this.LayerCheckTwo.MenuManager = this.ribbonControl;
		    this.LayerCheckTwo.Name = "LayerCheckTwo";
		    this.LayerCheckTwo.Properties.AllowFocused = false;
		    this.LayerCheckTwo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
		    this.LayerCheckTwo.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(89)))), ((int)(((byte)(155)))));
		    this.LayerCheckTwo.Properties.Appearance.Options.UseFont = true;
		    this.LayerCheckTwo.Properties.Appearance.Options.UseForeColor = true;
		    this.LayerCheckTwo.Properties.AutoWidth = true;
		    this.LayerCheckTwo.Properties.Caption = "raumbezogene Ebenen";
		    this.LayerCheckTwo.Size = new System.Drawing.Size(116, 19);
		    this.LayerCheckTwo.TabIndex = 20;
		    this.layerPictureTen.Image = global::Solmelix.STA.Properties.Resources.EdgeDistance16;
		    this.layerPictureTen.Location = new System.Drawing.Point(3, 165);
		    this.layerPictureTen.Name = "layerPictureTen";
		    this.layerPictureTen.Size = new System.Drawing.Size(16, 16);
		    this.layerPictureTen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
		    this.layerPictureTen.TabIndex = 19;
		    this.layerPictureTen.TabStop = false;
		    this.layerPictureNine.Image = global::Solmelix.STA.Properties.Resources.BewehrungsabstandNormal16;
		    this.layerPictureNine.Location = new System.Drawing.Point(3, 145);
		    this.layerPictureNine.Name = "layerPictureNine";
		    this.layerPictureNine.Size = new System.Drawing.Size(16, 16);
		    this.layerPictureNine.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
		    this.layerPictureNine.TabIndex = 18;
		    this.layerPictureNine.TabStop = false;
		    this.layerPictureEight.Image = global::Solmelix.STA.Properties.Resources.STA16;
		    this.layerPictureEight.Location = new System.Drawing.Point(-43, 131);
		    this.layerPictureEight.Name = "layerPictureEight";
		    this.layerPictureEight.Size = new System.Drawing.Size(16, 16);
		    this.layerPictureEight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
		    this.layerPictureEight.TabIndex = 17;
		    this.layerPictureEight.TabStop = false;
		    this.layerPictureSeven.Image = global::Solmelix.STA.Properties.Resources.signal_flag_blue16;
		    this.layerPictureSeven.Location = new System.Drawing.Point(3, 125);
		    this.layerPictureSeven.Name = "layerPictureSeven";
		    this.layerPictureSeven.Size = new System.Drawing.Size(16, 16);
		    this.layerPictureSeven.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
		    this.layerPictureSeven.TabIndex = 16;
		    this.layerPictureSeven.TabStop = false;
		    this.layerPictureSix.Image = global::Solmelix.STA.Properties.Resources.Beton16;
		    this.layerPictureSix.Location = new System.Drawing.Point(3, 105);
		    this.layerPictureSix.Name = "layerPictureSix";
		    this.layerPictureSix.Size = new System.Drawing.Size(16, 16);
		    this.layerPictureSix.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
		    this.layerPictureSix.TabIndex = 15;
		    this.layerPictureSix.TabStop = false;
		    this.layerPictureFive.Image = global::Solmelix.STA.Properties.Resources.Beton16;
		    this.layerPictureFive.Location = new System.Drawing.Point(3, 85);
		    this.layerPictureFive.Name = "layerPictureFive";
		    this.layerPictureFive.Size = new System.Drawing.Size(16, 16);
		    this.layerPictureFive.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
		    this.layerPictureFive.TabIndex = 14;
		    this.layerPictureFive.TabStop = false;
		    this.layerPictureFour.Image = global::Solmelix.STA.Properties.Resources.BetonUngerissen16;
		    this.layerPictureFour.Location = new System.Drawing.Point(3, 65);
		    this.layerPictureFour.Name = "layerPictureFour";
		    this.layerPictureFour.Size = new System.Drawing.Size(16, 16);
		    this.layerPictureFour.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
		    this.layerPictureFour.TabIndex = 13;
		    this.layerPictureFour.TabStop = false;
		    this.layerPictureThree.Image = global::Solmelix.STA.Properties.Resources.StabBlau16;
		    this.layerPictureThree.Location = new System.Drawing.Point(3, 45);
		    this.layerPictureThree.Name = "layerPictureThree";
		    this.layerPictureThree.Size = new System.Drawing.Size(16, 16);
		    this.layerPictureThree.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
		    this.layerPictureThree.TabIndex = 12;
		    this.layerPictureThree.TabStop = false;
		    this.layerPictureTwo.Image = global::Solmelix.STA.Properties.Resources.StabRost16;
		    this.layerPictureTwo.Location = new System.Drawing.Point(3, 23);
		    this.layerPictureTwo.Name = "layerPictureTwo";
		    this.layerPictureTwo.Size = new System.Drawing.Size(16, 16);
		    this.layerPictureTwo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
		    this.layerPictureTwo.TabIndex = 11;
		    this.layerPictureTwo.TabStop = false;
		    this.LayerCheckOne.EditValue = true;
		    this.LayerCheckOne.Location = new System.Drawing.Point(25, 3);
		    this.LayerCheckOne.MenuManager = this.ribbonControl;
		    this.LayerCheckOne.Name = "LayerCheckOne";
		    this.LayerCheckOne.Properties.AllowFocused = false;
		    this.LayerCheckOne.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
		    this.LayerCheckOne.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(89)))), ((int)(((byte)(155)))));
		    this.LayerCheckOne.Properties.Appearance.Options.UseFont = true;
		    this.LayerCheckOne.Properties.Appearance.Options.UseForeColor = true;
		    this.LayerCheckOne.Properties.AutoWidth = true;
		    this.LayerCheckOne.Properties.Caption = "Achsenbemaßung";
		    this.LayerCheckOne.Size = new System.Drawing.Size(98, 19);
		    this.LayerCheckOne.TabIndex = 10;
		    this.layerPictureOne.Image = global::Solmelix.STA.Properties.Resources.STA16;
		    this.layerPictureOne.Location = new System.Drawing.Point(3, 5);
		    this.layerPictureOne.Name = "layerPictureOne";
		    this.layerPictureOne.Size = new System.Drawing.Size(16, 16);
		    this.layerPictureOne.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
		    this.layerPictureOne.TabIndex = 9;
		    this.layerPictureOne.TabStop = false;
		    this.rotateZEdit.CategoryGuid = new System.Guid("c870fd5c-0fa7-4580-ba8a-042c46b19627");
		    this.rotateZEdit.Edit = this.RotateZRepository;
		    this.rotateZEdit.EditValue = "0";
		    this.rotateZEdit.EditWidth = 100;
		    this.rotateZEdit.Glyph = global::Solmelix.STA.Properties.Resources.RotateZ16;
		    this.rotateZEdit.Hint = "Bild auf Z-Achse ausrichten";
		    this.rotateZEdit.Id = 69;
		    this.rotateZEdit.Name = "rotateZEdit";
		    this.RotateZRepository.AllowFocused = false;
		    this.RotateZRepository.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
		    this.RotateZRepository.Maximum = 360;
		    this.RotateZRepository.Name = "RotateZRepository";
		    this.RotateZRepository.ShowValueToolTip = true;
		    this.RotateZRepository.TickStyle = System.Windows.Forms.TickStyle.None;
		    this.rotateXEdit.CategoryGuid = new System.Guid("c870fd5c-0fa7-4580-ba8a-042c46b19627");
		    this.rotateXEdit.Edit = this.RotateXRepository;
		    this.rotateXEdit.EditWidth = 100;
		    this.rotateXEdit.Glyph = global::Solmelix.STA.Properties.Resources.RotateX16;
		    this.rotateXEdit.Hint = "Bild auf X-Achse ausrichten";
		    this.rotateXEdit.Id = 70;
		    this.rotateXEdit.Name = "rotateXEdit";
		    this.RotateXRepository.AllowFocused = false;
		    this.RotateXRepository.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
		    this.RotateXRepository.Maximum = 360;
		    this.RotateXRepository.Name = "RotateXRepository";
		    this.RotateXRepository.ShowValueToolTip = true;
		    this.RotateXRepository.TickStyle = System.Windows.Forms.TickStyle.None;
		    this.rotateYEdit.CategoryGuid = new System.Guid("c870fd5c-0fa7-4580-ba8a-042c46b19627");
		    this.rotateYEdit.Edit = this.RotateYRepository;
		    this.rotateYEdit.EditWidth = 100;
		    this.rotateYEdit.Glyph = global::Solmelix.STA.Properties.Resources.RotateY16;
		    this.rotateYEdit.Hint = "Bild auf Y-Achse ausrichten";
		    this.rotateYEdit.Id = 73;
		    this.rotateYEdit.Name = "rotateYEdit";
		    this.RotateYRepository.AllowFocused = false;
		    this.RotateYRepository.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
		    this.RotateYRepository.Maximum = 360;
		    this.RotateYRepository.Name = "RotateYRepository";
		    this.RotateYRepository.TickStyle = System.Windows.Forms.TickStyle.None;
		    this.planButton.Caption = "Plan erstellen";
		    this.planButton.Glyph = global::Solmelix.STA.Properties.Resources.STACAD2DB32;
		    this.planButton.Id = 74;
		    this.planButton.LargeGlyph = global::Solmelix.STA.Properties.Resources.STACAD2DB32;
		    this.planButton.Name = "planButton";
		    this.planButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnPlanClick);
		    this.registrationInfoLabel.Caption = "Bauteilnummer:";
		    this.registrationInfoLabel.Hint = "Bauteilnummer:\r\n\r\nGib hier eine Bauteilnummer ein. Diese wird dann auf dem Plan vermerkt.";
		    this.registrationInfoLabel.Id = 77;
		    this.registrationInfoLabel.ItemAppearance.Normal.Options.UseTextOptions = true;
		    this.registrationInfoLabel.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
		    this.registrationInfoLabel.Name = "registrationInfoLabel";
		    this.registrationInfoLabel.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
		    this.registrationInfoLabel.TextAlignment = System.Drawing.StringAlignment.Near;
		    this.registrationInfoLabel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnRegistrationClick);
		    this.sendRegistrationEdit.CanOpenEdit = false;
		    this.sendRegistrationEdit.Caption = "Anmeldung versenden?\r\n\r\nIst das Plugin nicht angemeldet, empfehlen wir das Versenden der " +
			    "Anmeldung. Anschließend wird ein Aktivierungscode versendet und die Nutzung von " +
			    "STA-CAD an diesem Rechner ist begrenzt möglich. Ist für jeden Rechner die Aktivi" +
			    "erung vorgenommen sind keine Restriktionen vorhanden.";
		    this.sendRegistrationEdit.CaptionAlignment = DevExpress.Utils.HorzAlignment.Far;
		    this.sendRegistrationEdit.Edit = this.sendRegistrationRepository;
		    this.sendRegistrationEdit.EditValue = true;
		    this.sendRegistrationEdit.EditWidth = 20;
		    this.sendRegistrationEdit.Hint = "Anmeldung versenden";
		    this.sendRegistrationEdit.Id = 78;
		    this.sendRegistrationEdit.Name = "sendRegistrationEdit";
		    this.sendRegistrationEdit.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
		    this.sendRegistrationEdit.EditValueChanged += new System.EventHandler(this.OnSendRegistrationChanged);
		    this.sendRegistrationEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnRegistrationClick);
		    this.sendRegistrationRepository.AllowFocused = false;
		    this.sendRegistrationRepository.Appearance.Options.UseBackColor = true;
		    this.sendRegistrationRepository.AutoHeight = false;
		    this.sendRegistrationRepository.Caption = "";
		    this.sendRegistrationRepository.GlyphAlignment = DevExpress.Utils.HorzAlignment.Near;
		    this.sendRegistrationRepository.Name = "sendRegistrationRepository";
		    this.registrationLabel.Caption = "Anmeldung:";
		    this.registrationLabel.Hint = "Anmeldung:\r\n\r\nZeigt an, dass das Plug-In angemeldet ist.";
		    this.registrationLabel.Id = 79;
		    this.registrationLabel.Name = "registrationLabel";
		    this.registrationLabel.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
		    this.registrationLabel.TextAlignment = System.Drawing.StringAlignment.Near;
		    this.registrationLabel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnRegistrationClick);
		    this.MainPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
					    this.systemGroup,
					    this.coverGroup,
					    this.loadsGroup,
					    this.AdminGroup});
		    this.MainPage.Image = global::Solmelix.STA.Properties.Resources.Ruler16;
		    this.MainPage.Name = "MainPage";
		    this.MainPage.Text = "Bemaßung";
		    this.systemGroup.ItemLinks.Add(this.systemTypeButton);
		    this.systemGroup.ItemLinks.Add(this.systemTypeLabel, true);
		    this.systemGroup.ItemLinks.Add(this.prestressedSlabLabel);
		    this.systemGroup.ItemLinks.Add(this.shearOnlySlabLabel);
		    this.systemGroup.ItemLinks.Add(this.staticSystemLabel);
		    this.systemGroup.ItemLinks.Add(this.singleSpanLabel);
		    this.systemGroup.ItemLinks.Add(this.continuousBeamLabel);
		    this.systemGroup.ItemLinks.Add(this.bearingLabel, true);
		    this.systemGroup.ItemLinks.Add(this.bearingEdit);
		    this.systemGroup.ItemLinks.Add(this.coverSpacerLabel);
		    this.systemGroup.ItemLinks.Add(this.sendRegistrationEdit, true);
		    this.systemGroup.ItemLinks.Add(this.registrationInfoLabel);
		    this.systemGroup.ItemLinks.Add(this.registrationLabel);
		    this.systemGroup.Name = "systemGroup";
		    this.systemGroup.ShowCaptionButton = false;
		    this.systemGroup.Text = "Systemlängen/ Bezeichnungen";
		    this.coverGroup.Glyph = global::Solmelix.STA.Properties.Resources.Kelle16;
		    this.coverGroup.ItemLinks.Add(this.concreteClassLabel);
		    this.coverGroup.ItemLinks.Add(this.exposureLabel);
		    this.coverGroup.ItemLinks.Add(this.coverSpacerLabel);
		    this.coverGroup.ItemLinks.Add(this.concreteClassEdit);
		    this.coverGroup.ItemLinks.Add(this.corrosionEdit);
		    this.coverGroup.ItemLinks.Add(this.coverSpacerLabel);
		    this.coverGroup.Name = "coverGroup";
		    this.coverGroup.ShowCaptionButton = false;
		    this.coverGroup.Text = "Betondeckung";
		    this.loadsGroup.Glyph = global::Solmelix.STA.Properties.Resources.Weight16;
		    this.loadsGroup.ItemLinks.Add(this.finishingLoadLabel);
		    this.loadsGroup.ItemLinks.Add(this.liveLoadLabel);
		    this.loadsGroup.ItemLinks.Add(this.manLoadLabel);
		    this.loadsGroup.ItemLinks.Add(this.finishingLoadEdit);
		    this.loadsGroup.ItemLinks.Add(this.liveLoadEdit);
		    this.loadsGroup.ItemLinks.Add(this.manLoadEdit);
		    this.loadsGroup.ItemLinks.Add(this.areaLoadUnitLabel);
		    this.loadsGroup.ItemLinks.Add(this.areaLoadUnitLabel);
		    this.loadsGroup.ItemLinks.Add(this.pointLoadUnitLabel);
		    this.loadsGroup.Name = "loadsGroup";
		    this.loadsGroup.ShowCaptionButton = false;
		    this.loadsGroup.Text = "Lasten";
		    this.AdminGroup.ItemLinks.Add(this.planButton);
		    this.AdminGroup.Name = "AdminGroup";
		    this.AdminGroup.ShowCaptionButton = false;
		    this.AdminGroup.Text = "Administration";
		    this.AdminGroup.Visible = false;
		    this.CadPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
					    this.CadGroup,
					    this.navigationGroup,
					    this.optionsGroup});
		    this.CadPage.Image = global::Solmelix.STA.Properties.Resources.geo16;
		    this.CadPage.Name = "CadPage";
		    this.CadPage.Text = "Vorschau";
		    this.CadPage.Visible = false;
		    this.CadGroup.Glyph = global::Solmelix.STA.Properties.Resources.compasses16;
		    this.CadGroup.ItemLinks.Add(this.Cad2DButton);
		    this.CadGroup.ItemLinks.Add(this.Cad3DButton);
		    this.CadGroup.ItemLinks.Add(this.SectionToggleButton);
		    this.CadGroup.ItemLinks.Add(this.cutXEdit);
		    this.CadGroup.ItemLinks.Add(this.cutYEdit);
		    this.CadGroup.ItemLinks.Add(this.cutZEdit);
		    this.CadGroup.ItemLinks.Add(this.layerButton);
		    this.CadGroup.ItemLinks.Add(this.ViewLeftButton, true);
		    this.CadGroup.ItemLinks.Add(this.ViewTopButton);
		    this.CadGroup.ItemLinks.Add(this.ViewFrontButton);
		    this.CadGroup.ItemLinks.Add(this.ViewRightButton);
		    this.CadGroup.ItemLinks.Add(this.ViewBottomButton);
		    this.CadGroup.ItemLinks.Add(this.ViewIsoButton);
		    this.CadGroup.ItemLinks.Add(this.rotateXEdit, true);
		    this.CadGroup.ItemLinks.Add(this.rotateYEdit);
		    this.CadGroup.ItemLinks.Add(this.rotateZEdit);
		    this.CadGroup.Name = "CadGroup";
		    this.CadGroup.ShowCaptionButton = false;
		    this.CadGroup.Text = "Ansicht";
		    this.navigationGroup.ItemLinks.Add(this.ZoomFitButton);
		    this.navigationGroup.ItemLinks.Add(this.PanButton);
		    this.navigationGroup.ItemLinks.Add(this.ZoomWindowButton);
		    this.navigationGroup.ItemLinks.Add(this.ZoomButton);
		    this.navigationGroup.ItemLinks.Add(this.Cad3DViewButton);
		    this.navigationGroup.Name = "navigationGroup";
		    this.navigationGroup.ShowCaptionButton = false;
		    this.navigationGroup.Text = "Navigation";
		    this.optionsGroup.ItemLinks.Add(this.drawOptionButton);
		    this.optionsGroup.ItemLinks.Add(this.DxfExportButton);
		    this.optionsGroup.Name = "optionsGroup";
		    this.optionsGroup.ShowCaptionButton = false;
		    this.optionsGroup.Text = "Drucken";
		    this.checkEditRepository.AutoHeight = false;
		    this.checkEditRepository.Name = "checkEditRepository";
		    this.xtraTabbedMdi_StatusBar.Location = new System.Drawing.Point(0, 418);
		    this.xtraTabbedMdi_StatusBar.Name = "xtraTabbedMdi_StatusBar";
		    this.xtraTabbedMdi_StatusBar.Ribbon = this.ribbonControl;
		    this.xtraTabbedMdi_StatusBar.Size = new System.Drawing.Size(1410, 31);
		    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		    this.ClientSize = new System.Drawing.Size(1410, 449);
		    this.Controls.Add(this.layerPopup);
		    this.Controls.Add(this.drawOptionPopup);
		    this.Controls.Add(this.xtraTabbedMdi_StatusBar);
		    this.Controls.Add(this.ribbonControl);
		    this.Name = "RibbonFormTempMain";
		    this.Ribbon = this.ribbonControl;
		    this.StatusBar = this.xtraTabbedMdi_StatusBar;
		    this.Text = "Bemaßungsnachweis";
		    ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.systemTypeMenu)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.bearingRepository)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.concreteClassRepository)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.corrosionRepository)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.finishingLoadRepository)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.liveLoadRepository)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.manLoadRepository)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.zoomMenu)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.drawOptionPopup)).EndInit();
		    this.drawOptionPopup.ResumeLayout(false);
		    ((System.ComponentModel.ISupportInitialize)(this.DrawOptionCheck.Properties)).EndInit();
		    this.transparencyGroupBox.ResumeLayout(false);
		    this.transparencyGroupBox.PerformLayout();
		    ((System.ComponentModel.ISupportInitialize)(this.DrawTrackBar.Properties)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.DrawTrackBar)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.CutXRepository)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.CutYRepository)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.CutZRepository)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.layerPopup)).EndInit();
		    this.layerPopup.ResumeLayout(false);
		    this.layerPopup.PerformLayout();
		    ((System.ComponentModel.ISupportInitialize)(this.LayerCheckNine.Properties)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.LayerCheckEight.Properties)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.LayerCheckSeven.Properties)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.LayerCheckSix.Properties)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.LayerCheckFive.Properties)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.LayerCheckFour.Properties)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.LayerCheckThree.Properties)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.LayerCheckTwo.Properties)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.layerPictureTen)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.layerPictureNine)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.layerPictureEight)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.layerPictureSeven)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.layerPictureSix)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.layerPictureFive)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.layerPictureFour)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.layerPictureThree)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.layerPictureTwo)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.LayerCheckOne.Properties)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.layerPictureOne)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.RotateZRepository)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.RotateXRepository)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.RotateYRepository)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.sendRegistrationRepository)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.checkEditRepository)).EndInit();
		    this.ResumeLayout(false);
		    this.PerformLayout();
	    }
    }
}
