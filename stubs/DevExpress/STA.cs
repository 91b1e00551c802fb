// Stand-in for the DevExpress types and members that the STA module (001_Solmelix/src/Solmelix/STA)
// calls (DevExpress is not served): the print-preview bar of the STA screen and the STA ribbon's
// editors. They hold values or hand on to the matching WinForms control; nothing is drawn specially.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public enum ClosePageButtonShowMode { Default, InActiveTabPageHeader, InAllTabPageHeaders, InTabControlHeader, InActiveTabPageAndTabControlHeader, InAllTabPagesAndTabControlHeader }

    public partial class TabPageChangingEventArgs : CancelEventArgs
    {
        public TabPageChangingEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; private set; }
        public XtraTabPage Page { get; private set; }
    }

    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);

    public partial class XtraTabControl
    {
        private TabPageChangingEventHandler _selectedPageChanging;

        /// <summary>Raised before another page is selected; Cancel keeps the current page.</summary>
        public event TabPageChangingEventHandler SelectedPageChanging
        {
            add
            {
                if (_selectedPageChanging == null) Selecting += RaiseSelectedPageChanging;
                _selectedPageChanging += value;
            }
            remove { _selectedPageChanging -= value; }
        }

        private void RaiseSelectedPageChanging(object sender, TabControlCancelEventArgs e)
        {
            var args = new TabPageChangingEventArgs(SelectedTabPage, e.TabPage as XtraTabPage);
            _selectedPageChanging?.Invoke(this, args);
            if (args.Cancel) e.Cancel = true;
        }

        public ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }
        public string PaintStyleName { get; set; }
    }
}

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    public enum BarCanDockStyle { None = 0, Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }
    public enum BarStaticItemSize { Content, Spring }

    public partial class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; private set; }
        public bool BeginGroup { get; set; }
    }

    public partial class LinksInfo : Collection<LinkPersistInfo>
    {
        public void AddRange(LinkPersistInfo[] links) { foreach (var l in links) Add(l); }
    }

    public partial class BarOptions
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
        public bool Hidden { get; set; }
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
    }

    /// <summary>A tool bar of a BarManager: only its items are kept.</summary>
    public partial class Bar
    {
        public string BarName { get; set; }
        public string Text { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; }
        public Point FloatLocation { get; set; }
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public BarOptions OptionsBar { get; } = new BarOptions();
    }

    public partial class Bars : Collection<Bar>
    {
        public void AddRange(Bar[] bars) { foreach (var b in bars) Add(b); }
    }

    public partial class BarItems : Collection<BarItem>
    {
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
    }

    /// <summary>A docking area of a BarManager; an empty panel here.</summary>
    public partial class BarDockControl : Panel
    {
        public BarDockControl() { Height = 0; Width = 0; }
    }

    public partial class BarDockControls : Collection<BarDockControl>
    {
    }

    public partial class BarManager
    {
        public bool AllowCustomization { get; set; } = true;
        public bool AllowQuickCustomization { get; set; } = true;
        public Bars Bars { get; } = new Bars();
        public BarDockControls DockControls { get; } = new BarDockControls();
        public Control Form { get; set; }
        public DevExpress.Utils.ImageCollectionStreamer ImageStream { get; set; }
        public BarItems Items { get; } = new BarItems();
        public int MaxItemId { get; set; }
        public Bar StatusBar { get; set; }
        public DevExpress.XtraEditors.Repository.RepositoryItemCollection RepositoryItems { get; } = new DevExpress.XtraEditors.Repository.RepositoryItemCollection();
    }

    /// <summary>A list of the tool bars; shows nothing here.</summary>
    public partial class BarToolbarsListItem : BarItem
    {
    }

    public partial class BarStaticItem
    {
        public StringAlignment TextAlignment { get; set; }
        public BarStaticItemSize AutoSize { get; set; }
        public int LeftIndent { get; set; }
        public int RightIndent { get; set; }
        public int Width { get; set; }
        public DevExpress.XtraEditors.Controls.BorderStyles Border { get; set; }
        public bool AllowRightClickInMenu { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) Add(i); }
    }

    public partial class RepositoryItemTrackBar : RepositoryItem
    {
        public int Minimum { get; set; }
        public int Maximum { get; set; } = 10;
        public int LargeChange { get; set; } = 5;
        public int SmallChange { get; set; } = 1;
        public int TickFrequency { get; set; } = 1;
        public TickStyle TickStyle { get; set; }
        public Orientation Orientation { get; set; }
        public bool ShowValueToolTip { get; set; }
        public event TrackBarValueToolTipEventHandler BeforeShowValueToolTip;
    }

    public partial class RepositoryItemZoomTrackBar : RepositoryItemTrackBar
    {
        public int Middle { get; set; }
        public ScrollThumbStyle ScrollThumbStyle { get; set; }
    }

    public enum ScrollThumbStyle { Rectangle, ArrowDownRight }
}

