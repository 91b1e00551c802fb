/*
 * Builds the reinforcement elements of a support cross-section as lazy sequences of Element
 * objects, which the caller consumes with foreach. Each nested class is both the sequence and its
 * enumerator: an integer state records which element comes next, MoveNext builds that element into
 * current and moves state on, and -1 ends the sequence. All geometry comes from the owning builder
 * (ComputeCoverDimensions, ComputeStirrupPositions, GetSection, GetCalculation) and is read when
 * enumeration starts, not when the object is created. Systemtyp 0 and the other system types get
 * different offsets, bar rows and labels throughout.
 */
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using Labels;
using NumberLabels;
using Solmelix.STA.Reinforcement;
using ResourceStrings;
using SimpleLabels;

namespace ReinforcementDrawing
{
    internal partial class SupportReinforcementBuilder
    {
        private sealed partial class CoordinateBuffer : IEnumerable, IEnumerable<Element>, IEnumerator<Element>, IEnumerator, System.IDisposable
        {
            private int state;
            private Element current;
            private int threadId;
            public SupportReinforcementBuilder Owner;
            private double anchorX, anchorY, leftTopX, leftBottomX, barDiameter, rightBottomX, cutY;

            public CoordinateBuffer(int initialState)
            {
                state = initialState;
                threadId = Thread.CurrentThread.ManagedThreadId;
            }

            void System.IDisposable.Dispose()
            {
            }

