// Stand-in for DevExpress.XtraReports and XtraPrinting (a report renderer; DevExpress is not
// served). It holds the report model: bands, labels, tables, rich text, pictures and subreports.
// CreateDocument() runs the report's BeforePrint events and collects, band by band, the text of
// every visible control into Pages; ShowPreview() shows those lines in a plain window.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraPrinting
{
    public enum TextAlignment { TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight, TopJustify, MiddleJustify, BottomJustify }
    [Flags] public enum BorderSide { None = 0, Left = 1, Top = 2, Right = 4, Bottom = 8, All = 15 }
    public enum ImageSizeMode { Normal, StretchImage, AutoSize, CenterImage, ZoomImage, Squeeze, Cover }
    public enum PageInfo { None, Number, NumberOfTotal, RomLowNumber, RomHiNumber, DateTime, UserName, Total }
    public enum BorderDashStyle { Solid, Dash, Dot, DashDot, DashDotDot, Double }

    public partial class PaddingInfo
    {
        public PaddingInfo() { }
        public PaddingInfo(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public PaddingInfo(int left, int right, int top, int bottom, float dpi) : this(left, right, top, bottom) { Dpi = dpi; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
        public float Dpi { get; set; }
    }
}

namespace DevExpress.XtraReports.UI
{
    public enum ReportUnit { HundredthsOfAnInch, TenthsOfAMillimeter, Pixels }
    public enum LineDirection { Horizontal, Vertical, Slant, BackSlant }

    /// <summary>RTF text as a report stores it.</summary>
    public partial class SerializableString
    {
        public SerializableString() : this("") { }
        public SerializableString(string value) { Value = value; }
        public string Value { get; set; }
        public override string ToString() { return Value; }
        public static implicit operator string(SerializableString s) { return s?.Value; }
    }

    public partial class StylePriority
    {
        public bool UseFont { get; set; }
        public bool UseBorders { get; set; }
        public bool UseBorderWidth { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseTextAlignment { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UsePadding { get; set; }
        public bool UseBorderDashStyle { get; set; }
    }

    public partial class XRWatermark
    {
        public ContentAlignment ImageAlign { get; set; }
        public Image Image { get; set; }
        public string Text { get; set; }
    }

    public partial class XRControlCollection : Collection<XRControl>
    {
        internal XRControl Owner;
        public void AddRange(XRControl[] controls) { foreach (var c in controls) Add(c); }
        public void SetChildIndex(XRControl control, int index) { if (Remove(control)) Insert(index, control); }
        protected override void InsertItem(int index, XRControl item) { if (Contains(item)) return; item.Parent = Owner; base.InsertItem(index, item); }
    }

    /// <summary>A control of the report; PrintedText gives what the stand-in lists of it.</summary>
    public partial class XRControl : Component
    {
        public XRControl() { Controls = new XRControlCollection { Owner = this }; }

        public event PrintEventHandler BeforePrint;

        public string Name { get; set; }
        public virtual string Text { get; set; } = "";
        public float Dpi { get; set; }
        public PointFloat LocationFloat { get; set; } = new PointFloat(0, 0);
        public SizeF SizeF { get; set; }
        public float WidthF { get { return SizeF.Width; } set { SizeF = new SizeF(value, SizeF.Height); } }
        public float HeightF { get { return SizeF.Height; } set { SizeF = new SizeF(SizeF.Width, value); } }
        public float LeftF { get { return LocationFloat.X; } set { LocationFloat = new PointFloat(value, LocationFloat.Y); } }
        public float TopF { get { return LocationFloat.Y; } set { LocationFloat = new PointFloat(LocationFloat.X, value); } }
        public float BottomF { get { return TopF + HeightF; } }
        public PaddingInfo Padding { get; set; } = new PaddingInfo();
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public BorderSide Borders { get; set; }
        public float BorderWidth { get; set; }
        public BorderDashStyle BorderDashStyle { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public StylePriority StylePriority { get; } = new StylePriority();
        public bool Visible { get; set; } = true;
        public bool CanGrow { get; set; } = true;
        public bool CanShrink { get; set; }
        public bool WordWrap { get; set; } = true;
        public bool Multiline { get; set; }
        public bool KeepTogether { get; set; }
        public string NavigateUrl { get; set; }
        public object Tag { get; set; }
        public XRControl Parent { get; internal set; }
        public XRControlCollection Controls { get; private set; }
        public XRBindingCollection DataBindings { get; } = new XRBindingCollection();

        public XtraReportBase Report
        {
            get { for (var c = Parent; c != null; c = c.Parent) if (c is XtraReportBase r) return r; return null; }
        }

        protected internal virtual void OnBeforePrint(PrintEventArgs e) { BeforePrint?.Invoke(this, e); }

        /// <summary>The text the stand-in prints for this control.</summary>
        protected internal virtual string PrintedText { get { return Text; } }

        /// <summary>Runs BeforePrint, then adds this control's text and its children's.</summary>
        internal virtual void Print(List<string> lines, string indent)
        {
            var e = new PrintEventArgs();
            OnBeforePrint(e);
            if (e.Cancel || !Visible) return;
            var text = PrintedText;
            if (!string.IsNullOrEmpty(text)) lines.Add(indent + text.Replace("\r\n", " / ").Replace("\n", " / "));
            foreach (var c in Controls.ToList()) c.Print(lines, indent);
        }
    }

    public partial class XRLabel : XRControl
    {
        public bool AutoWidth { get; set; }
    }

    public partial class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember) { PropertyName = propertyName; DataSource = dataSource; DataMember = dataMember; }
        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString) : this(propertyName, dataSource, dataMember) { FormatString = formatString; }
        public string PropertyName { get; private set; }
        public object DataSource { get; private set; }
        public string DataMember { get; private set; }
        public string FormatString { get; set; }
    }

    public partial class XRBindingCollection : Collection<XRBinding>
    {
        public XRBinding Add(string propertyName, object dataSource, string dataMember) { var b = new XRBinding(propertyName, dataSource, dataMember); Add(b); return b; }
        public void AddRange(XRBinding[] bindings) { foreach (var b in bindings) Add(b); }
    }

    public enum XRColumnSortOrder { None, Ascending, Descending }
    public enum GroupUnion { None, WholePage, WithFirstDetail }

    public partial class GroupField
    {
        public GroupField(string fieldName, XRColumnSortOrder sortOrder) { FieldName = fieldName; SortOrder = sortOrder; }
        public string FieldName { get; private set; }
        public XRColumnSortOrder SortOrder { get; private set; }
    }

    public partial class GroupFieldCollection : Collection<GroupField>
    {
        public void AddRange(GroupField[] fields) { foreach (var f in fields) Add(f); }
    }

    /// <summary>A frame over several bands; the stand-in prints nothing of it.</summary>
    public partial class XRCrossBandControl : XRControl
    {
        public Band StartBand { get; set; }
        public Band EndBand { get; set; }
        public PointFloat StartPointFloat { get; set; }
        public PointFloat EndPointFloat { get; set; }
    }

    public partial class XRCrossBandBox : XRCrossBandControl { }

    public partial class XRCrossBandControlCollection : Collection<XRCrossBandControl>
    {
        public void AddRange(XRCrossBandControl[] controls) { foreach (var c in controls) Add(c); }
    }

    public partial class XRPageInfo : XRControl
    {
        public string Format { get; set; }
        public PageInfo PageInfo { get; set; } = PageInfo.NumberOfTotal;
        protected internal override string PrintedText
        {
            get { return PageInfo == PageInfo.DateTime ? DateTime.Now.ToString() : SafeFormat(Format, 1, 1); }
        }
        private static string SafeFormat(string format, int page, int total)
        {
            if (string.IsNullOrEmpty(format)) return page + " / " + total;
            try { return string.Format(format, page, total); } catch (FormatException) { return format; }
        }
    }

    public partial class XRPictureBox : XRControl
    {
        public Image Image { get; set; }
        public string ImageUrl { get; set; }
        public ImageSizeMode Sizing { get; set; }
        protected internal override string PrintedText
        {
            get { return Image == null ? null : "[picture " + Image.Width + "x" + Image.Height + "]"; }
        }
    }

    public partial class XRLine : XRControl
    {
        public int LineWidth { get; set; } = 1;
        public LineDirection LineDirection { get; set; }
        protected internal override string PrintedText { get { return null; } }
    }

    public partial class XRPanel : XRControl
    {
        protected internal override string PrintedText { get { return null; } }
    }

    public partial class XRRichText : XRControl
    {
        public SerializableString RtfText { get; set; } = new SerializableString();
        public string Rtf { get { return RtfText?.Value; } set { RtfText = new SerializableString(value); } }
        protected internal override string PrintedText
        {
            get { return DevExpress.XtraRichEdit.RtfConverter.ToPlainText(RtfText?.Value) ?? Text; }
        }
    }

    public partial class XRTableCellCollection : Collection<XRTableCell>
    {
        public void AddRange(XRTableCell[] cells) { foreach (var c in cells) Add(c); }
    }

    public partial class XRTableRowCollection : Collection<XRTableRow>
    {
        public XRTableRow FirstRow { get { return Count > 0 ? this[0] : null; } }
        public void AddRange(XRTableRow[] rows) { foreach (var r in rows) Add(r); }
    }

    public partial class XRTableCell : XRLabel
    {
        public double Weight { get; set; } = 1;
    }

    public partial class XRTableRow : XRControl
    {
        public XRTableRow() { Cells = new XRTableCellCollection(); }
        public new XRTableCellCollection Cells { get; private set; }
        public double Weight { get; set; } = 1;

        internal override void Print(List<string> lines, string indent)
        {
            var e = new PrintEventArgs();
            OnBeforePrint(e);
            if (e.Cancel || !Visible) return;
            var texts = new List<string>();
            foreach (var cell in Cells)
            {
                var cellLines = new List<string>();
                cell.Print(cellLines, "");
                texts.Add(string.Join(" ", cellLines));
            }
            if (texts.Any(t => t.Length > 0)) lines.Add(indent + string.Join(" | ", texts));
        }
    }

    public partial class XRTable : XRControl, ISupportInitialize
    {
        public XRTableRowCollection Rows { get; } = new XRTableRowCollection();
        public void BeginInit() { }
        public void EndInit() { }

        internal override void Print(List<string> lines, string indent)
        {
            var e = new PrintEventArgs();
            OnBeforePrint(e);
            if (e.Cancel || !Visible) return;
            foreach (var row in Rows.ToList()) row.Print(lines, indent);
        }
    }

    public partial class XRSubreport : XRControl
    {
        public XtraReport ReportSource { get; set; }

        internal override void Print(List<string> lines, string indent)
        {
            var e = new PrintEventArgs();
            OnBeforePrint(e);
            if (e.Cancel || !Visible || ReportSource == null) return;
            ReportSource.PrintReport(lines, indent + "  ");
        }
    }

    public partial class XRPageBreak : XRControl
    {
        internal override void Print(List<string> lines, string indent) { if (Visible) lines.Add(indent + "----"); }
    }

    public partial class Band : XRControl
    {
        public SubBandCollection SubBands { get; } = new SubBandCollection();

        internal override void Print(List<string> lines, string indent)
        {
            var e = new PrintEventArgs();
            OnBeforePrint(e);
            if (e.Cancel || !Visible) return;
            // Controls side by side (same top) make one line, joined by " | ".
            foreach (var row in Controls.GroupBy(c => Math.Round(c.TopF)).OrderBy(g => g.Key))
            {
                var parts = new List<string>();
                foreach (var c in row.OrderBy(c => c.LeftF))
                {
                    var own = new List<string>();
                    c.Print(own, "");
                    if (own.Count == 1) { parts.Add(own[0]); continue; }
                    if (parts.Count > 0) { lines.Add(indent + string.Join(" | ", parts)); parts.Clear(); }
                    lines.AddRange(own.Select(l => indent + l));
                }
                if (parts.Count > 0) lines.Add(indent + string.Join(" | ", parts));
            }
            foreach (var b in SubBands) b.Print(lines, indent);
        }
    }

    public partial class SubBand : Band { }
    public partial class SubBandCollection : Collection<SubBand> { }

    public partial class DetailBand : Band { }
    public partial class TopMarginBand : Band { }
    public partial class BottomMarginBand : Band { }
    public partial class PageHeaderBand : Band { }
    public partial class PageFooterBand : Band { }
    public partial class ReportHeaderBand : Band { }
    public partial class ReportFooterBand : Band { }
    public partial class GroupHeaderBand : Band
    {
        public GroupFieldCollection GroupFields { get; } = new GroupFieldCollection();
        public GroupUnion GroupUnion { get; set; }
        public int Level { get; set; }
    }
    public partial class GroupFooterBand : Band { }

    public partial class BandCollection : Collection<Band>
    {
        internal XtraReportBase Owner;
        public void AddRange(Band[] bands) { foreach (var b in bands) Add(b); }
        protected override void InsertItem(int index, Band item) { if (Contains(item)) return; item.Parent = Owner; base.InsertItem(index, item); }
        public Band this[string name] { get { return this.FirstOrDefault(b => b.Name == name); } }
    }

    /// <summary>A report or a detail report: its bands, printed in page order.</summary>
    public partial class XtraReportBase : Band
    {
        private static readonly Type[] Order =
        {
            typeof(TopMarginBand), typeof(ReportHeaderBand), typeof(PageHeaderBand), typeof(GroupHeaderBand),
            typeof(DetailBand), typeof(DetailReportBand), typeof(GroupFooterBand), typeof(ReportFooterBand),
            typeof(PageFooterBand), typeof(BottomMarginBand)
        };

        public XtraReportBase() { Bands = new BandCollection { Owner = this }; }

        public BandCollection Bands { get; private set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public object CurrentRow { get; private set; }

        public XRCrossBandControlCollection CrossBandControls { get; } = new XRCrossBandControlCollection();

        /// <summary>Prints the bands in page order; with data, the detail band once a row, and
        /// a group header with a group field once a group, bound to the group's first row.</summary>
        internal void PrintReport(List<string> lines, string indent)
        {
            var e = new PrintEventArgs();
            OnBeforePrint(e);
            if (e.Cancel) return;
            var bands = Bands.OrderBy(b => Array.IndexOf(Order, b.GetType().BaseType == typeof(Band) ? b.GetType() : b.GetType().BaseType)).ToList();
            var rows = DataSource is IEnumerable list && !(DataSource is string) ? list.Cast<object>().ToList() : null;
            var grouping = bands.OfType<GroupHeaderBand>().FirstOrDefault(g => g.GroupFields.Count > 0);
            foreach (var band in bands)
            {
                if (rows == null || !(band is DetailBand)) { if (band != grouping) band.Print(lines, indent); continue; }
                var groups = grouping == null
                    ? new List<List<object>> { rows }
                    : rows.GroupBy(r => Convert.ToString(Value(r, grouping.GroupFields[0].FieldName))).OrderBy(g => g.Key).Select(g => g.ToList()).ToList();
                foreach (var group in groups)
                {
                    if (grouping != null && group.Count > 0) { Bind(grouping, group[0]); grouping.Print(lines, indent); }
                    foreach (var row in group)
                    {
                        CurrentRow = row;
                        Bind(band, row);
                        band.Print(lines, indent);
                    }
                }
                CurrentRow = null;
            }
        }

        private static object Value(object row, string member)
        {
            return row?.GetType().GetProperty(member)?.GetValue(row, null);
        }

        /// <summary>Fills the bound texts of a band from one data row.</summary>
        private static void Bind(XRControl control, object row)
        {
            var children = control is XRTable t ? t.Rows.SelectMany(r => r.Cells).Cast<XRControl>() : control.Controls;
            foreach (var c in children)
            {
                foreach (var b in c.DataBindings)
                {
                    var value = Value(row, b.DataMember);
                    if (b.PropertyName == "Text") c.Text = string.IsNullOrEmpty(b.FormatString) ? Convert.ToString(value) : string.Format(b.FormatString, value);
                }
                Bind(c, row);
            }
        }
    }

    public partial class DetailReportBand : XtraReportBase
    {
        internal override void Print(List<string> lines, string indent) { PrintReport(lines, indent); }
    }

    /// <summary>What CreateDocument made: the printed lines of one report.</summary>
    public partial class Page
    {
        public Page(string title, List<string> lines) { Title = title; Lines = lines; }
        public string Title { get; private set; }
        public List<string> Lines { get; private set; }
    }

    public partial class PageList : List<Page> { }

    public partial class XtraReport : XtraReportBase, ISupportInitialize
    {
        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);
        public int PageHeight { get; set; }
        public int PageWidth { get; set; }
        public PaperKind PaperKind { get; set; }
        public bool Landscape { get; set; }
        public ReportUnit ReportUnit { get; set; }
        public string Version { get; set; }
        public XRWatermark Watermark { get; } = new XRWatermark();
        public PageList Pages { get; } = new PageList();
        public string DisplayName { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Runs the report and keeps its printed lines as one page.</summary>
        public void CreateDocument()
        {
            Pages.Clear();
            var lines = new List<string>();
            PrintReport(lines, "");
            Pages.Add(new Page(DisplayName ?? Name ?? GetType().Name, lines));
        }

        /// <summary>All printed lines of all pages.</summary>
        public IEnumerable<string> PrintedLines { get { return Pages.SelectMany(p => p.Lines); } }

        public void ShowPreview()
        {
            if (Pages.Count == 0) CreateDocument();
            ReportPreviewForm.Show(this);
        }

        public void ShowPreviewDialog()
        {
            if (Pages.Count == 0) CreateDocument();
            ReportPreviewForm.Show(this, true);
        }
    }

    /// <summary>The stand-in preview: a window listing the report's lines page by page.</summary>
    public static partial class ReportPreviewForm
    {
        public static Form Show(XtraReport report, bool modal = false)
        {
            var box = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, WordWrap = false, Font = new Font(FontFamily.GenericMonospace, 9f) };
            var text = new List<string>();
            foreach (var page in report.Pages) { text.Add("===== " + page.Title + " ====="); text.AddRange(page.Lines); }
            box.Text = string.Join(Environment.NewLine, text);
            box.Select(0, 0);
            var form = new Form { Text = "Preview - " + (report.DisplayName ?? report.GetType().Name), Width = 800, Height = 700, Name = "ReportPreview" };
            form.Controls.Add(box);
            if (modal) form.ShowDialog(); else form.Show();
            return form;
        }
    }
}
