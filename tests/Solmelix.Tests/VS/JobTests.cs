using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Solmelix;
using Solmelix.Base;
using Solmelix.VS;
using Xunit;

namespace Tests.VS
{
  public class JobTests
  {
    private static T Field<T>(object owner, string name) =>
      (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);

    private static void Call(object owner, string name, params object[] args) =>
      owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);

    /// <summary>A VS sub-project selected in the program's main window, as the user makes one.</summary>
    private static Solmelix.VS.Modul Open(FormMain window)
    {
      window.Show();
      window.Project.SelectedSubProject = new SubProject(window.Project, ProjectType.VS);
      Application.DoEvents();
      return (Solmelix.VS.Modul)window.Modules.Selected;
    }

    private static Control Find(Control owner, string name) => owner.Controls.Find(name, true).Single();

    /// <summary>
    /// A wall thinner than the limit of 0.14 m shows the input check message on the field and
    /// in the status bar and leaves no result, and so does an emptied field; a valid thickness
    /// recalculates: a thicker wall carries more, so the utilisation falls.
    /// </summary>
    [Fact]
    public void InputOutOfLimitsWarnsAndValidInputRecalculates()
    {
      using (var window = Program.CreateMainWindow())
      {
        var modul = Open(window);
        var field = Find(modul.UserControlVS, "TrW1Breit");
        double before = modul.VSProjekt.E_par / modul.VSProjekt.R_par;

        field.Text = (0.10).ToString();
        Assert.Equal(0.10, modul.SubProject.GetDouble("GRUP1201_TrW1Breit", 0), 3);
        Assert.False(modul.VSProjekt.EingabenOk);
        Assert.Contains("Grundriss, Wanddicke: #18606", modul.VSProjekt.HintStatusEingaben);
        Assert.Equal("#18606", Field<DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider>(modul.UserControlVS, "errorProvider").GetError(field));
        Assert.Equal(ResultState.None, modul.ResultState);
        Assert.Single(modul.Status);

        field.Text = "";
        Assert.False(modul.VSProjekt.EingabenOk);
        Assert.Equal(Xlt.EingabeFehlt, Field<DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider>(modul.UserControlVS, "errorProvider").GetError(field));

        field.Text = (0.24).ToString();
        Assert.True(modul.VSProjekt.EingabenOk);
        Assert.Equal(ResultState.Ok, modul.ResultState);
        Assert.True(modul.Status.Count > 1);
        Assert.True(modul.VSProjekt.E_par / modul.VSProjekt.R_par < before);

        // an undercut width above its limit is reported once
        Find(modul.UserControlVS, "g1parallelWL").Text = (1001.0).ToString();
        Assert.False(modul.VSProjekt.EingabenOk);
        Assert.Single(System.Text.RegularExpressions.Regex.Matches(modul.VSProjekt.HintStatusEingaben, "parallele Unterschnittsbreite"));

        // the two recess ratio fields keep their own values
        Find(modul.UserControlVS, "tbKHRecessLenRatio").Text = "25";
        Find(modul.UserControlVS, "tbKHRecessRatio").Text = "40";
        Assert.Equal(0.25, modul.SubProject.GetDouble("RecessLenRatioKh", 0), 6);
        Assert.Equal(0.40, modul.SubProject.GetDouble("RecessRatioKh", 0), 6);
        window.Close();
      }
    }

    /// <summary>
    /// The calculation of the default wall joint, worked by hand: 3 ISI elements of 1.18 m on
    /// 3.5 m (round(4.09 / 1.18)), vEd = 1.35 * 10 + 1.5 * 20 = 43.5 kN/m against
    /// 3 * 80 * 0.14 / 0.175 / 3.5 = 54.86 kN/m; tension 0.1 * 43.5 = 4.35 kN/m against
    /// 3 * 20 * 0.8 / 3.5 = 13.71 kN/m. A variable load of 60 kN/m (103.5 kN/m) fails.
    /// </summary>
    [Fact]
    public void CalculationOfTheDefaultJoint()
    {
      using (var window = Program.CreateMainWindow())
      {
        var modul = Open(window);
        var p = modul.VSProjekt;
        Assert.Equal(3, p.AnzISI);
        Assert.Equal(43.5, p.E_par, 6);
        Assert.Equal(54.857, p.R_par, 3);
        Assert.Equal(4.35, p.E_Zug, 6);
        Assert.Equal(13.714, p.R_Zug, 3);
        Assert.True(p.BemessungOk);

        modul.SubProject.SetValue("GRUP1201_q1parallelWL", 60.0);
        Assert.False(modul.VSProjekt.BemessungOk);
        Assert.Equal(ResultState.NotOk, modul.ResultState);
        window.Close();
      }
    }

