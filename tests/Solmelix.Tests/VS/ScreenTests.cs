using System.Linq;
using System.Windows.Forms;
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
  }
}
