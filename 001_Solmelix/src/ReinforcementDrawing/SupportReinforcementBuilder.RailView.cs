/*
 * Produces the drawing elements for the anchor loop bars and cap stirrups of a support bearing as
 * lazily built sequences of polylines and labels, tagged with view 12 or 13. CreateEndElements and
 * CreateCapElements each call ComputeCoverDimensions for the shared geometry and read the
 * embedment depth and system type from the calculation and section. CreateRailElements chains the
 * component sequences in a fixed order. Because every method uses yield return, nothing is
 * computed until the caller enumerates, and each enumeration recomputes the geometry. Without a
 * design value only the shear link elements come out.
 */
using Labels;
using NumberLabels;
using Solmelix.STA;
using Solmelix.STA.Reinforcement;
using SimpleLabels;
using System;
using System.Collections.Generic;
using System.Drawing;
using Point = Solmelix.STA.Reinforcement.Point;
using Type = Solmelix.STA.Reinforcement.Type;

namespace ReinforcementDrawing
{
    internal partial class SupportReinforcementBuilder
    {
        /// <summary>
        /// Draws the same four-point loop twice, as element 12 at the cover base and element 13 at
        /// the embedment depth. Each loop is followed by a bottom length, two leg lengths, a number
        /// label and a description text. The points run up the left leg, along the bottom, and up
        /// the right leg.
        /// </summary>
        public IEnumerable<Element> CreateEndElements()
        {
            // Only baseY, coverBottom, leftX, barSpacing, hookLength and legLength are used here.
            // coverBottom must differ from baseY, because every leg slope divides by their
            // difference.
            ComputeCoverDimensions(out int stahlauflager, out double baseY, out double coverBottom, out double leftX, out double barSpacing, out double y_ausnehmung, out double nkl, out double hookLength, out double legLength);

            // Horizontal start of the drawn loop; for example, LaengeStahlzulagen 35 gives 35 * 10
            // + 100 = 450.
            double offset = GetCalculation().LaengeStahlzulagen * 10d + 100d;
            double yElement = 32.5;

            // The left leg lies on the line through (leftX, baseY) and (barSpacing, coverBottom),
            // and is cut 14 * 8 = 112 units above baseY, so its x shifts by the slope times 112.
            Point StartPoint = new Point(leftX - (leftX - barSpacing) / (coverBottom - baseY) * 14d * 8,
                                         baseY + 112);
            Point EndPoint = new Point(leftX, baseY, 0);
            Point ControlPointA = new Point(hookLength, baseY, 0);
            // The right leg follows the same rule on the line from hookLength at baseY towards
            // legLength at coverBottom.
            Point ControlPointB = new Point(hookLength - (hookLength - legLength) / (coverBottom - baseY) * 14d * 8,
                                            baseY + 112);


            // MoveX and MoveY change the point in place. The same shift on all four points keeps
            // the shape and puts the bottom-left corner at (offset, 32.5).
            StartPoint.MoveX(offset - leftX).MoveY(yElement - baseY);
            EndPoint.MoveX(offset - leftX).MoveY(yElement - baseY);
            ControlPointA.MoveX(offset - leftX).MoveY(yElement - baseY);
            ControlPointB.MoveX(offset - leftX).MoveY(yElement - baseY);

            // Sums the left leg twice plus the bottom span, so the right leg is taken to be as
            // long as the left. The total feeds the "l =" text through the factor 0.001.
            double radius = 2 * (EndPoint - StartPoint).GetLength() + (ControlPointA - EndPoint).GetLength();

            // Clones are stored so that the polyline does not depend on the point variables, which
            // are later reassigned and moved in place.
            yield return new Element(12, Type.Polyline, ElemType.Reinforcement, 8)
            {
                StartPoint.Clone(),
                EndPoint.Clone(),
                ControlPointA.Clone(),
                ControlPointB.Clone(),
            };

            // Längenmaß
            yield return new TextLabel(12,
                                       (EndPoint + ControlPointA).Scale(0.5).MoveY(-20.0),
                                       (ControlPointA - EndPoint).GetLength(0.1).ToString(),
                                       StringAlignment.Center);

            // Maß Eisen li
            yield return new TextLabel(12,
                                       (StartPoint + EndPoint).Scale(0.5).MoveX(-20.0),
                                       (EndPoint - StartPoint).GetLength(0.1).ToString(),
                                       StringAlignment.Center)
            { Rotation = 90.0 / 180.0 * Math.PI };

            // Maß Eisen re
            yield return new TextLabel(12,
                                       (ControlPointB + ControlPointA).Scale(0.5).MoveX(20.0),
                                       (EndPoint - StartPoint).GetLength(0.1).ToString(),
                                       StringAlignment.Center)
            { Rotation = 90.0 / 180.0 * Math.PI };

            yield return new NumberLabel(12, null, StartPoint.Clone().MoveX(25).MoveY(32.5));

            // Two decimals via F2; for example, a total of 1234.5 gives 1.2345, shown as 1.23.
            yield return new TextLabel(12,
                                StartPoint.Clone().MoveX(57.49999999999999).MoveY(32.5),
                                $"Anker Eckschlaufe Plattenkantenbewehrung{Environment.NewLine}" +
                                $"(l = {(0.001 * radius).ToString("F2")} m){Environment.NewLine}" +
                                $"siehe Leistungsverzeichnis",
                                StringAlignment.Near);

            // The fixed deductions add up to 112; for example, a chosen depth of 400 leaves 288.
            double einbindetiefe = GetCalculation().EinbindetiefeGewaehlt - 20 - 4 - 80 - 8;
            // Computed before the non-MONO deduction below, so the vertical shift always uses the
            // MONO depth.
            yElement = (EndPoint - StartPoint).GetLength() + 100 + 65 - einbindetiefe;

            if (GetSection().Systemtyp != Solmelix.STA.Types.Systemtyp.Piplatte)
                einbindetiefe -= 8;
            // Evaluates the same leg lines as the first loop, starting at height einbindetiefe
            // instead of baseY. The second loop therefore keeps the slopes, its x positions follow
            // the depth, and its legs again reach 112 units up.
            StartPoint = new Point(leftX - (leftX - barSpacing) / (coverBottom - baseY) * (einbindetiefe - baseY + 112d),
                                   einbindetiefe + 112);
            EndPoint = new Point(leftX - (leftX - barSpacing) / (coverBottom - baseY) * (einbindetiefe - baseY), einbindetiefe, 0);
            ControlPointA = new Point(hookLength - (hookLength - legLength) / (coverBottom - baseY) * (einbindetiefe - baseY), einbindetiefe, 0);
            ControlPointB = new Point(hookLength - (hookLength - legLength) / (coverBottom - baseY) * (einbindetiefe - baseY + 112),
                                      einbindetiefe + 112);


            StartPoint.MoveX(offset - leftX).MoveY(yElement - baseY);
            EndPoint.MoveX(offset - leftX).MoveY(yElement - baseY);
            ControlPointA.MoveX(offset - leftX).MoveY(yElement - baseY);
            ControlPointB.MoveX(offset - leftX).MoveY(yElement - baseY);

            // Recomputed for the second loop with the same leg-twice rule.
            radius = 2 * (EndPoint - StartPoint).GetLength() + (ControlPointA - EndPoint).GetLength();

            yield return new Element(13, Type.Polyline, ElemType.Reinforcement, 8)
            {
                StartPoint.Clone(),
                EndPoint.Clone(),
                ControlPointA.Clone(),
                ControlPointB.Clone(),
            };

            // Längenmaß
            yield return new TextLabel(13,
                                       (EndPoint + ControlPointA).Scale(0.5).MoveY(-20.0),
                                       (ControlPointA - EndPoint).GetLength(0.1).ToString(),
                                       StringAlignment.Center);

            // Maß Eisen li
            yield return new TextLabel(13,
                                       (StartPoint + EndPoint).Scale(0.5).MoveX(-20.0),
                                       (EndPoint - StartPoint).GetLength(0.1).ToString(),
                                       StringAlignment.Center)
            { Rotation = 90.0 / 180.0 * Math.PI };

            // Maß Eisen re
            yield return new TextLabel(13,
                                       (ControlPointB + ControlPointA).Scale(0.5).MoveX(20.0),
                                       (EndPoint - StartPoint).GetLength(0.1).ToString(),
                                       StringAlignment.Center)
            { Rotation = 90.0 / 180.0 * Math.PI };

            yield return new NumberLabel(13, null, StartPoint.Clone().MoveX(25).MoveY(32.5));

            // Unlike the first description, this one has no third line.
            yield return new TextLabel(13,
                                StartPoint.Clone().MoveX(57.49999999999999).MoveY(32.5),
                                $"Anker Eckschlaufe Plattenkantenbewehrung" + Environment.NewLine +
                                $"(l = {(0.001 * radius).ToString("F2")} m)",
                                StringAlignment.Near);
        }

