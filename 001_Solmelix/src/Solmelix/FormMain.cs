using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using Solmelix.Base;
using Solmelix.Print;
using Solmelix.Project;
using Solmelix.Project.Xml;

namespace Solmelix
{
  /// <summary>
  /// The main window: the ribbon, the project tree on the left and the selected sub-project's
  /// module on the right, whose ribbon pages join the ribbon and whose status fills the status
  /// bar. It is also the IShowHint that HintTools reads.
  /// </summary>
  public class FormMain : RibbonForm, IShowHint
  {
    private readonly RibbonControl _ribbon = new RibbonControl();
    private readonly RibbonPage _pageProject = new RibbonPage("Projekt");
    private readonly SplitContainer _split = new SplitContainer { Dock = DockStyle.Fill };
    private readonly StatusStrip _statusBar = new StatusStrip();
    private readonly UserControlPerson _customer = new UserControlPerson { Dock = DockStyle.Fill };
    private Modules _modules;
    private string _fileName;

    /// <summary>
    /// The settings handed to every module through ApplicationConfigChanged.
    /// </summary>
    private readonly Dictionary<string, object> _config = new Dictionary<string, object>
    {
      { "UsingSoftwareRendering", true },
      { "PrintScreenshotInForeground", false },
      { "DataExchange", "" },
      { "EditDelay", 0 },
      { "PrintWithOverload", "Disable" },
    };

    public FormMain(ITranslation translation)
    {
      Translation = translation;
      Text = "Solmelix";
      Width = 1200;
      Height = 800;
      ShowHint = ShowHint.Big;
      Ribbon = _ribbon;
      _ribbon.Pages.Add(_pageProject);
      Controls.Add(_split);
      Controls.Add(_ribbon);
      Controls.Add(_statusBar);
      Load += (s, e) => _split.SplitterDistance = 300;
      AddGroup("Datei", Command("Neu", NewProject), Command("Öffnen", OpenProject), Command("Speichern", () => SaveProject(false)), Command("Speichern unter", () => SaveProject(true)));
      AddGroup("Projekt", Command("Kundendaten", ShowCustomer));
      var inspection = new BarCheckItem { Caption = "Inspektion drucken" };
      inspection.CheckedChanged += (s, e) => SetInspection(inspection.Checked);
      AddGroup("Drucken", Command("Vorschau Auswahl", () => PrintSelected()?.ShowPreview()), Command("Vorschau Projekt", () => PrintProject().ShowPreview()), inspection);
      AddGroup("Auswahl", Command("Ergebnis", () => _modules.Selected?.ShowResult()), Command("Projektdaten", () => _modules.Selected?.ShowProjectData()), Command("DXF exportieren", ExportDxf));
    }

    private static BarButtonItem Command(string caption, Action action)
    {
      var item = new BarButtonItem { Caption = caption };
      item.ItemClick += (s, e) => action();
      return item;
    }

    private void AddGroup(string caption, params BarItem[] items)
    {
      var group = new RibbonPageGroup(caption);
      group.ItemLinks.AddRange(items);
      _pageProject.Groups.Add(group);
      _ribbon.Rebuild();
    }

    public ITranslation Translation { get; private set; }
    public ShowHint ShowHint { get; set; }
    public ToolTipController ToolTipController { get; } = new ToolTipController();
    public Modules Modules => _modules;
    public Base.Project Project { get; private set; }
    public XtraUserControlProject ProjectTree { get; private set; }

    /// <summary>
    /// Shows the project tree and follows the modules' selection.
    /// </summary>
    public void Attach(Modules modules, Base.Project project, XtraUserControlProject projectTree)
    {
      _modules = modules;
      Project = project;
      ProjectTree = projectTree;
      projectTree.Dock = DockStyle.Fill;
      _split.Panel1.Controls.Add(projectTree);
      modules.SelectedChanged += ModulesSelectedChanged;
      project.PropertyChanged += ProjectPropertyChanged;
      _customer.Translation = Translation;
      _customer.Person = project.Customer;
      var overload = new BarCheckItem { Caption = "Überlast drucken" };
      overload.CheckedChanged += (s, e) => SetPrintWithOverload(overload.Checked);
      AddGroup("Einstellungen", overload);
      ApplyConfig();
      foreach (var modul in modules.Where(m => m.GetType().GetMethod(nameof(Modul.Import)).DeclaringType != typeof(Modul)))
        AddGroup("Import", Command("Import " + modul.GetProjectType(), () => ImportSubProject(modul)));
    }

    private void ApplyConfig()
    {
      foreach (var modul in _modules) modul.ApplicationConfigChanged(_config);
    }

    /// <summary>
    /// With this on, the modules take overloaded results as printable.
    /// </summary>
    public void SetPrintWithOverload(bool enable)
    {
      _config["PrintWithOverload"] = enable ? "Enable" : "Disable";
      ApplyConfig();
    }

    /// <summary>
    /// With this on, the modules' reports take their inspection part.
    /// </summary>
    public void SetInspection(bool enable)
    {
      foreach (var modul in _modules) modul.ResultTyp = enable ? modul.ResultTyp | ResultTyp.Inspection : modul.ResultTyp & ~ResultTyp.Inspection;
    }

