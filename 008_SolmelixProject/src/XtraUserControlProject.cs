using System;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using Solmelix.Base;
using Solmelix.Project.TreeList;

namespace Solmelix.Project
{
  using Project = Solmelix.Base.Project;

  /// <summary>
  /// Panel that mirrors a Project as a tree: the top level holds the project, and the nodes at
  /// level 1 hold sub-projects. Column colIndexData carries the data object behind each node.
  /// </summary>
  public class XtraUserControlProject : XtraUserControl
  {
    private Project project_;
    private ITranslation translation_;
    private bool expanded_;

    #region Constructors

    public XtraUserControlProject()
    {
      InitializeComponent();

      // read only
      treeListColumnText.OptionsColumn.AllowEdit = false;
      treeListColumnImage.OptionsColumn.AllowSort = false;
    }

    #endregion

    #region Public

    public Project Project
    {
      get { return project_; }
      set
      {
        if (project_ == value)
          return;

        if (project_ != null)
          project_.PropertyChanged -= OnProjectPropertyChanged;

        project_ = value;

        if (project_ != null)
        {
          project_.PropertyChanged += OnProjectPropertyChanged;
          // Replays a selection change so the tree is built and focused at once for the newly
          // attached project.
          OnProjectPropertyChanged(null,
            new PropertyChangedEventArgs("SelectedSubProject"));
        }
      }
    }

    public ITranslation Translation
    {
      get { return translation_; }
      set
      {
        if (translation_ == value)
          return;

        if (translation_ != null)
          translation_.TranslationChanged -= Translation_Changed;

        translation_ = value;

        if (translation_ != null)
        {
          translation_.TranslationChanged += Translation_Changed;
          // Runs the handler once so tooltips and nodes reflect the new translation without
          // waiting for a change event.
          Translation_Changed(null, EventArgs.Empty);
        }
      }
    }

    #endregion

    #region Private 

    private void OnProjectPropertyChanged(object o, PropertyChangedEventArgs ar)
    {
      // Node texts come from Translation, so nothing is built until one is set; the Translation
      // setter fills the tree later.
      if (Translation == null) return;

      // Changes to "Info" and "Directory…" properties do not alter the tree, so a costly rebuild
      // is skipped.
      if (ar.PropertyName.Contains("Info")) return;

      if (ar.PropertyName.StartsWith("Directory")) return;

      // have to unregister before modification
      treeList1.FocusedNodeChanged -= OnTreeListNodeChanged;

      // Only a selection change carries a node to focus; any other change rebuilds the tree with
      // no focus target.
      var new_selection = (ar.PropertyName == "SelectedSubProject") ? project_.SelectedSubProject : null;

      // Filling moves the focused node; with the handler still attached, that would write back
      // into SelectedSubProject and loop.
      new NodeWriter(project_, Translation, treeList1)
        .FillNodes(new_selection);

      // restart monitoring user's interaction with tree
      treeList1.FocusedNodeChanged += OnTreeListNodeChanged;
    }

    void UpdateToolTips()
    {
      simpleButtonEdit.ToolTip = Translation.GetText(17105);
      simpleButtonRemove.ToolTip = Translation.GetText(17104);
      simpleButtonCopy.ToolTip = Translation.GetText(17103);
      simpleButtonClon.ToolTip = Translation.GetText(17661);
      simpleButtonMoveUp.ToolTip = Translation.GetText(21424);
      simpleButtonMoveDown.ToolTip = Translation.GetText(21425);
    }

    private void Translation_Changed(object o, EventArgs ar)
    {
      UpdateToolTips();
      treeList1.FocusedNodeChanged -= OnTreeListNodeChanged;
      new NodeWriter(project_, Translation, treeList1)
        .FillNodes(null);
      treeList1.FocusedNodeChanged += OnTreeListNodeChanged;
    }

    private void OnClickExpandOrCollapsAll(object o, EventArgs ar)
    {
      // expanded_ starts false, so the first click expands. ImageIndex 3 and 4 are the expand_all
      // and collapse_all icons in TreeListIcons.
      if (expanded_)
      {
        treeList1.CollapseAll();
        simpleButtonExpand.ImageIndex = 4;
        simpleButtonExpand.ToolTip = Translation.GetText(17102);
      }
      else
      {
        treeList1.ExpandAll();
        simpleButtonExpand.ImageIndex = 3;
        simpleButtonExpand.ToolTip = Translation.GetText(17101);
      }

      expanded_ = !expanded_;

      treeList1.BestFitColumns();
    }

