using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Solmelix;
using Solmelix.Base;
using Solmelix.STA;
using Xunit;

namespace Tests.STADrawing
{
  public class CadTests
  {
    /// <summary>
    /// The CAD form for a new STA sub-project, built as the STA module builds it.
    /// </summary>
    private static void WithCadForm(Action<XtraFormCAD> use)
    {
      using (var window = Program.CreateMainWindow())
      {
        var sub = new SubProject(window.Project, ProjectType.STA);
        window.Project.SelectedSubProject = sub;
        Application.DoEvents();
        var modul = (Solmelix.STA.Modul)window.Modules.Selected;
        using (var cad = new XtraFormCAD { Translation = modul.Translation, SubProject = sub, DesignValues = modul.DesignValues })
          use(cad);
        window.Close();
      }
    }

    /// <summary>The entities of a DXF file, each as its type and its first value per group code.</summary>
    private static List<Dictionary<int, string>> ReadEntities(string file)
    {
      var entities = new List<Dictionary<int, string>>();
      string section = null;
      Dictionary<int, string> current = null;
      foreach (var pair in ReadDxf(file))
      {
        if (pair.Key == 0)
        {
          current = section == "ENTITIES" && pair.Value != "ENDSEC" ? new Dictionary<int, string> { [0] = pair.Value } : null;
          if (current != null) entities.Add(current);
          if (pair.Value == "SECTION") section = "";
          if (pair.Value == "ENDSEC") section = null;
        }
        else if (pair.Key == 2 && section == "") section = pair.Value;
        else if (current != null && !current.ContainsKey(pair.Key)) current[pair.Key] = pair.Value;
      }
      return entities;
    }

    private static double At(Dictionary<int, string> entity, int code) => double.Parse(entity[code], CultureInfo.InvariantCulture);

    /// <summary>Reads a DXF as code/value pairs; a code line that is no number throws.</summary>
    private static List<KeyValuePair<int, string>> ReadDxf(string file)
    {
      var lines = File.ReadAllLines(file);
      Assert.True(lines.Length % 2 == 0, "odd number of lines");
      var pairs = new List<KeyValuePair<int, string>>();
      for (int i = 0; i < lines.Length; i += 2)
        pairs.Add(new KeyValuePair<int, string>(int.Parse(lines[i].Trim(), CultureInfo.InvariantCulture), lines[i + 1]));
      return pairs;
    }

    [Fact]
    public void DxfExportWritesTheDrawingsEntities()
    {
      var file = Path.Combine(Path.GetTempPath(), "sta-plan-" + Guid.NewGuid() + ".dxf");
      try
      {
        WithCadForm(cad => cad.ExportDxf(file));

        Assert.True(File.ReadAllBytes(file).All(b => b < 128), "not plain ASCII");
        var pairs = ReadDxf(file);
        var open = 0;
        string section = null;
        var entities = new List<string>();
        for (int i = 0; i < pairs.Count; i++)
        {
          if (pairs[i].Key != 0) continue;
          switch (pairs[i].Value)
          {
            case "SECTION":
              Assert.Equal(0, open);
              open++;
              section = pairs[i + 1].Value;
              break;
            case "ENDSEC":
              Assert.Equal(1, open);
              open--;
              section = null;
              break;
            default:
              if (section == "ENTITIES") entities.Add(pairs[i].Value);
              break;
          }
        }
        Assert.Equal(0, open);
        Assert.Equal("EOF", pairs.Last().Value);
        Assert.True(entities.Count > 0);
        Assert.Contains("LINE", entities);
        Assert.Contains("ARC", entities);
        Assert.Contains("TEXT", entities);
        // Every entity names one of the form's layers.
        var layers = pairs.Where((p, i) => p.Key == 0 && p.Value == "LAYER").Count();
        Assert.Equal(5, layers);
      }
      finally
      {
        File.Delete(file);
      }
    }
  
