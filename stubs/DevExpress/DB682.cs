// Stand-in members of DevExpress that the DB682 module (004) needs (see shared/DESIGN.md).
// They only hold values; the integer size and height hand on to SizeF.
using System.Drawing;

namespace DevExpress.XtraReports.UI
{
    public partial class XRControl
    {
        public Size Size { get { return Size.Round(SizeF); } set { SizeF = value; } }
        public int Height { get { return (int)System.Math.Round(HeightF); } set { HeightF = value; } }
    }

    public partial class XtraReport
    {
        public float SnapGridSize { get; set; }
    }
}
