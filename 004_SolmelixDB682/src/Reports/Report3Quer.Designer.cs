using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Solmelix.DB682.Design;

namespace Solmelix.DB682.Reports
{
    public partial class Report3Quer : ReportBase
    {
        private const float DesignDpi = 254F;
        private const double RowWeight = 0.7716535433070866D;
        private const double FullRowWeight = 3D;
        private static readonly double[] ColumnWeights =
        {
            0.5837837672877956D,
            0.35675674026076853D,
            0.3567567237647803D,
            0.35675678974873326D,
            1.3459459789379222D
        };

        private void InitializeComponent()
        {
            this.titleLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.summaryTable = new DevExpress.XtraReports.UI.XRTable();
            this.detailTable = new DevExpress.XtraReports.UI.XRTable();
            this.trendTable = new DevExpress.XtraReports.UI.XRTable();
            this.ratioTable = new DevExpress.XtraReports.UI.XRTable();
            this.tableRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.detailGroupBand = new DevExpress.XtraReports.UI.DetailReportBand();
            this.detailBand = new DevExpress.XtraReports.UI.DetailBand();
            this.trendGroupBand = new DevExpress.XtraReports.UI.DetailReportBand();
            this.trendBand = new DevExpress.XtraReports.UI.DetailBand();
            this.ratioGroupBand = new DevExpress.XtraReports.UI.DetailReportBand();
            this.ratioBand = new DevExpress.XtraReports.UI.DetailBand();
            int cellNumber = 143;
            ((System.ComponentModel.ISupportInitialize)(this.summaryTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trendTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ratioTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.titleLabel,
            this.summaryTable});
            this.Detail.HeightF = 496.3541F;
            this.Detail.KeepTogether = true;
            // 
            // titleLabel
            // 
            this.titleLabel.Dpi = DesignDpi;
            this.titleLabel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titleLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 49F);
            this.titleLabel.Name = "xrLabelAuftragsnummer";
            this.titleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.titleLabel.SizeF = new System.Drawing.SizeF(1847.354F, 58.42F);
            this.titleLabel.StylePriority.UseFont = false;
            this.titleLabel.Text = "xrLabelAuftragsnummer";
            // 
            // summaryTable
            // 
            this.summaryTable.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.summaryTable.Dpi = DesignDpi;
            this.summaryTable.LocationFloat = new DevExpress.Utils.PointFloat(0F, 136.3541F);
            this.summaryTable.Name = "xrTable22a";
            this.summaryTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            CreateTitleRow("xrTableRow141", ref cellNumber, "Leitentisch", false),
            SetUpValueRow(new XRTableRow(), "xrTableRow142", ref cellNumber, true, true, false),
            SetUpValueRow(new XRTableRow(), "xrTableRow143", ref cellNumber, false, true),
            SetUpValueRow(new XRTableRow(), "xrTableRow144", ref cellNumber, false, true),
            SetUpValueRow(new XRTableRow(), "xrTableRow145", ref cellNumber, false, true),
            SetUpValueRow(new XRTableRow(), "xrTableRow146", ref cellNumber, false, true),
            SetUpValueRow(new XRTableRow(), "xrTableRow147", ref cellNumber, false, true),
            CreateTitleRow("xrTableRow148", ref cellNumber, null, true)});
            this.summaryTable.SizeF = new System.Drawing.SizeF(1850F, 360F);
            this.summaryTable.StylePriority.UseBorders = false;
            // 
            // detailTable
            // 
            this.detailTable.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.detailTable.Dpi = DesignDpi;
            this.detailTable.LocationFloat = new DevExpress.Utils.PointFloat(0F, 49F);
            this.detailTable.Name = "xrTable3_3a";
            this.detailTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            CreateTitleRow("xrTableRow149", ref cellNumber, "Frontengruppe", false),
            SetUpValueRow(new XRTableRow(), "xrTableRow150", ref cellNumber, true),
            SetUpValueRow(new XRTableRow(), "xrTableRow151", ref cellNumber),
            SetUpValueRow(new XRTableRow(), "xrTableRow152", ref cellNumber),
            SetUpValueRow(new XRTableRow(), "xrTableRow153", ref cellNumber),
            SetUpValueRow(new XRTableRow(), "xrTableRow154", ref cellNumber),
            SetUpValueRow(new XRTableRow(), "xrTableRow155", ref cellNumber),
            SetUpValueRow(new XRTableRow(), "xrTableRow156", ref cellNumber),
            SetUpValueRow(new XRTableRow(), "xrTableRow157", ref cellNumber),
            SetUpValueRow(new XRTableRow(), "xrTableRow158", ref cellNumber),
            SetUpValueRow(new XRTableRow(), "xrTableRow159", ref cellNumber),
            SetUpValueRow(new XRTableRow(), "xrTableRow160", ref cellNumber),
            SetUpValueRow(new XRTableRow(), "xrTableRow161", ref cellNumber),
            SetUpValueRow(new XRTableRow(), "xrTableRow162", ref cellNumber),
            SetUpValueRow(new XRTableRow(), "xrTableRow163", ref cellNumber),
            SetUpValueRow(new XRTableRow(), "xrTableRow164", ref cellNumber),
            SetUpValueRow(new XRTableRow(), "xrTableRow165", ref cellNumber),
            CreateTitleRow("xrTableRow166", ref cellNumber, null, true)});
            this.detailTable.SizeF = new System.Drawing.SizeF(1850F, 765F);
            this.detailTable.StylePriority.UseBorders = false;
            // 
            // trendTable
            // 
            this.trendTable.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.trendTable.Dpi = DesignDpi;
            this.trendTable.LocationFloat = new DevExpress.Utils.PointFloat(0F, 49F);
            this.trendTable.Name = "xrTable23a";
            this.trendTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            CreateTitleRow("xrTableRow167", ref cellNumber, null, false),
            SetUpValueRow(new XRTableRow(), "xrTableRow168", ref cellNumber, true, false, false),
            SetUpValueRow(new XRTableRow(), "xrTableRow169", ref cellNumber),
            SetUpValueRow(new XRTableRow(), "xrTableRow170", ref cellNumber),
            SetUpValueRow(new XRTableRow(), "xrTableRow171", ref cellNumber),
            SetUpValueRow(new XRTableRow(), "xrTableRow172", ref cellNumber),
            SetUpValueRow(new XRTableRow(), "xrTableRow173", ref cellNumber),
            CreateTitleRow("xrTableRow174", ref cellNumber, null, true)});
            this.trendTable.SizeF = new System.Drawing.SizeF(1850F, 360F);
            this.trendTable.StylePriority.UseBorders = false;
            // 
            // ratioTable
            // 
            this.ratioTable.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.ratioTable.Dpi = DesignDpi;
            this.ratioTable.LocationFloat = new DevExpress.Utils.PointFloat(0F, 49F);
            this.ratioTable.Name = "xrTable4_3a";
            this.ratioTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            CreateTitleRow("xrTableRow175", ref cellNumber, null, false),
            SetUpValueRow(new XRTableRow(), "xrTableRow176", ref cellNumber, true),
            SetUpValueRow(new XRTableRow(), "xrTableRow177", ref cellNumber),
            SetUpValueRow(new XRTableRow(), "xrTableRow178", ref cellNumber),
            SetUpValueRow(new XRTableRow(), "xrTableRow179", ref cellNumber),
            SetUpValueRow(new XRTableRow(), "xrTableRow180", ref cellNumber),
            SetUpValueRow(new XRTableRow(), "xrTableRow181", ref cellNumber),
            SetUpValueRow(new XRTableRow(), "xrTableRow182", ref cellNumber),
            SetUpValueRow(new XRTableRow(), "xrTableRow183", ref cellNumber),
            SetUpValueRow(new XRTableRow(), "xrTableRow184", ref cellNumber),
            SetUpValueRow(new XRTableRow(), "xrTableRow185", ref cellNumber),
            SetUpValueRow(new XRTableRow(), "xrTableRow186", ref cellNumber),
            SetUpValueRow(new XRTableRow(), "xrTableRow187", ref cellNumber),
            SetUpValueRow(new XRTableRow(), "xrTableRow188", ref cellNumber),
            SetUpValueRow(new XRTableRow(), "xrTableRow189", ref cellNumber),
            SetUpValueRow(new XRTableRow(), "xrTableRow190", ref cellNumber),
            SetUpValueRow(this.tableRow, "xrTableRow37", ref cellNumber),
            SetUpValueRow(new XRTableRow(), "xrTableRow191", ref cellNumber),
            CreateTitleRow("xrTableRow192", ref cellNumber, null, true)});
            this.ratioTable.SizeF = new System.Drawing.SizeF(1850F, 855F);
            this.ratioTable.StylePriority.UseBorders = false;
            // 
            // detailGroupBand
            // 
            this.detailGroupBand.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.detailBand});
            this.detailGroupBand.Dpi = DesignDpi;
            this.detailGroupBand.Expanded = false;
            this.detailGroupBand.Level = 0;
            this.detailGroupBand.Name = "DetailReport1";
            // 
            // detailBand
            // 
            this.detailBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.detailTable});
            this.detailBand.Dpi = DesignDpi;
            this.detailBand.HeightF = 814F;
            this.detailBand.Name = "Detail2";
            // 
            // trendGroupBand
            // 
            this.trendGroupBand.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.trendBand});
            this.trendGroupBand.Dpi = DesignDpi;
            this.trendGroupBand.Level = 1;
            this.trendGroupBand.Name = "DetailReport2";
            // 
            // trendBand
            // 
            this.trendBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.trendTable});
            this.trendBand.Dpi = DesignDpi;
            this.trendBand.HeightF = 409F;
            this.trendBand.KeepTogether = true;
            this.trendBand.Name = "Detail3";
            // 
            // ratioGroupBand
            // 
            this.ratioGroupBand.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.ratioBand});
            this.ratioGroupBand.Dpi = DesignDpi;
            this.ratioGroupBand.Level = 2;
            this.ratioGroupBand.Name = "DetailReport";
            // 
            // ratioBand
            // 
            this.ratioBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.ratioTable});
            this.ratioBand.Dpi = DesignDpi;
            this.ratioBand.HeightF = 911.9376F;
            this.ratioBand.KeepTogether = true;
            this.ratioBand.Name = "Detail1";
            // 
            // Report3Quer
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.detailGroupBand,
            this.trendGroupBand,
            this.ratioGroupBand});
            this.Version = "14.1";
            this.Watermark.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.Controls.SetChildIndex(this.ratioGroupBand, 0);
            this.Controls.SetChildIndex(this.trendGroupBand, 0);
            this.Controls.SetChildIndex(this.detailGroupBand, 0);
            this.Controls.SetChildIndex(this.Detail, 0);
            ((System.ComponentModel.ISupportInitialize)(this.summaryTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trendTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ratioTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        private static XRTableRow CreateTitleRow(string rowName, ref int cellNumber, string text, bool emphasized)
        {
            XRTableCell cell = new XRTableCell();
            cell.Dpi = DesignDpi;
            if (emphasized)
            {
                cell.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            }
            cell.Name = "xrTableCell" + cellNumber++;
            if (emphasized)
            {
                cell.StylePriority.UseFont = false;
                cell.StylePriority.UseTextAlignment = false;
            }
            cell.Text = text ?? cell.Name;
            if (emphasized)
            {
                cell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            }
            cell.Weight = FullRowWeight;
            return SetUpRow(new XRTableRow(), rowName, cell);
        }

        private static XRTableRow SetUpValueRow(XRTableRow row, string rowName, ref int cellNumber, bool multiline = false, bool ignorePadding = false, bool alignOuterCells = true)
        {
            XRTableCell[] cells = new XRTableCell[ColumnWeights.Length];
            for (int i = 0; i < cells.Length; i++)
            {
                bool inner = i > 0 && i < cells.Length - 1;
                XRTableCell cell = new XRTableCell();
                cell.Dpi = DesignDpi;
                if (inner && multiline)
                {
                    cell.Multiline = true;
                }
                cell.Name = "xrTableCell" + cellNumber++;
                if (ignorePadding && i > 0)
                {
                    cell.StylePriority.UsePadding = false;
                }
                if (inner || alignOuterCells)
                {
                    cell.StylePriority.UseTextAlignment = false;
                    cell.TextAlignment = inner
                        ? DevExpress.XtraPrinting.TextAlignment.MiddleRight
                        : DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                }
                cell.Weight = ColumnWeights[i];
                cells[i] = cell;
            }
            return SetUpRow(row, rowName, cells);
        }

        private static XRTableRow SetUpRow(XRTableRow row, string name, params XRTableCell[] cells)
        {
            row.Cells.AddRange(cells);
            row.Dpi = DesignDpi;
            row.Name = name;
            row.Weight = RowWeight;
            return row;
        }
    }
}
