/*
 * Fills a fixed-layout verification sheet for one steel support bearing, using a sub-project and a
 * set of design values, and reads every heading and symbol index from an ITranslation by numeric
 * key. InitReport derives DesignData and a Calculation and picks the support from a
 * StahlauflagerList. It then fills the header and the embedment block and hands the same objects
 * to InitMontagezustand and InitEndzustand. Both sections build formula lines in a Base.RichEdit
 * Document, put translated subscript indices between plain symbols, and copy the result's RtfText
 * into the XRRichText controls. GetQuerschnitt draws the slab and web cross-section shown in the
 * picture box, and until InitReport runs the controls keep the placeholder texts set in
 * InitializeComponent.
 */
namespace Solmelix.STA.Reports
{
    using System;
    using DevExpress.XtraReports.UI;
    using System.Drawing.Drawing2D;
    using Drawings;
    using System.ComponentModel;
    using IContainer = System.ComponentModel.IContainer;
    using Base;
    using Base.Extensions;
    using Image = System.Drawing.Image;
    using Point = System.Drawing.Point;
    using PointF = System.Drawing.PointF;
    using RectangleF = System.Drawing.RectangleF;
    using Base.RichEdit;

    /// <summary>
    /// Relies on ReportBase for CrLf, the Detail band and GetPageForDesignValue, none of which are
    /// declared here. Every control sits in the single Detail band at a fixed position with Dpi
    /// 254, which means tenth-millimetre units, so new content must fit the sizes set in
    /// InitializeComponent.
    /// </summary>
    public class Report6Bemessung : ReportBase
    {
        private IContainer components;
        /// <summary>
        /// Header and embedment labels; InitReport replaces their designer texts.
        /// </summary>
        private XRLabel labelTitel;
        private XRLabel labelBauvorhaben;
        private XRLabel labelAuftrag;
        private XRPanel panelKopf;
        private XRLabel labelEinbindung;
        private XRRichText richTextEinbindung;
        private XRLabel labelMindestEinbindetiefe;
        private XRLabel labelKontrolle;
        private XRLabel labelEinbindetiefeNotwendig;
        private XRLabel labelEinbindetiefeErgebnis;
        private XRLabel labelGleich;
        private XRLabel labelEinbindetiefeFormel;
        private XRLabel labelEinbindetiefeGewaehlt;
        private XRPanel panelMontagezustand;
        private XRLabel labelMontagezustand;
        private XRRichText richTextMontageAuflager;
        private XRRichText richTextMontageNachweis;
        private XRLabel labelMontageTragfaehigkeit;
        private XRLabel labelMontageHinweis;
        private XRPanel panelQuerschnitt;
        private XRLabel labelVerankerung;
        private XRPictureBox pictureBoxQuerschnitt;
        private XRLabel labelVerankerungHinweis;
        private XRPanel panelStegbreiten;
        private XRLabel labelStegbreiten;
        /// <summary>
        /// Cells of the three-row web-width table: the *Text cells take translated captions, the
        /// richText* controls in the symbol cells take the subscripted symbols, and the last two
        /// cells of each row take value and minimum.
        /// </summary>
        private XRTableCell cellHoeheText;
        private XRTableCell cellSystemhoehe;
        private XRTableCell cellAuflagerMass;
        private XRTableCell cellStegUntenText;
        private XRTableCell cellStegbreiteUnten;
        private XRTableCell cellStegbreiteUntenMin;
        private XRTableCell cellStegObenText;
        private XRTableCell cellStegbreiteOben;
        private XRTableCell cellStegbreiteObenMin;
        private XRRichText richTextHoehe;
        private XRRichText richTextStegUnten;
        private XRRichText richTextStegOben;
        private XRLabel labelDurchsetzen;
        private XRPanel panelBewehrung;
        private XRLabel labelBewehrung;
        /// <summary>
        /// Cells of the reinforcement table and of the side note table, all filled in
        /// InitEndzustand.
        /// </summary>
        private XRTableCell cellInnenzugWert;
        private XRTableCell cellLaengsbewehrung;
        private XRTableCell cellBaustoff;
        private XRTableCell cellBuegel;
        private XRTableCell cellSchlaufe;
        private XRTableCell cellSteckbuegel;
        private XRTableCell cellSonstiges;
        private XRTableCell cellAusnutzungBuegelWert;
        private XRTableCell cellVerhaeltniswert;
        private XRTableCell cellKrafteinleitungWert;
        private XRTableCell cellHinweis1;
        private XRTableCell cellHinweis2;
        private XRTableCell cellHinweis3;
        private XRTableCell cellHinweis4;
        private XRTableCell cellBemessungswerte;
        private XRRichText richTextInnenzug;
        private XRRichText richTextAusnutzungBuegel;
        private XRRichText richTextGrenzwert;
        private XRRichText richTextKrafteinleitung;
        private XRPanel panelEndzustand;
        private XRRichText richTextEndzustand;
        private XRLabel labelEndzustand;
        private XRLabel labelProduktanlage;
        private XRPanel panelPruefbericht;
        private XRLabel labelPruefbericht;
        private XRLabel labelPruefberichtTitel;
        private XRTableCell cellInnenzugText;
        private XRTableCell cellAusnutzungBuegelText;
        private XRTableCell cellGrenzwertText;
        private XRTableCell cellKrafteinleitungText;

        /// <summary>
        /// Only builds the controls and binds no data, so a report shown before InitReport prints
        /// the designer placeholders.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Report6Bemessung()
        {

            InitializeComponent();
        }

        /// <summary>
        /// Fills the whole sheet and is the one place that creates the DesignData, Calculation and
        /// support. A caller that uses the two section methods directly must build matching objects
        /// itself.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void InitReport(ITranslation translation, SubProject subProject, DesignValues designValues)
        {
            // The Calculation works on the DesignData built from the sub-project together with the
            // passed design values. Its DesignValue is the single value row behind every result
            // below.
            DesignData designData = new DesignData(subProject);
            Calculation calculation = new Calculation(designData, designValues);
            DesignValue designValue = calculation.DesignValue;
            // The support comes from indexing a new StahlauflagerList with the design value's
            // VRdMontage. Its minimum embedment depth, assembly capacity and Typ appear in the
            // header and in the assembly check.
            Stahlauflager stahlauflager = new StahlauflagerList()[designValue.VRdMontage];

            labelTitel.Text = translation.GetText(16974L);
            // Two translated lines, with the support's Typ appended after a fixed brand prefix.
            labelBauvorhaben.Text = translation.GetText(16975L) + CrLf + translation.GetText(16976L) + "SOLMELIX® " + stahlauflager.Typ;
            labelAuftrag.Text = translation.GetText(16977L) + CrLf + translation.GetText(16978L);
            labelEinbindung.Text = translation.GetText(16979L);

            // The embedment line is plain text with a fixed factor of 0.55 formatted F2. The
            // translated index follows it and is made subscript through the object that AppendText
            // returns.
            var rt = new Document();
            rt.AppendText( "A = " + 0.55.ToString ( "F2") + " m |   vom Systemauflager bis zum  Betonierstoß" );
            rt.AppendText(translation.GetText(16980L)).Subscript = true;
            // RtfText is read out as a string, so the control keeps this text even if the Document
            // changes later.
            richTextEinbindung.RtfText = rt.RtfText;

            labelMindestEinbindetiefe.Text = "lE ≥ " + stahlauflager.MindestEinbindetiefe.ToString("F0") + " mm";
            // Worked example: Systemhoehe 80 prints "× 800" here, and the next label prints 0.55 ×
            // 80 × 10 = 440 mm. F0 rounds both to whole numbers.
            labelEinbindetiefeFormel.Text = "=    " + 0.55.ToString("F2") + " m  × " + (designData.Systemhoehe * 10.0).ToString("F0");
            labelEinbindetiefeErgebnis.Text = "=       " + (0.55 * designData.Systemhoehe * 10.0).ToString("F0") + " mm";
            labelGleich.Text = "=";
            // The required depth is shown twice, once reduced by 15 and once unchanged. For
            // example, EinbindetiefeNotwendig 150 prints "135 mm,  Mindestmaß 150mm".
            labelEinbindetiefeNotwendig.Text = "=      " + (calculation.EinbindetiefeNotwendig - 15.0).ToString("F0") + " mm,  Mindestmaß " + calculation.EinbindetiefeNotwendig.ToString("F0") + "mm";
            labelEinbindetiefeGewaehlt.Text = translation.GetText(16981L) + "       " + calculation.EinbindetiefeGewaehlt.ToString("F0") + " mm";
            labelProduktanlage.Text = translation.GetText(17334L);
            // The fixed numbers 2 and 1 fill the {0} and {1} placeholders of the translated text
            // for key 20000.
            labelKontrolle.Text = "Kontrolle erforderlich laut Berechnung Punkt D" + CrLf + string.Format(translation.GetText(20000L), 2, 1) +
                             CrLf + CrLf + translation.GetText(16983L);

            // Both sections receive the same DesignData, Calculation and support, so all their
            // figures come from one evaluation.
            InitMontagezustand(translation, designData, calculation, stahlauflager);
            InitEndzustand(translation, designData, calculation, stahlauflager);



        }

