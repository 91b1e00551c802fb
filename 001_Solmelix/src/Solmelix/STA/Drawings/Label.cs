/*
 * A text placed in a rectangle, aligned horizontally by the given alignment and vertically
 * centred; a vertical label reads from bottom to top.
 */
using System.Drawing;

namespace Solmelix.STA.Drawings
{
    public class Label : Rectangle
    {
        readonly string FText;
        readonly StringAlignment FAlignment;
        readonly bool FVertical;

        public Label(RectangleF rect, string text, StringAlignment alignment, bool vertical)
            : base(rect)
        {
            FText = text;
            FAlignment = alignment;
            FVertical = vertical;
        }

        public override void Draw(Graphics graphics)
        {
            DrawText(graphics, ToolContainer, FText, Normal, FAlignment, FVertical);
        }

        internal static void DrawText(Graphics graphics, ToolContainer tools, string text, RectangleF rect, StringAlignment alignment, bool vertical)
        {
            using (var format = new StringFormat(StringFormatFlags.NoClip) { Alignment = alignment, LineAlignment = StringAlignment.Center })
            {
                if (!vertical)
                {
                    graphics.DrawString(text, tools.Font, Brushes.Black, rect, format);
                    return;
                }
                var state = graphics.Save();
                graphics.TranslateTransform(rect.Left, rect.Bottom);
                graphics.RotateTransform(-90);
                graphics.DrawString(text, tools.Font, Brushes.Black, new RectangleF(0, 0, rect.Height, rect.Width), format);
                graphics.Restore(state);
            }
        }
    }
}
