/*
 * Builds a one-table report for the interaction check: InitReport sets the translated title and
 * fills the designer-built table. The table's first row is the header, the second is the result
 * line, and the last is one wide summary cell. The constructor builds the layout in
 * InitializeComponent, and InitReport depends on it.
 */
namespace Solmelix.DB682.Reports
{
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using Solmelix.Base;
    using Solmelix.Base.RichEdit;
    using Solmelix.DB682.Design;
    using System;
    using System.ComponentModel;
    using System.Drawing;

    public class Report4Interaktion : ReportBase
    {
        private IContainer components;
        private XRLabel Title;
        private XRTable Table;

        public Report4Interaktion()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Fills the header, then formats the result line from each etag's BetaNV as a value plus
        /// an OK or "Nicht OK" verdict. It then overwrites the last row's text with an overall
        /// verdict taken from GetMaxDataEtag.
        /// </summary>
        private void FillTable(ITranslation trans, Calculation calculation, XRTable t1)
        {
            this.SetTableHead(t1.Rows[0], calculation);
            CellContentFactory.CellContentBuilder builder = new CellContentFactory.CellContentBuilder();
            base.SetTableLine(t1.Rows[1], builder.AppendSymbol().Subscript().AppendText().Superscript().AppendText().AppendSymbol().Build(), calculation.ResultSet.GetDataEtag(), (DataEtag e) => e.BetaNV, delegate (double v) {
                string str = v.ToString("N2") + " - ";
                str += (v < 1.2059999999999997) ? "OK" : "Nicht OK";
                return str + " [min. " + 1.2.ToString("N2") + "]";
            }, trans.GetText(0x4393), Ergebnis.Interaktion);
            t1.Rows[t1.Rows.Count - 1].Cells[0].Text = trans.GetText(0x20ff) + ": " + ((calculation.ResultSet.GetMaxDataEtag(Ergebnis.Interaktion).Beta(Ergebnis.Interaktion) < 1.2059999999999997) ? trans.GetText(0x2100) : trans.GetText(0x2101));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        public void InitReport(ITranslation translation, SubProject subProject, Calculation calculation)
        {
            this.Title.Text = translation.GetText(0x228d);
            this.FillTable(translation, calculation, this.Table);
        }

        private void InitializeComponent()
        {
            this.Title = new XRLabel();
            this.Table = new XRTable();
            XRTableCell cell = new XRTableCell();
            XRTableCell cell2 = new XRTableCell();
            XRTableCell cell3 = new XRTableCell();
            XRTableCell cell4 = new XRTableCell();
            XRTableCell cell5 = new XRTableCell();
            XRTableRow row = new XRTableRow();
            XRTableRow row2 = new XRTableRow();
            XRTableCell cell6 = new XRTableCell();
            XRTableCell cell7 = new XRTableCell();
            XRTableCell cell8 = new XRTableCell();
            XRTableCell cell9 = new XRTableCell();
            XRTableCell cell10 = new XRTableCell();
            XRTableCell cell11 = new XRTableCell();
            XRTableRow row3 = new XRTableRow();
            this.Table.BeginInit();
            base.BeginInit();
            base.Detail.Controls.AddRange(new XRControl[] { this.Title, this.Table });
            base.Detail.HeightF = 271.3541f;
            base.Detail.KeepTogether = true;
            cell.Dpi = 254f;
            cell.Name = "cellNormenwerk";
            cell.Weight = 0.58378376728779555;
            cell2.Dpi = 254f;
            cell2.Multiline = true;
            cell2.Name = "cellNormenwerkValue";
            cell2.StylePriority.UsePadding = false;
            cell2.StylePriority.UseTextAlignment = false;
            cell2.TextAlignment = TextAlignment.MiddleRight;
            cell2.Weight = 0.35675674026076853;
            cell3.Dpi = 254f;
            cell3.Multiline = true;
            cell3.Name = "cellNormAuflagen";
            cell3.StylePriority.UsePadding = false;
            cell3.StylePriority.UseTextAlignment = false;
            cell3.TextAlignment = TextAlignment.MiddleRight;
            cell3.Weight = 0.3567567237647803;
            cell4.Dpi = 254f;
            cell4.Multiline = true;
            cell4.Name = "cellNormWert";
            cell4.StylePriority.UsePadding = false;
            cell4.StylePriority.UseTextAlignment = false;
            cell4.TextAlignment = TextAlignment.MiddleRight;
            cell4.Weight = 0.35675678974873326;
            cell5.Dpi = 254f;
            cell5.Name = "cellNormKommentar";
            cell5.StylePriority.UsePadding = false;
            cell5.Weight = 1.3459459789379222;
            row.Cells.AddRange(new XRTableCell[] { cell, cell2, cell3, cell4, cell5 });
            row.Dpi = 254f;
            row.Name = "rTableHead";
            row.Weight = 0.77165354330708663;
            row2.Cells.AddRange(new XRTableCell[] { cell6 });
            row2.Dpi = 254f;
            row2.Name = "xrTableRowComment";
            row2.Weight = 0.77165354330708663;
            cell6.Dpi = 254f;
            cell6.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            cell6.Name = "cellHierText";
            cell6.StylePriority.UseFont = false;
            cell6.StylePriority.UseTextAlignment = false;
            cell6.Text = "Folgende Nachweise wurden im rechnerischen Nachweis nicht berücksichtigt:";
            cell6.TextAlignment = TextAlignment.TopCenter;
            cell6.Weight = 3.0;
            this.Title.Dpi = 254f;
            this.Title.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Title.LocationFloat = new DevExpress.Utils.PointFloat(0f, 49f);
            this.Title.Name = "Title";
            this.Title.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.Title.SizeF = new SizeF(1847.354f, 58.42f);
            this.Title.StylePriority.UseFont = false;
            this.Title.Text = "Zusammenstellung der Berechnungsergebnisse";
            this.Table.Borders = BorderSide.All;
            this.Table.Dpi = 254f;
            this.Table.LocationFloat = new DevExpress.Utils.PointFloat(0f, 136.3541f);
            this.Table.Name = "Table";
            this.Table.Rows.AddRange(new XRTableRow[] { row, row3, row2 });
            this.Table.SizeF = new SizeF(1850f, 135f);
            this.Table.StylePriority.UseBorders = false;
            cell7.Dpi = 254f;
            cell7.Name = "cellHierResult";
            cell7.StylePriority.UsePadding = false;
            cell7.StylePriority.UseTextAlignment = false;
            cell7.TextAlignment = TextAlignment.MiddleLeft;
            cell7.Weight = 1.3459459789379222;
            cell8.Dpi = 254f;
            cell8.Name = "cellHierCheck";
            cell8.StylePriority.UsePadding = false;
            cell8.StylePriority.UseTextAlignment = false;
            cell8.TextAlignment = TextAlignment.MiddleRight;
            cell8.Weight = 0.35675678974873326;
            cell9.Dpi = 254f;
            cell9.Name = "cellHierFactor";
            cell9.StylePriority.UsePadding = false;
            cell9.StylePriority.UseTextAlignment = false;
            cell9.TextAlignment = TextAlignment.MiddleRight;
            cell9.Weight = 0.3567567237647803;
            cell10.Dpi = 254f;
            cell10.Name = "cellHierKUEst";
            cell10.StylePriority.UsePadding = false;
            cell10.StylePriority.UseTextAlignment = false;
            cell10.TextAlignment = TextAlignment.MiddleRight;
            cell10.Weight = 0.35675674026076853;
            cell11.Dpi = 254f;
            cell11.Name = "cellHierVariable";
            cell11.StylePriority.UseTextAlignment = false;
            cell11.TextAlignment = TextAlignment.MiddleLeft;
            cell11.Weight = 0.58378376728779555;
            row3.Cells.AddRange(new XRTableCell[] { cell11, cell10, cell9, cell8, cell7 });
            row3.Dpi = 254f;
            row3.Name = "rTableLine";
            row3.Weight = 0.77165354330708663;
            base.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { base.Detail });
            base.Version = "20.1";
            base.Watermark.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.Table.EndInit();
            base.EndInit();
        }
    }
}
