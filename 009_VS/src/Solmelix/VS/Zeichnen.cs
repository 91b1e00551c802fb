/*
 * Draws a project's picture with BildZeichnen and then, when the project's Masskette flag is set,
 * lays dimension chains over it using numeric settings read through SubProject. ZeichneMasskette
 * first resets the project's three rotations. It then takes a centre either from the project or
 * from the middle of the visible clip area, and passes that centre to BildZeichnen so the picture
 * and the chains share one origin. One setting fixes breite, rand and abstand, and a second
 * selects one of four layouts; each layout draws overall chains and per-element and per-gap chains
 * through MassketteVer and MassketteHor. Every chain coordinate is the centre plus a length times
 * massstab, so the scale must match the one used for the picture.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using Solmelix.Base;

namespace Solmelix.VS
{
    public partial class Zeichnen
    {
        #region special functions

        /// <summary>
        /// NoInlining keeps this method as its own call frame. As a side effect it changes the
        /// project's rotation fields, and all drawing goes to the Graphics passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void ZeichneMasskette(short ansicht, short detail, Graphics grafik, double massstab, VSProjekt projekt, bool zentriert)
        {
            // The rotations are zeroed before the picture is drawn, so the axis-aligned chains
            // below line up with it; the project keeps zero rotations after this call.
            projekt.Yrot = 0;
            projekt.Zrot = 0;
            projekt.Xrot = 0;
            int mitteX, mitteZ;
            // Without centring, the project's own origin is used. With centring, the origin is
            // half the visible clip width: the cast binds before the division, so a width of 801.5
            // becomes 801 and then 400.
            if (zentriert == false)
            {
                mitteX = projekt.X0Ansicht;
            }
            else
            {
                float rZeichnung = grafik.VisibleClipBounds.Width;
                mitteX = (int) rZeichnung / 2;
            }
            // The Z origin follows the same rule, using the clip height.
            if (zentriert == false)
            {
                mitteZ = projekt.Z0Ansicht;
            }
            else
            {
                float rZeichnung = grafik.VisibleClipBounds.Height;
                mitteZ = (int) rZeichnung / 2;
            }
            // The picture is drawn with the same centre and scale that every chain below uses.
            BildZeichnen(ansicht, detail, mitteX, mitteZ, grafik, massstab, projekt, Texte.Get(274));
            // The translated label sits 100 units left of the right clip edge and 60 above the
            // bottom. It is drawn before the Masskette check, so it appears even when no chains
            // follow.
            float hPosition = grafik.VisibleClipBounds.Width - 100f;
            float vPosition = grafik.VisibleClipBounds.Height - 60f;
            grafik.DrawString(Translation.GetText(18865), Zeichenmittel.Schrift, Zeichenmittel.Textpinsel, hPosition, vPosition);
            // Returning here keeps the picture and the label but skips every chain.
            if (projekt.Masskette == false) return;
            double rand;
            double abstand;
            double breite;
            double randZusatz = 0.0;
            // This setting fixes breite, rand and abstand for all layouts. Values 1 and 2 use
            // breite 1.18 with no margin or gap; 3 to 6 take rand and abstand from the project and
            // randZusatz from Grenzen. Any other value throws after the picture is already drawn.
            switch (SubProject.GetInt32(Texte.Get(292), 2))
            {
                case 1:
                case 2:
                    rand = 0;
                    abstand = 0;
                    breite = 1.18;
                    break;
                case 3:
                    rand = projekt.RandPlus;
                    abstand = projekt.AbstandPlus;
                    breite = 0.22;
                    randZusatz = Grenzen.InfManRandPlus;
                    break;
                case 4:
                case 6:
                    rand = projekt.RandSlim;
                    abstand = projekt.AbstandSlim;
                    breite = 0.18;
                    randZusatz = Grenzen.InfManRandSlim;
                    break;
                case 5:
                    rand = projekt.RandBox;
                    abstand = projekt.AbstandBox;
                    breite = 0.16;
                    randZusatz = Grenzen.InfManRandBox;
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
            // These hold the current chain ends and are overwritten before each call; teilAnfang
            // and teilEnde are used only by layout 2.
            double xPos = 0.0;
            double xEnde = 0.0;
            double zAnfang = 0.0;
            double zEnde = 0.0;
            double teilEnde = 0.0;
            double teilAnfang = 0.0;
            // Selects the layout. Values other than 0 to 3 match no case and draw no chains.
            switch (SubProject.GetInt32(Texte.Get(312), 0))
            {
                case 0:
                {
                    // Layout 0 starts with an overall vertical chain at x 50, spanning half the
                    // length on each side of mitteZ. For example, 3.5 with massstab 20 gives
                    // mitteZ - 35 to mitteZ + 35.
                    zAnfang = mitteZ - SubProject.GetDouble(Texte.Get(336), 3.5) / 2 * massstab;
                    zEnde = mitteZ + SubProject.GetDouble(Texte.Get(364), 3.5) / 2 * massstab;
                    xPos = 50;
                    MassketteVer(zAnfang, zEnde, xPos, massstab, grafik);
                    // This subdivision switch reads its own setting rather than reusing the one
                    // that set breite, rand and abstand; values outside 1 to 6 throw.
                    switch (SubProject.GetInt32(Texte.Get(392), 2))
                    {
                        case 1:
                        case 2:
                            // Cuts the length into pieces of breite, working from the mitteZ +
                            // half-length end, at x 100. If every read returns 3.5 and breite is
                            // 1.18, the bound is Math.Round(2.91 / 1.18) = Math.Round(2.47) = 2,
                            // so three pieces are drawn. Math.Min stops the last piece at the full
                            // length, so it is 3.5 - 2.36 = 1.14 long.
                            for (int i = 0;
                                i <= Math.Round((SubProject.GetDouble(Texte.Get(496), 3.5) - breite / 2) / breite);
                                i++)
                            {
                                zAnfang = mitteZ + SubProject.GetDouble(Texte.Get(412), 3.5) / 2 * massstab -
                                          Math.Min(SubProject.GetDouble(Texte.Get(440), 3.5) * massstab,
                                              (i + 1) * breite * massstab);
                                zEnde = mitteZ + SubProject.GetDouble(Texte.Get(468), 3.5) / 2 * massstab -
                                        i * breite * massstab;
                                xPos = 100;
                                MassketteVer(zAnfang, zEnde, xPos, massstab, grafik);
                            }
                            break;
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                            // The margin rand is drawn first at x 120, measured inward from the +Z
                            // end.
                            zAnfang = mitteZ + SubProject.GetDouble(Texte.Get(524), 3.5) / 2 * massstab - rand * massstab;
                            zEnde = mitteZ + SubProject.GetDouble(Texte.Get(552), 3.5) / 2 * massstab;
                            xPos = 120;
                            MassketteVer(zAnfang, zEnde, xPos, massstab, grafik);
                            // The pass count is roughly the whole number of breite + abstand
                            // pitches. With length 3.5, rand and randZusatz 0 and abstand 0.03:
                            // (3.5 + 0.03) / 0.25 = 14.12, minus 1.499999 rounds to 13, so i runs
                            // 0 to 13, fourteen passes.
                            for (int i = 0;
                                i <= Math.Round((SubProject.GetDouble(Texte.Get(748), 3.5) - randZusatz - rand + abstand) /
                                                (breite + abstand) - 1.499999);
                                i++)
                            {
                                // Each pass first draws element i at x 90; it starts rand plus i
                                // pitches in from the +Z end and is breite long.
                                zAnfang = mitteZ + (SubProject.GetDouble(Texte.Get(580), 3.5) / 2 - rand -
                                                    i * (breite + abstand) - breite) * massstab;
                                zEnde = mitteZ + (SubProject.GetDouble(Texte.Get(608), 3.5) / 2 - rand -
                                                  i * (breite + abstand)) * massstab;
                                xPos = 90;
                                MassketteVer(zAnfang, zEnde, xPos, massstab, grafik);
                                // The test repeats the loop bound's formula, so it matches the
                                // final pass when both reads agree. On that pass the following gap
                                // chain is stretched to the -Z end to cover the leftover length;
                                // on other passes the gap ends where element i + 1 starts.
                                if (i ==
                                    (int) Math.Round((SubProject.GetDouble(Texte.Get(636), 3.5) - randZusatz - rand + abstand) /
                                                     (breite + abstand) - 1.499999))
                                {
                                    zAnfang = mitteZ - SubProject.GetDouble(Texte.Get(664), 3.5) / 2 * massstab;
                                }
                                else
                                {
                                    zAnfang = mitteZ + (SubProject.GetDouble(Texte.Get(692), 3.5) / 2 - rand -
                                                        (i + 1) * (breite + abstand)) * massstab;
                                }
                                // The gap runs from element i's -Z side to the zAnfang chosen
                                // above and is drawn at x 120, in line with the margin chain.
                                zEnde = mitteZ + (SubProject.GetDouble(Texte.Get(720), 3.5) / 2 - rand -
                                                  i * (breite + abstand) - breite) * massstab;
                                xPos = 120;
                                MassketteVer(zAnfang, zEnde, xPos, massstab, grafik);
                            }
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                }
                    break;
                case 1:
                {
                    // Layout 1 draws an overall vertical chain at x 30 and an overall horizontal
                    // chain 40 units past the +Z edge, then a row of equal horizontal pieces 20
                    // units past that edge.
                    zAnfang = mitteZ - SubProject.GetDouble(Texte.Get(776), 8) / 2 * massstab;
                    zEnde = mitteZ + SubProject.GetDouble(Texte.Get(804), 8) / 2 * massstab;
                    xPos = 30;
                    MassketteVer(zAnfang, zEnde, xPos, massstab, grafik);
                    xPos = mitteX - SubProject.GetDouble(Texte.Get(832), 15) / 2 * massstab;
                    xEnde = mitteX + SubProject.GetDouble(Texte.Get(858), 15) / 2 * massstab;
                    zAnfang = mitteZ + SubProject.GetDouble(Texte.Get(884), 8) / 2 * massstab + 40;
                    MassketteHor(xPos, xEnde, zAnfang, massstab, grafik);
                    zAnfang = mitteZ + SubProject.GetDouble(Texte.Get(912), 8) / 2 * massstab + 20;
                    // The width is split into equal parts around mitteX: piece b runs from -W/2 +
                    // (b-1)W/n to -W/2 + bW/n. With W 15 and n 6 each piece is 2.5, so b = 1 spans
                    // -7.5 to -5.0 times massstab. The divisor is read as an int, but the division
                    // is done in double because the numerator is a double.
                    for (int b = 1; b <= SubProject.GetInt32(Texte.Get(1076), 6); b++)
                    {
                        xPos = mitteX - (SubProject.GetDouble(Texte.Get(940), 15) / 2 -
                                         (b - 1) * SubProject.GetDouble(Texte.Get(966), 15) /
                                         SubProject.GetInt32(Texte.Get(992), 6)) * massstab;
                        xEnde = mitteX - (SubProject.GetDouble(Texte.Get(1008), 15) / 2 -
                                          b * SubProject.GetDouble(Texte.Get(1034), 15) /
                                          SubProject.GetInt32(Texte.Get(1060), 6)) * massstab;
                        MassketteHor(xPos, xEnde, zAnfang, massstab, grafik);
                    }
                    // Vertical subdivision for layout 1; values outside 1 to 6 throw.
                    switch (SubProject.GetInt32(Texte.Get(1092), 2))
                    {
                        case 1:
                        case 2:
                            // Uses the same breite pieces as layout 0, drawn at x 130. With length
                            // 8 and breite 1.18, Math.Round(7.41 / 1.18) = 6 gives seven pieces,
                            // and Math.Min clips the last one to 8 - 7.08 = 0.92.
                            for (int i = 0;
                                i <= Math.Round((SubProject.GetDouble(Texte.Get(1196), 8) - breite / 2) / breite);
                                i++)
                            {
                                zAnfang = mitteZ + SubProject.GetDouble(Texte.Get(1112), 8) / 2 * massstab -
                                          Math.Min(SubProject.GetDouble(Texte.Get(1140), 8) * massstab,
                                              (i + 1) * breite * massstab);
                                zEnde = mitteZ + SubProject.GetDouble(Texte.Get(1168), 8) / 2 * massstab -
                                        i * breite * massstab;
                                xPos = 130;
                                MassketteVer(zAnfang, zEnde, xPos, massstab, grafik);
                            }
                            break;
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                            // Here the margin goes in the x 160 column, while elements use x 130.
                            zAnfang = mitteZ + SubProject.GetDouble(Texte.Get(1224), 8) / 2 * massstab - rand * massstab;
                            zEnde = mitteZ + SubProject.GetDouble(Texte.Get(1252), 8) / 2 * massstab;
                            xPos = 160;
                            MassketteVer(zAnfang, zEnde, xPos, massstab, grafik);
                            // Each pass covers two pitches, so the bound halves the pitch count:
                            // length 8, rand and randZusatz 0, breite 0.18 and abstand 0.02 give
                            // 40.1 / 2 - 1.499999, which rounds to 19, for 20 passes. The first
                            // piece is element 2i, at x 130. The second is the abstand-long gap
                            // right after it, at x 160. The span from that gap to element 2i + 2
                            // gets no chain here. Math.Min clamps both pieces at the full length.
                            for (int i = 0;
                                i <= Math.Round((SubProject.GetDouble(Texte.Get(1448), 8) - randZusatz - rand + abstand) /
                                                (breite + abstand) / 2 - 1.499999);
                                i++)
                            {
                                zAnfang = mitteZ + SubProject.GetDouble(Texte.Get(1280), 8) / 2 * massstab -
                                          Math.Min(SubProject.GetDouble(Texte.Get(1308), 8) * massstab,
                                              (breite + 2 * i * (breite + abstand) + rand) * massstab);
                                zEnde = mitteZ + SubProject.GetDouble(Texte.Get(1336), 8) / 2 * massstab -
                                        (2 * i * (breite + abstand) + rand) * massstab;
                                xPos = 130;
                                MassketteVer(zAnfang, zEnde, xPos, massstab, grafik);
                                zAnfang = mitteZ + SubProject.GetDouble(Texte.Get(1364), 8) / 2 * massstab -
                                          Math.Min(SubProject.GetDouble(Texte.Get(1392), 8) * massstab,
                                              ((2 * i + 1) * (breite + abstand) + rand) * massstab);
                                zEnde = mitteZ + SubProject.GetDouble(Texte.Get(1420), 8) / 2 * massstab -
                                        (breite + 2 * i * (breite + abstand) + rand) * massstab;
                                xPos = 160;
                                MassketteVer(zAnfang, zEnde, xPos, massstab, grafik);
                            }
                            // Closes the column with a chain from the -Z end to the far side of
                            // the last whole element. With length 8, rand and randZusatz 0, breite
                            // 0.18 and abstand 0.02: 7.82 / 0.2 = 39.1, minus 0.499999 rounds to
                            // 39. The chain therefore ends 0.18 + 39 * 0.2 = 7.98 from the +Z end
                            // and covers the last 0.02.
                            zAnfang = mitteZ - SubProject.GetDouble(Texte.Get(1476), 8) / 2 * massstab;
                            zEnde = mitteZ + (SubProject.GetDouble(Texte.Get(1504), 8) / 2 - rand - breite -
                                              Math.Round((SubProject.GetDouble(Texte.Get(1532), 8) - randZusatz - rand - breite) /
                                                         (breite + abstand) - 0.499999) * (breite + abstand)) * massstab;
                            xPos = 160;
                            MassketteVer(zAnfang, zEnde, xPos, massstab, grafik);
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                }
                    break;
                case 2:
                {
                    // Layout 2 draws three horizontal chains on one line, 10 units past the +Z
                    // edge: a width d centred at -W/2, the span between the two, and a width d
                    // centred at +W/2. With W 6 and d 0.36 they span -3.18 to -2.82, -2.82 to 2.82
                    // and 2.82 to 3.18, times massstab, around mitteX.
                    xPos = mitteX - (SubProject.GetDouble(Texte.Get(1560), 6) / 2 +
                                     SubProject.GetDouble(Texte.Get(1578), 0.36) / 2) * massstab;
                    xEnde = mitteX - (SubProject.GetDouble(Texte.Get(1602), 6) / 2 -
                                      SubProject.GetDouble(Texte.Get(1620), 0.36) / 2) * massstab;
                    zAnfang = mitteZ + SubProject.GetDouble(Texte.Get(1644), 10) / 2 * massstab + 10;
                    MassketteHor(xPos, xEnde, zAnfang, massstab, grafik);
                    xPos = mitteX - (SubProject.GetDouble(Texte.Get(1666), 6) / 2 -
                                     SubProject.GetDouble(Texte.Get(1684), 0.36) / 2) * massstab;
                    xEnde = mitteX + (SubProject.GetDouble(Texte.Get(1708), 6) / 2 -
                                      SubProject.GetDouble(Texte.Get(1726), 0.36) / 2) * massstab;
                    MassketteHor(xPos, xEnde, zAnfang, massstab, grafik);
                    xPos = mitteX + (SubProject.GetDouble(Texte.Get(1750), 6) / 2 -
                                     SubProject.GetDouble(Texte.Get(1768), 0.36) / 2) * massstab;
                    xEnde = mitteX + (SubProject.GetDouble(Texte.Get(1792), 6) / 2 +
                                      SubProject.GetDouble(Texte.Get(1810), 0.36) / 2) * massstab;
                    MassketteHor(xPos, xEnde, zAnfang, massstab, grafik);
                    // The overall vertical chain sits 120 units right of the outer face at mitteX
                    // + (W + d) / 2 * massstab.
                    zAnfang = mitteZ - SubProject.GetDouble(Texte.Get(1834), 10) / 2 * massstab;
                    zEnde = mitteZ + SubProject.GetDouble(Texte.Get(1856), 10) / 2 * massstab;
                    xPos = mitteX + (SubProject.GetDouble(Texte.Get(1878), 6) +
                                     SubProject.GetDouble(Texte.Get(1896), 0.36)) / 2 * massstab + 120;
                    MassketteVer(zAnfang, zEnde, xPos, massstab, grafik);
                    // Layers stack from the -Z end: layer 1 starts there, and each later layer
                    // starts at the previous zEnde, so the cases must run in the order 1 to 4. A
                    // count above 4 throws on its pass, after the earlier layers are drawn.
                    for (int lage = 1; lage <= SubProject.GetInt32(Texte.Get(2586), 2); lage++)
                    {
                        double laenge = 0.0;
                        switch (lage)
                        {
                            case 1:
                                zAnfang = mitteZ - SubProject.GetDouble(Texte.Get(1920), 10) / 2 * massstab;
                                zEnde = mitteZ - (SubProject.GetDouble(Texte.Get(1942), 10) / 2 -
                                                  SubProject.GetDouble(Texte.Get(1964), 3.5)) * massstab;
                                // xPos for the layer chains, 80 units right of the outer face, is
                                // set only in case 1; later layers reuse it.
                                xPos = mitteX + (SubProject.GetDouble(Texte.Get(1986), 6) +
                                                 SubProject.GetDouble(Texte.Get(2004), 0.36)) / 2 * massstab + 80;
                                laenge = SubProject.GetDouble(Texte.Get(2028), 3.5);
                                break;
                            case 2:
                                // zEnde still holds the previous layer's end here, which is why
                                // layer 1 must be handled first.
                                zAnfang = zEnde;
                                zEnde = zAnfang + SubProject.GetDouble(Texte.Get(2050), 1.8) * massstab;
                                laenge = SubProject.GetDouble(Texte.Get(2072), 1.8);
                                break;
                            case 3:
                                zAnfang = zEnde;
                                zEnde = zAnfang + SubProject.GetDouble(Texte.Get(2094), 0) * massstab;
                                laenge = SubProject.GetDouble(Texte.Get(2116), 0);
                                break;
                            case 4:
                                zAnfang = zEnde;
                                zEnde = zAnfang + SubProject.GetDouble(Texte.Get(2138), 0) * massstab;
                                laenge = SubProject.GetDouble(Texte.Get(2160), 0);
                                break;
                            default:
                                throw new ArgumentOutOfRangeException();
                        }
                        // Draws the whole layer first; the pieces below subdivide it next to the
                        // outer face.
                        MassketteVer(zAnfang, zEnde, xPos, massstab, grafik);
                        switch (SubProject.GetInt32(Texte.Get(2182), 2))
                        {
                            case 1:
                            case 2:
                                // Pieces of breite run from the layer's +Z end toward zAnfang, 10
                                // units right of the outer face. Math.Max keeps each piece start
                                // at least 0.01 * massstab past zAnfang. If the layer spans laenge
                                // 3.5 with breite 1.18, three pieces are drawn, and the third runs
                                // from zEnde - 2.36 to zAnfang + 0.01, so it is 1.13 long.
                                for (int i = 0; i <= Math.Round((laenge - breite / 2) / breite); i++)
                                {
                                    if (i > 0)
                                    {
                                        teilEnde = zEnde - i * breite * massstab;
                                    }
                                    else
                                    {
                                        teilEnde = zEnde;
                                    }
                                    teilAnfang = Math.Max(teilEnde - breite * massstab, zAnfang + 0.01 * massstab);
                                    xEnde = mitteX + (SubProject.GetDouble(Texte.Get(2202), 6) +
                                                      SubProject.GetDouble(Texte.Get(2220), 0.36)) / 2 * massstab + 10;
                                    MassketteVer(teilAnfang, teilEnde, xEnde, massstab, grafik);
                                }
                                break;
                            case 3:
                            case 4:
                            case 5:
                            case 6:
                                // This loop bound is rounded like the next loop, so the element
                                // loop and the gap loop run the same number of passes.
                                for (int i = 0;
                                    i <= Math.Round(((laenge - randZusatz - rand - breite) / (abstand + breite) - 1) / 2);
                                    i++)
                                {
                                    // Element 2i sits rand plus 2i pitches from the layer's +Z end
                                    // and is breite long, in a column 0.2 * massstab beyond the
                                    // outer face. With laenge 3.5, rand and randZusatz 0, breite
                                    // 0.22 and abstand 0.03, the bound is Math.Round((13.12 - 1) /
                                    // 2) = Math.Round(6.06) = 6, so i runs 0 to 6.
                                    teilEnde = zEnde - (2 * i * (breite + abstand) + rand) * massstab;
                                    teilAnfang = zEnde - (breite + 2 * i * (breite + abstand) + rand) * massstab;
                                    xEnde = mitteX + (SubProject.GetDouble(Texte.Get(2244), 6) +
                                                      SubProject.GetDouble(Texte.Get(2262), 0.36)) / 2 * massstab +
                                            0.2 * massstab;
                                    MassketteVer(teilAnfang, teilEnde, xEnde, massstab, grafik);
                                }
                                for (int i = 0;
                                    i <= Math.Round(((laenge - randZusatz - rand - breite) / (abstand + breite) - 1) / 2);
                                    i++)
                                {
                                    // Gap i is the abstand-long space on the +Z side of element
                                    // 2i, from 2i pitches minus abstand to 2i pitches past rand;
                                    // this column sits 30 units beyond the element column.
                                    teilEnde = zEnde - (breite + (2 * i - 1) * (breite + abstand) + rand) * massstab;
                                    teilAnfang = zEnde - (2 * i * (breite + abstand) + rand) * massstab;
                                    xEnde = mitteX + (SubProject.GetDouble(Texte.Get(2286), 6) +
                                                      SubProject.GetDouble(Texte.Get(2304), 0.36)) / 2 * massstab +
                                            0.2 * massstab + 30;
                                    // For i = 0 that gap would fall inside the margin, at offset
                                    // rand - abstand, so it is not drawn; the margin gets its own
                                    // chain below.
                                    if (i > 0)
                                    {
                                        MassketteVer(teilAnfang, teilEnde, xEnde, massstab, grafik);
                                    }
                                }
                                // The margin rand at the layer's +Z end goes in the gap column,
                                // using the xEnde left by the gap loop.
                                teilEnde = zEnde;
                                teilAnfang = zEnde - rand * massstab;
                                MassketteVer(teilAnfang, teilEnde, xEnde, massstab, grafik);
                                break;
                            default:
                                throw new ArgumentOutOfRangeException();
                        }
                        // summe adds up one to four layer lengths, chosen by a separate count; if
                        // the reads return 3.5 and 1.8, a count of 2 gives 5.3.
                        double summe = 0.0;
                        switch (SubProject.GetInt32(Texte.Get(2328), 2))
                        {
                            case 1:
                                summe = SubProject.GetDouble(Texte.Get(2344), 3.5);
                                break;
                            case 2:
                                summe = SubProject.GetDouble(Texte.Get(2366), 3.5) +
                                        SubProject.GetDouble(Texte.Get(2388), 1.8);
                                break;
                            case 3:
                                summe = SubProject.GetDouble(Texte.Get(2410), 3.5) +
                                        SubProject.GetDouble(Texte.Get(2432), 1.8) +
                                        SubProject.GetDouble(Texte.Get(2454), 0);
                                break;
                            case 4:
                                summe = SubProject.GetDouble(Texte.Get(2476), 3.5) +
                                        SubProject.GetDouble(Texte.Get(2498), 1.8) +
                                        SubProject.GetDouble(Texte.Get(2520), 0) +
                                        SubProject.GetDouble(Texte.Get(2542), 0);
                                break;
                            default:
                                throw new ArgumentOutOfRangeException();
                        }
                        // When summe exceeds the value read here, a warning is drawn at (100, 100)
                        // with Warnpinsel. Because this check is inside the layer loop, the
                        // warning is drawn again at the same place on each pass.
                        if (summe > SubProject.GetDouble(Texte.Get(2564), 10))
                        {
                            grafik.DrawString(Translation.GetText(18605), Zeichenmittel.Schrift, Zeichenmittel.Warnpinsel, 100f,
                                100f);
                        }
                    }
                }
                    break;
                case 3:
                {
                    // Layout 3 draws an overall vertical chain at x 20, then places its
                    // subdivisions in columns from x 60.
                    zAnfang = mitteZ - SubProject.GetDouble(Texte.Get(2602), 2.5) / 2 * massstab;
                    zEnde = mitteZ + SubProject.GetDouble(Texte.Get(2630), 2.5) / 2 * massstab;
                    xPos = 20;
                    MassketteVer(zAnfang, zEnde, xPos, massstab, grafik);
                    xPos = 60;
                    // This switch has cases 1 to 5 and no default, so any other value, 6 included,
                    // draws nothing more and does not throw.
                    switch (SubProject.GetInt32(Texte.Get(2658), 2))
                    {
                        case 1:
                        case 2:
                            // Pieces of breite run from the +Z end as in layout 0, all at x 60.
                            for (int i = 0;
                                i <= Math.Round((SubProject.GetDouble(Texte.Get(2762), 2.5) - breite / 2) / breite);
                                i++)
                            {
                                zAnfang = mitteZ + SubProject.GetDouble(Texte.Get(2678), 2.5) / 2 * massstab -
                                          Math.Min(SubProject.GetDouble(Texte.Get(2706), 2.5) * massstab,
                                              (i + 1) * breite * massstab);
                                zEnde = mitteZ + SubProject.GetDouble(Texte.Get(2734), 2.5) / 2 * massstab -
                                        i * breite * massstab;
                                MassketteVer(zAnfang, zEnde, xPos, massstab, grafik);
                            }
                            break;
                        case 3:
                        case 4:
                        case 5:
                            // The margin and the gaps share x 60 while the elements move to x 70.
                            // Elements and gaps are paired as in layout 0, and the last gap
                            // reaches the -Z end.
                            zAnfang = mitteZ + SubProject.GetDouble(Texte.Get(2790), 2.5) / 2 * massstab - rand * massstab;
                            zEnde = mitteZ + SubProject.GetDouble(Texte.Get(2818), 2.5) / 2 * massstab;
                            MassketteVer(zAnfang, zEnde, xPos, massstab, grafik);
                            for (int i = 0;
                                i <= Math.Round((SubProject.GetDouble(Texte.Get(3014), 2.5) - randZusatz - rand + abstand) /
                                                (breite + abstand) - 1.499999);
                                i++)
                            {
                                zAnfang = mitteZ + (SubProject.GetDouble(Texte.Get(2846), 2.5) / 2 - rand -
                                                    i * (breite + abstand) - breite) * massstab;
                                zEnde = mitteZ + (SubProject.GetDouble(Texte.Get(2874), 2.5) / 2 - rand -
                                                  i * (breite + abstand)) * massstab;
                                MassketteVer(zAnfang, zEnde, xPos + 10, massstab, grafik);
                                if (i ==
                                    (int) Math.Round((SubProject.GetDouble(Texte.Get(2902), 2.5) - randZusatz - rand + abstand) /
                                                     (breite + abstand) - 1.499999))
                                {
                                    zAnfang = mitteZ - SubProject.GetDouble(Texte.Get(2930), 2.5) / 2 * massstab;
                                }
                                else
                                {
                                    zAnfang = mitteZ + (SubProject.GetDouble(Texte.Get(2958), 2.5) / 2 - rand -
                                                        (i + 1) * (breite + abstand)) * massstab;
                                }
                                zEnde = mitteZ + (SubProject.GetDouble(Texte.Get(2986), 2.5) / 2 - rand -
                                                  i * (breite + abstand) - breite) * massstab;
                                MassketteVer(zAnfang, zEnde, xPos, massstab, grafik);
                            }
                            break;
                    }
                }
                    break;
            }
        }
        #endregion
    }
}
