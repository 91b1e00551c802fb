using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Solmelix.Base;
using Xunit;

namespace Tests.Base
{
  public class ProjectTests
  {
    [Fact]
    public void SubProjectKeepsTypedValuesAndReportsEachChange()
    {
      var sub = new SubProject(new Project(), ProjectType.VS);
      var changed = new List<string>();
      sub.PropertyChanged += (s, e) => changed.Add(e.PropertyName);

      sub.SetValue("Wand", 2.5);
      sub.SetValue(1510, 7);
      sub.SetValue("Wand", 2.5);

      Assert.Equal(2.5, sub.GetDouble("Wand", 0));
      Assert.Equal(7, sub.GetInt32("1510", 0));
      Assert.Equal(8.0, sub.GetDouble(37102, 8.0));
      Assert.True(sub.GetBoolean("Aus", true));
      Assert.Equal(new[] { "Wand", "1510" }, changed);

      changed.Clear();
      sub.BeginUpdate();
      sub.SetValue("a", 1);
      sub.Position = "Pos 1";
      sub.EndUpdate();
      Assert.Equal(new[] { "" }, changed);
    }

    [Fact]
    public void CloneCopiesValuesIntoTheSameProject()
    {
      var project = new Project();
      var sub = new SubProject(project, ProjectType.STA) { Position = "A", CountParts = 3 };
      sub.SetValue("x", 4.0);

      var clone = sub.CreateClone(null);
      clone.SetValue("x", 5.0);

      Assert.Equal(new[] { sub, clone }, project.ToArray());
      Assert.Equal("A", clone.Position);
      Assert.Equal(3, clone.CountParts);
      Assert.Equal(4.0, sub.GetDouble("x", 0));
    }

    [Fact]
    public void MovesStayWithinTheSelectedType()
    {
      var project = new Project();
      var a = new SubProject(project, ProjectType.VS);
      var other = new SubProject(project, ProjectType.STA);
      var b = new SubProject(project, ProjectType.VS);

      project.SelectedSubProject = b;
      Assert.True(project.MoveUpSelected());
      Assert.Equal(new[] { b, other, a }, project.ToArray());
      Assert.False(project.MoveUpSelected());
      Assert.True(project.MoveDownSelected());
      Assert.Equal(new[] { a, other, b }, project.ToArray());
      Assert.False(project.MoveDownSelected());
    }

    [Fact]
    public void RemovingTheSelectionClearsIt()
    {
      var project = new Project();
      var a = new SubProject(project, ProjectType.VS);
      var b = new SubProject(project, ProjectType.VS);
      project.SelectedSubProject = b;
      var names = new List<string>();
      project.PropertyChanged += (s, e) => names.Add(e.PropertyName);

      Assert.True(project.Remove(b));

      Assert.Null(project.SelectedSubProject);
      Assert.Contains(nameof(Project.SelectedSubProject), names);
      Assert.Equal(new[] { a }, project.ToArray());
      Assert.False(project.Remove(b));
    }
  }
}
