/*
 * A text label that adds no points of its own, so it is placed by Position, Alignment and Rotation
 * alone. Its warning flag also decides the ElemType, which the constructor leaves at
 * LabelingBorder even though the base constructor was given Labeling.
 */
using Solmelix.STA.Reinforcement;
using Solmelix.Base;

namespace Labels
{
    internal class TextLabel : Element, IText
    {
        private bool isWarning;
        public const int DefaultRadius = 25;
        private string text;
        private System.Drawing.StringAlignment alignment;
        private double rotation;
        private Point position;
        private bool isLarger;

        string IText.Text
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
        public bool IsLarger
        {
            get
            {
                return isLarger;
            }
            set
            {
                isLarger = value;
            }
        }
        public bool IsWarning
        {
            get
            {
                return isWarning;
            }
            set
            {
                isWarning = value;
                // The label's kind always follows the flag: true selects Warning and false selects
                // LabelingBorder.
                ElemType = (value ? Solmelix.STA.Reinforcement.ElemType.Warning : Solmelix.STA.Reinforcement.ElemType.LabelingBorder);
            }
        }
        public override Element MirrorY(double d)
        {
            // Position holds the caller's Point object itself, so mirroring or moving the label
            // also changes that object.
            Position.Y = d - Position.Y;
            return base.MirrorY(d);
        }

        public override Element MoveX(double d)
        {
            // Only Position moves, and the inherited points are not shifted. MirrorY, unlike this,
            // also mirrors them.
            Position.X += d;
            return this;
        }

        public override Element MoveY(double d)
        {
            Position.Y += d;
            return this;
        }

        public TextLabel(int d, Point e, string o, System.Drawing.StringAlignment r)
            : base(d, Solmelix.STA.Reinforcement.Type.Polyline, Solmelix.STA.Reinforcement.ElemType.Labeling, 0)
        {
            Rotation = 0.0;
            Id = d;
            Position = e;
            ((IText)this).Text = o;
            Alginment = r;
            // Runs the IsWarning setter, which replaces the Labeling ElemType passed to the base
            // constructor with LabelingBorder.
            IsWarning = false;
            IsLarger = false;
        }
    }
}
