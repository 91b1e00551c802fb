using System;

namespace Solmelix.VS
{
	/// <summary>
	/// The parts of the DXF export that the laying plan calls and that were missing: the buffer
	/// set-up, the joints, the BZ 250 and ISI 50 connectors and the walls 3 and 4. The wall corners
	/// come from the one copy of the wall geometry in Zeichnen.
	/// </summary>
	public partial class DxfExport
	{
		/// <summary>
		/// Records start at index 100 and blocks at slot 1, so each BLOCK takes an odd slot and its
		/// ENDBLK the even slot after it, as SaveToFile reads them.
		/// </summary>
		public DxfExport()
		{
			dxfLines = new string[2000000];
			lineIndex = 100;
			blockCount = 1;
			blockLayers = new string[20000];
			blockNames = new string[20000];
		}

		/// <summary>
		/// The colour number of a LINE or TEXT: a number given as colour is kept, a name is drawn
		/// in the colour of its layer (256).
		/// </summary>
		private static string Farbnummer(string farbe)
		{
			int nummer;
			return int.TryParse(farbe, out nummer) ? farbe : "256";
		}

		private Zeichnen Geometrie
		{
			get { return new Zeichnen { SubProject = SubProject, UserControlVS = UserControlVS, Translation = Translation }; }
		}

		public void Wand3Ko(VSProjekt aktProjekt)
		{
			Geometrie.Wand3Ko(aktProjekt);
		}

		public void Wand4Ko(VSProjekt aktProjekt)
		{
			Geometrie.Wand4Ko(aktProjekt);
		}

		public void Wand3Zeichnen(double scale, int x0, int y0, VSProjekt aktProjekt)
		{
			WandBloecke("W3", scale, x0, y0, aktProjekt, aktProjekt.X3Wand, aktProjekt.Y3Wand, aktProjekt.Z3Wand, aktProjekt.X3Wand.Length / 8);
		}

		public void Wand4Zeichnen(double scale, int x0, int y0, VSProjekt aktProjekt)
		{
			WandBloecke("W4", scale, x0, y0, aktProjekt, aktProjekt.X4Wand, aktProjekt.Y4Wand, aktProjekt.Z4Wand, 2);
		}

		/// <summary>
		/// Writes the twelve edges of each block of eight corners (0, 1 lower and 2, 3 upper on one
		/// side, 4 to 7 the same on the other side).
		/// </summary>
		private void WandBloecke(string layer, double scale, int x0, int y0, VSProjekt aktProjekt, double[] xWand, double[] yWand, double[] zWand, int bloecke)
		{
			int[] a = { 0, 2, 3, 1, 4, 6, 7, 5, 0, 1, 2, 3 };
			int[] e = { 2, 3, 1, 0, 6, 7, 5, 4, 4, 5, 6, 7 };
			DxfBlockBegin(layer);
			for (int i = 0; i < bloecke; i++)
			{
				for (int j = 0; j < a.Length; j++)
				{
					int p = a[j] + 8 * i;
					int q = e[j] + 8 * i;
					int v11 = ProjiziereX(xWand[p], yWand[p], zWand[p], scale, x0, y0, aktProjekt);
					int v21 = ProjiziereY(xWand[p], yWand[p], zWand[p], scale, x0, y0, aktProjekt);
					int v12 = ProjiziereX(xWand[q], yWand[q], zWand[q], scale, x0, y0, aktProjekt);
					int v22 = ProjiziereY(xWand[q], yWand[q], zWand[q], scale, x0, y0, aktProjekt);
					DxfDatei(v11.ToString(), v12.ToString(), (-v21).ToString(), (-v22).ToString(), "256", "0");
				}
			}
			DxfBlockEnd(layer);
		}

		/// <summary>
		/// Writes one joint as a prism of eight corners, as Zeichnen.FugeZeichnen draws it.
		/// </summary>
		public void FugeZeichnen(double scale, int x0, int y0, double[] fugeX, double[] fugeY, double[] zlok,
			double yLinks, double yRechts, int vz, double xVersatz, double yVersatz, VSProjekt aktProjekt, string ausgabe)
		{
			int[] px = new int[8];
			int[] py = new int[8];
			for (int i = 0; i <= 7; i++)
			{
				double x = vz * fugeX[i] + xVersatz;
				double y = (fugeY[i] < 0 ? yRechts : yLinks) + yVersatz;
				px[i] = ProjiziereX(x, y, zlok[i], scale, x0, y0, aktProjekt);
				py[i] = ProjiziereY(x, y, zlok[i], scale, x0, y0, aktProjekt);
			}

			DxfBlockBegin("Fuge");
			for (int i = 0; i <= 3; i++)
			{
				int n = (i + 1) % 4;
				DxfDatei(px[i].ToString(), px[n].ToString(), (-py[i]).ToString(), (-py[n]).ToString(), "256", "0");
				DxfDatei(px[i + 4].ToString(), px[n + 4].ToString(), (-py[i + 4]).ToString(), (-py[n + 4]).ToString(), "256", "0");
				DxfDatei(px[i].ToString(), px[i + 4].ToString(), (-py[i]).ToString(), (-py[i + 4]).ToString(), "256", "0");
			}
			DxfBlockEnd("Fuge");
		}

		public void Bz250Zeichnen(double zMin, double zStart, double scale, int x0, int y0, int vzX, double x0Fuge, double y0Fuge, VSProjekt aktProjekt)
		{
			Koerper("Bz250", Zeichendaten.Bz250X, Zeichendaten.Bz250Y, Zeichendaten.Bz250Z, zMin, zStart, scale, x0, y0, vzX, x0Fuge, aktProjekt);
		}