        /// <summary>
        /// Draws vertical stirrup bars 112 units high. View 12 gets bars chosen by system type and
        /// a count text; view 13 gets two bars at reduced depth with a left and right count.
        /// </summary>
        public IEnumerable<Element> CreateCapElements()
        {
            ComputeCoverDimensions(out int stahlauflager, out double baseY, out double coverBottom, out double leftX, out double barSpacing, out double y_ausnehmung, out double nkl, out double hookLength, out double legLength);

            // Indices 0–7 hold 200, 240, …, 480, and indices 8–11 hold 580, 680, 780, 880. So
            // index 4 is 360, 5 is 400 and 6 is 440.
            List<double> stirrupPositions = new List<double>();
            for (int i = 0; i < 8; i++)
            {
                stirrupPositions.Add(200 + i * 40);
            }
            for (int i = 0; i < 4; i++)
            {
                stirrupPositions.Add(480 + (i + 1) * 100);
            }
            // MONO draws indices 4–11, eight bars; every other system draws only indices 4 and 6.
            int[] selectedIndices = GetSection().Systemtyp == Solmelix.STA.Types.Systemtyp.Piplatte ?
                             new int[] { 4, 5, 6, 7, 8, 9, 10, 11 }
                            :
                             new int[] { 4, 6 };
            int[] fixedIndices = new int[] { 4, 6 };

            foreach (var currentIndex in selectedIndices)
            {
                // Each bar sits 10 left of its listed position and rises from baseY to baseY +
                // 112.
                yield return new Element(12, Type.PolylineWithStart, ElemType.Reinforcement, 8)
                {
                    new Point(stirrupPositions[currentIndex] - 10, baseY),
                    new Point(stirrupPositions[currentIndex] - 10, baseY + 112)
                };

                Element elem;
                if (currentIndex == 4)
                    elem = new NumberLabel(12,
                                           new Point(stirrupPositions[currentIndex] - 10, baseY),
                                           new Point(stirrupPositions[5], -GetSection().DickePlatteAuflager - 32.5));
                else
                    elem = new SimpleNumberLabel(12,
                                                 new Point(stirrupPositions[currentIndex] - 10, baseY),
                                                 new Point(stirrupPositions[5], -GetSection().DickePlatteAuflager - 32.5));
                yield return elem;
            };

            // The count is 8 for MONO and 2 otherwise; the length text is fixed and does not come
            // from the geometry.
            yield return new TextLabel(12,
                                       new Point(stirrupPositions[5] + 32.5, -GetSection().DickePlatteAuflager - 32.5),
                                       selectedIndices.Length + " Stk (l = 2.45 m)",
                                       StringAlignment.Near);


            /////////// Unten //////////
            double depthY = GetCalculation().EinbindetiefeGewaehlt - 15 - 4 - 10 - 80 - 8;
            // depthY is the chosen depth less 117; non-MONO systems lose another 8. For example,
            // 400 gives 283 for MONO and 275 otherwise.
            if (GetSection().Systemtyp != Solmelix.STA.Types.Systemtyp.Piplatte)
                depthY -= 8;

            // The lower view always uses indices 4 and 6, whatever the system type.
            foreach (var currentIndex in fixedIndices)
            {
                yield return new Element(13, Type.PolylineWithStart, ElemType.Reinforcement, 8)
                {
                    new Point(stirrupPositions[currentIndex] - 10, depthY),
                    new Point(stirrupPositions[currentIndex] - 10, depthY + 112)
                };

                Element elem;
                if (currentIndex == 4)
                    elem = new NumberLabel(13,
                                           new Point(stirrupPositions[currentIndex] - 10, depthY),
                                           new Point(107.5, depthY + 112));
                else
                    elem = new SimpleNumberLabel(13,
                                                 new Point(stirrupPositions[currentIndex] - 10, depthY),
                                                 new Point(107.5, depthY + 112));

                yield return elem;
            };

            // Far alignment at x = 75 ends the text left of the leader target at 107.5. Both
            // counts are fixedIndices.Length, so the text shows 2 for each side.
            yield return new TextLabel(13,
                                       new Point(75, depthY + 112),
                                       fixedIndices.Length + " Stk (links), " + fixedIndices.Length + " Stk (rechts)",
                                       StringAlignment.Far);

        }

