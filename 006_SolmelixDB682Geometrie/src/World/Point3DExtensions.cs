using Microsoft.DirectX;

namespace Solmelix.DB682.Geometrie
{
    public static class Point3DExtensions
    {
        public static Vector3 ToVector3(this Point3D point)
        {
            return new Vector3(point.X, point.Y, point.Z);
        }
    }
}
