/*
 * Fills the labels of the XtraReportVS report before it is shown, using settings read from
 * SubProject, calculated results from VSProjekt and texts from Translation.GetText.
 * Report_vorbereiten first sets the visibility of the result rows from the ResultTyp flags, then
 * raises the calculation-changed event and stores the current time in SubProject. After that it
 * fills one block of labels after another, choosing each block's texts by switching on an integer
 * setting. It calls Zeichnen partway through and ends with a Typ 5 override of the result rows. A
 * setting value that no switch handles throws ArgumentOutOfRangeException, which leaves the labels
 * set so far in place and the rest unchanged.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Solmelix;
using Solmelix.Base;
using Solmelix.VS;
using System;
using System.Runtime.CompilerServices;
using DevExpress.XtraReports.UI;

namespace Solmelix.VS
{
	public partial class XtraReportVS : ReportBase
	{
		#region Methods

		/// <summary>
		///   <para>Report wird vorbereitet.
	///     Übersetzungen ersetzen die Text-Fragmente im Report.
	///     Report wird aktualisiert (Layout).</para>
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Report_vorbereiten()
		{
			// ResultTyp is tested as a set of bit flags: a row is shown when its flag bit is set,
			// whatever other bits are set.
			xrL_Bemessung.Visible = (this.ResultTyp & ReportResultTypen._BR_PSinus) > 0;
			xrL_Ned.Visible = (this.ResultTyp & ReportResultTypen._BR_Ned) > 0;
			// This row needs both the UseResNs setting and the _BR_Ned flag, so it is never shown
			// while xrL_Ned is hidden.
			xrLE_senk.Visible = SubProject.GetBoolean("UseResNs", false) && (this.ResultTyp & ReportResultTypen._BR_Ned) > 0;

			// The section line is shown when at least one of the three rows above is visible, and
			// hidden when none is.
			if (xrL_Bemessung.Visible || xrL_Ned.Visible || xrLE_senk.Visible)
			{
				xrSL_Bemessung.Visible = true;
			}
			else
			{
				xrSL_Bemessung.Visible = false;
			}

			// Runs after the visibility flags are set and before the date is stored or any
			// VSProjekt value is read.
			RaiseCalculationChangedEvent();


			// Each preparation overwrites the stored calculation date with the current local time.
			SubProject.SetValue("Berechnungsdatum", DateTime.Now);
			xrL_Datum.Text = this.Translation.GetText(18862); ///Datum:
			xrL_Projekt.Text = this.Translation.GetText(18773); ///Projekt / Ort:
			// The stored Typ value is used directly as the index into the type list, with 0 as the
			// fallback.
			xrL_Typ.Text = ReportListen.Standard.Typen[SubProject.GetInt32("Typ", 0)];
			// Values 0 to 3 are handled. Any other value throws before the constructive-feature
			// and load labels below are filled.
			switch (SubProject.GetInt32("KonsEndVSEinsp", 0))
			{
				case 0:
					xrL_RandAbst.Text = this.Translation.GetText(18213); ///Einbauwinkel der Verankerung in Wandflucht:
					// The second argument of GetDouble is the fallback value, and the fallbacks
					// differ between cases. F0 rounds to whole millimetres, so 12.6 prints as "a1
					// = 13 mm".
					xrL_a1.Text = "a1 = " + $"{SubProject.GetDouble("RandabstandKern1", 10.0):F0}" + " mm";
					xrL_Abstand_Mitte_Bauteil.Text = "a1 =" + $"{SubProject.GetDouble("AbstandVS", 20.0):F0} mm" + " am Ende eines Bauteils";
					// The a2 rows are blanked in this layout. Case 2 reuses the same labels for
					// other texts.
					xrL_a2.Text = ""; ///a2:
					xrL_a2name.Text = ""; ///Abstand Mitte Verankerung bis oberer Kante
					xrL_a2mm.Text = ""; ///mm
					xrL_Gamma_M.Text = this.Translation.GetText(18216); ///Teilsicherheitsbeiwert \U0001d4ba?M:
					// Case 0 prints the two minimum distances with one decimal (F1). Case 3 prints
					// the same keys with F0.
					xrL_RandGebraucht.Text = "Randabst.1 min =" + $"{SubProject.GetDouble("RandMinStahl", 0.0d):F1}" + " mm (bei Bördelkante rechtwinkelig zum Bauteilrand)";
					xrLE_Rand.Text = "h >" + $"{SubProject.GetDouble("HMinRandKern1", 0.0):F0}" + " mm";
					xrL_Rand2.Text = this.Translation.GetText(18777); ///erfüllt ?
					xrL_Abstand2.Text = "Randabst.2 min =" + $"{SubProject.GetDouble("Dichtigkeitsabstand", 0.0d):F1}" + " mm (für Bördelkante rechtwinkelig zum Bauteilrand)";
					xrLE_Abst.Text = "h >" + $"{SubProject.GetDouble("HMinAbstandKern1", 0.0):F0}" + " mm";
					break;
				case 1:
					xrL_RandAbst.Text = this.Translation.GetText(18858); ///Kern senkrecht im Boden:
					xrL_a1.Text = "a1 = " + $"{SubProject.GetDouble("RandabstandKern1", 0.0d):F0}" + " mm";
					xrL_Abstand_Mitte_Bauteil.Text = "a1 =" + $"{SubProject.GetDouble("AbstandVS", 0.0):F0} mm" + " am Ende eines Bauteils";
					xrL_a2.Text = ""; ///a2:
					xrL_a2name.Text = ""; ///Abstand Mitte Verankerung bis oberer Kante
					xrL_a2mm.Text = ""; ///mm
					xrL_Gamma_M.Text = this.Translation.GetText(18859); ///Teilsicherheitsbeiwert \U0001d4ba?M (senkr.):

					// In this layout the second distance check is not shown, so its three labels
					// are blanked below.
					xrL_RandGebraucht.Text = "Randabst.1 min =" + $"{SubProject.GetDouble("RandMinStahl", 0.0):F0}" + " mm (bei Bördelkante rechtwinkelig zum Bauteilrand)";
					xrLE_Rand.Text = "h >" + $"{SubProject.GetDouble("HMinRandKern1", 20.0):F0}" + " mm";
					xrL_Rand2.Text = "";
					xrL_Abstand2.Text = "";
					xrLE_Abst.Text = "";
					break;

				case 2:
					xrL_RandAbst.Text = this.Translation.GetText(18213); ///Einbauwinkel der Verankerung in Wandflucht:
					xrL_a1.Text = "a1 = " + $"{SubProject.GetDouble("RandabstandKern1", 20.0):F0}" + " mm";
					xrL_Abstand_Mitte_Bauteil.Text = "a1=" + $"{SubProject.GetDouble("AbstandVS", 10.0):F0} mm" + " am Ende eines Bauteils";

					///Randabstand...
					xrL_a2.Text = this.Translation.GetText(18853); ///Gammawert ?M (Stahl) :
					// The a2 labels carry the edge-distance texts here: xrL_a2 gets a heading and
					// xrL_a2name the first minimum distance followed by the translated unit text.
					xrL_a2name.Text = "Randabständ 1 min = " + $"{SubProject.GetDouble("RandMinStahl", 0.0):F0}" + " " + this.Translation.GetText(18854) + " "; ///mm bei Bördelkante

					///Dichtigkeitsabstand...
					xrL_Gamma_M.Text = this.Translation.GetText(18855); ///Gammawert ?M (Stahl)
					xrL_RandGebraucht.Text = "Randabständ 2 min = " + $"{SubProject.GetDouble("Dichtigkeitsabstand", 2.0):F0}" + " " + this.Translation.GetText(18854) + " ";///mm bei Bördelkante

					xrL_a2mm.Text = this.Translation.GetText(18857); ///zwischen zwei nebeneinander liegenden Einbaustellen:
					// a3 is printed with one decimal. With the fallback of 0.4 it prints as
					// "a3=0.4 mm" followed by the translated text.
					xrLE_Rand.Text = "a3=" + $"{SubProject.GetDouble("AbstandErlaubt", 0.4):F1}" + " mm" + this.Translation.GetText(18856) + " ";
					xrL_Rand2.Text = this.Translation.GetText(18777); ///erfüllt ?
					xrL_Abstand2.Text = "Randabst.2 min =" + $"{SubProject.GetDouble("DichtigkeitsabstandMehrfach", 0.0d):F0}" + " mm (für Bördelkante rechtwinkelig zum Bauteilrand)";
					xrLE_Abst.Text = "h >" + $"{SubProject.GetDouble("HMinAbstandKern1", 0.0):F0}" + " mm";
					break;

				case 3:
					xrL_RandAbst.Text = this.Translation.GetText(18213); ///Einbauwinkel der Verankerung in Wandflucht:
					// Same texts as case 0, except for the F0 formatting of the two minimum
					// distances and the fallback of HMinRandKern1.
					xrL_a1.Text = "a1 = " + $"{SubProject.GetDouble("RandabstandKern1", 10.0):F0}" + " mm";
					xrL_Abstand_Mitte_Bauteil.Text = "a1 =" + $"{SubProject.GetDouble("AbstandVS", 20.0):F0} mm" + " am Ende eines Bauteils";
					xrL_a2.Text = ""; ///a2:
					xrL_a2name.Text = ""; ///Abstand Mitte Verankerung bis oberer Kante
					xrL_a2mm.Text = ""; ///mm
					xrL_Gamma_M.Text = this.Translation.GetText(18216); ///Teilsicherheitsbeiwert \U0001d4ba?M:
					xrL_RandGebraucht.Text = "Randabst.1 min =" + $"{SubProject.GetDouble("RandMinStahl", 0.0):F0}" + " mm (bei Bördelkante rechtwinkelig zum Bauteilrand)";
					xrLE_Rand.Text = "h >" + $"{SubProject.GetDouble("HMinRandKern1", 0.8):F0}" + " mm";
					xrL_Rand2.Text = this.Translation.GetText(18777); ///erfüllt ?
					xrL_Abstand2.Text = "Randabst.2 min =" + $"{SubProject.GetDouble("Dichtigkeitsabstand", 0.0d):F0}" + " mm (für Bördelkante rechtwinkelig zum Bauteilrand)";
					xrLE_Abst.Text = "h >" + $"{SubProject.GetDouble("HMinAbstandKern1", 0.0):F0}" + " mm";
					break;
				default:
					throw new ArgumentOutOfRangeException();
			}


			xrL_KonstrMerkmale.Text = this.Translation.GetText(18891); ///Konstruktive Merkmale:
			xrL_Bohrung.Text = this.Translation.GetText(18851); ///Bohrungen im Blindboden
			xrL_Gewindehuelse.Text = this.Translation.GetText(18846); ///Gewindehülse: Material
			// Interpolated numbers use the current culture, so the decimal separator can be a
			// comma. With R_par 500 this prints "fuky,k = 500.0 N/mm²".
			xrL_fuky.Text = "fuky,k" + $" = {this.VSProjekt.R_par:F1}" + " N/mm²";
			xrL_fuk_vergl.Text = this.VSProjekt.R_par >= this.VSProjekt.E_par ? " \u2265 " : " < ";
			xrL_fuk_vergl.Text = xrL_fuk_vergl.Text + $"{this.VSProjekt.E_par:F1}" + " N/mm²";
			// The text and the visibility depend on different settings, so the label can hold text
			// while hidden, or be visible but empty.
			xrL_Innengewinde.Text = SubProject.GetBoolean("UseZulInnengewinde", false) ? this.Translation.GetText(18221) : "";
			xrL_Innengewinde.Visible = SubProject.GetInt32("GewindehülsenTyp", 0) == 2;

			xrL_Vorspannkraft.Text = this.Translation.GetText(18847); ///5.4 Vorspannkraft
			xrL_Zsenk.Text = "Kt,senkr" + $" = {this.VSProjekt.R_senk:F1}" + " kN";
			// Same resistance-versus-action pattern as fuky: the comparator followed by E_senk
			// with one decimal.
			xrL_Zsekr.Text = this.VSProjekt.R_senk >= this.VSProjekt.E_senk ? " \u2265 " : " < ";
			xrL_Zsekr.Text = xrL_Zsekr.Text + $"{this.VSProjekt.E_senk:F1}" + " kN";
			if (this.VSProjekt.R_senk < 0)
				xrL_Zsenk.Text = "\u201e - \u201c entspricht eine Zugkraft von $ Zsc Rd!!";

			xrL_Widerstaende.Text = "6.3 Widerstand Einzel-VS";
			xrL_Widerstande_mehrfach.Text = "6.4 Widerstand Mehrfach-VS";

			if (SubProject.GetInt32("Norm", 0) == 1)
			{
				xrL_FnRd.Visible = false;
				xrL_FnRd_mehrfach.Visible = false;
				xrL_Schraube.Visible = true;
				xrL_SchraubeText.Text = this.Translation.GetText(18866); ///Schraube:
				xrL_Schraubentyp.Text = this.Translation.GetText(18867); ///Schrauben
				xrL_Mutter.Text = this.Translation.GetText(18868); ///Mutter
				xrL_Scheibe.Text = this.Translation.GetText(18869); ///Scheibe
				// vEd2_par is read at indices 1 to 5, so it must hold at least six entries when
				// Norm is 1.
				xrL_d.Text = "d= " + $"{this.VSProjekt.vEd2_par[1]:F1}" + " mm"; ///d.mm...
				xrL_d0.Text = "d0= " + $"{this.VSProjekt.vEd2_par[2]:F1}" + " mm";
				xrLE_t.Text = "t= " + $"{this.VSProjekt.vEd2_par[3]:F1}" + " mm";
				xrL_D.Text = "D= " + $"{this.VSProjekt.vEd2_par[4]:F1}" + " mm";
				xrL_T.Text = "T= " + $"{this.VSProjekt.vEd2_par[5]:F1}" + " mm";

				// Each row appears once Gewinde passes its threshold. With the fallback 6, d0 and
				// t are shown and D and T are hidden.
				xrL_d0.Visible = SubProject.GetInt32("Gewinde", 6) > 3;
				xrLE_t.Visible = SubProject.GetInt32("Gewinde", 6) > 5;
				xrL_D.Visible = SubProject.GetInt32("Gewinde", 6) > 7;
				xrL_T.Visible = SubProject.GetInt32("Gewinde", 6) > 9;

				// The xrL_0 and xrL_2 rows use the same thresholds but apply them one symbol
				// later. With Gewinde 6, xrL_0d and xrL_0d0 are shown while xrL_0t and xrL_0D are
				// hidden.
				xrL_0d.Visible = SubProject.GetInt32("Gewinde", 6) > 3;
				xrL_0d0.Visible = SubProject.GetInt32("Gewinde", 6) > 5;
				xrL_0t.Visible = SubProject.GetInt32("Gewinde", 6) > 7;
				xrL_0D.Visible = SubProject.GetInt32("Gewinde", 6) > 9;

				xrL_2d.Visible = SubProject.GetInt32("Gewinde", 6) > 3;
				xrL_2d0.Visible = SubProject.GetInt32("Gewinde", 6) > 5;
				xrL_2t.Visible = SubProject.GetInt32("Gewinde", 6) > 7;
				xrL_2D.Visible = SubProject.GetInt32("Gewinde", 6) > 9;
			}
			else
			{
				xrL_Schraube.Visible = false;
			}

			// A positive vertical or tensile action shows the FnRd row and hides xrL_2. In the
			// else branch the special-case rows keep whatever visibility they had.
			if (this.VSProjekt.E_senk > 0 || this.VSProjekt.E_Zug > 0)
			{
				xrL_FnRd.Visible = true;
				xrL_2.Visible = false;
				xrSL_Sonderfall.Visible = this.VSProjekt.Sonder;
				xrL_Sonder_Tab.Visible = this.VSProjekt.Sonder;
			}
			else
			{
				xrL_FnRd.Visible = false;
				xrL_2.Visible = true;
			}
			xrL_FzRd.Text = this.Translation.GetText(18852); ///VS-Verankerung:
			xrL_Curffoll.Text = this.Translation.GetText(18864); ///VS-Verankerung: (Seitenansicht)
			xrL_Cpil.Text = this.Translation.GetText(18852); ///VS-Verankerung:

			// The special-case label is left empty unless VSProjekt.Sonder is set. The table text
			// on the next line is set either way.
			xrL_Sonder.Text = this.VSProjekt.Sonder ? this.Translation.GetText(19506) : ""; /// "Sonderfall Dübel + Schraube"
			xrL_Sonder_Tab.Text = this.Translation.GetText(19549) + Environment.NewLine + this.Translation.GetText(19507);

			// The factors are printed with three decimals and the zEd values with one decimal.
			xrL_FpzEdpar.Text = "Faktor zEd,par" + $" = {this.VSProjekt.FaktorzEdPar:F3}" + " ";
			xrL_zEdII.Text = "zEd,II" + $" = {this.VSProjekt.z_Ed_II:F1}" + " mm ";
			xrL_FpzEdsenk.Text = "Faktor  zEd,senk" + $" = {this.VSProjekt.FaktorzEdSenk:F3}" + " ";
			xrL_zEdsenk.Text = "zEd,senk" + $" = {this.VSProjekt.z_Ed_senk:F1}" + " mm ";

			xrL_SumzEdTab.Text = "ED Tab: ";
			xrL_SumzEdKonst.Text = "Statik:";
			xrL_zEdN.Text = "zEd,N" + $" = {this.VSProjekt.z_Ed_N:F1}" + " mm ";
			// In the special case, zEd,II is left out of both the terms and the sum. With II 2.0,
			// senk 1.5 and N 0.5 the text ends in "ΣzEd = 4.0 mm", and in the special case it
			// reads "zEd,senk = 1.5 mm + zEd,N = 0.5 mm =  ΣzEd = 2.0 mm".
			xrL_SummzEd.Text = string.Format("{0}{1}{2}{3}", this.VSProjekt.Sonder ? "" : "zEd,II" + $" = {this.VSProjekt.z_Ed_II:F1}" + " mm + ",
				"zEd,senk" + $" = {this.VSProjekt.z_Ed_senk:F1}" + " mm + ", "zEd,N" + $" = {this.VSProjekt.z_Ed_N:F1}" + " mm = ",
				this.VSProjekt.Sonder ? " \u03a3zEd" + $" = {(this.VSProjekt.z_Ed_senk + this.VSProjekt.z_Ed_N):F1}" + " mm " : " \u03a3zEd" + $" = {(this.VSProjekt.z_Ed_II + this.VSProjekt.z_Ed_senk + this.VSProjekt.z_Ed_N):F1}" + " mm ");

			xrL_Zug.Text = this.Translation.GetText(18850); ///5 Auslastung je Verankerung unter Zugbeanspruchung (Randabstand):
			// Only the comparator is set here. Each case of the next switch except case 5 appends
			// the value, so for case 5 the label stays a bare comparator.
			xrL_FzRdZug.Text = this.VSProjekt.R_Zug >= this.VSProjekt.E_Zug ? " \u2265 " : " < ";

			// The fallback is 2. Cases 1 to 6 are handled, and each case except case 5 also sets
			// the approval line of the base report.
			switch (SubProject.GetInt32("AnschlussGelenk", 2)) 
			{
				case 1:
					xrL_AnschlussGepr.Text = this.Translation.GetText(18771); ///Anschluss geprüft in Kraftrichtung rechtwinklig zur Mittelebene: n1 x n2
					xrL_geprVSR.Text = "";
					xrL_geprVSRZug.Text = "";
					// R_Zug is concatenated without a format string, so it prints with the default
					// double formatting and not with one decimal.
					xrL_FzRdZug.Text = xrL_FzRdZug.Text + this.VSProjekt.R_Zug + " kN";
					base.HeadApprovalLine = this.Translation.GetText(22723);
					break;
				case 2:
					xrL_AnschlussGepr.Text = this.Translation.GetText(18772); ///Anschluss geprüft in Kraftrichtung parallel zur Mittelebene: n3 x n4
					xrL_geprVSR.Text = "";
					xrL_geprVSRZug.Text = "";
					xrL_FzRdZug.Text = xrL_FzRdZug.Text + this.VSProjekt.R_Zug + " kN";
					base.HeadApprovalLine = this.Translation.GetText(22724);
					break;
				case 3:
					xrL_AnschlussGepr.Text = this.Translation.GetText(18600) + Environment.NewLine + this.VSProjekt.AnzVS + " " + this.Translation.GetText(19766) + ")"; ///Anschlüsse vorhanden, geprüft wurden alle dazugehörigen Verankerungen (
					// The ratio is shown as a whole percentage: 0.25 becomes "25%".
					xrL_geprVSR.Text = "Anzahl zu prüfender Verankerungen (rechtwinklig zur Mittelebene): " + this.Translation.GetText(18848) + " (" +
									   $"{this.VSProjekt.RandPlus * 100.0:F0}" + "%) ";
					xrL_geprVSRZug.Text = "Anzahl zu prüfender Verankerungen (parallel zur Mittelebene): " + this.Translation.GetText(18849) + " (" +
										  $"{this.VSProjekt.AbstandPlus * 100.0:F0}" + "%) ";
					// The per-anchor value is R_Zug divided by the anchor count and multiplied by
					// NNenn, for example 30 / 3 * 10 = 100.0. NNenn itself is appended
					// unformatted.
					xrL_FzRdZug.Text = xrL_FzRdZug.Text + this.VSProjekt.AnzPlus + " zu prüfende Verankerungen rechtwinklig zur Mittelebene vorhanden (Randabst.):" +
									   $"{this.VSProjekt.R_Zug / this.VSProjekt.AnzPlus * this.SubProject.GetDouble("NNenn", 10.0):F1}" + " kN>" +
									   this.SubProject.GetDouble("NNenn", 10.0) + " kN (N Nenn) --> Bauteil geprüft < " +
									   $"{this.VSProjekt.R_Zug:F1}" + " kN";
					base.HeadApprovalLine = this.Translation.GetText(22725);
					break;
				case 4:
					// Cases 4 and 6 both use the Slim ratios and count. They differ only in the
					// translation text and one space in the tension line.
					xrL_AnschlussGepr.Text = this.Translation.GetText(18602) + Environment.NewLine + this.VSProjekt.AnzVS + " " + this.Translation.GetText(19766) + ")"; ///Anschlüsse vorhanden, geprüft wurden alle dazugehörigen Verankerungen (
					xrL_geprVSR.Text = "Anzahl zu prüfender Verankerungen (rechtwinklig zur Mittelebene): " + this.Translation.GetText(18848) + " (" +
									   $"{this.VSProjekt.RandSlim * 100.0:F0}" + "%) ";
					xrL_geprVSRZug.Text = "Anzahl zu prüfender Verankerungen (parallel zur Mittelebene): " + this.Translation.GetText(18849) + " (" +
										  $"{this.VSProjekt.AbstandSlim * 100.0:F0}" + "%) ";
					xrL_FzRdZug.Text = xrL_FzRdZug.Text + this.VSProjekt.AnzSlim + " zu prüfende Verankerungen rechtwinklig zur Mittelebene vorhanden (Randabst.):" +
									   $"{this.VSProjekt.R_Zug / this.VSProjekt.AnzSlim * this.SubProject.GetDouble("NNenn", 10.0):F1}" + " kN>" +
									   this.SubProject.GetDouble("NNenn", 10.0) + " kN (N Nenn) --> Bauteil geprüft < " +
									   $"{this.VSProjekt.R_Zug:F1}" + " kN";
					base.HeadApprovalLine = this.Translation.GetText(22726);
					break;
				case 6:
					xrL_AnschlussGepr.Text = this.Translation.GetText(22596) + Environment.NewLine + this.VSProjekt.AnzVS + " " + this.Translation.GetText(19766) + ")"; ///Anschlüsse vorhanden, geprüft wurden alle dazugehörigen Verankerungen (
					xrL_geprVSR.Text = "Anzahl zu prüfender Verankerungen (rechtwinklig zur Mittelebene): " + this.Translation.GetText(18848) + " (" +
									   $"{this.VSProjekt.RandSlim * 100.0:F0}" + "%) ";
					xrL_geprVSRZug.Text = "Anzahl zu prüfender Verankerungen (parallel zur Mittelebene): " + this.Translation.GetText(18849) + " (" +
										  $"{this.VSProjekt.AbstandSlim * 100.0:F0}" + "%) ";
					xrL_FzRdZug.Text = xrL_FzRdZug.Text + this.VSProjekt.AnzSlim + " zu prüfende Verankerungen rechtwinklig zur Mittelebene vorhanden (Randabst.): " +
									   $"{this.VSProjekt.R_Zug / this.VSProjekt.AnzSlim * this.SubProject.GetDouble("NNenn", 10.0):F1}" + " kN>" +
									   this.SubProject.GetDouble("NNenn", 10.0) + " kN (N Nenn) --> Bauteil geprüft < " +
									   $"{this.VSProjekt.R_Zug:F1}" + " kN";
					base.HeadApprovalLine = this.Translation.GetText(22726);
					break;
				case 5:
					// This case sets no tension value and clears the approval line.
					xrL_AnschlussGepr.Text = this.Translation.GetText(18603);///Anschlüsse vorhanden, geprüft an zufällig ausgewählten Einzelverankerungen (rechtwinklig zur Mittelebene: ...
					xrL_geprVSR.Text = "Anzahl zu prüfender Verankerungen (rechtwinklig zur Mittelebene): " + this.Translation.GetText(18848) + " (" +
									   $"{this.VSProjekt.RandBox * 100.0:F0}" + "%) ";
					xrL_geprVSRZug.Text = "Anzahl zu prüfender Verankerungen (parallel zur Mittelebene): " + this.Translation.GetText(18849) + " (" +
										  $"{this.VSProjekt.AbstandBox * 100.0:F0}" + "%) ";
					base.HeadApprovalLine = "";
					break;
				default:
					throw new ArgumentOutOfRangeException();
			}

			// The four installation situations each map to their own translation. Any other value
			// throws.
			xrL_gepr.Text = this.Translation.GetText(18770);
			switch (SubProject.GetInt32("Einbausituation", 0))
			{
				case 0:
					xrL_Einbausituation.Text = this.Translation.GetText(18775); ///AL AG ohne seitl. Bekleidung und min. verput.
					break;
				case 1:
					xrL_Einbausituation.Text = this.Translation.GetText(18776); ///AL AG ohne seitl. Bekleidung und ohne Verputz
					break;
				case 2:
					xrL_Einbausituation.Text = this.Translation.GetText(22700);
					break;
				case 3:
					xrL_Einbausituation.Text = this.Translation.GetText(22701);
					break;
				default:
					throw new ArgumentOutOfRangeException();
			}

			// The mortar amount is printed once in cm² and once divided by 12.5 in kg. 250 gives
			// "250 cm²" and "20.0 kg".
			xrL_eff.Text = $"{this.VSProjekt.Moertelmenge:F0}" + " cm²" + this.Translation.GetText(18879) + "(" +
						   $"{this.VSProjekt.Moertelmenge / 12.5:F1}" + " kg" + this.Translation.GetText(18880) + ")";
			// Must run after the connection text is set in the switch above. The label is shifted
			// right by 19 units per character of that text, newlines included, so a 40-character
			// text moves it 760 units from xrL_AnschlussGepr.Left.
			this.xrL_eff1.Left = this.xrL_AnschlussGepr.Left + this.xrL_AnschlussGepr.Text.Length * 19;

			xrL_Tab81.Text = this.Translation.GetText(18863);///Tabelle 8.1
			xrL_Tab82.Text = this.Translation.GetText(18860);///Tabelle 8.2
			xrL_Tab42.Text = this.Translation.GetText(18861);///"Tabelle 4.2 (DIN EN 1992-1-1:2005/NA:2013)

			// Called only after all texts above are in place.
			Zeichnen();

			xrL_Abstand_Anker_Bauteilkante.Text = $"Abstand Mitte Anker - Bauteilkante (a1+{this.Translation.GetText(18986)})";
			/// Grenzwerte aus NA... Mindestbauteildicken

			xrL_Bauteildicken.Text = this.Translation.GetText(18816) + Environment.NewLine + this.Translation.GetText(18817) + Environment.NewLine;
			xrL_Gipsplatte.Text = this.Translation.GetText(18818);
			// The stored Bauplatten value indexes the list directly, with 2 as the fallback.
			xrL_Bauplatte.Text = ReportListen.Standard.Bauplatten[SubProject.GetInt32("Bauplatten", 2)];
			xrL_erfuellt.Text = this.Translation.GetText(19504);
			xrL_erfuellt4.Text = this.Translation.GetText(19504);
			xrL_abgelehnt.Text = this.Translation.GetText(19505);


			var xrLTempNichtErf = false;
			xrL_Tafel.Text = this.Translation.GetText(18819);
			xrL_Abstand.Text = this.Translation.GetText(18820);
			switch (SubProject.GetInt32("position", 1))
			{
				case 0:
					xrL_VSPosition.Text = this.Translation.GetText(18823) + "(" + this.Translation.GetText(19550) + ")";
					break;
				case 1:
					xrL_VSPosition.Text = this.Translation.GetText(18824) + "(" + this.Translation.GetText(19551) + ")";
					break;
				default:
					throw new ArgumentOutOfRangeException();
			}

			xrL_oder.Text = this.Translation.GetText(18821);

			// Value 0 shows a translated text, while 1 and 2 index the thickness list. Any other
			// value throws.
			switch (SubProject.GetInt32("dickePlatte", 1))
			{
				case 0:
					xrL_hPlatte.Text = this.Translation.GetText(18825);
					break;
				case 1:
				case 2:
					xrL_hPlatte.Text = ReportListen.Standard.Plattendicken[SubProject.GetInt32("dickePlatte", 1)].ToString();
					break;
				default:
					throw new ArgumentOutOfRangeException();
			}


			xrL_HMindestquerschnitt.Text = this.Translation.GetText(18884);

			xrL_Querschnitt.Text = "hwand =" + $"{this.VSProjekt.VorhHWand:F0}" + " mm"; ///hPlatte
			xrL_hmin_vorh.Text = this.Translation.GetText(18886); ///hmin
			xrL_hminMass.Text = "hmin =" + $"{this.VSProjekt.MinHWand:F1}" + " mm"; ///hmin mindestdicke
			// A present value equal to its minimum counts as met (✓). Only a value below the
			// minimum shows ✗.
			xrL_erfuellt3.Text = this.VSProjekt.VorhHWand < this.VSProjekt.MinHWand ? "\u2717" : "\u2713";

			xrL_Einbautiefe.Text = this.Translation.GetText(18885);

			xrL_UMasse.Text = "uwand =" + $"{this.VSProjekt.VorhU:F0}" + " mm"; ///hU Mindestdicke

			xrL_umin_vorh.Text = this.Translation.GetText(18887);
			///umin
			xrL_uminMass.Text = "umin =" + $"{this.VSProjekt.MinUWand:F1}" + " mm"; ///hU Mindestdicke
			xrL_erfuelltU.Text = this.VSProjekt.VorhU < this.VSProjekt.MinUWand ? "\u2717" : "\u2713";

			// Both the height check and the depth check must pass for the wall to set the flag.
			if (this.VSProjekt.VorhHWand >= this.VSProjekt.MinHWand && this.VSProjekt.VorhU >= this.VSProjekt.MinUWand)
			{
				xrLTempNichtErf = true;
			}

			// This hint row is hidden regardless of the check results.
			xrSL_HinwMindesteinbauTiefe.Visible = false;
			xrL_tafel.Text = this.Translation.GetText(18822);
			xrL_AbstandCol.Text = this.Translation.GetText(18820);

			switch (SubProject.GetInt32("position", 1))
			{
				case 0:
					xrL_COLPosition.Text = this.Translation.GetText(18823);
					break;
				case 1:
					xrL_COLPosition.Text = this.Translation.GetText(18824);
					break;
				default:
					throw new ArgumentOutOfRangeException();
			}

			xrL_Coloderkasten.Text = this.Translation.GetText(18821);
			// The stored ColPlatte value indexes the list directly, with 1 as the fallback.
			xrL_COL.Text = ReportListen.Standard.ColPlatten[SubProject.GetInt32("ColPlatte", 1)].ToString();
			xrL_Einbautiefe1.Text = this.Translation.GetText(18884);

			xrL_colhdicke.Text = "hCol =" + $"{this.VSProjekt.VorhHCol:F0}" + " mm"; ///hPlatte
			xrL_hminBekl.Text = this.Translation.GetText(18886); ///hmin
			xrL_hminMassB.Text = "hmin =" + $"{this.VSProjekt.MinHCol:F1}" + " mm"; ///hmin mindestdicke
			xrL_erfuelltHCol.Text = this.VSProjekt.VorhHCol < this.VSProjekt.MinHCol ? "\u2717" : "\u2713";

			xrSL_COLEinbautiefe.Text = this.Translation.GetText(18885);

			// The Col depth row shows the same present value VorhU as the wall row and compares it
			// against MinUCol.
			xrL_uColDicke.Text = "uCol =" + $"{this.VSProjekt.VorhU:F0}" + " mm"; ///hU Mindestdicke
			xrL_umin_bekl.Text = this.Translation.GetText(18887);
			///umin Mindestdicke
			xrL_uminMassB.Text = "umin =" + $"{this.VSProjekt.MinUCol:F1}" + " mm"; ///hU Mindestdicke
			xrL_erfuellt2.Text = this.VSProjekt.VorhU < this.VSProjekt.MinUCol ? "\u2717" : "\u2713";

			if (this.VSProjekt.VorhHCol >= this.VSProjekt.MinHCol && this.VSProjekt.VorhU >= this.VSProjekt.MinUCol)
			{
				xrLTempNichtErf = true;
			}
			xrL_AnmerkungTemp.Text = this.Translation.GetText(xrLTempNichtErf ? 18891 : 19548);
			xrL_HinweisTemp.Text = this.Translation.GetText(18892);

			///Einstellungen, die für Berechnung unnötig sind im Typ 5 (gemäß DBV...Seite 27 Typ5)
			if (SubProject.GetInt32("Typ", 2) == 5)
			{
				// This runs after every other visibility step, so for Typ 5 it overrides the three
				// rows set at the start. xrSL_Bemessung is hidden together with them.
				xrL_Bemessung.Visible = false;
				xrL_Ned.Visible = false;
				xrLE_senk.Visible = false;
				xrSL_Bemessung.Visible = false;
			}
		}

		#endregion
	}
}