            /// <summary>
            /// Yields six elements in fixed order: outer bar 12, inner bar 13, number label 12,
            /// text label 12, number label 13, text label 13. Later cases reuse fields written by
            /// case 0 and case 1 (leftTopX, anchorX, cutY and the others), so the sequence only
            /// works when it starts at state 0. Each case sets state to -1 before doing any work,
            /// so a case that throws leaves the enumerator ended rather than repeating that step.
            /// </summary>
            bool IEnumerator.MoveNext()
            {
                SupportReinforcementBuilder owner = Owner;
                switch (state)
                {
                    case 0:
                    {
                        state = -1;
                        int barCount;
                        double innerLeft, innerRight;
                        // By how the code uses them, anchorX and anchorY are the top and bottom y
                        // of the sloped sides, leftTopX and leftBottomX are the left side's x at
                        // those heights, and barDiameter and rightBottomX are the right side's x
                        // at those heights. anchorY must differ from anchorX, because every slope
                        // below divides by their difference.
                        owner.ComputeCoverDimensions(out barCount, out anchorX, out anchorY, out leftTopX, out leftBottomX, out innerLeft, out innerRight, out barDiameter, out rightBottomX);
                        Element outerBar = new Element(12, Type.Polyline, ElemType.Reinforcement, 8);
                        outerBar.Add(new Point(leftTopX, anchorX));
                        outerBar.Add(new Point(barDiameter, anchorX));
                        // Prepends a left leg 14 * 8 = 112 long in y that follows the side slope,
                        // which makes the bar a U. Example: leftTopX -100, leftBottomX -80,
                        // anchorX 0, anchorY 400 gives a slope of -0.05, so the leg ends at x =
                        // -100 + 5.6 = -94.4, y = 112.
                        outerBar.Insert(0, new Point(leftTopX - (leftTopX - leftBottomX) / (anchorY - anchorX) * 14 * 8, anchorX + 14 * 8));
                        // The right leg mirrors the left leg and is appended, so the polyline runs
                        // left leg, top left, top right, right leg.
                        outerBar.Add(new Point(barDiameter - (barDiameter - rightBottomX) / (anchorY - anchorX) * 14 * 8, anchorX + 14 * 8));
                        current = outerBar;
                        state = 1;
                        return true;
                    }
                    case 1:
                    {
                        state = -1;
                        // 15 + 4 + 10 + 80 + 8 = 117 below EinbindetiefeGewaehlt. For example, 600
                        // gives cutY 483, or 475 after the extra 8 for other system types. cutY is
                        // kept in a field because case 4/6 anchors the inner bar's number label at
                        // it.
                        cutY = owner.GetCalculation().EinbindetiefeGewaehlt - 15 - 4 - 10 - 80 - 8;
                        if (owner.GetSection().Systemtyp != Solmelix.STA.Types.Systemtyp.Piplatte)
                        {
                            cutY -= 8;
                        }
                        Element innerBar = new Element(13, Type.Polyline, ElemType.Reinforcement, 8);
                        // Both ends at cutY are interpolated on the same side lines as the outer
                        // bar, measured from anchorX, so the inner bar sits between the sides at
                        // that height.
                        innerBar.Add(new Point(leftTopX - (leftTopX - leftBottomX) / (anchorY - anchorX) * (cutY - anchorX), cutY));
                        innerBar.Add(new Point(barDiameter - (barDiameter - rightBottomX) / (anchorY - anchorX) * (cutY - anchorX), cutY));
                        // The legs again reach 112 below the bar, so the slope is applied over
                        // (cutY - anchorX + 112).
                        innerBar.Insert(0, new Point(leftTopX - (leftTopX - leftBottomX) / (anchorY - anchorX) * (cutY - anchorX + 14 * 8), cutY + 14 * 8));
                        innerBar.Add(new Point(barDiameter - (barDiameter - rightBottomX) / (anchorY - anchorX) * (cutY - anchorX + 14 * 8), cutY + 14 * 8));
                        current = innerBar;
                        state = 2;
                        return true;
                    }
                    case 2:
                        state = -1;
                        // For Systemtyp 0 the label point is 0.5 * 65 = 32.5 beyond
                        // -DickePlatteAuflager, and the sequence continues with case 3. Otherwise
                        // it is 87.5 beyond, and the sequence continues with case 5. Both paths
                        // meet again at case 4/6.
                        if (owner.GetSection().Systemtyp == Solmelix.STA.Types.Systemtyp.Piplatte)
                        {
                            current = new NumberLabel(12, new Point(leftTopX + 50, anchorX), new Point(-owner.GetSection().StegbreiteOben / 2d - 0.5 * 65, -owner.GetSection().DickePlatteAuflager - 0.5 * 65));
                            state = 3;
                            return true;
                        }
                        current = new NumberLabel(12, new Point(leftTopX + 50, anchorX), new Point(-owner.GetSection().StegbreiteOben / 2d - 0.5 * 65, -owner.GetSection().DickePlatteAuflager - 0.5 * 175));
                        state = 5;
                        return true;
                    case 3:
                        state = -1;
                        // The text is placed 27.5 to the left of the number label's point and
                        // right-aligned (Far), so it ends beside that point.
                        current = new TextLabel(12, new Point(-owner.GetSection().StegbreiteOben / 2d - 0.5 * 65 - 27.500000000000004, -owner.GetSection().DickePlatteAuflager - 0.5 * 65), StringTable.pbxtIQPdv(73830), System.Drawing.StringAlignment.Far);
                        state = 4;
                        return true;
                    case 4:
                    case 6:
                        state = -1;
                        current = new NumberLabel(13, new Point(leftTopX + 50, cutY), new Point(-owner.GetSection().StegbreiteOben / 2d - 0.5 * 65, 0.5 * 65));
                        state = 7;
                        return true;
                    case 5:
                        state = -1;
                        // The text has the number 8 appended to it. Setting state 6 then leads to
                        // the same inner-bar label as case 4.
                        current = new TextLabel(12, new Point(-owner.GetSection().StegbreiteOben / 2d - 0.5 * 65 - 27.500000000000004, -owner.GetSection().DickePlatteAuflager - 0.5 * 175), StringTable.pbxtIQPdv(73840) + 8, System.Drawing.StringAlignment.Far);
                        state = 6;
                        return true;
                    case 7:
                        state = -1;
                        current = new TextLabel(13, new Point(-owner.GetSection().StegbreiteOben / 2d - 0.5 * 65 - 27.500000000000004, 0.5 * 65), StringTable.pbxtIQPdv(73848), System.Drawing.StringAlignment.Far);
                        state = 8;
                        return true;
                    // Case 8 ends the sequence. Default covers -1 (after the end or after a failed
                    // step) and any other state.
                    case 8:
                        state = -1;
                        return false;
                    default:
                        return false;
                }
            }

            Element IEnumerator<Element>.Current
            {
                get
                {
                    return current;
                }
            }

            /// <summary>
            /// Restarting is not possible. A new pass must call GetEnumerator again, which returns
            /// a new instance once this one has left state -2.
            /// </summary>
            void IEnumerator.Reset()
            {
                throw new System.NotSupportedException();
            }

