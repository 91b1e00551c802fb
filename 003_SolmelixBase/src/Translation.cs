using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Solmelix.Base
{
  /// <summary>
  /// The program's texts by id, read from a tab-separated table (id, tab, text). An id that the
  /// table lacks gives "#" and the id.
  /// </summary>
  public class Translation : ITranslation
  {
    private readonly Dictionary<long, string> _texts = new Dictionary<long, string>();
    private Language _language = Language.German;

    public Translation(string tableFile)
    {
      if (!File.Exists(tableFile)) return;
      foreach (var line in File.ReadAllLines(tableFile, Encoding.UTF8))
      {
        var tab = line.IndexOf('\t');
        if (tab > 0 && long.TryParse(line.Substring(0, tab), out var id))
          _texts[id] = line.Substring(tab + 1).Replace("\\n", "\n");
      }
    }

    /// <summary>
    /// The table shipped beside the program, Data/Texts.txt.
    /// </summary>
    public static string DefaultTableFile =>
      Path.Combine(Path.GetDirectoryName(typeof(Translation).Assembly.Location) ?? "", "Data", "Texts.txt");

    public event EventHandler TranslationChanged;

    public string GetText(long textId)
    {
      return _texts.TryGetValue(textId, out var text) ? text : "#" + textId;
    }

    public bool IsUnicode => true;

    public Language GetLanguage => _language;

    /// <summary>
    /// Setting the language tells every listener to take its texts again.
    /// </summary>
    public Language Language
    {
      get => _language;
      set
      {
        _language = value;
        TranslationChanged?.Invoke(this, EventArgs.Empty);
      }
    }
  }
}
