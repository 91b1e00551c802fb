using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Solmelix;
using Solmelix.Base;
using Xunit;

namespace Tests.VS
{
  public class ScreenTests
  {
    /// <summary>
    /// A new VS sub-project selected in the main window brings the VS screen and its ribbon page;
    /// the default input passes the input check and is calculated, so the status bar holds the
    /// input item followed by the result items.
    /// </summary>
    [Fact]
    public void NewSubProjectShowsScreenRibbonAndResults()
    {
      using (var window = Program.CreateMainWindow())
      {
        window.Show();
        var sub = new SubProject(window.Project, ProjectType.VS);
        window.Project.SelectedSubProject = sub;
        Application.DoEvents();

        var modul = (Solmelix.VS.Modul)window.Modules.Selected;
        Assert.True(modul.UserControlVS.Visible);
        Assert.Single(modul.RibbonPages);
        Assert.True(modul.VSProjekt.EingabenOk);
        Assert.Equal(ResultState.Ok, modul.ResultState);
        Assert.True(modul.Status.Count >= 4);
        window.Close();
      }
    }
  

    private static T Field<T>(object owner, string name) =>
      (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);

    /// <summary>
    /// The ribbon's system buttons choose the connector the module calculates (BZ 250: three
    /// elements of 1.18 m, two stones each in the part list) and show it in the system menu's
    /// caption, releasing the ISI button; its wall type buttons store the
    /// pressed one and release the others.
    /// </summary>
    [Fact]
    public void RibbonChoosesSystemAndWallType()
    {
      using (var window = Program.CreateMainWindow())
      {
        window.Project.SelectedSubProject = new SubProject(window.Project, ProjectType.VS);
        Application.DoEvents();
        var modul = (Solmelix.VS.Modul)window.Modules.Selected;
        var ribbon = modul.RibbonSystem;

        Field<BarButtonItem>(ribbon, "barButtonItemBz250").PerformClick();
        Assert.Equal(1, modul.SubProject.GetInt32("GraphicActive", 2));
        Assert.True(Field<BarButtonItem>(ribbon, "barButtonItemBz250").Down);
        Assert.False(Field<BarButtonItem>(ribbon, "barButtonItemIsi").Down);
        Assert.Equal(Field<BarButtonItem>(ribbon, "barButtonItemBz250").Caption, Field<BarSubItem>(ribbon, "barSubItemSystem").Caption);
        Assert.Equal(3, modul.VSProjekt.AnzBZ);
        Assert.Equal(0, modul.VSProjekt.AnzISI);
        Assert.Equal(6.0, modul.GetPartList().First().First().Count);

        Field<BarButtonItem>(ribbon, "barButtonItemWallType3").PerformClick();
        Assert.Equal(2, modul.SubProject.GetInt32("GRUP1201_EsTra", 0));
        Assert.False(Field<BarButtonItem>(ribbon, "barButtonItemWallType1").Down);
        window.Close();
      }
    }

    /// <summary>
    /// A Box button lets the whole project print, and the part list names the Box connectors
    /// the calculation counted: (3.5 - 2 * 0.08) / 0.16 + 1 gives 21 on the default joint.
    /// </summary>
    [Fact]
    public void BoxSystemInPartListAndProjectPrint()
    {
      using (var window = Program.CreateMainWindow())
      {
        window.Project.SelectedSubProject = new SubProject(window.Project, ProjectType.VS);
        Application.DoEvents();
        var modul = (Solmelix.VS.Modul)window.Modules.Selected;
        Field<BarButtonItem>(modul.RibbonSystem, "barButtonItemBoxBlack").PerformClick();
        Assert.Equal(21, modul.VSProjekt.AnzBox);
        window.PrintProject();
        var box = modul.GetPartList().First().First();
        Assert.Equal(modul.Translation.GetText(18603), box.Product);
        Assert.Equal(21.0, box.Count);
        window.Close();
      }
    }
  }
}
