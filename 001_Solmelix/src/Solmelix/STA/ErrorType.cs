/*
 * Bit flags for invalid dimension and load checks, so several errors can be reported in one value.
 */
using System;

namespace Solmelix.STA
{
    [Flags]
    public enum ErrorType
    {
        /// <summary>
        /// NotDef is 0 and has no bit set, so it means no error, and HasFlag(NotDef) is true for
        /// every value.
        /// </summary>
        NotDef,
        None = NotDef,

        /// <summary>
        /// Each member is a distinct power of two, so errors combine with |; for example,
        /// StegbreiteUntenZuKlein | Plattendicke gives 9 and tests true for both.
        /// </summary>
        StegbreiteUntenZuKlein  = 1,
        StegbreiteObenZuKlein   = 2,
        Steghoehe               = 4,
        Plattendicke            = 8,
        KeinErgebnis            = 16,
        Ueberhoehung            = 32,
        Spannweite              = 64,
        StegbreiteObenUnten     = 128,
        Systembreite            = 256,
        Stegabstand             = 512,
        AbstandPlatten          = 1024,
        AbstandPlatten2         = 2048,
        Mannlast                = 4096,
        Vergussbreite           = 8192,
        AuflagerFiligran        = 16384,
        AbstandPlattenMindest   = 32768,
        Kopfbreite              = 65536,
        StegbreiteObenZuGross   = 131072,
        FiligranDicke           = 262144,
    }
}
