/*
 * Builds one report page that documents the reinforcement check of a precast slab at a support or
 * at a joint between slab bands. InitReport derives a DesignData and a Calculation from the
 * sub-project and fetches the larger design value and an optional smaller one. It then fills the
 * labels and rich-text boxes with formula lines assembled run by run in one reusable rich-edit
 * Document. The wording depends on whether Lagerung is Auflager. GetQuerschnitt draws the
 * cross-section for the current system type and returns the image for the picture box. The
 * controls exist only after the constructor has run InitializeComponent, so InitReport must be
 * called after construction and before the report is rendered.
 */
using static Solmelix.Base.Extensions.Extensions;
using Solmelix.Base;

namespace Solmelix.STA.Reports {
  /// <summary>
  /// Single detail band with four panels: longitudinal bars, section note, transverse drawing with
  /// bond text, and transverse result, plus a title and the anchorage text placed directly in the
  /// band.
  /// </summary>
  public class Report8aBewehrung : ReportBase {
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraReports.UI.XRLabel labelTitle;
    private DevExpress.XtraReports.UI.XRPanel panelLongitudinal;
    private DevExpress.XtraReports.UI.XRLabel labelLongitudinalHeading;
    private DevExpress.XtraReports.UI.XRLabel labelLongitudinalReference;
    private DevExpress.XtraReports.UI.XRLabel labelConcrete;
    /// <summary>
    /// Holds the whole longitudinal derivation when there is only one design value; otherwise it
    /// ends at the bold interpolation heading and richTextMinimumDesign carries the rest.
    /// </summary>
    private DevExpress.XtraReports.UI.XRRichText richTextLongitudinal;
    /// <summary>
    /// Shown only when a second, smaller design value exists; InitReport hides it otherwise.
    /// </summary>
    private DevExpress.XtraReports.UI.XRRichText richTextMinimumDesign;
    private DevExpress.XtraReports.UI.XRRichText richTextAnchorage;
    private DevExpress.XtraReports.UI.XRPanel panelSection;
    private DevExpress.XtraReports.UI.XRLabel labelSection;
    private DevExpress.XtraReports.UI.XRLabel labelSectionRemark;
    private DevExpress.XtraReports.UI.XRLabel labelSectionReference;
    private DevExpress.XtraReports.UI.XRLabel labelSectionNote;
    private DevExpress.XtraReports.UI.XRPanel panelTransverse;
    private DevExpress.XtraReports.UI.XRLabel labelTransverseHeading;
    private DevExpress.XtraReports.UI.XRPictureBox pictureCrossSection;
    private DevExpress.XtraReports.UI.XRLabel labelTransverseRemark;
    private DevExpress.XtraReports.UI.XRRichText richTextTransverse;
    private DevExpress.XtraReports.UI.XRRichText richTextTransverseBond;
    /// <summary>
    /// Visible only together with richTextMinimumDesign; it names the design point and optionally
    /// its page.
    /// </summary>
    private DevExpress.XtraReports.UI.XRLabel labelPageReference;
    private DevExpress.XtraReports.UI.XRLabel labelTransverseBondReference;
    private DevExpress.XtraReports.UI.XRRichText richTextTransverseReference;
    private DevExpress.XtraReports.UI.XRRichText richTextLongitudinalReference;

    /// <summary>
    /// InitializeComponent creates every control field, so all fields stay null until this
    /// constructor has run.
    /// </summary>
    public Report8aBewehrung() =>
      InitializeComponent();

