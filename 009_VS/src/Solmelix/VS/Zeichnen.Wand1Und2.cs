/*
 * Computes 3D corner points for two walls from the project parameters and draws them onto a GDI+
 * Graphics as projected polygons and lines. Wand1Ko and Wand2Ko fill the X/Y/Z coordinate arrays
 * on the VSProjekt that is passed in. Wand1Zeichnen and Wand2Zeichnen then read those arrays and
 * map each point through X2DTransform and Y2DTransform, using the given scale and origin. They
 * paint the result with the FarbDefinition brushes and pen. Each wall's coordinate method must run
 * before its drawing method, because the drawing reads only what is stored on the project. GDI+
 * paints later calls over earlier ones, so the order of the passes decides what stays visible.
 */
using System.Drawing;
using Solmelix.Base;
using Solmelix.VS;
using Parameter = Solmelix.VS.Parameter;
using System.Runtime.CompilerServices;

namespace Solmelix.VS {
public partial class Zeichnen
{
    /// <summary>
    /// Replaces X1Wand with a new 16-entry array but writes into Y1Wand and Z1Wand in place, so
    /// those two arrays must already hold at least 16 entries. The points form four groups of four:
    /// 0–3, 4–7, 8–11 and 12–15.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Wand1Ko(VSProjekt aktProjekt)
    {
        // Groups one and two lie at positive X and groups three and four mirror them at negative
        // X. Within each group X runs 5, 0.01, 0.01, 5, so the two outer points sit at ±5 and the
        // two inner points at ±0.01.
        aktProjekt.X1Wand = new double[] { 5, 0.01, 0.01, 5, 5, 0.01, 0.01, 5, -5, -0.01, -0.01, -5, -5, -0.01, -0.01, -5 };

        // The first group takes negative Y and the second group positive Y, each as half of its
        // parameter; with the default 0.140 every entry becomes ±0.07. Index 0 reads W1W_B and
        // index 3 reads W1W_H, so the two outer points can differ from the inner ones (W1S_B,
        // W1S_H).
        aktProjekt.Y1Wand[(0)] = -SubProject.GetDouble(Parameter.W1W_B, 0.140) / 2; 
        aktProjekt.Y1Wand[(1)] = -SubProject.GetDouble(Parameter.W1S_B, 0.140) / 2; 
        aktProjekt.Y1Wand[(2)] = -SubProject.GetDouble(Parameter.W1S_H, 0.140) / 2; 
        aktProjekt.Y1Wand[(3)] = -SubProject.GetDouble(Parameter.W1W_H, 0.140) / 2; 
        aktProjekt.Y1Wand[(4)] = SubProject.GetDouble(Parameter.W1W_B, 0.140) / 2;
        aktProjekt.Y1Wand[(5)] = SubProject.GetDouble(Parameter.W1S_B, 0.140) / 2;
        aktProjekt.Y1Wand[(6)] = SubProject.GetDouble(Parameter.W1S_H, 0.140) / 2;
        aktProjekt.Y1Wand[(7)] = SubProject.GetDouble(Parameter.W1W_H, 0.140) / 2;

        // Groups three and four repeat the Y values of groups one and two. A point and the point 8
        // indices higher therefore differ only in the sign of X.
        aktProjekt.Y1Wand[(8)] = -SubProject.GetDouble(Parameter.W1W_B, 0.140) / 2;
        aktProjekt.Y1Wand[(9)] = -SubProject.GetDouble(Parameter.W1S_B, 0.140) / 2;
        aktProjekt.Y1Wand[(10)] = -SubProject.GetDouble(Parameter.W1S_H, 0.140) / 2;
        aktProjekt.Y1Wand[(11)] = -SubProject.GetDouble(Parameter.W1W_H, 0.140) / 2;
        aktProjekt.Y1Wand[(12)] = SubProject.GetDouble(Parameter.W1W_B, 0.140) / 2;
        aktProjekt.Y1Wand[(13)] = SubProject.GetDouble(Parameter.W1S_B, 0.140) / 2;
        aktProjekt.Y1Wand[(14)] = SubProject.GetDouble(Parameter.W1S_H, 0.140) / 2;
        aktProjekt.Y1Wand[(15)] = SubProject.GetDouble(Parameter.W1W_H, 0.140) / 2;

        // In every group the first two points get −W1W_L/2 and the last two get +W1W_L/2; the
        // default 3.500 gives −1.75 and 1.75. Example: point 0 becomes (5, −W1W_B/2, −1.75).
        aktProjekt.Z1Wand[(0)] = -SubProject.GetDouble(Parameter.W1W_L, 3.500) / 2;
        aktProjekt.Z1Wand[(1)] = -SubProject.GetDouble(Parameter.W1W_L, 3.500) / 2;
        aktProjekt.Z1Wand[(2)] = SubProject.GetDouble(Parameter.W1W_L, 3.500) / 2;
        aktProjekt.Z1Wand[(3)] = SubProject.GetDouble(Parameter.W1W_L, 3.500) / 2;

        aktProjekt.Z1Wand[(4)] = -SubProject.GetDouble(Parameter.W1W_L, 3.500) / 2;
        aktProjekt.Z1Wand[(5)] = -SubProject.GetDouble(Parameter.W1W_L, 3.500) / 2;
        aktProjekt.Z1Wand[(6)] = SubProject.GetDouble(Parameter.W1W_L, 3.500) / 2;
        aktProjekt.Z1Wand[(7)] = SubProject.GetDouble(Parameter.W1W_L, 3.500) / 2;

        aktProjekt.Z1Wand[(8)] = -SubProject.GetDouble(Parameter.W1W_L, 3.500) / 2;
        aktProjekt.Z1Wand[(9)] = -SubProject.GetDouble(Parameter.W1W_L, 3.500) / 2;
        aktProjekt.Z1Wand[(10)] = SubProject.GetDouble(Parameter.W1W_L, 3.500) / 2;
        aktProjekt.Z1Wand[(11)] = SubProject.GetDouble(Parameter.W1W_L, 3.500) / 2;

        aktProjekt.Z1Wand[(12)] = -SubProject.GetDouble(Parameter.W1W_L, 3.500) / 2;
        aktProjekt.Z1Wand[(13)] = -SubProject.GetDouble(Parameter.W1W_L, 3.500) / 2;
        aktProjekt.Z1Wand[(14)] = SubProject.GetDouble(Parameter.W1W_L, 3.500) / 2;
        aktProjekt.Z1Wand[(15)] = SubProject.GetDouble(Parameter.W1W_L, 3.500) / 2;
    }

