/*
 * Collects text runs in order and turns them into RTF for a report. AppendText stores each run and
 * returns it, so the caller can format it afterwards. Each read of RtfText builds a fresh
 * rich-edit document with the current FontSize and Alignment, appends every run, applies its
 * formatting and returns the RTF. Clear empties the list so the instance can be reused.
 */
using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using TextRuns;

namespace Solmelix.Base.RichEdit
{
    /// <summary>
    /// Generate rtf-text for reports.  Use <see cref="RtfText"/> as <see cref="XRRichText.Rtf"/>
    /// </summary>
    public class Document
    {
        public Document()
        {
            Text = new List<IText>();
            Alignment = ParagraphAlignment.Left;

            FontSize = 10f;
        }

        public float FontSize { get; set; }

        private List<IText> Text { get; set; }

        /// <summary>
        /// Formatting is read only when RtfText is built, so doc.AppendText("H").SetBold() and
        /// doc.AppendText("2").SetSubscript() still shape the output.
        /// </summary>
        public IText AppendText(string text)
        {
            var newText = new TextRun(text);
            Text.Add(newText);
            return newText;
        }

        public SerializableString RtfText
        {
            get
            {
                // The server is disposed after each read, so every read rebuilds the whole
                // document from the list.
                using (var server = new RichEditDocumentServer())
                {
                    server.Document.DefaultCharacterProperties.FontName = @"MS Sans Serif";
                    server.Document.DefaultCharacterProperties.FontSize = FontSize;

                    // Sets alignment on the paragraphs the empty document holds before any run is
                    // appended.
                    foreach (var paragraph in server.Document.Paragraphs)
                    {
                        paragraph.Alignment = Alignment;
                    }

                    foreach (var text in Text)
                    {
                        var range = server.Document.AppendText(text.Text);

                        // The properties cover only the range just appended; EndUpdateCharacters
                        // must follow for each Begin call.
                        var properties = server.Document.BeginUpdateCharacters(range);
                        // If a run reports both flags, subscript wins.
                        if (text.Subscript)
                        {
                            properties.Subscript = true;
                        }
                        else if (text.Superscript)
                        {
                            properties.Superscript = true;
                        }
                        else
                        {
                            properties.Subscript = false;
                            properties.Superscript = false;
                        }

                        properties.Bold = text.Bold;
                        // Underline maps to a single line or none.
                        properties.Underline = text.Underline ? UnderlineType.Single : UnderlineType.None;
                        server.Document.EndUpdateCharacters(properties);
                    }

                    return new SerializableString(server.Document.RtfText);
                }
            }
        }

        public ParagraphAlignment Alignment { get; set; }

        public void Clear()
        {
            Text.Clear();
        }
    }
}
