using System;

namespace Solmelix.DB682.Geometrie
{
    [Serializable]
    public struct SizeD
    {
        public double Width { get; set; }
        public double Height { get; set; }

        public SizeD(double width, double height)
        {
            Width = width;
            Height = height;
        }
    }

    [Serializable]
    public struct PointD
    {
        public double X { get; set; }
        public double Y { get; set; }

        public PointD(double x, double y)
        {
            X = x;
            Y = y;
        }
    }

    [Serializable]
    public struct Point3D
    {
        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }

        public Point3D(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }
    }
}
