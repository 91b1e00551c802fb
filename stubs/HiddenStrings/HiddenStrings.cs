// Stand-ins for the program's own string hiders (see shared/DESIGN.md). They decode nothing:
// every Get(n) and its kin return "#" + n, so a key built with them is the same for writer and
// reader.

/// <summary>Stand-in for the hidden string holder that FormEditValue reads.</summary>
public static partial class Strings
{
    public static string Get(int id) { return "#" + id; }
}

namespace Resources2
{
    /// <summary>Stand-in for the hidden string table of Solmelix.Base.</summary>
    public static partial class StringTable
    {
        public static string GetString(int id) { return "#" + id; }
    }
}

namespace HiddenStrings
{
    /// <summary>Stand-in for ReportBase's hidden token getter.</summary>
    public static partial class ReportBaseTokens
    {
        public static string GetToken_(int id) { return "#" + id; }
    }
}

namespace gsEPgQ9IQbl6CQPGIm
{
    /// <summary>Stand-in for the assembly resolver's obfuscated string holder.</summary>
    public static partial class Tt6HCMs5xV2ACIcNYv
    {
        public static string sDtqCDT1I(int id) { return "#" + id; }
    }
}

namespace Support.Startup
{
    /// <summary>Stand-in for the obfuscator's start-up hook: does nothing.</summary>
    public static partial class StartupHelper
    {
        public static void Initialize() { }
    }
}
