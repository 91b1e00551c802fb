/*
 * Produces the drawing elements for a support's stirrup detail and its tear-off bars as lazy
 * sequences. CreateSupportDrawingElements takes the stirrups with Id 1 and 2 from
 * CreateSupportRebarElements and shifts copies of them right. It yields segment-length labels,
 * position numbers, bar descriptions, the transverse reinforcement bar and an optional trough-slab
 * warning, and only then the shapes themselves. CreateBarLengthLabels measures the bars from
 * CreateTransverseElements and CreateHookBarElements and places itself from the first number label
 * of CreateMeshElements. It draws each bar group as a U outline with counts and lengths. Section
 * and calculation data are read through GetSection and GetCalculation only while the sequences are
 * enumerated.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Labels;
using NumberLabels;
using Solmelix.STA;
using Reinforcement = Solmelix.STA.Reinforcement;
using Types = Solmelix.STA.Types;

namespace ReinforcementDrawing
{
    internal partial class SupportReinforcementBuilder
    {
        /// <summary>
        /// As an iterator, nothing here runs and nothing is thrown until the caller starts
        /// enumerating.
        /// </summary>
        internal IEnumerable<Reinforcement.Element> CreateSupportDrawingElements(DesignValue designValue, Stahlauflager stahlauflager)
        {
            Reinforcement.Element firstElement = null;
            Reinforcement.Element endBar = null;
            // If several reinforcement elements share Id 1 or 2, the last one seen is kept; labels
            // with those Ids are ignored.
            foreach (Reinforcement.Element element in this.CreateSupportRebarElements(designValue, stahlauflager))
            {
                if (element.Id == 1 && element.ElemType == Reinforcement.ElemType.Reinforcement)
                {
                    firstElement = element;
                }
                if (element.Id == 2 && element.ElemType == Reinforcement.ElemType.Reinforcement)
                {
                    endBar = element;
                }
            }
            // A first stirrup is required, while a missing second one selects the single-stirrup
            // branch below.
            if (firstElement == null)
            {
                throw new ArgumentNullException();
            }
            // The copy keeps each point's radius and the stirrup diameter and lies 800 units right
            // of the source, which is left unchanged.
            Reinforcement.Element mainShape = new Reinforcement.Element(1, Reinforcement.Type.Polyline, Reinforcement.ElemType.Reinforcement, firstElement.Diameter);
            foreach (Reinforcement.Point item in firstElement)
            {
                mainShape.Add(new Reinforcement.Point(item.X + 800.0, item.Y, item.R));
            }
            // index picks the middle segment: with 6 points index is 2, so segments 1–2, 2–3 and
            // 3–4 are labelled; fewer than four points would push index - 1 or index + 2 outside
            // the list.
            int index = mainShape.Count / 2 - 1;
            // Lengths are scaled by 0.1 and shown with one decimal; side labels sit 25 outside
            // their segment and are turned a quarter turn (π/2).
            yield return new TextLabel(1, (mainShape[index] + mainShape[index + 1]).Scale(0.5).MoveY(25.0), (mainShape[index + 1] - mainShape[index]).GetLength(0.1).ToString("0.0"), StringAlignment.Center);
            yield return new TextLabel(1, (mainShape[index - 1] + mainShape[index]).Scale(0.5).MoveX(-25.0), (mainShape[index] - mainShape[index - 1]).GetLength(0.1).ToString("0.0"), StringAlignment.Center)
            {
                Rotation = 1.5707963267948966
            };
            yield return new TextLabel(1, (mainShape[index + 1] + mainShape[index + 2]).Scale(0.5).MoveX(25.0), (mainShape[index + 1] - mainShape[index + 2]).GetLength(0.1).ToString("0.0"), StringAlignment.Center)
            {
                Rotation = 1.5707963267948966
            };
            Reinforcement.Element pendingElement = null;
            // Single-stirrup case: points 1 to 4 are used directly, so the shape needs at least
            // five points.
            if (endBar == null)
            {
                yield return new TextLabel(1, mainShape[4].Clone().MoveX(125.0), GetTranslator().GetText(19312L), StringAlignment.Near);
                yield return new TextLabel(2, (mainShape[1] + mainShape[4]).Scale(0.5).MoveY(25.0), (mainShape[1] - mainShape[4]).GetLength(0.1).ToString("0.0"), StringAlignment.Center);
                yield return new NumberLabel(1, null, mainShape[index].Clone().MoveY(75.0));
                yield return new NumberLabel(2, null, mainShape[index].Clone().MoveY(75.0).MoveX(42.5 + 15.0));
                // The cut length sums four segments scaled by 0.001 and adds 26 bar diameters on
                // the same scale; for D = 12 that extra is 0.312.
                yield return new TextLabel(1, mainShape[index].Clone().MoveY(75.0).MoveX(75.0 + 15.0), "Randbügel, D = " + designValue.BuegelDurchmesser + " mm, L = " + ((mainShape[3] - mainShape[2]).GetLength(0.001) + (mainShape[4] - mainShape[3]).GetLength(0.001) + (mainShape[2] - mainShape[1]).GetLength(0.001) + (mainShape[4] - mainShape[1]).GetLength(0.001) + 26.0 * 0.001 * designValue.BuegelDurchmesser).ToString("0.000") + " m", StringAlignment.Near);
            }
            else
            {
                // The second stirrup is shifted like the first, plus half the X distance between
                // its points 1 and 2, and 100 lower, so it is drawn beneath and offset; it takes
                // the first stirrup's diameter.
                pendingElement = new Reinforcement.Element(2, Reinforcement.Type.Polyline, Reinforcement.ElemType.Reinforcement, firstElement.Diameter);
                foreach (Reinforcement.Point item2 in endBar)
                {
                    pendingElement.Add(new Reinforcement.Point(item2.X + 800.0 + 0.5 * (endBar[2].X - endBar[1].X), item2.Y - 100.0, item2.R));
                }
                yield return new TextLabel(2, (pendingElement[1] + pendingElement[2]).Scale(0.5).MoveY(-25.0), (pendingElement[2] - pendingElement[1]).GetLength(0.1).ToString("0.0"), StringAlignment.Center);
                yield return new TextLabel(2, (pendingElement[0] + pendingElement[1]).Scale(0.5).MoveX(-25.0), (pendingElement[1] - pendingElement[0]).GetLength(0.1).ToString("0.0"), StringAlignment.Center)
                {
                    Rotation = 1.5707963267948966
                };
                yield return new TextLabel(2, (pendingElement[2] + pendingElement[3]).Scale(0.5).MoveX(25.0), (pendingElement[2] - pendingElement[3]).GetLength(0.1).ToString("0.0"), StringAlignment.Center)
                {
                    Rotation = 1.5707963267948966
                };
                yield return new NumberLabel(2, null, pendingElement[1].Clone().MoveY(-75.0));
                // Systemtyp value 0 names this bar Steckbügel; every other system names it
                // Randbügel.
                string c = (GetSection().Systemtyp != Types.Systemtyp.Piplatte) ? "Randbügel" : "Steckbügel";
                // Its length sums only its three segments, with no diameter allowance.
                yield return new TextLabel(2, pendingElement[1].Clone().MoveY(-75.0).MoveX(32.5), c + ", D = " + designValue.BuegelDurchmesser + " mm, L = " + ((pendingElement[2] - pendingElement[1]).GetLength(0.001) + (pendingElement[3] - pendingElement[2]).GetLength(0.001) + (pendingElement[1] - pendingElement[0]).GetLength(0.001)).ToString("0.000") + " m", StringAlignment.Near);
                yield return new NumberLabel(1, null, mainShape[index].Clone().MoveY(75.0));
                // With two stirrups, the first one's length is the whole polyline length rather
                // than a sum of chosen segments.
                yield return new TextLabel(1, mainShape[index].Clone().MoveY(75.0).MoveX(32.5), "Randbügel, D = " + designValue.BuegelDurchmesser + " mm, L = " + mainShape.GetLength(0.001).ToString("0.000") + " m", StringAlignment.Near);
            }
            // The transverse bar, diameter 8, starts 400 left of and 200 above the middle point
            // and is LaengeQuerbewehrung times 10 long; a value of 25 gives 250 units and labels
            // reading 0.25.
            yield return new Reinforcement.Element(101, Reinforcement.Type.Polyline, Reinforcement.ElemType.Reinforcement, 8)
            {
                mainShape[index].Clone().MoveY(200.0).MoveX(-400.0),
                mainShape[index].Clone().MoveY(200.0).MoveX(-400.0 + GetCalculation().LaengeQuerbewehrung * 10.0)
            };
            yield return new NumberLabel(101, null, mainShape[index].Clone().MoveY(232.5).MoveX(-375.0));
            yield return new TextLabel(101, mainShape[index].Clone().MoveY(232.5).MoveX(-342.5), "Querbewehrung nach DIN 1045: " + (0.01 * GetCalculation().LaengeQuerbewehrung).ToString("0.00") + " cm²/cm", StringAlignment.Near);
            yield return new TextLabel(101, mainShape[index].Clone().MoveY(175.0).MoveX(-342.5), GetTranslator().GetText(18669L), StringAlignment.Near);
            // The value text is centred at -375 + 5·L, which is 25 right of the bar's midpoint at
            // -400 + 5·L.
            yield return new TextLabel(101, mainShape[index].Clone().MoveY(175.0).MoveX(-375.0 + 5.0 * GetCalculation().LaengeQuerbewehrung), (0.01 * GetCalculation().LaengeQuerbewehrung).ToString("0.00"), StringAlignment.Center);
            // The condition reduces to StegbreiteUnten / 2 < BreiteKopf − StegbreiteOben / 2; Oben
            // 400, Kopf 350 and Unten 200 give 100 < 150, so the warning is shown at x =
            // −StegbreiteOben.
            if (GetSection().Systemtyp == Types.Systemtyp.Trogplatte && GetSection().StegbreiteUnten / 2.0 < GetSection().StegbreiteOben / 2.0 - (GetSection().StegbreiteOben - GetSection().BreiteKopf))
            {
                yield return new TextLabel(0, new Reinforcement.Point(0.0 - GetSection().StegbreiteOben, mainShape[index].Y + 25.0 + 150.0), GetTranslator().GetText(19299L) + "ACHTUNG: " + GetTranslator().GetText(19300L), StringAlignment.Near)
                {
                    IsWarning = true
                };
            }
            // Shapes come after all labels, and the second stirrup only when one was found.
            yield return mainShape;
            if (pendingElement != null)
            {
                yield return pendingElement;
            }
        }

        /// <summary>
        /// The transverse group is always drawn, and the hook-bar group only when
        /// CountSteckbuegelForSupport is not zero.
        /// </summary>
        internal IEnumerable<Reinforcement.Element> CreateBarLengthLabels(DesignValue designValue, Stahlauflager stahlauflager)
        {
            List<double> barLengths = new List<double>();
            List<string> barLabels = new List<string>();
            // Each bar's length is the distance between its first two points, and its label is
            // that length scaled by 0.1; at least one bar is needed by the indexing below.
            foreach (Reinforcement.Element element in this.CreateTransverseElements())
            {
                if (element.ElemType == Reinforcement.ElemType.Reinforcement)
                {
                    double num = (element[0] - element[1]).GetLength();
                    barLengths.Add(num);
                    barLabels.Add((0.1 * num).ToString("0.0"));
                }
            }
            Reinforcement.Point origin = null;
            // The group is anchored on the position of the first number label among the mesh
            // elements.
            foreach (Reinforcement.Element element2 in this.CreateMeshElements(designValue, stahlauflager))
            {
                if (element2 is NumberLabel)
                {
                    origin = ((NumberLabel)element2).Position;
                    break;
                }
            }
            origin = origin + new Reinforcement.Point(875.0, 125.0);
            // The U outline has two 750-long legs joined by a side as long as the first bar, and
            // it opens to the right.
            Reinforcement.Element element3 = new Reinforcement.Element(9, Reinforcement.Type.Polyline, Reinforcement.ElemType.Reinforcement, 8)
            {
                new Reinforcement.Point(origin.X + 750.0, origin.Y),
                new Reinforcement.Point(origin.X, origin.Y),
                new Reinforcement.Point(origin.X, origin.Y + barLengths[0]),
                new Reinforcement.Point(origin.X + 750.0, origin.Y + barLengths[0])
            };
            yield return element3;
            yield return new TextLabel(9, new Reinforcement.Point(origin.X + 375.0, origin.Y - 25.0), "Abreißbewehrung" ,StringAlignment.Center);
            yield return new TextLabel(9, new Reinforcement.Point(origin.X + 375.0, origin.Y + barLengths[0] + 25.0), "Abreißbewehrung", StringAlignment.Center);
            // Bars count as equal when the first and last differ by less than 0.1: lengths 300 and
            // 300 give 30.0, while 300 and 320 give 30.0/32.0.
            yield return new TextLabel(9, new Reinforcement.Point(origin.X - 25.0, origin.Y + 0.5 * barLengths[0]), (Math.Abs(barLengths[0] - barLengths[barLengths.Count - 1])) < 0.1 ? barLabels[0] : string.Join("/", barLabels.ToArray()), StringAlignment.Center)
            {
                Rotation = 1.5707963267948966
            };
            yield return new NumberLabel(9, null, new Reinforcement.Point(origin.X + 25.0, origin.Y + barLengths[0] + 32.5));
            // Each cut length adds 1.5 to the bar length scaled by 0.001, so 300 gives 1.800;
            // unequal bars are shown as last/first.
            yield return new TextLabel(9, new Reinforcement.Point(origin.X + 42.5 + 15.0, origin.Y + barLengths[0] + 32.5), barLengths.Count + "Stk. U " + ((Math.Abs(barLengths[0] - barLengths[barLengths.Count - 1])) < 0.1 ? (1.5 + barLengths[0] * 0.001).ToString("0.000") : ((1.5 + barLengths[barLengths.Count - 1] * 0.001).ToString("0.000") + "/" + (1.5 + barLengths[0] * 0.001).ToString("0.000"))) + " m", StringAlignment.Near);
            if (CountSteckbuegelForSupport() == 0)
            {
                yield break;
            }
            // The origin moves along Y by the drawn U height (the first measured length) plus 125
            // for the next group.
            origin.MoveY(barLengths[0] + 125.0);
            barLengths.Clear();
            barLabels.Clear();
            // Only reinforcement elements with Id 11 are measured, and they go into the cleared
            // lists.
            foreach (Reinforcement.Element element4 in this.CreateHookBarElements(designValue, stahlauflager))
            {
                if (element4.Id == 11 && element4.ElemType == Reinforcement.ElemType.Reinforcement)
                {
                    double num2 = (element4[0] - element4[1]).GetLength();
                    barLengths.Add(num2);
                    barLabels.Add((0.1 * num2).ToString("0.0"));
                }
            }
            // Throws when hook bars are counted for the support but none with Id 11 exist.
            if (barLengths.Count == 0)
            {
                throw new ArgumentOutOfRangeException();
            }
            // Same U layout, drawn with the hook-bar diameter from the calculation.
            element3 = new Reinforcement.Element(11, Reinforcement.Type.Polyline, Reinforcement.ElemType.Reinforcement, GetCalculation().DurchmesserSteckbuegel)
            {
                new Reinforcement.Point(origin.X + 750.0, origin.Y),
                new Reinforcement.Point(origin.X, origin.Y),
                new Reinforcement.Point(origin.X, origin.Y + barLengths[0]),
                new Reinforcement.Point(origin.X + 750.0, origin.Y + barLengths[0])
            };
            yield return element3;
            yield return new TextLabel(11, new Reinforcement.Point(origin.X + 375.0, origin.Y - 25.0), "Abreißbewehrung", StringAlignment.Center);
            yield return new TextLabel(11, new Reinforcement.Point(origin.X + 375.0, origin.Y + barLengths[0] + 25.0), "Abreißbewehrung", StringAlignment.Center);
            yield return new TextLabel(11, new Reinforcement.Point(origin.X - 25.0, origin.Y + 0.5 * barLengths[0]), (Math.Abs(barLengths[0] - barLengths[barLengths.Count - 1])) < 0.1 ? (0.1 * barLengths[0]).ToString("0.0") : string.Join("/", barLabels.ToArray()), StringAlignment.Center)
            {
                Rotation = 1.5707963267948966
            };
            yield return new NumberLabel(11, null, new Reinforcement.Point(origin.X + 25.0, origin.Y + barLengths[0] + 32.5));
            // The count comes from CountSteckbuegelForSupport rather than from the number of
            // measured bars.
            yield return new TextLabel(11, new Reinforcement.Point(origin.X + 42.5 + 15.0, origin.Y + barLengths[0] + 32.5), CountSteckbuegelForSupport() + "Stk. D" + GetCalculation().DurchmesserSteckbuegel + " " + ((Math.Abs(barLengths[0] - barLengths[barLengths.Count - 1])) < 0.1 ? (1.5 + barLengths[0] * 0.001).ToString("0.000") : ((1.5 + barLengths[barLengths.Count - 1] * 0.001).ToString("0.000") + "/" + (1.5 + barLengths[0] * 0.001).ToString("0.000"))) + " m", StringAlignment.Near);
        }
    }
}