            object IEnumerator.Current
            {
                get
                {
                    return current;
                }
            }

            /// <summary>
            /// An instance still in state -2 that is enumerated on the thread that created it
            /// becomes its own enumerator, starting at 0. Any other call gets a new instance at
            /// state 0 sharing the same Owner, so each foreach has its own state.
            /// </summary>
            IEnumerator<Element> IEnumerable<Element>.GetEnumerator()
            {
                CoordinateBuffer enumerator;
                if (state == -2 && threadId == Thread.CurrentThread.ManagedThreadId)
                {
                    state = 0;
                    enumerator = this;
                }
                else
                {
                    enumerator = new CoordinateBuffer(0);
                    enumerator.Owner = Owner;
                }
                return enumerator;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return ((IEnumerable<Element>)this).GetEnumerator();
            }
        }

        /// <summary>
        /// Yields the hooked cross bars row by row. Each row gives its bar, then a number label,
        /// and the first labelled row on each side also gives a text label with the bar count and
        /// DurchmesserSteckbuegel.
        /// </summary>
        private sealed class HookBarElements : IEnumerable, IEnumerable<Element>, IEnumerator<Element>, IEnumerator, System.IDisposable
        {
            private int state;
            private Element current;
            private int threadId;
            /// <summary>
            /// Filled from DesignSource in GetEnumerator and read by case 0 for the stirrup
            /// diameter and stirrup positions.
            /// </summary>
            private Solmelix.STA.DesignValue designValue;
            public Solmelix.STA.DesignValue DesignSource;
            public SupportReinforcementBuilder owner;
            /// <summary>
            /// Filled by ComputeStirrupPositions. In NextRow, leftWidth is the top reference y,
            /// leftSpan + leftWidth is the interpolation height, leftBaseX to leftTopY gives the
            /// left line's x, and rightBaseX to rightSpan gives the right line's x.
            /// </summary>
            private double leftSpan;
            private double leftWidth;
            private double leftTopY;
            private double rightSpan;
            private double leftBaseX;
            private double rightBaseX;
            private int stirrupDiameter;
            /// <summary>
            /// These values describe the lines that even-row bars start from. For Systemtyp 0 they
            /// copy the stirrup values; for other types they come from ComputeCoverDimensions.
            /// </summary>
            private double sideLeftTop;
            private double sideRightTop;
            private double sideLeftBase;
            private double sideRightBase;
            private double sideLeftY;
            private double sideRightY;
            private int barWidth;
            /// <summary>
            /// pitch and spacing set the vertical step between rows (see NextRow).
            /// </summary>
            private double pitch;
            private double spacing;
            private int hookDiameter;
            /// <summary>
            /// The label anchors are set by the first number label on each side and reused by every
            /// later SimpleNumberLabel on that side.
            /// </summary>
            private Point leftLabelAnchor;
            private Point rightLabelAnchor;
            /// <summary>
            /// The start points of an even row stay in these fields, so the next odd row can keep
            /// its distance from them.
            /// </summary>
            private Point leftStartPoint;
            private Point rightStartPoint;
            private Point leftEndPoint;
            private Point rightEndPoint;
            private int row;
            private double rowY;

            /// <summary>
            /// State -2 marks an object that has not yet been enumerated. threadId limits
            /// self-reuse in GetEnumerator to the creating thread.
            /// </summary>
            public HookBarElements(int initialState)
            {
                state = initialState;
                threadId = Thread.CurrentThread.ManagedThreadId;
            }

            void System.IDisposable.Dispose()
            {
            }

