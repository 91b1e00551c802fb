/*
 * Draws a circle with a double-headed arrow across its diameter and a leader line from the text
 * position, all as one polyline. The center and radius come from e and its R, and the text sits at
 * e offset by +R in X and −R in Y. The move and mirror overrides shift both the text position and
 * every point.
 */
using System;
using Solmelix.STA.Reinforcement;
using Solmelix.Base;

namespace ArrowLabels
{
    internal class ArrowLabel : Element, IText
    {
        private string text;
        private System.Drawing.StringAlignment alignment;
        private Point position;
        private double rotation;

        public virtual string Text
        {
            get
            {
                return text;
            }
            set
            {
                text = value;
            }
        }
        public System.Drawing.StringAlignment Alginment
        {
            get
            {
                return alignment;
            }
            set
            {
                alignment = value;
            }
        }
        public Point Position
        {
            get
            {
                return position;
            }
            set
            {
                position = value;
            }
        }
        public double Rotation
        {
            get
            {
                return rotation;
            }
            set
            {
                rotation = value;
            }
        }
        public bool IsWarning
        {
            get
            {
                return false;
            }
        }
        public bool IsLarger
        {
            get
            {
                return false;
            }
        }
        public override Element MoveX(double d)
        {
            Position.X += d;
            return base.MoveX(d);
        }

        public override Element MoveY(double d)
        {
            Position.Y += d;
            return base.MoveY(d);
        }

        public override Element MirrorY(double d)
        {
            Position.Y = d - Position.Y;
            return base.MirrorY(d);
        }

        public ArrowLabel(int d, Point e, string o)
            : base(d, Solmelix.STA.Reinforcement.Type.Polyline, Solmelix.STA.Reinforcement.ElemType.Labeling, 0)
        {
            if (!e.R.HasValue)
            {
                // Without a radius, nothing can be sized, so the constructor throws before adding
                // any point.
                throw new ArgumentOutOfRangeException(ResourceStrings.StringTable.GetString(70662));
            }
            Position = new Point(e.X + e.R.Value, e.Y - e.R.Value);
            Text = o;
            Alginment = global::System.Drawing.StringAlignment.Near;
            double startAngle = 0.0;
            // Points are added as clones. If one Point object appeared twice in the list, or were
            // also Position, MoveX would shift it more than once.
            Add(Position.Clone());
            // For the (+R, −R) offset this angle is 3π/4. Because points are placed at the center
            // minus R·(cos, sin), the first circle point lies nearest the text: center (0,0) with
            // R=10 gives about (7.07, −7.07).
            startAngle = Math.Atan2(e.Y - Position.Y, e.X - Position.X);
            // The 21st point repeats the first, which closes the circle where the leader meets it.
            for (int i = 0; i < 21; i++)
            {
                double angle = startAngle + 6.283185307179586 * ((double)i / 20.0);
                Add(new Point(e.X - e.R.Value * Math.Cos(angle), e.Y - e.R.Value * Math.Sin(angle)));
            }
            double arrowAngle = startAngle;
            Point arrowStart =  new Point(e.X - e.R.Value * Math.Cos(arrowAngle), e.Y - e.R.Value * Math.Sin(arrowAngle));
            arrowAngle += 3.141592653589793;
            Point arrowEnd = new Point(e.X - e.R.Value * Math.Cos(arrowAngle), e.Y - e.R.Value * Math.Sin(arrowAngle));
            Point direction = arrowEnd - arrowStart;
            // Barbs reach a tenth of the diameter along the shaft and half that to each side. With
            // R=10 that is 2 along and 1 sideways.
            direction = direction.Scale(0.1);
            Point normal = direction.Rotate(1.5707963267948966);
            normal = normal.Scale(0.5);
            // The path runs barb, tip, barb, tip, along the shaft, then barb, tip, barb, which
            // puts a head at both ends in one polyline.
            Add(arrowStart + direction + normal);
            Add(arrowStart.Clone());
            Add(arrowStart + direction - normal);
            Add(arrowStart.Clone());
            Add(arrowEnd.Clone());
            Add(arrowEnd - direction + normal);
            Add(arrowEnd.Clone());
            Add(arrowEnd - direction - normal);
        }
    }
}
