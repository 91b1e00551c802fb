/*
 * Contract for drawing elements that paint onto a Graphics, report their bounds and shift by an
 * offset.
 */
using System.Drawing;

namespace Solmelix.STA.Drawings
{
    public interface IElement
    {
        void Draw(Graphics graphics);

        RectangleF Bounds { get; }
        void Move(PointF offset);

        float PenWidth { get; }

        ToolContainer ToolContainer { get; set; }
    }
}
