/*
 * Language codes and a translation service. GetText returns a string for a numeric text id, and
 * TranslationChanged is raised when the texts change.
 */
using System;

namespace Solmelix.Base
{
    public enum Language
    {
        /// <summary>
        /// NotSet (-1) lies outside the range 0 to 22 that the named languages use, so it marks
        /// that no language is chosen.
        /// </summary>
        NotSet = -1,
        German = 0, English = 1, Danish = 2, Spanish = 3, Italian = 4,
        Polish = 5, French = 6, Dutch = 7, Czech = 8, Hungarian = 9,
        Romanian = 10, Chinese = 11, Russian = 12, Korean = 13, Japanese = 14,
        Portugese = 15, Finnisch = 16, Croatian = 17, Slovenian = 18, Swedish = 19,
        Bulgarian = 20, Turkish = 21, Greek = 22
    }

    public interface ITranslation
    {
        string GetText(long textId);
        event EventHandler TranslationChanged;
        bool IsUnicode { get; }
        Language GetLanguage { get; }
    }
}
