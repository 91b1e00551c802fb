// Stand-in for DevExpress.XtraBars and its ribbon (DevExpress is not served): pages, groups and
// bar items as plain WinForms tabs, group boxes and buttons. A button raises ItemClick.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum RibbonStyle { Default, Large, SmallWithText, SmallWithoutText }

    public partial class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; private set; }
        public BarItemLink Link { get; private set; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public partial class BarItemLink
    {
        public BarItemLink(BarItem item) { Item = item; }
        public BarItem Item { get; private set; }
        public bool BeginGroup { get; set; }
    }

    public partial class BarItemLinkCollection : Collection<BarItemLink>
    {
        public BarItemLink Add(BarItem item) { var link = new BarItemLink(item); Add(link); return link; }
        public BarItemLink Add(BarItem item, bool beginGroup) { var link = Add(item); link.BeginGroup = beginGroup; return link; }
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
    }

    /// <summary>A command of the ribbon; each link to it shows a control made by CreateControl.</summary>
    public partial class BarItem : Component
    {
        private string _caption = "";
        private bool _enabled = true;
        private BarItemVisibility _visibility;
        protected readonly List<Control> Views = new List<Control>();
        // ShowAlways: under Mono a tooltip shows only where the container has an active control,
        // which the ribbon's often has not.
        private static readonly ToolTip Tips = new ToolTip { ShowAlways = true };
        private string _hint;
        private SuperToolTip _superTip;

        public event ItemClickEventHandler ItemClick;

        public string Caption { get { return _caption; } set { _caption = value; Refresh(); } }
        public bool Enabled { get { return _enabled; } set { _enabled = value; Refresh(); } }
        public BarItemVisibility Visibility { get { return _visibility; } set { _visibility = value; Refresh(); } }
        public string Name { get; set; }
        public int Id { get; set; }
        public string Hint { get { return _hint; } set { _hint = value; foreach (var v in Views) ShowTip(v); } }
        public SuperToolTip SuperTip { get { return _superTip; } set { _superTip = value; foreach (var v in Views) ShowTip(v); } }
        public int ImageIndex { get; set; } = -1;
        public int LargeImageIndex { get; set; } = -1;
        public Image Glyph { get; set; }
        public Image LargeGlyph { get; set; }
        public RibbonStyle RibbonStyle { get; set; }
        public object Tag { get; set; }
        public BarItemLinkCollection LinksPersistInfo { get; } = new BarItemLinkCollection();
        /// <summary>The ribbon's items that hold this one.</summary>
        internal RibbonItemCollection Owner { get; set; }

        public void PerformClick() { OnClick(null); }

        protected virtual void OnClick(BarItemLink link) { ItemClick?.Invoke(this, new ItemClickEventArgs(this, link)); }

        internal Control MakeView()
        {
            var view = CreateControl();
            Views.Add(view);
            view.Disposed += (s, e) => Views.Remove(view);
            RefreshView(view);
            ShowTip(view);
            return view;
        }

        /// <summary>The super tip, else the hint, is the tooltip of the item's control and of its caption and value.</summary>
        private void ShowTip(Control view)
        {
            var text = SuperTip != null ? SuperTip.ToString() : Hint;
            Tips.SetToolTip(view, text);
            foreach (var name in new[] { "caption", "value" })
                if (view.Controls[name] != null) Tips.SetToolTip(view.Controls[name], text);
        }

        protected virtual Control CreateControl()
        {
            var b = new Button { AutoSize = true };
            b.Click += (s, e) => OnClick(null);
            return b;
        }

        protected void Refresh() { foreach (var v in Views) RefreshView(v); }

        protected virtual void RefreshView(Control view)
        {
            view.Text = Caption;
            view.Enabled = Enabled;
            view.Visible = Visibility == BarItemVisibility.Always || Visibility == BarItemVisibility.OnlyInRuntime;
        }
    }

    public partial class BarButtonItem : BarItem
    {
        private bool _down;

        public BarButtonStyle ButtonStyle { get; set; }

        /// <summary>A button of a group (GroupIndex) going down releases the ribbon's other buttons of that group.</summary>
        public bool Down
        {
            get { return _down; }
            set
            {
                _down = value;
                if (value && GroupIndex != 0 && Owner != null)
                    foreach (var other in Owner.OfType<BarButtonItem>().Where(b => b != this && b.GroupIndex == GroupIndex)) other._down = false;
            }
        }
    }

    public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }

    public partial class BarStaticItem : BarItem
    {
        protected override Control CreateControl() { return new Label { AutoSize = true }; }
    }

    public partial class BarManager : Component
    {
        public BarManager() { }
        public BarManager(IContainer container) { container?.Add(this); }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public partial class RibbonPageGroup : Component
    {
        public RibbonPageGroup() { }
        public RibbonPageGroup(string text) { Text = text; }
        public string Text { get; set; }
        public string Name { get; set; }
        public bool Visible { get; set; } = true;
        public bool ShowCaptionButton { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
    }

    public partial class RibbonPageGroupCollection : Collection<RibbonPageGroup>
    {
        public void AddRange(RibbonPageGroup[] groups) { foreach (var g in groups) Add(g); }
    }

    public partial class RibbonPage : Component
    {
        public RibbonPage() { }
        public RibbonPage(string text) { Text = text; }
        public string Text { get; set; }
        public string Name { get; set; }
        public bool Visible { get; set; } = true;
        public RibbonPageGroupCollection Groups { get; } = new RibbonPageGroupCollection();
        public RibbonControl Ribbon { get; internal set; }
    }

    public partial class RibbonPageCollection : Collection<RibbonPage>
    {
        internal RibbonControl Owner;
        public void AddRange(RibbonPage[] pages) { foreach (var p in pages) Add(p); }
        protected override void InsertItem(int index, RibbonPage item) { base.InsertItem(index, item); item.Ribbon = Owner; Owner?.Rebuild(); }
        protected override void RemoveItem(int index) { this[index].Ribbon = null; base.RemoveItem(index); Owner?.Rebuild(); }
        protected override void ClearItems() { base.ClearItems(); Owner?.Rebuild(); }
    }

    public partial class RibbonItemCollection : Collection<BarItem>
    {
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, BarItem item) { base.InsertItem(index, item); item.Owner = this; }
    }

    /// <summary>The ribbon: a tab per visible page, a group box per group, a control per item link.</summary>
    public partial class RibbonControl : Control, ISupportInitialize
    {
        private readonly TabControl _tabs = new TabControl { Dock = DockStyle.Fill };
        private int _init;

        public RibbonControl()
        {
            Pages = new RibbonPageCollection { Owner = this };
            Dock = DockStyle.Top;
            Height = 110;
            Controls.Add(_tabs);
            _tabs.SelectedIndexChanged += (s, e) => SelectedPageChanged?.Invoke(this, EventArgs.Empty);
        }

        public event EventHandler SelectedPageChanged;

        public RibbonPageCollection Pages { get; private set; }
        public RibbonItemCollection Items { get; } = new RibbonItemCollection();
        public object Images { get; set; }
        public object LargeImages { get; set; }
        public int MaxItemId { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; }
        public bool ShowPageHeadersMode { get; set; }
        public ApplicationMenu ApplicationButtonDropDownControl { get; set; }
        public BarButtonItem ExpandCollapseItem { get; } = new BarButtonItem();

        public RibbonPage SelectedPage
        {
            get { return _tabs.SelectedTab?.Tag as RibbonPage; }
            set
            {
                foreach (TabPage tab in _tabs.TabPages)
                    if (tab.Tag == value) _tabs.SelectedTab = tab;
            }
        }

        public void BeginInit() { _init++; }
        public void EndInit() { if (--_init <= 0) { _init = 0; Rebuild(); } }

        /// <summary>Shows the pages again after a change of pages or groups.</summary>
        public void Rebuild()
        {
            if (_init > 0) return;
            var selected = SelectedPage;
            foreach (TabPage old in _tabs.TabPages.Cast<TabPage>().ToList()) { _tabs.TabPages.Remove(old); old.Dispose(); }
            foreach (var page in Pages.Where(p => p.Visible))
            {
                var tab = new TabPage(page.Text ?? "") { Tag = page };
                var flow = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, AutoScroll = true };
                foreach (var group in page.Groups.Where(g => g.Visible))
                {
                    var box = new GroupBox { Text = group.Text ?? "", AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, Height = 80 };
                    var items = new FlowLayoutPanel { Location = new Point(3, 16), AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, FlowDirection = FlowDirection.LeftToRight, WrapContents = false };
                    foreach (var link in group.ItemLinks) items.Controls.Add(link.Item.MakeView());
                    box.Controls.Add(items);
                    flow.Controls.Add(box);
                }
                tab.Controls.Add(flow);
                _tabs.TabPages.Add(tab);
            }
            if (selected != null) SelectedPage = selected;
        }
    }

    public partial class ApplicationMenu : Component
    {
        public ApplicationMenu() { }
        public ApplicationMenu(IContainer container) { container?.Add(this); }
        public RibbonControl Ribbon { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
    }

    public partial class RibbonStatusBar : Control
    {
        public RibbonStatusBar() { Dock = DockStyle.Bottom; Height = 24; }
        public RibbonControl Ribbon { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
    }

    public partial class RibbonForm : DevExpress.XtraEditors.XtraForm
    {
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
    }
}

namespace DevExpress.XtraBars
{
    /// <summary>An editor in the ribbon; its value is EditValue, shown in a drop-down list when the
    /// repository is a combo box, in a check box when it is a check edit, else in a text box.</summary>
    public partial class BarEditItem : BarItem
    {
        private object _editValue;
        private bool _showing;

        public event EventHandler EditValueChanged;

        public DevExpress.XtraEditors.Repository.RepositoryItem Edit { get; set; }
        public int Width { get; set; } = 80;
        public int EditWidth { get; set; }
        public int EditHeight { get; set; }

        public object EditValue
        {
            get { return _editValue; }
            set
            {
                if (Equals(_editValue, value)) return;
                _editValue = value;
                Refresh();
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>The texts and values of a combo box repository's items.</summary>
        private List<KeyValuePair<string, object>> Choices()
        {
            var image = Edit as DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox;
            if (image != null) return image.Items.Select(i => new KeyValuePair<string, object>(i.Description, i.Value)).ToList();
            return ((DevExpress.XtraEditors.Repository.RepositoryItemComboBox)Edit).Items.Select(i => new KeyValuePair<string, object>(Convert.ToString(i), i)).ToList();
        }

        protected override Control CreateControl()
        {
            var panel = new FlowLayoutPanel { AutoSize = true, WrapContents = false };
            var label = new Label { AutoSize = true, Name = "caption" };
            panel.Controls.Add(label);
            if (Edit is DevExpress.XtraEditors.Repository.RepositoryItemComboBox)
            {
                // The list is filled again when it opens; a choice sets the chosen item's value.
                var combo = new ComboBox { Width = Width, Name = "value", DropDownStyle = ComboBoxStyle.DropDownList };
                combo.DropDown += (s, e) => RefreshView(panel);
                combo.SelectedIndexChanged += (s, e) => { if (!_showing && combo.SelectedIndex >= 0) EditValue = Choices()[combo.SelectedIndex].Value; };
                panel.Controls.Add(combo);
            }
            else if (Edit is DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)
            {
                // An item that cannot open its editor raises ItemClick instead.
                var check = new CheckBox { AutoSize = true, Name = "value" };
                check.Click += (s, e) => { if (CanOpenEdit) EditValue = check.Checked; else OnClick(null); };
                panel.Controls.Add(check);
            }
            else
            {
                // Only a text the user changed is written back; an empty text or one its RegEx mask
                // refuses is not taken (the box shows the value again), as the real mask refuses the
                // keystroke.
                var box = new TextBox { Width = Width, Name = "value" };
                Action take = () =>
                {
                    if (box.Text == DisplayText()) return;
                    var mask = (Edit as DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)?.Mask;
                    if (mask != null && mask.MaskType == DevExpress.XtraEditors.Mask.MaskType.RegEx && (box.Text == "" || !System.Text.RegularExpressions.Regex.IsMatch(box.Text, "^(?:" + mask.EditMask + ")$"))) box.Text = DisplayText();
                    else EditValue = box.Text;
                };
                box.Leave += (s, e) => take();
                box.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) take(); };
                panel.Controls.Add(box);
            }
            return panel;
        }

        private string DisplayText() { return Edit?.DisplayFormat.GetDisplayText(EditValue) ?? Convert.ToString(EditValue); }

        protected override void RefreshView(Control view)
        {
            view.Enabled = Enabled;
            view.Visible = Visibility == BarItemVisibility.Always || Visibility == BarItemVisibility.OnlyInRuntime;
            view.Controls["caption"].Text = Caption;
            var value = view.Controls["value"];
            var combo = value as ComboBox;
            var check = value as CheckBox;
            _showing = true;
            try
            {
                if (combo != null)
                {
                    var choices = Choices();
                    combo.Items.Clear();
                    combo.Items.AddRange(choices.Select(c => (object)c.Key).ToArray());
                    combo.SelectedIndex = choices.FindIndex(c => Equals(c.Value, EditValue));
                }
                else if (check != null) check.Checked = Equals(EditValue, true);
                else value.Text = DisplayText();
            }
            finally { _showing = false; }
        }
    }
}