namespace Solmelix.Base
{
    public enum SelectMode { Default, ProjectData }

    public enum ProjectType { DB682, VS, STA, Sandwich }

    /// <summary>
    /// These are bit flags, so values combine. For example, ProjectData | Results gives 5.
    /// </summary>
    [System.Flags]
    public enum ResultTyp : int
    {
        Nothing             = 0,
        ProjectData         = 1,
        GeometryAndLoads    = 2,
        Results             = 4,
        Partlist            = 8,
        Inspection          = 16
    }

    /// <summary>
    /// Values run from unusable, through usable with overload, to fully valid.
    /// </summary>
    public enum ResultState { NotAvailable, AvailableWithOverload, Valid }
}