    /// <summary>
    /// Reads the arrays filled by Wand1Ko and paints in three passes: one face, then two side
    /// faces, then 12 edge lines. Each pass paints over the one before it.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Wand1Zeichnen(Graphics graph, double scale, int x0, int y0, VSProjekt aktProjekt)
    {
        int point1;
        int point2;
        int cx;
        int cy;

        //Kanten: Anfangs- und Endpunkte
        int[] Flaeche1 = new int[12]{
            0, 1, 2, 
            4, 5, 6,
            8, 9, 10, 
            12, 13, 14};

        // Flaeche1[i] and Flaeche2[i] are the two ends of edge i. Each pair links an index with
        // the next index in the same group of four: 0–1, 1–2, 2–3, 4–5 and so on. No pair joins
        // the last point of one group to the first point of the next.
        int[] Flaeche2 = new int[12]{
            1, 2, 3, 
            5, 6, 7,
            9, 10, 11, 
            13, 14, 15};

        //Seitenflächen
        int[] seitenFlaechen = new int[14]{
            4, 5, 6, 2, 3, 0, 4,
            13, 12, 15, 11, 10, 9, 13};

        // Kopieren in Koordinatenliste
        Point[] dreieckList = new Point[7];

        // The first index is repeated as the last, so FillPolygon gets a closed ring of the six
        // corners 4, 12, 15, 11, 3 and 0, drawn from all four groups.
        int[] seite1S = new int[7]{
            4,12,15,11,3,0,4};

        // x, y and dreieckList are reused for every polygon. Each pass overwrites all seven slots
        // before filling, so no point from an earlier polygon is left behind.
        int[] x = new int[7];
        int[] y = new int[7];

        for (int i = 0; i <= 6; i++) // Fläche Wand 1
        {
            x[i] = this.X2DTransform(aktProjekt.X1Wand[seite1S[i]], aktProjekt.Y1Wand[seite1S[i]], aktProjekt.Z1Wand[seite1S[i]],
                scale, x0, y0, aktProjekt);
            y[i] = this.Y2DTransform(aktProjekt.X1Wand[seite1S[i]], aktProjekt.Y1Wand[seite1S[i]], aktProjekt.Z1Wand[seite1S[i]],
                scale, x0, y0, aktProjekt);

            dreieckList[i].X = x[i];
            dreieckList[i].Y = y[i];
        }
        graph.FillPolygon(FarbDefinition.flaechenBrush, dreieckList);

        // seitenFlaechen holds two seven-index rings back to back, and the offset j*7 picks ring
        // j. j=0 reads 4,5,6,2,3,0,4 and j=1 reads 13,12,15,11,10,9,13. These side faces are
        // filled with gruenerBrush after the main face, so they cover it wherever they overlap.
        for (int j = 0; j <= 1; j++) // Seite 1 + 2
        {
            for (int i = 0; i <= 6; i++)
            {
                x[i] = this.X2DTransform(aktProjekt.X1Wand[seitenFlaechen[i + j * 7]], aktProjekt.Y1Wand[seitenFlaechen[i + j * 7]],
                    aktProjekt.Z1Wand[seitenFlaechen[i + j * 7]], scale, x0, y0, aktProjekt);
                y[i] = this.Y2DTransform(aktProjekt.X1Wand[seitenFlaechen[i + j * 7]], aktProjekt.Y1Wand[seitenFlaechen[i + j * 7]],
                    aktProjekt.Z1Wand[seitenFlaechen[i + j * 7]], scale, x0, y0, aktProjekt);

                dreieckList[i].X = x[i];
                dreieckList[i].Y = y[i];
            }
            graph.FillPolygon(FarbDefinition.gruenerBrush, dreieckList);
        }

        // The edges come last so their lines stay visible over the fills. DrawPolygon with only
        // two points strokes the single segment between them.
        for (int i = 0; i <= 11; i++) // Kanten
        {
            point1 = this.X2DTransform(aktProjekt.X1Wand[Flaeche1[i]], aktProjekt.Y1Wand[Flaeche1[i]],
                    aktProjekt.Z1Wand[Flaeche1[i]], scale, x0, y0, aktProjekt);
            point2 = this.Y2DTransform(aktProjekt.X1Wand[Flaeche1[i]], aktProjekt.Y1Wand[Flaeche1[i]],
                aktProjekt.Z1Wand[Flaeche1[i]], scale, x0, y0, aktProjekt);

            cx = this.X2DTransform(aktProjekt.X1Wand[Flaeche2[i]], aktProjekt.Y1Wand[Flaeche2[i]],
                aktProjekt.Z1Wand[Flaeche2[i]], scale, x0, y0, aktProjekt);
            cy = this.Y2DTransform(aktProjekt.X1Wand[Flaeche2[i]], aktProjekt.Y1Wand[Flaeche2[i]],
            aktProjekt.Z1Wand[Flaeche2[i]], scale, x0, y0, aktProjekt);

            Point[] strichList = new Point[2];
            strichList[0] = new Point(point1, point2);
            strichList[1] = new Point(cx, cy);
            graph.DrawPolygon(FarbDefinition.strichPen, strichList);
        }
    }

