/*
 * The top group of one drawing: it owns the drawing context, and CreatePicture renders all members
 * into a bitmap that fits their bounds plus a margin, at the given pixels per drawing unit.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Solmelix.STA.Drawings
{
    public class Picture : Container
    {
        public Picture(float unit)
            : base(new ToolContainer(unit))
        {
            BackColor = Color.White;
        }

        public Color BackColor { get; set; }

        public Image CreatePicture(float pixelsPerUnit)
        {
            var bounds = Bounds;
            var margin = ToolContainer.TextHeight;
            bounds.Inflate(margin, margin);
            // Very large drawings are scaled down so the bitmap stays within 4000 pixels.
            var scale = Math.Min(pixelsPerUnit, 4000f / Math.Max(1f, Math.Max(bounds.Width, bounds.Height)));
            var bitmap = new Bitmap(Math.Max(1, (int)Math.Ceiling(bounds.Width * scale)), Math.Max(1, (int)Math.Ceiling(bounds.Height * scale)));
            using (var graphics = Graphics.FromImage(bitmap))
            {
                graphics.Clear(BackColor);
                graphics.SmoothingMode = SmoothingMode.AntiAlias;
                graphics.ScaleTransform(scale, scale);
                graphics.TranslateTransform(-bounds.Left, -bounds.Top);
                Draw(graphics);
            }
            return bitmap;
        }
    }
}
