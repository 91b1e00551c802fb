/*
 * Lays out an A4 report measured in tenths of a millimetre and gives derived reports helpers to
 * fill a results table. SetTableHead labels the three combination columns; SetTableLine fills one
 * row per result. In each row, cell 0 gets a rich-text caption, the following cells get one
 * formatted value per combination and cell 4 gets a description. The combination with the largest
 * Beta for the given Ergebnis is drawn in the bold font.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;

using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

using Solmelix.Base.RichEdit;
using Solmelix.Base.Extensions;
using Solmelix.DB682.Design;

namespace Solmelix.DB682.Reports
{
    public class ReportBase : XtraReport
    {
        public const string Mult = "·";
        public const string Half = "½";
        public const string Diameter = "ø";
        public const string Delta = "Δ";
        public const string ArrowRight = "→";
        public const string Alpha = "ɑ";
        public const string Gamma = "ɣ";
        public const string Beta = "β";
        public const string Zeta = "ζ";
        public const string Psi = "Ψ";
        public const string GreaterEqual = "≥";
        public const string LessEqual = "≤";
        public const string LessThan = "<";
        public const string GreaterThan = ">";

        public const string Norm = "CEN/TS 1992-4-2";
        public const string NormGl = "CEN/TS 1992-4-2 ({0})";

        public readonly string CrLf = Environment.NewLine;

        /// <summary>
        /// Bold font that SetTableLine applies to the value cell of the combination with the
        /// highest Beta.
        /// </summary>
        private readonly Font ll = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point);

        protected readonly PaddingInfo CellPadding = new PaddingInfo(2, 2, 0, 0);

        protected void SetTableHead(XRTableRow xrTableRow, Calculation calculation)
        {
            xrTableRow.Cells[1].Padding = CellPadding;
            xrTableRow.Cells[2].Padding = CellPadding;
            xrTableRow.Cells[3].Padding = CellPadding;

            // Only non-design loads label columns 2 and 3 with the global combinations; for design
            // loads they are blanked so only the user combination column has a heading.
            if (!calculation.DesignData.Loads.IsDesignLoads)
            {
                xrTableRow.Cells[1].Text = "Design User Combinations"+CrLf+ "(x) LC" + Delta + " (NAC Anx. C.5)";
                xrTableRow.Cells[2].Text = "Global Combination NAC (25h / 50yr)" + CrLf+ "3xLC6+0.5xLC5+0.2×(LC3+LCʎ +LC6+LC7)";
                xrTableRow.Cells[3].Text = "Global Combination IBC";
            }
            else
            {
                xrTableRow.Cells[1].Text = "Design User Combinations";
                xrTableRow.Cells[2].Text = "";
                xrTableRow.Cells[3].Text = "";
            }
        }

        /// <summary>
        /// Returns the position of the first element with the greatest Beta(d), so ties keep the
        /// earlier one, and returns -1 for an empty sequence. Betas 0.4, 0.9, 0.9 give 1. The -1
        /// check makes the first element the starting maximum even when its Beta is zero or
        /// negative.
        /// </summary>
        private int CalcMaxIndex(Ergebnis d, IEnumerable<DataEtag> dataEtags)
        {
            var maxIndex = -1;
            var maxValue = 0.0;
            var index = 0;
            foreach (var data in dataEtags)
            {
                if (maxIndex == -1 || data.Beta(d) > maxValue)
                {
                    maxIndex = index;
                    maxValue = data.Beta(d);
                }
                index++;
            }
            return maxIndex;
        }

        /// <summary>
        /// The caller chooses which number of a combination is shown and how it becomes cell text.
        /// </summary>
        protected delegate double GetValue(DataEtag data);
        protected delegate double[] GetArrayValue(DataEtag data);
        protected delegate string FormatValue(double value);

        protected void SetTableLine(XRTableRow tableRow, Document rtfCaption, IEnumerable<DataEtag> datas, GetValue getValue, FormatValue formatValue, string description, Ergebnis ergebnis)
        {
            var caption = new XRRichText() { Borders = BorderSide.None };
            tableRow.Cells[0].Controls.Add(caption);
            // The width is 360 report units, which is 36 mm at this report's tenth-of-a-millimetre
            // scale. The height follows the row.
            caption.Size = new Size(360, tableRow.Height);
            caption.Padding = CellPadding;
            caption.RtfText = rtfCaption.RtfText;
            // The caption document is emptied after its RTF is copied, so a caller can reuse one
            // Document for the next row.
            rtfCaption.Clear();
            var maxIndex = CalcMaxIndex(ergebnis, datas);
            int index = 0;
            int position = 0;
            foreach (var data in datas)
            {
                if (!data.Demand(ergebnis).NearZero())
                {
                    tableRow.Cells[index+1].Padding = CellPadding;
                    tableRow.Cells[index+1].Text = formatValue(getValue(data));
                    // maxIndex counts every combination, so it is compared with the position in
                    // datas, not with the cell index.
                    if (position == maxIndex)
                    {
                        tableRow.Cells[index + 1].Font = ll;
                    }
                    // The index moves on only for combinations with nonzero demand, so skipped
                    // combinations leave no empty cell.
                    index++;
                }
                position++;
            }
            // Cell 4 always takes the description.
            tableRow.Cells[4].Padding = CellPadding;
            tableRow.Cells[4].Text = description;
        }

        protected void SetTableLine(XRTableRow tableRow, Document rtfCaption, IEnumerable<DataEtag> datas, GetValue getValue, string description, Ergebnis ergebnis)
        {
            // The default format rounds to two decimals, so 0.857 is shown as "0.86".
            SetTableLine(tableRow, rtfCaption, datas, getValue, v => v.ToString("0.00"), description, ergebnis);
        }

        public ReportBase()
        {
            InitializeComponent();
        }

        #region Designer generated code

        private IContainer components = null;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        protected DetailBand Detail;

        #region Component Designer generated code

        /// <summary>
        /// The page is 2101 × 2969 tenths of a millimetre, which is A4. The margins are 17 mm left,
        /// 7.9 mm right, 15 mm top and 25.1 mm bottom, and the margin band heights equal the top
        /// and bottom margins.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 254F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
            this.Detail.TextAlignment = TextAlignment.TopLeft;
            // 
            // TopMargin
            // 
            this.TopMargin.Dpi = 254F;
            this.TopMargin.HeightF = 150F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
            this.TopMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Dpi = 254F;
            this.BottomMargin.HeightF = 251F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
            this.BottomMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // ReportBase
            // 
            this.Bands.AddRange(new Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Dpi = 254F;
            this.Font = new System.Drawing.Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Margins = new Margins(170, 79, 150, 251);
            this.PageHeight = 2969;
            this.PageWidth = 2101;
            this.PaperKind = PaperKind.A4;
            this.ReportUnit = ReportUnit.TenthsOfAMillimeter;
            this.SnapGridSize = 31.75F;
            this.Version = "18.1";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose and only if the container was
            // created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
