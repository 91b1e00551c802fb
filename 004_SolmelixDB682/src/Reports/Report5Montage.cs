/*
 * Fills a one-band DevExpress report sheet with an anchor's installation data: a picture of the
 * anchor, caption labels, a seven-column dimensions table and a five-row installation table.
 * InitializeComponent builds the layout once in the constructor. InitReport must then be called to
 * replace the placeholder texts with translated captions and values from the calculation's anchor.
 * InitReport addresses cells by row and column index, so it depends on the order in which
 * InitializeComponent adds rows and cells.
 */
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Solmelix.Base;
using CellContentFactory;
using ParagraphAlignment = DevExpress.XtraRichEdit.API.Native.ParagraphAlignment;

namespace Solmelix.DB682.Reports
{
	public class Report5Montage : ReportBase
	{
		/// <summary>
		/// Only disposed in Dispose.
		/// </summary>
		private IContainer components;

		private XRLabel titleLabel;

		private XRPictureBox anchorPictureBox;

		private XRLabel orderNumberLabel;

		private XRLabel anchorLabel;

		private XRTable dimensionsTable;

		private XRTableRow dimensionsHeaderRow;

		private XRTableCell headerCellD;

		private XRTableCell headerCellRd;

		private XRTableCell headerCellI;

		private XRTableCell headerCellLth;

		private XRTableCell headerCellDs;

		private XRTableCell headerCellL;

		private XRTableCell headerCellH;

		private XRTableRow dimensionsValueRow;

		private XRTableCell valueCellD;

		private XRTableCell valueCellRd;

		private XRTableCell valueCellI;

		private XRTableCell valueCellLth;

		private XRTableCell valueCellDs;

		private XRTableCell valueCellL;

		private XRTableCell valueCellH;

		private XRLabel dimensionsLabel;

		private XRTable installationTable;

		private XRTableRow materialRow;

		private XRTableCell materialCaptionCell;

		private XRTableCell materialValueCell;

		private XRTableRow torqueRow;

		private XRTableCell torqueCaptionCell;

		private XRTableCell torqueValueCell;

		private XRTableRow minDepthRow;

		private XRTableCell minDepthCaptionCell;

		private XRTableCell minDepthValueCell;

		private XRTableRow maxDepthRow;

		private XRTableCell maxDepthCaptionCell;

		private XRTableCell maxDepthValueCell;

		private XRTableRow throughHoleRow;

		private XRTableCell throughHoleCaptionCell;

		private XRTableCell throughHoleValueCell;

		private XRLabel installationLabel;

