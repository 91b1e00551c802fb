/*
 * A dimension line from the rectangle's top left to its bottom right corner (height 0: horizontal,
 * width 0: vertical) with slanted ticks and short extension lines at both ends. The text stands
 * above the line (left of a vertical one), below it with Under, and beyond the start or the end
 * with LeftOutside or RightOutside.
 */
using System;
using System.Drawing;

namespace Solmelix.STA.Drawings
{
    public class Ruler : Rectangle
    {
        readonly RulerStyle FStyle;
        readonly string FText;

        public Ruler(RectangleF rect, RulerStyle style, string text)
            : base(rect, 0.5f)
        {
            FStyle = style;
            FText = text;
        }

        bool Vertical
        {
            get { return Math.Abs(Rect.Width) < Math.Abs(Rect.Height); }
        }

        public override void Draw(Graphics graphics)
        {
            var tick = ToolContainer.TextHeight / 3;
            using (var pen = ToolContainer.CreatePen(LineWidth, PenPattern.Solid))
            {
                graphics.DrawLine(pen, Rect.Left, Rect.Top, Rect.Right, Rect.Bottom);
                foreach (var p in new[] { new PointF(Rect.Left, Rect.Top), new PointF(Rect.Right, Rect.Bottom) })
                {
                    graphics.DrawLine(pen, p.X - tick, p.Y + tick, p.X + tick, p.Y - tick);
                    if (Vertical)
                    {
                        graphics.DrawLine(pen, p.X - tick, p.Y, p.X + tick, p.Y);
                    }
                    else
                    {
                        graphics.DrawLine(pen, p.X, p.Y - tick, p.X, p.Y + tick);
                    }
                }
            }
            if (!string.IsNullOrEmpty(FText))
            {
                Label.DrawText(graphics, ToolContainer, FText, TextRect, Alignment, Vertical);
            }
        }

        StringAlignment Alignment
        {
            get
            {
                if ((FStyle & RulerStyle.LeftOutside) != 0)
                {
                    return Vertical ? StringAlignment.Near : StringAlignment.Far;
                }
                if ((FStyle & RulerStyle.RightOutside) != 0)
                {
                    return Vertical ? StringAlignment.Far : StringAlignment.Near;
                }
                return StringAlignment.Center;
            }
        }

        RectangleF TextRect
        {
            get
            {
                var h = ToolContainer.TextHeight;
                var r = Normal;
                // Outside texts get a box as long as the line beyond the line's end.
                if (Vertical)
                {
                    var len = Math.Max(r.Height, 8 * h);
                    var top = (FStyle & RulerStyle.LeftOutside) != 0 ? r.Bottom : (FStyle & RulerStyle.RightOutside) != 0 ? r.Top - len : r.Top + r.Height / 2 - len / 2;
                    var left = (FStyle & RulerStyle.Under) != 0 ? r.Left + h * 0.2f : r.Left - 2.2f * h;
                    return new RectangleF(left, top, 2 * h, len);
                }
                else
                {
                    var len = Math.Max(r.Width, 8 * h);
                    var left = (FStyle & RulerStyle.LeftOutside) != 0 ? r.Left - len : (FStyle & RulerStyle.RightOutside) != 0 ? r.Right : r.Left + r.Width / 2 - len / 2;
                    var top = (FStyle & RulerStyle.Under) != 0 ? r.Top + h * 0.2f : r.Top - 2.2f * h;
                    return new RectangleF(left, top, len, 2 * h);
                }
            }
        }

        public override RectangleF Bounds
        {
            get
            {
                var r = Normal;
                var h = ToolContainer == null ? 0 : ToolContainer.TextHeight;
                r.Inflate(h, h);
                return string.IsNullOrEmpty(FText) || ToolContainer == null ? r : RectangleF.Union(r, TextRect);
            }
        }
    }
}
