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
        public int X { get; set; }
        public int Y { get; set; }
        public int Z { get; set; }

        public Point3D(int x, int y, int z)
        {
            X = x;
            Y = y;
            Z = z;
        }
    }
}
