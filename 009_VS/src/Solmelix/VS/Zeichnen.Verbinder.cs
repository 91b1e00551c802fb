using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Data;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using Solmelix.Base;
using DevExpress.XtraBars;
using Solmelix.VS;
using Solmelix;

namespace Solmelix.VS {
public partial class Zeichnen
{
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Bz250Zeichnen(double zMin, double zStart, Graphics graph, double scale, int x0, int y0, int vzX, double x0Fuge, double y0Fuge, Solmelix.VS.VSProjekt aktProjekt)
    {
        // Each index pair (linienP1Index[i], linienP2Index[i]) is one edge of the 12-point box
        // outline; both arrays must stay at 14 entries and the same length, because the loop below
        // runs a fixed 14 times.
        var linienP1Index = new int[] { 0, 5, 6, 11, 0, 1, 2, 6, 7, 8, 0, 2, 5, 3 };
        var linienP2Index = new int[] { 1, 4, 7, 10, 5, 4, 3, 11, 10, 9, 6, 8, 11, 9 };


        for (int lPtr = 0; lPtr <= 14 - 1; lPtr++)
        {
            // z is held no lower than zMin, so box edges below the cut level are flattened onto
            // zMin instead of being skipped.
            double zP = System.Math.Max(Zeichendaten.Bz250Z[linienP1Index[lPtr]] + zStart, zMin);

            double xP = Zeichendaten.Bz250X[linienP1Index[lPtr]] * vzX + x0Fuge;
            var xPzeichnen = X2DTransform(xP, Zeichendaten.Bz250Y[linienP1Index[lPtr]], zP, scale, x0, y0, aktProjekt);
            var yPzeichnen = Y2DTransform(xP, Zeichendaten.Bz250Y[linienP1Index[lPtr]], zP, scale, x0, y0, aktProjekt);
            zP = System.Math.Max(Zeichendaten.Bz250Z[linienP2Index[lPtr]] + zStart, zMin);

            xP = Zeichendaten.Bz250X[linienP2Index[lPtr]] * vzX + x0Fuge;
            var xP1zeichnen = X2DTransform(xP, Zeichendaten.Bz250Y[linienP2Index[lPtr]], zP, scale, x0, y0, aktProjekt);
            var yP1zeichnen = Y2DTransform(xP, Zeichendaten.Bz250Y[linienP2Index[lPtr]], zP, scale, x0, y0, aktProjekt);
            System.Drawing.Point[] punkte = { new System.Drawing.Point(xPzeichnen, yPzeichnen), new System.Drawing.Point(xP1zeichnen, yP1zeichnen) };
            // DrawPolygon with two points draws one line segment; the closing edge goes back over
            // the same line.
            graph.DrawPolygon(Zeichendaten.LinienStift, punkte);
        }
        for (int sPtr = 0, loopTo1 = 5 - 1; sPtr <= loopTo1; sPtr++)
        {
            // Five loops spaced 0.236 apart, starting half a spacing (0.118) above zStart: 0.118,
            // 0.354, 0.590, 0.826, 1.062.
            double zNr = zStart + sPtr * 0.236 + 0.118;
            // The screen origin is moved by 0.01 units towards the side, rounded to whole pixels;
            // at scale 500 and vzX -1 that is -5 px.
            int shifted_x0 = x0 + (int)Math.Round(0.01 * scale * vzX);
            // The B loop shape is used only on the negative side (vzX < 0), and only when the P4
            // setting is 3 and P6 is under 0.275; otherwise the C shape is drawn.
            if (SubProject.GetInt32(Tisa_BZ250_4_4_Datenaustausch.DasMM.P4, 0) == 3 && SubProject.GetDouble(Tisa_BZ250_4_4_Datenaustausch.DasMM.P6, 0.3) < 0.275 && vzX < 0)
            {
                SeilZeichnen(zNr, zMin, graph, scale, shifted_x0, y0, vzX, x0Fuge, aktProjekt,
                    Zeichendaten.SchlaufeBX, Zeichendaten.SchlaufeBY, Zeichendaten.SchlaufeBZ);//B
            }
            else
            {
                SeilZeichnen(zNr, zMin, graph, scale, shifted_x0, y0, vzX, x0Fuge, aktProjekt,
                    Zeichendaten.SchlaufeCX, Zeichendaten.SchlaufeY, Zeichendaten.SchlaufeCZ);//wie C
            }
        }
    }

    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Isi50Zeichnen(double zMin, double zStart, Graphics graph, double scale, int x0, int y0, int vzX, double x0Fuge, double y0Fuge, Solmelix.VS.VSProjekt aktProjekt)
    {
        var linienP1Index = new int[] { 0, 5, 6, 11, 0, 1, 2, 6, 7, 8, 0, 2, 5, 3 };
        var linienP2Index = new int[] { 1, 4, 7, 10, 5, 4, 3, 11, 10, 9, 6, 8, 11, 9 };


        for (int lPtr = 0; lPtr <= 14 - 1; lPtr++)
        {
            double zP = System.Math.Max(Zeichendaten.Isi50Z[linienP1Index[lPtr]] + zStart, zMin);

            double xP = Zeichendaten.Isi50X[linienP1Index[lPtr]] * vzX + x0Fuge;
            var xPzeichnen = X2DTransform(xP, Zeichendaten.Isi50Y[linienP1Index[lPtr]], zP, scale, x0, y0, aktProjekt);
            var yPzeichnen = Y2DTransform(xP, Zeichendaten.Isi50Y[linienP1Index[lPtr]], zP, scale, x0, y0, aktProjekt);
            zP = System.Math.Max(Zeichendaten.Isi50Z[linienP2Index[lPtr]] + zStart, zMin);

            xP = Zeichendaten.Isi50X[linienP2Index[lPtr]] * vzX + x0Fuge;
            var xP1zeichnen = X2DTransform(xP, Zeichendaten.Isi50Y[linienP2Index[lPtr]], zP, scale, x0, y0, aktProjekt);
            var yP1zeichnen = Y2DTransform(xP, Zeichendaten.Isi50Y[linienP2Index[lPtr]], zP, scale, x0, y0, aktProjekt);
            System.Drawing.Point[] punkte = { new System.Drawing.Point(xPzeichnen, yPzeichnen), new System.Drawing.Point(xP1zeichnen, yP1zeichnen) };
            graph.DrawPolygon(Zeichendaten.LinienStift, punkte);
        }
        for (int sPtr = 0, loopTo1 = 5 - 1; sPtr <= loopTo1; sPtr++)
        {
            double zNr = zStart + sPtr * 0.236 + 0.118;
            // Isi50 moves the screen origin by 0.04 units and the joint by -0.03 units towards the
            // side, so its loops sit further out than the BZ250 ones.
            int shifted_x0 = x0 + (int)Math.Round(0.04 * scale * vzX);
            SeilZeichnen(zNr, zMin, graph, scale, shifted_x0, y0, vzX, x0Fuge - 0.03 * vzX, aktProjekt,
                Zeichendaten.SchlaufeIsiX, Zeichendaten.SchlaufeIsiY, Zeichendaten.SchlaufeCZ);//wie C
        }
    }