namespace DevExpress.XtraEditors
{
    public partial class TrackBarValueToolTipEventArgs : EventArgs
    {
        public DevExpress.Utils.ToolTipControllerShowEventArgs ShowArgs { get; } = new DevExpress.Utils.ToolTipControllerShowEventArgs();
    }

    public delegate void TrackBarValueToolTipEventHandler(object sender, TrackBarValueToolTipEventArgs e);

    /// <summary>A list with a check box per item, on a WinForms CheckedListBox.</summary>
    public partial class CheckedListBoxControl : CheckedListBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraPrinting
{
    public enum PrintingSystemCommand
    {
        None, Find, Print, PrintDirect, PageSetup, EditPageHF, Scale, HandTool, Magnifier, ZoomOut, Zoom, ZoomIn,
        ShowFirstPage, ShowPrevPage, ShowNextPage, ShowLastPage, MultiplePages, FillBackground, Watermark, ExportFile,
        SendFile, StopPageBuilding, ZoomToPageWidth, File, View, Background, PageLayout, PageLayoutFacing,
        PageLayoutContinuous, ExportPdf, ExportHtm, ExportMht, ExportRtf, ExportXls, ExportXlsx, ExportCsv, ExportTxt,
        ExportGraphic, SendPdf, SendMht, SendRtf, SendXls, SendXlsx, SendCsv, SendTxt, SendGraphic, Open, Save, Exit,
        ClosePreview, Customize
    }
}

namespace DevExpress.XtraPrinting.Preview
{
    using DevExpress.XtraBars;

    /// <summary>The bar manager of a print preview: keeps its bars and items, shows nothing.</summary>
    public partial class PrintBarManager : BarManager, ISupportInitialize
    {
        public PrintBarManager() { }
        public PrintBarManager(IContainer container) : base(container) { }
        public PreviewBar PreviewBar { get; set; }
        public DevExpress.XtraPrinting.Control.PrintControl PrintControl { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public partial class PreviewBar : Bar
    {
    }

    public partial class PrintPreviewBarItem : BarButtonItem
    {
        public PrintingSystemCommand Command { get; set; }
    }

    public partial class PrintPreviewBarCheckItem : BarCheckItem
    {
        public PrintingSystemCommand Command { get; set; }
    }

    public partial class PrintPreviewSubItem : BarSubItem
    {
        public PrintingSystemCommand Command { get; set; }
    }

    public partial class PrintPreviewStaticItem : BarStaticItem
    {
        public string Type { get; set; }
    }

    public partial class ZoomBarEditItem : BarEditItem
    {
        public PrintingSystemCommand Command { get; set; }
    }

    public partial class ZoomTrackBarEditItem : BarEditItem
    {
        public PrintingSystemCommand Command { get; set; }
        public object Range { get; set; }
    }

    public partial class ProgressBarEditItem : BarEditItem
    {
    }

    public partial class PrintPreviewRepositoryItemComboBox : DevExpress.XtraEditors.Repository.RepositoryItemComboBox
    {
        public int DropDownRows { get; set; } = 7;
        public bool AutoComplete { get; set; } = true;
    }
}

namespace DevExpress.LookAndFeel
{
    /// <summary>The skin settings of a control; kept, not applied.</summary>
    public partial class UserLookAndFeel
    {
        public string SkinName { get; set; }
        public bool UseDefaultLookAndFeel { get; set; } = true;
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItem
    {
        public string Name { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public bool AllowFocused { get; set; } = true;
    }

    public partial class RepositoryItemComboBox
    {
        public DevExpress.Utils.AppearanceObject AppearanceDropDown { get; } = new DevExpress.Utils.AppearanceObject();
    }

    public partial class RepositoryItemCheckEdit
    {
        public bool AutoWidth { get; set; }
        public DevExpress.Utils.HorzAlignment GlyphAlignment { get; set; }
    }

    public partial class RepositoryItemZoomTrackBar
    {
        public DevExpress.Utils.VertAlignment Alignment { get; set; }
    }
}

namespace DevExpress.XtraTab
{
    public partial class PageAppearance
    {
        public DevExpress.Utils.AppearanceObject Header { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject HeaderActive { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject PageClient { get; } = new DevExpress.Utils.AppearanceObject();
    }

    public partial class XtraTabPage
    {
        public PageAppearance Appearance { get; } = new PageAppearance();
        public DevExpress.Utils.DefaultBoolean ShowCloseButton { get; set; }
    }

    public partial class XtraTabControl
    {
        public PageAppearance AppearancePage { get; } = new PageAppearance();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStylePage { get; set; }
        public object Images { get; set; }
    }
}

namespace DevExpress.XtraBars
{
    public enum BarItemLinkAlignment { Default, Left, Right }