    /// <summary>
    /// The three drawings are drawn with the inputs and follow them; zoom, pan and the reset of
    /// the view change and restore their scale and origin.
    /// </summary>
    [Fact]
    public void DrawingsRedrawAndZoomPanReset()
    {
      using (var window = Program.CreateMainWindow())
      {
        var modul = Open(window);
        var screen = modul.UserControlVS;
        var view3D = (PictureBox)Find(screen, "fAShWZgym0");
        Assert.NotNull(view3D.Image);
        var first = view3D.Image;

        modul.SubProject.SetValue("GRUP1201_FugenEH", 4.0);
        Assert.NotSame(first, view3D.Image);

        double scale = modul.VSProjekt.MSystem;
        ((SimpleButton)Find(screen, "simpleButtonMinusZoom")).PerformClick();
        Assert.Equal(scale * 1.5, modul.VSProjekt.MSystem, 6);
        int x0 = modul.VSProjekt.X03D;
        ((SimpleButton)Find(screen, "simpleButtonButton3DLeft")).PerformClick();
        Assert.Equal(x0 + view3D.Width / 5, modul.VSProjekt.X03D);

        ((SimpleButton)Find(screen, "simpleButtonLupeZoomButton")).PerformClick();
        Assert.Equal(scale, modul.VSProjekt.MSystem, 6);
        Assert.Equal(0, modul.VSProjekt.DeltaX03D);

        ((SimpleButton)Find(screen, "simpleButtonMinusZoomSchnitt")).PerformClick();
        Assert.Equal(1.5, modul.VSProjekt.DeltaMSchnitt, 6);
        Call(modul.RibbonSystem, "ResetViewItemClick", null, null);
        Assert.Equal(1.0, modul.VSProjekt.DeltaMSchnitt, 6);
        window.Close();
      }
    }

    /// <summary>
    /// The ribbon's fire item marks the stone relevant and opens the fire-protection dialog, which
    /// stores its choices; the status bar gets the fire item, and a wall below the thickness of the
    /// chosen fire rating fails.
    /// </summary>
    [Fact]
    public void FireProtectionDialogChangesItsInputs()
    {
      using (var window = Program.CreateMainWindow())
      {
        var modul = Open(window);
        Field<BarCheckItem>(modul.RibbonSystem, "barCheckItemFire").Checked = true;
        using (var form = Application.OpenForms.OfType<FormBrand>().Last())
        {
          var art = Field<ComboBoxEdit>(form, "ComboArt");
          art.SelectedIndex = 0;
          Assert.Equal(0, modul.SubProject.GetInt32("BrandArt", 1));
          Assert.True(modul.VSProjekt.BrandOk);
          Assert.Contains(modul.Status, s => s.Caption == "#18984");
          Assert.Equal(ResultState.Ok, modul.ResultState);

          art.SelectedIndex = 1;
          Assert.Equal(1, modul.SubProject.GetInt32("BrandArt", 0));
          Assert.False(modul.VSProjekt.BrandOk);
          Assert.Equal(ResultState.NotOk, modul.ResultState);
        }
        window.Close();
      }
    }

    /// <summary>
    /// The fire dialog opened for the second fire rating (BrandArt 1, the last of the two items)
    /// lets the customer group be edited.
    /// </summary>
    [Fact]
    public void FireProtectionDialogEnablesTheCustomerGroup()
    {
      using (var window = Program.CreateMainWindow())
      {
        var modul = Open(window);
        modul.SubProject.SetValue("BrandArt", 1);
        Field<BarCheckItem>(modul.RibbonSystem, "barCheckItemFire").Checked = true;
        using (var form = Application.OpenForms.OfType<FormBrand>().Last())
        {
          Application.DoEvents();
          Assert.True(Field<GroupControl>(form, "GroupKunde").Enabled);
        }
        window.Close();
      }
    }

    /// <summary>The report made through Modul.Report prints the computed values.</summary>
    [Fact]
    public void ReportShowsTheComputedValues()
    {
      using (var window = Program.CreateMainWindow())
      {
        var modul = Open(window);
        modul.ShowResult();
        var report = (DevExpress.XtraReports.UI.XtraReport)modul.Report;
        report.CreateDocument();
        var lines = report.PrintedLines.ToList();
        Assert.Contains(lines, l => l.Contains("fuky,k = " + (54.857).ToString("F1")));
        Assert.Contains(lines, l => l.Contains((43.5).ToString("F1") + " N/mm²"));
        Assert.Contains(lines, l => l.Contains("hwand =140 mm"));
        var shown = ((DevExpress.XtraPrinting.Control.PrintControl)Find(modul.UserControlVS, "printControlBericht")).Lines;
        Assert.Contains(shown, l => l.Contains("hwand =140 mm"));
        window.Close();
      }
    }

