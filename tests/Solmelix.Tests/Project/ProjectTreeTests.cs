using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTreeList;
using Solmelix;
using Solmelix.Base;
using Solmelix.Project.Xml;
using Xunit;

namespace Tests.ProjectTree
{
  public class ProjectTreeTests
  {
    /// <summary>A module of the one type that has none in the program (Sandwich), with a report of
    /// its sub-project's position and a part list of one part.</summary>
    private class CountingModul : Modul
    {
      private readonly ProjectType _type;
      private readonly XtraUserControl _control = new XtraUserControl();
      public CountingModul(ProjectType type) : base(null) { _type = type; }
      public override ProjectType GetProjectType() => _type;
      protected override void TranslationTranslationChanged(object sender, EventArgs e) { }
      public override XtraUserControl UserControl => _control;
      public override ReportBase Report
      {
        get
        {
          var report = new ReportBase { Translation = new Translation(null), SubProject = SubProject };
          report.Detail.Controls.Add(new XRLabel { Text = "Ergebnis " + SubProject.Position });
          return report;
        }
      }
      public override void SelectStartLayout() { }
      public override void ShowResult() { }
      public override BasePartList GetPartList() => new Parts(SubProject.CountParts);

      private class Parts : BasePartList
      {
        private readonly int _count;
        public Parts(int count) { _count = count; }
        public override IEnumerator<IParts> GetEnumerator() { yield return new Group { new Part("Anker M12", _count, "4711", "Stahl") }; }
        private class Group : List<IPart>, IParts
        {
          public string DescriptionCaption => "Typ";
          public string CountCaption => "Stk";
          public string ProductCaption => "Produkt";
        }
      }
    }

    private static FormMain Window()
    {
      var window = Program.CreateMainWindow();
      window.Modules.Add(new CountingModul(ProjectType.Sandwich));
      window.Show();
      return window;
    }

    private static TreeList Tree(FormMain window) => window.ProjectTree.Controls.OfType<TreeList>().Single();

    private static SimpleButton Button(FormMain window, string name) =>
      window.ProjectTree.Controls.OfType<PanelControl>().Single().Controls.OfType<SimpleButton>().Single(b => b.Name == name);

    [Fact]
    public void TreeButtonsAddCopyMoveAndRemoveSubProjects()
    {
      using (var window = Window())
      {
        var tree = Tree(window);
        var group = tree.Nodes.Single(n => Equals(n[2], Solmelix.Project.TreeList.NodeType.Sandwich));

        tree.FocusedNode = group;
        Button(window, "simpleButtonEdit").PerformClick();
        tree.FocusedNode = group;
        Button(window, "simpleButtonEdit").PerformClick();
        var first = window.Project[0];
        var second = window.Project[1];
        Assert.Same(second, window.Project.SelectedSubProject);
        Assert.Equal(2, group.Nodes.Count);

        Button(window, "simpleButtonMoveUp").PerformClick();
        Assert.Equal(new[] { second, first }, window.Project.ToArray());

        Button(window, "simpleButtonCopy").PerformClick();
        Assert.Equal(3, window.Project.Count);
        Assert.Equal(3, group.Nodes.Count);

        tree.FocusedNode = group.Nodes[0];
        Button(window, "simpleButtonRemove").PerformClick();
        Assert.Equal(2, window.Project.Count);
        Assert.DoesNotContain(second, window.Project);
        Assert.Equal(2, group.Nodes.Count);
        window.Close();
      }
    }

