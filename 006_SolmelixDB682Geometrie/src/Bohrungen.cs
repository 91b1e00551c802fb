/*
 * Stores Bohrung objects in an ArrayList and merges them into one region: each read of Region
 * builds a fresh region and gives every Bohrung its own polygon and contour.
 */
using System.Collections;

namespace Solmelix.DB682.Geometrie {

	#region Bohrungen

	/// <summary>
	/// Beschreibung
	/// </summary>
	public class Bohrungen : ArrayList {

		#region Methoden

		/// <summary>
		/// Beschreibung
		/// </summary>
		public int AddBohrung(double x, double y, int durchmesser) {
			// Factors 1 and 1 make the frame offset in AddVertices zero, so the outline stays a
			// plain circle.
			return AddBohrung(x, y, durchmesser, 1, 1);
		}

        public int AddBohrung(double x, double y, int durchmesser, float faktorX, float faktorY)
        {
            // Returns the index that ArrayList.Add assigns.
            return Add(new Bohrung(x, y, durchmesser, faktorX, faktorY));
        }
		#endregion

		#region Properties

		/// <summary>
		/// Beschreibung
		/// </summary>
		public MyRegion Region {
			get {
				RegionBuilder builder = new RegionBuilder(null);

                builder.CreateNewRegion();

				foreach (Bohrung bohrung in this) {
					// A separate polygon per Bohrung keeps each outline closed on its own.
					builder.AddNewPolygon();
					builder.AddNewContour();

					bohrung.AddVertices(builder);
				}

				return builder.Region;
			}
		}
		#endregion

	}

	#endregion

}
