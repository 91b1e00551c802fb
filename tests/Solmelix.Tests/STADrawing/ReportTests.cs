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

    [Fact]
    public void PreviewTmp()
    {
      Run((window, sub, modul) =>
      {
        var report = (XtraReport)window.PrintSelected();
        System.IO.File.WriteAllLines("/tmp/w/report.txt", report.PrintedLines);
      });
    }
  }
}