    /// <summary>
    /// Writes the selected sub-project's drawing to a DXF file the user names; a module that
    /// draws none (it does not override ExportDxf) asks for no file, and one whose result is not
    /// valid is refused with the message printing gives.
    /// </summary>
    private void ExportDxf()
    {
      var modul = _modules.Selected;
      if (modul == null || modul.GetType().GetMethod(nameof(Modul.ExportDxf)).DeclaringType == typeof(Modul)) return;
      if (modul.ResultState != ResultState.Valid)
      {
        ShowLeftOut(new[] { Project.SelectedSubProject });
        return;
      }
      using (var dialog = new SaveFileDialog { Filter = "DXF (*.dxf)|*.dxf", DefaultExt = "dxf" })
        if (dialog.ShowDialog(this) == DialogResult.OK) modul.ExportDxf(dialog.FileName);
    }

    private void ImportSubProject(Modul modul)
    {
      using (var dialog = new OpenFileDialog())
        if (dialog.ShowDialog(this) == DialogResult.OK) ImportSubProject(modul, dialog.FileName);
    }

    /// <summary>
    /// Reads a file of another program into a new sub-project of the module's type and selects it;
    /// a file it cannot read is refused with a message and leaves no sub-project.
    /// </summary>
    public SubProject ImportSubProject(Modul modul, string fileName)
    {
      SubProject imported = null;
      try
      {
        modul.Import(fileName, () => imported = new SubProject(Project, modul.GetProjectType()));
      }
      catch (Exception ex) when (ex is System.IO.IOException || ex is FormatException || ex is ArgumentException)
      {
        if (imported != null) Project.Remove(imported);
        MessageBox.Show(this, fileName + Environment.NewLine + ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
        return null;
      }
      if (imported != null)
      {
        // The imported sub-project shows its module screen, as one chosen in the tree does.
        Project.SelectMode = SelectMode.MainOutput;
        Project.SelectedSubProject = imported;
      }
      return imported;
    }

    /// <summary>
    /// Customer data shows while the project is in its project-data mode; a sub-project chosen
    /// in the tree brings its module and its ribbon page back.
    /// </summary>
    private void ProjectPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      if (e.PropertyName != nameof(Base.Project.SelectMode)) return;
      var showCustomer = Project.SelectMode == SelectMode.ProjectData;
      if (showCustomer) _split.Panel2.Controls.Add(_customer); else _split.Panel2.Controls.Remove(_customer);
      _customer.BringToFront();
      if (_modules.Selected == null) return;
      _modules.Selected.UserControl.Visible = !showCustomer;
      if (!showCustomer) _ribbon.SelectedPage = _modules.Selected.RibbonPages.FirstOrDefault() ?? _pageProject;
    }

    public void ShowCustomer() => Project.SelectMode = SelectMode.ProjectData;

    public UserControlPerson CustomerControl => _customer;

    public void NewProject()
    {
      Project.SelectedSubProject = null;
      Project.Clear();
      Project.Created = Project.Updated = DateTime.Today;
      new Person(PersonType.Customer).AssignTo(Project.Customer);
      _fileName = null;
    }

    private void OpenProject()
    {
      using (var dialog = new OpenFileDialog { Filter = FileFilter, InitialDirectory = FileTools.SolmelixExamplesFolder })
        if (dialog.ShowDialog(this) == DialogResult.OK) OpenProject(dialog.FileName);
    }