            /// <summary>
            /// State 0 computes geometry and yields row 0's bar. States 1 and 2 (after a bar) yield
            /// its label. States 3 and 5 yield the text labels. States 4, 6, 7 and 8 advance to the
            /// next row.
            /// </summary>
            bool IEnumerator.MoveNext()
            {
                switch (state)
                {
                    case 0:
                    {
                        state = -1;
                        stirrupDiameter = designValue.BuegelDurchmesser;
                        double outerLeft, outerRight;
                        owner.ComputeStirrupPositions(designValue, out leftSpan, out leftWidth, out leftTopY, out rightSpan, out leftBaseX, out rightBaseX, out outerLeft, out outerRight);
                        hookDiameter = owner.GetCalculation().DurchmesserSteckbuegel;
                        if (owner.GetSection().Systemtyp == Solmelix.STA.Types.Systemtyp.Piplatte)
                        {
                            sideLeftTop = leftSpan;
                            sideRightTop = leftWidth;
                            sideLeftBase = leftTopY;
                            sideRightBase = rightSpan;
                            sideLeftY = leftBaseX;
                            sideRightY = rightBaseX;
                            barWidth = stirrupDiameter;
                            // With pitch equal to spacing (hook + 20), rows step evenly by hook +
                            // 20. In the other branch the step is (pitch + spacing) / 2 = hook +
                            // 10.
                            pitch = hookDiameter + 20;
                            spacing = hookDiameter + 20;
                        }
                        else
                        {
                            double coverOuterLeft, coverOuterRight;
                            // The two inner cover values are received but not used.
                            owner.ComputeCoverDimensions(out barWidth, out sideLeftTop, out sideRightTop, out sideLeftBase, out sideLeftY, out coverOuterRight, out coverOuterLeft, out sideRightBase, out sideRightY);
                            pitch = hookDiameter;
                            spacing = hookDiameter + 20;
                        }
                        // Cleared so that nothing from an earlier state reaches row 0. Row 0 is
                        // even and always sets the start points before an odd row reads them.
                        leftLabelAnchor = null;
                        rightLabelAnchor = null;
                        leftStartPoint = null;
                        rightStartPoint = null;
                        leftEndPoint = null;
                        rightEndPoint = null;
                        row = 0;
                        return NextRow();
                    }
                    case 1:
                    case 2:
                        state = -1;
                        return NextRowLabel();
                    case 3:
                        state = -1;
                        // The text lies 30 further out than the number label's anchor (62.5
                        // against 32.5), left-aligned (Near), and reads
                        // CountSteckbuegelForSupport, a string and DurchmesserSteckbuegel.
                        current = new TextLabel(11, new Point(owner.GetSection().StegbreiteOben / 2d + 62.5, rowY + 25), owner.CountSteckbuegelForSupport() + StringTable.pbxtIQPdv(73858) + owner.GetCalculation().DurchmesserSteckbuegel, System.Drawing.StringAlignment.Near);
                        state = 4;
                        return true;
                    case 5:
                        state = -1;
                        // The left-hand counterpart uses CountSteckbuegelByType and right
                        // alignment (Far), so the text grows away from the section.
                        current = new TextLabel(10, new Point(-owner.GetSection().StegbreiteOben / 2d - 62.5, rowY + 25), owner.CountSteckbuegelByType() + StringTable.pbxtIQPdv(73864) + owner.GetCalculation().DurchmesserSteckbuegel, System.Drawing.StringAlignment.Far);
                        state = 6;
                        return true;
                    case 4:
                    case 6:
                    case 7:
                    case 8:
                        state = -1;
                        row++;
                        return NextRow();
                    default:
                        return false;
                }
            }

