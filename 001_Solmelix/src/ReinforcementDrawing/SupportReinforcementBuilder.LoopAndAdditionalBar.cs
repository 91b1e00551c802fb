/*
 * Generates, as lazily yielded sequences, the drawing elements of two reinforcement details: a
 * bent loop placed from the plate thickness and cover values, and an L-shaped additional bar sized
 * from the calculation's bar length. Both iterators read GetSection and GetCalculation each time a
 * value is needed, so nothing is computed until a caller enumerates them. The loop's leg height,
 * its rulers and its length label all use the same vertical term taken from the
 * ComputeCoverDimensions results, so the drawn shape and the printed length stay consistent.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Solmelix;
using Solmelix.Base;
using Solmelix.STA;
using Solmelix.STA.Reinforcement;
using Point = Solmelix.STA.Reinforcement.Point;
using Type = Solmelix.STA.Reinforcement.Type;

namespace ReinforcementDrawing
{
	internal partial class SupportReinforcementBuilder
	{
		/// <summary>
		/// Yields the loop detail, with every element tagged 6. The recurring term secondLength -
		/// firstLength - 0.5*index - 0.5*d (d = SchlaufeDurchmesser) is the vertical leg height,
		/// called h below. The two legs start at (75, 75+plate) and (135, 135+plate), 60 apart in
		/// both directions.
		/// </summary>
		private IEnumerable<Element> MeshElements(DesignValue designValue)
		{
			int index;
			double firstLength;
			double secondLength;
			double dimension4;
			double dimension5;
			double dimension6;
			double dimension7;
			double dimension8;
			double dimension9;
			// Runs first because every point, ruler and the length label below depend on index,
			// firstLength and secondLength.
			this.ComputeCoverDimensions(out index, out firstLength, out secondLength, out dimension4, out dimension5, out dimension6, out dimension7, out dimension8, out dimension9);
			// Outer leg, bottom, inner leg, each ending in a horizontal run of 7.5*d plus 450 when
			// d <= 8, otherwise 550. The third Point argument is 7.5*d only at the two upper
			// corners and 0 at the bottom corners.
			yield return new Element(6, Type.Polyline, ElemType.Reinforcement, designValue.SchlaufeDurchmesser)
			{
				new Point(75.0 + 7.5 * (double)designValue.SchlaufeDurchmesser + ((designValue.SchlaufeDurchmesser <= 8) ? 450.0 : 550.0), 75.0 + this.GetSection().DickePlatteAuflager + secondLength - firstLength - 0.5 * (double)index - 0.5 * (double)designValue.SchlaufeDurchmesser),
				new Point(75.0, 75.0 + this.GetSection().DickePlatteAuflager + secondLength - firstLength - 0.5 * (double)index - 0.5 * (double)designValue.SchlaufeDurchmesser, 7.5 * (double)designValue.SchlaufeDurchmesser),
				new Point(75.0, 75.0 + this.GetSection().DickePlatteAuflager, 0.0),
				new Point(135.0, 135.0 + this.GetSection().DickePlatteAuflager, 0.0),
				new Point(135.0, 135.0 + this.GetSection().DickePlatteAuflager + secondLength - firstLength - 0.5 * (double)index - 0.5 * (double)designValue.SchlaufeDurchmesser, 7.5 * (double)designValue.SchlaufeDurchmesser),
				new Point(135.0 + 7.5 * (double)designValue.SchlaufeDurchmesser + ((designValue.SchlaufeDurchmesser <= 8) ? 450.0 : 550.0), 135.0 + this.GetSection().DickePlatteAuflager + secondLength - firstLength - 0.5 * (double)index - 0.5 * (double)designValue.SchlaufeDurchmesser)
			};
			// Sits between the two leg starts and is rotated by -π/4 radians.
			yield return new Labels.TextLabel(6, new Point(115.0, 85.0 + this.GetSection().DickePlatteAuflager), "р", StringAlignment.Near)
			{
				Rotation = -0.7853981633974483
			};
			string text;
			// The straight run is 450 for d <= 8 and 550 otherwise, printed like the leg ruler
			// below, scaled by 0.1.
			if (designValue.SchlaufeDurchmesser <= 8)
			{
				text = (0.1 * 450.0).ToString("f0");
			}
			else
			{
				text = (0.1 * 550.0).ToString("f0");
			}
			// Dimensions only the straight run of the inner leg, from its end of the 7.5*d offset
			// to its tip. The second point pair repeats the first, shifted 75 up.
			foreach (Element element in new Ruler(6, text, new Point(135.0 + 7.5 * (double)designValue.SchlaufeDurchmesser, 135.0 + this.GetSection().DickePlatteAuflager + secondLength - firstLength - 0.5 * (double)index - 0.5 * (double)designValue.SchlaufeDurchmesser), new Point(135.0 + 7.5 * (double)designValue.SchlaufeDurchmesser + ((designValue.SchlaufeDurchmesser <= 8) ? 450.0 : 550.0), 135.0 + this.GetSection().DickePlatteAuflager + secondLength - firstLength - 0.5 * (double)index - 0.5 * (double)designValue.SchlaufeDurchmesser), new Point(135.0 + 7.5 * (double)designValue.SchlaufeDurchmesser, 135.0 + this.GetSection().DickePlatteAuflager + secondLength - firstLength - 0.5 * (double)index - 0.5 * (double)designValue.SchlaufeDurchmesser + 75.0), new Point(135.0 + 7.5 * (double)designValue.SchlaufeDurchmesser + ((designValue.SchlaufeDurchmesser <= 8) ? 450.0 : 550.0), 135.0 + this.GetSection().DickePlatteAuflager + secondLength - firstLength - 0.5 * (double)index - 0.5 * (double)designValue.SchlaufeDurchmesser + 75.0)))
			{
				yield return element;
			}
			// Ruler text is h scaled by 0.1 and shown without decimals; for example h = 300 prints
			// "30".
			double legLength = 0.1 * (secondLength - firstLength - 0.5 * (double)index - 0.5 * (double)designValue.SchlaufeDurchmesser);
			foreach (Element element in new Ruler(6, legLength.ToString("f0"), new Point(75.0, 135.0 + this.GetSection().DickePlatteAuflager, 0.0), new Point(75.0, 135.0 + this.GetSection().DickePlatteAuflager + secondLength - firstLength - 0.5 * (double)index - 0.5 * (double)designValue.SchlaufeDurchmesser, 7.5 * (double)designValue.SchlaufeDurchmesser), new Point(25.0, 135.0 + this.GetSection().DickePlatteAuflager, 0.0), new Point(25.0, 135.0 + this.GetSection().DickePlatteAuflager + secondLength - firstLength - 0.5 * (double)index - 0.5 * (double)designValue.SchlaufeDurchmesser, 7.5 * (double)designValue.SchlaufeDurchmesser)))
			{
				yield return element;
			}
			// Dotted guide lines that carry the inner leg's start and top across to the vertical
			// ruler drawn at x = 75 and x = 25.
			yield return new Element(6, Type.DotPolyline, ElemType.Labeling, 0)
			{
				new Point(75.0, 135.0 + this.GetSection().DickePlatteAuflager, 0.0),
				new Point(135.0, 135.0 + this.GetSection().DickePlatteAuflager, 0.0)
			};
			yield return new Element(6, Type.DotPolyline, ElemType.Labeling, 0)
			{
				new Point(75.0, 135.0 + this.GetSection().DickePlatteAuflager + secondLength - firstLength - 0.5 * (double)index - 0.5 * (double)designValue.SchlaufeDurchmesser, 7.5 * (double)designValue.SchlaufeDurchmesser),
				new Point(135.0 + 7.5 * (double)designValue.SchlaufeDurchmesser, 135.0 + this.GetSection().DickePlatteAuflager + secondLength - firstLength - 0.5 * (double)index - 0.5 * (double)designValue.SchlaufeDurchmesser, 7.5 * (double)designValue.SchlaufeDurchmesser)
			};
			yield return new ArrowLabels.ArrowLabel(6, new Point(7.5 * (double)designValue.SchlaufeDurchmesser + 60.0 + 75.0, -7.5 * (double)designValue.SchlaufeDurchmesser + 60.0 + 75.0 + this.GetSection().DickePlatteAuflager + secondLength - firstLength - 0.5 * (double)index - 0.5 * (double)designValue.SchlaufeDurchmesser, 7.5 * (double)designValue.SchlaufeDurchmesser), "3.1.4");
			yield return new NumberLabels.NumberLabel(6, null, new Point(75.0, 185.0 + this.GetSection().DickePlatteAuflager + secondLength - firstLength - 0.5 * (double)index - 0.5 * (double)designValue.SchlaufeDurchmesser + 75.0));
			// Straight run plus 0.785398*15*d, which equals π/2 times 7.5*d, plus h minus 7.5*d.
			// It is doubled for both legs, increased by 90, and scaled by 0.001. Example: d = 8, h
			// = 300 gives 450 + 94.25 + 300 - 60 = 784.25, then 1568.5, then 1658.5, then 1.6585,
			// printed "1.66".
			double length = (double)((designValue.SchlaufeDurchmesser <= 8) ? 450 : 550) + 0.7853981633974483 * (double)designValue.SchlaufeDurchmesser * 15.0 + secondLength - firstLength - 0.5 * (double)index - 0.5 * (double)designValue.SchlaufeDurchmesser - 7.5 * (double)designValue.SchlaufeDurchmesser;
			length *= 2.0;
			length += 90.0;
			length *= 0.001;
			yield return new Labels.TextLabel(6, new Point(107.5, 185.0 + this.GetSection().DickePlatteAuflager + secondLength - firstLength - 0.5 * (double)index - 0.5 * (double)designValue.SchlaufeDurchmesser + 75.0), string.Concat(new object[]
			{
				"Bgl M ",
				designValue.SchlaufeDurchmesser,
				"/15; L = ",
				length.ToString("f2"),
				"m"
			}), StringAlignment.Near);
		}

		/// <summary>
		/// Yields the additional-bar detail, with every element tagged 5: an L made of a vertical
		/// leg of 8*d and a horizontal leg of LaengeStahlzulagen*10, where d =
		/// BewehrungDurchmesser.
		/// </summary>
		private IEnumerable<Element> BarElements(DesignValue designValue)
		{
			yield return new Element(5, Type.Polyline, ElemType.Reinforcement, designValue.BewehrungDurchmesser)
			{
				new Point(0.0, 0.0),
				new Point(0.0, (double)(8 * designValue.BewehrungDurchmesser), 0.0),
				new Point(this.GetCalculation().LaengeStahlzulagen * 10.0, (double)(8 * designValue.BewehrungDurchmesser))
			};
			// Placed at a height derived from the plate thickness and the required cover, not from
			// the leg. Its text is 0.8*d with one decimal, so d = 10 prints "8.0".
			yield return new Labels.TextLabel(5, new Point(-17.5, 0.5 * (this.GetSection().DickePlatteAuflager - (double)this.GetCalculation().BetondeckungAufbetonNotwendig - 45.0)), (0.8 * (double)designValue.BewehrungDurchmesser).ToString("f1"), StringAlignment.Center)
			{
				Rotation = 1.5707963267948966
			};
			// Centered 20 above the horizontal leg, drawn LaengeStahlzulagen*10 long; its value is
			// LaengeStahlzulagen in cm, rounded to a whole number.
			yield return new Labels.TextLabel(5, new Point(0.5 * this.GetCalculation().LaengeStahlzulagen * 10.0, (double)(8 * designValue.BewehrungDurchmesser) + 20.0), this.GetCalculation().LaengeStahlzulagen.ToString("f0"), StringAlignment.Center);
			yield return new NumberLabels.NumberLabel(5, null, new Point(25.0, 32.5 + (double)(8 * designValue.BewehrungDurchmesser)));
			// The total length adds both legs and scales by 0.001. For example, d = 12 and
			// LaengeStahlzulagen = 150 give (96 + 1500)*0.001 = 1.596, printed "1.60".
			yield return new Labels.TextLabel(5, new Point(57.49999999999999, 32.5 + (double)(8 * designValue.BewehrungDurchmesser)), string.Concat(new object[]
			{
				designValue.BewehrungAnzahl,
				" Stk Ø ",
				designValue.BewehrungDurchmesser,
				" L = ",
				(0.001 * (double)(8 * designValue.BewehrungDurchmesser + this.GetCalculation().LaengeStahlzulagen * 10.0)).ToString("f2"),
				" m"
			}), StringAlignment.Near);
		}
	}
}
