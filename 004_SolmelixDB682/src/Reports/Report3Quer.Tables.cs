/*
 * Fills a report's title and four tables from a calculation's result set, each table tied to one
 * result type: RechnerischeMomente for the summary table, and RechnerischeMomenteFlaechenlager,
 * RechnerischeMomenteEinachsigeEindeckung and Anschluss for the detail, trend and ratio tables.
 * InitReport is the entry point: it sets the title, then calls the four Fill methods in turn. Each
 * Fill method writes a heading into row 0, a header into row 1 through SetTableHead, one value
 * line per row through SetTableLine, and into the last row one of two texts chosen by comparing
 * the largest Beta with 1.005. The three optional tables instead hide their band when the result
 * set has no entry of their type. The value getters passed to SetTableLine are delegates that are
 * created on first use and then kept in static fields of GetValueCache, so later reports reuse
 * them.
 */
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using Solmelix.Base;
using Solmelix.DB682.Design;
using Solmelix.Base.RichEdit;
using System.Runtime.CompilerServices;
namespace Solmelix.DB682.Reports
{
	public partial class Report3Quer : ReportBase
	{
		private XRLabel titleLabel;
		/// <summary>
		/// The Fill methods index fixed row positions, so the designed layout must keep at least
		/// that many rows: the summary and trend tables reach row 6, the detail table row 15 and
		/// the ratio table row 17. The closing text always lands in the last row, whatever its
		/// index.
		/// </summary>
		private XRTable summaryTable;
		private XRTable detailTable;
		private XRTable trendTable;
		private XRTable ratioTable;
		private XRTableRow tableRow;
		/// <summary>
		/// Each band is paired with one optional table. Setting Visible to false is the only step
		/// taken when its result type is missing, so that table's rows keep their designed content.
		/// </summary>
		private DetailReportBand detailGroupBand;
		private DetailBand detailBand;
		private DetailReportBand trendGroupBand;
		private DetailBand trendBand;
		private DetailReportBand ratioGroupBand;
		private DetailBand ratioBand;
		/// <summary>
		/// Only disposed when it is not null, which Dispose checks before use.
		/// </summary>
		private IContainer components;
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Report3Quer()
		{
			// Must complete before InitReport is called, because the Fill methods dereference the
			// tables and bands held in the fields above.
			InitializeComponent();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void InitReport(ITranslation translation, SubProject subProject, Calculation calculation)
		{
			// The summary table is always filled. The other three Fill methods each test their own
			// result type, so one band being hidden has no effect on the others.
			titleLabel.Text = translation.GetText(8844L);
			FillSummaryTable(translation, calculation, summaryTable);
			FillDetailTable(translation, calculation, detailTable);
			FillTrendTable(translation, calculation, trendTable);
			FillRatioTable(translation, calculation, ratioTable);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void FillSummaryTable(ITranslation translation, Calculation calculation, XRTable table)
		{
			// Row 0 carries the table heading. Its padding comes from the base class's
			// CellPadding, so all four tables share the same heading inset.
			table.Rows[0].Cells[0].Padding = CellPadding;
			table.Rows[0].Cells[0].Text = translation.GetText(8582L);
			// Row 1 is filled by the shared SetTableHead from the calculation, identically in
			// every table.
			SetTableHead(table.Rows[1], calculation);
			// One builder serves the whole table. Each row's symbol comes from its own method
			// chain on that builder, and the result is cast to Document before being handed to
			// SetTableLine.
			CellContentFactory.CellContentBuilder builder = new CellContentFactory.CellContentBuilder();
			// The getter argument follows a lazy pattern: if the static field is null, a delegate
			// over GetValueCache.Instance is created and stored, and later calls, including those
			// from other report instances, reuse it. GetDataEtag is called again for every line
			// rather than once per table, and the last argument names the result type the line
			// belongs to.
			SetTableLine(table.Rows[2], (Document)builder.N7aiKdRIx().bd().sO50PHECL().RrARTbD9p().bf(), calculation.ResultSet.GetDataEtag(), Report3Quer.GetValueCache.CachedVeMax ?? (Report3Quer.GetValueCache.CachedVeMax = new GetValue(Report3Quer.GetValueCache.Instance.GetVeMax)), translation.GetText(8583L), Ergebnis.RechnerischeMomente);
			SetTableLine(table.Rows[3], (Document)builder.N7aiKdRIx().x2qoWxggY().RrARTbD9p().bf(), calculation.ResultSet.GetDataEtag(), Report3Quer.GetValueCache.CachedBendingVrks ?? (Report3Quer.GetValueCache.CachedBendingVrks = new GetValue(Report3Quer.GetValueCache.Instance.GetBendingVrks)), Messages.ResourceStrings.kBst0SXbE(20694), Ergebnis.RechnerischeMomente);
			SetTableLine(table.Rows[4], (Document)builder.bn().Dc3Ds7pfe(), calculation.ResultSet.GetDataEtag(), Report3Quer.GetValueCache.CachedGammaMs ?? (Report3Quer.GetValueCache.CachedGammaMs = new GetValue(Report3Quer.GetValueCache.Instance.GetGammaMs)), translation.GetText(8585L), Ergebnis.RechnerischeMomente);
			SetTableLine(table.Rows[5], (Document)builder.N7aiKdRIx().bk().RrARTbD9p().bf(), calculation.ResultSet.GetDataEtag(), Report3Quer.GetValueCache.CachedDesignResistance ?? (Report3Quer.GetValueCache.CachedDesignResistance = new GetValue(Report3Quer.GetValueCache.Instance.GetDesignResistance)), translation.GetText(8586L), Ergebnis.RechnerischeMomente);
			// The Beta row's symbol is the longest chain here, assembled from several of the same
			// parts used in the rows above it, ending with the parts from rows 2 and 5.
			SetTableLine(table.Rows[6], (Document)builder.bo().nlq3U3qyh().RrARTbD9p().DQ32gSOjX().RrARTbD9p().N7aiKdRIx().bd().sO50PHECL().OXlkjZCE7().N7aiKdRIx().bk(), calculation.ResultSet.GetDataEtag(), Report3Quer.GetValueCache.CachedBetaOfResult4 ?? (Report3Quer.GetValueCache.CachedBetaOfResult4 = new GetValue(Report3Quer.GetValueCache.Instance.GetBetaOfResult4)), translation.GetText(8587L), Ergebnis.RechnerischeMomente);
			// The closing row joins translation 8447, a separator resource and a verdict text. The
			// verdict is picked from Beta of the result set's maximum entry for this type. For
			// example, Beta 1.004 is below 1.005 and selects 8448, while Beta 1.005 or 1.2 selects
			// 8449.
			table.Rows[table.Rows.Count - 1].Cells[0].Text = translation.GetText(8447L) + Messages.ResourceStrings.kBst0SXbE(20720) + (calculation.ResultSet.GetMaxDataEtag(Ergebnis.RechnerischeMomente).Beta(Ergebnis.RechnerischeMomente) < 1.005 ? translation.GetText(8448L) : translation.GetText(8449L));
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void FillDetailTable(ITranslation translation, Calculation calculation, XRTable table)
		{
			// A negative id from GetMaxDataEtagId is the only case treated as having no data for
			// this type. For example, an id of 0 still fills the table, while a negative id hides
			// the band and skips every write below.
			if (calculation.ResultSet.GetMaxDataEtagId(Ergebnis.RechnerischeMomenteFlaechenlager, true) < 0)
			{
				detailGroupBand.Visible = false;
			}
			else
			{
				// The layout is the same as the summary table: heading in row 0, header in row 1,
				// value lines from row 2, closing text in the last row.
				table.Rows[0].Cells[0].Padding = CellPadding;
				table.Rows[0].Cells[0].Text = translation.GetText(8571L);
				SetTableHead(table.Rows[1], calculation);
				CellContentFactory.CellContentBuilder builder = new CellContentFactory.CellContentBuilder();
				// Every line in this table passes RechnerischeMomenteFlaechenlager, the same type
				// tested above, so the lines and the closing verdict describe the same results.
				SetTableLine(table.Rows[2], (Document)builder.N7aiKdRIx().w6yjIS3yV().sO50PHECL().RrARTbD9p().bf(), calculation.ResultSet.GetDataEtag(), Report3Quer.GetValueCache.CachedGroupShearLoad ?? (Report3Quer.GetValueCache.CachedGroupShearLoad = new GetValue(Report3Quer.GetValueCache.Instance.GetGroupShearLoad)), translation.GetText(8572L), Ergebnis.RechnerischeMomenteFlaechenlager);
				// The label is built with string.Format: one resource string serves as the format
				// and a second is inserted as its single argument.
				SetTableLine(table.Rows[3], (Document)builder.N7aiKdRIx().CmW9x9btE().IJ58tSHT2().RrARTbD9p().bf(), calculation.ResultSet.GetDataEtag(), Report3Quer.GetValueCache.CachedVorkc ?? (Report3Quer.GetValueCache.CachedVorkc = new GetValue(Report3Quer.GetValueCache.Instance.GetVorkc)), string.Format(Messages.ResourceStrings.kBst0SXbE(20728), (object)Messages.ResourceStrings.kBst0SXbE(20774)), Ergebnis.RechnerischeMomenteFlaechenlager);
				// An empty label leaves the description cell blank. This row and the next two
				// carry only a symbol and a value.
				SetTableLine(table.Rows[4], (Document)builder.xCXMAxNtF().bg().RrARTbD9p().p1fWh7sb8(), calculation.ResultSet.GetDataEtag(), Report3Quer.GetValueCache.CachedAcvFraction ?? (Report3Quer.GetValueCache.CachedAcvFraction = new GetValue(Report3Quer.GetValueCache.Instance.GetAcvFraction)), "", Ergebnis.RechnerischeMomenteFlaechenlager);
				SetTableLine(table.Rows[5], (Document)builder.xCXMAxNtF().CmW9x9btE().bg().RrARTbD9p().p1fWh7sb8(), calculation.ResultSet.GetDataEtag(), Report3Quer.GetValueCache.CachedAocvFraction ?? (Report3Quer.GetValueCache.CachedAocvFraction = new GetValue(Report3Quer.GetValueCache.Instance.GetAocvFraction)), "", Ergebnis.RechnerischeMomenteFlaechenlager);
				SetTableLine(table.Rows[6], (Document)builder.xCXMAxNtF().bg().OXlkjZCE7().xCXMAxNtF().CmW9x9btE().bg(), calculation.ResultSet.GetDataEtag(), Report3Quer.GetValueCache.CachedAcvAocvRand ?? (Report3Quer.GetValueCache.CachedAcvAocvRand = new GetValue(Report3Quer.GetValueCache.Instance.GetAcvAocvRand)), "", Ergebnis.RechnerischeMomenteFlaechenlager);
				SetTableLine(table.Rows[7], (Document)builder.bIgaOI476().PeilopZOX(), calculation.ResultSet.GetDataEtag(), Report3Quer.GetValueCache.CachedPsisvRand ?? (Report3Quer.GetValueCache.CachedPsisvRand = new GetValue(Report3Quer.GetValueCache.Instance.GetPsisvRand)), string.Format(Messages.ResourceStrings.kBst0SXbE(20796), (object)Messages.ResourceStrings.kBst0SXbE(20842)), Ergebnis.RechnerischeMomenteFlaechenlager);
				SetTableLine(table.Rows[8], (Document)builder.bIgaOI476().sIt6kgElR(), calculation.ResultSet.GetDataEtag(), Report3Quer.GetValueCache.CachedPsihvRand ?? (Report3Quer.GetValueCache.CachedPsihvRand = new GetValue(Report3Quer.GetValueCache.Instance.GetPsihvRand)), string.Format(Messages.ResourceStrings.kBst0SXbE(20864), (object)Messages.ResourceStrings.kBst0SXbE(20910)), Ergebnis.RechnerischeMomenteFlaechenlager);
				SetTableLine(table.Rows[9], (Document)builder.bIgaOI476().sfs1i8M2X(), calculation.ResultSet.GetDataEtag(), Report3Quer.GetValueCache.CachedPsialfavRand ?? (Report3Quer.GetValueCache.CachedPsialfavRand = new GetValue(Report3Quer.GetValueCache.Instance.GetPsialfavRand)), string.Format(Messages.ResourceStrings.kBst0SXbE(20932), (object)Messages.ResourceStrings.kBst0SXbE(20978)), Ergebnis.RechnerischeMomenteFlaechenlager);
				SetTableLine(table.Rows[10], (Document)builder.bIgaOI476().bh(), calculation.ResultSet.GetDataEtag(), Report3Quer.GetValueCache.CachedPsiecvRand ?? (Report3Quer.GetValueCache.CachedPsiecvRand = new GetValue(Report3Quer.GetValueCache.Instance.GetPsiecvRand)), string.Format(Messages.ResourceStrings.kBst0SXbE(21000), (object)Messages.ResourceStrings.kBst0SXbE(21046)), Ergebnis.RechnerischeMomenteFlaechenlager);
				SetTableLine(table.Rows[11], (Document)builder.bIgaOI476().h6PVyVrnp(), calculation.ResultSet.GetDataEtag(), Report3Quer.GetValueCache.CachedPsiucrv ?? (Report3Quer.GetValueCache.CachedPsiucrv = new GetValue(Report3Quer.GetValueCache.Instance.GetPsiucrv)), string.Format(Messages.ResourceStrings.kBst0SXbE(21068), (object)Messages.ResourceStrings.kBst0SXbE(21114)), Ergebnis.RechnerischeMomenteFlaechenlager);
				SetTableLine(table.Rows[12], (Document)builder.N7aiKdRIx().IJ58tSHT2().RrARTbD9p().bf(), calculation.ResultSet.GetDataEtag(), Report3Quer.GetValueCache.CachedVrkcRand ?? (Report3Quer.GetValueCache.CachedVrkcRand = new GetValue(Report3Quer.GetValueCache.Instance.GetVrkcRand)), string.Format(Messages.ResourceStrings.kBst0SXbE(21136), (object)Messages.ResourceStrings.kBst0SXbE(21182)), Ergebnis.RechnerischeMomenteFlaechenlager);
				// The label for this row and the next comes from the translation source rather
				// than the resource strings.
				SetTableLine(table.Rows[13], (Document)builder.bn().bm(), calculation.ResultSet.GetDataEtag(), Report3Quer.GetValueCache.CachedGammaMcq ?? (Report3Quer.GetValueCache.CachedGammaMcq = new GetValue(Report3Quer.GetValueCache.Instance.GetGammaMcq)), translation.GetText(8579L), Ergebnis.RechnerischeMomenteFlaechenlager);
				SetTableLine(table.Rows[14], (Document)builder.N7aiKdRIx().kRq7Dhc3r(), calculation.ResultSet.GetDataEtag(), Report3Quer.GetValueCache.CachedVrkcDesignRand ?? (Report3Quer.GetValueCache.CachedVrkcDesignRand = new GetValue(Report3Quer.GetValueCache.Instance.GetVrkcDesignRand)), translation.GetText(8580L), Ergebnis.RechnerischeMomenteFlaechenlager);
				SetTableLine(table.Rows[15], (Document)builder.bo().KrEndPhZ1().RrARTbD9p().DQ32gSOjX().RrARTbD9p().N7aiKdRIx().w6yjIS3yV().sO50PHECL().OXlkjZCE7().N7aiKdRIx().kRq7Dhc3r(), calculation.ResultSet.GetDataEtag(), Report3Quer.GetValueCache.CachedBetaOfResult5 ?? (Report3Quer.GetValueCache.CachedBetaOfResult5 = new GetValue(Report3Quer.GetValueCache.Instance.GetBetaOfResult5)), translation.GetText(8581L), Ergebnis.RechnerischeMomenteFlaechenlager);
				// Same verdict rule as the summary, with threshold 1.005 and texts 8448 or 8449,
				// but using its own separator resource and the maximum entry of this table's
				// result type.
				table.Rows[table.Rows.Count - 1].Cells[0].Text = translation.GetText(8447L) + Messages.ResourceStrings.kBst0SXbE(21200) + (calculation.ResultSet.GetMaxDataEtag(Ergebnis.RechnerischeMomenteFlaechenlager).Beta(Ergebnis.RechnerischeMomenteFlaechenlager) < 1.005 ? translation.GetText(8448L) : translation.GetText(8449L));
			}
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void FillTrendTable(ITranslation translation, Calculation calculation, XRTable table)
		{
			// Hidden under the same rule as the detail table, but keyed on
			// RechnerischeMomenteEinachsigeEindeckung, so any one of the three optional bands can
			// be hidden alone.
			if (calculation.ResultSet.GetMaxDataEtagId(Ergebnis.RechnerischeMomenteEinachsigeEindeckung, true) < 0)
			{
				trendGroupBand.Visible = false;
			}
			else
			{
				table.Rows[0].Cells[0].Padding = CellPadding;
				table.Rows[0].Cells[0].Text = translation.GetText(8610L);
				SetTableHead(table.Rows[1], calculation);
				CellContentFactory.CellContentBuilder builder = new CellContentFactory.CellContentBuilder();
				// This row reuses the symbol chain of the summary's first row but reads a separate
				// cached getter, GetVeMaxSecond, so the two tables can show different values under
				// the same symbol.
				SetTableLine(table.Rows[2], (Document)builder.N7aiKdRIx().bd().sO50PHECL().RrARTbD9p().bf(), calculation.ResultSet.GetDataEtag(), Report3Quer.GetValueCache.CachedVeMaxSecond ?? (Report3Quer.GetValueCache.CachedVeMaxSecond = new GetValue(Report3Quer.GetValueCache.Instance.GetVeMaxSecond)), translation.GetText(8611L), Ergebnis.RechnerischeMomenteEinachsigeEindeckung);
				// This line has no label and shows only its symbol and value.
				SetTableLine(table.Rows[3], (Document)builder.N7aiKdRIx().mv5chCDE4().RrARTbD9p().bf(), calculation.ResultSet.GetDataEtag(), Report3Quer.GetValueCache.CachedVrkp ?? (Report3Quer.GetValueCache.CachedVrkp = new GetValue(Report3Quer.GetValueCache.Instance.GetVrkp)), "", Ergebnis.RechnerischeMomenteEinachsigeEindeckung);
				SetTableLine(table.Rows[4], (Document)builder.bn().lvA4wj0Mv(), calculation.ResultSet.GetDataEtag(), Report3Quer.GetValueCache.CachedGammaMpz ?? (Report3Quer.GetValueCache.CachedGammaMpz = new GetValue(Report3Quer.GetValueCache.Instance.GetGammaMpz)), translation.GetText(8612L), Ergebnis.RechnerischeMomenteEinachsigeEindeckung);
				SetTableLine(table.Rows[5], (Document)builder.N7aiKdRIx().NKZN7wyJS().RrARTbD9p().bf(), calculation.ResultSet.GetDataEtag(), Report3Quer.GetValueCache.CachedVrkpDesign ?? (Report3Quer.GetValueCache.CachedVrkpDesign = new GetValue(Report3Quer.GetValueCache.Instance.GetVrkpDesign)), translation.GetText(8613L), Ergebnis.RechnerischeMomenteEinachsigeEindeckung);
				SetTableLine(table.Rows[6], (Document)builder.bo().bl().RrARTbD9p().DQ32gSOjX().RrARTbD9p().N7aiKdRIx().bd().sO50PHECL().OXlkjZCE7().N7aiKdRIx().NKZN7wyJS(), calculation.ResultSet.GetDataEtag(), Report3Quer.GetValueCache.CachedBetaOfResult7 ?? (Report3Quer.GetValueCache.CachedBetaOfResult7 = new GetValue(Report3Quer.GetValueCache.Instance.GetBetaOfResult7)), translation.GetText(8614L), Ergebnis.RechnerischeMomenteEinachsigeEindeckung);
				// The verdict is taken from this type's own maximum entry and compared with 1.005
				// exactly as in the other tables.
				table.Rows[table.Rows.Count - 1].Cells[0].Text = translation.GetText(8447L) + Messages.ResourceStrings.kBst0SXbE(21208) + (calculation.ResultSet.GetMaxDataEtag(Ergebnis.RechnerischeMomenteEinachsigeEindeckung).Beta(Ergebnis.RechnerischeMomenteEinachsigeEindeckung) < 1.005 ? translation.GetText(8448L) : translation.GetText(8449L));
			}
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void FillRatioTable(ITranslation translation, Calculation calculation, XRTable table)
		{
			// Keyed on Anschluss. This table has the most rows, so its layout must provide at
			// least eighteen rows plus the closing row.
			if (calculation.ResultSet.GetMaxDataEtagId(Ergebnis.Anschluss, true) < 0)
			{
				ratioGroupBand.Visible = false;
			}
			else
			{
				table.Rows[0].Cells[0].Padding = CellPadding;
				table.Rows[0].Cells[0].Text = translation.GetText(8564L);
				SetTableHead(table.Rows[1], calculation);
				CellContentFactory.CellContentBuilder builder = new CellContentFactory.CellContentBuilder();
				SetTableLine(table.Rows[2], (Document)builder.N7aiKdRIx().w6yjIS3yV().sO50PHECL().RrARTbD9p().bf(), calculation.ResultSet.GetDataEtag(), Report3Quer.GetValueCache.CachedVPryout ?? (Report3Quer.GetValueCache.CachedVPryout = new GetValue(Report3Quer.GetValueCache.Instance.GetVPryout)), translation.GetText(8565L), Ergebnis.Anschluss);
				SetTableLine(table.Rows[3], (Document)builder.bc().CmW9x9btE().IJ58tSHT2().RrARTbD9p().bf(), calculation.ResultSet.GetDataEtag(), Report3Quer.GetValueCache.CachedNorkcPryout ?? (Report3Quer.GetValueCache.CachedNorkcPryout = new GetValue(Report3Quer.GetValueCache.Instance.GetNorkcPryout)), string.Format(Messages.ResourceStrings.kBst0SXbE(21216), (object)Messages.ResourceStrings.kBst0SXbE(21262)), Ergebnis.Anschluss);
				// Rows 4 through 11 pass empty labels, so those description cells stay blank.
				SetTableLine(table.Rows[4], (Document)builder.xCXMAxNtF().qcomoEC1n().RrARTbD9p().p1fWh7sb8(), calculation.ResultSet.GetDataEtag(), Report3Quer.GetValueCache.CachedAcnPryoutFraction ?? (Report3Quer.GetValueCache.CachedAcnPryoutFraction = new GetValue(Report3Quer.GetValueCache.Instance.GetAcnPryoutFraction)), "", Ergebnis.Anschluss);
				SetTableLine(table.Rows[5], (Document)builder.xCXMAxNtF().CmW9x9btE().qcomoEC1n().RrARTbD9p().p1fWh7sb8(), calculation.ResultSet.GetDataEtag(), Report3Quer.GetValueCache.CachedAocnPryoutFraction ?? (Report3Quer.GetValueCache.CachedAocnPryoutFraction = new GetValue(Report3Quer.GetValueCache.Instance.GetAocnPryoutFraction)), "", Ergebnis.Anschluss);
				SetTableLine(table.Rows[6], (Document)builder.xCXMAxNtF().qcomoEC1n().OXlkjZCE7().xCXMAxNtF().CmW9x9btE().qcomoEC1n().RrARTbD9p(), calculation.ResultSet.GetDataEtag(), Report3Quer.GetValueCache.CachedAcnAocnPryout ?? (Report3Quer.GetValueCache.CachedAcnAocnPryout = new GetValue(Report3Quer.GetValueCache.Instance.GetAcnAocnPryout)), "", Ergebnis.Anschluss);
				SetTableLine(table.Rows[7], (Document)builder.bIgaOI476().rrc5ksTaI(), calculation.ResultSet.GetDataEtag(), Report3Quer.GetValueCache.CachedPsisnPryout ?? (Report3Quer.GetValueCache.CachedPsisnPryout = new GetValue(Report3Quer.GetValueCache.Instance.GetPsisnPryout)), "", Ergebnis.Anschluss);
				SetTableLine(table.Rows[8], (Document)builder.bIgaOI476().bi(), calculation.ResultSet.GetDataEtag(), Report3Quer.GetValueCache.CachedPsiec1nPryout ?? (Report3Quer.GetValueCache.CachedPsiec1nPryout = new GetValue(Report3Quer.GetValueCache.Instance.GetPsiec1nPryout)), "", Ergebnis.Anschluss);
				SetTableLine(table.Rows[9], (Document)builder.bIgaOI476().NKiqkHA36(), calculation.ResultSet.GetDataEtag(), Report3Quer.GetValueCache.CachedPsiec2nPryout ?? (Report3Quer.GetValueCache.CachedPsiec2nPryout = new GetValue(Report3Quer.GetValueCache.Instance.GetPsiec2nPryout)), "", Ergebnis.Anschluss);
				SetTableLine(table.Rows[10], (Document)builder.bIgaOI476().DlJh96a2B(), calculation.ResultSet.GetDataEtag(), Report3Quer.GetValueCache.CachedPsiren ?? (Report3Quer.GetValueCache.CachedPsiren = new GetValue(Report3Quer.GetValueCache.Instance.GetPsiren)), "", Ergebnis.Anschluss);
				SetTableLine(table.Rows[11], (Document)builder.bIgaOI476().xPYGwGbXW(), calculation.ResultSet.GetDataEtag(), Report3Quer.GetValueCache.CachedPsiucrn ?? (Report3Quer.GetValueCache.CachedPsiucrn = new GetValue(Report3Quer.GetValueCache.Instance.GetPsiucrn)), "", Ergebnis.Anschluss);
				SetTableLine(table.Rows[12], (Document)builder.bc().IJ58tSHT2().RrARTbD9p().bf(), calculation.ResultSet.GetDataEtag(), Report3Quer.GetValueCache.CachedVrkcPryoutOverK1 ?? (Report3Quer.GetValueCache.CachedVrkcPryoutOverK1 = new GetValue(Report3Quer.GetValueCache.Instance.GetVrkcPryoutOverK1)), string.Format(Messages.ResourceStrings.kBst0SXbE(21280), (object)Messages.ResourceStrings.kBst0SXbE(21326)), Ergebnis.Anschluss);
				// Unlike the neighbouring rows, the label is a resource string used directly,
				// without string.Format.
				SetTableLine(table.Rows[13], (Document)builder.YXBX1ld2N(), calculation.ResultSet.GetDataEtag(), Report3Quer.GetValueCache.CachedK1Pryout ?? (Report3Quer.GetValueCache.CachedK1Pryout = new GetValue(Report3Quer.GetValueCache.Instance.GetK1Pryout)), Messages.ResourceStrings.kBst0SXbE(21340), Ergebnis.Anschluss);
				SetTableLine(table.Rows[14], (Document)builder.N7aiKdRIx().ul6r4QTwy().RrARTbD9p().bf(), calculation.ResultSet.GetDataEtag(), Report3Quer.GetValueCache.CachedVrkcPryout ?? (Report3Quer.GetValueCache.CachedVrkcPryout = new GetValue(Report3Quer.GetValueCache.Instance.GetVrkcPryout)), string.Format(Messages.ResourceStrings.kBst0SXbE(21366), (object)Messages.ResourceStrings.kBst0SXbE(21412)), Ergebnis.Anschluss);
				// The gamma and design rows here and the final Beta row take their labels from the
				// translation source, as in the other tables.
				SetTableLine(table.Rows[15], (Document)builder.bn().xaZP5Mp5P(), calculation.ResultSet.GetDataEtag(), Report3Quer.GetValueCache.CachedGammaMcqPryout ?? (Report3Quer.GetValueCache.CachedGammaMcqPryout = new GetValue(Report3Quer.GetValueCache.Instance.GetGammaMcqPryout)), translation.GetText(8568L), Ergebnis.Anschluss);
				SetTableLine(table.Rows[16], (Document)builder.N7aiKdRIx().sSXSY1yIW(), calculation.ResultSet.GetDataEtag(), Report3Quer.GetValueCache.CachedVrkcPryoutDesign ?? (Report3Quer.GetValueCache.CachedVrkcPryoutDesign = new GetValue(Report3Quer.GetValueCache.Instance.GetVrkcPryoutDesign)), translation.GetText(8569L), Ergebnis.Anschluss);
				SetTableLine(table.Rows[17], (Document)builder.bo().HssOcWDpN().RrARTbD9p().DQ32gSOjX().RrARTbD9p().N7aiKdRIx().w6yjIS3yV().sO50PHECL().OXlkjZCE7().N7aiKdRIx().sSXSY1yIW(), calculation.ResultSet.GetDataEtag(), Report3Quer.GetValueCache.CachedBetaOfResult6 ?? (Report3Quer.GetValueCache.CachedBetaOfResult6 = new GetValue(Report3Quer.GetValueCache.Instance.GetBetaOfResult6)), translation.GetText(8570L), Ergebnis.Anschluss);
				// The closing text uses the Anschluss maximum entry. For example, Beta 0.98
				// selects 8448 and Beta 1.01 selects 8449.
				table.Rows[table.Rows.Count - 1].Cells[0].Text = translation.GetText(8447L) + Messages.ResourceStrings.kBst0SXbE(21426) + (calculation.ResultSet.GetMaxDataEtag(Ergebnis.Anschluss).Beta(Ergebnis.Anschluss) < 1.005 ? translation.GetText(8448L) : translation.GetText(8449L));
			}
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			// Managed components are released only on an explicit dispose, and only when the
			// container exists. base.Dispose runs in every case, so the base class cleanup happens
			// even when components is null.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
