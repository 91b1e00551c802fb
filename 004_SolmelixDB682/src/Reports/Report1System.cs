using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Solmelix.Base;
using Solmelix.Base.RichEdit;
using Solmelix.DB682.Anchors;
using Solmelix.DB682.Design;
using Solmelix.DB682.Geometrie;

namespace Solmelix.DB682.Reports
{
    public class Report1System : ReportBase
    {
        private IContainer components;
        private XRTable xrTable;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCellProj;
        private XRTableCell xrTableCellName;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCellUmgebung;
        private XRTableCell xrTableCellBefestigungspunkte;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCellBauteil;
        private XRTableCell xrTableCellBauteileigenschaften;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCellRand;
        private XRTableCell xrTableCellRanddistanz;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCellMontagezustand;
        private XRTableCell xrTableCellZwischenschicht;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCellResistance;
        private XRTableCell xrTableCellFaktoren;
        private XRPictureBox picture;
        private XRRichText richTextBoxHint;
        private XRRichText richTextBoxNote;

        public Report1System()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills every cell and rich text box from the calculation; must run before the report is
        /// printed or previewed, because the designer texts are only placeholders. subProject is
        /// not read here.
        /// </summary>
        public void InitReport(ITranslation translation, SubProject subProject, Calculation calculation, GetImage getImage)
        {
            xrTableCellProj.Text = $"{translation.GetText(8639)}:";
            xrTableCellName.Text = $"{calculation.Anchor.Family.GetCaption(translation)}, {calculation.Anchor.GetCaption(translation)}";
            xrTableCellUmgebung.Text = $"{translation.GetText(8640)}:";
            xrTableCellBefestigungspunkte.Text = $"{translation.GetText(8700)} {calculation.Anchor.Montage_Rd} {translation.GetText(8701)}";
            // Every material must have a suffix here; adding a Material value without a case makes
            // report creation throw.
            switch (calculation.Anchor.Material)
            {
                case Anchors.Material.Stahl:
                    xrTableCellBefestigungspunkte.Text += " (verzinkt nach ETAG 001-6, 2013)";
                    break;
                case Anchors.Material.ReinesAluminium:
                    xrTableCellBefestigungspunkte.Text += " (DR 38)";
                    break;
                case Anchors.Material.VormontierteGesamteinheit:
                    xrTableCellBefestigungspunkte.Text += " (VISTATECH)";
                    break;
                case Anchors.Material.LegierteAluminiumLegierung:
                    xrTableCellBefestigungspunkte.Text += " (uncoated)";
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
            xrTableCellBauteil.Text = $"{translation.GetText(8641)}:";
            xrTableCellBauteileigenschaften.Text = $"{(calculation.DesignData.ConcreteState == ConcreteState.Gerissen ? translation.GetText(8548) : translation.GetText(8549))}, {(calculation.DesignData.Reinforcment == ReinforcmentSpacing.StaerkeBew ? translation.GetText(8550) : translation.GetText(8551))}{CrLf}{translation.GetText(8552)}: {Types.AsString(calculation.DesignData.ConcreteClass)}";
            xrTableCellRand.Text = $"{translation.GetText(8642)}:";
            // Edge reinforcement is only described for cracked concrete with at least one finite
            // edge distance; uncracked concrete or all edges at infinity print the generic text.
            if (calculation.DesignData.ConcreteState == ConcreteState.Gerissen && !calculation.DesignData.EdgeDistances.AllInfinity)
            {
                switch (calculation.DesignData.ReinforcmentEdge)
                {
                    case ReinforcmentEdge.MitRand:
                        xrTableCellRanddistanz.Text = translation.GetText(8553);
                        break;
                    case ReinforcmentEdge.MitEcke:
                        xrTableCellRanddistanz.Text = translation.GetText(8554);
                        break;
                    case ReinforcmentEdge.MitRandUndEcke:
                        xrTableCellRanddistanz.Text = translation.GetText(8555);
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
            else
            {
                xrTableCellRanddistanz.Text = translation.GetText(8556);
            }
            // Translated edge texts use r1..r4 for edge labels; this rewrites them to c1..c4 so
            // they match the drawing.
            xrTableCellRanddistanz.Text = xrTableCellRanddistanz.Text.Replace("r1", "c1").Replace("r2", "c2").Replace("r3", "c3").Replace("r4", "c4");
            xrTableCellMontagezustand.Text = $"{translation.GetText(8643)}:";
            if (calculation.DesignData.Zwischenschicht)
            {
                // The printed lever length is Hebelarm plus half the anchor size, rounded to whole
                // mm, e.g. Hebelarm 12 and Size 10 give "17 mm".
                xrTableCellZwischenschicht.Text = $"{translation.GetText(8557)} {(calculation.DesignData.Hebelarm + 0.5 * calculation.Anchor.Size).ToString("0")} mm";
            }
            else
            {
                xrTableCellZwischenschicht.Text = translation.GetText(8558);
            }
            xrTableCellResistance.Text = $"{translation.GetText(8644)}:";
            xrTableCellFaktoren.Text = translation.GetText(8645);
            var rt = new Document();
            if (calculation.DesignData.AnchorplateAvailable)
            {
                rt.AppendText(translation.GetText(8471));
                rt.AppendText(CrLf + CrLf);
            }
            // The comparison with true also sends a null IsDesignLoads to the else branch.
            if (calculation.DesignData.Loads.IsDesignLoads == true)
            {
                rt.AppendText(translation.GetText(8468));
            }
            else
            {
                rt.AppendText(translation.GetText(8469) + CrLf);
                rt.AppendText(translation.GetText(8470)).SetUnderline();
            }
            rt.AppendText(CrLf + CrLf + "Für die Verankerung einzuhaltende, zusätzliche Einbaubedingungen sind im Bild im Anhang dargestellt.");
            richTextBoxHint.RtfText = rt.RtfText;
            // The same document builder is reused for the note box, so it must be cleared after
            // the hint RTF has been copied out.
            rt.Clear();
            rt.AppendText(translation.GetText(8603) + ":").SetBold();
            // The ratio may exceed 1 by up to 0.005 before the exceedance note is added, so
            // rounding noise just above 1.0 does not count as a failure.
            if (calculation.GetMaxResult() > 1.005)
            {
                rt.AppendText(CrLf + translation.GetText(8303)).SetBold();
            }
            if (calculation.ResultSet.GetDataForMaxLoad()?.Duebelbeanspruchung == Duebelbeanspruchung.Biegung)
            {
                rt.AppendText(CrLf + translation.GetText(8301));
            }
            rt.AppendText(CrLf + translation.GetText(8304));
            rt.AppendText(CrLf + translation.GetText(8305));
            rt.AppendText(CrLf + translation.GetText(8306));
            rt.AppendText(CrLf + translation.GetText(8307));
            // The CEN edge-distance note is added at most once, however many ETAG data sets set
            // the flag.
            foreach (DataEtag dataEtag in calculation.ResultSet.GetDataEtag())
            {
                if (dataEtag.Bemessungsdaten3.KleineAchsRandabstaendeCEN)
                {
                    rt.AppendText(CrLf + translation.GetText(18067).ToUpper());
                    break;
                }
            }
            richTextBoxNote.RtfText = rt.RtfText;
            // The picture sits below the hint box and is filled last; getImage is called on every
            // InitReport.
            picture.Image = getImage();
        }

        /// <summary>
        /// Frees the designer components container along with the report itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(Report1System));
            xrTable = new XRTable();
            xrTableRow1 = new XRTableRow();
            xrTableCellProj = new XRTableCell();
            xrTableCellName = new XRTableCell();
            xrTableRow2 = new XRTableRow();
            xrTableCellUmgebung = new XRTableCell();
            xrTableCellBefestigungspunkte = new XRTableCell();
            xrTableRow3 = new XRTableRow();
            xrTableCellBauteil = new XRTableCell();
            xrTableCellBauteileigenschaften = new XRTableCell();
            xrTableRow4 = new XRTableRow();
            xrTableCellRand = new XRTableCell();
            xrTableCellRanddistanz = new XRTableCell();
            xrTableRow5 = new XRTableRow();
            xrTableCellMontagezustand = new XRTableCell();
            xrTableCellZwischenschicht = new XRTableCell();
            xrTableRow6 = new XRTableRow();
            xrTableCellResistance = new XRTableCell();
            xrTableCellFaktoren = new XRTableCell();
            picture = new XRPictureBox();
            richTextBoxHint = new XRRichText();
            richTextBoxNote = new XRRichText();
            ((ISupportInitialize)xrTable).BeginInit();
            ((ISupportInitialize)richTextBoxHint).BeginInit();
            ((ISupportInitialize)richTextBoxNote).BeginInit();
            ((ISupportInitialize)this).BeginInit();
            // Detail
            Detail.Controls.AddRange(new XRControl[] { richTextBoxNote, richTextBoxHint, picture, xrTable });
            Detail.HeightF = 1796.875f;
            // xrTable
            xrTable.Dpi = 254f;
            xrTable.LocationFloat = new PointFloat(0f, 49f);
            xrTable.Name = "xrTable";
            xrTable.Rows.AddRange(new XRTableRow[] { xrTableRow1, xrTableRow2, xrTableRow3, xrTableRow4, xrTableRow5, xrTableRow6 });
            xrTable.SizeF = new SizeF(1852f, 322.0625f);
            // xrTableRow1
            xrTableRow1.Cells.AddRange(new XRTableCell[] { xrTableCellProj, xrTableCellName });
            xrTableRow1.Dpi = 254f;
            xrTableRow1.Name = "xrTableRow1";
            xrTableRow1.StylePriority.UsePadding = false;
            xrTableRow1.Weight = 0.8661417322834646;
            // xrTableCellProj
            xrTableCellProj.Dpi = 254f;
            xrTableCellProj.Font = new Font(FontFamily.GenericSansSerif, 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            xrTableCellProj.Name = "xrTableCellProj";
            xrTableCellProj.StylePriority.UseFont = false;
            xrTableCellProj.Text = "xrTableCellProj";
            xrTableCellProj.Weight = 0.8990281107101276;
            // xrTableCellName
            xrTableCellName.Dpi = 254f;
            xrTableCellName.Multiline = true;
            xrTableCellName.Name = "xrTableCellName";
            xrTableCellName.Padding = new PaddingInfo(0, 0, 0, 50, 254f);
            xrTableCellName.StylePriority.UsePadding = false;
            xrTableCellName.Text = "xrTableCellName";
            xrTableCellName.Weight = 2.1009718892898723;
            // xrTableRow2
            xrTableRow2.Cells.AddRange(new XRTableCell[] { xrTableCellUmgebung, xrTableCellBefestigungspunkte });
            xrTableRow2.Dpi = 254f;
            xrTableRow2.Name = "xrTableRow2";
            xrTableRow2.StylePriority.UsePadding = false;
            xrTableRow2.Weight = 0.8661417322834646;
            // xrTableCellUmgebung
            xrTableCellUmgebung.Dpi = 254f;
            xrTableCellUmgebung.Font = new Font(FontFamily.GenericSansSerif, 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            xrTableCellUmgebung.Name = "xrTableCellUmgebung";
            xrTableCellUmgebung.StylePriority.UseFont = false;
            xrTableCellUmgebung.Text = "xrTableCellUmgebung";
            xrTableCellUmgebung.Weight = 0.8990281107101276;
            // xrTableCellBefestigungspunkte
            xrTableCellBefestigungspunkte.Dpi = 254f;
            xrTableCellBefestigungspunkte.Multiline = true;
            xrTableCellBefestigungspunkte.Name = "xrTableCellBefestigungspunkte";
            xrTableCellBefestigungspunkte.Padding = new PaddingInfo(0, 0, 0, 50, 254f);
            xrTableCellBefestigungspunkte.StylePriority.UsePadding = false;
            xrTableCellBefestigungspunkte.Text = "xrTableCellBefestigungspunkte";
            xrTableCellBefestigungspunkte.Weight = 2.1009718892898723;
            // xrTableRow3
            xrTableRow3.Cells.AddRange(new XRTableCell[] { xrTableCellBauteil, xrTableCellBauteileigenschaften });
            xrTableRow3.Dpi = 254f;
            xrTableRow3.Name = "xrTableRow3";
            xrTableRow3.StylePriority.UsePadding = false;
            xrTableRow3.Weight = 0.8661417322834646;
            // xrTableCellBauteil
            xrTableCellBauteil.Dpi = 254f;
            xrTableCellBauteil.Font = new Font(FontFamily.GenericSansSerif, 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            xrTableCellBauteil.Name = "xrTableCellBauteil";
            xrTableCellBauteil.StylePriority.UseFont = false;
            xrTableCellBauteil.Text = "xrTableCellBauteil";
            xrTableCellBauteil.Weight = 0.8990281107101276;
            // xrTableCellBauteileigenschaften
            xrTableCellBauteileigenschaften.Dpi = 254f;
            xrTableCellBauteileigenschaften.Multiline = true;
            xrTableCellBauteileigenschaften.Name = "xrTableCellBauteileigenschaften";
            xrTableCellBauteileigenschaften.Padding = new PaddingInfo(0, 0, 0, 50, 254f);
            xrTableCellBauteileigenschaften.StylePriority.UsePadding = false;
            xrTableCellBauteileigenschaften.Text = "xrTableCellBauteileigenschaften";
            xrTableCellBauteileigenschaften.Weight = 2.1009718892898723;
            // xrTableRow4
            xrTableRow4.Cells.AddRange(new XRTableCell[] { xrTableCellRand, xrTableCellRanddistanz });
            xrTableRow4.Dpi = 254f;
            xrTableRow4.Name = "xrTableRow4";
            xrTableRow4.StylePriority.UsePadding = false;
            xrTableRow4.Weight = 0.8661417322834646;
            // xrTableCellRand
            xrTableCellRand.Dpi = 254f;
            xrTableCellRand.Font = new Font(FontFamily.GenericSansSerif, 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            xrTableCellRand.Name = "xrTableCellRand";
            xrTableCellRand.StylePriority.UseFont = false;
            xrTableCellRand.Text = "xrTableCellRand";
            xrTableCellRand.Weight = 0.8990281107101276;
            // xrTableCellRanddistanz
            xrTableCellRanddistanz.Dpi = 254f;
            xrTableCellRanddistanz.Multiline = true;
            xrTableCellRanddistanz.Name = "xrTableCellRanddistanz";
            xrTableCellRanddistanz.Padding = new PaddingInfo(0, 0, 0, 50, 254f);
            xrTableCellRanddistanz.StylePriority.UsePadding = false;
            xrTableCellRanddistanz.Text = "xrTableCellRanddistanz";
            xrTableCellRanddistanz.Weight = 2.1009718892898723;
            // xrTableRow5
            xrTableRow5.Cells.AddRange(new XRTableCell[] { xrTableCellMontagezustand, xrTableCellZwischenschicht });
            xrTableRow5.Dpi = 254f;
            xrTableRow5.Name = "xrTableRow5";
            xrTableRow5.StylePriority.UsePadding = false;
            xrTableRow5.Weight = 0.8661417322834646;
            // xrTableCellMontagezustand
            xrTableCellMontagezustand.Dpi = 254f;
            xrTableCellMontagezustand.Font = new Font(FontFamily.GenericSansSerif, 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            xrTableCellMontagezustand.Name = "xrTableCellMontagezustand";
            xrTableCellMontagezustand.StylePriority.UseFont = false;
            xrTableCellMontagezustand.Text = "xrTableCellMontagezustand";
            xrTableCellMontagezustand.Weight = 0.8990281107101276;
            // xrTableCellZwischenschicht
            xrTableCellZwischenschicht.Dpi = 254f;
            xrTableCellZwischenschicht.Multiline = true;
            xrTableCellZwischenschicht.Name = "xrTableCellZwischenschicht";
            xrTableCellZwischenschicht.Padding = new PaddingInfo(0, 0, 0, 50, 254f);
            xrTableCellZwischenschicht.StylePriority.UsePadding = false;
            xrTableCellZwischenschicht.Text = "xrTableCellZwischenschicht";
            xrTableCellZwischenschicht.Weight = 2.1009718892898723;
            // xrTableRow6
            xrTableRow6.Cells.AddRange(new XRTableCell[] { xrTableCellResistance, xrTableCellFaktoren });
            xrTableRow6.Dpi = 254f;
            xrTableRow6.Name = "xrTableRow6";
            xrTableRow6.StylePriority.UsePadding = false;
            xrTableRow6.Weight = 0.8661417322834646;
            // xrTableCellResistance
            xrTableCellResistance.Dpi = 254f;
            xrTableCellResistance.Font = new Font(FontFamily.GenericSansSerif, 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            xrTableCellResistance.Name = "xrTableCellResistance";
            xrTableCellResistance.StylePriority.UseFont = false;
            xrTableCellResistance.Text = "xrTableCellResistance";
            xrTableCellResistance.Weight = 0.8990281107101276;
            // xrTableCellFaktoren
            xrTableCellFaktoren.Dpi = 254f;
            xrTableCellFaktoren.Multiline = true;
            xrTableCellFaktoren.Name = "xrTableCellFaktoren";
            xrTableCellFaktoren.Padding = new PaddingInfo(0, 0, 0, 50, 254f);
            xrTableCellFaktoren.StylePriority.UsePadding = false;
            xrTableCellFaktoren.Text = "xrTableCellFaktoren";
            xrTableCellFaktoren.Weight = 2.1009718892898723;
            // picture
            picture.Dpi = 254f;
            picture.LocationFloat = new PointFloat(0f, 455.295f);
            picture.Name = "picture";
            picture.SizeF = new SizeF(1852f, 1221.58f);
            picture.Sizing = ImageSizeMode.ZoomImage;
            // richTextBoxHint
            richTextBoxHint.Dpi = 254f;
            richTextBoxHint.LocationFloat = new PointFloat(0f, 396.875f);
            richTextBoxHint.Name = "richTextBoxHint";
            richTextBoxHint.SerializableRtfString = resources.GetString("richTextBoxHint.SerializableRtfString");
            richTextBoxHint.SizeF = new SizeF(1180.042f, 58.41995f);
            // richTextBoxNote
            richTextBoxNote.Dpi = 254f;
            richTextBoxNote.KeepTogether = true;
            richTextBoxNote.LocationFloat = new PointFloat(0f, 1713.455f);
            richTextBoxNote.Name = "richTextBoxNote";
            richTextBoxNote.SerializableRtfString = resources.GetString("richTextBoxNote.SerializableRtfString");
            richTextBoxNote.SizeF = new SizeF(1852f, 58.42004f);
            // Report1System
            Bands.AddRange(new Band[] { Detail });
            Version = "18.1";
            ((ISupportInitialize)xrTable).EndInit();
            ((ISupportInitialize)richTextBoxHint).EndInit();
            ((ISupportInitialize)richTextBoxNote).EndInit();
            ((ISupportInitialize)this).EndInit();
        }
    }
}
