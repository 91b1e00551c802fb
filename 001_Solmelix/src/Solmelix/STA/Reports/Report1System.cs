/*
 * Builds one report page for a precast slab with webs: InitReport reads a DesignData and a
 * Calculation from the sub-project, sets translated captions, and assigns four drawn images and
 * two rich-text blocks to controls placed by InitializeComponent. Systemtyp selects one of three
 * web variants (Piplatte, Trogplatte, Nebentraeger), which changes the captions and the shapes of
 * both cross-section drawings; any other value throws. Each drawing method fills its own Picture
 * with shapes and rulers in one coordinate space, in which the precast slab and the topping take
 * negative y and the webs run from zero to Systemhoehe. Both cover calculations are written into
 * one RichEdit document, which is copied out and emptied between the topping block and the precast
 * block.
 */
using DevExpress.XtraPrinting;
using Solmelix.Base.Extensions;
using Solmelix.Base;
using Solmelix.Data;
using Solmelix.STA.Drawings;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using static Solmelix.STA.Types;
using Container = Solmelix.STA.Drawings.Container;
using Label = Solmelix.STA.Drawings.Label;
using Line = Solmelix.STA.Drawings.Line;
using Picture = Solmelix.STA.Drawings.Picture;
using Rectangle = Solmelix.STA.Drawings.Rectangle;
using Ruler = Solmelix.STA.Drawings.Ruler;

namespace Solmelix.STA.Reports
{
    /// <summary>
    /// Report page whose constructor only lays out the controls; the captions, table values and
    /// pictures stay empty until InitReport is called with a translation source and a sub-project.
    /// </summary>
    public class Report1System : ReportBase
    {
        /// <summary>
        /// InitializeComponent never assigns this container, so Dispose finds it null and only the
        /// base class releases resources.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Receives the longitudinal section from GetSystemImage; sits in the upper part of the
        /// shaded panel xrPanel5.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox4;
        /// <summary>
        /// Receives the single-web cross-section from GetQuerschnitt; ZoomImage sizing scales the
        /// drawing to the box whatever its proportions.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        /// <summary>
        /// Heading above the shaded panel; InitReport sets its text from the translation source.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        /// <summary>
        /// Page heading in the narrow left column, set in a larger bold font than the other
        /// captions.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        /// <summary>
        /// Caption over the single-web cross-section; its translated text depends on Systemtyp.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        /// <summary>
        /// Receives the static system drawing from GetStatischesSystem.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox2;
        /// <summary>
        /// Caption over the static system drawing; like xrLabel2, its text depends on Systemtyp.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRPanel xrPanel1;
        private DevExpress.XtraReports.UI.XRPanel xrPanel2;
        private DevExpress.XtraReports.UI.XRPanel xrPanel3;
        /// <summary>
        /// Left cells of the five-row table hold translated captions, and the right cells
        /// xrTableCell6 and xrTableCell15 hold the topping concrete class and the exposure class.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRPanel xrPanel4;
        /// <summary>
        /// Heading of the cover section that contains xrRichText1.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        /// <summary>
        /// Receives the RTF of the topping cover calculation and replaces the RTF that layout loads
        /// from resources.
        /// </summary>
        private DevExpress.XtraReports.UI.XRRichText xrRichText1;
        private DevExpress.XtraReports.UI.XRPanel xrPanel5;
        /// <summary>
        /// Receives the full-width cross-section with two webs from GetBetoneigenschaften, in the
        /// lower part of the shaded panel.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        /// <summary>
        /// Receives the RTF of the precast-part cover calculation and is placed below xrPanel4.
        /// </summary>
        private DevExpress.XtraReports.UI.XRRichText xrRichText2;

