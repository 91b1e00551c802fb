using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using Solmelix;
using Solmelix.Base;
using Solmelix.STA;
using Xunit;

namespace Tests.STADrawing
{
  /// <summary>The STA report as the main window previews the selected sub-project.</summary>
  public class ReportTests
  {
    private static void Run(Action<FormMain, SubProject, Solmelix.STA.Modul> test)
    {
      using (var window = Program.CreateMainWindow())
      {
        var sub = new SubProject(window.Project, ProjectType.STA);
        window.Project.SelectedSubProject = sub;
        Application.DoEvents();
        test(window, sub, (Solmelix.STA.Modul)window.Modules.Selected);
        window.Close();
      }
    }

    private static List<string> Preview(FormMain window) => ((XtraReport)window.PrintSelected()).PrintedLines.ToList();

    /// <summary>"[picture WxH]" lines of drawn pictures (the blank placeholders are 1x1).</summary>
    private static List<int[]> Pictures(IEnumerable<string> lines) =>
      lines.Select(l => l.Trim()).Where(l => l.StartsWith("[picture ") && l != "[picture 1x1]")
           .Select(l => l.Substring(9).TrimEnd(']').Split('x').Select(int.Parse).ToArray()).ToList();

    /// <summary>
    /// Both groups of the default flags print: the system pictures, the plan (upright) and the
    /// values computed for the sub-project; the slab thickness (cm in the input) is printed in mm.
    /// </summary>
    [Fact]
    public void PreviewShowsTheComputedValuesAndPictures()
    {
      Run((window, sub, modul) =>
      {
        var lines = Preview(window);
        var c = new Calculation(new DesignData(sub), modul.DesignValues);
        var d = new DesignData(sub);

        // system: cross-sections, static system; design: support check; plan
        var pictures = Pictures(lines);
        Assert.True(pictures.Count >= 7, pictures.Count + " pictures");
        Assert.Contains(pictures, p => p[1] > p[0] && p[1] > 1000);
        Assert.Contains(lines, l => l.Contains(d.Bewehrungskorrosion.ToString()));
        Assert.Contains(lines, l => l.Contains("= " + c.AuflagerlastMontagezustand.ToString("N2") + " / " + c.DesignValue.VRdMontage.ToString("N2") + " = " + c.AusnutzungMontagezustand.ToString("N2")));
        Assert.Contains(lines, l => l.EndsWith("| " + (d.DickePlatteAuflager * 10).ToString("N1") + " mm"));
        Assert.Contains(lines, l => l.Contains("H = " + d.Systemhoehe * 10 + " mm"));
        Assert.Contains(lines, l => l.Trim() == c.EinwirkungVerkehrslast.ToString("F2") + " kN/m");
        // construction stage: the replacement load ends the formula that gives it
        var lN = c.DesignValue.VRdMontage - c.AuflagerlastMontagezustand + 0.40 * (c.DesignValue.VRdEndzustand - c.DesignValue.VRdMontage);
        Assert.Contains(lines, l => l.Contains("1,35·(0,4·(") && l.Contains(") = " + lN.ToString("0.00") + " kN/m"));
      });
    }

    /// <summary>The cover sums print the reduction as subtracted, as the calculation takes it.</summary>
    [Fact]
    public void CoverSumsSubtractTheReduction()
    {
      Run((window, sub, modul) =>
      {
        new PersistDesignData(sub) { Bewehrungskorrosion = Types.Bewehrungskorrosion.XC3, BetonklasseAufbeton = Types.Betonklasse.C3037, RedVorhaltemass = true };
        var lines = Preview(window).Select(l => l.Replace("\u00a0", " ")).ToList();
        var c = new Calculation(new DesignData(sub), modul.DesignValues);

        Assert.Contains(lines, l => l.Contains("= 20 − 5 + 15 ≤ " + c.BetondeckungAufbetonNotwendig));
        Assert.Contains(lines, l => l.Contains("= 20 − 5 + 15 − 5 ≤ " + c.BetondeckungFertigteil));
      });
    }

    /// <summary>With only the preliminary part selected, the design part and the plan are left out.</summary>
    [Fact]
    public void PreviewPrintsOnlyTheSelectedParts()
    {
      Run((window, sub, modul) =>
      {
        modul.ResultTyp = ResultTyp.Vorbemerkungen;
        var lines = Preview(window);
        var c = new Calculation(new DesignData(sub), modul.DesignValues);

        Assert.Contains(lines, l => l.Contains(new DesignData(sub).Bewehrungskorrosion.ToString()));
        Assert.DoesNotContain(lines, l => l.Contains(c.AusnutzungMontagezustand.ToString("N2")));
        Assert.DoesNotContain(Pictures(lines), p => p[1] > p[0] && p[1] > 1000);
      });
    }
  }
}
