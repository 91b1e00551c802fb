using System;
using System.Windows.Forms;
using Solmelix;
using Solmelix.Base;

namespace Tests
{
    /// <summary>A main window as the program creates it, with a new sub-project of one type selected.</summary>
    internal static class MainWindowSession
    {
        public static void Run<TModul>(ProjectType type, Action<FormMain, SubProject, TModul> test)
        {
            using (var window = Program.CreateMainWindow())
            {
                var sub = new SubProject(window.Project, type);
                window.Project.SelectedSubProject = sub;
                Application.DoEvents();
                test(window, sub, (TModul)(object)window.Modules.Selected);
            }
        }
    }
}