		public Report5Montage()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Writes every caption and value directly into the controls. It has no null checks, so
		/// translation, calculation and calculation.Anchor must be non-null.
		/// </summary>
		public void InitReport(ITranslation translation, SubProject subProject, Calculation calculation)
		{
			titleLabel.Text = translation.GetText(8629L) + Messages.ResourceStrings.Get(46198);
			// The image is picked only by family id: an id of 200 shows KenndatenWellenanker, and
			// any other id shows KenndatenFussanker.
			anchorPictureBox.Image = calculation.Anchor.Family.Id == 200 ? global::Solmelix.DB682.Properties.Resources.KenndatenWellenanker : global::Solmelix.DB682.Properties.Resources.KenndatenFussanker;
			anchorLabel.Text = calculation.Anchor.Family.GetCaption(translation) + Messages.ResourceStrings.Get(46204) + calculation.Anchor.GetCaption(translation);
			orderNumberLabel.Text = translation.GetText(8630L) + Messages.ResourceStrings.Get(46210) + calculation.Anchor.BestellNr;
			dimensionsLabel.Text = translation.GetText(8631L) + Messages.ResourceStrings.Get(46218);
			// Row 0 is dimensionsHeaderRow and row 1 is dimensionsValueRow, with cells 0–6 in the
			// D, Rd, I, Lth, Ds, L, H order used in InitializeComponent.
			dimensionsTable.Rows[0].Cells[0].Text = Messages.ResourceStrings.Get(46224);
			dimensionsTable.Rows[0].Cells[1].Text = Messages.ResourceStrings.Get(46242);
			dimensionsTable.Rows[0].Cells[2].Text = Messages.ResourceStrings.Get(46260);
			// Header cells 3 and 4 get rich-text controls instead of Text, so their symbols can
			// carry subscripts. Each call adds another control to the cell.
			XRRichText lthRichText = new XRRichText();
			lthRichText.Borders = BorderSide.None;
			XRRichText richText = lthRichText;
			dimensionsTable.Rows[0].Cells[3].Controls.Add(richText);
			// The size is copied after the control is added, so the rich text fills the cell as it
			// is sized at this moment.
			richText.Size = dimensionsTable.Rows[0].Cells[3].Size;
			richText.RtfText = new CellContentBuilder
			{
				Alignment = ParagraphAlignment.Center
			}.AppendLthSymbol().AppendLthSubscript().AppendUnit()
				.Build()
				.RtfText;
			XRRichText dsRichText = new XRRichText();
			dsRichText.Borders = BorderSide.None;
			richText = dsRichText;
			dimensionsTable.Rows[0].Cells[4].Controls.Add(richText);
			richText.Size = dimensionsTable.Rows[0].Cells[4].Size;
			richText.RtfText = new CellContentBuilder
			{
				Alignment = ParagraphAlignment.Center
			}.AppendDsSymbol().AppendDsSubscript()
				.AppendUnit()
				.Build()
				.RtfText;
			dimensionsTable.Rows[0].Cells[5].Text = Messages.ResourceStrings.Get(46278);
			dimensionsTable.Rows[0].Cells[6].Text = Messages.ResourceStrings.Get(46294);
			dimensionsTable.Rows[1].Cells[0].Text = calculation.Anchor.Montage_D;
			dimensionsTable.Rows[1].Cells[1].Text = calculation.Anchor.Montage_Rd;
			dimensionsTable.Rows[1].Cells[2].Text = calculation.Anchor.Montage_i;
			dimensionsTable.Rows[1].Cells[3].Text = calculation.Anchor.Montage_Lth;
			dimensionsTable.Rows[1].Cells[4].Text = calculation.Anchor.Montage_ds;
			dimensionsTable.Rows[1].Cells[5].Text = calculation.Anchor.Montage_L;
			dimensionsTable.Rows[1].Cells[6].Text = calculation.Anchor.Montage_h;
			installationLabel.Text = translation.GetText(8632L) + Messages.ResourceStrings.Get(46310);
			// Column 0 holds the captions and column 1 the values of materialRow, torqueRow,
			// minDepthRow, maxDepthRow and throughHoleRow, in that order.
			installationTable.Rows[0].Cells[0].Text = translation.GetText(8633L);
			installationTable.Rows[1].Cells[0].Text = translation.GetText(8634L) + Messages.ResourceStrings.Get(46316);
			installationTable.Rows[2].Cells[0].Text = translation.GetText(8635L) + Messages.ResourceStrings.Get(46330);
			installationTable.Rows[3].Cells[0].Text = translation.GetText(8636L) + Messages.ResourceStrings.Get(46344);
			installationTable.Rows[4].Cells[0].Text = translation.GetText(8637L) + Messages.ResourceStrings.Get(46358);
			// Two captioned parts share one cell, joined by CrLf. materialValueCell is Multiline,
			// so the break is kept.
			installationTable.Rows[0].Cells[1].Text = translation.GetText(8707L) + Messages.ResourceStrings.Get(46372) + calculation.Anchor.Montage_Rd + CrLf + translation.GetText(8708L) + Messages.ResourceStrings.Get(46380) + calculation.Anchor.GetMaterialCaption();
			// These values are written with plain ToString and no extra formatting.
			installationTable.Rows[1].Cells[1].Text = calculation.Anchor.MaxInstallDrehmoment.ToString();
			installationTable.Rows[2].Cells[1].Text = calculation.Anchor.MinEinschraubtiefe.ToString();
			installationTable.Rows[3].Cells[1].Text = calculation.Anchor.MaxEinschraubtiefe.ToString();
			installationTable.Rows[4].Cells[1].Text = calculation.Anchor.Durchgangsloch.ToString();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Every control uses Dpi 254, so all positions and sizes are in tenths of a millimetre.
		/// For example, the picture box at 490×750 is 49×75 mm. Table cell widths are relative
		/// weights. In the installation table, 1.1834 of 2.0 gives the caption cells about 800 of
		/// the 1352 units and the value cells about 552. Detail.KeepTogether keeps the band from
		/// being split across pages.
		/// </summary>
		private void InitializeComponent()
		{
			titleLabel = new XRLabel();
			anchorPictureBox = new XRPictureBox();
			anchorLabel = new XRLabel();
			orderNumberLabel = new XRLabel();
			dimensionsLabel = new XRLabel();
			dimensionsTable = new XRTable();
			dimensionsHeaderRow = new XRTableRow();
			headerCellD = new XRTableCell();
			headerCellRd = new XRTableCell();
			headerCellI = new XRTableCell();
			headerCellLth = new XRTableCell();
			headerCellDs = new XRTableCell();
			headerCellL = new XRTableCell();
			headerCellH = new XRTableCell();
			dimensionsValueRow = new XRTableRow();
			valueCellD = new XRTableCell();
			valueCellRd = new XRTableCell();
			valueCellI = new XRTableCell();
			valueCellLth = new XRTableCell();
			valueCellDs = new XRTableCell();
			valueCellL = new XRTableCell();
			valueCellH = new XRTableCell();
			installationLabel = new XRLabel();
			installationTable = new XRTable();
			materialRow = new XRTableRow();
			materialCaptionCell = new XRTableCell();
			materialValueCell = new XRTableCell();
			torqueRow = new XRTableRow();
			torqueCaptionCell = new XRTableCell();
			torqueValueCell = new XRTableCell();
			minDepthRow = new XRTableRow();
			minDepthCaptionCell = new XRTableCell();
			minDepthValueCell = new XRTableCell();
			maxDepthRow = new XRTableRow();
			maxDepthCaptionCell = new XRTableCell();
			maxDepthValueCell = new XRTableCell();
			throughHoleRow = new XRTableRow();
			throughHoleCaptionCell = new XRTableCell();
			throughHoleValueCell = new XRTableCell();
			((ISupportInitialize)dimensionsTable).BeginInit();
			((ISupportInitialize)installationTable).BeginInit();
			((ISupportInitialize)this).BeginInit();
			Detail.Controls.AddRange(new XRControl[8]
			{
				installationTable,
				installationLabel,
				dimensionsTable,
				dimensionsLabel,
				orderNumberLabel,
				anchorLabel,
				anchorPictureBox,
				titleLabel
			});
			Detail.HeightF = 891.6458f;
			Detail.KeepTogether = true;
			titleLabel.Dpi = 254f;
			titleLabel.Font = new global::System.Drawing.Font(Messages.ResourceStrings.Get(46386), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			titleLabel.LocationFloat = new DevExpress.Utils.PointFloat(0f, 49f);
			titleLabel.Name = Messages.ResourceStrings.Get(46400);
			titleLabel.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
			titleLabel.SizeF = new global::System.Drawing.SizeF(490f, 45f);
			titleLabel.StylePriority.UseFont = false;
			titleLabel.Text = Messages.ResourceStrings.Get(46426);
			anchorPictureBox.Dpi = 254f;
			anchorPictureBox.LocationFloat = new DevExpress.Utils.PointFloat(0f, 134.42f);
			anchorPictureBox.Name = Messages.ResourceStrings.Get(46460);
			anchorPictureBox.SizeF = new global::System.Drawing.SizeF(490f, 750f);
			anchorPictureBox.Sizing = ImageSizeMode.ZoomImage;
			anchorLabel.Dpi = 254f;
			anchorLabel.Font = new global::System.Drawing.Font(Messages.ResourceStrings.Get(46502), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			anchorLabel.LocationFloat = new DevExpress.Utils.PointFloat(500f, 49f);
			anchorLabel.Multiline = true;
			anchorLabel.Name = Messages.ResourceStrings.Get(46516);
			anchorLabel.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
			anchorLabel.SizeF = new global::System.Drawing.SizeF(1352f, 45f);
			anchorLabel.StylePriority.UseFont = false;
			anchorLabel.Text = Messages.ResourceStrings.Get(46558);
			orderNumberLabel.Dpi = 254f;
			orderNumberLabel.Font = new global::System.Drawing.Font(Messages.ResourceStrings.Get(46594), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			orderNumberLabel.LocationFloat = new DevExpress.Utils.PointFloat(500f, 110f);
			orderNumberLabel.Multiline = true;
			orderNumberLabel.Name = Messages.ResourceStrings.Get(46608);
			orderNumberLabel.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
			orderNumberLabel.SizeF = new global::System.Drawing.SizeF(1352f, 45f);
			orderNumberLabel.StylePriority.UseFont = false;
			orderNumberLabel.Text = Messages.ResourceStrings.Get(46644);
			dimensionsLabel.Dpi = 254f;
			dimensionsLabel.LocationFloat = new DevExpress.Utils.PointFloat(500f, 190.5f);
			dimensionsLabel.Multiline = true;
			dimensionsLabel.Name = Messages.ResourceStrings.Get(46668);
			dimensionsLabel.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
			dimensionsLabel.SizeF = new global::System.Drawing.SizeF(1352f, 45f);
			dimensionsLabel.StylePriority.UseFont = false;
			dimensionsLabel.Text = Messages.ResourceStrings.Get(46704);
			dimensionsTable.Borders = BorderSide.All;
			dimensionsTable.Dpi = 254f;
			dimensionsTable.LocationFloat = new DevExpress.Utils.PointFloat(500f, 246.0625f);
			dimensionsTable.Name = Messages.ResourceStrings.Get(46728);
			dimensionsTable.Rows.AddRange(new XRTableRow[2]
			{
				dimensionsHeaderRow,
				dimensionsValueRow
			});
			dimensionsTable.SizeF = new global::System.Drawing.SizeF(1352f, 100f);
			dimensionsTable.StylePriority.UseBorders = false;
			dimensionsHeaderRow.Cells.AddRange(new XRTableCell[7]
			{
				headerCellD,
				headerCellRd,
				headerCellI,
				headerCellLth,
				headerCellDs,
				headerCellL,
				headerCellH
			});
			dimensionsHeaderRow.Dpi = 254f;
			dimensionsHeaderRow.Name = Messages.ResourceStrings.Get(46764);
			dimensionsHeaderRow.Weight = 0.7874015748031497;
			headerCellD.Dpi = 254f;
			headerCellD.Name = Messages.ResourceStrings.Get(46790);
			headerCellD.StylePriority.UseTextAlignment = false;
			headerCellD.TextAlignment = TextAlignment.TopCenter;
			headerCellD.Weight = 0.42825444915590904;
			headerCellRd.Dpi = 254f;
			headerCellRd.Name = Messages.ResourceStrings.Get(46818);
			headerCellRd.StylePriority.UseTextAlignment = false;
			headerCellRd.TextAlignment = TextAlignment.TopCenter;
			headerCellRd.Weight = 0.4282544491559091;
			headerCellI.Dpi = 254f;
			headerCellI.Name = Messages.ResourceStrings.Get(46846);
			headerCellI.StylePriority.UseTextAlignment = false;
			headerCellI.TextAlignment = TextAlignment.TopCenter;
			headerCellI.Weight = 0.4282544265837359;
			headerCellLth.Dpi = 254f;
			headerCellLth.Name = Messages.ResourceStrings.Get(46874);
			headerCellLth.StylePriority.UseTextAlignment = false;
			headerCellLth.TextAlignment = TextAlignment.TopCenter;
			headerCellLth.Weight = 0.4282544435128658;
			headerCellDs.Dpi = 254f;
			headerCellDs.Name = Messages.ResourceStrings.Get(46902);
			headerCellDs.StylePriority.UseTextAlignment = false;
			headerCellDs.TextAlignment = TextAlignment.TopCenter;
			headerCellDs.Weight = 0.42825443222677917;
			headerCellL.Dpi = 254f;
			headerCellL.Name = Messages.ResourceStrings.Get(46930);
			headerCellL.StylePriority.UseTextAlignment = false;
			headerCellL.TextAlignment = TextAlignment.TopCenter;
			headerCellL.Weight = 0.4282544491559091;
			headerCellH.Dpi = 254f;
			headerCellH.Name = Messages.ResourceStrings.Get(46958);
			headerCellH.StylePriority.UseTextAlignment = false;
			headerCellH.TextAlignment = TextAlignment.TopCenter;
			headerCellH.Weight = 0.43047335020889194;
			dimensionsValueRow.Cells.AddRange(new XRTableCell[7]
			{
				valueCellD,
				valueCellRd,
				valueCellI,
				valueCellLth,
				valueCellDs,
				valueCellL,
				valueCellH
			});
			dimensionsValueRow.Dpi = 254f;
			dimensionsValueRow.Name = Messages.ResourceStrings.Get(46986);
			dimensionsValueRow.Weight = 0.7874015748031498;
			valueCellD.Dpi = 254f;
			valueCellD.Name = Messages.ResourceStrings.Get(47012);
			valueCellD.StylePriority.UseTextAlignment = false;
			valueCellD.TextAlignment = TextAlignment.TopCenter;
			valueCellD.Weight = 0.42825444915590904;
			valueCellRd.Dpi = 254f;
			valueCellRd.Name = Messages.ResourceStrings.Get(47040);
			valueCellRd.StylePriority.UseTextAlignment = false;
			valueCellRd.TextAlignment = TextAlignment.TopCenter;
			valueCellRd.Weight = 0.4282544491559091;
			valueCellI.Dpi = 254f;
			valueCellI.Name = Messages.ResourceStrings.Get(47068);
			valueCellI.StylePriority.UseTextAlignment = false;
			valueCellI.TextAlignment = TextAlignment.TopCenter;
			valueCellI.Weight = 0.4282544265837359;
			valueCellLth.Dpi = 254f;
			valueCellLth.Name = Messages.ResourceStrings.Get(47098);
			valueCellLth.StylePriority.UseTextAlignment = false;
			valueCellLth.TextAlignment = TextAlignment.TopCenter;
			valueCellLth.Weight = 0.4282544435128658;
			valueCellDs.Dpi = 254f;
			valueCellDs.Name = Messages.ResourceStrings.Get(47128);
			valueCellDs.StylePriority.UseTextAlignment = false;
			valueCellDs.TextAlignment = TextAlignment.TopCenter;
			valueCellDs.Weight = 0.42825443222677917;
			valueCellL.Dpi = 254f;
			valueCellL.Name = Messages.ResourceStrings.Get(47158);
			valueCellL.StylePriority.UseTextAlignment = false;
			valueCellL.TextAlignment = TextAlignment.TopCenter;
			valueCellL.Weight = 0.4282544491559091;
			valueCellH.Dpi = 254f;
			valueCellH.Name = Messages.ResourceStrings.Get(47188);
			valueCellH.StylePriority.UseTextAlignment = false;
			valueCellH.TextAlignment = TextAlignment.TopCenter;
			valueCellH.Weight = 0.43047335020889194;
			installationLabel.Dpi = 254f;
			installationLabel.LocationFloat = new DevExpress.Utils.PointFloat(500f, 388.9375f);
			installationLabel.Multiline = true;
			installationLabel.Name = Messages.ResourceStrings.Get(47218);
			installationLabel.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
			installationLabel.SizeF = new global::System.Drawing.SizeF(1352f, 45f);
			installationLabel.StylePriority.UseFont = false;
			installationLabel.Text = Messages.ResourceStrings.Get(47268);
			installationTable.Borders = BorderSide.All;
			installationTable.Dpi = 254f;
			installationTable.LocationFloat = new DevExpress.Utils.PointFloat(500f, 447.1458f);
			installationTable.Name = Messages.ResourceStrings.Get(47298);
			installationTable.Rows.AddRange(new XRTableRow[5]
			{
				materialRow,
				torqueRow,
				minDepthRow,
				maxDepthRow,
				throughHoleRow
			});
			installationTable.SizeF = new global::System.Drawing.SizeF(1352f, 250f);
			installationTable.StylePriority.UseBorders = false;
			materialRow.Cells.AddRange(new XRTableCell[2]
			{
				materialCaptionCell,
				materialValueCell
			});
			materialRow.Dpi = 254f;
			materialRow.Name = Messages.ResourceStrings.Get(47340);
			materialRow.Weight = 0.7874015748031495;
			materialCaptionCell.Dpi = 254f;
			materialCaptionCell.Multiline = true;
			materialCaptionCell.Name = Messages.ResourceStrings.Get(47366);
			materialCaptionCell.Text = Messages.ResourceStrings.Get(47396);
			materialCaptionCell.Weight = 1.183431952662722;
			materialValueCell.Dpi = 254f;
			materialValueCell.Multiline = true;
			materialValueCell.Name = Messages.ResourceStrings.Get(47426);
			materialValueCell.StylePriority.UseTextAlignment = false;
			materialValueCell.Text = Messages.ResourceStrings.Get(47456);
			materialValueCell.TextAlignment = TextAlignment.TopCenter;
			materialValueCell.Weight = 0.8165680473372781;
			torqueRow.Cells.AddRange(new XRTableCell[2]
			{
				torqueCaptionCell,
				torqueValueCell
			});
			torqueRow.Dpi = 254f;
			torqueRow.Name = Messages.ResourceStrings.Get(47486);
			torqueRow.Weight = 0.7874015748031495;
			torqueCaptionCell.Dpi = 254f;
			torqueCaptionCell.Multiline = true;
			torqueCaptionCell.Name = Messages.ResourceStrings.Get(47512);
			torqueCaptionCell.Text = Messages.ResourceStrings.Get(47542);
			torqueCaptionCell.Weight = 1.183431952662722;
			torqueValueCell.Dpi = 254f;
			torqueValueCell.Name = Messages.ResourceStrings.Get(47572);
			torqueValueCell.StylePriority.UseTextAlignment = false;
			torqueValueCell.Text = Messages.ResourceStrings.Get(47602);
			torqueValueCell.TextAlignment = TextAlignment.TopCenter;
			torqueValueCell.Weight = 0.8165680473372781;
			minDepthRow.Cells.AddRange(new XRTableCell[2]
			{
				minDepthCaptionCell,
				minDepthValueCell
			});
			minDepthRow.Dpi = 254f;
			minDepthRow.Name = Messages.ResourceStrings.Get(47632);
			minDepthRow.Weight = 0.7874015748031495;
			minDepthCaptionCell.Dpi = 254f;
			minDepthCaptionCell.Multiline = true;
			minDepthCaptionCell.Name = Messages.ResourceStrings.Get(47658);
			minDepthCaptionCell.Text = Messages.ResourceStrings.Get(47688);
			minDepthCaptionCell.Weight = 1.183431952662722;
			minDepthValueCell.Dpi = 254f;
			minDepthValueCell.Name = Messages.ResourceStrings.Get(47718);
			minDepthValueCell.StylePriority.UseTextAlignment = false;
			minDepthValueCell.Text = Messages.ResourceStrings.Get(47748);
			minDepthValueCell.TextAlignment = TextAlignment.TopCenter;
			minDepthValueCell.Weight = 0.8165680473372781;
			maxDepthRow.Cells.AddRange(new XRTableCell[2]
			{
				maxDepthCaptionCell,
				maxDepthValueCell
			});
			maxDepthRow.Dpi = 254f;
			maxDepthRow.Name = Messages.ResourceStrings.Get(47778);
			maxDepthRow.Weight = 0.7874015748031495;
			maxDepthCaptionCell.Dpi = 254f;
			maxDepthCaptionCell.Multiline = true;
			maxDepthCaptionCell.Name = Messages.ResourceStrings.Get(47804);
			maxDepthCaptionCell.Text = Messages.ResourceStrings.Get(47834);
			maxDepthCaptionCell.Weight = 1.183431952662722;
			maxDepthValueCell.Dpi = 254f;
			maxDepthValueCell.Name = Messages.ResourceStrings.Get(47864);
			maxDepthValueCell.StylePriority.UseTextAlignment = false;
			maxDepthValueCell.Text = Messages.ResourceStrings.Get(47894);
			maxDepthValueCell.TextAlignment = TextAlignment.TopCenter;
			maxDepthValueCell.Weight = 0.8165680473372781;
			throughHoleRow.Cells.AddRange(new XRTableCell[2]
			{
				throughHoleCaptionCell,
				throughHoleValueCell
			});
			throughHoleRow.Dpi = 254f;
			throughHoleRow.Name = Messages.ResourceStrings.Get(47924);
			throughHoleRow.Weight = 0.7874015748031495;
			throughHoleCaptionCell.Dpi = 254f;
			throughHoleCaptionCell.Multiline = true;
			throughHoleCaptionCell.Name = Messages.ResourceStrings.Get(47950);
			throughHoleCaptionCell.Text = Messages.ResourceStrings.Get(47980);
			throughHoleCaptionCell.Weight = 1.183431952662722;
			throughHoleValueCell.Dpi = 254f;
			throughHoleValueCell.Name = Messages.ResourceStrings.Get(48010);
			throughHoleValueCell.StylePriority.UseTextAlignment = false;
			throughHoleValueCell.Text = Messages.ResourceStrings.Get(48040);
			throughHoleValueCell.TextAlignment = TextAlignment.TopCenter;
			throughHoleValueCell.Weight = 0.8165680473372781;
			Bands.AddRange(new Band[1]
			{
				Detail
			});
			Version = Messages.ResourceStrings.Get(48070);
			((ISupportInitialize)dimensionsTable).EndInit();
			((ISupportInitialize)installationTable).EndInit();
			((ISupportInitialize)this).EndInit();
		}
	}
}
