// Stand-in for the DevExpress report members the STA report and its sub-reports use
// (DevExpress is not served); they only hold values or hand on to the rich text they stand for.
namespace DevExpress.XtraPrinting.Drawing
{
    public enum ImageViewMode { Clip, Stretch, Zoom }
}

namespace DevExpress.XtraReports.UI
{
    public enum VerticalAnchorStyles { None, Top, Bottom, Both }

    public partial class XRControl
    {
        public VerticalAnchorStyles AnchorVertical { get; set; }
    }

    public partial class XRWatermark
    {
        public DevExpress.XtraPrinting.Drawing.ImageViewMode ImageViewMode { get; set; }
    }

    public partial class DetailBand
    {
        public PageBreak PageBreak { get; set; }
    }

    /// <summary>The rich-text base as a view of an XRRichText: its RTF hands on to the control.</summary>
    public class XRRichTextBase
    {
        readonly XRRichText FOwner;

        XRRichTextBase(XRRichText owner) { FOwner = owner; }

        public static explicit operator XRRichTextBase(XRRichText owner) { return new XRRichTextBase(owner); }

        public string SerializableRtfString { get { return FOwner.SerializableRtfString; } set { FOwner.SerializableRtfString = value; } }
    }
}
