/*
 * Lays out two reinforcement schedule drawings beside an existing support drawing and yields them
 * as lazily built element sequences. CreateClosedStirrupElements measures bar lengths from the
 * corner and hook-bar elements. It anchors a closed stirrup (id 8) and a second bar (id 10) below
 * the first NumberLabel of the mesh elements. CreateStirrupSketchElements reshapes the first node
 * element into a stirrup sketch (id 7), placed to the right of the bar labels. Both methods are
 * iterators, so nothing is computed and no exception is thrown until the caller enumerates the
 * result.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Solmelix.STA;
using Solmelix.STA.Reinforcement;
using NumberLabels;
using Labels;
using Reinforcement = Solmelix.STA.Reinforcement;

namespace ReinforcementDrawing
{
	internal partial class SupportReinforcementBuilder
	{
		public IEnumerable<Element> CreateClosedStirrupElements(DesignValue designValue, Stahlauflager stahlauflager)
		{
			// Collects the lengths of the first segment of the first three corner elements;
			// indices 0, 1 and 2 are read below, so at least three corner elements must exist.
			List<double> templist = new List<double>();
			foreach (Element element in this.CreateCornerElements(designValue, stahlauflager))
			{
				templist.Add((element[0] - element[1]).GetLength());
				if (templist.Count == 3)
				{
					break;
				}
			}
			Reinforcement.Point gPos = null;
			// The first NumberLabel of the mesh drawing anchors the whole schedule; without one,
			// enumeration stops with ArgumentNullException.
			foreach (Element element2 in this.CreateMeshElements(designValue, stahlauflager))
			{
				if (element2 is NumberLabel)
				{
					gPos = ((NumberLabel)element2).Position;
					break;
				}
			}
			if (gPos == null)
			{
				throw new ArgumentNullException();
			}
			gPos.MoveY(125.0);
			// Open rectangle drawn from the right end: the two horizontal legs are 750 wide and
			// the vertical leg is as tall as the second corner length.
			yield return new Element(8, Reinforcement.Type.Polyline, ElemType.Reinforcement, 8)
			{
				new Reinforcement.Point(gPos.X + 750.0, gPos.Y),
				new Reinforcement.Point(gPos.X, gPos.Y),
				new Reinforcement.Point(gPos.X, gPos.Y + templist[1]),
				new Reinforcement.Point(gPos.X + 750.0, gPos.Y + templist[1])
			};
			yield return new TextLabel(8, new Reinforcement.Point(gPos.X + 375.0, gPos.Y - 25.0), ResourceStrings.StringTable.pbxtIQPdv(73142), StringAlignment.Center);
			yield return new TextLabel(8, new Reinforcement.Point(gPos.X + 375.0, gPos.Y + templist[1] + 25.0), ResourceStrings.StringTable.pbxtIQPdv(73150), StringAlignment.Center);
			// If the first and third lengths differ by less than 0.1, only the middle length is
			// shown; for a middle length of 500 that gives 50. Otherwise all three scaled lengths
			// are joined. The Rotation value equals π/2.
			yield return new TextLabel(8, new Reinforcement.Point(gPos.X - 25.0, gPos.Y + 0.5 * templist[1]), (Math.Abs(templist[0] - templist[2]) < 0.1) ? (0.1 * templist[1]).ToString(ResourceStrings.StringTable.pbxtIQPdv(73188)) : string.Join(ResourceStrings.StringTable.pbxtIQPdv(73158), new string[]
			{
				(0.1 * templist[0]).ToString(ResourceStrings.StringTable.pbxtIQPdv(73164)),
				(0.1 * templist[1]).ToString(ResourceStrings.StringTable.pbxtIQPdv(73172)),
				(0.1 * templist[2]).ToString(ResourceStrings.StringTable.pbxtIQPdv(73180))
			}), StringAlignment.Center)
			{
				Rotation = 1.5707963267948966
			};
			yield return new NumberLabel(8, null, new Reinforcement.Point(gPos.X + 25.0, gPos.Y + templist[1] + 32.5));
			// Uses the same equality test: with equal ends a middle length of 500 gives 1.5 + 0.5
			// = 2.0. With unequal ends the last and first lengths are combined; templist.Count - 1
			// is 2 here.
			yield return new TextLabel(8, new Reinforcement.Point(gPos.X + 57.49999999999999, gPos.Y + templist[1] + 32.5), string.Concat(
				ResourceStrings.StringTable.pbxtIQPdv(73196),
				(Math.Abs(templist[0] - templist[2]) < 0.1) ? (1.5 + templist[1] * 0.001).ToString(ResourceStrings.StringTable.pbxtIQPdv(73236)) : string.Concat((1.5 + templist[templist.Count - 1] * 0.001).ToString(ResourceStrings.StringTable.pbxtIQPdv(73210)), ResourceStrings.StringTable.pbxtIQPdv(73218), (1.5 + templist[0] * 0.001).ToString(ResourceStrings.StringTable.pbxtIQPdv(73228))),
				ResourceStrings.StringTable.pbxtIQPdv(73244)), StringAlignment.Near);
			// Moves the anchor past this stirrup's height plus a 125 gap, so the id 10 bar is
			// drawn below it. templist is then cleared and reused for that bar's lengths.
			gPos.MoveY(templist[1] + 125.0);
			templist.Clear();
			List<string> lengthlist = new List<string>();
			// Only reinforcement elements with id 10 count; each adds its first-segment length and
			// the same length scaled by 0.1 as text.
			foreach (Element element3 in this.CreateHookBarElements(designValue, stahlauflager))
			{
				if (element3.Id == 10 && element3.ElemType == ElemType.Reinforcement)
				{
					double tempLength = (element3[0] - element3[1]).GetLength();
					templist.Add(tempLength);
					lengthlist.Add((0.1 * tempLength).ToString(ResourceStrings.StringTable.pbxtIQPdv(73250)));
				}
			}
			// An empty list would make every templist[0] below fail, so it is rejected here
			// instead.
			if (templist.Count == 0)
			{
				throw new ArgumentOutOfRangeException();
			}
			yield return new Element(10, Reinforcement.Type.Polyline, ElemType.Reinforcement, this.GetCalculation().DurchmesserSteckbuegel)
			{
				new Reinforcement.Point(gPos.X + 750.0, gPos.Y),
				new Reinforcement.Point(gPos.X, gPos.Y),
				new Reinforcement.Point(gPos.X, gPos.Y + templist[0]),
				new Reinforcement.Point(gPos.X + 750.0, gPos.Y + templist[0])
			};
			yield return new TextLabel(10, new Reinforcement.Point(gPos.X + 375.0, gPos.Y - 25.0), ResourceStrings.StringTable.pbxtIQPdv(73258), StringAlignment.Center);
			yield return new TextLabel(10, new Reinforcement.Point(gPos.X + 375.0, gPos.Y + templist[0] + 25.0), ResourceStrings.StringTable.pbxtIQPdv(73266), StringAlignment.Center);
			// Ends are compared as first against last hook bar; if they match, one length is
			// shown, otherwise every collected length is joined.
			yield return new TextLabel(10, new Reinforcement.Point(gPos.X - 25.0, gPos.Y + 0.5 * templist[0]), (Math.Abs(templist[0] - templist[templist.Count - 1]) < 0.1) ? (0.1 * templist[0]).ToString(ResourceStrings.StringTable.pbxtIQPdv(73280)) : string.Join(ResourceStrings.StringTable.pbxtIQPdv(73274), lengthlist.ToArray()), StringAlignment.Center)
			{
				Rotation = 1.5707963267948966
			};
			yield return new NumberLabel(10, null, new Reinforcement.Point(gPos.X + 25.0, gPos.Y + templist[0] + 32.5));
			// The text gives the CountSteckbuegelByType count and the DurchmesserSteckbuegel
			// diameter, followed by a length worked out in the same way as for id 8.
			yield return new TextLabel(10, new Reinforcement.Point(gPos.X + 57.49999999999999, gPos.Y + templist[0] + 32.5), string.Concat(new object[]
			{
				this.CountSteckbuegelByType(),
				ResourceStrings.StringTable.pbxtIQPdv(73288),
				this.GetCalculation().DurchmesserSteckbuegel,
				ResourceStrings.StringTable.pbxtIQPdv(73294),
				(Math.Abs(templist[0] - templist[templist.Count - 1]) < 0.1) ? (1.5 + templist[0] * 0.001).ToString(ResourceStrings.StringTable.pbxtIQPdv(73328)) : string.Concat((1.5 + templist[templist.Count - 1] * 0.001).ToString(ResourceStrings.StringTable.pbxtIQPdv(73302)), ResourceStrings.StringTable.pbxtIQPdv(73310), (1.5 + templist[0] * 0.001).ToString(ResourceStrings.StringTable.pbxtIQPdv(73320))),
				ResourceStrings.StringTable.pbxtIQPdv(73336)
			}), StringAlignment.Near);
			yield break;
		}

		public IEnumerable<Element> CreateStirrupSketchElements(DesignValue designValue, Stahlauflager stahlauflager)
		{
			// Only the first node element is used, and its points are changed in place below.
			Element element = null;
			foreach (Element element2 in this.CreateNodeElements(designValue, stahlauflager))
			{
				element = element2;
				break;
			}
			if (element == null)
			{
				throw new ArgumentNullException();
			}
			Reinforcement.Point point = null;
			// Keeps the end-element NumberLabel with the largest Y, so the sketch is placed just
			// past the lowest-drawn label when Y grows downward.
			foreach (Element element3 in this.CreateEndElements(designValue, stahlauflager))
			{
				if (element3 is NumberLabel)
				{
					if (point == null)
					{
						point = ((NumberLabel)element3).Position;
					}
					else if (point.Y < ((NumberLabel)element3).Position.Y)
					{
						point = ((NumberLabel)element3).Position;
					}
				}
			}
			Reinforcement.Point point2 = null;
			foreach (Element element4 in this.CreateBarElements(designValue, stahlauflager))
			{
				if (element4 is NumberLabel)
				{
					point2 = ((NumberLabel)element4).Position;
					break;
				}
			}
			// X sits 875 to the right of the first bar label; Y sits 57.5 past the chosen end
			// label.
			Reinforcement.Point point3 = new Reinforcement.Point(point2.X + 750.0 + 125.0, point.Y + 25.0 + 32.5);
			// Stretches the first leg's Y offset from point 1 by √2; an offset of 100 becomes
			// about 141.42. The fourth point is given the same Y.
			element[0].Y = element[1].Y + (element[0].Y - element[1].Y) * Math.Sqrt(2.0);
			element[3].Y = element[0].Y;
			// num is the middle leg, num2 the stretched first leg, num3 the last leg; num2 is
			// measured after the stretch.
			double num = (element[2] - element[1]).GetLength();
			double num2 = (element[0] - element[1]).GetLength();
			double num3 = (element[3] - element[2]).GetLength();
			Element element5 = new Element(7, Reinforcement.Type.Polyline, ElemType.Reinforcement, designValue.SteckbuegelDurchmesser);
			// The legs are drawn with X and Y offsets swapped, so a leg's vertical offset becomes
			// its horizontal reach in the sketch.
			element5.Add(new Reinforcement.Point(point3.X + (element[0].Y - element[1].Y), point3.Y + element[0].X - element[1].X, new double?(0.0)));
			element5.Add(new Reinforcement.Point(point3.X, point3.Y, new double?(0.0)));
			element5.Add(new Reinforcement.Point(point3.X, point3.Y + num, new double?(0.0)));
			element5.Add(new Reinforcement.Point(point3.X + (element[3].Y - element[2].Y), point3.Y + num + element[3].X - element[2].X, new double?(0.0)));
			yield return new TextLabel(7, element5[1] + (element5[0] - element5[1]).Scale(0.5).MoveY(-25.0), (0.1 * num2).ToString(ResourceStrings.StringTable.pbxtIQPdv(73342)), StringAlignment.Center);
			yield return new TextLabel(7, element5[2] + (element5[3] - element5[2]).Scale(0.5).MoveY(25.0), (0.1 * num3).ToString(ResourceStrings.StringTable.pbxtIQPdv(73350)), StringAlignment.Center);
			yield return new TextLabel(7, element5[1] + (element5[2] - element5[1]).Scale(0.5).MoveX(-25.0), (0.1 * num).ToString(ResourceStrings.StringTable.pbxtIQPdv(73358)), StringAlignment.Center)
			{
				Rotation = 1.5707963267948966
			};
			yield return new NumberLabel(7, null, element5[1] + (element5[2] - element5[1]).Scale(0.5).MoveX(100.0));
			// Total length is the sum of the three legs times 0.001; legs of 141.42, 300 and
			// 141.42 give about 0.583.
			yield return new TextLabel(7, element5[1] + (element5[2] - element5[1]).Scale(0.5).MoveX(132.5), string.Concat(new object[]
			{
				ResourceStrings.StringTable.pbxtIQPdv(73366),
				designValue.SteckbuegelDurchmesser,
				ResourceStrings.StringTable.pbxtIQPdv(73374),
				(0.001 * (num2 + num3 + num)).ToString(ResourceStrings.StringTable.pbxtIQPdv(73382)),
				ResourceStrings.StringTable.pbxtIQPdv(73390)
			}), StringAlignment.Near);
			// The polyline is yielded after its labels, whose positions were all derived from its
			// points.
			yield return element5;
			yield break;
		}
	}
}
