/*
 * Fills a printable report page with the loads acting on a precast slab, one block per load type.
 * InitReport builds a DesignData from the sub-project and a Calculation from that, then gives each
 * block a translated caption, a formula line and the computed value. The formula lines are
 * assembled in one shared rich-text Document. That Document is cleared before each block, and its
 * RtfText is copied into the block's control before the next Clear, so the order build, copy,
 * clear must stay. The controls exist only after InitializeComponent has run in the constructor,
 * so InitReport must be called on a constructed instance before printing.
 */
namespace Solmelix.STA.Reports {
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using Solmelix.Base;
    using Solmelix.Base.RichEdit;

    /// <summary>
    /// Dieser Bericht stellt die Zusammenstellung der vorhandenen Lasten dar.
    /// </summary>
    public partial class Report3Einwirkung : ReportBase {
        #region Konstruktoren

        /// <summary>
        /// Builds only the layout; every text that depends on a project is written later by
        /// InitReport.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Report3Einwirkung() {
            InitializeComponent();
        }

        #endregion

        #region Methoden

        /// <summary>
        /// Initialisiert den Bericht.
        /// </summary>
        /// <param name="translation">Übersetzungsobjekt für die Initialisierung des Berichts.</param>
        /// <param name="subProject">Unterprojekt, für welches der Bericht erstellt werden soll.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InitReport(ITranslation translation, SubProject subProject) {
            // Geometry and input loads are read from design, and computed load values from
            // calculation; both are created fresh on each call, so calling InitReport again
            // rebuilds every text.
            DesignData design = new DesignData(subProject);
            Calculation calculation = new Calculation(design, null);

            #region Lasten

            _lblEinwirkung.Text = translation.GetText(18690);

            #region Gewicht Fertigteil

            _lblIcon01.Text = translation.GetText(16944);
            // This one Document serves all blocks; its font size of 9 stays in effect until the
            // finishing-load block sets 10.
            Document document = new Document() { FontSize = 9 };
            document.AppendText("Hs = ");
            document.AppendText("h<sub>i</sub>").Subscript = true;
            // Design dimensions are divided by 100 and printed as metres with two decimals in the
            // current culture, e.g. a Systemhoehe of 20 prints as "0.20". Systemweite is divided
            // by 200 instead, so 120 prints as "0.60".
            document.AppendText(" = " + (design.Systemhoehe / 100.0).ToString("F2") +
                                " m und bs = b<sub>a,u</sub> = " +
                                (design.StegbreiteUnten / 100.0).ToString("F2") +
                                " m bzw. b<sub>a,o</sub> = " +
                                (design.StegbreiteOben / 100.0).ToString("F2") +
                                " m, B = b<sub>i</sub> = " +
                                (design.Systemweite / 200.0).ToString("F2") +
                                " m, d<sub>pl</sub> = " +
                                (design.DickeSpiegel / 100.0).ToString("F2") +
                                " m");
            // The RTF has to be taken here, because the next block clears the same Document.
            _txtBeschreibung01.RtfText = document.RtfText;
            _lblIcon12.Text = translation.GetText(16937);
            _txtIcon01.Text = calculation.EinwirkungFertigteil.ToString("F2") + " kN/m";

            #endregion

            #region Einwirkung Aufbeton

            // Clear empties the shared Document so the topping-concrete text does not follow the
            // self-weight text.
            document.Clear();
            document.AppendText("In situ mit dem Fertigteil " +
                                "schlaff oder vorgespannt bewehrter " +
                                "zusätzlicher Schichten mit einer Dicke (bei Ortbeton) " +
                                "b");
            document.AppendText("i").Subscript = true;
            document.AppendText(" = " + (design.Systemweite / 200.0).ToString("F2") +
                                " m und zusätzlichen Dicke Δd<sub>p,a</sub> = " +
                                (design.DickeAufbetonUeberhoehung / 100.0).ToString("F2") +
                                ", MIN d<sub>p,a</sub> = " +
                                (design.DickeAufbeton / 100.0).ToString("F2") +
                                " m");
            _txtBeschreibung02.RtfText = document.RtfText;

