/*
 * Builds the inspection report's layout in code. InitializeComponent creates the Detail band,
 * which holds the header, the anchor table, the picture and the result table. It then adds one
 * detail report band per group table. NewRows and NewTable build tables 1852 wide whose rows are
 * 58.42 high, filling each row with empty cells up to a given count. NewGroupBand places a title
 * label above a table inside a detail band that is kept together on one page. Rows that were
 * created earlier by name, such as the pryout row, are passed in so their fields and cells remain
 * the ones in the table.
 */
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraReports.UI;

namespace Solmelix.DB682.Reports {
	public partial class ReportInspection : ReportBase {
		/// <summary>
		/// The controls InitReport fills: in Detail the anchor table (caption column plus eight anchor
		/// columns; rows title, position, tension, shear), the picture and the result table (six rows of
		/// caption and value); then one detail report per group table, each a title label above a table
		/// of one caption and one value column, which InitReport widens to the group count.
		/// </summary>
		private void InitializeComponent()
		{
			headerLabel = new XRLabel();
			anchorTitleRow = new XRTableRow();
			anchorPositionRow = new XRTableRow();
			tensionRow = new XRTableRow();
			shearRow = new XRTableRow();
			anchorTable = NewTable(new[] { anchorTitleRow, anchorPositionRow, tensionRow, shearRow }, 9);
			resultRowSigma = new XRTableRow();
			resultRowZeSum = new XRTableRow();
			resultRowZeMax = new XRTableRow();
			graphicLeftCell = new XRTableCell();
			graphicRightCell = new XRTableCell();
			graphicRow = new XRTableRow();
			graphicRow.Cells.AddRange(new[] { graphicLeftCell, graphicRightCell });
			footerLeftCell = new XRTableCell();
			footerRightCell = new XRTableCell();
			footerRow = new XRTableRow();
			footerRow.Cells.AddRange(new[] { footerLeftCell, footerRightCell });
			summaryLeftCell = new XRTableCell();
			summaryRightCell = new XRTableCell();
			summaryRow = new XRTableRow();
			summaryRow.Cells.AddRange(new[] { summaryLeftCell, summaryRightCell });
			resultTable = NewTable(new[] { resultRowSigma, resultRowZeSum, resultRowZeMax, graphicRow, footerRow, summaryRow }, 2);
			graphicBox = new XRPictureBox();
			pryoutRow = new XRTableRow();
			concreteBreakoutTable = NewTable(NewRows(15), 2);
			columnGroupTable = NewTable(NewRows(16), 2);
			var pryoutRows = NewRows(17);
			pryoutRows[0] = pryoutRow;
			pryoutGroupTable = NewTable(pryoutRows, 2);
			edgeBreakoutTable = NewTable(NewRows(15), 2);
			edgeBreakoutTable1 = NewTable(NewRows(15), 2);
			edgeBreakoutTable2 = NewTable(NewRows(15), 2);
			edgeBreakoutTable3 = NewTable(NewRows(15), 2);
			concreteBreakoutBand = NewGroupBand("concreteBreakoutBand", out concreteBreakoutDetailBand, out concreteBreakoutTitleLabel, concreteBreakoutTable);
			columnGroupBand = NewGroupBand("columnGroupBand", out columnGroupDetailBand, out columnGroupTitleLabel, columnGroupTable);
			pryoutGroupBand = NewGroupBand("pryoutGroupBand", out pryoutGroupDetailBand, out pryoutTitleLabel, pryoutGroupTable);
			edgeBreakoutBand = NewGroupBand("edgeBreakoutBand", out edgeBreakoutDetailBand, out edgeBreakoutTitleLabel, edgeBreakoutTable);
			edgeBreakoutBand1 = NewGroupBand("edgeBreakoutBand1", out edgeBreakoutDetailBand1, out edgeBreakoutTitleLabel1, edgeBreakoutTable1);
			edgeBreakoutBand2 = NewGroupBand("edgeBreakoutBand2", out edgeBreakoutDetailBand2, out edgeBreakoutTitleLabel2, edgeBreakoutTable2);
			edgeBreakoutBand3 = NewGroupBand("edgeBreakoutBand3", out edgeBreakoutDetailBand3, out edgeBreakoutTitleLabel3, edgeBreakoutTable3);
			((System.ComponentModel.ISupportInitialize)this).BeginInit();
			// headerLabel
			headerLabel.Dpi = 254F;
			headerLabel.LocationFloat = new PointFloat(0F, 0F);
			headerLabel.Name = "headerLabel";
			headerLabel.SizeF = new SizeF(1852F, 58.42F);
			// anchorTable
			anchorTable.LocationFloat = new PointFloat(0F, 80F);
			anchorTable.Name = "anchorTable";
			// graphicBox
			graphicBox.Dpi = 254F;
			graphicBox.LocationFloat = new PointFloat(0F, 400F);
			graphicBox.Name = "graphicBox";
			graphicBox.SizeF = new SizeF(800F, 540F);
			// resultTable
			resultTable.LocationFloat = new PointFloat(900F, 400F);
			resultTable.Name = "resultTable";
			resultTable.SizeF = new SizeF(952F, 360F);
			// Detail
			Detail.Controls.AddRange(new XRControl[] { headerLabel, anchorTable, graphicBox, resultTable });
			Detail.HeightF = 960F;
			// ReportInspection
			Bands.AddRange(new Band[] { Detail, concreteBreakoutBand, columnGroupBand, pryoutGroupBand, edgeBreakoutBand, edgeBreakoutBand1, edgeBreakoutBand2, edgeBreakoutBand3 });
			Version = "18.1";
			((System.ComponentModel.ISupportInitialize)this).EndInit();
		}

		private static XRTableRow[] NewRows(int count)
		{
			var rows = new XRTableRow[count];
			for (int i = 0; i < count; i++) rows[i] = new XRTableRow();
			return rows;
		}

		/// <summary>A table 1852 wide whose rows get empty cells up to cellCount.</summary>
		private static XRTable NewTable(XRTableRow[] rows, int cellCount)
		{
			// The height grows by 58.42 per row, so 15 rows give a height of 876.3.
			var table = new XRTable { Dpi = 254F, SizeF = new SizeF(1852F, 58.42F * rows.Length) };
			foreach (var row in rows)
			{
				// Cells are only added, never removed: graphicRow already has two cells and gets
				// none more, and a row with more cells than cellCount keeps all of them.
				row.Dpi = 254F;
				while (row.Cells.Count < cellCount) row.Cells.Add(new XRTableCell { Dpi = 254F });
			}
			table.Rows.AddRange(rows);
			return table;
		}

		/// <summary>A detail report holding a title label above the table.</summary>
		private static DetailReportBand NewGroupBand(string name, out DetailBand detailBand, out XRLabel titleLabel, XRTable table)
		{
			titleLabel = new XRLabel { Dpi = 254F, Name = name + "Title", LocationFloat = new PointFloat(0F, 0F), SizeF = new SizeF(1852F, 58.42F) };
			table.LocationFloat = new PointFloat(0F, 70F);
			// The height is the 70 offset plus the table height, so a 15-row table gives 946.3.
			detailBand = new DetailBand { Dpi = 254F, Name = name + "Detail", HeightF = 70F + table.HeightF, KeepTogether = true };
			detailBand.Controls.AddRange(new XRControl[] { titleLabel, table });
			var band = new DetailReportBand { Dpi = 254F, Name = name };
			band.Bands.Add(detailBand);
			return band;
		}
	}
}
