/*
 * An angle mark: a thin polyline through the given arc points with a short tick at each end.
 */
using System.Drawing;

namespace Solmelix.STA.Drawings
{
    public class ArcDimension : FilledPolygon
    {
        readonly PointF[] FArc;

        public ArcDimension(PointF[] points)
            : base(points)
        {
            FArc = points;
        }

        public override void Draw(Graphics graphics)
        {
            using (var pen = ToolContainer.CreatePen(0.5f, PenPattern.Solid))
            {
                if (FArc.Length > 1)
                {
                    graphics.DrawLines(pen, FArc);
                }
                var t = ToolContainer.TextHeight / 4;
                foreach (var p in new[] { FArc[0], FArc[FArc.Length - 1] })
                {
                    graphics.DrawLine(pen, p.X - t, p.Y + t, p.X + t, p.Y - t);
                }
            }
        }
    }
}
