using System.Drawing;
using System.Windows.Forms;
using Solmelix;
using Solmelix.Base;
using Xunit;
namespace Tests.VS
{
  public class ShotTests
  {
    [Fact]
    public void Shot()
    {
      using (var window = Program.CreateMainWindow())
      {
        window.Show();
        window.Size = new Size(1400, 900);
        window.Project.SelectedSubProject = new SubProject(window.Project, ProjectType.VS);
        Application.DoEvents();
        for (int i = 0; i < 20; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
        System.Diagnostics.Process.Start("import", "-window root /tmp/vs/screen.png").WaitForExit();
        var m = (Solmelix.VS.Modul)window.Modules.Selected;
        var pb = (PictureBox)m.UserControlVS.Controls.Find("fAShWZgym0", true)[0];
        pb.Image.Save("/tmp/vs/3d.png");
        ((PictureBox)m.UserControlVS.Controls.Find("AbthBNOaA6", true)[0]).Image.Save("/tmp/vs/ansicht.png");
        ((PictureBox)m.UserControlVS.Controls.Find("nAnhjRJ7XW", true)[0]).Image.Save("/tmp/vs/schnitt.png");
      }
    }
  }
}