    //Ziel Isi20
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Isi20Zeichnen(double zMin, double zStart, Graphics graph, double scale, int x0, int y0, int vzX, double x0Fuge, double y0Fuge, Solmelix.VS.VSProjekt aktProjekt)
    {
        var linienP1Index = new int[] { 0, 5, 6, 11, 0, 1, 2, 6, 7, 8, 0, 2, 5, 3 };
        var linienP2Index = new int[] { 1, 4, 7, 10, 5, 4, 3, 11, 10, 9, 6, 8, 11, 9 };


        for (int lPtr = 0; lPtr <= 14 - 1; lPtr++)
        {
            double zP = System.Math.Max(Zeichendaten.Isi20Z[linienP1Index[lPtr]] + zStart, zMin);

            double xP = Zeichendaten.Isi20X[linienP1Index[lPtr]] * vzX + x0Fuge;
            var xPzeichnen = X2DTransform(xP, Zeichendaten.Isi20Y[linienP1Index[lPtr]], zP, scale, x0, y0, aktProjekt);
            var yPzeichnen = Y2DTransform(xP, Zeichendaten.Isi20Y[linienP1Index[lPtr]], zP, scale, x0, y0, aktProjekt);
            zP = System.Math.Max(Zeichendaten.Isi20Z[linienP2Index[lPtr]] + zStart, zMin);

            xP = Zeichendaten.Isi20X[linienP2Index[lPtr]] * vzX + x0Fuge;
            var xP1zeichnen = X2DTransform(xP, Zeichendaten.Isi20Y[linienP2Index[lPtr]], zP, scale, x0, y0, aktProjekt);
            var yP1zeichnen = Y2DTransform(xP, Zeichendaten.Isi20Y[linienP2Index[lPtr]], zP, scale, x0, y0, aktProjekt);
            System.Drawing.Point[] punkte = { new System.Drawing.Point(xPzeichnen, yPzeichnen), new System.Drawing.Point(xP1zeichnen, yP1zeichnen) };
            graph.DrawPolygon(Zeichendaten.LinienStift, punkte);
        }
        for (int sPtr = 0, loopTo1 = 5 - 1; sPtr <= loopTo1; sPtr++)
        {
            double zNr = zStart + sPtr * 0.236 + 0.118;
            //Isi kleiner (20) an Isi halten
            int shifted_x0 = x0 + (int)Math.Round(0.01 * scale * vzX);
            // Unlike BZ250 and Slim, this condition has no side check, so the Cp shape is used on
            // both sides.
            if (SubProject.GetInt32(Tisa_ISI20_3_12_Datenaustausch.DasMM.P4, 0) == 3 && SubProject.GetDouble(Tisa_ISI20_3_12_Datenaustausch.DasMM.P6, 0.3) < 0.23)
            {
                SeilZeichnen(zNr, zMin, graph, scale, shifted_x0, y0, vzX, x0Fuge - 0.03 * vzX, aktProjekt,
                    Zeichendaten.SchlaufeCpX, Zeichendaten.SchlaufeCpY, Zeichendaten.SchlaufeCpZ);//wie cp
            }
            else
            {
                SeilZeichnen(zNr, zMin, graph, scale, shifted_x0, y0, vzX, x0Fuge - 0.03*vzX, aktProjekt,
                    Zeichendaten.SchlaufeIsiX, Zeichendaten.SchlaufeIsiY, Zeichendaten.SchlaufeCZ);//wie C
            }
        }
    }

    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void PlusZeichnen(double zStart, Graphics graph, double scale, int x0, int y0, int vzX, double x0Fuge, double y0Fuge, Solmelix.VS.VSProjekt aktProjekt)
    {
        var linienP1Index = new int[] { 0, 5, 6, 11, 0, 1, 2, 6, 7, 8, 0, 2, 5, 3 };
        var linienP2Index = new int[] { 1, 4, 7, 10, 5, 4, 3, 11, 10, 9, 6, 8, 11, 9 };


        for (int lPtr = 0; lPtr <= 14 - 1; lPtr++)
        {
            double zP = Zeichendaten.PlusZ[linienP1Index[lPtr]] + zStart;

            double xP = Zeichendaten.PlusX[linienP1Index[lPtr]] * vzX + x0Fuge;
            var xPzeichnen = X2DTransform(xP, Zeichendaten.PlusY[linienP1Index[lPtr]], zP, scale, x0, y0, aktProjekt);
            var yPzeichnen = Y2DTransform(xP, Zeichendaten.PlusY[linienP1Index[lPtr]], zP, scale, x0, y0, aktProjekt);
            zP = Zeichendaten.PlusZ[linienP2Index[lPtr]] + zStart;

            xP = Zeichendaten.PlusX[linienP2Index[lPtr]] * vzX + x0Fuge;
            var xP1zeichnen = X2DTransform(xP, Zeichendaten.PlusY[linienP2Index[lPtr]], zP, scale, x0, y0, aktProjekt);
            var yP1zeichnen = Y2DTransform(xP, Zeichendaten.PlusY[linienP2Index[lPtr]], zP, scale, x0, y0, aktProjekt);
            System.Drawing.Point[] punkte = { new System.Drawing.Point(xPzeichnen, yPzeichnen), new System.Drawing.Point(xP1zeichnen, yP1zeichnen) };
            graph.DrawPolygon(Zeichendaten.LinienStift, punkte);
        }
        // Two loops, 0.18 apart and starting 0.02 above zStart; zMin -100 keeps every segment
        // drawn.
        for (int sPtr = 0, loopTo1 = 2 - 1; sPtr <= loopTo1; sPtr++)
        {
            double zNr = zStart + sPtr * 0.18 + 0.02;
            int shifted_x0 = x0;
            int shifted_zMin = -100;
            SeilZeichnen(zNr, shifted_zMin, graph, scale, shifted_x0, y0, vzX,
            x0Fuge, aktProjekt,
            Zeichendaten.SchlaufeCX, Zeichendaten.SchlaufeY, Zeichendaten.SchlaufeZ);

        }
    }

    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void SlimZeichnen(double zStart, Graphics graph, double scale, int x0, int y0, int vzX, double x0Fuge, double y0Fuge, Solmelix.VS.VSProjekt aktProjekt)
    {
        var linienP1Index = new int[] { 0, 5, 6, 11, 0, 1, 2, 6, 7, 8, 0, 2, 5, 3 };
        var linienP2Index = new int[] { 1, 4, 7, 10, 5, 4, 3, 11, 10, 9, 6, 8, 11, 9 };


        for (int lPtr = 0; lPtr <= 14 - 1; lPtr++)
        {
            double zP = Zeichendaten.SlimZ[linienP1Index[lPtr]] + zStart;

            double xP = Zeichendaten.SlimX[linienP1Index[lPtr]] * vzX + x0Fuge;
            var xPzeichnen = X2DTransform(xP, Zeichendaten.SlimY[linienP1Index[lPtr]], zP, scale, x0, y0, aktProjekt);
            var yPzeichnen = Y2DTransform(xP, Zeichendaten.SlimY[linienP1Index[lPtr]], zP, scale, x0, y0, aktProjekt);
            zP = Zeichendaten.SlimZ[linienP2Index[lPtr]] + zStart;

            xP = Zeichendaten.SlimX[linienP2Index[lPtr]] * vzX + x0Fuge;
            var xP1zeichnen = X2DTransform(xP, Zeichendaten.SlimY[linienP2Index[lPtr]], zP, scale, x0, y0, aktProjekt);
            var yP1zeichnen = Y2DTransform(xP, Zeichendaten.SlimY[linienP2Index[lPtr]], zP, scale, x0, y0, aktProjekt);
            System.Drawing.Point[] punkte = { new System.Drawing.Point(xPzeichnen, yPzeichnen), new System.Drawing.Point(xP1zeichnen, yP1zeichnen) };
            graph.DrawPolygon(Zeichendaten.LinienStift, punkte);
        }
        for (int Ptr = 0, loopTo1 = 2 - 1; Ptr <= loopTo1; Ptr++)
        {
            // Slim loops are 0.140 apart, starting 0.02 above zStart.
            double zNr = zStart + Ptr * 0.140 + 0.02;
            int shifted_x0 = x0;
            int shifted_zMin =  - 100;
            double mindAbstand = 0;
            // The minimum spacing depends on the P2 setting: 4 gives 0.275, 6 gives 0.240; any
            // other value, including the default 2 when P2 is unset, throws
            // ArgumentOutOfRangeException.
            switch (SubProject.GetInt32(Tisa_SLIM_4_9_Datenaustausch.DasMM.P2,2))
            {
                case 4:
                    {
                        mindAbstand = 0.275;
                        break;
                    }

                case 6:
                    {
                        mindAbstand = 0.240;
                        break;
                    }

                default:
                    {
                        throw new ArgumentOutOfRangeException();
                    }
            }

            if (SubProject.GetInt32(Tisa_SLIM_4_9_Datenaustausch.DasMM.P4, 0) == 3 && SubProject.GetDouble(Tisa_SLIM_4_9_Datenaustausch.DasMM.P6, 0.3) < mindAbstand && vzX < 0)
            {SeilZeichnen(zNr, shifted_zMin, graph, scale, shifted_x0, y0, vzX,
                    x0Fuge, aktProjekt,
                    Zeichendaten.SchlaufeBX, Zeichendaten.SchlaufeBY, Zeichendaten.SchlaufeBZ);
            }
            else
            {
                SeilZeichnen(zNr, shifted_zMin, graph, scale, shifted_x0, y0, vzX,
                x0Fuge, aktProjekt,
                Zeichendaten.SchlaufeCX, Zeichendaten.SchlaufeY, Zeichendaten.SchlaufeZ);
            }
        }
    }

    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    //Box
    public void BoxZeichnen(double zStart, Graphics graph, double scale, int x0, int y0, int vzX, double x0Fuge, double y0Fuge, Solmelix.VS.VSProjekt aktProjekt)
    {
        var linienP1Index = new int[] { 0, 5, 6, 11, 0, 1, 2, 6, 7, 8, 0, 2, 5, 3 };
        var linienP2Index = new int[] { 1, 4, 7, 10, 5, 4, 3, 11, 10, 9, 6, 8, 11, 9 };
        double zP;
        for (int lPtr = 0; lPtr <= 14 - 1; lPtr++)
        {
            zP = Zeichendaten.BoxZ[linienP1Index[lPtr]] + zStart;

            // The box is widened by half the extra width over 100, converted to units by /2000;
            // for example a width of 140 moves x by (140-100)/2000 = 0.02. The first point reads
            // its width from P2 and the second from P4.
            double xP = (Zeichendaten.BoxX[linienP1Index[lPtr]] + ((double)Zeichendaten.BoxBreiten[SubProject.GetInt32(Tisa_GBOX_4_4_Datenaustausch.dDMM.P2,0)] - 100) / 2000) * vzX + x0Fuge;
            var xPzeichnen = X2DTransform(xP, Zeichendaten.BoxY[linienP1Index[lPtr]], zP, scale, x0, y0, aktProjekt);
            var yPzeichnen = Y2DTransform(xP, Zeichendaten.BoxY[linienP1Index[lPtr]], zP, scale, x0, y0, aktProjekt);
            zP = Zeichendaten.BoxZ[linienP2Index[lPtr]] + zStart;

            xP = (Zeichendaten.BoxX[linienP2Index[lPtr]] + ((double)Zeichendaten.BoxBreiten[SubProject.GetInt32(Tisa_GBOX_4_4_Datenaustausch.dDMM.P4,0)] - 100) / 2000) * vzX + x0Fuge;
            var xP1zeichnen = X2DTransform(xP, Zeichendaten.BoxY[linienP2Index[lPtr]], zP, scale, x0, y0, aktProjekt);
            var yP1zeichnen = Y2DTransform(xP, Zeichendaten.BoxY[linienP2Index[lPtr]], zP, scale, x0, y0, aktProjekt);
            System.Drawing.Point[] punkte = { new System.Drawing.Point(xPzeichnen, yPzeichnen),
                new System.Drawing.Point(xP1zeichnen, yP1zeichnen) };
            graph.DrawPolygon(Zeichendaten.LinienStift, punkte);
        }

        zP = zStart + 0.02;
        var shifted_x0 = x0;
        var shifted_zMin = -100;
        // The joint is moved by half the width difference to 80; a width of 120 gives
        // +(120-80)/2000 = 0.02 units, times vzX.
        x0Fuge += -((double)80 - Zeichendaten.BoxBreiten[SubProject.GetInt32(Tisa_GBOX_4_4_Datenaustausch.dDMM.P5,0)]) / 2000 * vzX; // zugeh. Forschachtbreite

        //B0
        if (SubProject.GetInt32(Tisa_GBOX_4_4_Datenaustausch.DasMM.P4, 0) == 3 && SubProject.GetInt32(Tisa_GBOX_4_4_Datenaustausch.DasMM.P6, 0) == 0 && SubProject.GetDouble(Tisa_GBOX_4_4_Datenaustausch.DasMM.P8, 0.3) < 0.27 && vzX < 0)
        {
            SeilZeichnen(zP, shifted_zMin, graph, scale, shifted_x0, y0, vzX, x0Fuge, aktProjekt,//wie B
                Zeichendaten.SchlaufeBX, Zeichendaten.SchlaufeBY, Zeichendaten.SchlaufeBZ);
            return;
        }

        //B1
        if (SubProject.GetInt32(Tisa_GBOX_4_4_Datenaustausch.DasMM.P4, 0) == 3 && SubProject.GetInt32(Tisa_GBOX_4_4_Datenaustausch.DasMM.P6, 0) == 1 && SubProject.GetDouble(Tisa_GBOX_4_4_Datenaustausch.DasMM.P8, 0.3) < 0.28 && vzX < 0)
        {
            SeilZeichnen(zP, shifted_zMin, graph, scale, shifted_x0, y0, vzX, x0Fuge, aktProjekt,//wie B
                Zeichendaten.SchlaufeBX, Zeichendaten.SchlaufeBY, Zeichendaten.SchlaufeBZ);
            return;
        }

        //B2
        if (SubProject.GetInt32(Tisa_GBOX_4_4_Datenaustausch.DasMM.P4, 0) == 3 && SubProject.GetInt32(Tisa_GBOX_4_4_Datenaustausch.DasMM.P6, 0) == 2 && SubProject.GetDouble(Tisa_GBOX_4_4_Datenaustausch.DasMM.P8, 0.3) < 0.29 && vzX < 0)
        {
            SeilZeichnen(zP, shifted_zMin, graph, scale, shifted_x0, y0, vzX, x0Fuge, aktProjekt,//wie B
                Zeichendaten.SchlaufeBX, Zeichendaten.SchlaufeBY, Zeichendaten.SchlaufeBZ);
            return;
        }





                // Any P3 value other than 0, 1 or 2 draws no loop at all.
                switch (SubProject.GetInt32(Tisa_GBOX_4_4_Datenaustausch.DasMM.P3, 0))
                {
                    case 0:
                        {
                            SeilZeichnen(zP, shifted_zMin, graph, scale, shifted_x0, y0, vzX,
                            x0Fuge, aktProjekt,
                            Zeichendaten.SchlaufeC0X, Zeichendaten.SchlaufeY, Zeichendaten.SchlaufeZ); //wie Setuptyp C0 (Gutseil obere Hälfte standardmäßig )
                                break;
                        }
                    case 1:
                        {
                            SeilZeichnen(zP, shifted_zMin, graph, scale, shifted_x0, y0, vzX,
                            x0Fuge, aktProjekt,
                            Zeichendaten.SchlaufeCX, Zeichendaten.SchlaufeY, Zeichendaten.SchlaufeZ); //wie C
                            break;
                        }
                    case 2:
                        {
                            SeilZeichnen(zP, shifted_zMin, graph, scale, shifted_x0, y0, vzX,
                            x0Fuge, aktProjekt,
                            Zeichendaten.SchlaufeC2X, Zeichendaten.SchlaufeY, Zeichendaten.SchlaufeZ);
                            break;
                        }

                    default:
                        {
                            break;
                        }
                }
    }

    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Seil80Zeichnen(double z_NR, double zMin, Graphics graph, double scale, int x0_System, int y0_System, int VZ_x, double x0Fuge, Solmelix.VS.VSProjekt aktProjekt)
    {
    }


