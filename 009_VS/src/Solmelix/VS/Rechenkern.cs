using System;
using Solmelix.Base;

namespace Solmelix.VS
{
	/// <summary>
	/// The module's calculation. Berechnen reads the inputs of the chosen joint system
	/// (GRUP1201_EsTra: 0 wall joint, 1 crane, 2 offset, 3 end wall) and works out the design
	/// actions per metre of joint and the connector count; Nachweise compares them with the
	/// resistances of the chosen connector (Xlt.T_Aenderungsart) and fills the results, flags and
	/// hint of VSProjekt. Nothing is written back to the sub-project.
	/// </summary>
	public class Rechenkern
	{
		/// <summary>Partial factors for permanent and variable actions.</summary>
		public const double GammaG = 1.35;
		public const double GammaQ = 1.5;

		/// <summary>Share of the parallel and perpendicular shear that acts as tension on a connector.</summary>
		public const double FaktorZugAusSchub = 0.1;
		public const double FaktorZugAusDruck = 0.5;

		/// <summary>Wall thickness from which a connector carries its full resistance [m].</summary>
		public const double VolleWanddicke = 0.175;

		/// <summary>Length of one BZ or ISI element along the joint [m], as the drawing places them.</summary>
		public const double ElementAbstandBzIsi = 1.18;

		/// <summary>Weight of the column concrete [kN/m³].</summary>
		public const double WichteBeton = 25.0;

		public ITranslation Translation { get; set; }
		public XtraUserControlVS UserControlVS { get; set; }
		public SubProject SubProject { get; set; }
		public VSProjekt VSProjekt { get; set; }

		private double wanddicke;
		private double fugenlaenge;
		private double rand;
		private double abstand;
		private int anzahl;

		/// <summary>Connector data per type 1 to 6: design resistances [kN] parallel, perpendicular, tension; mortar [cm²].</summary>
		private static readonly double[,] Verbinder =
		{
			{ 0, 0, 0, 0 },
			{ 90.0, 25.0, 20.0, 120.0 }, // 1 BZ
			{ 80.0, 20.0, 20.0, 80.0 },  // 2 ISI
			{ 8.0, 3.0, 2.5, 30.0 },    // 3 Plus
			{ 6.0, 2.0, 2.0, 20.0 },    // 4 Slim
			{ 15.0, 5.0, 4.0, 60.0 },   // 5 Box
			{ 6.0, 2.0, 2.0, 20.0 },    // 6 Slim (plan)
		};

		private int Typ
		{
			get
			{
				int typ = SubProject.GetInt32(Xlt.T_Aenderungsart, 2);
				return typ < 1 || typ > 6 ? 2 : typ;
			}
		}

		private double Wert(string name, double standard)
		{
			return SubProject.GetDouble("GRUP1201_" + name, standard);
		}

		private static double Bemessungswert(double g, double q)
		{
			return GammaG * g + GammaQ * q;
		}