    private void OnClickEdit(object o, EventArgs ar)
    {
      var node = treeList1.FocusedNode;
      if (node == null) return;

      // The node type is read from the top-level ancestor, whatever depth the focus is at.
      while (node.ParentNode != null)
        node = node.ParentNode; // move up if necessary

      var node_type = (NodeType) node[colIndexData];

      SubProject sub_project;
      switch (node_type)
      {
        case NodeType.Project:
          return; // do nothing

        case NodeType.DB682:
          sub_project = new SubProject(project_, ProjectType.DB682);
          break;
        case NodeType.STA:
          sub_project = new SubProject(project_, ProjectType.STA);
          break;
        case NodeType.VS:
          sub_project = new SubProject(project_, ProjectType.VS);
          break;
        case NodeType.Sandwich:
          sub_project = new SubProject(project_, ProjectType.Sandwich);
          break;
        default:
          // Any NodeType not listed here throws instead of creating an untyped sub-project.
          throw new ArgumentOutOfRangeException();
      }

      // A new sub-project shows its module screen, as one chosen in the tree does.
      project_.SelectMode = SelectMode.MainOutput;
      project_.SelectedSubProject = sub_project;
    }

    private void OnClickRemove(object o, EventArgs ar)
    {
      var node = treeList1.FocusedNode;
      if (node == null) return;

      // Child rows of a sub-project resolve to their level-1 ancestor, which holds the SubProject.
      while (node.Level > 1)
        node = node.ParentNode; // move up to sub-project

      // do nothing if user tries to remove project
      if (node.Level == 0) return;

      var current = (SubProject) node[colIndexData];
      project_.Remove(current);
    }

    private void OnClickClone(object o, EventArgs ar)
    {
      var node = treeList1.FocusedNode;
      if (node == null) return;

      while (node.Level > 1)
        node = node.ParentNode; // move up to sub-project

      // do nothing if user tries to clone project
      if (node.Level == 0) return;

      var current = (SubProject) node[colIndexData];
      var clon_sub_project = current.CreateClone(Translation);
      project_.SelectMode = SelectMode.MainOutput;
      project_.SelectedSubProject = clon_sub_project;
    }

    private void OnTreeListNodeChanged(object o, FocusedNodeChangedEventArgs ar)
    {
      var node = ar.Node;
      if (node == null) return;
      // A focused project node leaves the current selection unchanged.
      if (node.Level == 0) return; // project node selected --> no specific sub project

      // level 1 and no parent (previous) --> general condition
      if (node.Level == 1 && node.ParentNode.PrevNode == null) return;

      // move up to sub-project
      while (node.Level > 1)
        node = node.ParentNode;

      // Mode is set before the selection, so listeners reacting to SelectedSubProject see
      // MainOutput.
      project_.SelectMode = SelectMode.MainOutput;

      project_.SelectedSubProject = (SubProject) node[colIndexData];
    }

    private void OnClickMoveUp(object o, EventArgs ar)
    {
      // The tree is touched only when the model actually moved, so the first item moving up
      // changes nothing.
      if (project_.MoveUpSelected())
      {
        // find node of selected sub-project
        var parent =
          treeList1
            .Find(project_.SelectedSubProject.ProjectType.ToNodeType())
            .Find(project_.SelectedSubProject);

        // Only the data values of the two sibling nodes are swapped, not the nodes; the replayed
        // selection below then writes their labels and rows anew.
        var text = parent[colIndexData];
        var node = parent.PrevNode;
        var other_text = node[colIndexData];

        // swap on-screen content
        parent[colIndexData] = other_text;
        node[colIndexData] = text;

        // Labels and focus follow the moved item: the selection change is replayed, as the
        // Project setter does.
        OnProjectPropertyChanged(null, new PropertyChangedEventArgs("SelectedSubProject"));
      }
    }

    private void OnClickMoveDown(object o, EventArgs ar)
    {
      // The tree is touched only when the model actually moved, so the last item moving down
      // changes nothing.
      if (project_.MoveDownSelected())
      {
        // find node of selected sub-project
        var parent =
          treeList1
            .Find(project_.SelectedSubProject.ProjectType.ToNodeType())
            .Find(project_.SelectedSubProject);

        var text = parent[colIndexData];
        var node = parent.NextNode;
        var other_text = node[colIndexData];

        // swap on-screen content
        parent[colIndexData] = other_text;
        node[colIndexData] = text;

        // Labels and focus follow the moved item, as in OnClickMoveUp.
        OnProjectPropertyChanged(null, new PropertyChangedEventArgs("SelectedSubProject"));
      }
    }

