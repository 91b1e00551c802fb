// Stand-in for DevExpress.Utils (DevExpress is not served): only the types and members that the
// program calls, built on System.Windows.Forms. Appearance and option objects only hold values.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum ToolTipType { Default, Standard, SuperTip, Flyout }
    public enum ToolTipLocation { Default, BottomLeft, BottomCenter, BottomRight, TopLeft, TopCenter, TopRight, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, Fixed }
    public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning, WindLogo }
    public enum GroupElementLocation { Default, BeforeText, AfterText }
    public enum Locations { Default, Left, Right, Top, Bottom }

    public partial class FormatInfo
    {
        public string FormatString { get; set; } = "";
        public FormatType FormatType { get; set; }
        public IFormatProvider Format { get; set; }

        /// <summary>Formats a value as the display format says; text stays as it is.</summary>
        public string GetDisplayText(object value)
        {
            if (value == null) return "";
            if (FormatType != FormatType.None && !string.IsNullOrEmpty(FormatString) && value is IFormattable f)
            {
                try { return f.ToString(FormatString, CultureInfo.CurrentCulture); } catch (FormatException) { }
            }
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }
    }

    public partial class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
        public Trimming Trimming { get; set; }
    }

    public partial class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseImage { get; set; }
    }

    public partial class AppearanceObject
    {
        public static Font DefaultFont { get { return Control.DefaultFont; } }
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color ForeColor { get; set; }
        public Color BorderColor { get; set; }
        public System.Drawing.Drawing2D.LinearGradientMode GradientMode { get; set; }
        public Font Font { get; set; }
        public Image Image { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
    }

    public partial class PointFloat
    {
        public PointFloat(float x, float y) { X = x; Y = y; }
        public float X { get; set; }
        public float Y { get; set; }
    }

    /// <summary>One part (title, contents or footer) of a super tooltip.</summary>
    public partial class ToolTipItem
    {
        public string Text { get; set; }
        public Image Image { get; set; }
    }

    public partial class SuperToolTipSetupArgs
    {
        public ToolTipItem Title { get; } = new ToolTipItem();
        public ToolTipItem Contents { get; } = new ToolTipItem();
        public ToolTipItem Footer { get; } = new ToolTipItem();
        public bool ShowFooterSeparator { get; set; }
    }

    /// <summary>A tooltip of title, contents and footer; shown as plain text.</summary>
    public partial class SuperToolTip : IDisposable
    {
        public int MaxWidth { get; set; }
        public SuperToolTipSetupArgs Args { get; private set; } = new SuperToolTipSetupArgs();
        public bool IsDisposed { get; private set; }

        public void Setup(SuperToolTipSetupArgs args) { Args = args; }

        /// <summary>The texts of title, contents and footer, one a line.</summary>
        public override string ToString()
        {
            var parts = new List<string>();
            foreach (var t in new[] { Args.Title.Text, Args.Contents.Text, Args.Footer.Text })
                if (!string.IsNullOrEmpty(t)) parts.Add(t);
            return string.Join(Environment.NewLine, parts);
        }

        public void Dispose() { IsDisposed = true; }
    }

    public partial class ToolTipControllerShowEventArgs : EventArgs
    {
        public SuperToolTip SuperTip { get; set; }
        public ToolTipLocation ToolTipLocation { get; set; }
        public string ToolTip { get; set; }
        public string Title { get; set; }
    }

    /// <summary>Keeps one tooltip per control and shows it through a WinForms ToolTip.</summary>
    public partial class ToolTipController : Component
    {
        private readonly Dictionary<Control, SuperToolTip> _tips = new Dictionary<Control, SuperToolTip>();
        private readonly ToolTip _toolTip = new ToolTip();

        public ToolTipController() { }
        public ToolTipController(IContainer container) { container?.Add(this); }

        public static ToolTipController DefaultController { get; } = new ToolTipController();
        public bool AllowHtmlText { get; set; }
        public int AutoPopDelay { get { return _toolTip.AutoPopDelay; } set { _toolTip.AutoPopDelay = value; } }
        public int InitialDelay { get; set; }
        public object ImageList { get; set; }
        public ToolTipType ToolTipType { get; set; }
        public bool Rounded { get; set; }
        public bool ShowBeak { get; set; }

        public SuperToolTip GetSuperTip(Control control)
        {
            SuperToolTip tip;
            return _tips.TryGetValue(control, out tip) ? tip : null;
        }

        public void SetSuperTip(Control control, SuperToolTip tip)
        {
            if (tip == null) _tips.Remove(control); else _tips[control] = tip;
            _toolTip.SetToolTip(control, tip?.ToString());
        }

        public void SetToolTip(Control control, string text) { _toolTip.SetToolTip(control, text); }

        public void ShowHint(ToolTipControllerShowEventArgs args, Control control)
        {
            var text = args.SuperTip != null ? args.SuperTip.ToString() : args.ToolTip;
            if (!string.IsNullOrEmpty(text) && control.IsHandleCreated) _toolTip.Show(text, control, 0, control.Height);
        }

        public void HideHint() { }
    }

    /// <summary>Images of an ImageCollection as stored in a resource (a PNG placeholder).</summary>
    public partial class ImageCollectionStreamer
    {
        public ImageCollectionStreamer(Image image) { Image = image; }
        public ImageCollectionStreamer(Stream stream) : this(new Bitmap(stream)) { }
        public Image Image { get; private set; }
    }

    /// <summary>The images of a collection by index; every index without its own image shows the
    /// collection's placeholder.</summary>
    public partial class ImageCollectionImages
    {
        private readonly Dictionary<int, Image> _images = new Dictionary<int, Image>();
        private readonly Dictionary<int, string> _keys = new Dictionary<int, string>();
        internal Image Placeholder;

        public void SetKeyName(int index, string name) { _keys[index] = name; }
        public void Add(Image image) { _images[Count] = image; }
        public int Count { get { int n = 0; foreach (var k in _keys.Keys) n = Math.Max(n, k + 1); foreach (var k in _images.Keys) n = Math.Max(n, k + 1); return n; } }
        public Image this[int index]
        {
            get { Image img; return _images.TryGetValue(index, out img) ? img : Placeholder; }
        }
    }

    public partial class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection() { }
        public ImageCollection(IContainer container) { container?.Add(this); }

        public Size ImageSize { get; set; } = new Size(16, 16);
        public Color TransparentColor { get; set; }
        public ImageCollectionImages Images { get; } = new ImageCollectionImages();

        public ImageCollectionStreamer ImageStream
        {
            get { return Images.Placeholder == null ? null : new ImageCollectionStreamer(Images.Placeholder); }
            set { Images.Placeholder = value?.Image; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public partial class SharedImageCollection : ImageCollection
    {
        public SharedImageCollection() { }
        public SharedImageCollection(IContainer container) : base(container) { }
        public ImageCollection ImageSource { get { return this; } }
    }
}
