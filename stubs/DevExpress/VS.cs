// Stand-in for the DevExpress types and members that the VS module (009_VS) calls (DevExpress is
// not served): they hold values or hand on to the matching WinForms control.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public partial class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; private set; }
        public XtraTabPage Page { get; private set; }
    }
}

namespace DevExpress.XtraTab
{
    public partial class XtraTabControl
    {
        public int SelectedTabPageIndex { get { return SelectedIndex; } set { SelectedIndex = value; } }
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    /// <summary>Holds one error text per control and hands it on to a WinForms ErrorProvider.</summary>
    public partial class DXErrorProvider : System.ComponentModel.Component, System.ComponentModel.ISupportInitialize
    {
        private readonly ErrorProvider _provider = new ErrorProvider();
        private readonly System.Collections.Generic.Dictionary<Control, string> _errors = new System.Collections.Generic.Dictionary<Control, string>();

        public DXErrorProvider() { }
        public void BeginInit() { }
        public void EndInit() { }
        public DXErrorProvider(System.ComponentModel.IContainer container) { container.Add(this); }

        public ContainerControl ContainerControl { get { return _provider.ContainerControl; } set { _provider.ContainerControl = value; } }
        public bool HasErrors { get { return _errors.Count > 0; } }

        public void SetError(Control control, string errorText)
        {
            if (string.IsNullOrEmpty(errorText)) _errors.Remove(control); else _errors[control] = errorText;
            _provider.SetError(control, errorText ?? "");
        }

        public string GetError(Control control)
        {
            string text;
            return _errors.TryGetValue(control, out text) ? text : "";
        }

        public void ClearErrors()
        {
            foreach (var control in new System.Collections.Generic.List<Control>(_errors.Keys)) _provider.SetError(control, "");
            _errors.Clear();
        }
    }
}

namespace DevExpress.XtraPrinting
{
    /// <summary>Holds the report whose document a print control shows.</summary>
    public partial class PrintingSystem
    {
        public XtraReports.UI.XtraReport Report { get; internal set; }
        public event EventHandler DocumentChanged;
        internal void RaiseDocumentChanged() { DocumentChanged?.Invoke(this, EventArgs.Empty); }
    }
}

namespace DevExpress.XtraPrinting.Control
{
    /// <summary>Shows the printed lines of its printing system's report.</summary>
    public partial class PrintControl : UserControl
    {
        private readonly TextBox _box = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, WordWrap = false };
        private PrintingSystem _printingSystem;

        public PrintControl() { Controls.Add(_box); }

        public PrintingSystem PrintingSystem
        {
            get { return _printingSystem; }
            set
            {
                if (_printingSystem != null) _printingSystem.DocumentChanged -= Refill;
                _printingSystem = value;
                if (_printingSystem != null) _printingSystem.DocumentChanged += Refill;
                Refill(this, EventArgs.Empty);
            }
        }

        public string[] Lines { get { return _box.Lines; } }

        private void Refill(object sender, EventArgs e)
        {
            var report = _printingSystem?.Report;
            _box.Text = report == null ? "" : string.Join(Environment.NewLine, report.PrintedLines);
        }
    }
}

namespace DevExpress.XtraReports.UI
{
    public partial class XtraReport
    {
        private DevExpress.XtraPrinting.PrintingSystem _printingSystem;

        public DevExpress.XtraPrinting.PrintingSystem PrintingSystem
        {
            get { return _printingSystem ?? (_printingSystem = new DevExpress.XtraPrinting.PrintingSystem { Report = this }); }
        }

        /// <summary>Runs the report and tells its printing system that the document is new.</summary>
        public void CreateDocument(bool buildPagesInBackground)
        {
            CreateDocument();
            PrintingSystem.RaiseDocumentChanged();
        }
    }
}

namespace DevExpress.XtraBars
{
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum BarLinkUserDefines { None = 0, Caption = 1, PaintStyle = 2, Width = 4 }

