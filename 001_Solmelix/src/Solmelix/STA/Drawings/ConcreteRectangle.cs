/*
 * A rectangle of cast concrete: a light dotted fill with its outline.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Solmelix.STA.Drawings
{
    public class ConcreteRectangle : FilledRectangle
    {
        public ConcreteRectangle(RectangleF rect)
            : base(rect)
        {
        }

        protected override Brush CreateBrush()
        {
            return new HatchBrush(HatchStyle.Percent10, Color.Gray, Color.WhiteSmoke);
        }
    }
}
