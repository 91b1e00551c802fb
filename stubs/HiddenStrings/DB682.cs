// Stand-ins for the hidden string holders that the DB682 module (004, 006) reads (see shared/DESIGN.md).
// They decode nothing: c(n) returns "#" + n.

namespace Solmelix.DB682.Base
{
    /// <summary>Stand-in for the hidden string holder of the DB682 geometry and hints.</summary>
    public static partial class Lib
    {
        public static string c(int id) { return "#" + id; }
    }
}

namespace Messages
{
    /// <summary>Stand-in for the hidden string table of the DB682 ribbon and reports.</summary>
    public static partial class ResourceStrings
    {
        public static string Get(int id) { return "#" + id; }
        public static string GetString(int id) { return "#" + id; }
        public static string kBst0SXbE(int id) { return "#" + id; }
    }
}
