namespace Solmelix.VS
{
	/// <summary>
	/// Keys of the sub-project values the module reads by name, and the fixed legend texts of the
	/// status bar.
	/// </summary>
	public static class Xlt
	{
		/// <summary>Connector type as the ribbon's system buttons store it: 1 BZ, 2 ISI, 3 Plus, 4 Slim, 5 Box, 6 Slim (plan).</summary>
		public const string T_Aenderungsart = "GraphicActive";
		/// <summary>Mortar as the ribbon's mortar buttons store it (StampActive): 0 and 1 plain and P, 2 and 3 the same with ISI.</summary>
		public const string T_Loesungstyp = "StampActive";
		public const string T_Stein_Brandschutztechnisch_relevant = Idents.BrandNachweis;

		public const string T_Sorte_AN_Unterzug = "BZ";
		public const string T_Format_AN_Unterzug = "BZ 250";
		public const string T_Sorte_IZ_Unterzug = "ISI";
		public const string T_PS_IZ_Unterzug = "ISI 20";
		public const string T_Format_IZ_Unterzug = "ISI 20/3";
		public const string T_Sorte_IZ_Plus_Unterzug = "Plus";
		public const string T_Format_IZ_Plus_Unterzug = "Plus 4/4";
		public const string T_Sorte_IZ_PlusRechteck_Unterzug = "Slim";
		public const string T_Format_IZ_PlusRechteck_Unterzug = "Slim 4/9";
		public const string T_Sorte_Box_Unterzug = "Box";
		public const string T_Format_Box_Unterzug = "Box";

		public const string LegendResultTab = "Schub: ";
		public const string LegendResultTabSchub = "Schub < ";
		public const string LegendResultTabDruckfLT2 = "Druck: keine Druckkraft";
		public const string LegendResultTabDruckfLT3 = "Druck: Zug maßgebend";
		public const string EingabeFehlt = "Eingabe fehlt";
		public const string FensterI3 = "Fenster";
		public const string Keller = "Keller";
	}
}