    /// <summary>A drop-down of the ribbon; its items are shown as buttons beside its caption.</summary>
    public partial class BarSubItem : BarItem
    {
        public BarItemPaintStyle PaintStyle { get; set; }
        public MenuDrawMode MenuDrawMode { get; set; }
        public int MenuBarWidth { get; set; }
        public int LargeWidth { get; set; }
        public int SmallWithTextWidth { get; set; }
        public MenuAppearance MenuAppearance { get; } = new MenuAppearance();

        protected override Control CreateControl()
        {
            var panel = new FlowLayoutPanel { AutoSize = true, WrapContents = false };
            panel.Controls.Add(new Label { AutoSize = true, Name = "caption" });
            foreach (var link in LinksPersistInfo) panel.Controls.Add(link.Item.MakeView());
            return panel;
        }

        protected override void RefreshView(Control view)
        {
            view.Enabled = Enabled;
            view.Visible = Visibility == BarItemVisibility.Always || Visibility == BarItemVisibility.OnlyInRuntime;
            view.Controls["caption"].Text = Caption;
        }
    }

    public partial class LinkPersistInfo
    {
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, BarItemPaintStyle paintStyle) : this(item) { }
    }

    public partial class BarEditItem
    {
        public event ItemClickEventHandler ShownEditor;
    }

    /// <summary>A check button of the ribbon; a click toggles Checked and raises CheckedChanged.</summary>
    public partial class BarCheckItem : BarItem
    {
        private bool _checked;

        public event ItemClickEventHandler CheckedChanged;

        public bool Checked
        {
            get { return _checked; }
            set
            {
                if (_checked == value) return;
                _checked = value;
                Refresh();
                CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, null));
            }
        }

        public bool BindableChecked { get { return Checked; } set { Checked = value; } }

        protected override Control CreateControl()
        {
            var box = new CheckBox { AutoSize = true };
            box.CheckedChanged += (s, e) => Checked = box.Checked;
            return box;
        }

        protected override void RefreshView(Control view)
        {
            base.RefreshView(view);
            ((CheckBox)view).Checked = Checked;
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum CheckStyles { Standard, Radio, Style1, Style2, UserDefined }
    public enum StyleIndeterminate { Unchecked, Checked, Grayed, Inactive }

    public partial class ComboBoxItemCollection : System.Collections.ObjectModel.Collection<object>
    {
        public void AddRange(object[] items) { foreach (var i in items) Add(i); }
    }

    public partial class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get; set; }
    }

    public partial class RadioGroupItemCollection : System.Collections.ObjectModel.Collection<RadioGroupItem>
    {
        public void AddRange(RadioGroupItem[] items) { foreach (var i in items) Add(i); }
    }

    public partial class EditorButtonCollection : System.Collections.ObjectModel.Collection<EditorButton>
    {
        public void AddRange(EditorButton[] buttons) { foreach (var b in buttons) Add(b); }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemComboBox : RepositoryItemTextEdit
    {
        public DevExpress.XtraEditors.Controls.ComboBoxItemCollection Items { get; } = new DevExpress.XtraEditors.Controls.ComboBoxItemCollection();
        public DevExpress.XtraEditors.Controls.EditorButtonCollection Buttons { get; } = new DevExpress.XtraEditors.Controls.EditorButtonCollection();
        public DevExpress.XtraEditors.Controls.TextEditStyles TextEditStyle { get; set; }
        public DevExpress.XtraEditors.HighlightStyle HighlightedItemStyle { get; set; }
    }

    public partial class RepositoryItemCheckEdit : RepositoryItem
    {
        public DevExpress.XtraEditors.Controls.CheckStyles CheckStyle { get; set; }
        public DevExpress.XtraEditors.Controls.StyleIndeterminate NullStyle { get; set; }
        public int RadioGroupIndex { get; set; } = -1;
        public string Caption { get; set; }
    }

    public partial class RepositoryItemRadioGroup : RepositoryItem
    {
        public DevExpress.XtraEditors.Controls.RadioGroupItemCollection Items { get; } = new DevExpress.XtraEditors.Controls.RadioGroupItemCollection();
        public int Columns { get; set; }
        public DevExpress.Utils.HorzAlignment GlyphAlignment { get; set; }
    }
}

