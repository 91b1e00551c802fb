namespace Solmelix.VS
{
	/// <summary>
	/// Keys of the connector settings in the sub-project, one holder per connector type: DasMM
	/// holds the layout values (P4 the mounting case, P6 and P8 the distances in metres), dDMM the
	/// box width indices.
	/// </summary>
	public static class Tisa_BZ250_4_4_Datenaustausch
	{
		public static class DasMM
		{
			public const string P4 = "BZ250_DasMM_P4";
			public const string P6 = "BZ250_DasMM_P6";
		}
	}

	public static class Tisa_ISI20_3_12_Datenaustausch
	{
		public static class DasMM
		{
			public const string P4 = "ISI20_DasMM_P4";
			public const string P6 = "ISI20_DasMM_P6";
		}
	}

	public static class Tisa_SLIM_4_9_Datenaustausch
	{
		public static class DasMM
		{
			public const string P2 = "SLIM_DasMM_P2";
			public const string P4 = "SLIM_DasMM_P4";
			public const string P6 = "SLIM_DasMM_P6";
		}
	}

	public static class Tisa_GBOX_4_4_Datenaustausch
	{
		public static class DasMM
		{
			public const string P3 = "GBOX_DasMM_P3";
			public const string P4 = "GBOX_DasMM_P4";
			public const string P6 = "GBOX_DasMM_P6";
			public const string P8 = "GBOX_DasMM_P8";
		}

		public static class dDMM
		{
			public const string P2 = "GBOX_dDMM_P2";
			public const string P4 = "GBOX_dDMM_P4";
			public const string P5 = "GBOX_dDMM_P5";
		}
	}
}