            private bool NextRow()
            {
                // A zero or negative AnzahlSteckbuegel yields no rows and no labels.
                if (row >= owner.GetCalculation().AnzahlSteckbuegel)
                {
                    return false;
                }
                // The divisions are in double, so rows step by (pitch + spacing) / 2. Example:
                // hook 12, pitch = spacing = 32 gives rowY = leftWidth - 42, -74, -106 for rows 0,
                // 1 and 2.
                rowY = leftWidth - 20 - hookDiameter / 2d - pitch * ((row + 1) / 2d) - spacing * (row / 2d);
                // Interpolates the stirrup line's x at rowY over the height leftSpan + leftWidth,
                // then moves inward by half the stirrup and half the hook diameter so the hook bar
                // lies inside the stirrup.
                double innerLeftX = leftBaseX + (leftTopY - leftBaseX) / (leftSpan + leftWidth) * (leftWidth - rowY) + stirrupDiameter / 2d + hookDiameter / 2d;
                double innerRightX = rightBaseX + (rightSpan - rightBaseX) / (leftSpan + leftWidth) * (leftWidth - rowY) - stirrupDiameter / 2d - hookDiameter / 2d;
                if (row % 2 == 0)
                {
                    // Even rows start on the side lines, inset by half of barWidth and half of the
                    // hook diameter.
                    leftStartPoint = new Point(sideLeftY + (sideLeftBase - sideLeftY) / (sideLeftTop + sideRightTop) * (sideRightTop - rowY) + barWidth / 2d + hookDiameter / 2d, rowY);
                    rightStartPoint = new Point(sideRightY + (sideRightBase - sideRightY) / (sideLeftTop + sideRightTop) * (sideRightTop - rowY) - barWidth / 2d - hookDiameter / 2d, rowY);
                    Point innerLeft = new Point(innerLeftX, rowY);
                    Point innerRight = new Point(innerRightX, rowY);
                    // If a side start lies closer than stirrup + hook to the inner point, the bar
                    // starts at the inner point instead. Example: inner X -80, stirrup 10, hook
                    // 12: any side start right of -102 is replaced by -80.
                    if (leftStartPoint.X > innerLeft.X - stirrupDiameter - hookDiameter)
                    {
                        leftStartPoint = innerLeft;
                    }
                    if (rightStartPoint.X < innerRight.X + stirrupDiameter + hookDiameter)
                    {
                        rightStartPoint = innerRight;
                    }
                    // The label targets are copies, so labels do not share point objects with the
                    // bar element.
                    leftEndPoint = leftStartPoint.Clone();
                    rightEndPoint = rightStartPoint.Clone();
                    // An even-row bar spans from side to side and is marked 10 for Systemtyp 0 or
                    // 11 otherwise.
                    current = new Element(owner.GetSection().Systemtyp == Solmelix.STA.Types.Systemtyp.Piplatte ? 10 : 11, Type.PolylineWithStartEnd, ElemType.Reinforcement, hookDiameter)
                    {
                        leftStartPoint, rightStartPoint
                    };
                    state = 1;
                    return true;
                }
                // Odd rows reuse the start points of the preceding even row.
                if (owner.GetSection().Systemtyp == Solmelix.STA.Types.Systemtyp.Piplatte)
                {
                    leftEndPoint = new Point(innerLeftX, rowY);
                    rightEndPoint = new Point(innerRightX, rowY);
                }
                else
                {
                    // Each end stays at least hook + 20 inside the even row's start point.
                    // Example: start X -150, hook 12, innerLeftX -140 gives max(-118, -140) =
                    // -118.
                    leftEndPoint = new Point(System.Math.Max(leftStartPoint.X + hookDiameter + 20, innerLeftX), rowY);
                    rightEndPoint = new Point(System.Math.Min(rightStartPoint.X - hookDiameter - 20, innerRightX), rowY);
                }
                // Odd-row bars are always marked 10.
                current = new Element(10, Type.PolylineWithStartEnd, ElemType.Reinforcement, hookDiameter)
                {
                    leftEndPoint.Clone(), rightEndPoint.Clone()
                };
                state = 2;
                return true;
            }

            /// <summary>
            /// With CountSteckbuegelForSupport above 0 and four rows, the labels are: row 0 right
            /// NumberLabel plus text, row 1 left NumberLabel plus text, row 2 right simple label,
            /// row 3 left simple label. With a count of 0, row 0 gets the left NumberLabel and
            /// text, and every later row a left simple label.
            /// </summary>
            private bool NextRowLabel()
            {
                if (row == 0 && owner.CountSteckbuegelForSupport() > 0)
                {
                    // The anchor lies 32.5 outside half of StegbreiteOben and 25 below rowY in y,
                    // and is kept for the later right-hand simple labels.
                    rightLabelAnchor = new Point(owner.GetSection().StegbreiteOben / 2d + 0.5 * 65, rowY + 25);
                    current = new NumberLabel(11, rightEndPoint, new Point(rightLabelAnchor.X, rightLabelAnchor.Y));
                    state = 3;
                    return true;
                }
                if (row == 0 && owner.CountSteckbuegelForSupport() == 0 || row == 1 && owner.CountSteckbuegelForSupport() > 0)
                {
                    leftLabelAnchor = new Point(-owner.GetSection().StegbreiteOben / 2d - 0.5 * 65, rowY + 25);
                    current = new NumberLabel(10, leftEndPoint, new Point(leftLabelAnchor.X, leftLabelAnchor.Y));
                    state = 5;
                    return true;
                }
                if (owner.CountSteckbuegelForSupport() == 0 || row % 2 > 0)
                {
                    current = new SimpleNumberLabel(10, leftEndPoint, new Point(leftLabelAnchor.X, leftLabelAnchor.Y));
                    state = 7;
                    return true;
                }
                current = new SimpleNumberLabel(11, rightEndPoint, new Point(rightLabelAnchor.X, rightLabelAnchor.Y));
                state = 8;
                return true;
            }