		public void Isi50Zeichnen(double zMin, double zStart, double scale, int x0, int y0, int vzX, double x0Fuge, double y0Fuge, VSProjekt aktProjekt)
		{
			Koerper("Isi50", Zeichendaten.Isi50X, Zeichendaten.Isi50Y, Zeichendaten.Isi50Z, zMin, zStart, scale, x0, y0, vzX, x0Fuge, aktProjekt);
		}

		/// <summary>
		/// Writes the fourteen edges of a connector body of twelve corners, clamped to zMin like
		/// Isi20Zeichnen.
		/// </summary>
		private void Koerper(string layer, double[] kx, double[] ky, double[] kz, double zMin, double zStart, double scale, int x0, int y0, int vzX, double x0Fuge, VSProjekt aktProjekt)
		{
			int[] a = { 0, 5, 6, 11, 0, 1, 2, 6, 7, 8, 0, 2, 5, 3 };
			int[] e = { 1, 4, 7, 10, 5, 4, 3, 11, 10, 9, 6, 8, 11, 9 };

			DxfBlockBegin(layer);
			for (int i = 0; i <= 13; i++)
			{
				double y = Math.Max(ky[a[i]] + zStart, zMin);
				double x = kx[a[i]] * vzX + x0Fuge;
				int xe = ProjiziereX(x, kz[a[i]], y, scale, x0, y0, aktProjekt);
				int ye = ProjiziereY(x, kz[a[i]], y, scale, x0, y0, aktProjekt);

				y = Math.Max(ky[e[i]] + zStart, zMin);
				x = kx[e[i]] * vzX + x0Fuge;
				int x2 = ProjiziereX(x, kz[e[i]], y, scale, x0, y0, aktProjekt);
				int y2 = ProjiziereY(x, kz[e[i]], y, scale, x0, y0, aktProjekt);

				DxfDatei(xe.ToString(), x2.ToString(), (-ye).ToString(), (-y2).ToString(), "200", "1");
			}
			DxfBlockEnd(layer);
		}
	}

	/// <summary>
	/// Joint contours of the laying plan: each pair is the X profile (offset from the joint face)
	/// and the Y profile (wall side) of one connector's joint, the same as the screen drawing uses.
	/// </summary>
	public static class Functions04
	{
		public static readonly double[] v4LFoFceA = Zeichenmittel.Standard.FugeBz250X;
		public static readonly double[] AIrijclLO = Zeichenmittel.Standard.FugeBz250Y;
		public static readonly double[] de = Zeichenmittel.Standard.FugeIsi50X;
		public static readonly double[] df = Zeichenmittel.Standard.FugeIsi50Y;
		public static readonly double[] VxczjcHLK = Zeichenmittel.Standard.FugeIsi20X;
		public static readonly double[] jamuvnUarY = Zeichenmittel.Standard.FugeIsi20Y;
		public static readonly double[] nGRrlxAEh = Zeichenmittel.Standard.FugePlusX;
		public static readonly double[] dd = Zeichenmittel.Standard.FugePlusY;
		public static readonly double[] jyE1NsYlj = Zeichenmittel.Standard.FugeSlimX;
		public static readonly double[] jSD0YHsth = Zeichenmittel.Standard.FugeSlimY;
		public static readonly double[] d1se0oqjK = Zeichenmittel.Standard.FugeSlim6LinksX;
		public static readonly double[] ZV2gqZ2QG = Zeichenmittel.Standard.FugeSlim6LinksY;
		public static readonly double[] Rac3ItVm9 = Zeichenmittel.Standard.FugeSlim6RechtsX;
		public static readonly double[] SI1tmdUEG = Zeichenmittel.Standard.FugeSlim6RechtsY;
		public static readonly double[] cYquuEHQVI = Zeichenmittel.Standard.FugeBox0X;
		public static readonly double[] G5nuhf3oe7 = Zeichenmittel.Standard.FugeBox0Y;
		public static readonly double[] J8quMMS80N = Zeichenmittel.Standard.FugeBox1X;
		public static readonly double[] dg = Zeichenmittel.Standard.FugeBox1Y;
		public static readonly double[] ZifuUM28xc = Zeichenmittel.Standard.FugeBox2X;
		public static readonly double[] towup3St9T = Zeichenmittel.Standard.FugeBox2Y;
	}

	public static class VsDefinitions
	{
		/// <summary>
		/// Strand types of the section dimensions: the connector the ribbon's system buttons store
		/// (Xlt.T_Aenderungsart: 1 BZ, 2 ISI, 3 Plus, 4 Slim, 5 Box, 6 Slim plan, default 2).
		/// </summary>
		public enum OkKl
		{
			Ok1140 = 1,
			Ok1445 = 2,
			Ok1993 = 3,
			Ok138 = 4,
			Mk138 = 6,
			MkB = 5,
		}
	}

	/// <summary>Keys of the ISI box settings in the sub-project.</summary>
	public static class STANr
	{
		public const string IsiBox_Einbandtiefe = "IsiBox_Einbandtiefe";
		public const string IsiBox_IsiBoxPlatteStaerke = "IsiBox_IsiBoxPlatteStaerke";
		public const string IsiBox_AnordnungVereinfacht = "IsiBox_AnordnungVereinfacht";
	}
}
