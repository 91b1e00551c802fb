/*
 * Turns a sub-project and its design values into the finished text of one report section.
 * InitReport builds DesignData and Calculation, then writes translated headings and formatted
 * numbers into the labels and rich-text boxes that InitializeComponent laid out. A single Document
 * is cleared, filled and handed to each rich-text box in turn, so each box must take its RTF
 * before the next Clear. The detail box gets one of four texts, chosen by the construction system
 * and by two lap flags from Calculation.
 */
namespace Solmelix.STA.Reports
{
    using DevExpress.Utils;
    using DevExpress.XtraReports.UI;
    using Solmelix.Base;
    using Solmelix.Base.RichEdit;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Report section whose labels and rich-text boxes carry placeholder texts from the designer
    /// until InitReport overwrites each of them; it keeps no state beyond its controls.
    /// </summary>
    public class Report8cBewehrung : ReportBase
    {
        /// <summary>
        /// Disposed in Dispose, but only when it is not null.
        /// </summary>
        private IContainer components;
        private XRLabel labelTitle;
        private XRPanel panelHeader;
        /// <summary>
        /// Rich-text boxes such as this one receive RTF built by the shared Document in InitReport,
        /// while plain labels receive strings joined with CrLf.
        /// </summary>
        private XRRichText richTextIntro;
        private XRLabel labelGrundtraeger;
        private XRPanel panelNachweis;
        private XRLabel labelNachweisText;
        private XRLabel labelNachweis;
        private XRLabel labelHeaderNote;
        private XRRichText richTextSchraegzug;
        private XRRichText richTextFestlegungen;
        private XRLabel labelBewehrung;
        private XRRichText richTextDetail;
        private XRLabel labelDetailNote;
        private XRLabel labelSteckbuegelNote;
        private XRRichText richTextSteckbuegel;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Report8cBewehrung() { this.InitializeComponent(); }

