/*
 * Drawing context shared by all elements of one picture: the unit size from which text height,
 * ruler row height and pen widths follow, and the font the labels and rulers print with.
 */
using System;
using System.Drawing;

namespace Solmelix.STA.Drawings
{
    public class ToolContainer : IDisposable
    {
        Font FFont;

        public ToolContainer(float unit)
        {
            Unit = unit;
        }

        /// <summary>
        /// Drawing units per pen width factor 1; a picture of 0.2 draws a factor 1 line 0.2 wide.
        /// </summary>
        public float Unit { get; private set; }

        public float TextHeight { get { return 12f * Unit; } }

        public float RulerHeight { get { return 2.5f * TextHeight; } }

        public Font Font
        {
            get { return FFont ?? (FFont = new Font(FontFamily.GenericSansSerif, TextHeight * 0.8f, GraphicsUnit.Pixel)); }
        }

        public Pen CreatePen(float width, PenPattern pattern)
        {
            var pen = new Pen(Color.Black, width * Unit);
            switch (pattern)
            {
                case PenPattern.LongDashDot:
                    pen.DashPattern = new[] { 12f, 3f, 2f, 3f };
                    break;
                case PenPattern.DashDot:
                    pen.DashStyle = System.Drawing.Drawing2D.DashStyle.DashDot;
                    break;
            }
            return pen;
        }

        public void Dispose()
        {
            if (FFont != null)
            {
                FFont.Dispose();
                FFont = null;
            }
        }
    }
}