    [Fact]
    public void SavedProjectOpensWithTheSameSubProjectsAndValues()
    {
      var file = Path.GetTempFileName();
      using (var window = Window())
      {
        window.Project.Customer.Company = "Bau GmbH";
        var sub = new SubProject(window.Project, ProjectType.STA) { Position = "Decke 1", Description = "EG", Comment = "neu", CountParts = 3 };
        sub.SetValue("Last", 2.5);
        sub.SetValue(1510, 7);
        sub.SetValue("Aktiv", true);
        sub.SetValue("Art", ResultTyp.Results);
        new SubProject(window.Project, ProjectType.VS);
        window.SaveProject(file);

        window.NewProject();
        Assert.Empty(window.Project);
        Assert.True(window.OpenProject(file));

        Assert.Equal("Bau GmbH", window.Project.Customer.Company);
        Assert.Equal(new[] { ProjectType.STA, ProjectType.VS }, window.Project.Select(s => s.ProjectType).ToArray());
        var loaded = window.Project[0];
        Assert.Equal("Decke 1", loaded.Position);
        Assert.Equal("neu", loaded.Comment);
        Assert.Equal(3, loaded.CountParts);
        Assert.Equal(2.5, loaded.GetDouble("Last", 0));
        Assert.Equal(7, loaded.GetInt32(1510, 0));
        Assert.True(loaded.GetBoolean("Aktiv", false));
        Assert.Equal((int)ResultTyp.Results, loaded.GetInt32("Art", 0));
        window.Close();
      }
      File.Delete(file);
    }

    [Fact]
    public void AFileThatIsNoProjectIsRefused()
    {
      var file = Path.GetTempFileName();
      File.WriteAllText(file, "<other/>");
      var project = new Solmelix.Base.Project();
      var kept = new SubProject(project, ProjectType.VS);

      Assert.Throws<InvalidDataException>(() => ProjectFile.Load(project, file));
      File.WriteAllText(file, "no xml");
      Assert.Throws<InvalidDataException>(() => ProjectFile.Load(project, file));
      Assert.Equal(new[] { kept }, project.ToArray());
      File.Delete(file);
    }

    [Fact]
    public void CustomerEnteredShowsInTheTitlePage()
    {
      using (var window = Window())
      {
        window.ShowCustomer();
        var company = window.CustomerControl.Controls.OfType<DevExpress.XtraLayout.LayoutControl>().Single().Controls.OfType<TextEdit>().Single(t => t.Name == "TextEditCompany");
        company.Text = "Bau GmbH";

        Assert.Equal("Bau GmbH", window.Project.Customer.Company);
        Assert.Contains(window.PrintProject().PrintedLines, l => l.Contains("Bau GmbH"));
        window.Close();
      }
    }

    [Fact]
    public void ProjectPrintListsTitlesReportsAndMergedParts()
    {
      using (var window = Window())
      {
        new SubProject(window.Project, ProjectType.Sandwich) { Position = "W1", CountParts = 2 };
        new SubProject(window.Project, ProjectType.Sandwich) { Position = "D1", CountParts = 3 };

        var lines = window.PrintProject().PrintedLines.ToList();

        Assert.Contains("Ergebnis W1", lines);
        Assert.Contains("Ergebnis D1", lines);
        Assert.True(lines.IndexOf("Ergebnis W1") < lines.IndexOf("Ergebnis D1"));
        Assert.Contains(lines, l => l.Contains("W1 | ") || l.EndsWith("W1"));
        Assert.Contains(lines, l => l.Contains("Anker M12") && l.Contains("5") && l.Contains("Stahl"));
        Assert.Null(window.Project.SelectedSubProject);
        window.Close();
      }
    }

    [Fact]
    public void ShippedExampleOpensWithASubProjectOfEachModule()
    {
      using (var window = Program.CreateMainWindow())
      {
        window.Show();
        Assert.True(window.OpenProject(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Examples", "Beispiel.pfe")));

        Assert.Equal("Musterbau GmbH", window.Project.Customer.Company);
        foreach (var modul in window.Modules)
        {
          window.Project.SelectedSubProject = window.Project.First(s => s.ProjectType == modul.GetProjectType());
          Assert.Same(modul, window.Modules.Selected);
        }
        window.Close();
      }
    }
  }
}
