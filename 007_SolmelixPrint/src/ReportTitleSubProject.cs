/*
 * Prints one sub-project's master data as a bold heading label above a four-row, two-column table.
 * InitializeComponent builds the layout with German placeholder texts, and the BeforePrint handler
 * overwrites them right before output. Captions and the heading come from Translation by number,
 * and values come from SubProject, so SubProject must hold the wanted data when printing starts.
 */
namespace Solmelix.Print
{
    public class ReportTitleSubProject : Solmelix.Base.ReportBase
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        /// <summary>
        /// The row numbers do not follow display order: top to bottom the table holds xrTableRow2,
        /// xrTableRow16, xrTableRow15, xrTableRow14.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow16;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow15;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow14;
        public ReportTitleSubProject()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rows are indexed by display order, so Rows[1] is xrTableRow16. Cells[0] takes the
        /// translated caption and Cells[1] the matching SubProject value.
        /// </summary>
        private void ReportTitleSubProject_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel8).Text = Translation.GetText(17655);
            ((DevExpress.XtraReports.UI.XRControl)this.xrTable2.Rows[0].Cells[0]).Text = Translation.GetText(17657);
            ((DevExpress.XtraReports.UI.XRControl)this.xrTable2.Rows[1].Cells[0]).Text = Translation.GetText(17660);
            ((DevExpress.XtraReports.UI.XRControl)this.xrTable2.Rows[2].Cells[0]).Text = Translation.GetText(17663);
            ((DevExpress.XtraReports.UI.XRControl)this.xrTable2.Rows[3].Cells[0]).Text = Translation.GetText(17669);

            ((DevExpress.XtraReports.UI.XRControl)this.xrTable2.Rows[0].Cells[1]).Text = SubProject.Position;
            ((DevExpress.XtraReports.UI.XRControl)this.xrTable2.Rows[1].Cells[1]).Text = SubProject.CountParts.ToString();
            ((DevExpress.XtraReports.UI.XRControl)this.xrTable2.Rows[2].Cells[1]).Text = SubProject.Description;
            ((DevExpress.XtraReports.UI.XRControl)this.xrTable2.Rows[3].Cells[1]).Text = SubProject.Comment;
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is only disposed on an explicit Dispose call, not from the
            // finalizer path. The base report is disposed in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableRow16 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableRow15 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableRow14 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            DevExpress.XtraReports.UI.XRTableCell xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell xrTableCell23 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell xrTableCell27 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell xrTableCell28 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell xrTableCell29 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell xrTableCell30 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell xrTableCell31 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell xrTableCell32 = new DevExpress.XtraReports.UI.XRTableCell();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
        this.xrLabel8,
        this.xrTable2});
            this.Detail.HeightF = 300F;
            // 
            // xrTableCell22
            // 
            xrTableCell22.Dpi = 254F;
            xrTableCell22.Multiline = true;
            xrTableCell22.Name = "xrTableCell22";
            xrTableCell22.Text = "Anordnung:";
            xrTableCell22.Weight = 0.48771242906627954;
            // 
            // xrTableCell23
            // 
            xrTableCell23.Dpi = 254F;
            xrTableCell23.Multiline = true;
            xrTableCell23.Name = "xrTableCell23";
            xrTableCell23.Text = "TitleValue";
            xrTableCell23.Weight = 2.5122875709337205;
            // 
            // xrTableCell27
            // 
            xrTableCell27.Dpi = 254F;
            xrTableCell27.Multiline = true;
            xrTableCell27.Name = "xrTableCell27";
            xrTableCell27.Text = "Anzahl Parts:";
            xrTableCell27.Weight = 0.48771242906627954;
            // 
            // xrTableCell28
            // 
            xrTableCell28.Dpi = 254F;
            xrTableCell28.Multiline = true;
            xrTableCell28.Name = "xrTableCell28";
            xrTableCell28.Text = "CountParts";
            xrTableCell28.Weight = 2.5122875709337205;
            // 
            // xrTableCell29
            // 
            xrTableCell29.Dpi = 254F;
            xrTableCell29.Multiline = true;
            xrTableCell29.Name = "xrTableCell29";
            xrTableCell29.Text = "Benennung:";
            xrTableCell29.Weight = 0.48771242906627954;
            // 
            // xrTableCell30
            // 
            xrTableCell30.Dpi = 254F;
            xrTableCell30.Multiline = true;
            xrTableCell30.Name = "xrTableCell30";
            xrTableCell30.Text = "Description";
            xrTableCell30.Weight = 2.5122875709337205;
            // 
            // xrTableCell31
            // 
            xrTableCell31.Dpi = 254F;
            xrTableCell31.Multiline = true;
            xrTableCell31.Name = "xrTableCell31";
            xrTableCell31.Text = "Bemerkung:";
            xrTableCell31.Weight = 0.48771242906627954;
            // 
            // xrTableCell32
            // 
            xrTableCell32.Dpi = 254F;
            xrTableCell32.Multiline = true;
            xrTableCell32.Name = "xrTableCell32";
            xrTableCell32.Text = "Comment";
            xrTableCell32.Weight = 2.5122875709337205;
            // 
            // xrTable2
            // 
            this.xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable2.Dpi = 254F;
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 99F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 254F);
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
        this.xrTableRow2,
        this.xrTableRow16,
        this.xrTableRow15,
        this.xrTableRow14});
            this.xrTable2.SizeF = new System.Drawing.SizeF(1850F, 200F);
            this.xrTable2.StylePriority.UseBorders = false;
            this.xrTable2.StylePriority.UsePadding = false;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
        xrTableCell22,
        xrTableCell23});
            this.xrTableRow2.Dpi = 254F;
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.StylePriority.UseBorders = false;
            this.xrTableRow2.Weight = 0.7874015748031495;
            // 
            // xrTableRow16
            // 
            this.xrTableRow16.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dash;
            this.xrTableRow16.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableRow16.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
        xrTableCell27,
        xrTableCell28});
            this.xrTableRow16.Dpi = 254F;
            this.xrTableRow16.Name = "xrTableRow16";
            this.xrTableRow16.StylePriority.UseBorderDashStyle = false;
            this.xrTableRow16.StylePriority.UseBorders = false;
            this.xrTableRow16.Weight = 0.7874015748031495;
            // 
            // xrTableRow15
            // 
            this.xrTableRow15.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
        xrTableCell29,
        xrTableCell30});
            this.xrTableRow15.Dpi = 254F;
            this.xrTableRow15.Name = "xrTableRow15";
            this.xrTableRow15.Weight = 0.7874015748031495;
            // 
            // xrTableRow14
            // 
            this.xrTableRow14.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableRow14.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
        xrTableCell31,
        xrTableCell32});
            this.xrTableRow14.Dpi = 254F;
            this.xrTableRow14.Name = "xrTableRow14";
            this.xrTableRow14.StylePriority.UseBorders = false;
            this.xrTableRow14.Weight = 0.7874015748031495;
            // 
            // xrLabel8
            // 
            this.xrLabel8.Dpi = 254F;
            this.xrLabel8.Font = new System.Drawing.Font("Nirmala UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(0F, 49F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(1850F, 50F);
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.Text = "Stammdaten";
            // 
            // ReportTitleSubProject
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
        this.Detail});
            this.Version = "14.2";
            this.Watermark.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.ReportTitleSubProject_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
