/*
 * String keys that name the input fields, one constant per field, so callers share a single
 * spelling instead of repeating literals.
 */
namespace Solmelix.STA
{
    public static class Idents
    {
        /// <summary>
        /// Each value is spelled exactly like its member name; keep the two identical when adding a
        /// key, so the identifier and the key read the same.
        /// </summary>
        public const string Systemtyp             = "Systemtyp";
        public const string Spannweite          = "Spannweite";
        public const string Ueberhoehung        = "Ueberhoehung";
        public const string HoeheUnterzug       = "HoeheUnterzug";
        public const string BreiteUnterzug      = "BreiteUnterzug";
        public const string DickeAufbeton       = "DickeAufbeton";
        public const string Systemweite         = "Systemweite";
        public const string Stegabstand         = "Stegabstand";
        public const string StegbreiteUnten     = "StegbreiteUnten";
        public const string StegbreiteOben      = "StegbreiteOben";
        public const string Systemhoehe         = "Systemhoehe";
        public const string DickeSpiegel        = "DickeSpiegel";
        public const string BreiteKopf          = "BreiteKopf";

        public const string AbstandPlatten      = "AbstandPlatten";
        public const string ReduzVorhaltemassFt = "RedVorhaltemass";

        /// <summary>
        /// Because these are const, their strings are copied into every referencing assembly when
        /// it is built, so changing a value means rebuilding those assemblies too.
        /// </summary>
        public const string BetonklasseAufbeton   = "BetonklasseAufbeton";
        public const string Bewehrungskorrosion   = "Bewehrungskorrosion";
        public const string Lagerung              = "Lagerung";
        public const string Ausbaulast            = "Ausbaulast";
        public const string Verkehrslast          = "Verkehrslast";
        public const string Mannlast              = "Mannlast";
        public const string EmailSend             = "EmailSend";
    }
}
