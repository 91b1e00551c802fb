/*
 * Builds the drawing elements of one dimension from two base points and two dimension-line points,
 * computing them again on each enumeration. Enumeration yields two extension lines, then three
 * line or arrow elements chosen by Style, then a rotated label when Text is non-empty. All
 * elements carry the same Id, and only Style can change after construction.
 */
namespace Solmelix.STA.Reinforcement {
	using System.Collections;
	using System.Collections.Generic;
	using System.Drawing;
	using static System.Math;
	using System.Drawing.Drawing2D;
	using Base; using Base.Extensions;

	/// <summary>
	/// Bemaßung.
	/// </summary>
	public class Ruler : IEnumerable<Element> {

		#region Properties

		/// <summary>
		/// Liefert den anzuzeigenden Text.
		/// </summary>
		public string Text { get; private set; }

		/// <summary>
		/// Liefert den Identifier der Bemaßung.
		/// </summary>
		public int Id { get; private set; }

		/// <summary>
		/// Liefert den ersten Punkt zum Ziehen der Bemaßung.
		/// </summary>
		public Point PointMass1 { get; private set; }

		/// <summary>
		/// Liefert den zweiten Punkt zum Ziehen der Bemaßung.
		/// </summary>
		public Point PointMass2 { get; private set; }

		/// <summary>
		/// Liefert den ersten Basispunkt.
		/// </summary>
		public Point PointBase1 { get; private set; }

		/// <summary>
		/// Liefert den zweiten Basispunkt.
		/// </summary>
		public Point PointBase2 { get; private set; }

		/// <summary>
		/// Liefert den Stil der Bemaßung.
		/// </summary>
		public RulerStyle Style { get; set; }

		#endregion

		#region Constructors

		/// <summary>
		/// Erzeugt eine Bemaßung.
		/// </summary>
		/// <param name="id">the identifier</param>
		/// <param name="text">the text</param>
		/// <param name="pointBase1">base point 1</param>
		/// <param name="pointBase2">base point 2</param>
		/// <param name="pointMass1">mass point 1</param>
		/// <param name="pointMass2">mass point 2</param>
		public Ruler(int id, string text, Point pointBase1, Point pointBase2, Point pointMass1, Point pointMass2) {
			this.Id = id;
			this.Text = text;
			this.PointBase1 = pointBase1;
			this.PointBase2 = pointBase2;
			this.PointMass1 = pointMass1;
			this.PointMass2 = pointMass2;
			// Starts as tick marks; a Style set later takes effect on the next enumeration.
			this.Style = RulerStyle.Default;
		}

		#endregion

		#region Operators

		/// <summary>
		/// Liefert einen Auflistungsallokator zurück.
		/// </summary>
		/// <returns>Auflistungsallokator</returns>
		public IEnumerator<Element> GetEnumerator() {
			// Unit direction from the first base point to the first dimension point, used for both
			// extension lines, so the second pair is taken to run parallel; each extension line
			// overshoots its dimension point by 10.
			var t = (this.PointMass1 - this.PointBase1).Normalize();
			yield return new Element(this.Id, Type.Polyline, ElemType.Labeling) { this.PointBase1.Clone(), this.PointMass1 + t.Scale(10) };
			yield return new Element(this.Id, Type.Polyline, ElemType.Labeling) { this.PointBase2.Clone(), this.PointMass2 + t.Scale(10) };
			switch (this.Style) {
				case RulerStyle.InnerArrows:
					// The line is shortened by 10 at each end to meet the arrowheads, which are
					// closed triangles with their tip on the dimension point, 10 long and 6 wide.
					yield return new Element(this.Id, Type.Polyline, ElemType.Labeling) { this.PointMass1 + (this.PointMass2 - this.PointMass1).Normalize().Scale(10), this.PointMass2 - (this.PointMass2 - this.PointMass1).Normalize().Scale(10) };
					yield return new Element(this.Id, Type.Polyline, ElemType.Labeling) { this.PointMass1.Clone(), this.PointMass1 + (this.PointMass2 - this.PointMass1).Normalize().Scale(10) + t.Scale(3), this.PointMass1 + (this.PointMass2 - this.PointMass1).Normalize().Scale(10) - t.Scale(3), this.PointMass1.Clone() };
					yield return new Element(this.Id, Type.Polyline, ElemType.Labeling) { this.PointMass2.Clone(), this.PointMass2 - (this.PointMass2 - this.PointMass1).Normalize().Scale(10) + t.Scale(3), this.PointMass2 - (this.PointMass2 - this.PointMass1).Normalize().Scale(10) - t.Scale(3), this.PointMass2.Clone() };
					break;
				case RulerStyle.Default: {
						yield return new Element(this.Id, Type.Polyline, ElemType.Labeling) { this.PointMass1.Clone(), this.PointMass2.Clone() };
						// The tick is t scaled to 10 and turned by 45° and 225°, a 20-long stroke
						// centred on the point.
						yield return new Element(this.Id, Type.Polyline, ElemType.Labeling) { this.PointMass1 + t.Scale(10).Rotate(PI * 0.25), this.PointMass1 + t.Scale(10).Rotate(PI * 1.25) };
						yield return new Element(this.Id, Type.Polyline, ElemType.Labeling) { this.PointMass2 + t.Scale(10).Rotate(PI * 0.25), this.PointMass2 + t.Scale(10).Rotate(PI * 1.25) };
						break;
					}
				default:
					// As this is an iterator, an unknown Style throws only during enumeration,
					// after both extension lines were yielded.
					throw new System.ArgumentOutOfRangeException();
			}
			if (!string.IsNullOrEmpty(this.Text)) {
				Point p1, p2;
				// && binds before ||, so points are ordered by X, and a vertical line keeps the
				// higher-Y point first; e.g. Mass1 (100,0), Mass2 (0,0) gives p1 = (0,0).
				if (this.PointMass1.X.NearValue(this.PointMass2.X) && this.PointMass1.Y > this.PointMass2.Y || this.PointMass1.X < this.PointMass2.X) {
					p1 = this.PointMass1; p2 = this.PointMass2;
				} else {
					p1 = this.PointMass2; p2 = this.PointMass1;
				}
				// Label sits 25 off the midpoint, perpendicular to the line; p1 (0,0), p2 (100,0)
				// gives Rotation = Atan2(0, 100) = 0, while p1 (0,100), p2 (0,0) gives Atan2(100,
				// 0) = PI/2.
				yield return new Labels.TextLabel(this.Id, (p1 + p2).Scale(0.5) + (p1 - p2).Normalize().Scale(25).Rotate(PI * 0.5), this.Text, StringAlignment.Center) { Rotation = Atan2((p1 - p2).Y, (p2 - p1).X) };
			}
		}

		/// <summary>
		/// Forwards to the generic iterator, so both yield the same elements.
		/// </summary>
		IEnumerator IEnumerable.GetEnumerator() {
			return this.GetEnumerator();
		}

		#endregion
	}
}
