using System.Drawing;

namespace Solmelix.VS
{
	/// <summary>
	/// Pens, brushes and fonts of the drawings, and the joint profiles of each connector: eight
	/// corners per joint (0 to 3 at the lower end, 4 to 7 at the upper end); X is the offset from
	/// the joint face in metres, Y the side of the wall (-1 or +1).
	/// </summary>
	public class Zeichenmittel
	{
		public static readonly Zeichenmittel Standard = new Zeichenmittel();

		public static readonly Font Schrift = new Font("Arial", 8f);
		public static readonly Brush Textpinsel = Brushes.Black;
		public static readonly Brush Warnpinsel = Brushes.Red;

		public readonly Pen ParallelStift = new Pen(Color.Blue, 2f);
		public readonly Brush ParallelPinsel = Brushes.Blue;
		public readonly Pen SenkrechtStift = new Pen(Color.DarkGreen, 2f);
		public readonly Brush SenkrechtPinsel = Brushes.DarkGreen;
		public readonly Pen ZugStift = new Pen(Color.Red, 2f);
		public readonly Brush ZugPinsel = Brushes.Red;
		public readonly Brush HintergrundPinsel = Brushes.White;

		public readonly double[] FugeBz250X = { 0.0, 0.02, 0.02, 0.0, 0.0, 0.02, 0.02, 0.0 };
		public readonly double[] FugeBz250Y = { -1.0, -1.0, 1.0, 1.0, -1.0, -1.0, 1.0, 1.0 };
		public readonly double[] FugeIsi50X = { 0.0, 0.03, 0.03, 0.0, 0.0, 0.03, 0.03, 0.0 };
		public readonly double[] FugeIsi50Y = { -1.0, -1.0, 1.0, 1.0, -1.0, -1.0, 1.0, 1.0 };
		public readonly double[] FugeIsi20X = { 0.0, 0.02, 0.02, 0.0, 0.0, 0.02, 0.02, 0.0 };
		public readonly double[] FugeIsi20Y = { -1.0, -1.0, 1.0, 1.0, -1.0, -1.0, 1.0, 1.0 };
		public readonly double[] FugePlusX = { 0.0, 0.03, 0.03, 0.0, 0.0, 0.03, 0.03, 0.0 };
		public readonly double[] FugePlusY = { -1.0, -1.0, 1.0, 1.0, -1.0, -1.0, 1.0, 1.0 };
		public readonly double[] FugeSlimX = { 0.0, 0.02, 0.02, 0.0, 0.0, 0.02, 0.02, 0.0 };
		public readonly double[] FugeSlimY = { -1.0, -1.0, 1.0, 1.0, -1.0, -1.0, 1.0, 1.0 };
		public readonly double[] FugeSlim6LinksX = { 0.0, 0.015, 0.015, 0.0, 0.0, 0.015, 0.015, 0.0 };
		public readonly double[] FugeSlim6LinksY = { -1.0, -1.0, 1.0, 1.0, -1.0, -1.0, 1.0, 1.0 };
		public readonly double[] FugeSlim6RechtsX = { 0.0, 0.015, 0.015, 0.0, 0.0, 0.015, 0.015, 0.0 };
		public readonly double[] FugeSlim6RechtsY = { -1.0, -1.0, 1.0, 1.0, -1.0, -1.0, 1.0, 1.0 };
		public readonly double[] FugeBox0X = { 0.0, 0.04, 0.04, 0.0, 0.0, 0.04, 0.04, 0.0 };
		public readonly double[] FugeBox0Y = { -1.0, -1.0, 1.0, 1.0, -1.0, -1.0, 1.0, 1.0 };
		public readonly double[] FugeBox1X = { 0.0, 0.05, 0.05, 0.0, 0.0, 0.05, 0.05, 0.0 };
		public readonly double[] FugeBox1Y = { -1.0, -1.0, 1.0, 1.0, -1.0, -1.0, 1.0, 1.0 };
		public readonly double[] FugeBox2X = { 0.0, 0.06, 0.06, 0.0, 0.0, 0.06, 0.06, 0.0 };
		public readonly double[] FugeBox2Y = { -1.0, -1.0, 1.0, 1.0, -1.0, -1.0, 1.0, 1.0 };
	}

	/// <summary>
	/// Geometry of the connectors in metres: for each type twelve corners (front plate 0 to 5,
	/// back plate 6 to 11, 2 to 3 the middle web), the loops as nine points of a half circle, and
	/// the box widths in millimetres; with the pens and fonts of lines and dimensions. The DXF
	/// export reads the same data.
	/// </summary>
	public static class Zeichendaten
	{
		public static readonly Pen LinienStift = new Pen(Color.Black, 1f);
		public static readonly Pen KDxfPenNormal = new Pen(Color.Black, 1f);
		public static readonly Pen MassStift = new Pen(Color.Gray, 1f);
		public static readonly Font MassSchrift = new Font("Arial", 7f);
		public static readonly Brush MassPinsel = Brushes.Gray;