    /// <summary>
    /// Opens a project file; a file that is no project or is damaged is refused with a message.
    /// </summary>
    public bool OpenProject(string fileName)
    {
      try
      {
        ProjectFile.Load(Project, fileName);
      }
      catch (Exception ex) when (ex is System.IO.IOException || ex is System.IO.InvalidDataException || ex is FormatException || ex is ArgumentException)
      {
        // A file that is no project leaves the project as it was; a damaged one leaves it empty.
        if (ex is FormatException || ex is ArgumentException) NewProject();
        MessageBox.Show(this, fileName + Environment.NewLine + ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
        return false;
      }
      _fileName = fileName;
      foreach (var modul in _modules) modul.InvokeAfterLoad(EventArgs.Empty);
      return true;
    }

    private void SaveProject(bool askName)
    {
      if (askName || _fileName == null)
        using (var dialog = new SaveFileDialog { Filter = FileFilter, DefaultExt = "pfe" })
        {
          if (dialog.ShowDialog(this) != DialogResult.OK) return;
          _fileName = dialog.FileName;
        }
      SaveProject(_fileName);
    }

    public void SaveProject(string fileName)
    {
      foreach (var modul in _modules) modul.InvokeBeforeSave(EventArgs.Empty);
      Project.Updated = DateTime.Today;
      ProjectFile.Save(Project, fileName);
      _fileName = fileName;
    }

    private const string FileFilter = "Solmelix (*.pfe)|*.pfe";

    /// <summary>
    /// The selected sub-project's report, made ready to show; none, with a message, while its
    /// result is not valid.
    /// </summary>
    public ReportBase PrintSelected()
    {
      if (_modules.Selected != null && _modules.Selected.ResultState != ResultState.Valid)
      {
        ShowLeftOut(new[] { Project.SelectedSubProject });
        return null;
      }
      var report = _modules.Selected?.Report;
      report?.CreateDocument();
      return report;
    }

    /// <summary>
    /// The whole project: title page, then each sub-project's title and report, then the part
    /// list of all sub-projects. Sub-projects whose result is not valid are left out and named in
    /// a message.
    /// </summary>
    public ReportTitleSuite PrintProject()
    {
      var selected = Project.SelectedSubProject;
      var parts = new JoinPartList();
      var leftOut = new List<SubProject>();
      var suite = new ReportTitleSuite { Translation = Translation, Project = Project };
      using (var status = XtraFormStatus.ShowStatusForm("", Text, this))
      {
        suite.CreateDocument();
        var subProjects = Project.ToList();
        for (var i = 0; i < subProjects.Count; i++)
        {
          var subProject = subProjects[i];
          status.UpdateCaptionProgress(subProject.Position ?? "", (double)i / subProjects.Count);
          var modul = _modules[subProject.ProjectType];
          if (modul != null) Project.SelectedSubProject = subProject;
          if (modul == null || modul.ResultState != ResultState.Valid)
          {
            leftOut.Add(subProject);
            continue;
          }
          var title = new ReportTitleSubProject { Translation = Translation, SubProject = subProject };
          title.CreateDocument();
          suite.Pages.AddRange(title.Pages);
          var report = modul.Report;
          report.CreateDocument();
          suite.Pages.AddRange(report.Pages);
          parts.Merge(modul.GetPartList().GetJoinedParts);
        }
        status.UpdateProgress(1);
        var partList = new ReportPartList { Translation = Translation, PartList = parts, ProjectType = ProjectType.Profiles };
        partList.CreateDocument();
        suite.Pages.AddRange(partList.Pages);
      }
      Project.SelectedSubProject = selected;
      if (leftOut.Count > 0) ShowLeftOut(leftOut);
      return suite;
    }

    /// <summary>
    /// Names the sub-projects left out of a print because their result is not valid; one without a
    /// position by the tree's label for it.
    /// </summary>
    private void ShowLeftOut(IEnumerable<SubProject> leftOut)
    {
      MessageBox.Show(this, "Nicht gedruckt, kein gültiges Ergebnis:" + Environment.NewLine + string.Join(Environment.NewLine, leftOut.Select(s => s.ProjectType + " " + (string.IsNullOrEmpty(s.Position) ? Translation.GetText(17109L) : s.Position))), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
    }

    private void ModulesSelectedChanged(object sender, ModuleChangedEventArgs e)
    {
      if (e.OldModul != null)
      {
        _split.Panel2.Controls.Remove(e.OldModul.UserControl);
        foreach (var page in e.OldModul.RibbonPages) _ribbon.Pages.Remove(page);
        e.OldModul.Status.PropertyChanged -= StatusPropertyChanged;
      }
      if (e.NewModul != null)
      {
        e.NewModul.UserControl.Dock = DockStyle.Fill;
        _split.Panel2.Controls.Add(e.NewModul.UserControl);
        foreach (var page in e.NewModul.RibbonPages) _ribbon.Pages.Add(page);
        _ribbon.SelectedPage = e.NewModul.RibbonPages.FirstOrDefault() ?? _pageProject;
        e.NewModul.Status.PropertyChanged += StatusPropertyChanged;
        e.NewModul.SelectStartLayout();
      }
      ShowStatus();
    }

    private void StatusPropertyChanged(object sender, PropertyChangedEventArgs e) => ShowStatus();

    /// <summary>
    /// The status bar lists the selected module's left entries, then its right entries.
    /// </summary>
    private void ShowStatus()
    {
      _statusBar.Items.Clear();
      var status = _modules?.Selected?.Status;
      if (status == null) return;
      foreach (var item in status.Where(i => i.Alignment == Status.Alignment.Left))
        _statusBar.Items.Add(StatusLabel(item, item.GlyphRight));
      _statusBar.Items.Add(new ToolStripStatusLabel { Spring = true });
      foreach (var item in status.Where(i => i.Alignment == Status.Alignment.Right))
        _statusBar.Items.Add(StatusLabel(item, item.GlyphLeft));
    }

    private static ToolStripStatusLabel StatusLabel(StatusItem item, System.Drawing.Image glyph)
    {
      return new ToolStripStatusLabel(item.Caption, glyph)
      {
        ToolTipText = string.Join(Environment.NewLine, new[] { item.TooltipTitle, item.TooltipText }.Where(t => !string.IsNullOrEmpty(t)))
      };
    }

    /// <summary>
    /// The texts of the status bar, left to right.
    /// </summary>
    public string[] StatusTexts => _statusBar.Items.Cast<ToolStripItem>().Select(i => i.Text).Where(t => !string.IsNullOrEmpty(t)).ToArray();
  }
}
