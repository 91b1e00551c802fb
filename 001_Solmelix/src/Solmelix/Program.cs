using System;
using System.Windows.Forms;
using Solmelix.Base;
using Solmelix.Project;

namespace Solmelix
{
  /// <summary>
  /// Starts the program: translation, main window, hints, the modules of the project types, an
  /// empty project and its tree.
  /// </summary>
  public static class Program
  {
    [STAThread]
    public static void Main()
    {
      Application.EnableVisualStyles();
      Application.SetCompatibleTextRenderingDefault(false);
      Application.Run(CreateMainWindow());
    }

    /// <summary>
    /// Builds the main window with everything it shows, as the program starts it.
    /// </summary>
    public static FormMain CreateMainWindow()
    {
      var translation = new Translation(Translation.DefaultTableFile);
      var mainWindow = new FormMain(translation);
      var hintTools = new HintTools(mainWindow);
      var modules = new Modules();
      modules.Add(new Solmelix.DB682.Modul(translation));
      modules.Add(new Solmelix.VS.Modul(translation));
      modules.Add(new Solmelix.STA.Modul(translation));
      foreach (var modul in modules)
        modul.HintTools = hintTools;
      var project = new Base.Project();
      modules.Project = project;
      var projectTree = new XtraUserControlProject { Project = project, Translation = translation };
      mainWindow.Attach(modules, project, projectTree);
      return mainWindow;
    }
  }
}
