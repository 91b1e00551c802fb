/*
 * A straight line from the rectangle's top left corner to its bottom right corner, so a rectangle
 * of height 0 gives a horizontal and one of width 0 a vertical line.
 */
using System.Drawing;

namespace Solmelix.STA.Drawings
{
    public class Line : Rectangle
    {
        readonly PenPattern FPattern;

        public Line(RectangleF rect, float lineWidth = 1f, PenPattern pattern = PenPattern.Solid)
            : base(rect, lineWidth)
        {
            FPattern = pattern;
        }

        public override void Draw(Graphics graphics)
        {
            using (var pen = ToolContainer.CreatePen(LineWidth, FPattern))
            {
                graphics.DrawLine(pen, Rect.Left, Rect.Top, Rect.Right, Rect.Bottom);
            }
        }
    }
}
