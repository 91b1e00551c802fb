// Stand-in for DevExpress.XtraLayout (DevExpress is not served): a panel whose controls stay where
// the designer put them; each layout item shows its caption left of its control.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }
}

namespace DevExpress.XtraLayout
{
    public partial class BaseLayoutItem : Component, ISupportInitialize
    {
        private LayoutVisibility _visibility;
        public string Name { get; set; }
        public string CustomizationFormText { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public int ImageIndex { get; set; } = -1;
        public virtual string Text { get; set; }
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        public LayoutVisibility Visibility
        {
            get { return _visibility; }
            set { _visibility = value; OnVisibilityChanged(); }
        }
        protected bool IsShown { get { return _visibility == LayoutVisibility.Always || _visibility == LayoutVisibility.OnlyInRuntime; } }
        protected virtual void OnVisibilityChanged() { }
        internal virtual void Place(Control host) { }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public partial class LayoutControlItem : BaseLayoutItem
    {
        private Label _caption;
        private string _text;
        public Control Control { get; set; }
        public Size TextSize { get; set; }
        public bool TextVisible { get; set; } = true;

        public override string Text
        {
            get { return _text; }
            set { _text = value; if (_caption != null) _caption.Text = value; }
        }

        protected override void OnVisibilityChanged()
        {
            if (Control != null) Control.Visible = IsShown;
            if (_caption != null) _caption.Visible = IsShown;
        }

        internal override void Place(Control host)
        {
            if (Control == null || !TextVisible || _caption != null) return;
            var width = TextSize.Width > 0 ? TextSize.Width : 90;
            _caption = new Label { Text = _text, AutoSize = false, Size = new Size(width, Control.Height), Location = new Point(Control.Left - width - 4, Control.Top) };
            host.Controls.Add(_caption);
            OnVisibilityChanged();
        }
    }

    public partial class EmptySpaceItem : BaseLayoutItem { }

    public partial class LayoutItemCollection : Collection<BaseLayoutItem>
    {
        public void AddRange(BaseLayoutItem[] items) { foreach (var i in items) Add(i); }
    }

    public partial class LayoutControlGroup : BaseLayoutItem
    {
        public LayoutItemCollection Items { get; } = new LayoutItemCollection();
        public GroupElementLocation HeaderButtonsLocation { get; set; }
        public bool TextVisible { get; set; } = true;
        public bool GroupBordersVisible { get; set; } = true;
        internal override void Place(Control host) { foreach (var i in Items) i.Place(host); }
    }

    public partial class OptionsView
    {
        public bool AllowHotTrack { get; set; }
        public bool HighlightFocusedItem { get; set; }
    }

    public partial class LayoutControl : Panel, ISupportInitialize
    {
        public bool AllowCustomization { get; set; }
        public object Images { get; set; }
        public OptionsView OptionsView { get; } = new OptionsView();
        public LayoutControlGroup Root { get; set; }
        public object StyleController { get; set; }
        public void BeginInit() { }
        public void EndInit() { Root?.Place(this); }
    }
}
