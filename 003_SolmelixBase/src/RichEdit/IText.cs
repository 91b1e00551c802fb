/*
 * Formatted text run. Each Set method returns IText, so calls can be chained, as in
 * t.SetBold().SetUnderline().
 */
namespace Solmelix.Base.RichEdit
{
  public interface IText
  {
    string Text { get; set; }
    bool Superscript { get; set; }
    bool Subscript { get; set; }
    bool Bold { get; set; }
    bool Underline { get; set; }

    IText SetBold();
    IText SetSubscript();
    IText SetSuperscript();
    IText SetUnderline();
  }
}