        /// <summary>
        /// Fills the section in page order. Every number comes from desginData, designValue or
        /// calculation, and every wording comes from a translation id. Reused ids, such as 17012
        /// and 17013 as subscripts, therefore read identically wherever they appear.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InitReport(ITranslation translation, SubProject subProject, DesignValues designValues)
        {
            // Projektbezogene Werte
            DesignData desginData = new DesignData(subProject);

            // Berechnungsklasse instanziieren
            Calculation calculation = new Calculation(desginData, designValues);
            // Supplies VRdMontage for the support lookup, and AusnutzungBuegel and
            // BuegelDurchmesser for the Festlegungen paragraph.
            DesignValue designValue = calculation.DesignValue;

            // Grundträger = Auflager
            StahlauflagerList auflager = new StahlauflagerList();
            // The support list is indexed by the VRdMontage value of the design result.
            Stahlauflager traeger = auflager[designValue.VRdMontage];

            // Kapitelüberschrift "Bewehrung"
            labelTitle.Text = translation.GetText(17225);

            // Kapitelüberschrift "rechnerischer Nachweis"
            labelNachweis.Text = translation.GetText(16975);

            // Kapiteltext "Grundträger (biegesteif)"
            labelNachweisText.Text = string.Format(translation.GetText(19445),
                translation.GetText(19444));

            // Kapitelüberschrift "Grundträger (biegesteif)"
            labelGrundtraeger.Text = translation.GetText(19444);

            // The label is multiline, so CrLf puts the translated note on its own line below the
            // fixed fragment.
            labelHeaderNote.Text = 1.ToString() + CrLf + translation.GetText(17224);

            // Kapitelabsatz "Tabelle der konstruktiven Bewehrung:"
            Document document1 = new Document();
            document1.AppendText(translation.GetText(17223));
            // The box keeps the RTF string of the document as it stands now; the Clear below then
            // frees the document for the next section.
            richTextIntro.RtfText = document1.RtfText;

            // Kapitelabsatz "Festlegungen"
            document1.Clear();
            // Formatting acts on the value AppendText returns, so bold or subscript applies to
            // that appended piece alone. For this reason, each subscript index is appended by its
            // own call between plain fragments.
            document1.AppendText(translation.GetText(17243)).SetBold();
            // The topping concrete class printed here also feeds Types.BondStrength below, so the
            // printed class and the bond values always belong together.
            document1.AppendText(CrLf + CrLf + translation.GetText(17242) + 1.ToString() + Types.AsString(desginData.BetonklasseAufbeton));
            document1.AppendText(CrLf + CrLf + 1.ToString());
            document1.AppendText(2.ToString()).SetSubscript();
            document1.AppendText(3.ToString() + 1.4.ToString(4.ToString()) + 5.ToString());
            // Setting Subscript = true here and calling SetSubscript() elsewhere both serve to
            // lower a single appended piece.
            document1.AppendText(translation.GetText(17012)).Subscript = true;
            document1.AppendText(6.ToString());
            document1.AppendText(translation.GetText(17013)).Subscript = true;
            document1.AppendText(7.ToString());
            document1.AppendText(8.ToString()).SetSubscript();
            document1.AppendText(9.ToString());
            document1.AppendText(10.ToString()).SetSubscript();
            document1.AppendText(11.ToString());
            document1.AppendText(CrLf + CrLf + 12.ToString());
            document1.AppendText(13.ToString()).SetSubscript();
            document1.AppendText(14.ToString() + Types.BondStrength(desginData.BetonklasseAufbeton).ToString(15.ToString()) + 16.ToString());
            document1.AppendText(CrLf + CrLf + 17.ToString());
            document1.AppendText(18.ToString()).SetSubscript();
            // The stirrup diameter is divided by 10.0 before formatting, so a BuegelDurchmesser of
            // 12 prints as 1.2. The bond strength is recomputed from the same topping class as in
            // the line above.
            document1.AppendText(19.ToString() + 1.4.ToString(20.ToString()) + 21.ToString() + designValue.AusnutzungBuegel.ToString(22.ToString()) + 23.ToString() + (designValue.BuegelDurchmesser / 10.0).ToString(24.ToString()) + 25.ToString() + 434.7826086956522.ToString(26.ToString()) + 27.ToString() + Types.BondStrength(desginData.BetonklasseAufbeton).ToString(28.ToString()));
            // This lap length in the topping concrete is printed again in both reduced-lap detail
            // texts.
            document1.AppendText(29.ToString() + calculation.UebergreifungslaengeBuegelAufbeton.ToString(30.ToString()) + 31.ToString());
            richTextFestlegungen.RtfText = document1.RtfText;

            // Kapitelüberschrift "Grundträger (Schrägerzuglager)"
            document1.Clear();
            // Translation 17017 also opens labelSteckbuegelNote at the end of InitReport.
            document1.AppendText(translation.GetText(17017) + 32.ToString());
            document1.AppendText(CrLf + CrLf + CrLf + CrLf + 33.ToString() + CrLf + translation.GetText(17240));
            document1.AppendText(CrLf + CrLf + 34.ToString());
            document1.AppendText(translation.GetText(17012)).Subscript = true;
            document1.AppendText(35.ToString());
            document1.AppendText(translation.GetText(17013)).Subscript = true;
            document1.AppendText(CrLf + translation.GetText(17239));
            richTextSchraegzug.RtfText = document1.RtfText;

            // Kapitelabsatz "Bewehrung"
            labelBewehrung.Text = translation.GetText(17238) + CrLf +
                                translation.GetText(17237);

            // Each flag is read only for its own system type. For example, a Montage system with
            // UebergreifungBuegel1Und2ImFertigteilMoeglich false takes the second branch even if
            // the 3Und4 flag is true. Every path assigns richTextDetail.
            if ((desginData.Systemtyp == Types.Systemtyp.Piplatte) &&
                calculation.UebergreifungBuegel1Und2ImFertigteilMoeglich)
            {
                // Kapitelabsatz "Detail X-X - Reduziertes Übergreifungsmaß bei Montagesystem möglich"
                document1.Clear();
                // In the reduced-lap case, a bold heading is followed by the bond strength of the
                // topping concrete, set against that of class C3545, and by both lap lengths,
                // Aufbeton and Fertigteil.
                document1.AppendText(translation.GetText(17236)).SetBold();
                document1.AppendText(CrLf + CrLf + 36.ToString());
                document1.AppendText(translation.GetText(17232)).SetSubscript();
                document1.AppendText(37.ToString());
                document1.AppendText(translation.GetText(17235)).SetSubscript();
                document1.AppendText(38.ToString());
                document1.AppendText(translation.GetText(17234)).SetSubscript();
                document1.AppendText(39.ToString());
                document1.AppendText(40.ToString()).SetSubscript();
                document1.AppendText(41.ToString());
                document1.AppendText(CrLf + CrLf + 42.ToString());
                document1.AppendText(translation.GetText(17232)).SetSubscript();
                // The second bond strength always uses the fixed class C3545, whatever concrete
                // data the project holds.
                document1.AppendText(43.ToString() + Types.BondStrength(desginData.BetonklasseAufbeton).ToString(44.ToString()) + 45.ToString() +
                    Types.BondStrength(Types.Betonklasse.C3545).ToString(46.ToString()) + 47.ToString() + calculation.UebergreifungslaengeBuegelAufbeton.ToString(48.ToString()) + 49.ToString() +
                    calculation.UebergreifungslaengeBuegelFertigteil.ToString(50.ToString()) + 51.ToString());
                document1.AppendText(CrLf + CrLf + translation.GetText(17229) + 52.ToString() + translation.GetText(17228) + 53.ToString() + translation.GetText(19431));
                richTextDetail.RtfText = document1.RtfText;
            }
            else if (desginData.Systemtyp == Types.Systemtyp.Piplatte)
            {
                // Kapitelabsatz "Detail X-X - Übergreifungsmaß bei Montagesystem"
                document1.Clear();
                // Without reduction, only the Fertigteil lap length is printed, and the heading is
                // not bold.
                document1.AppendText(translation.GetText(18763));
                document1.AppendText(CrLf + CrLf + 54.ToString());
                document1.AppendText(translation.GetText(17232)).SetSubscript();
                document1.AppendText(55.ToString() + calculation.UebergreifungslaengeBuegelFertigteil.ToString(56.ToString()) + 57.ToString());
                document1.AppendText(CrLf + CrLf + translation.GetText(17229) + 58.ToString() + translation.GetText(17228) + 59.ToString() + translation.GetText(19431));
                richTextDetail.RtfText = document1.RtfText;
            }
            else if (calculation.UebergreifungBuegel3Und4ImFertigteilMoeglich)
            {
                // Kapitelabsatz "Detail X-X - Reduziertes Übergreifungsmaß bei Halbfertigteilsystem möglich"
                document1.Clear();
                // The layout matches the Montage reduced case; only the closing paragraphs differ.
                document1.AppendText(translation.GetText(17236)).SetBold();
                document1.AppendText(CrLf + CrLf + 60.ToString());
                document1.AppendText(translation.GetText(17232)).SetSubscript();
                document1.AppendText(61.ToString());
                document1.AppendText(translation.GetText(17235)).SetSubscript();
                document1.AppendText(62.ToString());
                document1.AppendText(translation.GetText(17234)).SetSubscript();
                document1.AppendText(63.ToString());
                document1.AppendText(64.ToString()).SetSubscript();
                document1.AppendText(65.ToString());
                document1.AppendText(CrLf + CrLf + 66.ToString());
                document1.AppendText(translation.GetText(17232)).SetSubscript();
                document1.AppendText(67.ToString() + Types.BondStrength(desginData.BetonklasseAufbeton).ToString(68.ToString()) + 69.ToString() +
                    Types.BondStrength(Types.Betonklasse.C3545).ToString(70.ToString()) + 71.ToString() + calculation.UebergreifungslaengeBuegelAufbeton.ToString(72.ToString()) + 73.ToString() +
                    calculation.UebergreifungslaengeBuegelFertigteil.ToString(74.ToString()) + 75.ToString());
                // Unlike the other three cases, this one adds the 17231/17230 paragraph and ends
                // without text 19431.
                document1.AppendText(CrLf + CrLf + translation.GetText(17231) + 76.ToString() + translation.GetText(17230));
                document1.AppendText(CrLf + CrLf + translation.GetText(17229) + 77.ToString() + translation.GetText(17228));
                richTextDetail.RtfText = document1.RtfText;
            }
            else
            {
                // Kapitelabsatz "Detail X-X - Übergreifungsmaß bei Halbfertigteilsystem"
                document1.Clear();
                document1.AppendText(translation.GetText(18763));
                document1.AppendText(CrLf + CrLf + 78.ToString());
                document1.AppendText(translation.GetText(17232)).SetSubscript();
                document1.AppendText(79.ToString() + calculation.UebergreifungslaengeBuegelFertigteil.ToString(80.ToString()) + 81.ToString());
                // Text 19432 in place of 17229 is what sets the plain half-precast case apart from
                // the Montage case.
                document1.AppendText(CrLf + CrLf + translation.GetText(19432) + 82.ToString() + translation.GetText(17228) + 83.ToString() + translation.GetText(19431));
                richTextDetail.RtfText = document1.RtfText;
            }

            // The same fixed text appears for all four detail cases.
            labelDetailNote.Text = 84.ToString();

            // Kapitelüberschrift "Grundträger (Steckbügel)"
            document1.Clear();
            document1.AppendText(translation.GetText(17246)).SetBold();
            document1.AppendText(CrLf + CrLf + 85.ToString());
            document1.AppendText(translation.GetText(17245)).SetSubscript();
            // The system height comes from the project data, formatted like the other values.
            document1.AppendText(86.ToString() + desginData.Systemhoehe.ToString(87.ToString()) + 88.ToString());
            document1.AppendText(89.ToString()).SetSubscript();
            // VerankerungSchraegerSteckbuegel is joined without a format string, so its default
            // string conversion is printed, unlike the formatted values elsewhere.
            document1.AppendText(90.ToString() + calculation.VerankerungSchraegerSteckbuegel + 91.ToString());
            richTextSteckbuegel.RtfText = document1.RtfText;

            // Translation 20000 acts as a composite format that receives 2 and 9 as {0} and {1}.
            // Unused arguments are ignored, and a placeholder of {2} or higher would throw
            // FormatException.
            labelSteckbuegelNote.Text = translation.GetText(17017) + 92.ToString() + CrLf + CrLf + 93.ToString() + CrLf +
                                string.Format(translation.GetText(20000), 2, 9);
        }