		public void Berechnen()
		{
			double vPar, vSenk, zug;
			switch (SubProject.GetInt32("GRUP1201_EsTra", 0))
			{
				case 1:
					{
						// Crane: the line load along the wall and the single load are shared by the
						// joints of the wall.
						wanddicke = Wert("TrW2Breit", 0.14);
						fugenlaenge = Wert("EsContaine2Le", 8.0);
						double wandlaenge = Wert("EsContaine2WL", 15.0);
						int fugen = Math.Max(1, SubProject.GetInt32("GRUP1201_EsNrLa", 6));
						double last = Bemessungswert(Wert("EsContaine2g", 0.0), Wert("EsContaine2q", 0.0)) * wandlaenge +
						              Bemessungswert(Wert("EsContaine2gs", 0.0), Wert("EsContaine2qs", 20.0));
						vPar = last / (fugen * fugenlaenge);
						vSenk = 0.0;
						zug = 0.0;
						VSProjekt.vEd2_parallel = vPar;
						VSProjekt.Sonder = false;
						break;
					}
				case 2:
					{
						// Offset: line loads, finishes and the column's own weight of one grid
						// width hang on the joints of the floor heights in use.
						wanddicke = Wert("TrW3Col3Breit", 0.14);
						int geschosse = Math.Min(4, Math.Max(1, SubProject.GetInt32("GRUP1201_EsNrCol3T", 2)));
						double[] hoehen = { Wert("TrCol3FTZE", 3.5), Wert("TrColspanFTZE", 1.8), Wert("TrColspanFTZE3", 0.0), Wert("TrColspanFTZE4", 0.0) };
						fugenlaenge = 0.0;
						for (int i = 0; i < geschosse; i++)
							fugenlaenge += hoehen[i];
						if (fugenlaenge <= 0.0)
							fugenlaenge = hoehen[0];
						double raster = Wert("EsRaExBetween2el", 6.0);
						double hoehe = Wert("e2hoeheCol3WL", 10.0);
						VSProjekt.Lastg3Eigen = WichteBeton * Wert("TrCol3WL", 0.36) * Wert("TrColspanEH", 0.5);
						double g = Wert("EsCo3LWall1", 20.0) + Wert("EsBr2Co3Wall1", 2.0) + VSProjekt.Lastg3Eigen;
						vPar = Bemessungswert(g, Wert("EsCo3RWall1", 10.0)) * raster / fugenlaenge;
						vSenk = GammaQ * Wert("EsBr2Co3Wall3", 0.4) * raster * hoehe / 2.0 / fugenlaenge;
						zug = Bemessungswert(Wert("EsCo3gZug", 0.0), Wert("EsCo3qZug", 0.0));
						VSProjekt.vEd3_parallel = vPar;
						VSProjekt.vEd3_senkrecht = vSenk;
						VSProjekt.z_Ed3 = zug;
						VSProjekt.Sonder = SubProject.GetBoolean(Idents.Sonder3, false);
						break;
					}
				case 3:
					{
						// End wall: the overhang turns the perpendicular load into a moment.
						wanddicke = Math.Min(Wert("TrW4Col4Breit", 0.2), Wert("TrWisi4Col4Breit", 0.3));
						fugenlaenge = Wert("TrlaEH", 2.5);
						vPar = Bemessungswert(Wert("g4parallelWL", 10.0), Wert("q4parallelWL", 20.0));
						vSenk = Bemessungswert(Wert("g4senkrechtWL", 0.0), Wert("q4senkrechtWL", 0.8));
						zug = Bemessungswert(Wert("gfZugWL", 0.0), Wert("qfZugWL", 0.0));
						VSProjekt.ved4_parallel = vPar;
						VSProjekt.ved4_senkrecht = vSenk;
						VSProjekt.z_Ed4 = zug;
						VSProjekt.MEd = vSenk * Wert("TrUeberstand4", 0.0);
						VSProjekt.Sonder = SubProject.GetBoolean(Idents.Sonder4, false);
						break;
					}
				default:
					{
						// Wall joint.
						wanddicke = Wert("TrW1Breit", 0.14);
						fugenlaenge = Wert("FugenEH", 3.5);
						vPar = Bemessungswert(Wert("g1parallelWL", 10.0), Wert("q1parallelWL", 20.0));
						vSenk = Bemessungswert(Wert("g1senkrechtWL", 0.0), Wert("q1senkrechtWL", 0.0));
						zug = Bemessungswert(Wert("gfZugWL", 0.0), Wert("qfZugWL", 0.0));
						VSProjekt.vEd1_parallel = vPar;
						VSProjekt.vEd1_senkrecht = vSenk;
						VSProjekt.zEd1 = zug;
						VSProjekt.Sonder = SubProject.GetBoolean(Idents.Sonder1, false);
						break;
					}
			}

			VSProjekt.E_par = vPar;
			VSProjekt.E_senk = vSenk;

			// Tension on the connectors: the external tension plus shares of both shears; in the
			// special case (dowel and screw) the share of the parallel shear is left out.
			VSProjekt.FaktorzEdPar = FaktorZugAusSchub;
			VSProjekt.FaktorzEdSenk = FaktorZugAusDruck;
			VSProjekt.z_Ed_II = FaktorZugAusSchub * vPar;
			VSProjekt.z_Ed_senk = FaktorZugAusDruck * vSenk;
			VSProjekt.z_Ed_N = zug;
			VSProjekt.E_Zug = (VSProjekt.Sonder ? 0.0 : VSProjekt.z_Ed_II) + VSProjekt.z_Ed_senk + VSProjekt.z_Ed_N;
			VSProjekt.vEd_Zug = VSProjekt.E_Zug.ToString("F1");

			// Edge distance and spacing of the connectors along the joint; for Plus, Slim and Box
			// the values this sub-project stores, as its dimension dialogs or the ribbon wrote them.
			switch (Typ)
			{
				case 1:
				case 2:
					rand = 0.25;
					abstand = ElementAbstandBzIsi;
					break;
				case 3:
					// As the Plus dialog stores them: typed in cm, or the minimum while its first option is chosen.
					VSProjekt.RandPlus = SubProject.GetString(Idents.RandPlusMode, Idents.RandPlusModeAh) == Idents.RandPlusModeAh ? VSProjekt.MinRandPlus : SubProject.GetDouble(Idents.RandPlusText, 15.0) / 100;
					VSProjekt.AbstandPlus = SubProject.GetString(Idents.AbstandPlusMode, Idents.AbstandPlusModeAh) == Idents.AbstandPlusModeAh ? VSProjekt.MinAbstandPlus : SubProject.GetDouble(Idents.AbstandPlusText, 12.0) / 100;
					rand = VSProjekt.RandPlus;
					abstand = VSProjekt.AbstandPlus;
					break;
				case 5:
					VSProjekt.RandBox = SubProject.GetDouble(Idents.RandBox, VSProjekt.MinRandBox);
					VSProjekt.AbstandBox = SubProject.GetDouble(Idents.AbstandBox, VSProjekt.MinAbstandBox);
					rand = VSProjekt.RandBox;
					abstand = VSProjekt.AbstandBox;
					break;
				default:
					// As the Slim dialog stores them: typed in cm, or the minimum while the first option of its group is chosen.
					VSProjekt.RandSlim = SubProject.GetString(rkKNGnWXmbDlXbCk5T.g8Zi1HmEv1RZkkSX0H.nkauNTOKn(47582), rkKNGnWXmbDlXbCk5T.g8Zi1HmEv1RZkkSX0H.nkauNTOKn(47606)) == rkKNGnWXmbDlXbCk5T.g8Zi1HmEv1RZkkSX0H.nkauNTOKn(47616) ? VSProjekt.MinRandSlim : SubProject.GetDouble(rkKNGnWXmbDlXbCk5T.g8Zi1HmEv1RZkkSX0H.nkauNTOKn(47242), 15.0) / 100;
					VSProjekt.AbstandSlim = SubProject.GetString(rkKNGnWXmbDlXbCk5T.g8Zi1HmEv1RZkkSX0H.nkauNTOKn(47636), rkKNGnWXmbDlXbCk5T.g8Zi1HmEv1RZkkSX0H.nkauNTOKn(47666)) == rkKNGnWXmbDlXbCk5T.g8Zi1HmEv1RZkkSX0H.nkauNTOKn(47676) ? VSProjekt.MinAbstandSlim : SubProject.GetDouble(rkKNGnWXmbDlXbCk5T.g8Zi1HmEv1RZkkSX0H.nkauNTOKn(47390), 12.0) / 100;
					rand = VSProjekt.RandSlim;
					abstand = VSProjekt.AbstandSlim;
					break;
			}
			// BZ and ISI elements follow each other at their own length, as the drawing places
			// them: (3.5 + 0.59) / 1.18 = 3.47 gives 3. The other connectors fill the joint between
			// the edge distances at their spacing.
			if (Typ == 1 || Typ == 2)
				anzahl = Math.Max(1, (int)Math.Round((fugenlaenge + abstand / 2.0) / abstand));
			else
				anzahl = abstand > 0.0 ? Math.Max(1, (int)Math.Floor((fugenlaenge - 2.0 * rand) / abstand + 1e-9) + 1) : 1;

			VSProjekt.AnzBZ = Typ == 1 ? anzahl : 0;
			VSProjekt.AnzISI = Typ == 2 ? anzahl : 0;
			VSProjekt.AnzPlus = Typ == 3 ? anzahl : 0;
			VSProjekt.AnzSlim = Typ == 4 || Typ == 6 ? anzahl : 0;
			VSProjekt.AnzBox = Typ == 5 ? anzahl : 0;
			VSProjekt.AnzVS = anzahl.ToString();
			VSProjekt.Moertelmenge = anzahl * Verbinder[Typ, 3];
		}