        /// <summary>
        /// Fills the assembly-state panel and also the test-report panel texts. It reuses one
        /// Document and copies each RtfText out before Clear, so the support text and the check
        /// text stay separate.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void InitMontagezustand(ITranslation translation, DesignData designData, Calculation calculation, Stahlauflager stahlauflager)
        {
            labelPruefberichtTitel.Text = translation.GetText(17336L);
            labelPruefbericht.Text = translation.GetText(17335L);

            // Two translated heading lines joined by CrLf.
            labelMontagezustand.Text = translation.GetText(16984L) + CrLf + translation.GetText(16985L);
            Document rt = new Document();
            rt.Clear();
            // The translated text for key 16986 is a format string that receives Systemhoehe as
            // {0}. The line then goes on with "A =" and a subscript index.
            rt.AppendText(String.Format ( translation.GetText(16986L), designData.Systemhoehe ) + CrLf + "A = " );
            rt.AppendText(translation.GetText(16987L)).Subscript = true;
            // VRdMontage is joined here with default formatting, while the check line below shows
            // it with N2.
            rt.AppendText( " = " + stahlauflager.VRdMontage + " kN" );
            richTextMontageAuflager.RtfText = rt.RtfText;

            labelMontageTragfaehigkeit.Text = translation.GetText(16988L);
            rt.Clear();
            rt.AppendText("k");
            rt.AppendText(translation.GetText(16989L)).Subscript = true;
            rt.AppendText("F");
            rt.AppendText(translation.GetText(16990L)).Subscript = true;
            // The ratio comes from Calculation.AusnutzungMontagezustand and is not computed from
            // the two printed numbers. For example, load 12.5 and capacity 30 print "12.50 / 30.00
            // = 0.42 ≤ 1", with decimal separators from the current culture.
            rt.AppendText("  = " + calculation.AuflagerlastMontagezustand.ToString("N2") + " / " + stahlauflager.VRdMontage.ToString("N2") + " = " + calculation.AusnutzungMontagezustand.ToString("N2") + " ≤ " + 1.ToString("F0"));

            // Only the Nebentraeger system type gets the extra note for key 16992, placed two
            // lines below the check.
            if (designData.Systemtyp == Types.Systemtyp.Nebentraeger)
            {
                rt.AppendText(CrLf + CrLf + translation.GetText(16992L));
            }
            richTextMontageNachweis.RtfText = rt.RtfText;
            // The leading CrLf starts the note on the label's second line.
            labelMontageHinweis.Text = "" + CrLf + translation.GetText(16991L);

        }

        /// <summary>
        /// Fills everything from the anchorage heading down to the final-state check: the
        /// cross-section picture, web widths, reinforcement, design-value block and side notes. One
        /// Document is reused, and each fragment is built after Clear and copied into its control
        /// before the next one starts.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void InitEndzustand(ITranslation translation, DesignData designData, Calculation calculation, Stahlauflager stahlauflager)
        {
            DesignValue designValue = calculation.DesignValue;

            labelVerankerung.Text = translation.GetText(16993L) + CrLf + translation.GetText(16994L);
            labelVerankerungHinweis.Text = "fix" + CrLf + translation.GetText(16995L);
            // The picture box is resized before the image is assigned. Its designer sizing mode is
            // ZoomImage, so the drawn image is scaled into this box.
            pictureBoxQuerschnitt.Size = new System.Drawing.Size(908, 700);
            pictureBoxQuerschnitt.Image = GetQuerschnitt(designData, calculation, translation);

            labelStegbreiten.Text = translation.GetText(16996L);

            cellHoeheText.Text = translation.GetText(16997L);

            var rt = new Document();
            rt.AppendText("k");
            rt.AppendText(translation.GetText(16980L)).Subscript = true;
            richTextHoehe.RtfText = rt.RtfText;

            cellSystemhoehe.Text = String.Format("H = {0} mm", designData.Systemhoehe * 10);
            cellAuflagerMass.Text = "A = 72 mm";
            cellStegUntenText.Text = translation.GetText(16998L);

            rt.Clear();
            rt.AppendText("b");
            // Unlike the other indices, "S,un" here and "S,ob" below are fixed texts that are not
            // translated.
            rt.AppendText("S,un").Subscript = true;
            richTextStegUnten.RtfText = rt.RtfText;
            cellStegbreiteUnten.Text = String.Format("be = {0} mm", calculation.StegbreiteUntenFiktiv * 10);
            // Any Modul other than 1 takes the larger minimum. For example, Modul 2 prints 240 mm
            // here and 280 mm for the top width.
            cellStegbreiteUntenMin.Text = "≥ min.     " + ( calculation.Modul == 1 ? 19 : 24) * 10 + " mm";
            cellStegObenText.Text = translation.GetText(16999L);

            rt.Clear();
            rt.AppendText("b");
            rt.AppendText("S,ob").Subscript = true;
            richTextStegOben.RtfText = rt.RtfText;
            cellStegbreiteOben.Text = String.Format("be = {0} mm", calculation.StegbreiteObenFiktiv * 10);
            cellStegbreiteObenMin.Text = "≥ min.     " + (calculation.Modul == 1 ? 23 : 28) * 10 + " mm";
            // Modul fills {0} in both translated sentences, for keys 17000 and 17001.
            labelDurchsetzen.Text = "Das Durchsetzen der einzelnen Stegzonen nach Modul wird " +
                              String.Format(translation.GetText(17000L), calculation.Modul) +
                              CrLf + CrLf +
                              "Bemerkung: Die beschriebenen Mindestabmessungen entsprechen " +
                              String.Format(translation.GetText(17001L), calculation.Modul);
            labelBewehrung.Text = translation.GetText(17002L);

            // The area is n × π/4 × d² / 100, which turns mm² into cm² when d is in millimetres.
            // For example, 2 bars of 12 give 2 × 0.785 × 144 / 100 = 2.26, printed with F2, while
            // "2∅12" fills {0}.
            cellLaengsbewehrung.Text = String.Format(translation.GetText(17003L), designValue.BewehrungAnzahl+"∅"+designValue.BewehrungDurchmesser,( designValue.BewehrungAnzahl * Math.PI / 4.0 *Math.Pow( designValue.BewehrungDurchmesser,2 ) / 100.0).ToString("F2") );
            cellBaustoff.Text = translation.GetText(17004L);
            // Diameters are joined with default formatting, so a diameter of 8 prints "= 8".
            cellBuegel.Text = "∅" + " " + translation.GetText(17005L) + " = " + designValue.BuegelDurchmesser;
            cellSchlaufe.Text = "∅" + " " + translation.GetText(17006L) + " = " + designValue.SchlaufeDurchmesser;
            cellSteckbuegel.Text = "∅" + " " + translation.GetText(17007L) + " = " + designValue.SteckbuegelDurchmesser;
            cellSonstiges.Text = translation.GetText(17008L);

            rt.Alignment = DevExpress.XtraRichEdit.API.Native.ParagraphAlignment.Right;
            cellInnenzugText.Text = translation.GetText(17009L);

            rt.Clear();
            rt.AppendText("V");
            rt.AppendText(translation.GetText(17010L)).Subscript = true;
            rt.AppendText(" =");
            richTextInnenzug.RtfText = rt.RtfText;
            // The value cells print DesignValue figures as they stand, with F2. The rich texts
            // beside them carry only the symbols, and this report computes none of these values.
            cellInnenzugWert.Text = designValue.VRdEndzustand.ToString("F2") + " kN";

            cellAusnutzungBuegelText.Text = translation.GetText(17011L);

            rt.Clear();
            rt.AppendText("F");
            rt.AppendText(translation.GetText(17012L)).Subscript = true;
            rt.AppendText("/");
            rt.AppendText(translation.GetText(17013L)).Subscript = true;
            rt.AppendText(" =");

            richTextAusnutzungBuegel.RtfText = rt.RtfText;
            cellAusnutzungBuegelWert.Text = designValue.AusnutzungBuegel.ToString("F2");

            cellGrenzwertText.Text = translation.GetText(17014L);

            rt.Clear();
            rt.AppendText("= " );
            richTextGrenzwert.RtfText = rt.RtfText;
            cellVerhaeltniswert.Text = designValue.Verhaeltniswert.ToString("F2");

            cellKrafteinleitungText.Text = translation.GetText(17015L);

            rt.Clear();
            rt.AppendText("p");
            rt.AppendText(translation.GetText(17016L)).Subscript = true;
            rt.AppendText(" = ");
            richTextKrafteinleitung.RtfText = rt.RtfText;
            // The force-introduction length is printed with F2 and the unit m.
            cellKrafteinleitungWert.Text = designValue.LbIndVorh.ToString("F2") + " m";

            cellHinweis1.Text = translation.GetText(17017L) + " ≥ " ;
            cellHinweis2.Text = translation.GetText(17017L) + " ≥ ";
            cellHinweis3.Text = translation.GetText(17017L) + " ≥ " ;
            cellHinweis4.Text = translation.GetText(17017L) + " ≥ " ;
            // The page line is added only when GetPageForDesignValue returns more than 0; the page
            // fills {0} and the fixed 22 fills {1}. The block then lists Typ, Grundmodul, web
            // height, slab thickness and concrete class on separate lines.
            cellBemessungswerte.Text = translation.GetText(17018L) + (GetPageForDesignValue(designValue) > 0
                                 ? CrLf + String.Format("            " + translation.GetText(17191L) + "  " + "Seite {0}, Bsp. {1}",GetPageForDesignValue(designValue), 22)
                                 : "" )  + CrLf +
                             CrLf +
                             stahlauflager.Typ +
                             CrLf + translation.GetText(17019L) + "            " + designValue.Grundmodul +
                             CrLf + translation.GetText(17020L) + "            " + designValue.Steghoehe * 10 + " mm" +
                             CrLf + translation.GetText(17021L) + "            " + designValue.Plattenstaerke * 10 + " mm" +
                             CrLf + translation.GetText(17022L) + "             " + designValue.Betonklasse.AsString();

            // Uses the same heading key, 16988, as the assembly check.
            labelEndzustand.Text = translation.GetText(16988L);

            rt.Clear();
            rt.Alignment = DevExpress.XtraRichEdit.API.Native.ParagraphAlignment.Left;
            // Font size 10 applies to the final-state check line.
            rt.FontSize = 10;
            rt.AppendText("k");
            rt.AppendText(translation.GetText(16969L)).Subscript = true;
            rt.AppendText("/");
            rt.AppendText(translation.GetText(17010L)).Subscript = true;
            // String.Format has no format specifiers here, so all four numbers print with default
            // formatting, unlike the N2 values of the assembly check. The trailing 1 is the limit
            // shown after ≤.
            rt.AppendText(String.Format("  = {0} / {1} = {2} ≤ {3}", calculation.AuflagerlastEndzustand, designValue.VRdEndzustand, calculation.AusnutzungEndzustand, 1));
            richTextEndzustand.RtfText = rt.RtfText;

        }

