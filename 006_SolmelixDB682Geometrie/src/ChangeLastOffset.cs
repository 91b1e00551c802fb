using System;


namespace Solmelix.DB682.Geometrie
{
	public class ChangeLastOffsetZ : ChangeLastOffset
	{
        /// <summary>
        /// Static, so one start value is shared by all instances. startChanging must run before
        /// changeValue.
        /// </summary>
        private static Int32 initialWert = Int32.MinValue;

        /// <summary>
        /// Besorgt sich den am Anfang angezeigten Wert.
        /// </summary>
        public override void startChanging()
        {
            initialWert = Struktur3D.LastOffsetZ;
        }

        /// <summary>
        /// Setzt den LastOffsetZ auf den in Abhängigkeit vom Blickwinkel berechneten wert.
        /// </summary>
        /// <param name="dx">Horizontale mausbewegung</param>
        /// <param name="dy">vertikal Mausbewegung</param>
        /// <param name="camera">blickrichtung der Kamera</param>
        public override void changeValue(Int32 dx, Int32 dy , Camera3D camera)
        {
            // Only vertical movement counts, scaled by the cosine of the perspective angle. At
            // angle 0, dy = 10 turns 50 into 40. Math.Max keeps the result at 0 or above.
            Struktur3D.LastOffsetZ = Math.Max(0, Convert.ToInt32(initialWert - dy * Math.Cos(camera.GetWinkelPerspektive)));
        }
    }


   

	/// <summary>
	/// Klasse um die X komonente des LastOffsets zu ändern.
	/// Die X - Achse soll heißen auf dem Bildschirm horizontal nach rechts
	/// </summary>
	public class ChangeLastOffsetX : ChangeLastOffset
	{
        private static Int32 initialWert = Int32.MinValue;
       
		/// <summary>
		/// Besorgt sich den am Anfang angezeigten Wert.
		/// </summary>
		public override void startChanging()
		{
			initialWert = Struktur3D.LastOffsetX;
		}
		/// <summary>
		/// Setzt den LastOffsetX auf den in Abhängigkeit vom Blickwinkel berechneten wert.
		/// </summary>
		/// <param name="dx">Horizontale mausbewegung</param>
		/// <param name="dy">vertikal Mausbewegung</param>
		/// <param name="camera">blickrichtung der Kamera</param>
		public override void changeValue(Int32 dx,Int32 dy , Camera3D camera)
		{

            // At plane angle 0 only dy counts (times the cosine of the perspective angle). At PI/2
            // only dx counts, with the sign flipped. Convert.ToInt32 rounds to the nearest
            // integer; halves go to the even value.
            Struktur3D.LastOffsetX =
                Math.Max(0, 
                Convert.ToInt32(initialWert + (-1.0)*Math.Sin(camera.GetWinkelEbene) * dx + Math.Cos(camera.GetWinkelEbene) * Math.Cos(camera.GetWinkelPerspektive) * dy));
		}
	}

	/// <summary>
	/// Klasse um die Y komonente des LastOffsets zu ändern.
	/// Die Y - Achse soll heißen auf dem Bildschirm vertikal nach oben
	/// </summary>
	public class ChangeLastOffsetY : ChangeLastOffset
	{
        private static Int32 initialWert = Int32.MinValue;
		
        /// <summary>
		/// Besorgt sich den am Anfang angezeigten Wert.
		/// </summary>
		public override void startChanging()
		{
			initialWert = Struktur3D.LastOffsetY;
			
		}

		/// <summary>
		/// Setzt den LastOffsetY auf den in Abhängigkeit vom Blickwinkel berechneten wert.
		/// </summary>
		/// <param name="dx">Horizontale mausbewegung</param>
		/// <param name="dy">vertikal Mausbewegung</param>
		/// <param name="camera">blickrichtung der Kamera</param>
		public override void changeValue(Int32 dx,Int32 dy , Camera3D camera)
		{
			
			// Y uses the same formula as X with the plane angle turned by PI/2, so the Y axis lies
			// at a right angle to X in the view plane. Example: plane angle 0 gives a factor of -1
			// on dx, so dragging right lowers Y.
			Struktur3D.LastOffsetY = Math.Max(0,
				Convert.ToInt32(initialWert + (-1.0)*Math.Sin(camera.GetWinkelEbene + Math.PI/2) * dx +
				Math.Cos(camera.GetWinkelEbene + Math.PI/2) * Math.Cos(camera.GetWinkelPerspektive) * dy));
		}
	}
}
