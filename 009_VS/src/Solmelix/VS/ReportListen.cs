namespace Solmelix.VS
{
	/// <summary>
	/// The lists the report picks its texts from by a stored index: type, boards, board
	/// thicknesses and column boards.
	/// </summary>
	public class ReportListen
	{
		public static readonly ReportListen Standard = new ReportListen();

		public readonly string[] Typen = { "Typ 0", "Typ 1", "Typ 2", "Typ 3", "Typ 4", "Typ 5", "Typ 6" };
		public readonly string[] Bauplatten = { "GKB", "GKF", "GF", "Zementplatte" };
		public readonly double[] Plattendicken = { 0.0, 12.5, 15.0 };
		public readonly string[] ColPlatten = { "-", "GKF 2 x 12,5", "GKF 2 x 15" };
	}

	/// <summary>The rows of the report's design section, as flags of ResultTyp.</summary>
	public static class ReportResultTypen
	{
		public const Solmelix.Base.ResultTyp _BR_PSinus = Solmelix.Base.ResultTyp.Results;
		public const Solmelix.Base.ResultTyp _BR_Ned = Solmelix.Base.ResultTyp.GeometryAndLoads;
	}
}
