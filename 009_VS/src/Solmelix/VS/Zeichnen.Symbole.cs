/*
 * Draws load arrows and reinforcement symbols onto a GDI+ Graphics surface. Model points in 3-D
 * are turned into pixel positions by X2DTransform and Y2DTransform, using the project's rotation
 * angles, a scale and a screen origin. Pfeil draws one labelled arrow. Linienlast picks an arrow
 * size from SubProject settings and calls Pfeil six times along a segment, joining the arrow ends
 * with a line. Bewehrungsstab and Bewehrungsquerschnitt take coordinates already in pixels.
 * Several methods change the Width of a shared or passed-in pen, and that change stays in effect
 * after the call.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using Solmelix.Base;
using Solmelix.VS;
using System.Drawing;
using Array = System.Array;
using Math = System.Math;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System.Runtime.CompilerServices;
using DevExpress.XtraPrinting;
namespace Solmelix.VS {
public partial class Zeichnen
{
    /// <summary>
    /// Draws one arrow whose base is (x1,y1,z1) and whose direction is (x2,y2,z2) scaled by lang.
    /// The projected point cx,cy is where the labels go and where every stroke starts.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Pfeil(double x1, double x2, double y1, double y2, double z1, double z2, double scale, string last, string Index, Graphics graph, int x0, int y0, double lang, int dick, int tiefer, Pen penFarbe, Brush brushFarbe, VSProjekt aktProjekt, string view)
    {
        int[] x = { 0, 0, 0 };
        int[] y = { 0, 0, 0 };
        // v moves a point along the direction and w moves it across it. With direction (0,0,1),
        // lang 1 and the base at the origin, the first loop places point i=1 at (0.15, 0.15, 0.5).
        double[] v = { -0.75, 0.5, 0.5 };
        double[] w = { 0, 0.15, -0.15 };
        // This sets the width on the caller's pen object, so the caller's later drawing with it
        // keeps this width.
        penFarbe.Width = dick;
        double X1 = lang * x2 + x1;
        double Y1 = lang * y2 + y1;
        double Z1 = lang * z2 + z1;
        int cx = X2DTransform(X1, Y1, Z1, scale, x0, y0, aktProjekt);
        int cy = Y2DTransform(X1, Y1, Z1, scale, x0, y0, aktProjekt);
        // In one view, when one of the two settings matches, labels go at fixed heights in the
        // middle of the clip width. The heights are 20, 40 or 60 depending on which of the three
        // load brushes is passed. Any other brush gets no label in this branch.
        if (view == Texte.Decode("185J93B9") && (SubProject.GetInt32(Texte.Decode("1A5A9339384E3437"), 0) == 0 || SubProject.GetInt32(Texte.Decode("18583C39363A3B3F3E3D"), 0) == 3)) {
            float H = graph.VisibleClipBounds.Width / 2F;
            if (brushFarbe == Zeichenstil.LastBrush1) {
                graph.DrawString(last, Zeichenstil.LastFont, brushFarbe, H, 20F);
                graph.DrawString(Index, Zeichenstil.IndexFont, brushFarbe, H + 8F, 25F);
            }
            if (brushFarbe == Zeichenstil.LastBrush2) {
                graph.DrawString(last, Zeichenstil.LastFont, brushFarbe, H, 40F);
                graph.DrawString(Index, Zeichenstil.IndexFont, brushFarbe, H + 8F, 45F);
            }
            if (brushFarbe == Zeichenstil.LastBrush3) {
                graph.DrawString(last, Zeichenstil.LastFont, brushFarbe, H, 60F);
                graph.DrawString(Index, Zeichenstil.IndexFont, brushFarbe, H + 8F, 65F);
            }
        } else {
            // Otherwise the labels sit to the right of the projected point, moved down by tiefer;
            // the index is shifted slightly right and lower.
            graph.DrawString(last, Zeichenstil.LastFont, brushFarbe, cx + 15F, cy + tiefer);
            graph.DrawString(Index, Zeichenstil.IndexFont, brushFarbe, cx + 23F, cy + 5F + tiefer);
        }
        for (int i = 0; i <= 2; ++i)
        {
            double X1_ = (v[i] * x2 + w[i] * (z2 + y2)) * lang + x1;
            double Y1_ = (v[i] * y2 + w[i] * (x2 + z2)) * lang + y1;
            double Z1_ = (v[i] * z2 + w[i] * (x2 + y2)) * lang + z1;
            int px = X2DTransform(X1_, Y1_, Z1_, scale, x0, y0, aktProjekt);
            int py = Y2DTransform(X1_, Y1_, Z1_, scale, x0, y0, aktProjekt);

            // Strokes are skipped for one view and when z2 is exactly -1 or y2 is exactly 1. These
            // are exact floating-point comparisons.
            if (view != Texte.Decode("184437385E3B36474444") && z2 != -1 && (y2 != 1)) {
                Point[] points0 = {
						new System.Drawing.Point(cx, cy),
						new System.Drawing.Point(px, py)};
                graph.DrawPolygon(penFarbe, points0);
            }
        }
        // This loop flips the sign of the cross offset in Y and Z, so its strokes land on the
        // opposite side of the arrow from the first loop.
        for (int i = 0; i <= 2; ++i)
        {
            double X1_ = (v[i] * x2 + w[i] * (z2 + y2)) * lang + x1;
            double Y1_ = (v[i] * y2 - w[i] * (x2 + z2)) * lang + y1;
            double Z1_ = (v[i] * z2 - w[i] * (x2 + y2)) * lang + z1;
            int px = X2DTransform(X1_, Y1_, Z1_, scale, x0, y0, aktProjekt);
            int py = Y2DTransform(X1_, Y1_, Z1_, scale, x0, y0, aktProjekt);

            if (view != Texte.Decode("18472E3743403B41343A343543424349") && y2 != 1 || view == Texte.Decode("1A5A4A55524E565F736A1C55575662") && z2 != -1 || view == Texte.Decode("1B6B5A65726E57670201060D52434B")) {
                Point[] points0 = {
						new System.Drawing.Point(cx, cy),
						new System.Drawing.Point(px, py)};
                graph.DrawPolygon(penFarbe, points0);
            }

            // These points push the cross offset out by √2. They are only stored in x and y for
            // the ellipse below and are not drawn as lines.
            X1_ = (v[i] * x2 + w[i] * (z2 + y2) * Math.Sqrt(2)) * lang + x1;
            Y1_ = (v[i] * y2 - w[i] * (x2 + z2) * Math.Sqrt(2)) * lang + y1;
            Z1_ = (v[i] * z2 - w[i] * (x2 + y2) * Math.Sqrt(2)) * lang + z1;

            px = X2DTransform(X1_, Y1_, Z1_, scale, x0, y0, aktProjekt);
            py = Y2DTransform(X1_, Y1_, Z1_, scale, x0, y0, aktProjekt);
            x[i] = px;
            y[i] = py;
        }
        // Points 1 and 2 set the ellipse's corner and its size. A 2-pixel circle marks point 0.
        if (view == Texte.Decode("1081151D00262021220D271F302F313202") && z2 != 0 || view == Texte.Decode("13861D121C2427232E181E27300D313412") && y2 != 0) {
            graph.DrawEllipse(penFarbe, x[1], y[1], x[2] - x[1], y[2] - y[1]);
            graph.DrawEllipse(penFarbe, x[0] - 1, y[0] - 1, 2, 2);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Linienlast(double x1, double x2, double x3, double y1, double y2, double y3, double z1, double z2, double z3, double scale, string last, string index, Graphics graph, int x0, int y0, VSProjekt aktProjekt, Pen penFarbe, string view)
    {
        // If the setting is neither 1 nor 2, size stays 0, so lang is 0 and each arrow collapses
        // onto its base point.
        double size = 0;
        switch (SubProject.GetInt32(Texte.Decode("170C0736332C283736383B2E3F271E312F"), 0)) {
            case 1:
                // The result is clamped to 0.2–1. For example, with values 4 and 6, (1.35·4 +
                // 1.5·6)/20 = 0.72.
                size = Math.Max(0.2, Math.Min(1, (1.35 * SubProject.GetDouble(Texte.Decode("1B72621F003F1E3D291F1F1511"), 0) + 1.5 * SubProject.GetDouble(Texte.Decode("14692C070F411804902A301C0B"), 0)) / 20));
                break;
            case 2:
                size = Math.Max(0.2, Math.Min(1, (1.35 * SubProject.GetDouble(Texte.Decode("1B210E393C4C273C3F40382623"), 20) + 1.5 * SubProject.GetDouble(Texte.Decode("1930232C41362F342E2E041C0000"), 20)) / 80));
                break;
        }

        // The base moves back by 0.8·size along the direction. Since Pfeil adds size·direction,
        // the tip ends at the start point plus 0.2·size·direction.
        double X1 = x1 - 0.5 * x2 * size * 1.6;
        double Y1 = y1 - 0.5 * y2 * size * 1.6;
        double Z1 = z1 - 0.5 * z2 * size * 1.6;
        Pfeil(X1, x2, Y1, y2, Z1, z2, scale, last, index, graph, x0, y0, size, 2, 0, penFarbe, Zeichenstil.LastBrush3, aktProjekt, view);

        // The five arrows along the segment all use these fixed labels instead of the caller's
        // last and index.
        last = Texte.Decode("103214611CC9CD");
        index = Texte.Decode("09691E3E382F");
        // Arrows sit at 1/5 through 5/5 of the segment (x3,y3,z3), which is measured from the
        // start point.
        for (int i = 1; i <= 5; ++i)
        {
            X1 = x1 + x3 * i / 5 - 0.5 * x2 * size * 1.6;
            Y1 = y1 + y3 * i / 5 - 0.5 * y2 * size * 1.6;
            Z1 = z1 + z3 * i / 5 - 0.5 * z2 * size * 1.6;

            Pfeil(X1, x2, Y1, y2, Z1, z2, scale, last, index, graph, x0, y0, size, 2, 0, penFarbe, Zeichenstil.LastBrush3, aktProjekt, view);

            // The line's endpoints are moved back by the full 1.6·size along the direction. Each
            // pass draws the piece from (i−1)/5 to i/5, so together the five pieces span the whole
            // segment.
            X1 = x1 + x3 * (i - 1) / 5 - x2 * size * 1.6;
            Y1 = y1 + y3 * (i - 1) / 5 - y2 * size * 1.6;
            Z1 = z1 + z3 * (i - 1) / 5 - z2 * size * 1.6;

            int x21 = X2DTransform(X1, Y1, Z1, scale, x0, y0, aktProjekt);
            int y21 = Y2DTransform(X1, Y1, Z1, scale, x0, y0, aktProjekt);

            X1 = x1 + x3 * i / 5 - x2 * size * 1.6;
            Y1 = y1 + y3 * i / 5 - y2 * size * 1.6;
            Z1 = z1 + z3 * i / 5 - z2 * size * 1.6;
            int x22 = X2DTransform(X1, Y1, Z1, scale, x0, y0, aktProjekt);
            int y22 = Y2DTransform(X1, Y1, Z1, scale, x0, y0, aktProjekt);

            Point[] points = {new System.Drawing.Point(x21, y21),
						new System.Drawing.Point(x22, y22)};
            graph.DrawPolygon(penFarbe, points);
        }
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Bewehrungsstab(double x, double z1, double z2, double scale, Graphics graph)
    {
        // This sets the shared StabPen to width 3. Bewehrungsquerschnitt sets the same pen to
        // width 0.
        Zeichenstil.StabPen.Width = 3;
        // The inputs are pixel values and are only rounded. The bar is drawn as a vertical line at
        // column x, from row z1 to row z2.
        int h = Convert.ToInt32(Math.Round((x)));
        int x1 = Convert.ToInt32(Math.Round((z1)));
        int y1 = Convert.ToInt32(Math.Round((z2)));
        Point[] points = {
				new System.Drawing.Point(h, x1),
				new System.Drawing.Point(h, y1)};
        graph.DrawPolygon(Zeichenstil.StabPen, points);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Bewehrungsquerschnitt(double x, double y, double scale, Graphics graph)
    {
        Zeichenstil.StabPen.Width = 0;
        // The filled circle has a diameter of 0.012·scale and is centred on (x,y). With scale 500
        // the diameter is 6 px and the top-left corner is at (x−3, y−3).
        int h = Convert.ToInt32(Math.Round((x - 0.006 * scale)));
        int v = Convert.ToInt32(Math.Round(0.012 * scale));
        int y2 = Convert.ToInt32(Math.Round((y - 0.006 * scale)));
        int w = Convert.ToInt32(Math.Round(0.012 * scale));
        graph.FillEllipse(Zeichenstil.dk, h, y2, v, w);
    }
    // 3-D Koordinaten in --> 2-D Koordinaten umwandeln
    [MethodImpl(MethodImplOptions.NoInlining)]
    public int X2DTransform(double x, double y, double z, double scale, int x02D, int y02D, VSProjekt aktProjekt)
    {
        // With all three rotations at 0 this reduces to x·scale + x02D.
        return (Convert.ToInt32(Math.Round((x * Math.Cos(aktProjekt.Yrot) * Math.Cos(aktProjekt.Zrot) - y * Math.Sin(aktProjekt.Zrot) * Math.Cos(aktProjekt.Xrot) + z * Math.Cos(aktProjekt.Xrot) * Math.Sin(aktProjekt.Yrot)) * scale + x02D)));
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int Y2DTransform(double x, double y, double z, double scale, int x02D, int y02D, VSProjekt aktProjekt)
    {
        // With all three rotations at 0 this reduces to z·scale + y02D. Screen y therefore grows
        // with model z, and model y has no effect.
        return (Convert.ToInt32(Math.Round((z * Math.Cos(aktProjekt.Xrot) * Math.Cos(aktProjekt.Yrot) - x * Math.Sin(aktProjekt.Yrot) * Math.Cos(aktProjekt.Zrot) - y * Math.Sin(aktProjekt.Xrot) * Math.Cos(aktProjekt.Zrot)) * scale + y02D)));
    }
}
}