        /// <summary>
        /// Frees the component container only on explicit disposal; base.Dispose runs in both
        /// cases.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: Dpi 254 puts positions and sizes in tenths of a millimetre. Name and
        /// Text hold placeholders that InitReport replaces, and the rich-text boxes load initial
        /// RTF from resources. BeginInit and EndInit bracket the settings so they take effect
        /// together. KeepTogether keeps the flagged boxes and label from splitting across pages.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Report8cBewehrung));
            labelTitle = new DevExpress.XtraReports.UI.XRLabel();
            panelHeader = new DevExpress.XtraReports.UI.XRPanel();
            richTextIntro = new DevExpress.XtraReports.UI.XRRichText();
            panelNachweis = new DevExpress.XtraReports.UI.XRPanel();
            labelNachweisText = new DevExpress.XtraReports.UI.XRLabel();
            labelNachweis = new DevExpress.XtraReports.UI.XRLabel();
            labelGrundtraeger = new DevExpress.XtraReports.UI.XRLabel();
            labelHeaderNote = new DevExpress.XtraReports.UI.XRLabel();
            richTextFestlegungen = new DevExpress.XtraReports.UI.XRRichText();
            richTextSchraegzug = new DevExpress.XtraReports.UI.XRRichText();
            labelBewehrung = new DevExpress.XtraReports.UI.XRLabel();
            richTextDetail = new DevExpress.XtraReports.UI.XRRichText();
            labelDetailNote = new DevExpress.XtraReports.UI.XRLabel();
            richTextSteckbuegel = new DevExpress.XtraReports.UI.XRRichText();
            labelSteckbuegelNote = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(richTextIntro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(richTextFestlegungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(richTextSchraegzug)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(richTextDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(richTextSteckbuegel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            labelSteckbuegelNote,
            richTextSteckbuegel,
            labelDetailNote,
            richTextDetail,
            labelBewehrung,
            richTextSchraegzug,
            richTextFestlegungen,
            panelHeader});
            Detail.HeightF = 677.3333F;
            // 
            // labelTitle
            // 
            this.labelTitle.Dpi = 254F;
            this.labelTitle.Font = new System.Drawing.Font("MS Shell Dlg 2", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTitle.LocationFloat = new DevExpress.Utils.PointFloat(7F, 0F);
            this.labelTitle.Multiline = true;
            this.labelTitle.Name = "rUsL4hd9l";
            this.labelTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.labelTitle.SizeF = new System.Drawing.SizeF(950F, 45F);
            this.labelTitle.StylePriority.UseFont = false;
            this.labelTitle.Text = "rUsL4hd9l";
            // 
            // panelHeader
            // 
            this.panelHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.richTextIntro,
            this.labelTitle,
            this.panelNachweis,
            this.labelGrundtraeger,
            this.labelHeaderNote});
            this.panelHeader.Dpi = 254F;
            this.panelHeader.LocationFloat = new DevExpress.Utils.PointFloat(443F, 49.00003F);
            this.panelHeader.Name = "cIt0bLKLu";
            this.panelHeader.SizeF = new System.Drawing.SizeF(1409F, 224.8958F);
            // 
            // richTextIntro
            // 
            this.richTextIntro.Dpi = 254F;
            this.richTextIntro.LocationFloat = new DevExpress.Utils.PointFloat(6.999977F, 151.5209F);
            this.richTextIntro.Name = "MMTUP2NDc";
            this.richTextIntro.SerializableRtfString = resources.GetString("MMTUP2NDc.SerializableRtfString");
            this.richTextIntro.SizeF = new System.Drawing.SizeF(950F, 58.42004F);
            // 
            // panelNachweis
            // 
            this.panelNachweis.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(199)))), ((int)(((byte)(227)))));
            this.panelNachweis.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.labelNachweisText,
            this.labelNachweis});
            this.panelNachweis.Dpi = 254F;
            this.panelNachweis.LocationFloat = new DevExpress.Utils.PointFloat(0F, 67.41998F);
            this.panelNachweis.Name = "Dkxu7LIUa";
            this.panelNachweis.SizeF = new System.Drawing.SizeF(967F, 68.24999F);
            this.panelNachweis.StylePriority.UseBackColor = false;
            this.panelNachweis.StylePriority.UsePadding = false;
            // 
            // labelNachweisText
            // 
            this.labelNachweisText.Dpi = 254F;
            this.labelNachweisText.LocationFloat = new DevExpress.Utils.PointFloat(266.9999F, 5.000019F);
            this.labelNachweisText.Multiline = true;
            this.labelNachweisText.Name = "iQLJUTc89";
            this.labelNachweisText.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.labelNachweisText.SizeF = new System.Drawing.SizeF(690.0001F, 58.42F);
            this.labelNachweisText.Text = "iQLJUTc89";
            // 
            // labelNachweis
            // 
            this.labelNachweis.Dpi = 254F;
            this.labelNachweis.LocationFloat = new DevExpress.Utils.PointFloat(13F, 5F);
            this.labelNachweis.Name = "eO88syuDX";
            this.labelNachweis.SizeF = new System.Drawing.SizeF(254F, 58.42F);
            this.labelNachweis.StylePriority.UsePadding = false;
            this.labelNachweis.Text = "eO88syuDX";
            // 
            // labelGrundtraeger
            // 
            this.labelGrundtraeger.Dpi = 254F;
            this.labelGrundtraeger.LocationFloat = new DevExpress.Utils.PointFloat(976.9999F, 72.42F);
            this.labelGrundtraeger.Multiline = true;
            this.labelGrundtraeger.Name = "n2AygyqFR";
            this.labelGrundtraeger.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.labelGrundtraeger.SizeF = new System.Drawing.SizeF(432F, 58.42F);
            this.labelGrundtraeger.Text = "n2AygyqFR";
            // 
            // labelHeaderNote
            // 
            this.labelHeaderNote.Dpi = 254F;
            this.labelHeaderNote.LocationFloat = new DevExpress.Utils.PointFloat(976.9999F, 151.5209F);
            this.labelHeaderNote.Multiline = true;
            this.labelHeaderNote.Name = "Qy8ql8w7F";
            this.labelHeaderNote.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.labelHeaderNote.SizeF = new System.Drawing.SizeF(432F, 58.42F);
            this.labelHeaderNote.Text = "Qy8ql8w7F";
            // 
            // richTextFestlegungen
            // 
            this.richTextFestlegungen.Dpi = 254F;
            this.richTextFestlegungen.KeepTogether = true;
            this.richTextFestlegungen.LocationFloat = new DevExpress.Utils.PointFloat(450F, 298.9792F);
            this.richTextFestlegungen.Name = "ZovDaxrW5";
            this.richTextFestlegungen.SerializableRtfString = resources.GetString("ZovDaxrW5.SerializableRtfString");
            this.richTextFestlegungen.SizeF = new System.Drawing.SizeF(950F, 58.42004F);
            // 
            // richTextSchraegzug
            // 
            this.richTextSchraegzug.Dpi = 254F;
            this.richTextSchraegzug.LocationFloat = new DevExpress.Utils.PointFloat(1420F, 298.9792F);
            this.richTextSchraegzug.Name = "ypaCKy10M";
            this.richTextSchraegzug.SerializableRtfString = resources.GetString("ypaCKy10M.SerializableRtfString");
            this.richTextSchraegzug.SizeF = new System.Drawing.SizeF(431.9999F, 58.42004F);
            // 
            // labelBewehrung
            // 
            this.labelBewehrung.Dpi = 254F;
            this.labelBewehrung.KeepTogether = true;
            this.labelBewehrung.LocationFloat = new DevExpress.Utils.PointFloat(450F, 391.5833F);
            this.labelBewehrung.Multiline = true;
            this.labelBewehrung.Name = "m1wi0V41u";
            this.labelBewehrung.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.labelBewehrung.SizeF = new System.Drawing.SizeF(950F, 58.42004F);
            this.labelBewehrung.Text = "m1wi0V41u";
            // 
            // richTextDetail
            // 
            this.richTextDetail.Dpi = 254F;
            this.richTextDetail.KeepTogether = true;
            this.richTextDetail.LocationFloat = new DevExpress.Utils.PointFloat(450F, 492.125F);
            this.richTextDetail.Name = "JPoBAC6bo";
            this.richTextDetail.SerializableRtfString = resources.GetString("JPoBAC6bo.SerializableRtfString");
            this.richTextDetail.SizeF = new System.Drawing.SizeF(950F, 58.42004F);
            // 
            // labelDetailNote
            // 
            this.labelDetailNote.Dpi = 254F;
            this.labelDetailNote.LocationFloat = new DevExpress.Utils.PointFloat(1420F, 492.125F);
            this.labelDetailNote.Multiline = true;
            this.labelDetailNote.Name = "vCXsJFmIK";
            this.labelDetailNote.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.labelDetailNote.SizeF = new System.Drawing.SizeF(432F, 58.42F);
            this.labelDetailNote.Text = "vCXsJFmIK";
            // 
            // richTextSteckbuegel
            // 
            this.richTextSteckbuegel.Dpi = 254F;
            this.richTextSteckbuegel.KeepTogether = true;
            this.richTextSteckbuegel.LocationFloat = new DevExpress.Utils.PointFloat(456F, 584.7292F);
            this.richTextSteckbuegel.Name = "ZjqArO2In";
            this.richTextSteckbuegel.SerializableRtfString = resources.GetString("ZjqArO2In.SerializableRtfString");
            this.richTextSteckbuegel.SizeF = new System.Drawing.SizeF(950F, 58.42004F);
            // 
            // labelSteckbuegelNote
            // 
            this.labelSteckbuegelNote.Dpi = 254F;
            this.labelSteckbuegelNote.LocationFloat = new DevExpress.Utils.PointFloat(1420F, 584.7292F);
            this.labelSteckbuegelNote.Multiline = true;
            this.labelSteckbuegelNote.Name = "dSBxJN7es";
            this.labelSteckbuegelNote.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.labelSteckbuegelNote.SizeF = new System.Drawing.SizeF(432F, 58.42F);
            this.labelSteckbuegelNote.Text = "dSBxJN7es";
            // 
            // Report8cBewehrung
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail});
            this.Version = "16.1";
            ((System.ComponentModel.ISupportInitialize)(richTextIntro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(richTextFestlegungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(richTextSchraegzug)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(richTextDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(richTextSteckbuegel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
