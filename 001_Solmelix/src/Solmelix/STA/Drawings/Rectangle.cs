/*
 * An outlined rectangle; the base of the elements placed by one rectangle (lines, fills, labels,
 * rulers). A negative width or height stands for the same area on the other side.
 */
using System;
using System.Drawing;

namespace Solmelix.STA.Drawings
{
    public class Rectangle : IElement
    {
        protected RectangleF Rect;
        protected float LineWidth;

        public Rectangle(RectangleF rect, float lineWidth = 1f)
        {
            Rect = rect;
            LineWidth = lineWidth;
        }

        public virtual void Draw(Graphics graphics)
        {
            using (var pen = ToolContainer.CreatePen(LineWidth, PenPattern.Solid))
            {
                var r = Normal;
                graphics.DrawRectangle(pen, r.X, r.Y, r.Width, r.Height);
            }
        }

        protected RectangleF Normal
        {
            get
            {
                return new RectangleF(Math.Min(Rect.Left, Rect.Right), Math.Min(Rect.Top, Rect.Bottom), Math.Abs(Rect.Width), Math.Abs(Rect.Height));
            }
        }

        public virtual RectangleF Bounds
        {
            get
            {
                var r = Normal;
                var w = Math.Max(PenWidth, 0.01f);
                r.Inflate(w / 2, w / 2);
                return r;
            }
        }

        public void Move(PointF offset)
        {
            Rect.Offset(offset);
        }

        public float PenWidth
        {
            get { return ToolContainer == null ? LineWidth : LineWidth * ToolContainer.Unit; }
        }

        public ToolContainer ToolContainer { get; set; }
    }
}