        /// <summary>
        /// The shear link elements are always yielded first. The remaining components follow only
        /// when the calculation has a design value.
        /// </summary>
        public IEnumerable<Element> CreateRailElements()
        {
            foreach (var elem in CreateShearLinkElements())
                yield return elem;

            DesignValue designValue2 = GetCalculation().DesignValue;
            if (designValue2 == null)
                yield break;

            // A new StahlauflagerList is built on each enumeration and indexed by VRdMontage. Its
            // result is passed to every component below that takes a bearing.
            Stahlauflager supportBearing = new StahlauflagerList()[designValue2.VRdMontage];

            // The order of these loops sets the order of the combined sequence: anchorage, ring,
            // cage, hanger, bracket, sleeve, frame, plate, and last the cap stirrups.
            foreach (var elem in CreateAnchorageElements(supportBearing))
                yield return elem;
            foreach (var elem in CreateRingElements(designValue2, supportBearing))
                yield return elem;
            foreach (var elem in CreateCageElements(designValue2, supportBearing))
                yield return elem;
            foreach (var elem in CreateHangerElements(designValue2, supportBearing))
                yield return elem;
            foreach (var elem in CreateBracketElements(designValue2, supportBearing))
                yield return elem;
            foreach (var elem in CreateSleeveElements(designValue2, supportBearing))
                yield return elem;
            foreach (var elem in CreateFrameElements())
                yield return elem;
            foreach (var elem in CreatePlateElements(designValue2, supportBearing))
                yield return elem;
            foreach (var elem in CreateCapElements())
                yield return elem;
        }
    }
}
