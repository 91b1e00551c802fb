/*
 * Builds one report page that prints an anchorage check for a precast support as rich-text formula
 * blocks and two generated drawings. InitReport must be called after construction. It builds a
 * Calculation from the sub-project's design data and the given design values, then fills every
 * text control and both picture boxes from that one object. Text blocks share one RichEdit
 * Document: each block clears it, appends formula runs with subscript or bold styling, and assigns
 * the resulting RTF to a fixed control before the next block starts. Pass or fail branches compare
 * Calculation results with the design value LbIndVorh, while many printed operands are recomputed
 * locally only for display. The two drawing methods place shapes, dash-dot lines, labels and
 * rulers in centimetre coordinates on a Picture and return the rendered image.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using IContainer = System.ComponentModel.IContainer;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Runtime.CompilerServices;
using Solmelix.STA.Drawings;
using Solmelix.Base.Extensions;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Solmelix.Base;
using Solmelix.Data;
using Solmelix.Base.RichEdit;
using Color = System.Drawing.Color;
using Point = System.Drawing.PointF;
using Font = System.Drawing.Font;

namespace Solmelix.STA.Reports
{
	/// <summary>
	/// Report page whose layout comes from InitializeComponent and whose wording and numbers are
	/// all replaced at run time by InitReport.
	/// </summary>
	public class Report8bBewehrung : ReportBase
	{
		private IContainer components = null;
		/// <summary>
		/// Each rich-text field receives the RTF of exactly one formula block in InitReport; the
		/// field numbering does not follow the page order, so check InitializeComponent for where
		/// each one sits.
		/// </summary>
		private XRRichText rTxtText2;
		private XRPanel xrPanel1;
		private XRLabel label6;
		private XRPanel xrPanel2;
		private XRLabel label4;
		private XRRichText rTxtText;
		/// <summary>
		/// Receives the image from GetVerankerungFertigteil.
		/// </summary>
		private XRPictureBox pictureBoxSchnittAnbindung;
		private XRPanel xrPanel7;
		private XRLabel label3;
		private XRLabel label1;
		private XRRichText rTxtText3;
		private XRPanel xrPanel5;
		private XRLabel label8;
		private XRRichText rTxtText6;
		private XRLabel label2;
		private XRPanel xrPanel4;
		private XRRichText rTxtText8;
		private XRRichText rTxtText10;
		private XRRichText rTxtText9;
		private XRRichText rTxtText5;
		private XRLabel label5;
		private XRRichText rTxtText7;
		private XRRichText rTxtText16;
		/// <summary>
		/// Receives the image from GetVerankerungSteckbuegel.
		/// </summary>
		private XRPictureBox pictureBoxAnbindung;
		private XRRichText rTxtText4;
		private XRRichText rTxtText12;
		private XRRichText rTxtText11;
		private XRRichText rTxtText15;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public Report8bBewehrung()
		{
			// Creates, positions and sizes all controls; their designer texts and RTF are
			// placeholders that InitReport overwrites.
			InitializeComponent();
		}

		/// <summary>
		/// Fills every control from one Calculation. Without this call the page keeps designer
		/// placeholders such as "label3" and "label1". Most wording comes from translation ids, so
		/// changing an id changes the printed text.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void InitReport(ITranslation translation, SubProject subProject, DesignValues designValues)
		{
			// All later values are read from this calculation, from its DesignValue or from its
			// DesignData.
			var calculation = new Calculation(new DesignData(subProject), designValues);
			var designValue = calculation.DesignValue;
			var list = new StahlauflagerList();
			var stahlauflager = list[designValue.VRdMontage];

			// Overrides the German heading that InitializeComponent sets for the first panel.
			label6.Text = translation.GetText(17053);

			// One Document is reused for every block. The order clear, append, assign RtfText must
			// be kept: skipping Clear would carry the previous block's text into the next control.
			var doc = new Solmelix.Base.RichEdit.Document();
			// Side note next to rTxtText2. Translated template 20000 gets 2 and 5 as format
			// arguments, and the run of line breaks only adds vertical space before the final
			// inequality line.
			doc.AppendText(
				"III.8.5" + CrLf +
				string.Format(translation.GetText(20000), 2, 5) + CrLf +
				CrLf + CrLf +
				CrLf + CrLf + CrLf + CrLf + translation.GetText(20001) + ">=");
			// Styling applies only to the run returned by this AppendText, so index text must be
			// appended as its own run.
			doc.AppendText("ctd").SetSubscript();
			doc.AppendText(" = ");
			doc.AppendText("0,43").SetSubscript();
			// The note is finished; the same document is cleared next for the main formula block.
			rTxtText11.RtfText = doc.RtfText;

			doc.Clear();
			doc.AppendText(translation.GetText(17055));
			// Prints the available length as the sum of the precast part and the connection part,
			// then as the product of α factors and the basic length. All of it is symbolic text.
			doc.AppendText(CrLf + CrLf + "Vorh. Verankerungslänge: l");
			doc.AppendText("bd,vorh").Subscript = true;
			doc.AppendText(" = l");
			doc.AppendText("bd,vorh,Fertigteil").Subscript = true;
			doc.AppendText(" + l");
			doc.AppendText("v,Anschluss").Subscript = true;
			doc.AppendText(" = α");
			doc.AppendText("1").Subscript = true;
			doc.AppendText(" * α");
			doc.AppendText(translation.GetText(17012)).Subscript = true;
			doc.AppendText(" * α");
			doc.AppendText(translation.GetText(17013)).Subscript = true;
			doc.AppendText(" * l");
			doc.AppendText("b,rqd,Anschluss").Subscript = true;
			doc.AppendText(CrLf + CrLf + "η");
			doc.AppendText("1").Subscript = true;
			// η1 is printed as a fixed 1.0; no calculation value feeds it.
			doc.AppendText(" = " + 1.ToString("N1"));
			doc.AppendText(CrLf + CrLf + "f");
			doc.AppendText("bd").Subscript = true;
			// The bond strength always uses concrete class C35/45 here, whatever concrete the
			// project data holds.
			doc.AppendText(" = " + Types.BondStrength(Types.Betonklasse.C3545).ToString("N2") + " * " +
			               0.7.ToString("N1"));
			// Prints BondStrength times 0.7; for example, a bond strength of 4.00 would print 2.80
			// N/mm².
			doc.AppendText(" = " + (Types.BondStrength(Types.Betonklasse.C3545) * 0.7).ToString("N2") +
			               " N/mm²");
			doc.AppendText(CrLf + CrLf + "Grundmaß Verankerungslänge: l");
			doc.AppendText("b,rqd,Anschluss").Subscript = true;
			doc.AppendText(" = (Ø");
			doc.AppendText(" / 4) * (σ");
			doc.AppendText("sd").Subscript = true;
			doc.AppendText(" / f");
			doc.AppendText("bd").Subscript = true;
			// BewehrungDurchmesser is in millimetres, and dividing by 10 prints centimetres, so 12
			// mm appears as 1.2.
			doc.AppendText(") = (" + (designValue.BewehrungDurchmesser / 10d).ToString("N1") + " / 4) * (" +
			               434.7826086956522.ToString("N2") + " / " +
			               (0.7 * Types.BondStrength(Types.Betonklasse.C3545)).ToString("N2"));
			// The result shown is calculation.GrundmassVerankerungFertigteil. The operands printed
			// before it are for display only, so editing them here does not change the check.
			doc.AppendText(") = " + calculation.GrundmassVerankerungFertigteil.ToString("N2") + " cm");
			rTxtText2.RtfText = doc.RtfText;

			// Heading for the panel that holds rTxtText.
			label4.Text = translation.GetText(17044);

			doc.Clear();
			doc.AppendText("l");
			doc.AppendText("bd").Subscript = true;
			// Shows the required bond length as 1.0 times the basic length times the ratio of
			// required to provided area, with the lower bound of 10 diameters.
			doc.AppendText(" = " + 1.ToString("N1") + " * " +
			               calculation.GrundmassVerankerungFertigteil.ToString("N2") + " * " +
			               calculation.AsErfBewehrung.ToString("N2") + " / " +
			               calculation.AsVorhBewehrung.ToString("N2") + " ≥ 10 * Ø = 10 * " +
			               (designValue.BewehrungDurchmesser / 10d).ToString("N1"));
			doc.AppendText(CrLf + CrLf + "l");
			doc.AppendText("bd").Subscript = true;
			// Computed locally as basic length × AsErfBewehrung / AsVorhBewehrung; for example,
			// 40.00 × 2.00 / 2.50 prints 32.00cm. This is double division, so a provided area of
			// zero prints infinity or NaN instead of throwing.
			doc.AppendText(" = " +
			               (calculation.GrundmassVerankerungFertigteil * calculation.AsErfBewehrung / calculation.AsVorhBewehrung).ToString("N2") +
			               "cm ≥ 10 * " + designValue.BewehrungDurchmesser + "mm");
			doc.AppendText(CrLf + CrLf + "erf l");
			doc.AppendText("min").Subscript = true;
			// The required minimum is taken from ErfVerankerungslaengeFertigteil, which is also
			// the connection length drawn in GetVerankerungFertigteil.
			doc.AppendText(" = " + calculation.ErfVerankerungslaengeFertigteil.ToString("N2") + "cm");
			rTxtText.RtfText = doc.RtfText;

			doc.Clear();
			doc.AppendText("Vorh. l");
			doc.AppendText(translation.GetText(17016)).Subscript = true;
			doc.AppendText(" = " + translation.GetText(18689));
			// GetPageForDesignValue is evaluated twice. The page reference line, built from
			// template 17191 with the page and 22, appears only when it returns a positive page.
			doc.AppendText(CrLf + translation.GetText(17018) + (GetPageForDesignValue(designValue) > 0
			                                                    ? CrLf + string.Format("(" + translation.GetText(17191) + ")", GetPageForDesignValue(designValue), 22)
			                                                    : ""));
			rTxtText12.RtfText = doc.RtfText;

			// The sketch is generated after the text and reads the same calculation, so text and
			// drawing show the same inputs.
			pictureBoxSchnittAnbindung.Image = GetVerankerungFertigteil(calculation, translation);

			label3.Text = translation.GetText(17057);

			// Fixed German lines are mixed with translated ones, so only part of this label
			// follows the selected language.
			label1.Text = "Anschlussbewehrung im Fugenbereich Fertigteilstütze/-unterzug" +
			              CrLf + translation.GetText(17058) +
			              CrLf + CrLf +
			              translation.GetText(17059) +
			              CrLf + "- Anschlussbew.oben" + CrLf +
			              translation.GetText(17060) + " unten";

			doc.Clear();
			doc.AppendText(translation.GetText(17061));
			// Starts the block for the required loop area. The force symbol is assembled from
			// plain and subscript runs taken from translations.
			doc.AppendText(CrLf + CrLf + translation.GetText(17062) + CrLf + "F" +
			               "Sd");
			doc.AppendText(translation.GetText(17063)).Subscript = true;
			doc.AppendText("Ed");
			doc.AppendText(translation.GetText(16969)).Subscript = true;
			doc.AppendText("  / z");
			doc.AppendText("IV").Subscript = true;
			// Required area: support load in the final state times Verhaeltniswert, divided by the
			// constant shown. For example, 100 × 0.5 / 43.48 = 1.15 cm².
			double erfAs = calculation.AuflagerlastEndzustand * designValue.Verhaeltniswert / 43.47826086956522;
			doc.AppendText("= " + calculation.AuflagerlastEndzustand.ToString("N2") + " *" + designValue.Verhaeltniswert.ToString("N2") + "/(" +
			               43.47826086956522.ToString("N2") + ") = " +
			               erfAs.ToString("N2")
			               + " cm²");
			doc.AppendText(CrLf + CrLf + translation.GetText(17064) + CrLf);
			// Loop diameter SchlaufeDurchmesser is printed in millimetres as stored.
			doc.AppendText(translation.GetText(17065) + " Ø" +
			               "s" + " = " +
			               designValue.SchlaufeDurchmesser + "mm" +
			               translation.GetText(17066));
			doc.AppendText(translation.GetText(17013)).Subscript = true;
			doc.AppendText(":" + translation.GetText(17067));
			doc.AppendText(CrLf + CrLf + translation.GetText(17068) + " Ø" +
			               "s" + " = " +
			               designValue.SchlaufeDurchmesser + "mm" + translation.GetText(17069));
			doc.AppendText(CrLf + CrLf + "A" +
			               "s");
			doc.AppendText(translation.GetText(17013)).Subscript = true;
			// Area per loop from the diameter in centimetres: 1.5708 × (d/10)². For 12 mm this
			// gives 1.5708 × 1.44 = 2.26 cm². The factor is twice the one used for a single bar
			// area further down.
			var asBewehrungStahlzulage = 1.5707963267948966 * System.Math.Pow(designValue.SchlaufeDurchmesser / 10d, 2);
			doc.AppendText(" = " + asBewehrungStahlzulage.ToString("N2") + " cm²");
			doc.AppendText(CrLf + CrLf + "n");
			doc.AppendText(translation.GetText(17012)).Subscript = true;
			// Prints erfAs / asBewehrungStahlzulage as the quotient, but the value after the last
			// equals sign is AsErfSteckbuegel() from the calculation.
			doc.AppendText(" = " + "A" +
			               "S" + ",erf = " + erfAs.ToString("N2") + " / " + asBewehrungStahlzulage.ToString("N2") + " = " + calculation.AsErfSteckbuegel().ToString("N2") + " cm²");
			rTxtText3.RtfText = doc.RtfText;

			// Heading with the number and diameter of loops filled into translated template 17198.
			label2.Text = translation.GetText(16975) + "\n" +
			              string.Format(translation.GetText(17198), calculation.AnzahlSteckbuegel,
			                            "Ø" + calculation.DurchmesserSteckbuegel);
			doc.Clear();
			doc.AppendText("A");
			doc.AppendText(translation.GetText(17013)).Subscript = true;
			// Single bar area is 0.7854 × (d/10)². For 10 mm this is 0.79 cm², so four bars print
			// "4 * 0.79" followed by the total from AsVorhSteckbuegel().
			doc.AppendText(" = " + calculation.AnzahlSteckbuegel + " * " +
			               (0.7853981633974483 * System.Math.Pow(calculation.DurchmesserSteckbuegel / 10d, 2)).ToString("N2") +
			               " = " + calculation.AsVorhSteckbuegel().ToString("N2") + " cm²");
			// The sign is chosen from unrounded values, so equal areas print ≥ even if the rounded
			// texts differ in the last digit.
			if (calculation.AsVorhSteckbuegel() >= calculation.AsErfSteckbuegel())
			{
				doc.AppendText(" ≥ ");
			}
			else
			{
				doc.AppendText(" < ");
			}
			doc.AppendText("A");
			doc.AppendText(translation.GetText(17012)).Subscript = true;
			doc.AppendText(" = " + calculation.AsErfSteckbuegel().ToString("N2") + " cm²");
			// A required area of zero or less adds the bold note 19317; the comparison line above
			// is still printed.
			if (calculation.AsErfSteckbuegel() <= 0d)
			{
				doc.AppendText(CrLf + CrLf);
				doc.AppendText(translation.GetText(19317)).SetBold();
			}
			rTxtText6.RtfText = doc.RtfText;

			// Label text mixes a translated line with a fixed German one.
			label8.Text = translation.GetText(17017) + "\n" +
			              "Einschnittige Biegerollenprüfung an Steckbügeln";

			doc.Clear();
			// Bold heading made of three runs, with only the middle index subscripted.
			doc.AppendText(translation.GetText(17202) + " l").SetBold();
			doc.AppendText(translation.GetText(17197)).SetBold().SetSubscript();
			doc.AppendText(" " + translation.GetText(17200)).SetBold();
			doc.AppendText(CrLf + CrLf);
			// The concrete class shown is always C35/45, matching the bond strength used in every
			// block.
			doc.AppendText(translation.GetText(17199) + ": " + Types.AsString(Types.Betonklasse.C3545));
			rTxtText10.RtfText = doc.RtfText;

			doc.Clear();
			// Second side note, with the same closing inequality as rTxtText11 but fewer padding
			// lines.
			doc.AppendText("III.8.5" + CrLf + translation.GetText(17058));
			doc.AppendText(CrLf + CrLf + CrLf + CrLf + CrLf + translation.GetText(20001) + ">=");
			doc.AppendText("ctd").SetSubscript();
			doc.AppendText(" = ");
			doc.AppendText("0,43").SetSubscript();
			rTxtText15.RtfText = doc.RtfText;

			doc.Clear();
			// General symbolic formula for the loop bond length; no numbers enter this part.
			doc.AppendText("l");
			doc.AppendText(translation.GetText(17197)).SetBold().SetSubscript();
			doc.AppendText(" = α");
			doc.AppendText("1").SetSubscript();
			doc.AppendText(" * α");
			doc.AppendText("2").SetSubscript();
			doc.AppendText(" * α");
			doc.AppendText("3").SetSubscript();
			doc.AppendText(" * α");
			doc.AppendText(translation.GetText(17012)).Subscript = true;
			doc.AppendText(" * α");
			doc.AppendText(translation.GetText(17013)).Subscript = true;
			doc.AppendText(" * l");
			doc.AppendText("b,rqd").SetSubscript();
			doc.AppendText(" * A s,erf / A s,vorh");
			doc.AppendText(CrLf + CrLf + "η");
			doc.AppendText("1").SetSubscript();
			// In this block η1 is printed as 0.7, and fbd is printed as the plain C35/45 bond
			// strength.
			doc.AppendText(" = " + 0.7.ToString("N1"));
			doc.AppendText(CrLf + CrLf + "f");
			doc.AppendText("bd").SetSubscript();
			doc.AppendText(" = " + Types.BondStrength(Types.Betonklasse.C3545).ToString("N2") + " N/mm²");
			doc.AppendText(CrLf + CrLf + "l");
			doc.AppendText("b,rqd").SetSubscript();
			doc.AppendText(" = (Ø");
			doc.AppendText(" / 4) * (σ");
			doc.AppendText("sd").SetSubscript();
			doc.AppendText(" / f");
			doc.AppendText("bd").SetSubscript();
			// 0.1 × DurchmesserSteckbuegel converts millimetres to centimetres, the same as
			// dividing by 10 elsewhere.
			doc.AppendText(") = (" + (0.1 * calculation.DurchmesserSteckbuegel).ToString("N1") + " / 4) * (" +
			               434.7826086956522.ToString("N2") + " / " + Types.BondStrength(Types.Betonklasse.C3545).ToString("N2"));
			// As in the precast block, only this result comes from the calculation, and the shown
			// operands are for display.
			doc.AppendText(") = " + calculation.GrundmassVerankerungSteckbuegel.ToString("N2") + "cm");
			rTxtText8.RtfText = doc.RtfText;

			doc.Clear();
			doc.AppendText(translation.GetText(17211)).SetBold();
			doc.AppendText(CrLf + CrLf + "l");
			doc.AppendText(translation.GetText(17197)).SetBold().SetSubscript();
			doc.AppendText(" = " + 0.7.ToString("N1") + " * " + calculation.GrundmassVerankerungSteckbuegel.ToString("N2") + " * ");
			doc.AppendText(calculation.AsErfSteckbuegel().ToString("N2") + " / " +
			               calculation.AsVorhSteckbuegel().ToString("N2") + " ≥ ");
			doc.AppendText("l");
			doc.AppendText("b,min").SetSubscript();
			doc.AppendText(" (vgl. EC2-1-1, Abschnitt 8.4.4)");
			doc.AppendText(CrLf + CrLf + "l");
			doc.AppendText(translation.GetText(17197)).SetBold().SetSubscript();
			// erfLaenge = 0.7 × basic loop length × AsErf / AsVorh. For example, 0.7 × 30 × 1.15 /
			// 1.57 = 15.38. A provided area of zero yields infinity in the text.
			double erfLaenge = 0.7 * calculation.GrundmassVerankerungSteckbuegel * calculation.AsErfSteckbuegel() / calculation.AsVorhSteckbuegel();
			doc.AppendText(" = " + erfLaenge.ToString("N2") + "cm");
			doc.AppendText("   Durchmesser " + calculation.DurchmesserSteckbuegel +
			               "mm: ");
			doc.AppendText(" ");
			doc.AppendText(CrLf + CrLf + "l");
			doc.AppendText(translation.GetText(17197)).SetBold().SetSubscript();
			// The length used for the decision is VerankerungslaengeSteckbuegelNotwendig(), not
			// the locally computed erfLaenge.
			doc.AppendText(" = " + calculation.VerankerungslaengeSteckbuegelNotwendig().ToString("N2") + "cm");
			// Fails only when LbIndVorh is strictly smaller, so equality passes and prints "≥
			// erf". The same test is repeated for rTxtText7 below, so both must change together.
			if (designValue.LbIndVorh < calculation.VerankerungslaengeSteckbuegelNotwendig())
			{
				doc.AppendText("   vorh l");
				doc.AppendText(translation.GetText(17016)).Subscript = true;
				doc.AppendText(" = " + designValue.LbIndVorh.ToString("N2") + "cm < erf");
				doc.AppendText(CrLf + CrLf);
				doc.AppendText(translation.GetText(17210));
				doc.AppendText(" l" + translation.GetText(18730));
			}
			else
			{
				doc.AppendText("   vorh l");
				doc.AppendText(translation.GetText(17016)).Subscript = true;
				doc.AppendText(" = " + designValue.LbIndVorh.ToString("N2") + "cm ≥ erf");
			}
			rTxtText9.RtfText = doc.RtfText;

			doc.Clear();
			doc.AppendText(translation.GetText(17216)).SetBold();
			// Same condition as the rTxtText9 block; when it fails, the extra note 18736 is added
			// before the lap formula.
			if (designValue.LbIndVorh < calculation.VerankerungslaengeSteckbuegelNotwendig())
			{
				doc.AppendText(CrLf + CrLf + translation.GetText(18736));
			}
			// Symbolic rule: the available length plus the lap length l0 must reach the loop bond
			// length.
			doc.AppendText(CrLf + CrLf + "l");
			doc.AppendText(translation.GetText(17215)).SetSubscript();
			doc.AppendText(" = l");
			doc.AppendText(translation.GetText(17016)).Subscript = true;
			doc.AppendText(" + l");
			doc.AppendText("0").SetSubscript();
			doc.AppendText(" ≥ l");
			doc.AppendText("bd,Bügel").SetSubscript();
			doc.AppendText(" " + translation.GetText(17213));
			rTxtText7.RtfText = doc.RtfText;

			// Translated label placed beside rTxtText7.
			label5.Text = translation.GetText(17212);

			doc.Clear();
			doc.AppendText(translation.GetText(18729));
			doc.AppendText(CrLf + CrLf + "l");
			doc.AppendText("b,rqd").SetSubscript();
			doc.AppendText(" = " + calculation.GrundmassVerankerungSteckbuegel.ToString("N2") + "cm");
			doc.AppendText(CrLf + CrLf + "l");
			doc.AppendText("bd,Bügel").SetSubscript();
			doc.AppendText(" = α");
			doc.AppendText("1").SetSubscript();
			doc.AppendText(" * α");
			doc.AppendText("2").SetSubscript();
			doc.AppendText(" * α");
			doc.AppendText("3").SetSubscript();
			doc.AppendText(" * α");
			doc.AppendText("5").SetSubscript();
			doc.AppendText(" * α");
			doc.AppendText("6").SetSubscript();
			// Writes the full rule, including the lower bounds 0.30 × α1 × α6 × lb,rqd, 10
			// diameters and 10 cm.
			doc.AppendText(" * l b,rqd * A s,erf / A s,vorh ≥ l b,min = " + 0.3.ToString("N2") + " * α");
			doc.AppendText("1").SetSubscript();
			doc.AppendText(" * α");
			doc.AppendText("6").SetSubscript();
			doc.AppendText(" * l");
			doc.AppendText("b,rqd").SetSubscript();
			doc.AppendText(" ≥ 10 * Ø");
			doc.AppendText(" ≥ 10 cm");
			doc.AppendText(CrLf + CrLf + "l");
			doc.AppendText("bd,Bügel").SetSubscript();
			// The α factors are printed as fixed 1.00, 1.00, 1.00 and 1.40; only 1.4 enters value
			// below.
			doc.AppendText(" = " + 1.ToString("N2") + " * " + 1.ToString("N2") + " * " + 1.ToString("N2") + " * " + 1.4.ToString("N2") + " * ");
			doc.AppendText(calculation.GrundmassVerankerungSteckbuegel.ToString("N2") + " * ");
			doc.AppendText(calculation.AsErfSteckbuegel().ToString("N2") + " / " + calculation.AsVorhSteckbuegel().ToString("N2"));
			// value = 1.4 × basic length × AsErf / AsVorh. For example, 1.4 × 30 × 1.15 / 1.57 =
			// 30.76 cm.
			double value = 1.4 * calculation.GrundmassVerankerungSteckbuegel * calculation.AsErfSteckbuegel() /
			               calculation.AsVorhSteckbuegel();
			doc.AppendText(" = " + value.ToString("N2") + "cm");
			doc.AppendText(CrLf + CrLf + "l");
			doc.AppendText("b,min").SetSubscript();
			doc.AppendText(" = " + 0.3.ToString("N2") + " * α");
			doc.AppendText("1").SetSubscript();
			doc.AppendText(" * α");
			doc.AppendText("6").SetSubscript();
			doc.AppendText(" * l");
			doc.AppendText("b,rqd").SetSubscript();
			doc.AppendText(" = " + 0.3.ToString("N2") + " * " + 1.ToString("N2") + " * " + 1.4.ToString("N2") + " * ");
			// 0.42 is the product 0.30 × 1.00 × 1.40 printed above it, so the text and the number
			// agree only while those printed factors stay the same. For example, 0.42 × 30 = 12.60
			// cm.
			double mindestlaenge = 0.42 * calculation.GrundmassVerankerungSteckbuegel;
			doc.AppendText(calculation.GrundmassVerankerungSteckbuegel.ToString("N2") + " = " + mindestlaenge.ToString("N2") + "cm");
			doc.AppendText(CrLf + CrLf + "l");
			doc.AppendText("bd,Fertigteil").SetSubscript();
			doc.AppendText(" = " + value.ToString("N2") + "cm ≥ l");
			doc.AppendText("b,min").SetSubscript();
			doc.AppendText(" und ≥ 10 * Ø");
			doc.AppendText(" und ≥ 10 cm");
			doc.AppendText(CrLf + CrLf + "l");
			doc.AppendText("bd").SetSubscript();
			// Only the three candidates of the maximum are printed; no maximum is computed in this
			// method.
			doc.AppendText(" = max (" + value.ToString("N2") + "cm; ");
			doc.AppendText(mindestlaenge.ToString("N2") + "cm; 10*" + (calculation.DurchmesserSteckbuegel / 10d).ToString("N2") + "cm");
			doc.AppendText(")");
			doc.AppendText(CrLf + CrLf + "l");
			doc.AppendText("0").SetSubscript();
			// The lap length l0 comes from UebergreifungslaengeSteckbuegel and is used again in
			// the next block and in the loop drawing.
			doc.AppendText(" = " + calculation.UebergreifungslaengeSteckbuegel.ToString("N2") + "cm");
			rTxtText5.RtfText = doc.RtfText;

			doc.Clear();
			doc.AppendText(translation.GetText(17217)).SetBold();
			doc.AppendText(CrLf + CrLf + "vorh" + " l");
			doc.AppendText(translation.GetText(17215)).SetSubscript();
			doc.AppendText(" = " + designValue.LbIndVorh.ToString("N2") + " + " +
			               calculation.UebergreifungslaengeSteckbuegel.ToString("N2"));
			// Available length = LbIndVorh + lap length, for example 20 + 15 = 35.00 cm. It is
			// printed but not compared with anything here.
			double vorhLaenge = designValue.LbIndVorh + calculation.UebergreifungslaengeSteckbuegel;
			doc.AppendText(" = " + vorhLaenge.ToString("N2") + "cm" + CrLf + CrLf);
			// An exact floating-point inequality chooses the wording. Different values print text
			// 17220 with the leg length, and equal ones fill template 17218 with the leg text, 8
			// and 9.
			if (calculation.SchenkellaengeSteckbuegel != calculation.MindestlaengeSteckbuegel)
			{
				doc.AppendText(translation.GetText(17220) + "z" + "S" + " = " +
				               calculation.SchenkellaengeSteckbuegel + "cm" + ".");
			}
			else
			{
				doc.AppendText(string.Format(translation.GetText(17218), "z" +
				                                                         "S" + " = " +
				                                                         calculation.SchenkellaengeSteckbuegel + "cm", 8, 9));
			}
			rTxtText16.RtfText = doc.RtfText;

			doc.Clear();
			doc.AppendText("l");
			doc.AppendText(translation.GetText(17016)).SetSubscript();
			// Same conditional page reference as rTxtText12, preceded by text 17604.
			doc.AppendText(" = " + translation.GetText(17604) + CrLf + translation.GetText(17018) + (GetPageForDesignValue(designValue) > 0
			                                                    ? CrLf + string.Format("(" + translation.GetText(17191) + ")", GetPageForDesignValue(designValue), 22)
			                                                    : ""));
			rTxtText4.RtfText = doc.RtfText;

			// Drawn last, from the same calculation as all text blocks.
			pictureBoxAnbindung.Image = GetVerankerungSteckbuegel(calculation, translation);
		}

		/// <summary>
		/// Draws the precast section in centimetres. The slab and topping lie at negative y, the
		/// hatched beam lies left of x = -2 and the member runs from x = 0 to LaengeStahlzulagen,
		/// with the bent bar, axes, the 45° pull-out line and a chain of rulers added on top.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Image GetVerankerungFertigteil(Calculation calculation, ITranslation translation)
		{
			var designData = calculation.DesignData;

			// The using block disposes the Picture after CreatePicture has produced the returned
			// image.
			using (var picture = new Picture(0.2f))
			{
				var rulerHeight = picture.ToolContainer.RulerHeight;
				var textHeight = picture.ToolContainer.TextHeight;

				var erfvBew = calculation.ErfVerankerungslaengeBewehrung.AsSingle();
				var erfvAnschluss = calculation.ErfVerankerungslaengeFertigteil.AsSingle();
				var laengeStahlzulagen = calculation.LaengeStahlzulagen.AsSingle();
				var schwerachseStegbew = designData.SchwerachseStegbew.AsSingle();

				var designValue = calculation.DesignValue;
				// Diameter in centimetres; the bend radius is twice the diameter, for example 12
				// mm gives 1.2 cm and a radius of 2.4 cm.
				var durchmesser = designValue.BewehrungDurchmesser / 10f;
				var radius = durchmesser * 4f / 2f;
				// Caps the drawn beam width at erfvBew + 5 so a wide beam does not widen the
				// sketch. For example, width 40 and erfvBew 25 give 30.
				var breite = System.Math.Min(designData.BreiteUnterzug, (double)(erfvBew + 5f)).AsSingle();
				// Slab band from the beam's left edge to the member end, between
				// -DickePlatteAuflager and 0.
				picture.Add(new ConcreteRectangle(RectangleF.FromLTRB(-breite - 2,
				                                                      -designData.DickePlatteAuflager.AsSingle(), laengeStahlzulagen, 0)));
				// Topping polygon with a sloped left edge, from x = -4 at depth 3 to the full
				// DickeSpiegel depth.
				picture.Add(new FilledPolygon(new Point[]
				                              {
				                              	new Point(-4, -3),
				                              	new Point(-4 + designData.DickeSpiegel.AsSingle() - 3, -designData.DickeSpiegel.AsSingle()),
				                              	new Point(laengeStahlzulagen, -designData.DickeSpiegel.AsSingle()),
				                              	new Point(laengeStahlzulagen, 0),
				                              	new Point(-4, 0)
				                              }));
				picture.Add(new FilledRectangle(
					            RectangleF.FromLTRB(-breite - 2, 0, -2, designData.HoeheUnterzug.AsSingle()),
					            HatchStyle.Cross));
				picture.Add(new FilledRectangle(RectangleF.FromLTRB(0, 0, laengeStahlzulagen,
				                                                    designData.Systemhoehe.AsSingle())));

				//erf l bewehrung und Mindestmaß überstand
				var pointsList = new List<PointF>();
				// The bar is one closed polygon that starts with the two end points of the
				// vertical leg near the slab edge.
				pointsList.Add(new PointF(-erfvBew - 2,
				                          -designData.DickePlatteAuflager.AsSingle() + 2));
				pointsList.Add(new PointF(-erfvBew - 2 + durchmesser,
				                          -designData.DickePlatteAuflager.AsSingle() + 2));
				// Bend centre: one diameter plus one radius right of the leg's outer face, and
				// half a diameter plus one radius from the bar axis at y = -4.5.
				var x = -erfvBew - 2 + durchmesser + radius;
				var y = -4.5f - durchmesser/2 - radius;
				// Samples the bend in steps of a quarter of 90°. Outer-edge points are inserted at
				// the front and inner-edge points appended at the back, so the list traces one
				// edge and returns along the other without crossing.
				for (double angle = 0.0; angle <= System.Math.PI/2; angle += (System.Math.PI/2)/4)
				{
					pointsList.Insert(0,
					                  new PointF(
						                  x - (radius + durchmesser)*System.Math.Cos(angle).AsSingle(),
						                  y + (radius + durchmesser)*System.Math.Sin(angle).AsSingle()));
					pointsList.Add(new PointF(x - radius*System.Math.Cos(angle).AsSingle(),
					                          y + radius*System.Math.Sin(angle).AsSingle()));
				}
				// Horizontal leg ends at LaengeStahlzulagen - 2 - erfvBew, half a diameter on each
				// side of y = -4.5, closing the outline.
				pointsList.Insert(0,
				                  new PointF(calculation.LaengeStahlzulagen.AsSingle() - 2 - erfvBew,
				                             -4.5f + durchmesser/2));
				pointsList.Add(new PointF(calculation.LaengeStahlzulagen.AsSingle() - 2 - erfvBew,
				                          -4.5f - durchmesser/2));
				
				picture.Add(new FilledPolygon(pointsList.ToArray()));

				// Dash-dot axis of the upper bar at y = -4.5, matching the bar's horizontal leg.
				picture.Add(new Line(
					            new RectangleF(4, -4.5f,
					                           laengeStahlzulagen, 0), 1,
					            PenPattern.DashDot));
				// Axis of the web reinforcement, SchwerachseStegbew above the member's lower edge.
				picture.Add(new Line(
					            new RectangleF(4,
					                           designData.Systemhoehe.AsSingle() -
					                           designData.SchwerachseStegbew.AsSingle(),
					                           laengeStahlzulagen, 0), 1,
					            PenPattern.DashDot));

				// Vertical line at x = 4 + 0.5 × LbIndVorh, where the 45° line starts.
				picture.Add(new Line(
					            new RectangleF(4 + 0.5f*designValue.LbIndVorh.AsSingle(), -4.5f, 0,
					                           4.5f + designData.Systemhoehe.AsSingle()), 1,
					            PenPattern.DashDot));
				// Offset by h = 4.5 + Systemhoehe - SchwerachseStegbew, the vertical distance
				// between the two axes. For example, 40 and 5 give h = 39.5.
				picture.Add(new Line(
					            new RectangleF(
						            4 + 0.5f*designValue.LbIndVorh.AsSingle() + 4.5f + designData.Systemhoehe.AsSingle() - schwerachseStegbew, -4.5f, 0,
						            4.5f + designData.Systemhoehe.AsSingle()), 1,
					            PenPattern.DashDot));

				// Short vertical line at x = 4 spanning twice the axis distance above the lower
				// edge.
				picture.Add(new Line(
					            new RectangleF(4,
					                           designData.Systemhoehe.AsSingle() -
					                           2*schwerachseStegbew, 0,
					                           2*schwerachseStegbew), 1,
					            PenPattern.DashDot));
				// Runs h right and h up from the lower axis, so it is exactly 45° and ends on the
				// second vertical line.
				picture.Add(new Line(
					            new RectangleF(4 + 0.5f*designValue.LbIndVorh.AsSingle(),
					                           designData.Systemhoehe.AsSingle() -
					                           schwerachseStegbew, 4.5f + designData.Systemhoehe.AsSingle() - schwerachseStegbew, -(4.5f + designData.Systemhoehe.AsSingle() - schwerachseStegbew)), 1,
					            PenPattern.DashDot));

				// Translated labels are right-aligned along each axis line.
				picture.Add(new Label(
					            new RectangleF(0,
					                           designData.Systemhoehe.AsSingle() -
					                           designData.SchwerachseStegbew.AsSingle() - textHeight,
					                           laengeStahlzulagen, textHeight), translation.GetText(17070),
					            StringAlignment.Far, false));
				picture.Add(new Label(
					            new RectangleF(0, -4.5f + durchmesser/2, laengeStahlzulagen, textHeight),
					            translation.GetText(17071), StringAlignment.Far, false));

				// Note placed just beside the start of the 45° line.
				picture.Add(new Label(
					            new RectangleF(4 + 0.5f*designValue.LbIndVorh.AsSingle() + 1.5f*textHeight,
					                           designData.Systemhoehe.AsSingle() - schwerachseStegbew -
					                           1.2f*textHeight, laengeStahlzulagen, textHeight),
					            "erforderliche Länge um Sicherheit gegen" + "\n" + "Pull-out-Versagen" +
					            " zu erreichen", StringAlignment.Near, false));

				var points = new List<PointF>();

				// The arc centre is the start of the 45° line.
				x = 4 + 0.5f*designValue.LbIndVorh.AsSingle();

				y = designData.Systemhoehe.AsSingle() - schwerachseStegbew;
				// Arc radius of 3.5 text heights, sampled in 15° steps towards 45°, so the angle
				// mark sits inside the diagonal.
				float z = 3.5f*textHeight;
				for (double angle = 0.0; angle <= System.Math.PI/4; angle += System.Math.PI/12)
				{
					points.Add(new PointF(x + z*System.Math.Cos(angle).AsSingle(),
					                      y - z*System.Math.Sin(angle).AsSingle()));
				}
				picture.Add(new ArcDimension(points.ToArray()));

				// Bemaßungen oben und unten und außen
				var bemOben = System.Math.Max(designData.HoeheUnterzug.AsSingle(),
				                              designData.Systemhoehe.AsSingle()) + 5;

				// Top chain, placed 5 below the deeper of beam and member: erfvBew, 4, 0.5 ×
				// LbIndVorh, h and erfvAnschluss, each starting where the previous one ends. The
				// first ends at -2, leaving the 2 cm joint to the row below.
				picture.Add(new Ruler(new RectangleF(-erfvBew - 2, bemOben,
				                                     erfvBew, 0), RulerStyle.Under,
				                      erfvBew.ToString("N1")));
				picture.Add(new Ruler(new RectangleF(0, bemOben, 4, 0),
				                      RulerStyle.Under, "4"));
				picture.Add(new Ruler(
					            new RectangleF(4, bemOben, 0.5f*designValue.LbIndVorh.AsSingle(), 0),
					            RulerStyle.Under, (0.5f*designValue.LbIndVorh.AsSingle()).ToString("N1")));

				// The label is computed in double while the width is in float; both give the same
				// h.
				picture.Add(new Ruler(
					            new RectangleF(4 + 0.5f*designValue.LbIndVorh.AsSingle(), bemOben,
					                           4.5f + designData.Systemhoehe.AsSingle() - schwerachseStegbew, 0),
					            RulerStyle.Under,
					            (4.5 + designData.Systemhoehe - schwerachseStegbew).ToString("N1")));
				picture.Add(
					new Ruler(
						new RectangleF(
							4 + 0.5f*designValue.LbIndVorh.AsSingle() +
							4.5f + designData.Systemhoehe.AsSingle() -
							schwerachseStegbew, bemOben, erfvAnschluss, 0),
						RulerStyle.Under,
						erfvAnschluss.ToString("N1")));

				// BemaßungRand
				picture.Add(new Ruler(
					            new RectangleF(-2, bemOben + rulerHeight, 2, 0),
					            RulerStyle.Under | RulerStyle.LeftOutside, "d"));
				// Second row: the joint "d" from -2 to 0 and half of the translated length 17072,
				// one ruler height lower.
				picture.Add(new Ruler(
					            new RectangleF(4, bemOben + rulerHeight,
					                           0.5f*designValue.LbIndVorh.AsSingle(), 0),
					            RulerStyle.Under | RulerStyle.RightOutside, 0.5.ToString("N1") + "*" + translation.GetText(17072)));

				// Bemaßung lb,rqd, etc.
				picture.Add(new Ruler(
					            new RectangleF(-erfvBew - 2, bemOben + 2*rulerHeight, laengeStahlzulagen, 0),
					            RulerStyle.Under, laengeStahlzulagen.ToString("N1")));
				// Caption under the overall ruler, whose length LaengeStahlzulagen from -erfvBew -
				// 2 ends where the bar's horizontal leg ends.
				picture.Add(new Label(
					            new RectangleF(-erfvBew - 2, bemOben + 3*rulerHeight, laengeStahlzulagen,
					                           rulerHeight),
					            translation.GetText(17073), StringAlignment.Center, false));
				// Right-hand rulers 5 beyond the member: 6 at the bottom and Systemhoehe - 6 above
				// it.
				picture.Add(new Ruler(
					            new RectangleF(laengeStahlzulagen + 5,
					                           designData.Systemhoehe.AsSingle() - 6, 0, 6),
					            RulerStyle.Under, "6"));
				picture.Add(new Ruler(
					            new RectangleF(laengeStahlzulagen + 5, 0, 0,
					                           designData.Systemhoehe.AsSingle() - 6),
					            RulerStyle.Under, (designData.Systemhoehe - 6d).ToString("N1")));
				// 4.5 from the bar axis down to y = 0, drawn in the same column.
				picture.Add(new Ruler(
					            new RectangleF(laengeStahlzulagen + 5, -4.5f, 0, 4.5f),
					            RulerStyle.Under | RulerStyle.RightOutside, 4.5.ToString("N1")));
				// A second column sums the axis distance as 4.5 + Systemhoehe - 6.
				picture.Add(new Ruler(
					            new RectangleF(laengeStahlzulagen + 5 + rulerHeight, -4.5f, 0,
					                           4.5f + designData.Systemhoehe.AsSingle() - 6),
					            RulerStyle.Under,
					            (designData.Systemhoehe - 6d + 4.5).ToString("N1")));

				// Bild erzeugen und zurückgeben
				return picture.CreatePicture(5f);
			}
		}

		/// <summary>
		/// Draws the loop anchorage side view. Its width is driven by SchenkellaengeSteckbuegel,
		/// and the leg is split into LbIndVorh and the lap length by one scale factor.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Image GetVerankerungSteckbuegel(Calculation calculation, ITranslation translation)
		{
			var designData = calculation.DesignData;

			// Disposed by the using block once the image has been created.
			using (var picture = new Picture(0.25f))
			{
				var rulerHeight = picture.ToolContainer.RulerHeight;
				var textHeight = picture.ToolContainer.TextHeight;

				var erfvBew = calculation.ErfVerankerungslaengeBewehrung.AsSingle();
				var erfvAnschluss = calculation.ErfVerankerungslaengeFertigteil.AsSingle();

				var schenkellaenge = calculation.SchenkellaengeSteckbuegel;
				var designValue = calculation.DesignValue;

				// Slab band from 5 further left than the precast sketch's joint zone to 8 beyond
				// the leg.
				picture.Add(new ConcreteRectangle(RectangleF.FromLTRB(
					                                  -erfvBew - 2 - 5, -designData.DickePlatteAuflager.AsSingle(),
					                                  schenkellaenge + 8, 0)));
				// Same topping outline as in the precast sketch, ending at schenkellaenge + 8.
				picture.Add(new FilledPolygon(new Point[]
				                              {
				                              	new Point(-4, -3),
				                              	new Point(-4 + designData.DickeSpiegel.AsSingle() - 3, -designData.DickeSpiegel.AsSingle()),
				                              	new Point(schenkellaenge + 8, -designData.DickeSpiegel.AsSingle()),
				                              	new Point(schenkellaenge + 8, 0),
				                              	new Point(-4, 0)
				                              }));

				picture.Add(new FilledRectangle(
					            RectangleF.FromLTRB(-erfvBew - 2 - 5, 0, -2, designData.HoeheUnterzug.AsSingle()),
					            HatchStyle.Cross));
				picture.Add(new FilledRectangle(RectangleF.FromLTRB(0, 0, schenkellaenge + 8,
				                                                    designData.Systemhoehe.AsSingle())));

				// Axis line along the leg, at SchwerachseStegbew above the lower edge.
				picture.Add(new Line(
					            new RectangleF(4,
					                           designData.Systemhoehe.AsSingle() -
					                           designData.SchwerachseStegbew.AsSingle(), schenkellaenge, 0),
					            1, PenPattern.DashDot));
				picture.Add(
					new Label(
						new RectangleF(4,
						               designData.Systemhoehe.AsSingle() -
						               designData.SchwerachseStegbew.AsSingle() - textHeight, schenkellaenge, textHeight),
						translation.GetText(17219), StringAlignment.Near, false));

				// Scales LbIndVorh and the lap length so that together they span exactly the leg.
				// For example, leg 45 with 20 + 10 gives 1.5, so the rulers are 30 and 15. A zero
				// sum gives an infinite or NaN scale.
				var scale = (calculation.SchenkellaengeSteckbuegel/(designValue.LbIndVorh + calculation.UebergreifungslaengeSteckbuegel)).AsSingle();
				picture.Add(new Ruler(
					            new RectangleF(4,
					                           designData.Systemhoehe.AsSingle() + 5,
					                           designValue.LbIndVorh.AsSingle()*scale, 0),
					            RulerStyle.Under, "vorh l" + translation.GetText(17016)));
				// Starts where the scaled LbIndVorh ruler ends.
				picture.Add(new Ruler(
					            new RectangleF(
						            4 + designValue.LbIndVorh.AsSingle()*scale,
						            designData.Systemhoehe.AsSingle() + 5,
						            calculation.UebergreifungslaengeSteckbuegel.AsSingle()*scale, 0),
					            RulerStyle.Under, "Überg. zur Bew.AU"));
				// Full leg length one ruler row lower, drawn unscaled.
				picture.Add(new Ruler(
					            new RectangleF(4,
					                           designData.Systemhoehe.AsSingle() + 5 + rulerHeight,
					                           calculation.SchenkellaengeSteckbuegel,
					                           0), RulerStyle.Under, "Anker"));

				// Bar marker of height 10 ending on the axis at the leg end, x = 4 +
				// schenkellaenge.
				var marker = new BarMarker(new RectangleF(
					4 + schenkellaenge,
					designData.Systemhoehe.AsSingle() - designData.SchwerachseStegbew.AsSingle() - 10, 0, 10));
				marker.SetLineWidth(0.25f);
				picture.Add(marker);
				// An 8 cm wide box starting at schenkellaenge centres the "20" text over the
				// marker at schenkellaenge + 4.
				picture.Add(new Label(new RectangleF(schenkellaenge, designData.Systemhoehe.AsSingle() - 
					designData.SchwerachseStegbew.AsSingle() - 10 - textHeight, 8, textHeight), "20", StringAlignment.Center, false));

				// Bild erzeugen und zurückgeben
				return picture.CreatePicture(5f);
			}
		}

		/// <summary>
		/// Disposes the designer container only when managed resources are being released, then
		/// lets the base report release its own.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Vom Komponenten-Designer generierter Code

		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			var resources = new System.ComponentModel.ComponentResourceManager(typeof (Report8bBewehrung));
			rTxtText2 = new XRRichText();
			xrPanel1 = new XRPanel();
			rTxtText11 = new XRRichText();
			label6 = new XRLabel();
			xrPanel2 = new XRPanel();
			rTxtText = new XRRichText();
			label4 = new XRLabel();
			pictureBoxSchnittAnbindung = new XRPictureBox();
			xrPanel7 = new XRPanel();
			rTxtText3 = new XRRichText();
			label3 = new XRLabel();
			label1 = new XRLabel();
			xrPanel5 = new XRPanel();
			rTxtText6 = new XRRichText();
			label2 = new XRLabel();
			label8 = new XRLabel();
			xrPanel4 = new XRPanel();
			rTxtText15 = new XRRichText();
			rTxtText8 = new XRRichText();
			rTxtText10 = new XRRichText();
			rTxtText9 = new XRRichText();
			rTxtText7 = new XRRichText();
			label5 = new XRLabel();
			rTxtText16 = new XRRichText();
			rTxtText5 = new XRRichText();
			pictureBoxAnbindung = new XRPictureBox();
			rTxtText4 = new XRRichText();
			rTxtText12 = new XRRichText();
			((System.ComponentModel.ISupportInitialize) (rTxtText2)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (rTxtText11)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (rTxtText)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (rTxtText3)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (rTxtText6)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (rTxtText15)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (rTxtText8)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (rTxtText10)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (rTxtText9)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (rTxtText7)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (rTxtText16)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (rTxtText5)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (rTxtText4)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (rTxtText12)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this)).BeginInit();
			((XRControl) (Detail)).Controls.AddRange(new XRControl[] { rTxtText12, rTxtText4, pictureBoxAnbindung, rTxtText5, label5, rTxtText7, rTxtText9, xrPanel4, label8, xrPanel5, label1, xrPanel7, pictureBoxSchnittAnbindung, xrPanel2, rTxtText16, xrPanel1 });
			((XRControl) (Detail)).HeightF = 2476.5F;
			((XRControl) (rTxtText2)).Dpi = 254F;
			((XRControl) (rTxtText2)).LocationFloat = new DevExpress.Utils.PointFloat(8.074442E-05F, 75.35667F);
			((XRControl) (rTxtText2)).Name = "rTxtText2";
			((XRRichTextBase) (rTxtText2)).SerializableRtfString = resources.GetString("rTxtText2.SerializableRtfString");
			((XRControl) (rTxtText2)).SizeF = new System.Drawing.SizeF(950F, 100.5392F);
			((XRControl) (xrPanel1)).Controls.AddRange(new XRControl[] { rTxtText11, label6, rTxtText2 });
			((XRControl) (xrPanel1)).Dpi = 254F;
			((XRControl) (xrPanel1)).LocationFloat = new DevExpress.Utils.PointFloat(450F, 49F);
			((XRControl) (xrPanel1)).Name = "xrPanel1";
			((XRControl) (xrPanel1)).SizeF = new System.Drawing.SizeF(1402F, 190.5F);
			((XRControl) (rTxtText11)).Dpi = 254F;
			((XRControl) (rTxtText11)).LocationFloat = new DevExpress.Utils.PointFloat(970F, 75.35667F);
			((XRControl) (rTxtText11)).Name = "rTxtText11";
			((XRRichTextBase) (rTxtText11)).SerializableRtfString = resources.GetString("rTxtText11.SerializableRtfString");
			((XRControl) (rTxtText11)).SizeF = new System.Drawing.SizeF(432F, 90.14332F);
			((XRControl) (label6)).Dpi = 254F;
			((XRControl) (label6)).Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte) (0)));
			((XRControl) (label6)).LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			label6.Multiline = true;
			((XRControl) (label6)).Name = "label6";
			((XRControl) (label6)).Padding = new PaddingInfo(5, 5, 0, 0, 254F);
			((XRControl) (label6)).SizeF = new System.Drawing.SizeF(950F, 45F);
			((XRControl) (label6)).StylePriority.UseFont = false;
			((XRControl) (label6)).Text = "Steckbügel: Vorhandene Verankerungslängen am Fertigteilunterzug (EC2-1-1, Abschnitt 8.4.4)";
			((XRControl) (xrPanel2)).Controls.AddRange(new XRControl[] { rTxtText, label4 });
			((XRControl) (xrPanel2)).Dpi = 254F;
			((XRControl) (xrPanel2)).LocationFloat = new DevExpress.Utils.PointFloat(450F, 280.4583F);
			((XRControl) (xrPanel2)).Name = "xrPanel2";
			((XRControl) (xrPanel2)).SizeF = new System.Drawing.SizeF(950F, 148.1667F);
			((XRControl) (rTxtText)).Dpi = 254F;
			((XRControl) (rTxtText)).LocationFloat = new DevExpress.Utils.PointFloat(0.0002441406F, 74.08331F);
			((XRControl) (rTxtText)).Name = "rTxtText";
			((XRRichTextBase) (rTxtText)).SerializableRtfString = resources.GetString("rTxtText.SerializableRtfString");
			((XRControl) (rTxtText)).SizeF = new System.Drawing.SizeF(949.9998F, 58.41998F);
			((XRControl) (label4)).Dpi = 254F;
			((XRControl) (label4)).Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte) (0)));
			((XRControl) (label4)).LocationFloat = new DevExpress.Utils.PointFloat(0.0002422333F, 0F);
			label4.Multiline = true;
			((XRControl) (label4)).Name = "label4";
			((XRControl) (label4)).Padding = new PaddingInfo(5, 5, 0, 0, 254F);
			((XRControl) (label4)).SizeF = new System.Drawing.SizeF(950F, 45F);
			((XRControl) (label4)).StylePriority.UseFont = false;
			((XRControl) (label4)).Text = "Rechnerischer Nachweis (LF. 1-2)";
			((XRControl) (pictureBoxSchnittAnbindung)).Dpi = 254F;
			((XRControl) (pictureBoxSchnittAnbindung)).LocationFloat = new DevExpress.Utils.PointFloat(450.0002F, 452.4375F);
			((XRControl) (pictureBoxSchnittAnbindung)).Name = "pictureBoxSchnittAnbindung";
			((XRControl) (pictureBoxSchnittAnbindung)).SizeF = new System.Drawing.SizeF(949.9999F, 603.2499F);
			pictureBoxSchnittAnbindung.Sizing = ImageSizeMode.ZoomImage;
			((XRControl) (xrPanel7)).Controls.AddRange(new XRControl[] { rTxtText3, label3 });
			((XRControl) (xrPanel7)).Dpi = 254F;
			((XRControl) (xrPanel7)).LocationFloat = new DevExpress.Utils.PointFloat(450.0002F, 1100.667F);
			((XRControl) (xrPanel7)).Name = "xrPanel7";
			((XRControl) (xrPanel7)).SizeF = new System.Drawing.SizeF(949.9998F, 142.8751F);
			((XRControl) (rTxtText3)).Dpi = 254F;
			((XRControl) (rTxtText3)).LocationFloat = new DevExpress.Utils.PointFloat(0F, 66.14587F);
			((XRControl) (rTxtText3)).Name = "rTxtText3";
			((XRRichTextBase) (rTxtText3)).SerializableRtfString = resources.GetString("rTxtText3.SerializableRtfString");
			((XRControl) (rTxtText3)).SizeF = new System.Drawing.SizeF(950F, 58.42004F);
			((XRControl) (label3)).Dpi = 254F;
			((XRControl) (label3)).Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte) (0)));
			((XRControl) (label3)).LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			label3.Multiline = true;
			((XRControl) (label3)).Name = "label3";
			((XRControl) (label3)).Padding = new PaddingInfo(5, 5, 0, 0, 254F);
			((XRControl) (label3)).SizeF = new System.Drawing.SizeF(950F, 45F);
			((XRControl) (label3)).StylePriority.UseFont = false;
			((XRControl) (label3)).Text = "label3";
			((XRControl) (label1)).Dpi = 254F;
			((XRControl) (label1)).LocationFloat = new DevExpress.Utils.PointFloat(1420F, 1100.667F);
			label1.Multiline = true;
			((XRControl) (label1)).Name = "label1";
			((XRControl) (label1)).Padding = new PaddingInfo(5, 5, 0, 0, 254F);
			((XRControl) (label1)).SizeF = new System.Drawing.SizeF(432F, 45F);
			((XRControl) (label1)).Text = "label1";
			((XRControl) (xrPanel5)).Controls.AddRange(new XRControl[] { rTxtText6, label2 });
			((XRControl) (xrPanel5)).Dpi = 254F;
			((XRControl) (xrPanel5)).LocationFloat = new DevExpress.Utils.PointFloat(443F, 1272.646F);
			((XRControl) (xrPanel5)).Name = "xrPanel5";
			((XRControl) (xrPanel5)).SizeF = new System.Drawing.SizeF(967F, 153.4584F);
			((XRControl) (rTxtText6)).Dpi = 254F;
			((XRControl) (rTxtText6)).LocationFloat = new DevExpress.Utils.PointFloat(6.999977F, 76.72916F);
			((XRControl) (rTxtText6)).Name = "rTxtText6";
			((XRRichTextBase) (rTxtText6)).SerializableRtfString = resources.GetString("rTxtText6.SerializableRtfString");
			((XRControl) (rTxtText6)).SizeF = new System.Drawing.SizeF(950F, 58.42004F);
			((XRControl) (label2)).BackColor = Color.FromArgb(199, 199, 227);
			((XRControl) (label2)).Dpi = 254F;
			((XRControl) (label2)).LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			((XRControl) (label2)).Name = "label2";
			((XRControl) (label2)).Padding = new PaddingInfo(13, 5, 5, 5, 254F);
			((XRControl) (label2)).SizeF = new System.Drawing.SizeF(967F, 55F);
			((XRControl) (label2)).StylePriority.UseBackColor = false;
			((XRControl) (label2)).StylePriority.UsePadding = false;
			((XRControl) (label2)).StylePriority.UseTextAlignment = false;
			((XRControl) (label2)).Text = "num_box_wched_bohr10,ja";
			((XRControl) (label2)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			((XRControl) (label8)).Dpi = 254F;
			((XRControl) (label8)).LocationFloat = new DevExpress.Utils.PointFloat(1420F, 1282.646F);
			label8.Multiline = true;
			((XRControl) (label8)).Name = "label8";
			((XRControl) (label8)).Padding = new PaddingInfo(5, 5, 0, 0, 254F);
			((XRControl) (label8)).SizeF = new System.Drawing.SizeF(432F, 45F);
			((XRControl) (label8)).Text = "Rechnerischer Nachweis (LF. 1-3)";
			((XRControl) (xrPanel4)).Controls.AddRange(new XRControl[] { rTxtText15, rTxtText8, rTxtText10 });
			((XRControl) (xrPanel4)).Dpi = 254F;
			((XRControl) (xrPanel4)).LocationFloat = new DevExpress.Utils.PointFloat(450F, 1444.625F);
			((XRControl) (xrPanel4)).Name = "xrPanel4";
			((XRControl) (xrPanel4)).SizeF = new System.Drawing.SizeF(1402F, 150.8125F);
			((XRControl) (rTxtText15)).Dpi = 254F;
			((XRControl) (rTxtText15)).LocationFloat = new DevExpress.Utils.PointFloat(970.0001F, 74.08301F);
			((XRControl) (rTxtText15)).Name = "rTxtText15";
			((XRRichTextBase) (rTxtText15)).SerializableRtfString = resources.GetString("rTxtText15.SerializableRtfString");
			((XRControl) (rTxtText15)).SizeF = new System.Drawing.SizeF(432.0001F, 42.54504F);
			((XRControl) (rTxtText8)).Dpi = 254F;
			((XRControl) (rTxtText8)).LocationFloat = new DevExpress.Utils.PointFloat(0.0002441406F, 74.08301F);
			((XRControl) (rTxtText8)).Name = "rTxtText8";
			((XRRichTextBase) (rTxtText8)).SerializableRtfString = resources.GetString("rTxtText8.SerializableRtfString");
			((XRControl) (rTxtText8)).SizeF = new System.Drawing.SizeF(949.9999F, 58.42004F);
			((XRControl) (rTxtText10)).Dpi = 254F;
			((XRControl) (rTxtText10)).LocationFloat = new DevExpress.Utils.PointFloat(0.0002441406F, 0F);
			((XRControl) (rTxtText10)).Name = "rTxtText10";
			((XRRichTextBase) (rTxtText10)).SerializableRtfString = resources.GetString("rTxtText10.SerializableRtfString");
			((XRControl) (rTxtText10)).SizeF = new System.Drawing.SizeF(949.9999F, 58.42004F);
			((XRControl) (rTxtText9)).Dpi = 254F;
			((XRControl) (rTxtText9)).KeepTogether = true;
			((XRControl) (rTxtText9)).LocationFloat = new DevExpress.Utils.PointFloat(450F, 1613.958F);
			((XRControl) (rTxtText9)).Name = "rTxtText9";
			((XRRichTextBase) (rTxtText9)).SerializableRtfString = resources.GetString("rTxtText9.SerializableRtfString");
			((XRControl) (rTxtText9)).SizeF = new System.Drawing.SizeF(950F, 58.42004F);
			((XRControl) (rTxtText7)).Dpi = 254F;
			((XRControl) (rTxtText7)).KeepTogether = true;
			((XRControl) (rTxtText7)).LocationFloat = new DevExpress.Utils.PointFloat(450.0002F, 1698.625F);
			((XRControl) (rTxtText7)).Name = "rTxtText7";
			((XRRichTextBase) (rTxtText7)).SerializableRtfString = resources.GetString("rTxtText7.SerializableRtfString");
			((XRControl) (rTxtText7)).SizeF = new System.Drawing.SizeF(949.9998F, 58.42004F);
			((XRControl) (label5)).Dpi = 254F;
			((XRControl) (label5)).LocationFloat = new DevExpress.Utils.PointFloat(1420F, 1698.625F);
			label5.Multiline = true;
			((XRControl) (label5)).Name = "label5";
			((XRControl) (label5)).Padding = new PaddingInfo(5, 5, 0, 0, 254F);
			((XRControl) (label5)).SizeF = new System.Drawing.SizeF(432F, 45F);
			((XRControl) (label5)).Text = "Zusätzliche Annahmen: C35/45";
			((XRControl) (rTxtText16)).Dpi = 254F;
			((XRControl) (rTxtText16)).KeepTogether = true;
			((XRControl) (rTxtText16)).LocationFloat = new DevExpress.Utils.PointFloat(450F, 1862.667F);
			((XRControl) (rTxtText16)).Name = "rTxtText16";
			((XRRichTextBase) (rTxtText16)).SerializableRtfString = resources.GetString("rTxtText16.SerializableRtfString");
			((XRControl) (rTxtText16)).SizeF = new System.Drawing.SizeF(950F, 58.42004F);
			((XRControl) (rTxtText5)).Dpi = 254F;
			((XRControl) (rTxtText5)).KeepTogether = true;
			((XRControl) (rTxtText5)).LocationFloat = new DevExpress.Utils.PointFloat(450.0002F, 1778F);
			((XRControl) (rTxtText5)).Name = "rTxtText5";
			((XRRichTextBase) (rTxtText5)).SerializableRtfString = resources.GetString("rTxtText5.SerializableRtfString");
			((XRControl) (rTxtText5)).SizeF = new System.Drawing.SizeF(949.9998F, 58.42004F);
			((XRControl) (pictureBoxAnbindung)).Dpi = 254F;
			((XRControl) (pictureBoxAnbindung)).LocationFloat = new DevExpress.Utils.PointFloat(450F, 1947.333F);
			((XRControl) (pictureBoxAnbindung)).Name = "pictureBoxAnbindung";
			((XRControl) (pictureBoxAnbindung)).SizeF = new System.Drawing.SizeF(950F, 500F);
			pictureBoxAnbindung.Sizing = ImageSizeMode.ZoomImage;
			((XRControl) (rTxtText4)).Dpi = 254F;
			((XRControl) (rTxtText4)).LocationFloat = new DevExpress.Utils.PointFloat(1420F, 2301.875F);
			((XRControl) (rTxtText4)).Name = "rTxtText4";
			((XRRichTextBase) (rTxtText4)).SerializableRtfString = resources.GetString("rTxtText4.SerializableRtfString");
			((XRControl) (rTxtText4)).SizeF = new System.Drawing.SizeF(432F, 135.1492F);
			((XRControl) (rTxtText12)).Dpi = 254F;
			((XRControl) (rTxtText12)).LocationFloat = new DevExpress.Utils.PointFloat(1420F, 875.7708F);
			((XRControl) (rTxtText12)).Name = "rTxtText12";
			((XRRichTextBase) (rTxtText12)).SerializableRtfString = resources.GetString("rTxtText12.SerializableRtfString");
			((XRControl) (rTxtText12)).SizeF = new System.Drawing.SizeF(432F, 145.7325F);
			Bands.AddRange(new Band[] { Detail });
			Version = "14.2";
			((System.ComponentModel.ISupportInitialize) (rTxtText2)).EndInit();
			((System.ComponentModel.ISupportInitialize) (rTxtText11)).EndInit();
			((System.ComponentModel.ISupportInitialize) (rTxtText)).EndInit();
			((System.ComponentModel.ISupportInitialize) (rTxtText3)).EndInit();
			((System.ComponentModel.ISupportInitialize) (rTxtText6)).EndInit();
			((System.ComponentModel.ISupportInitialize) (rTxtText15)).EndInit();
			((System.ComponentModel.ISupportInitialize) (rTxtText8)).EndInit();
			((System.ComponentModel.ISupportInitialize) (rTxtText10)).EndInit();
			((System.ComponentModel.ISupportInitialize) (rTxtText9)).EndInit();
			((System.ComponentModel.ISupportInitialize) (rTxtText7)).EndInit();
			((System.ComponentModel.ISupportInitialize) (rTxtText16)).EndInit();
			((System.ComponentModel.ISupportInitialize) (rTxtText5)).EndInit();
			((System.ComponentModel.ISupportInitialize) (rTxtText4)).EndInit();
			((System.ComponentModel.ISupportInitialize) (rTxtText12)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this)).EndInit();
		}

		#endregion
	}
}