    /// <summary>
    /// The DXF export writes code/value pairs with numeric codes, balanced sections and blocks,
    /// ends with EOF, and writes the dimension values as label texts.
    /// </summary>
    [Fact]
    public void DxfExportWritesAReadableFile()
    {
      using (var window = Program.CreateMainWindow())
      {
        var modul = Open(window);
        modul.VSProjekt.Masskette = true;
        var file = Path.Combine(Path.GetTempPath(), "vs-export-test.dxf");
        modul.ExportDxf(file);
        var lines = File.ReadAllLines(file);
        File.Delete(file);

        Assert.True(lines.Length % 2 == 0);
        var pairs = new List<KeyValuePair<int, string>>();
        for (int i = 0; i < lines.Length; i += 2)
        {
          int code;
          Assert.True(int.TryParse(lines[i].Trim(), out code), "code expected at line " + (i + 1) + ": " + lines[i]);
          pairs.Add(new KeyValuePair<int, string>(code, lines[i + 1]));
        }
        int depth = 0, blocks = 0;
        foreach (var p in pairs.Where(p => p.Key == 0))
        {
          if (p.Value == "SECTION") { Assert.Equal(0, depth); depth++; }
          if (p.Value == "ENDSEC") { Assert.Equal(1, depth); depth--; }
          if (p.Value == "BLOCK") blocks++;
          if (p.Value == "ENDBLK") blocks--;
          Assert.InRange(blocks, 0, 1);
        }
        Assert.Equal(0, depth);
        Assert.Equal(0, blocks);
        Assert.Equal(new KeyValuePair<int, string>(0, "EOF"), pairs.Last());
        Assert.Contains(pairs, p => p.Key == 0 && p.Value == "LINE");
        var texts = pairs.Where(p => p.Key == 1).Select(p => p.Value).ToList();
        Assert.NotEmpty(texts);
        Assert.DoesNotContain("Solmelix", texts);
        window.Close();
      }
    }

    /// <summary>
    /// The drawing and the DXF follow the screen: a 4.5 m joint in a 0.24 m wall is drawn 4.5 m
    /// long and 0.24 m thick, and the DXF dimensions it as 450 cm with the 118 cm ISI elements of
    /// the default system instead of the strands of another one.
    /// </summary>
    [Fact]
    public void DrawingAndDxfFollowTheScreen()
    {
      using (var window = Program.CreateMainWindow())
      {
        var modul = Open(window);
        Find(modul.UserControlVS, "FugenEH").Text = (4.5).ToString();
        Find(modul.UserControlVS, "TrW1Breit").Text = (0.24).ToString();
        Assert.Equal(2.25, modul.VSProjekt.Z1Wand[2], 6);
        Assert.Equal(0.12, modul.VSProjekt.Y1Wand[5], 6);

        var file = Path.Combine(Path.GetTempPath(), "vs-export-screen.dxf");
        modul.VSProjekt.Masskette = true;
        modul.ExportDxf(file);
        var lines = File.ReadAllLines(file);
        File.Delete(file);
        var texts = Enumerable.Range(0, lines.Length / 2).Where(i => lines[2 * i].Trim() == "1").Select(i => lines[2 * i + 1]).ToList();
        Assert.Contains("450", texts);
        Assert.Contains("118", texts);
        Assert.DoesNotContain("22", texts);
        window.Close();
      }
    }

    /// <summary>
    /// The part list lists the stones the calculation computed for the typed joint, also after
    /// the report drew its own: 4.5 m hold round(5.09 / 1.18) = 4 ISI stones, 8 for 2 parts, and
    /// 2 * 2 * 4 * 80 = 1280 of the mortar chosen in the ribbon (P with ISI).
    /// </summary>
    [Fact]
    public void PartListForTheCount()
    {
      using (var window = Program.CreateMainWindow())
      {
        var modul = Open(window);
        Find(modul.UserControlVS, "FugenEH").Text = (4.5).ToString();
        modul.SubProject.CountParts = 2;
        Field<BarButtonItem>(modul.RibbonSystem, "barButtonItemPagelP").PerformClick();
        window.PrintProject();
        var parts = modul.GetPartList().SelectMany(g => g).ToList();
        Assert.Equal(8.0, parts.First().Count);
        Assert.Equal(1280.0, parts.Last().Count);
        Assert.Equal(modul.Translation.GetText(22701), parts.Last().Product);
        window.Close();
      }
    }
  }
}
