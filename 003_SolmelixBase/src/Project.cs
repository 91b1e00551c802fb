using System;

namespace Solmelix.Base
{
  /// <summary>
  /// The project: its customer, dates and sub-projects, and which sub-project is selected.
  /// </summary>
  public class Project : NotifyList<SubProject>
  {
    private SubProject _selectedSubProject;
    private SelectMode _selectMode;

    public Project()
    {
      Created = DateTime.Today;
      Updated = DateTime.Today;
      Customer = new Person(PersonType.Customer);
    }

    public ICustomer Customer { get; private set; }
    public DateTime Created { get; set; }
    public DateTime Updated { get; set; }

    public SelectMode SelectMode
    {
      get => _selectMode;
      set
      {
        if (_selectMode == value) return;
        _selectMode = value;
        RaisePropertyChanged(nameof(SelectMode));
      }
    }

    public SubProject SelectedSubProject
    {
      get => _selectedSubProject;
      set
      {
        if (_selectedSubProject == value) return;
        _selectedSubProject = value;
        RaisePropertyChanged(nameof(SelectedSubProject));
      }
    }

    /// <summary>
    /// Removes a sub-project; a removed selection leaves nothing selected.
    /// </summary>
    public new bool Remove(SubProject item)
    {
      if (!base.Remove(item)) return false;
      if (SelectedSubProject == item) SelectedSubProject = null;
      return true;
    }

    /// <summary>
    /// Moves the selected sub-project before the previous one of its type; false if there is none.
    /// </summary>
    public bool MoveUpSelected() => MoveSelected(-1);

    /// <summary>
    /// Moves the selected sub-project behind the next one of its type; false if there is none.
    /// </summary>
    public bool MoveDownSelected() => MoveSelected(1);

    private bool MoveSelected(int step)
    {
      var index = IndexOf(SelectedSubProject);
      if (index < 0) return false;
      for (var other = index + step; other >= 0 && other < Count; other += step)
      {
        if (this[other].ProjectType != SelectedSubProject.ProjectType) continue;
        var moved = SelectedSubProject;
        BeginUpdate();
        this[index] = this[other];
        this[other] = moved;
        EndUpdate();
        return true;
      }
      return false;
    }
  }
}