    /// <summary>
    /// Writes 8 points per block for W2_ANB blocks into X2Wand, Y2Wand and Z2Wand. Each array must
    /// already hold at least 8 × W2_ANB entries. If W2_ANB is zero, the loop never runs and nothing
    /// is written.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Wand2Ko(VSProjekt aktProjekt) // Berechnung der Blockwand2-Koordinaten
    {
        // Each block is one freieLaenge long, and blocks are spaced freieLaenge + 0.02 apart. With
        // the defaults, (15 − 6·0.02)/6 = 14.88/6 = 2.48.
        double freieLaenge = (SubProject.GetDouble(Parameter.W2_L, 15.000) - SubProject.GetInt32((long)Parameter.W2_AHB, 6) * 0.02) / SubProject.GetInt32((long)Parameter.W2_ANB, 6);

        //x-Koordinaten (Eckpunkte Block 14x50x25)
        for (int j = 1; j <= SubProject.GetInt32((long)Parameter.W2_ANB, 6); j++)
        {
            // Even indices take the block's right end and odd indices its left end, each moved
            // 0.01 inward. With the defaults, j=1 gives 7.49 and 5.01, and j=2 gives 4.99 and
            // 2.51. That leaves a 0.02 gap between blocks.
            aktProjekt.X2Wand[(0 + 8 * (j - 1))] = SubProject.GetDouble(Parameter.W2_L, 15.000) / 2 - 0.01 - (j - 1) * (freieLaenge + 0.02);
            aktProjekt.X2Wand[(1 + 8 * (j - 1))] = SubProject.GetDouble(Parameter.W2_L, 15.000) / 2 + 0.01 - j * (freieLaenge + 0.02);
            aktProjekt.X2Wand[(2 + 8 * (j - 1))] = SubProject.GetDouble(Parameter.W2_L, 15.000) / 2 - 0.01 - (j - 1) * (freieLaenge + 0.02);
            aktProjekt.X2Wand[(3 + 8 * (j - 1))] = SubProject.GetDouble(Parameter.W2_L, 15.000) / 2 + 0.01 - j * (freieLaenge + 0.02);
            aktProjekt.X2Wand[(4 + 8 * (j - 1))] = SubProject.GetDouble(Parameter.W2_L, 15.000) / 2 - 0.01 - (j - 1) * (freieLaenge + 0.02);
            aktProjekt.X2Wand[(5 + 8 * (j - 1))] = SubProject.GetDouble(Parameter.W2_L, 15.000) / 2 + 0.01 - j * (freieLaenge + 0.02);
            aktProjekt.X2Wand[(6 + 8 * (j - 1))] = SubProject.GetDouble(Parameter.W2_L, 15.000) / 2 - 0.01 - (j - 1) * (freieLaenge + 0.02);
            aktProjekt.X2Wand[(7 + 8 * (j - 1))] = SubProject.GetDouble(Parameter.W2_L, 15.000) / 2 + 0.01 - j * (freieLaenge + 0.02);

            // Points 0–3 of each block lie at −W2_B/2 and points 4–7 at +W2_B/2.
            aktProjekt.Y2Wand[(0 + 8 * (j - 1))] = -SubProject.GetDouble(Parameter.W2_B, 0.140) / 2; 
            aktProjekt.Y2Wand[(1 + 8 * (j - 1))] = -SubProject.GetDouble(Parameter.W2_B, 0.140) / 2; 
            aktProjekt.Y2Wand[(2 + 8 * (j - 1))] = -SubProject.GetDouble(Parameter.W2_B, 0.140) / 2; 
            aktProjekt.Y2Wand[(3 + 8 * (j - 1))] = -SubProject.GetDouble(Parameter.W2_B, 0.140) / 2; 
            aktProjekt.Y2Wand[(4 + 8 * (j - 1))] = SubProject.GetDouble(Parameter.W2_B, 0.140) / 2;
            aktProjekt.Y2Wand[(5 + 8 * (j - 1))] = SubProject.GetDouble(Parameter.W2_B, 0.140) / 2;
            aktProjekt.Y2Wand[(6 + 8 * (j - 1))] = SubProject.GetDouble(Parameter.W2_B, 0.140) / 2;
            aktProjekt.Y2Wand[(7 + 8 * (j - 1))] = SubProject.GetDouble(Parameter.W2_B, 0.140) / 2;

            // Z alternates in pairs: points 0,1 and 4,5 sit at −W2_H/2 and points 2,3 and 6,7 at
            // +W2_H/2. With the default 8.000 that is ±4. Together with X and Y this gives the
            // eight corners of a box.
            aktProjekt.Z2Wand[(0 + 8 * (j - 1))] = -SubProject.GetDouble(Parameter.W2_H, 8.000) / 2;
            aktProjekt.Z2Wand[(1 + 8 * (j - 1))] = -SubProject.GetDouble(Parameter.W2_H, 8.000) / 2;
            aktProjekt.Z2Wand[(2 + 8 * (j - 1))] = SubProject.GetDouble(Parameter.W2_H, 8.000) / 2;
            aktProjekt.Z2Wand[(3 + 8 * (j - 1))] = SubProject.GetDouble(Parameter.W2_H, 8.000) / 2;
            aktProjekt.Z2Wand[(4 + 8 * (j - 1))] = -SubProject.GetDouble(Parameter.W2_H, 8.000) / 2;
            aktProjekt.Z2Wand[(5 + 8 * (j - 1))] = -SubProject.GetDouble(Parameter.W2_H, 8.000) / 2;
            aktProjekt.Z2Wand[(6 + 8 * (j - 1))] = SubProject.GetDouble(Parameter.W2_H, 8.000) / 2;
            aktProjekt.Z2Wand[(7 + 8 * (j - 1))] = SubProject.GetDouble(Parameter.W2_H, 8.000) / 2;
        }
    }

