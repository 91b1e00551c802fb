/*
 * Defines the abstract base for a module that works on one sub-project, whose ProjectType must
 * match what GetProjectType returns. Subclasses supply the user control, report, start layout and
 * result display. They may override import, DXF export, parts list, approvals and ribbon pages,
 * which by default do nothing or return empty. The constructor sets the initial result state and
 * result types and subscribes to translation changes. Save, load, ribbon-tab and result-state
 * changes are announced through events raised by the Invoke methods.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;





namespace Solmelix.Base
{
  public abstract class Modul
  {
    public delegate SubProject GetSubProject();

    private SubProject _subproject;
    private ResultState _resultState;

    public abstract ProjectType GetProjectType();



    protected abstract void TranslationTranslationChanged(object sender, EventArgs e);




    public virtual string ModulProperty1 { get; set; }
    public virtual string ModulProperty2 { get; set; }

    public virtual string ModulProperty3 { get; set; }

    /// <summary>
    /// Yields nothing unless a subclass overrides it, and the same holds for RibbonPages.
    /// </summary>
    public virtual IEnumerable<Approval> Approvals { get { yield break;} }

    public virtual IEnumerable<RibbonPage> RibbonPages { get { yield break;} }

    public abstract XtraUserControl UserControl { get; }

    public abstract ReportBase Report { get; }

    public abstract void SelectStartLayout();

    public abstract void ShowResult();

    public virtual void ShowProjectData()
    {}

    /// <summary>
    /// Reads a sub-project from a file of another program; modules that can import override it.
    /// </summary>
    public virtual void Import(string filename, GetSubProject getSubProject)
    {}


#pragma warning disable 1591
    public event EventHandler BeforeSave;
#pragma warning restore 1591

    public void InvokeBeforeSave(EventArgs e)
    {
      // Copying the delegate to a local means an unsubscribe between the null check and the call
      // cannot leave a null delegate to invoke; the other Invoke methods follow the same pattern.
      var tmp = BeforeSave;
      if (tmp != null)
        tmp(this, e);
    }


#pragma warning disable 1591
    public event EventHandler AfterLoad;
#pragma warning restore 1591

    public void InvokeAfterLoad(EventArgs e)
    {
      var tmp = AfterLoad;
      if (tmp != null)
        tmp(this, e);
    }

#pragma warning disable 1591
    public event EventHandler<EventArgsRibbonTab> ForceChangeRibbonTab;
#pragma warning restore 1591

    protected void InvokeForceChangeRibbonTab(EventArgsRibbonTab e)
    {
      var tmp = ForceChangeRibbonTab;
      if (tmp != null)
        tmp(this, e);
    }



    public ITranslation Translation { get; private set; }



    public HintTools HintTools { get; set; }


    /// <summary>
    /// Null is accepted and clears the sub-project; a non-null one whose ProjectType differs from
    /// GetProjectType() throws ArgumentException.
    /// </summary>
    public virtual SubProject SubProject { get { return _subproject; } set {
      _subproject = value;
      if (_subproject != null && _subproject.ProjectType != this.GetProjectType())
        throw new ArgumentException("Kein passender Projekttyp");
    }}

    public Status Status { get; private set; }

    public virtual ResultTyp ResultTyp { get; set; }

    public virtual void ExportDxf(string destFile)
    {}

#pragma warning disable 1591
    public event EventHandler ResultStateChanged;
#pragma warning restore 1591

    protected void InvokeResultStateChanged(EventArgs e)
    {
      var tmp = ResultStateChanged;
      if (tmp != null)
        tmp(this, e);
    }

    public ResultState ResultState
    {
      get { return _resultState; }
      protected set
      {
        // Assigning the current value returns early, so ResultStateChanged fires only on a real
        // change.
        if (_resultState == value)
          return;
        _resultState = value;
        InvokeResultStateChanged(EventArgs.Empty);
      }
    }


    protected Modul(ITranslation translation)
    {
      // Runs before any handler can be attached, so no listener sees this initial state.
      ResultState = ResultState.NotAvailable;
      ResultTyp = ResultTyp.ProjectData | ResultTyp.GeometryAndLoads | ResultTyp.Results;
      Translation = translation;
      // With a null translation the module is still built, but TranslationTranslationChanged is
      // never called.
      if (Translation != null)
        Translation.TranslationChanged += TranslationTranslationChanged;
      Status = new Status();
    }



    virtual public void ApplicationConfigChanged(Dictionary<string, object> configValues)
    {}




    public virtual BasePartList GetPartList()
    {
      // Modules without parts give callers an EmptyPartList rather than null.
      return new EmptyPartList();
    }



  }
}