    /// <summary>
    /// Draws one rope loop from local point arrays: x is mirrored by vzX and moved by x0Fuge plus a
    /// fixed 0.05 towards the side, and z is lifted by zNr.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void SeilZeichnen(double zNr, double zMin, Graphics graph, double scale, int x0, int y0, int vzX, double x0Fuge, Solmelix.VS.VSProjekt aktProjekt, double[] xLokSchlaufe, double[] yLokSchlaufe, double[] zLokSchlaufe)
    {
        int x;
        int y;
        int z;
        int a;
        double zLevel = 0;
        double curX;
        // The loop runs over pairs (i, i+1) up to index Length-2, so every point is joined to the
        // next one; the arrays need at least two entries, and yLokSchlaufe and zLokSchlaufe must
        // be no shorter than xLokSchlaufe.
        var schlaufenLaenge = xLokSchlaufe.Length - 2;
        for (int schlaufenIndex = 0, loopTo = schlaufenLaenge; schlaufenIndex <= loopTo; schlaufenIndex++)
        {
            zLevel = zLokSchlaufe[schlaufenIndex] + zNr;

            curX = xLokSchlaufe[schlaufenIndex] * vzX + x0Fuge + 0.05 * vzX;
            x = X2DTransform(curX, yLokSchlaufe[schlaufenIndex], zLevel, scale, x0, y0, aktProjekt);
            y = Y2DTransform(curX, yLokSchlaufe[schlaufenIndex], zLevel, scale, x0, y0, aktProjekt);


            zLevel = zLokSchlaufe[schlaufenIndex + 1] + zNr;

            curX = xLokSchlaufe[schlaufenIndex + 1] * vzX + x0Fuge + 0.05 * vzX;
            z = X2DTransform(curX, yLokSchlaufe[schlaufenIndex + 1], zLevel, scale, x0, y0, aktProjekt);
            a = Y2DTransform(curX, yLokSchlaufe[schlaufenIndex + 1], zLevel, scale, x0, y0, aktProjekt);
            // A segment is drawn only when its second point lies above zMin, so loop parts below
            // the cut level are left out; callers pass -100 to draw every segment.
            if (zLevel > zMin)
            {
                System.Drawing.Point[] punkte = { new System.Drawing.Point(x, y), new System.Drawing.Point(z, a) };
                graph.DrawPolygon(Zeichendaten.LinienStift, punkte);
            }
        }
        //Schlaufe unten
        if (scale > 100d)
        {
            // The pen width is changed on the shared Zeichendaten.LinienStift, so the bottom loop
            // segment is drawn thicker above scale 100; the width is reset to 1 at the end, and
            // any pen width set earlier by the caller is lost.
            Zeichendaten.LinienStift.Width = 3;
        }
        else
        {
            Zeichendaten.LinienStift.Width = 1;
        }
        // zLevel still holds the value from the last loop pass, that is the z of the last point
        // plus zNr; the point before it is projected at its own height.
        curX = xLokSchlaufe[schlaufenLaenge] * vzX + x0Fuge + 0.05 * vzX;
        x = X2DTransform(curX, yLokSchlaufe[schlaufenLaenge], zLokSchlaufe[schlaufenLaenge] + zNr, scale, x0, y0, aktProjekt);
        // The y coordinate here is projected from the same mirrored, shifted x as the x
        // coordinate on the line above, so the bottom segment follows the side and joint offset.
        y = Y2DTransform(curX, yLokSchlaufe[schlaufenLaenge], zLokSchlaufe[schlaufenLaenge] + zNr, scale, x0, y0, aktProjekt);

        curX = xLokSchlaufe[schlaufenLaenge + 1] * vzX + x0Fuge + 0.05 * vzX;
        z = X2DTransform(curX, yLokSchlaufe[schlaufenLaenge + 1], zLevel, scale, x0, y0, aktProjekt);
        a = Y2DTransform(curX, yLokSchlaufe[schlaufenLaenge + 1], zLevel, scale, x0, y0, aktProjekt);
        if (zLevel > zMin)
        {
            System.Drawing.Point[] punkte = { new System.Drawing.Point(x, y), new System.Drawing.Point(z, a) };
            graph.DrawPolygon(Zeichendaten.LinienStift, punkte);
        }
        Zeichendaten.LinienStift.Width = 1;
    }

    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void SeilIsiZeichnen(double z_NR, double zMin, Graphics graph, double scale, int x0_System, int y0_System, int VZ_x, double x0Fuge)
    {
    }

    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void SeilIsiAbgewZeichnen(double z_NR, double zMin, Graphics graph, double scale, int x0_System, int y0_System, int VZ_x, double x0Fuge)
    {
    }

    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void MassketteHor(double x1, double x2, double y, double mass, Graphics graph)
    {
        // Equal ends draw nothing, which keeps a zero-length chain from showing the label 0.
        if (x1 - x2 != 0d)
        {
            int[] x = new int[10];
            int[] yV = new int[10];

            // Segments are taken in point pairs (0,1), (2,3), ... (8,9): the main line extended 4
            // px past both ends, two end ticks and two 45° slashes.
            x[0] = (int)Math.Round(x1) - 4;
            x[1] = (int)Math.Round(x2) + 4;
            x[2] = (int)Math.Round(x1);
            x[3] = (int)Math.Round(x1);
            x[4] = (int)Math.Round(x2);
            x[5] = (int)Math.Round(x2);
            x[6] = (int)Math.Round(x1) - 4;
            x[7] = (int)Math.Round(x1) + 4;
            x[8] = (int)Math.Round(x2) - 4;
            x[9] = (int)Math.Round(x2) + 4;


            yV[0] = (int)Math.Round(y);
            yV[1] = (int)Math.Round(y);
            yV[2] = (int)Math.Round(y) + 4;
            yV[3] = (int)Math.Round(y) - 4;
            yV[4] = (int)Math.Round(y) + 4;
            yV[5] = (int)Math.Round(y) - 4;
            yV[6] = (int)Math.Round(y) + 4;
            yV[7] = (int)Math.Round(y) - 4;
            yV[8] = (int)Math.Round(y) + 4;
            yV[9] = (int)Math.Round(y) - 4;
            for (int inx = 1; inx <= 5; inx++) // maximal 5-Linien
            {
                int xPunkt = x[2 * inx - 2];
                int yPunkt = yV[2 * inx - 2];
                int xPunkt1 = x[2 * inx - 1];
                int yPunkt1 = yV[2 * inx - 1];
                System.Drawing.Point[] punkte = { new System.Drawing.Point(xPunkt, yPunkt), new System.Drawing.Point(xPunkt1, yPunkt1) };
                graph.DrawPolygon(Zeichendaten.MassStift, punkte);
            }
            // The label is the length divided by mass, times 100, rounded to one decimal; for
            // example 250 px at mass 500 gives 50. It is placed 5 px left of the midpoint and 5 px
            // below the line.
            graph.DrawString((Math.Round((x2 - x1) / mass * 1000) / 10).ToString(), Zeichendaten.MassSchrift, Zeichendaten.MassPinsel, (float)(Math.Round(x1 + (x2 - x1) / 2) - 5), (float)Math.Round(y) + 5);
        }
    }

    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void MassketteVer(double y1, double y2, double x, double mass, Graphics graph)
    {
        int[] xV = new int[10];
        int[] yV = new int[10];

        yV[0] = (int)Math.Round(y1) - 4;
        yV[1] = (int)Math.Round(y2) + 4;
        yV[2] = (int)Math.Round(y1);
        yV[3] = (int)Math.Round(y1);
        yV[4] = (int)Math.Round(y2);
        yV[5] = (int)Math.Round(y2);
        yV[6] = (int)Math.Round(y1) - 4;
        yV[7] = (int)Math.Round(y1) + 4;
        yV[8] = (int)Math.Round(y2) - 4;
        yV[9] = (int)Math.Round(y2) + 4;


        xV[0] = (int)Math.Round(x);
        xV[1] = (int)Math.Round(x);
        xV[2] = (int)Math.Round(x) + 4;
        xV[3] = (int)Math.Round(x) - 4;
        xV[4] = (int)Math.Round(x) + 4;
        xV[5] = (int)Math.Round(x) - 4;
        xV[6] = (int)Math.Round(x) + 4;
        xV[7] = (int)Math.Round(x) - 4;
        xV[8] = (int)Math.Round(x) + 4;
        xV[9] = (int)Math.Round(x) - 4;
        for (int outx = 1; outx <= 5; outx++)
        {
            int yPunkt = yV[2 * outx - 2];
            int xPunkt = xV[2 * outx - 2];

            int yPunkt1 = yV[2 * outx - 1];
            int xPunkt1 = xV[2 * outx - 1];
            System.Drawing.Point[] punkte = { new System.Drawing.Point(xPunkt, yPunkt), new System.Drawing.Point(xPunkt1, yPunkt1) };
            graph.DrawPolygon(Zeichendaten.MassStift, punkte);
        }
        // Same label rule as MassketteHor, placed 5 px right of the line at the midpoint; unlike
        // the horizontal version, equal ends are not skipped.
        graph.DrawString((Math.Round((y2 - y1) / mass * 1000) / 10).ToString(), Zeichendaten.MassSchrift, Zeichendaten.MassPinsel, (float)Math.Round(x) + 5, (float)Math.Round(y1 + (y2 - y1) / 2));
    }
}
}
