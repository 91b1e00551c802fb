using System;
using System.Drawing;
using Solmelix.Base;

namespace Solmelix.VS
{
	public partial class Zeichnen
	{
		/// <summary>
		/// Draws one joint as a prism of eight corners: corner i lies at fugeX[i] from the joint
		/// face (mirrored by vz, shifted by xVersatz), on the wall side yLinks or yRechts that
		/// fugeY[i] names (+1 or -1, shifted by yVersatz), at the height zlok[i] (0 to 3 lower,
		/// 4 to 7 upper end).
		/// </summary>
		public void FugeZeichnen(Graphics g, double massstab, int x0, int y0, double[] fugeX, double[] fugeY, double[] zlok,
			double yLinks, double yRechts, int vz, double xVersatz, double yVersatz, VSProjekt projekt, string ausgabe)
		{
			Point[] ecken = new Point[8];
			for (int i = 0; i <= 7; i++)
			{
				double x = vz * fugeX[i] + xVersatz;
				double y = (fugeY[i] < 0 ? yRechts : yLinks) + yVersatz;
				ecken[i] = new Point(this.X2DTransform(x, y, zlok[i], massstab, x0, y0, projekt),
					this.Y2DTransform(x, y, zlok[i], massstab, x0, y0, projekt));
			}

			// The face towards the viewer is filled first, so the edges drawn afterwards stay on top.
			g.FillPolygon(Zeichenmittel.Standard.HintergrundPinsel, new[] { ecken[0], ecken[1], ecken[5], ecken[4] });
			for (int i = 0; i <= 3; i++)
			{
				g.DrawLine(Zeichendaten.LinienStift, ecken[i], ecken[(i + 1) % 4]);
				g.DrawLine(Zeichendaten.LinienStift, ecken[i + 4], ecken[(i + 1) % 4 + 4]);
				g.DrawLine(Zeichendaten.LinienStift, ecken[i], ecken[i + 4]);
			}
		}

		/// <summary>
		/// Draws the offset wall from the corners Wand3Ko computed: six blocks of eight corners.
		/// </summary>
		public void Wand3Zeichnen(Graphics graph, double scale, int x0, int y0, VSProjekt aktProjekt)
		{
			WandBloeckeZeichnen(graph, scale, x0, y0, aktProjekt, aktProjekt.X3Wand, aktProjekt.Y3Wand, aktProjekt.Z3Wand, aktProjekt.X3Wand.Length / 8);
		}

		/// <summary>
		/// Corners of the end wall: block 0 is the wall running along x (thickness t1, joint
		/// length l), block 1 the wall it meets at its end (thickness t2), standing out by the
		/// overhang. The joint runs over the length l, from -l/2 to +l/2.
		/// </summary>
		public void Wand4Ko(VSProjekt aktProjekt)
		{
			double t1 = SubProject.GetDouble("GRUP1201_TrW4Col4Breit", 0.2);
			double t2 = SubProject.GetDouble("GRUP1201_TrWisi4Col4Breit", 0.3);
			double ueberstand = SubProject.GetDouble("GRUP1201_TrUeberstand4", 0.0);
			double l = SubProject.GetDouble("GRUP1201_TrlaEH", 2.5);
			double laenge = 6.0 * Math.Max(t1, t2);

			Block(aktProjekt, 0, -laenge, 0.0, -t1 / 2.0, t1 / 2.0, -l / 2.0, l / 2.0);
			Block(aktProjekt, 1, 0.0, t2, -laenge / 2.0, laenge / 2.0 + ueberstand, -l / 2.0, l / 2.0);

			for (int i = 0; i <= 3; i++)
			{
				aktProjekt.zlok_Fuge[i] = -l / 2.0;
				aktProjekt.zlok_Fuge[i + 4] = l / 2.0;
			}
		}

		public void Wand4Zeichnen(Graphics graph, double scale, int x0, int y0, VSProjekt aktProjekt)
		{
			WandBloeckeZeichnen(graph, scale, x0, y0, aktProjekt, aktProjekt.X4Wand, aktProjekt.Y4Wand, aktProjekt.Z4Wand, 2);
		}

		private static void Block(VSProjekt aktProjekt, int nummer, double xa, double xe, double ya, double ye, double za, double ze)
		{
			double[] x = { xa, xe, xa, xe, xa, xe, xa, xe };
			double[] y = { ya, ya, ya, ya, ye, ye, ye, ye };
			double[] z = { za, za, ze, ze, za, za, ze, ze };
			for (int i = 0; i <= 7; i++)
			{
				aktProjekt.X4Wand[8 * nummer + i] = x[i];
				aktProjekt.Y4Wand[8 * nummer + i] = y[i];
				aktProjekt.Z4Wand[8 * nummer + i] = z[i];
			}
		}

		/// <summary>
		/// Fills and outlines blocks of eight corners each (0, 1 lower and 2, 3 upper on one side,
		/// 4 to 7 the same on the other side), as Wand2Zeichnen does for the full blocks.
		/// </summary>
		private void WandBloeckeZeichnen(Graphics graph, double scale, int x0, int y0, VSProjekt aktProjekt,
			double[] xWand, double[] yWand, double[] zWand, int bloecke)
		{
			int[] seite = { 4, 5, 7, 3, 2, 0, 4 };
			for (int i = 0; i < bloecke; i++)
			{
				Point[] polyList = new Point[7];
				for (int j = 0; j <= 6; j++)
				{
					int k = seite[j] + 8 * i;
					polyList[j] = new Point(this.X2DTransform(xWand[k], yWand[k], zWand[k], scale, x0, y0, aktProjekt),
						this.Y2DTransform(xWand[k], yWand[k], zWand[k], scale, x0, y0, aktProjekt));
				}
				graph.FillPolygon(FarbDefinition.gruenerBrush, polyList);
				graph.DrawPolygon(FarbDefinition.strichPen, polyList);
			}
		}
	}
}
