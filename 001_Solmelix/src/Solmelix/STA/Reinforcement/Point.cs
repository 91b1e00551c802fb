/*
 * A point of a reinforcement drawing with an optional bend radius R. Arithmetic, Scale, Rotate and
 * Normalize return new points; MoveX and MoveY shift this point in place and return it, so a copy
 * is moved with Clone().MoveX(...).
 */
using System;
using System.Drawing;

namespace Solmelix.STA.Reinforcement
{
    public class Point
    {
        public double X { get; set; }

        public double Y { get; set; }

        public double? R { get; set; }

        public Point(double x, double y)
        {
            X = x;
            Y = y;
        }

        public Point(double x, double y, double? r)
            : this(x, y)
        {
            R = r;
        }

        public Point(PointF point)
            : this(point.X, point.Y)
        {
        }

        public PointF AsPointF
        {
            get { return new PointF((float)X, (float)Y); }
        }

        public Point Clone()
        {
            return new Point(X, Y, R);
        }

        public static Point operator +(Point a, Point b)
        {
            return new Point(a.X + b.X, a.Y + b.Y);
        }

        public static Point operator -(Point a, Point b)
        {
            return new Point(a.X - b.X, a.Y - b.Y);
        }

        public Point Scale(double factor)
        {
            return new Point(X * factor, Y * factor);
        }

        /// <summary>
        /// Turns the point about the origin counter-clockwise by the angle in radians.
        /// </summary>
        public Point Rotate(double angle)
        {
            double cos = Math.Cos(angle), sin = Math.Sin(angle);
            return new Point(X * cos - Y * sin, X * sin + Y * cos);
        }

        /// <summary>
        /// The same direction with length 1; the zero point stays zero.
        /// </summary>
        public Point Normalize()
        {
            var length = GetLength();
            return length == 0 ? new Point(0, 0) : Scale(1 / length);
        }

        public double GetLength()
        {
            return Math.Sqrt(X * X + Y * Y);
        }

        public double GetLength(double scale)
        {
            return scale * GetLength();
        }

        public Point MoveX(double x)
        {
            X += x;
            return this;
        }

        public Point MoveY(double y)
        {
            Y += y;
            return this;
        }

        public override string ToString()
        {
            return "(" + X + "; " + Y + ")";
        }
    }
}
