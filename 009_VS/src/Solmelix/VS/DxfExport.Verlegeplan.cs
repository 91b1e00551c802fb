/*
 * Draws a laying plan as part of the DxfExport class. It reads the stone type, wall variant and
 * guide-line options from SubProject settings. One entry method picks a horizontal stone step from
 * the stone type and draws one of four wall variants, each through its ...Ko method followed by
 * its ...Zeichnen method. It then draws guide lines: pairs of joint lines through FugeZeichnen and
 * a row of stone markers placed at fixed steps along a length. The Darstellung setting selects
 * either the line-based mode (values 1 and 2) or the plan mode (3 to 6). PLNeu.zlok_Fuge is shared
 * state: it is filled here, passed to every FugeZeichnen call and left modified on PLNeu
 * afterwards.
 */
using System;
using DevExpress.XtraEditors;
using Solmelix.Base;
using Math = System.Math;

namespace Solmelix.VS
{
    public partial class DxfExport
    {
        /// <summary>
        /// Draws the selected wall and then one guide-line layout. Returns early when the
        /// Darstellung setting is outside 1 to 6 or when a bond setting matches no case. Throws
        /// ArgumentOutOfRangeException for an unknown wall variant, for an unknown stone type in
        /// line mode, and for an unknown marker style in most bond branches. PlabAusrichtung, PLZ,
        /// dPKn, PLNeu and PAplan are passed through unchanged to the drawing helpers.
        /// </summary>
        internal void VerlegeplanZeichnen(int PlabAusrichtung, int PLZ, double dPKn, VSProjekt PLNeu, string PAplan)
        {
            // Working origin and offset values. They are reassigned inside each marker loop before
            // every helper call, so their starting values only matter if a branch reads them
            // without setting them.
            double dNullpunkt_X = 0;
            double dNullpunkt_Y;
            double Nullpunkt_Z = 0;
            double dVersatz_Y;
            // Default step of 1.18, kept when the stone type matches no case below.
            double WIntervallHoriz = 1.18;
            // The stone-type setting (default 2) fixes the horizontal step between markers in line
            // mode and the stone width used for plan type 3: 1 and 2 give 1.18, 3 gives 0.22, 4
            // and 6 give 0.18, 5 gives 0.16.
            int WAusmaß = SubProject.GetInt32(Xlt.T_Aenderungsart, 2);
            switch (WAusmaß)
            {
                case 1:
                case 2:
                    WIntervallHoriz = 1.18;
                    break;
                case 3:
                    WIntervallHoriz = 0.22;
                    break;
                case 4:
                case 6:
                    WIntervallHoriz = 0.18;
                    break;
                case 5:
                    WIntervallHoriz = 0.16;
                    break;
            }

            // Wall variant 0 to 3; any other value throws before anything is drawn.
            int Wrcht = SubProject.GetInt32("GRUP1201_EsTra", 0);
            switch (Wrcht)
            {
                case 0: // Wand 1
                    // Only wall variant 0 seeds the joint array. Slots 0 to 3 get plus half of
                    // FugenEH and slots 4 to 7 get minus half; with the default 3.5 that is +1.75
                    // and -1.75. The other variants leave zlok_Fuge as PLNeu already holds it.
                    for (int k = 0; k <= 3; k++)
                    {
                        PLNeu.zlok_Fuge[k] = SubProject.GetDouble("GRUP1201_FugenEH", 3.5) / 2;
                    }
                    for (int k = 4; k <= 7; k++)
                    {
                        PLNeu.zlok_Fuge[k] = -SubProject.GetDouble("GRUP1201_FugenEH", 3.5) / 2;
                    }
                    // For every variant, the ...Ko call runs on PLNeu before the matching
                    // ...Zeichnen call, which receives the same PLNeu.
                    Wand1Ko(PLNeu);
                    Wand1Zeichnen(dPKn, PlabAusrichtung, PLZ, PLNeu);
                    break;
                case 1: // Wand 2
                    Wand2Ko(PLNeu);
                    Wand2Zeichnen(dPKn, PlabAusrichtung, PLZ, PLNeu);
                    break;
                case 2: // Wand 3
                    Wand3Ko(PLNeu);
                    Wand3Zeichnen(dPKn, PlabAusrichtung, PLZ, PLNeu);
                    break;
                case 3: // Wand 4
                    Wand4Ko(PLNeu);
                    Wand4Zeichnen(dPKn, PlabAusrichtung, PLZ, PLNeu);
                    break;
                // Any wall variant above 3 or below 0 ends the method here with an exception.
                default:
                    throw new ArgumentOutOfRangeException();
            }

            // Hilfslinien zeichen
            int i = SubProject.GetInt32("18_VS_03_Export_01_Lage_Verlegeplan/Hilfslinien/Darstellung", 2);
            // Outside 1 to 6 no guide lines are drawn; the wall itself has already been drawn at
            // this point.
            if (i < 1 || i > 6) return;

            int Hli;
            // Line mode. It draws joint pairs and Bz250 or Isi markers, and it always leaves
            // through the return at the end of this block, so the plan-mode code below is never
            // reached from here.
            if (i == 1 || i == 2)
            {
                // Contour arrays start as eight zeros. For stone types 3 to 6 they stay zero and
                // are passed to FugeZeichnen in that state.
                double[] dKonturA1 = new double[8];
                double[] dKonturA2 = new double[8];
                double[] dKonturB1 = new double[8];
                double[] dKonturB2 = new double[8];

                // Reads the same stone-type key as the step selection above, so the contours match
                // the step chosen there.
                Hli = SubProject.GetInt32(Xlt.T_Aenderungsart, 2);
                switch (Hli)
                {
                    case 1:
                        // Type 1 uses one contour pair for both the upper and the lower joint.
                        dKonturA1 = Functions04.v4LFoFceA;
                        dKonturA2 = Functions04.v4LFoFceA;
                        dKonturB1 = Functions04.AIrijclLO;
                        dKonturB2 = Functions04.AIrijclLO;
                        break;
                    case 2:
                        // Type 2 gives the first and second joint calls their own A and B
                        // contours.
                        dKonturA1 = Functions04.de;
                        dKonturA2 = Functions04.VxczjcHLK;
                        dKonturB1 = Functions04.df;
                        dKonturB2 = Functions04.jamuvnUarY;
                        break;
                    case 3:
                    case 4:
                    case 5:
                    case 6:
                        break;
                    default:
                        // A stone type outside 1 to 6 throws here even though the step selection
                        // above accepted it silently.
                        throw new ArgumentOutOfRangeException();
                }

                // Bond layout: 0 block, 1 cross, 2 half, 3 three-quarter/half offset. Any other
                // value returns without drawing guide lines.
                Hli = SubProject.GetInt32("18_VS_03_Export_01_Lage_Verlegeplan/Hilfslinien/Blockverband-Zusatzlinien", 0);
                switch (Hli)
                {
                    case 0: // Blockverband
                        // Upper and lower joint lines. The width and alignment settings are
                        // halved, the alignment is negated, and the side sign is +1 for the upper
                        // line and -1 for the lower. Both offsets are zero because block bond has
                        // a single row.
                        FugeZeichnen(dPKn, PlabAusrichtung, PLZ, dKonturA1, dKonturB1, PLNeu.zlok_Fuge, (SubProject.GetDouble("18_VS_03_Export_01_Lage_Verlegeplan/Hilfslinien/Blockverband-Zusatzlinien/Fuge-oben/Breite", 0.14) / 2), (-SubProject.GetDouble("18_VS_03_Export_01_Lage_Verlegeplan/Hilfslinien/Blockverband-Zusatzlinien/Fuge-oben/Ausrichtung", 0.14) / 2), 1, 0, 0, PLNeu, PAplan);
                        FugeZeichnen(dPKn, PlabAusrichtung, PLZ, dKonturA2, dKonturB2, PLNeu.zlok_Fuge, (SubProject.GetDouble("18_VS_03_Export_01_Lage_Verlegeplan/Hilfslinien/Blockverband-Zusatzlinien/Fuge-unten/Breite", 0.14) / 2), (-SubProject.GetDouble("18_VS_03_Export_01_Lage_Verlegeplan/Hilfslinien/Blockverband-Zusatzlinien/Fuge-unten/Ausrichtung", 0.14) / 2), -1, 0, 0, PLNeu, PAplan);
                        // Marker count. Adding half a step before Math.Round makes this round up
                        // for lengths that are not an exact multiple of the step. Default: (3.5 +
                        // 0.59) / 1.18 = 3.47, which gives 3. An exact multiple lands on a .5
                        // midpoint, and Math.Round resolves that to the even integer.
                        Hli = (int)Math.Round((SubProject.GetDouble("18_VS_03_Export_01_Lage_Verlegeplan/Hilfslinien/Blockverband-Zusatzlinien/rechtsbündig-versetzt-senkrecht-oben/Anzahl", 3.5) - 0 + WIntervallHoriz / 2) / WIntervallHoriz);
                        for (int nSteinPos = 1; nSteinPos <= Hli; nSteinPos++)
                        {
                            // Markers step downward from half the Wert value. With the defaults
                            // 3.5 and 1.18 the positions are 0.57, -0.61 and -1.79.
                            Nullpunkt_Z = SubProject.GetDouble("18_VS_03_Export_01_Lage_Verlegeplan/Hilfslinien/Blockverband-Zusatzlinien/rechtsbündig-versetzt-senkrecht-oben/Wert", 3.5) / 2 - nSteinPos * WIntervallHoriz;
                            // Fixed at minus half the lower Anzahl setting, -1.75 by default, and
                            // the same for every marker.
                            dNullpunkt_Y = -SubProject.GetDouble("18_VS_03_Export_01_Lage_Verlegeplan/Hilfslinien/Blockverband-Zusatzlinien/rechtsbündig-versetzt-senkrecht-unten/Anzahl", 3.5) / 2;

                            // The marker style is read again on every iteration. It is the same
                            // key each time, so all markers in one run share a style.
                            i = SubProject.GetInt32("18_VS_03_Export_01_Lage_Verlegeplan/Hilfslinien/Blockverband-Zusatzlinien/Darstellung", 2);

                            // Styles 3 to 6 draw no markers. Style 1 draws Bz250 on both sides.
                            // Style 2 draws Isi50 on the +1 side and Isi20 on the -1 side.
                            // Anything else throws.
                            switch (i)
                            {
                                case 3:
                                case 4:
                                case 5:
                                case 6:
                                    break;
                                case 1:
                                    Bz250Zeichnen(dNullpunkt_Y, Nullpunkt_Z, dPKn, PlabAusrichtung, PLZ, 1, 0, 0, PLNeu);
                                    Bz250Zeichnen(dNullpunkt_Y, Nullpunkt_Z, dPKn, PlabAusrichtung, PLZ, -1, 0, 0, PLNeu);
                                    break;
                                case 2:
                                    Isi50Zeichnen(dNullpunkt_Y, Nullpunkt_Z, dPKn, PlabAusrichtung, PLZ, 1, 0, 0, PLNeu);
                                    Isi20Zeichnen(dNullpunkt_Y, Nullpunkt_Z, dPKn, PlabAusrichtung, PLZ, -1, 0, 0, PLNeu);
                                    break;
                                default:
                                    throw new ArgumentOutOfRangeException();
                            }
                        }
                        break;
                    case 1: // Kreuzverband
                        // Draws the inner row boundaries only: with the default 6 rows that is 5
                        // iterations. The same Reihen key is the divisor below, so a value of 0 or
                        // 1 skips the loop and no division runs.
                        for (int nReihe = 1; nReihe <= SubProject.GetInt32("18_VS_03_Export_01_Lage_Verlegeplan/Hilfslinien/Blockverband-Zusatzlinien/Kreuzverband/Anzahl/Reihen", 6) - 1; nReihe++)
                        {
                            // Row offset, counted down from half the height. Defaults: 7.5 - n *
                            // 15 / 6 gives 5, 2.5, 0, -2.5 and -5 for rows 1 to 5. Reihen is an
                            // int but the division is done in double.
                            dVersatz_Y = SubProject.GetDouble("18_VS_03_Export_01_Lage_Verlegeplan/Hilfslinien/Blockverband-Zusatzlinien/Kreuzverband/Höhe", 15) / 2 - nReihe * SubProject.GetDouble("18_VS_03_Export_01_Lage_Verlegeplan/Hilfslinien/Blockverband-Zusatzlinien/Kreuzverband/Oberkante", 15) / SubProject.GetInt32("18_VS_03_Export_01_Lage_Verlegeplan/Hilfslinien/Blockverband-Zusatzlinien/Kreuzverband/Anzahl/Reihen", 6);
                            // The same joint pair as block bond, shifted vertically by the current
                            // row offset.
                            FugeZeichnen(dPKn, PlabAusrichtung, PLZ, dKonturA1, dKonturB1, PLNeu.zlok_Fuge, (SubProject.GetDouble("18_VS_03_Export_01_Lage_Verlegeplan/Hilfslinien/Blockverband-Zusatzlinien/Kreuzverband/Fuge-oben/Breite", 0.14) / 2), (-SubProject.GetDouble("18_VS_03_Export_01_Lage_Verlegeplan/Hilfslinien/Blockverband-Zusatzlinien/Kreuzverband/Fuge-oben/Ausrichtung", 0.14) / 2), 1, dVersatz_Y, 0, PLNeu, PAplan);
                            FugeZeichnen(dPKn, PlabAusrichtung, PLZ, dKonturA2, dKonturB2, PLNeu.zlok_Fuge, (SubProject.GetDouble("18_VS_03_Export_01_Lage_Verlegeplan/Hilfslinien/Blockverband-Zusatzlinien/Kreuzverband/Fuge-unten/Breite", 0.14) / 2), (-SubProject.GetDouble("18_VS_03_Export_01_Lage_Verlegeplan/Hilfslinien/Blockverband-Zusatzlinien/Kreuzverband/Fuge-unten/Ausrichtung", 0.14) / 2), -1, dVersatz_Y, 0, PLNeu, PAplan);
                            // Default length 8: (8 + 0.59) / 1.18 = 7.28, which gives 7 markers in
                            // each row.
                            Hli = (int)Math.Round((SubProject.GetDouble("18_VS_03_Export_01_Lage_Verlegeplan/Hilfslinien/Blockverband-Zusatzlinien/Kreuzverband/Länge", 8) - 0 + WIntervallHoriz / 2) / WIntervallHoriz);
                            for (int nSteinPos = 1; nSteinPos <= Hli; nSteinPos++)
                            {
                                // This reads the Höhe key with default 8, while the row offset
                                // above reads it with default 15. When the setting is missing the
                                // two use different heights. Default: 4 - 1.18n, so 2.82, 1.64 and
                                // so on.
                                Nullpunkt_Z = SubProject.GetDouble("18_VS_03_Export_01_Lage_Verlegeplan/Hilfslinien/Blockverband-Zusatzlinien/Kreuzverband/Höhe", 8) / 2 - nSteinPos * WIntervallHoriz;
                                // Fixed at minus half the length, -4 by default.
                                dNullpunkt_Y = -SubProject.GetDouble("18_VS_03_Export_01_Lage_Verlegeplan/Hilfslinien/Blockverband-Zusatzlinien/Kreuzverband/Länge", 8) / 2;

                                i = SubProject.GetInt32("18_VS_03_Export_01_Lage_Verlegeplan/Hilfslinien/Blockverband-Zusatzlinien/Darstellung", 2);

                                switch (i)
                                {
                                    case 3:
                                    case 4:
                                    case 5:
                                    case 6:
                                        break;
                                    case 1:
                                        Bz250Zeichnen(dNullpunkt_Y, Nullpunkt_Z, dPKn, PlabAusrichtung, PLZ, 1, dVersatz_Y, 0,
                                            PLNeu);
                                        Bz250Zeichnen(dNullpunkt_Y, Nullpunkt_Z, dPKn, PlabAusrichtung, PLZ, -1, dVersatz_Y, 0,
                                            PLNeu);
                                        break;
                                    case 2:
                                        Isi50Zeichnen(dNullpunkt_Y, Nullpunkt_Z, dPKn, PlabAusrichtung, PLZ, 1, dVersatz_Y, 0,
                                            PLNeu);
                                        Isi20Zeichnen(dNullpunkt_Y, Nullpunkt_Z, dPKn, PlabAusrichtung, PLZ, -1, dVersatz_Y, 0,
                                            PLNeu);
                                        break;
                                    default:
                                        throw new ArgumentOutOfRangeException();
                                }
                            }
                        }
                        break;
                    case 2: // Halbverband
                        // Two passes, one for each half of the plan.
                        for (int l = 0; l <= 1; l++)
                        {
                            // lin is -1 on the first pass and +1 on the second. It flips which
                            // side each joint line and marker is drawn on.
                            int lin = (int) (2 * (-0.5 + l));
                            int nSteine = 0;

                            for (int m = 1; m <= SubProject.GetInt32("18_VS_03_Export_01_Plan_Wand_Konturdaten_Anzahl_Linien", 2); m++)
                            {
                                nSteine = nSteine +
                                            (int)
                                            Math.Round((PLNeu.Z3Wand[12 + 8*m] - PLNeu.Z3Wand[10 + 8*m] - 0.25 + 0.59)/
                                                       1.18);
                            }

                            // Half-plan offset: (6 - 0.36 - 0.02) * (-0.5 + l), giving -2.81 then
                            // +2.81 with the defaults.
                            dVersatz_Y = (SubProject.GetDouble("18_VS_03_Export_01_Plan_FBest_Format_Wand", 6) - SubProject.GetDouble("18_VS_03_Export_01_Lage_Verlegeplan/Verlängerung", 0.36) - 0.02)*(-0.5 + l);
                            // One joint pair and one marker row per regular wall segment. Segment
                            // i1 reads its start from Z3Wand[10 + 8 * i1] and its end from
                            // Z3Wand[12 + 8 * i1]; with i1 = 1 that is indices 18 and 20.
                            for (int i1 = 1; i1 <= SubProject.GetInt32("18_VS_03_Export_01_Plan_Regelwand_Anzahl", 2); i1++)
                            {
                                // Overwrites the shared joint array with the segment's start in
                                // slots 0 to 3 and its end in slots 4 to 7. These values stay on
                                // PLNeu after the method returns.
                                for (int h1 = 0; h1 <= 3; h1++)
                                {
                                    PLNeu.zlok_Fuge[h1] = PLNeu.Z3Wand[10 + 8*i1];
                                }

                                for (int h1 = 4; h1 <= 7; h1++)
                                {
                                    PLNeu.zlok_Fuge[h1] = PLNeu.Z3Wand[12 + 8*i1];
                                }

                                // The joint line is drawn on side -lin and the edge joint on side
                                // +lin, so the two swap sides between the passes.
                                FugeZeichnen(dPKn, PlabAusrichtung, PLZ, dKonturA1, dKonturB1, PLNeu.zlok_Fuge, (SubProject.GetDouble("18_VS_03_Export_01_Lage_Verlegeplan/Hilfslinien/Halbverband-Zusatzlinien/Fuge/Breite", 0.2) / 2), (-SubProject.GetDouble("18_VS_03_Export_01_Lage_Verlegeplan/Hilfslinien/Halbverband-Zusatzlinien/Fuge/Ausrichtung", 0.2) / 2), -lin, dVersatz_Y, 0,
                                    PLNeu,
                                    PAplan);
                                FugeZeichnen(dPKn, PlabAusrichtung, PLZ, dKonturA2, dKonturB2, PLNeu.zlok_Fuge, (SubProject.GetDouble("18_VS_03_Export_01_Lage_Verlegeplan/Hilfslinien/Halbverband-Zusatzlinien/Randfuge/Breite", 0.2) / 2), (-SubProject.GetDouble("18_VS_03_Export_01_Lage_Verlegeplan/Hilfslinien/Halbverband-Zusatzlinien/Randfuge/Ausrichtung", 0.2) / 2), lin, dVersatz_Y, 0,
                                    PLNeu,
                                    PAplan);

                                // Marker count from the segment length, using the same round-up
                                // rule as block bond. A segment 3.5 long with step 1.18 gives 3.
                                Hli = (int)Math.Round((PLNeu.Z3Wand[12 + 8 * i1] - PLNeu.Z3Wand[10 + 8 * i1] - 0 + WIntervallHoriz / 2) / WIntervallHoriz);
                                for (int nSteinPos = 1; nSteinPos <= Hli; nSteinPos++)
                                {
                                    // Markers step back from the segment end by one step each.
                                    dNullpunkt_X = PLNeu.Z3Wand[12 + 8 * i1] - nSteinPos * WIntervallHoriz;
                                    Nullpunkt_Z = PLNeu.Z3Wand[10 + 8 * i1];

                                    i = SubProject.GetInt32("18_VS_03_Export_01_Lage_Verlegeplan/Hilfslinien/Halbverband-Zusatzlinien/Darstellung", 2);

                                    switch (i)
                                    {
                                        case 3:
                                        case 4:
                                        case 5:
                                        case 6:
                                            break;
                                        case 1:
                                            // Here the fixed value (the segment start) goes in the
                                            // first argument and the stepped position in the
                                            // second. That keeps the fixed-then-stepped order used
                                            // by the other branches.
                                            Bz250Zeichnen(Nullpunkt_Z, dNullpunkt_X, dPKn, PlabAusrichtung, PLZ, -lin, dVersatz_Y, 0, PLNeu);
                                            Bz250Zeichnen(Nullpunkt_Z, dNullpunkt_X, dPKn, PlabAusrichtung, PLZ, lin, dVersatz_Y, 0, PLNeu);
                                            break;
                                        case 2:
                                            Isi50Zeichnen(Nullpunkt_Z, dNullpunkt_X, dPKn, PlabAusrichtung, PLZ, -lin, dVersatz_Y, 0, PLNeu);
                                            Isi20Zeichnen(Nullpunkt_Z, dNullpunkt_X, dPKn, PlabAusrichtung, PLZ, lin, dVersatz_Y, 0, PLNeu);
                                            break;
                                        default:
                                            throw new ArgumentOutOfRangeException();
                                    }
                                }
                            }


                        }
                        break;
                    case 3: // Dreiviertel- und Halbstein versetzt
                        // Layout like block bond with its own keys. The lower edge joint gets side
                        // +1 and the upper edge joint -1.
                        FugeZeichnen(dPKn, PlabAusrichtung, PLZ, dKonturA1, dKonturB1, PLNeu.zlok_Fuge, (SubProject.GetDouble("18_VS_03_Export_01_Lage_Verlegeplan/Hilfslinien/Dreiviertel- und Halbstein versetzt/Randfuge-unten/Breite", 0.2) / 2), (-SubProject.GetDouble("18_VS_03_Export_01_Lage_Verlegeplan/Hilfslinien/Dreiviertel- und Halbstein versetzt/Randfuge-unten/Ausrichtung", 0.2) / 2), 1, 0, 0, PLNeu, PAplan);
                        FugeZeichnen(dPKn, PlabAusrichtung, PLZ, dKonturA2, dKonturB2, PLNeu.zlok_Fuge, (SubProject.GetDouble("18_VS_03_Export_01_Lage_Verlegeplan/Hilfslinien/Dreiviertel- und Halbstein versetzt/Randfuge-oben/Breite", 0.2) / 2), (-SubProject.GetDouble("18_VS_03_Export_01_Lage_Verlegeplan/Hilfslinien/Dreiviertel- und Halbstein versetzt/Randfuge-oben/Ausrichtung", 0.2) / 2), -1, 0, 0, PLNeu, PAplan);
                        // Default thick wall 2.5: (2.5 + 0.59) / 1.18 = 2.62, which gives 3
                        // markers.
                        Hli = (int)Math.Round((SubProject.GetDouble("18_VS_03_Export_01_Lage_Verlegeplan/Hilfslinien/Dreiviertel- und Halbstein versetzt/Dicke Wand", 2.5) - 0 + WIntervallHoriz / 2) / WIntervallHoriz);
                        for (int nSteinPos = 1; nSteinPos <= Hli; nSteinPos++)
                        {
                            // Defaults give 1.25 - 1.18n, so 0.07, -1.11 and -2.29.
                            Nullpunkt_Z = SubProject.GetDouble("18_VS_03_Export_01_Lage_Verlegeplan/Hilfslinien/Dreiviertel- und Halbstein versetzt/Dicke Wand", 2.5) / 2 - nSteinPos * WIntervallHoriz;
                            // Fixed at minus half the thin-wall setting, -1.25 by default.
                            dNullpunkt_Y = -SubProject.GetDouble("18_VS_03_Export_01_Lage_Verlegeplan/Hilfslinien/Dreiviertel- und Halbstein versetzt/Dünne Wand", 2.5) / 2;

                            i = SubProject.GetInt32("18_VS_03_Export_01_Lage_Verlegeplan/Hilfslinien/Dreiviertel- und Halbstein versetzt/Darstellung", 2);

                            // The same style mapping as block bond, but read from this layout's
                            // own Darstellung key.
                            switch (i)
                            {
                                case 3:
                                case 4:
                                case 5:
                                case 6:
                                    break;
                                case 1:
                                    Bz250Zeichnen(dNullpunkt_Y, Nullpunkt_Z, dPKn, PlabAusrichtung, PLZ, 1, 0, 0, PLNeu);
                                    Bz250Zeichnen(dNullpunkt_Y, Nullpunkt_Z, dPKn, PlabAusrichtung, PLZ, -1, 0, 0, PLNeu);
                                    break;
                                case 2:
                                    Isi50Zeichnen(dNullpunkt_Y, Nullpunkt_Z, dPKn, PlabAusrichtung, PLZ, 1, 0, 0, PLNeu);
                                    Isi20Zeichnen(dNullpunkt_Y, Nullpunkt_Z, dPKn, PlabAusrichtung, PLZ, -1, 0, 0, PLNeu);
                                    break;
                                default:
                                    throw new ArgumentOutOfRangeException();
                            }
                        }
                        break;
                    default:
                        // Unknown bond value: no guide lines.
                        return;
                }
                // End of line mode.
                return;
            }

            // Plan-mode contours and spacing. They stay zero for bond values not handled below,
            // and then the stone counts further down are zero.
            double[] dPlanA1 = new double[8];
            // These sit with the stone type below. Rand and InfManRand shorten the usable length,
            // Abstand is the gap between stones, and dSteinBreite plus dAbstand form the step used
            // in every plan-mode marker loop.
            double[] dPlanB1 = new double[8];
            double[] dPlanA2 = new double[8];
            double[] dPlanB2 = new double[8];
            double dRand = 0;
            double dInfManRand = 0;
            double dAbstand = 0;
            double dSteinBreite = 0;
            // Stone types 1 and 2, and anything above 6, match no case and leave every value at
            // zero.
            Hli = SubProject.GetInt32(Xlt.T_Aenderungsart, 2);
            switch (Hli)
            {
                case 3:
                    // Type 3 uses one contour pair for both joints. It takes its edge and spacing
                    // from PLNeu's Plus values and its stone width from WIntervallHoriz, which is
                    // 0.22 for this type.
                    dPlanA1 = Functions04.nGRrlxAEh;
                    dPlanB1 = Functions04.dd;
                    dPlanA2 = dPlanA1;
                    dPlanB2 = dPlanB1;
                    dRand = PLNeu.RandPlus;
                    dAbstand = PLNeu.AbstandPlus;
                    dInfManRand = Grenzen.InfManRandPlus;
                    dSteinBreite = WIntervallHoriz;
                    break;
                case 4:
                    // Type 4 shares one contour pair between both joints, uses the Slim edge and
                    // spacing, and has a stone width of 0.18.
                    dPlanA1 = Functions04.jyE1NsYlj;
                    dPlanB1 = Functions04.jSD0YHsth;
                    dPlanA2 = dPlanA1;
                    dPlanB2 = dPlanB1;
                    dRand = PLNeu.RandSlim;
                    dAbstand = PLNeu.AbstandSlim;
                    dInfManRand = Grenzen.InfManRandSlim;
                    dSteinBreite = 0.18;
                    break;
                case 6:
                    // Type 6 also uses the Slim values and width 0.18, but gives the second joint
                    // its own contour pair.
                    dPlanA1 = Functions04.d1se0oqjK;
                    dPlanB1 = Functions04.ZV2gqZ2QG;
                    dPlanA2 = Functions04.Rac3ItVm9;
                    dPlanB2 = Functions04.SI1tmdUEG;
                    dRand = PLNeu.RandSlim;
                    dAbstand = PLNeu.AbstandSlim;
                    dInfManRand = Grenzen.InfManRandSlim;
                    dSteinBreite = 0.18;
                    break;
                case 5:
                    // Box format 0 numbered, 1 horizontal, 2 vertical. Other values leave the
                    // first contour pair at zero but still set the box spacing below.
                    Hli = SubProject.GetInt32("18_VS_03_Export_01_Plan_FBest_Format_Box", 0);
                    switch (Hli)
                    {
                        case 0: // Boxen nummeriert
                            dPlanA1 = Functions04.cYquuEHQVI;
                            dPlanB1 = Functions04.G5nuhf3oe7;
                            break;
                        case 1: // Boxen gerichtet horizontal
                            dPlanA1 = Functions04.J8quMMS80N;
                            dPlanB1 = Functions04.dg;
                            break;
                        case 2: // Boxen gerichtet vertikal
                            dPlanA1 = Functions04.ZifuUM28xc;
                            dPlanB1 = Functions04.towup3St9T;
                            break;
                    }

                    // The box edge, spacing, lower limit and width 0.16 apply whatever the box
                    // format is.
                    dRand = PLNeu.RandBox;
                    dAbstand = PLNeu.AbstandBox;
                    dInfManRand = Grenzen.InfManRandBox;
                    dSteinBreite = 0.16;
                    break;
            }


            // Hilfslinien Plan zeichnen
            Hli = SubProject.GetInt32("18_VS_03_Export_01_Plan_Hilfslinie_HLi_Verband", 0);
            // A bond value outside 0 to 3 returns without drawing plan guide lines. The default
            // label is listed first, but that does not change the matching.
            switch (Hli)
            {
                default:
                    return;
                case 0:
                    // Single-row plan layout. Both joint calls use zero offsets, with side signs
                    // +1 and -1.
                    FugeZeichnen(dPKn, PlabAusrichtung, PLZ, dPlanA1, dPlanB1, PLNeu.zlok_Fuge, (SubProject.GetDouble("18_VS_03_Export_01_Plan_Hilfslinie_HLi_Breite", 0.14) / 2), (-SubProject.GetDouble("18_VS_03_Export_01_Plan_Hilfslinie_HLi_Ausrichtung", 0.14) / 2), 1, 0, 0, PLNeu, PAplan);
                    FugeZeichnen(dPKn, PlabAusrichtung, PLZ, dPlanA2, dPlanB2, PLNeu.zlok_Fuge, (SubProject.GetDouble("18_VS_03_Export_01_Plan_Hilfslinie_Ausrichtung_Hilber_VS", 0.14) / 2), (-SubProject.GetDouble("18_VS_03_Export_01_Plan_Hilfslinie_Breite_Hilber_VS", 0.14) / 2), -1, 0, 0, PLNeu, PAplan);
                    // Stones that fit the usable length. The length is reduced by the lower limit
                    // and the edge, and one gap is added back because n stones need only n - 1
                    // gaps. Subtracting 0.499999 before Math.Round acts as rounding down: a ratio
                    // of 3.9 gives 3, and 4.0 gives 4. A zero step gives 0 and avoids dividing by
                    // zero.
                    var nSteinPos2 = dSteinBreite + dAbstand > 0 ? (int)Math.Round((SubProject.GetDouble("18_VS_03_Export_01_Lage_Verlegeplan/Hilfslinien/Verband-Zusatzlinien/Hilfslinie/Länge", 3.5) - dInfManRand - dRand + dAbstand) / (dSteinBreite + dAbstand) - 0.499999) : 0;

                    // Does nothing when the count is zero or negative, as it is for unhandled
                    // stone types.
                    for (int nSteinPos = 1; nSteinPos <= nSteinPos2; nSteinPos++)
                    {
                        // Each stone is placed one step further back from half the length, then
                        // shifted by minus the edge plus one gap.
                        dNullpunkt_X = SubProject.GetDouble("18_VS_03_Export_01_Lage_Verlegeplan/Hilfslinien/Verband-Zusatzlinien/Hilfslinie/Länge", 3.5) / 2 - nSteinPos * (dSteinBreite + dAbstand) - dRand + dAbstand;
                        i = SubProject.GetInt32("18_VS_03_Export_01_Lage_Verlegeplan/Hilfslinien/Verband-Zusatzlinien/Einsetzen/Darstellung", 2);
                        // Styles 1 and 2 draw no stones. Style 3 draws Plus stones, 4 and 6 draw
                        // Slim stones, and 5 draws Box stones, each on both sides. Any other style
                        // throws.
                        switch (i)
                        {
                            case 1:
                            case 2:
                                break;
                            case 3:
                                PlusZeichnen(dNullpunkt_X, dPKn, PlabAusrichtung, PLZ, 1, 0, 0, PLNeu);
                                PlusZeichnen(dNullpunkt_X, dPKn, PlabAusrichtung, PLZ, -1, 0, 0, PLNeu);
                                break;
                            case 4:
                                SlimZeichnen(dNullpunkt_X, dPKn, PlabAusrichtung, PLZ, 1, 0, 0, PLNeu);
                                SlimZeichnen(dNullpunkt_X, dPKn, PlabAusrichtung, PLZ, -1, 0, 0, PLNeu);
                                break;
                            case 6:
                                // Style 6 lifts the Slim stones by 0.035.
                                SlimZeichnen(dNullpunkt_X, dPKn, PlabAusrichtung, PLZ, 1, 0.035, 0, PLNeu);
                                SlimZeichnen(dNullpunkt_X, dPKn, PlabAusrichtung, PLZ, -1, 0.035, 0, PLNeu);
                                break;
                            case 5:
                                BoxZeichnen(dNullpunkt_X, dPKn, PlabAusrichtung, PLZ, 1, 0, 0, PLNeu);
                                BoxZeichnen(dNullpunkt_X, dPKn, PlabAusrichtung, PLZ, -1, 0, 0, PLNeu);
                                break;
                            default:
                                throw new ArgumentOutOfRangeException();
                        }
                    }
                    break;

                case 1: // Lage senkrecht
                    // Iterates over the inner row boundaries. The row count is read from
                    // FBest_Reihen_VS, while the divisor in the offset below comes from a
                    // different Reihen key.
                    for (int nReihe = 1; nReihe <= SubProject.GetInt32("18_VS_03_Export_01_Plan_FBest_Reihen_VS", 6) - 1; nReihe++)
                    {
                        // Defaults: 7.5 - n * 15 / 6, the same row offsets as the cross-bond
                        // branch.
                        dVersatz_Y = SubProject.GetDouble("18_VS_03_Export_01_Lage_Verlegeplan/Hilfslinien/Verband-Zusatzlinien/Hilfslinie/Höhe", 15) / 2 - nReihe * SubProject.GetDouble("18_VS_03_Export_01_Lage_Verlegeplan/Hilfslinien/Verband-Zusatzlinien/Hilfslinie/Oberkante", 15) / SubProject.GetInt32("18_VS_03_Export_01_Lage_Verlegeplan/Hilfslinien/Verband-Zusatzlinien/Hilfslinie/Reihen", 6);
                        FugeZeichnen(dPKn, PlabAusrichtung, PLZ, dPlanA1, dPlanB1, PLNeu.zlok_Fuge, (SubProject.GetDouble("18_VS_03_Export_01_Plan_Hilfslinie_Breite_Hilber_VS", 0.14) / 2), (-SubProject.GetDouble("18_VS_03_Export_01_Plan_Hilfslinie_HLi_Ausrichtung", 0.14) / 2), 1, dVersatz_Y, 0, PLNeu, PAplan);
                        FugeZeichnen(dPKn, PlabAusrichtung, PLZ, dPlanA2, dPlanB2, PLNeu.zlok_Fuge, (SubProject.GetDouble("18_VS_03_Export_01_Plan_Hilfslinie_Ausrichtung_Hilber_VS", 0.14) / 2), (-SubProject.GetDouble("18_VS_03_Export_01_Plan_Hilfslinie_Breite_Hilber_VS", 0.14) / 2), -1, dVersatz_Y, 0, PLNeu, PAplan);
                        // The stone count per row uses the default length 8, with the same
                        // round-down rule as the single-row case.
                        nSteinPos2 = dSteinBreite + dAbstand > 0 ? (int)Math.Round((SubProject.GetDouble("18_VS_03_Export_01_Lage_Verlegeplan/Hilfslinien/Verband-Zusatzlinien/Hilfslinie/Länge", 8) - dInfManRand - dRand + dAbstand) / (dSteinBreite + dAbstand) - 0.499999) : 0;
                        for (int nSteinPos = 1; nSteinPos <= nSteinPos2; nSteinPos++)
                        {
                            // Stones step back from half the height, which defaults to 8 here.
                            dNullpunkt_X = SubProject.GetDouble("18_VS_03_Export_01_Lage_Verlegeplan/Hilfslinien/Verband-Zusatzlinien/Hilfslinie/Höhe", 8) / 2 - nSteinPos * (dSteinBreite + dAbstand) - dRand + dAbstand;
                            Nullpunkt_Z = -SubProject.GetDouble("18_VS_03_Export_01_Lage_Verlegeplan/Hilfslinien/Verband-Zusatzlinien/Hilfslinie/Länge", 8) / 2;
                            i = SubProject.GetInt32("18_VS_03_Export_01_Lage_Verlegeplan/Hilfslinien/Verband-Zusatzlinien/Einsetzen/Darstellung", 2);
                            switch (i)
                            {
                                case 1:
                                case 2:
                                    break;
                                case 3:
                                    PlusZeichnen(dNullpunkt_X, dPKn, PlabAusrichtung, PLZ, 1, dVersatz_Y, 0, PLNeu);
                                    PlusZeichnen(dNullpunkt_X, dPKn, PlabAusrichtung, PLZ, -1, dVersatz_Y, 0, PLNeu);
                                    break;
                                case 4:
                                    SlimZeichnen(dNullpunkt_X, dPKn, PlabAusrichtung, PLZ, 1, dVersatz_Y, 0, PLNeu);
                                    SlimZeichnen(dNullpunkt_X, dPKn, PlabAusrichtung, PLZ, -1, dVersatz_Y, 0, PLNeu);
                                    break;
                                case 6:
                                    // Style 6 adds 0.035 on top of the row offset for both sides.
                                    SlimZeichnen(dNullpunkt_X, dPKn, PlabAusrichtung, PLZ, 1, dVersatz_Y + 0.035, 0, PLNeu);
                                    SlimZeichnen(dNullpunkt_X, dPKn, PlabAusrichtung, PLZ, -1, dVersatz_Y + 0.035, 0, PLNeu);
                                    break;
                                case 5:
                                    BoxZeichnen(dNullpunkt_X, dPKn, PlabAusrichtung, PLZ, 1, dVersatz_Y, 0, PLNeu);
                                    BoxZeichnen(dNullpunkt_X, dPKn, PlabAusrichtung, PLZ, -1, dVersatz_Y, 0, PLNeu);
                                    break;

                                default:
                                    throw new ArgumentOutOfRangeException();
                            }
                        }
                    }
                    break;

                case 2: // Halbverband
                    // Two halves as in the line-mode half bond. lin is -1 then +1.
                    for (int l = 0; l <= 1; l++)
                    {
                        int lin = (int)(2 * (-0.5 + l));
                        // The same half-plan offsets as in line mode, written as 0.5 * lin: -2.81
                        // and +2.81 with the defaults.
                        dVersatz_Y = (SubProject.GetDouble("18_VS_03_Export_01_Plan_FBest_Format_Wand", 6) - SubProject.GetDouble("18_VS_03_Export_01_Lage_Verlegeplan/Verlängerung", 0.36) - 0.02) * 0.5 * lin;
                        // One joint pair and one stone row per regular wall segment, read from
                        // Z3Wand[10 + 8 * i1] and Z3Wand[12 + 8 * i1].
                        for (int i1 = 1; i1 <= SubProject.GetInt32("18_VS_03_Export_01_Plan_Regelwand_Anzahl", 2); i1++)
                        {
                            for (int h1 = 0; h1 <= 3; h1++)
                            {
                                // The shared joint array takes the segment start and end, and
                                // keeps them after the method returns.
                                PLNeu.zlok_Fuge[h1] = PLNeu.Z3Wand[10 + 8 * i1];
                            }

                            for (int h1 = 4; h1 <= 7; h1++)
                            {
                                PLNeu.zlok_Fuge[h1] = PLNeu.Z3Wand[12 + 8 * i1];
                            }
                            // The joint is drawn on side -lin and the edge joint on +lin.
                            FugeZeichnen(dPKn, PlabAusrichtung, PLZ, dPlanA1, dPlanB1, PLNeu.zlok_Fuge, (SubProject.GetDouble("18_VS_03_Export_01_Lage_Verlegeplan/Hilfslinien/Halbverband/Fuge/Breite", 0.2) / 2), (-SubProject.GetDouble("18_VS_03_Export_01_Lage_Verlegeplan/Hilfslinien/Halbverband/Fuge/Ausrichtung", 0.2) / 2), -lin, dVersatz_Y, 0,
                                PLNeu, PAplan);
                            FugeZeichnen(dPKn, PlabAusrichtung, PLZ, dPlanA2, dPlanB2, PLNeu.zlok_Fuge, (SubProject.GetDouble("18_VS_03_Export_01_Lage_Verlegeplan/Hilfslinien/Halbverband/Randfuge/Breite", 0.2) / 2), (-SubProject.GetDouble("18_VS_03_Export_01_Lage_Verlegeplan/Hilfslinien/Halbverband/Randfuge/Ausrichtung", 0.2) / 2), lin, dVersatz_Y, 0,
                                PLNeu, PAplan);
                            // Stones that fit the segment between start and end, using the same
                            // reduction and round-down rule as the other plan branches.
                            nSteinPos2 = dSteinBreite + dAbstand > 0 ? (int)Math.Round((PLNeu.Z3Wand[12 + 8 * i1] - PLNeu.Z3Wand[10 + 8 * i1] - dInfManRand - dRand + dAbstand) / (dSteinBreite + dAbstand) - 0.499999) : 0;
                            for (int nSteinPos = 1; nSteinPos <= nSteinPos2; nSteinPos++)
                            {
                                // Positions step back from the segment end.
                                dNullpunkt_X = PLNeu.Z3Wand[12 + 8 * i1] - nSteinPos * (dSteinBreite + dAbstand) - dRand + dAbstand;
                                i = SubProject.GetInt32("18_VS_03_Export_01_Lage_Verlegeplan/Hilfslinien/Halbverband/Einsetzen/Darstellung", 2);
                                switch (i)
                                {
                                    case 1:
                                    case 2:
                                        break;
                                    case 3:
                                        PlusZeichnen(dNullpunkt_X, dPKn, PlabAusrichtung, PLZ, 1, dVersatz_Y, 0, PLNeu);
                                        PlusZeichnen(dNullpunkt_X, dPKn, PlabAusrichtung, PLZ, -1, dVersatz_Y, 0, PLNeu);
                                        break;
                                    case 4:
                                        SlimZeichnen(dNullpunkt_X, dPKn, PlabAusrichtung, PLZ, 1, dVersatz_Y, 0, PLNeu);
                                        SlimZeichnen(dNullpunkt_X, dPKn, PlabAusrichtung, PLZ, -1, dVersatz_Y, 0, PLNeu);
                                        break;
                                    case 6:
                                        // Style 6 shifts each half by 0.035 toward the middle:
                                        // -2.81 becomes -2.775 and +2.81 becomes +2.775.
                                        SlimZeichnen(dNullpunkt_X, dPKn, PlabAusrichtung, PLZ, 1, dVersatz_Y - 0.035 * lin, 0, PLNeu);
                                        SlimZeichnen(dNullpunkt_X, dPKn, PlabAusrichtung, PLZ, -1, dVersatz_Y - 0.035 * lin, 0, PLNeu);
                                        break;
                                    case 5:
                                        BoxZeichnen(dNullpunkt_X, dPKn, PlabAusrichtung, PLZ, 1, dVersatz_Y, 0, PLNeu);
                                        BoxZeichnen(dNullpunkt_X, dPKn, PlabAusrichtung, PLZ, -1, dVersatz_Y, 0, PLNeu);
                                        break;
                                    default:
                                        throw new ArgumentOutOfRangeException();
                                }
                            }
                        }


                    }
                    break;

                case 3: // mittig
                    // Centre layout: a single joint pair with zero offsets, sized by the
                    // thick-wall setting.
                    FugeZeichnen(dPKn, PlabAusrichtung, PLZ, dPlanA1, dPlanB1, PLNeu.zlok_Fuge, (SubProject.GetDouble("18_VS_03_Export_01_Lage_Verlegeplan/Hilfslinien/Verband-mittig-endend/Fuge/Breite", 0.2) / 2), (-SubProject.GetDouble("18_VS_03_Export_01_Lage_Verlegeplan/Hilfslinien/Verband-mittig-endend/Fuge/Ausrichtung", 0.2) / 2), 1, 0, 0, PLNeu, PAplan);
                    FugeZeichnen(dPKn, PlabAusrichtung, PLZ, dPlanA2, dPlanB2, PLNeu.zlok_Fuge, (SubProject.GetDouble("18_VS_03_Export_01_Lage_Verlegeplan/Hilfslinien/Verband-mittig-endend/Randfuge/Breite", 0.2) / 2), (-SubProject.GetDouble("18_VS_03_Export_01_Lage_Verlegeplan/Hilfslinien/Verband-mittig-endend/Randfuge/Ausrichtung", 0.2) / 2), -1, 0, 0, PLNeu, PAplan);
                    // Default thick wall 2.5, counted with the plan rounding rule.
                    nSteinPos2 = dSteinBreite + dAbstand > 0 ? (int)Math.Round((SubProject.GetDouble("18_VS_03_Export_01_Lage_Verlegeplan/Hilfslinien/Verband-mittig-endend/Dicke Wand", 2.5) - dInfManRand - dRand + dAbstand) / (dSteinBreite + dAbstand) - 0.499999) : 0;
                    for (int nSteinPos = 1; nSteinPos <= nSteinPos2; nSteinPos++)
                    {
                        dNullpunkt_X = SubProject.GetDouble("18_VS_03_Export_01_Lage_Verlegeplan/Hilfslinien/Verband-mittig-endend/Dicke Wand", 2.5) / 2 - nSteinPos * (dSteinBreite + dAbstand) - dRand + dAbstand;
                        Nullpunkt_Z = -SubProject.GetDouble("18_VS_03_Export_01_Lage_Verlegeplan/Hilfslinien/Verband-mittig-endend/Dünne Wand", 2.5) / 2;
                        i = SubProject.GetInt32("18_VS_03_Export_01_Lage_Verlegeplan/Hilfslinien/Verband-mittig-endend/Hilfslinie/Darstellung", 2);
                        // This switch has no default, so a style outside 1 to 6 draws no stones
                        // here instead of throwing.
                        switch (i)
                        {
                            case 1:
                            case 2:
                                break;
                            case 3:
                                PlusZeichnen(dNullpunkt_X, dPKn, PlabAusrichtung, PLZ, 1, 0, 0, PLNeu);
                                PlusZeichnen(dNullpunkt_X, dPKn, PlabAusrichtung, PLZ, -1, 0, 0, PLNeu);
                                break;
                            case 4:
                                SlimZeichnen(dNullpunkt_X, dPKn, PlabAusrichtung, PLZ, 1, 0, 0, PLNeu);
                                SlimZeichnen(dNullpunkt_X, dPKn, PlabAusrichtung, PLZ, -1, 0, 0, PLNeu);
                                break;
                            case 6:
                                SlimZeichnen(dNullpunkt_X, dPKn, PlabAusrichtung, PLZ, 1, 0.035, 0, PLNeu);
                                SlimZeichnen(dNullpunkt_X, dPKn, PlabAusrichtung, PLZ, -1, 0.035, 0, PLNeu);
                                break;
                            case 5:
                                BoxZeichnen(dNullpunkt_X, dPKn, PlabAusrichtung, PLZ, 1, 0, 0, PLNeu);
                                BoxZeichnen(dNullpunkt_X, dPKn, PlabAusrichtung, PLZ, -1, 0, 0, PLNeu);
                                break;
                        }
                    }
                    break;
            }
        }
    }
}
