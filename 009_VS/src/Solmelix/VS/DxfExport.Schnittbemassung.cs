/*
 * Draws the dimension chains for one cross-section. It works out the two ends of each chain from
 * an origin (Leistung, Breite) plus a size times num_skala, and passes them to MassketteVer for
 * vertical chains or MassketteHor for horizontal ones. The method first clears the project's
 * rotation and draws the layout. It then stops if chains are off, and otherwise picks the strand
 * parameters from the strand type. The joint system then selects one of four layouts, and each
 * draws a total chain and then chains for strands, gaps and edges. Sizes are read again from
 * SubProject each time they are used rather than cached, so every read of one size must repeat the
 * same key and fallback value, or the chains will not meet.
 */
using System;
using System.Linq;

namespace Solmelix.VS
{
    public partial class DxfExport
    {
        /// <summary>
        /// Draws the dimension chains for one cross-section into the drawing, scaled by num_skala
        /// and placed relative to the origin (Leistung, Breite). The shape is the joint system the
        /// ribbon's wall type stores (GRUP1201_EsTra, 0 to 3) and the strand type the connector its
        /// system buttons store (Xlt.T_Aenderungsart). Any other shape value draws only what
        /// VerlegeplanZeichnen draws. The lengths of the wall joint, the crane and the end wall are
        /// read where the screen stores them; the other sizes keep their numeric keys.
        /// </summary>
        internal void Mass1993(double num_skala, VSProjekt vsList, int Leistung, int Breite)
        {
            // Rotation is reset before VerlegeplanZeichnen runs, so the section is always dimensioned
            // unrotated, whatever rotation the project held before.
            vsList.Yrot = 0;
            vsList.Zrot = 0;
            vsList.Xrot = 0;

            VerlegeplanZeichnen(Leistung, Breite, num_skala, vsList, "29802");
            // VerlegeplanZeichnen runs even when dimension chains are switched off. Only the chains below
            // depend on Masskette.
            if (!vsList.Masskette) return;

            // These four values drive every strand chain below. randabst is the edge from the
            // start of the measured width to the first strand, zblandabst is the gap between
            // strands and zblstrangbr is the strand width. randmin appears only in the loop bounds
            // that count how many strands fit, so it limits the count but never moves a chain.
            double randabst = 0d;
            double zblandabst = 0d;
            double zblstrangbr = 0d;
            double randmin = 0d;
            // An unknown strand type throws here, after VerlegeplanZeichnen has already drawn.
            // With Masskette off, the method returned above and this switch never runs.
            switch (SubProject.GetInt32(Xlt.T_Aenderungsart, 2))
            {
                case (int)VsDefinitions.OkKl.Ok1140:
                case (int)VsDefinitions.OkKl.Ok1445:
                    // These two types have no edge and no gap, and randmin stays 0. Their strands
                    // are tiled edge to edge at 1.18, and the last one is clipped to the measured
                    // width.
                    randabst = 0; zblandabst = 0; zblstrangbr = 1.18; break;
                case (int)VsDefinitions.OkKl.Ok1993:
                    // For these types the edge and gap come from the project, one pair per type.
                    // The strand width is a constant per type, and the minimum edge comes from
                    // Grenzen.
                    randabst = vsList.RandPlus;
                    zblandabst = vsList.AbstandPlus;
                    zblstrangbr = 0.22;
                    randmin = Grenzen.InfManRandPlus; break;
                case (int)VsDefinitions.OkKl.Ok138:
                case (int)VsDefinitions.OkKl.Mk138:
                    randabst = vsList.RandSlim;
                    zblandabst = vsList.AbstandSlim;
                    zblstrangbr = 0.18;
                    randmin = Grenzen.InfManRandSlim; break;
                case (int)VsDefinitions.OkKl.MkB:
                    randabst = vsList.RandBox;
                    zblandabst = vsList.AbstandBox;
                    zblstrangbr = 0.16;
                    randmin = Grenzen.InfManRandBox; break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            // wek and wska are the two ends of a vertical chain, and lstart is its offset. xkoo
            // and lende serve the horizontal chains and the zone offsets in case 2. All of them
            // are shared across branches and overwritten step by step. In case 2 one zone's wek
            // becomes the next zone's start.
            double lstart = 0;
            double lende = 0; double xkoo = 0; double wekStrang = 0; double wskaStrang = 0; double wek = 0; double wska = 0;
            // Only joint systems 0 to 3 have a case. Any other value draws no chain, and the
            // method ends with only the layout drawn.
            switch (SubProject.GetInt32("GRUP1201_EsTra", 0))
            {
                case 0:
                    // The total chain is centred on Breite with half the joint length on either
                    // side. Only the size is scaled, not the origin. With 3.5 it runs from Breite
                    // - 1.75*num_skala to Breite + 1.75*num_skala.
                    wek = Breite + SubProject.GetDouble("GRUP1201_FugenEH", 3.5) / 2 * num_skala;
                    wska = Breite - SubProject.GetDouble("GRUP1201_FugenEH", 3.5) / 2 * num_skala;
                    lstart = 1500;
                    MassketteVer(wek, wska, lstart, num_skala);

                    switch (SubProject.GetInt32(Xlt.T_Aenderungsart, 2))
                    {
                        case (int)VsDefinitions.OkKl.Ok1140:
                        case (int)VsDefinitions.OkKl.Ok1445:
                            {
                                // Strands are tiled from the lower edge upward. The bound is
                                // round((3.5 - 0.59) / 1.18) = round(2.47) = 2, so k runs 0 to 2
                                // and gives chains 0–1.18, 1.18–2.36 and 2.36–3.5. The last one is
                                // clipped by the Math.Min below.
                                for (int k = 0; k <= Math.Round((SubProject.GetDouble("GRUP1201_FugenEH", 3.5) - zblstrangbr / 2) / zblstrangbr,
                                         0); k++)
                                {
                                    // Math.Min clips the last strand at the total measured width
                                    // (the joint length), so the final chain can be shorter than one strand
                                    // width.
                                    wek = Breite - SubProject.GetDouble("GRUP1201_FugenEH", 3.5) / 2 * num_skala +
                                          Math.Min(SubProject.GetDouble("GRUP1201_FugenEH", 3.5) * num_skala, (k + 1) * zblstrangbr * num_skala);
                                    // This is the start of strand k, k strand widths above the
                                    // lower edge of the joint.
                                    wska = Breite - SubProject.GetDouble("GRUP1201_FugenEH", 3.5) / 2 * num_skala + k *
                                        zblstrangbr * num_skala;
                                    lstart = 1000;

                                    MassketteVer(wek, wska, lstart, num_skala);
                                }

                                break;
                            }

                        case (int)VsDefinitions.OkKl.Ok1993:
                        case (int)VsDefinitions.OkKl.Ok138:
                        case (int)VsDefinitions.OkKl.MkB:
                        case (int)VsDefinitions.OkKl.Mk138:
                            {
                                // The edge chain runs from the lower edge of the joint up to where
                                // the first strand starts, randabst higher.
                                wek = Breite - SubProject.GetDouble("GRUP1201_FugenEH", 3.5) / 2 * num_skala + randabst * num_skala;
                                wska = Breite - SubProject.GetDouble("GRUP1201_FugenEH", 3.5) / 2 * num_skala;
                                lstart = 700;
                                MassketteVer(wek, wska, lstart, num_skala);

                                // Rounding x - 1.499999 gives floor(x) - 1 for all but values a
                                // hair below an integer, so the loop makes floor(x) passes, one
                                // per strand that fits. For instance, a length of 3.5, randmin
                                // 0.1, edge 0.2, gap 0.1 and strand 0.22 give x = 3.3 / 0.32 =
                                // 10.31, so the bound is 9 and k runs 0 to 9 for ten strands.
                                // Adding one gap in the numerator is needed because n strands hold
                                // only n - 1 gaps.
                                for (int k = 0; k <= Math.Round(
                                         (SubProject.GetDouble("GRUP1201_FugenEH", 3.5) - randmin - randabst + zblandabst) /
                                         (zblstrangbr + zblandabst) - 1.499999, 0); k++)
                                {
                                    // Strand k covers edge + k pitches up to edge + k pitches +
                                    // one strand width, measured from the lower edge, where a
                                    // pitch is strand plus gap. It sits at the same offset (700)
                                    // as the edge chain.
                                    wek = Breite - (SubProject.GetDouble("GRUP1201_FugenEH", 3.5) / 2 - randabst -
                                                    k * (zblstrangbr + zblandabst) - zblstrangbr) * num_skala;
                                    wska = Breite - (SubProject.GetDouble("GRUP1201_FugenEH", 3.5) / 2 - randabst -
                                                     k * (zblstrangbr + zblandabst)) * num_skala;
                                    lstart = 700;
                                    MassketteVer(wek, wska, lstart, num_skala);

                                    // The same expression as the loop bound marks the last strand.
                                    // Its gap chain runs to the far edge of the joint instead of the
                                    // next strand's start. Both formulas must stay identical, or
                                    // the last gap is measured wrongly.
                                    if (k == Math.Round(
                                            (SubProject.GetDouble("GRUP1201_FugenEH", 3.5) - randmin - randabst + zblandabst) /
                                            (zblstrangbr + zblandabst) - 1.499999, 0))
                                    {
                                        wek = Breite + SubProject.GetDouble("GRUP1201_FugenEH", 3.5) / 2 * num_skala;
                                    }
                                    else
                                    {
                                        wek = Breite - (SubProject.GetDouble("GRUP1201_FugenEH", 3.5) / 2 -
                                                        randabst - (k + 1) * (zblstrangbr + zblandabst)) * num_skala;
                                    }

                                    // The gap chain starts at the end of strand k. Its upper end,
                                    // set just above, is either the start of strand k+1 or the far
                                    // edge.
                                    wska = Breite - (SubProject.GetDouble("GRUP1201_FugenEH", 3.5) / 2 -
                                                     randabst - k * (zblstrangbr + zblandabst) - zblstrangbr) * num_skala;

                                    lstart = 400;
                                    MassketteVer(wek, wska, lstart, num_skala);
                                }

                                break;
                            }

                        default:
                            return;
                    }

                    break;
                case 1:
                    // The vertical total is centred on -Breite rather than +Breite, with half of
                    // EsContaine2Le on either side, so this layout is mirrored against case 0.
                    wek = -Breite + SubProject.GetDouble("GRUP1201_EsContaine2Le", 8) / 2 * num_skala;
                    wska = -Breite - SubProject.GetDouble("GRUP1201_EsContaine2Le", 8) / 2 * num_skala;
                    lstart = 700;
                    MassketteVer(wek, wska, lstart, num_skala);

                    // The horizontal total spans EsContaine2WL centred on Leistung. It is placed
                    // 300 below the lower end of the vertical total, and the equal parts below sit
                    // at 200.
                    xkoo = Leistung - SubProject.GetDouble("GRUP1201_EsContaine2WL", 15) / 2 * num_skala;
                    wek = Leistung + SubProject.GetDouble("GRUP1201_EsContaine2WL", 15) / 2 * num_skala;
                    wska = -Breite - SubProject.GetDouble("GRUP1201_EsContaine2Le", 8) / 2 * num_skala - 300;
                    MassketteHor(xkoo, wek, wska, num_skala);

                    wska = -Breite - SubProject.GetDouble("GRUP1201_EsContaine2Le", 8) / 2 * num_skala - 200;
                    // The width is split into the number of equal parts read from key 1509. With
                    // 15 and 6, each part is 2.5. With a count of 0 or less the loop does not run,
                    // so the division inside is never evaluated.
                    for (int k = 1; k <= SubProject.GetInt32("1509", 6); k++)
                    {
                        xkoo = Leistung - (SubProject.GetDouble("GRUP1201_EsContaine2WL", 15) / 2 -
                                         (k - 1) * SubProject.GetDouble("GRUP1201_EsContaine2WL", 15) / SubProject.GetInt32("1509", 6)) * num_skala;
                        wek = Leistung - (SubProject.GetDouble("GRUP1201_EsContaine2WL", 15) / 2 -
                                        k * SubProject.GetDouble("GRUP1201_EsContaine2WL", 15) / SubProject.GetInt32("1509", 6)) * num_skala;
                        MassketteHor(xkoo, wek, wska, num_skala);
                    }

                    switch (SubProject.GetInt32(Xlt.T_Aenderungsart, 2))
                    {
                        case (int)VsDefinitions.OkKl.Ok1140:
                        case (int)VsDefinitions.OkKl.Ok1445:
                            {
                                // This is the same tiling as case 0, over the longer side. With 8,
                                // the bound is round((8 - 0.59) / 1.18) = round(6.28) = 6, so
                                // there are seven chains, and the last runs from 7.08 to min(8,
                                // 8.26) = 8.
                                for (int k = 0; k <= Math.Round((SubProject.GetDouble("GRUP1201_EsContaine2Le", 8) - zblstrangbr / 2) /
                                                                zblstrangbr, 0); k++)
                                {
                                    wska = -Breite - SubProject.GetDouble("GRUP1201_EsContaine2Le", 8) / 2 * num_skala +
                                           Math.Min(SubProject.GetDouble("GRUP1201_EsContaine2Le", 8) * num_skala, (k + 1) * zblstrangbr * num_skala);
                                    wek = -Breite - SubProject.GetDouble("GRUP1201_EsContaine2Le", 8) / 2 * num_skala + k * zblstrangbr * num_skala;

                                    lstart = 500;
                                    // As in case 0, the upper end of the chain is passed first.
                                    // Here that end is held in wska, so the names are swapped
                                    // relative to case 0.
                                    MassketteVer(wska, wek, lstart, num_skala);
                                }

                                break;
                            }

                        case (int)VsDefinitions.OkKl.Ok1993:
                        case (int)VsDefinitions.OkKl.Ok138:
                        case (int)VsDefinitions.OkKl.MkB:
                        case (int)VsDefinitions.OkKl.Mk138:
                            {
                                // The edge chain runs from the lower end up to the first strand
                                // start.
                                wska = -Breite - SubProject.GetDouble("GRUP1201_EsContaine2Le", 8) / 2 * num_skala + randabst * num_skala;
                                wek = -Breite - SubProject.GetDouble("GRUP1201_EsContaine2Le", 8) / 2 * num_skala;
                                lstart = 300;
                                MassketteVer(wska, wek, lstart, num_skala);

                                // The pass count is halved because each pass steps two pitches. It
                                // draws strand 2k and the gap after it, so only every other strand
                                // gets its own chain. round(x / 2 - 1.499999) is about floor(x /
                                // 2) - 1. With x = 10.31 that is round(3.66) = 4, so k runs 0 to 4
                                // and covers strands 0, 2, 4, 6 and 8.
                                for (int k = 0; k <= Math.Round(
                                         (SubProject.GetDouble("GRUP1201_EsContaine2Le", 8) - randmin - randabst + zblandabst) /
                                         (zblstrangbr + zblandabst) / 2 - 1.499999, 0); k++)
                                {
                                    // Strand 2k is measured from its start to its start plus one
                                    // strand width. Math.Min stops either end from passing the
                                    // total length.
                                    wska = -Breite - SubProject.GetDouble("GRUP1201_EsContaine2Le", 8) / 2 * num_skala +
                                           Math.Min(SubProject.GetDouble("GRUP1201_EsContaine2Le", 8) * num_skala, (zblstrangbr + 2 * k * (zblstrangbr + zblandabst) + randabst) *
                                               num_skala);
                                    wek = -Breite - SubProject.GetDouble("GRUP1201_EsContaine2Le", 8) / 2 * num_skala + (2 * k * (zblstrangbr + zblandabst) + randabst) *
                                        num_skala;
                                    lstart = 400;
                                    MassketteVer(wska, wek, lstart, num_skala);

                                    // This gap runs from the end of strand 2k to the start of
                                    // strand 2k+1, clipped to the total length.
                                    wska = -Breite - SubProject.GetDouble("GRUP1201_EsContaine2Le", 8) / 2 * num_skala +
                                           Math.Min(SubProject.GetDouble("GRUP1201_EsContaine2Le", 8) * num_skala,
                                               ((2 * k + 1) * (zblstrangbr + zblandabst) + randabst) * num_skala);
                                    wek = -Breite - SubProject.GetDouble("GRUP1201_EsContaine2Le", 8) / 2 * num_skala +
                                        (zblstrangbr + 2 * k * (zblstrangbr + zblandabst) + randabst) * num_skala;
                                    lstart = 300;
                                    MassketteVer(wska, wek, lstart, num_skala);
                                }

                                // The closing chain runs from the end of the last strand that fits
                                // to the far end. Subtracting 0.499999 before rounding acts as
                                // floor, so n is the zero-based index of the last strand, and that
                                // strand ends at edge + strand + n pitches.
                                wska = -Breite + SubProject.GetDouble("GRUP1201_EsContaine2Le", 8) / 2 * num_skala;
                                wek = -Breite - (SubProject.GetDouble("GRUP1201_EsContaine2Le", 8) / 2 - randabst -
                                                   zblstrangbr - Math.Round((SubProject.GetDouble("GRUP1201_EsContaine2Le", 8) -
                                                                            randmin -
                                                                            randabst - zblstrangbr) / (zblstrangbr + zblandabst) - 0.499999, 0) *
                                                   (zblstrangbr + zblandabst)) *
                                    num_skala;
                                lstart = 300;
                                MassketteVer(wska, wek, lstart, num_skala);
                                break;
                            }

                        default:
                            throw new ArgumentOutOfRangeException();
                    }

                    break;
                case 2:
                    // There are three horizontal chains around Leistung: a band of width 1510
                    // centred at -1509/2, the span between the bands, and a band centred at
                    // +1509/2. With 6 and 0.36 they cover -3.18 to -2.82, -2.82 to 2.82 and 2.82
                    // to 3.18, each times num_skala.
                    xkoo = Leistung - (SubProject.GetDouble("1509", 6) / 2 + SubProject.GetDouble("1510", 0.36) / 2) * num_skala;
                    lende = Leistung - (SubProject.GetDouble("1509", 6) / 2 - SubProject.GetDouble("1510", 0.36) / 2) * num_skala;
                    // wska serves here as the row offset for the horizontal chains. It is 200
                    // beyond the upper half of size 1512, and it is negated when passed.
                    wska = Breite + SubProject.GetDouble("1512", 10) / 2 * num_skala + 200;

                    MassketteHor(xkoo, lende, -wska, num_skala);

                    xkoo = Leistung - (SubProject.GetDouble("1509", 6) / 2 -
                                     SubProject.GetDouble("1510", 0.36) / 2) *
                        num_skala;
                    lende = Leistung + (SubProject.GetDouble("1509", 6) / 2 -
                                    SubProject.GetDouble("1510", 0.36) / 2) *
                        num_skala;

                    MassketteHor(xkoo, lende, -wska, num_skala);

                    xkoo = Leistung + (SubProject.GetDouble("1509", 6) / 2 -
                                     SubProject.GetDouble("1510", 0.36) / 2) *
                        num_skala;
                    lende = Leistung + (SubProject.GetDouble("1509", 6) / 2 +
                                    SubProject.GetDouble("1510", 0.36) / 2) *
                        num_skala;

                    MassketteHor(xkoo, lende, -wska, num_skala);

                    // The vertical total runs from half of 1512 below Breite to half of 1513 above
                    // it. These two separate sizes mean the chain need not be centred.
                    wska = Breite - SubProject.GetDouble("1512", 10) / 2 * num_skala;
                    wek = Breite + SubProject.GetDouble("1513", 10) / 2 * num_skala;
                    // This vertical chain stands 300 beyond the right end of the third horizontal
                    // chain, which ends at Leistung + (1509 + 1510) / 2 times num_skala.
                    xkoo = Leistung + (SubProject.GetDouble("1509", 6) + SubProject.GetDouble("1510", 0.36)) / 2 * num_skala + 300;

                    MassketteVer(-wska, -wek, xkoo, num_skala);

                    lstart = Leistung + (SubProject.GetDouble("1509", 6) + SubProject.GetDouble("1510", 0.36)) / 2 * num_skala + 200;

                    // Up to four zones are stacked, each starting where the previous one ended. A
                    // count above 4 throws in the inner default, and a count of 0 or less draws no
                    // zone.
                    for (int i = 1; i <= SubProject.GetInt32("1801", 2); i++)
                    {
                        double wfinkl;
                        switch (i)
                        {
                            case 1:
                                // Zone 1 starts at the lower end of size 1514, and its height is
                                // key 1515.
                                wska = Breite - SubProject.GetDouble("1514", 10) / 2 * num_skala;
                                wek = Breite - (SubProject.GetDouble("1514", 10) / 2 - SubProject.GetDouble("1515", 3.5)) * num_skala;
                                // wfinkl comes from a different key than the zone height. It is
                                // used only to count strands, while the chain ends come from wek
                                // and wska.
                                wfinkl = SubProject.GetDouble("1516", 3.5);
                                break;
                            case 2:
                                // Zones 2 to 4 take the previous zone's wek as their start. The
                                // order of the cases is therefore required, because each case
                                // relies on wek from the one before.
                                wska = wek;
                                wek = wska + SubProject.GetDouble("1517", 1.8) * num_skala;
                                wfinkl = SubProject.GetDouble("1518", 1.8);
                                break;
                            case 3:
                                wska = wek;
                                wek = wska + SubProject.GetDouble("1531", 0) * num_skala;
                                wfinkl = SubProject.GetDouble("1534", 0);
                                break;
                            case 4:
                                wska = wek;
                                wek = wska + SubProject.GetDouble("1536", 0) * num_skala;
                                wfinkl = SubProject.GetDouble("1539", 0);
                                break;
                            default:
                                throw new ArgumentOutOfRangeException();
                        }

                        // The zone's own chain is drawn at lstart, which is 200 beyond the third
                        // horizontal chain. The strand chains below use other offsets.
                        MassketteVer(-wska, -wek, lstart, num_skala);
                        switch (SubProject.GetInt32(Xlt.T_Aenderungsart, 2))
                        {
                            case (int)VsDefinitions.OkKl.Ok1140:
                            case (int)VsDefinitions.OkKl.Ok1445:
                                {
                                    // Strands are counted down from the top of the zone (wek).
                                    // With wfinkl 3.5 and 1.18, k runs 0 to 2, the same as in case
                                    // 0.
                                    for (int k = 0; k <= Math.Round((wfinkl - zblstrangbr / 2) / zblstrangbr, 0); k++)
                                    {
                                        if (k > 0)
                                            wekStrang = wek - k * zblstrangbr * num_skala;
                                        else
                                            wekStrang = wek;
                                        // Math.Max keeps the lower end of each strand chain at
                                        // least 0.01 above the zone start. For example, with a
                                        // zone height of 3.5, the third strand's lower end would
                                        // be wek - 3.54*num_skala and is lifted to wek -
                                        // 3.49*num_skala.
                                        wskaStrang = Math.Max(wekStrang - zblstrangbr * num_skala, wska + 0.01 * num_skala);
                                        lende = Leistung + (SubProject.GetDouble("1510", 6) + SubProject.GetDouble("1511", 0.36)) / 2 *
                                            num_skala + 100;
                                        MassketteVer(-wskaStrang, -wekStrang, lende, num_skala);
                                    }

                                    break;
                                }

                            case (int)VsDefinitions.OkKl.Ok1993:
                            case (int)VsDefinitions.OkKl.Ok138:
                            case (int)VsDefinitions.OkKl.MkB:
                            case (int)VsDefinitions.OkKl.Mk138:
                                {
                                    // The bound is rounded like the gap loop below, so the
                                    // strand loop and the gap loop run the same number of passes.
                                    for (int k = 0; k <= Math.Round(((wfinkl - randmin - randabst - zblstrangbr) / (zblandabst + zblstrangbr) - 1) / 2, 0); k++)
                                    {
                                        wekStrang = wek - (2 * k * (zblstrangbr + zblandabst) + randabst) * num_skala;
                                        wskaStrang = wek - (zblstrangbr + 2 * k * (zblstrangbr + zblandabst) + randabst) * num_skala;

                                        lende = Leistung + (SubProject.GetDouble("1510", 6) + SubProject.GetDouble("1511", 0.36)) / 2 *
                                            num_skala + 50;
                                        MassketteVer(-wskaStrang, -wekStrang, lende, num_skala);
                                    }

                                    // Each pass measures the gap between strand 2k-1 and strand
                                    // 2k. Pass 0 is skipped because no strand lies above strand 0,
                                    // and the top edge is drawn after the loop.
                                    for (int k = 0; k <= Math.Round(((wfinkl - randmin - randabst - zblstrangbr) / (zblandabst + zblstrangbr) - 1) / 2, 0);
                                         k++)
                                    {
                                        wekStrang = wek - (zblstrangbr + (2 * k - 1) * (zblstrangbr + zblandabst) + randabst) * num_skala;
                                        wskaStrang = wek - (2 * k * (zblstrangbr + zblandabst) + randabst) * num_skala;

                                        lende = Leistung + (SubProject.GetDouble("1510", 6) + SubProject.GetDouble("1511", 0.36)) / 2 * num_skala + 100;
                                        if (k > 0) MassketteVer(-wskaStrang, -wekStrang, lende, num_skala);
                                    }

                                    // This is the top edge chain, from wek down by randabst. lende
                                    // is not recomputed here: it keeps the value last set by the
                                    // gap loop (offset 100), or an earlier value if that loop did
                                    // not run.
                                    wekStrang = wek;
                                    wskaStrang = wek - randabst * num_skala;
                                    MassketteVer(-wskaStrang, -wekStrang, lende, num_skala);
                                    break;
                                }

                            default:
                                throw new ArgumentOutOfRangeException();
                        }
                    }

                    break;
                case 3:
                    // The total chain is centred on Breite with half of TrlaEH on either side, at
                    // 200. It is passed negated, like case 2.
                    wska = Breite - SubProject.GetDouble("GRUP1201_TrlaEH", 2.5) / 2 * num_skala;
                    wek = Breite + SubProject.GetDouble("GRUP1201_TrlaEH", 2.5) / 2 * num_skala;
                    lstart = 200;
                    MassketteVer(-wska, -wek, lstart, num_skala);

                    lstart = 400;
                    switch (SubProject.GetInt32(Xlt.T_Aenderungsart, 2))
                    {
                        case (int)VsDefinitions.OkKl.Ok1140:
                        case (int)VsDefinitions.OkKl.Ok1445:
                            {
                                // Strands are tiled down from the upper edge. With 2.5, the bound
                                // is round((2.5 - 0.59) / 1.18) = round(1.62) = 2, so the chains
                                // are 0–1.18, 1.18–2.36 and 2.36–2.5, the last one clipped by
                                // Math.Min.
                                for (int k = 0; k <= Math.Round((SubProject.GetDouble("GRUP1201_TrlaEH", 2.5) - zblstrangbr / 2) / zblstrangbr,
                                         0); k++)
                                {
                                    wska = Breite + SubProject.GetDouble("GRUP1201_TrlaEH", 2.5) / 2 * num_skala -
                                           Math.Min(SubProject.GetDouble("GRUP1201_TrlaEH", 2.5) * num_skala, (k + 1) * zblstrangbr * num_skala);
                                    wek = Breite + SubProject.GetDouble("GRUP1201_TrlaEH", 2.5) / 2 * num_skala - k * zblstrangbr * num_skala;
                                    MassketteVer(-wska, -wek, lstart, num_skala);
                                }

                                break;
                            }

                        case (int)VsDefinitions.OkKl.Ok1993:
                        case (int)VsDefinitions.OkKl.Ok138:
                        case (int)VsDefinitions.OkKl.MkB:
                        case (int)VsDefinitions.OkKl.Mk138:
                            {
                                // The edge chain runs from the upper edge down by randabst to
                                // where the first strand starts.
                                wska = Breite + SubProject.GetDouble("GRUP1201_TrlaEH", 2.5) / 2 * num_skala - randabst * num_skala;
                                wek = Breite + SubProject.GetDouble("GRUP1201_TrlaEH", 2.5) / 2 * num_skala;
                                MassketteVer(-wska, -wek, lstart, num_skala);

                                // The bound uses the same floor(x) - 1 rounding as case 0,
                                // measured downward. Strand chains sit at lstart + 10 (410) and
                                // gap chains at 400, so the two rows are kept apart.
                                for (int k = 0; k <= Math.Round(
                                         (SubProject.GetDouble("GRUP1201_TrlaEH", 2.5) - randmin - randabst + zblandabst) /
                                         (zblstrangbr + zblandabst) - 1.499999, 0); k++)
                                {
                                    wek = Breite + (SubProject.GetDouble("GRUP1201_TrlaEH", 2.5) / 2 -
                                        randabst - k * (zblstrangbr + zblandabst) - zblstrangbr) * num_skala;
                                    wska = Breite + (SubProject.GetDouble("GRUP1201_TrlaEH", 2.5) / 2 -
                                        randabst - k * (zblstrangbr + zblandabst)) * num_skala;
                                    MassketteVer(-wek, -wska, lstart + 10, num_skala);

                                    // The last strand's gap chain runs to the lower edge of
                                    // TrlaEH. Every other gap runs to the upper end of the next
                                    // strand. This test must match the loop bound exactly.
                                    if (k == Math.Round(
                                            (SubProject.GetDouble("GRUP1201_TrlaEH", 2.5) - randmin - randabst + zblandabst) /
                                            (zblstrangbr + zblandabst) - 1.499999, 0))
                                    {
                                        wska = Breite - SubProject.GetDouble("GRUP1201_TrlaEH", 2.5) / 2 * num_skala;
                                    }
                                    else
                                    {
                                        // This is the upper end of strand k+1, one pitch further
                                        // down than strand k.
                                        wska = Breite + SubProject.GetDouble("GRUP1201_TrlaEH", 2.5) / 2 * num_skala -
                                               (randabst + (k + 1) * (zblstrangbr + zblandabst)) *
                                               num_skala;
                                    }

                                    wek = Breite + (SubProject.GetDouble("GRUP1201_TrlaEH", 2.5) / 2 -
                                                      randabst - k * (zblstrangbr + zblandabst) - zblstrangbr) *
                                        num_skala;
                                    MassketteVer(-wska, -wek, lstart, num_skala);
                                }

                                break;
                            }

                        default:
                            return;
                    }

                    break;
            }
        }
    }
}