    /// <summary>
    /// The plan holds the five views of CreateHookElements, placed as it places them (in mm,
    /// mirrored to y up): the girder section round x = 0, the rail view left of it (its
    /// shear-link line from x = -100 to 1010 moved left by the top web width + 1300), the bend
    /// schedule and the anchor legend moved down by the larger of beam and system height plus the
    /// slab + 100 (the legend frame from x = 487.5 to 1250, its top edge at 50 below that), and the
    /// lap text 75 below the highest legend point (1837.5).
    /// </summary>
    [Fact]
    public void PlanHoldsTheFiveViews()
    {
      var file = Path.Combine(Path.GetTempPath(), "sta-plan-" + Guid.NewGuid() + ".dxf");
      DesignData data = null;
      try
      {
        WithCadForm(cad => { data = new DesignData(cad.SubProject); cad.ExportDxf(file); });
        var entities = ReadEntities(file);
        var lines = entities.Where(e => e[0] == "LINE").ToList();
        var texts = entities.Where(e => e[0] == "TEXT").ToList();
        var railShift = -10 * data.StegbreiteOben - 1300;
        var down = 10 * Math.Max(data.HoeheUnterzug, data.Systemhoehe) + 10 * data.DickePlatteAuflager + 100;

        // girder section: the bearing's reinforcement (layer of the bars) lies round x = 0
        Assert.Contains(lines, l => l[8] == "Schubbewehr" && Math.Abs(At(l, 10)) < 1000 && At(l, 20) > -down);
        // rail view: the topping's top line over the full length
        Assert.Contains(lines, l => Math.Abs(At(l, 10) - (-100 + railShift)) < 1e-6 && Math.Abs(At(l, 11) - (1010 + railShift)) < 1e-6);
        // anchor legend: frame top edge
        Assert.Contains(lines, l => At(l, 10) == 487.5 && At(l, 11) == 1250 && Math.Abs(At(l, 20) - (50 - down)) < 1e-6);
        // bend schedule: bars and texts below the girder, left of the legend
        Assert.Contains(lines, l => l[8] == "Schubbewehr" && At(l, 20) < -down && At(l, 10) < 487.5);
        // lap view: its one text
        Assert.Contains(texts, t => At(t, 10) == railShift && Math.Abs(At(t, 20) - (-(1837.5 + down + 75))) < 1e-6);
      }
      finally
      {
        File.Delete(file);
      }
    }

    /// <summary>The texts of the plan the STA module exports for a sub-project set up by <paramref name="setUp"/>; none without a file.</summary>
    private static List<string> ExportedTexts(Action<FormMain, SubProject, Solmelix.STA.Modul> setUp)
    {
      var file = Path.Combine(Path.GetTempPath(), "sta-plan-" + Guid.NewGuid() + ".dxf");
      try
      {
        MainWindowSession.Run<Solmelix.STA.Modul>(ProjectType.STA, (window, sub, modul) => { setUp(window, sub, modul); modul.ExportDxf(file); });
        return File.Exists(file) ? ReadEntities(file).Where(e => e[0] == "TEXT").Select(e => e[1]).ToList() : new List<string>();
      }
      finally
      {
        File.Delete(file);
      }
    }

    /// <summary>
    /// A sub-project the scope checks refuse (bottom web 15 cm: no design value) has no plan: its
    /// report is prepared without one and the DXF export writes nothing.
    /// </summary>
    [Fact]
    public void RefusedInputHasNoPlan()
    {
      var texts = ExportedTexts((window, sub, modul) =>
      {
        new PersistDesignData(sub).StegbreiteUnten = 15;
        modul.ResultTyp = ResultTyp.Vorbemerkungen;
        var report = modul.Report;
        report.CreateDocument();
        Assert.NotEmpty(((DevExpress.XtraReports.UI.XtraReport)report).PrintedLines);
      });
      Assert.Empty(texts);
    }

    /// <summary>
    /// The plan schedules the stirrups it draws in the girder section, with their lengths: for the
    /// Pi slab (span 800) position 1 and the lap stirrup 2, for the trough slab (span 1200) 1 and 2
    /// and also 3 and 4.
    /// </summary>
    [Fact]
    public void PlanSchedulesTheStirrupsOfItsInput()
    {
      List<string> Schedule(Types.Systemtyp type, double span) => ExportedTexts((window, sub, modul) =>
      {
        sub.SetValue(SubProject.PropertyStystemtyp, type);
        new PersistDesignData(sub).Spannweite = span;
      }).Where(t => t.Contains("gel, D = ") || t.StartsWith("\\U+00D8")).ToList();

      var pi = Schedule(Types.Systemtyp.Piplatte, 800);
      var trough = Schedule(Types.Systemtyp.Trogplatte, 1200);
      // 2 before 1, each with its diameter and length; 3 and 4 with their diameter
      Assert.Equal(new[] { "Steckb\\U+00FCgel", "Randb\\U+00FCgel" }, pi.Select(t => t.Split(',', '=')[0]));
      Assert.Equal(new[] { "Randb\\U+00FCgel", "Randb\\U+00FCgel", "\\U+00D810", "\\U+00D810" }, trough.Select(t => t.Split(',', '=')[0]));
      Assert.NotEqual(pi[1], trough[1]);
    }

