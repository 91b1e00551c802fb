using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Solmelix.Base;
using Solmelix.VS;
using Modul = Solmelix.VS.Modul;
using Xunit;

namespace Tests.VS
{
  /// <summary>The edge and spacing dialogs as the ribbon's system buttons open them, and the preview.</summary>
  public class DialogTests
  {
    private static T Field<T>(object owner, string name) =>
      (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);

    /// <summary>Clicks a system button of the ribbon and returns the dialog it opens.</summary>
    private static T Open<T>(Modul modul, string button) where T : Form
    {
      Field<BarButtonItem>(modul.RibbonSystem, button).PerformClick();
      return Application.OpenForms.OfType<T>().Last();
    }

    /// <summary>Types into a field of the dialog and leaves it for the OK button, as the user does.</summary>
    private static void Type(Form form, string field, string text)
    {
      var edit = Field<TextEdit>(form, field);
      edit.Text = text;
      form.Controls.Find(form is FormMassePlus ? "btnClose" : "buttonOK", true).Single().Focus();
    }

    /// <summary>
    /// Typed in the Slim dialog, 30 and 40 are calculated at once (8 connectors on 3.5 m), come
    /// back when it is opened again and give 0.30 and 0.40 m.
    /// </summary>
    [Fact]
    public void SlimDialogKeepsWhatIsTyped()
    {
      MainWindowSession.Run<Modul>(ProjectType.VS, (window, sub, modul) =>
      {
        using (var form = Open<FormMasseSlim>(modul, "barButtonItemSlim"))
        {
          Field<RadioButton>(form, "radioSchraegSlimStandard").Checked = true;
          Field<RadioButton>(form, "radioExtendSlimVPlane").Checked = true;
          Type(form, "editSchraegSlimGroesser", "30");
          Type(form, "editAbstandSlim", "40");
          Assert.Equal(8, modul.VSProjekt.AnzSlim);
        }
        using (var form = Open<FormMasseSlim>(modul, "barButtonItemSlim"))
        {
          Assert.True(Field<RadioButton>(form, "radioSchraegSlimStandard").Checked);
          Assert.Equal("30", Field<TextEdit>(form, "editSchraegSlimGroesser").Text);
          Assert.Equal("40", Field<TextEdit>(form, "editAbstandSlim").Text);
          Assert.Equal(0.30, modul.VSProjekt.RandSlim, 6);
          Assert.Equal(0.40, modul.VSProjekt.AbstandSlim, 6);
        }
      });
    }

    /// <summary>
    /// The Plus dialog takes an emptied edge, refuses a spacing of 150 cm, and its 40/30 give 10
    /// connectors on the 3.5 m joint, also after the project is saved and opened again.
    /// </summary>
    [Fact]
    public void PlusDialogChecksTypedValuesThatTheCalculationReadsBack()
    {
      var file = Path.GetTempFileName();
      MainWindowSession.Run<Modul>(ProjectType.VS, (window, sub, modul) =>
      {
        using (var form = Open<FormMassePlus>(modul, "barButtonItemPlus"))
        {
          // entering the edge box switches the edge, not the spacing, to typed input
          Field<TextEdit>(form, "tspTextBoxRand").Focus();
          Assert.Equal(Idents.RandPlusModeVh, sub.GetString(Idents.RandPlusMode, ""));
          Assert.Equal(Idents.AbstandPlusModeAh, sub.GetString(Idents.AbstandPlusMode, Idents.AbstandPlusModeAh));
          Field<RadioButton>(form, "rbnVollhartmetallRand").Checked = true;
          Field<RadioButton>(form, "rbnVollhartmetallAbstand").Checked = true;
          Type(form, "tspTextBoxRand", "");
          Type(form, "tspTextBoxAbstand", "150");
          Assert.False(modul.VSProjekt.EingabenBoxOk);
          Type(form, "tspTextBoxRand", "40");
          Type(form, "tspTextBoxAbstand", "30");
          Assert.True(modul.VSProjekt.EingabenBoxOk);
          Assert.Equal(10, modul.VSProjekt.AnzPlus);
        }
        window.SaveProject(file);
      });
      using (var window = Solmelix.Program.CreateMainWindow())
      {
        Assert.True(window.OpenProject(file));
        window.Project.SelectedSubProject = window.Project[0];
        Assert.Equal(10, ((Modul)window.Modules.Selected).VSProjekt.AnzPlus);
      }
      File.Delete(file);
    }

