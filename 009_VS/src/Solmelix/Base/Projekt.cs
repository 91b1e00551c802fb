namespace Solmelix.Base
{
	/// <summary>
	/// Numeric keys of the VS ribbon's settings in the sub-project.
	/// </summary>
	public static class Projekt
	{
		public enum T
		{
			VS_1 = 9001,
			VS_2 = 9002,
			VS_3 = 9003,
			VS_5 = 9005,
			VS_Ventildiagramm = 9011,
			VS_Rueckschlagventil = 9012,
			VS_Sicherung_Laser = 9013,
			VS_Abschlussventil = 9014,
			VS_Befuellschlauch = 9015,
			VS_Halteventil = 9016,
			VS_FS2_S3_Position = 9021,
			VS_FS1_S1_Position = 9022,
			VS_FS1_S2_Position = 9023,
			VS_FS1_S3_Position = 9024,
			VS_FS1_S4_Position = 9025,
			YXMLEDit = 9031,
		}
	}

	/// <summary>
	/// Whether a component of the VS ribbon can be calculated.
	/// </summary>
	public enum EbdnEppEnum
	{
		Index_VS_unbekannt = 0,
		Index_VS_nicht_berechenbar = 1,
		Index_VS_berechenbar = 2,
	}
}
