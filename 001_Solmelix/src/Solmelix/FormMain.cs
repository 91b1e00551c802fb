using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using Solmelix.Base;
using Solmelix.Project;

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
    private readonly SplitContainer _split = new SplitContainer { Dock = DockStyle.Fill, SplitterDistance = 280 };
    private readonly StatusStrip _statusBar = new StatusStrip();
    private Modules _modules;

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
