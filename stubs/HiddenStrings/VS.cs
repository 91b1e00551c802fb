// Stand-ins for the hidden string holders that the VS module (009_VS) reads (see shared/DESIGN.md).
// They decode nothing: Get(n) and its kin return "#" + n, Decode(s) returns s.

/// <summary>Stand-in for the hidden text holder of the VS drawings.</summary>
public static partial class Texte
{
    public static string Get(int id) { return "#" + id; }
    public static string Decode(string s) { return s; }
}

namespace Zeichenfolgen
{
    /// <summary>Stand-in for the hidden string table of the VS drawings.</summary>
    public static partial class Tabelle
    {
        public static string Lesen(int id) { return "#" + id; }
    }
}

namespace EncryptedStrings
{
    /// <summary>Stand-in for the hidden string decoder of the VS DXF export.</summary>
    public static partial class Decoder
    {
        public static string Get(int id) { return "#" + id; }
    }
}

namespace rkKNGnWXmbDlXbCk5T
{
    /// <summary>Stand-in for the obfuscated string holder of the VS screen.</summary>
    public static partial class g8Zi1HmEv1RZkkSX0H
    {
        public static string nkauNTOKn(int id) { return "#" + id; }
    }
}

namespace Solmelix.VS
{
    /// <summary>Stand-in for the hidden string table of the VS wall coordinates.</summary>
    public static partial class StringTable
    {
        public static string Get(int id) { return "#" + id; }
    }
}
