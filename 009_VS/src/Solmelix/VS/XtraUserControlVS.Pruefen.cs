/*
 * Checks the current sub-project's input values against the limits held in Grenzen and reports
 * every violation in two places: as text appended to VSProjekt.HintStatusEingaben and as an error
 * mark at the matching input control through errorProvider. The method first resets this shared
 * status. It then reads the integer GRUP1201_EsTra and checks only the block of fields for that
 * value (0 "Grundriss", 1 "Trapezfels", 2 "Doppelfels", 3 "Einfelsbox"); any other value skips all
 * limit checks. Each check is an independent lower (Inf…) or upper (Sup…) comparison that clears
 * VSProjekt.EingabenOk, so one run collects every failure instead of stopping at the first.
 * Controls listed in leereFelder are flagged afterwards, and the hint is replaced by a single
 * translated text only when both EingabenOk and EingabenBoxOk are still true.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
namespace Solmelix.VS
{
	public partial class XtraUserControlVS : DevExpress.XtraEditors.XtraUserControl
	{
		/// <summary>
		/// NoInlining tells the JIT never to inline this method, so it is always compiled and
		/// called as a method of its own. It takes no parameters and returns nothing. Its whole
		/// result lives in VSProjekt.EingabenOk, VSProjekt.HintStatusEingaben and the marks held by
		/// errorProvider, which a caller reads after it returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void EingabenPruefen()
		{
			// The flag starts true, and every failed check below only ever sets it to false. One
			// failure anywhere is therefore enough to leave it false at the end, because no later
			// step sets it back to true.
			VSProjekt.EingabenOk = true;
			// The hint is rebuilt from scratch on every call. Each failed check appends to it with
			// +=, so without this reset the lines from earlier runs would pile up.
			VSProjekt.HintStatusEingaben = "";
			// ErrorProvider keeps one message per control until that message is replaced or
			// cleared. The checks below only ever set errors, so this call is what removes the
			// marks from controls whose values have become valid since the last run.
			errorProvider.ClearErrors();
			// GRUP1201_EsTra selects the group of fields to check. The four blocks test 0, 1, 2
			// and 3 with separate ifs and read the value again for each test, so for any of these
			// values exactly one block runs. For any other value no block runs, and only the
			// empty-field loop and the final status step take effect.
			if (SubProject.GetInt32("GRUP1201_EsTra", 0) == 0)
			{
				// The material switch is entered only when the wall thickness is below
				// InfWanddicke1. Inside, the value is read again and compared with the limit for
				// the selected material, so a mark needs both this outer condition and the
				// material limit to hold.
				if (SubProject.GetDouble("GRUP1201_TrW1Breit", 0.14) < Grenzen.InfWanddicke1)
				{
					// GRUP1201_WMaterial picks the lower limit: 1, 2, 3 and 5 share InfWanddicke1,
					// 4 uses InfWanddicke1Slim and 6 uses InfWanddickeSlimplan. Any other value
					// reaches the default branch and throws ArgumentOutOfRangeException, which
					// ends the method with the status only partly built. This can only happen when
					// the thickness is already below InfWanddicke1.
					switch (SubProject.GetInt32("GRUP1201_WMaterial", 1))
					{
						case 1:
						case 2:
						case 3:
						case 5:
							// For materials 1, 2, 3 and 5 this repeats the condition that led into
							// the switch, so for them every thickness below InfWanddicke1 is
							// marked.
							if (SubProject.GetDouble("GRUP1201_TrW1Breit", 0.14) < Grenzen.InfWanddicke1)
							{
								// Every check in this method follows the same steps: clear the
								// overall flag, pick the control to mark, and fetch the translated
								// text once. That one text then serves both as the hint line,
								// behind a plain label for the field, and as the control's error
								// mark.
								VSProjekt.EingabenOk = false;
								var feld = TrW1Breit;
								var translateText = Translation.GetText(18606);
								// This entry has no leading "\r\n" and is joined directly to the
								// hint. It is the first possible append of a run, so the hint is
								// still empty at this point.
								VSProjekt.HintStatusEingaben += "Grundriss, Wanddicke: " + translateText;
								errorProvider.SetError(feld, translateText);
							}
							break;
						// Example for material 4: if InfWanddicke1 were 0.15 and InfWanddicke1Slim
						// 0.10, a thickness of 0.12 enters the switch but is not marked, while
						// 0.08 is marked with the Slim text.
						case 4:
							if (SubProject.GetDouble("GRUP1201_TrW1Breit", 0.14) < Grenzen.InfWanddicke1Slim)
							{
								VSProjekt.EingabenOk = false;
								var feld = TrW1Breit;
								var translateText2 = Translation.GetText(18692);
								VSProjekt.HintStatusEingaben += "\r\nGrundriss, Wanddicke: " + translateText2;
								errorProvider.SetError(feld, translateText2);
							}
							break;
						// Material 6 uses InfWanddickeSlimplan and its own text, and it depends on
						// the outer InfWanddicke1 test in the same way as material 4.
						case 6:
							if (SubProject.GetDouble("GRUP1201_TrW1Breit", 0.14) < Grenzen.InfWanddickeSlimplan)
							{
								VSProjekt.EingabenOk = false;
								var feld = TrW1Breit;
								var translateText3 = Translation.GetText(22601);
								VSProjekt.HintStatusEingaben += "\r\nGrundriss, Wanddicke: " + translateText3;
								errorProvider.SetError(feld, translateText3);
							}
							break;
						default:
							throw new System.ArgumentOutOfRangeException();
					}
				}
				// The upper limit is checked separately from the lower one, for every material,
				// whenever the switch above has not thrown. If both limits failed for one value,
				// the hint would hold both lines while the control shows only the text set last.
				if (SubProject.GetDouble("GRUP1201_TrW1Breit", 0.14) > Grenzen.SupWanddicke1)
				{
					VSProjekt.EingabenOk = false;
					var feld = TrW1Breit;
					var translateText4 = Translation.GetText(18691);
					VSProjekt.HintStatusEingaben += "\r\nGrundriss, Wanddicke: " + translateText4;
					errorProvider.SetError(feld, translateText4);
				}
				// GRUP1201_FugenEH must lie between InfFugenlaenge1 and SupFugenlaenge1. Both
				// comparisons are strict, so a value exactly equal to either limit passes.
				// Example: with a lower limit of 1.0, an entry of 1.0 is accepted and 0.99 is
				// flagged.
				if (SubProject.GetDouble("GRUP1201_FugenEH", 3.5) < Grenzen.InfFugenlaenge1)
				{
					VSProjekt.EingabenOk = false;
					var feld = FugenEH;
					var translateText5 = Translation.GetText(18701);
					VSProjekt.HintStatusEingaben += "\r\nGrundriss, Fugenlänge: " + translateText5;
					errorProvider.SetError(feld, translateText5);
				}
				if (SubProject.GetDouble("GRUP1201_FugenEH", 3.5) > Grenzen.SupFugenlaenge1)
				{
					VSProjekt.EingabenOk = false;
					var feld = FugenEH;
					var translateText6 = Translation.GetText(18702);
					VSProjekt.HintStatusEingaben += "\r\nGrundriss, Fugenlänge: " + translateText6;
					errorProvider.SetError(feld, translateText6);
				}
				// Each of the parallel, perpendicular and free-space pairs below tests one key
				// against its own Inf and Sup limit and marks the control of the same name.
				// Several lower-bound failures share text 18703, so the label in front of it is
				// what tells these hint lines apart.
				if (SubProject.GetDouble("GRUP1201_g1parallelWL", 10.0) < Grenzen.Infg1parallel)
				{
					VSProjekt.EingabenOk = false;
					var feld = g1parallelWL;
					var translateText7 = Translation.GetText(18703);
					VSProjekt.HintStatusEingaben += "\r\nGrundriss, parallele Unterschnittsbreite: " + translateText7;
					errorProvider.SetError(feld, translateText7);
				}
				if (SubProject.GetDouble("GRUP1201_g1parallelWL", 10.0) > Grenzen.Supg1parallel)
				{
					VSProjekt.EingabenOk = false;
					var feld = g1parallelWL;
					var translateText8 = Translation.GetText(18704);
					VSProjekt.HintStatusEingaben += "\r\nGrundriss, parallele Unterschnittsbreite: " + translateText8;
					errorProvider.SetError(feld, translateText8);
				}
				// GRUP1201_q1parallelWL reuses the lower and upper texts of g1parallelWL; only the
				// label and the marked control q1parallelWL differ.
				if (SubProject.GetDouble("GRUP1201_q1parallelWL", 20.0) < Grenzen.Infq1parallel)
				{
					VSProjekt.EingabenOk = false;
					var feld = q1parallelWL;
					var translateText11 = Translation.GetText(18703);
					VSProjekt.HintStatusEingaben += "\r\nGrundriss, parallele Unterschnittstiefe: " + translateText11;
					errorProvider.SetError(feld, translateText11);
				}
				if (SubProject.GetDouble("GRUP1201_q1parallelWL", 20.0) > Grenzen.Supq1parallel)
				{
					VSProjekt.EingabenOk = false;
					var feld = q1parallelWL;
					var translateText12 = Translation.GetText(18704);
					VSProjekt.HintStatusEingaben += "\r\nGrundriss, parallele Unterschnittstiefe: " + translateText12;
					errorProvider.SetError(feld, translateText12);
				}
				// The perpendicular pair has its own upper texts, 18705 for g1senkrechtWL and
				// 18706 for q1senkrechtWL, while the lower text is the shared one.
				if (SubProject.GetDouble("GRUP1201_g1senkrechtWL", 0.0) < Grenzen.Infg1senkrecht)
				{
					VSProjekt.EingabenOk = false;
					var feld = g1senkrechtWL;
					var translateText13 = Translation.GetText(18703);
					VSProjekt.HintStatusEingaben += "\r\nGrundriss, senkrechte Unterschnittsbreite: " + translateText13;
					errorProvider.SetError(feld, translateText13);
				}
				if (SubProject.GetDouble("GRUP1201_g1senkrechtWL", 0.0) > Grenzen.Supg1senkrecht)
				{
					VSProjekt.EingabenOk = false;
					var feld = g1senkrechtWL;
					var translateText14 = Translation.GetText(18705);
					VSProjekt.HintStatusEingaben += "\r\nGrundriss, senkrechte Unterschnittsbreite: " + translateText14;
					errorProvider.SetError(feld, translateText14);
				}
				if (SubProject.GetDouble("GRUP1201_q1senkrechtWL", 0.0) < Grenzen.Infq1senkrecht)
				{
					VSProjekt.EingabenOk = false;
					var feld = q1senkrechtWL;
					var translateText15 = Translation.GetText(18703);
					VSProjekt.HintStatusEingaben += "\r\nGrundriss, senkrechte Unterschnittstiefe: " + translateText15;
					errorProvider.SetError(feld, translateText15);
				}
				if (SubProject.GetDouble("GRUP1201_q1senkrechtWL", 0.0) > Grenzen.Supq1senkrecht)
				{
					VSProjekt.EingabenOk = false;
					var feld = q1senkrechtWL;
					var translateText16 = Translation.GetText(18706);
					VSProjekt.HintStatusEingaben += "\r\nGrundriss, senkrechte Unterschnittstiefe: " + translateText16;
					errorProvider.SetError(feld, translateText16);
				}
				// GRUP1201_gfZugWL and GRUP1201_qfZugWL are read again under the same keys in the
				// block for EsTra 3, where that block's own limits and controls apply.
				if (SubProject.GetDouble("GRUP1201_gfZugWL", 0.0) < Grenzen.Infg1Zug)
				{
					VSProjekt.EingabenOk = false;
					var feld = gfZugWL;
					var translateText17 = Translation.GetText(18703);
					VSProjekt.HintStatusEingaben += "\r\nGrundriss, Breite frei verfügbarer Raum: " + translateText17;
					errorProvider.SetError(feld, translateText17);
				}
				if (SubProject.GetDouble("GRUP1201_gfZugWL", 0.0) > Grenzen.Supg1Zug)
				{
					VSProjekt.EingabenOk = false;
					var feld = gfZugWL;
					var translateText18 = Translation.GetText(18707);
					VSProjekt.HintStatusEingaben += "\r\nGrundriss, Breite frei verfügbarer Raum: " + translateText18;
					errorProvider.SetError(feld, translateText18);
				}
				if (SubProject.GetDouble("GRUP1201_qfZugWL", 0.0) < Grenzen.Infq1Zug)
				{
					VSProjekt.EingabenOk = false;
					var feld = qfZugWL;
					var translateText19 = Translation.GetText(18703);
					VSProjekt.HintStatusEingaben += "\r\nGrundriss, Tiefe frei verfügbarer Raum: " + translateText19;
					errorProvider.SetError(feld, translateText19);
				}
				if (SubProject.GetDouble("GRUP1201_qfZugWL", 0.0) > Grenzen.Supq1Zug)
				{
					VSProjekt.EingabenOk = false;
					var feld = qfZugWL;
					var translateText20 = Translation.GetText(18707);
					VSProjekt.HintStatusEingaben += "\r\nGrundriss, Tiefe frei verfügbarer Raum: " + translateText20;
					errorProvider.SetError(feld, translateText20);
				}
			}
			// Block for EsTra 1, whose labels begin "Trapezfels". Most of its entries carry no
			// leading "\r\n", so failures in this block are joined to the hint without a line
			// break between them.
			if (SubProject.GetInt32("GRUP1201_EsTra", 0) == 1)
			{
				// The wall-thickness check follows the EsTra 0 pattern with TrW2Breit and the
				// limits InfWanddicke2, InfWanddicke2Slim and InfWanddickeSlimplan. The switch
				// runs only when the value is below InfWanddicke2, and an unknown material throws.
				if (SubProject.GetDouble("GRUP1201_TrW2Breit", 0.14) < Grenzen.InfWanddicke2)
				{
					switch (SubProject.GetInt32("GRUP1201_WMaterial", 1))
					{
						case 1:
						case 2:
						case 3:
						case 5:
							if (SubProject.GetDouble("GRUP1201_TrW2Breit", 0.14) < Grenzen.InfWanddicke2)
							{
								VSProjekt.EingabenOk = false;
								var feld = TrW2Breit;
								var translateText21 = Translation.GetText(18606);
								VSProjekt.HintStatusEingaben += "Trapezfels, Wanddicke: " + translateText21;
								errorProvider.SetError(feld, translateText21);
							}
							break;
						case 4:
							if (SubProject.GetDouble("GRUP1201_TrW2Breit", 0.14) < Grenzen.InfWanddicke2Slim)
							{
								VSProjekt.EingabenOk = false;
								var feld = TrW2Breit;
								var translateText22 = Translation.GetText(18692);
								VSProjekt.HintStatusEingaben += "\r\nGrundriss, Wanddicke: " + translateText22;
								errorProvider.SetError(feld, translateText22);
							}
							break;
						case 6:
							if (SubProject.GetDouble("GRUP1201_TrW2Breit", 0.14) < Grenzen.InfWanddickeSlimplan)
							{
								VSProjekt.EingabenOk = false;
								var feld = TrW2Breit;
								var translateText23 = Translation.GetText(22601);
								VSProjekt.HintStatusEingaben += "Trapezfels, Wanddicken: " + translateText23;
								errorProvider.SetError(feld, translateText23);
							}
							break;
						default:
							throw new System.ArgumentOutOfRangeException();
					}
				}
				// SupWanddicke2 is checked for every material once the switch has completed
				// without throwing.
				if (SubProject.GetDouble("GRUP1201_TrW2Breit", 0.14) > Grenzen.SupWanddicke2)
				{
					VSProjekt.EingabenOk = false;
					var feld = TrW2Breit;
					var translateText24 = Translation.GetText(18691);
					VSProjekt.HintStatusEingaben += "Trapezfels, Wanddicke: " + translateText24;
					errorProvider.SetError(feld, translateText24);
				}
				// EsContaine2Le is tested against the Fugenlaenge2 limits and EsContaine2WL
				// against the Wandlaenge2 limits. Each key is read once per bound and marked at
				// the control of the same name.
				if (SubProject.GetDouble("GRUP1201_EsContaine2Le", 8.0) < Grenzen.InfFugenlaenge2)
				{
					VSProjekt.EingabenOk = false;
					var feld = EsContaine2Le;
					var translateText25 = Translation.GetText(18701);
					VSProjekt.HintStatusEingaben += "Trapezfels, Breite: " + translateText25;
					errorProvider.SetError(feld, translateText25);
				}
				if (SubProject.GetDouble("GRUP1201_EsContaine2Le", 8.0) > Grenzen.SupFugenlaenge2)
				{
					VSProjekt.EingabenOk = false;
					var feld = EsContaine2Le;
					var translateText26 = Translation.GetText(18754);
					VSProjekt.HintStatusEingaben += "Trapezfels, Breite: " + translateText26;
					errorProvider.SetError(feld, translateText26);
				}
				if (SubProject.GetDouble("GRUP1201_EsContaine2WL", 15.0) < Grenzen.InfWandlaenge2)
				{
					VSProjekt.EingabenOk = false;
					var feld = EsContaine2WL;
					var translateText27 = Translation.GetText(18749);
					VSProjekt.HintStatusEingaben += "Trapezfels, Tiefe: " + translateText27;
					errorProvider.SetError(feld, translateText27);
				}
				if (SubProject.GetDouble("GRUP1201_EsContaine2WL", 15.0) > Grenzen.SupWandlaenge2)
				{
					VSProjekt.EingabenOk = false;
					var feld = EsContaine2WL;
					var translateText28 = Translation.GetText(18750);
					VSProjekt.HintStatusEingaben += "Trapezfels, Tiefe: " + translateText28;
					errorProvider.SetError(feld, translateText28);
				}
				// EsNrLa is read with GetInt32, so InfAnzFT2 and SupAnzFT2 bound a whole number.
				// As with the decimal values, a count equal to a bound passes.
				if (SubProject.GetInt32("GRUP1201_EsNrLa", 6) < Grenzen.InfAnzFT2)
				{
					VSProjekt.EingabenOk = false;
					var feld = EsNrLa;
					var translateText29 = Translation.GetText(18723);
					VSProjekt.HintStatusEingaben += "Trapezfels, Anzahl Faltungen: " + translateText29;
					errorProvider.SetError(feld, translateText29);
				}
				if (SubProject.GetInt32("GRUP1201_EsNrLa", 6) > Grenzen.SupAnzFT2)
				{
					VSProjekt.EingabenOk = false;
					var feld = EsNrLa;
					var translateText30 = Translation.GetText(18724);
					VSProjekt.HintStatusEingaben += "Trapezfels, Anzahl Faltungen: " + translateText30;
					errorProvider.SetError(feld, translateText30);
				}
				// Each of EsContaine2g, EsContaine2q, EsContaine2gs and EsContaine2qs has a lower
				// and an upper Grenzen bound. The first two share upper text 18725, and the last
				// two share upper text 18704.
				if (SubProject.GetDouble("GRUP1201_EsContaine2g", 0.0) < Grenzen.InfLastg2Linie)
				{
					VSProjekt.EingabenOk = false;
					var feld = EsContaine2g;
					var translateText31 = Translation.GetText(18703);
					VSProjekt.HintStatusEingaben += "Trapezfels, Breite planmäßige Last links: " + translateText31;
					errorProvider.SetError(feld, translateText31);
				}
				if (SubProject.GetDouble("GRUP1201_EsContaine2g", 0.0) > Grenzen.SupLastg2Linie)
				{
					VSProjekt.EingabenOk = false;
					var feld = EsContaine2g;
					var translateText32 = Translation.GetText(18725);
					VSProjekt.HintStatusEingaben += "Trapezfels, Breite planmäßige Last links: " + translateText32;
					errorProvider.SetError(feld, translateText32);
				}
				if (SubProject.GetDouble("GRUP1201_EsContaine2q", 0.0) < Grenzen.InfLastq2Linie)
				{
					VSProjekt.EingabenOk = false;
					var feld = EsContaine2q;
					var translateText33 = Translation.GetText(18703);
					VSProjekt.HintStatusEingaben += "Trapezfels, Breite planmäßige Last rechts: " + translateText33;
					errorProvider.SetError(feld, translateText33);
				}
				if (SubProject.GetDouble("GRUP1201_EsContaine2q", 0.0) > Grenzen.SupLastq2Linie)
				{
					VSProjekt.EingabenOk = false;
					var feld = EsContaine2q;
					var translateText34 = Translation.GetText(18725);
					VSProjekt.HintStatusEingaben += "Trapezfels, Breite planmäßige Last rechts: " + translateText34;
					errorProvider.SetError(feld, translateText34);
				}
				// EsContaine2gs and EsContaine2qs are bounded by InfLastG2Einzel/SupLastG2Einzel
				// and InfLastQ2Einzel/SupLastQ2Einzel, each marked at its own control.
				if (SubProject.GetDouble("GRUP1201_EsContaine2gs", 0.0) < Grenzen.InfLastG2Einzel)
				{
					VSProjekt.EingabenOk = false;
					var feld = EsContaine2gs;
					var translateText35 = Translation.GetText(18703);
					VSProjekt.HintStatusEingaben += "Trapezfels, Breite Einzellast links: " + translateText35;
					errorProvider.SetError(feld, translateText35);
				}
				if (SubProject.GetDouble("GRUP1201_EsContaine2gs", 0.0) > Grenzen.SupLastG2Einzel)
				{
					VSProjekt.EingabenOk = false;
					var feld = EsContaine2gs;
					var translateText36 = Translation.GetText(18704);
					VSProjekt.HintStatusEingaben += "Trapezfels, Breite Einzellast links: " + translateText36;
					errorProvider.SetError(feld, translateText36);
				}
				if (SubProject.GetDouble("GRUP1201_EsContaine2qs", 20.0) < Grenzen.InfLastQ2Einzel)
				{
					VSProjekt.EingabenOk = false;
					var feld = EsContaine2qs;
					var translateText37 = Translation.GetText(18703);
					VSProjekt.HintStatusEingaben += "Trapezfels, Breite Einzellast rechts: " + translateText37;
					errorProvider.SetError(feld, translateText37);
				}
				if (SubProject.GetDouble("GRUP1201_EsContaine2qs", 20.0) > Grenzen.SupLastQ2Einzel)
				{
					VSProjekt.EingabenOk = false;
					var feld = EsContaine2qs;
					var translateText38 = Translation.GetText(18704);
					VSProjekt.HintStatusEingaben += "Trapezfels, Breite Einzellast rechts: " + translateText38;
					errorProvider.SetError(feld, translateText38);
				}
			}
			// Block for EsTra 2, labelled "Doppelfels". Most of its keys are bounded by a fixed
			// Inf/Sup pair from Grenzen. The exceptions are the lower bound of TrColspanEH, which
			// comes from another input, and the fold-height fields, whose checks depend on
			// EsNrCol3T.
			if (SubProject.GetInt32("GRUP1201_EsTra", 0) == 2)
			{
				// e2hoeheCol3WL is bounded by InfHoeheCol3/SupHoeheCol3, and TrCol3WL, checked
				// next, by InfBreiteCol3/SupBreiteCol3.
				if (SubProject.GetDouble("GRUP1201_e2hoeheCol3WL", 10.0) < Grenzen.InfHoeheCol3)
				{
					VSProjekt.EingabenOk = false;
					var feld = e2hoeheCol3WL;
					var translateText39 = Translation.GetText(18731);
					VSProjekt.HintStatusEingaben += "Doppelfels, Felshöhe: " + translateText39;
					errorProvider.SetError(feld, translateText39);
				}
				if (SubProject.GetDouble("GRUP1201_e2hoeheCol3WL", 10.0) > Grenzen.SupHoeheCol3)
				{
					VSProjekt.EingabenOk = false;
					var feld = e2hoeheCol3WL;
					var translateText40 = Translation.GetText(18732);
					VSProjekt.HintStatusEingaben += "Doppelfels, Felshöhe: " + translateText40;
					errorProvider.SetError(feld, translateText40);
				}
				if (SubProject.GetDouble("GRUP1201_TrCol3WL", 0.36) < Grenzen.InfBreiteCol3)
				{
					VSProjekt.EingabenOk = false;
					var feld = TrCol3WL;
					var translateText41 = Translation.GetText(18733);
					VSProjekt.HintStatusEingaben += "Doppelfels, Trapezbreite: " + translateText41;
					errorProvider.SetError(feld, translateText41);
				}
				if (SubProject.GetDouble("GRUP1201_TrCol3WL", 0.36) > Grenzen.SupBreiteCol3)
				{
					VSProjekt.EingabenOk = false;
					var feld = TrCol3WL;
					var translateText42 = Translation.GetText(18734);
					VSProjekt.HintStatusEingaben += "Doppelfels, Trapezbreite: " + translateText42;
					errorProvider.SetError(feld, translateText42);
				}
				// The lower bound of TrColspanEH is the current value of GRUP1201_TrCol3WL rather
				// than a Grenzen constant, so TrColspanEH may not be smaller than TrCol3WL.
				// Example: TrCol3WL 0.36 and TrColspanEH 0.30 give 0.30 < 0.36, and TrColspanEH is
				// marked; 0.36 and 0.36 pass.
				if (SubProject.GetDouble("GRUP1201_TrColspanEH", 0.5) < SubProject.GetDouble("GRUP1201_TrCol3WL", 0.2))
				{
					VSProjekt.EingabenOk = false;
					var feld = TrColspanEH;
					var translateText45 = Translation.GetText(18735);
					VSProjekt.HintStatusEingaben += "Doppelfels, Trapezdicke: " + translateText45;
					errorProvider.SetError(feld, translateText45);
				}
				// Only the upper bound of TrColspanEH, SupDickeCol3, is a fixed Grenzen limit.
				if (SubProject.GetDouble("GRUP1201_TrColspanEH", 0.5) > Grenzen.SupDickeCol3)
				{
					VSProjekt.EingabenOk = false;
					var feld = TrColspanEH;
					var translateText46 = Translation.GetText(18737);
					VSProjekt.HintStatusEingaben += "Doppelfels, Trapezdicke: " + translateText46;
					errorProvider.SetError(feld, translateText46);
				}
				// EsRaExBetween2el must lie within InfRaster3 and SupRaster3.
				if (SubProject.GetDouble("GRUP1201_EsRaExBetween2el", 6.0) < Grenzen.InfRaster3)
				{
					VSProjekt.EingabenOk = false;
					var feld = EsRaExBetween2el;
					var translateText47 = Translation.GetText(18738);
					VSProjekt.HintStatusEingaben += "Doppelfels, Felsabstand: " + translateText47;
					errorProvider.SetError(feld, translateText47);
				}
				if (SubProject.GetDouble("GRUP1201_EsRaExBetween2el", 6.0) > Grenzen.SupRaster3)
				{
					VSProjekt.EingabenOk = false;
					var feld = EsRaExBetween2el;
					var translateText48 = Translation.GetText(18739);
					VSProjekt.HintStatusEingaben += "Doppelfels, Felsabstand: " + translateText48;
					errorProvider.SetError(feld, translateText48);
				}
				// The wall thickness of this block follows the EsTra 0 pattern. The switch runs
				// only when TrW3Col3Breit is below InfWanddicke3. Inside it, material 4 compares
				// with InfWanddicke1Slim and material 6 with InfWanddickeSlimplan, and an unknown
				// material throws.
				if (SubProject.GetDouble("GRUP1201_TrW3Col3Breit", 0.14) < Grenzen.InfWanddicke3)
				{
					switch (SubProject.GetInt32("GRUP1201_WMaterial", 1))
					{
						case 1:
						case 2:
						case 3:
						case 5:
							if (SubProject.GetDouble("GRUP1201_TrW3Col3Breit", 0.14) < Grenzen.InfWanddicke3)
							{
								VSProjekt.EingabenOk = false;
								var feld = TrW3Col3Breit;
								var translateText49 = Translation.GetText(18606);
								VSProjekt.HintStatusEingaben += "Doppelfels, Wanddicke: " + translateText49;
								errorProvider.SetError(feld, translateText49);
							}
							break;
						case 4:
							if (SubProject.GetDouble("GRUP1201_TrW3Col3Breit", 0.14) < Grenzen.InfWanddicke1Slim)
							{
								VSProjekt.EingabenOk = false;
								var feld = TrW3Col3Breit;
								var translateText50 = Translation.GetText(18692);
								VSProjekt.HintStatusEingaben += "\r\nGrundriss, Wanddicke: " + translateText50;
								errorProvider.SetError(feld, translateText50);
							}
							break;
						case 6:
							if (SubProject.GetDouble("GRUP1201_TrW3Col3Breit", 0.14) < Grenzen.InfWanddickeSlimplan)
							{
								VSProjekt.EingabenOk = false;
								var feld = TrW3Col3Breit;
								var translateText51 = Translation.GetText(22601);
								VSProjekt.HintStatusEingaben += "\r\nGrundriss, Wanddicken: " + translateText51;
								errorProvider.SetError(feld, translateText51);
							}
							break;
						default:
							throw new System.ArgumentOutOfRangeException();
					}
				}
				// SupWanddicke3 is checked for every material once the switch has completed
				// without throwing.
				if (SubProject.GetDouble("GRUP1201_TrW3Col3Breit", 0.2) > Grenzen.SupWanddicke3)
				{
					VSProjekt.EingabenOk = false;
					var feld = TrW3Col3Breit;
					var translateText52 = Translation.GetText(18691);
					VSProjekt.HintStatusEingaben += "Doppelfels, Wanddicke: " + translateText52;
					errorProvider.SetError(feld, translateText52);
				}
				// EsNrCol3T is an integer that passes when it lies between InfAnzFT3 and SupAnzFT3
				// inclusive. Its value also decides how many of the TrColspan…FTZE fields below
				// are checked.
				if (SubProject.GetInt32("GRUP1201_EsNrCol3T", 2) < Grenzen.InfAnzFT3)
				{
					VSProjekt.EingabenOk = false;
					var feld = EsNrCol3T;
					var translateText53 = Translation.GetText(18740);
					VSProjekt.HintStatusEingaben += "Doppelfels, Anzahl Faltungen: " + translateText53;
					errorProvider.SetError(feld, translateText53);
				}
				if (SubProject.GetInt32("GRUP1201_EsNrCol3T", 2) > Grenzen.SupAnzFT3)
				{
					VSProjekt.EingabenOk = false;
					var feld = EsNrCol3T;
					var translateText54 = Translation.GetText(18741);
					VSProjekt.HintStatusEingaben += "Doppelfels, Anzahl Faltungen: " + translateText54;
					errorProvider.SetError(feld, translateText54);
				}
				// TrCol3FTZE is always checked. The same bounds, InfFTHoehe3 and SupFTHoehe3, and
				// the same two texts are reused for TrColspanFTZE, TrColspanFTZE3 and
				// TrColspanFTZE4.
				if (SubProject.GetDouble("GRUP1201_TrCol3FTZE", 3.5) < Grenzen.InfFTHoehe3)
				{
					VSProjekt.EingabenOk = false;
					var feld = TrCol3FTZE;
					var translateText55 = Translation.GetText(18742);
					VSProjekt.HintStatusEingaben += "Doppelfels, Faltungshöhe: " + translateText55;
					errorProvider.SetError(feld, translateText55);
				}
				if (SubProject.GetDouble("GRUP1201_TrCol3FTZE", 3.5) > Grenzen.SupFTHoehe3)
				{
					VSProjekt.EingabenOk = false;
					var feld = TrCol3FTZE;
					var translateText56 = Translation.GetText(19275);
					VSProjekt.HintStatusEingaben += "Doppelfels, Faltungshöhe: " + translateText56;
					errorProvider.SetError(feld, translateText56);
				}
				// TrColspanFTZE is checked only when EsNrCol3T is above 1, TrColspanFTZE3 only
				// when it is above 2, and TrColspanFTZE4 only when it is above 3. Example: with
				// EsNrCol3T = 2, TrCol3FTZE and TrColspanFTZE are checked, while TrColspanFTZE3
				// and TrColspanFTZE4 are ignored even if they hold 0.0. Because && short-circuits,
				// the count is read only when the height is out of range.
				if (SubProject.GetDouble("GRUP1201_TrColspanFTZE", 1.8) < Grenzen.InfFTHoehe3 && SubProject.GetInt32("GRUP1201_EsNrCol3T", 2) > 1)
				{
					VSProjekt.EingabenOk = false;
					var feld = TrColspanFTZE;
					var translateText57 = Translation.GetText(18742);
					VSProjekt.HintStatusEingaben += "Doppelfels, 2. Faltungshöhe: " + translateText57;
					errorProvider.SetError(feld, translateText57);
				}
				if (SubProject.GetDouble("GRUP1201_TrColspanFTZE", 1.8) > Grenzen.SupFTHoehe3 && SubProject.GetInt32("GRUP1201_EsNrCol3T", 2) > 1)
				{
					VSProjekt.EingabenOk = false;
					var feld = TrColspanFTZE;
					var translateText58 = Translation.GetText(19275);
					VSProjekt.HintStatusEingaben += "Doppelfels, 2. Faltungshöhe: " + translateText58;
					errorProvider.SetError(feld, translateText58);
				}
				if (SubProject.GetDouble("GRUP1201_TrColspanFTZE3", 0.0) < Grenzen.InfFTHoehe3 && SubProject.GetInt32("GRUP1201_EsNrCol3T", 2) > 2)
				{
					VSProjekt.EingabenOk = false;
					var feld = TrColspanFTZE3;
					var translateText59 = Translation.GetText(18742);
					VSProjekt.HintStatusEingaben += "Doppelfels, 3. Faltungshöhe: " + translateText59;
					errorProvider.SetError(feld, translateText59);
				}
				if (SubProject.GetDouble("GRUP1201_TrColspanFTZE3", 0.0) > Grenzen.SupFTHoehe3 && SubProject.GetInt32("GRUP1201_EsNrCol3T", 2) > 2)
				{
					VSProjekt.EingabenOk = false;
					var feld = TrColspanFTZE3;
					var translateText60 = Translation.GetText(19275);
					VSProjekt.HintStatusEingaben += "Doppelfels, 3. Faltungshöhe: " + translateText60;
					errorProvider.SetError(feld, translateText60);
				}
				if (SubProject.GetDouble("GRUP1201_TrColspanFTZE4", 0.0) < Grenzen.InfFTHoehe3 && SubProject.GetInt32("GRUP1201_EsNrCol3T", 2) > 3)
				{
					VSProjekt.EingabenOk = false;
					var feld = TrColspanFTZE4;
					var translateText61 = Translation.GetText(18742);
					VSProjekt.HintStatusEingaben += "Doppelfels, 4. Faltungshöhe: " + translateText61;
					errorProvider.SetError(feld, translateText61);
				}
				if (SubProject.GetDouble("GRUP1201_TrColspanFTZE4", 0.0) > Grenzen.SupFTHoehe3 && SubProject.GetInt32("GRUP1201_EsNrCol3T", 2) > 3)
				{
					VSProjekt.EingabenOk = false;
					var feld = TrColspanFTZE4;
					var translateText62 = Translation.GetText(19275);
					VSProjekt.HintStatusEingaben += "Doppelfels, 4. Faltungshöhe: " + translateText62;
					errorProvider.SetError(feld, translateText62);
				}
				// EsCo3LWall1 and EsCo3RWall1 have separate bounds but share lower text 18703 and
				// upper text 18744.
				if (SubProject.GetDouble("GRUP1201_EsCo3LWall1", 20.0) < Grenzen.InfLastg3Linie)
				{
					VSProjekt.EingabenOk = false;
					var feld = EsCo3LWall1;
					var translateText63 = Translation.GetText(18703);
					VSProjekt.HintStatusEingaben += "Doppelfels, Breite planmäßige Last links: " + translateText63;
					errorProvider.SetError(feld, translateText63);
				}
				if (SubProject.GetDouble("GRUP1201_EsCo3LWall1", 20.0) > Grenzen.SupLastg3Linie)
				{
					VSProjekt.EingabenOk = false;
					var feld = EsCo3LWall1;
					var translateText64 = Translation.GetText(18744);
					VSProjekt.HintStatusEingaben += "Doppelfels, Breite planmäßige Last links: " + translateText64;
					errorProvider.SetError(feld, translateText64);
				}
				if (SubProject.GetDouble("GRUP1201_EsCo3RWall1", 10.0) < Grenzen.InfLastq3Linie)
				{
					VSProjekt.EingabenOk = false;
					var feld = EsCo3RWall1;
					var translateText65 = Translation.GetText(18703);
					VSProjekt.HintStatusEingaben += "Doppelfels, Breite planmäßige Last rechts: " + translateText65;
					errorProvider.SetError(feld, translateText65);
				}
				if (SubProject.GetDouble("GRUP1201_EsCo3RWall1", 10.0) > Grenzen.SupLastq3Linie)
				{
					VSProjekt.EingabenOk = false;
					var feld = EsCo3RWall1;
					var translateText66 = Translation.GetText(18744);
					VSProjekt.HintStatusEingaben += "Doppelfels, Breite planmäßige Last rechts: " + translateText66;
					errorProvider.SetError(feld, translateText66);
				}
				// EsBr2Co3Wall1 uses the Ausbau bounds and EsBr2Co3Wall3 the w3 bounds, each with
				// its own pair of texts.
				if (SubProject.GetDouble("GRUP1201_EsBr2Co3Wall1", 2.0) < Grenzen.InfLastg3Ausbau)
				{
					VSProjekt.EingabenOk = false;
					var feld = EsBr2Co3Wall1;
					var translateText67 = Translation.GetText(18746);
					VSProjekt.HintStatusEingaben += "Doppelfels, Breite planmäßige Last Ausbau: " + translateText67;
					errorProvider.SetError(feld, translateText67);
				}
				if (SubProject.GetDouble("GRUP1201_EsBr2Co3Wall1", 2.0) > Grenzen.SupLastg3Ausbau)
				{
					VSProjekt.EingabenOk = false;
					var feld = EsBr2Co3Wall1;
					var translateText68 = Translation.GetText(18745);
					VSProjekt.HintStatusEingaben += "Doppelfels, Breite planmäßige Last Ausbau: " + translateText68;
					errorProvider.SetError(feld, translateText68);
				}
				if (SubProject.GetDouble("GRUP1201_EsBr2Co3Wall3", 0.4) < Grenzen.InfLastw3)
				{
					VSProjekt.EingabenOk = false;
					var feld = EsBr2Co3Wall3;
					var translateText69 = Translation.GetText(18747);
					VSProjekt.HintStatusEingaben += "Doppelfels, Breite Windlast: " + translateText69;
					errorProvider.SetError(feld, translateText69);
				}
				if (SubProject.GetDouble("GRUP1201_EsBr2Co3Wall3", 0.4) > Grenzen.SupLastw3)
				{
					VSProjekt.EingabenOk = false;
					var feld = EsBr2Co3Wall3;
					var translateText70 = Translation.GetText(18748);
					VSProjekt.HintStatusEingaben += "Doppelfels, Breite Windlast: " + translateText70;
					errorProvider.SetError(feld, translateText70);
				}
				// EsCo3gZug is marked at its own control, unlike the EsCo3qZug pair that follows.
				if (SubProject.GetDouble("GRUP1201_EsCo3gZug", 0.0) < Grenzen.Infg3Zug)
				{
					VSProjekt.EingabenOk = false;
					var feld = EsCo3gZug;
					var translateText71 = Translation.GetText(18703);
					VSProjekt.HintStatusEingaben += "Doppelfels, Breite frei verfügbarer Raum: " + translateText71;
					errorProvider.SetError(feld, translateText71);
				}
				if (SubProject.GetDouble("GRUP1201_EsCo3gZug", 0.0) > Grenzen.Supg3Zug)
				{
					VSProjekt.EingabenOk = false;
					var feld = EsCo3gZug;
					var translateText72 = Translation.GetText(18707);
					VSProjekt.HintStatusEingaben += "Doppelfels, Breite frei verfügbarer Raum: " + translateText72;
					errorProvider.SetError(feld, translateText72);
				}
				// The value comes from GRUP1201_EsCo3qZug, which has no input field on this screen,
				// so only the hint reports it; no control of another variant is marked.
				if (SubProject.GetDouble("GRUP1201_EsCo3qZug", 0.0) < Grenzen.Infq3Zug)
				{
					VSProjekt.EingabenOk = false;
					var translateText73 = Translation.GetText(18703);
					VSProjekt.HintStatusEingaben += "Doppelfels, Tiefe frei verfügbarer Raum: " + translateText73;
				}
				// Both bounds of GRUP1201_EsCo3qZug still clear EingabenOk, so a value out of
				// range blocks the final status text even though no control carries a mark.
				if (SubProject.GetDouble("GRUP1201_EsCo3qZug", 0.0) > Grenzen.Supq3Zug)
				{
					VSProjekt.EingabenOk = false;
					var translateText74 = Translation.GetText(18707);
					VSProjekt.HintStatusEingaben += "Doppelfels, Tiefe frei verfügbarer Raum: " + translateText74;
				}
			}
			// Block for EsTra 3, labelled "Einfelsbox"; its labels also have no leading "\r\n".
			if (SubProject.GetInt32("GRUP1201_EsTra", 0) == 3)
			{
				// The outer test compares TrW4Col4Breit with InfWanddicke3, while the branches
				// inside compare it again with InfWanddicke4_1, InfWanddicke4_1Slim or
				// InfWanddickeSlimplan. A mark needs both conditions to hold, and an unknown
				// material throws as in the other blocks.
				if (SubProject.GetDouble("GRUP1201_TrW4Col4Breit", 0.14) < Grenzen.InfWanddicke3)
				{
					switch (SubProject.GetInt32("GRUP1201_WMaterial", 1))
					{
						case 1:
						case 2:
						case 3:
						case 5:
							if (SubProject.GetDouble("GRUP1201_TrW4Col4Breit", 0.2) < Grenzen.InfWanddicke4_1)
							{
								VSProjekt.EingabenOk = false;
								var feld = TrW4Col4Breit;
								var translateText75 = Translation.GetText(18606);
								VSProjekt.HintStatusEingaben += "Einfelsbox, Wanddicke: " + translateText75;
								errorProvider.SetError(feld, translateText75);
							}
							break;
						case 4:
							if (SubProject.GetDouble("GRUP1201_TrW4Col4Breit", 0.2) < Grenzen.InfWanddicke4_1Slim)
							{
								VSProjekt.EingabenOk = false;
								var feld = TrW4Col4Breit;
								var translateText76 = Translation.GetText(18692);
								VSProjekt.HintStatusEingaben += "Einfelsbox, Wanddicke: " + translateText76;
								errorProvider.SetError(feld, translateText76);
							}
							break;
						case 6:
							if (SubProject.GetDouble("GRUP1201_TrW4Col4Breit", 0.2) < Grenzen.InfWanddickeSlimplan)
							{
								VSProjekt.EingabenOk = false;
								var feld = TrW4Col4Breit;
								var translateText77 = Translation.GetText(22601);
								VSProjekt.HintStatusEingaben += "Einfelsbox, Wanddicken: " + translateText77;
								errorProvider.SetError(feld, translateText77);
							}
							break;
						default:
							throw new System.ArgumentOutOfRangeException();
					}
				}
				// SupWanddicke4_1 applies to every material once the switch has completed.
				if (SubProject.GetDouble("GRUP1201_TrW4Col4Breit", 0.2) > Grenzen.SupWanddicke4_1)
				{
					VSProjekt.EingabenOk = false;
					var feld = TrW4Col4Breit;
					var translateText78 = Translation.GetText(18691);
					VSProjekt.HintStatusEingaben += "Einfelsbox, Wanddicke: " + translateText78;
					errorProvider.SetError(feld, translateText78);
				}
				// The lower bound for TrWisi4Col4Breit depends on GRUP1201_WisiBreit: 2 uses
				// InfWanddicke4_2_ISI, 1 InfWanddicke4_2_BZ, 3 InfWanddicke4_2_Plus, 4 and 6
				// InfWanddicke4_2_Slim, and 5 one of three Box limits. For any other WisiBreit
				// value no lower bound is checked. The non-short-circuit & evaluates every
				// operand, but the result equals that of &&.
				if (SubProject.GetDouble("GRUP1201_TrWisi4Col4Breit", 0.3) < Grenzen.InfWanddicke4_2_ISI & SubProject.GetInt32("GRUP1201_WisiBreit", 1) == 2)
				{
					VSProjekt.EingabenOk = false;
					var feld = TrWisi4Col4Breit;
					var translateText79 = Translation.GetText(18708);
					VSProjekt.HintStatusEingaben += "Einfelsbox, Wanddicke: " + translateText79;
					errorProvider.SetError(feld, translateText79);
				}
				if (SubProject.GetDouble("GRUP1201_TrWisi4Col4Breit", 0.3) < Grenzen.InfWanddicke4_2_BZ & SubProject.GetInt32("GRUP1201_WisiBreit", 1) == 1)
				{
					VSProjekt.EingabenOk = false;
					var feld = TrWisi4Col4Breit;
					var translateText80 = Translation.GetText(19475);
					VSProjekt.HintStatusEingaben += "Einfelsbox, Wanddicke: " + translateText80;
					errorProvider.SetError(feld, translateText80);
				}
				if (SubProject.GetDouble("GRUP1201_TrWisi4Col4Breit", 0.3) < Grenzen.InfWanddicke4_2_Plus & SubProject.GetInt32("GRUP1201_WisiBreit", 1) == 3)
				{
					VSProjekt.EingabenOk = false;
					var feld = TrWisi4Col4Breit;
					var translateText81 = Translation.GetText(19478);
					VSProjekt.HintStatusEingaben += "Einfelsbox, Wanddicke: " + translateText81;
					errorProvider.SetError(feld, translateText81);
				}
				if (SubProject.GetDouble("GRUP1201_TrWisi4Col4Breit", 0.3) < Grenzen.InfWanddicke4_2_Slim & SubProject.GetInt32("GRUP1201_WisiBreit", 1) == 4)
				{
					VSProjekt.EingabenOk = false;
					var feld = TrWisi4Col4Breit;
					var translateText82 = Translation.GetText(19476);
					VSProjekt.HintStatusEingaben += "Einfelsbox, Wanddicke: " + translateText82;
					errorProvider.SetError(feld, translateText82);
				}
				if (SubProject.GetDouble("GRUP1201_TrWisi4Col4Breit", 0.3) < Grenzen.InfWanddicke4_2_Slim & SubProject.GetInt32("GRUP1201_WisiBreit", 1) == 6)
				{
					VSProjekt.EingabenOk = false;
					var feld = TrWisi4Col4Breit;
					var translateText83 = Translation.GetText(19476);
					VSProjekt.HintStatusEingaben += "Einfelsbox, Wanddicke: " + translateText83;
					errorProvider.SetError(feld, translateText83);
				}
				// With WisiBreit 5, TypDaemmung4Col4 values 0, 1 and 2 select
				// InfWanddicke4_2_Box80, _Box100 and _Box120, each with its own text; any other
				// type leaves the value without a lower bound. Example: WisiBreit 5 with type 1 is
				// compared only against InfWanddicke4_2_Box100.
				if (SubProject.GetDouble("GRUP1201_TrWisi4Col4Breit", 0.3) < Grenzen.InfWanddicke4_2_Box80 & SubProject.GetInt32("GRUP1201_WisiBreit", 1) == 5 & SubProject.GetInt32("GRUP1201_TypDaemmung4Col4", 0) == 0)
				{
					VSProjekt.EingabenOk = false;
					var feld = TrWisi4Col4Breit;
					var translateText84 = Translation.GetText(19511);
					VSProjekt.HintStatusEingaben += "Einfelsbox, Wanddicke: " + translateText84;
					errorProvider.SetError(feld, translateText84);
				}
				if (SubProject.GetDouble("GRUP1201_TrWisi4Col4Breit", 0.3) < Grenzen.InfWanddicke4_2_Box100 & SubProject.GetInt32("GRUP1201_WisiBreit", 1) == 5 & SubProject.GetInt32("GRUP1201_TypDaemmung4Col4", 0) == 1)
				{
					VSProjekt.EingabenOk = false;
					var feld = TrWisi4Col4Breit;
					var translateText85 = Translation.GetText(19512);
					VSProjekt.HintStatusEingaben += "Einfelsbox, Wanddicke: " + translateText85;
					errorProvider.SetError(feld, translateText85);
				}
				if (SubProject.GetDouble("GRUP1201_TrWisi4Col4Breit", 0.3) < Grenzen.InfWanddicke4_2_Box120 & SubProject.GetInt32("GRUP1201_WisiBreit", 1) == 5 & SubProject.GetInt32("GRUP1201_TypDaemmung4Col4", 0) == 2)
				{
					VSProjekt.EingabenOk = false;
					var feld = TrWisi4Col4Breit;
					var translateText86 = Translation.GetText(19513);
					VSProjekt.HintStatusEingaben += "Einfelsbox, Wanddicke: " + translateText86;
					errorProvider.SetError(feld, translateText86);
				}
				// SupWanddicke4_2 applies whatever WisiBreit holds. The WisiBreit and type
				// conditions above are mutually exclusive, so at most one lower-bound text is set.
				// If the upper bound also fails, the control keeps this later text while the hint
				// keeps both lines.
				if (SubProject.GetDouble("GRUP1201_TrWisi4Col4Breit", 0.3) > Grenzen.SupWanddicke4_2)
				{
					VSProjekt.EingabenOk = false;
					var feld = TrWisi4Col4Breit;
					var translateText87 = Translation.GetText(18691);
					VSProjekt.HintStatusEingaben += "Einfelsbox, Wanddicke: " + translateText87;
					errorProvider.SetError(feld, translateText87);
				}
				// TrUeberstand4 is bounded by InfUeberstand4 and SupUeberstand4, and TrlaEH,
				// checked next, by the Fugenlaenge4 limits.
				if (SubProject.GetDouble("GRUP1201_TrUeberstand4", 0.0) < Grenzen.InfUeberstand4)
				{
					VSProjekt.EingabenOk = false;
					var feld = TrUeberstand4;
					var translateText88 = Translation.GetText(18709);
					VSProjekt.HintStatusEingaben += "Einfelsbox, Überstände: " + translateText88;
					errorProvider.SetError(feld, translateText88);
				}
				if (SubProject.GetDouble("GRUP1201_TrUeberstand4", 0.0) > Grenzen.SupUeberstand4)
				{
					VSProjekt.EingabenOk = false;
					var feld = TrUeberstand4;
					var translateText89 = Translation.GetText(18710);
					VSProjekt.HintStatusEingaben += "Einfelsbox, Überstände: " + translateText89;
					errorProvider.SetError(feld, translateText89);
				}
				if (SubProject.GetDouble("GRUP1201_TrlaEH", 2.5) < Grenzen.InfFugenlaenge4)
				{
					VSProjekt.EingabenOk = false;
					var feld = TrlaEH;
					var translateText90 = Translation.GetText(18701);
					VSProjekt.HintStatusEingaben += "Einfelsbox, Fugenlänge: " + translateText90;
					errorProvider.SetError(feld, translateText90);
				}
				if (SubProject.GetDouble("GRUP1201_TrlaEH", 2.5) > Grenzen.SupFugenlaenge4)
				{
					VSProjekt.EingabenOk = false;
					var feld = TrlaEH;
					var translateText91 = Translation.GetText(18702);
					VSProjekt.HintStatusEingaben += "Einfelsbox, Fugenlänge: " + translateText91;
					errorProvider.SetError(feld, translateText91);
				}
				// g4parallelWL, q4parallelWL, g4senkrechtWL and q4senkrechtWL use their own
				// Inf/Sup bounds with the same texts as their EsTra 0 counterparts.
				if (SubProject.GetDouble("GRUP1201_g4parallelWL", 10.0) < Grenzen.Infg4parallel)
				{
					VSProjekt.EingabenOk = false;
					var feld = g4parallelWL;
					var translateText92 = Translation.GetText(18703);
					VSProjekt.HintStatusEingaben += "Einfelsbox, parallele Unterschnittsbreite: " + translateText92;
					errorProvider.SetError(feld, translateText92);
				}
				if (SubProject.GetDouble("GRUP1201_g4parallelWL", 10.0) > Grenzen.Supg4parallel)
				{
					VSProjekt.EingabenOk = false;
					var feld = g4parallelWL;
					var translateText93 = Translation.GetText(18704);
					VSProjekt.HintStatusEingaben += "Einfelsbox, parallele Unterschnittsbreite: " + translateText93;
					errorProvider.SetError(feld, translateText93);
				}
				if (SubProject.GetDouble("GRUP1201_g4parallelWL", 10.0) < Grenzen.Infg4parallel)
				{
					VSProjekt.EingabenOk = false;
					var feld = g4parallelWL;
					var translateText94 = Translation.GetText(18703);
					VSProjekt.HintStatusEingaben += "Einfelsbox, parallele Unterschnittsbreite: " + translateText94;
					errorProvider.SetError(feld, translateText94);
				}
				if (SubProject.GetDouble("GRUP1201_g4parallelWL", 10.0) > Grenzen.Supg4parallel)
				{
					VSProjekt.EingabenOk = false;
					var feld = g4parallelWL;
					var translateText95 = Translation.GetText(18704);
					VSProjekt.HintStatusEingaben += "Einfelsbox, parallele Unterschnittsbreite: " + translateText95;
					errorProvider.SetError(feld, translateText95);
				}
				if (SubProject.GetDouble("GRUP1201_q4parallelWL", 20.0) < Grenzen.Infq4parallel)
				{
					VSProjekt.EingabenOk = false;
					var feld = q4parallelWL;
					var translateText96 = Translation.GetText(18703);
					VSProjekt.HintStatusEingaben += "Einfelsbox, parallele Unterschnittstiefe: " + translateText96;
					errorProvider.SetError(feld, translateText96);
				}
				if (SubProject.GetDouble("GRUP1201_q4parallelWL", 20.0) > Grenzen.Supq4parallel)
				{
					VSProjekt.EingabenOk = false;
					var feld = q4parallelWL;
					var translateText97 = Translation.GetText(18704);
					VSProjekt.HintStatusEingaben += "Einfelsbox, parallele Unterschnittstiefe: " + translateText97;
					errorProvider.SetError(feld, translateText97);
				}
				if (SubProject.GetDouble("GRUP1201_g4senkrechtWL", 0.0) < Grenzen.Infg4senkrecht)
				{
					VSProjekt.EingabenOk = false;
					var feld = g4senkrechtWL;
					var translateText98 = Translation.GetText(18703);
					VSProjekt.HintStatusEingaben += "Einfelsbox, senkrechte Unterschnittsbreite: " + translateText98;
					errorProvider.SetError(feld, translateText98);
				}
				if (SubProject.GetDouble("GRUP1201_g4senkrechtWL", 0.0) > Grenzen.Supg4senkrecht)
				{
					VSProjekt.EingabenOk = false;
					var feld = g4senkrechtWL;
					var translateText99 = Translation.GetText(18705);
					VSProjekt.HintStatusEingaben += "Einfelsbox, senkrechte Unterschnittsbreite: " + translateText99;
					errorProvider.SetError(feld, translateText99);
				}
				// q4senkrechtWL uses its own bound pair Infq4senkrecht/Supq4senkrecht, with upper
				// text 18706 as in the EsTra 0 block.
				if (SubProject.GetDouble("GRUP1201_q4senkrechtWL", 0.8) < Grenzen.Infq4senkrecht)
				{
					VSProjekt.EingabenOk = false;
					var feld = q4senkrechtWL;
					var translateText100 = Translation.GetText(18703);
					VSProjekt.HintStatusEingaben += "Einfelsbox, senkrechte Unterschnittstiefe: " + translateText100;
					errorProvider.SetError(feld, translateText100);
				}
				if (SubProject.GetDouble("GRUP1201_q4senkrechtWL", 0.8) > Grenzen.Supq4senkrecht)
				{
					VSProjekt.EingabenOk = false;
					var feld = q4senkrechtWL;
					var translateText101 = Translation.GetText(18706);
					VSProjekt.HintStatusEingaben += "Einfelsbox, senkrechte Unterschnittstiefe: " + translateText101;
					errorProvider.SetError(feld, translateText101);
				}
				// These two pairs read the same keys as the EsTra 0 block, GRUP1201_gfZugWL and
				// GRUP1201_qfZugWL. Here they are compared with Infg4Zug/Supg4Zug and
				// Infq4Zug/Supq4Zug, and the marks go to the controls g4fZugWL and q4fZugWL.
				if (SubProject.GetDouble("GRUP1201_gfZugWL", 0.0) < Grenzen.Infg4Zug)
				{
					VSProjekt.EingabenOk = false;
					var feld = g4fZugWL;
					var translateText102 = Translation.GetText(18703);
					VSProjekt.HintStatusEingaben += "Einfelsbox, Breite frei verfügbarer Raum: " + translateText102;
					errorProvider.SetError(feld, translateText102);
				}
				if (SubProject.GetDouble("GRUP1201_gfZugWL", 0.0) > Grenzen.Supg4Zug)
				{
					VSProjekt.EingabenOk = false;
					var feld = g4fZugWL;
					var translateText103 = Translation.GetText(18707);
					VSProjekt.HintStatusEingaben += "Einfelsbox, Breite frei verfügbarer Raum: " + translateText103;
					errorProvider.SetError(feld, translateText103);
				}
				if (SubProject.GetDouble("GRUP1201_qfZugWL", 0.0) < Grenzen.Infq4Zug)
				{
					VSProjekt.EingabenOk = false;
					var feld = q4fZugWL;
					var translateText104 = Translation.GetText(18703);
					VSProjekt.HintStatusEingaben += "Einfelsbox, Tiefe frei verfügbarer Raum: " + translateText104;
					errorProvider.SetError(feld, translateText104);
				}
				if (SubProject.GetDouble("GRUP1201_qfZugWL", 0.0) > Grenzen.Supq4Zug)
				{
					VSProjekt.EingabenOk = false;
					var feld = q4fZugWL;
					var translateText105 = Translation.GetText(18707);
					VSProjekt.HintStatusEingaben += "Einfelsbox, Tiefe frei verfügbarer Raum: " + translateText105;
					errorProvider.SetError(feld, translateText105);
				}
			}
			// A field without a number is flagged like a value out of its limits.
			foreach (var feld in leereFelder)
			{
				// Each control in leereFelder clears the flag and adds its own line, so three such
				// controls add three identical lines. Because this loop runs after the limit
				// checks, SetError here replaces any limit text on the same control.
				VSProjekt.EingabenOk = false;
				VSProjekt.HintStatusEingaben += "\r\n" + Xlt.EingabeFehlt;
				errorProvider.SetError(feld, Xlt.EingabeFehlt);
			}
			// EingabenBoxOk is not set in this method, so the value it holds at call time decides,
			// together with EingabenOk, whether the hint is replaced.
			if (VSProjekt.EingabenOk && VSProjekt.EingabenBoxOk)
			{
				// When both flags are true, the whole hint, which then holds no failure lines from
				// this run, becomes one translated text. When EingabenBoxOk is false, the hint
				// stays as built, which is the empty string if no check here failed.
				VSProjekt.HintStatusEingaben = Translation.GetText(18760);
			}
		}
	}
}