    /// <summary>
    /// Reads the block coordinates that Wand2Ko stored. It draws W2_ANB filled and outlined
    /// outlines, then W2_AHB wireframes, then writes the joint Z coordinates into zlok_Fuge.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Wand2Zeichnen(Graphics graph, double scale, int x0, int y0, VSProjekt aktProjekt)
    {
        //Zeichnen des Blockes von Wand 2
        //Transformation

        int[] flaecheW2_1;
        int[] y;
        int[] x;

        for (int i = 0; i <= SubProject.GetInt32((long)Parameter.W2_ANB, 6) - 1; i++) // volle Blöcke zeichnen
        {
            // Block-local ring 4,5,7,3,2,0,4 is offset by 8*i to address block i. It passes
            // through six of the eight corners, leaving out 1 and 6, and the repeated 4 closes the
            // ring.
            int[] seite2 = new int[7]{
            4,5,7,3,2,0,4};

            x = new int[7];
            y = new int[7];

            Point[] polyList = new Point[7];
            for (int j = 0; j <= 6; j++)
            {
                x[j] = this.X2DTransform(aktProjekt.X2Wand[seite2[j] + 8 * i], aktProjekt.Y2Wand[seite2[j] + 8 * i], 
                    aktProjekt.Z2Wand[seite2[j] + 8 * i], scale, x0, y0, aktProjekt);
                y[j] = this.Y2DTransform(aktProjekt.X2Wand[seite2[j] + 8 * i], aktProjekt.Y2Wand[seite2[j] + 8 * i], 
                    aktProjekt.Z2Wand[seite2[j] + 8 * i], scale, x0, y0, aktProjekt);

                polyList[j].X = x[j];
                polyList[j].Y = y[j];
            }
            // Fill first, then outline with the same points, so the stroke lies on top of the
            // green area.
            graph.FillPolygon(FarbDefinition.gruenerBrush, polyList);
            graph.DrawPolygon(FarbDefinition.strichPen, polyList);
        }

        //halbe Blöcke zeichnen
        for (int i = 0; i <= SubProject.GetInt32((long)Parameter.W2_AHB, 6) - 1; i++)
        {
            // These wireframes reuse the coordinates of the first W2_AHB blocks (offset i*8) and
            // store nothing of their own. Only the start indices 0 and 1 are read from this array.
            flaecheW2_1 = new int[2]{0,1};

            // k*2 steps through the pairs 0–1, 2–3, 4–5 and 6–7, which are the four edges along X
            // that join a block's two ends.
            for (int k = 0; k <= 3; k++) // Seite 1 + 2 + Dach + Seite 2 Block
            {
                int m1 = this.X2DTransform(aktProjekt.X2Wand[flaecheW2_1[0] + k * 2 + i * 8], aktProjekt.Y2Wand[flaecheW2_1[0] + k * 2 + i * 8],
                    aktProjekt.Z2Wand[flaecheW2_1[0] + k * 2 + i * 8], scale, x0, y0, aktProjekt);
                int m2 = this.Y2DTransform(aktProjekt.X2Wand[flaecheW2_1[0] + k * 2 + i * 8], aktProjekt.Y2Wand[flaecheW2_1[0] + k * 2 + i * 8],
                    aktProjekt.Z2Wand[flaecheW2_1[0] + k * 2 + i * 8], scale, x0, y0, aktProjekt);
                int cx = this.X2DTransform(aktProjekt.X2Wand[flaecheW2_1[1] + k * 2 + i * 8],
                    aktProjekt.Y2Wand[flaecheW2_1[1] + k * 2 + i * 8], 
                    aktProjekt.Z2Wand[flaecheW2_1[1] + k * 2 + i * 8], scale, x0, y0, aktProjekt);
                int cy = this.Y2DTransform(aktProjekt.X2Wand[flaecheW2_1[1] + k * 2 + i * 8],
                    aktProjekt.Y2Wand[flaecheW2_1[1] + k * 2 + i * 8],
                    aktProjekt.Z2Wand[flaecheW2_1[1] + k * 2 + i * 8], scale, x0, y0, aktProjekt);

                Point[] polyList = new Point[2];
                polyList[0] = new Point(m1, m2);
                polyList[1] = new Point(cx, cy);
                graph.FillPolygon(FarbDefinition.gruenerBrush, polyList);
                graph.DrawPolygon(FarbDefinition.strichPen, polyList);
            }
            
            // Joins 0–2 and 1–3, the edges along Z on the negative-Y side of the block.
            for (int k = 0; k <= 1; k++) // Seite 1 + 2 Block
            {
                int m1 = this.X2DTransform(aktProjekt.X2Wand[k + i * 8], aktProjekt.Y2Wand[k + i * 8], 
                    aktProjekt.Z2Wand[k + i * 8], scale, x0, y0, aktProjekt);
                int m2 = this.Y2DTransform(aktProjekt.X2Wand[k + i * 8], aktProjekt.Y2Wand[k + i * 8],
                    aktProjekt.Z2Wand[k + i * 8], scale, x0, y0, aktProjekt);
                int cx = this.X2DTransform(aktProjekt.X2Wand[k + i * 8 + 2], aktProjekt.Y2Wand[k + i * 8 + 2],
                    aktProjekt.Z2Wand[k + i * 8 + 2], scale, x0, y0, aktProjekt);
                int cy = this.Y2DTransform(aktProjekt.X2Wand[k + i * 8 + 2], aktProjekt.Y2Wand[k + i * 8 + 2],
                    aktProjekt.Z2Wand[k + i * 8 + 2], scale, x0, y0, aktProjekt);

                Point[] polyList = new Point[2];
                polyList[0] = new Point(m1, m2);
                polyList[1] = new Point(cx, cy);
                graph.FillPolygon(FarbDefinition.gruenerBrush, polyList);
                graph.DrawPolygon(FarbDefinition.strichPen, polyList);
            }

            // Joins 4–6 and 5–7, the matching edges along Z on the positive-Y side.
            for (int k = 4; k <= 5; k++) // Seite 1 + 2 Block
            {
                int m1 = this.X2DTransform(aktProjekt.X2Wand[k + i * 8], aktProjekt.Y2Wand[k + i * 8], 
                    aktProjekt.Z2Wand[k + i * 8], scale, x0, y0, aktProjekt);
                int m2 = this.Y2DTransform(aktProjekt.X2Wand[k + i * 8], aktProjekt.Y2Wand[k + i * 8], 
                    aktProjekt.Z2Wand[k + i * 8], scale, x0, y0, aktProjekt);
                int cx = this.X2DTransform(aktProjekt.X2Wand[k + i * 8 + 2], aktProjekt.Y2Wand[k + i * 8 + 2], 
                    aktProjekt.Z2Wand[k + i * 8 + 2], scale, x0, y0, aktProjekt);
                int cy = this.Y2DTransform(aktProjekt.X2Wand[k + i * 8 + 2], aktProjekt.Y2Wand[k + i * 8 + 2], 
                    aktProjekt.Z2Wand[k + i * 8 + 2], scale, x0, y0, aktProjekt);

                Point[] polyList = new Point[2];
                polyList[0] = new Point(m1, m2);
                polyList[1] = new Point(cx, cy);
                graph.FillPolygon(FarbDefinition.gruenerBrush, polyList);
                graph.DrawPolygon(FarbDefinition.strichPen, polyList);
            }
        }

        // zlok_Fuge needs at least 8 entries. Slots 0–3 receive −W2_H/2 and slots 4–7 receive
        // +W2_H/2, which is ±4 with the default height. Because this happens inside the drawing
        // method, the values are refreshed on every call to it.
        for (int i = 0; i <= 3; i++) // links -> Fugenkoordinaten
        {
            aktProjekt.zlok_Fuge[(i)] = -SubProject.GetDouble(Parameter.W2_H, 8.000) / 2; 
        }
        for (int i = 4; i <= 7; i++) // rechts -> Fugenkoordinaten
        {
            aktProjekt.zlok_Fuge[(i)] = SubProject.GetDouble(Parameter.W2_H, 8.000) / 2; 
        }
    }
}
}
