/*
 * Paints a scaled drawing of joints, connecting elements and, when loads are enabled, labelled
 * load arrows into a Graphics surface for one VSProjekt. BildZeichnen clears the area, picks an
 * element step and one of four Wand*Ko/Wand*Zeichnen pairs from settings. The settings are read
 * through SubProject.GetInt32 and GetDouble under names taken from Zeichenfolgen.Tabelle. A family
 * setting then sends drawing either to Bz250/Isi50/Isi20 elements at a fixed step or to
 * Plus/Slim/Box elements spaced by project edge distances and gaps. Inside each family a layout
 * setting from 0 to 3 fixes where joints go, and Pfeil and Linienlast add arrows and line loads.
 * projekt.zlok_Fuge is shared state: it is written here and read by every FugeZeichnen call, so
 * joint bounds must be stored before each joint is drawn.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Solmelix.VS;

namespace Solmelix.VS {
public partial class Zeichnen
{
    /// <summary>
    /// BildZeichnen draws one complete picture: breite and hoehe bound the cleared area and the
    /// final border test, while x, y and massstab go unchanged to every helper so all parts share
    /// one origin and scale. ausgabe is compared with table strings to pick arrow sizes, skip some
    /// arrow rows and decide on the border line. Unknown step, wall variant or element values throw
    /// ArgumentOutOfRangeException partway through, after the background and any earlier parts have
    /// already been painted. NoInlining stops the JIT from inlining the method.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal void BildZeichnen(short breite, short hoehe, int x, int y, Graphics g, double massstab, VSProjekt projekt, string ausgabe)
    {
        // The fill covers the whole breite × hoehe area before anything else, so each later
        // drawing lands on a fresh background; the shorts are cast to int to match the
        // FillRectangle overload.
        g.FillRectangle(Zeichenmittel.Standard.HintergrundPinsel, 0, 0, (int)breite, (int)hoehe);
        int pfeilVersatz;
        // zElement and zAnfang are reused by every branch; each loop assigns them before its draw
        // calls, so no value from an earlier branch reaches a later call.
        double zElement = 0.0;
        double xVersatz;
        double zAnfang = 0.0;
        // All three label pairs follow one pattern: a label is built before a run of arrows,
        // handed to the first Pfeil call and then set to "", so only the first arrow of a run
        // carries text.
        string textA = "";
        string textB = "";
        string textC = "";
        string untertextA = "";
        string untertextB = "";
        string untertextC = "";
        double x0;
        double dx;
        double lx;
        double y0;
        double dy;
        double ly;
        double z0;
        double dz;
        double lz;
        // Every path that passes pfeilGroesse to Pfeil assigns it first; arrows with a fixed size
        // pass a literal such as 0.3 instead, so the starting 10.0 is never drawn.
        double pfeilGroesse = 10.0;
        // elementAbstand is the step between elements in the Bz250/Isi family; in the other
        // family, setting 3 takes it over as the Plus element width.
        double elementAbstand = 1.18;
        int anzahl;
        // Values 1 and 2 share the wide step of 1.18, values 3 to 6 use steps from 0.16 to 0.22,
        // and anything else throws before any wall or element is drawn.
        int auswahl = SubProject.GetInt32(Zeichenfolgen.Tabelle.Lesen(4482), 2);
        switch (auswahl)
        {
        case 1:
        case 2:
            elementAbstand = 1.18;
            break;
        case 3:
            elementAbstand = 0.22;
            break;
        case 4:
        case 6:
            elementAbstand = 0.18;
            break;
        case 5:
            elementAbstand = 0.16;
            break;
        default:
            throw new ArgumentOutOfRangeException();
        }
        // Exactly one Ko/Zeichnen pair runs; in each case Ko is called first so that Zeichnen sees
        // what Ko left in projekt. Values outside 0 to 3 throw.
        auswahl = SubProject.GetInt32(Zeichenfolgen.Tabelle.Lesen(4502), 0);
        int idx;
        switch (auswahl)
        {
        case 0:
            // Only variant 0 writes zlok_Fuge here: entries 0 to 3 get minus half of one length
            // setting and entries 4 to 7 plus half of another. With 3.5 for both, the array holds
            // -1.75 four times followed by 1.75 four times.
            for (idx = 0; idx <= 3; idx++)
            {
                projekt.zlok_Fuge[idx] = -SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(4526), 3.5) / 2.0;
            }
            for (idx = 4; idx <= 7; idx++)
            {
                projekt.zlok_Fuge[idx] = SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(4554), 3.5) / 2.0;
            }
            // Wand1Ko runs after zlok_Fuge has been filled, so it sees the new bounds.
            this.Wand1Ko(projekt);
            this.Wand1Zeichnen(g, massstab, x, y, projekt);
            break;
        // Variants 1 to 3 do not touch zlok_Fuge in this method before their Ko call, so the joint
        // calls below use whatever the array held on entry or what those calls stored.
        case 1:
            this.Wand2Ko(projekt);
            this.Wand2Zeichnen(g, massstab, x, y, projekt);
            break;
        case 2:
            this.Wand3Ko(projekt);
            this.Wand3Zeichnen(g, massstab, x, y, projekt);
            break;
        case 3:
            this.Wand4Ko(projekt);
            this.Wand4Zeichnen(g, massstab, x, y, projekt);
            break;
        default:
            throw new ArgumentOutOfRangeException();
        }
        // anzahl is reset here, and each layout recomputes it before it loops.
        anzahl = 0;
        // This setting chooses the family: 1 and 2 lead to Bz250/Isi elements, 3 to 6 to
        // Plus/Slim/Box elements. Any other value draws no joints, elements or loads, only the
        // border step at the end.
        auswahl = SubProject.GetInt32(Zeichenfolgen.Tabelle.Lesen(4582), 2);
        if (auswahl == 1 || auswahl == 2)
        {
            // These zero-filled arrays are placeholders; the switch below replaces them with
            // shared arrays from Zeichenmittel.Standard. For a value other than 1 or 2 they stay
            // all zero and are passed to FugeZeichnen as they are.
            double[] fugeX1 = new double[8];
            double[] fugeX2 = new double[8];
            double[] fugeY1 = new double[8];
            double[] fugeY2 = new double[8];
            auswahl = SubProject.GetInt32(Zeichenfolgen.Tabelle.Lesen(4602), 2);
            switch (auswahl)
            {
            case 1:
                // Setting 1 uses one pair of arrays for both sides, so the two joint calls below
                // draw the same outline mirrored.
                fugeX1 = Zeichenmittel.Standard.FugeBz250X;
                fugeX2 = Zeichenmittel.Standard.FugeBz250X;
                fugeY1 = Zeichenmittel.Standard.FugeBz250Y;
                fugeY2 = Zeichenmittel.Standard.FugeBz250Y;
                break;
            case 2:
                // Setting 2 gives side 1 the FugeIsi50 arrays and side -1 the FugeIsi20 arrays,
                // matching the Isi50Zeichnen/Isi20Zeichnen pair used for the elements.
                fugeX1 = Zeichenmittel.Standard.FugeIsi50X;
                fugeX2 = Zeichenmittel.Standard.FugeIsi20X;
                fugeY1 = Zeichenmittel.Standard.FugeIsi50Y;
                fugeY2 = Zeichenmittel.Standard.FugeIsi20Y;
                break;
            }
            // The layout setting (0 to 3) decides where joints and elements go; any other value
            // draws nothing in this family and raises no error.
            auswahl = SubProject.GetInt32(Zeichenfolgen.Tabelle.Lesen(4622), 0);
            switch (auswahl)
            {
            // Layout 0 draws a single joint at x offset 0: the two calls differ only in their
            // arrays and in the side sign 1 or -1. The half-thickness arguments are plus and minus
            // half of a setting, so 0.14 gives 0.07 and -0.07.
            case 0:
                this.FugeZeichnen(g, massstab, x, y, fugeX1, fugeY1, projekt.zlok_Fuge, SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(4646), 0.14) / 2.0, -SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(4670), 0.14) / 2.0, 1, 0.0, 0.0, projekt, ausgabe);
                this.FugeZeichnen(g, massstab, x, y, fugeX2, fugeY2, projekt.zlok_Fuge, SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(4694), 0.14) / 2.0, -SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(4718), 0.14) / 2.0, -1, 0.0, 0.0, projekt, ausgabe);
                // The count is Round(L / step + 0.5), which equals the ceiling of L / step except
                // at exact multiples, where Math.Round's default to-even rule decides. For L = 3.5
                // and step 1.18: 2.97 + 0.5 = 3.47, so 3 elements; with step 0.22 the same length
                // gives Round(16.41) = 16.
                anzahl = (int)Math.Round((SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(4742), 3.5) - 0.0 + elementAbstand / 2.0) / elementAbstand);
                for (int i = 1; i <= anzahl; i++)
                {
                    // Elements are placed downward from the upper end at zElement = L / 2 - i ×
                    // step. With L = 3.5 and step 1.18 this gives 0.57, -0.61 and -1.79, while
                    // zAnfang stays -1.75 for every element.
                    zElement = SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(4770), 3.5) / 2.0 - i * elementAbstand;
                    zAnfang = -SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(4798), 3.5) / 2.0;
                    // The element setting is read again for each element: 1 draws Bz250 on both
                    // sides, 2 draws Isi50 on side 1 and Isi20 on side -1, and any other value
                    // draws nothing for that element and does not throw.
                    auswahl = SubProject.GetInt32(Zeichenfolgen.Tabelle.Lesen(4826), 2);
                    switch (auswahl)
                    {
                    case 1:
                        this.Bz250Zeichnen(zAnfang, zElement, g, massstab, x, y, 1, 0.0, 0.0, projekt);
                        this.Bz250Zeichnen(zAnfang, zElement, g, massstab, x, y, -1, 0.0, 0.0, projekt);
                        break;
                    case 2:
                        this.Isi50Zeichnen(zAnfang, zElement, g, massstab, x, y, 1, 0.0, 0.0, projekt);
                        this.Isi20Zeichnen(zAnfang, zElement, g, massstab, x, y, -1, 0.0, 0.0, projekt);
                        break;
                    }
                }
                // Loads are drawn only when projekt.Lasten is true and this setting is not 5; each
                // layout repeats the same guard before its load rows.
                if (projekt.Lasten && SubProject.GetInt32(Zeichenfolgen.Tabelle.Lesen(4846), 2) != 5)
                {
                    // The number is concatenated without a format string, so vEd1_parallel appears
                    // in the default double-to-string form, unlike the labels below that go
                    // through string.Format.
                    textA = Zeichenfolgen.Tabelle.Lesen(4866) + projekt.vEd1_parallel + Zeichenfolgen.Tabelle.Lesen(4892);
                    untertextA = Zeichenfolgen.Tabelle.Lesen(4906) + Translation.GetText(18647L);
                    // The bound is ±Round(1.5 × L - 0.499999), which floors 1.5 × L except that a
                    // fraction above 0.999999 rounds up. For L = 3.5: 5.25 - 0.499999 = 4.750001,
                    // rounded to 5, so i runs from -5 to 5 and eleven positions sit at z = i / 3,
                    // from -1.67 to 1.67.
                    for (int i = (int)(-Math.Round(3.0 * SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(4912), 3.5) / 2.0 - 0.499999)); i <= Math.Round(3.0 * SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(4966), 3.5) / 2.0 - 0.499999); i++)
                    {
                        zElement = 0.0;
                        x0 = 0.1;
                        dx = 0.0;
                        y0 = 0.0;
                        dy = 0.0;
                        z0 = i / 3.0;
                        dz = 1.0;
                        // vEd1_parallel does not change inside the loop, so either every position
                        // gets its pair of arrows or none does.
                        if (projekt.vEd1_parallel > 0.0)
                        {
                            // Arrow size is the load over a divisor, clamped per output mode:
                            // [0.2, 0.4] for the first mode, [0.08, 0.3] for the second, and
                            // [0.04, 0.12] with divisor 400 otherwise. For vEd1_parallel = 30 the
                            // first mode gives 0.15, raised to 0.2, and the last gives 0.075.
                            if (ausgabe == Zeichenfolgen.Tabelle.Lesen(4940))
                            {
                                pfeilGroesse = Math.Min(0.4, Math.Max(0.2, projekt.vEd1_parallel / 200.0));
                            }
                            else if (ausgabe == Zeichenfolgen.Tabelle.Lesen(4958))
                            {
                                pfeilGroesse = Math.Min(0.3, Math.Max(0.08, projekt.vEd1_parallel / 200.0));
                            }
                            else
                            {
                                pfeilGroesse = Math.Min(0.12, Math.Max(0.04, projekt.vEd1_parallel / 400.0));
                            }
                            // The labelled arrow stands at x = 0.1 pointing along +z; the integer
                            // after the 3 is -50 for it and 0 for its mirror below.
                            this.Pfeil(x0, dx, y0, dy, z0, dz, massstab, textA, untertextA, g, x, y, pfeilGroesse, 3, -50, Zeichenmittel.Standard.ParallelStift, Zeichenmittel.Standard.ParallelPinsel, projekt, ausgabe);
                            textA = "";
                            untertextA = "";
                            x0 = -0.1;
                            dx = 0.0;
                            y0 = 0.0;
                            dy = 0.0;
                            z0 = i / 3.0;
                            dz = -1.0;
                            // The mirror at x = -0.1 points along -z at the same z and gets the
                            // cleared, empty text.
                            this.Pfeil(x0, dx, y0, dy, z0, dz, massstab, textA, untertextA, g, x, y, pfeilGroesse, 3, 0, Zeichenmittel.Standard.ParallelStift, Zeichenmittel.Standard.ParallelPinsel, projekt, ausgabe);
                        }
                    }
                    // The perpendicular label is built once before both rows; the first row clears
                    // it after its first arrow, so the second row carries no text.
                    textB = Zeichenfolgen.Tabelle.Lesen(4994) + projekt.vEd1_senkrecht + Zeichenfolgen.Tabelle.Lesen(5024);
                    untertextB = Translation.GetText(18648L);
                    // This row is drawn only when the two settings add up to more than zero; with
                    // both zero, the label built above is never shown.
                    if (SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(5038), 0.0) + SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(5062), 0.0) > 0.0)
                    {
                        // The clamp uses divisors 20, 50 and 100; for vEd1_senkrecht = 6 the modes
                        // give 0.3, 0.12 and 0.06.
                        if (ausgabe == Zeichenfolgen.Tabelle.Lesen(5086))
                        {
                            pfeilGroesse = Math.Min(0.4, Math.Max(0.2, projekt.vEd1_senkrecht / 20.0));
                        }
                        else if (ausgabe == Zeichenfolgen.Tabelle.Lesen(5104))
                        {
                            pfeilGroesse = Math.Min(0.3, Math.Max(0.08, projekt.vEd1_senkrecht / 50.0));
                        }
                        else
                        {
                            pfeilGroesse = Math.Min(0.15, Math.Max(0.04, projekt.vEd1_senkrecht / 100.0));
                        }
                        // This row stands at x = 0.25 with dy = -1; the next stands at x = -0.25
                        // with dy = +1, at the same z = i / 3 positions, so each position gets two
                        // arrows in opposite y directions.
                        for (int i = (int)(-Math.Round(3.0 * SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(5112), 3.5) / 2.0 - 0.499999)); i <= Math.Round(3.0 * SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(5140), 3.5) / 2.0 - 0.499999); i++)
                        {
                            x0 = 0.25;
                            dx = 0.0;
                            y0 = 0.0;
                            dy = -1.0;
                            z0 = i / 3.0;
                            dz = 0.0;
                            this.Pfeil(x0, dx, y0, dy, z0, dz, massstab, textB, untertextB, g, x, y, pfeilGroesse, 2, 0, Zeichenmittel.Standard.SenkrechtStift, Zeichenmittel.Standard.SenkrechtPinsel, projekt, ausgabe);
                            textB = "";
                            untertextB = "";
                        }
                        // The bound is recomputed from the setting on every loop test, so the two
                        // rows match as long as both setting reads return the same length.
                        for (int i = (int)(-Math.Round(3.0 * SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(5168), 3.5) / 2.0 - 0.499999)); i <= Math.Round(3.0 * SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(5196), 3.5) / 2.0 - 0.499999); i++)
                        {
                            x0 = -0.25;
                            dx = 0.0;
                            y0 = 0.0;
                            dy = 1.0;
                            z0 = i / 3.0;
                            dz = 0.0;
                            this.Pfeil(x0, dx, y0, dy, z0, dz, massstab, textB, untertextB, g, x, y, pfeilGroesse, 2, 0, Zeichenmittel.Standard.SenkrechtStift, Zeichenmittel.Standard.SenkrechtPinsel, projekt, ausgabe);
                            textB = "";
                            untertextB = "";
                        }
                    }
                    // The tension rows have their own guard, a sum of two other settings,
                    // independent of the perpendicular guard above.
                    if (SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(5224), 0.0) + SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(5246), 0.0) > 0.0)
                    {
                        // textC is cleared before the loop and set only at i == 0, so the label
                        // lands on the middle arrow of the +x row rather than on the first one.
                        textC = "";
                        untertextC = "";
                        if (ausgabe == Zeichenfolgen.Tabelle.Lesen(5268))
                        {
                            // Divisors 20, 40 and 80 apply here; for zEd1 = 6 the three modes give
                            // 0.3, 0.15 and 0.075, each inside its clamp.
                            pfeilGroesse = Math.Min(0.4, Math.Max(0.2, projekt.zEd1 / 20.0));
                        }
                        else if (ausgabe == Zeichenfolgen.Tabelle.Lesen(5286))
                        {
                            pfeilGroesse = Math.Min(0.4, Math.Max(0.08, projekt.zEd1 / 40.0));
                        }
                        else
                        {
                            pfeilGroesse = Math.Min(0.12, Math.Max(0.04, projekt.zEd1 / 80.0));
                        }
                        for (int i = (int)(-Math.Round(3.0 * SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(5294), 3.5) / 2.0 - 0.499999)); i <= Math.Round(3.0 * SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(5372), 3.5) / 2.0 - 0.499999); i++)
                        {
                            if (i == 0)
                            {
                                // The label is built on the pass where z0 = 0 and cleared right
                                // after that call, so exactly one arrow in this row is labelled.
                                textC = Zeichenfolgen.Tabelle.Lesen(5322) + projekt.zEd1 + Zeichenfolgen.Tabelle.Lesen(5346);
                                untertextC = Zeichenfolgen.Tabelle.Lesen(5360);
                            }
                            x0 = 0.3;
                            dx = 1.0;
                            y0 = 0.0;
                            dy = 0.0;
                            z0 = i / 3.0;
                            dz = 0.0;
                            this.Pfeil(x0, dx, y0, dy, z0, dz, massstab, textC, untertextC, g, x, y, pfeilGroesse, 2, 0, Zeichenmittel.Standard.ZugStift, Zeichenmittel.Standard.ZugPinsel, projekt, ausgabe);
                            textC = "";
                            untertextC = "";
                        }
                        // textC is already empty after the row above, so no arrow in this -x row
                        // carries a label.
                        for (int i = (int)(-Math.Round(3.0 * SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(5400), 3.5) / 2.0 - 0.499999)); i <= Math.Round(3.0 * SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(5428), 3.5) / 2.0 - 0.499999); i++)
                        {
                            x0 = -0.3;
                            dx = -1.0;
                            y0 = 0.0;
                            dy = 0.0;
                            z0 = i / 3.0;
                            dz = 0.0;
                            this.Pfeil(x0, dx, y0, dy, z0, dz, massstab, textC, untertextC, g, x, y, pfeilGroesse, 2, 0, Zeichenmittel.Standard.ZugStift, Zeichenmittel.Standard.ZugPinsel, projekt, ausgabe);
                        }
                    }
                }
                break;
            // Layout 1 repeats the joint and element column at several x positions across a width.
            case 1:
                // With a count of 6 and width 15, xVersatz = 7.5 - i × 15 / 6 gives 5, 2.5, 0,
                // -2.5 and -5 for i = 1 to 5, so count - 1 joints divide the width evenly. The
                // loop bound and the divisor come from two separate reads, so they match only
                // while both return the same count.
                for (int i = 1; i <= SubProject.GetInt32(Zeichenfolgen.Tabelle.Lesen(6376), 6) - 1; i++)
                {
                    // A double divided by an int is a double division, so 15 / 6 = 2.5 without
                    // truncation.
                    xVersatz = SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(5456), 15.0) / 2.0 - i * SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(5482), 15.0) / SubProject.GetInt32(Zeichenfolgen.Tabelle.Lesen(5508), 6);
                    // Both joint calls pass the same xVersatz, and zlok_Fuge is not changed
                    // between columns, so every column uses the same z bounds.
                    this.FugeZeichnen(g, massstab, x, y, fugeX1, fugeY1, projekt.zlok_Fuge, SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(5524), 0.14) / 2.0, -SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(5548), 0.14) / 2.0, 1, xVersatz, 0.0, projekt, ausgabe);
                    this.FugeZeichnen(g, massstab, x, y, fugeX2, fugeY2, projekt.zlok_Fuge, SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(5572), 0.14) / 2.0, -SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(5596), 0.14) / 2.0, -1, xVersatz, 0.0, projekt, ausgabe);
                    // The same ceiling-like count as layout 0 applies with length 8: 8 / 1.18 =
                    // 6.78, plus 0.5 is 7.28, so 7 elements.
                    anzahl = (int)Math.Round((SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(5620), 8.0) - 0.0 + elementAbstand / 2.0) / elementAbstand);
                    // The label counts down from count - 1 at the first column to 1 at the last,
                    // e.g. 5, 4, 3, 2, 1 for a count of 6; it is rebuilt for each column, so each
                    // column labels its own first arrow.
                    textA = Zeichenfolgen.Tabelle.Lesen(5680) + (SubProject.GetInt32(Zeichenfolgen.Tabelle.Lesen(5700), 6) - i) + Zeichenfolgen.Tabelle.Lesen(5716);
                    untertextA = Translation.GetText(18647L);
                    for (int k = 1; k <= anzahl; k++)
                    {
                        // zElement steps down from +L / 2 by the step, while zAnfang is -L / 2 for
                        // every element, i.e. -4 for L = 8.
                        zElement = SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(5722), 8.0) / 2.0 - k * elementAbstand;
                        zAnfang = -SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(5750), 8.0) / 2.0;
                        auswahl = SubProject.GetInt32(Zeichenfolgen.Tabelle.Lesen(5778), 2);
                        switch (auswahl)
                        {
                        case 1:
                            this.Bz250Zeichnen(zAnfang, zElement, g, massstab, x, y, 1, xVersatz, 0.0, projekt);
                            this.Bz250Zeichnen(zAnfang, zElement, g, massstab, x, y, -1, xVersatz, 0.0, projekt);
                            break;
                        case 2:
                            this.Isi50Zeichnen(zAnfang, zElement, g, massstab, x, y, 1, xVersatz, 0.0, projekt);
                            this.Isi20Zeichnen(zAnfang, zElement, g, massstab, x, y, -1, xVersatz, 0.0, projekt);
                            break;
                        }
                        // Here the parallel arrows are drawn inside the element loop, one pair per
                        // element, not as a separate row at z = i / 3.
                        if (projekt.Lasten && SubProject.GetInt32(Zeichenfolgen.Tabelle.Lesen(5798), 2) != 5)
                        {
                            // Every element except the last gets a pair; when there is only one
                            // element, k == 1 still lets it through.
                            if (k < anzahl || k == 1)
                            {
                                x0 = 0.2 + xVersatz;
                                dx = 0.0;
                                y0 = 0.0;
                                dy = 0.0;
                                // The arrow sits half a step above zElement. With L = 8 and step
                                // 1.18, k = 1 gives 4 - 1.18 + 0.59 = 3.41.
                                z0 = zElement + elementAbstand / 2.0;
                                dz = 1.0;
                                // Odd i from 1 to 9 pass 5, all other i pass -15, so the integer
                                // handed to Pfeil alternates between neighbouring columns.
                                if (i == 1 || i == 3 || i == 5 || i == 7 || i == 9)
                                {
                                    pfeilVersatz = 5;
                                }
                                else
                                {
                                    pfeilVersatz = -15;
                                }
                                // These arrows use a fixed size of 0.3 rather than one scaled by a
                                // load value.
                                this.Pfeil(x0, dx, y0, dy, z0, dz, massstab, textA, untertextA, g, x, y, 0.3, 2, pfeilVersatz, Zeichenmittel.Standard.ParallelStift, Zeichenmittel.Standard.ParallelPinsel, projekt, ausgabe);
                                textA = "";
                                untertextA = "";
                                // The mirror arrow at -0.2 from the column points along -z and
                                // passes the same alternating integer as its partner.
                                x0 = -0.2 + xVersatz;
                                dx = 0.0;
                                y0 = 0.0;
                                dy = 0.0;
                                z0 = zElement + elementAbstand / 2.0;
                                dz = -1.0;
                                this.Pfeil(x0, dx, y0, dy, z0, dz, massstab, textA, untertextA, g, x, y, 0.3, 2, pfeilVersatz, Zeichenmittel.Standard.ParallelStift, Zeichenmittel.Standard.ParallelPinsel, projekt, ausgabe);
                            }
                        }
                    }
                    // The line load and the large arrow are placed from settings only; neither
                    // position nor label depends on i.
                    if (projekt.Lasten && SubProject.GetInt32(Zeichenfolgen.Tabelle.Lesen(5818), 2) != 5)
                    {
                        if (SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(5838), 0.0) + SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(5864), 0.0) > 0.0)
                        {
                            // The value weights the first setting by 1.35 and the second by 1.5,
                            // so 2 and 4 give 2.7 + 6 = 8.7; the inner string.Format result
                            // becomes the argument of the outer format.
                            textA = string.Format(Zeichenfolgen.Tabelle.Lesen(5890), string.Format(Zeichenfolgen.Tabelle.Lesen(5932), 1.35 * SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(5948), 0.0) + 1.5 * SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(5974), 0.0)));
                            untertextA = Translation.GetText(18668L);
                            // For width 15 the line load starts at x0 = -7.7, 0.2 left of the half
                            // width, and at z0 = -L / 2; lz = L then spans the full length, -4 to
                            // 4 for L = 8.
                            x0 = -0.2 - SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(6000), 15.0) / 2.0;
                            dx = 1.0;
                            lx = 0.0;
                            y0 = 0.0;
                            dy = 0.0;
                            ly = 0.0;
                            z0 = -SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(6026), 8.0) / 2.0;
                            dz = 0.0;
                            lz = SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(6054), 8.0);
                            this.Linienlast(x0, dx, lx, y0, dy, ly, z0, dz, lz, massstab, textA, untertextA, g, x, y, projekt, Zeichenmittel.Standard.ZugStift, ausgabe);
                        }
                        // This guard adds a check that the element setting is not 5, on top of the
                        // settings sum.
                        if (SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(6082), 0.0) + SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(6110), 20.0) > 0.0 && SubProject.GetInt32(Zeichenfolgen.Tabelle.Lesen(6138), 2) != 5)
                        {
                            textA = Zeichenfolgen.Tabelle.Lesen(6158) + string.Format(Zeichenfolgen.Tabelle.Lesen(6184), 1.35 * SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(6200), 0.0) + 1.5 * SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(6228), 20.0)) + Zeichenfolgen.Tabelle.Lesen(6256);
                            untertextA = Translation.GetText(18668L);
                            // The size is the settings sum over 30, clamped to [1, 3]; a sum of 20
                            // gives 0.67, which is raised to 1.
                            pfeilGroesse = Math.Max(1.0, Math.Min(3.0, (SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(6266), 0.0) + SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(6294), 20.0)) / 30.0));
                            // x0 moves left by half the arrow size on top of a 0.5 margin: -0.5 -
                            // 7.5 - 0.5 = -8.5 for width 15 and size 1.
                            x0 = -0.5 - SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(6322), 15.0) / 2.0 - pfeilGroesse / 2.0;
                            dx = 1.0;
                            y0 = 0.0;
                            dy = 0.0;
                            z0 = -SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(6348), 8.0) / 2.0;
                            dz = 0.0;
                            this.Pfeil(x0, dx, y0, dy, z0, dz, massstab, textA, untertextA, g, x, y, pfeilGroesse, 2, -20, Zeichenmittel.Standard.ZugStift, Zeichenmittel.Standard.ZugPinsel, projekt, ausgabe);
                        }
                    }
                }
                break;
            // Layout 2 draws a run of joints on each of two sides, mirrored about x = 0.
            case 2:
                // Both labels are built once before the side loop, so across both sides and all
                // joints only the first arrow of each kind is labelled.
                textA = Zeichenfolgen.Tabelle.Lesen(6392) + string.Format(Zeichenfolgen.Tabelle.Lesen(6418), projekt.vEd3_parallel) + Zeichenfolgen.Tabelle.Lesen(6434);
                untertextA = Translation.GetText(18647L);
                textB = Zeichenfolgen.Tabelle.Lesen(6448) + string.Format(Zeichenfolgen.Tabelle.Lesen(6478), projekt.vEd3_senkrecht) + Zeichenfolgen.Tabelle.Lesen(6494);
                untertextB = Translation.GetText(18648L);
                for (int seite = 0; seite <= 1; seite++)
                {
                    // seite 0 gives richtung -1 and seite 1 gives +1. With 6.0 and 0.36 the
                    // magnitude is (6 - 0.36 - 0.02) × 0.5 = 2.81, so the sides sit at x = -2.81
                    // and 2.81.
                    int richtung = (int)(2.0 * (-0.5 + seite));
                    xVersatz = (SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(6508), 6.0) - SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(6526), 0.36) - 0.02) * 0.5 * richtung;
                    // Joint i takes its bounds from projekt.Z3Wand at 10 + 8i and 12 + 8i, i.e.
                    // indices 18 and 20 for i = 1 and 26 and 28 for i = 2; Z3Wand must be long
                    // enough for the configured count or the read throws IndexOutOfRangeException.
                    for (int i = 1; i <= SubProject.GetInt32(Zeichenfolgen.Tabelle.Lesen(6722), 2); i++)
                    {
                        // zlok_Fuge is overwritten in place before each pair of joint calls, so
                        // after the loop it holds the bounds of the last joint drawn.
                        for (idx = 0; idx <= 3; idx++)
                        {
                            projekt.zlok_Fuge[idx] = projekt.Z3Wand[10 + 8 * i];
                        }
                        for (idx = 4; idx <= 7; idx++)
                        {
                            projekt.zlok_Fuge[idx] = projekt.Z3Wand[12 + 8 * i];
                        }
                        // The side signs here are -richtung for the first arrays and richtung for
                        // the second, so the pairing swaps with the side; the element calls below
                        // follow the same order.
                        this.FugeZeichnen(g, massstab, x, y, fugeX1, fugeY1, projekt.zlok_Fuge, SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(6550), 0.2) / 2.0, -SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(6574), 0.2) / 2.0, -richtung, xVersatz, 0.0, projekt, ausgabe);
                        this.FugeZeichnen(g, massstab, x, y, fugeX2, fugeY2, projekt.zlok_Fuge, SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(6598), 0.2) / 2.0, -SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(6622), 0.2) / 2.0, richtung, xVersatz, 0.0, projekt, ausgabe);
                        // The count uses the joint's own length in place of a setting; for bounds
                        // 0 and 2.5 and step 1.18 it is Round(2.12 + 0.5) = 3.
                        anzahl = (int)Math.Round((projekt.Z3Wand[12 + 8 * i] - projekt.Z3Wand[10 + 8 * i] - 0.0 + elementAbstand / 2.0) / elementAbstand);
                        for (int k = 1; k <= anzahl; k++)
                        {
                            // zElement steps down from the joint's upper bound; with bounds 0 and
                            // 2.5 it gives 1.32, 0.14 and -1.04.
                            zElement = projekt.Z3Wand[12 + 8 * i] - k * elementAbstand;
                            zAnfang = projekt.Z3Wand[10 + 8 * i];
                            auswahl = SubProject.GetInt32(Zeichenfolgen.Tabelle.Lesen(6646), 2);
                            switch (auswahl)
                            {
                            case 1:
                                this.Bz250Zeichnen(zAnfang, zElement, g, massstab, x, y, -richtung, xVersatz, 0.0, projekt);
                                this.Bz250Zeichnen(zAnfang, zElement, g, massstab, x, y, richtung, xVersatz, 0.0, projekt);
                                break;
                            case 2:
                                this.Isi50Zeichnen(zAnfang, zElement, g, massstab, x, y, -richtung, xVersatz, 0.0, projekt);
                                this.Isi20Zeichnen(zAnfang, zElement, g, massstab, x, y, richtung, xVersatz, 0.0, projekt);
                                break;
                            }
                            if (projekt.Lasten && SubProject.GetInt32(Zeichenfolgen.Tabelle.Lesen(6666), 2) != 5)
                            {
                                // Perpendicular arrows are skipped for one output mode and
                                // whenever vEd3_senkrecht is not positive.
                                if (ausgabe != Zeichenfolgen.Tabelle.Lesen(6686) && projekt.vEd3_senkrecht > 0.0)
                                {
                                    // The bound -Round(2 × (start - end)) - 1 gives one pass per
                                    // half metre of joint. For a length of 2.5 this is 4, so n
                                    // runs from 0 to 4. The opposite-side loop below uses the same
                                    // bound.
                                    for (int n = 0; n <= -Math.Round(2.0 * (projekt.Z3Wand[10 + 8 * i] - projekt.Z3Wand[12 + 8 * i])) - 1.0; n++)
                                    {
                                        // Arrows at xVersatz + 0.5 point along dy = 2(seite -
                                        // 0.5), which is -1 on side 0 and +1 on side 1; z0 starts
                                        // 0.16 above the joint's lower bound and steps by 0.5.
                                        x0 = xVersatz + 0.5;
                                        dx = 0.0;
                                        y0 = 0.0;
                                        dy = 2.0 * (-0.5 + seite);
                                        z0 = 0.16 + projekt.Z3Wand[10 + 8 * i] + n / 2.0;
                                        dz = 0.0;
                                        this.Pfeil(x0, dx, y0, dy, z0, dz, massstab, textB, untertextB, g, x, y, 0.3, 2, 0, Zeichenmittel.Standard.SenkrechtStift, Zeichenmittel.Standard.SenkrechtPinsel, projekt, ausgabe);
                                        textB = "";
                                        untertextB = "";
                                    }
                                    // The mirror row stands at xVersatz - 0.5 with the opposite y
                                    // sign, and it gets empty labels because the row above has
                                    // cleared them.
                                    for (int n = 0; n <= -Math.Round(2.0 * (projekt.Z3Wand[10 + 8 * i] - projekt.Z3Wand[12 + 8 * i])) - 1.0; n++)
                                    {
                                        x0 = xVersatz - 0.5;
                                        dx = 0.0;
                                        y0 = 0.0;
                                        dy = -2.0 * (-0.5 + seite);
                                        z0 = 0.16 + projekt.Z3Wand[10 + 8 * i] + n / 2.0;
                                        dz = 0.0;
                                        this.Pfeil(x0, dx, y0, dy, z0, dz, massstab, textB, untertextB, g, x, y, 0.3, 2, 0, Zeichenmittel.Standard.SenkrechtStift, Zeichenmittel.Standard.SenkrechtPinsel, projekt, ausgabe);
                                    }
                                }
                                // Parallel arrows appear only where the element's midpoint lies
                                // more than 0.2 above the joint's lower bound, and never for one
                                // output mode. With bounds 0 and 2.5, the midpoints are 1.91, 0.73
                                // and -0.45, so the third element gets none.
                                if (ausgabe != Zeichenfolgen.Tabelle.Lesen(6704) && zElement + elementAbstand / 2.0 - 0.2 > zAnfang)
                                {
                                    x0 = 0.2 + xVersatz;
                                    dx = 0.0;
                                    y0 = 0.0;
                                    dy = 0.0;
                                    // This z0 equals zElement + step / 2, written out from Z3Wand.
                                    // dz = 2(0.5 - seite) points along +z on side 0 and along -z
                                    // on side 1.
                                    z0 = elementAbstand / 2.0 + projekt.Z3Wand[12 + 8 * i] - k * elementAbstand;
                                    dz = 1.0 * (-seite + 0.5) * 2.0;
                                    this.Pfeil(x0, dx, y0, dy, z0, dz, massstab, textA, untertextA, g, x, y, 0.3, 2, 0, Zeichenmittel.Standard.ParallelStift, Zeichenmittel.Standard.ParallelPinsel, projekt, ausgabe);
                                    textA = "";
                                    untertextA = "";
                                    x0 = -0.2 + xVersatz;
                                    dx = 0.0;
                                    y0 = 0.0;
                                    dy = 0.0;
                                    z0 = elementAbstand / 2.0 + projekt.Z3Wand[12 + 8 * i] - k * elementAbstand;
                                    // The mirror arrow flips dz again, so on each side the pair
                                    // points in opposite z directions.
                                    dz = -1.0 * (-seite + 0.5) * 2.0;
                                    this.Pfeil(x0, dx, y0, dy, z0, dz, massstab, textA, untertextA, g, x, y, 0.3, 2, 0, Zeichenmittel.Standard.ParallelStift, Zeichenmittel.Standard.ParallelPinsel, projekt, ausgabe);
                                }
                            }
                        }
                    }
                    // The line load is drawn once per side after all of that side's joints. It
                    // needs loads on, neither element setting equal to 5, ausgabe different from
                    // one mode, and the settings sum above zero.
                    if (projekt.Lasten && SubProject.GetInt32(Zeichenfolgen.Tabelle.Lesen(6738), 2) != 5 && ausgabe != Zeichenfolgen.Tabelle.Lesen(6758) && SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(6776), 20.0) + SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(6802), 20.0) > 0.0 && SubProject.GetInt32(Zeichenfolgen.Tabelle.Lesen(6828), 2) != 5)
                    {
                        textA = "";
                        untertextA = "";
                        // For 6.0 and 0.36 the load spans lx = 5.64 from x0 = -2.82, and it sits
                        // at z0 = -0.2 - 10 / 2 = -5.2 with dz = 1.
                        x0 = -SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(6848), 6.0) / 2.0 + SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(6866), 0.36) / 2.0;
                        dx = 0.0;
                        lx = SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(6890), 6.0) - SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(6908), 0.36);
                        y0 = 0.0;
                        dy = 0.0;
                        ly = 0.0;
                        z0 = -0.2 - SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(6932), 10.0) / 2.0;
                        dz = 1.0;
                        lz = 0.0;
                        this.Linienlast(x0, dx, lx, y0, dy, ly, z0, dz, lz, massstab, textA, untertextA, g, x, y, projekt, Zeichenmittel.Standard.ZugStift, ausgabe);
                    }
                }
                break;
            // Layout 3 has the same structure as layout 0, with a half thickness of 0.2 / 2 = 0.1
            // in the example.
            case 3:
                this.FugeZeichnen(g, massstab, x, y, fugeX1, fugeY1, projekt.zlok_Fuge, SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(6954), 0.2) / 2.0, -SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(6982), 0.2) / 2.0, 1, 0.0, 0.0, projekt, ausgabe);
                this.FugeZeichnen(g, massstab, x, y, fugeX2, fugeY2, projekt.zlok_Fuge, SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(7010), 0.2) / 2.0, -SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(7038), 0.2) / 2.0, -1, 0.0, 0.0, projekt, ausgabe);
                // With length 2.5: Round(2.5 / 1.18 + 0.5) = Round(2.62) = 3 elements.
                anzahl = (int)Math.Round((SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(7066), 2.5) - 0.0 + elementAbstand / 2.0) / elementAbstand);
                for (int i = 1; i <= anzahl; i++)
                {
                    // This gives positions 0.07, -1.11 and -2.29, with zAnfang = -1.25 for all
                    // three.
                    zElement = SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(7094), 2.5) / 2.0 - i * elementAbstand;
                    zAnfang = -SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(7122), 2.5) / 2.0;
                    auswahl = SubProject.GetInt32(Zeichenfolgen.Tabelle.Lesen(7150), 2);
                    switch (auswahl)
                    {
                    case 1:
                        this.Bz250Zeichnen(zAnfang, zElement, g, massstab, x, y, 1, 0.0, 0.0, projekt);
                        this.Bz250Zeichnen(zAnfang, zElement, g, massstab, x, y, -1, 0.0, 0.0, projekt);
                        break;
                    case 2:
                        this.Isi50Zeichnen(zAnfang, zElement, g, massstab, x, y, 1, 0.0, 0.0, projekt);
                        this.Isi20Zeichnen(zAnfang, zElement, g, massstab, x, y, -1, 0.0, 0.0, projekt);
                        break;
                    }
                }
                // Unlike layout 0, the perpendicular row comes first here and the parallel arrows
                // last.
                if (projekt.Lasten && SubProject.GetInt32(Zeichenfolgen.Tabelle.Lesen(7170), 2) != 5)
                {
                    // This label goes through string.Format with a table format string, unlike the
                    // plain concatenation in layout 0.
                    textB = Zeichenfolgen.Tabelle.Lesen(7190) + string.Format(Zeichenfolgen.Tabelle.Lesen(7220), projekt.ved4_senkrecht) + Zeichenfolgen.Tabelle.Lesen(7236);
                    untertextB = Translation.GetText(18648L);
                    // The perpendicular arrows pass 5 as their last integer, where layout 0 passes
                    // 0.
                    if (SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(7250), 0.0) + SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(7274), 0.8) > 0.0)
                    {
                        if (ausgabe == Zeichenfolgen.Tabelle.Lesen(7298))
                        {
                            pfeilGroesse = Math.Min(0.4, Math.Max(0.2, projekt.ved4_senkrecht / 20.0));
                        }
                        else if (ausgabe == Zeichenfolgen.Tabelle.Lesen(7316))
                        {
                            pfeilGroesse = Math.Min(0.3, Math.Max(0.08, projekt.ved4_senkrecht / 50.0));
                        }
                        else
                        {
                            pfeilGroesse = Math.Min(0.15, Math.Max(0.04, projekt.ved4_senkrecht / 100.0));
                        }
                        // For length 2.5: 3.75 - 0.499999 = 3.250001, rounded to 3, so i runs from
                        // -3 to 3 and seven arrows sit between z = -1 and 1. Here the int cast
                        // applies to each rounded bound separately, which gives the same range.
                        for (int i = -(int)Math.Round(3.0 * SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(7332), 2.5) / 2.0 - 0.499999); i <= (int)Math.Round(3.0 * SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(7360), 2.5) / 2.0 - 0.499999); i++)
                        {
                            x0 = 0.25;
                            dx = 0.0;
                            y0 = 0.0;
                            dy = -1.0;
                            z0 = i / 3.0;
                            dz = 0.0;
                            // Only the first arrow of this row gets textB; the row at x = -0.25
                            // below is drawn without text.
                            this.Pfeil(x0, dx, y0, dy, z0, dz, massstab, textB, untertextB, g, x, y, pfeilGroesse, 2, 5, Zeichenmittel.Standard.SenkrechtStift, Zeichenmittel.Standard.SenkrechtPinsel, projekt, ausgabe);
                            textB = "";
                            untertextB = "";
                        }
                        for (int i = -(int)Math.Round(3.0 * SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(7388), 2.5) / 2.0 - 0.499999); i <= (int)Math.Round(3.0 * SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(7416), 2.5) / 2.0 - 0.499999); i++)
                        {
                            x0 = -0.25;
                            dx = 0.0;
                            y0 = 0.0;
                            dy = 1.0;
                            z0 = i / 3.0;
                            dz = 0.0;
                            this.Pfeil(x0, dx, y0, dy, z0, dz, massstab, textB, untertextB, g, x, y, pfeilGroesse, 2, 5, Zeichenmittel.Standard.SenkrechtStift, Zeichenmittel.Standard.SenkrechtPinsel, projekt, ausgabe);
                        }
                    }
                    // The tension rows mirror layout 0's, using z_Ed4 for size and label.
                    if (SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(7444), 0.0) + SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(7466), 0.0) > 0.0)
                    {
                        textC = "";
                        untertextC = "";
                        if (ausgabe == Zeichenfolgen.Tabelle.Lesen(7488))
                        {
                            pfeilGroesse = Math.Min(0.4, Math.Max(0.2, projekt.z_Ed4 / 20.0));
                        }
                        else if (ausgabe == Zeichenfolgen.Tabelle.Lesen(7506))
                        {
                            pfeilGroesse = Math.Min(0.4, Math.Max(0.08, projekt.z_Ed4 / 40.0));
                        }
                        else
                        {
                            pfeilGroesse = Math.Min(0.12, Math.Max(0.04, projekt.z_Ed4 / 80.0));
                        }
                        // The label is again set at i == 0 only, so the middle +x arrow carries it
                        // and the -x row gets none.
                        for (int i = -(int)Math.Round(3.0 * SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(7522), 2.5) / 2.0 - 0.499999); i <= (int)Math.Round(3.0 * SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(7616), 2.5) / 2.0 - 0.499999); i++)
                        {
                            if (i == 0)
                            {
                                textC = Zeichenfolgen.Tabelle.Lesen(7550) + string.Format(Zeichenfolgen.Tabelle.Lesen(7574), projekt.z_Ed4) + Zeichenfolgen.Tabelle.Lesen(7590);
                                untertextC = Zeichenfolgen.Tabelle.Lesen(7604);
                            }
                            x0 = 0.3;
                            dx = 1.0;
                            y0 = 0.0;
                            dy = 0.0;
                            z0 = i / 3.0;
                            dz = 0.0;
                            this.Pfeil(x0, dx, y0, dy, z0, dz, massstab, textC, untertextC, g, x, y, pfeilGroesse, 2, 0, Zeichenmittel.Standard.ZugStift, Zeichenmittel.Standard.ZugPinsel, projekt, ausgabe);
                            textC = "";
                            untertextC = "";
                        }
                        for (int i = -(int)Math.Round(3.0 * SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(7644), 2.5) / 2.0 - 0.499999); i <= (int)Math.Round(3.0 * SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(7672), 2.5) / 2.0 - 0.499999); i++)
                        {
                            x0 = -0.3;
                            dx = -1.0;
                            y0 = 0.0;
                            dy = 0.0;
                            z0 = i / 3.0;
                            dz = 0.0;
                            this.Pfeil(x0, dx, y0, dy, z0, dz, massstab, textC, untertextC, g, x, y, pfeilGroesse, 2, 0, Zeichenmittel.Standard.ZugStift, Zeichenmittel.Standard.ZugPinsel, projekt, ausgabe);
                        }
                    }
                    // The parallel label is rebuilt after the tension rows; its subtext puts a
                    // table string in front of the translated text.
                    textA = Zeichenfolgen.Tabelle.Lesen(7700) + string.Format(Zeichenfolgen.Tabelle.Lesen(7726), projekt.ved4_parallel) + Zeichenfolgen.Tabelle.Lesen(7742);
                    untertextA = Zeichenfolgen.Tabelle.Lesen(7756) + Translation.GetText(18647L);
                    // For every output mode but one, a row of parallel pairs at x = ±0.15 is
                    // drawn; each pair is gated on ved4_parallel > 0, which is constant, so the
                    // row appears whole or not at all.
                    if (ausgabe != Zeichenfolgen.Tabelle.Lesen(7762))
                    {
                        for (int i = (int)(-Math.Round(3.0 * SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(7780), 2.5) / 2.0 - 0.499999)); i <= Math.Round(3.0 * SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(7834), 2.5) / 2.0 - 0.499999); i++)
                        {
                            zElement = 0.0;
                            x0 = 0.15;
                            dx = 0.0;
                            y0 = 0.0;
                            dy = 0.0;
                            z0 = i / 3.0;
                            dz = 1.0;
                            if (projekt.ved4_parallel > 0.0)
                            {
                                if (ausgabe == Zeichenfolgen.Tabelle.Lesen(7808))
                                {
                                    // Divisors 200, 200 and 400 set the size; for ved4_parallel =
                                    // 30 the modes give 0.2, 0.15 and 0.075.
                                    pfeilGroesse = Math.Min(0.4, Math.Max(0.2, projekt.ved4_parallel / 200.0));
                                }
                                else if (ausgabe == Zeichenfolgen.Tabelle.Lesen(7826))
                                {
                                    pfeilGroesse = Math.Min(0.3, Math.Max(0.08, projekt.ved4_parallel / 200.0));
                                }
                                else
                                {
                                    pfeilGroesse = Math.Min(0.12, Math.Max(0.04, projekt.ved4_parallel / 400.0));
                                }
                                // Both arrows of the pair pass 3 and 5 as their last two integers.
                                this.Pfeil(x0, dx, y0, dy, z0, dz, massstab, textA, untertextA, g, x, y, pfeilGroesse, 3, 5, Zeichenmittel.Standard.ParallelStift, Zeichenmittel.Standard.ParallelPinsel, projekt, ausgabe);
                                textA = "";
                                untertextA = "";
                                x0 = -0.15;
                                dx = 0.0;
                                y0 = 0.0;
                                dy = 0.0;
                                z0 = i / 3.0;
                                dz = -1.0;
                                this.Pfeil(x0, dx, y0, dy, z0, dz, massstab, textA, untertextA, g, x, y, pfeilGroesse, 3, 5, Zeichenmittel.Standard.ParallelStift, Zeichenmittel.Standard.ParallelPinsel, projekt, ausgabe);
                            }
                        }
                    }
                    // A further single pair at z = 0 and x = ±0.1 is drawn for modes other than
                    // the two named ones, always with the small clamp [0.04, 0.12] and the integer
                    // -100. The label is rebuilt here because the row above may have cleared it.
                    if (ausgabe != Zeichenfolgen.Tabelle.Lesen(7862) && ausgabe != Zeichenfolgen.Tabelle.Lesen(7880))
                    {
                        zElement = 0.0;
                        x0 = 0.1;
                        dx = 0.0;
                        y0 = 0.0;
                        dy = 0.0;
                        z0 = zElement;
                        dz = 1.0;
                        // This tests ved4_parallel, which the size and the label also
                        // use.
                        if (projekt.ved4_parallel > 0.0)
                        {
                            // For ved4_parallel = 30 this gives 30 / 400 = 0.075.
                            pfeilGroesse = Math.Min(0.12, Math.Max(0.04, projekt.ved4_parallel / 400.0));
                            textA = Zeichenfolgen.Tabelle.Lesen(7888) + string.Format(Zeichenfolgen.Tabelle.Lesen(7914), projekt.ved4_parallel) + Zeichenfolgen.Tabelle.Lesen(7930);
                            untertextA = Zeichenfolgen.Tabelle.Lesen(7944) + Translation.GetText(18647L);
                            this.Pfeil(x0, dx, y0, dy, z0, dz, massstab, textA, untertextA, g, x, y, pfeilGroesse, 3, -100, Zeichenmittel.Standard.ParallelStift, Zeichenmittel.Standard.ParallelPinsel, projekt, ausgabe);
                            textA = "";
                            untertextA = "";
                            x0 = -0.1;
                            dx = 0.0;
                            y0 = 0.0;
                            dy = 0.0;
                            z0 = zElement;
                            dz = -1.0;
                            this.Pfeil(x0, dx, y0, dy, z0, dz, massstab, textA, untertextA, g, x, y, pfeilGroesse, 3, -100, Zeichenmittel.Standard.ParallelStift, Zeichenmittel.Standard.ParallelPinsel, projekt, ausgabe);
                        }
                    }
                }
                break;
            }
        }
        else if (auswahl >= 3 && auswahl <= 6)
        {
            // The second family places elements from the upper end at a pitch of elementBreite +
            // abstand, after an edge distance from the project and a limit from Grenzen.
            double[] fugeX1 = new double[8];
            double[] fugeY1 = new double[8];
            double[] fugeX2 = new double[8];
            double[] fugeY2 = new double[8];
            // These four start at zero; the switch below sets them, and the zero values remain
            // when it picks cases 1 or 2.
            double randAbstand = 0.0;
            double randGrenze = 0.0;
            double abstand = 0.0;
            double elementBreite = 0.0;
            int anzahlElemente;
            // The family setting is read again here through another name. Values 1 and 2 leave
            // zero arrays and a zero pitch, so no elements are drawn and only joints appear; other
            // unhandled values throw.
            auswahl = SubProject.GetInt32(Zeichenfolgen.Tabelle.Lesen(7950), 2);
            switch (auswahl)
            {
            // Plus uses elementAbstand from the first switch as its width, e.g. 0.22 when the step
            // setting was 3.
            case 3:
                fugeX1 = Zeichenmittel.Standard.FugePlusX;
                fugeY1 = Zeichenmittel.Standard.FugePlusY;
                // Both sides share one profile; only setting 6 gives the left and right sides
                // separate arrays.
                fugeX2 = fugeX1;
                fugeY2 = fugeY1;
                randAbstand = projekt.RandPlus;
                abstand = projekt.AbstandPlus;
                randGrenze = Grenzen.InfManRandPlus;
                elementBreite = elementAbstand;
                break;
            case 4:
                fugeX1 = Zeichenmittel.Standard.FugeSlimX;
                fugeY1 = Zeichenmittel.Standard.FugeSlimY;
                fugeX2 = fugeX1;
                fugeY2 = fugeY1;
                randAbstand = projekt.RandSlim;
                abstand = projekt.AbstandSlim;
                randGrenze = Grenzen.InfManRandSlim;
                elementBreite = 0.18;
                break;
            // Setting 6 uses the Slim edge distance, gap and limit but separate left and right
            // joint arrays.
            case 6:
                fugeX1 = Zeichenmittel.Standard.FugeSlim6LinksX;
                fugeY1 = Zeichenmittel.Standard.FugeSlim6LinksY;
                fugeX2 = Zeichenmittel.Standard.FugeSlim6RechtsX;
                fugeY2 = Zeichenmittel.Standard.FugeSlim6RechtsY;
                randAbstand = projekt.RandSlim;
                abstand = projekt.AbstandSlim;
                randGrenze = Grenzen.InfManRandSlim;
                elementBreite = 0.18;
                break;
            case 5:
                // A sub-setting picks one of three box profiles; a value outside 0 to 2 leaves the
                // zero arrays but still sets the box spacing.
                auswahl = SubProject.GetInt32(Zeichenfolgen.Tabelle.Lesen(7970), 0);
                switch (auswahl)
                {
                case 0:
                    fugeX1 = Zeichenmittel.Standard.FugeBox0X;
                    fugeY1 = Zeichenmittel.Standard.FugeBox0Y;
                    break;
                case 1:
                    fugeX1 = Zeichenmittel.Standard.FugeBox1X;
                    fugeY1 = Zeichenmittel.Standard.FugeBox1Y;
                    break;
                case 2:
                    fugeX1 = Zeichenmittel.Standard.FugeBox2X;
                    fugeY1 = Zeichenmittel.Standard.FugeBox2Y;
                    break;
                }
                // Both sides then share the chosen box profile.
                fugeX2 = fugeX1;
                fugeY2 = fugeY1;
                randAbstand = projekt.RandBox;
                abstand = projekt.AbstandBox;
                randGrenze = Grenzen.InfManRandBox;
                elementBreite = 0.16;
                break;
            case 1:
            case 2:
                break;
            default:
                throw new ArgumentOutOfRangeException();
            }
            // The layout setting again selects one of four layouts; any other value draws nothing
            // in this family.
            auswahl = SubProject.GetInt32(Zeichenfolgen.Tabelle.Lesen(7990), 0);
            switch (auswahl)
            {
            case 0:
                // Layout 0 again draws one centred joint pair with half thickness ±0.07 when the
                // setting is 0.14.
                this.FugeZeichnen(g, massstab, x, y, fugeX1, fugeY1, projekt.zlok_Fuge, SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(8014), 0.14) / 2.0, -SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(8038), 0.14) / 2.0, 1, 0.0, 0.0, projekt, ausgabe);
                this.FugeZeichnen(g, massstab, x, y, fugeX2, fugeY2, projekt.zlok_Fuge, SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(8062), 0.14) / 2.0, -SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(8086), 0.14) / 2.0, -1, 0.0, 0.0, projekt, ausgabe);
                // The count is Round((L - randGrenze - randAbstand + abstand) / pitch - 0.499999),
                // in effect a floor. With L = 3.5, randGrenze 0.1, randAbstand 0.2, abstand 0.3
                // and width 0.22, the pitch is 0.52 and 3.5 / 0.52 = 6.73, so 6 elements. A
                // non-positive pitch gives 0 and avoids dividing by zero.
                anzahlElemente = elementBreite + abstand > 0 ? (int)Math.Round((SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(8110), 3.5) - randGrenze - randAbstand + abstand) / (elementBreite + abstand) - 0.499999) : 0;
                for (int i = 1; i <= anzahlElemente; i++)
                {
                    // Positions count down from the upper end: L / 2 - i × pitch - randAbstand +
                    // abstand. With the numbers above, i = 1 gives 1.75 - 0.52 - 0.2 + 0.3 = 1.33,
                    // and i = 6 gives -1.27.
                    zElement = SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(8138), 3.5) / 2.0 - i * (elementBreite + abstand) - randAbstand + abstand;
                    // Unlike the first family, this switch throws on values it does not handle,
                    // while 1 and 2 draw nothing.
                    auswahl = SubProject.GetInt32(Zeichenfolgen.Tabelle.Lesen(8166), 2);
                    switch (auswahl)
                    {
                    case 1:
                    case 2:
                        break;
                    case 3:
                        this.PlusZeichnen(zElement, g, massstab, x, y, 1, 0.0, 0.0, projekt);
                        this.PlusZeichnen(zElement, g, massstab, x, y, -1, 0.0, 0.0, projekt);
                        break;
                    case 4:
                        this.SlimZeichnen(zElement, g, massstab, x, y, 1, 0.0, 0.0, projekt);
                        this.SlimZeichnen(zElement, g, massstab, x, y, -1, 0.0, 0.0, projekt);
                        break;
                    case 6:
                        // Setting 6 passes an x offset of 0.035 to both elements, where the other
                        // settings pass 0.
                        this.SlimZeichnen(zElement, g, massstab, x, y, 1, 0.035, 0.0, projekt);
                        this.SlimZeichnen(zElement, g, massstab, x, y, -1, 0.035, 0.0, projekt);
                        break;
                    case 5:
                        this.BoxZeichnen(zElement, g, massstab, x, y, 1, 0.0, 0.0, projekt);
                        this.BoxZeichnen(zElement, g, massstab, x, y, -1, 0.0, 0.0, projekt);
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                    }
                }
                // Load rows follow the same order as layout 0 of the first family: parallel,
                // perpendicular, then tension.
                if (projekt.Lasten && SubProject.GetInt32(Zeichenfolgen.Tabelle.Lesen(8186), 2) != 5)
                {
                    // The parallel label is formatted through string.Format, and the row draws no
                    // matter the sign of vEd1_parallel; it depends only on the settings sum.
                    textA = Zeichenfolgen.Tabelle.Lesen(8206) + string.Format(Zeichenfolgen.Tabelle.Lesen(8232), projekt.vEd1_parallel) + Zeichenfolgen.Tabelle.Lesen(8248);
                    untertextA = Translation.GetText(18647L);
                    if (SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(8262), 10.0) + SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(8284), 20.0) > 0.0)
                    {
                        // At L = 3.5 the bound is 5 again, so eleven pairs sit at z = i / 3.
                        for (int i = -(int)Math.Round(3.0 * SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(8306), 3.5) / 2.0 - 0.499999); i <= (int)Math.Round(3.0 * SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(8360), 3.5) / 2.0 - 0.499999); i++)
                        {
                            x0 = 0.2;
                            dx = 0.0;
                            y0 = 0.0;
                            dy = 0.0;
                            z0 = i / 3.0;
                            dz = 1.0;
                            if (ausgabe == Zeichenfolgen.Tabelle.Lesen(8334))
                            {
                                pfeilGroesse = Math.Min(0.4, Math.Max(0.2, projekt.vEd1_parallel / 200.0));
                            }
                            else if (ausgabe == Zeichenfolgen.Tabelle.Lesen(8352))
                            {
                                pfeilGroesse = Math.Min(0.3, Math.Max(0.08, projekt.vEd1_parallel / 200.0));
                            }
                            else
                            {
                                pfeilGroesse = Math.Min(0.12, Math.Max(0.04, projekt.vEd1_parallel / 400.0));
                            }
                            this.Pfeil(x0, dx, y0, dy, z0, dz, massstab, textA, untertextA, g, x, y, pfeilGroesse, 3, 0, Zeichenmittel.Standard.ParallelStift, Zeichenmittel.Standard.ParallelPinsel, projekt, ausgabe);
                            textA = "";
                            untertextA = "";
                            x0 = -0.2;
                            dx = 0.0;
                            y0 = 0.0;
                            dy = 0.0;
                            z0 = i / 3.0;
                            dz = -1.0;
                            this.Pfeil(x0, dx, y0, dy, z0, dz, massstab, textA, untertextA, g, x, y, pfeilGroesse, 3, 0, Zeichenmittel.Standard.ParallelStift, Zeichenmittel.Standard.ParallelPinsel, projekt, ausgabe);
                        }
                    }
                    if (SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(8388), 0.0) + SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(8412), 0.0) > 0.0)
                    {
                        // textA is reused for the perpendicular label after the parallel row has
                        // cleared it.
                        textA = Zeichenfolgen.Tabelle.Lesen(8436) + string.Format(Zeichenfolgen.Tabelle.Lesen(8466), projekt.vEd1_senkrecht) + Zeichenfolgen.Tabelle.Lesen(8482);
                        untertextA = Translation.GetText(18648L);
                        // Here the first mode clamps to [0.08, 0.3] with divisor 20, the second
                        // mode to [0.08, 0.3] with divisor 50.
                        if (ausgabe == Zeichenfolgen.Tabelle.Lesen(8496))
                        {
                            pfeilGroesse = Math.Min(0.3, Math.Max(0.08, projekt.vEd1_senkrecht / 20.0));
                        }
                        else if (ausgabe == Zeichenfolgen.Tabelle.Lesen(8514))
                        {
                            pfeilGroesse = Math.Min(0.3, Math.Max(0.08, projekt.vEd1_senkrecht / 50.0));
                        }
                        else
                        {
                            pfeilGroesse = Math.Min(randGrenze, Math.Max(0.04, projekt.vEd1_senkrecht / 100.0));
                        }
                        // Rows at x = ±0.25 point toward each other in y, and only the first arrow
                        // carries the label.
                        for (int i = -(int)Math.Round(3.0 * SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(8522), 3.5) / 2.0 - 0.499999); i <= (int)Math.Round(3.0 * SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(8550), 3.5) / 2.0 - 0.499999); i++)
                        {
                            x0 = 0.25;
                            dx = 0.0;
                            y0 = 0.0;
                            dy = -1.0;
                            z0 = i / 3.0;
                            dz = 0.0;
                            this.Pfeil(x0, dx, y0, dy, z0, dz, massstab, textA, untertextA, g, x, y, pfeilGroesse, 2, 0, Zeichenmittel.Standard.SenkrechtStift, Zeichenmittel.Standard.SenkrechtPinsel, projekt, ausgabe);
                            textA = "";
                            untertextA = "";
                        }
                        for (int i = -(int)Math.Round(3.0 * SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(8578), 3.5) / 2.0 - 0.499999); i <= (int)Math.Round(3.0 * SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(8606), 3.5) / 2.0 - 0.499999); i++)
                        {
                            x0 = -0.25;
                            dx = 0.0;
                            y0 = 0.0;
                            dy = 1.0;
                            z0 = i / 3.0;
                            dz = 0.0;
                            this.Pfeil(x0, dx, y0, dy, z0, dz, massstab, textA, untertextA, g, x, y, pfeilGroesse, 2, 0, Zeichenmittel.Standard.SenkrechtStift, Zeichenmittel.Standard.SenkrechtPinsel, projekt, ausgabe);
                        }
                    }
                    // The tension rows match the first family's, with the label on the middle +x
                    // arrow.
                    if (SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(8634), 0.0) + SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(8656), 0.0) > 0.0)
                    {
                        textC = "";
                        untertextC = "";
                        if (ausgabe == Zeichenfolgen.Tabelle.Lesen(8678))
                        {
                            pfeilGroesse = Math.Min(0.4, Math.Max(0.2, projekt.zEd1 / 20.0));
                        }
                        else if (ausgabe == Zeichenfolgen.Tabelle.Lesen(8696))
                        {
                            pfeilGroesse = Math.Min(0.4, Math.Max(0.08, projekt.zEd1 / 40.0));
                        }
                        else
                        {
                            pfeilGroesse = Math.Min(0.12, Math.Max(0.04, projekt.zEd1 / 80.0));
                        }
                        for (int i = -(int)Math.Round(3.0 * SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(8704), 3.5) / 2.0 - 0.499999); i <= (int)Math.Round(3.0 * SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(8798), 3.5) / 2.0 - 0.499999); i++)
                        {
                            if (i == 0)
                            {
                                textC = Zeichenfolgen.Tabelle.Lesen(8732) + string.Format(Zeichenfolgen.Tabelle.Lesen(8756), projekt.zEd1) + Zeichenfolgen.Tabelle.Lesen(8772);
                                untertextC = Zeichenfolgen.Tabelle.Lesen(8786);
                            }
                            x0 = 0.3;
                            dx = 1.0;
                            y0 = 0.0;
                            dy = 0.0;
                            z0 = i / 3.0;
                            dz = 0.0;
                            this.Pfeil(x0, dx, y0, dy, z0, dz, massstab, textC, untertextC, g, x, y, pfeilGroesse, 2, 0, Zeichenmittel.Standard.ZugStift, Zeichenmittel.Standard.ZugPinsel, projekt, ausgabe);
                            textC = "";
                            untertextC = "";
                        }
                        for (int i = -(int)Math.Round(3.0 * SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(8826), 3.5) / 2.0 - 0.499999); i <= (int)Math.Round(3.0 * SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(8854), 3.5) / 2.0 - 0.499999); i++)
                        {
                            x0 = -0.3;
                            dx = -1.0;
                            y0 = 0.0;
                            dy = 0.0;
                            z0 = i / 3.0;
                            dz = 0.0;
                            this.Pfeil(x0, dx, y0, dy, z0, dz, massstab, textC, untertextC, g, x, y, pfeilGroesse, 2, 0, Zeichenmittel.Standard.ZugStift, Zeichenmittel.Standard.ZugPinsel, projekt, ausgabe);
                        }
                    }
                }
                break;
            // Layout 1 for this family repeats the columns like the first family but places the
            // parallel arrows at whole-number z values, not at element midpoints.
            case 1:
                for (int i = 1; i <= SubProject.GetInt32(Zeichenfolgen.Tabelle.Lesen(9884), 6) - 1; i++)
                {
                    // The same even split applies: a count of 6 and width 15 give xVersatz = 5,
                    // 2.5, 0, -2.5 and -5.
                    xVersatz = SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(8882), 15.0) / 2.0 - i * SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(8908), 15.0) / SubProject.GetInt32(Zeichenfolgen.Tabelle.Lesen(8934), 6);
                    this.FugeZeichnen(g, massstab, x, y, fugeX1, fugeY1, projekt.zlok_Fuge, SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(8950), 0.14) / 2.0, -SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(8974), 0.14) / 2.0, 1, xVersatz, 0.0, projekt, ausgabe);
                    this.FugeZeichnen(g, massstab, x, y, fugeX2, fugeY2, projekt.zlok_Fuge, SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(8998), 0.14) / 2.0, -SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(9022), 0.14) / 2.0, -1, xVersatz, 0.0, projekt, ausgabe);
                    // For L = 8 with the example pitch 0.52: (8 - 0.1 - 0.2 + 0.3) / 0.52 = 15.38,
                    // so 15 elements per column.
                    anzahlElemente = elementBreite + abstand > 0 ? (int)Math.Round((SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(9046), 8.0) - randGrenze - randAbstand + abstand) / (elementBreite + abstand) - 0.499999) : 0;
                    for (int k = 1; k <= anzahlElemente; k++)
                    {
                        // zAnfang is set for each element but the Plus, Slim and Box calls do not
                        // take it.
                        zElement = SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(9074), 8.0) / 2.0 - k * (elementBreite + abstand) - randAbstand + abstand;
                        zAnfang = -SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(9102), 8.0) / 2.0;
                        auswahl = SubProject.GetInt32(Zeichenfolgen.Tabelle.Lesen(9130), 2);
                        switch (auswahl)
                        {
                        case 3:
                            this.PlusZeichnen(zElement, g, massstab, x, y, 1, xVersatz, 0.0, projekt);
                            this.PlusZeichnen(zElement, g, massstab, x, y, -1, xVersatz, 0.0, projekt);
                            break;
                        case 4:
                            this.SlimZeichnen(zElement, g, massstab, x, y, 1, xVersatz, 0.0, projekt);
                            this.SlimZeichnen(zElement, g, massstab, x, y, -1, xVersatz, 0.0, projekt);
                            break;
                        case 6:
                            // Setting 6 adds 0.035 to the column offset for both sides.
                            this.SlimZeichnen(zElement, g, massstab, x, y, 1, xVersatz + 0.035, 0.0, projekt);
                            this.SlimZeichnen(zElement, g, massstab, x, y, -1, xVersatz + 0.035, 0.0, projekt);
                            break;
                        case 5:
                            this.BoxZeichnen(zElement, g, massstab, x, y, 1, xVersatz, 0.0, projekt);
                            this.BoxZeichnen(zElement, g, massstab, x, y, -1, xVersatz, 0.0, projekt);
                            break;
                        case 1:
                        case 2:
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                        }
                        // This guard sits inside the element loop; a column with no elements never
                        // reaches it, so such a column gets no parallel arrows.
                        if (projekt.Lasten && SubProject.GetInt32(Zeichenfolgen.Tabelle.Lesen(9150), 2) != 5 && ausgabe != Zeichenfolgen.Tabelle.Lesen(9170))
                        {
                            // The label numbers columns down from count - 1 and is rebuilt for
                            // each element, so each element's first arrow is labelled.
                            textA = Zeichenfolgen.Tabelle.Lesen(9188) + (SubProject.GetInt32(Zeichenfolgen.Tabelle.Lesen(9212), 6) - i) + Zeichenfolgen.Tabelle.Lesen(9228);
                            untertextA = Translation.GetText(18647L);
                            // n runs from -Round(L / 2 - 0.499999) + 1 to the matching positive
                            // bound minus 1. For L = 8, 3.500001 rounds to 4, so n = -3 to 3 and
                            // seven arrows sit at z = n, leaving out both ends.
                            for (int n = -(int)Math.Round(SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(9234), 8.0) / 2.0 - 0.499999) + 1; n <= (int)Math.Round(SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(9262), 8.0) / 2.0 - 0.499999) - 1; n++)
                            {
                                x0 = 0.2 + xVersatz;
                                dx = 0.0;
                                y0 = 0.0;
                                dy = 0.0;
                                z0 = n;
                                dz = 1.0;
                                // Odd i up to 9 again pass 5 and the others -15, but only this +z
                                // row uses it; the -z row below passes 0.
                                if (i == 1 || i == 3 || i == 5 || i == 7 || i == 9)
                                {
                                    pfeilVersatz = 5;
                                }
                                else
                                {
                                    pfeilVersatz = -15;
                                }
                                this.Pfeil(x0, dx, y0, dy, z0, dz, massstab, textA, untertextA, g, x, y, 0.25, 2, pfeilVersatz, Zeichenmittel.Standard.ParallelStift, Zeichenmittel.Standard.ParallelPinsel, projekt, ausgabe);
                                textA = "";
                                untertextA = "";
                            }
                            // The -z row gets empty labels because the row above cleared them
                            // after its first arrow.
                            for (int n = -(int)Math.Round(SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(9290), 8.0) / 2.0 - 0.499999) + 1; n <= (int)Math.Round(SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(9318), 8.0) / 2.0 - 0.499999) - 1; n++)
                            {
                                x0 = -0.2 + xVersatz;
                                dx = 0.0;
                                y0 = 0.0;
                                dy = 0.0;
                                z0 = n;
                                dz = -1.0;
                                this.Pfeil(x0, dx, y0, dy, z0, dz, massstab, textA, untertextA, g, x, y, 0.25, 2, 0, Zeichenmittel.Standard.ParallelStift, Zeichenmittel.Standard.ParallelPinsel, projekt, ausgabe);
                            }
                        }
                    }
                    // The line load and large arrow are drawn once per column, each needing a
                    // positive settings sum and the element setting not equal to 5.
                    if (SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(9346), 0.0) + SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(9372), 0.0) > 0.0 && SubProject.GetInt32(Zeichenfolgen.Tabelle.Lesen(9398), 2) != 5)
                    {
                        textA = Zeichenfolgen.Tabelle.Lesen(9418) + string.Format(Zeichenfolgen.Tabelle.Lesen(9442), 1.35 * SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(9458), 0.0) + 1.5 * SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(9484), 0.0)) + Zeichenfolgen.Tabelle.Lesen(9510);
                        untertextA = Translation.GetText(18668L);
                        x0 = -0.2 - SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(9524), 15.0) / 2.0;
                        dx = 1.0;
                        lx = 0.0;
                        y0 = 0.0;
                        dy = 0.0;
                        ly = 0.0;
                        z0 = -SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(9550), 8.0) / 2.0;
                        dz = 0.0;
                        lz = SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(9578), 8.0);
                        this.Linienlast(x0, dx, lx, y0, dy, ly, z0, dz, lz, massstab, textA, untertextA, g, x, y, projekt, Zeichenmittel.Standard.ZugStift, ausgabe);
                    }
                    // The large arrow checks the settings sum and the element setting, but not
                    // projekt.Lasten.
                    if (SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(9606), 0.0) + SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(9634), 20.0) > 0.0 && SubProject.GetInt32(Zeichenfolgen.Tabelle.Lesen(9662), 2) != 5)
                    {
                        // The value is rounded to one decimal by ×10, Round and ÷10, then
                        // concatenated without a format string; 0 and 20 give 1.5 × 20 = 30.
                        textA = Zeichenfolgen.Tabelle.Lesen(9682) + Math.Round((1.35 * SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(9708), 0.0) + 1.5 * SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(9736), 20.0)) * 10.0) / 10.0 + Zeichenfolgen.Tabelle.Lesen(9764);
                        untertextA = Translation.GetText(18668L);
                        pfeilGroesse = Math.Max(1.0, Math.Min(3.0, (SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(9774), 0.0) + SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(9802), 20.0)) / 30.0));
                        x0 = -0.5 - SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(9830), 15.0) / 2.0 - pfeilGroesse / 2.0;
                        dx = 1.0;
                        y0 = 0.0;
                        dy = 0.0;
                        z0 = -SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(9856), 8.0) / 2.0;
                        dz = 0.0;
                        this.Pfeil(x0, dx, y0, dy, z0, dz, massstab, textA, untertextA, g, x, y, pfeilGroesse, 2, -20, Zeichenmittel.Standard.ZugStift, Zeichenmittel.Standard.ZugPinsel, projekt, ausgabe);
                    }
                }
                break;
            // Layout 2 for this family mirrors the first family's two-sided joint runs.
            case 2:
                // The label variables change roles here: textB holds the parallel label and textA
                // the perpendicular one.
                textB = Zeichenfolgen.Tabelle.Lesen(9900) + string.Format(Zeichenfolgen.Tabelle.Lesen(9926), projekt.vEd3_parallel) + Zeichenfolgen.Tabelle.Lesen(9942);
                untertextB = Translation.GetText(18647L);
                textA = Zeichenfolgen.Tabelle.Lesen(9956) + string.Format(Zeichenfolgen.Tabelle.Lesen(9986), projekt.vEd3_senkrecht) + Zeichenfolgen.Tabelle.Lesen(10002);
                untertextA = Translation.GetText(18648L);
                // seite 0 and 1 give richtung -1 and +1, and the same 2.81 side offset as before
                // for 6.0 and 0.36.
                for (int seite = 0; seite <= 1; seite++)
                {
                    int richtung = (int)(2.0 * (-0.5 + seite));
                    xVersatz = (SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(10016), 6.0) - SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(10034), 0.36) - 0.02) * 0.5 * richtung;
                    for (int i = 1; i <= SubProject.GetInt32(Zeichenfolgen.Tabelle.Lesen(10230), 2); i++)
                    {
                        for (idx = 0; idx <= 3; idx++)
                        {
                            projekt.zlok_Fuge[idx] = projekt.Z3Wand[10 + 8 * i];
                        }
                        for (idx = 4; idx <= 7; idx++)
                        {
                            projekt.zlok_Fuge[idx] = projekt.Z3Wand[12 + 8 * i];
                        }
                        // zlok_Fuge again takes joint i's bounds from Z3Wand right before both
                        // joint calls.
                        this.FugeZeichnen(g, massstab, x, y, fugeX1, fugeY1, projekt.zlok_Fuge, SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(10058), 0.2) / 2.0, -SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(10082), 0.2) / 2.0, -richtung, xVersatz, 0.0, projekt, ausgabe);
                        this.FugeZeichnen(g, massstab, x, y, fugeX2, fugeY2, projekt.zlok_Fuge, SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(10106), 0.2) / 2.0, -SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(10130), 0.2) / 2.0, richtung, xVersatz, 0.0, projekt, ausgabe);
                        // The count uses the joint's length minus edge allowances; bounds 0 and
                        // 2.5 with the example values give (2.5 - 0.1 - 0.2 + 0.3) / 0.52 = 4.81,
                        // so 4 elements.
                        anzahlElemente = elementBreite + abstand > 0 ? (int)Math.Round((projekt.Z3Wand[12 + 8 * i] - projekt.Z3Wand[10 + 8 * i] - randGrenze - randAbstand + abstand) / (elementBreite + abstand) - 0.499999) : 0;
                        for (int k = 1; k <= anzahlElemente; k++)
                        {
                            // Positions start from the upper bound: 2.5 - 0.52 - 0.2 + 0.3 = 2.08
                            // for k = 1, then 0.52 lower each step.
                            zElement = projekt.Z3Wand[12 + 8 * i] - k * (elementBreite + abstand) - randAbstand + abstand;
                            zAnfang = projekt.Z3Wand[10 + 8 * i];
                            auswahl = SubProject.GetInt32(Zeichenfolgen.Tabelle.Lesen(10154), 2);
                            switch (auswahl)
                            {
                            case 1:
                            case 2:
                                break;
                            case 3:
                                this.PlusZeichnen(zElement, g, massstab, x, y, 1, xVersatz, 0.0, projekt);
                                this.PlusZeichnen(zElement, g, massstab, x, y, -1, xVersatz, 0.0, projekt);
                                break;
                            case 4:
                                this.SlimZeichnen(zElement, g, massstab, x, y, 1, xVersatz, 0.0, projekt);
                                this.SlimZeichnen(zElement, g, massstab, x, y, -1, xVersatz, 0.0, projekt);
                                break;
                            case 6:
                                // Setting 6 shifts by -0.035 × richtung, i.e. +0.035 on side 0 and
                                // -0.035 on side 1, so the shift mirrors with the side.
                                this.SlimZeichnen(zElement, g, massstab, x, y, 1, xVersatz - 0.035 * richtung, 0.0, projekt);
                                this.SlimZeichnen(zElement, g, massstab, x, y, -1, xVersatz - 0.035 * richtung, 0.0, projekt);
                                break;
                            case 5:
                                this.BoxZeichnen(zElement, g, massstab, x, y, 1, xVersatz, 0.0, projekt);
                                this.BoxZeichnen(zElement, g, massstab, x, y, -1, xVersatz, 0.0, projekt);
                                break;
                            default:
                                throw new ArgumentOutOfRangeException();
                            }
                        }
                        // Here the load rows come after the element loop, so each joint draws them
                        // once whatever its element count.
                        if (projekt.Lasten && SubProject.GetInt32(Zeichenfolgen.Tabelle.Lesen(10174), 2) != 5)
                        {
                            if (ausgabe != Zeichenfolgen.Tabelle.Lesen(10194))
                            {
                                // n runs from 1 to Round(2 × length) - 1: length 2.5 gives 4
                                // arrows at the lower bound + 0.5, 1.0, 1.5 and 2.0. dz = -2(seite
                                // - 0.5) is +1 on side 0 and -1 on side 1.
                                for (int n = 1; n <= -(int)Math.Round(2.0 * (projekt.Z3Wand[10 + 8 * i] - projekt.Z3Wand[12 + 8 * i])) - 1; n++)
                                {
                                    x0 = xVersatz + 0.25;
                                    dx = 0.0;
                                    y0 = 0.0;
                                    dy = 0.0;
                                    z0 = projekt.Z3Wand[10 + 8 * i] + 0.5 * n;
                                    dz = -2.0 * (-0.5 + seite);
                                    this.Pfeil(x0, dx, y0, dy, z0, dz, massstab, textB, untertextB, g, x, y, 0.2, 2, 0, Zeichenmittel.Standard.ParallelStift, Zeichenmittel.Standard.ParallelPinsel, projekt, ausgabe);
                                    textB = "";
                                    untertextB = "";
                                }
                                // The mirror row at xVersatz - 0.25 uses the opposite dz and gets
                                // empty text.
                                for (int n = 1; n <= -(int)Math.Round(2.0 * (projekt.Z3Wand[10 + 8 * i] - projekt.Z3Wand[12 + 8 * i])) - 1; n++)
                                {
                                    x0 = xVersatz - 0.25;
                                    dx = 0.0;
                                    y0 = 0.0;
                                    dy = 0.0;
                                    z0 = projekt.Z3Wand[10 + 8 * i] + 0.5 * n;
                                    dz = 2.0 * (-0.5 + seite);
                                    this.Pfeil(x0, dx, y0, dy, z0, dz, massstab, textB, untertextB, g, x, y, 0.2, 2, 0, Zeichenmittel.Standard.ParallelStift, Zeichenmittel.Standard.ParallelPinsel, projekt, ausgabe);
                                }
                            }
                            // Perpendicular rows need ausgabe different from one mode and a
                            // positive vEd3_senkrecht; n starts at 0, so length 2.5 gives five
                            // arrows from 0.16 to 2.16 above the lower bound.
                            if (ausgabe != Zeichenfolgen.Tabelle.Lesen(10212) && projekt.vEd3_senkrecht > 0.0)
                            {
                                for (int n = 0; n <= -(int)Math.Round(2.0 * (projekt.Z3Wand[10 + 8 * i] - projekt.Z3Wand[12 + 8 * i])) - 1; n++)
                                {
                                    x0 = xVersatz + 0.5;
                                    dx = 0.0;
                                    y0 = 0.0;
                                    dy = 2.0 * (-0.5 + seite);
                                    z0 = 0.16 + projekt.Z3Wand[10 + 8 * i] + n / 2.0;
                                    dz = 0.0;
                                    this.Pfeil(x0, dx, y0, dy, z0, dz, massstab, textA, untertextA, g, x, y, 0.3, 2, 0, Zeichenmittel.Standard.SenkrechtStift, Zeichenmittel.Standard.SenkrechtPinsel, projekt, ausgabe);
                                    textA = "";
                                    untertextA = "";
                                }
                                for (int n = 0; n <= -(int)Math.Round(2.0 * (projekt.Z3Wand[10 + 8 * i] - projekt.Z3Wand[12 + 8 * i])) - 1; n++)
                                {
                                    x0 = xVersatz - 0.5;
                                    dx = 0.0;
                                    y0 = 0.0;
                                    dy = -2.0 * (-0.5 + seite);
                                    z0 = 0.16 + projekt.Z3Wand[10 + 8 * i] + n / 2.0;
                                    dz = 0.0;
                                    this.Pfeil(x0, dx, y0, dy, z0, dz, massstab, textA, untertextA, g, x, y, 0.3, 2, 0, Zeichenmittel.Standard.SenkrechtStift, Zeichenmittel.Standard.SenkrechtPinsel, projekt, ausgabe);
                                }
                            }
                        }
                    }
                    // This line load checks only the settings sum and the element setting;
                    // projekt.Lasten and ausgabe are not tested here.
                    if (SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(10246), 20.0) + SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(10272), 20.0) > 0.0 && SubProject.GetInt32(Zeichenfolgen.Tabelle.Lesen(10298), 2) != 5)
                    {
                        textA = "";
                        untertextA = "";
                        // The span and position match the first family's: x0 = -2.82, lx = 5.64
                        // and z0 = -5.2 for the example values.
                        x0 = -SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(10318), 6.0) / 2.0 + SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(10336), 0.36) / 2.0;
                        dx = 0.0;
                        lx = SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(10360), 6.0) - SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(10378), 0.36);
                        y0 = 0.0;
                        dy = 0.0;
                        ly = 0.0;
                        z0 = -0.2 - SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(10402), 10.0) / 2.0;
                        dz = 1.0;
                        lz = 0.0;
                        this.Linienlast(x0, dx, lx, y0, dy, ly, z0, dz, lz, massstab, textA, untertextA, g, x, y, projekt, Zeichenmittel.Standard.ZugStift, ausgabe);
                    }
                }
                break;
            // Layout 3 for this family uses length 2.5 and half thickness 0.1.
            case 3:
                this.FugeZeichnen(g, massstab, x, y, fugeX1, fugeY1, projekt.zlok_Fuge, SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(10424), 0.2) / 2.0, -SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(10452), 0.2) / 2.0, 1, 0.0, 0.0, projekt, ausgabe);
                this.FugeZeichnen(g, massstab, x, y, fugeX2, fugeY2, projekt.zlok_Fuge, SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(10480), 0.2) / 2.0, -SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(10508), 0.2) / 2.0, -1, 0.0, 0.0, projekt, ausgabe);
                // With the example values: (2.5 - 0.1 - 0.2 + 0.3) / 0.52 = 4.81, so 4 elements.
                anzahlElemente = elementBreite + abstand > 0 ? (int)Math.Round((SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(10536), 2.5) - randGrenze - randAbstand + abstand) / (elementBreite + abstand) - 0.499999) : 0;
                for (int i = 1; i <= anzahlElemente; i++)
                {
                    // Positions are 1.25 - i × 0.52 + 0.1, so 0.83 for i = 1 and -0.73 for i = 4.
                    zElement = SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(10564), 2.5) / 2.0 - i * (elementBreite + abstand) - randAbstand + abstand;
                    zAnfang = -SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(10592), 2.5) / 2.0;
                    auswahl = SubProject.GetInt32(Zeichenfolgen.Tabelle.Lesen(10620), 2);
                    switch (auswahl)
                    {
                    case 1:
                    case 2:
                        break;
                    case 3:
                        this.PlusZeichnen(zElement, g, massstab, x, y, 1, 0.0, 0.0, projekt);
                        this.PlusZeichnen(zElement, g, massstab, x, y, -1, 0.0, 0.0, projekt);
                        break;
                    case 4:
                        this.SlimZeichnen(zElement, g, massstab, x, y, 1, 0.0, 0.0, projekt);
                        this.SlimZeichnen(zElement, g, massstab, x, y, -1, 0.0, 0.0, projekt);
                        break;
                    case 6:
                        this.SlimZeichnen(zElement, g, massstab, x, y, 1, 0.035, 0.0, projekt);
                        this.SlimZeichnen(zElement, g, massstab, x, y, -1, 0.035, 0.0, projekt);
                        break;
                    case 5:
                        this.BoxZeichnen(zElement, g, massstab, x, y, 1, 0.0, 0.0, projekt);
                        this.BoxZeichnen(zElement, g, massstab, x, y, -1, 0.0, 0.0, projekt);
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                    }
                }
                // Load rows here run perpendicular, then tension, then parallel.
                if (projekt.Lasten && SubProject.GetInt32(Zeichenfolgen.Tabelle.Lesen(10640), 2) != 5)
                {
                    if (SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(10660), 0.0) + SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(10684), 0.8) > 0.0)
                    {
                        // The label is built inside the guard, so it exists only when the row is
                        // drawn.
                        textA = Zeichenfolgen.Tabelle.Lesen(10708) + string.Format(Zeichenfolgen.Tabelle.Lesen(10738), projekt.ved4_senkrecht) + Zeichenfolgen.Tabelle.Lesen(10754);
                        untertextA = Translation.GetText(18648L);
                        if (ausgabe == Zeichenfolgen.Tabelle.Lesen(10768))
                        {
                            pfeilGroesse = Math.Min(0.4, Math.Max(0.2, projekt.ved4_senkrecht / 20.0));
                        }
                        else if (ausgabe == Zeichenfolgen.Tabelle.Lesen(10786))
                        {
                            pfeilGroesse = Math.Min(0.3, Math.Max(0.08, projekt.ved4_senkrecht / 50.0));
                        }
                        else
                        {
                            pfeilGroesse = Math.Min(0.3, Math.Max(0.04, projekt.ved4_senkrecht / 100.0));
                        }
                        for (int i = -(int)Math.Round(3.0 * SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(10794), 2.5) / 2.0 - 0.499999); i <= (int)Math.Round(3.0 * SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(10822), 2.5) / 2.0 - 0.499999); i++)
                        {
                            x0 = 0.25;
                            dx = 0.0;
                            y0 = 0.0;
                            dy = -1.0;
                            z0 = i / 3.0;
                            dz = 0.0;
                            this.Pfeil(x0, dx, y0, dy, z0, dz, massstab, textA, untertextA, g, x, y, pfeilGroesse, 2, 0, Zeichenmittel.Standard.SenkrechtStift, Zeichenmittel.Standard.SenkrechtPinsel, projekt, ausgabe);
                            textA = "";
                            untertextA = "";
                        }
                        for (int i = -(int)Math.Round(3.0 * SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(10850), 2.5) / 2.0 - 0.499999); i <= (int)Math.Round(3.0 * SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(10878), 2.5) / 2.0 - 0.499999); i++)
                        {
                            x0 = -0.25;
                            dx = 0.0;
                            y0 = 0.0;
                            dy = 1.0;
                            z0 = i / 3.0;
                            dz = 0.0;
                            this.Pfeil(x0, dx, y0, dy, z0, dz, massstab, textA, untertextA, g, x, y, pfeilGroesse, 2, 0, Zeichenmittel.Standard.SenkrechtStift, Zeichenmittel.Standard.SenkrechtPinsel, projekt, ausgabe);
                        }
                    }
                    // The tension rows size by z_Ed4 with divisors 20, 40 and 80 and label the
                    // middle +x arrow.
                    if (SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(10906), 0.0) + SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(10928), 0.0) > 0.0)
                    {
                        textC = "";
                        untertextC = "";
                        if (ausgabe == Zeichenfolgen.Tabelle.Lesen(10950))
                        {
                            pfeilGroesse = Math.Min(0.4, Math.Max(0.2, projekt.z_Ed4 / 20.0));
                        }
                        else if (ausgabe == Zeichenfolgen.Tabelle.Lesen(10968))
                        {
                            pfeilGroesse = Math.Min(0.4, Math.Max(0.08, projekt.z_Ed4 / 40.0));
                        }
                        else
                        {
                            pfeilGroesse = Math.Min(0.12, Math.Max(0.04, projekt.z_Ed4 / 80.0));
                        }
                        // For length 2.5 i runs from -3 to 3, so seven arrows per row.
                        for (int i = -(int)Math.Round(3.0 * SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(10976), 2.5) / 2.0 - 0.499999); i <= (int)Math.Round(3.0 * SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(11070), 2.5) / 2.0 - 0.499999); i++)
                        {
                            if (i == 0)
                            {
                                textC = Zeichenfolgen.Tabelle.Lesen(11004) + string.Format(Zeichenfolgen.Tabelle.Lesen(11028), projekt.z_Ed4) + Zeichenfolgen.Tabelle.Lesen(11044);
                                untertextC = Zeichenfolgen.Tabelle.Lesen(11058);
                            }
                            x0 = 0.3;
                            dx = 1.0;
                            y0 = 0.0;
                            dy = 0.0;
                            z0 = i / 3.0;
                            dz = 0.0;
                            this.Pfeil(x0, dx, y0, dy, z0, dz, massstab, textC, untertextC, g, x, y, pfeilGroesse, 2, 0, Zeichenmittel.Standard.ZugStift, Zeichenmittel.Standard.ZugPinsel, projekt, ausgabe);
                            textC = "";
                            untertextC = "";
                        }
                        for (int i = -(int)Math.Round(3.0 * SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(11098), 2.5) / 2.0 - 0.499999); i <= (int)Math.Round(3.0 * SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(11126), 2.5) / 2.0 - 0.499999); i++)
                        {
                            x0 = -0.3;
                            dx = -1.0;
                            y0 = 0.0;
                            dy = 0.0;
                            z0 = i / 3.0;
                            dz = 0.0;
                            this.Pfeil(x0, dx, y0, dy, z0, dz, massstab, textC, untertextC, g, x, y, pfeilGroesse, 2, 0, Zeichenmittel.Standard.ZugStift, Zeichenmittel.Standard.ZugPinsel, projekt, ausgabe);
                        }
                    }
                    // The parallel label is built after the tension rows and is used only by the
                    // first arrow of the row below.
                    textA = Zeichenfolgen.Tabelle.Lesen(11154) + string.Format(Zeichenfolgen.Tabelle.Lesen(11180), projekt.ved4_parallel) + Zeichenfolgen.Tabelle.Lesen(11196);
                    untertextA = Translation.GetText(18647L);
                    // The parallel row depends on the settings sum, not on the sign of
                    // ved4_parallel.
                    if (SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(11210), 10.0) + SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(11232), 10.0) > 0.0)
                    {
                        for (int i = -(int)Math.Round(3.0 * SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(11254), 2.5) / 2.0 - 0.499999); i <= (int)Math.Round(3.0 * SubProject.GetDouble(Zeichenfolgen.Tabelle.Lesen(11308), 2.5) / 2.0 - 0.499999); i++)
                        {
                            x0 = 0.2;
                            dx = 0.0;
                            y0 = 0.0;
                            dy = 0.0;
                            z0 = i / 3.0;
                            dz = 1.0;
                            if (ausgabe == Zeichenfolgen.Tabelle.Lesen(11282))
                            {
                                pfeilGroesse = Math.Min(0.4, Math.Max(0.2, projekt.ved4_parallel / 200.0));
                            }
                            else if (ausgabe == Zeichenfolgen.Tabelle.Lesen(11300))
                            {
                                pfeilGroesse = Math.Min(0.3, Math.Max(0.08, projekt.ved4_parallel / 200.0));
                            }
                            else
                            {
                                pfeilGroesse = Math.Min(0.3, Math.Max(0.04, projekt.ved4_parallel / 400.0));
                            }
                            this.Pfeil(x0, dx, y0, dy, z0, dz, massstab, textA, untertextA, g, x, y, pfeilGroesse, 3, 0, Zeichenmittel.Standard.ParallelStift, Zeichenmittel.Standard.ParallelPinsel, projekt, ausgabe);
                            textA = "";
                            untertextA = "";
                            x0 = -0.2;
                            dx = 0.0;
                            y0 = 0.0;
                            dy = 0.0;
                            z0 = i / 3.0;
                            dz = -1.0;
                            this.Pfeil(x0, dx, y0, dy, z0, dz, massstab, textA, untertextA, g, x, y, pfeilGroesse, 3, 0, Zeichenmittel.Standard.ParallelStift, Zeichenmittel.Standard.ParallelPinsel, projekt, ausgabe);
                        }
                    }
                }
                break;
            }
        }
        // Two settings are read; either one equal to 0 or 3 selects a vertical line at x = 0,
        // otherwise a horizontal line at y = 0 is drawn.
        bool randLinks = SubProject.GetInt32(Zeichenfolgen.Tabelle.Lesen(11336), 0) == 0 || SubProject.GetInt32(Zeichenfolgen.Tabelle.Lesen(11360), 0) == 3;
        if (randLinks)
        {
            // The border is drawn only for one output mode and only when neither breite nor hoehe
            // equals 920; Pens.Black is a shared system pen, so it is used without being disposed.
            if (ausgabe == Zeichenfolgen.Tabelle.Lesen(11384) && breite != 920 && hoehe != 920)
            {
                g.DrawLine(Pens.Black, 0, 0, 0, (int)hoehe);
            }
        }
        else
        {
            // The top-edge line spans the full breite from the origin under the same mode and size
            // test.
            if (ausgabe == Zeichenfolgen.Tabelle.Lesen(11402) && breite != 920 && hoehe != 920)
            {
                g.DrawLine(Pens.Black, 0, 0, (int)breite, 0);
            }
        }
    }
}
}
