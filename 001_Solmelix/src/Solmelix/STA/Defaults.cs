/*
 * Fixed starting values for the support design inputs, held as compile-time constants: system
 * type, geometry, concrete class, exposure class, support type and loads. They are grouped the
 * same way as the calculation's input fields.
 */
namespace Solmelix.STA
{
    public class Defaults
    {
        #region Abmessungen

        public const Types.Systemtyp Systemtyp = Types.Systemtyp.Piplatte;
        public const double Spannweite = 1000d;
        public const double Ueberhoehung = 3d;
        public const double HoeheUnterzug = 70d;
        public const double BreiteUnterzug = 40d;
        public const double DickeAufbeton = 10d;
        /// <summary>
        /// When used as Systemweite, half of this value, 125, becomes the tributary width per web.
        /// </summary>
        public const double Systemweite = 250d;

        public const double Stegabstand = 125d;
        public const double StegbreiteUnten = 35d;
        public const double StegbreiteOben = 40d;
        public const double Systemhoehe = 50d;
        public const double DickeSpiegel = 6d;
        public const double BreiteKopf = 30d;
        public const double AbstandPlatten = 35d;
        public const bool ReduzVorhaltemassFt = true;

        #endregion

        #region Werkstoffe

        public const Types.Betonklasse BetonklasseAufbeton = Types.Betonklasse.C2530;
        public const Types.Bewehrungskorrosion Bewehrungskorrosion = Types.Bewehrungskorrosion.XC1;

        #endregion

        #region Lasten
        
        /// <summary>
        /// As the support type, Direkt selects the 7/15 and 6 Ø branch of the reinforcement
        /// anchorage.
        /// </summary>
        public const Types.Lagerung Lagerung = Types.Lagerung.Direkt;
        public const double Ausbaulast = 1.50;
        public const double Verkehrslast = 5.0;
        public const double Mannlast = 1.0;

        #endregion
    }
}
