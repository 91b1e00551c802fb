// Stand-ins for the hidden string table that the STA reports and the reinforcement drawing
// (001_Solmelix) read (see shared/DESIGN.md). They decode nothing: every getter returns "#" + n.

namespace ResourceStrings
{
    /// <summary>Stand-in for the hidden string table of the STA reports and reinforcement drawing.</summary>
    public static partial class StringTable
    {
        public static string GetString(int id) { return "#" + id; }
        public static string pbxtIQPdv(int id) { return "#" + id; }
    }
}

/// <summary>Stand-in for the named members of the hidden string holder that the reinforcement drawing reads.</summary>
public static partial class Strings
{
    public static string Bauteilhoehe { get { return "#Bauteilhoehe"; } }
    public static string Breite { get { return "#Breite"; } }
    public static string d { get { return "#d"; } }
    public static string DurchmesserHangeeisen { get { return "#DurchmesserHangeeisen"; } }
}

/// <summary>Stand-in for the named member of the hidden string holder that the STA openings report reads.</summary>
public static partial class Strings
{
    public static string ProjektMarker { get { return "#ProjektMarker"; } }
    public static string Gwp { get { return "#Gwp"; } }
}
