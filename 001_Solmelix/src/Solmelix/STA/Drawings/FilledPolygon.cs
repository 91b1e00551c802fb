/*
 * A closed polygon filled grey, or hatched black when a hatch style is given, with its outline.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;

namespace Solmelix.STA.Drawings
{
    public class FilledPolygon : IElement
    {
        readonly PointF[] FPoints;
        readonly HatchStyle? FHatch;

        public FilledPolygon(PointF[] points)
        {
            FPoints = points;
        }

        public FilledPolygon(PointF[] points, HatchStyle hatch)
            : this(points)
        {
            FHatch = hatch;
        }

        public virtual void Draw(Graphics graphics)
        {
            using (var brush = FHatch.HasValue ? (Brush)new HatchBrush(FHatch.Value, Color.Black, Color.Transparent) : new SolidBrush(Color.LightGray))
            using (var pen = ToolContainer.CreatePen(1f, PenPattern.Solid))
            {
                graphics.FillPolygon(brush, FPoints);
                graphics.DrawPolygon(pen, FPoints);
            }
        }

        public RectangleF Bounds
        {
            get
            {
                float l = FPoints.Min(p => p.X), t = FPoints.Min(p => p.Y);
                return new RectangleF(l, t, FPoints.Max(p => p.X) - l, FPoints.Max(p => p.Y) - t);
            }
        }

        public void Move(PointF offset)
        {
            for (int i = 0; i < FPoints.Length; i++)
            {
                FPoints[i] = new PointF(FPoints[i].X + offset.X, FPoints[i].Y + offset.Y);
            }
        }

        public float PenWidth
        {
            get { return ToolContainer.Unit; }
        }

        public ToolContainer ToolContainer { get; set; }
    }
}
