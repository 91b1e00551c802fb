using System;
using System.Drawing;
using Solmelix.Base;

namespace Solmelix.DB682.Geometrie {

	#region Bohrung

	/// <summary>
	/// Beschreibung
	/// </summary>
	public class Bohrung {

		#region Fields

		/// <summary>
		/// Beschreibung
		/// </summary>
		private readonly PointD point;

		/// <summary>
		/// Beschreibung
		/// </summary>
		/// <remarks>
		/// 0°=rechts
		/// 90°=unten
		/// </remarks>
		public const int TeilungViertel = 9;

		/// <summary>
		/// Beschreibung
		/// </summary>
		/// <remarks>
		/// 0°=rechts
		/// 90°=unten
		/// </remarks>
		public const int TeilungKreis = 4 * TeilungViertel;

		/// <summary>
		/// Beschreibung
		/// </summary>
		private readonly int durchmesser;

		/// <summary>
		/// Beschreibung
		/// </summary>
		private SizeF faktor = new SizeF(0, 0);

		#endregion

		#region Properties

		public PointD Point {
			get { return this.point; }
		}

		#endregion

		#region Methoden

		/// <summary>
		/// Constructor
		/// </summary>
		public Bohrung(double x, double y, int durchmesser, Single faktorX, Single faktorY) {
			// These first assignments are overwritten straight away by the three lines below.
			this.point = new PointD(0, 0);
			this.faktor = new SizeF(0, 0);

			this.point = new PointD(x, y);
			// Diameter is an integer; the radius is diameter / 2.0, so an odd diameter keeps its
			// half unit, e.g. 5 gives 2.5.
			this.durchmesser = durchmesser;
			// A factor of 1 gives a zero frame and a plain circle; factor 2 with diameter 10
			// shifts each point 5 units outward along that axis.
			this.faktor = new SizeF(faktorX, faktorY);
		}

		/// <summary>
		/// Beschreibung
		/// </summary>
		internal void AddVertices(RegionBuilder builder) {

			// Die Bohrung ist nur eine Annäherung in Form eines Kreises.
			// Anstatt immer weiter die Vertices und Lines zu erhöhen, wird hier
			// ein dynamischer Kreis aus 36 Punkten erzeugt

			// Faktor ist für die Berechnung notwendig.
			// Mit diesem wird der Winkel der Strahlen anschließend bestimmt.
			// Je nach Faktor schaut somit ein Strahl z.B. nur nach links oder auch nach rechts
			SizeF m_KreisRahmen = new SizeF((this.faktor.Width - 1) * this.durchmesser / 2.0f, (this.faktor.Height - 1) * this.durchmesser / 2.0f);

			// Emits 36 vertices for i = 36 down to 1, so the angle runs from 0 up to 350 degrees
			// in 10-degree steps and 360 is never repeated.
			for (int i = Bohrung.TeilungKreis; i > 0; i--) {
				double m_Winkel = 6.283185307179586476925286766559 - (6.283185307179586476925286766559 * i / Bohrung.TeilungKreis); //   6.2831853071796
				Size m_Position;

				// Es gibt im ganzen 4 Viertel, wovon jedes aus 9 Strahlen besteht
				// Der Winkel, wo der BohrStrahl hinschaut, entscheidet auch danach
				// in welchem Winkelbereich er sich befindet.
				// Somit wird aus der Strecke des Strahls eine Fläche im BohrLoch
				if (i < Bohrung.TeilungViertel) {
					// i below 9 is the last quarter turn (270 to 350 degrees), where cos is
					// positive and sin negative, so the offset pushes outward with signs (+1, -1).
					m_Position = new Size(1, -1); //1 / -1
				}
				else {
					// Each sign pair matches the quadrant's cos/sin signs, so the ellipse offset
					// always moves a point away from the centre and never across it.
					if (i < Bohrung.TeilungViertel * 2) {
						m_Position = new Size(-1, -1); //-1 / -1
					}
					else {
						// i from 18 to 26 covers 90 to 170 degrees; i from 27 to 36 covers 0 to 80
						// degrees and takes (+1, +1).
						if (i < Bohrung.TeilungViertel * 3)
							m_Position = new Size(-1, 1); //-1 / 1
						else
							m_Position = new Size(1, 1); //1 / 1
					}
				}

				// m_KreisRahmen = Faktor zur Ellipsenform, somit wird aus der Kreis eine Ellipse
				// wichtig: Um in die anderen Winkelbereiche (v.a. links) zu Schaun, muss eine Multiplikation
				// dieses Parameter mit dem Winkel (über sin / cos) erfolgen.
				builder.AddVertex(new MyVertex(
					//X = Bohrungsposition + x-Koord des Strahls * Multiplikation mit Sinus / Cosinus + Ellipsentransformation
					(decimal)(this.point.X + Math.Cos(m_Winkel) * this.durchmesser / 2.0 + m_Position.Width * m_KreisRahmen.Width),
					//Y = Bohrungsposition + y-Koord des Strahls * Multiplikation mit Sinus / Cosinus + Ellipsentransformation
					(decimal)(this.point.Y + Math.Sin(m_Winkel) * this.durchmesser / 2.0 + m_Position.Height * m_KreisRahmen.Height)));
			}
		}
		#endregion

	}

	#endregion

}
