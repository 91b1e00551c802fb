// Stand-in for the DevExpress members that the DB682 screen and ribbon (004 RibbonFormTempMain,
// XtraUserControlDB682) and the 3D hints (006) use (DevExpress is not served). The gallery
// drop-down only holds its groups and items; PerformItemClick raises GalleryItemClick.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.XtraBars.Ribbon
{
    public partial class GalleryItem
    {
        public string Caption { get; set; }
        public string Description { get; set; }
        public Image Image { get; set; }
        public object Tag { get; set; }
        public bool Checked { get; set; }
    }

    public partial class GalleryItemCollection : Collection<GalleryItem>
    {
        public void AddRange(GalleryItem[] items) { foreach (var i in items) Add(i); }
    }

    public partial class GalleryItemGroup
    {
        public string Caption { get; set; }
        public GalleryItemCollection Items { get; } = new GalleryItemCollection();
    }

    public partial class GalleryItemGroupCollection : Collection<GalleryItemGroup>
    {
        public void AddRange(GalleryItemGroup[] groups) { foreach (var g in groups) Add(g); }
    }

    public partial class GalleryItemClickEventArgs : EventArgs
    {
        public GalleryItemClickEventArgs(GalleryItem item) { Item = item; }
        public GalleryItem Item { get; private set; }
    }

    public delegate void GalleryItemClickEventHandler(object sender, GalleryItemClickEventArgs e);

    public partial class InDropDownGallery
    {
        public GalleryItemGroupCollection Groups { get; } = new GalleryItemGroupCollection();
        public int ColumnCount { get; set; }
        public int RowCount { get; set; }
        public bool DrawImageBackground { get; set; }
        public Size ImageSize { get; set; }
        public DevExpress.Utils.Locations ItemImageLocation { get; set; }
        public bool ShowGroupCaption { get; set; }
        public bool ShowItemText { get; set; }
    }

    public partial class GalleryDropDown : Component, ISupportInitialize
    {
        public GalleryDropDown() { }
        public GalleryDropDown(IContainer container) { container?.Add(this); }
        public void BeginInit() { }
        public void EndInit() { }
        public InDropDownGallery Gallery { get; } = new InDropDownGallery();
        public string Name { get; set; }
        public RibbonControl Ribbon { get; set; }
        public event GalleryItemClickEventHandler GalleryItemClick;

        public void PerformItemClick(GalleryItem item) { GalleryItemClick?.Invoke(this, new GalleryItemClickEventArgs(item)); }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public partial class RibbonControl
    {
        public bool AutoSizeItems { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemImageComboBox
    {
        public bool PopupSizeable { get; set; }
    }
}

namespace DevExpress.Utils
{
    public partial class ToolTipItem
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public partial class ToolTipControllerShowEventArgs
    {
        public bool Show { get; set; }
    }

    public partial class ToolTipController
    {
        /// <summary>Shows the hint at a screen point, over the active window when there is one.</summary>
        public void ShowHint(ToolTipControllerShowEventArgs args, Point screenPoint)
        {
            var form = System.Windows.Forms.Form.ActiveForm;
            if (form != null) ShowHint(args, form);
        }
    }
}