    public partial class BarItemLinkCollection
    {
        public void AddRange(LinkPersistInfo[] links) { foreach (var l in links) Add(l.Item, l.BeginGroup); }
    }

    public partial class BarItem
    {
        public BarItemLinkAlignment Alignment { get; set; }
    }

    public partial class BarButtonItem
    {
        public int GroupIndex { get; set; }
        public bool ActAsDropDown { get; set; }
    }

    public partial class BarCheckItem
    {
        public int GroupIndex { get; set; }
    }

    public partial class Bar
    {
        public bool Visible { get; set; } = true;
    }
}

namespace DevExpress.XtraPrinting.Preview
{
    public partial class PrintPreviewStaticItem
    {
        public Size Size { get; set; }
    }
}

namespace DevExpress.XtraPrinting.Control
{
    public partial class PrintControl
    {
        public bool IsMetric { get; set; }
    }
}

namespace DevExpress.Utils.Menu
{
    /// <summary>A menu of a DevExpress control; kept for the namespace the STA ribbon names.</summary>
    public partial class DXPopupMenu
    {
    }
}

namespace DevExpress.XtraEditors
{
    /// <summary>A check box, on a WinForms CheckBox; Checked is its EditValue.</summary>
    public partial class CheckEdit : BaseEdit
    {
        private readonly CheckBox _box = new CheckBox { Dock = DockStyle.Fill };

        public CheckEdit()
        {
            Controls.Add(_box);
            _box.CheckedChanged += (s, e) => { Checked = _box.Checked; };
            EditValue = false;
        }

        public bool Checked
        {
            get { return EditValue is bool b && b; }
            set { EditValue = value; CheckedChanged?.Invoke(this, EventArgs.Empty); }
        }

        public event EventHandler CheckedChanged;

        public DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit Properties { get; } = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();

        protected override void ShowValue() { _box.Checked = Checked; }
    }

    /// <summary>A track bar, on a WinForms TrackBar; Value is its EditValue.</summary>
    public partial class TrackBarControl : BaseEdit, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        private readonly TrackBar _bar = new TrackBar { Dock = DockStyle.Fill };

        public TrackBarControl()
        {
            Controls.Add(_bar);
            _bar.ValueChanged += (s, e) => EditValue = _bar.Value;
        }

        public DevExpress.XtraEditors.Repository.RepositoryItemTrackBar Properties { get; } = new DevExpress.XtraEditors.Repository.RepositoryItemTrackBar();

        public int Value { get { return EditValue is int v ? v : 0; } set { EditValue = value; } }

        protected override void ShowValue() { if (EditValue is int v && v >= _bar.Minimum && v <= _bar.Maximum) _bar.Value = v; }
    }

    /// <summary>A track bar with a range; Value is a TrackBarRange.</summary>
    public partial class RangeTrackBarControl : TrackBarControl
    {
        public new DevExpress.XtraEditors.Repository.TrackBarRange Value { get; set; }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public partial class ImageComboBoxItem
    {
        public ImageComboBoxItem() { }
        public ImageComboBoxItem(string description, object value) { Description = description; Value = value; }
        public ImageComboBoxItem(string description, object value, int imageIndex) : this(description, value) { ImageIndex = imageIndex; }
        public string Description { get; set; }
        public object Value { get; set; }
        public int ImageIndex { get; set; } = -1;
        public override string ToString() { return Description; }
    }

