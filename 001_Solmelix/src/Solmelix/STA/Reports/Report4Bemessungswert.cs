/*
 * Fills one report page that shows the partial safety factors and then, for the assembly state and
 * the final state, the design support load of each action type, written as a formula with its
 * result beside it. The constructor lays out three panels of labels and rich-text boxes.
 * InitReport must be called afterwards: it takes every number from one Calculation built from the
 * subproject. A single Document is reused to build each formula as RTF, which is then copied into
 * its rich-text box. Static captions come from the translation service, and formula fragments and
 * number formats come from the resource string table.
 */
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Solmelix.Base;
using Solmelix.Base.RichEdit;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
namespace Solmelix.STA.Reports
{
	/// <summary>
	/// Page fields are created and positioned once in InitializeComponent, and their placeholder
	/// texts are overwritten by InitReport.
	/// </summary>
	public class Report4Bemessungswert : ReportBase
	{
		private IContainer components;
		private XRLabel xrLabel23;
		private XRLabel xrLabel26;
		private XRLabel xrLabel37;
		private XRLabel xrLabel36;
		private XRRichText xrRichText2;
		private XRRichText xrRichText5;
		private XRPanel xrPanel1;
		private XRRichText xrRichText8;
		private XRPanel xrPanel4;
		private XRLabel xrLabel20;
		private XRRichText xrRichText21;
		private XRRichText xrRichText25;
		private XRRichText xrRichText31;
		private XRLabel xrLabel114;
		private XRLabel Report4Bemessungswert_Auflagerlast_Mannlast_Text;
		private XRLabel xrLabel112;
		private XRLabel xrLabel59;
		private XRRichText xrRichText16;
		private XRPanel xrPanel3;
		private XRLabel xrLabel111;
		private XRRichText xrRichText17;
		private XRRichText xrRichText4;
		private XRLabel xrLabel113;
		private XRLabel Report4Bemessungswert_Auflagerlast_Endzustand_Text;
		private XRLabel xrLabel47;
		private XRLabel xrLabel63;
		private XRRichText xrRichText3;
		private XRRichText xrRichText19;
		private XRRichText xrRichText22;
		private XRLabel xrLabel65;
		private XRPanel xrPanel2;
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Report4Bemessungswert()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Fills the page. The Calculation built in the first step supplies every number on the
		/// page, so each formula and the result next to it always come from the same input. Each
		/// block follows one pattern: clear the document, append text runs, copy RtfText into a
		/// rich-text box, then write the matching result into a label.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void InitReport(ITranslation translation, SubProject subProject)
		{
			// The second constructor argument is null. The report only reads values from this
			// object.
			Calculation calc = new Calculation(new DesignData(subProject), null);
			xrLabel23.Text = translation.GetText(16952L);
			xrLabel26.Text = translation.GetText(16953L);
			xrLabel36.Text = translation.GetText(16954L);
			xrLabel37.Text = translation.GetText(16955L);
			// A single Document is reused for every formula. Each AppendText call adds one run,
			// and setting Subscript or SetBold on the returned run styles only that run. This is
			// how symbol indices are set lower without affecting the surrounding text.
			Document document = new Document
			{
				FontSize = 9f
			};
			document.AppendText(translation.GetText(16956L) + ResourceStrings.StringTable.GetString(39442));
			document.AppendText(ResourceStrings.StringTable.GetString(39450)).Subscript = true;
			document.AppendText(ResourceStrings.StringTable.GetString(39456) + translation.GetText(16957L) + ResourceStrings.StringTable.GetString(39462));
			document.AppendText(ResourceStrings.StringTable.GetString(39470)).Subscript = true;
			document.AppendText(ResourceStrings.StringTable.GetString(39476) + translation.GetText(19999L));
			// RtfText is read here as a string snapshot, so clearing and refilling the document
			// later does not change boxes that were already assigned.
			xrRichText8.RtfText = document.RtfText;
			// The explanatory box above uses 9 pt. The font size is raised to 10 pt before the
			// formula blocks are built.
			document.FontSize = 10f;
			document.Clear();
			document.AppendText(ResourceStrings.StringTable.GetString(39482));
			document.AppendText(ResourceStrings.StringTable.GetString(39488)).Subscript = true;
			// Each factor is formatted with a format string from the resource table, so the
			// displayed precision depends on that entry and not on the calculation.
			document.AppendText(ResourceStrings.StringTable.GetString(39494) + calc.GammaG.ToString(ResourceStrings.StringTable.GetString(39504)));
			xrRichText5.RtfText = document.RtfText;
			document.Clear();
			document.AppendText(ResourceStrings.StringTable.GetString(39512));
			document.AppendText(ResourceStrings.StringTable.GetString(39518)).Subscript = true;
			document.AppendText(ResourceStrings.StringTable.GetString(39524) + calc.GammaQ.ToString(ResourceStrings.StringTable.GetString(39534)));
			xrRichText2.RtfText = document.RtfText;
			xrLabel20.Text = translation.GetText(16959L);
			document.Clear();
			document.AppendText(translation.GetText(16937L) + CrLf + ResourceStrings.StringTable.GetString(39542));
			document.AppendText(ResourceStrings.StringTable.GetString(39548)).Subscript = true;
			document.AppendText(ResourceStrings.StringTable.GetString(39558));
			document.AppendText(ResourceStrings.StringTable.GetString(39570)).Subscript = true;
			document.AppendText(ResourceStrings.StringTable.GetString(39576));
			document.AppendText(ResourceStrings.StringTable.GetString(39588)).Subscript = true;
			// The self-weight formula chains GammaG, EinwirkungFertigteil and LaengeEinwirkung
			// divided by 100.0. For example, a LaengeEinwirkung of 250 is printed as 2.5 (subject
			// to the format string). The result label below shows AuflagerlastFertigteil as taken
			// from the calculation, not a product computed here.
			document.AppendText(ResourceStrings.StringTable.GetString(39598) + calc.GammaG.ToString(ResourceStrings.StringTable.GetString(39624)) + ResourceStrings.StringTable.GetString(39632) + calc.EinwirkungFertigteil.ToString(ResourceStrings.StringTable.GetString(39640)) + ResourceStrings.StringTable.GetString(39648) + (calc.LaengeEinwirkung / 100.0).ToString(ResourceStrings.StringTable.GetString(39658)) + ResourceStrings.StringTable.GetString(39666));
			xrRichText31.RtfText = document.RtfText;
			// Results go into the right-hand label column, at the same height as their formula box
			// in xrPanel4.
			xrLabel114.Text = calc.AuflagerlastFertigteil.ToString(ResourceStrings.StringTable.GetString(39682)) + ResourceStrings.StringTable.GetString(39690);
			document.Clear();
			document.AppendText(translation.GetText(16941L) + CrLf + ResourceStrings.StringTable.GetString(39700));
			document.AppendText(ResourceStrings.StringTable.GetString(39706)).Subscript = true;
			document.AppendText(ResourceStrings.StringTable.GetString(39716));
			document.AppendText(ResourceStrings.StringTable.GetString(39728)).Subscript = true;
			document.AppendText(ResourceStrings.StringTable.GetString(39734));
			document.AppendText(ResourceStrings.StringTable.GetString(39746)).Subscript = true;
			// The topping block has the same structure as the self-weight block but uses
			// EinwirkungAufbeton. Its result goes to xrLabel112.
			document.AppendText(ResourceStrings.StringTable.GetString(39756) + calc.GammaG.ToString(ResourceStrings.StringTable.GetString(39782)) + ResourceStrings.StringTable.GetString(39790) + calc.EinwirkungAufbeton.ToString(ResourceStrings.StringTable.GetString(39798)) + ResourceStrings.StringTable.GetString(39806) + (calc.LaengeEinwirkung / 100.0).ToString(ResourceStrings.StringTable.GetString(39816)) + ResourceStrings.StringTable.GetString(39824));
			xrRichText25.RtfText = document.RtfText;
			xrLabel112.Text = calc.AuflagerlastAufbeton.ToString(ResourceStrings.StringTable.GetString(39840)) + ResourceStrings.StringTable.GetString(39848);
			document.Clear();
			document.AppendText(translation.GetText(16960L) + CrLf + ResourceStrings.StringTable.GetString(39858));
			document.AppendText(ResourceStrings.StringTable.GetString(39864)).Subscript = true;
			document.AppendText(ResourceStrings.StringTable.GetString(39874));
			document.AppendText(ResourceStrings.StringTable.GetString(39886)).Subscript = true;
			document.AppendText(ResourceStrings.StringTable.GetString(39892));
			document.AppendText(ResourceStrings.StringTable.GetString(39904)).Subscript = true;
			// Unlike the other load blocks, the worker load formula uses GammaQ and
			// EinwirkungMannlast with no LaengeEinwirkung factor.
			document.AppendText(ResourceStrings.StringTable.GetString(39914) + calc.GammaQ.ToString(ResourceStrings.StringTable.GetString(39924)) + ResourceStrings.StringTable.GetString(39932) + calc.EinwirkungMannlast.ToString(ResourceStrings.StringTable.GetString(39940)) + ResourceStrings.StringTable.GetString(39948));
			xrRichText21.RtfText = document.RtfText;
			Report4Bemessungswert_Auflagerlast_Mannlast_Text.Text = calc.AuflagerlastMannlast.ToString(ResourceStrings.StringTable.GetString(39956)) + ResourceStrings.StringTable.GetString(39964);
			document.Clear();
			// The assembly-state total has a bold caption and a translated subscript. Its value,
			// AuflagerlastMontagezustand, is taken from the calculation rather than summed from
			// the three labels above.
			document.AppendText(translation.GetText(16961L)).SetBold();
			document.AppendText(CrLf + ResourceStrings.StringTable.GetString(39974));
			document.AppendText(translation.GetText(16962L)).Subscript = true;
			document.AppendText(ResourceStrings.StringTable.GetString(39980));
			xrRichText16.RtfText = document.RtfText;
			xrLabel59.Text = calc.AuflagerlastMontagezustand.ToString(ResourceStrings.StringTable.GetString(39988)) + ResourceStrings.StringTable.GetString(39996);
			xrLabel111.Text = translation.GetText(16963L);
			document.Clear();
			document.AppendText(translation.GetText(16964L));
			document.AppendText(ResourceStrings.StringTable.GetString(40006)).Subscript = true;
			document.AppendText(ResourceStrings.StringTable.GetString(40016));
			xrRichText17.RtfText = document.RtfText;
			// The final state repeats the self-weight and topping results from the assembly state
			// in a short form, showing only symbol and value. The worker load does not appear in
			// the final state.
			xrLabel113.Text = calc.AuflagerlastFertigteil.ToString(ResourceStrings.StringTable.GetString(40024)) + ResourceStrings.StringTable.GetString(40032);
			document.Clear();
			document.AppendText(translation.GetText(16965L));
			document.AppendText(ResourceStrings.StringTable.GetString(40042)).Subscript = true;
			document.AppendText(ResourceStrings.StringTable.GetString(40052));
			xrRichText4.RtfText = document.RtfText;
			xrLabel65.Text = calc.AuflagerlastAufbeton.ToString(ResourceStrings.StringTable.GetString(40060)) + ResourceStrings.StringTable.GetString(40068);
			document.Clear();
			document.AppendText(translation.GetText(16966L) + CrLf + ResourceStrings.StringTable.GetString(40078));
			document.AppendText(ResourceStrings.StringTable.GetString(40084)).Subscript = true;
			document.AppendText(ResourceStrings.StringTable.GetString(40094));
			document.AppendText(ResourceStrings.StringTable.GetString(40106)).Subscript = true;
			document.AppendText(ResourceStrings.StringTable.GetString(40112));
			document.AppendText(ResourceStrings.StringTable.GetString(40124)).Subscript = true;
			// The finishing load uses GammaG and the variable load uses GammaQ (see the next
			// block). Both are scaled by LaengeEinwirkung divided by 100.0, like the self-weight.
			document.AppendText(ResourceStrings.StringTable.GetString(40134) + calc.GammaG.ToString(ResourceStrings.StringTable.GetString(40160)) + ResourceStrings.StringTable.GetString(40168) + calc.EinwirkungAusbaulast.ToString(ResourceStrings.StringTable.GetString(40176)) + ResourceStrings.StringTable.GetString(40184) + (calc.LaengeEinwirkung / 100.0).ToString(ResourceStrings.StringTable.GetString(40194)) + ResourceStrings.StringTable.GetString(40202));
			xrRichText22.RtfText = document.RtfText;
			xrLabel63.Text = calc.AuflagerlastAusbaulast.ToString(ResourceStrings.StringTable.GetString(40218)) + ResourceStrings.StringTable.GetString(40226);
			document.Clear();
			document.AppendText(translation.GetText(16967L) + CrLf + ResourceStrings.StringTable.GetString(40236));
			document.AppendText(ResourceStrings.StringTable.GetString(40242)).Subscript = true;
			document.AppendText(ResourceStrings.StringTable.GetString(40248));
			document.AppendText(ResourceStrings.StringTable.GetString(40260)).Subscript = true;
			document.AppendText(ResourceStrings.StringTable.GetString(40266));
			document.AppendText(ResourceStrings.StringTable.GetString(40278)).Subscript = true;
			document.AppendText(ResourceStrings.StringTable.GetString(40284) + calc.GammaQ.ToString(ResourceStrings.StringTable.GetString(40310)) + ResourceStrings.StringTable.GetString(40318) + calc.EinwirkungVerkehrslast.ToString(ResourceStrings.StringTable.GetString(40326)) + ResourceStrings.StringTable.GetString(40334) + (calc.LaengeEinwirkung / 100.0).ToString(ResourceStrings.StringTable.GetString(40344)) + ResourceStrings.StringTable.GetString(40352));
			xrRichText19.RtfText = document.RtfText;
			xrLabel47.Text = calc.AuflagerlastVerkehrslast.ToString(ResourceStrings.StringTable.GetString(40368)) + ResourceStrings.StringTable.GetString(40376);
			document.Clear();
			// The final-state total comes from AuflagerlastEndzustand in the calculation and is
			// written into the double-underlined label at the bottom of xrPanel3.
			document.AppendText(translation.GetText(16968L)).SetBold();
			document.AppendText(CrLf + ResourceStrings.StringTable.GetString(40386));
			document.AppendText(translation.GetText(16969L)).Subscript = true;
			document.AppendText(ResourceStrings.StringTable.GetString(40392));
			xrRichText3.RtfText = document.RtfText;
			Report4Bemessungswert_Auflagerlast_Endzustand_Text.Text = calc.AuflagerlastEndzustand.ToString(ResourceStrings.StringTable.GetString(40400)) + ResourceStrings.StringTable.GetString(40408);
		}
		/// <summary>
		/// Disposes the designer component container only on explicit disposal, then lets the base
		/// report release its own resources.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Builds the fixed layout. With Dpi 254, all positions and sizes are in tenths of a
		/// millimetre. xrPanel2 at the top holds the title, the factor panel xrPanel1 and the
		/// explanatory box xrRichText8. xrPanel4 (assembly) starts at 357.19 and xrPanel3 (final)
		/// at 899.58. xrPanel3 ends at 1446.08, which fits inside the detail band height of
		/// 1452.56. In every panel, formula boxes start at x 0 and are 751.88 wide, and result
		/// labels sit at x about 754 and are 195.79 wide, so each result lines up to the right of
		/// its formula. BeginInit and EndInit bracket the rich-text setup so their serialized RTF
		/// is applied as one batch.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(Report4Bemessungswert));
			xrLabel23 = new XRLabel();
			xrLabel26 = new XRLabel();
			xrLabel36 = new XRLabel();
			xrLabel37 = new XRLabel();
			xrRichText5 = new XRRichText();
			xrRichText2 = new XRRichText();
			xrPanel1 = new XRPanel();
			xrRichText8 = new XRRichText();
			xrPanel4 = new XRPanel();
			xrLabel59 = new XRLabel();
			xrRichText16 = new XRRichText();
			Report4Bemessungswert_Auflagerlast_Mannlast_Text = new XRLabel();
			xrLabel112 = new XRLabel();
			xrLabel114 = new XRLabel();
			xrRichText21 = new XRRichText();
			xrRichText25 = new XRRichText();
			xrRichText31 = new XRRichText();
			xrLabel20 = new XRLabel();
			xrPanel3 = new XRPanel();
			Report4Bemessungswert_Auflagerlast_Endzustand_Text = new XRLabel();
			xrLabel47 = new XRLabel();
			xrLabel63 = new XRLabel();
			xrRichText3 = new XRRichText();
			xrRichText19 = new XRRichText();
			xrRichText22 = new XRRichText();
			xrLabel65 = new XRLabel();
			xrRichText4 = new XRRichText();
			xrLabel113 = new XRLabel();
			xrLabel111 = new XRLabel();
			xrRichText17 = new XRRichText();
			xrPanel2 = new XRPanel();
			((ISupportInitialize)xrRichText5).BeginInit();
			((ISupportInitialize)xrRichText2).BeginInit();
			((ISupportInitialize)xrRichText8).BeginInit();
			((ISupportInitialize)xrRichText16).BeginInit();
			((ISupportInitialize)xrRichText21).BeginInit();
			((ISupportInitialize)xrRichText25).BeginInit();
			((ISupportInitialize)xrRichText31).BeginInit();
			((ISupportInitialize)xrRichText3).BeginInit();
			((ISupportInitialize)xrRichText19).BeginInit();
			((ISupportInitialize)xrRichText22).BeginInit();
			((ISupportInitialize)xrRichText4).BeginInit();
			((ISupportInitialize)xrRichText17).BeginInit();
			((ISupportInitialize)this).BeginInit();
			Detail.Controls.AddRange(new XRControl[]
			{
				xrPanel2,
				xrPanel3,
				xrPanel4
			});
			Detail.HeightF = 1452.563f;
			xrLabel23.Dpi = 254f;
			xrLabel23.Font = new Font(ResourceStrings.StringTable.GetString(40418), 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			xrLabel23.LocationFloat = new PointFloat(0f, 0f);
			xrLabel23.Multiline = true;
			xrLabel23.Name = ResourceStrings.StringTable.GetString(40432);
			xrLabel23.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
			xrLabel23.SizeF = new SizeF(430f, 150f);
			xrLabel23.StylePriority.UseFont = false;
			xrLabel23.Text = ResourceStrings.StringTable.GetString(40466);
			xrLabel26.Dpi = 254f;
			xrLabel26.Font = new Font(ResourceStrings.StringTable.GetString(40576), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			xrLabel26.LocationFloat = new PointFloat(0f, 0f);
			xrLabel26.Multiline = true;
			xrLabel26.Name = ResourceStrings.StringTable.GetString(40590);
			xrLabel26.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
			xrLabel26.SizeF = new SizeF(950f, 90f);
			xrLabel26.StylePriority.UseFont = false;
			xrLabel26.Text = ResourceStrings.StringTable.GetString(40618);
			xrLabel36.Dpi = 254f;
			xrLabel36.LocationFloat = new PointFloat(0f, 118.9342f);
			xrLabel36.Name = ResourceStrings.StringTable.GetString(40750);
			xrLabel36.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
			xrLabel36.SizeF = new SizeF(500f, 45f);
			xrLabel36.Text = ResourceStrings.StringTable.GetString(40806);
			xrLabel37.Dpi = 254f;
			xrLabel37.LocationFloat = new PointFloat(0f, 197.0625f);
			xrLabel37.Name = ResourceStrings.StringTable.GetString(40854);
			xrLabel37.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
			xrLabel37.SizeF = new SizeF(500f, 45f);
			xrLabel37.Text = ResourceStrings.StringTable.GetString(40920);
			xrRichText5.Dpi = 254f;
			xrRichText5.LocationFloat = new PointFloat(500f, 118.9342f);
			xrRichText5.Name = ResourceStrings.StringTable.GetString(40978);
			xrRichText5.SerializableRtfString = resources.GetString(ResourceStrings.StringTable.GetString(41044));
			xrRichText5.SizeF = new SizeF(254f, 58.42f);
			xrRichText2.Dpi = 254f;
			xrRichText2.LocationFloat = new PointFloat(500f, 197.0625f);
			xrRichText2.Name = ResourceStrings.StringTable.GetString(41154);
			xrRichText2.SerializableRtfString = resources.GetString(ResourceStrings.StringTable.GetString(41228));
			xrRichText2.SizeF = new SizeF(254f, 58.42f);
			xrPanel1.Controls.AddRange(new XRControl[]
			{
				xrLabel26,
				xrLabel36,
				xrRichText5,
				xrLabel37,
				xrRichText2
			});
			xrPanel1.Dpi = 254f;
			xrPanel1.LocationFloat = new PointFloat(450f, 0f);
			xrPanel1.Name = ResourceStrings.StringTable.GetString(41346);
			xrPanel1.SizeF = new SizeF(950f, 264.5208f);
			xrRichText8.Dpi = 254f;
			xrRichText8.LocationFloat = new PointFloat(1420f, 0f);
			xrRichText8.Name = ResourceStrings.StringTable.GetString(41374);
			xrRichText8.SerializableRtfString = resources.GetString(ResourceStrings.StringTable.GetString(41416));
			xrRichText8.SizeF = new SizeF(432f, 264.5209f);
			xrPanel4.Controls.AddRange(new XRControl[]
			{
				xrLabel59,
				xrRichText16,
				Report4Bemessungswert_Auflagerlast_Mannlast_Text,
				xrLabel112,
				xrLabel114,
				xrRichText21,
				xrRichText25,
				xrRichText31,
				xrLabel20
			});
			xrPanel4.Dpi = 254f;
			xrPanel4.LocationFloat = new PointFloat(450f, 357.1875f);
			xrPanel4.Name = ResourceStrings.StringTable.GetString(41502);
			xrPanel4.SizeF = new SizeF(950f, 500.0625f);
			xrLabel59.BorderDashStyle = BorderDashStyle.Double;
			xrLabel59.Borders = BorderSide.Bottom;
			xrLabel59.Dpi = 254f;
			xrLabel59.LocationFloat = new PointFloat(754f, 396.8776f);
			xrLabel59.Name = ResourceStrings.StringTable.GetString(41548);
			xrLabel59.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
			xrLabel59.SizeF = new SizeF(195.79f, 87.31f);
			xrLabel59.StylePriority.UseBorderDashStyle = false;
			xrLabel59.StylePriority.UseBorders = false;
			xrLabel59.StylePriority.UseTextAlignment = false;
			xrLabel59.Text = ResourceStrings.StringTable.GetString(41588);
			xrLabel59.TextAlignment = TextAlignment.BottomRight;
			xrRichText16.Dpi = 254f;
			xrRichText16.LocationFloat = new PointFloat(0f, 396.8776f);
			xrRichText16.Name = ResourceStrings.StringTable.GetString(41600);
			xrRichText16.SerializableRtfString = resources.GetString(ResourceStrings.StringTable.GetString(41646));
			xrRichText16.SizeF = new SizeF(751.88f, 87.31f);
			Report4Bemessungswert_Auflagerlast_Mannlast_Text.Borders = BorderSide.Bottom;
			Report4Bemessungswert_Auflagerlast_Mannlast_Text.Dpi = 254f;
			Report4Bemessungswert_Auflagerlast_Mannlast_Text.LocationFloat = new PointFloat(754.21f, 326.8991f);
			Report4Bemessungswert_Auflagerlast_Mannlast_Text.Name = ResourceStrings.StringTable.GetString(41736);
			Report4Bemessungswert_Auflagerlast_Mannlast_Text.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
			Report4Bemessungswert_Auflagerlast_Mannlast_Text.SizeF = new SizeF(195.79f, 42.33f);
			Report4Bemessungswert_Auflagerlast_Mannlast_Text.StylePriority.UseBorders = false;
			Report4Bemessungswert_Auflagerlast_Mannlast_Text.StylePriority.UseTextAlignment = false;
			Report4Bemessungswert_Auflagerlast_Mannlast_Text.Text = ResourceStrings.StringTable.GetString(41784);
			Report4Bemessungswert_Auflagerlast_Mannlast_Text.TextAlignment = TextAlignment.TopRight;
			xrLabel112.Dpi = 254f;
			xrLabel112.LocationFloat = new PointFloat(754.21f, 220.3354f);
			xrLabel112.Name = ResourceStrings.StringTable.GetString(41796);
			xrLabel112.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
			xrLabel112.SizeF = new SizeF(195.79f, 42.33f);
			xrLabel112.StylePriority.UseTextAlignment = false;
			xrLabel112.Text = ResourceStrings.StringTable.GetString(41844);
			xrLabel112.TextAlignment = TextAlignment.TopRight;
			xrLabel114.Dpi = 254f;
			xrLabel114.LocationFloat = new PointFloat(754f, 113.7716f);
			xrLabel114.Name = ResourceStrings.StringTable.GetString(41856);
			xrLabel114.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
			xrLabel114.SizeF = new SizeF(195.79f, 42.33f);
			xrLabel114.StylePriority.UseTextAlignment = false;
			xrLabel114.Text = ResourceStrings.StringTable.GetString(41908);
			xrLabel114.TextAlignment = TextAlignment.TopRight;
			xrRichText21.Dpi = 254f;
			xrRichText21.LocationFloat = new PointFloat(0f, 281.9192f);
			xrRichText21.Name = ResourceStrings.StringTable.GetString(41920);
			xrRichText21.SerializableRtfString = resources.GetString(ResourceStrings.StringTable.GetString(41974));
			xrRichText21.SizeF = new SizeF(751.88f, 87.31f);
			xrRichText25.Dpi = 254f;
			xrRichText25.LocationFloat = new PointFloat(0f, 175.3554f);
			xrRichText25.Name = ResourceStrings.StringTable.GetString(42072);
			xrRichText25.SerializableRtfString = resources.GetString(ResourceStrings.StringTable.GetString(42126));
			xrRichText25.SizeF = new SizeF(751.88f, 87.31f);
			xrRichText31.Dpi = 254f;
			xrRichText31.LocationFloat = new PointFloat(0f, 68.79166f);
			xrRichText31.Name = ResourceStrings.StringTable.GetString(42224);
			xrRichText31.SerializableRtfString = resources.GetString(ResourceStrings.StringTable.GetString(42282));
			xrRichText31.SizeF = new SizeF(751.88f, 87.31f);
			xrLabel20.Dpi = 254f;
			xrLabel20.Font = new Font(ResourceStrings.StringTable.GetString(42384), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			xrLabel20.LocationFloat = new PointFloat(0f, 0f);
			xrLabel20.Multiline = true;
			xrLabel20.Name = ResourceStrings.StringTable.GetString(42398);
			xrLabel20.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
			xrLabel20.SizeF = new SizeF(950f, 45f);
			xrLabel20.StylePriority.UseFont = false;
			xrLabel20.Text = ResourceStrings.StringTable.GetString(42426);
			xrPanel3.Controls.AddRange(new XRControl[]
			{
				Report4Bemessungswert_Auflagerlast_Endzustand_Text,
				xrLabel47,
				xrLabel63,
				xrRichText3,
				xrRichText19,
				xrRichText22,
				xrLabel65,
				xrRichText4,
				xrLabel113,
				xrLabel111,
				xrRichText17
			});
			xrPanel3.Dpi = 254f;
			xrPanel3.LocationFloat = new PointFloat(450f, 899.5801f);
			xrPanel3.Name = ResourceStrings.StringTable.GetString(42468);
			xrPanel3.SizeF = new SizeF(950f, 546.5037f);
			Report4Bemessungswert_Auflagerlast_Endzustand_Text.BorderDashStyle = BorderDashStyle.Double;
			Report4Bemessungswert_Auflagerlast_Endzustand_Text.Borders = BorderSide.Bottom;
			Report4Bemessungswert_Auflagerlast_Endzustand_Text.Dpi = 254f;
			Report4Bemessungswert_Auflagerlast_Endzustand_Text.LocationFloat = new PointFloat(754.21f, 481.5457f);
			Report4Bemessungswert_Auflagerlast_Endzustand_Text.Name = ResourceStrings.StringTable.GetString(42506);
			Report4Bemessungswert_Auflagerlast_Endzustand_Text.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
			Report4Bemessungswert_Auflagerlast_Endzustand_Text.SizeF = new SizeF(195.79f, 42.33f);
			Report4Bemessungswert_Auflagerlast_Endzustand_Text.StylePriority.UseBorderDashStyle = false;
			Report4Bemessungswert_Auflagerlast_Endzustand_Text.StylePriority.UseBorders = false;
			Report4Bemessungswert_Auflagerlast_Endzustand_Text.StylePriority.UseTextAlignment = false;
			Report4Bemessungswert_Auflagerlast_Endzustand_Text.Text = ResourceStrings.StringTable.GetString(42544);
			Report4Bemessungswert_Auflagerlast_Endzustand_Text.TextAlignment = TextAlignment.TopRight;
			xrLabel47.Borders = BorderSide.Bottom;
			xrLabel47.Dpi = 254f;
			xrLabel47.LocationFloat = new PointFloat(754f, 369.1094f);
			xrLabel47.Name = ResourceStrings.StringTable.GetString(42556);
			xrLabel47.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
			xrLabel47.SizeF = new SizeF(195.79f, 42.33f);
			xrLabel47.StylePriority.UseBorders = false;
			xrLabel47.StylePriority.UseTextAlignment = false;
			xrLabel47.Text = ResourceStrings.StringTable.GetString(42614);
			xrLabel47.TextAlignment = TextAlignment.TopRight;
			xrLabel63.Dpi = 254f;
			xrLabel63.LocationFloat = new PointFloat(754.21f, 256.6733f);
			xrLabel63.Name = ResourceStrings.StringTable.GetString(42626);
			xrLabel63.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
			xrLabel63.SizeF = new SizeF(195.79f, 42.33f);
			xrLabel63.StylePriority.UseTextAlignment = false;
			xrLabel63.Text = ResourceStrings.StringTable.GetString(42688);
			xrLabel63.TextAlignment = TextAlignment.TopRight;
			xrRichText3.Dpi = 254f;
			xrRichText3.LocationFloat = new PointFloat(0f, 436.5657f);
			xrRichText3.Name = ResourceStrings.StringTable.GetString(42700);
			xrRichText3.SerializableRtfString = resources.GetString(ResourceStrings.StringTable.GetString(42744));
			xrRichText3.SizeF = new SizeF(751.88f, 87.31f);
			xrRichText19.Dpi = 254f;
			xrRichText19.LocationFloat = new PointFloat(0f, 324.1295f);
			xrRichText19.Name = ResourceStrings.StringTable.GetString(42832);
			xrRichText19.SerializableRtfString = resources.GetString(ResourceStrings.StringTable.GetString(42896));
			xrRichText19.SizeF = new SizeF(751.88f, 87.31f);
			xrRichText22.Dpi = 254f;
			xrRichText22.LocationFloat = new PointFloat(0f, 211.6933f);
			xrRichText22.Name = ResourceStrings.StringTable.GetString(43004);
			xrRichText22.SerializableRtfString = resources.GetString(ResourceStrings.StringTable.GetString(43072));
			xrRichText22.SizeF = new SizeF(751.88f, 87.31f);
			xrLabel65.Dpi = 254f;
			xrLabel65.LocationFloat = new PointFloat(754.21f, 141.5669f);
			xrLabel65.Name = ResourceStrings.StringTable.GetString(43184);
			xrLabel65.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
			xrLabel65.SizeF = new SizeF(195.79f, 42.33f);
			xrLabel65.StylePriority.UseTextAlignment = false;
			xrLabel65.Text = ResourceStrings.StringTable.GetString(43238);
			xrLabel65.TextAlignment = TextAlignment.TopRight;
			xrRichText4.Dpi = 254f;
			xrRichText4.LocationFloat = new PointFloat(0f, 141.567f);
			xrRichText4.Name = ResourceStrings.StringTable.GetString(43250);
			xrRichText4.SerializableRtfString = resources.GetString(ResourceStrings.StringTable.GetString(43310));
			xrRichText4.SizeF = new SizeF(751.88f, 45f);
			xrLabel113.Dpi = 254f;
			xrLabel113.LocationFloat = new PointFloat(754f, 71.44073f);
			xrLabel113.Name = ResourceStrings.StringTable.GetString(43414);
			xrLabel113.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
			xrLabel113.SizeF = new SizeF(195.79f, 42.33f);
			xrLabel113.StylePriority.UseTextAlignment = false;
			xrLabel113.Text = ResourceStrings.StringTable.GetString(43472);
			xrLabel113.TextAlignment = TextAlignment.TopRight;
			xrLabel111.Dpi = 254f;
			xrLabel111.Font = new Font(ResourceStrings.StringTable.GetString(43484), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			xrLabel111.LocationFloat = new PointFloat(0f, 0f);
			xrLabel111.Multiline = true;
			xrLabel111.Name = ResourceStrings.StringTable.GetString(43498);
			xrLabel111.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
			xrLabel111.SizeF = new SizeF(950f, 45f);
			xrLabel111.StylePriority.UseFont = false;
			xrLabel111.Text = ResourceStrings.StringTable.GetString(43526);
			xrRichText17.Dpi = 254f;
			xrRichText17.LocationFloat = new PointFloat(0f, 71.4408f);
			xrRichText17.Name = ResourceStrings.StringTable.GetString(43558);
			xrRichText17.SerializableRtfString = resources.GetString(ResourceStrings.StringTable.GetString(43622));
			xrRichText17.SizeF = new SizeF(751.88f, 45f);
			xrPanel2.Controls.AddRange(new XRControl[]
			{
				xrLabel23,
				xrPanel1,
				xrRichText8
			});
			xrPanel2.Dpi = 254f;
			xrPanel2.LocationFloat = new PointFloat(0f, 49f);
			xrPanel2.Name = ResourceStrings.StringTable.GetString(43730);
			xrPanel2.SizeF = new SizeF(1852f, 264.5209f);
			Bands.AddRange(new Band[]
			{
				Detail
			});
			Version = ResourceStrings.StringTable.GetString(43756);
			((ISupportInitialize)xrRichText5).EndInit();
			((ISupportInitialize)xrRichText2).EndInit();
			((ISupportInitialize)xrRichText8).EndInit();
			((ISupportInitialize)xrRichText16).EndInit();
			((ISupportInitialize)xrRichText21).EndInit();
			((ISupportInitialize)xrRichText25).EndInit();
			((ISupportInitialize)xrRichText31).EndInit();
			((ISupportInitialize)xrRichText3).EndInit();
			((ISupportInitialize)xrRichText19).EndInit();
			((ISupportInitialize)xrRichText22).EndInit();
			((ISupportInitialize)xrRichText4).EndInit();
			((ISupportInitialize)xrRichText17).EndInit();
			((ISupportInitialize)this).EndInit();
		}
	}
}