        /// <summary>
        /// Only builds the control tree; none of the controls get content here.
        /// </summary>
        public Report1System()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills every control on the page from one DesignData built from subProject; the required
        /// cover values come from a Calculation built on the same data, so the drawings and the
        /// formulas always describe the same design. A Systemtyp outside the three handled values
        /// throws ArgumentOutOfRangeException from the caption switch before any image is drawn.
        /// </summary>
        public void InitReport(ITranslation translation, SubProject subProject)
        {
            // The integer arguments are keys into the translation source; every caption on the
            // page is looked up this way and none is fixed in the layout.
            xrLabel4.Text = translation.GetText(16922);
            xrLabel1.Text = translation.GetText(16923);

            // All later drawing and formula steps read this single instance, so its values are
            // read once and shared by all four images and both texts.
            var designData = new DesignData(subProject);

            // Only its two required cover values are read below, BetondeckungAufbetonNotwendig and
            // BetondeckungFertigteil, and each is compared with a value computed here.
            var calculation = new Calculation(designData, null);

            // Only the two drawing captions differ per system type; the drawing methods branch on
            // the same enum and throw the same exception for unknown values.
            switch (designData.Systemtyp)
            {
                case Systemtyp.Piplatte:
                    xrLabel2.Text = translation.GetText(17330);
                    xrLabel6.Text = translation.GetText(17331);
                    break;
                case Systemtyp.Trogplatte:
                    xrLabel2.Text = translation.GetText(17332);
                    xrLabel6.Text = translation.GetText(17333);
                    break;
                case Systemtyp.Nebentraeger:
                    xrLabel2.Text = translation.GetText(16924);
                    xrLabel6.Text = translation.GetText(16925);
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            xrTableCell2.Text = translation.GetText(16926);
            xrTableCell4.Text = translation.GetText(16927);
            xrTableCell8.Text = translation.GetText(16928);
            xrTableCell10.Text = translation.GetText(16929);
            xrTableCell16.Text = translation.GetText(17603);
            xrLabel8.Text = translation.GetText(16930);

            // Each image method creates and disposes its own Picture and returns only the
            // resulting Image, so the four calls share no drawing state and their order does not
            // matter.
            xrPictureBox4.Image = GetSystemImage(designData, translation);
            xrPictureBox5.Image = GetBetoneigenschaften(designData);
            xrPictureBox1.Image = GetQuerschnitt(designData);
            xrPictureBox2.Image = GetStatischesSystem(designData);

            // Types.AsString turns the enum values into the display text of the right-hand table
            // cells.
            xrTableCell6.Text = Types.AsString(designData.BetonklasseAufbeton);
            xrTableCell15.Text = designData.Bewehrungskorrosion.ToString();

            // One document serves both cover texts; its RTF is copied into xrRichText1 before
            // Clear, then it is refilled for xrRichText2.
            var richEdit = new Solmelix.Base.RichEdit.Document();

            richEdit.AppendText(translation.GetText(16931) + "\u00a0" + designData.Bewehrungskorrosion);

            // Base cover: 10 for exposure XC1 and 20 for every other exposure class; net is the
            // tolerance term, 10 for XC1 and 15 otherwise.
            var deckung = designData.Bewehrungskorrosion == Types.Bewehrungskorrosion.XC1 ? 10 : 20;
            var net = designData.Bewehrungskorrosion == Types.Bewehrungskorrosion.XC1 ? 10 : 15;
            // net1 is 5 only for XC2 when the topping concrete class differs from the enum's
            // default value, or for XC3 with C3037; all other cases give 0, e.g. XC3 with any
            // other class or XC1 with any class.
            var net1 = (designData.Bewehrungskorrosion == Types.Bewehrungskorrosion.XC2 && designData.BetonklasseAufbeton != default(Types.Betonklasse))
                       || (designData.Bewehrungskorrosion == Types.Bewehrungskorrosion.XC3 && designData.BetonklasseAufbeton == Types.Betonklasse.C3037)
                ? 5 : 0;

            richEdit.AppendText($"{Environment.NewLine}{Environment.NewLine}{translation.GetText(19998)}");
            // Formatting is set on the value AppendText returns, so bold or subscript applies only
            // to the piece just appended and not to the text before or after it.
            richEdit.AppendText($"{Environment.NewLine}{Environment.NewLine}{translation.GetText(16941)}").SetBold();
            richEdit.AppendText($"{Environment.NewLine}{Environment.NewLine}\t\u0394\u00a0c");
            richEdit.AppendText(translation.GetText(16934)).Subscript = true;
            richEdit.AppendText("\u00a0=\u00a0");
            richEdit.AppendText("c\u0394cs").SetSubscript();
            richEdit.AppendText("\u00a0+\u00a0");
            richEdit.AppendText("c\u0394cdev").SetSubscript();
            richEdit.AppendText("\u00a0≥\u00a0");
            richEdit.AppendText("").SetSubscript();
            richEdit.AppendText("");
            richEdit.AppendText("").SetSubscript();
            richEdit.AppendText("");
            richEdit.AppendText("").SetSubscript();
            richEdit.AppendText("\u00a0mm");
            richEdit.AppendText($"{Environment.NewLine}{Environment.NewLine}{translation.GetText(20002)}");
            // The unclamped base cover is printed here; it is raised to at least 12 only after
            // this line.
            richEdit.AppendText($"{Environment.NewLine}\tc\u0394cs\u00a0=\u00a0{deckung}\u00a0mm");
            richEdit.AppendText($"{Environment.NewLine}\tc\u0394cdev\u00a0=\u00a0max\u00a0\u0028k:1t;\u00a010\u0029\u00a0mm");

            // Lifts the XC1 value from 10 to 12 and leaves 20 unchanged, so the provided cover and
            // all later sums use 12 or 20.
            deckung = Math.Max(12, deckung);

            richEdit.AppendText($"{Environment.NewLine}{Environment.NewLine}\tvorh\u00a0c\u00a0=\u00a0{deckung}\u00a0mm");
            richEdit.AppendText($"{Environment.NewLine}{Environment.NewLine}{translation.GetText(20009)}{Environment.NewLine}");
            richEdit.AppendText("").SetSubscript();
            // Shows the tolerance term that is added to the provided cover in the check below.
            richEdit.AppendText($"\u0394cs\u00a0=\u00a0{net}\u00a0mm");

            // The extra sentence appears only when the net1 rule above gave 5.
            if (net1 > 0)
            {
                richEdit.AppendText($"{Environment.NewLine}{Environment.NewLine}{translation.GetText(20010)}");
            }

            richEdit.AppendText($"{Environment.NewLine}{Environment.NewLine}\tc\u0394cs\u00a0+\u00a0c\u0394cdev\u00a0≤\u00a0vhd\u00a0=\u00a0min\u0028c\u0029\u00a0");
            richEdit.AppendText(translation.GetText(16936)).Subscript = true;
            richEdit.AppendText("");
            richEdit.AppendText(translation.GetText(16934)).Subscript = true;
            richEdit.AppendText("");
            richEdit.AppendText("").SetSubscript();
            // The value compared is deckung − net1 + net: XC1 gives 12 − 0 + 10 = 22, XC2 with a
            // set class gives 20 − 5 + 15 = 30, and XC3 with another class gives 20 − 0 + 15 = 35.
            richEdit.AppendText($"\u00a0=\u00a0{deckung}{(net1 > 0 ? $"\u00a0−\u00a0{net1}" : "")}\u00a0+\u00a0{net}\u00a0≤\u00a0{deckung - net1 + net}");

            // When that value is below the required topping cover from Calculation, a further line
            // states the required minimum; otherwise the block ends with the sum.
            if (deckung - net1 + net < calculation.BetondeckungAufbetonNotwendig)
            {
                richEdit.AppendText($"{Environment.NewLine}{Environment.NewLine}min\u0028c\u0029\u00a0");
                richEdit.AppendText(translation.GetText(16936)).Subscript = true;
                richEdit.AppendText($"\u00a0=\u00a0{calculation.BetondeckungAufbetonNotwendig}\u00a0mm");
            }

            // The RTF has to be read before Clear below, because the same document is refilled for
            // the precast block.
            xrRichText1.RtfText = richEdit.RtfText;

            // Emptying the document keeps the topping text out of the precast text.
            richEdit.Clear();

            // Both values are recomputed because deckung was raised by Math.Max above; net1 now
            // follows a different rule, 5 for every class but XC1, with no look at the concrete
            // class.
            deckung = designData.Bewehrungskorrosion == Types.Bewehrungskorrosion.XC1 ? 10 : 20;
            net = designData.Bewehrungskorrosion == Types.Bewehrungskorrosion.XC1 ? 10 : 15;
            net1 = designData.Bewehrungskorrosion == Types.Bewehrungskorrosion.XC1 ? 0 : 5;
            // net2 is the reduction of 5 that is subtracted only when RedVorhaltemass is set.
            var net2 = designData.RedVorhaltemass ? 5 : 0;

            richEdit.AppendText(translation.GetText(16937)).SetBold();
            richEdit.AppendText($"{Environment.NewLine}{Environment.NewLine}\u0394c");
            richEdit.AppendText(translation.GetText(16934)).Subscript = true;
            richEdit.AppendText($"\u00a0=\u00a0c\u0394cs\u00a0+\u00a0c\u0394cdev\u00a0+\u00a0max\u0028c\u0393cs\u0029\u00a0{translation.GetText(20002)}");
            richEdit.AppendText($"{Environment.NewLine}c\u0394cs\u00a0=\u00a0{deckung}\u00a0mm");
            richEdit.AppendText($"{Environment.NewLine}c\u0394cdev\u00a0=\u00a0max\u0028k:1t;\u00a010\u0029\u00a0mm");

            // Same clamp as for the topping: 10 becomes 12 for XC1, 20 stays 20.
            deckung = Math.Max(12, deckung);

            richEdit.AppendText($"{Environment.NewLine}{Environment.NewLine}max\u0028c\u0393cs\u0029\u00a0=\u00a0{deckung}\u00a0mm");
            richEdit.AppendText($"{Environment.NewLine}{Environment.NewLine}{translation.GetText(20009)}{Environment.NewLine}");
            richEdit.AppendText("").SetSubscript();
            richEdit.AppendText($"\u0394cs\u00a0=\u00a0{net}\u00a0mm");

            if (net1 > 0)
            {
                // Shown whenever net1 is 5, so for every exposure class except XC1.
                richEdit.AppendText($"{Environment.NewLine}{Environment.NewLine}{translation.GetText(20011)}");
            }

            // The reduction note appears exactly when net2 is 5, so text and sum agree.
            if (designData.RedVorhaltemass)
            {
                richEdit.AppendText($"{Environment.NewLine}{Environment.NewLine}{translation.GetText(16938)}");
            }

            richEdit.AppendText($"{Environment.NewLine}{Environment.NewLine}\u0394c");
            richEdit.AppendText(translation.GetText(16936)).Subscript = true;
            richEdit.AppendText($"\u00a0≤\u00a0c\u0394cs\u00a0+\u00a0c\u0394cdev\u00a0+\u00a0red\u0394cs\u00a0≤\u00a0vhd\u00a0=\u00a0min\u0028c\u0029\u00a0");
            richEdit.AppendText(translation.GetText(16934)).Subscript = true;
            richEdit.AppendText("");
            richEdit.AppendText("").SetSubscript();
            // The value compared is deckung − net1 + net − net2: XC2 with the reduction gives 20 −
            // 5 + 15 − 5 = 25, and XC1 without it gives 12 − 0 + 10 − 0 = 22.
            richEdit.AppendText($"\u00a0=\u00a0{deckung}{(net1 > 0 ? $"\u00a0−\u00a0{net1}" : "")}\u00a0+\u00a0{net}{(net2 > 0 ? $"\u00a0−\u00a0{net2}" : "")}\u00a0≤\u00a0{deckung - net1 + net - net2}");

            // Compared with the required cover of the precast part; only a smaller value adds the
            // line with the required minimum.
            if (deckung - net1 + net - net2 < calculation.BetondeckungFertigteil)
            {
                richEdit.AppendText($"{Environment.NewLine}{Environment.NewLine}min\u0028c\u0029\u00a0");
                richEdit.AppendText(translation.GetText(16936)).Subscript = true;
                richEdit.AppendText($"\u00a0=\u00a0{calculation.BetondeckungFertigteil}\u00a0mm");
            }

            xrRichText2.RtfText = richEdit.RtfText;
        }

        /// <summary>
        /// Draws the full system width with two webs: topping over everything, the precast slab
        /// split per system type, and rulers for the web spacing and the total width. x = 0 is the
        /// left top edge of the first web and the second web starts at x = Stegabstand.
        /// </summary>
        private Image GetBetoneigenschaften(DesignData designData)
        {
            // The Picture is disposed when the method returns; only the Image from CreatePicture
            // leaves it.
            using (var picture = new Picture(.6f))
            {
                // Same RGB as the back colour of xrPanel5, so the image blends into the shaded
                // panel it is shown in.
                picture.BackColor = Color.FromArgb(199, 199, 227);

                // Rulers stacked below one another are offset by multiples of this height so their
                // labels do not overlap.
                var rulerHeight = picture.ToolContainer.RulerHeight;

                // rand is the overhang beyond the webs on each side; with Systemweite 240,
                // Stegabstand 120 and StegbreiteOben 20 it is (240 − 120 − 20) / 2 = 50, and
                // halberAbstand is (120 − 20) / 2 = 50.
                float rand = (designData.Systemweite - designData.Stegabstand - designData.StegbreiteOben).AsSingle() / 2;
                float halberAbstand = (designData.Stegabstand - designData.StegbreiteOben).AsSingle() / 2;

                // Runs from −rand to Stegabstand + StegbreiteOben + rand, so it is exactly
                // Systemweite wide (−50 to 190 in the example), and spans the depth of topping and
                // slab together; the slab shapes added next fill its lower part.
                picture.Add(new ConcreteRectangle(RectangleF.FromLTRB(-rand, -designData.DickeAufbeton.AsSingle() - designData.DickeSpiegel.AsSingle(), designData.Stegabstand.AsSingle() + designData.StegbreiteOben.AsSingle() + rand, 0)));

                switch (designData.Systemtyp)
                {
                    // One outline traces both tapered webs and a continuous slab of depth
                    // DickeSpiegel over the whole width; each web narrows from StegbreiteOben at
                    // zero to StegbreiteUnten at Systemhoehe, centred by the offset
                    // (StegbreiteOben − StegbreiteUnten) / 2.
                    case Systemtyp.Piplatte:
                        picture.Add(new FilledPolygon(new[]
                        {
                            new PointF(0, 0),
                            new PointF((designData.StegbreiteOben.AsSingle() - designData.StegbreiteUnten.AsSingle()) / 2, designData.Systemhoehe.AsSingle()),
                            new PointF((designData.StegbreiteOben.AsSingle() - designData.StegbreiteUnten.AsSingle()) / 2 + designData.StegbreiteUnten.AsSingle(), designData.Systemhoehe.AsSingle()),
                            new PointF(designData.StegbreiteOben.AsSingle(), 0),
                            new PointF(designData.StegbreiteOben.AsSingle() + 2 * halberAbstand, 0),
                            new PointF(designData.StegbreiteOben.AsSingle() + 2 * halberAbstand + (designData.StegbreiteOben.AsSingle() - designData.StegbreiteUnten.AsSingle()) / 2, designData.Systemhoehe.AsSingle()),
                            new PointF(designData.StegbreiteOben.AsSingle() + 2 * halberAbstand + (designData.StegbreiteOben.AsSingle() - designData.StegbreiteUnten.AsSingle()) / 2 + designData.StegbreiteUnten.AsSingle(), designData.Systemhoehe.AsSingle()),
                            new PointF(2 * designData.StegbreiteOben.AsSingle() + 2 * halberAbstand, 0),
                            new PointF(2 * designData.StegbreiteOben.AsSingle() + 2 * halberAbstand + rand, 0),
                            new PointF(2 * designData.StegbreiteOben.AsSingle() + 2 * halberAbstand + rand, -designData.DickeSpiegel.AsSingle()),
                            new PointF(-rand, -designData.DickeSpiegel.AsSingle()),
                            new PointF(-rand, 0)
                        }, HatchStyle.Cross));

                        break;
                    // The outline joins both webs with a slab that reaches BreiteKopf beyond the
                    // outer face of each web, from StegbreiteOben − BreiteKopf to Stegabstand +
                    // BreiteKopf; StegbreiteOben + 2 · halberAbstand equals Stegabstand.
                    case Systemtyp.Trogplatte:
                        picture.Add(new FilledPolygon(new[]
                        {
                            new PointF(0, 0),
                            new PointF((designData.StegbreiteOben.AsSingle() - designData.StegbreiteUnten.AsSingle()) / 2, designData.Systemhoehe.AsSingle()),
                            new PointF((designData.StegbreiteOben.AsSingle() - designData.StegbreiteUnten.AsSingle()) / 2 + designData.StegbreiteUnten.AsSingle(), designData.Systemhoehe.AsSingle()),
                            new PointF(designData.StegbreiteOben.AsSingle(), 0),
                            new PointF(designData.StegbreiteOben.AsSingle() + 2 * halberAbstand, 0),
                            new PointF(designData.StegbreiteOben.AsSingle() + 2 * halberAbstand + (designData.StegbreiteOben.AsSingle() - designData.StegbreiteUnten.AsSingle()) / 2, designData.Systemhoehe.AsSingle()),
                            new PointF(designData.StegbreiteOben.AsSingle() + 2 * halberAbstand + (designData.StegbreiteOben.AsSingle() - designData.StegbreiteUnten.AsSingle()) / 2 + designData.StegbreiteUnten.AsSingle(), designData.Systemhoehe.AsSingle()),
                            new PointF(2 * designData.StegbreiteOben.AsSingle() + 2 * halberAbstand, 0),
                            new PointF(designData.StegbreiteOben.AsSingle() + 2 * halberAbstand + designData.BreiteKopf.AsSingle(), 0),
                            new PointF(designData.StegbreiteOben.AsSingle() + 2 * halberAbstand + designData.BreiteKopf.AsSingle(), -designData.DickeSpiegel.AsSingle()),
                            new PointF(designData.StegbreiteOben.AsSingle() - designData.BreiteKopf.AsSingle(), -designData.DickeSpiegel.AsSingle()),
                            new PointF(designData.StegbreiteOben.AsSingle() - designData.BreiteKopf.AsSingle(), 0)
                        }, HatchStyle.Cross));

                        // The edge slabs end at StegbreiteOben − AbstandPlatten on the left and
                        // start at Stegabstand + AbstandPlatten on the right, leaving an open
                        // joint between each edge slab and the trough.
                        picture.Add(new FilledRectangle(RectangleF.FromLTRB(-rand, -designData.DickeSpiegel.AsSingle(), designData.StegbreiteOben.AsSingle() - designData.AbstandPlatten.AsSingle(), 0), HatchStyle.Cross));
                        picture.Add(new FilledRectangle(RectangleF.FromLTRB(designData.StegbreiteOben.AsSingle() + 2 * halberAbstand + designData.AbstandPlatten.AsSingle(), -designData.DickeSpiegel.AsSingle(), 2 * designData.StegbreiteOben.AsSingle() + 2 * halberAbstand + rand, 0), HatchStyle.Cross));

                        break;
                    // Each web carries its own head of width BreiteKopf centred on the web, and
                    // the slab is drawn as three separate rectangles.
                    case Systemtyp.Nebentraeger:
                        picture.Add(new FilledPolygon(new[]
                        {
                            new PointF(0, 0),
                            new PointF((designData.StegbreiteOben.AsSingle() - designData.StegbreiteUnten.AsSingle()) / 2, designData.Systemhoehe.AsSingle()),
                            new PointF((designData.StegbreiteOben.AsSingle() - designData.StegbreiteUnten.AsSingle()) / 2 + designData.StegbreiteUnten.AsSingle(), designData.Systemhoehe.AsSingle()),
                            new PointF(designData.StegbreiteOben.AsSingle(), 0),
                            new PointF((designData.StegbreiteOben.AsSingle() - designData.BreiteKopf.AsSingle()) / 2 + designData.BreiteKopf.AsSingle(), 0),
                            new PointF((designData.StegbreiteOben.AsSingle() - designData.BreiteKopf.AsSingle()) / 2 + designData.BreiteKopf.AsSingle(), -designData.DickeSpiegel.AsSingle()),
                            new PointF((designData.StegbreiteOben.AsSingle() - designData.BreiteKopf.AsSingle()) / 2, -designData.DickeSpiegel.AsSingle()),
                            new PointF((designData.StegbreiteOben.AsSingle() - designData.BreiteKopf.AsSingle()) / 2, 0),
                        }, HatchStyle.Cross));

                        // The second web is built at the origin like the first and then moved by
                        // StegbreiteOben + 2 · halberAbstand, which equals Stegabstand (20 + 2 ·
                        // 50 = 120 in the example).
                        var zweiterSteg = new FilledPolygon(new[]
                        {
                            new PointF(0, 0),
                            new PointF((designData.StegbreiteOben.AsSingle() - designData.StegbreiteUnten.AsSingle()) / 2, designData.Systemhoehe.AsSingle()),
                            new PointF((designData.StegbreiteOben.AsSingle() - designData.StegbreiteUnten.AsSingle()) / 2 + designData.StegbreiteUnten.AsSingle(), designData.Systemhoehe.AsSingle()),
                            new PointF(designData.StegbreiteOben.AsSingle(), 0),
                            new PointF((designData.StegbreiteOben.AsSingle() - designData.BreiteKopf.AsSingle()) / 2 + designData.BreiteKopf.AsSingle(), 0),
                            new PointF((designData.StegbreiteOben.AsSingle() - designData.BreiteKopf.AsSingle()) / 2 + designData.BreiteKopf.AsSingle(), -designData.DickeSpiegel.AsSingle()),
                            new PointF((designData.StegbreiteOben.AsSingle() - designData.BreiteKopf.AsSingle()) / 2, -designData.DickeSpiegel.AsSingle()),
                            new PointF((designData.StegbreiteOben.AsSingle() - designData.BreiteKopf.AsSingle()) / 2, 0),
                        }, HatchStyle.Cross);
                        zweiterSteg.Move(new PointF(designData.StegbreiteOben.AsSingle() + 2 * halberAbstand, 0));
                        picture.Add(zweiterSteg);

                        // The middle slab runs from AbstandPlatten / 2 right of the first web's
                        // centre to AbstandPlatten / 2 left of the second web's centre, so each
                        // web sits in an open joint of width AbstandPlatten.
                        picture.Add(new FilledRectangle(RectangleF.FromLTRB((designData.StegbreiteOben.AsSingle() - designData.AbstandPlatten.AsSingle()) / 2 + designData.AbstandPlatten.AsSingle(), -designData.DickeSpiegel.AsSingle(),
                            designData.StegbreiteOben.AsSingle() + 2 * halberAbstand + (designData.StegbreiteOben.AsSingle() - designData.AbstandPlatten.AsSingle()) / 2, 0), HatchStyle.Cross));
                        // The edge slabs end and start AbstandPlatten / 2 from the outer web
                        // centres, mirroring the joints of the middle slab.
                        picture.Add(new FilledRectangle(RectangleF.FromLTRB(-rand, -designData.DickeSpiegel.AsSingle(), (designData.StegbreiteOben.AsSingle() - designData.AbstandPlatten.AsSingle()) / 2, 0), HatchStyle.Cross));
                        picture.Add(new FilledRectangle(RectangleF.FromLTRB(2 * designData.StegbreiteOben.AsSingle() + 2 * halberAbstand - (designData.StegbreiteOben.AsSingle() - designData.AbstandPlatten.AsSingle()) / 2,
                            -designData.DickeSpiegel.AsSingle(), 2 * designData.StegbreiteOben.AsSingle() + 2 * halberAbstand + rand, 0), HatchStyle.Cross));
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }

                // The spacing ruler runs from web centre to web centre; the total-width ruler sits
                // one ruler height lower and starts at −rand.
                picture.Add(new Ruler(new RectangleF(designData.StegbreiteOben.AsSingle() / 2, designData.Systemhoehe.AsSingle(), designData.Stegabstand.AsSingle(), 0), RulerStyle.Under, $"{designData.Stegabstand}"));
                picture.Add(new Ruler(new RectangleF(-rand, designData.Systemhoehe.AsSingle() + rulerHeight, designData.Systemweite.AsSingle(), 0), RulerStyle.Under, $"{designData.Systemweite}"));

                return picture.CreatePicture(5f);
            }
        }

        /// <summary>
        /// Draws a longitudinal section through one span: two downstand beams of width
        /// BreiteUnterzug, the first at x = 0 and the second at x = Spannweite, the precast part
        /// and topping between them with short stubs beyond, and rulers for spans, beam size,
        /// depths and camber.
        /// </summary>
        public Image GetSystemImage(DesignData designData, ITranslation translation)
        {
            using (var picture = new Picture(1.75f))
            {
                picture.BackColor = Color.FromArgb(199, 199, 227);

                var rulerHeight = picture.ToolContainer.RulerHeight;
                // Shapes go into a container of the Picture rather than into the Picture itself;
                // the rulers below are added to the same container.
                var container = picture.CreateContainer();

                #region System

                // Short stub below the first beam, 20 deep from HoeheUnterzug down, outlined by
                // two side lines and closed by a dash-dot break line reaching 10 beyond each side.
                container.Add(new FilledRectangle(new RectangleF(0, designData.HoeheUnterzug.AsSingle(), designData.BreiteUnterzug.AsSingle(), 20), 0f));
                container.Add(new Line(new RectangleF(0, designData.HoeheUnterzug.AsSingle(), 0, 20), 0f));
                container.Add(new Line(new RectangleF(designData.BreiteUnterzug.AsSingle(), designData.HoeheUnterzug.AsSingle(), 0, 20), 0f));
                container.Add(new Line(new RectangleF(-10, designData.HoeheUnterzug.AsSingle() + 20, designData.BreiteUnterzug.AsSingle() + 20, 0), 1f, PenPattern.LongDashDot));

                // Matching stub of 40 above the beam, so the beam appears cut off above and below.
                container.Add(new FilledRectangle(new RectangleF(0, -40, designData.BreiteUnterzug.AsSingle(), 40), 0f));
                container.Add(new Line(new RectangleF(0, -40, 0, 40), 0f));
                container.Add(new Line(new RectangleF(designData.BreiteUnterzug.AsSingle(), -40, 0, 40), 0f));
                container.Add(new Line(new RectangleF(-10, -40, designData.BreiteUnterzug.AsSingle() + 20, 0), 1f, PenPattern.LongDashDot));

                // Hatched beam body from zero to HoeheUnterzug.
                container.Add(new FilledRectangle(new RectangleF(0, 0, designData.BreiteUnterzug.AsSingle(), designData.HoeheUnterzug.AsSingle()), HatchStyle.Cross));

                // Precast part of depth Systemhoehe, drawn as a 30-wide stub left of the beam, the
                // span starting at the beam's right face, and a 30-wide stub after the span.
                container.Add(new FilledRectangle(new RectangleF(-30, 0, 30, designData.Systemhoehe.AsSingle())));
                container.Add(new FilledRectangle(new RectangleF(designData.BreiteUnterzug.AsSingle(), 0, designData.Spannweite.AsSingle(), designData.Systemhoehe.AsSingle())));
                container.Add(new FilledRectangle(new RectangleF(designData.BreiteUnterzug.AsSingle() + designData.Spannweite.AsSingle(), 0, 30, designData.Systemhoehe.AsSingle())));

                // Hatched slab of depth DickeSpiegel above each of the three precast pieces.
                container.Add(new FilledRectangle(new RectangleF(-30, -designData.DickeSpiegel.AsSingle(), 30, designData.DickeSpiegel.AsSingle()), HatchStyle.Cross));
                container.Add(new FilledRectangle(new RectangleF(designData.BreiteUnterzug.AsSingle(), -designData.DickeSpiegel.AsSingle(), designData.Spannweite.AsSingle(), designData.DickeSpiegel.AsSingle()), HatchStyle.Cross));
                container.Add(new FilledRectangle(new RectangleF(designData.BreiteUnterzug.AsSingle() + designData.Spannweite.AsSingle(),
                    -designData.DickeSpiegel.AsSingle(), 30, designData.DickeSpiegel.AsSingle()), HatchStyle.Cross));

                // Topping pieces start at −DickePlatteAuflager and are DickeAufbeton deep, over
                // the same three x ranges.
                container.Add(new ConcreteRectangle(new RectangleF(-30,
                    -designData.DickePlatteAuflager.AsSingle(), 30, designData.DickeAufbeton.AsSingle())));
                container.Add(new ConcreteRectangle(new RectangleF(designData.BreiteUnterzug.AsSingle(),
                    -designData.DickePlatteAuflager.AsSingle(), designData.Spannweite.AsSingle(), designData.DickeAufbeton.AsSingle())));
                container.Add(new ConcreteRectangle(new RectangleF(designData.BreiteUnterzug.AsSingle() + designData.Spannweite.AsSingle(),
                    -designData.DickePlatteAuflager.AsSingle(), 30, designData.DickeAufbeton.AsSingle())));

                // Dash-dot break lines at both outer ends of the stubs run from −2 ·
                // DickePlatteAuflager down to Systemhoehe + DickePlatteAuflager, beyond the whole
                // drawn depth.
                container.Add(new Line(new RectangleF(-30, -2 * designData.DickePlatteAuflager.AsSingle(), 0,
                    designData.Systemhoehe.AsSingle() + 3 * designData.DickePlatteAuflager.AsSingle()), 1f, PenPattern.LongDashDot));
                container.Add(new Line(new RectangleF(designData.BreiteUnterzug.AsSingle() + designData.Spannweite.AsSingle() + 30, -2 * designData.DickePlatteAuflager.AsSingle(), 0,
                    designData.Systemhoehe.AsSingle() + 3 * designData.DickePlatteAuflager.AsSingle()), 1f, PenPattern.LongDashDot));

                // The second beam repeats the stubs, break lines and hatched body of the first,
                // shifted to x = Spannweite.
                container.Add(new FilledRectangle(new RectangleF(designData.Spannweite.AsSingle(),
                    designData.HoeheUnterzug.AsSingle(), designData.BreiteUnterzug.AsSingle(), 20), 0f));
                container.Add(new Line(new RectangleF(designData.Spannweite.AsSingle(), designData.HoeheUnterzug.AsSingle(), 0, 20), 0f));
                container.Add(new Line(new RectangleF(designData.Spannweite.AsSingle() + designData.BreiteUnterzug.AsSingle(), designData.HoeheUnterzug.AsSingle(), 0, 20), 0f));
                container.Add(new Line(new RectangleF(designData.Spannweite.AsSingle() - 10, designData.HoeheUnterzug.AsSingle() + 20, designData.BreiteUnterzug.AsSingle() + 20, 0), 1f, PenPattern.LongDashDot));

                container.Add(new FilledRectangle(new RectangleF(designData.Spannweite.AsSingle(), -40, designData.BreiteUnterzug.AsSingle(), 40), 0f));
                container.Add(new Line(new RectangleF(designData.Spannweite.AsSingle(), -40, 0, 40), 0f));
                container.Add(new Line(new RectangleF(designData.Spannweite.AsSingle() + designData.BreiteUnterzug.AsSingle(), -40, 0, 40), 0f));
                container.Add(new Line(new RectangleF(designData.Spannweite.AsSingle() - 10, -40, designData.BreiteUnterzug.AsSingle() + 20, 0), 1f, PenPattern.LongDashDot));

                container.Add(new FilledRectangle(new RectangleF(designData.Spannweite.AsSingle(), 0, designData.BreiteUnterzug.AsSingle(), designData.HoeheUnterzug.AsSingle()), HatchStyle.Cross));

                #endregion

                #region Rulers

                // Top ruler row: half a beam width, the clear span and half a beam width; the
                // clear span label is divided by 100, e.g. Spannweite 600 and BreiteUnterzug 40
                // give 560 shown as 5.6.
                container.Add(new Ruler(new RectangleF(designData.BreiteUnterzug.AsSingle() / 2, -50, designData.BreiteUnterzug.AsSingle() / 2, 0), RulerStyle.LeftOutside, $"{designData.BreiteUnterzug.AsSingle() / 2}"));
                container.Add(new Ruler(new RectangleF(designData.BreiteUnterzug.AsSingle(), -50, designData.Spannweite.AsSingle() - designData.BreiteUnterzug.AsSingle(), 0), RulerStyle.Default,
                    $"{(designData.Spannweite.AsSingle() - designData.BreiteUnterzug.AsSingle()) / 100}"));
                container.Add(new Ruler(new RectangleF(designData.Spannweite.AsSingle(), -50, designData.BreiteUnterzug.AsSingle() / 2, 0), RulerStyle.RightOutside, $"{designData.BreiteUnterzug.AsSingle() / 2}"));
                // Second row, one ruler height higher, measures from beam centre to beam centre
                // over the full Spannweite, 600 shown as 6 in the same example.
                container.Add(new Ruler(new RectangleF(designData.BreiteUnterzug.AsSingle() / 2, -50 - rulerHeight, designData.Spannweite.AsSingle(), 0), RulerStyle.Default, $"{designData.Spannweite.AsSingle() / 100}"));

                // Beam height ruler at x = −60, left of the left stub and break line.
                container.Add(new Ruler(new RectangleF(-60, 0, 0, designData.HoeheUnterzug.AsSingle()), RulerStyle.Default, $"{designData.HoeheUnterzug}"));

                // Beam width ruler below the first beam, offset by one ruler height below y = 50.
                container.Add(new Ruler(new RectangleF(0, 50 + rulerHeight, designData.BreiteUnterzug.AsSingle(), 0), RulerStyle.Under, $"{designData.BreiteUnterzug}"));

                // The camber ruler is added only for a positive Ueberhoehung; it starts at
                // Systemhoehe and is labelled with a translated prefix.
                if (designData.Ueberhoehung > 0)
                {
                    container.Add(new Ruler(new RectangleF(designData.BreiteUnterzug.AsSingle() + (designData.Spannweite.AsSingle() - designData.BreiteUnterzug.AsSingle()) / 2, designData.Systemhoehe.AsSingle(),
                        0, designData.Ueberhoehung.AsSingle()), RulerStyle.LeftOutside, $"{translation.GetText(18727)} {designData.Ueberhoehung}"));
                }

                // The vertical rulers stand at midspan, BreiteUnterzug + (Spannweite −
                // BreiteUnterzug) / 2, which is 40 + 280 = 320 in the example.
                container.Add(new Ruler(new RectangleF(designData.BreiteUnterzug.AsSingle() + (designData.Spannweite.AsSingle() - designData.BreiteUnterzug.AsSingle()) / 2, 0,
                    0, designData.Systemhoehe.AsSingle()), RulerStyle.Default, $"{designData.Systemhoehe}"));
                // Drawn with the length DickeAufbeton but labelled with DickeAufbetonUeberhoehung.
                container.Add(new Ruler(new RectangleF(designData.BreiteUnterzug.AsSingle() + (designData.Spannweite.AsSingle() - designData.BreiteUnterzug.AsSingle()) / 2, -designData.DickePlatteAuflager.AsSingle(), 0,
                    designData.DickeAufbeton.AsSingle()), RulerStyle.RightOutside, $"{designData.DickeAufbetonUeberhoehung}"));
                // The slab ruler is shifted left by one ruler height so it does not sit on the
                // topping ruler.
                container.Add(new Ruler(new RectangleF(designData.BreiteUnterzug.AsSingle() + (designData.Spannweite.AsSingle() - designData.BreiteUnterzug.AsSingle()) / 2 - rulerHeight, -designData.DickeSpiegel.AsSingle(), 0,
                    designData.DickeSpiegel.AsSingle()), RulerStyle.LeftOutside, $"{designData.DickeSpiegel}"));

                #endregion

                return picture.CreatePicture(2f);
            }
        }

        /// <summary>
        /// Draws the cross-section of a single web with slab and topping on each side, and
        /// dimension rulers above, below and left; the part above the web depends on Systemtyp as
        /// in GetBetoneigenschaften.
        /// </summary>
        public Image GetQuerschnitt(DesignData designData)
        {
            using (var picture = new Picture(.2f))
            {
                var rulerHeight = picture.ToolContainer.RulerHeight;

                // The slab drawn on each side of the web is as wide as the web's bottom width.
                float stegbreiteRand = designData.StegbreiteUnten.AsSingle();

                #region Querschnitt

                // Topping of depth DickePlatteAuflager from −StegbreiteUnten to StegbreiteOben +
                // StegbreiteUnten.
                picture.Add(new ConcreteRectangle(RectangleF.FromLTRB(-stegbreiteRand, -designData.DickePlatteAuflager.AsSingle(), designData.StegbreiteOben.AsSingle() + stegbreiteRand, 0)));

                switch (designData.Systemtyp)
                {
                    // One outline traces the tapered web and a continuous slab across the full
                    // drawn width.
                    case Systemtyp.Piplatte:
                        picture.Add(new FilledPolygon(new[]
                        {
                            new PointF(0, 0),
                            new PointF((designData.StegbreiteOben.AsSingle() - designData.StegbreiteUnten.AsSingle()) / 2, designData.Systemhoehe.AsSingle()),
                            new PointF((designData.StegbreiteOben.AsSingle() - designData.StegbreiteUnten.AsSingle()) / 2 + designData.StegbreiteUnten.AsSingle(), designData.Systemhoehe.AsSingle()),
                            new PointF(designData.StegbreiteOben.AsSingle(), 0),
                            new PointF(designData.StegbreiteOben.AsSingle() + stegbreiteRand, 0),
                            new PointF(designData.StegbreiteOben.AsSingle() + stegbreiteRand, -designData.DickeSpiegel.AsSingle()),
                            new PointF(-stegbreiteRand, -designData.DickeSpiegel.AsSingle()),
                            new PointF(-stegbreiteRand, 0)
                        }, HatchStyle.Cross));

                        break;
                    case Systemtyp.Trogplatte:

                        #region Stege

                        // The outline carries the slab from the left edge to BreiteKopf; a
                        // separate slab piece starts at AbstandPlatten, leaving an open joint of
                        // width AbstandPlatten − BreiteKopf.
                        picture.Add(new FilledPolygon(new[]
                        {
                            new PointF(0, 0),
                            new PointF((designData.StegbreiteOben.AsSingle() - designData.StegbreiteUnten.AsSingle()) / 2, designData.Systemhoehe.AsSingle()),
                            new PointF((designData.StegbreiteOben.AsSingle() - designData.StegbreiteUnten.AsSingle()) / 2 + designData.StegbreiteUnten.AsSingle(), designData.Systemhoehe.AsSingle()),
                            new PointF(designData.StegbreiteOben.AsSingle(), 0),
                            new PointF(designData.BreiteKopf.AsSingle(), 0),
                            new PointF(designData.BreiteKopf.AsSingle(), -designData.DickeSpiegel.AsSingle()),
                            new PointF(-stegbreiteRand, -designData.DickeSpiegel.AsSingle()),
                            new PointF(-stegbreiteRand, 0)
                        }, HatchStyle.Cross));

                        picture.Add(new FilledRectangle(RectangleF.FromLTRB(designData.AbstandPlatten.AsSingle(), -designData.DickeSpiegel.AsSingle(), designData.StegbreiteOben.AsSingle() + stegbreiteRand, 0), HatchStyle.Cross));

                        break;

                    #endregion
                    case Systemtyp.Nebentraeger:

                        #region Nebentraeger

                        // Head of width BreiteKopf centred on the web; the two slab pieces below
                        // leave a joint of width AbstandPlatten centred on the web.
                        picture.Add(new FilledPolygon(new[]
                        {
                            new PointF(0, 0),
                            new PointF((designData.StegbreiteOben.AsSingle() - designData.StegbreiteUnten.AsSingle()) / 2, designData.Systemhoehe.AsSingle()),
                            new PointF((designData.StegbreiteOben.AsSingle() - designData.StegbreiteUnten.AsSingle()) / 2 + designData.StegbreiteUnten.AsSingle(), designData.Systemhoehe.AsSingle()),
                            new PointF(designData.StegbreiteOben.AsSingle(), 0),
                            new PointF((designData.StegbreiteOben.AsSingle() - designData.BreiteKopf.AsSingle()) / 2 + designData.BreiteKopf.AsSingle(), 0),
                            new PointF((designData.StegbreiteOben.AsSingle() - designData.BreiteKopf.AsSingle()) / 2 + designData.BreiteKopf.AsSingle(), -designData.DickeSpiegel.AsSingle()),
                            new PointF((designData.StegbreiteOben.AsSingle() - designData.BreiteKopf.AsSingle()) / 2, -designData.DickeSpiegel.AsSingle()),
                            new PointF((designData.StegbreiteOben.AsSingle() - designData.BreiteKopf.AsSingle()) / 2, 0),
                        }, HatchStyle.Cross));

                        picture.Add(new FilledRectangle(RectangleF.FromLTRB((designData.StegbreiteOben.AsSingle() - designData.AbstandPlatten.AsSingle()) / 2 + designData.AbstandPlatten.AsSingle(), -designData.DickeSpiegel.AsSingle(), designData.StegbreiteOben.AsSingle() + stegbreiteRand, 0), HatchStyle.Cross));
                        picture.Add(new FilledRectangle(RectangleF.FromLTRB(-stegbreiteRand, -designData.DickeSpiegel.AsSingle(), (designData.StegbreiteOben.AsSingle() - designData.AbstandPlatten.AsSingle()) / 2, 0), HatchStyle.Cross));
                        break;

                    #endregion
                    default:
                        throw new ArgumentOutOfRangeException();
                }

                #region Rulers

                // Bottom row shows the bottom web width one ruler height below the web; the top
                // web width follows two ruler heights below.
                picture.Add(new Ruler(new RectangleF((designData.StegbreiteOben.AsSingle() - designData.StegbreiteUnten.AsSingle()) / 2, designData.Systemhoehe.AsSingle() + rulerHeight,
                    designData.StegbreiteUnten.AsSingle(), 0), RulerStyle.Under, $"{designData.StegbreiteUnten}"));

                // The two taper rulers are added only when the top and bottom widths differ; equal
                // widths leave nothing to measure.
                if (!designData.StegbreiteOben.NearValue(designData.StegbreiteUnten))
                {
                    // Dividing by 2d makes the label division floating-point, so a difference of 5
                    // shows as 2.5 rather than a truncated value.
                    picture.Add(new Ruler(new RectangleF(0, designData.Systemhoehe.AsSingle() + rulerHeight,
                        (designData.StegbreiteOben.AsSingle() - designData.StegbreiteUnten.AsSingle()) / 2, 0), RulerStyle.Under | RulerStyle.LeftOutside,
                        $"{(designData.StegbreiteOben - designData.StegbreiteUnten) / 2d}"));
                    picture.Add(new Ruler(new RectangleF((designData.StegbreiteOben.AsSingle() - designData.StegbreiteUnten.AsSingle()) / 2 + designData.StegbreiteUnten.AsSingle(), designData.Systemhoehe.AsSingle() + rulerHeight,
                        (designData.StegbreiteOben.AsSingle() - designData.StegbreiteUnten.AsSingle()) / 2, 0), RulerStyle.Under | RulerStyle.RightOutside,
                        $"{(designData.StegbreiteOben - designData.StegbreiteUnten) / 2d}"));
                }
                picture.Add(new Ruler(new RectangleF(0, designData.Systemhoehe.AsSingle() + rulerHeight * 2,
                    designData.StegbreiteOben.AsSingle(), 0), RulerStyle.Under, $"{designData.StegbreiteOben}"));

                // Piplatte has no case here and gets no extra rulers above the topping.
                switch (designData.Systemtyp)
                {
                    case Systemtyp.Trogplatte:
                        // With StegbreiteOben 100, BreiteKopf 40 and AbstandPlatten 60 the first
                        // row shows 40, 20 and 40; the row above shows 40 and 60.
                        picture.Add(new Ruler(new RectangleF(0, -designData.DickePlatteAuflager.AsSingle() - rulerHeight,
                            designData.BreiteKopf.AsSingle(), 0), RulerStyle.Default, $"{designData.BreiteKopf}"));
                        picture.Add(new Ruler(new RectangleF(designData.BreiteKopf.AsSingle(), -designData.DickePlatteAuflager.AsSingle() - rulerHeight,
                            designData.AbstandPlatten.AsSingle() - designData.BreiteKopf.AsSingle(), 0), RulerStyle.Default, $"{designData.AbstandPlatten - designData.BreiteKopf}"));
                        picture.Add(new Ruler(new RectangleF(designData.AbstandPlatten.AsSingle(), -designData.DickePlatteAuflager.AsSingle() - rulerHeight,
                            designData.StegbreiteOben.AsSingle() - designData.AbstandPlatten.AsSingle(), 0), RulerStyle.RightOutside, $"{designData.StegbreiteOben - designData.AbstandPlatten}"));

                        picture.Add(new Ruler(new RectangleF(0, -designData.DickePlatteAuflager.AsSingle() - 2 * rulerHeight, designData.BreiteKopf.AsSingle(), 0), RulerStyle.Default, $"{designData.BreiteKopf}"));
                        picture.Add(new Ruler(new RectangleF(designData.BreiteKopf.AsSingle(), -designData.DickePlatteAuflager.AsSingle() - 2 * rulerHeight, designData.StegbreiteOben.AsSingle() - designData.BreiteKopf.AsSingle(), 0), RulerStyle.Default, $"{designData.StegbreiteOben - designData.BreiteKopf}"));

                        break;
                    case Systemtyp.Nebentraeger:
                        // With StegbreiteOben 100, AbstandPlatten 60 and BreiteKopf 40 the first
                        // row shows 20, 10, 40, 10 and 20, adding up to 100; the row above shows
                        // 30, 40 and 30.
                        picture.Add(new Ruler(new RectangleF(0, -designData.DickePlatteAuflager.AsSingle() - rulerHeight,
                            (designData.StegbreiteOben.AsSingle() - designData.AbstandPlatten.AsSingle()) / 2, 0), RulerStyle.LeftOutside, $"{(designData.StegbreiteOben - designData.AbstandPlatten) / 2d}"));
                        // Built from left, top, right and bottom with equal top and bottom, so the
                        // ruler has zero height and runs from the joint edge to the head edge.
                        picture.Add(
                            new Ruler(RectangleF.FromLTRB((designData.StegbreiteOben.AsSingle() - designData.AbstandPlatten.AsSingle()) / 2, -designData.DickePlatteAuflager.AsSingle() - rulerHeight,
                                (designData.StegbreiteOben.AsSingle() - designData.BreiteKopf.AsSingle()) / 2, -designData.DickePlatteAuflager.AsSingle() - rulerHeight),
                            RulerStyle.Default, $"{(designData.AbstandPlatten - designData.BreiteKopf) / 2d}"));
                        picture.Add(new Ruler(new RectangleF((designData.StegbreiteOben.AsSingle() - designData.BreiteKopf.AsSingle()) / 2, -designData.DickePlatteAuflager.AsSingle() - rulerHeight,
                            designData.BreiteKopf.AsSingle(), 0), RulerStyle.Default, $"{designData.BreiteKopf}"));
                        picture.Add(new Ruler(new RectangleF((designData.StegbreiteOben.AsSingle() - designData.BreiteKopf.AsSingle()) / 2 + designData.BreiteKopf.AsSingle(), -designData.DickePlatteAuflager.AsSingle() - rulerHeight,
                                (designData.AbstandPlatten.AsSingle() - designData.BreiteKopf.AsSingle()) / 2, 0), RulerStyle.Default,
                            $"{(designData.AbstandPlatten - designData.BreiteKopf) / 2d}"));
                        picture.Add(new Ruler(new RectangleF((designData.StegbreiteOben.AsSingle() - designData.AbstandPlatten.AsSingle()) / 2 + designData.AbstandPlatten.AsSingle(), -designData.DickePlatteAuflager.AsSingle() - rulerHeight,
                                (designData.StegbreiteOben.AsSingle() - designData.AbstandPlatten.AsSingle()) / 2, 0), RulerStyle.RightOutside,
                            $"{(designData.StegbreiteOben - designData.AbstandPlatten) / 2d}"));

                        picture.Add(new Ruler(new RectangleF(0, -designData.DickePlatteAuflager.AsSingle() - 2 * rulerHeight, (designData.StegbreiteOben.AsSingle() - designData.BreiteKopf.AsSingle()) / 2, 0), RulerStyle.Default, $"{(designData.StegbreiteOben - designData.BreiteKopf) / 2d}"));
                        picture.Add(new Ruler(new RectangleF((designData.StegbreiteOben.AsSingle() - designData.BreiteKopf.AsSingle()) / 2, -designData.DickePlatteAuflager.AsSingle() - 2 * rulerHeight, designData.BreiteKopf.AsSingle(), 0), RulerStyle.Default, $"{designData.BreiteKopf}"));
                        picture.Add(new Ruler(new RectangleF((designData.StegbreiteOben.AsSingle() - designData.BreiteKopf.AsSingle()) / 2 + designData.BreiteKopf.AsSingle(), -designData.DickePlatteAuflager.AsSingle() - 2 * rulerHeight, (designData.StegbreiteOben.AsSingle() - designData.BreiteKopf.AsSingle()) / 2, 0), RulerStyle.Default,
                            $"{(designData.StegbreiteOben - designData.BreiteKopf) / 2d}"));

                        break;
                }

                // The overall top-width ruler goes one ruler height above the topping for Piplatte
                // and three for the other types, above the two rows added in the switch.
                picture.Add(new Ruler(new RectangleF(0, -designData.DickePlatteAuflager.AsSingle() - (designData.Systemtyp == Systemtyp.Piplatte ? 1 : 3) * rulerHeight, designData.StegbreiteOben.AsSingle(), 0), RulerStyle.Default, $"{designData.StegbreiteOben}"));
                // Left rulers are stacked in three columns, one to three ruler heights left of the
                // drawn slab edge.
                picture.Add(new Ruler(new RectangleF(-stegbreiteRand - rulerHeight, 0, 0, designData.Systemhoehe.AsSingle()), RulerStyle.Default, $"{designData.Systemhoehe}"));
                picture.Add(new Ruler(new RectangleF(-stegbreiteRand - rulerHeight, -designData.DickeSpiegel.AsSingle(), 0, designData.DickeSpiegel.AsSingle()), RulerStyle.Default, $"{designData.DickeSpiegel}"));
                // Two-line labels put the camber-related value above the value at the support.
                picture.Add(new Ruler(new RectangleF(-stegbreiteRand - rulerHeight, -designData.DickePlatteAuflager.AsSingle(), 0, designData.DickeAufbeton.AsSingle()), RulerStyle.RightOutside, $"{designData.DickeAufbetonUeberhoehung}{Environment.NewLine}{designData.DickeAufbeton}"));
                picture.Add(new Ruler(new RectangleF(-stegbreiteRand - 2 * rulerHeight, 0, 0, designData.Systemhoehe.AsSingle()), RulerStyle.Default, $"{designData.Systemhoehe}"));
                picture.Add(new Ruler(new RectangleF(-stegbreiteRand - 2 * rulerHeight, -designData.DickePlatteAuflager.AsSingle(), 0, designData.DickePlatteAuflager.AsSingle()), RulerStyle.Default, $"{designData.DickePlatteUeberhoehung}{Environment.NewLine}{designData.DickePlatteAuflager}"));
                // The outermost ruler measures the full depth from the top of the topping to the
                // bottom of the web.
                picture.Add(new Ruler(new RectangleF(-stegbreiteRand - 3 * rulerHeight, -designData.DickePlatteAuflager.AsSingle(), 0, designData.DickePlatteAuflager.AsSingle() + designData.Systemhoehe.AsSingle()), RulerStyle.Default, $"{designData.DickePlatteUeberhoehung + designData.Systemhoehe}{Environment.NewLine}{designData.DickePlatteAuflager + designData.Systemhoehe}"));

                #endregion

                #endregion

                return picture.CreatePicture(5f);
            }
        }

        /// <summary>
        /// Draws the static system as a single span: a beam line with a pinned support at the left,
        /// a roller support at the right, dimension rulers and a uniform load band with arrows. All
        /// sizes are fractions of the span length, so the proportions stay the same for any span.
        /// </summary>
        public Image GetStatischesSystem(DesignData designData)
        {
            // Clear span plus 10 at each end; Spannweite 600 and BreiteUnterzug 40 give 600 − 40 +
            // 20 = 580.
            var scale = designData.Spannweite.AsSingle() - designData.BreiteUnterzug.AsSingle() + 20;

            using (var picture = new Picture(2f))
            {
                picture.Add(new Line(new RectangleF(0, 0, scale, 0), 2f));

                // The pinned support is a triangle whose apex is at the beam's left end, 0.1 ·
                // scale wide at its base.
                picture.Add(new Line(new RectangleF(0, 0, .05f * scale, .05f * scale), 2f));
                picture.Add(new Line(new RectangleF(0, 0, -.05f * scale, .05f * scale), 2f));
                picture.Add(new Line(new RectangleF(-.05f * scale, .05f * scale, .1f * scale, 0), 2f));

                // The roller support is built at the origin in its own container, with a second
                // base line, and then moved to the right end as a whole.
                var container = picture.CreateContainer();
                container.Add(new Line(new RectangleF(0, 0, .05f * scale, .05f * scale), 2f));
                container.Add(new Line(new RectangleF(0, 0, -.05f * scale, .05f * scale), 2f));
                container.Add(new Line(new RectangleF(-.05f * scale, .05f * scale, .1f * scale, 0), 2f));
                container.Add(new Line(new RectangleF(-.05f * scale, .07f * scale, .1f * scale, 0), 2f));
                container.Move(new PointF(scale, 0));

                // The ends measure 10 and the middle measures scale − 20; the middle and total
                // labels are divided by 100, so 560 shows as 5.6 and 580 as 5.8.
                picture.Add(new Ruler(new RectangleF(0, .1f * scale, 10, 0), RulerStyle.Under | RulerStyle.LeftOutside, "10"));
                picture.Add(new Ruler(new RectangleF(10, .1f * scale, scale - 20, 0), RulerStyle.Under, $"{(scale - 20) / 100}"));
                picture.Add(new Ruler(new RectangleF(scale - 10, .1f * scale, 10, 0), RulerStyle.Under | RulerStyle.RightOutside, "10"));
                picture.Add(new Ruler(new RectangleF(0, .1f * scale + picture.ToolContainer.RulerHeight, scale, 0), RulerStyle.Under, $"{scale / 100}"));

                // The two horizontal lines bound the load band between 0.05 · scale and 0.01 ·
                // scale above the beam, from 10 to scale − 10.
                picture.Add(new Line(new RectangleF(10, -.05f * scale, scale - 20, 0)));
                picture.Add(new Line(new RectangleF(10, -.01f * scale, scale - 20, 0)));

                // Places 16 markers at steps of (scale − 20) / 15, e.g. about 37.33 for scale 580
                // from 10 to 570; the bound scale − 9 still admits the last marker when float sums
                // land slightly above scale − 10.
                for (float x = 10; x <= scale - 9; x += (scale - 20) / 15f)
                {
                    picture.Add(new BarMarker(new RectangleF(x, -.05f * scale, 0, .04f * scale)));
                }

                // Fixed text centred over the full width, one text height above the top of the
                // load band.
                picture.Add(new Label(new RectangleF(0, -.07f * scale - picture.ToolContainer.TextHeight, scale, picture.ToolContainer.TextHeight), "Statisches System", StringAlignment.Center, false));

                return picture.CreatePicture(1f);
            }
        }

        /// <summary>
        /// Releases the container when disposing, if it exists, then always lets the base report
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the controls in tenths of a millimetre (Dpi 254 on every control): the heading
        /// and the shaded panel with the two system pictures on top, then the cross-section panel,
        /// the static system panel, the five-row table and the two cover texts from top to bottom.
        /// All texts are left empty or loaded from resources here; InitReport fills them in.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraReports.UI.XRTable xrTable1;
            DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
            DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
            DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
            DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
            DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
            DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
            DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Report1System));
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPanel4 = new DevExpress.XtraReports.UI.XRPanel();
            this.xrRichText1 = new DevExpress.XtraReports.UI.XRRichText();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanel3 = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPictureBox2 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPanel2 = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanel1 = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanel5 = new DevExpress.XtraReports.UI.XRPanel();
            this.xrPictureBox5 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBox4 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrRichText2 = new DevExpress.XtraReports.UI.XRRichText();
            xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            ((System.ComponentModel.ISupportInitialize)(xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrRichText2,
            this.xrPanel4,
            xrTable1,
            this.xrPanel3,
            this.xrPanel2,
            this.xrPanel1});
            this.Detail.HeightF = 3060.375F;
            // 
            // xrTable1
            // 
            xrTable1.Dpi = 254F;
            xrTable1.KeepTogether = true;
            xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(450F, 2320F);
            xrTable1.Name = "xrTable1";
            xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            xrTableRow1,
            xrTableRow2,
            xrTableRow3,
            xrTableRow4,
            xrTableRow5});
            xrTable1.SizeF = new System.Drawing.SizeF(950F, 242F);
            // 
            // xrTableRow1
            // 
            xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell2,
            xrTableCell3});
            xrTableRow1.Dpi = 254F;
            xrTableRow1.Name = "xrTableRow1";
            xrTableRow1.Weight = 0.9763106635653545D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Dpi = 254F;
            this.xrTableCell2.Font = new System.Drawing.Font("", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.StylePriority.UseFont = false;
            this.xrTableCell2.Text = "";
            this.xrTableCell2.Weight = 1D;
            // 
            // xrTableCell3
            // 
            xrTableCell3.Dpi = 254F;
            xrTableCell3.Name = "xrTableCell3";
            xrTableCell3.Weight = 1D;
            // 
            // xrTableRow2
            // 
            xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell4,
            this.xrTableCell6});
            xrTableRow2.Dpi = 254F;
            xrTableRow2.Name = "xrTableRow2";
            xrTableRow2.Weight = 0.9372582239738518D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.Dpi = 254F;
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.Text = "";
            this.xrTableCell4.Weight = 1D;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.Dpi = 254F;
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.Text = "";
            this.xrTableCell6.Weight = 1D;
            // 
            // xrTableRow3
            // 
            xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell8,
            xrTableCell9});
            xrTableRow3.Dpi = 254F;
            xrTableRow3.Name = "xrTableRow3";
            xrTableRow3.Weight = 0.9372582984604436D;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.Dpi = 254F;
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Text = "";
            this.xrTableCell8.Weight = 1D;
            // 
            // xrTableCell9
            // 
            xrTableCell9.Dpi = 254F;
            xrTableCell9.Name = "xrTableCell9";
            xrTableCell9.Text = "";
            xrTableCell9.Weight = 1D;
            // 
            // xrTableRow4
            // 
            xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell10,
            this.xrTableCell15});
            xrTableRow4.Dpi = 254F;
            xrTableRow4.Name = "xrTableRow4";
            xrTableRow4.Weight = 0.9372581494872598D;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.Dpi = 254F;
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Text = "";
            this.xrTableCell10.Weight = 1D;
            // 
            // xrTableCell15
            // 
            this.xrTableCell15.Dpi = 254F;
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.Text = "";
            this.xrTableCell15.Weight = 1D;
            // 
            // xrTableRow5
            // 
            xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell16,
            this.xrTableCell17});
            xrTableRow5.Dpi = 254F;
            xrTableRow5.Name = "xrTableRow5";
            xrTableRow5.Weight = 0.9372581494872598D;
            // 
            // xrTableCell16
            // 
            this.xrTableCell16.Dpi = 254F;
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.Text = "";
            this.xrTableCell16.Weight = 1D;
            // 
            // xrTableCell17
            // 
            this.xrTableCell17.Dpi = 254F;
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.Text = "";
            this.xrTableCell17.Weight = 1D;
            // 
            // xrPanel4
            // 
            this.xrPanel4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrRichText1,
            this.xrLabel8});
            this.xrPanel4.Dpi = 254F;
            this.xrPanel4.KeepTogether = false;
            this.xrPanel4.LocationFloat = new DevExpress.Utils.PointFloat(450F, 2590F);
            this.xrPanel4.Name = "xrPanel4";
            this.xrPanel4.SizeF = new System.Drawing.SizeF(950F, 254F);
            // 
            // xrRichText1
            // 
            this.xrRichText1.Dpi = 254F;
            this.xrRichText1.LocationFloat = new DevExpress.Utils.PointFloat(2.333496F, 60.74805F);
            this.xrRichText1.Name = "xrRichText1";
            this.xrRichText1.SerializableRtfString = resources.GetString("xrRichText1.SerializableRtfString");
            this.xrRichText1.SizeF = new System.Drawing.SizeF(947.6665F, 178.8357F);
            // 
            // xrLabel8
            // 
            this.xrLabel8.Dpi = 254F;
            this.xrLabel8.Font = new System.Drawing.Font("", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(2.333514F, 0F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.SizeF = new System.Drawing.SizeF(947.6665F, 47.83679F);
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.StylePriority.UsePadding = false;
            this.xrLabel8.Text = "";
            // 
            // xrPanel3
            // 
            this.xrPanel3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel6,
            this.xrPictureBox2});
            this.xrPanel3.Dpi = 254F;
            this.xrPanel3.LocationFloat = new DevExpress.Utils.PointFloat(450F, 1915.29F);
            this.xrPanel3.Name = "xrPanel3";
            this.xrPanel3.SizeF = new System.Drawing.SizeF(1360F, 378.3542F);
            // 
            // xrLabel6
            // 
            this.xrLabel6.Dpi = 254F;
            this.xrLabel6.Font = new System.Drawing.Font("", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.SizeF = new System.Drawing.SizeF(947.6665F, 47.83679F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UsePadding = false;
            this.xrLabel6.Text = "";
            // 
            // xrPictureBox2
            // 
            this.xrPictureBox2.Dpi = 254F;
            this.xrPictureBox2.LocationFloat = new DevExpress.Utils.PointFloat(40F, 56.48F);
            this.xrPictureBox2.Name = "xrPictureBox2";
            this.xrPictureBox2.SizeF = new System.Drawing.SizeF(907.6666F, 308.4167F);
            this.xrPictureBox2.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.xrPictureBox2.StylePriority.UseBorders = false;
            // 
            // xrPanel2
            // 
            this.xrPanel2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel2,
            this.xrPictureBox1});
            this.xrPanel2.Dpi = 254F;
            this.xrPanel2.LocationFloat = new DevExpress.Utils.PointFloat(450F, 1129.48F);
            this.xrPanel2.Name = "xrPanel2";
            this.xrPanel2.SizeF = new System.Drawing.SizeF(1360F, 764.6459F);
            // 
            // xrLabel2
            // 
            this.xrLabel2.Dpi = 254F;
            this.xrLabel2.Font = new System.Drawing.Font("", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.SizeF = new System.Drawing.SizeF(947.6665F, 47.83664F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UsePadding = false;
            this.xrLabel2.Text = "";
            // 
            // xrPictureBox1
            // 
            this.xrPictureBox1.Dpi = 254F;
            this.xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(40F, 56.48F);
            this.xrPictureBox1.Name = "xrPictureBox1";
            this.xrPictureBox1.SizeF = new System.Drawing.SizeF(907.6666F, 700F);
            this.xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Dpi = 254F;
            this.xrLabel4.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(430F, 250F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.Text = "";
            // 
            // xrPanel1
            // 
            this.xrPanel1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1,
            this.xrPanel5,
            this.xrLabel4});
            this.xrPanel1.Dpi = 254F;
            this.xrPanel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 50.00002F);
            this.xrPanel1.Name = "xrPanel1";
            this.xrPanel1.SizeF = new System.Drawing.SizeF(1852F, 1053.082F);
            // 
            // xrLabel1
            // 
            this.xrLabel1.Dpi = 254F;
            this.xrLabel1.Font = new System.Drawing.Font("", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(450F, 0F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.SizeF = new System.Drawing.SizeF(947.67F, 47.84F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UsePadding = false;
            this.xrLabel1.Text = "";
            // 
            // xrPanel5
            // 
            this.xrPanel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(199)))), ((int)(((byte)(227)))));
            this.xrPanel5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox5,
            this.xrPictureBox4});
            this.xrPanel5.Dpi = 254F;
            this.xrPanel5.LocationFloat = new DevExpress.Utils.PointFloat(443F, 59.5F);
            this.xrPanel5.Name = "xrPanel5";
            this.xrPanel5.SizeF = new System.Drawing.SizeF(970F, 968.5818F);
            this.xrPanel5.StylePriority.UseBackColor = false;
            // 
            // xrPictureBox5
            // 
            this.xrPictureBox5.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPictureBox5.Dpi = 254F;
            this.xrPictureBox5.LocationFloat = new DevExpress.Utils.PointFloat(46.99997F, 480.2895F);
            this.xrPictureBox5.Name = "xrPictureBox5";
            this.xrPictureBox5.SizeF = new System.Drawing.SizeF(907.6665F, 463.2921F);
            this.xrPictureBox5.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.xrPictureBox5.StylePriority.UseBorders = false;
            // 
            // xrPictureBox4
            // 
            this.xrPictureBox4.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPictureBox4.Dpi = 254F;
            this.xrPictureBox4.LocationFloat = new DevExpress.Utils.PointFloat(46.99997F, 21.10208F);
            this.xrPictureBox4.Name = "xrPictureBox4";
            this.xrPictureBox4.SizeF = new System.Drawing.SizeF(907.6665F, 402.4379F);
            this.xrPictureBox4.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.xrPictureBox4.StylePriority.UseBorders = false;
            // 
            // xrRichText2
            // 
            this.xrRichText2.Dpi = 254F;
            this.xrRichText2.KeepTogether = true;
            this.xrRichText2.LocationFloat = new DevExpress.Utils.PointFloat(452.3335F, 2883.958F);
            this.xrRichText2.Name = "xrRichText2";
            this.xrRichText2.SerializableRtfString = resources.GetString("xrRichText2.SerializableRtfString");
            this.xrRichText2.SizeF = new System.Drawing.SizeF(947.6665F, 152.3774F);
            // 
            // Report1System
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail});
            this.Version = "18.1";
            ((System.ComponentModel.ISupportInitialize)(xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
