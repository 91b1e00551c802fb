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
  }
}