namespace DevExpress.XtraEditors
{
    /// <summary>A drop-down list on a WinForms ComboBox; its items are Properties.Items.</summary>
    public partial class ComboBoxEdit : BaseEdit
    {
        private readonly ComboBox _combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly DevExpress.XtraEditors.Repository.RepositoryItemComboBox _properties = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();

        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;

        public ComboBoxEdit()
        {
            Size = new System.Drawing.Size(100, 20);
            _combo.Dock = DockStyle.Fill;
            Controls.Add(_combo);
            _combo.DropDown += (s, e) => Fill();
            _combo.SelectedIndexChanged += (s, e) => { if (!Updating) SelectedIndex = _combo.SelectedIndex; };
        }

        public DevExpress.XtraEditors.Repository.RepositoryItemComboBox Properties { get { return _properties; } }

        private int _index = -1;
        private bool _byIndex;

        /// <summary>The position of the chosen item; items that are equal keep their own position.</summary>
        public int SelectedIndex
        {
            get { return _index; }
            set
            {
                if (value < -1 || value >= _properties.Items.Count) throw new ArgumentOutOfRangeException("value");
                if (value == _index) return;
                _index = value;
                var item = value < 0 ? null : _properties.Items[value];
                if (Equals(EditValue, item))
                {
                    ShowValue();
                    RaiseSelection();
                    return;
                }
                _byIndex = true;
                try { EditValue = item; }
                finally { _byIndex = false; }
            }
        }

        public object SelectedItem { get { return EditValue; } set { EditValue = value; } }

        public override string Text { get { return System.Convert.ToString(EditValue); } set { EditValue = value; } }

        protected override void ShowValue()
        {
            Updating = true;
            try
            {
                Fill();
                _combo.SelectedIndex = _index < _combo.Items.Count ? _index : -1;
            }
            finally { Updating = false; }
        }

        protected override void OnEditValueChanged()
        {
            if (!_byIndex) { _index = _properties.Items.IndexOf(EditValue); ShowValue(); }
            base.OnEditValueChanged();
            RaiseSelection();
        }

        private void RaiseSelection()
        {
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            SelectedValueChanged?.Invoke(this, EventArgs.Empty);
        }

        private void Fill()
        {
            if (_combo.Items.Count == _properties.Items.Count) return;
            _combo.Items.Clear();
            foreach (var item in _properties.Items) _combo.Items.Add(item);
        }
    }
}

namespace DevExpress.Utils
{
    public partial class ToolTipController
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public partial class RibbonPageGroup
    {
        public bool AllowMinimize { get; set; } = true;
    }
}

namespace DevExpress.XtraReports.UI
{
    public enum PageBreak { None, BeforeBand, AfterBand, BeforeBandExceptFirstEntry, AfterBandExceptLastEntry }

    public partial class XRControl
    {
        public int Width { get { return (int)System.Math.Round(WidthF); } set { WidthF = value; } }
        public int Left { get { return (int)System.Math.Round(LeftF); } set { LeftF = value; } }
    }

    public partial class DetailReportBand
    {
        public int Level { get; set; }
        public bool Expanded { get; set; } = true;
        public PageBreak PageBreak { get; set; }
    }

    public partial class DetailBand
    {
        public bool KeepTogetherWithDetailReports { get; set; }
    }
}

namespace DevExpress.XtraPrinting.Drawing
{
    /// <summary>The watermark of a page; only its image alignment is held.</summary>
    public partial class PageWatermark
    {
        public System.Drawing.ContentAlignment ImageAlign { get; set; }

        public static explicit operator PageWatermark(DevExpress.XtraReports.UI.XRWatermark watermark) { return new PageWatermark(); }
    }
}
