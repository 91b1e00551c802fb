// Stand-in for DevExpress.XtraRichEdit's document server (DevExpress is not served): it hands the
// document on to a WinForms RichTextBox, which writes the RTF (characters above 255 as \uN?).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraRichEdit.API.Native;

namespace DevExpress.XtraRichEdit.API.Native
{
    public enum ParagraphAlignment { Left, Right, Center, Justify }
    public enum UnderlineType { None, Single }

    public partial class DocumentRange
    {
        internal DocumentRange(int start, int length) { Start = start; Length = length; }
        public int Start { get; private set; }
        public int Length { get; private set; }
    }

    public partial class CharacterProperties
    {
        internal CharacterProperties(DocumentRange range) { Range = range; }
        internal DocumentRange Range;
        public bool? Subscript { get; set; }
        public bool? Superscript { get; set; }
        public bool? Bold { get; set; }
        public UnderlineType? Underline { get; set; }
        public string FontName { get; set; }
        public float? FontSize { get; set; }
    }

    public partial class Paragraph
    {
        private readonly Document _document;
        internal Paragraph(Document document) { _document = document; }
        public ParagraphAlignment Alignment { get { return _document.Alignment; } set { _document.Alignment = value; } }
    }

    public partial class Document
    {
        internal readonly RichTextBox Box = new RichTextBox();
        internal ParagraphAlignment Alignment;

        public CharacterProperties DefaultCharacterProperties { get; } = new CharacterProperties(null);
        public IEnumerable<Paragraph> Paragraphs { get { yield return new Paragraph(this); } }

        public DocumentRange AppendText(string text)
        {
            var start = Box.TextLength;
            Box.Select(start, 0);
            Box.SelectionFont = BaseFont(FontStyle.Regular);
            Box.SelectedText = text ?? "";
            return new DocumentRange(start, Box.TextLength - start);
        }

        public CharacterProperties BeginUpdateCharacters(DocumentRange range) { return new CharacterProperties(range); }

        public void EndUpdateCharacters(CharacterProperties p)
        {
            Box.Select(p.Range.Start, p.Range.Length);
            var style = FontStyle.Regular;
            if (p.Bold == true) style |= FontStyle.Bold;
            if (p.Underline == UnderlineType.Single) style |= FontStyle.Underline;
            Box.SelectionFont = BaseFont(style);
            Box.SelectionCharOffset = p.Subscript == true ? -3 : p.Superscript == true ? 3 : 0;
        }

        private Font BaseFont(FontStyle style)
        {
            return new Font(DefaultCharacterProperties.FontName ?? "Arial", DefaultCharacterProperties.FontSize ?? 10f, style);
        }

        public string Text { get { return Box.Text; } }

        public string RtfText
        {
            get
            {
                Box.SelectAll();
                Box.SelectionAlignment = Alignment == ParagraphAlignment.Center ? HorizontalAlignment.Center : Alignment == ParagraphAlignment.Right ? HorizontalAlignment.Right : HorizontalAlignment.Left;
                // The box writes each character above 127 as \' and its code in hex, so one above
                // 255 ("≤" as \'2264) would read back as other characters; such a one is written
                // as \uN? instead, taking the characters in the order of the text.
                var wide = new Queue<char>(Box.Text.Where(c => c > 127));
                return Regex.Replace(Box.Rtf, @"\\\\|\\'[0-9A-F]+", m =>
                {
                    if (m.Value == @"\\" || wide.Count == 0) return m.Value;
                    var c = wide.Dequeue();
                    var code = ((int)c).ToString("X2");
                    return (c > 255 ? @"\u" + (short)c + "?" : @"\'" + code) + m.Value.Substring(2 + code.Length);
                });
            }
            set { Box.Rtf = value; }
        }
    }
}

namespace DevExpress.XtraRichEdit
{
    public partial class RichEditDocumentServer : IDisposable
    {
        public Document Document { get; } = new Document();
        public string RtfText { get { return Document.RtfText; } set { Document.RtfText = value; } }
        public string Text { get { return Document.Text; } }
        public void Dispose() { Document.Box.Dispose(); }
    }

    /// <summary>Plain text of an RTF string, for the stand-in report listing.</summary>
    public static partial class RtfConverter
    {
        public static string ToPlainText(string rtf)
        {
            if (string.IsNullOrEmpty(rtf)) return null;
            try { using (var box = new RichTextBox { Rtf = rtf }) return box.Text; }
            catch (ArgumentException) { return rtf; }
        }
    }
}