    #endregion

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraUserControlProject));
      this.TreeListIcons = new DevExpress.Utils.ImageCollection();
      this.NodeIcons = new DevExpress.Utils.ImageCollection();
      this.treeList1 = new DevExpress.XtraTreeList.TreeList();
      this.treeListColumnText = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.treeListColumnImage = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.colIndexData = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.toolTipController1 = new DevExpress.Utils.ToolTipController();
      this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
      this.simpleButtonMoveDown = new DevExpress.XtraEditors.SimpleButton();
      this.simpleButtonMoveUp = new DevExpress.XtraEditors.SimpleButton();
      this.simpleButtonClon = new DevExpress.XtraEditors.SimpleButton();
      this.simpleButtonExpand = new DevExpress.XtraEditors.SimpleButton();
      this.simpleButtonCopy = new DevExpress.XtraEditors.SimpleButton();
      this.simpleButtonRemove = new DevExpress.XtraEditors.SimpleButton();
      this.simpleButtonEdit = new DevExpress.XtraEditors.SimpleButton();
      ((System.ComponentModel.ISupportInitialize)(this.TreeListIcons)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.NodeIcons)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
      this.panelControl1.SuspendLayout();
      this.SuspendLayout();
      // 
      // TreeListIcons
      // 
      this.TreeListIcons.ImageSize = new System.Drawing.Size(24, 24);
      this.TreeListIcons.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("TreeListIcons.ImageStream")));
      this.TreeListIcons.Images.SetKeyName(0, "_1444090389_hammer.png");
      this.TreeListIcons.Images.SetKeyName(1, "_1444096926_nav_restart_blue.png");
      this.TreeListIcons.Images.SetKeyName(2, "_1444097311_icon-edit.png");
      this.TreeListIcons.Images.SetKeyName(3, "_1444102013_expand_all.png");
      this.TreeListIcons.Images.SetKeyName(4, "_1444102023_collapse_all.png");
      this.TreeListIcons.Images.SetKeyName(5, "_1444122832_3_108.png");
      this.TreeListIcons.Images.SetKeyName(6, "_1444108227_macro_function.png");
      this.TreeListIcons.Images.SetKeyName(7, "_1444108235_vertical_align_bottom.png");
      // 
      // NodeIcons
      // 
      this.NodeIcons.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("NodeIcons.ImageStream")));
      this.NodeIcons.Images.SetKeyName(13, "building.png");
      this.NodeIcons.Images.SetKeyName(15, "gnome_dev_printer.png");
      this.NodeIcons.Images.SetKeyName(16, "map4.png");
      this.NodeIcons.Images.SetKeyName(26, "cog_edit.png");
      this.NodeIcons.Images.SetKeyName(27, "cog_error.png");
      this.NodeIcons.Images.SetKeyName(28, "cog_go.png");
      this.NodeIcons.Images.SetKeyName(29, "cog_ok.png");
      this.NodeIcons.Images.SetKeyName(30, "transmit_blue.png");
      this.NodeIcons.Images.SetKeyName(31, "bricks_edit.png");
      this.NodeIcons.Images.SetKeyName(33, "edit.png");
      this.NodeIcons.Images.SetKeyName(34, "hammer_small.png");
      this.NodeIcons.Images.SetKeyName(35, "floppy_small.png");
      this.NodeIcons.Images.SetKeyName(36, "table_small.png");
      this.NodeIcons.Images.SetKeyName(37, "flag_green.png");
      this.NodeIcons.Images.SetKeyName(38, "basket_put_green.png");
      this.NodeIcons.Images.SetKeyName(39, "plugin.png");
      this.NodeIcons.Images.SetKeyName(40, "table.png");
      this.NodeIcons.Images.SetKeyName(41, "folder.png");
      this.NodeIcons.Images.SetKeyName(42, "table1.png");
      this.NodeIcons.Images.SetKeyName(43, "plugin_link.png");
      this.NodeIcons.Images.SetKeyName(44, "folder_brick.png");
      this.NodeIcons.Images.SetKeyName(45, "folder_database.png");
      this.NodeIcons.Images.SetKeyName(46, "folder_explore.png");
      this.NodeIcons.Images.SetKeyName(47, "folder_table.png");
      this.NodeIcons.Images.SetKeyName(48, "html_add.png");
      this.NodeIcons.Images.SetKeyName(49, "table_add.png");
      this.NodeIcons.Images.SetKeyName(50, "newspaper.png");
      this.NodeIcons.Images.SetKeyName(51, "application_go.png");
      this.NodeIcons.Images.SetKeyName(52, "map.png");
      this.NodeIcons.Images.SetKeyName(53, "grid_small.png");
      this.NodeIcons.Images.SetKeyName(54, "database_add.png");
      this.NodeIcons.Images.SetKeyName(55, "unit.png");
      this.NodeIcons.Images.SetKeyName(56, "equalizer.png");
      this.NodeIcons.Images.SetKeyName(57, "folder_gediminas.png");
      this.NodeIcons.Images.SetKeyName(58, "tag_blue_add.png");
      this.NodeIcons.Images.SetKeyName(59, "user_gray.png");
      this.NodeIcons.Images.SetKeyName(60, "table_lightning.png");
      this.NodeIcons.Images.SetKeyName(61, "folder_breaker.png");
      this.NodeIcons.Images.SetKeyName(62, "folder_cobss.png");
      this.NodeIcons.Images.SetKeyName(63, "bricks_go_edit.png");
      // 
      // treeList1
      // 
      this.treeList1.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(227, 239, 255);
      this.treeList1.Appearance.Empty.Options.UseBackColor = true;
      this.treeList1.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(255, 171, 63);
      this.treeList1.Appearance.FocusedCell.BackColor2 = System.Drawing.Color.FromArgb(254, 222, 119);
      this.treeList1.Appearance.FocusedCell.ForeColor = System.Drawing.Color.MidnightBlue;
      this.treeList1.Appearance.FocusedCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      this.treeList1.Appearance.FocusedCell.Options.UseBackColor = true;
      this.treeList1.Appearance.FocusedCell.Options.UseForeColor = true;
      this.treeList1.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(255, 171, 63);
      this.treeList1.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(254, 222, 119);
      this.treeList1.Appearance.FocusedRow.ForeColor = System.Drawing.Color.MidnightBlue;
      this.treeList1.Appearance.FocusedRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      this.treeList1.Appearance.FocusedRow.Options.UseBackColor = true;
      this.treeList1.Appearance.FocusedRow.Options.UseForeColor = true;
      this.treeList1.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(225, 171, 63);
      this.treeList1.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.FromArgb(254, 222, 119);
      this.treeList1.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.MidnightBlue;
      this.treeList1.Appearance.HideSelectionRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      this.treeList1.Appearance.HideSelectionRow.Options.UseBackColor = true;
      this.treeList1.Appearance.HideSelectionRow.Options.UseForeColor = true;
      this.treeList1.Appearance.Preview.BackColor = System.Drawing.Color.Azure;
      this.treeList1.Appearance.Preview.BackColor2 = System.Drawing.Color.FromArgb(227, 239, 255);
      this.treeList1.Appearance.Preview.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
      this.treeList1.Appearance.Preview.Options.UseBackColor = true;
      this.treeList1.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(227, 239, 255);
      this.treeList1.Appearance.Row.ForeColor = System.Drawing.Color.MidnightBlue;
      this.treeList1.Appearance.Row.Options.UseBackColor = true;
      this.treeList1.Appearance.Row.Options.UseForeColor = true;
      this.treeList1.Appearance.SelectedRow.ForeColor = System.Drawing.Color.MidnightBlue;
      this.treeList1.Appearance.SelectedRow.Options.UseForeColor = true;
      this.treeList1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnText,
            this.treeListColumnImage,
            this.colIndexData});
      this.treeList1.ColumnsImageList = this.NodeIcons;
      this.treeList1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.treeList1.Font = new System.Drawing.Font("Segoe UI", 8.25F);
      this.treeList1.Location = new System.Drawing.Point(0, 42);
      this.treeList1.Name = "treeList1";
      this.treeList1.OptionsMenu.EnableColumnMenu = false;
      this.treeList1.OptionsMenu.EnableFooterMenu = false;
      this.treeList1.OptionsView.ShowIndicator = false;
      this.treeList1.OptionsView.ShowPreview = true;
      this.treeList1.OptionsView.ShowSummaryFooter = true;
      this.treeList1.SelectImageList = this.NodeIcons;
      this.treeList1.Size = new System.Drawing.Size(451, 381);
      this.treeList1.TabIndex = 68;
      this.treeList1.ToolTipController = this.toolTipController1;
      this.treeList1.TreeLevelWidth = 12;
      this.treeList1.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.OnTreeListNodeChanged);
      // 
      // treeListColumnText
      // 
      this.treeListColumnText.Caption = "text";
      this.treeListColumnText.FieldName = "col0";
      this.treeListColumnText.ImageIndex = 53;
      this.treeListColumnText.MinWidth = 69;
      this.treeListColumnText.Name = "treeListColumnText";
      this.treeListColumnText.Visible = true;
      this.treeListColumnText.VisibleIndex = 0;
      this.treeListColumnText.Width = 160;
      // 
      // treeListColumnImage
      // 
      this.treeListColumnImage.ImageIndex = 18;
      this.treeListColumnImage.Name = "treeListColumnImage";
      this.treeListColumnImage.OptionsColumn.AllowEdit = false;
      this.treeListColumnImage.Visible = true;
      this.treeListColumnImage.VisibleIndex = 1;
      this.treeListColumnImage.Width = 54;
      // 
      // colIndexData
      // 
      this.colIndexData.Caption = "col1";
      this.colIndexData.FieldName = "col1";
      this.colIndexData.Name = "colIndexData";
      // 
      // toolTipController1
      // 
      this.toolTipController1.AllowHtmlText = true;
      this.toolTipController1.AutoPopDelay = 60000;
      this.toolTipController1.ImageList = this.NodeIcons;
      this.toolTipController1.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
      // 
      // panelControl1
      // 
      this.panelControl1.Controls.Add(this.simpleButtonMoveDown);
      this.panelControl1.Controls.Add(this.simpleButtonMoveUp);
      this.panelControl1.Controls.Add(this.simpleButtonClon);
      this.panelControl1.Controls.Add(this.simpleButtonExpand);
      this.panelControl1.Controls.Add(this.simpleButtonCopy);
      this.panelControl1.Controls.Add(this.simpleButtonRemove);
      this.panelControl1.Controls.Add(this.simpleButtonEdit);
      this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
      this.panelControl1.Location = new System.Drawing.Point(0, 0);
      this.panelControl1.Name = "panelControl1";
      this.panelControl1.Size = new System.Drawing.Size(451, 42);
      this.panelControl1.TabIndex = 1;
      // 
      // simpleButtonMoveDown
      // 
      this.simpleButtonMoveDown.AllowFocus = false;
      this.simpleButtonMoveDown.ImageIndex = 6;
      this.simpleButtonMoveDown.ImageList = this.TreeListIcons;
      this.simpleButtonMoveDown.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
      this.simpleButtonMoveDown.Location = new System.Drawing.Point(219, 5);
      this.simpleButtonMoveDown.Name = "simpleButtonMoveDown";
      this.simpleButtonMoveDown.Size = new System.Drawing.Size(32, 32);
      this.simpleButtonMoveDown.TabIndex = 75;
      this.simpleButtonMoveDown.ToolTipController = this.toolTipController1;
      this.simpleButtonMoveDown.Click += new System.EventHandler(this.OnClickMoveDown);
      // 
      // simpleButtonMoveUp
      // 
      this.simpleButtonMoveUp.AllowFocus = false;
      this.simpleButtonMoveUp.ImageIndex = 7;
      this.simpleButtonMoveUp.ImageList = this.TreeListIcons;
      this.simpleButtonMoveUp.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
      this.simpleButtonMoveUp.Location = new System.Drawing.Point(186, 5);
      this.simpleButtonMoveUp.Name = "simpleButtonMoveUp";
      this.simpleButtonMoveUp.Size = new System.Drawing.Size(32, 32);
      this.simpleButtonMoveUp.TabIndex = 74;
      this.simpleButtonMoveUp.ToolTipController = this.toolTipController1;
      this.simpleButtonMoveUp.Click += new System.EventHandler(this.OnClickMoveUp);
      // 
      // simpleButtonClon
      // 
      this.simpleButtonClon.AllowFocus = false;
      this.simpleButtonClon.ImageIndex = 5;
      this.simpleButtonClon.ImageList = this.TreeListIcons;
      this.simpleButtonClon.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
      this.simpleButtonClon.Location = new System.Drawing.Point(106, 5);
      this.simpleButtonClon.Name = "simpleButtonClon";
      this.simpleButtonClon.Size = new System.Drawing.Size(32, 32);
      this.simpleButtonClon.TabIndex = 73;
      this.simpleButtonClon.ToolTipController = this.toolTipController1;
      this.simpleButtonClon.Click += new System.EventHandler(this.OnClickClone);
      // 
      // simpleButtonExpand
      // 
      this.simpleButtonExpand.AllowFocus = false;
      this.simpleButtonExpand.ImageIndex = 4;
      this.simpleButtonExpand.ImageList = this.TreeListIcons;
      this.simpleButtonExpand.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
      this.simpleButtonExpand.Location = new System.Drawing.Point(5, 5);
      this.simpleButtonExpand.Name = "simpleButtonExpand";
      this.simpleButtonExpand.Size = new System.Drawing.Size(32, 32);
      this.simpleButtonExpand.TabIndex = 72;
      this.simpleButtonExpand.ToolTip = "Expand / Collapse all";
      this.simpleButtonExpand.ToolTipController = this.toolTipController1;
      this.simpleButtonExpand.Click += new System.EventHandler(this.OnClickExpandOrCollapsAll);
      // 
      // simpleButtonCopy
      // 
      this.simpleButtonCopy.AllowFocus = false;
      this.simpleButtonCopy.ImageIndex = 1;
      this.simpleButtonCopy.ImageList = this.TreeListIcons;
      this.simpleButtonCopy.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
      this.simpleButtonCopy.Location = new System.Drawing.Point(139, 5);
      this.simpleButtonCopy.Name = "simpleButtonCopy";
      this.simpleButtonCopy.Size = new System.Drawing.Size(32, 32);
      this.simpleButtonCopy.TabIndex = 71;
      this.simpleButtonCopy.ToolTip = "Copy layout";
      this.simpleButtonCopy.ToolTipController = this.toolTipController1;
      this.simpleButtonCopy.Click += new System.EventHandler(this.OnClickClone);
      // 
      // simpleButtonRemove
      // 
      this.simpleButtonRemove.AllowFocus = false;
      this.simpleButtonRemove.ImageIndex = 0;
      this.simpleButtonRemove.ImageList = this.TreeListIcons;
      this.simpleButtonRemove.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
      this.simpleButtonRemove.Location = new System.Drawing.Point(73, 5);
      this.simpleButtonRemove.Name = "simpleButtonRemove";
      this.simpleButtonRemove.Size = new System.Drawing.Size(32, 32);
      this.simpleButtonRemove.TabIndex = 70;
      this.simpleButtonRemove.ToolTip = "Remove";
      this.simpleButtonRemove.ToolTipController = this.toolTipController1;
      this.simpleButtonRemove.Click += new System.EventHandler(this.OnClickRemove);
      // 
      // simpleButtonEdit
      // 
      this.simpleButtonEdit.AllowFocus = false;
      this.simpleButtonEdit.ImageIndex = 2;
      this.simpleButtonEdit.ImageList = this.TreeListIcons;
      this.simpleButtonEdit.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
      this.simpleButtonEdit.Location = new System.Drawing.Point(40, 5);
      this.simpleButtonEdit.Name = "simpleButtonEdit";
      this.simpleButtonEdit.Size = new System.Drawing.Size(32, 32);
      this.simpleButtonEdit.TabIndex = 69;
      this.simpleButtonEdit.ToolTip = "Create a new default layout";
      this.simpleButtonEdit.ToolTipController = this.toolTipController1;
      this.simpleButtonEdit.Click += new System.EventHandler(this.OnClickEdit);
      // 
      // XtraUserControlProject
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.treeList1);
      this.Controls.Add(this.panelControl1);
      this.Name = "XtraUserControlProject";
      this.Size = new System.Drawing.Size(451, 423);
      ((System.ComponentModel.ISupportInitialize)(this.TreeListIcons)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.NodeIcons)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
      this.panelControl1.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion

    private System.ComponentModel.IContainer components;
    private DevExpress.Utils.ImageCollection TreeListIcons;
    private DevExpress.Utils.ImageCollection NodeIcons;
    private DevExpress.XtraTreeList.TreeList treeList1;
    private PanelControl panelControl1;
    private TreeListColumn treeListColumnText;
    private TreeListColumn treeListColumnImage;
    private SimpleButton simpleButtonExpand;
    private SimpleButton simpleButtonCopy;
    private SimpleButton simpleButtonRemove;
    private TreeListColumn colIndexData;
    private ToolTipController toolTipController1;
    public SimpleButton simpleButtonEdit;
    private SimpleButton simpleButtonClon;
    private SimpleButton simpleButtonMoveUp;
    private SimpleButton simpleButtonMoveDown;
  }
}
