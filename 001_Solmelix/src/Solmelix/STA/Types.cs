/*
 * Extension methods on the concrete grade enum turn a grade into its database string, a minimum
 * value and a design bond strength, each by a switch that throws ArgumentOutOfRangeException for
 * any value without a case. Because they are extensions, callers write
 * Betonklasse.C3037.BondStrength() and get 3.0. The enums for system type, corrosion class and
 * bearing type carry no behaviour here and only list the choices.
 */
using System;

namespace Solmelix.STA
{
    /// <summary>
    /// Enthält Hilfsmethoden für Typumwandlungen bzw. gibt bestimmte Werte für Enums zurück
    /// </summary>
    public static class Types
    {
        /// <summary>
        /// Schlüssel der Eingabewerte im SubProject (wie in Idents)
        /// </summary>
        public const string PropertySubProjectBetonklasseAufbeton = Idents.BetonklasseAufbeton;
        public const string PropertyBewehrungskorrosion = Idents.Bewehrungskorrosion;
        public const string PropertyLagerung = Idents.Lagerung;
        public const string PropertyAusbaulast = Idents.Ausbaulast;
        public const string PropertyVerkehrslast = Idents.Verkehrslast;
        public const string PropertyMannlast = Idents.Mannlast;
        public const string PropertyEmailSend = Idents.EmailSend;

        /// <summary>
        /// Mögliche Beton-Klassen
        /// </summary>
        public enum Betonklasse
        {
            /// <summary>
            /// Beton der Festigkeitsklasse 20/25
            /// </summary>
            C2025,
            /// <summary>
            /// Beton der Festigkeitsklasse 25/30
            /// </summary>
            C2530,
            /// <summary>
            /// Beton der Festigkeitsklasse 30/37
            /// </summary>
            C3037,
            /// <summary>
            /// Beton der Festigkeitsklasse 35/40
            /// </summary>
            C3545
        }
        /// <summary>
        /// Liefert aus dem Enum der Betonklassen den entsprechenden String für die Rückgabe an die Datenbank
        /// </summary>
        /// <param name="betonklasse">Enum der Beton Festigkeitsklasse</param>
        /// <returns>String der Beton Festigkeitsklasse für Datenbankabfrage</returns>
        public static string AsString(this Betonklasse betonklasse)
        {
            // Each enum member maps to exactly one fixed text, so the database lookup depends on
            // these strings matching its stored values character for character.
            switch (betonklasse)
            {
                case Betonklasse.C2025:
                    return "C20/25";
                case Betonklasse.C2530:
                    return "C25/30";
                case Betonklasse.C3037:
                    return "C30/37";
                case Betonklasse.C3545:
                    return "C35/45";
                default:
                    // Reached only for a value cast from an int outside the declared members, such
                    // as (Betonklasse)7; the single string argument is taken as the parameter
                    // name, not as the message.
                    throw new ArgumentOutOfRangeException("Beton-Festigkeitsklasse");
            }
        }
    /// <summary>
    /// Liefert aus dem Enum des Typs der Festigkeitsklasse die Mindestlast für die entsprechende Festigkeitsklasse in Megapascal
    /// </summary>
    /// <param name="betonklasse">Enum der Beton Festigkeitsklasse</param>
    /// <returns>minimale Last in Megapascal</returns>
        public static int LbErfMin(this Betonklasse betonklasse)
        {
            // The result falls as the grade rises: 18 for C2025, 16 for C2530, 14 for C3037 and
            // 12 for C3545.
            switch (betonklasse)
            {
                case Betonklasse.C2025:
                    return 18;
                case Betonklasse.C2530:
                    return 16;
                case Betonklasse.C3037:
                    return 14;
                case Betonklasse.C3545:
                    return 12;
                default:
                    throw new ArgumentOutOfRangeException("Beton-Festigkeitsklasse");
            }
        }

        /// <summary>
        /// Liefert aus dem Enum des Typs der Festigkeitsklasse den Bemessungswert der Verbundfestigkeit in Mpa (N/mm²)
        /// </summary>
        /// <param name="betonklasse">Enum der Beton Festigkeitsklasse</param>
        /// <returns>Bemessungswert der Verbundfestigkeit in N/mm²</returns>
        public static double BondStrength(this Betonklasse betonklasse)
        {
            // Covers all four grades, rising from 2.3 for C2025 through 2.7 and 3.0 to 3.4 for
            // C3545, returned as double.
            switch (betonklasse)
            {
                case Betonklasse.C2025:
                    return 2.3;
                case Betonklasse.C2530:
                    return 2.7;
                case Betonklasse.C3037:
                    return 3.0;
                case Betonklasse.C3545:
                    return 3.4;
                default:
                    // As in the other switches, only an undefined cast value lands here, since
                    // every declared grade has a case.
                    throw new ArgumentOutOfRangeException("Beton-Festigkeitsklasse");
            }
        }
        /// <summary>
        /// mögliche Systemtypen
        /// </summary>
        public enum Systemtyp
        {
            /// <summary>
            /// Pi-Platte
            /// </summary>
            Piplatte,
            /// <summary>
            /// Trogplatte
            /// </summary>
            Trogplatte,
            /// <summary>
            /// Nebentraeger
            /// </summary>
            Nebentraeger
        }
        /// <summary>
        /// mögliche Korrosionsklassen
        /// </summary>
        public enum Bewehrungskorrosion
        {
            /// <summary>
            /// XC1
            /// </summary>
            XC1,
            /// <summary>
            /// XC2
            /// </summary>
            XC2,
            /// <summary>
            /// XC3
            /// </summary>
            XC3
        }
        /// <summary>
        /// mögliche Lagertypen
        /// </summary>
        public enum Lagerung
        {
            /// <summary>
            /// direkt auf der Wand
            /// </summary>
            Direkt,
            /// <summary>
            /// über einen Traeger
            /// </summary>
            Indirekt
        }
    }
}