    public partial class ImageComboBoxItemCollection : Collection<ImageComboBoxItem>
    {
        public void AddRange(ImageComboBoxItem[] items) { foreach (var i in items) Add(i); }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        public new DevExpress.XtraEditors.Controls.ImageComboBoxItemCollection Items { get; } = new DevExpress.XtraEditors.Controls.ImageComboBoxItemCollection();
        public new DevExpress.XtraEditors.HighlightStyle HighlightedItemStyle { get; set; }
        public object SmallImages { get; set; }
        public object LargeImages { get; set; }
    }

    public partial class TrackBarRange
    {
        public TrackBarRange(int minimum, int maximum) { Minimum = minimum; Maximum = maximum; }
        public int Minimum { get; set; }
        public int Maximum { get; set; }
        public override bool Equals(object obj) { return obj is TrackBarRange r && r.Minimum == Minimum && r.Maximum == Maximum; }
        public override int GetHashCode() { return Minimum * 397 ^ Maximum; }
    }

    public partial class RepositoryItemRangeTrackBar : RepositoryItemTrackBar
    {
    }
}

namespace DevExpress.XtraBars
{
    /// <summary>A drop-down menu of bar items; its items are kept.</summary>
    public partial class PopupMenu : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public PopupMenu() { }
        public PopupMenu(IContainer container) { container?.Add(this); }
        public string MenuCaption { get; set; }
        public bool ShowCaption { get; set; }
        public BarManager Manager { get; set; }
        public DevExpress.XtraBars.Ribbon.RibbonControl Ribbon { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
    }

    /// <summary>A drop-down panel holding controls; a plain panel here.</summary>
    public partial class PopupControlContainer : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public BarManager Manager { get; set; }
        public DevExpress.XtraBars.Ribbon.RibbonControl Ribbon { get; set; }
    }
}

namespace DevExpress.XtraEditors
{
    public enum HighlightStyle { Default, Standard, Skinned }

    public partial class BaseEdit
    {
        public object MenuManager { get; set; }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    /// <summary>The ribbon item styles the designer names; each is one of the stand-in's RibbonStyle values.</summary>
    public static class RibbonItemStyles
    {
        public const DevExpress.XtraBars.RibbonStyle Default = DevExpress.XtraBars.RibbonStyle.Default;
        public const DevExpress.XtraBars.RibbonStyle Large = DevExpress.XtraBars.RibbonStyle.Large;
        public const DevExpress.XtraBars.RibbonStyle SmallWithText = DevExpress.XtraBars.RibbonStyle.SmallWithText;
        public const DevExpress.XtraBars.RibbonStyle SmallWithoutText = DevExpress.XtraBars.RibbonStyle.SmallWithoutText;
    }

    public partial class RibbonPage
    {
        public Image Image { get; set; }
    }

    public partial class RibbonPageGroup
    {
        public Image Glyph { get; set; }
    }

    public partial class RibbonControl
    {
        public string ApplicationButtonText { get; set; }
        public DevExpress.XtraBars.BarManagerCategoryCollection Categories { get; } = new DevExpress.XtraBars.BarManagerCategoryCollection();
        public DevExpress.XtraEditors.Repository.RepositoryItemCollection RepositoryItems { get; } = new DevExpress.XtraEditors.Repository.RepositoryItemCollection();
        public RibbonStatusBar StatusBar { get; set; }
    }
}

namespace DevExpress.XtraBars
{
    public enum MenuDrawMode { Default, SmallImagesText, LargeImagesText, LargeImagesTextDescription }

    public partial class BarManagerCategory
    {
        public BarManagerCategory(string name, Guid guid) { Name = name; Guid = guid; }
        public string Name { get; set; }
        public Guid Guid { get; set; }
    }

    public partial class BarManagerCategoryCollection : Collection<BarManagerCategory>
    {
        public void AddRange(BarManagerCategory[] categories) { foreach (var c in categories) Add(c); }
    }