    /// <summary>
    /// Fills every control from scratch on each call. Each rich-text block is built in the shared
    /// Document, copied out through RtfText and then cleared, so the order "append, assign, clear"
    /// must be kept or one box would receive another's text.
    /// </summary>
    public void InitReport(Solmelix.Base.ITranslation translation, Solmelix.Base.SubProject subProject, DesignValues designValues) {
      var designData = new Solmelix.STA.DesignData(subProject);
      var calculation = new Solmelix.STA.Calculation(designData, designValues);
      Solmelix.STA.DesignValue overallMaxDesign;
      Solmelix.STA.DesignValue overallMinDesign;
      // overallMaxDesign is dereferenced unconditionally below and must not be null;
      // overallMinDesign may be null, and that case selects the single-value layout further down.
      calculation.GetDesignValuesForInterpolation(out overallMaxDesign, out overallMinDesign);

      this.labelTitle.Text = translation.GetText(17037);

      // Two translated texts separated by one blank line, using the CrLf helper imported
      // statically above.
      this.labelLongitudinalHeading.Text = translation.GetText(17038) + CrLf + CrLf + translation.GetText(17039);
      this.labelLongitudinalReference.Text = translation.GetText(17017) + ResourceStrings.StringTable.GetString(56500);

      // Support and joint use different translated sentences, but both receive the same argument,
      // the concrete class of the topping formatted by Types.AsString.
      if (designData.Lagerung == Solmelix.STA.DesignData.Lagerungen.Auflager)
        this.labelConcrete.Text = string.Format(translation.GetText(17040), Solmelix.STA.Types.AsString(designData.BetonklasseAufbeton));
      else
        this.labelConcrete.Text = string.Format(translation.GetText(18617), Solmelix.STA.Types.AsString(designData.BetonklasseAufbeton));

      // One Document serves all seven rich-text controls. AppendText returns the appended run, so
      // setting Subscript or SetBold on the result formats only that piece, which is how symbols
      // with indices are built.
      Solmelix.Base.RichEdit.Document text = new Solmelix.Base.RichEdit.Document();

      text.AppendText(ResourceStrings.StringTable.GetString(56508));
      // The index after the first symbol names the support case or the joint case; the same choice
      // recurs wherever this index appears.
      if (designData.Lagerung == Solmelix.STA.DesignData.Lagerungen.Auflager)
        text.AppendText(translation.GetText(17041)).Subscript = true;
      else
        text.AppendText(translation.GetText(17197)).Subscript = true;
      text.AppendText(ResourceStrings.StringTable.GetString(56514));

      // This extra fragment is inserted only for a support, so the joint text is one piece
      // shorter.
      if (designData.Lagerung == Solmelix.STA.DesignData.Lagerungen.Auflager)
        text.AppendText(ResourceStrings.StringTable.GetString(56524));
      text.AppendText(ResourceStrings.StringTable.GetString(56544));
      text.AppendText(ResourceStrings.StringTable.GetString(56550)).Subscript = true;
      text.AppendText(ResourceStrings.StringTable.GetString(56556));
      text.AppendText(ResourceStrings.StringTable.GetString(56568));
      text.AppendText(ResourceStrings.StringTable.GetString(56586)).Subscript = true;
      text.AppendText(ResourceStrings.StringTable.GetString(56594));
      text.AppendText(ResourceStrings.StringTable.GetString(56606)).Subscript = true;
      text.AppendText(ResourceStrings.StringTable.GetString(56614));
      text.AppendText(translation.GetText(17012)).Subscript = true;
      text.AppendText(ResourceStrings.StringTable.GetString(56626));
      text.AppendText(translation.GetText(17013)).Subscript = true;
      if (designData.Lagerung == Solmelix.STA.DesignData.Lagerungen.Auflager)
        text.AppendText(ResourceStrings.StringTable.GetString(56638));
      else
        text.AppendText(ResourceStrings.StringTable.GetString(56658));
      text.AppendText(ResourceStrings.StringTable.GetString(56680)).Subscript = true;
      // The minimum anchorage length comes from Types.LbErfMin for the topping concrete and is
      // concatenated without a format string, so its default ToString form is printed.
      text.AppendText(ResourceStrings.StringTable.GetString(56686) + Solmelix.STA.Types.LbErfMin(designData.BetonklasseAufbeton) + ResourceStrings.StringTable.GetString(56696));

      text.AppendText(CrLf + CrLf + ResourceStrings.StringTable.GetString(56706));
      text.AppendText(ResourceStrings.StringTable.GetString(56712)).Subscript = true;
      // The factor is a literal formatted with its own format string from the table; it is not
      // read from the calculation.
      text.AppendText(ResourceStrings.StringTable.GetString(56718) + 0.7.ToString(ResourceStrings.StringTable.GetString(56728)));

      text.AppendText(CrLf + CrLf + ResourceStrings.StringTable.GetString(56736));
      text.AppendText(ResourceStrings.StringTable.GetString(56742)).Subscript = true;
      text.AppendText(ResourceStrings.StringTable.GetString(56750));
      text.AppendText(ResourceStrings.StringTable.GetString(56762)).Subscript = true;
      text.AppendText(ResourceStrings.StringTable.GetString(56770));
      text.AppendText(ResourceStrings.StringTable.GetString(56782)).Subscript = true;
      // Both numbers on this line are literals, each formatted separately, and the same large
      // literal recurs in three later lines. Changing one of them does not change the others or
      // any calculated result.
      text.AppendText(ResourceStrings.StringTable.GetString(56788) + 1.15.ToString(ResourceStrings.StringTable.GetString(56810)) + ResourceStrings.StringTable.GetString(56818) + (434.78260869565217).ToString(ResourceStrings.StringTable.GetString(56828)) + ResourceStrings.StringTable.GetString(56836));
      text.AppendText(CrLf + CrLf + ResourceStrings.StringTable.GetString(56852));
      text.AppendText(ResourceStrings.StringTable.GetString(56858)).Subscript = true;
      text.AppendText(ResourceStrings.StringTable.GetString(56866) + Solmelix.STA.Types.BondStrength(designData.BetonklasseAufbeton).ToString(ResourceStrings.StringTable.GetString(56876)) + ResourceStrings.StringTable.GetString(56884));
      text.AppendText(CrLf + CrLf + ResourceStrings.StringTable.GetString(56900));
      text.AppendText(ResourceStrings.StringTable.GetString(56906)).Subscript = true;
      text.AppendText(ResourceStrings.StringTable.GetString(56920));
      text.AppendText(ResourceStrings.StringTable.GetString(56948)).Subscript = true;
      text.AppendText(ResourceStrings.StringTable.GetString(56956));
      text.AppendText(ResourceStrings.StringTable.GetString(56968)).Subscript = true;
      // The bar diameter of the larger design value is divided by ten before printing; a stored
      // diameter of 12 prints as 1.2 under the given format.
      text.AppendText(ResourceStrings.StringTable.GetString(56976) + (overallMaxDesign.BewehrungDurchmesser / 10.0).ToString(ResourceStrings.StringTable.GetString(56986)) + ResourceStrings.StringTable.GetString(56994) + (434.78260869565217).ToString(ResourceStrings.StringTable.GetString(57012)) + ResourceStrings.StringTable.GetString(57020) + Solmelix.STA.Types.BondStrength(designData.BetonklasseAufbeton).ToString(ResourceStrings.StringTable.GetString(57030)));
      // The basic anchorage length itself is taken from the calculation; the numbers shown before
      // it only document the formula.
      text.AppendText(ResourceStrings.StringTable.GetString(57038) + calculation.GrundmassVerankerungBewehrung.ToString(ResourceStrings.StringTable.GetString(57048)) + ResourceStrings.StringTable.GetString(57056));

      // With a single design value the required area is printed directly from overallMaxDesign,
      // the whole text goes to richTextLongitudinal, and the minimum-design box and page reference
      // are hidden so no stale designer text shows.
      if (overallMinDesign == null) {
        text.AppendText(CrLf + CrLf + ResourceStrings.StringTable.GetString(57066));
        text.AppendText(translation.GetText(17012)).Subscript = true;
        text.AppendText(ResourceStrings.StringTable.GetString(57072) + overallMaxDesign.AsErf.ToString(ResourceStrings.StringTable.GetString(57082)) + ResourceStrings.StringTable.GetString(57090));
        this.richTextLongitudinal.RtfText = text.RtfText;
        this.richTextMinimumDesign.Visible = false;
        this.labelPageReference.Visible = false;
      } else {
        // The interpolation heading is bold throughout, including its subscript run, which
        // therefore needs both Subscript and SetBold.
        text.AppendText(CrLf + CrLf + translation.GetText(17042)).SetBold();

        var sub = text.AppendText(translation.GetText(17012));
        sub.Subscript = true;
        sub.SetBold();

        text.AppendText(ResourceStrings.StringTable.GetString(57102) + translation.GetText(17043)).SetBold();

        // The heading must be copied before Clear, because the same Document is refilled next for
        // the interpolation box.
        this.richTextLongitudinal.RtfText = text.RtfText;
        text.Clear();

        text.FontSize = 9;

        text.AppendText(ResourceStrings.StringTable.GetString(57108));
        text.AppendText(translation.GetText(17012)).Subscript = true;
        text.AppendText(ResourceStrings.StringTable.GetString(57114) + overallMinDesign.AsErf.ToString(ResourceStrings.StringTable.GetString(57124)) + ResourceStrings.StringTable.GetString(57132));
        // Prints the final-state support load from the calculation next to the resistance of the
        // smaller design value.
        text.AppendText(ResourceStrings.StringTable.GetString(57142) + calculation.AuflagerlastEndzustand.ToString(ResourceStrings.StringTable.GetString(57148)) + ResourceStrings.StringTable.GetString(57156) + overallMinDesign.VRdEndzustand.ToString(ResourceStrings.StringTable.GetString(57166)) + ResourceStrings.StringTable.GetString(57174));
        // Shows both resistances, the larger design value first, so the reader can follow the
        // interpolation between them.
        text.AppendText(ResourceStrings.StringTable.GetString(57186) + overallMaxDesign.VRdEndzustand.ToString(ResourceStrings.StringTable.GetString(57192)) + ResourceStrings.StringTable.GetString(57200) + overallMinDesign.VRdEndzustand.ToString(ResourceStrings.StringTable.GetString(57210)) + ResourceStrings.StringTable.GetString(57218));
        text.AppendText(ResourceStrings.StringTable.GetString(57230) + overallMaxDesign.AsErf.ToString(ResourceStrings.StringTable.GetString(57236)) + ResourceStrings.StringTable.GetString(57244) + overallMinDesign.AsErf.ToString(ResourceStrings.StringTable.GetString(57254)) + ResourceStrings.StringTable.GetString(57262));
        // The interpolated result is read from calculation.AsErfBewehrung and is only printed
        // here; this method does no interpolation itself.
        text.AppendText(calculation.AsErfBewehrung.ToString(ResourceStrings.StringTable.GetString(57274)) + ResourceStrings.StringTable.GetString(57282));

        this.richTextMinimumDesign.RtfText = text.RtfText;
        // GetPageForDesignValue is called twice with the same argument. A second line is added
        // only for a positive page, formatted with the page as first argument and 22 as second;
        // with page 0 or below only the base text remains.
        this.labelPageReference.Text = translation.GetText(17018) + (GetPageForDesignValue(overallMaxDesign) > 0 ? CrLf + string.Format(translation.GetText(17191), GetPageForDesignValue(overallMaxDesign), 22) : "");
      }

      text.Clear();
      // Sets the font size for all blocks built below.
      text.FontSize = 10;

      text.Clear();
      // Reference column for the longitudinal section; the run of seven line breaks moves the
      // following text further down inside its box.
      text.AppendText(ResourceStrings.StringTable.GetString(57294) + CrLf + translation.GetText(17337));
      text.AppendText(CrLf + CrLf + CrLf + CrLf + CrLf + CrLf + CrLf + translation.GetText(20001) + ResourceStrings.StringTable.GetString(57318));
      text.AppendText(ResourceStrings.StringTable.GetString(57326)).SetSubscript();
      text.AppendText(ResourceStrings.StringTable.GetString(57334));
      text.AppendText(ResourceStrings.StringTable.GetString(57346)).SetSubscript();
      this.richTextLongitudinalReference.RtfText = text.RtfText;

      text.Clear();
      // Anchorage block: bold heading, explanatory text, then the required and provided lengths.
      text.AppendText(translation.GetText(17044)).SetBold();
      text.AppendText(CrLf + CrLf + translation.GetText(18726));
      text.AppendText(CrLf + CrLf + ResourceStrings.StringTable.GetString(57354));

      if (designData.Lagerung == Solmelix.STA.DesignData.Lagerungen.Auflager)
        text.AppendText(translation.GetText(17041)).Subscript = true;
      else
        text.AppendText(translation.GetText(17197)).Subscript = true;
      text.AppendText(ResourceStrings.StringTable.GetString(57360));

      if (designData.Lagerung == Solmelix.STA.DesignData.Lagerungen.Auflager)
        text.AppendText(ResourceStrings.StringTable.GetString(57370));
      // Repeats the factor 0.7 used in the longitudinal derivation with the basic anchorage length
      // from the calculation, so both places must change together.
      text.AppendText(0.7.ToString(ResourceStrings.StringTable.GetString(57390)) + ResourceStrings.StringTable.GetString(57398) + calculation.GrundmassVerankerungBewehrung.ToString(ResourceStrings.StringTable.GetString(57408)) + ResourceStrings.StringTable.GetString(57416));
      text.AppendText(calculation.AsErfBewehrung.ToString(ResourceStrings.StringTable.GetString(57426)) + ResourceStrings.StringTable.GetString(57434) + calculation.AsVorhBewehrung.ToString(ResourceStrings.StringTable.GetString(57444)) + ResourceStrings.StringTable.GetString(57452));
      // The inline conditional chooses between two fragments by Lagerung, in the same way as the
      // subscript choice above.
      text.AppendText(ResourceStrings.StringTable.GetString(57458) + (designData.Lagerung == Solmelix.STA.DesignData.Lagerungen.Auflager ? ResourceStrings.StringTable.GetString(57474) : ResourceStrings.StringTable.GetString(57466)) + ResourceStrings.StringTable.GetString(57480) + (overallMaxDesign.BewehrungDurchmesser / 10.0).ToString(ResourceStrings.StringTable.GetString(57490)) + ResourceStrings.StringTable.GetString(57498));
      text.AppendText(ResourceStrings.StringTable.GetString(57504) + Solmelix.STA.Types.LbErfMin(designData.BetonklasseAufbeton));
      text.AppendText(CrLf + CrLf + ResourceStrings.StringTable.GetString(57512));
      if (designData.Lagerung == Solmelix.STA.DesignData.Lagerungen.Auflager)
        text.AppendText(translation.GetText(17041)).Subscript = true;
      else
        text.AppendText(translation.GetText(17197)).Subscript = true;

      // The required anchorage length prints with its own format string and is then compared with
      // the provided length.
      text.AppendText(ResourceStrings.StringTable.GetString(57518) + calculation.ErfVerankerungslaengeBewehrung.ToString(ResourceStrings.StringTable.GetString(57528)) + ResourceStrings.StringTable.GetString(57536));
      // The connecting fragment depends on ErfVerankerungslaengeBewehrung >
      // VorhVerankerungslaengeBewehrung. Equal lengths take the second branch, as does any shorter
      // required length; for example 30 against 30 takes that branch.
      text.AppendText(ResourceStrings.StringTable.GetString(57546) + (calculation.ErfVerankerungslaengeBewehrung > calculation.VorhVerankerungslaengeBewehrung ? ResourceStrings.StringTable.GetString(57558) : ResourceStrings.StringTable.GetString(57552)) + ResourceStrings.StringTable.GetString(57564));
      text.AppendText(translation.GetText(17344)).SetSubscript();
      text.AppendText(ResourceStrings.StringTable.GetString(57572) + 1.5.ToString(ResourceStrings.StringTable.GetString(57590)) + ResourceStrings.StringTable.GetString(57598));

      text.AppendText(CrLf + ResourceStrings.StringTable.GetString(57608));
      if (designData.Lagerung == Solmelix.STA.DesignData.Lagerungen.Auflager)
        text.AppendText(translation.GetText(17041)).Subscript = true;
      else
        text.AppendText(translation.GetText(17197)).Subscript = true;
      text.AppendText(ResourceStrings.StringTable.GetString(57614) + calculation.ErfVerankerungslaengeBewehrung.ToString(ResourceStrings.StringTable.GetString(57624)) + ResourceStrings.StringTable.GetString(57632));
      // Same comparison and branch choice as above, this time followed by the provided length
      // itself.
      text.AppendText(ResourceStrings.StringTable.GetString(57642) + (calculation.ErfVerankerungslaengeBewehrung > calculation.VorhVerankerungslaengeBewehrung ? ResourceStrings.StringTable.GetString(57654) : ResourceStrings.StringTable.GetString(57648)) + ResourceStrings.StringTable.GetString(57660) + calculation.VorhVerankerungslaengeBewehrung.ToString(ResourceStrings.StringTable.GetString(57666)) + ResourceStrings.StringTable.GetString(57674));
      // The additional translated note is appended only when the required length strictly exceeds
      // the provided one, matching the comparisons above.
      if (calculation.ErfVerankerungslaengeBewehrung > calculation.VorhVerankerungslaengeBewehrung)
        text.AppendText(CrLf + CrLf + translation.GetText(17345));

      this.richTextAnchorage.RtfText = text.RtfText;

      this.labelSection.Text = translation.GetText(17045);
      this.labelSectionRemark.Text = translation.GetText(16975) + ResourceStrings.StringTable.GetString(57684);
      this.labelSectionNote.Text = translation.GetText(17046);

      // Three-line reference: a table string, translation 20000 formatted with 2 and 8, and
      // translation 17017 followed by a table string.
      this.labelSectionReference.Text = ResourceStrings.StringTable.GetString(57700) + CrLf + string.Format(translation.GetText(20000), 2, 8) + CrLf + translation.GetText(17017) + ResourceStrings.StringTable.GetString(57726);

      // GetQuerschnitt throws ArgumentOutOfRangeException for an unhandled Systemtyp, so an
      // unsupported system type aborts the whole InitReport.
      this.pictureCrossSection.Image = GetQuerschnitt(designData, calculation.LaengeQuerbewehrung, translation);

      this.labelTransverseHeading.Text = translation.GetText(17047);

      text.Clear();
      // Transverse bond block; it is assigned to richTextTransverseBond, which sits under the
      // drawing in panelTransverse.
      text.AppendText(ResourceStrings.StringTable.GetString(57738));
      text.AppendText(translation.GetText(17048)).Subscript = true;
      text.AppendText(ResourceStrings.StringTable.GetString(57744));
      text.AppendText(ResourceStrings.StringTable.GetString(57756)).Subscript = true;
      text.AppendText(ResourceStrings.StringTable.GetString(57762) + 0.5.ToString(ResourceStrings.StringTable.GetString(57780)) + ResourceStrings.StringTable.GetString(57788));
      text.AppendText(translation.GetText(16972)).Subscript = true;
      text.AppendText(ResourceStrings.StringTable.GetString(57800));
      text.AppendText(ResourceStrings.StringTable.GetString(57820)).Subscript = true;
      text.AppendText(ResourceStrings.StringTable.GetString(57828));
      text.AppendText(ResourceStrings.StringTable.GetString(57840)).Subscript = true;
      text.AppendText(ResourceStrings.StringTable.GetString(57846));
      text.AppendText(translation.GetText(16972)).Subscript = true;
      text.AppendText(ResourceStrings.StringTable.GetString(57858));
      text.AppendText(ResourceStrings.StringTable.GetString(57878)).Subscript = true;
      text.AppendText(CrLf + CrLf + translation.GetText(20001) + ResourceStrings.StringTable.GetString(57886));
      text.AppendText(ResourceStrings.StringTable.GetString(57894)).Subscript = true;
      text.AppendText(ResourceStrings.StringTable.GetString(57902));
      text.AppendText(ResourceStrings.StringTable.GetString(57914)).Subscript = true;
      text.AppendText(ResourceStrings.StringTable.GetString(57926));
      text.AppendText(ResourceStrings.StringTable.GetString(57938)).Subscript = true;
      text.AppendText(ResourceStrings.StringTable.GetString(57944));
      text.AppendText(ResourceStrings.StringTable.GetString(57954)).Subscript = true;
      this.richTextTransverseBond.RtfText = text.RtfText;
      // Starts with two blank lines so that the reference lines sit lower than the top of their
      // box.
      this.labelTransverseBondReference.Text = CrLf + CrLf + ResourceStrings.StringTable.GetString(57968) + CrLf + ResourceStrings.StringTable.GetString(58010);

      text.Clear();
      // Transverse reinforcement block, headed by the topping concrete class and ending with the
      // total bar length.
      text.AppendText(string.Format(translation.GetText(17049), Solmelix.STA.Types.AsString(designData.BetonklasseAufbeton)));
      text.AppendText(CrLf + CrLf + ResourceStrings.StringTable.GetString(58032));
      text.AppendText(ResourceStrings.StringTable.GetString(58038)).Subscript = true;
      text.AppendText(ResourceStrings.StringTable.GetString(58044) + 1.ToString(ResourceStrings.StringTable.GetString(58054)) + CrLf + CrLf + ResourceStrings.StringTable.GetString(58062));
      text.AppendText(ResourceStrings.StringTable.GetString(58068)).Subscript = true;
      text.AppendText(ResourceStrings.StringTable.GetString(58076));
      text.AppendText(ResourceStrings.StringTable.GetString(58088)).Subscript = true;
      text.AppendText(ResourceStrings.StringTable.GetString(58096));
      text.AppendText(ResourceStrings.StringTable.GetString(58108)).Subscript = true;
      text.AppendText(ResourceStrings.StringTable.GetString(58114) + 1.15.ToString(ResourceStrings.StringTable.GetString(58136)) + ResourceStrings.StringTable.GetString(58144) + (434.78260869565217).ToString(ResourceStrings.StringTable.GetString(58154)) + ResourceStrings.StringTable.GetString(58162));
      text.AppendText(CrLf + CrLf + ResourceStrings.StringTable.GetString(58178));
      text.AppendText(ResourceStrings.StringTable.GetString(58184)).Subscript = true;
      text.AppendText(ResourceStrings.StringTable.GetString(58192) + Solmelix.STA.Types.BondStrength(designData.BetonklasseAufbeton).ToString(ResourceStrings.StringTable.GetString(58202)) + ResourceStrings.StringTable.GetString(58210));
      text.AppendText(CrLf + CrLf + ResourceStrings.StringTable.GetString(58226));
      text.AppendText(ResourceStrings.StringTable.GetString(58232)).Subscript = true;
      text.AppendText(ResourceStrings.StringTable.GetString(58246));
      text.AppendText(ResourceStrings.StringTable.GetString(58258));
      text.AppendText(ResourceStrings.StringTable.GetString(58278)).Subscript = true;
      text.AppendText(ResourceStrings.StringTable.GetString(58286));
      text.AppendText(ResourceStrings.StringTable.GetString(58298)).Subscript = true;
      // The factor 0.8 and the other numbers on this line are literals or fresh Types calls; only
      // the following line prints the calculated basic anchorage length.
      text.AppendText(ResourceStrings.StringTable.GetString(58306) + 0.8.ToString(ResourceStrings.StringTable.GetString(58316)) + ResourceStrings.StringTable.GetString(58324) + (434.78260869565217).ToString(ResourceStrings.StringTable.GetString(58340)) + ResourceStrings.StringTable.GetString(58348) + Solmelix.STA.Types.BondStrength(designData.BetonklasseAufbeton).ToString(ResourceStrings.StringTable.GetString(58358)) + ResourceStrings.StringTable.GetString(58366));
      text.AppendText(calculation.GrundmassVerankerungQuerbewehrung.ToString(ResourceStrings.StringTable.GetString(58376)) + ResourceStrings.StringTable.GetString(58384));
      text.AppendText(CrLf + CrLf + translation.GetText(17050));
      text.AppendText(translation.GetText(17012)).Subscript = true;
      text.AppendText(ResourceStrings.StringTable.GetString(58394));
      text.AppendText(translation.GetText(17013)).Subscript = true;
      text.AppendText(ResourceStrings.StringTable.GetString(58406) + 1.ToString(ResourceStrings.StringTable.GetString(58416)));
      text.AppendText(CrLf + CrLf + ResourceStrings.StringTable.GetString(58424));
      text.AppendText(ResourceStrings.StringTable.GetString(58430)).Subscript = true;
      text.AppendText(ResourceStrings.StringTable.GetString(58438));
      text.AppendText(ResourceStrings.StringTable.GetString(58450)).Subscript = true;
      text.AppendText(ResourceStrings.StringTable.GetString(58462) + 1.ToString(ResourceStrings.StringTable.GetString(58472)) + ResourceStrings.StringTable.GetString(58480) + calculation.GrundmassVerankerungQuerbewehrung.ToString(ResourceStrings.StringTable.GetString(58490)) + ResourceStrings.StringTable.GetString(58498) + 1.ToString(ResourceStrings.StringTable.GetString(58508)));
      text.AppendText(ResourceStrings.StringTable.GetString(58516));
      text.AppendText(ResourceStrings.StringTable.GetString(58528)).Subscript = true;
      text.AppendText(CrLf + CrLf + ResourceStrings.StringTable.GetString(58542));
      text.AppendText(ResourceStrings.StringTable.GetString(58548)).Subscript = true;
      text.AppendText(ResourceStrings.StringTable.GetString(58556) + calculation.ErfVerankerungslaengeQuerbewehrung.ToString(ResourceStrings.StringTable.GetString(58566)) + ResourceStrings.StringTable.GetString(58574));
      text.AppendText(CrLf + CrLf + ResourceStrings.StringTable.GetString(58584));
      text.AppendText(translation.GetText(17048)).Subscript = true;
      // The total length is computed here, not taken from the calculation: top web width plus slab
      // thickness plus two anchorage lengths. For example, 40 + 20 + 2 × 30 = 120.
      text.AppendText(ResourceStrings.StringTable.GetString(58594) + calculation.StegbreiteObenFiktiv.ToString(ResourceStrings.StringTable.GetString(58604)) + ResourceStrings.StringTable.GetString(58612) + designData.DickePlatteAuflager.ToString(ResourceStrings.StringTable.GetString(58622)) + ResourceStrings.StringTable.GetString(58630) + calculation.ErfVerankerungslaengeQuerbewehrung.ToString(ResourceStrings.StringTable.GetString(58650)) + ResourceStrings.StringTable.GetString(58658) + (calculation.StegbreiteObenFiktiv + designData.DickePlatteAuflager + 2.0 * calculation.ErfVerankerungslaengeQuerbewehrung).ToString(ResourceStrings.StringTable.GetString(58668)) + ResourceStrings.StringTable.GetString(58676));
      this.richTextTransverse.RtfText = text.RtfText;
      text.Clear();

      // Eight line breaks, one more than in the longitudinal reference, move the reference text
      // further down its box.
      text.AppendText(CrLf + CrLf + CrLf + CrLf + CrLf + CrLf + CrLf + CrLf + translation.GetText(20001) + ResourceStrings.StringTable.GetString(58686));
      text.AppendText(ResourceStrings.StringTable.GetString(58694)).SetSubscript();
      text.AppendText(ResourceStrings.StringTable.GetString(58702));
      text.AppendText(ResourceStrings.StringTable.GetString(58714)).SetSubscript();
      this.richTextTransverseReference.RtfText = text.RtfText;

      // The translated text and the table suffix are concatenated first, so the suffix may hold
      // the placeholder that receives LaengeQuerbewehrung.
      this.labelTransverseRemark.Text = string.Format(translation.GetText(16975) + ResourceStrings.StringTable.GetString(58722), calculation.LaengeQuerbewehrung);
    }

