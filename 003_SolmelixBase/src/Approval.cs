/*
 * Describes one program approval entry: a file name, a caption looked up through a translation
 * with a fixed fallback, and the languages it is visible for. The constructor sets the
 * all-languages flag and NotSet, so a new instance shows for every language until a caller narrows
 * it.
 */
namespace Solmelix.Base
{
    ///<summary>
    ///Beinhaltet Informationen for die F.A. unter der Rubrik "Programm Freigaben"
    ///</summary>
    public class Approval
    {
        public string Filename { get; private set; }
        protected string DefaultCaption { get; set; }
        protected long TextId { get; set; }
        public bool VisibleForAllLanguages { get; set; }
        public Language Language { get; set; }

        ///<summary>
        ///Prüft ob diese Freigabe für eine bestimmte Sprache gedacht ist.
        ///</summary>
        public bool VisibleFor(Language language)
        {
            // The checks run in order and any match wins, so an entry whose language is NotSet
            // shows everywhere even when the all-languages flag is false.
            if (VisibleForAllLanguages)
                return true;

            if (this.Language == Language.NotSet)
                return true;

            if (this.Language == language)
                return true;

            return false;
        }

        public string GetText(ITranslation translation)
        {
            string s = translation.GetText(TextId);
            if (!string.IsNullOrEmpty(s))
                return s;

            return DefaultCaption;
        }

        public Approval(string filename, long textId, string defaultCaption)
        {
            VisibleForAllLanguages = true;
            Language = Language.NotSet;
            Filename = filename;
            TextId = textId;
            DefaultCaption = defaultCaption;
        }
    }
}