            Element IEnumerator<Element>.Current
            {
                get
                {
                    return current;
                }
            }

            void IEnumerator.Reset()
            {
                throw new System.NotSupportedException();
            }

            object IEnumerator.Current
            {
                get
                {
                    return current;
                }
            }

            IEnumerator<Element> IEnumerable<Element>.GetEnumerator()
            {
                HookBarElements enumerator;
                if (state == -2 && threadId == Thread.CurrentThread.ManagedThreadId)
                {
                    state = 0;
                    enumerator = this;
                }
                else
                {
                    enumerator = new HookBarElements(0);
                    enumerator.owner = owner;
                }
                // DesignSource is read here in both branches, so the value present when
                // enumeration starts is the one used.
                enumerator.designValue = DesignSource;
                return enumerator;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return ((IEnumerable<Element>)this).GetEnumerator();
            }
        }

        /// <summary>
        /// Yields the distribution bars at evenly spread heights, then one label per bar. Only the
        /// first label is a NumberLabel followed by a text with the bar count; the rest are
        /// SimpleNumberLabels pointing at the same label point.
        /// </summary>
        private sealed class DimensionLabelSequence : IEnumerable, IEnumerable<Element>, IEnumerator<Element>, IEnumerator, System.IDisposable
        {
            private int state;
            private Element current;
            private int threadId;
            public SupportReinforcementBuilder owner;
            private double topLeftX;
            private double height;
            private double bottomLeftX;
            private double bottomRightX;
            private double topRightX;
            private double topRightOffset;
            private int barDiameter;
            private List<double> positions;
            /// <summary>
            /// A List enumerator over positions, kept across MoveNext calls while bars are yielded
            /// and disposed once they are done.
            /// </summary>
            private List<double>.Enumerator positionEnumerator;
            private int index;

            public DimensionLabelSequence(int initialState)
            {
                state = initialState;
                threadId = Thread.CurrentThread.ManagedThreadId;
            }

            /// <summary>
            /// States -3 and 1 are the states in which the list enumerator is open, so an early
            /// Dispose releases it.
            /// </summary>
            void System.IDisposable.Dispose()
            {
                if (state == -3 || state == 1)
                {
                    ReleaseEnumerator();
                }
            }

            bool IEnumerator.MoveNext()
            {
                // completed stays false only when a case throws. The finally block then disposes,
                // closing the list enumerator.
                bool completed = false;
                try
                {
                    bool result;
                    switch (state)
                    {
                        case 0:
                        {
                            state = -1;
                            double innerLeft, innerRight;
                            owner.ComputeCoverDimensions(out barDiameter, out topLeftX, out height, out bottomLeftX, out topRightX, out innerLeft, out innerRight, out bottomRightX, out topRightOffset);
                            // The first height is inset by half the bar diameter plus 4.
                            positions = new List<double> { topLeftX + barDiameter / 2d + 4 };
                            if (owner.GetSection().Systemtyp == Solmelix.STA.Types.Systemtyp.Piplatte)
                            {
                                // 15 + 4 + 10 + 80 + 100 = 209 below EinbindetiefeGewaehlt for
                                // Systemtyp 0; other types use 117.
                                positions.Add(owner.GetCalculation().EinbindetiefeGewaehlt - 15 - 4 - 10 - 80 - 100);
                            }
                            else
                            {
                                positions.Add(owner.GetCalculation().EinbindetiefeGewaehlt - 15 - 4 - 10 - 80 - 8);
                            }
                            // Convert.ToInt32 rounds the span, and the integer division counts the
                            // intermediate bars. Example: first 30, last 391 gives a span of 361
                            // and 3 intermediates with step 90.25, at 120.25, 210.5 and 300.75. A
                            // span under 100, or a negative one, adds none.
                            int intervals = System.Convert.ToInt32(positions[positions.Count - 1] - positions[0]) / 100;
                            if (intervals > 0)
                            {
                                double step = (positions[positions.Count - 1] - positions[0]) / (intervals + 1);
                                for (int i = 0; i < intervals; i++)
                                {
                                    // Inserting before the last entry keeps the list in ascending
                                    // order between the first and last height.
                                    positions.Insert(positions.Count - 1, positions[0] + (i + 1) * step);
                                }
                            }
                            if (owner.GetSection().Systemtyp != Solmelix.STA.Types.Systemtyp.Piplatte)
                            {
                                // The extra height EinbindetiefeGewaehlt - 21 is added after the
                                // spacing is worked out, so it is not evenly spaced, but it is
                                // still drawn and counted.
                                positions.Add(owner.GetCalculation().EinbindetiefeGewaehlt - 15 - 4 - 10 + 8);
                            }
                            positionEnumerator = positions.GetEnumerator();
                            // State -3 marks the list enumerator as open while NextBar runs.
                            state = -3;
                            result = NextBar();
                            break;
                        }
                        case 1:
                            state = -3;
                            result = NextBar();
                            break;
                        case 2:
                            state = -1;
                            // The count includes every position, including the extra one for
                            // non-zero Systemtyp.
                            current = new TextLabel(9, new Point(owner.GetSection().StegbreiteOben / 2d + 62.5, 0.5 * 65), positions.Count + StringTable.pbxtIQPdv(73870), System.Drawing.StringAlignment.Near);
                            state = 3;
                            result = true;
                            break;
                        case 3:
                        case 4:
                            state = -1;
                            index++;
                            result = NextLabel();
                            break;
                        default:
                            result = false;
                            break;
                    }
                    completed = true;
                    return result;
                }
                finally
                {
                    if (!completed)
                    {
                        ((System.IDisposable)this).Dispose();
                    }
                }
            }