    private static float AsSingle(double value) => (float)value;

    /// <summary>
    /// Drawing coordinates place the topping at negative y, from minus its thickness up to zero,
    /// and the web at positive y down to Systemhoehe. The x origin is the left top corner of the
    /// web.
    /// </summary>
    public System.Drawing.Image GetQuerschnitt(DesignData designData, double laengeQuerbewehrung, Solmelix.Base.ITranslation translation) {

      // The Picture is disposed when the method leaves the using block; only the image returned by
      // CreatePicture reaches the caller.
      using (var drawing = new Solmelix.STA.Drawings.Picture(0.3f)) {

        // The ruler height d spaces the dimension rows: one row at one d above the slab top, a
        // second row at two d, and the vertical rulers half a d to the left.
        var d = drawing.ToolContainer.RulerHeight;

        // Overhang of the drawn slab on each side of the web: half the bar length minus half the
        // web width, enlarged by 1.3. For a bar of 200 and a web of 40 this gives (100 − 20) × 1.3
        // = 104. A bar shorter than the web makes the value negative.
        var ueberstand = (AsSingle(laengeQuerbewehrung) / 2.0f - AsSingle(designData.StegbreiteOben) / 2.0f) * 1.3f;

        // Topping slab spanning the web width plus the overhang on both sides, from y equal to
        // minus DickePlatteAuflager to 0.
        drawing.Add(
          new Solmelix.STA.Drawings.ConcreteRectangle(
            System.Drawing.RectangleF.FromLTRB(
                                               -ueberstand,
                                               -AsSingle(designData.DickePlatteAuflager),
                                               AsSingle(designData.StegbreiteOben) + ueberstand,
                                               0.0f
                                              )
           )
         );

        // Every case draws the web as a trapezoid centred under the top width; for a top of 40 and
        // a bottom of 20 the lower corners lie at 10 and 30. The cases differ only in how the
        // flange around y = 0 is filled.
        switch (designData.Systemtyp) {
          // Flange reaches the full overhang on both sides.
          case Solmelix.STA.Types.Systemtyp.Piplatte:
            drawing.Add(new Solmelix.STA.Drawings.FilledPolygon(new[]{
            new System.Drawing.PointF(0.0f, 0.0f),
            new System.Drawing.PointF((AsSingle(designData.StegbreiteOben) - AsSingle(designData.StegbreiteUnten)) / 2.0f, AsSingle(designData.Systemhoehe)),
            new System.Drawing.PointF((AsSingle(designData.StegbreiteOben) - AsSingle(designData.StegbreiteUnten)) / 2.0f + AsSingle(designData.StegbreiteUnten), AsSingle(designData.Systemhoehe)),
            new System.Drawing.PointF(AsSingle(designData.StegbreiteOben), 0.0f),
            new System.Drawing.PointF(AsSingle(designData.StegbreiteOben) + ueberstand, 0.0f),
            new System.Drawing.PointF(AsSingle(designData.StegbreiteOben) + ueberstand, -AsSingle(designData.DickeSpiegel)),
            new System.Drawing.PointF(-ueberstand, -AsSingle(designData.DickeSpiegel)),
            new System.Drawing.PointF(-ueberstand, 0.0f),
          },
              System.Drawing.Drawing2D.HatchStyle.Cross
             )
           );
            break;
          // The flange ends at BreiteKopf on the right, and a separate rectangle fills from
          // AbstandPlatten to the right overhang, leaving a gap between BreiteKopf and
          // AbstandPlatten.
          case Solmelix.STA.Types.Systemtyp.Trogplatte:
            drawing.Add(new Solmelix.STA.Drawings.FilledPolygon(new[]{
            new System.Drawing.PointF(0.0f, 0.0f),
            new System.Drawing.PointF((AsSingle(designData.StegbreiteOben) - AsSingle(designData.StegbreiteUnten)) / 2.0f, AsSingle(designData.Systemhoehe)),
            new System.Drawing.PointF((AsSingle(designData.StegbreiteOben) - AsSingle(designData.StegbreiteUnten)) / 2.0f + AsSingle(designData.StegbreiteUnten), AsSingle(designData.Systemhoehe)),
            new System.Drawing.PointF(AsSingle(designData.StegbreiteOben), 0.0f),
            new System.Drawing.PointF(AsSingle(designData.BreiteKopf), 0.0f),
            new System.Drawing.PointF(AsSingle(designData.BreiteKopf), -AsSingle(designData.DickeSpiegel)),
            new System.Drawing.PointF(-ueberstand, -AsSingle(designData.DickeSpiegel)),
            new System.Drawing.PointF(-ueberstand, 0.0f),
          },
              System.Drawing.Drawing2D.HatchStyle.Cross
             )
           );
            drawing.Add(
              new Solmelix.STA.Drawings.FilledRectangle(
                                                       System.Drawing.RectangleF.FromLTRB(
                                                                                        AsSingle(designData.AbstandPlatten),
                                                                                        -AsSingle(designData.DickeSpiegel),
                                                                                        AsSingle(designData.StegbreiteOben) + ueberstand,
                                                                                        0.0f
                                                                                       ),
                                                       System.Drawing.Drawing2D.HatchStyle.Cross
                                                      )
            );
            break;
          // The head of width BreiteKopf is centred on the web, and two rectangles leave a centred
          // gap of AbstandPlatten. For a web of 40 and a gap of 10 the gap runs from 15 to 25.
          case Solmelix.STA.Types.Systemtyp.Nebentraeger:
            drawing.Add(new Solmelix.STA.Drawings.FilledPolygon(new[]{
              new System.Drawing.PointF(0.0f, 0.0f),
              new System.Drawing.PointF((AsSingle(designData.StegbreiteOben) - AsSingle(designData.StegbreiteUnten)) / 2.0f, AsSingle(designData.Systemhoehe)),
              new System.Drawing.PointF((AsSingle(designData.StegbreiteOben) - AsSingle(designData.StegbreiteUnten)) / 2.0f + AsSingle(designData.StegbreiteUnten), AsSingle(designData.Systemhoehe)),
              new System.Drawing.PointF(AsSingle(designData.StegbreiteOben), 0.0f),
              new System.Drawing.PointF((AsSingle(designData.StegbreiteOben) - AsSingle(designData.BreiteKopf)) / 2.0f + AsSingle(designData.BreiteKopf), 0.0f),
              new System.Drawing.PointF((AsSingle(designData.StegbreiteOben) - AsSingle(designData.BreiteKopf)) / 2.0f + AsSingle(designData.BreiteKopf), -AsSingle(designData.DickeSpiegel)),
              new System.Drawing.PointF((AsSingle(designData.StegbreiteOben) - AsSingle(designData.BreiteKopf)) / 2.0f, -AsSingle(designData.DickeSpiegel)),
              new System.Drawing.PointF((AsSingle(designData.StegbreiteOben) - AsSingle(designData.BreiteKopf)) / 2.0f, 0.0f),
                                                     },
              System.Drawing.Drawing2D.HatchStyle.Cross
             )
           );
            drawing.Add(
              new Solmelix.STA.Drawings.FilledRectangle(
                                                       System.Drawing.RectangleF.FromLTRB(
                                                                                          (AsSingle(designData.StegbreiteOben) - AsSingle(designData.AbstandPlatten)) / 2.0f + AsSingle(designData.AbstandPlatten),
                                                                                          -AsSingle(designData.DickeSpiegel),
                                                                                          AsSingle(designData.StegbreiteOben) + ueberstand,
                                                                                          0.0f
                                                                                         ),
                                                       System.Drawing.Drawing2D.HatchStyle.Cross
                                                      )
                        );
            drawing.Add(
              new Solmelix.STA.Drawings.FilledRectangle(
                                                       System.Drawing.RectangleF.FromLTRB(
                                                                                          -ueberstand,
                                                                                          -AsSingle(designData.DickeSpiegel),
                                                                                          (AsSingle(designData.StegbreiteOben) - AsSingle(designData.AbstandPlatten)) / 2.0f,
                                                                                          0.0f
                                                                                         ),
                                                       System.Drawing.Drawing2D.HatchStyle.Cross
                                                      )
                        );
            break;
          default:
            // Any other system type stops the drawing here, before the joint edges below are
            // computed.
            throw new System.ArgumentOutOfRangeException();
        }

        // These are the x positions of the two joint edges that the rulers and the bar refer to;
        // the zero start values are never used, because the previous switch has already thrown for
        // every other type.
        float linesLeft = 0.0f,
              linesRight = 0.0f;
        switch (designData.Systemtyp) {
          case Solmelix.STA.Types.Systemtyp.Piplatte:
            linesLeft = 0.0f;
            linesRight = AsSingle(designData.StegbreiteOben);
            break;
          case Solmelix.STA.Types.Systemtyp.Trogplatte:
            linesLeft = 0.0f;
            linesRight = AsSingle(designData.AbstandPlatten);
            break;
          case Solmelix.STA.Types.Systemtyp.Nebentraeger:
            linesLeft = (AsSingle(designData.StegbreiteOben) - AsSingle(designData.AbstandPlatten)) / 2.0f;
            linesRight = linesLeft + AsSingle(designData.AbstandPlatten);
            break;
        }

        // maxZugbandlange is the bar part beyond half a slab thickness on each side of the joint.
        // For a bar of 200, a joint of 40 and a slab of 20: (200 − 40 − 20) / 2 = 70, and 70 + 10
        // + 40 + 10 + 70 adds back to 200.
        var halbePlatte = AsSingle(designData.DickePlatteAuflager) / 2.0f;
        var maxZugbandlange = (AsSingle(laengeQuerbewehrung) - (linesRight - linesLeft) - AsSingle(designData.DickePlatteAuflager)) / 2.0f;
        // The bar starts at the left end of that split and is drawn with the full bar length, at
        // the fixed y of −5.3 and height 0.8 whatever the slab thickness.
        drawing.Add(
                    new Solmelix.STA.Drawings.FilledRectangle(
                      new System.Drawing.RectangleF(
                                                    linesLeft - maxZugbandlange - halbePlatte, -5.3f, AsSingle(laengeQuerbewehrung), 0.8f
                                                   ),
                      0.3f
                     )
                   );

        // Dash-dot centre line at mid-thickness, running 0.2 ruler heights beyond the overhang on
        // both sides.
        drawing.Add(
                    new Solmelix.STA.Drawings.Line(
                      System.Drawing.RectangleF.FromLTRB(
                                                         linesLeft - ueberstand - 0.2f * d,
                                                         -halbePlatte,
                                                         linesRight + ueberstand + 0.2f * d,
                                                         -halbePlatte
                                                        ),
                      0.2f,
                      Solmelix.STA.Drawings.PenPattern.LongDashDot
                     )
                   );

        // First ruler row: left bar part, joint width, right bar part. The half-thickness gaps
        // between them are measured in the second row.
        drawing.Add(
                    new Solmelix.STA.Drawings.Ruler(
                      new System.Drawing.RectangleF(linesLeft - halbePlatte - maxZugbandlange, -AsSingle(designData.DickePlatteAuflager) - d, maxZugbandlange, 0f),
                      Solmelix.STA.Drawings.RulerStyle.Default,
                      ResourceStrings.StringTable.GetString(58748)
                     )
                   );
        drawing.Add(
                    new Solmelix.STA.Drawings.Ruler(
                      new System.Drawing.RectangleF(linesLeft, -AsSingle(designData.DickePlatteAuflager) - d, linesRight - linesLeft, 0f),
                      Solmelix.STA.Drawings.RulerStyle.Default,
                      ResourceStrings.StringTable.GetString(58760)
                     )
                   );
        drawing.Add(
                    new Solmelix.STA.Drawings.Ruler(
                      new System.Drawing.RectangleF(linesRight + halbePlatte, -AsSingle(designData.DickePlatteAuflager) - d, maxZugbandlange, 0f),
                      Solmelix.STA.Drawings.RulerStyle.Default,
                      ResourceStrings.StringTable.GetString(58770)
                     )
                   );
        // Second row measures the half slab thickness on each side of the joint, with outside text
        // placement to the left and the right respectively.
        drawing.Add(
                    new Solmelix.STA.Drawings.Ruler(
                      new System.Drawing.RectangleF(linesLeft - halbePlatte, -AsSingle(designData.DickePlatteAuflager) - 2 * d, halbePlatte, 0f),
                      Solmelix.STA.Drawings.RulerStyle.LeftOutside,
                      ResourceStrings.StringTable.GetString(58782) + translation.GetText(16972)
                     )
                   );
        drawing.Add(
                    new Solmelix.STA.Drawings.Ruler(
                      new System.Drawing.RectangleF(linesRight, -AsSingle(designData.DickePlatteAuflager) - 2 * d, halbePlatte, 0f),
                      Solmelix.STA.Drawings.RulerStyle.RightOutside,
                      ResourceStrings.StringTable.GetString(58802) + translation.GetText(16972)
                     )
                   );

        // Two vertical rulers left of the slab split its thickness: the first covers from
        // −halbePlatte to 0, the next from −2·halbePlatte to −halbePlatte.
        drawing.Add(
                    new Solmelix.STA.Drawings.Ruler(
                      new System.Drawing.RectangleF(-ueberstand - 0.5f * d, -halbePlatte, 0, halbePlatte),
                      Solmelix.STA.Drawings.RulerStyle.LeftOutside,
                      ResourceStrings.StringTable.GetString(58822) + translation.GetText(16972)
                     )
                   );
        drawing.Add(
                    new Solmelix.STA.Drawings.Ruler(
                      new System.Drawing.RectangleF(-ueberstand - 0.5f * d, -2.0f * halbePlatte, 0, halbePlatte),
                      Solmelix.STA.Drawings.RulerStyle.RightOutside,
                      ResourceStrings.StringTable.GetString(58842) + translation.GetText(16972)
                     )
                   );

        // Renders all added elements into the image that InitReport puts into pictureCrossSection.
        return drawing.CreatePicture(5.0f);
      }

    }

