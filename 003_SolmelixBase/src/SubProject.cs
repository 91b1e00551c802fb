using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;

namespace Solmelix.Base
{
  /// <summary>
  /// One calculation of a project: its type, the data shown in the project tree and the module's
  /// input values by key. Keys given as numbers are the same as their decimal text, so 1510 and
  /// "1510" name one value. Each change raises PropertyChanged with the key or property name;
  /// inside BeginUpdate/EndUpdate the changes are reported once at the end. The project reports
  /// each change again under the same name.
  /// </summary>
  public class SubProject : INotifyPropertyChanged, ISupportUpdate, IRaisePropertyChanged
  {
    /// <summary>
    /// The key of the STA system type.
    /// </summary>
    public const string PropertyStystemtyp = "Systemtyp";

    private readonly Dictionary<string, object> _values = new Dictionary<string, object>();
    private readonly List<string> _changedProps = new List<string>();
    private int _isUpdating;
    private string _position;
    private string _description;
    private string _comment;
    private int _countParts;

    public SubProject(Project project, ProjectType projectType)
    {
      Project = project;
      ProjectType = projectType;
      _countParts = 1;
      Sender = new Person(PersonType.Sender);
      project?.Add(this);
    }

    public Project Project { get; private set; }
    public ProjectType ProjectType { get; private set; }
    public IPerson Sender { get; private set; }

    public string Position { get => _position; set => Set(ref _position, value, nameof(Position)); }
    public string Description { get => _description; set => Set(ref _description, value, nameof(Description)); }
    public string Comment { get => _comment; set => Set(ref _comment, value, nameof(Comment)); }
    public int CountParts { get => _countParts; set => Set(ref _countParts, value, nameof(CountParts)); }

    /// <summary>The keys of all stored values.</summary>
    public IEnumerable<string> Keys => _values.Keys;

    public event PropertyChangedEventHandler PropertyChanged;

    private void Set<T>(ref T field, T value, string name)
    {
      if (Equals(field, value)) return;
      field = value;
      RaisePropertyChanged(name);
    }

    public object GetObject(string key)
    {
      return _values.TryGetValue(key, out var value) ? value : null;
    }

    public object GetObject(long key) => GetObject(Key(key));

    public double GetDouble(string key, double defaultValue)
    {
      var value = GetObject(key);
      // An editor's text takes '.' or ',' as its decimal separator (NumericTools' masks).
      return value == null ? defaultValue : value is string text ? NumericTools.EditValueToDouble(text) : Convert.ToDouble(value, CultureInfo.InvariantCulture);
    }

    public double GetDouble(long key, double defaultValue) => GetDouble(Key(key), defaultValue);

    public int GetInt32(string key, int defaultValue)
    {
      var value = GetObject(key);
      return value == null ? defaultValue : value is string text ? Convert.ToInt32(NumericTools.EditValueToDouble(text)) : Convert.ToInt32(value, CultureInfo.InvariantCulture);
    }

    public int GetInt32(long key, int defaultValue) => GetInt32(Key(key), defaultValue);

    public bool GetBoolean(string key, bool defaultValue)
    {
      var value = GetObject(key);
      return value == null ? defaultValue : Convert.ToBoolean(value, CultureInfo.InvariantCulture);
    }

    public bool GetBoolean(long key, bool defaultValue) => GetBoolean(Key(key), defaultValue);

    public string GetString(string key) => GetString(key, "");

    public string GetString(string key, string defaultValue)
    {
      var value = GetObject(key);
      return value == null ? defaultValue : Convert.ToString(value, CultureInfo.InvariantCulture);
    }

    public string GetString(long key, string defaultValue) => GetString(Key(key), defaultValue);

    /// <summary>
    /// Stores a value; setting the value a key already holds raises nothing.
    /// </summary>
    public void SetValue(string key, object value)
    {
      if (_values.TryGetValue(key, out var old) && Equals(old, value)) return;
      _values[key] = value;
      RaisePropertyChanged(key);
    }

    public void SetValue(long key, object value) => SetValue(Key(key), value);

    private static string Key(long key) => key.ToString(CultureInfo.InvariantCulture);

    /// <summary>
    /// A copy with the same data and values, added to the same project.
    /// </summary>
    public SubProject CreateClone(ITranslation translation)
    {
      var clone = new SubProject(Project, ProjectType)
      {
        _position = Position,
        _description = Description,
        _comment = Comment,
        _countParts = CountParts,
      };
      Sender.AssignTo(clone.Sender);
      foreach (var pair in _values) clone._values[pair.Key] = pair.Value;
      return clone;
    }

    public void BeginUpdate()
    {
      _isUpdating++;
    }

    public void EndUpdate()
    {
      if (_isUpdating == 0) return;
      _isUpdating--;
      if (_isUpdating == 0) Raise();
    }

    public void RaisePropertyChanged(string propertyName)
    {
      _changedProps.Add(propertyName);
      if (_isUpdating > 0) return;
      Raise();
    }

    private void Raise()
    {
      if (_changedProps.Count == 0) return;
      // One change keeps its name; several become one event with an empty name.
      var propertyName = _changedProps.Count == 1 ? _changedProps[0] : string.Empty;
      _changedProps.Clear();
      PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
      // The project hears its sub-projects' changes, so its tree shows them at once.
      Project?.RaisePropertyChanged(propertyName);
    }
  }
}
