using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTreeList;
using Solmelix;
using Solmelix.Base;
using Solmelix.Project.TreeList;
using Solmelix.Print;
using Solmelix.Project.Xml;
using DevExpress.XtraTreeList.Nodes;
using Xunit;

namespace Tests.ProjectTree
{
  public class ProjectTreeTests
  {
    private static FormMain Window()
    {
      var window = Program.CreateMainWindow();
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
        TreeListNode Group(NodeType type) => tree.Nodes.Single(n => Equals(n[2], type));

        tree.FocusedNode = Group(NodeType.DB682);
        Button(window, "simpleButtonEdit").PerformClick();
        tree.FocusedNode = Group(NodeType.STA);
        Button(window, "simpleButtonEdit").PerformClick();
        tree.FocusedNode = Group(NodeType.DB682);
        Button(window, "simpleButtonEdit").PerformClick();
        var first = window.Project[0];
        var sta = window.Project[1];
        var second = window.Project[2];
        Assert.Same(second, window.Project.SelectedSubProject);
        Assert.Equal(ProjectType.DB682, window.Modules.Selected.GetProjectType());
        Assert.Equal(2, Group(NodeType.DB682).Nodes.Count);
        Assert.Single(Group(NodeType.STA).Nodes);

        Button(window, "simpleButtonMoveUp").PerformClick();
        Assert.Equal(new[] { second, sta, first }, window.Project.ToArray());

        Button(window, "simpleButtonCopy").PerformClick();
        Assert.Equal(4, window.Project.Count);
        Assert.Equal(3, Group(NodeType.DB682).Nodes.Count);

        tree.FocusedNode = Group(NodeType.DB682).Nodes[0];
        Button(window, "simpleButtonRemove").PerformClick();
        Assert.Equal(3, window.Project.Count);
        Assert.DoesNotContain(second, window.Project);
        Assert.Equal(2, Group(NodeType.DB682).Nodes.Count);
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
        var a1 = new SubProject(window.Project, ProjectType.DB682) { Position = "A1", CountParts = 2 };
        new SubProject(window.Project, ProjectType.STA) { Position = "D1" };
        new SubProject(window.Project, ProjectType.DB682) { Position = "A2", CountParts = 3 };
        window.Project.SelectedSubProject = a1;
        var anchors = window.Modules.Selected.GetPartList().GetJoinedParts.Single();
        var perPlate = anchors.Count / 2;
        window.Project.SelectedSubProject = null;

        var report = window.PrintProject();
        var titles = report.Pages.Select(p => p.Title).ToList();

        Assert.Equal(new[] { "ReportTitleSuite", "ReportTitleSubProject" }, titles.Take(2));
        Assert.Equal(3, titles.Count(t => t == "ReportTitleSubProject"));
        Assert.Contains("ReportSTA", titles);
        Assert.Equal(2, titles.Count(t => t == "ReportDb682"));
        Assert.Equal("ReportPartList", titles.Last());
        Assert.Contains(report.Pages.Last().Lines, l => l.StartsWith((5 * perPlate) + " | " + anchors.Product));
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

    [Fact]
    public void AFileThatIsNoProjectShowsAMessageAndKeepsTheProject()
    {
      var file = Path.GetTempFileName();
      File.WriteAllText(file, "<other/>");
      using (var window = Window())
      {
        var kept = new SubProject(window.Project, ProjectType.VS);
        Assert.Single(MessageBoxes.Shown(() => Assert.False(window.OpenProject(file))));
        Assert.Equal(new[] { kept }, window.Project.ToArray());
        window.Close();
      }
      File.Delete(file);
    }

    [Fact]
    public void TheTreeOffersOnlyTypesThatHaveModules()
    {
      using (var window = Window())
      {
        new SubProject(window.Project, ProjectType.Sandwich);
        var groups = Tree(window).Nodes.Select(n => (NodeType)n[2]).Where(t => t != NodeType.Project);
        Assert.Equal(window.Modules.Select(m => m.GetProjectType().ToNodeType()).OrderBy(t => t), groups.OrderBy(t => t));
        window.Close();
      }
    }

    [Fact]
    public void ADamagedProjectFileLeavesAnEmptyProjectThatWorksOn()
    {
      var file = Path.GetTempFileName();
      using (var window = Window())
      {
        new SubProject(window.Project, ProjectType.VS) { Position = "W1" };
        window.SaveProject(file);
        var saved = File.ReadAllText(file);
        foreach (var damaged in new[] { saved.Replace(">VS<", ">XY<"), saved.Replace("<CountParts>1<", "<CountParts>eins<") })
        {
          File.WriteAllText(file, damaged);
          Assert.Single(MessageBoxes.Shown(() => Assert.False(window.OpenProject(file))));
          Assert.Empty(window.Project);
          new SubProject(window.Project, ProjectType.STA);
          Assert.Single(Tree(window).Find(NodeType.STA).Nodes);
        }
        window.Close();
      }
      File.Delete(file);
    }

    [Fact]
    public void AMalformedIniImportShowsAMessageAndAddsNoSubProject()
    {
      var file = Path.GetTempFileName();
      File.WriteAllText(file, "[Price.Position]\n=P7\n[Price.Thickness]\n=abc\n");
      using (var window = Window())
      {
        Assert.Single(MessageBoxes.Shown(() => Assert.Null(window.ImportSubProject(window.Modules[ProjectType.DB682], file))));
        Assert.Empty(window.Project);
        window.Close();
      }
      File.Delete(file);
    }

    [Fact]
    public void OpeningAProjectClearsTheSelection()
    {
      var file = Path.GetTempFileName();
      using (var window = Window())
      {
        window.SaveProject(file);
        window.Project.SelectedSubProject = new SubProject(window.Project, ProjectType.VS);
        Assert.NotNull(window.Modules.Selected);
        Assert.True(window.OpenProject(file));
        Assert.Null(window.Modules.Selected);
        window.Close();
      }
      File.Delete(file);
    }

    [Fact]
    public void MovedSubProjectsShowInTheirNewOrder()
    {
      using (var window = Window())
      {
        var a = new SubProject(window.Project, ProjectType.DB682) { Position = "A" };
        var b = new SubProject(window.Project, ProjectType.DB682) { Position = "B" };
        window.Project.SelectedSubProject = b;
        Button(window, "simpleButtonMoveUp").PerformClick();
        var nodes = Tree(window).Find(NodeType.DB682).Nodes;
        Assert.Equal(new[] { "B", "A" }, nodes.Select(n => (string)n[0]));
        Assert.Equal(new[] { b, a }, nodes.Select(n => n[2]));
        Button(window, "simpleButtonMoveDown").PerformClick();
        Assert.Equal(new[] { "A", "B" }, nodes.Select(n => (string)n[0]));
        Assert.Same(b, Tree(window).FocusedNode[2]);
        window.Close();
      }
    }

    [Fact]
    public void PositionAndDescriptionOfTheSelectedSubProjectShowInTheTree()
    {
      using (var window = Window())
      {
        var sub = new SubProject(window.Project, ProjectType.VS);
        window.Project.SelectedSubProject = sub;
        sub.Position = "W7";
        sub.Description = "Kellerwand";
        var node = Tree(window).Find(NodeType.VS).Find(sub);
        Assert.Equal("W7", node[0]);
        Assert.Equal("Kellerwand", node.Find(NodeType.Position)[1]);
        window.Close();
      }
    }

    [Fact]
    public void ANewSubProjectAfterCustomerDataShowsItsModule()
    {
      using (var window = Window())
      {
        var tree = Tree(window);
        foreach (var type in new[] { NodeType.VS, NodeType.STA })
        {
          window.ShowCustomer();
          tree.FocusedNode = tree.Find(type);
          Button(window, "simpleButtonEdit").PerformClick();
          Assert.Equal(SelectMode.MainOutput, window.Project.SelectMode);
          Assert.Null(window.CustomerControl.Parent);
        }
        window.Close();
      }
    }

    [Fact]
    public void PrintLeavesOutSubProjectsWithoutAValidResult()
    {
      using (var window = Window())
      {
        new SubProject(window.Project, ProjectType.DB682) { Position = "A1" };
        var a2 = new SubProject(window.Project, ProjectType.DB682) { Position = "A2" };
        var d = new Solmelix.DB682.Geometrie.PersistDesignData(a2);
        d.Loads.Ng = 60;
        d.ConcreteClass = Solmelix.DB682.ConcreteClass.C20_25;
        ReportTitleSuite report = null;
        Assert.Contains("A2", MessageBoxes.Shown(() => report = window.PrintProject()).Single());
        Assert.Single(report.Pages, p => p.Title == "ReportDb682");
        window.Project.SelectedSubProject = a2;
        Assert.Single(MessageBoxes.Shown(() => Assert.Null(window.PrintSelected())));

        window.SetPrintWithOverload(true);
        Assert.Empty(MessageBoxes.Shown(() => report = window.PrintProject()));
        Assert.Equal(2, report.Pages.Count(p => p.Title == "ReportDb682"));
        window.Close();
      }
    }

    /// <summary>A click on the tree's focused node, as the user makes it.</summary>
    private static void ClickFocusedNode(FormMain window)
    {
      var view = Tree(window).Controls.OfType<System.Windows.Forms.TreeView>().Single();
      typeof(System.Windows.Forms.TreeView).GetMethod("OnNodeMouseClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
        .Invoke(view, new object[] { new System.Windows.Forms.TreeNodeMouseClickEventArgs(view.SelectedNode, System.Windows.Forms.MouseButtons.Left, 1, 0, 0) });
    }

    [Fact]
    public void ClickingTheFocusedSubProjectAfterCustomerDataOrProjectPrintShowsItAgain()
    {
      using (var window = Window())
      {
        var sub = new SubProject(window.Project, ProjectType.DB682);
        window.Project.SelectedSubProject = sub;
        window.ShowCustomer();
        ClickFocusedNode(window);
        Assert.Null(window.CustomerControl.Parent);
        Assert.True(window.Modules.Selected.UserControl.Visible);

        window.Project.SelectedSubProject = null;
        window.PrintProject();
        ClickFocusedNode(window);
        Assert.Same(sub, window.Project.SelectedSubProject);
        window.Close();
      }
    }

    [Fact]
    public void ClickingTheFocusedSubProjectAfterCustomerDataSelectsItsRibbonPage()
    {
      using (var window = Window())
      {
        window.Project.SelectedSubProject = new SubProject(window.Project, ProjectType.VS);
        window.Ribbon.SelectedPage = window.Ribbon.Pages.First();
        window.ShowCustomer();
        ClickFocusedNode(window);
        Assert.Same(window.Modules.Selected.RibbonPages.First(), window.Ribbon.SelectedPage);
        window.Close();
      }
    }

    [Fact]
    public void DxfExportOfASubProjectWithoutAValidResultIsRefusedBeforeTheFileDialog()
    {
      using (var window = Window())
      {
        var sub = new SubProject(window.Project, ProjectType.STA);
        new Solmelix.STA.PersistDesignData(sub).StegbreiteUnten = 15;
        window.Project.SelectedSubProject = sub;
        Assert.StartsWith("Nicht gedruckt", MessageBoxes.Shown(() => Command(window, "DXF exportieren").PerformClick()).Single());
        window.Close();
      }
    }

    private static BarItem Command(FormMain window, string caption) =>
      window.Ribbon.Pages.SelectMany(p => p.Groups).SelectMany(g => g.ItemLinks).Select(l => l.Item).Single(i => i.Caption == caption);

    [Fact]
    public void RibbonCommandsShowTheSelectedModulesResultAndProjectData()
    {
      using (var window = Window())
      {
        window.Project.SelectedSubProject = new SubProject(window.Project, ProjectType.DB682);
        var screen = ((Solmelix.DB682.Modul)window.Modules.Selected).UserControlDB682;
        Command(window, "Ergebnis").PerformClick();
        Assert.Same(screen.PageResult, screen.xtraTabControlDB682.SelectedTabPage);
        Command(window, "Projektdaten").PerformClick();
        Assert.Same(screen.PageStart, screen.xtraTabControlDB682.SelectedTabPage);
        window.Close();
      }
    }

    [Fact]
    public void TheInspectionCheckItemAddsTheInspectionPartToTheReport()
    {
      using (var window = Window())
      {
        window.Project.SelectedSubProject = new SubProject(window.Project, ProjectType.DB682);
        var without = window.PrintSelected().PrintedLines.Count();
        ((BarCheckItem)Command(window, "Inspektion drucken")).Checked = true;
        Assert.True(window.PrintSelected().PrintedLines.Count() > without);
        ((BarCheckItem)Command(window, "Inspektion drucken")).Checked = false;
        Assert.Equal(without, window.PrintSelected().PrintedLines.Count());
        window.Close();
      }
    }
  }
}