    /// <summary>
    /// Outside the Pi slab, the suspension view labels bars 4 and 3 with the 8 mm they are drawn
    /// with, not with the stirrup diameter.
    /// </summary>
    [Fact]
    public void SuspensionViewLabelsBarsThreeAndFourWithTheirDiameter()
    {
      var texts = ExportedTexts((window, sub, modul) => sub.SetValue(SubProject.PropertyStystemtyp, Types.Systemtyp.Trogplatte));
      var key = texts.IndexOf("#DurchmesserHangeeisen");
      Assert.Equal(new[] { "4", "#d8", "3", "#d8" }, texts.Skip(key + 6).Take(4));
    }

    /// <summary>
    /// The bend schedule labels the additional bar's legs in cm, as drawn (mm): the vertical leg
    /// 8·d as 0.8·d, the horizontal leg 10·LaengeStahlzulagen as LaengeStahlzulagen.
    /// </summary>
    [Fact]
    public void BarScheduleLabelsTheLegsInCentimetres()
    {
      Calculation c = null;
      var texts = ExportedTexts((window, sub, modul) => c = new Calculation(new DesignData(sub), modul.DesignValues));

      Assert.Contains((0.8 * c.DesignValue.BewehrungDurchmesser).ToString("f1"), texts);
      Assert.Contains(c.LaengeStahlzulagen.ToString("f0"), texts);
      // the loop's straight run, 450 mm up to d 8 and 550 mm above
      Assert.Contains(c.DesignValue.SchlaufeDurchmesser <= 8 ? "45" : "55", texts);
    }

    /// <summary>The plan's picture for the report is the drawing turned a quarter turn.</summary>
    [Fact]
    public void PlanPictureIsDrawn()
    {
      WithCadForm(cad =>
      {
        using (var image = (Bitmap)cad.ExportPng())
        {
          Assert.True(image.Height > image.Width);
          var inked = 0;
          for (int x = 0; x < image.Width; x += 7)
            for (int y = 0; y < image.Height; y += 7)
              if (image.GetPixel(x, y).GetBrightness() < 0.9f) inked++;
          Assert.True(inked > 100, inked + " inked samples");
        }
      });
    }
  
    /// <summary>
    /// The plan button of the STA ribbon opens the CAD form with the drawing of the current
    /// design: its five layers and the entities of the views, painted in the viewport.
    /// </summary>
    [Fact]
    public void PlanButtonOpensTheCadFormWithTheDrawing()
    {
      using (var window = Program.CreateMainWindow())
      {
        window.Show();
        var sub = new SubProject(window.Project, ProjectType.STA);
        window.Project.SelectedSubProject = sub;
        Application.DoEvents();
        var modul = (Solmelix.STA.Modul)window.Modules.Selected;
        var plan = (DevExpress.XtraBars.BarButtonItem)modul.RibbonForm.GetType()
          .GetField("planButton", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(modul.RibbonForm);

        int layers = -1, entities = -1, inked = 0;
        var timer = new Timer { Interval = 200 };
        timer.Tick += (s, e) =>
        {
          var cad = Application.OpenForms.OfType<XtraFormCAD>().FirstOrDefault();
          if (cad == null || !cad.Visible) return;
          timer.Stop();
          var viewport = (devDept.Eyeshot.ViewportLayout)typeof(XtraFormCAD)
            .GetField("viewport", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(cad);
          layers = viewport.Layers.Count;
          entities = viewport.Entities.Count;
          using (var shown = new Bitmap(viewport.Width, viewport.Height))
          {
            viewport.DrawToBitmap(shown, new Rectangle(Point.Empty, viewport.Size));
            for (int x = 0; x < shown.Width; x += 5)
              for (int y = 0; y < shown.Height; y += 5)
                if (shown.GetPixel(x, y) != shown.GetPixel(0, 0)) inked++;
          }
          cad.Close();
        };
        timer.Start();
        plan.PerformClick();
        timer.Dispose();

        Assert.Equal(5, layers);
        Assert.True(entities > 100, entities + " entities");
        Assert.True(inked > 100, inked + " inked samples");
        window.Close();
      }
    }
  }
}