        /// <summary>
        /// Draws the section with the slab at negative y, from -DickePlatteAuflager to 0, and the
        /// web running from 0 down to Systemhoehe. The Picture lives in a using block and is
        /// disposed after CreatePicture has produced the returned Image; the scale values 0.2 and
        /// 5.0 are passed on as given.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Image GetQuerschnitt(DesignData designData, Calculation calculation, ITranslation translation)
        {
            using (var picture = new Picture(0.2f))
            {
                var rulerHeight = picture.ToolContainer.RulerHeight;
                // l, the bottom web width, is the overhang drawn on each side, so the slab spans
                // from -l to StegbreiteOben + l.
                var l = designData.StegbreiteUnten.AsSingle();

                picture.Add(new ConcreteRectangle(RectangleF.FromLTRB(-l, -designData.DickePlatteAuflager.AsSingle(),
                                                                       designData.StegbreiteOben.AsSingle() + l, 0.0f)));
                switch (designData.Systemtyp)
                {
                    case Types.Systemtyp.Piplatte:
                        // The web's top runs from 0 to StegbreiteOben, and its bottom,
                        // StegbreiteUnten wide, is centred below. For example, top 120 and bottom
                        // 80 put the bottom corners at 20 and 100. The outline then runs along the
                        // flange to StegbreiteOben + l, rises by DickeSpiegel and returns to -l.
                        picture.Add(new FilledPolygon(new[] {
                                                      new PointF(0.0f, 0.0f),
                                                      new PointF((designData.StegbreiteOben.AsSingle() - designData.StegbreiteUnten.AsSingle()) / 2.0f, designData.Systemhoehe.AsSingle()),
                                                      new PointF((designData.StegbreiteOben.AsSingle() - designData.StegbreiteUnten.AsSingle()) / 2.0f + designData.StegbreiteUnten.AsSingle(), designData.Systemhoehe.AsSingle()),
                                                      new PointF(designData.StegbreiteOben.AsSingle(), 0.0f),
                                                      new PointF(designData.StegbreiteOben.AsSingle() + l, 0.0f),
                                                      new PointF(designData.StegbreiteOben.AsSingle() + l, -designData.DickeSpiegel.AsSingle()),
                                                      new PointF(-l, -designData.DickeSpiegel.AsSingle()), new PointF(-l, 0.0f)
                                                     }, HatchStyle.Cross));
                        break;

                    case Types.Systemtyp.Trogplatte:
                        // Same web, but the flange outline on the right stops at BreiteKopf. A
                        // separate rectangle from AbstandPlatten to StegbreiteOben + l covers the
                        // right side.
                        picture.Add(new FilledPolygon(new[] {
                                                                                 new PointF(0.0f, 0.0f),
                                                      new PointF((designData.StegbreiteOben.AsSingle() - designData.StegbreiteUnten.AsSingle()) / 2.0f, designData.Systemhoehe.AsSingle()),
                                                      new PointF((designData.StegbreiteOben.AsSingle() - designData.StegbreiteUnten.AsSingle()) / 2.0f + designData.StegbreiteUnten.AsSingle(), designData.Systemhoehe.AsSingle()),
                                                                                 new PointF(designData.StegbreiteOben.AsSingle(), 0.0f),
                                                                                 new PointF(designData.BreiteKopf.AsSingle(), 0.0f),
                                                                                 new PointF(designData.BreiteKopf.AsSingle(), -designData.DickeSpiegel.AsSingle()),
                                                                                 new PointF(-l, -designData.DickeSpiegel.AsSingle()), new PointF(-l, 0.0f)
                                                                                }, HatchStyle.Cross));
                        picture.Add(new FilledRectangle(
                                                        RectangleF.FromLTRB(designData.AbstandPlatten.AsSingle(), -designData.DickeSpiegel.AsSingle(), designData.StegbreiteOben.AsSingle() + l, 0.0f),
                                                        HatchStyle.Cross));
                        break;
                    case Types.Systemtyp.Nebentraeger:
                        // Here the flange is centred on the web with width BreiteKopf. Two
                        // rectangles cover the outer parts and leave a centred gap of width
                        // AbstandPlatten between them.
                        picture.Add(new FilledPolygon(new[] {
                                                      new PointF(0.0f, 0.0f),
                                                      new PointF((designData.StegbreiteOben.AsSingle() - designData.StegbreiteUnten.AsSingle()) / 2.0f, designData.Systemhoehe.AsSingle()),
                                                      new PointF((designData.StegbreiteOben.AsSingle() - designData.StegbreiteUnten.AsSingle()) / 2.0f + designData.StegbreiteUnten.AsSingle(), designData.Systemhoehe.AsSingle()),
                                                      new PointF(designData.StegbreiteOben.AsSingle(), 0.0f),
                                                      new PointF((designData.StegbreiteOben.AsSingle() - designData.BreiteKopf.AsSingle()) / 2.0f + designData.BreiteKopf.AsSingle(), 0.0f),
                                                      new PointF((designData.StegbreiteOben.AsSingle() - designData.BreiteKopf.AsSingle()) / 2.0f + designData.BreiteKopf.AsSingle(), -designData.DickeSpiegel.AsSingle()),
                                                      new PointF((designData.StegbreiteOben.AsSingle() - designData.BreiteKopf.AsSingle()) / 2.0f, -designData.DickeSpiegel.AsSingle()), new PointF((designData.StegbreiteOben.AsSingle() - designData.BreiteKopf.AsSingle()) / 2.0f, 0.0f)

                                                     }, HatchStyle.Cross));
                        picture.Add(new FilledRectangle(
                                                        RectangleF.FromLTRB((designData.StegbreiteOben.AsSingle() - designData.AbstandPlatten.AsSingle()) / 2.0f + designData.AbstandPlatten.AsSingle(), -designData.DickeSpiegel.AsSingle(), designData.StegbreiteOben.AsSingle() + l, 0.0f),
                                                        HatchStyle.Cross));
                        picture.Add(new FilledRectangle(
                                                        RectangleF.FromLTRB(-l, -designData.DickeSpiegel.AsSingle(), (designData.StegbreiteOben.AsSingle() - designData.AbstandPlatten.AsSingle()) / 2.0f, 0.0f),
                                                        HatchStyle.Cross));
                        break;
                    // Any other Systemtyp throws, so a new system type needs its own case here.
                    default: throw new ArgumentOutOfRangeException();
                }

                // Both width rulers are centred on the web at x = (StegbreiteOben − width) / 2.
                // For example, top 120 and StegbreiteUntenFiktiv 100 give a ruler from 10 to 110.
                // The lower ruler sits one ruler height under the web, and the upper one sits one
                // ruler height above the slab.
                picture.Add(new Ruler(new RectangleF((designData.StegbreiteOben.AsSingle() - calculation.StegbreiteUntenFiktiv.AsSingle()) / 2, designData.Systemhoehe.AsSingle() + rulerHeight, calculation.StegbreiteUntenFiktiv.AsSingle(), 0.0f),
                                      RulerStyle.Under, "be = " + calculation.StegbreiteUntenFiktiv.ToString("F0")));
                picture.Add(new Ruler(new RectangleF((designData.StegbreiteOben.AsSingle() - calculation.StegbreiteObenFiktiv.AsSingle()) / 2, -designData.DickePlatteAuflager.AsSingle() - rulerHeight, calculation.StegbreiteObenFiktiv.AsSingle(), 0.0f), RulerStyle.Default, "be = " + calculation.StegbreiteObenFiktiv.ToString("F0")));
                // The height ruler stands half a ruler height left of the slab edge at -l and
                // spans 0 to Systemhoehe.
                picture.Add(new Ruler(new RectangleF(-l - 0.5f * rulerHeight, 0.0f, 0.0f, designData.Systemhoehe.AsSingle()), RulerStyle.Default, translation.GetText(17023L) + " " + designData.Systemhoehe.ToString("F0")));
                return picture.CreatePicture(5.0f);
            }
        }

