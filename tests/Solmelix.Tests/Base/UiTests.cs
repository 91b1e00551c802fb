using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using Solmelix;
using Solmelix.Base;
using Xunit;

namespace Tests.Base
{
  public class UiTests
  {
    [Fact]
    public void ProgramStartsToItsMainWindow()
    {
      using (var window = Program.CreateMainWindow())
      {
        window.Show();
        Application.DoEvents();

        Assert.True(window.Visible);
        Assert.NotNull(window.ProjectTree);
        Assert.Same(window.Project, window.Modules.Project);
        Assert.Same(window.Project, window.ProjectTree.Project);
        window.Close();
      }
    }

    [Fact]
    public void HintsFollowTheHintLevel()
    {
      using (var window = Program.CreateMainWindow())
      {
        var hints = new HintTools(window);
        var edit = new TextEdit();
        var control = new Button();

        window.ShowHint = ShowHint.Big;
        hints.SetNewHint(edit, "Titel", "Inhalt", "Fuss", "", "", null, true, 200);
        hints.SetNewHint(control, "Titel", "Inhalt", "Fuss", "", "", null, true, 200);
        Assert.Equal("Titel", edit.SuperTip.Args.Title.Text);
        Assert.Equal(200, edit.SuperTip.MaxWidth);
        Assert.Equal("Inhalt", window.ToolTipController.GetSuperTip(control).Args.Contents.Text);

        var old = edit.SuperTip;
        window.ShowHint = ShowHint.None;
        hints.SetNewHint(edit, "Titel", "Inhalt", "Fuss", "", "", null, true, 200);
        Assert.Null(edit.SuperTip);
        Assert.True(old.IsDisposed);
      }
    }

    [Fact]
    public void StatusFormShowsProgressAndRefusesValuesOutsideZeroToOne()
    {
      using (var parent = new Form())
      using (var status = XtraFormStatus.ShowStatusForm("Start", "Rechnen", parent))
      {
        var bar = status.Controls.OfType<ProgressBarControl>().Single();

        status.UpdateCaptionProgress("Halb", 0.457);
        Assert.Equal(45, bar.Position);
        Assert.Throws<ArgumentException>(() => status.UpdateCaptionProgress("Zu viel", 1.5));
        Assert.Equal(45, bar.Position);
        Assert.Contains(status.Controls.OfType<LabelControl>(), l => l.Text == "Zu viel");
      }
    }

    [Fact]
    public void ReportHeaderAndFooterComeFromTranslationAtPrintTime()
    {
      var report = new ReportBase { Translation = new Translation(Translation.DefaultTableFile), HeadApprovalLine = "Freigabe" };

      report.CreateDocument();
      var lines = report.PrintedLines.ToList();

      Assert.Contains(lines, l => l.StartsWith("Freigabe"));
      Assert.Contains(DateTime.Today.ToShortDateString() + " | #8562#2706" + Application.ProductVersion + " | ", lines.Last());

      report.ShowHeader = false;
      report.CreateDocument();
      Assert.DoesNotContain(report.PrintedLines, l => l.Contains("Freigabe"));
    }

    [Fact]
    public void EditValueReturnsTheTypedNumberAndRefusesOneOutOfRange()
    {
      var inputs = new Queue<string>(new[] { "150", "42.5" });
      var refused = 0;
      using (var timer = new Timer { Interval = 200 })
      {
        timer.Tick += (s, e) =>
        {
          var forms = Application.OpenForms.Cast<Form>().ToList();
          var message = forms.FirstOrDefault(f => f.Text == FormEditValue.MessageAttentionWrongInput);
          if (message != null) { refused++; message.DialogResult = DialogResult.OK; return; }
          var dialog = forms.OfType<FormEditValue>().FirstOrDefault();
          if (dialog == null || inputs.Count == 0) return;
          dialog.Controls.OfType<TextEdit>().Single().Text = inputs.Dequeue();
          var ok = dialog.Controls.OfType<SimpleButton>().Single(b => b.DialogResult == DialogResult.OK);
          dialog.BeginInvoke((Action)ok.PerformClick);
        };
        timer.Start();
        var value = 10.0;

        Assert.True(FormEditValue.EditValue(ref value, 0.0, 100.0, null));
        Assert.Equal(42.5, value);
        Assert.Equal(1, refused);
      }
    }
  }
}