            _lblIcon02.Text = translation.GetText(16941);
            _txtIcon02.Text = calculation.EinwirkungAufbeton.ToString("F2") + " kN/m";

            #endregion

            #region Ausbaulast

            document.Clear();
            // The size 10 set here is never changed afterwards, so it also applies to the
            // imposed-load, point-load and load-class texts.
            document.FontSize = 10;
            document.AppendText("f = ");
            document.AppendText("ak").Subscript = true;
            document.AppendText(" = " + design.Ausbaulast.ToString("F2") + " kN/m2");

            // CrLf starts a second line inside the same rich-text block, which is why this control
            // and the imposed-load one are about twice as tall as the single-line blocks.
            document.AppendText(CrLf + "Beispielsweise Estrich für die Ausbaulast ");
            document.AppendText("ak").Subscript = true;
            document.AppendText(" = " +
                                (design.Systemweite / 200.0).ToString("F2") +
                                " m Estrich über die Plattenbreite b<sub>i</sub>" +
                                "/2 = " + design.Ausbaulast.ToString("F2") + " kN/m2");
            _txtBeschreibung03.RtfText = document.RtfText;
            _lblIcon03.Text = translation.GetText(16945);
            _txtIcon03.Text = calculation.EinwirkungAusbaulast.ToString("F2") + " kN/m";

            #endregion

            #region Verkehrslast

            _lblIcon04.Text = translation.GetText(16946);

            // Same two-line pattern as the finishing load, using Verkehrslast for both the stated
            // value and the example.
            document.Clear();
            document.AppendText("q = ");
            document.AppendText("k").Subscript = true;
            document.AppendText(" = " + design.Verkehrslast.ToString("F2") + " kN/m2");

            document.AppendText(CrLf + "Beispielsweise veränderliche Nutzlast ");
            document.AppendText("k").Subscript = true;
            document.AppendText(" = " +
                                (design.Systemweite / 200.0).ToString("F2") +
                                " m Veränderliche Nutzlast über die Plattenbreite b<sub>i</sub>" +
                                "/2 = " + design.Verkehrslast.ToString("F2") + " kN/m2");
            _txtBeschreibung04.RtfText = document.RtfText;

            _lblIcon05.Text = translation.GetText(16947);
            _txtIcon05.Text = calculation.EinwirkungVerkehrslast.ToString("F2") + " kN/m";

            #endregion

            #region Mannlast

            document.Clear();
            document.AppendText("Q = ");
            document.AppendText("f").Subscript = true;
            document.AppendText(" (Mannlast)");
            _txtBeschreibung05.RtfText = document.RtfText;
            // The point load is taken directly from the design data with one decimal, e.g. 1.5
            // gives "1.5 kN"; no calculation step is involved.
            _txtIcon06.Text = design.Mannlast.ToString("F1") + " kN";

            #endregion

            _lblLasklasse.Text = translation.GetText(16960);

            document.Clear();
            // The translated text comes first, followed by the LK symbol with the subscript max.
            document.AppendText(translation.GetText(16948));
            document.AppendText("LK");
            document.AppendText("max").Subscript = true;
            // The printed value is the constant 1 formatted with two decimals, "1.00", regardless
            // of design or calculation.
            document.AppendText(" = " + 1.ToString("F2") + "</nobr>");
            _txtLasklasse.RtfText = document.RtfText;

            #endregion
        }

        /// <summary>
        /// Gibt die vom Bericht verwalteten Ressourcen sowie ggf. nicht verwaltete Ressourcen erneut frei.
        /// </summary>
        /// <param name="disposing">true, um verwaltete und nicht verwaltete Ressourcen freizugeben; false, um nur nicht verwaltete Ressourcen freizugeben.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(Boolean disposing) {
            // Owned components are released only on explicit disposal and only when they exist;
            // the base report is disposed in either case.
            if (disposing && _components != null) _components.Dispose();
            base.Dispose(disposing);
        }

        #endregion
    }
}
