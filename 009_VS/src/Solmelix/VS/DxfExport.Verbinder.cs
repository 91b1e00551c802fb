using System;
using Solmelix.Base;

namespace Solmelix.VS
{
    public partial class DxfExport
    {
        // Source for the parameters:
        // http://www.autodesk.com/techpubs/autocad/acad2007/dxf/index2007?contextid=WS73099cc142f4875546111ee710914357b80-7fcf
        // and
        // http://www.autodesk.com/techpubs/autocad/acad2000/dxf/index.htm

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Isi20Zeichnen(double zMin, double zStart, double scale, int x0, int y0, int vzX, double x0Fuge, double y0Fuge, VSProjekt aktProjekt)
        {
            // Isi-20-Körper:
            int[] a = { 0, 5, 6, 11, 0, 1, 2, 6, 7, 8, 0, 2, 5, 3 };
            // Each pair (a[i], e[i]) is one box edge between two of the 12 corner points, indices
            // 0..11. There are 14 edges, matching the loop bound of 13, so both arrays must stay
            // the same length.
            int[] e = { 1, 4, 7, 10, 5, 4, 3, 11, 10, 9, 6, 8, 11, 9 };

            DxfBlockBegin("IsiBox");
            for (int i = 0; i <= 13; i++)
            {
                // Corners below zMin are clamped up to zMin, which flattens the box bottom onto
                // that level instead of drawing below it.
                double y = Math.Max(Zeichendaten.Isi20BoxY[a[i]] + zStart, zMin);
                double x = Zeichendaten.Isi20BoxX[a[i]] * vzX + x0Fuge;
                // Only the end point's height is tested against zMin. A segment is kept if it ends
                // above zMin, even when it starts below, and dropped if it ends at or below zMin.
                int xe = ProjiziereX(x, Zeichendaten.Isi20BoxZ[a[i]], y, scale, x0, y0, aktProjekt);
                int ye = ProjiziereY(x, Zeichendaten.Isi20BoxZ[a[i]], y, scale, x0, y0, aktProjekt);

                y = Math.Max(Zeichendaten.Isi20BoxY[e[i]] + zStart, zMin);
                x = Zeichendaten.Isi20BoxX[e[i]] * vzX + x0Fuge;
                int x2 = ProjiziereX(x, Zeichendaten.Isi20BoxZ[e[i]], y, scale, x0, y0, aktProjekt);
                int y2 = ProjiziereY(x, Zeichendaten.Isi20BoxZ[e[i]], y, scale, x0, y0, aktProjekt);

                // The projected y values are negated here, flipping the vertical axis for DXF
                // output. Colour "200" sets the box outline apart from the rope loops, which use
                // "256".
                DxfDatei(xe.ToString(), x2.ToString(), (-ye).ToString(), (-y2).ToString(), "200", "1");
            }

            // Einbandfugen:
            for (int i = 0; i <= 4; i++)
            {
                // Five loops are spaced 0.236 apart starting 0.118 above zStart. Loop i sits at
                // zStart + 0.118 + i*0.236, so loop 4 is at zStart + 1.062.
                double zNr = zStart + i * 0.236 + 0.118;
                // The drawing origin moves sideways by 0.01 scaled units toward the side given by
                // vzX. For example, scale 500 with vzX = -1 gives x0 - 5.
                int kv = x0 + (int)Math.Round(0.01 * scale * vzX);
                // With setting value 3 and a plate thinner than 0.23, the alternative "Dl" loop
                // geometry is used. When unset, the defaults 0 and 0.3 select the normal loop.
                if (SubProject.GetInt32(STANr.IsiBox_Einbandtiefe, 0) == 3 && SubProject.GetDouble(STANr.IsiBox_IsiBoxPlatteStaerke, 0.3) < 0.23)
                {
                    // Both branches also shift the joint x by 0.03 against vzX.
                    SeilZeichnen(zNr, zMin, scale, kv, y0, vzX, x0Fuge - 0.03 * vzX, aktProjekt, Zeichendaten.Isi20XDl, Zeichendaten.Isi20YDl, Zeichendaten.Isi20ZDl);
                }
                else
                {
                    SeilZeichnen(zNr, zMin, scale, kv, y0, vzX, x0Fuge - 0.03 * vzX, aktProjekt, Zeichendaten.Isi20X, Zeichendaten.Isi20Y, Zeichendaten.Isi20Z);
                }
            }

            DxfBlockEnd("IsiBox");
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void PlusZeichnen(double zStart, double scale, int x0, int y0, int vzX, double x0Fuge, double y0Fuge, VSProjekt aktProjekt)
        {
            int[] a = { 0, 5, 6, 11, 0, 1, 2, 6, 7, 8, 0, 2, 5, 3 };
            int[] e = { 1, 4, 7, 10, 5, 4, 3, 11, 10, 9, 6, 8, 11, 9 };

            DxfBlockBegin("SimplexBox");
            for (int i = 0; i <= 13; i++)
            {
                double y = Zeichendaten.PlusBoxY[a[i]] + zStart;
                double x = Zeichendaten.PlusBoxX[a[i]] * vzX + x0Fuge;
                int xe = ProjiziereX(x, Zeichendaten.PlusBoxZ[a[i]], y, scale, x0, y0, aktProjekt);
                int ye = ProjiziereY(x, Zeichendaten.PlusBoxZ[a[i]], y, scale, x0, y0, aktProjekt);

                y = Zeichendaten.PlusBoxY[e[i]] + zStart;
                x = Zeichendaten.PlusBoxX[e[i]] * vzX + x0Fuge;
                int x2 = ProjiziereX(x, Zeichendaten.PlusBoxZ[e[i]], y, scale, x0, y0, aktProjekt);
                int y2 = ProjiziereY(x, Zeichendaten.PlusBoxZ[e[i]], y, scale, x0, y0, aktProjekt);

                DxfDatei(xe.ToString(), x2.ToString(), (-ye).ToString(), (-y2).ToString(), "200", "1");
            }

            // Einbandfugen:
            for (int i = 0; i <= 1; i++)
            {
                // Two loops are spaced 0.18 apart, at zStart + 0.02 and zStart + 0.20.
                double zNr = zStart + i * 0.18 + 0.02;
                int kv = x0;
                int kw = -100;
                SeilZeichnen(zNr, kw, scale, kv, y0, vzX, x0Fuge, aktProjekt, Zeichendaten.IsiX, Zeichendaten.IsiY, Zeichendaten.IsiZ);
            }

            DxfBlockEnd("SimplexBox");
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SlimZeichnen(double zStart, double scale, int x0, int y0, int vzX, double x0Fuge, double y0Fuge, VSProjekt aktProjekt)
        {
            int[] a = { 0, 5, 6, 11, 0, 1, 2, 6, 7, 8, 0, 2, 5, 3 };
            int[] e = { 1, 4, 7, 10, 5, 4, 3, 11, 10, 9, 6, 8, 11, 9 };

            DxfBlockBegin("SlimBox");
            for (int i = 0; i <= 13; i++)
            {
                double y = Zeichendaten.SlimBoxY[a[i]] + zStart;
                double x = Zeichendaten.SlimBoxX[a[i]] * vzX + x0Fuge;
                int xe = ProjiziereX(x, Zeichendaten.SlimBoxZ[a[i]], y, scale, x0, y0, aktProjekt);
                int ye = ProjiziereY(x, Zeichendaten.SlimBoxZ[a[i]], y, scale, x0, y0, aktProjekt);

                y = Zeichendaten.SlimBoxY[e[i]] + zStart;
                x = Zeichendaten.SlimBoxX[e[i]] * vzX + x0Fuge;
                int x2 = ProjiziereX(x, Zeichendaten.SlimBoxZ[e[i]], y, scale, x0, y0, aktProjekt);
                int y2 = ProjiziereY(x, Zeichendaten.SlimBoxZ[e[i]], y, scale, x0, y0, aktProjekt);

                DxfDatei(xe.ToString(), x2.ToString(), (-ye).ToString(), (-y2).ToString(), "200", "1");
            }

            // Einbandfugen:
            for (int i = 0; i <= 1; i++)
            {
                // Two loops are spaced 0.14 apart, at zStart + 0.02 and zStart + 0.16.
                double zNr = zStart + i * 0.14 + 0.02;
                int kv = x0;
                int kw = -100;
                // The "Dl" geometry applies only on the negative-x side, and only with setting
                // value 3 and a plate thinner than 0.275.
                if (SubProject.GetInt32(STANr.IsiBox_Einbandtiefe, 0) == 3
                    && SubProject.GetDouble(STANr.IsiBox_IsiBoxPlatteStaerke, 0.3) < 0.275
                    && vzX < 0)
                {
                    SeilZeichnen(zNr, kw, scale, kv, y0, vzX, x0Fuge, aktProjekt, Zeichendaten.SlimXDl, Zeichendaten.SlimYDl, Zeichendaten.SlimZDl);
                }
                else
                {
                    SeilZeichnen(zNr, kw, scale, kv, y0, vzX, x0Fuge, aktProjekt, Zeichendaten.IsiX, Zeichendaten.IsiY, Zeichendaten.IsiZ);
                }
            }

            DxfBlockEnd("SlimBox");
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void BoxZeichnen(double zStart, double scale, int x0, int y0, int vzX, double x0Fuge, double y0Fuge, VSProjekt aktProjekt)
        {
            // iSi-Box:
            int[] a = { 0, 5, 6, 11, 0, 1, 2, 6, 7, 8, 0, 2, 5, 3 };
            int[] e = { 1, 4, 7, 10, 5, 4, 3, 11, 10, 9, 6, 8, 11, 9 };

            DxfBlockBegin("Box");
            for (int i = 0; i <= 13; i++)
            {
                double y = Zeichendaten.BoxY[a[i]] + zStart;
                // The box moves along x by (depth - 100)/2000 before mirroring. A depth of 80
                // gives -0.01, and 100 gives no shift. The stored setting must be a valid index
                // into Einbandtiefe.
                double x = (Zeichendaten.BoxX[a[i]] + (Zeichendaten.Einbandtiefe[SubProject.GetInt32(STANr.IsiBox_Einbandtiefe, 0)] - 100.0) / 2000.0) * vzX + x0Fuge;
                int xe = ProjiziereX(x, Zeichendaten.BoxZ[a[i]], y, scale, x0, y0, aktProjekt);
                int ye = ProjiziereY(x, Zeichendaten.BoxZ[a[i]], y, scale, x0, y0, aktProjekt);

                y = Zeichendaten.BoxY[e[i]] + zStart;
                x = (Zeichendaten.BoxX[e[i]] + (Zeichendaten.Einbandtiefe[SubProject.GetInt32(STANr.IsiBox_Einbandtiefe, 0)] - 100.0) / 2000.0) * vzX + x0Fuge;
                int x2 = ProjiziereX(x, Zeichendaten.BoxZ[e[i]], y, scale, x0, y0, aktProjekt);
                int y2 = ProjiziereY(x, Zeichendaten.BoxZ[e[i]], y, scale, x0, y0, aktProjekt);
                DxfDatei(xe.ToString(), x2.ToString(), (-ye).ToString(), (-y2).ToString(), "200", "1");
            }

            // Einbandfugen:
            double zNr = zStart + 0.02;
            int kv = x0;
            int kw = -100;
            // The loop origin moves by (80 - depth)/2000 against vzX. A depth of 80 leaves it
            // unchanged, and 100 gives +0.01*vzX.
            x0Fuge = x0Fuge - (80.0 - Zeichendaten.Einbandtiefe[SubProject.GetInt32(STANr.IsiBox_Einbandtiefe, 0)]) / 2000.0 * vzX;
            // Any layout value other than 0, 1 or 2 draws no loops, so the block then holds only
            // the box.
            switch (SubProject.GetInt32(STANr.IsiBox_AnordnungVereinfacht, 0))
            {
                case 0:
                    SeilZeichnen(zNr, kw, scale, kv, y0, vzX, x0Fuge, aktProjekt, Zeichendaten.Rahmen, Zeichendaten.IsiY, Zeichendaten.IsiZ);
                    break;
                case 1:
                    SeilZeichnen(zNr, kw, scale, kv, y0, vzX, x0Fuge, aktProjekt, Zeichendaten.IsiX, Zeichendaten.IsiY, Zeichendaten.IsiZ);
                    break;
                case 2:
                    SeilZeichnen(zNr, kw, scale, kv, y0, vzX, x0Fuge, aktProjekt, Zeichendaten.IsiXkompakt, Zeichendaten.IsiY, Zeichendaten.IsiZ);
                    break;
            }
            DxfBlockEnd("Box");
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SeilZeichnen(double zNr, double zMin, double scale, int x0, int y0, int vzX, double x0Fuge, VSProjekt aktProjekt,
            double[] xLokSchlaufe, double[] yLokSchlaufe, double[] zLokSchlaufe)
        {
            double z = 0;

            // The loop draws segments i to i+1 for every pair of points, the final pair included,
            // as the screen drawing does; that pair is drawn once more after the loop. The three
            // arrays must be the same length with at least two points, or the indexing fails.
            int imax = xLokSchlaufe.Length - 2;
            for (int i = 0; i <= imax; i++)
            {
                double dz = zLokSchlaufe[i] + zNr;
                // Every loop point is offset by 0.05 toward the vzX side, on top of x0Fuge.
                double x = xLokSchlaufe[i] * vzX + x0Fuge + 0.05 * vzX;
                int xe = ProjiziereX(x, yLokSchlaufe[i], dz, scale, x0, y0, aktProjekt);
                int ye = ProjiziereY(x, yLokSchlaufe[i], dz, scale, x0, y0, aktProjekt);
                z = zLokSchlaufe[i + 1] + zNr;
                x = xLokSchlaufe[i + 1] * vzX + x0Fuge + 0.05 * vzX;
                int x2 = ProjiziereX(x, yLokSchlaufe[i + 1], z, scale, x0, y0, aktProjekt);
                int y2 = ProjiziereY(x, yLokSchlaufe[i + 1], z, scale, x0, y0, aktProjekt);

                // This is the same zMin test as the final segment. Callers pass -100 to keep every
                // segment whose end lies above that height.
                if (z > zMin)
                {
                    DxfDatei(xe.ToString(), x2.ToString(), (-ye).ToString(), (-y2).ToString(), "256", "1");
                }
            }
            // The pen width is set only around the final segment and is always reset to 1 at the
            // end. Scales above 100 draw that segment with width 3.
            if (scale > 100)
            {
                Zeichendaten.KDxfPenNormal.Width = 3;
            }
            else
            {
                Zeichendaten.KDxfPenNormal.Width = 1;
            }
            double xRemp = xLokSchlaufe[imax] * vzX + x0Fuge + 0.05 * vzX;
            int xePrev = ProjiziereX(xRemp, yLokSchlaufe[imax], zLokSchlaufe[imax] + zNr, scale, x0, y0, aktProjekt);
            int yePrev = ProjiziereY(xRemp, yLokSchlaufe[imax], zLokSchlaufe[imax] + zNr, scale, x0, y0, aktProjekt);
            xRemp = xLokSchlaufe[imax + 1] * vzX + x0Fuge + 0.05 * vzX;
            int xeLast = ProjiziereX(xRemp, yLokSchlaufe[imax + 1], z, scale, x0, y0, aktProjekt);
            int yeLast = ProjiziereY(xRemp, yLokSchlaufe[imax + 1], z, scale, x0, y0, aktProjekt);
            // z still holds the end height of the last loop segment, the final point's height.
            if (z > zMin)
            {
                DxfDatei(xePrev.ToString(), xeLast.ToString(), (-yePrev).ToString(), (-yeLast).ToString(), "256", "1");
            }

            Zeichendaten.KDxfPenNormal.Width = 1;
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void MassketteHor(double x1, double x2, double y, double mass)
        {
            int[] X = new int[10];
            int[] Y = new int[10];

            DxfBlockBegin("HorizontaleMasskette");
            // Points are taken in pairs, (0,1), (2,3) and so on, giving five lines. The first is
            // the dimension line, extended 4 units past each end. Next come the two vertical ticks
            // at x1 and x2, then the two 8-unit slash marks crossing the ends.
            X[0] = (int)Math.Round(x1) - 4;
            X[1] = (int)Math.Round(x2) + 4;
            X[2] = (int)Math.Round(x1);
            X[3] = (int)Math.Round(x1);
            X[4] = (int)Math.Round(x2);
            X[5] = (int)Math.Round(x2);
            X[6] = (int)Math.Round(x1) - 4;
            X[7] = (int)Math.Round(x1) + 4;
            X[8] = (int)Math.Round(x2) - 4;
            X[9] = (int)Math.Round(x2) + 4;
            Y[0] = (int)Math.Round(y);
            Y[1] = (int)Math.Round(y);
            Y[2] = (int)Math.Round(y) + 4;
            Y[3] = (int)Math.Round(y) - 4;
            Y[4] = (int)Math.Round(y) + 4;
            Y[5] = (int)Math.Round(y) - 4;
            Y[6] = (int)Math.Round(y) + 4;
            Y[7] = (int)Math.Round(y) - 4;
            Y[8] = (int)Math.Round(y) + 4;
            Y[9] = (int)Math.Round(y) - 4;
            for (int i = 1; i <= 5; i++)
            {
                int xe = X[2 * i - 2];
                int ye = Y[2 * i - 2];
                int x2e = X[2 * i - 1];
                int y2e = Y[2 * i - 1];
                DxfDatei(xe.ToString(), x2e.ToString(), ye.ToString(), y2e.ToString(), "256", "1");
            }
            // The label is the length divided by mass, times 100, with one decimal. For example,
            // 150 drawing units at mass 50 give 300. It sits 30 units from the line, centred
            // between x1 and x2.
            DxfText((Math.Round(x1 + (x2 - x1) / 2.0) - 0).ToString(), (Math.Round(y) + 30).ToString(),
                (Math.Round((x2 - x1) / mass * 1000.0) / 10.0).ToString(), "Text", "SIMPLEX");
            DxfBlockEnd("HorizontaleMasskette");
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void MassketteVer(double y1, double y2, double x, double mass)
        {
            DxfBlockBegin("VertikaleMasskette");
            int[] X = new int[10];
            int[] Y = new int[10];

            // This mirrors the horizontal chain. Y[0..1] is the dimension line, running from 4
            // beyond y2 to 4 beyond y1. Then come the ticks and slashes at each end.
            Y[0] = (int)Math.Round(y2) - 4;
            Y[1] = (int)Math.Round(y1) + 4;
            Y[2] = (int)Math.Round(y2);
            Y[3] = (int)Math.Round(y2);
            Y[4] = (int)Math.Round(y1);
            Y[5] = (int)Math.Round(y1);
            Y[6] = (int)Math.Round(y2) - 4;
            Y[7] = (int)Math.Round(y2) + 4;
            Y[8] = (int)Math.Round(y1) - 4;
            Y[9] = (int)Math.Round(y1) + 4;
            X[0] = (int)Math.Round(x);
            X[1] = (int)Math.Round(x);
            X[2] = (int)Math.Round(x) + 4;
            X[3] = (int)Math.Round(x) - 4;
            X[4] = (int)Math.Round(x) + 4;
            X[5] = (int)Math.Round(x) - 4;
            X[6] = (int)Math.Round(x) + 4;
            X[7] = (int)Math.Round(x) - 4;
            X[8] = (int)Math.Round(x) + 4;
            X[9] = (int)Math.Round(x) - 4;

            for (int i = 1; i <= 5; i++)
            {
                int y = Y[2 * i - 2];
                int xe = X[2 * i - 2];
                int ye = Y[2 * i - 1];
                int x2e = X[2 * i - 1];
                DxfDatei(xe.ToString(), x2e.ToString(), y.ToString(), ye.ToString(), "256", "1");
            }
            // The value is measured as y1 - y2, so y1 should be the larger coordinate for a
            // positive label. For example, y1 = 400, y2 = 100 and mass 30 give 1000.
            DxfText((Math.Round(x) + 10).ToString(), (Math.Round(y1 + (y2 - y1) / 2.0) + 0).ToString(),
                (Math.Round((y1 - y2) / mass * 1000.0) / 10.0).ToString(), "Text", "SIMPLEX");
            DxfBlockEnd("VertikaleMasskette");
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private int ProjiziereX(double x, double y, double z, double m, int x0, int y0, VSProjekt p)
        {
            // The result rotates by Xrot, Yrot and Zrot, scales by m, shifts by x0 and then rounds
            // to whole drawing units, so small offsets can disappear at low scales.
            return (int)Math.Round((x * Math.Cos(p.Yrot) * Math.Cos(p.Zrot)
                - y * Math.Sin(p.Zrot) * Math.Cos(p.Xrot)
                + z * Math.Cos(p.Xrot) * Math.Sin(p.Yrot))
                * m + x0);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private int ProjiziereY(double x, double y, double z, double m, int y0, int z0, VSProjekt p)
        {
            // The final argument is added as the vertical offset, so callers pass y0 there.
            return (int)Math.Round((z * Math.Cos(p.Xrot) * Math.Cos(p.Yrot)
                   - x * Math.Sin(p.Yrot) * Math.Cos(p.Zrot)
                   - y * Math.Sin(p.Xrot) * Math.Cos(p.Zrot))
                 * m + z0);
        }
    }
}
