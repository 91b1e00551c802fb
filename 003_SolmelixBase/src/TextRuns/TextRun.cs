/*
 * One run of text with bold, underline, subscript and superscript flags. The subscript and
 * superscript setters keep those two flags mutually exclusive, and each Set method returns the
 * same run for chaining.
 */
using Solmelix.Base.RichEdit;

namespace TextRuns
{
    internal class TextRun : IText
    {
        private bool subscript;
        private bool superscript;

        public TextRun(string text)
        {
            Text = text;
            // Underline is left at its default of false.
            Subscript = false;
            Bold = false;
            Superscript = false;
        }

        public string Text { get; set; }

        public bool Subscript
        {
            get { return subscript; }
            set
            {
                // Setting true clears superscript; setting false leaves superscript unchanged.
                subscript = value;
                if (value)
                {
                    superscript = false;
                }
            }
        }

        public bool Superscript
        {
            get { return superscript; }
            set
            {
                // Mirrors Subscript: SetSubscript followed by SetSuperscript leaves only
                // superscript set.
                superscript = value;
                if (value)
                {
                    subscript = false;
                }
            }
        }

        public bool Bold { get; set; }
        public bool Underline { get; set; }

        public IText SetBold()
        {
            Bold = true;
            return this;
        }

        public IText SetSubscript()
        {
            Subscript = true;
            return this;
        }

        public IText SetSuperscript()
        {
            Superscript = true;
            return this;
        }

        public IText SetUnderline()
        {
            Underline = true;
            return this;
        }
    }
}
