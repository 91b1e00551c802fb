/*
 * Draws a cross-section view onto the given Graphics. It resets the project's rotation and picks
 * an origin, either the centre of the visible clip area or the project's stored section origin. It
 * draws the base picture, then reinforcement cross sections placed according to the integer
 * setting "m". When Masskette is set it also draws dimension chains chosen by "I", and it always
 * ends with a translated caption. Each overlay position is the origin plus a length times
 * massstab, in pixels. Any unhandled switch value throws ArgumentOutOfRangeException.
 */
using System;
using System.Drawing;
using Solmelix.Base;
using Solmelix.VS;

namespace Solmelix.VS {
public partial class Zeichnen
{
    /// <summary>
    /// The attribute keeps the JIT from inlining this method into its callers.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal void ZeichneSchnitt(short param1, short param2, Graphics g, double massstab, VSProjekt projekt, bool zentriert)
    {
        // These assignments change the passed project itself, so after this call it keeps Yrot =
        // Zrot = 0 and Xrot = π/2, whatever rotation it had before.
        projekt.Yrot = 0.0;
        projekt.Zrot = 0.0;
        projekt.Xrot = Math.PI / 2;

        // The cast binds before the division, so the width is truncated first and then halved with
        // integer division: a width of 801.0 gives 801 / 2 = 400.
        var x0 = zentriert ? (int) g.VisibleClipBounds.Width/2 : projekt.X0Schnitt;
        var y0 = zentriert ? (int) g.VisibleClipBounds.Height/2 : projekt.Y0Schnitt;
        // The base picture is drawn first so that the bars and dimension chains drawn afterwards
        // appear on top of it.
        BildZeichnen(param1, param2, x0, y0, g, massstab, projekt, "f");

        double xBewehrung = 0;
        double abstand;
        double yMass;
        double yMassEnde;
        double xMass;
        double xMassEnde;
        float textX, textY;

        // Each case computes the same offset: 0.015 if its first setting is 2, otherwise 0.035 if
        // its second setting is 6, otherwise 0. With massstab 1000 and 0.015, the bar sits 15
        // pixels right of x0.
        switch (SubProject.GetInt32("m", 0))
        {
            case 0:
                abstand = SubProject.GetInt32("q", 2) == 2
                    ? 0.015
                    : SubProject.GetInt32("r", 2) == 6 ? 0.035 : 0;
                xBewehrung = x0 + abstand*massstab;
                Bewehrungsquerschnitt(xBewehrung, y0, massstab, g);
                break;
            case 1:
                abstand = SubProject.GetInt32("s", 2) == 2
                    ? 0.015
                    : SubProject.GetInt32("t", 2) == 6 ? 0.035 : 0;
                // The loop bound is re-read on every pass and the loop draws one bar fewer than
                // "u". With the defaults 15 and 6, i runs from 1 to 5 and gives offsets -5, -2.5,
                // 0, 2.5 and 5 (plus abstand) times massstab.
                for (var i = 1; i <= SubProject.GetInt32("u", 6) - 1; i++)
                {
                    xBewehrung = x0 +
                          (-SubProject.GetDouble("v", 15)/2 +
                           i*SubProject.GetDouble("w", 15)/SubProject.GetInt32("x", 6) + abstand)*massstab;
                    Bewehrungsquerschnitt(xBewehrung, y0, massstab, g);
                }
                break;
            case 2:
                abstand = SubProject.GetInt32("y", 2) == 2
                    ? 0.015
                    : SubProject.GetInt32("z", 2) == 6 ? 0.035 : 0;
                // The two bars mirror each other about x0. With the defaults, (0.36 - 6 + 0.02) /
                // 2 = -2.81, so the first bar lands at x0 - 2.81·massstab + abstand·massstab and
                // the second at x0 + 2.81·massstab - abstand·massstab.
                xBewehrung = x0 + (SubProject.GetDouble("A", 0.36) - SubProject.GetDouble("B", 6) + 0.02)/2*massstab +
                      abstand*massstab;
                Bewehrungsquerschnitt(xBewehrung, y0, massstab, g);

                xBewehrung = x0 - (SubProject.GetDouble("C", 0.36) - SubProject.GetDouble("D", 6) + 0.02)/2*massstab -
                      abstand*massstab;
                Bewehrungsquerschnitt(xBewehrung, y0, massstab, g);
                break;
            case 3:
                abstand = SubProject.GetInt32("E", 2) == 2
                    ? 0.015
                    : SubProject.GetInt32("F", 2) == 6 ? 0.035 : 0;
                xBewehrung = x0 + abstand*massstab;
                Bewehrungsquerschnitt(xBewehrung, y0, massstab, g);
                break;
            default:
                throw new ArgumentOutOfRangeException();
        }

        // This switch overwrites abstand, so the dimension chains no longer use the reinforcement
        // offset from above. Cases 1 and 2 give the same value. Case 5 with "H" = 0 gives 0.04 +
        // 1·0.01 = 0.05.
        if (projekt.Masskette)
        {
            switch (SubProject.GetInt32("G", 2))
            {
                case 1:
                    abstand = 0.06;
                    break;
                case 2:
                    abstand = 0.06;
                    break;
                case 3:
                    abstand = 0.05;
                    break;
                case 4:
                    abstand = 0.045;
                    break;
                case 6:
                    abstand = 0.08;
                    break;
                case 5:
                    abstand = 0.04 + (SubProject.GetInt32("H", 0) + 1)*0.01;
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            switch (SubProject.GetInt32("I", 0))
            {
                case 0:

                    // x-Achse
                    yMass = y0 + SubProject.GetDouble("J", 0.14)/2*massstab + 20;
                    xMass = x0 + abstand*massstab;
                    xMassEnde = x0 + (abstand + 0.212)*massstab;
                    {
                        if (SubProject.GetInt32("K", 2) == 2)
                        {
                            xMassEnde = x0 + (abstand + 0.227)*massstab;
                        }
                    }

                    MassketteHor(xMass, xMassEnde, yMass, massstab, g);
                    break;
                case 1:
                    // y-Achse
                    yMass = y0 - SubProject.GetDouble("L", 0.14)/2*massstab;
                    yMassEnde = y0 + SubProject.GetDouble("M", 0.14)/2*massstab;
                    // This vertical chain is placed at a fixed 30 pixels from the left edge,
                    // independent of x0.
                    xMass = 30;
                    MassketteVer(yMass, yMassEnde, xMass, massstab, g);

                    // x-Achse 
                    xMass = x0 - SubProject.GetDouble("O", 15)/2*massstab;
                    xMassEnde = x0 + SubProject.GetDouble("P", 15)/2*massstab;
                    yMass = y0 + SubProject.GetDouble("Q", 0.14)/2*massstab + 40;
                    MassketteHor(xMass, xMassEnde, yMass, massstab, g);

                    // x-Achse Bewehrungseisen
                    for (var i = 1; i <= SubProject.GetInt32("R", 6); i++)
                    {
                        xMass = x0 - (SubProject.GetDouble("S", 15)/2 -
                                   (i - 1)*SubProject.GetDouble("T", 15)/SubProject.GetInt32("U", 6))*massstab;
                        xMassEnde = x0 - (SubProject.GetDouble("V", 15)/2 -
                                   i*SubProject.GetDouble("W", 15)/SubProject.GetInt32("X", 6))*massstab;
                        yMass = y0 + SubProject.GetDouble("Y", 0.14)/2*massstab + 20;
                        MassketteHor(xMass, xMassEnde, yMass, massstab, g);
                    }

                    break;
                case 2:
                    // y-Achse
                    yMass = y0 - SubProject.GetDouble("Z", 0.2)/2*massstab;
                    yMassEnde = y0 + SubProject.GetDouble("_", 0.2)/2*massstab;
                    // With the defaults, this chain sits at x0 - 2.82·massstab + 60 pixels. The
                    // second chain below uses 30 pixels, so the two chains stand side by side.
                    xMass = x0 - (SubProject.GetDouble("aa", 6) - SubProject.GetDouble("ba", 0.36))/2*massstab + 60;
                    MassketteVer(yMass, yMassEnde, xMass, massstab, g);

                    yMass = y0 - SubProject.GetDouble("ca", 0.2)/2*massstab;
                    // This chain starts at the upper edge and runs "ea" downward: with the
                    // defaults, from y0 - 0.1·massstab to y0 + 0.4·massstab.
                    yMassEnde = y0 - (SubProject.GetDouble("da", 0.2)/2 - SubProject.GetDouble("ea", 0.5))*massstab;
                    xMass = x0 - (SubProject.GetDouble("fa", 6) - SubProject.GetDouble("ga", 0.36))/2*massstab + 30;
                    MassketteVer(yMass, yMassEnde, xMass, massstab, g);

                    // x-Achse
                    xMass = x0 - (SubProject.GetDouble("ha", 6)/2 + SubProject.GetDouble("ia", 0.36)/2)*massstab;
                    xMassEnde = x0 - (SubProject.GetDouble("ja", 6)/2 - SubProject.GetDouble("ka", 0.36)/2)*massstab;
                    // All three following chains share this yMass, 25 pixels above the upper edge.
                    // With the defaults they span -3.18 to -2.82, -2.82 to 2.82 and 2.82 to 3.18,
                    // each times massstab from x0.
                    yMass = y0 - SubProject.GetDouble("la", 0.2)/2*massstab - 25;
                    MassketteHor(xMass, xMassEnde, yMass, massstab, g);

                    // Beton
                    xMass = x0 - (SubProject.GetDouble("ma", 6)/2 - SubProject.GetDouble("na", 0.36)/2)*massstab;
                    xMassEnde = x0 + (SubProject.GetDouble("oa", 6)/2 - SubProject.GetDouble("pa", 0.36)/2)*massstab;
                    MassketteHor(xMass, xMassEnde, yMass, massstab, g);
                    xMass = x0 + (SubProject.GetDouble("qa", 6)/2 - SubProject.GetDouble("ra", 0.36)/2)*massstab;
                    xMassEnde = x0 + (SubProject.GetDouble("sa", 6)/2 + SubProject.GetDouble("ta", 0.36)/2)*massstab;
                    MassketteHor(xMass, xMassEnde, yMass, massstab, g);
                    break;
                case 3:
                    // The chain runs left from 0.01 before x0 and is "ua" long. It lies 20 pixels
                    // below the section, and the next chain reuses the same yMass.
                    xMass = x0 - (SubProject.GetDouble("ua", 0.3) + 0.01)*massstab;
                    xMassEnde = x0 - 0.01*massstab;
                    yMass = y0 + SubProject.GetDouble("va", 0.2)/2*massstab + 20;
                    MassketteHor(xMass, xMassEnde, yMass, massstab, g);

                    xMass = x0 + abstand*massstab;
                    xMassEnde = x0 + (abstand + 0.212)*massstab;
                    {
                        if (SubProject.GetInt32("wa", 2) == 2)
                        {
                            xMassEnde = x0 + (abstand + 0.227)*massstab;
                        }
                    }

                    MassketteHor(xMass, xMassEnde, yMass, massstab, g);
                    // The extra vertical chain is drawn only for a positive "xa". It starts at the
                    // lower edge and extends a further "_a" downward.
                    if (SubProject.GetDouble("xa", 0) > 0)
                    {
                        // OKörper
                        xMass = x0 + 0.04*massstab;
                        yMass = y0 + SubProject.GetDouble("ya", 0.2)/2*massstab;
                        yMassEnde = y0 + (SubProject.GetDouble("za", 0.2)/2 + SubProject.GetDouble("_a", 0))*massstab;
                        MassketteVer(yMass, yMassEnde, xMass, massstab, g);
                    }
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        // The caption sits a fixed 100 pixels left of the right edge and 60 pixels above the
        // bottom of the visible clip, regardless of origin or scale.
        textX = (float) g.VisibleClipBounds.Width - 100;
        textY = (float) g.VisibleClipBounds.Height - 60;
        g.DrawString(Translation.GetText(18865), Zeichenmittel.Schrift, Zeichenmittel.Textpinsel,
            textX, textY);
    }
}
}
