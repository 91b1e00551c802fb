using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Solmelix;
using Solmelix.Base;
using Solmelix.VS;
using Xunit;

namespace Tests.VS
{
  public class CalculationTests
  {
    private static Solmelix.VS.Modul Open(FormMain window)
    {
      window.Project.SelectedSubProject = new SubProject(window.Project, ProjectType.VS);
      Application.DoEvents();
      return (Solmelix.VS.Modul)window.Modules.Selected;
    }

    /// <summary>
    /// In the special case (dowel and screw) the tension share of the parallel shear is left
    /// out: with no other tension the connector tension falls from 0.1 * 43.5 to 0.
    /// </summary>
    [Fact]
    public void SpecialCaseLeavesOutTheShearTension()
    {
      using (var window = Program.CreateMainWindow())
      {
        var modul = Open(window);
        Assert.Equal(4.35, modul.VSProjekt.E_Zug, 6);
        modul.SubProject.SetValue(Idents.Sonder1, true);
        Assert.True(modul.VSProjekt.Sonder);
        Assert.Equal(0.0, modul.VSProjekt.E_Zug, 6);
        Assert.Equal(4.35, modul.VSProjekt.z_Ed_II, 6);
      }
    }

    /// <summary>
    /// The ribbon's second wall type chooses the crane joint, which shares the line load along
    /// the 15 m wall and the single load over its 6 joints of 8 m:
    /// (1.35 * 0 + 1.5 * 0) * 15 + 1.5 * 20 = 30 kN on 48 m gives 0.625 kN/m.
    /// </summary>
    [Fact]
    public void CraneJointSharesItsLoadsOverTheJoints()
    {
      using (var window = Program.CreateMainWindow())
      {
        var modul = Open(window);
        var wallType2 = typeof(RibbonSystem).GetField("barButtonItemWallType2", BindingFlags.Instance | BindingFlags.NonPublic);
        ((BarButtonItem)wallType2.GetValue(modul.RibbonSystem)).PerformClick();
        Assert.True(modul.VSProjekt.EingabenOk);
        Assert.Equal(0.625, modul.VSProjekt.vEd2_parallel, 6);
        Assert.Equal(0.625, modul.VSProjekt.E_par, 6);
        Assert.Equal(7, modul.VSProjekt.AnzISI);
      }
    }

    /// <summary>
    /// The joint counts and floor heights typed on the screen are stored and come back after
    /// saving and opening; 4 crane joints share the 30 kN: 30 / (4 * 8) = 0.9375 kN/m.
    /// </summary>
    [Fact]
    public void TypedCountsAndHeightsAreStoredAndLoaded()
    {
      var file = System.IO.Path.GetTempFileName();
      var namen = new[] { "EsNrLa", "EsNrCol3T", "TrColspanFTZE", "TrColspanFTZE3", "TrColspanFTZE4" };
      using (var window = Program.CreateMainWindow())
      {
        var modul = Open(window);
        var wallType2 = typeof(RibbonSystem).GetField("barButtonItemWallType2", BindingFlags.Instance | BindingFlags.NonPublic);
        ((BarButtonItem)wallType2.GetValue(modul.RibbonSystem)).PerformClick();
        foreach (var name in namen)
          modul.UserControlVS.Controls.Find(name, true)[0].Text = "4";
        Assert.Equal(0.9375, modul.VSProjekt.E_par, 6);
        window.SaveProject(file);
      }
      using (var window = Program.CreateMainWindow())
      {
        Assert.True(window.OpenProject(file));
        window.Project.SelectedSubProject = window.Project[0];
        Application.DoEvents();
        var modul = (Solmelix.VS.Modul)window.Modules.Selected;
        foreach (var name in namen)
          Assert.Equal("4", modul.UserControlVS.Controls.Find(name, true)[0].Text);
        Assert.Equal(0.9375, modul.VSProjekt.E_par, 6);
      }
      System.IO.File.Delete(file);
    }
  }
}