        #region Component Designer generated code
        /// <summary>
        /// required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Report6Bemessung));
            this.cellHoeheText = new DevExpress.XtraReports.UI.XRTableCell();
            this.richTextHoehe = new DevExpress.XtraReports.UI.XRRichText();
            this.cellSystemhoehe = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellAuflagerMass = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellStegUntenText = new DevExpress.XtraReports.UI.XRTableCell();
            this.richTextStegUnten = new DevExpress.XtraReports.UI.XRRichText();
            this.cellStegbreiteUnten = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellStegbreiteUntenMin = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellStegObenText = new DevExpress.XtraReports.UI.XRTableCell();
            this.richTextStegOben = new DevExpress.XtraReports.UI.XRRichText();
            this.cellStegbreiteOben = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellStegbreiteObenMin = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellLaengsbewehrung = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellBaustoff = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellBuegel = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellSchlaufe = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellSteckbuegel = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellSonstiges = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellInnenzugText = new DevExpress.XtraReports.UI.XRTableCell();
            this.richTextInnenzug = new DevExpress.XtraReports.UI.XRRichText();
            this.cellInnenzugWert = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellAusnutzungBuegelText = new DevExpress.XtraReports.UI.XRTableCell();
            this.richTextAusnutzungBuegel = new DevExpress.XtraReports.UI.XRRichText();
            this.cellAusnutzungBuegelWert = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellGrenzwertText = new DevExpress.XtraReports.UI.XRTableCell();
            this.richTextGrenzwert = new DevExpress.XtraReports.UI.XRRichText();
            this.cellVerhaeltniswert = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellKrafteinleitungText = new DevExpress.XtraReports.UI.XRTableCell();
            this.richTextKrafteinleitung = new DevExpress.XtraReports.UI.XRRichText();
            this.cellKrafteinleitungWert = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellHinweis1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellHinweis2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellHinweis3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellHinweis4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellBemessungswerte = new DevExpress.XtraReports.UI.XRTableCell();
            this.labelTitel = new DevExpress.XtraReports.UI.XRLabel();
            this.labelBauvorhaben = new DevExpress.XtraReports.UI.XRLabel();
            this.labelAuftrag = new DevExpress.XtraReports.UI.XRLabel();
            this.panelKopf = new DevExpress.XtraReports.UI.XRPanel();
            this.labelProduktanlage = new DevExpress.XtraReports.UI.XRLabel();
            this.labelEinbindetiefeGewaehlt = new DevExpress.XtraReports.UI.XRLabel();
            this.labelEinbindetiefeNotwendig = new DevExpress.XtraReports.UI.XRLabel();
            this.labelEinbindetiefeErgebnis = new DevExpress.XtraReports.UI.XRLabel();
            this.labelGleich = new DevExpress.XtraReports.UI.XRLabel();
            this.labelEinbindetiefeFormel = new DevExpress.XtraReports.UI.XRLabel();
            this.labelMindestEinbindetiefe = new DevExpress.XtraReports.UI.XRLabel();
            this.richTextEinbindung = new DevExpress.XtraReports.UI.XRRichText();
            this.labelEinbindung = new DevExpress.XtraReports.UI.XRLabel();
            this.labelKontrolle = new DevExpress.XtraReports.UI.XRLabel();
            this.panelMontagezustand = new DevExpress.XtraReports.UI.XRPanel();
            this.richTextMontageNachweis = new DevExpress.XtraReports.UI.XRRichText();
            this.labelMontageTragfaehigkeit = new DevExpress.XtraReports.UI.XRLabel();
            this.richTextMontageAuflager = new DevExpress.XtraReports.UI.XRRichText();
            this.labelMontagezustand = new DevExpress.XtraReports.UI.XRLabel();
            this.labelMontageHinweis = new DevExpress.XtraReports.UI.XRLabel();
            this.panelQuerschnitt = new DevExpress.XtraReports.UI.XRPanel();
            this.pictureBoxQuerschnitt = new DevExpress.XtraReports.UI.XRPictureBox();
            this.labelVerankerung = new DevExpress.XtraReports.UI.XRLabel();
            this.labelVerankerungHinweis = new DevExpress.XtraReports.UI.XRLabel();
            this.panelStegbreiten = new DevExpress.XtraReports.UI.XRPanel();
            this.labelDurchsetzen = new DevExpress.XtraReports.UI.XRLabel();
            this.labelStegbreiten = new DevExpress.XtraReports.UI.XRLabel();
            this.panelBewehrung = new DevExpress.XtraReports.UI.XRPanel();
            this.labelBewehrung = new DevExpress.XtraReports.UI.XRLabel();
            this.panelEndzustand = new DevExpress.XtraReports.UI.XRPanel();
            this.richTextEndzustand = new DevExpress.XtraReports.UI.XRRichText();
            this.labelEndzustand = new DevExpress.XtraReports.UI.XRLabel();
            this.panelPruefbericht = new DevExpress.XtraReports.UI.XRPanel();
            this.labelPruefbericht = new DevExpress.XtraReports.UI.XRLabel();
            this.labelPruefberichtTitel = new DevExpress.XtraReports.UI.XRLabel();
            DevExpress.XtraReports.UI.XRTable tableStegbreiten = new DevExpress.XtraReports.UI.XRTable();
            DevExpress.XtraReports.UI.XRTableRow rowHoehe = new DevExpress.XtraReports.UI.XRTableRow();
            DevExpress.XtraReports.UI.XRTableCell cellHoeheSymbol = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableRow rowStegUnten = new DevExpress.XtraReports.UI.XRTableRow();
            DevExpress.XtraReports.UI.XRTableCell cellStegUntenSymbol = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableRow rowStegOben = new DevExpress.XtraReports.UI.XRTableRow();
            DevExpress.XtraReports.UI.XRTableCell cellStegObenSymbol = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTable tableBewehrung = new DevExpress.XtraReports.UI.XRTable();
            DevExpress.XtraReports.UI.XRTableRow rowLaengsbewehrung = new DevExpress.XtraReports.UI.XRTableRow();
            DevExpress.XtraReports.UI.XRTableRow rowBaustoff = new DevExpress.XtraReports.UI.XRTableRow();
            DevExpress.XtraReports.UI.XRTableRow rowBuegel = new DevExpress.XtraReports.UI.XRTableRow();
            DevExpress.XtraReports.UI.XRTableRow rowSchlaufe = new DevExpress.XtraReports.UI.XRTableRow();
            DevExpress.XtraReports.UI.XRTableRow rowSteckbuegel = new DevExpress.XtraReports.UI.XRTableRow();
            DevExpress.XtraReports.UI.XRTableRow rowSonstiges = new DevExpress.XtraReports.UI.XRTableRow();
            DevExpress.XtraReports.UI.XRTableRow rowInnenzug = new DevExpress.XtraReports.UI.XRTableRow();
            DevExpress.XtraReports.UI.XRTableCell cellInnenzugSymbol = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableRow rowAusnutzungBuegel = new DevExpress.XtraReports.UI.XRTableRow();
            DevExpress.XtraReports.UI.XRTableCell cellAusnutzungBuegelSymbol = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableRow rowGrenzwert = new DevExpress.XtraReports.UI.XRTableRow();
            DevExpress.XtraReports.UI.XRTableCell cellGrenzwertSymbol = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableRow rowKrafteinleitung = new DevExpress.XtraReports.UI.XRTableRow();
            DevExpress.XtraReports.UI.XRTableCell cellKrafteinleitungSymbol = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTable tableHinweise = new DevExpress.XtraReports.UI.XRTable();
            DevExpress.XtraReports.UI.XRTableRow rowHinweis1 = new DevExpress.XtraReports.UI.XRTableRow();
            DevExpress.XtraReports.UI.XRTableRow rowLeer = new DevExpress.XtraReports.UI.XRTableRow();
            DevExpress.XtraReports.UI.XRTableCell cellLeer = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableRow rowHinweis2 = new DevExpress.XtraReports.UI.XRTableRow();
            DevExpress.XtraReports.UI.XRTableRow rowHinweis3 = new DevExpress.XtraReports.UI.XRTableRow();
            DevExpress.XtraReports.UI.XRTableRow rowHinweis4 = new DevExpress.XtraReports.UI.XRTableRow();
            DevExpress.XtraReports.UI.XRTableRow rowBemessungswerte = new DevExpress.XtraReports.UI.XRTableRow();