    /// <summary>
    /// Two Plus sub-projects keep their own 40/30 (10 connectors) and 20/50 (7) after the
    /// project is opened and the second is selected before the first.
    /// </summary>
    [Fact]
    public void PlusValuesOfEachSubProjectAfterOpening()
    {
      var file = Path.GetTempFileName();
      MainWindowSession.Run<Modul>(ProjectType.VS, (window, sub, modul) =>
      {
        void Plus(string rand, string abstand)
        {
          using (var form = Open<FormMassePlus>(modul, "barButtonItemPlus"))
          {
            Field<RadioButton>(form, "rbnVollhartmetallRand").Checked = true;
            Field<RadioButton>(form, "rbnVollhartmetallAbstand").Checked = true;
            Type(form, "tspTextBoxRand", rand);
            Type(form, "tspTextBoxAbstand", abstand);
          }
        }
        Plus("40", "30");
        window.Project.SelectedSubProject = new SubProject(window.Project, ProjectType.VS);
        Plus("20", "50");
        window.SaveProject(file);
      });
      using (var window = Solmelix.Program.CreateMainWindow())
      {
        Assert.True(window.OpenProject(file));
        window.Project.SelectedSubProject = window.Project[1];
        Assert.Equal(7, ((Modul)window.Modules.Selected).VSProjekt.AnzPlus);
        window.Project.SelectedSubProject = window.Project[0];
        Assert.Equal(10, ((Modul)window.Modules.Selected).VSProjekt.AnzPlus);
      }
      File.Delete(file);
    }

    /// <summary>Slim 20/45 typed in the dialog give 7 connectors on 3.5 m, also after saving and opening.</summary>
    [Fact]
    public void SlimValuesAfterOpening()
    {
      var file = Path.GetTempFileName();
      MainWindowSession.Run<Modul>(ProjectType.VS, (window, sub, modul) =>
      {
        using (var form = Open<FormMasseSlim>(modul, "barButtonItemSlim"))
        {
          Field<RadioButton>(form, "radioSchraegSlimStandard").Checked = true;
          Field<RadioButton>(form, "radioExtendSlimVPlane").Checked = true;
          Type(form, "editSchraegSlimGroesser", "20");
          Type(form, "editAbstandSlim", "45");
          Assert.Equal(7, modul.VSProjekt.AnzSlim);
        }
        window.SaveProject(file);
      });
      using (var window = Solmelix.Program.CreateMainWindow())
      {
        Assert.True(window.OpenProject(file));
        window.Project.SelectedSubProject = window.Project[0];
        Assert.Equal(7, ((Modul)window.Modules.Selected).VSProjekt.AnzSlim);
      }
      File.Delete(file);
    }

    /// <summary>A preview leaves the Plus spacing of 50 cm and its failing result as they are.</summary>
    [Fact]
    public void PreviewKeepsInputsAndResults()
    {
      MainWindowSession.Run<Modul>(ProjectType.VS, (window, sub, modul) =>
      {
        using (var form = Open<FormMassePlus>(modul, "barButtonItemPlus"))
        {
          Field<RadioButton>(form, "rbnVollhartmetallAbstand").Checked = true;
          Type(form, "tspTextBoxAbstand", "50");
        }
        Assert.Equal(ResultState.NotOk, modul.ResultState);
        modul.Report.CreateDocument();
        Assert.Equal(0.50, modul.VSProjekt.AbstandPlus, 6);
        Assert.Equal(ResultState.NotOk, modul.ResultState);
      });
    }
  }
}
