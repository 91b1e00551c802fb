/*
 * Produces, as a lazily yielded sequence, the drawing elements for a support's suspension
 * reinforcement: vertical bars at fixed drawing x positions, rulers for their spacing and overall
 * width, and position numbers with diameter labels. Bar heights come from ComputeStirrupPositions,
 * and the x of every stirrup position is recorded as it is drawn. For systems other than XT, a
 * subset of those x values is reused for bars 3 and 4, whose heights and diameter come from
 * ComputeCoverDimensions. The system type and the calculation's lap flag decide whether a position
 * is one continuous bar or a two-bar pair, and the labels follow the same choice.
 */
using System;
using System.Collections.Generic;
using Labels;
using NumberLabels;
using Solmelix.STA;
using Solmelix.STA.Reinforcement;
using StringAlignment = System.Drawing.StringAlignment;
using Type = Solmelix.STA.Reinforcement.Type;

namespace ReinforcementDrawing
{
    internal partial class SupportReinforcementBuilder
    {
        /// <summary>
        /// Iterator method, so nothing is built until the result is enumerated, and GetSection and
        /// GetCalculation are read again at each branch during enumeration.
        /// </summary>
        private IEnumerable<Element> GetHangeeisenkalkulation(DesignValue designValue)
        {
            double l, dyVorne, x, y, zo, zu, l1, b;
            ComputeStirrupPositions(designValue, out l, out dyVorne, out x, out y, out zo, out zu, out l1, out b);

            // Every stirrup bar starts at dyVorne. The upper bar of a pair ends l1 lower, except
            // for XT, where it runs down to -l. The lower bar of a pair spans from -l + b down to
            // -l.
            double hEEy = dyVorne;
            double hEEx = dyVorne - l1;
            if (GetSection().Systemtyp == Solmelix.STA.Types.Systemtyp.Piplatte)
                hEEx = -l;
            double hEEo = -l + b;
            double hEEu = -l;
            // Puts all rulers and labels 20 below the greater of HoeheUnterzug and Systemhoehe, so
            // they clear the drawn part whichever is taller.
            double offSetY = Math.Max(GetSection().HoeheUnterzug, GetSection().Systemhoehe) + 20;

            // Collects the x of all 12 stirrup positions, 200 to 480 and then 580 to 880, so that
            // bars 3 and 4 can be placed on them later.
            List<double> hA_unten = new List<double>();
            // Eight positions 40 apart: x = 200 + 40i gives 200 to 480, and each ruler spans the
            // 40 gap to the left of its bar, chaining from 160 to 480.
            for (int i = 0; i < 8; i++)
            {
                // A pair is drawn here for XT or when the lap flag is set. The lower bar is
                // shifted right by one bar diameter so that its line sits beside the upper bar's
                // line.
                if (GetSection().Systemtyp == Solmelix.STA.Types.Systemtyp.Piplatte || GetCalculation().UebergreifungBuegel3Und4ImFertigteilMoeglich)
                {
                    yield return new Element(1, Type.Polyline, ElemType.Reinforcement, designValue.BuegelDurchmesser)
                    {
                        new Point(200 + i * 40, hEEy),
                        new Point(200 + i * 40, hEEx)
                    };
                    yield return new Element(2, Type.Polyline, ElemType.Reinforcement, designValue.BuegelDurchmesser)
                    {
                        new Point(200 + designValue.BuegelDurchmesser + i * 40, hEEo),
                        new Point(200 + designValue.BuegelDurchmesser + i * 40, hEEu)
                    };
                }
                else
                    yield return new Element(1, Type.Polyline, ElemType.Reinforcement, designValue.BuegelDurchmesser)
                    {
                        new Point(200 + i * 40, hEEy),
                        new Point(200 + i * 40, hEEu)
                    };

                foreach (var item in new Ruler(1, Strings.Bauteilhoehe,
                    new Point(160 + i * 40, offSetY), new Point(160 + (i + 1) * 40, offSetY),
                    new Point(160 + i * 40, offSetY + 20), new Point(160 + (i + 1) * 40, offSetY + 20)))
                    yield return item;

                hA_unten.Add(200 + i * 40);
            }

            // Four wider positions at x = 580 + 100i (580, 680, 780, 880), with rulers continuing
            // the chain from 480 to 880.
            for (int i = 0; i < 4; i++)
            {
                foreach (var item in new Ruler(2, Strings.Bauteilhoehe,
                    new Point(480 + i * 100, offSetY), new Point(480 + (i + 1) * 100, offSetY),
                    new Point(480 + i * 100, offSetY + 20), new Point(480 + (i + 1) * 100, offSetY + 20)))
                    yield return item;

                // Unlike the first loop, XT takes the else branch here, so these four positions
                // get one continuous bar from hEEy to hEEu.
                if (GetSection().Systemtyp != Solmelix.STA.Types.Systemtyp.Piplatte && GetCalculation().UebergreifungBuegel3Und4ImFertigteilMoeglich)
                {
                    yield return new Element(1, Type.Polyline, ElemType.Reinforcement, designValue.BuegelDurchmesser)
                    {
                        new Point(480 + (i + 1) * 100, hEEy),
                        new Point(480 + (i + 1) * 100, hEEx)
                    };
                    yield return new Element(2, Type.Polyline, ElemType.Reinforcement, designValue.BuegelDurchmesser)
                    {
                        new Point(480 + designValue.BuegelDurchmesser + (i + 1) * 100, hEEo),
                        new Point(480 + designValue.BuegelDurchmesser + (i + 1) * 100, hEEu)
                    };
                }
                else
                    yield return new Element(1, Type.Polyline, ElemType.Reinforcement, designValue.BuegelDurchmesser)
                    {
                        new Point(480 + (i + 1) * 100, hEEy),
                        new Point(480 + (i + 1) * 100, hEEu)
                    };

                hA_unten.Add(480 + (i + 1) * 100);
            }

            int durchmesser = 0;
            if (GetSection().Systemtyp != Solmelix.STA.Types.Systemtyp.Piplatte)
            {
                // Overwrites l, dyVorne, l1 and b with the heights for bars 3 and 4 and supplies
                // their diameter, so the stirrup heights above are no longer available after this
                // call.
                ComputeCoverDimensions(out durchmesser, out l, out dyVorne, out x, out zo, out b, out l1, out y, out zu);

                for (int j = 0; j < hA_unten.Count; j++)
                {
                    // Skipping indices 1, 2, 4 and 6 leaves x = 200, 320, 400 and 480 plus the
                    // four wide positions, eight places in total.
                    if (j == 1 || j == 2 || j == 4 || j == 6)
                        continue;
                    if (GetCalculation().UebergreifungBuegel3Und4ImFertigteilMoeglich)
                    {
                        // Bar 3 is offset right by its own diameter so it does not draw over the
                        // stirrup line at the same x. Bar 4 runs from l up to l + b.
                        yield return new Element(3, Type.Polyline, ElemType.Reinforcement, durchmesser)
                        {
                            new Point(hA_unten[j] + durchmesser, dyVorne),
                            new Point(hA_unten[j] + durchmesser, dyVorne - l1)
                        };
                        yield return new Element(4, Type.Polyline, ElemType.Reinforcement, durchmesser)
                        {
                            new Point(hA_unten[j], l),
                            new Point(hA_unten[j], l + b)
                        };
                    }
                    else
                        yield return new Element(3, Type.Polyline, ElemType.Reinforcement, durchmesser)
                        {
                            new Point(hA_unten[j] + durchmesser, dyVorne),
                            new Point(hA_unten[j] + durchmesser, l)
                        };
                }
            }

            // Upper-left diameter key: a short ruler from x 130 to 140, the text right-aligned so
            // it ends at x 130, and a leader line at y 50.
            foreach (var item in new Ruler(2, string.Empty,
                new Point(130, 30), new Point(140, 30),
                new Point(130, 50), new Point(140, 50)))
                yield return item;

            yield return new TextLabel(2, new Point(130, 30), Strings.DurchmesserHangeeisen, StringAlignment.Far);

            yield return new Element(2, Type.Polyline, ElemType.Labeling, 0)
            {
                new Point(105, 50),
                new Point(130, 50)
            };

            // Short ruler from 140 to 160, ahead of the spacing chain that starts at 160. The next
            // ruler dimensions the full width from 140 to 880, 70 lower.
            foreach (var item in new Ruler(2, Strings.Breite, new Point(140, offSetY), new Point(160, offSetY),
                    new Point(140, offSetY + 20), new Point(160, offSetY + 20)))
                yield return item;

            foreach (var item in new Ruler(2, string.Empty, new Point(140, offSetY + 20), new Point(880, offSetY + 20),
                    new Point(140, offSetY + 90), new Point(880, offSetY + 90))
            { Style = RulerStyle.InnerArrows })
                yield return item;

            // Labels sit 27.5 above or below the overall dimension line. The text for position 2
            // states a bar count of 12 when the system is not XT and 8 for XT.
            yield return new NumberLabel(2, null, new Point(386, offSetY + 90 - 2.75 * 10));
            yield return new TextLabel(2, new Point(418.5, offSetY + 90 - 2.75 * 10),
                (GetSection().Systemtyp != Solmelix.STA.Types.Systemtyp.Piplatte ? 12 : 8) + Strings.d + designValue.BuegelDurchmesser, StringAlignment.Near);
            // A continuous bar 1 gets only a number placed left of position 2 on the same row. A
            // pair gives position 1 its own row below, with its own diameter text.
            if (GetSection().Systemtyp != Solmelix.STA.Types.Systemtyp.Piplatte && !GetCalculation().UebergreifungBuegel3Und4ImFertigteilMoeglich)
            {
                yield return new NumberLabel(1, null, new Point(328.5, offSetY + 90 - 2.75 * 10));
            }
            else
            {
                yield return new NumberLabel(1, null, new Point(386, offSetY + 90 + 2.75 * 10));
                yield return new TextLabel(1, new Point(418.5, offSetY + 90 + 2.75 * 10), Strings.d + designValue.BuegelDurchmesser, StringAlignment.Near);
            }

            if (GetSection().Systemtyp != Solmelix.STA.Types.Systemtyp.Piplatte)
            {
                // Positions 3 and 4 are labelled only for systems other than XT, with the diameter
                // they are drawn with. Without the lap flag, number 3 is placed left of 4 and has
                // no text of its own.
                yield return new NumberLabel(4, null, new Point(632, offSetY + 90 - 2.75 * 10));
                yield return new TextLabel(4, new Point(664.5, offSetY + 90 - 2.75 * 10), Strings.d + durchmesser, StringAlignment.Near);
                if (GetCalculation().UebergreifungBuegel3Und4ImFertigteilMoeglich)
                {
                    yield return new NumberLabel(3, null, new Point(632, offSetY + 90 + 2.75 * 10));
                    yield return new TextLabel(3, new Point(664.5, offSetY + 90 + 2.75 * 10), Strings.d + durchmesser, StringAlignment.Near);
                }
                else
                {
                    yield return new NumberLabel(3, null, new Point(574.5, offSetY + 90 - 2.75 * 10));
                }
            }
        }
    }
}
