using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Solmelix;
using Solmelix.Base;
using Solmelix.STA;
using Xunit;

namespace Tests.STA
{
  public class ScreenTests
  {
    private static T Field<T>(object owner, string name) =>
      (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);

    private static string Label(Control owner, string name) => owner.Controls.Find(name, true).Single().Text;

    /// <summary>
    /// A new STA sub-project selected in the main window brings the STA screen; its status strip
    /// shows the support loads, the resistances and the support type of the hand-checked default
    /// input (61 / 117 kN against 65 / 147 kN, support Aq).
    /// </summary>
    [Fact]
    public void NewSubProjectShowsTheScreenAndItsStatusStrip()
    {
      using (var window = Program.CreateMainWindow())
      {
        window.Show();
        var sub = new SubProject(window.Project, ProjectType.STA);
        window.Project.SelectedSubProject = sub;
        Application.DoEvents();

        var modul = (Solmelix.STA.Modul)window.Modules.Selected;
        var screen = modul.UserControlSTA;
        Assert.True(screen.Visible);
        Assert.Same(Field<object>(screen, "defaultTabPage"), Field<DevExpress.XtraTab.XtraTabControl>(screen, "tabControl").SelectedTabPage);

        var status = Field<Control>(screen, "statusControl");
        Assert.Equal("61 kN", Label(status, "lbAuflagerlastMontage"));
        Assert.Equal("117 kN", Label(status, "lbAuflagerlastEndzustand"));
        Assert.Equal("65 kN", Label(status, "lbProzentwertAuflagerlastMontage"));
        Assert.Equal("147 kN", Label(status, "lbEinPkt0"));
        Assert.Equal("Aq", Label(status, "labelBauzustand"));
        Assert.Equal(ResultState.Ok, modul.ResultState);
        Assert.Equal("Aq", modul.Status.Last().Caption);
        window.Close();
      }
    }

    /// <summary>
    /// A value entered on the screen goes into the sub-project and recalculates; a web narrower
    /// than the table allows gives the scope-check warning instead of results.
    /// </summary>
    [Fact]
    public void EnteredValuesRecalculateOrWarn()
    {
      using (var window = Program.CreateMainWindow())
      {
        var sub = new SubProject(window.Project, ProjectType.STA);
        window.Project.SelectedSubProject = sub;
        var modul = (Solmelix.STA.Modul)window.Modules.Selected;
        var screen = modul.UserControlSTA;

        Field<TextEdit>(screen, "SpannweiteEdit").EditValue = "800";
        Assert.Equal(800, new DesignData(sub).Spannweite);
        // 1.35·0.5·(6.5625 + 2.65625)·7.6 + 1.5 = 48.80; final + 9.62 + 35.63 = 92.55
        Assert.Equal("49 kN", Label(Field<Control>(screen, "statusControl"), "lbAuflagerlastMontage"));
        Assert.Equal("93 kN", Label(Field<Control>(screen, "statusControl"), "lbAuflagerlastEndzustand"));
        Assert.Equal("112 kN", Label(Field<Control>(screen, "statusControl"), "lbEinPkt0"));

        Field<TextEdit>(screen, "StegbreiteUntenEdit").EditValue = 15.0;
        Assert.Equal("-- kN", Label(Field<Control>(screen, "statusControl"), "lbProzentwertAuflagerlastMontage"));
        Assert.Equal("-- kN", Label(Field<Control>(screen, "statusControl"), "lbEinPkt0"));
        Assert.Equal(ResultState.NotAvailable, modul.ResultState);
        Assert.Contains("19 cm", modul.Status.Single().Caption);
      }
    }

    /// <summary>
    /// An emptied field writes nothing: the span in use stays 800 cm, and the field is marked as a
    /// value out of range is.
    /// </summary>
    [Fact]
    public void EmptiedFieldIsMarked()
    {
      MainWindowSession.Run<Solmelix.STA.Modul>(ProjectType.STA, (window, sub, modul) =>
      {
        var span = Field<TextEdit>(modul.UserControlSTA, "SpannweiteEdit");
        var errors = Field<DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider>(modul.UserControlSTA, "errorProvider");
        span.EditValue = "800";
        Assert.Equal("", errors.GetError(span));
        span.EditValue = "";
        Assert.Equal(800, new DesignData(sub).Spannweite);
        Assert.Contains("800", errors.GetError(span));
      });
    }

