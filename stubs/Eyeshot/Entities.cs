// Stand-in for devDept.Eyeshot.Entities (the CAD system is not rebuilt): the entities only hold
// the geometry, layer, colour and line settings the CAD form gives them; the viewport draws them
// flat and writes them to DXF.
using System;
using System.Collections.Generic;
using System.Drawing;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public abstract class Entity
    {
        public int LayerIndex { get; set; }
        public Color Color { get; set; }
        public float LineWeight { get; set; }
        public colorMethodType LineWeightMethod { get; set; }
        public colorMethodType LineTypeMethod { get; set; }
        public float[] LineTypePattern { get; set; }
        public bool Selectable { get; set; }
    }

    public class Line : Entity
    {
        public Point3D StartPoint, EndPoint;

        public Line(double x1, double y1, double x2, double y2)
        {
            StartPoint = new Point3D(x1, y1);
            EndPoint = new Point3D(x2, y2);
        }
    }

    public class Circle : Entity
    {
        public Point3D Center;
        public double Radius;

        public Circle(double x, double y, double z, double radius)
        {
            Center = new Point3D(x, y, z);
            Radius = radius;
        }
    }

    /// <summary>
    /// The shorter arc around the center from one end point to the other; Domain gives its
    /// counter-clockwise start and end angle in radians.
    /// </summary>
    public class Arc : Circle
    {
        public double StartAngle, EndAngle;

        public Arc(Point3D center, Point3D start, Point3D end)
            : base(center.X, center.Y, center.Z, Math.Sqrt((start.X - center.X) * (start.X - center.X) + (start.Y - center.Y) * (start.Y - center.Y)))
        {
            double a1 = Math.Atan2(start.Y - center.Y, start.X - center.X), a2 = Math.Atan2(end.Y - center.Y, end.X - center.X);
            var sweep = a2 - a1;
            while (sweep > Math.PI) sweep -= 2 * Math.PI;
            while (sweep <= -Math.PI) sweep += 2 * Math.PI;
            StartAngle = sweep >= 0 ? a1 : a2;
            EndAngle = StartAngle + Math.Abs(sweep);
        }
    }

    public class CompositeCurve : Entity
    {
        public List<Entity> CurveList { get; } = new List<Entity>();
    }

    public class Text : Entity
    {
        public enum alignmentType { MiddleLeft, MiddleCenter, MiddleRight }

        public Point3D InsertionPoint;
        public string TextString;
        public double Height;
        public alignmentType Alignment;
        public double Rotation;
        public double WidthFactor = 1;

        public Text(double x, double y, double z, string text, double height, alignmentType alignment)
        {
            InsertionPoint = new Point3D(x, y, z);
            TextString = text;
            Height = height;
            Alignment = alignment;
        }

        /// <summary>
        /// Turns the text about the axis through the point; only turns in the drawing plane are
        /// kept (about the z axis), added to the text's rotation in radians.
        /// </summary>
        public void Rotate(double angle, Vector3D axis, Point3D center)
        {
            double cos = Math.Cos(angle), sin = Math.Sin(angle);
            double dx = InsertionPoint.X - center.X, dy = InsertionPoint.Y - center.Y;
            InsertionPoint = new Point3D(center.X + dx * cos - dy * sin, center.Y + dx * sin + dy * cos, InsertionPoint.Z);
            Rotation += axis.Z < 0 ? -angle : angle;
        }
    }
}