		public void Nachweise()
		{
			// A thin wall carries only its share of the full resistance.
			double kt = Math.Min(1.0, wanddicke / VolleWanddicke);
			VSProjekt.R_par = anzahl * Verbinder[Typ, 0] * kt / fugenlaenge;
			VSProjekt.R_senk = anzahl * Verbinder[Typ, 1] * kt / fugenlaenge;
			VSProjekt.R_Zug = anzahl * Verbinder[Typ, 2] * kt / fugenlaenge;
			VSProjekt.vRd_Zug = VSProjekt.R_Zug.ToString("F1");

			// Thickness and edge distance of the wall against the minimum of the connector.
			VSProjekt.VorhHWand = wanddicke * 1000.0;
			VSProjekt.MinHWand = MindestWanddicke() * 1000.0;
			VSProjekt.VorhU = rand * 1000.0;
			VSProjekt.MinUWand = MindestRand() * 1000.0;
			VSProjekt.VorhHCol = SubProject.GetInt32("GRUP1201_EsTra", 0) == 2 ? Wert("TrColspanEH", 0.5) * 1000.0 : VSProjekt.VorhHWand;
			VSProjekt.MinHCol = VSProjekt.MinHWand;
			VSProjekt.MinUCol = VSProjekt.MinUWand;

			double ePar = VSProjekt.E_par / VSProjekt.R_par;
			double eSenk = VSProjekt.E_senk / VSProjekt.R_senk;
			double eZug = VSProjekt.E_Zug / VSProjekt.R_Zug;
			bool geometrieOk = VSProjekt.VorhHWand >= VSProjekt.MinHWand && VSProjekt.VorhU >= VSProjekt.MinUWand;
			VSProjekt.BemessungOk = ePar <= 1.0 && eSenk <= 1.0 && eZug <= 1.0 && geometrieOk;

			// Fire protection: the wall must reach the thickness its fire rating (BrandArt, as the
			// fire-protection dialog stores it) asks for.
			VSProjekt.BrandNachweis = SubProject.GetBoolean(Xlt.T_Stein_Brandschutztechnisch_relevant, false);
			double[] brandDicke = { 0.115, 0.175 };
			int brandArt = Math.Min(brandDicke.Length - 1, Math.Max(0, SubProject.GetInt32("BrandArt", 1)));
			VSProjekt.BrandOk = wanddicke >= brandDicke[brandArt];

			VSProjekt.SchnittgroesseVS = string.Format("vEd,par = {0:F1} kN/m, vEd,senk = {1:F1} kN/m, zEd = {2:F1} kN/m", VSProjekt.E_par, VSProjekt.E_senk, VSProjekt.E_Zug);
			VSProjekt.HintStatusBemessung = string.Format("{0} x {1}: {2}{3}{4:F0}% / {5:F0}% / {6:F0}%",
				VSProjekt.AnzVS, Typ, VSProjekt.SchnittgroesseVS, Environment.NewLine, ePar * 100, eSenk * 100, eZug * 100);
			if (!geometrieOk)
				VSProjekt.HintStatusBemessung += Environment.NewLine + Translation.GetText(18886);
		}

		private double MindestWanddicke()
		{
			switch (SubProject.GetInt32("GRUP1201_WMaterial", 1))
			{
				case 4:
					return Grenzen.InfWanddicke1Slim;
				case 6:
					return Grenzen.InfWanddickeSlimplan;
				default:
					return Grenzen.InfWanddicke1;
			}
		}

		private double MindestRand()
		{
			switch (Typ)
			{
				case 3:
					return VSProjekt.MinRandPlus;
				case 5:
					return VSProjekt.MinRandBox;
				case 1:
				case 2:
					return 0.25;
				default:
					return VSProjekt.MinRandSlim;
			}
		}
	}
}