    public partial class StateAppearances
    {
        public DevExpress.Utils.AppearanceObject Normal { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject Hovered { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject Pressed { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject Disabled { get; } = new DevExpress.Utils.AppearanceObject();
    }

    public partial class MenuAppearance
    {
        public StateAppearances AppearanceMenu { get; } = new StateAppearances();
        public DevExpress.Utils.AppearanceObject MenuBar { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject MenuCaption { get; } = new DevExpress.Utils.AppearanceObject();
    }

    public partial class PopupMenu
    {
        public MenuAppearance MenuAppearance { get; } = new MenuAppearance();
        public int MenuBarWidth { get; set; }
        public MenuDrawMode MenuDrawMode { get; set; }
        public string Name { get; set; }
    }

    public partial class PopupControlContainer
    {
        public bool ShowCloseButton { get; set; }
        public new DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
    }

    public partial class BarItem
    {
        public Guid CategoryGuid { get; set; }
        public string Description { get; set; }
        public StateAppearances ItemAppearance { get; } = new StateAppearances();
    }

    public partial class BarButtonItem
    {
        public bool AllowAllUp { get; set; }
        public object DropDownControl { get; set; }
    }

    public partial class BarStaticItem
    {
        public BarItemPaintStyle PaintStyle { get; set; }
    }

    public partial class BarEditItem
    {
        public DevExpress.Utils.HorzAlignment CaptionAlignment { get; set; }
        public bool CanOpenEdit { get; set; } = true;
    }
}

namespace DevExpress.XtraEditors
{
    public partial class TextEdit
    {
        private System.Windows.Forms.Timer _bufferTimer;

        /// <summary>
        /// Buffered firing: while the user types in the focused editor, the change is passed on
        /// after EditValueChangedDelay ms without typing, or when the editor is left.
        /// </summary>
        protected override void OnEditValueChanged()
        {
            if (Properties.EditValueChangedFiringMode == DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered && IsModified && Box.Focused)
            {
                if (_bufferTimer == null)
                {
                    _bufferTimer = new System.Windows.Forms.Timer();
                    _bufferTimer.Tick += (s, e) => FlushBufferedChange();
                    Box.Leave += (s, e) => FlushBufferedChange();
                }
                _bufferTimer.Stop();
                _bufferTimer.Interval = Math.Max(1, Properties.EditValueChangedDelay);
                _bufferTimer.Start();
                return;
            }
            base.OnEditValueChanged();
        }

        private void FlushBufferedChange()
        {
            if (!_bufferTimer.Enabled) return;
            _bufferTimer.Stop();
            base.OnEditValueChanged();
        }
    }
}

namespace DevExpress.XtraBars
{
    public partial class BarButtonItem
    {
        /// <summary>
        /// A check button changes its state before its click is raised: alone it toggles, in a
        /// group (GroupIndex) it goes down and the other buttons of its group come up.
        /// </summary>
        protected override void OnClick(BarItemLink link)
        {
            if (ButtonStyle == BarButtonStyle.Check) Down = GroupIndex == 0 ? !Down : true;
            base.OnClick(link);
        }

        /// <summary>
        /// A button whose DropDownControl is a PopupMenu (or a GalleryDropDown) opens the menu's
        /// (the gallery's) items as a WinForms context menu; a click on an item clicks that item.
        /// </summary>
        protected override Control CreateControl()
        {
            var button = new Button { AutoSize = true };
            button.Click += (s, e) =>
            {
                var menu = DropDownControl as PopupMenu;
                var gallery = DropDownControl as DevExpress.XtraBars.Ribbon.GalleryDropDown;
                if ((menu == null || menu.ItemLinks.Count == 0) && gallery == null)
                {
                    OnClick(null);
                    return;
                }
                var strip = new ContextMenuStrip();
                if (menu != null)
                {
                    foreach (var link in menu.ItemLinks)
                    {
                        var item = link.Item;
                        var entry = (ToolStripMenuItem)strip.Items.Add(item.Caption, item.Glyph, (s2, e2) => item.PerformClick());
                        entry.Checked = (item as BarButtonItem)?.Down == true;
                    }
                }
                else
                {
                    foreach (var item in gallery.Gallery.Groups.SelectMany(g => g.Items))
                    {
                        var entry = (ToolStripMenuItem)strip.Items.Add(item.Caption, item.Image, (s2, e2) => gallery.PerformItemClick(item));
                        entry.Checked = item.Checked;
                    }
                }
                strip.Show(button, 0, button.Height);
            };
            return button;
        }
    }
}
