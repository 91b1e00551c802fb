// Stand-in for devDept.Geometry (the CAD system is not rebuilt): only the value types the CAD
// form passes around.
namespace devDept.Geometry
{
    public class Point3D
    {
        public double X, Y, Z;

        public Point3D(double x, double y, double z = 0) { X = x; Y = y; Z = z; }
    }

    public class Vector3D
    {
        public double X, Y, Z;

        public Vector3D(double x, double y, double z) { X = x; Y = y; Z = z; }
    }

    public class Plane
    {
        public Plane(params object[] settings) { }
    }

    public class Quaternion
    {
        public Quaternion(params object[] settings) { }
    }
}

namespace devDept.Graphics
{
    public enum backgroundStyleType { Solid, LinearGradient }

    public class BackgroundSettings
    {
        public BackgroundSettings(params object[] settings) { }
    }
}
