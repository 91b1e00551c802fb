/*
 * Draws a numbered circle of radius 25 around the text position and shows the label id as its
 * text. An optional leader runs from e to the circle's edge. The move and mirror overrides shift
 * the position and every point.
 */
using System;
using Solmelix.STA.Reinforcement;
using Solmelix.Base;

namespace NumberLabels
{
    internal class NumberLabel : Element, IText
    {
        private string text;
        private System.Drawing.StringAlignment alignment;
        private Point position;
        private double rotation;
        public const double CircleRadius = 25.0;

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

        public NumberLabel(int d, Point e, Point o)
            : base(d, Solmelix.STA.Reinforcement.Type.Polyline, Solmelix.STA.Reinforcement.ElemType.Labeling, 0)
        {
            Text = d.ToString();
            Alginment = global::System.Drawing.StringAlignment.Center;
            Position = o;
            double startAngle = 0.0;
            // With no e, the circle starts at angle 0. When e is given it is stored itself, and o
            // is stored as Position, so moving or mirroring the label changes both of the caller's
            // points.
            if (e != null)
            {
                Add(e);
                // Circle points are o minus 25·(cos, sin), so this angle puts the first one on the
                // side facing e. For example, e=(0,0) and o=(100,0) give angle 0 and a first point
                // of (75,0), where the leader ends.
                startAngle = Math.Atan2(o.Y - e.Y, o.X - e.X);
            }
            // The 21st point repeats the first to close the circle. SimpleNumberLabel relies on
            // the leader coming before it.
            for (int i = 0; i < 21; i++)
            {
                double angle = startAngle + 6.283185307179586 * ((double)i / 20.0);
                Add(new Point(o.X - CircleRadius * Math.Cos(angle), o.Y - CircleRadius * Math.Sin(angle)));
            }
        }
    }
}