            private bool NextBar()
            {
                // Each bar spans the two sloped lines at its height, each end inset by half the
                // bar diameter plus 4.
                if (positionEnumerator.MoveNext())
                {
                    double position = positionEnumerator.Current;
                    current = new Element(9, Type.PolylineWithStartEnd, ElemType.Reinforcement, 8)
                    {
                        new Point(topRightX + (bottomLeftX - topRightX) / (topLeftX + height) * (height - position) + barDiameter / 2d + 4, position),
                        new Point(topRightOffset + (bottomRightX - topRightOffset) / (topLeftX + height) * (height - position) - barDiameter / 2d - 4, position)
                    };
                    state = 1;
                    return true;
                }
                // Once the list is used up, the enumerator is released and index restarts at 0, so
                // labels follow in the same order as the bars.
                ReleaseEnumerator();
                positionEnumerator = default(List<double>.Enumerator);
                index = 0;
                return NextLabel();
            }

            private bool NextLabel()
            {
                if (index >= positions.Count)
                {
                    return false;
                }
                // The label target is recomputed with the same formula as the bar's right end.
                Point barEnd = new Point(topRightOffset + (bottomRightX - topRightOffset) / (topLeftX + height) * (height - positions[index]) - barDiameter / 2d - 4, positions[index]);
                Point labelPoint = new Point(owner.GetSection().StegbreiteOben / 2d + 0.5 * 65, 0.5 * 65);
                // Only index 0 yields a NumberLabel and then goes to state 2 for the count text.
                // Case 3 then increments index to 1.
                if (index == 0)
                {
                    current = new NumberLabel(9, barEnd, labelPoint);
                    state = 2;
                    return true;
                }
                current = new SimpleNumberLabel(9, barEnd, labelPoint);
                state = 4;
                return true;
            }

            /// <summary>
            /// Setting state to -1 first means a later Dispose does not release the list enumerator
            /// a second time.
            /// </summary>
            private void ReleaseEnumerator()
            {
                state = -1;
                positionEnumerator.Dispose();
            }

            Element IEnumerator<Element>.Current
            {
                get
                {
                    return current;
                }
            }

            void IEnumerator.Reset()
            {
                throw new System.NotSupportedException();
            }

            object IEnumerator.Current
            {
                get
                {
                    return current;
                }
            }

            IEnumerator<Element> IEnumerable<Element>.GetEnumerator()
            {
                DimensionLabelSequence enumerator;
                if (state == -2 && threadId == Thread.CurrentThread.ManagedThreadId)
                {
                    state = 0;
                    enumerator = this;
                }
                else
                {
                    enumerator = new DimensionLabelSequence(0);
                    enumerator.owner = owner;
                }
                return enumerator;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return ((IEnumerable<Element>)this).GetEnumerator();
            }
        }
    }
}