    /// <summary>
    /// The system type chosen in the ribbon decides the screen's mode: the plate gap and head width are asked for
    /// trough slabs and secondary beams only.
    /// </summary>
    [Fact]
    public void SystemTypeSwitchesTheScreensMode()
    {
      using (var window = Program.CreateMainWindow())
      {
        window.Show();
        var sub = new SubProject(window.Project, ProjectType.STA);
        window.Project.SelectedSubProject = sub;
        var screen = ((Solmelix.STA.Modul)window.Modules.Selected).UserControlSTA;
        Field<DevExpress.XtraTab.XtraTabControl>(screen, "tabControl").SelectedTabPage = Field<DevExpress.XtraTab.XtraTabPage>(screen, "nebentraegerTabPage");
        Application.DoEvents();
        var abstand = Field<TextEdit>(screen, "AbstandPlattenEdit");
        Assert.False(abstand.Visible);

        var ribbon = ((Solmelix.STA.Modul)window.Modules.Selected).RibbonForm;
        Field<DevExpress.XtraBars.BarButtonItem>(ribbon, "troughSlabButton").PerformClick();
        Assert.True(abstand.Visible);
        Assert.Equal(30, abstand.Top);

        Field<DevExpress.XtraBars.BarButtonItem>(ribbon, "beamButton").PerformClick();
        Assert.Equal(24, abstand.Top);
        Assert.Equal(Types.Systemtyp.Nebentraeger, sub.GetObject(Idents.Systemtyp));

        Field<DevExpress.XtraBars.BarButtonItem>(ribbon, "piSlabButton").PerformClick();
        Assert.False(abstand.Visible);
        window.Close();
      }
    }

    /// <summary>
    /// The ribbon's concrete box lists the classes by their names; a class chosen in it goes into
    /// the sub-project and the final resistance follows (147 kN for C25/30, 132 kN for C20/25). The
    /// registration box is a check box whose click stores a bool; a load box takes only a number, with '.' or ','.
    /// </summary>
    [Fact]
    public void RibbonBoxesTakeTheChoice()
    {
      MainWindowSession.Run<Solmelix.STA.Modul>(ProjectType.STA, (window, sub, modul) =>
      {
        var concrete = window.Controls.Find("value", true).OfType<ComboBox>().Single(c => c.Items.Contains("C20/25"));
        Assert.Equal("C25/30", concrete.Text);
        concrete.SelectedIndex = 0;
        Assert.Equal(Types.Betonklasse.C2025, new DesignData(sub).BetonklasseAufbeton);
        Assert.Equal("132 kN", Label(Field<Control>(modul.UserControlSTA, "statusControl"), "lbEinPkt0"));

        var registration = window.Controls.Find("value", true).OfType<CheckBox>().Single();
        typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(registration, new object[] { System.EventArgs.Empty });
        Assert.Equal(false, sub.GetObject(Types.PropertyEmailSend));

        // A load box refuses a text that is no number, or none, and keeps its value.
        var live = window.Controls.Find("value", true).OfType<TextBox>().Single(t => t.Text == "5.0");
        foreach (var text in new[] { "abc", "" })
        {
          live.Text = text;
          typeof(Control).GetMethod("OnLeave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(live, new object[] { System.EventArgs.Empty });
        }
        Assert.Equal("5.0", live.Text);
        live.Text = "2,5";
        typeof(Control).GetMethod("OnLeave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(live, new object[] { System.EventArgs.Empty });
        Assert.Equal(2.5, new DesignData(sub).Verkehrslast);
      });
    }

    /// <summary>
    /// A project with an STA sub-project prints as a whole: its title page comes with the STA
    /// report frame (the STA pages join with ReportSTA).
    /// </summary>
    [Fact]
    public void ProjectWithAnStaSubProjectPrints()
    {
      using (var window = Program.CreateMainWindow())
      {
        new SubProject(window.Project, ProjectType.STA) { Position = "S1" };
        var lines = window.PrintProject().PrintedLines.ToList();
        Assert.Contains(lines, l => l.Contains("S1"));
        Assert.Null(window.Project.SelectedSubProject);
      }
    }
  }
}
