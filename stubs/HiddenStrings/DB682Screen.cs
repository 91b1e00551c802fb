// Stand-ins for the hidden string holders that the DB682 3D view (006) reads (see shared/DESIGN.md).
// They decode nothing: a getter returns "#" and its own name.

namespace DeviceDB682
{
    /// <summary>Stand-in for the obfuscated string holder of the DB682 3D texts.</summary>
    public static partial class DB682GeometrieLang
    {
        public static string A5DEB8CB38() { return "#A5DEB8CB38"; }
    }
}