            ((System.ComponentModel.ISupportInitialize)(tableStegbreiten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.richTextHoehe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.richTextStegUnten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.richTextStegOben)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tableBewehrung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.richTextInnenzug)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.richTextAusnutzungBuegel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.richTextGrenzwert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.richTextKrafteinleitung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tableHinweise)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.richTextEinbindung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.richTextMontageNachweis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.richTextMontageAuflager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.richTextEndzustand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.panelPruefbericht,
            this.panelEndzustand,
            tableHinweise,
            this.panelBewehrung,
            this.panelStegbreiten,
            this.labelVerankerungHinweis,
            this.panelQuerschnitt,
            this.labelMontageHinweis,
            this.panelMontagezustand,
            this.panelKopf});
            this.Detail.HeightF = 3076.018F;
            // 
            // tableStegbreiten
            // 
            tableStegbreiten.Dpi = 254F;
            tableStegbreiten.LocationFloat = new DevExpress.Utils.PointFloat(0F, 68.7915F);
            tableStegbreiten.Name = "d";
            tableStegbreiten.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            rowHoehe,
            rowStegUnten,
            rowStegOben});
            tableStegbreiten.SizeF = new System.Drawing.SizeF(950F, 150F);
            // 
            // rowHoehe
            // 
            rowHoehe.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellHoeheText,
            cellHoeheSymbol,
            this.cellSystemhoehe,
            this.cellAuflagerMass});
            rowHoehe.Dpi = 254F;
            rowHoehe.Name = "e";
            rowHoehe.Weight = 0.70866139329324562;
            // 
            // cellHoeheText
            // 
            this.cellHoeheText.Dpi = 254F;
            this.cellHoeheText.Name = "fa";
            this.cellHoeheText.Text = "A = ";
            this.cellHoeheText.Weight = 1.5430922392953637;
            // 
            // cellHoeheSymbol
            // 
            cellHoeheSymbol.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.richTextHoehe});
            cellHoeheSymbol.Dpi = 254F;
            cellHoeheSymbol.Name = "o";
            cellHoeheSymbol.Weight = 0.45690776070463623;
            // 
            // richTextHoehe
            // 
            this.richTextHoehe.Dpi = 254F;
            this.richTextHoehe.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.richTextHoehe.Name = "NMOgN4W56";
            this.richTextHoehe.SerializableRtfString = resources.GetString("NMOgN4W56.SerializableRtfString");
            this.richTextHoehe.SizeF = new System.Drawing.SizeF(140F, 45F);
            // 
            // cellSystemhoehe
            // 
            this.cellSystemhoehe.Dpi = 254F;
            this.cellSystemhoehe.Name = "xIfwf6oT3";
            this.cellSystemhoehe.Text = "H = 200 mm";
            this.cellSystemhoehe.Weight = 0.5D;
            // 
            // cellAuflagerMass
            // 
            this.cellAuflagerMass.Dpi = 254F;
            this.cellAuflagerMass.Name = "vBRTWIFIv";
            this.cellAuflagerMass.Text = "A = 72 mm";
            this.cellAuflagerMass.Weight = 0.5D;
            // 
            // rowStegUnten
            // 
            rowStegUnten.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellStegUntenText,
            cellStegUntenSymbol,
            this.cellStegbreiteUnten,
            this.cellStegbreiteUntenMin});
            rowStegUnten.Dpi = 254F;
            rowStegUnten.Name = "r";
            rowStegUnten.Weight = 0.7086614413524238;
            // 
            // cellStegUntenText
            // 
            this.cellStegUntenText.Dpi = 254F;
            this.cellStegUntenText.Name = "a6NK4UdY5";
            this.cellStegUntenText.Text = "b = ";
            this.cellStegUntenText.Weight = 1.5430922392953637;
            // 
            // cellStegUntenSymbol
            // 
            cellStegUntenSymbol.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.richTextStegUnten});
            cellStegUntenSymbol.Dpi = 254F;
            cellStegUntenSymbol.Name = "x";
            cellStegUntenSymbol.Weight = 0.45690776070463623;
            // 
            // richTextStegUnten
            // 
            this.richTextStegUnten.Dpi = 254F;
            this.richTextStegUnten.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.richTextStegUnten.Name = "my2oSIh95";
            this.richTextStegUnten.SerializableRtfString = resources.GetString("my2oSIh95.SerializableRtfString");
            this.richTextStegUnten.SizeF = new System.Drawing.SizeF(140F, 45F);
            // 
            // cellStegbreiteUnten
            // 
            this.cellStegbreiteUnten.Dpi = 254F;
            this.cellStegbreiteUnten.Name = "NKhl1klTM";
            this.cellStegbreiteUnten.Text = "br = 72 mm";
            this.cellStegbreiteUnten.Weight = 0.5D;
            // 
            // cellStegbreiteUntenMin
            // 
            this.cellStegbreiteUntenMin.Dpi = 254F;
            this.cellStegbreiteUntenMin.Name = "uxAmp5JXL";
            this.cellStegbreiteUntenMin.Text = "≥ min.     2.. mm";
            this.cellStegbreiteUntenMin.Weight = 0.5D;
            // 
            // rowStegOben
            // 
            rowStegOben.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellStegObenText,
            cellStegObenSymbol,
            this.cellStegbreiteOben,
            this.cellStegbreiteObenMin});
            rowStegOben.Dpi = 254F;
            rowStegOben.Name = "y";
            rowStegOben.Weight = 0.7086614173228347;
            // 
            // cellStegObenText
            // 
            this.cellStegObenText.Dpi = 254F;
            this.cellStegObenText.Name = "fb";
            this.cellStegObenText.Text = "b";
            this.cellStegObenText.Weight = 1.5430922392953637;
            // 
            // cellStegObenSymbol
            // 
            cellStegObenSymbol.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.richTextStegOben});
            cellStegObenSymbol.Dpi = 254F;
            cellStegObenSymbol.Name = "@as";
            cellStegObenSymbol.Weight = 0.45690776070463623;
            // 
            // richTextStegOben
            // 
            this.richTextStegOben.Dpi = 254F;
            this.richTextStegOben.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.richTextStegOben.Name = "fd";
            this.richTextStegOben.SerializableRtfString = resources.GetString("fd.SerializableRtfString");
            this.richTextStegOben.SizeF = new System.Drawing.SizeF(140F, 45F);
            // 
            // cellStegbreiteOben
            // 
            this.cellStegbreiteOben.Dpi = 254F;
            this.cellStegbreiteOben.Name = "fc";
            this.cellStegbreiteOben.Text = "br = 72 mm";
            this.cellStegbreiteOben.Weight = 0.5D;
            // 
            // cellStegbreiteObenMin
            // 
            this.cellStegbreiteObenMin.Dpi = 254F;
            this.cellStegbreiteObenMin.Name = "jplRD0XBZ";
            this.cellStegbreiteObenMin.Text = "≥ min.     2.. mm";
            this.cellStegbreiteObenMin.Weight = 0.5D;
            // 
            // tableBewehrung
            // 
            tableBewehrung.Dpi = 254F;
            tableBewehrung.LocationFloat = new DevExpress.Utils.PointFloat(0F, 130F);
            tableBewehrung.Name = "by";
            tableBewehrung.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            rowLaengsbewehrung,
            rowBaustoff,
            rowBuegel,
            rowSchlaufe,
            rowSteckbuegel,
            rowSonstiges,
            rowInnenzug,
            rowAusnutzungBuegel,
            rowGrenzwert,
            rowKrafteinleitung});
            tableBewehrung.SizeF = new System.Drawing.SizeF(949.9998F, 621.5F);
            // 
            // rowLaengsbewehrung
            // 
            rowLaengsbewehrung.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellLaengsbewehrung});
            rowLaengsbewehrung.Dpi = 254F;
            rowLaengsbewehrung.Name = "@do";
            rowLaengsbewehrung.Weight = 1D;
            // 
            // cellLaengsbewehrung
            // 
            this.cellLaengsbewehrung.Dpi = 254F;
            this.cellLaengsbewehrung.Name = "syjjCaNuY";
            this.cellLaengsbewehrung.Text = "Längsbewehrung: ∅-∅ = 3,00 cm²    ";
            this.cellLaengsbewehrung.Weight = 2.493437905581269;
            // 
            // rowBaustoff
            // 
            rowBaustoff.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellBaustoff});
            rowBaustoff.Dpi = 254F;
            rowBaustoff.Name = "id";
            rowBaustoff.Weight = 1D;
            // 
            // cellBaustoff
            // 
            this.cellBaustoff.Dpi = 254F;
            this.cellBaustoff.Name = "DVOpJx4I3";
            this.cellBaustoff.Text = "BauStoff: Bewehrungsstahl B500 A / Stahl S235";
            this.cellBaustoff.Weight = 2.493437905581269;
            // 
            // rowBuegel
            // 
            rowBuegel.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellBuegel});
            rowBuegel.Dpi = 254F;
            rowBuegel.Name = "if";
            rowBuegel.Weight = 1D;
            // 
            // cellBuegel
            // 
            this.cellBuegel.Dpi = 254F;
            this.cellBuegel.Name = "ff";
            this.cellBuegel.Text = "∅ Bügel";
            this.cellBuegel.Weight = 2.493437905581269;
            // 
            // rowSchlaufe
            // 
            rowSchlaufe.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellSchlaufe});
            rowSchlaufe.Dpi = 254F;
            rowSchlaufe.Name = "in";
            rowSchlaufe.Weight = 1D;
            // 
            // cellSchlaufe
            // 
            this.cellSchlaufe.Dpi = 254F;
            this.cellSchlaufe.Name = "LSBM4gk9I";
            this.cellSchlaufe.Text = "∅ Schlaufe";
            this.cellSchlaufe.Weight = 2.493437905581269;
            // 
            // rowSteckbuegel
            // 
            rowSteckbuegel.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellSteckbuegel});
            rowSteckbuegel.Dpi = 254F;
            rowSteckbuegel.Name = "is";
            rowSteckbuegel.Weight = 1D;
            // 
            // cellSteckbuegel
            // 
            this.cellSteckbuegel.Dpi = 254F;
            this.cellSteckbuegel.Name = "pvF5BfAen";
            this.cellSteckbuegel.Text = "∅ Steckbügel";
            this.cellSteckbuegel.Weight = 2.493437905581269;
            // 
            // rowSonstiges
            // 
            rowSonstiges.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellSonstiges});
            rowSonstiges.Dpi = 254F;
            rowSonstiges.Name = "on";
            rowSonstiges.Weight = 1D;
            // 
            // cellSonstiges
            // 
            this.cellSonstiges.Dpi = 254F;
            this.cellSonstiges.Name = "PIect7xvk";
            this.cellSonstiges.Text = "Sonstiges: keine";
            this.cellSonstiges.Weight = 2.493437905581269;
            // 
            // rowInnenzug
            // 
            rowInnenzug.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellInnenzugText,
            cellInnenzugSymbol,
            this.cellInnenzugWert});
            rowInnenzug.Dpi = 254F;
            rowInnenzug.Name = "or";
            rowInnenzug.Weight = 1D;
            // 
            // cellInnenzugText
            // 
            this.cellInnenzugText.Dpi = 254F;
            this.cellInnenzugText.Multiline = true;
            this.cellInnenzugText.Name = "fg";
            this.cellInnenzugText.Padding = new DevExpress.XtraPrinting.PaddingInfo(14, 0, 0, 0, 254F);
            this.cellInnenzugText.StylePriority.UsePadding = false;
            this.cellInnenzugText.Weight = 1.6499888806932457;
            // 
            // cellInnenzugSymbol
            // 
            cellInnenzugSymbol.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.richTextInnenzug});
            cellInnenzugSymbol.Dpi = 254F;
            cellInnenzugSymbol.Name = "wn";
            cellInnenzugSymbol.Text = "V";
            cellInnenzugSymbol.Weight = 0.3677802263660148;
            // 
            // richTextInnenzug
            // 
            this.richTextInnenzug.Dpi = 254F;
            this.richTextInnenzug.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.richTextInnenzug.Name = "dk9O8v9T3";
            this.richTextInnenzug.SerializableRtfString = resources.GetString("dk9O8v9T3.SerializableRtfString");
            this.richTextInnenzug.SizeF = new System.Drawing.SizeF(140F, 50F);
            // 
            // cellInnenzugWert
            // 
            this.cellInnenzugWert.Dpi = 254F;
            this.cellInnenzugWert.Name = "GSkFaYeWE";
            this.cellInnenzugWert.StylePriority.UseTextAlignment = false;
            this.cellInnenzugWert.Text = "123,45 kN";
            this.cellInnenzugWert.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.cellInnenzugWert.Weight = 0.4756687985220089;
            // 
            // rowAusnutzungBuegel
            // 
            rowAusnutzungBuegel.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellAusnutzungBuegelText,
            cellAusnutzungBuegelSymbol,
            this.cellAusnutzungBuegelWert});
            rowAusnutzungBuegel.Dpi = 254F;
            rowAusnutzungBuegel.Name = "wo";
            rowAusnutzungBuegel.Weight = 1D;
            // 
            // cellAusnutzungBuegelText
            // 
            this.cellAusnutzungBuegelText.Dpi = 254F;
            this.cellAusnutzungBuegelText.Multiline = true;
            this.cellAusnutzungBuegelText.Name = "GnMtJ2oVWG";
            this.cellAusnutzungBuegelText.Padding = new DevExpress.XtraPrinting.PaddingInfo(14, 0, 0, 0, 254F);
            this.cellAusnutzungBuegelText.StylePriority.UsePadding = false;
            this.cellAusnutzungBuegelText.Weight = 1.4811082834188065;
            // 
            // cellAusnutzungBuegelSymbol
            // 
            cellAusnutzungBuegelSymbol.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.richTextAusnutzungBuegel});
            cellAusnutzungBuegelSymbol.Dpi = 254F;
            cellAusnutzungBuegelSymbol.Name = "wp";
            cellAusnutzungBuegelSymbol.Text = "F";
            cellAusnutzungBuegelSymbol.Weight = 0.53666082364045384;
            // 
            // richTextAusnutzungBuegel
            // 
            this.richTextAusnutzungBuegel.Dpi = 254F;
            this.richTextAusnutzungBuegel.LocationFloat = new DevExpress.Utils.PointFloat(4.343506F, 0F);
            this.richTextAusnutzungBuegel.Name = "Pqs3lJL1X";
            this.richTextAusnutzungBuegel.SerializableRtfString = resources.GetString("Pqs3lJL1X.SerializableRtfString");
            this.richTextAusnutzungBuegel.SizeF = new System.Drawing.SizeF(200F, 50F);
            // 
            // cellAusnutzungBuegelWert
            // 
            this.cellAusnutzungBuegelWert.Dpi = 254F;
            this.cellAusnutzungBuegelWert.Name = "bTfZaVSVe";
            this.cellAusnutzungBuegelWert.StylePriority.UseTextAlignment = false;
            this.cellAusnutzungBuegelWert.Text = "0,12";
            this.cellAusnutzungBuegelWert.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.cellAusnutzungBuegelWert.Weight = 0.4756687985220089;
            // 
            // rowGrenzwert
            // 
            rowGrenzwert.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellGrenzwertText,
            cellGrenzwertSymbol,
            this.cellVerhaeltniswert});
            rowGrenzwert.Dpi = 254F;
            rowGrenzwert.Name = "wq";
            rowGrenzwert.Weight = 1D;
            // 
            // cellGrenzwertText
            // 
            this.cellGrenzwertText.Dpi = 254F;
            this.cellGrenzwertText.Multiline = true;
            this.cellGrenzwertText.Name = "Q8Pt8J0Mcu";
            this.cellGrenzwertText.Padding = new DevExpress.XtraPrinting.PaddingInfo(14, 0, 0, 0, 254F);
            this.cellGrenzwertText.StylePriority.UsePadding = false;
            this.cellGrenzwertText.Weight = 1.8283297672394432;
            // 
            // cellGrenzwertSymbol
            // 
            cellGrenzwertSymbol.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.richTextGrenzwert});
            cellGrenzwertSymbol.Dpi = 254F;
            cellGrenzwertSymbol.Name = "wr";
            cellGrenzwertSymbol.Text = "=";
            cellGrenzwertSymbol.Weight = 0.18943933981981745;
            // 
            // richTextGrenzwert
            // 
            this.richTextGrenzwert.Dpi = 254F;
            this.richTextGrenzwert.LocationFloat = new DevExpress.Utils.PointFloat(12.05212F, 0F);
            this.richTextGrenzwert.Name = "I0JNPEOiC";
            this.richTextGrenzwert.SerializableRtfString = resources.GetString("I0JNPEOiC.SerializableRtfString");
            this.richTextGrenzwert.SizeF = new System.Drawing.SizeF(60F, 50F);
            // 
            // cellVerhaeltniswert
            // 
            this.cellVerhaeltniswert.Dpi = 254F;
            this.cellVerhaeltniswert.Name = "EnGkGjDVr";
            this.cellVerhaeltniswert.StylePriority.UseTextAlignment = false;
            this.cellVerhaeltniswert.Text = "45,67 <";
            this.cellVerhaeltniswert.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.cellVerhaeltniswert.Weight = 0.4756687985220089;
            // 
            // rowKrafteinleitung
            // 
            rowKrafteinleitung.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellKrafteinleitungText,
            cellKrafteinleitungSymbol,
            this.cellKrafteinleitungWert});
            rowKrafteinleitung.Dpi = 254F;
            rowKrafteinleitung.Name = "ws";
            rowKrafteinleitung.Weight = 0.7874015748031495;
            // 
            // cellKrafteinleitungText
            // 
            this.cellKrafteinleitungText.Dpi = 254F;
            this.cellKrafteinleitungText.Multiline = true;
            this.cellKrafteinleitungText.Name = "ugntqN38t3";
            this.cellKrafteinleitungText.Padding = new DevExpress.XtraPrinting.PaddingInfo(14, 0, 0, 0, 254F);
            this.cellKrafteinleitungText.StylePriority.UsePadding = false;
            this.cellKrafteinleitungText.Weight = 1.5319334288127457;
            // 
            // cellKrafteinleitungSymbol
            // 
            cellKrafteinleitungSymbol.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.richTextKrafteinleitung});
            cellKrafteinleitungSymbol.Dpi = 254F;
            cellKrafteinleitungSymbol.Name = "wt";
            cellKrafteinleitungSymbol.Text = "p";
            cellKrafteinleitungSymbol.Weight = 0.48583567824651475;
            // 
            // richTextKrafteinleitung
            // 
            this.richTextKrafteinleitung.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.richTextKrafteinleitung.CanGrow = false;
            this.richTextKrafteinleitung.Dpi = 254F;
            this.richTextKrafteinleitung.LocationFloat = new DevExpress.Utils.PointFloat(34.97913F, 0F);
            this.richTextKrafteinleitung.Name = "uB2zARh3d";
            this.richTextKrafteinleitung.SerializableRtfString = resources.GetString("uB2zARh3d.SerializableRtfString");
            this.richTextKrafteinleitung.SizeF = new System.Drawing.SizeF(150F, 50F);
            // 
            // cellKrafteinleitungWert
            // 
            this.cellKrafteinleitungWert.Dpi = 254F;
            this.cellKrafteinleitungWert.Name = "Kdr2lNHE1";
            this.cellKrafteinleitungWert.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 9, 254F);
            this.cellKrafteinleitungWert.StylePriority.UsePadding = false;
            this.cellKrafteinleitungWert.StylePriority.UseTextAlignment = false;
            this.cellKrafteinleitungWert.Text = "= 0,55 m";
            this.cellKrafteinleitungWert.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            this.cellKrafteinleitungWert.Weight = 0.4756687985220089;
            // 
            // tableHinweise
            // 
            tableHinweise.Dpi = 254F;
            tableHinweise.LocationFloat = new DevExpress.Utils.PointFloat(1420F, 2235F);
            tableHinweise.Name = "wu";
            tableHinweise.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            rowHinweis1,
            rowLeer,
            rowHinweis2,
            rowHinweis3,
            rowHinweis4,
            rowBemessungswerte});
            tableHinweise.SizeF = new System.Drawing.SizeF(432F, 381F);
            // 
            // rowHinweis1
            // 
            rowHinweis1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellHinweis1});
            rowHinweis1.Dpi = 254F;
            rowHinweis1.Name = "wv";
            rowHinweis1.Weight = 1D;
            // 
            // cellHinweis1
            // 
            this.cellHinweis1.Dpi = 254F;
            this.cellHinweis1.Name = "REtf18vX0";
            this.cellHinweis1.Text = "Längskraft";
            this.cellHinweis1.Weight = 2.493437905581269;
            // 
            // rowLeer
            // 
            rowLeer.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            cellLeer});
            rowLeer.Dpi = 254F;
            rowLeer.Name = "ww";
            rowLeer.Weight = 1D;
            // 
            // cellLeer
            // 
            cellLeer.Dpi = 254F;
            cellLeer.Name = "wx";
            cellLeer.Weight = 2.493437905581269;
            // 
            // rowHinweis2
            // 
            rowHinweis2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellHinweis2});
            rowHinweis2.Dpi = 254F;
            rowHinweis2.Name = "wy";
            rowHinweis2.Weight = 1D;
            // 
            // cellHinweis2
            // 
            this.cellHinweis2.Dpi = 254F;
            this.cellHinweis2.Name = "A7IXyAScs";
            this.cellHinweis2.Text = "Auf Montagezustand wird verzichtet";
            this.cellHinweis2.Weight = 2.493437905581269;
            // 
            // rowHinweis3
            // 
            rowHinweis3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellHinweis3});
            rowHinweis3.Dpi = 254F;
            rowHinweis3.Name = "wz";
            rowHinweis3.Weight = 1D;
            // 
            // cellHinweis3
            // 
            this.cellHinweis3.Dpi = 254F;
            this.cellHinweis3.Name = "gZAWwyw23";
            this.cellHinweis3.Text = "Durchsetzen der Stegbreite";
            this.cellHinweis3.Weight = 2.493437905581269;
            // 
            // rowHinweis4
            // 
            rowHinweis4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellHinweis4});
            rowHinweis4.Dpi = 254F;
            rowHinweis4.Name = "xa";
            rowHinweis4.Weight = 1D;
            // 
            // cellHinweis4
            // 
            this.cellHinweis4.Dpi = 254F;
            this.cellHinweis4.Name = "WFdYYRCSu";
            this.cellHinweis4.Text = "Nachweis Endverankerung";
            this.cellHinweis4.Weight = 2.493437905581269;
            // 
            // rowBemessungswerte
            // 
            rowBemessungswerte.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellBemessungswerte});
            rowBemessungswerte.Dpi = 254F;
            rowBemessungswerte.Name = "xb";
            rowBemessungswerte.Weight = 1D;
            // 
            // cellBemessungswerte
            // 
            this.cellBemessungswerte.Dpi = 254F;
            this.cellBemessungswerte.Multiline = true;
            this.cellBemessungswerte.Name = "QL3npKGdO";
            this.cellBemessungswerte.Text = "Bemessungswerte nach Tafel {0}:";
            this.cellBemessungswerte.Weight = 2.493437905581269;
            // 
            // labelTitel
            // 
            this.labelTitel.Dpi = 254F;
            this.labelTitel.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTitel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.labelTitel.Multiline = true;
            this.labelTitel.Name = "rUsL4hd9l";
            this.labelTitel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.labelTitel.SizeF = new System.Drawing.SizeF(430F, 113.9825F);
            this.labelTitel.StylePriority.UseFont = false;
            this.labelTitel.Text = "    Nachweis Auflagertyp";
            // 
            // labelBauvorhaben
            // 
            this.labelBauvorhaben.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(199)))), ((int)(((byte)(227)))));
            this.labelBauvorhaben.Dpi = 254F;
            this.labelBauvorhaben.LocationFloat = new DevExpress.Utils.PointFloat(443F, 0F);
            this.labelBauvorhaben.Multiline = true;
            this.labelBauvorhaben.Name = "cIt0bLKLu";
            this.labelBauvorhaben.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 5, 5, 5, 254F);
            this.labelBauvorhaben.SizeF = new System.Drawing.SizeF(967F, 100F);
            this.labelBauvorhaben.StylePriority.UseBackColor = false;
            this.labelBauvorhaben.StylePriority.UsePadding = false;
            this.labelBauvorhaben.StylePriority.UseTextAlignment = false;
            this.labelBauvorhaben.Text = "Bauvorhaben:";
            this.labelBauvorhaben.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // labelAuftrag
            // 
            this.labelAuftrag.Dpi = 254F;
            this.labelAuftrag.LocationFloat = new DevExpress.Utils.PointFloat(1420F, 0F);
            this.labelAuftrag.Multiline = true;
            this.labelAuftrag.Name = "MMTUP2NDc";
            this.labelAuftrag.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.labelAuftrag.SizeF = new System.Drawing.SizeF(432F, 113.9825F);
            this.labelAuftrag.Text = "Auftragsnummer:\r\nPosition:";
            // 
            // panelKopf
            // 
            this.panelKopf.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.labelProduktanlage,
            this.labelEinbindetiefeGewaehlt,
            this.labelEinbindetiefeNotwendig,
            this.labelEinbindetiefeErgebnis,
            this.labelGleich,
            this.labelEinbindetiefeFormel,
            this.labelMindestEinbindetiefe,
            this.richTextEinbindung,
            this.labelEinbindung,
            this.labelBauvorhaben,
            this.labelAuftrag,
            this.labelTitel,
            this.labelKontrolle});
            this.panelKopf.Dpi = 254F;
            this.panelKopf.LocationFloat = new DevExpress.Utils.PointFloat(0F, 49F);
            this.panelKopf.Name = "n2AygyqFR";
            this.panelKopf.SizeF = new System.Drawing.SizeF(1852F, 555.6251F);
            // 
            // labelProduktanlage
            // 
            this.labelProduktanlage.Dpi = 254F;
            this.labelProduktanlage.LocationFloat = new DevExpress.Utils.PointFloat(450F, 465F);
            this.labelProduktanlage.Multiline = true;
            this.labelProduktanlage.Name = "k2htLBySpd";
            this.labelProduktanlage.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.labelProduktanlage.SizeF = new System.Drawing.SizeF(949.9996F, 88.68756F);
            this.labelProduktanlage.Text = "Bitte beachten Sie : Erläuterung der Produktanlage wurde dem Statiker übergeben u" +
    "nd sind Bestandteil der statischen Berechnung.";
            // 
            // labelEinbindetiefeGewaehlt
            // 
            this.labelEinbindetiefeGewaehlt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(199)))), ((int)(((byte)(227)))));
            this.labelEinbindetiefeGewaehlt.Dpi = 254F;
            this.labelEinbindetiefeGewaehlt.LocationFloat = new DevExpress.Utils.PointFloat(443F, 392.85F);
            this.labelEinbindetiefeGewaehlt.Name = "vCXsJFmIK";
            this.labelEinbindetiefeGewaehlt.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 5, 5, 5, 254F);
            this.labelEinbindetiefeGewaehlt.SizeF = new System.Drawing.SizeF(967F, 55F);
            this.labelEinbindetiefeGewaehlt.StylePriority.UseBackColor = false;
            this.labelEinbindetiefeGewaehlt.StylePriority.UsePadding = false;
            this.labelEinbindetiefeGewaehlt.StylePriority.UseTextAlignment = false;
            this.labelEinbindetiefeGewaehlt.Text = "tatsächliche Einbindetiefe lE = 150 mm";
            this.labelEinbindetiefeGewaehlt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // labelEinbindetiefeNotwendig
            // 
            this.labelEinbindetiefeNotwendig.Dpi = 254F;
            this.labelEinbindetiefeNotwendig.LocationFloat = new DevExpress.Utils.PointFloat(712.4998F, 326.7083F);
            this.labelEinbindetiefeNotwendig.Name = "ypaCKy10M";
            this.labelEinbindetiefeNotwendig.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.labelEinbindetiefeNotwendig.SizeF = new System.Drawing.SizeF(529.1667F, 45.00003F);
            this.labelEinbindetiefeNotwendig.Text = "=      130 mm,  Mindestmaß 150mm";
            // 
            // labelEinbindetiefeErgebnis
            // 
            this.labelEinbindetiefeErgebnis.Dpi = 254F;
            this.labelEinbindetiefeErgebnis.LocationFloat = new DevExpress.Utils.PointFloat(712.4998F, 262.573F);
            this.labelEinbindetiefeErgebnis.Name = "ZovDaxrW5";
            this.labelEinbindetiefeErgebnis.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.labelEinbindetiefeErgebnis.SizeF = new System.Drawing.SizeF(529.1667F, 45F);
            this.labelEinbindetiefeErgebnis.Text = "=  440 mm";
            // 
            // labelGleich
            // 
            this.labelGleich.Dpi = 254F;
            this.labelGleich.LocationFloat = new DevExpress.Utils.PointFloat(450.0001F, 326.7084F);
            this.labelGleich.Name = "m1wi0V41u";
            this.labelGleich.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.labelGleich.SizeF = new System.Drawing.SizeF(254F, 45F);
            this.labelGleich.Text = "=    ";
            // 
            // labelEinbindetiefeFormel
            // 
            this.labelEinbindetiefeFormel.Dpi = 254F;
            this.labelEinbindetiefeFormel.LocationFloat = new DevExpress.Utils.PointFloat(450.0001F, 262.5729F);
            this.labelEinbindetiefeFormel.Name = "JPoBAC6bo";
            this.labelEinbindetiefeFormel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.labelEinbindetiefeFormel.SizeF = new System.Drawing.SizeF(254F, 45F);
            this.labelEinbindetiefeFormel.Text = "=    0,55 m  × 800 mm";
            // 
            // labelMindestEinbindetiefe
            // 
            this.labelMindestEinbindetiefe.Dpi = 254F;
            this.labelMindestEinbindetiefe.LocationFloat = new DevExpress.Utils.PointFloat(712.4997F, 198.4375F);
            this.labelMindestEinbindetiefe.Name = "eO88syuDX";
            this.labelMindestEinbindetiefe.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.labelMindestEinbindetiefe.SizeF = new System.Drawing.SizeF(529.1669F, 45F);
            this.labelMindestEinbindetiefe.Text = "lE ≥ 150 mm";
            // 
            // richTextEinbindung
            // 
            this.richTextEinbindung.Dpi = 254F;
            this.richTextEinbindung.LocationFloat = new DevExpress.Utils.PointFloat(450F, 198.4375F);
            this.richTextEinbindung.Name = "iQLJUTc89";
            this.richTextEinbindung.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.richTextEinbindung.SerializableRtfString = resources.GetString("iQLJUTc89.SerializableRtfString");
            this.richTextEinbindung.SizeF = new System.Drawing.SizeF(254F, 45F);
            this.richTextEinbindung.StylePriority.UsePadding = false;
            // 
            // labelEinbindung
            // 
            this.labelEinbindung.Dpi = 254F;
            this.labelEinbindung.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEinbindung.LocationFloat = new DevExpress.Utils.PointFloat(450F, 130F);
            this.labelEinbindung.Name = "Dkxu7LIUa";
            this.labelEinbindung.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.labelEinbindung.SizeF = new System.Drawing.SizeF(950F, 45F);
            this.labelEinbindung.StylePriority.UseFont = false;
            this.labelEinbindung.Text = "Einbindung";
            // 
            // labelKontrolle
            // 
            this.labelKontrolle.Dpi = 254F;
            this.labelKontrolle.LocationFloat = new DevExpress.Utils.PointFloat(1420F, 195F);
            this.labelKontrolle.Multiline = true;
            this.labelKontrolle.Name = "Qy8ql8w7F";
            this.labelKontrolle.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.labelKontrolle.SizeF = new System.Drawing.SizeF(432F, 259.2917F);
            this.labelKontrolle.Text = "Kontrolle erforderlich laut Berechnung Punkt D\r\nStatischer Nachweis= AB-122/ 1.0 " +
    "für  \r\n\r\nVerwendung in öffentlich- rechtlichen Verfahren";
            // 
            // panelMontagezustand
            // 
            this.panelMontagezustand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.richTextMontageNachweis,
            this.labelMontageTragfaehigkeit,
            this.richTextMontageAuflager,
            this.labelMontagezustand});
            this.panelMontagezustand.Dpi = 254F;
            this.panelMontagezustand.LocationFloat = new DevExpress.Utils.PointFloat(450F, 630F);
            this.panelMontagezustand.Name = "dSBxJN7es";
            this.panelMontagezustand.SizeF = new System.Drawing.SizeF(950F, 370.4169F);
            // 
            // richTextMontageNachweis
            // 
            this.richTextMontageNachweis.Dpi = 254F;
            this.richTextMontageNachweis.LocationFloat = new DevExpress.Utils.PointFloat(0F, 315.1875F);
            this.richTextMontageNachweis.Name = "biJQwO8OC";
            this.richTextMontageNachweis.SerializableRtfString = resources.GetString("biJQwO8OC.SerializableRtfString");
            this.richTextMontageNachweis.SizeF = new System.Drawing.SizeF(950F, 45F);
            // 
            // labelMontageTragfaehigkeit
            // 
            this.labelMontageTragfaehigkeit.Dpi = 254F;
            this.labelMontageTragfaehigkeit.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMontageTragfaehigkeit.LocationFloat = new DevExpress.Utils.PointFloat(0F, 243.75F);
            this.labelMontageTragfaehigkeit.Name = "i1mbHb9xg";
            this.labelMontageTragfaehigkeit.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.labelMontageTragfaehigkeit.SizeF = new System.Drawing.SizeF(950F, 45F);
            this.labelMontageTragfaehigkeit.StylePriority.UseFont = false;
            this.labelMontageTragfaehigkeit.Text = "Tragfähigkeitsnachweise";
            // 
            // richTextMontageAuflager
            // 
            this.richTextMontageAuflager.Dpi = 254F;
            this.richTextMontageAuflager.LocationFloat = new DevExpress.Utils.PointFloat(8.074442E-05F, 113.7708F);
            this.richTextMontageAuflager.Name = "oXhIqjvgx";
            this.richTextMontageAuflager.SerializableRtfString = resources.GetString("oXhIqjvgx.SerializableRtfString");
            this.richTextMontageAuflager.SizeF = new System.Drawing.SizeF(950F, 90F);
            // 
            // labelMontagezustand
            // 
            this.labelMontagezustand.Dpi = 254F;
            this.labelMontagezustand.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMontagezustand.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.labelMontagezustand.Multiline = true;
            this.labelMontagezustand.Name = "ZjqArO2In";
            this.labelMontagezustand.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.labelMontagezustand.SizeF = new System.Drawing.SizeF(950F, 90F);
            this.labelMontagezustand.StylePriority.UseFont = false;
            this.labelMontagezustand.Text = "Nachweis Montagezustand\r\nverwendete Auflagertype";
            // 
            // labelMontageHinweis
            // 
            this.labelMontageHinweis.Dpi = 254F;
            this.labelMontageHinweis.LocationFloat = new DevExpress.Utils.PointFloat(1420F, 630F);
            this.labelMontageHinweis.Multiline = true;
            this.labelMontageHinweis.Name = "sMFeG267o";
            this.labelMontageHinweis.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.labelMontageHinweis.SizeF = new System.Drawing.SizeF(432F, 360.1876F);
            this.labelMontageHinweis.StylePriority.UseFont = false;
            this.labelMontageHinweis.Text = "  \r\nStatischer Nachweis= AB-122/ 1.0 für \r\nVerwendung in öffentlich- rechtlichen";
            // 
            // panelQuerschnitt
            // 
            this.panelQuerschnitt.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.pictureBoxQuerschnitt,
            this.labelVerankerung});
            this.panelQuerschnitt.Dpi = 254F;
            this.panelQuerschnitt.LocationFloat = new DevExpress.Utils.PointFloat(450F, 1040.44F);
            this.panelQuerschnitt.Name = "RKL7jjUYr";
            this.panelQuerschnitt.SizeF = new System.Drawing.SizeF(949.9999F, 563.5625F);
            // 
            // pictureBoxQuerschnitt
            // 
            this.pictureBoxQuerschnitt.Dpi = 254F;
            this.pictureBoxQuerschnitt.LocationFloat = new DevExpress.Utils.PointFloat(9.155273E-05F, 113.7709F);
            this.pictureBoxQuerschnitt.Name = "uSOE612sT";
            this.pictureBoxQuerschnitt.SizeF = new System.Drawing.SizeF(950F, 435.3749F);
            this.pictureBoxQuerschnitt.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // labelVerankerung
            // 
            this.labelVerankerung.Dpi = 254F;
            this.labelVerankerung.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelVerankerung.LocationFloat = new DevExpress.Utils.PointFloat(8.074442E-05F, 0F);
            this.labelVerankerung.Multiline = true;
            this.labelVerankerung.Name = "Q4PdFI7Te";
            this.labelVerankerung.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.labelVerankerung.SizeF = new System.Drawing.SizeF(950F, 90F);
            this.labelVerankerung.StylePriority.UseFont = false;
            this.labelVerankerung.Text = "Nachweis Verankerung mit Schlaufe und Steckbügel\r\ngemäß PA014\r\n";
            // 
            // labelVerankerungHinweis
            // 
            this.labelVerankerungHinweis.Dpi = 254F;
            this.labelVerankerungHinweis.LocationFloat = new DevExpress.Utils.PointFloat(1420F, 1154.21F);
            this.labelVerankerungHinweis.Multiline = true;
            this.labelVerankerungHinweis.Name = "quS6y93Jn";
            this.labelVerankerungHinweis.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.labelVerankerungHinweis.SizeF = new System.Drawing.SizeF(432F, 113.9825F);
            this.labelVerankerungHinweis.Text = "fix\r\nstatisch gefordert";
            // 
            // panelStegbreiten
            // 
            this.panelStegbreiten.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.labelDurchsetzen,
            tableStegbreiten,
            this.labelStegbreiten});
            this.panelStegbreiten.Dpi = 254F;
            this.panelStegbreiten.LocationFloat = new DevExpress.Utils.PointFloat(450F, 1633.1F);
            this.panelStegbreiten.Name = "ez";
            this.panelStegbreiten.SizeF = new System.Drawing.SizeF(949.9999F, 317.4999F);
            // 
            // labelDurchsetzen
            // 
            this.labelDurchsetzen.Dpi = 254F;
            this.labelDurchsetzen.LocationFloat = new DevExpress.Utils.PointFloat(9.155273E-05F, 259.2916F);
            this.labelDurchsetzen.Multiline = true;
            this.labelDurchsetzen.Name = "fe";
            this.labelDurchsetzen.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.labelDurchsetzen.SizeF = new System.Drawing.SizeF(950F, 45F);
            this.labelDurchsetzen.Text = "Das Durchsetzen der einzelnen Stegzonen nach Modul wird ...";
            // 
            // labelStegbreiten
            // 
            this.labelStegbreiten.Dpi = 254F;
            this.labelStegbreiten.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStegbreiten.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.labelStegbreiten.Multiline = true;
            this.labelStegbreiten.Name = "sknaQl7VI";
            this.labelStegbreiten.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.labelStegbreiten.SizeF = new System.Drawing.SizeF(950F, 50F);
            this.labelStegbreiten.StylePriority.UseFont = false;
            this.labelStegbreiten.Text = "Stegbreiten";
            // 
            // panelBewehrung
            // 
            this.panelBewehrung.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            tableBewehrung,
            this.labelBewehrung});
            this.panelBewehrung.Dpi = 254F;
            this.panelBewehrung.LocationFloat = new DevExpress.Utils.PointFloat(450F, 2105F);
            this.panelBewehrung.Name = "QibP792q7";
            this.panelBewehrung.SizeF = new System.Drawing.SizeF(949.9998F, 788.4583F);
            // 
            // labelBewehrung
            // 
            this.labelBewehrung.Dpi = 254F;
            this.labelBewehrung.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBewehrung.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.labelBewehrung.Multiline = true;
            this.labelBewehrung.Name = "YTdSrnCcX";
            this.labelBewehrung.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.labelBewehrung.SizeF = new System.Drawing.SizeF(950F, 90F);
            this.labelBewehrung.StylePriority.UseFont = false;
            this.labelBewehrung.Text = "Bewehrung";
            // 
            // panelEndzustand
            // 
            this.panelEndzustand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.richTextEndzustand,
            this.labelEndzustand});
            this.panelEndzustand.Dpi = 254F;
            this.panelEndzustand.LocationFloat = new DevExpress.Utils.PointFloat(450F, 2922.56F);
            this.panelEndzustand.Name = "caXtvHpS3l";
            this.panelEndzustand.SizeF = new System.Drawing.SizeF(950F, 153.4583F);
            // 
            // richTextEndzustand
            // 
            this.richTextEndzustand.Dpi = 254F;
            this.richTextEndzustand.LocationFloat = new DevExpress.Utils.PointFloat(0F, 74.08325F);
            this.richTextEndzustand.Name = "nbOttOrBGc";
            this.richTextEndzustand.SerializableRtfString = resources.GetString("nbOttOrBGc.SerializableRtfString");
            this.richTextEndzustand.SizeF = new System.Drawing.SizeF(950.0002F, 58.41992F);
            // 
            // labelEndzustand
            // 
            this.labelEndzustand.Dpi = 254F;
            this.labelEndzustand.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEndzustand.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.labelEndzustand.Multiline = true;
            this.labelEndzustand.Name = "c54thYTAjE";
            this.labelEndzustand.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.labelEndzustand.SizeF = new System.Drawing.SizeF(950F, 50F);
            this.labelEndzustand.StylePriority.UseFont = false;
            this.labelEndzustand.Text = "Bupsiland";
            // 
            // panelPruefbericht
            // 
            this.panelPruefbericht.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.labelPruefbericht,
            this.labelPruefberichtTitel});
            this.panelPruefbericht.Dpi = 254F;
            this.panelPruefbericht.LocationFloat = new DevExpress.Utils.PointFloat(450F, 1965F);
            this.panelPruefbericht.Name = "Wwet0En6KW";
            this.panelPruefbericht.SizeF = new System.Drawing.SizeF(950F, 115F);
            // 
            // labelPruefbericht
            // 
            this.labelPruefbericht.Dpi = 254F;
            this.labelPruefbericht.LocationFloat = new DevExpress.Utils.PointFloat(0F, 70F);
            this.labelPruefbericht.Multiline = true;
            this.labelPruefbericht.Name = "N1OtUImgmU";
            this.labelPruefbericht.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.labelPruefbericht.SizeF = new System.Drawing.SizeF(950F, 45F);
            this.labelPruefbericht.Text = "Prüfbericht";
            // 
            // labelPruefberichtTitel
            // 
            this.labelPruefberichtTitel.Dpi = 254F;
            this.labelPruefberichtTitel.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPruefberichtTitel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.labelPruefberichtTitel.Multiline = true;
            this.labelPruefberichtTitel.Name = "QaetyK1pAv";
            this.labelPruefberichtTitel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.labelPruefberichtTitel.SizeF = new System.Drawing.SizeF(950F, 50F);
            this.labelPruefberichtTitel.StylePriority.UseFont = false;
            this.labelPruefberichtTitel.Text = "Prüfbericht Rückverankerung";
            // 
            // Report6Bemessung
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail});
            this.Version = "18.1";
            ((System.ComponentModel.ISupportInitialize)(tableStegbreiten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.richTextHoehe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.richTextStegUnten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.richTextStegOben)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tableBewehrung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.richTextInnenzug)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.richTextAusnutzungBuegel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.richTextGrenzwert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.richTextKrafteinleitung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tableHinweise)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.richTextEinbindung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.richTextMontageNachweis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.richTextMontageAuflager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.richTextEndzustand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion

        /// <summary>
        /// Disposes the components container only when called with disposing set and the container
        /// is not null, then passes the call on to ReportBase.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
