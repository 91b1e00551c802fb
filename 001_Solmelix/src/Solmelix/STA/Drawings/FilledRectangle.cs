/*
 * A rectangle filled grey, or hatched black when a hatch style is given, with its outline.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Solmelix.STA.Drawings
{
    public class FilledRectangle : Rectangle
    {
        readonly HatchStyle? FHatch;

        public FilledRectangle(RectangleF rect, float lineWidth = 1f)
            : base(rect, lineWidth)
        {
        }

        public FilledRectangle(RectangleF rect, HatchStyle hatch)
            : base(rect)
        {
            FHatch = hatch;
        }

        protected virtual Brush CreateBrush()
        {
            return FHatch.HasValue ? (Brush)new HatchBrush(FHatch.Value, Color.Black, Color.Transparent) : new SolidBrush(Color.LightGray);
        }

        public override void Draw(Graphics graphics)
        {
            var r = Normal;
            using (var brush = CreateBrush())
            {
                graphics.FillRectangle(brush, r);
            }
            if (LineWidth > 0)
            {
                base.Draw(graphics);
            }
        }
    }
}
