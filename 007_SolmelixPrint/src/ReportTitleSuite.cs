/*
 * Builds a printable title page from a Project and an optional ProjectType. InitializeComponent
 * lays out fixed labels and tables, with coordinates in tenths of a millimetre (Dpi 254). The
 * BeforePrint handler then fills them with translated captions, customer and sender address data,
 * and position lists grouped by sub-project type. Rows with nothing to show are hidden. When no
 * ProjectType is set, the sender panel is hidden and the blocks below it move up.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Solmelix.Base;

namespace Solmelix.Print
{
	public class ReportTitleSuite : ReportBase
	{
		private IContainer components;

		private XRLabel XRLabel2;
		private XRLabel XRLabel1;
		private XRLabel XRLabel1009;
		/// <summary>
		/// Customer address table with seven two-cell rows. Row index 1 gets no data and is hidden
		/// at print time, so six rows show.
		/// </summary>
		private XRTable XRTable2;
		private XRTableRow XRTableRow1;
		private XRTableCell XRTableCell1;
		private XRTableCell XRTableCell2;
		private XRTableRow XRTableRow2;
		private XRTableCell XRTableCell3;
		private XRTableCell XRTableCell4;
		private XRTableRow XRTableRow3;
		private XRTableCell XRTableCell5;
		private XRTableCell XRTableCell6;
		private XRTableRow XRTableRow4;
		private XRTableCell XRTableCell7;
		private XRTableCell XRTableCell8;
		private XRTableRow XRTableRow5;
		private XRTableCell XRTableCell9;
		private XRTableCell XRTableCell10;
		private XRTableRow XRTableRow6;
		private XRTableCell XRTableCell11;
		private XRTableCell XRTableCell12;
		private XRLabel XRLabel11;
		/// <summary>
		/// Eight one-cell rows forming four heading/body pairs: catalog, additional, service and
		/// extern positions, in that order. BeforePrint addresses them by index, so reordering the
		/// rows breaks the mapping.
		/// </summary>
		private XRTable XRTable7;
		private XRTableRow XRTableRow8;
		private XRTableCell XRTableCell15;
		private XRTableRow XRTableRow9;
		private XRTableCell XRTableCell16;
		private XRTableRow XRTableRow10;
		private XRTableCell XRTableCell17;
		private XRTableRow XRTableRow11;
		private XRTableCell XRTableCell18;
		private XRTableRow XRTableRow12;
		private XRTableCell XRTableCell19;
		private XRTableRow XRTableRow13;
		private XRTableCell XRTableCell20;
		private XRTableRow XRTableRow7;
		private XRTableCell XRTableCell13;
		private XRTableCell XRTableCell14;
		private XRLabel XRLabel10;
		private XRTable XRTable6;
		private XRTableRow XRTableRow16;
		private XRTableCell XRTableCell23;
		private XRTableCell XRTableCell24;
		private XRTableRow XRTableRow17;
		private XRTableCell XRTableCell25;
		private XRTableCell XRTableCell26;
		private XRTableRow XRTableRow18;
		private XRTableCell XRTableCell27;
		private XRTableCell XRTableCell28;
		private XRTableRow XRTableRow19;
		private XRTableCell XRTableCell29;
		private XRTableCell XRTableCell30;
		private XRTableRow XRTableRow20;
		private XRTableCell XRTableCell31;
		private XRTableCell XRTableCell32;
		private XRTableRow XRTableRow21;
		private XRTableCell XRTableCell33;
		private XRTableCell XRTableCell34;
		/// <summary>
		/// Holds XRLabel10 and XRTable6, the sender block. BeforePrint hides it and reuses its top
		/// as the anchor for the blocks below when ProjectType is null.
		/// </summary>
		private XRPanel XRPanel1;
		private XRTable XRTable3;
		private XRTableRow XRTableRow22;
		private XRTableCell XRTableCell121;
		private XRTableRow XRTableRow23;
		private XRTableCell XRTableCell176;
		private XRTableCell XRTableCell12Signature;
		private XRLabel XRLabel13;
		private XRTableRow XRTableRow14;
		private XRTableCell XRTableCell21;
		private XRTableRow XRTableRow15;
		private XRTableCell XRTableCell22;

		/// <summary>
		/// Any get or set throws, so this report is fed only through Project and ProjectType.
		/// </summary>
		public override SubProject SubProject	{ get { throw new System.InvalidOperationException();} set { throw new System.InvalidOperationException();} }
		public Project Project { get; set; }
		/// <summary>
		/// Null prints every sub-project. A value filters the positions to that type and also picks
		/// the heading text.
		/// </summary>
		public ProjectType? ProjectType { get; set; }

		/// <summary>
		/// InitializeComponent must run first: it creates every control field and wires the
		/// BeforePrint handler that fills them.
		/// </summary>
		public ReportTitleSuite()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Runs just before rendering. It expects Project and Project.Customer to be non-null and
		/// the table row counts set in InitializeComponent. A ProjectType other than the four
		/// handled values, or a sub-project of an unhandled type, throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		private void ReportTitleSuite_BeforePrint(object o, PrintEventArgs ar)
		{
			XRLabel1.Text = string.Format(Translation.GetText(17074), System.DateTime.Today.ToShortDateString());
			SolmelixLogoTransparent = true;

			if (ProjectType != null)
			{
				switch (ProjectType.Value)
				{
					case Base.ProjectType.Additional:
						XRLabel2.Text = Translation.GetText(17687);
						break;
					case Base.ProjectType.Companies:
						XRLabel2.Text = Translation.GetText(17686);
						break;
					case Base.ProjectType.Agreement:
						XRLabel2.Text = Translation.GetText(17685);
						break;
					case Base.ProjectType.Product:
						XRLabel2.Text = Translation.GetText(19509);
						break;
					default:
						throw new System.ArgumentOutOfRangeException();
				}

				// Only the first sub-project's Sender is used, whatever its type, because of the
				// break. An empty Project leaves XRTable6 with its design-time texts.
				foreach (SubProject subProject in Project)
				{
					XRLabel10.Text = Translation.GetText(17684);

					XRTable6.Rows[0].Cells[0].Text = Translation.GetText(17681);
					XRTable6.Rows[0].Cells[1].Text = subProject.Sender.Company;
					XRTable6.Rows[1].Cells[0].Text = Translation.GetText(17680);
					XRTable6.Rows[1].Cells[1].Text = subProject.Sender.Contact;
					XRTable6.Rows[2].Cells[0].Text = Translation.GetText(17679);
					XRTable6.Rows[2].Cells[1].Text = subProject.Sender.Street;
					XRTable6.Rows[3].Cells[0].Text = Translation.GetText(17678);
					XRTable6.Rows[3].Cells[1].Text = subProject.Sender.City;
					XRTable6.Rows[4].Cells[0].Text = Translation.GetText(17677);
					XRTable6.Rows[4].Cells[1].Text = subProject.Sender.Phone;
					XRTable6.Rows[5].Cells[0].Text = Translation.GetText(17676);
					XRTable6.Rows[5].Cells[1].Text = subProject.Sender.Fax;
					break;
				}
			}
			else
			{
				XRLabel2.Text = Translation.GetText(17683);
				XRPanel1.Visible = false;

				// Relayout without the panel, using the design sizes. XRTable3 moves to top 655
				// and ends at 1000.1458. XRLabel11 starts at 1050.1458 and ends at 1100.1458.
				// XRTable7 starts there and ends at 1500.1458, so XRLabel13 lands at 1550.1458.
				XRTable3.TopF = XRPanel1.TopF;

				XRLabel11.TopF = XRTable3.BottomF + 50;
				XRTable7.TopF = XRLabel11.BottomF;

				XRLabel13.TopF = XRTable7.BottomF + 50;
			}

			XRLabel1009.Text = Translation.GetText(17682);

			XRTable2.Rows[0].Cells[0].Text = Translation.GetText(17681);
			XRTable2.Rows[2].Cells[0].Text = Translation.GetText(17680);
			XRTable2.Rows[3].Cells[0].Text = Translation.GetText(17679);
			XRTable2.Rows[4].Cells[0].Text = Translation.GetText(17678);
			XRTable2.Rows[5].Cells[0].Text = Translation.GetText(17677);
			XRTable2.Rows[6].Cells[0].Text = Translation.GetText(17676);

			XRTable2.Rows[0].Cells[1].Text = Project.Customer.Company;
			XRTable2.Rows[2].Cells[1].Text = Project.Customer.Contact;
			XRTable2.Rows[3].Cells[1].Text = Project.Customer.Street;
			XRTable2.Rows[4].Cells[1].Text = Project.Customer.City;
			XRTable2.Rows[5].Cells[1].Text = Project.Customer.Phone;
			XRTable2.Rows[6].Cells[1].Text = Project.Customer.Fax;

			// This row gets no text above, so it is hidden rather than printed with its
			// placeholder.
			XRTable2.Rows[1].Visible = false;

			var catalogPositions = new List<string>();
			var servicePositions = new List<string>();
			var externPositions = new List<string>();
			var additionalPositions = new List<string>();

			// Each position is filed under exactly one list. With a ProjectType set, every
			// non-matching sub-project is skipped, so at most one list can end up non-empty.
			foreach (SubProject subProject in Project)
			{
				if (ProjectType != null)
				{
					if (ProjectType.Value != subProject.ProjectType)
						continue;
				}

				switch (subProject.ProjectType)
				{
					case Base.ProjectType.DB682: case Base.ProjectType.VS: case Base.ProjectType.STA: case Base.ProjectType.Sandwich:
					case Base.ProjectType.Companies:
						// Entry format is "[" + translated prefix + Position + "]", then a tab,
						// then Description. For Position 3 with Description "Frame", that gives
						// "[<prefix>3]<tab>Frame". The service and extern branches add a space
						// before the tab.
						catalogPositions.Add("[" + Translation.GetText(17657) + subProject.Position + "]"
																 + "	" + subProject.Description);
						break;
					case Base.ProjectType.Additional:
						additionalPositions.Add("[" + Translation.GetText(17657) + subProject.Position + "]"
							+ "	" + subProject.Description);
						break;
					case Base.ProjectType.Agreement:
						servicePositions.Add("[" + Translation.GetText(17657) + subProject.Position + "] "
							+ "	" + subProject.Description);
						break;
					case Base.ProjectType.Product:
						externPositions.Add("[" + Translation.GetText(17657) + subProject.Position + "] "
							+ "	" + subProject.Description);
						break;
					default:
						throw new System.ArgumentOutOfRangeException();
				}
			}

			XRLabel11.Text = Translation.GetText(17675);

			// Each group fills its heading row and its body row. The body joins the entries with
			// newlines, which needs the Multiline cell. An empty group hides both rows of its
			// pair.
			if (catalogPositions.Count > 0)
			{
				XRTable7.Rows[0].Cells[0].Text = Translation.GetText(17674);
				XRTable7.Rows[1].Cells[0].Text = string.Join(System.Environment.NewLine, catalogPositions.ToArray());
			}
			else
			{
				XRTable7.Rows[0].Visible = false;
				XRTable7.Rows[1].Visible = false;
			}

			if (additionalPositions.Count > 0)
			{
				XRTable7.Rows[2].Cells[0].Text = Translation.GetText(17673);
				XRTable7.Rows[3].Cells[0].Text = string.Join(System.Environment.NewLine, additionalPositions.ToArray());
			}
			else
			{
				XRTable7.Rows[2].Visible = false;
				XRTable7.Rows[3].Visible = false;
			}

			if (servicePositions.Count > 0)
			{
				XRTable7.Rows[4].Cells[0].Text = Translation.GetText(17672);
				XRTable7.Rows[5].Cells[0].Text = string.Join(System.Environment.NewLine, servicePositions.ToArray());
			}
			else
			{
				XRTable7.Rows[4].Visible = false;
				XRTable7.Rows[5].Visible = false;
			}

			if (externPositions.Count > 0)
			{
				XRTable7.Rows[6].Cells[0].Text = Translation.GetText(19510);
				XRTable7.Rows[7].Cells[0].Text = string.Join(System.Environment.NewLine, externPositions.ToArray());
			}
			else
			{
				XRTable7.Rows[6].Visible = false;
				XRTable7.Rows[7].Visible = false;
			}

			// These fill the text cells of XRTable3. The spacer cells, which have no fields, keep
			// their design-time borders.
			XRTableCell121.Text = Translation.GetText(8646) + "";
			XRTableCell176.Text = Translation.GetText(8647);
			XRTableCell12Signature.Text = Translation.GetText(8648);
			XRLabel13.Text = Translation.GetText(17671) + " / " + Translation.GetText(17670) + " / " + Translation.GetText(19442) + "/" + Translation.GetText(19443);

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
		/// Builds the fixed layout. The tables and the report sit between BeginInit and EndInit so
		/// their rows and cells settle together. Column widths come from relative Weight values
		/// within each row. For example, each XRTable2 row splits 0.4877 to 2.5123 between caption
		/// and value.
		/// </summary>
		private void InitializeComponent()
		{
			XRLabel2 = new XRLabel();
			XRLabel1 = new XRLabel();
			XRLabel1009 = new XRLabel();
			XRTable2 = new XRTable();
			XRTableRow1 = new XRTableRow();
			XRTableCell1 = new XRTableCell();
			XRTableCell2 = new XRTableCell();
			XRTableRow2 = new XRTableRow();
			XRTableCell3 = new XRTableCell();
			XRTableCell4 = new XRTableCell();
			XRTableRow3 = new XRTableRow();
			XRTableCell5 = new XRTableCell();
			XRTableCell6 = new XRTableCell();
			XRTableRow4 = new XRTableRow();
			XRTableCell7 = new XRTableCell();
			XRTableCell8 = new XRTableCell();
			XRTableRow5 = new XRTableRow();
			XRTableCell9 = new XRTableCell();
			XRTableCell10 = new XRTableCell();
			XRTableRow6 = new XRTableRow();
			XRTableCell11 = new XRTableCell();
			XRTableCell12 = new XRTableCell();
			XRTableRow7 = new XRTableRow();
			XRTableCell13 = new XRTableCell();
			XRTableCell14 = new XRTableCell();
			XRLabel11 = new XRLabel();
			XRTable7 = new XRTable();
			XRTableRow8 = new XRTableRow();
			XRTableCell15 = new XRTableCell();
			XRTableRow9 = new XRTableRow();
			XRTableCell16 = new XRTableCell();
			XRTableRow10 = new XRTableRow();
			XRTableCell17 = new XRTableCell();
			XRTableRow11 = new XRTableRow();
			XRTableCell18 = new XRTableCell();
			XRTableRow12 = new XRTableRow();
			XRTableCell19 = new XRTableCell();
			XRTableRow13 = new XRTableRow();
			XRTableCell20 = new XRTableCell();
			XRTableRow14 = new XRTableRow();
			XRTableCell21 = new XRTableCell();
			XRTableRow15 = new XRTableRow();
			XRTableCell22 = new XRTableCell();
			XRLabel10 = new XRLabel();
			XRTable6 = new XRTable();
			XRTableRow16 = new XRTableRow();
			XRTableCell23 = new XRTableCell();
			XRTableCell24 = new XRTableCell();
			XRTableRow17 = new XRTableRow();
			XRTableCell25 = new XRTableCell();
			XRTableCell26 = new XRTableCell();
			XRTableRow18 = new XRTableRow();
			XRTableCell27 = new XRTableCell();
			XRTableCell28 = new XRTableCell();
			XRTableRow19 = new XRTableRow();
			XRTableCell29 = new XRTableCell();
			XRTableCell30 = new XRTableCell();
			XRTableRow20 = new XRTableRow();
			XRTableCell31 = new XRTableCell();
			XRTableCell32 = new XRTableCell();
			XRTableRow21 = new XRTableRow();
			XRTableCell33 = new XRTableCell();
			XRTableCell34 = new XRTableCell();
			XRPanel1 = new XRPanel();
			XRTable3 = new XRTable();
			XRTableRow22 = new XRTableRow();
			XRTableCell121 = new XRTableCell();
			XRTableRow23 = new XRTableRow();
			XRTableCell176 = new XRTableCell();
			XRTableCell12Signature = new XRTableCell();
			XRLabel13 = new XRLabel();
			XRTableCell spacerCell1 = new XRTableCell();
			XRTableCell spacerCell2 = new XRTableCell();
			XRTableCell spacerCell3 = new XRTableCell();
			XRTableCell spacerCell4 = new XRTableCell();
			XRTableCell spacerCell5 = new XRTableCell();
			((ISupportInitialize)XRTable2).BeginInit();
			((ISupportInitialize)XRTable7).BeginInit();
			((ISupportInitialize)XRTable6).BeginInit();
			((ISupportInitialize)XRTable3).BeginInit();
			((ISupportInitialize)this).BeginInit();

			Detail.Controls.AddRange(new XRControl[] { XRLabel13, XRTable3, XRTable7, XRLabel11, XRTable2, XRLabel1009, XRLabel1, XRLabel2, XRPanel1 });
			Detail.HeightF = 1938.42F;

			spacerCell1.Borders = BorderSide.Bottom;
			spacerCell1.Dpi = 254F;
			spacerCell1.Name = "spacerCell1";
			spacerCell1.StylePriority.UseBorders = false;
			spacerCell1.StylePriority.UseTextAlignment = false;
			spacerCell1.TextAlignment = TextAlignment.BottomLeft;
			spacerCell1.Weight = 0.5D;

			spacerCell2.Dpi = 254F;
			spacerCell2.Name = "spacerCell2";
			spacerCell2.StylePriority.UseTextAlignment = false;
			spacerCell2.TextAlignment = TextAlignment.BottomLeft;
			spacerCell2.Weight = 0.20661201596375794D;

			spacerCell3.Borders = BorderSide.Bottom;
			spacerCell3.Dpi = 254F;
			spacerCell3.Name = "spacerCell3";
			spacerCell3.StylePriority.UseBorders = false;
			spacerCell3.StylePriority.UseTextAlignment = false;
			spacerCell3.TextAlignment = TextAlignment.BottomLeft;
			spacerCell3.Weight = 1.3015316578578362D;

			spacerCell4.Dpi = 254F;
			spacerCell4.Name = "spacerCell4";
			spacerCell4.StylePriority.UseTextAlignment = false;
			spacerCell4.TextAlignment = TextAlignment.MiddleCenter;
			spacerCell4.Weight = 0.9918563261784058D;

			spacerCell5.Dpi = 254F;
			spacerCell5.Name = "spacerCell5";
			spacerCell5.StylePriority.UseTextAlignment = false;
			spacerCell5.TextAlignment = TextAlignment.MiddleCenter;
			spacerCell5.Weight = 0.20661201596375794D;

			XRLabel2.Dpi = 254F;
			XRLabel2.Font = new Font("Arial", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
			XRLabel2.LocationFloat = new PointFloat(0F, 49F);
			XRLabel2.Name = "XRLabel2";
			XRLabel2.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
			XRLabel2.SizeF = new SizeF(1850F, 69.00334F);
			XRLabel2.StylePriority.UseFont = false;
			XRLabel2.Text = "XRLabel2";

			XRLabel1.Dpi = 254F;
			XRLabel1.LocationFloat = new PointFloat(0F, 167F);
			XRLabel1.Name = "XRLabel1";
			XRLabel1.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
			XRLabel1.SizeF = new SizeF(1847.35F, 50.00002F);
			XRLabel1.Text = "XRLabel1";

			XRLabel1009.Dpi = 254F;
			XRLabel1009.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
			XRLabel1009.LocationFloat = new PointFloat(0F, 225F);
			XRLabel1009.Name = "XRLabel1009";
			XRLabel1009.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
			XRLabel1009.SizeF = new SizeF(1847.354F, 50F);
			XRLabel1009.StylePriority.UseFont = false;
			XRLabel1009.Text = "XRLabel1009";

			XRTable2.Borders = BorderSide.None;
			XRTable2.Dpi = 254F;
			XRTable2.LocationFloat = new PointFloat(0F, 275F);
			XRTable2.Name = "XRTable2";
			XRTable2.Padding = new PaddingInfo(2, 2, 0, 0, 254F);
			XRTable2.Rows.AddRange(new XRTableRow[] { XRTableRow1, XRTableRow2, XRTableRow3, XRTableRow4, XRTableRow5, XRTableRow6, XRTableRow7 });
			XRTable2.SizeF = new SizeF(1847.354F, 350F);
			XRTable2.StylePriority.UseBorders = false;
			XRTable2.StylePriority.UsePadding = false;

			XRTableRow1.Borders = BorderSide.Top;
			XRTableRow1.Cells.AddRange(new XRTableCell[] { XRTableCell1, XRTableCell2 });
			XRTableRow1.Dpi = 254F;
			XRTableRow1.Name = "XRTableRow1";
			XRTableRow1.StylePriority.UseBorders = false;
			XRTableRow1.Weight = 0.7874015748031495D;

			XRTableCell1.Dpi = 254F;
			XRTableCell1.Name = "XRTableCell1";
			XRTableCell1.Text = "XRTableCell1";
			XRTableCell1.Weight = 0.48771242906627954D;

			XRTableCell2.Dpi = 254F;
			XRTableCell2.Multiline = true;
			XRTableCell2.Name = "XRTableCell2";
			XRTableCell2.Text = "XRTableCell2";
			XRTableCell2.Weight = 2.5122875709337205D;

			XRTableRow2.BorderDashStyle = BorderDashStyle.Dash;
			XRTableRow2.Borders = BorderSide.Top;
			XRTableRow2.Cells.AddRange(new XRTableCell[] { XRTableCell3, XRTableCell4 });
			XRTableRow2.Dpi = 254F;
			XRTableRow2.Name = "XRTableRow2";
			XRTableRow2.StylePriority.UseBorderDashStyle = false;
			XRTableRow2.StylePriority.UseBorders = false;
			XRTableRow2.Weight = 0.7874015748031495D;

			XRTableCell3.Dpi = 254F;
			XRTableCell3.Name = "XRTableCell3";
			XRTableCell3.StylePriority.UseBorderDashStyle = false;
			XRTableCell3.Text = "XRTableCell3";
			XRTableCell3.Weight = 0.48771242906627954D;

			XRTableCell4.Dpi = 254F;
			XRTableCell4.Multiline = true;
			XRTableCell4.Name = "XRTableCell4";
			XRTableCell4.Text = "XRTableCell4";
			XRTableCell4.Weight = 2.5122875709337205D;

			XRTableRow3.BorderDashStyle = BorderDashStyle.Dash;
			XRTableRow3.Borders = BorderSide.Top;
			XRTableRow3.Cells.AddRange(new XRTableCell[] { XRTableCell5, XRTableCell6 });
			XRTableRow3.Dpi = 254F;
			XRTableRow3.Name = "XRTableRow3";
			XRTableRow3.StylePriority.UseBorderDashStyle = false;
			XRTableRow3.StylePriority.UseBorders = false;
			XRTableRow3.Weight = 0.7874015748031495D;

			XRTableCell5.Dpi = 254F;
			XRTableCell5.Name = "XRTableCell5";
			XRTableCell5.Text = "XRTableCell5";
			XRTableCell5.Weight = 0.48771242906627954D;

			XRTableCell6.Dpi = 254F;
			XRTableCell6.Multiline = true;
			XRTableCell6.Name = "XRTableCell6";
			XRTableCell6.Text = "XRTableCell6";
			XRTableCell6.Weight = 2.5122875709337205D;

			XRTableRow4.Borders = BorderSide.None;
			XRTableRow4.Cells.AddRange(new XRTableCell[] { XRTableCell7, XRTableCell8 });
			XRTableRow4.Dpi = 254F;
			XRTableRow4.Name = "XRTableRow4";
			XRTableRow4.StylePriority.UseBorders = false;
			XRTableRow4.Weight = 0.7874015748031495D;

			XRTableCell7.Dpi = 254F;
			XRTableCell7.Name = "XRTableCell7";
			XRTableCell7.Text = "XRTableCell7";
			XRTableCell7.Weight = 0.48771242906627954D;

			XRTableCell8.Dpi = 254F;
			XRTableCell8.Multiline = true;
			XRTableCell8.Name = "XRTableCell8";
			XRTableCell8.Text = "XRTableCell8";
			XRTableCell8.Weight = 2.5122875709337205D;

			XRTableRow5.Borders = BorderSide.None;
			XRTableRow5.Cells.AddRange(new XRTableCell[] { XRTableCell9, XRTableCell10 });
			XRTableRow5.Dpi = 254F;
			XRTableRow5.Name = "XRTableRow5";
			XRTableRow5.StylePriority.UseBorders = false;
			XRTableRow5.Weight = 0.7874015748031495D;

			XRTableCell9.Dpi = 254F;
			XRTableCell9.Name = "XRTableCell9";
			XRTableCell9.Text = "XRTableCell9";
			XRTableCell9.Weight = 0.48771242906627954D;

			XRTableCell10.Dpi = 254F;
			XRTableCell10.Multiline = true;
			XRTableCell10.Name = "XRTableCell10";
			XRTableCell10.Text = "XRTableCell10";
			XRTableCell10.Weight = 2.5122875709337205D;

			XRTableRow6.Borders = BorderSide.None;
			XRTableRow6.Cells.AddRange(new XRTableCell[] { XRTableCell11, XRTableCell12 });
			XRTableRow6.Dpi = 254F;
			XRTableRow6.Name = "XRTableRow6";
			XRTableRow6.StylePriority.UseBorders = false;
			XRTableRow6.Weight = 0.7874015748031495D;

			XRTableCell11.Dpi = 254F;
			XRTableCell11.Name = "XRTableCell11";
			XRTableCell11.Text = "XRTableCell11";
			XRTableCell11.Weight = 0.48771242906627954D;

			XRTableCell12.Dpi = 254F;
			XRTableCell12.Multiline = true;
			XRTableCell12.Name = "XRTableCell12";
			XRTableCell12.Text = "XRTableCell12";
			XRTableCell12.Weight = 2.5122875709337205D;

			XRTableRow7.Borders = BorderSide.Bottom;
			XRTableRow7.Cells.AddRange(new XRTableCell[] { XRTableCell13, XRTableCell14 });
			XRTableRow7.Dpi = 254F;
			XRTableRow7.Name = "XRTableRow7";
			XRTableRow7.StylePriority.UseBorders = false;
			XRTableRow7.Weight = 0.7874015748031495D;

			XRTableCell13.Dpi = 254F;
			XRTableCell13.Name = "XRTableCell13";
			XRTableCell13.Text = "XRTableCell13";
			XRTableCell13.Weight = 0.48771242906627954D;

			XRTableCell14.Dpi = 254F;
			XRTableCell14.Name = "XRTableCell14";
			XRTableCell14.Text = "XRTableCell14";
			XRTableCell14.Weight = 2.5122875709337205D;

			XRLabel11.Borders = BorderSide.Bottom;
			XRLabel11.Dpi = 254F;
			XRLabel11.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
			XRLabel11.LocationFloat = new PointFloat(0F, 1411.708F);
			XRLabel11.Name = "XRLabel11";
			XRLabel11.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
			XRLabel11.SizeF = new SizeF(1850F, 50F);
			XRLabel11.StylePriority.UseBorders = false;
			XRLabel11.StylePriority.UseFont = false;
			XRLabel11.Text = "XRLabel11";

			XRTable7.Borders = BorderSide.All;
			XRTable7.Dpi = 254F;
			XRTable7.LocationFloat = new PointFloat(0F, 1461.708F);
			XRTable7.Name = "XRTable7";
			XRTable7.Padding = new PaddingInfo(3, 3, 3, 3, 254F);
			XRTable7.Rows.AddRange(new XRTableRow[] { XRTableRow8, XRTableRow9, XRTableRow10, XRTableRow11, XRTableRow12, XRTableRow13, XRTableRow14, XRTableRow15 });
			XRTable7.SizeF = new SizeF(1851F, 400F);
			XRTable7.StylePriority.UseBorders = false;
			XRTable7.StylePriority.UsePadding = false;

			XRTableRow8.Borders = BorderSide.Left | BorderSide.Right;
			XRTableRow8.Cells.AddRange(new XRTableCell[] { XRTableCell15 });
			XRTableRow8.Dpi = 254F;
			XRTableRow8.Name = "XRTableRow8";
			XRTableRow8.StylePriority.UseBorders = false;
			XRTableRow8.Weight = 0.7874015748031495D;

			XRTableCell15.Dpi = 254F;
			XRTableCell15.Name = "XRTableCell15";
			XRTableCell15.Padding = new PaddingInfo(3, 3, 3, 3, 254F);
			XRTableCell15.StylePriority.UsePadding = false;
			XRTableCell15.Text = "XRTableCell15";
			XRTableCell15.Weight = 3D;

			XRTableRow9.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
			XRTableRow9.Cells.AddRange(new XRTableCell[] { XRTableCell16 });
			XRTableRow9.Dpi = 254F;
			XRTableRow9.KeepTogether = false;
			XRTableRow9.Name = "XRTableRow9";
			XRTableRow9.StylePriority.UseBorders = false;
			XRTableRow9.Weight = 0.7874015748031495D;

			XRTableCell16.Dpi = 254F;
			XRTableCell16.Multiline = true;
			XRTableCell16.Name = "XRTableCell16";
			XRTableCell16.StylePriority.UseTextAlignment = false;
			XRTableCell16.Text = "XRTableCell16";
			XRTableCell16.Weight = 3D;

			XRTableRow10.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Right;
			XRTableRow10.Cells.AddRange(new XRTableCell[] { XRTableCell17 });
			XRTableRow10.Dpi = 254F;
			XRTableRow10.Name = "XRTableRow10";
			XRTableRow10.StylePriority.UseBorders = false;
			XRTableRow10.Weight = 0.7874015748031495D;

			XRTableCell17.Dpi = 254F;
			XRTableCell17.Name = "XRTableCell17";
			XRTableCell17.Text = "XRTableCell17";
			XRTableCell17.Weight = 3D;

			XRTableRow11.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
			XRTableRow11.Cells.AddRange(new XRTableCell[] { XRTableCell18 });
			XRTableRow11.Dpi = 254F;
			XRTableRow11.KeepTogether = false;
			XRTableRow11.Name = "XRTableRow11";
			XRTableRow11.StylePriority.UseBorders = false;
			XRTableRow11.Weight = 0.7874015748031495D;

			XRTableCell18.Dpi = 254F;
			XRTableCell18.Multiline = true;
			XRTableCell18.Name = "XRTableCell18";
			XRTableCell18.StylePriority.UseTextAlignment = false;
			XRTableCell18.Text = "XRTableCell18";
			XRTableCell18.Weight = 3D;

			XRTableRow12.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Right;
			XRTableRow12.Cells.AddRange(new XRTableCell[] { XRTableCell19 });
			XRTableRow12.Dpi = 254F;
			XRTableRow12.Name = "XRTableRow12";
			XRTableRow12.StylePriority.UseBorders = false;
			XRTableRow12.Weight = 0.7874015748031495D;

			XRTableCell19.Dpi = 254F;
			XRTableCell19.Name = "XRTableCell19";
			XRTableCell19.Text = "XRTableCell19";
			XRTableCell19.Weight = 3D;

			XRTableRow13.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
			XRTableRow13.Cells.AddRange(new XRTableCell[] { XRTableCell20 });
			XRTableRow13.Dpi = 254F;
			XRTableRow13.KeepTogether = false;
			XRTableRow13.Name = "XRTableRow13";
			XRTableRow13.StylePriority.UseBorders = false;
			XRTableRow13.Weight = 0.7874015748031495D;

			XRTableCell20.Dpi = 254F;
			XRTableCell20.Multiline = true;
			XRTableCell20.Name = "XRTableCell20";
			XRTableCell20.StylePriority.UseTextAlignment = false;
			XRTableCell20.Weight = 3D;

			XRTableRow14.Cells.AddRange(new XRTableCell[] { XRTableCell21 });
			XRTableRow14.Dpi = 254F;
			XRTableRow14.Name = "XRTableRow14";
			XRTableRow14.Weight = 0.7874015748031495D;

			XRTableCell21.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Right;
			XRTableCell21.Dpi = 254F;
			XRTableCell21.Name = "XRTableCell21";
			XRTableCell21.StylePriority.UseBorders = false;
			XRTableCell21.Text = "XRTableCell21";
			XRTableCell21.Weight = 3D;

			XRTableRow15.Cells.AddRange(new XRTableCell[] { XRTableCell22 });
			XRTableRow15.Dpi = 254F;
			XRTableRow15.Name = "XRTableRow15";
			XRTableRow15.Weight = 0.7874015748031495D;

			XRTableCell22.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
			XRTableCell22.Dpi = 254F;
			XRTableCell22.Multiline = true;
			XRTableCell22.Name = "XRTableCell22";
			XRTableCell22.StylePriority.UseBorders = false;
			XRTableCell22.Text = "XRTableCell22";
			XRTableCell22.Weight = 3D;

			XRLabel10.Dpi = 254F;
			XRLabel10.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
			XRLabel10.LocationFloat = new PointFloat(0.0001211166F, 0F);
			XRLabel10.Name = "XRLabel10";
			XRLabel10.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
			XRLabel10.SizeF = new SizeF(1847.35F, 49.99994F);
			XRLabel10.StylePriority.UseFont = false;
			XRLabel10.Text = "XRLabel10";

			XRTable6.Borders = BorderSide.None;
			XRTable6.Dpi = 254F;
			XRTable6.LocationFloat = new PointFloat(0F, 50F);
			XRTable6.Name = "XRTable6";
			XRTable6.Padding = new PaddingInfo(2, 2, 0, 0, 254F);
			XRTable6.Rows.AddRange(new XRTableRow[] { XRTableRow16, XRTableRow17, XRTableRow18, XRTableRow19, XRTableRow20, XRTableRow21 });
			XRTable6.SizeF = new SizeF(1850F, 300F);
			XRTable6.StylePriority.UseBorders = false;
			XRTable6.StylePriority.UsePadding = false;

			XRTableRow16.Borders = BorderSide.Top;
			XRTableRow16.Cells.AddRange(new XRTableCell[] { XRTableCell23, XRTableCell24 });
			XRTableRow16.Dpi = 254F;
			XRTableRow16.Name = "XRTableRow16";
			XRTableRow16.StylePriority.UseBorders = false;
			XRTableRow16.Weight = 0.7874015748031495D;

			XRTableCell23.Dpi = 254F;
			XRTableCell23.Name = "XRTableCell23";
			XRTableCell23.Text = "XRTableCell23";
			XRTableCell23.Weight = 0.48771242906627954D;

			XRTableCell24.Dpi = 254F;
			XRTableCell24.Multiline = true;
			XRTableCell24.Name = "XRTableCell24";
			XRTableCell24.Text = "XRTableCell24";
			XRTableCell24.Weight = 2.5122875709337205D;

			XRTableRow17.BorderDashStyle = BorderDashStyle.Dash;
			XRTableRow17.Borders = BorderSide.Top;
			XRTableRow17.Cells.AddRange(new XRTableCell[] { XRTableCell25, XRTableCell26 });
			XRTableRow17.Dpi = 254F;
			XRTableRow17.Name = "XRTableRow17";
			XRTableRow17.StylePriority.UseBorderDashStyle = false;
			XRTableRow17.StylePriority.UseBorders = false;
			XRTableRow17.Weight = 0.7874015748031495D;

			XRTableCell25.Dpi = 254F;
			XRTableCell25.Name = "XRTableCell25";
			XRTableCell25.Text = "XRTableCell25";
			XRTableCell25.Weight = 0.48771242906627954D;

			XRTableCell26.Dpi = 254F;
			XRTableCell26.Multiline = true;
			XRTableCell26.Name = "XRTableCell26";
			XRTableCell26.Text = "XRTableCell26";
			XRTableCell26.Weight = 2.5122875709337205D;

			XRTableRow18.Cells.AddRange(new XRTableCell[] { XRTableCell27, XRTableCell28 });
			XRTableRow18.Dpi = 254F;
			XRTableRow18.Name = "XRTableRow18";
			XRTableRow18.Weight = 0.7874015748031495D;

			XRTableCell27.Dpi = 254F;
			XRTableCell27.Name = "XRTableCell27";
			XRTableCell27.Text = "XRTableCell27";
			XRTableCell27.Weight = 0.48771242906627954D;

			XRTableCell28.Dpi = 254F;
			XRTableCell28.Multiline = true;
			XRTableCell28.Name = "XRTableCell28";
			XRTableCell28.Text = "XRTableCell28";
			XRTableCell28.Weight = 2.5122875709337205D;

			XRTableRow19.Cells.AddRange(new XRTableCell[] { XRTableCell29, XRTableCell30 });
			XRTableRow19.Dpi = 254F;
			XRTableRow19.Name = "XRTableRow19";
			XRTableRow19.Weight = 0.7874015748031495D;

			XRTableCell29.Dpi = 254F;
			XRTableCell29.Name = "XRTableCell29";
			XRTableCell29.Text = "XRTableCell29";
			XRTableCell29.Weight = 0.48771242906627954D;

			XRTableCell30.Dpi = 254F;
			XRTableCell30.Multiline = true;
			XRTableCell30.Name = "XRTableCell30";
			XRTableCell30.Text = "XRTableCell30";
			XRTableCell30.Weight = 2.5122875709337205D;

			XRTableRow20.Cells.AddRange(new XRTableCell[] { XRTableCell31, XRTableCell32 });
			XRTableRow20.Dpi = 254F;
			XRTableRow20.Name = "XRTableRow20";
			XRTableRow20.Weight = 0.7874015748031495D;

			XRTableCell31.Dpi = 254F;
			XRTableCell31.Name = "XRTableCell31";
			XRTableCell31.Text = "XRTableCell31";
			XRTableCell31.Weight = 0.48771242906627954D;

			XRTableCell32.Dpi = 254F;
			XRTableCell32.Multiline = true;
			XRTableCell32.Name = "XRTableCell32";
			XRTableCell32.Text = "XRTableCell32";
			XRTableCell32.Weight = 2.5122875709337205D;

			XRTableRow21.Borders = BorderSide.Bottom;
			XRTableRow21.Cells.AddRange(new XRTableCell[] { XRTableCell33, XRTableCell34 });
			XRTableRow21.Dpi = 254F;
			XRTableRow21.Name = "XRTableRow21";
			XRTableRow21.StylePriority.UseBorders = false;
			XRTableRow21.Weight = 0.7874015748031495D;

			XRTableCell33.Dpi = 254F;
			XRTableCell33.Name = "XRTableCell33";
			XRTableCell33.Text = "XRTableCell33";
			XRTableCell33.Weight = 0.48771242906627954D;

			XRTableCell34.Dpi = 254F;
			XRTableCell34.Multiline = true;
			XRTableCell34.Name = "XRTableCell34";
			XRTableCell34.Text = "XRTableCell34";
			XRTableCell34.Weight = 2.5122875709337205D;

			XRPanel1.Controls.AddRange(new XRControl[] { XRLabel10, XRTable6 });
			XRPanel1.Dpi = 254F;
			XRPanel1.LocationFloat = new PointFloat(0F, 655F);
			XRPanel1.Name = "XRPanel1";
			XRPanel1.SizeF = new SizeF(1850F, 359.2501F);

			XRTable3.Dpi = 254F;
			XRTable3.LocationFloat = new PointFloat(0F, 1034.521F);
			XRTable3.Name = "XRTable3";
			XRTable3.Rows.AddRange(new XRTableRow[] { XRTableRow22, XRTableRow23 });
			XRTable3.SizeF = new SizeF(1738.313F, 345.1458F);

			XRTableRow22.Cells.AddRange(new XRTableCell[] { XRTableCell121, spacerCell1, spacerCell2, spacerCell3 });
			XRTableRow22.Dpi = 254F;
			XRTableRow22.Name = "XRTableRow22";
			XRTableRow22.Weight = 1.2888464308057515D;

			XRTableCell121.Dpi = 254F;
			XRTableCell121.Name = "XRTableCell121";
			XRTableCell121.StylePriority.UseTextAlignment = false;
			XRTableCell121.Text = "XRTableCell121";
			XRTableCell121.TextAlignment = TextAlignment.BottomLeft;
			XRTableCell121.Weight = 0.9918563261784058D;

			XRTableRow23.Cells.AddRange(new XRTableCell[] { spacerCell4, XRTableCell176, spacerCell5, XRTableCell12Signature });
			XRTableRow23.Dpi = 254F;
			XRTableRow23.Name = "XRTableRow23";
			XRTableRow23.Weight = 0.21834062590224268D;

			XRTableCell176.Dpi = 254F;
			XRTableCell176.Name = "XRTableCell176";
			XRTableCell176.StylePriority.UseTextAlignment = false;
			XRTableCell176.Text = "XRTableCell176";
			XRTableCell176.TextAlignment = TextAlignment.MiddleCenter;
			XRTableCell176.Weight = 0.5D;

			XRTableCell12Signature.Dpi = 254F;
			XRTableCell12Signature.Name = "XRTableCell12Signature";
			XRTableCell12Signature.StylePriority.UseTextAlignment = false;
			XRTableCell12Signature.Text = "XRTableCell12Signature";
			XRTableCell12Signature.TextAlignment = TextAlignment.MiddleCenter;
			XRTableCell12Signature.Weight = 1.3015316578578362D;

			XRLabel13.Borders = BorderSide.Top;
			XRLabel13.Dpi = 254F;
			XRLabel13.LocationFloat = new PointFloat(0F, 1880F);
			XRLabel13.Multiline = true;
			XRLabel13.Name = "XRLabel13";
			XRLabel13.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
			XRLabel13.SizeF = new SizeF(1847.35F, 58.42004F);
			XRLabel13.StylePriority.UseBorders = false;
			XRLabel13.Text = "XRLabel13";

			Bands.AddRange(new Band[] { Detail });
			HeadApprovalLine = "";
			Version = "18.1";
			Watermark.ImageAlign = ContentAlignment.TopCenter;
			BeforePrint += new PrintEventHandler(ReportTitleSuite_BeforePrint);

			((ISupportInitialize)XRTable2).EndInit();
			((ISupportInitialize)XRTable7).EndInit();
			((ISupportInitialize)XRTable6).EndInit();
			((ISupportInitialize)XRTable3).EndInit();
			((ISupportInitialize)this).EndInit();
		}
	}
}