    /// <summary>
    /// Releases the component container only on explicit disposal and then always lets the base
    /// report dispose its bands and controls.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if (disposing && components != null)
        components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Creates and places the controls. Every control has Dpi 254, so locations and sizes are in
    /// tenths of a millimetre; a panel width of 1402 is 140.2 mm. The detail band forces a page
    /// break before itself, so this page always starts on a new sheet. panelTransverseResult is
    /// local, and InitReport reaches its children through their own fields. The designer texts are
    /// placeholders that InitReport overwrites, except where it only hides a control. The
    /// cross-section picture zooms the drawing into a 950 × 500 box, and the anchorage text is kept
    /// together when printed. Each BeginInit has a matching EndInit at the end.
    /// </summary>
    private void InitializeComponent() {
      DevExpress.XtraReports.UI.XRPanel panelTransverseResult;
      var resources = new System.ComponentModel.ComponentResourceManager(typeof(Report8aBewehrung));
      this.richTextTransverseReference = new DevExpress.XtraReports.UI.XRRichText();
      this.labelTransverseRemark = new DevExpress.XtraReports.UI.XRLabel();
      this.richTextTransverse = new DevExpress.XtraReports.UI.XRRichText();
      this.labelTitle = new DevExpress.XtraReports.UI.XRLabel();
      this.panelLongitudinal = new DevExpress.XtraReports.UI.XRPanel();
      this.richTextLongitudinalReference = new DevExpress.XtraReports.UI.XRRichText();
      this.richTextLongitudinal = new DevExpress.XtraReports.UI.XRRichText();
      this.labelLongitudinalHeading = new DevExpress.XtraReports.UI.XRLabel();
      this.labelConcrete = new DevExpress.XtraReports.UI.XRLabel();
      this.richTextMinimumDesign = new DevExpress.XtraReports.UI.XRRichText();
      this.labelLongitudinalReference = new DevExpress.XtraReports.UI.XRLabel();
      this.labelPageReference = new DevExpress.XtraReports.UI.XRLabel();
      this.richTextAnchorage = new DevExpress.XtraReports.UI.XRRichText();
      this.panelSection = new DevExpress.XtraReports.UI.XRPanel();
      this.labelSectionNote = new DevExpress.XtraReports.UI.XRLabel();
      this.labelSectionRemark = new DevExpress.XtraReports.UI.XRLabel();
      this.labelSection = new DevExpress.XtraReports.UI.XRLabel();
      this.labelSectionReference = new DevExpress.XtraReports.UI.XRLabel();
      this.panelTransverse = new DevExpress.XtraReports.UI.XRPanel();
      this.richTextTransverseBond = new DevExpress.XtraReports.UI.XRRichText();
      this.pictureCrossSection = new DevExpress.XtraReports.UI.XRPictureBox();
      this.labelTransverseHeading = new DevExpress.XtraReports.UI.XRLabel();
      this.labelTransverseBondReference = new DevExpress.XtraReports.UI.XRLabel();
      panelTransverseResult = new DevExpress.XtraReports.UI.XRPanel();
      ((System.ComponentModel.ISupportInitialize)(this.richTextTransverseReference)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.richTextTransverse)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.richTextLongitudinalReference)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.richTextLongitudinal)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.richTextMinimumDesign)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.richTextAnchorage)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.richTextTransverseBond)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
      // 
      // Detail
      // 
      this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            panelTransverseResult,
            this.panelTransverse,
            this.panelSection,
            this.panelLongitudinal,
            this.labelTitle,
            this.richTextAnchorage});
      this.Detail.HeightF = 1590.146F;
      this.Detail.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
      // 
      // panelTransverseResult
      // 
      panelTransverseResult.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.richTextTransverseReference,
            this.labelTransverseRemark,
            this.richTextTransverse});
      panelTransverseResult.Dpi = 254F;
      panelTransverseResult.LocationFloat = new DevExpress.Utils.PointFloat(443.0001F, 1399.646F);
      panelTransverseResult.Name = ResourceStrings.StringTable.GetString(58862);
      panelTransverseResult.SizeF = new System.Drawing.SizeF(1409F, 182.2706F);
      // 
      // richTextTransverseReference
      // 
      this.richTextTransverseReference.Dpi = 254F;
      this.richTextTransverseReference.LocationFloat = new DevExpress.Utils.PointFloat(977.0004F, 0F);
      this.richTextTransverseReference.Name = ResourceStrings.StringTable.GetString(58882);
      this.richTextTransverseReference.SerializableRtfString = resources.GetString(ResourceStrings.StringTable.GetString(58916));
      this.richTextTransverseReference.SizeF = new System.Drawing.SizeF(431.9999F, 58.42004F);
      // 
      // labelTransverseRemark
      // 
      this.labelTransverseRemark.BackColor = System.Drawing.Color.FromArgb(199, 199, 227);
      this.labelTransverseRemark.Dpi = 254F;
      this.labelTransverseRemark.LocationFloat = new DevExpress.Utils.PointFloat(0F, 102.2707F);
      this.labelTransverseRemark.Name = ResourceStrings.StringTable.GetString(58994);
      this.labelTransverseRemark.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 5, 5, 5, 254F);
      this.labelTransverseRemark.SizeF = new System.Drawing.SizeF(967F, 55F);
      this.labelTransverseRemark.StylePriority.UseBackColor = false;
      this.labelTransverseRemark.StylePriority.UsePadding = false;
      this.labelTransverseRemark.StylePriority.UseTextAlignment = false;
      this.labelTransverseRemark.Text = ResourceStrings.StringTable.GetString(59032);
      this.labelTransverseRemark.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      // 
      // richTextTransverse
      // 
      this.richTextTransverse.Dpi = 254F;
      this.richTextTransverse.LocationFloat = new DevExpress.Utils.PointFloat(6.999977F, 0F);
      this.richTextTransverse.Name = ResourceStrings.StringTable.GetString(59074);
      this.richTextTransverse.SerializableRtfString = resources.GetString(ResourceStrings.StringTable.GetString(59138));
      this.richTextTransverse.SizeF = new System.Drawing.SizeF(950F, 58.42004F);
      // 
      // labelTitle
      // 
      this.labelTitle.Dpi = 254F;
      this.labelTitle.Font = new System.Drawing.Font(ResourceStrings.StringTable.GetString(59246), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
      this.labelTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 49F);
      this.labelTitle.Multiline = true;
      this.labelTitle.Name = ResourceStrings.StringTable.GetString(59260);
      this.labelTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.labelTitle.SizeF = new System.Drawing.SizeF(430F, 113.9825F);
      this.labelTitle.StylePriority.UseFont = false;
      this.labelTitle.Text = ResourceStrings.StringTable.GetString(59294);
      // 
      // panelLongitudinal
      // 
      this.panelLongitudinal.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.richTextLongitudinalReference,
            this.richTextLongitudinal,
            this.labelLongitudinalHeading,
            this.labelConcrete,
            this.richTextMinimumDesign,
            this.labelLongitudinalReference,
            this.labelPageReference});
      this.panelLongitudinal.Dpi = 254F;
      this.panelLongitudinal.LocationFloat = new DevExpress.Utils.PointFloat(450F, 49F);
      this.panelLongitudinal.Name = ResourceStrings.StringTable.GetString(59318);
      this.panelLongitudinal.SizeF = new System.Drawing.SizeF(1402F, 346.6042F);
      // 
      // richTextLongitudinalReference
      // 
      this.richTextLongitudinalReference.Dpi = 254F;
      this.richTextLongitudinalReference.LocationFloat = new DevExpress.Utils.PointFloat(970.0005F, 197.0624F);
      this.richTextLongitudinalReference.Name = ResourceStrings.StringTable.GetString(59360);
      this.richTextLongitudinalReference.SerializableRtfString = resources.GetString(ResourceStrings.StringTable.GetString(59396));
      this.richTextLongitudinalReference.SizeF = new System.Drawing.SizeF(431.9999F, 58.42004F);
      // 
      // richTextLongitudinal
      // 
      this.richTextLongitudinal.Dpi = 254F;
      this.richTextLongitudinal.LocationFloat = new DevExpress.Utils.PointFloat(0F, 197.0625F);
      this.richTextLongitudinal.Name = ResourceStrings.StringTable.GetString(59476);
      this.richTextLongitudinal.SerializableRtfString = resources.GetString(ResourceStrings.StringTable.GetString(59524));
      this.richTextLongitudinal.SizeF = new System.Drawing.SizeF(950F, 58.41995F);
      // 
      // labelLongitudinalHeading
      // 
      this.labelLongitudinalHeading.Dpi = 254F;
      this.labelLongitudinalHeading.Font = new System.Drawing.Font(ResourceStrings.StringTable.GetString(59616), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
      this.labelLongitudinalHeading.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
      this.labelLongitudinalHeading.Multiline = true;
      this.labelLongitudinalHeading.Name = ResourceStrings.StringTable.GetString(59630);
      this.labelLongitudinalHeading.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.labelLongitudinalHeading.SizeF = new System.Drawing.SizeF(950F, 90F);
      this.labelLongitudinalHeading.StylePriority.UseFont = false;
      this.labelLongitudinalHeading.Text = ResourceStrings.StringTable.GetString(59658);
      // 
      // labelConcrete
      // 
      this.labelConcrete.Dpi = 254F;
      this.labelConcrete.LocationFloat = new DevExpress.Utils.PointFloat(0F, 120.3333F);
      this.labelConcrete.Multiline = true;
      this.labelConcrete.Name = ResourceStrings.StringTable.GetString(59686);
      this.labelConcrete.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.labelConcrete.SizeF = new System.Drawing.SizeF(950F, 45F);
      this.labelConcrete.Text = ResourceStrings.StringTable.GetString(59732);
      // 
      // richTextMinimumDesign
      // 
      this.richTextMinimumDesign.Dpi = 254F;
      this.richTextMinimumDesign.LocationFloat = new DevExpress.Utils.PointFloat(0F, 276.4375F);
      this.richTextMinimumDesign.Name = ResourceStrings.StringTable.GetString(59778);
      this.richTextMinimumDesign.SerializableRtfString = resources.GetString(ResourceStrings.StringTable.GetString(59812));
      this.richTextMinimumDesign.SizeF = new System.Drawing.SizeF(950F, 58.41995F);
      // 
      // labelLongitudinalReference
      // 
      this.labelLongitudinalReference.Dpi = 254F;
      this.labelLongitudinalReference.LocationFloat = new DevExpress.Utils.PointFloat(970.0001F, 0F);
      this.labelLongitudinalReference.Multiline = true;
      this.labelLongitudinalReference.Name = ResourceStrings.StringTable.GetString(59890);
      this.labelLongitudinalReference.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.labelLongitudinalReference.SizeF = new System.Drawing.SizeF(431.9999F, 58.42F);
      this.labelLongitudinalReference.Text = ResourceStrings.StringTable.GetString(59940);
      // 
      // labelPageReference
      // 
      this.labelPageReference.Dpi = 254F;
      this.labelPageReference.LocationFloat = new DevExpress.Utils.PointFloat(970.0001F, 276.4375F);
      this.labelPageReference.Multiline = true;
      this.labelPageReference.Name = ResourceStrings.StringTable.GetString(59990);
      this.labelPageReference.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.labelPageReference.SizeF = new System.Drawing.SizeF(431.9999F, 42.54495F);
      this.labelPageReference.Text = ResourceStrings.StringTable.GetString(60026);
      // 
      // richTextAnchorage
      // 
      this.richTextAnchorage.Dpi = 254F;
      this.richTextAnchorage.KeepTogether = true;
      this.richTextAnchorage.LocationFloat = new DevExpress.Utils.PointFloat(450F, 419.4167F);
      this.richTextAnchorage.Name = ResourceStrings.StringTable.GetString(60062);
      this.richTextAnchorage.SerializableRtfString = resources.GetString(ResourceStrings.StringTable.GetString(60114));
      this.richTextAnchorage.SizeF = new System.Drawing.SizeF(950F, 58.41998F);
      // 
      // panelSection
      // 
      this.panelSection.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.labelSectionNote,
            this.labelSectionRemark,
            this.labelSection,
            this.labelSectionReference});
      this.panelSection.Dpi = 254F;
      this.panelSection.LocationFloat = new DevExpress.Utils.PointFloat(443.0001F, 502.71F);
      this.panelSection.Name = ResourceStrings.StringTable.GetString(60210);
      this.panelSection.SizeF = new System.Drawing.SizeF(1409F, 190.5F);
      // 
      // labelSectionNote
      // 
      this.labelSectionNote.Dpi = 254F;
      this.labelSectionNote.Font = new System.Drawing.Font(ResourceStrings.StringTable.GetString(60230), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.labelSectionNote.LocationFloat = new DevExpress.Utils.PointFloat(7F, 140.2275F);
      this.labelSectionNote.Multiline = true;
      this.labelSectionNote.Name = ResourceStrings.StringTable.GetString(60244);
      this.labelSectionNote.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.labelSectionNote.SizeF = new System.Drawing.SizeF(950F, 39.6875F);
      this.labelSectionNote.StylePriority.UseFont = false;
      this.labelSectionNote.Text = ResourceStrings.StringTable.GetString(60302);
      // 
      // labelSectionRemark
      // 
      this.labelSectionRemark.BackColor = System.Drawing.Color.FromArgb(199, 199, 227);
      this.labelSectionRemark.Dpi = 254F;
      this.labelSectionRemark.LocationFloat = new DevExpress.Utils.PointFloat(0F, 68.79F);
      this.labelSectionRemark.Name = ResourceStrings.StringTable.GetString(60360);
      this.labelSectionRemark.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 5, 5, 5, 254F);
      this.labelSectionRemark.SizeF = new System.Drawing.SizeF(967F, 55F);
      this.labelSectionRemark.StylePriority.UseBackColor = false;
      this.labelSectionRemark.StylePriority.UsePadding = false;
      this.labelSectionRemark.StylePriority.UseTextAlignment = false;
      this.labelSectionRemark.Text = ResourceStrings.StringTable.GetString(60408);
      this.labelSectionRemark.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      // 
      // labelSection
      // 
      this.labelSection.Dpi = 254F;
      this.labelSection.Font = new System.Drawing.Font(ResourceStrings.StringTable.GetString(60450), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
      this.labelSection.LocationFloat = new DevExpress.Utils.PointFloat(6.999977F, 0F);
      this.labelSection.Multiline = true;
      this.labelSection.Name = ResourceStrings.StringTable.GetString(60464);
      this.labelSection.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.labelSection.SizeF = new System.Drawing.SizeF(950F, 45F);
      this.labelSection.StylePriority.UseFont = false;
      this.labelSection.Text = ResourceStrings.StringTable.GetString(60492);
      // 
      // labelSectionReference
      // 
      this.labelSectionReference.Dpi = 254F;
      this.labelSectionReference.LocationFloat = new DevExpress.Utils.PointFloat(976.9998F, 0F);
      this.labelSectionReference.Multiline = true;
      this.labelSectionReference.Name = ResourceStrings.StringTable.GetString(60520);
      this.labelSectionReference.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.labelSectionReference.SizeF = new System.Drawing.SizeF(431.9999F, 58.42F);
      this.labelSectionReference.Text = ResourceStrings.StringTable.GetString(60570);
      // 
      // panelTransverse
      // 
      this.panelTransverse.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.richTextTransverseBond,
            this.pictureCrossSection,
            this.labelTransverseHeading,
            this.labelTransverseBondReference});
      this.panelTransverse.Dpi = 254F;
      this.panelTransverse.LocationFloat = new DevExpress.Utils.PointFloat(450F, 719.6667F);
      this.panelTransverse.Name = ResourceStrings.StringTable.GetString(60620);
      this.panelTransverse.SizeF = new System.Drawing.SizeF(1402F, 653.5208F);
      // 
      // richTextTransverseBond
      // 
      this.richTextTransverseBond.Dpi = 254F;
      this.richTextTransverseBond.LocationFloat = new DevExpress.Utils.PointFloat(0F, 591.4794F);
      this.richTextTransverseBond.Name = ResourceStrings.StringTable.GetString(60670);
      this.richTextTransverseBond.SerializableRtfString = resources.GetString(ResourceStrings.StringTable.GetString(60732));
      this.richTextTransverseBond.SizeF = new System.Drawing.SizeF(950F, 44.97913F);
      // 
      // pictureCrossSection
      // 
      this.pictureCrossSection.Dpi = 254F;
      this.pictureCrossSection.LocationFloat = new DevExpress.Utils.PointFloat(0F, 63.5F);
      this.pictureCrossSection.Name = ResourceStrings.StringTable.GetString(60838);
      this.pictureCrossSection.SizeF = new System.Drawing.SizeF(950F, 500F);
      this.pictureCrossSection.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
      // 
      // labelTransverseHeading
      // 
      this.labelTransverseHeading.Dpi = 254F;
      this.labelTransverseHeading.Font = new System.Drawing.Font(ResourceStrings.StringTable.GetString(60898), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
      this.labelTransverseHeading.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
      this.labelTransverseHeading.Multiline = true;
      this.labelTransverseHeading.Name = ResourceStrings.StringTable.GetString(60912);
      this.labelTransverseHeading.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.labelTransverseHeading.SizeF = new System.Drawing.SizeF(950F, 45F);
      this.labelTransverseHeading.StylePriority.UseFont = false;
      this.labelTransverseHeading.Text = ResourceStrings.StringTable.GetString(60940);
      // 
      // labelTransverseBondReference
      // 
      this.labelTransverseBondReference.Dpi = 254F;
      this.labelTransverseBondReference.LocationFloat = new DevExpress.Utils.PointFloat(969.9999F, 591.4794F);
      this.labelTransverseBondReference.Multiline = true;
      this.labelTransverseBondReference.Name = ResourceStrings.StringTable.GetString(60968);
      this.labelTransverseBondReference.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.labelTransverseBondReference.SizeF = new System.Drawing.SizeF(431.9999F, 58.42F);
      this.labelTransverseBondReference.Text = ResourceStrings.StringTable.GetString(61018);
      // 
      // Report8aBewehrung
      // 
      this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail});
      this.Version = ResourceStrings.StringTable.GetString(61068);
      ((System.ComponentModel.ISupportInitialize)(this.richTextTransverseReference)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.richTextTransverse)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.richTextLongitudinalReference)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.richTextLongitudinal)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.richTextMinimumDesign)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.richTextAnchorage)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.richTextTransverseBond)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
    }
  }
}
