/*
 * A bar position mark: a line from the rectangle's top left to its bottom right corner ending in
 * a filled arrowhead at the bottom right corner.
 */
using System;
using System.Drawing;

namespace Solmelix.STA.Drawings
{
    public class BarMarker : Line
    {
        public BarMarker(RectangleF rect)
            : base(rect)
        {
        }

        public void SetLineWidth(float lineWidth)
        {
            LineWidth = lineWidth;
        }

        public override void Draw(Graphics graphics)
        {
            base.Draw(graphics);
            var length = (float)Math.Sqrt(Rect.Width * Rect.Width + Rect.Height * Rect.Height);
            if (length <= 0)
            {
                return;
            }
            // Unit direction of the line and the arrowhead's size, a third of the line at most.
            float dx = Rect.Width / length, dy = Rect.Height / length;
            var size = Math.Min(ToolContainer.TextHeight / 2, length / 3);
            var tip = new PointF(Rect.Right, Rect.Bottom);
            var head = new[]
            {
                tip,
                new PointF(tip.X - dx * size - dy * size / 3, tip.Y - dy * size + dx * size / 3),
                new PointF(tip.X - dx * size + dy * size / 3, tip.Y - dy * size - dx * size / 3)
            };
            graphics.FillPolygon(Brushes.Black, head);
        }
    }
}
