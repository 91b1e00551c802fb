/*
 * Builds the drawing elements for a steel support's reinforcement as lazy iterators, one per
 * position number: cross bars at three depths (8), the inserted stirrup (7), the loop (6) and the
 * vertical bars (5). Each iterator takes geometry from ComputeStirrupPositions,
 * GetStirrupAnchorPoints, ComputeCoverDimensions or ComputeBarPositions, plus values from
 * GetCalculation and GetSection. It then yields the bar polylines followed by their labels. Bar
 * ends on the slanted sides come from linear interpolation between a side's bottom and top x over
 * the total depth. Because these methods use yield, nothing runs until the caller enumerates, so
 * calculation and section values are read at that time.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Solmelix.Base;
using DevExpress.XtraReports.UI;
using devDept.Eyeshot;
using devDept.Graphics;
using devDept.Geometry;
using Solmelix.STA;
using Reinforcement = Solmelix.STA.Reinforcement;

namespace ReinforcementDrawing
{
    internal partial class SupportReinforcementBuilder
    {
        private IEnumerable<Reinforcement.Element> BottomLayerElements(DesignValue designValue)
        {
            double effectiveDepthTop, effectiveDepthBottom, topStartX, topEndX, bottomStartX, bottomEndX;
            // Only the first six outputs are used; the last two are discarded.
            ComputeStirrupPositions(designValue, out effectiveDepthTop, out effectiveDepthBottom, out topStartX, out topEndX, out bottomStartX, out bottomEndX, out _, out _);
            // The three levels are 40 apart, below EinbindetiefeGewaehlt by 29 plus 80, 40 and 0;
            // with EinbindetiefeGewaehlt 200 they are 91, 131 and 171.
            double[] barLevels = { GetCalculation().EinbindetiefeGewaehlt - 15 - 4 - 10 - 80, GetCalculation().EinbindetiefeGewaehlt - 15 - 4 - 10 - 40, GetCalculation().EinbindetiefeGewaehlt - 15 - 4 - 10 - 0 };
            foreach (double level in barLevels)
            {
                // Each end x interpolates along its side: at level = effectiveDepthBottom it gives
                // the bottom x, at level = -effectiveDepthTop the top x. It then moves inward by
                // half the stirrup diameter plus 4, so each bar spans between the inner faces at
                // its own depth.
                yield return new Reinforcement.Element(8, Reinforcement.Type.PolylineWithStartEnd, Reinforcement.ElemType.Reinforcement, 8) {
                    new Reinforcement.Point(bottomStartX + (topStartX - bottomStartX) / (effectiveDepthTop + effectiveDepthBottom) * (effectiveDepthBottom - level) + designValue.BuegelDurchmesser / 2 + 4, level),
                    new Reinforcement.Point(bottomEndX + (topEndX - bottomEndX) / (effectiveDepthTop + effectiveDepthBottom) * (effectiveDepthBottom - level) - designValue.BuegelDurchmesser / 2 - 4, level)
                };
            }
            double level0 = barLevels[0];
            double level1 = barLevels[1];
            double level2 = barLevels[2];
            // Only the first bar gets the full number label; its leader target lies 32.5 left of
            // the upper web edge at the middle level, and the two simple labels below reuse that
            // target, so all three leaders meet at one point.
            yield return new NumberLabels.NumberLabel(8, new Reinforcement.Point(bottomStartX + (topStartX - bottomStartX) / (effectiveDepthTop + effectiveDepthBottom) * (effectiveDepthBottom - level0) + designValue.BuegelDurchmesser / 2 + 4, level0), new Reinforcement.Point(-GetSection().StegbreiteOben / 2 - 32.5, level1));
            yield return new Labels.TextLabel(8, new Reinforcement.Point(-GetSection().StegbreiteOben / 2 - 32.5 - 27.500000000000004, level1), "Bügelabstände", StringAlignment.Far);
            yield return new SimpleLabels.SimpleNumberLabel(8, new Reinforcement.Point(bottomStartX + (topStartX - bottomStartX) / (effectiveDepthTop + effectiveDepthBottom) * (effectiveDepthBottom - level1) + designValue.BuegelDurchmesser / 2 + 4, level1), new Reinforcement.Point(-GetSection().StegbreiteOben / 2 - 32.5, level1));
            yield return new SimpleLabels.SimpleNumberLabel(8, new Reinforcement.Point(bottomStartX + (topStartX - bottomStartX) / (effectiveDepthTop + effectiveDepthBottom) * (effectiveDepthBottom - level2) + designValue.BuegelDurchmesser / 2 + 4, level2), new Reinforcement.Point(-GetSection().StegbreiteOben / 2 - 32.5, level1));
            // The ruler line lies 75 further left than the text anchor, and the rulers' second
            // points sit another 50 left of it.
            double labelX = -GetSection().StegbreiteOben / 2 - 32.5 - 27.500000000000004 - 75;
            // Three rulers chained end to end dimension the spacings 40, 40 and a final 10 past
            // the last level; only the first carries a caption.
            foreach (var element in new Reinforcement.Ruler(8, "Bewehrung", new Reinforcement.Point(labelX, barLevels[0]),
                new Reinforcement.Point(labelX, barLevels[1]),
                new Reinforcement.Point(labelX - 50, barLevels[0]),
                new Reinforcement.Point(labelX - 50, barLevels[1])))
            {
                yield return element;
            }
            foreach (var element in new Reinforcement.Ruler(8, "", new Reinforcement.Point(labelX, barLevels[1]),
                new Reinforcement.Point(labelX, barLevels[2]),
                new Reinforcement.Point(labelX - 50, barLevels[1]),
                new Reinforcement.Point(labelX - 50, barLevels[2])))
            {
                yield return element;
            }
            foreach (var element in new Reinforcement.Ruler(8, "", new Reinforcement.Point(labelX, barLevels[2]),
                new Reinforcement.Point(labelX, barLevels[2] + 10),
                new Reinforcement.Point(labelX - 50, barLevels[2]),
                new Reinforcement.Point(labelX - 50, barLevels[2] + 10)))
            {
                yield return element;
            }
            // Extends the outer ruler line by 25 past the last ruler; the rotated text below is
            // centered on this extension, 25 further left.
            yield return new Reinforcement.Element(8, Reinforcement.Type.Polyline, Reinforcement.ElemType.Labeling, 0) {
                new Reinforcement.Point(labelX - 50, barLevels[2] + 10),
                new Reinforcement.Point(labelX - 50, barLevels[2] + 10 + 25)
            };
            // 90 degrees converted to radians turns the text to run along the line.
            yield return new Labels.TextLabel(8, new Reinforcement.Point(labelX - 75, barLevels[2] + 10 + 12.5), "GK 16", StringAlignment.Center) {
                   Rotation = (90) / 180.0 * Math.PI
               };
        }

        private IEnumerable<Reinforcement.Element> NodeElements(DesignValue designValue)
        {
            GetStirrupAnchorPoints(designValue, out Reinforcement.Point startPoint, out Reinforcement.Point endPoint);
            // Moves both anchor points inward by half the main bar diameter plus half the inserted
            // stirrup diameter, so the two bar axes are one combined radius apart.
            startPoint.X += designValue.BewehrungDurchmesser / 2 + designValue.SteckbuegelDurchmesser / 2;
            endPoint.X -= designValue.BewehrungDurchmesser / 2 + designValue.SteckbuegelDurchmesser / 2;
            double depthTop, depthSpan, topStartX, topEndX, bottomStartX, bottomEndX;
            ComputeStirrupPositions(designValue, out depthTop, out depthSpan, out topStartX, out topEndX, out bottomStartX, out bottomEndX, out _, out _);
            // Leg ends lie at EinbindetiefeGewaehlt minus 64 plus 10 times
            // VerankerungSchraegerSteckbuegel divided by the square root of 2; for a value of 10
            // that adds about 70.7.
            double anchorY = GetCalculation().EinbindetiefeGewaehlt - 20 - 4 - 40 + 10 * GetCalculation().VerankerungSchraegerSteckbuegel / Math.Sqrt(2);
            // Both points are shifted along their side slopes to the top depth -depthTop; the leg
            // ends below are then taken from these corners along the same slopes down to anchorY.
            startPoint = new Reinforcement.Point(startPoint.X + (topStartX - bottomStartX) / (depthTop + depthSpan) * (depthTop + startPoint.Y), -depthTop);
            endPoint = new Reinforcement.Point(endPoint.X - (-topEndX + bottomEndX) / (depthTop + depthSpan) * (depthTop + endPoint.Y), -depthTop);
            Reinforcement.Point anchorStart = new Reinforcement.Point(startPoint.X - (topStartX - bottomStartX) / (depthTop + depthSpan) * (anchorY - startPoint.Y), anchorY);
            Reinforcement.Point cornerPoint = new Reinforcement.Point(endPoint.X + (-topEndX + bottomEndX) / (depthTop + depthSpan) * (anchorY - endPoint.Y), anchorY);
            // Point order anchorStart, startPoint, endPoint, cornerPoint draws an open U: left
            // leg, top run, right leg.
            yield return new Reinforcement.Element(7, Reinforcement.Type.PolylineWithStartEnd, Reinforcement.ElemType.Reinforcement, designValue.SteckbuegelDurchmesser) {
                         anchorStart.Clone(),
                         startPoint.Clone(),
                         endPoint.Clone(),
                         cornerPoint.Clone()
                     };
            // The label height is lowered by the total thickness of all inserted stirrups
            // (diameter times count), so it moves as that count grows.
            double labelBaseY = depthSpan - 20 - GetCalculation().DurchmesserSteckbuegel * GetCalculation().AnzahlSteckbuegel - 82.5;
            yield return new NumberLabels.NumberLabel(7, cornerPoint.Clone(), new Reinforcement.Point(GetSection().StegbreiteOben / 2 + 32.5, labelBaseY - 25));
            yield return new Labels.TextLabel(7, new Reinforcement.Point(GetSection().StegbreiteOben / 2 + 62.5, labelBaseY - 25), "Steckbügel Ø" + designValue.SteckbuegelDurchmesser, StringAlignment.Near);
        }

        private IEnumerable<Reinforcement.Element> LoopElements(DesignValue designValue)
        {
            // Only loopWidth, loopY and topY are used from the cover dimensions.
            ComputeCoverDimensions(out int loopWidth, out double loopY, out double topY, out _, out _, out _, out _, out _, out _);
            // The loop is an open U 90 wide, centered on x = 0. Its legs end at topY minus half
            // the loop width and half the bar diameter; dividing by 2.0 keeps an odd integer
            // loopWidth from being truncated.
            yield return new Reinforcement.Element(6, Reinforcement.Type.PolylineWithStartEnd, Reinforcement.ElemType.Reinforcement, designValue.SchlaufeDurchmesser) {
                    new Reinforcement.Point(-45, topY - loopWidth / 2.0 - designValue.SchlaufeDurchmesser / 2),
                    new Reinforcement.Point(-45, loopY),
                    new Reinforcement.Point(45, loopY),
                    new Reinforcement.Point(45, topY - loopWidth / 2.0 - designValue.SchlaufeDurchmesser / 2)
               };
            // The leader starts on the right leg at a height offset from topY by 20, the inserted
            // stirrups' total thickness and 25; the text then sits 30 right of the leader end.
            double lowerY = topY - 20 - GetCalculation().DurchmesserSteckbuegel * GetCalculation().AnzahlSteckbuegel - 25;
            yield return new NumberLabels.NumberLabel(6, new Reinforcement.Point(45, lowerY), new Reinforcement.Point(GetSection().StegbreiteOben / 2 + 32.5, lowerY - 25));
            yield return new Labels.TextLabel(6, new Reinforcement.Point(GetSection().StegbreiteOben / 2 + 62.5, lowerY - 25), "Schlaufe Ø" + designValue.SchlaufeDurchmesser, StringAlignment.Near);
        }

        private IEnumerable<Reinforcement.Element> ElementEnumerator(DesignValue designValue, Stahlauflager stahlauflager)
        {
            // Only the Y of the start anchor point is used, as the common start height of every
            // vertical bar.
            GetStirrupAnchorPoints(designValue, out var referencePoint, out _);
            List<double> positionsX = ComputeBarPositions(designValue, stahlauflager, true);
            foreach (double positionX in positionsX)
            {
                yield return new Reinforcement.Element(5, Reinforcement.Type.PolylineWithStart, Reinforcement.ElemType.Reinforcement, designValue.BewehrungDurchmesser) {
                    new Reinforcement.Point(positionX, referencePoint.Y),
                    new Reinforcement.Point(positionX, referencePoint.Y - 8 * designValue.BewehrungDurchmesser),
               };
            }
            for (int index = 0; index < positionsX.Count; index++)
            {
                // The first bar carries the numbered label and the count text, such as "4xØ12";
                // the other bars get simple labels aimed at the same target point.
                if (index == 0)
                {
                    yield return new NumberLabels.NumberLabel(5, new Reinforcement.Point(positionsX[index], referencePoint.Y),
                        new Reinforcement.Point(0, -GetSection().DickePlatteAuflager - 32.5));
                    yield return new Labels.TextLabel(5, new Reinforcement.Point(-27.500000000000004, -GetSection().DickePlatteAuflager - 32.5), positionsX.Count + "xØ" + designValue.BewehrungDurchmesser, StringAlignment.Far);
                    // Checked once, with the first bar: the warning appears when
                    // ComputeBarPositions with false returns a different count from the drawn
                    // bars, or when AnchorPlateReachesHookBars returns true.
                    if (ComputeBarPositions(designValue, stahlauflager, false).Count != positionsX.Count || AnchorPlateReachesHookBars(designValue, stahlauflager))
                    {
                        double x = -27.500000000000004;
                        if (!GetCalculation().AufbetonBewehrungMoeglich)
                        {
                            // Without AufbetonBewehrungMoeglich the warning starts 3.5 web widths
                            // left of the axis, for example at -700 for a web width of 200.
                            x = -3.5 * GetSection().StegbreiteOben;
                        }
                        // Placed 300 beyond the count text line; the text is fetched from the
                        // translator by its numeric id and flagged IsWarning.
                        yield return new Labels.TextLabel(5, new Reinforcement.Point(x, -GetSection().DickePlatteAuflager - 32.5 - 300), GetTranslator().GetText(18789L), StringAlignment.Near) { IsWarning = true };
                    }
                }
                else
                {
                    yield return new SimpleLabels.SimpleNumberLabel(5, new Reinforcement.Point(positionsX[index], referencePoint.Y),
                        new Reinforcement.Point(0, -GetSection().DickePlatteAuflager - 32.5));
                }
            }
        }
    }
}