		public static readonly double[] BoxBreiten = { 80.0, 100.0, 120.0 };
		public static readonly double[] Einbandtiefe = BoxBreiten;

		public static readonly double[] Bz250X = { 0.0, 0.25, 0.125, 0.125, 0.25, 0.0, 0.0, 0.25, 0.125, 0.125, 0.25, 0.0 };
		public static readonly double[] Bz250Y = { 0.0, 0.0, 0.0, 0.04, 0.04, 0.04, 0.0, 0.0, 0.0, 0.04, 0.04, 0.04 };
		public static readonly double[] Bz250Z = { 0.0, 0.0, 0.0, 0.0, 0.0, 0.0, 0.04, 0.04, 0.04, 0.04, 0.04, 0.04 };
		public static readonly double[] Isi50X = { 0.0, 0.05, 0.025, 0.025, 0.05, 0.0, 0.0, 0.05, 0.025, 0.025, 0.05, 0.0 };
		public static readonly double[] Isi50Y = { 0.0, 0.0, 0.0, 0.03, 0.03, 0.03, 0.0, 0.0, 0.0, 0.03, 0.03, 0.03 };
		public static readonly double[] Isi50Z = { 0.0, 0.0, 0.0, 0.0, 0.0, 0.0, 0.12, 0.12, 0.12, 0.12, 0.12, 0.12 };
		public static readonly double[] Isi20X = { 0.0, 0.02, 0.01, 0.01, 0.02, 0.0, 0.0, 0.02, 0.01, 0.01, 0.02, 0.0 };
		public static readonly double[] Isi20Y = { 0.0, 0.0, 0.0, 0.03, 0.03, 0.03, 0.0, 0.0, 0.0, 0.03, 0.03, 0.03 };
		public static readonly double[] Isi20Z = { 0.0, 0.0, 0.0, 0.0, 0.0, 0.0, 0.12, 0.12, 0.12, 0.12, 0.12, 0.12 };
		public static readonly double[] PlusX = { 0.0, 0.04, 0.02, 0.02, 0.04, 0.0, 0.0, 0.04, 0.02, 0.02, 0.04, 0.0 };
		public static readonly double[] PlusY = { 0.0, 0.0, 0.0, 0.04, 0.04, 0.04, 0.0, 0.0, 0.0, 0.04, 0.04, 0.04 };
		public static readonly double[] PlusZ = { 0.0, 0.0, 0.0, 0.0, 0.0, 0.0, 0.2, 0.2, 0.2, 0.2, 0.2, 0.2 };
		public static readonly double[] SlimX = { 0.0, 0.04, 0.02, 0.02, 0.04, 0.0, 0.0, 0.04, 0.02, 0.02, 0.04, 0.0 };
		public static readonly double[] SlimY = { 0.0, 0.0, 0.0, 0.02, 0.02, 0.02, 0.0, 0.0, 0.0, 0.02, 0.02, 0.02 };
		public static readonly double[] SlimZ = { 0.0, 0.0, 0.0, 0.0, 0.0, 0.0, 0.2, 0.2, 0.2, 0.2, 0.2, 0.2 };
		public static readonly double[] BoxX = { 0.0, 0.08, 0.04, 0.04, 0.08, 0.0, 0.0, 0.08, 0.04, 0.04, 0.08, 0.0 };
		public static readonly double[] BoxY = { 0.0, 0.0, 0.0, 0.08, 0.08, 0.08, 0.0, 0.0, 0.0, 0.08, 0.08, 0.08 };
		public static readonly double[] BoxZ = { 0.0, 0.0, 0.0, 0.0, 0.0, 0.0, 0.3, 0.3, 0.3, 0.3, 0.3, 0.3 };
		public static readonly double[] Isi20BoxX = Isi20X;
		public static readonly double[] Isi20BoxY = Isi20Y;
		public static readonly double[] Isi20BoxZ = Isi20Z;
		public static readonly double[] PlusBoxX = PlusX;
		public static readonly double[] PlusBoxY = PlusY;
		public static readonly double[] PlusBoxZ = PlusZ;
		public static readonly double[] SlimBoxX = SlimX;
		public static readonly double[] SlimBoxY = SlimY;
		public static readonly double[] SlimBoxZ = SlimZ;
		public static readonly double[] SchlaufeY = { 0.0, 0.0, 0.0, 0.0, 0.0, 0.0, 0.0, 0.0, 0.0 };
		public static readonly double[] SchlaufeZ = { -0.05, -0.0462, -0.0354, -0.0191, -0.0, 0.0191, 0.0354, 0.0462, 0.05 };
		public static readonly double[] SchlaufeCZ = { -0.06, -0.0554, -0.0424, -0.023, -0.0, 0.023, 0.0424, 0.0554, 0.06 };
		public static readonly double[] SchlaufeBX = { 0.0, 0.023, 0.0424, 0.0554, 0.06, 0.0554, 0.0424, 0.023, 0.0 };
		public static readonly double[] SchlaufeBY = { 0.0, 0.0, 0.0, 0.0, 0.0, 0.0, 0.0, 0.0, 0.0 };
		public static readonly double[] SchlaufeBZ = { -0.06, -0.0554, -0.0424, -0.023, -0.0, 0.023, 0.0424, 0.0554, 0.06 };
		public static readonly double[] SchlaufeCpX = { 0.0, 0.0172, 0.0318, 0.0416, 0.045, 0.0416, 0.0318, 0.0172, 0.0 };
		public static readonly double[] SchlaufeCpY = { 0.0, 0.0, 0.0, 0.0, 0.0, 0.0, 0.0, 0.0, 0.0 };
		public static readonly double[] SchlaufeCpZ = { -0.045, -0.0416, -0.0318, -0.0172, -0.0, 0.0172, 0.0318, 0.0416, 0.045 };
		public static readonly double[] IsiX = { 0.0, 0.0153, 0.0283, 0.037, 0.04, 0.037, 0.0283, 0.0153, 0.0 };
		public static readonly double[] IsiY = { 0.0, 0.0, 0.0, 0.0, 0.0, 0.0, 0.0, 0.0, 0.0 };
		public static readonly double[] IsiZ = { -0.04, -0.037, -0.0283, -0.0153, -0.0, 0.0153, 0.0283, 0.037, 0.04 };
		public static readonly double[] Isi20XDl = { 0.0, 0.0134, 0.0247, 0.0323, 0.035, 0.0323, 0.0247, 0.0134, 0.0 };
		public static readonly double[] Isi20YDl = { 0.0, 0.0, 0.0, 0.0, 0.0, 0.0, 0.0, 0.0, 0.0 };
		public static readonly double[] Isi20ZDl = { -0.035, -0.0323, -0.0247, -0.0134, -0.0, 0.0134, 0.0247, 0.0323, 0.035 };
		public static readonly double[] SlimXDl = { 0.0, 0.0115, 0.0212, 0.0277, 0.03, 0.0277, 0.0212, 0.0115, 0.0 };
		public static readonly double[] SlimYDl = { 0.0, 0.0, 0.0, 0.0, 0.0, 0.0, 0.0, 0.0, 0.0 };
		public static readonly double[] SlimZDl = { -0.03, -0.0277, -0.0212, -0.0115, -0.0, 0.0115, 0.0212, 0.0277, 0.03 };
		public static readonly double[] SchlaufeCX = { 0.0, 0.0191, 0.0354, 0.0462, 0.05, 0.0462, 0.0354, 0.0191, 0.0 };
		public static readonly double[] SchlaufeC0X = { 0.0, 0.0115, 0.0212, 0.0277, 0.03, 0.0277, 0.0212, 0.0115, 0.0 };
		public static readonly double[] SchlaufeC2X = { 0.0, 0.0268, 0.0495, 0.0647, 0.07, 0.0647, 0.0495, 0.0268, 0.0 };
		public static readonly double[] SchlaufeIsiX = { 0.0, 0.0153, 0.0283, 0.037, 0.04, 0.037, 0.0283, 0.0153, 0.0 };
		public static readonly double[] IsiXkompakt = { 0.0, 0.0115, 0.0212, 0.0277, 0.03, 0.0277, 0.0212, 0.0115, 0.0 };
		public static readonly double[] Rahmen = { 0.0, 0.0306, 0.0566, 0.0739, 0.08, 0.0739, 0.0566, 0.0306, 0.0 };
		public static readonly double[] SchlaufeIsiY = { 0.0, 0.0, 0.0, 0.0, 0.0, 0.0, 0.0, 0.0, 0.0 };
	}

	/// <summary>Fonts and brushes of loads and reinforcement in the drawings.</summary>
	public static class Zeichenstil
	{
		public static readonly Font LastFont = new Font("Arial", 8f);
		public static readonly Font IndexFont = new Font("Arial", 6f);
		public static readonly Brush LastBrush1 = Brushes.Blue;
		public static readonly Brush LastBrush2 = Brushes.DarkGreen;
		public static readonly Brush LastBrush3 = Brushes.Red;
		public static readonly Pen StabPen = new Pen(Color.Black, 1f);
		public static readonly Brush dk = Brushes.Black;
	}

	/// <summary>Colours of the wall faces and edges.</summary>
	public static class FarbDefinition
	{
		public static readonly Pen strichPen = new Pen(Color.Black, 1f);
		public static readonly Brush gruenerBrush = new SolidBrush(Color.FromArgb(200, 230, 200));
		public static readonly Brush flaechenBrush = new SolidBrush(Color.FromArgb(220, 220, 220));
	}
}
