using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using Solmelix.Base;
using Xunit;

namespace Tests.Base
{
  public class ModulesTests
  {
    /// <summary>A module of one project type, as the modules register themselves.</summary>
    private class TypedModul : Modul
    {
      private readonly ProjectType _type;
      public TypedModul(ProjectType type) : base(null) { _type = type; }
      public override ProjectType GetProjectType() => _type;
      protected override void TranslationTranslationChanged(object sender, EventArgs e) { }
      public override XtraUserControl UserControl => null;
      public override ReportBase Report => null;
      public override void SelectStartLayout() { }
      public override void ShowResult() { }
    }

    [Fact]
    public void SelectionFollowsTheProjectsSubProject()
    {
      var vs = new TypedModul(ProjectType.VS);
      var sta = new TypedModul(ProjectType.STA);
      var modules = new Modules { vs, sta };
      var project = new Project();
      modules.Project = project;
      var events = new List<ModuleChangedEventArgs>();
      modules.SelectedChanged += (s, e) => events.Add(e);
      var subSta = new SubProject(project, ProjectType.STA);
      var subVs = new SubProject(project, ProjectType.VS);

      project.SelectedSubProject = subSta;
      Assert.Same(sta, modules.Selected);
      Assert.Same(subSta, sta.SubProject);

      project.SelectedSubProject = subVs;
      Assert.Same(vs, modules.Selected);
      Assert.Same(sta, events[1].OldModul);
      Assert.Same(vs, events[1].NewModul);

      project.SelectedSubProject = null;
      Assert.Null(modules.Selected);
      Assert.Equal(3, events.Count);
    }

    [Fact]
    public void ATypeWithoutModuleThrowsAndKeepsTheSelection()
    {
      var vs = new TypedModul(ProjectType.VS);
      var modules = new Modules { vs };
      var project = new Project();
      modules.Project = project;
      project.SelectedSubProject = new SubProject(project, ProjectType.VS);

      Assert.Throws<InvalidOperationException>(() => { project.SelectedSubProject = new SubProject(project, ProjectType.Sandwich); });
      Assert.Same(vs, modules.Selected);
      Assert.Throws<ArgumentException>(() => { vs.SubProject = new SubProject(project, ProjectType.STA); });
    }
  }
}
