/*
 * Application-wide enums for selection mode, project type, result kinds and result state. Several
 * of them declare alias members that share the value of another member.
 */
namespace Solmelix.Base
{
    public enum SelectMode { Default, ProjectData, MainOutput = Default }

    /// <summary>
    /// Db682 is an alias with the same value as DB682, so the two compare equal.
    /// </summary>
    public enum ProjectType { DB682, VS, STA, Sandwich, Profiles, Mullions, Transoms, Frames, Additional, Companies, Agreement, Product, Db682 = DB682 }

    [System.Flags]
    public enum ResultTyp : int
    {
        Nothing             = 0,
        ProjectData         = 1,
        GeometryAndLoads    = 2,
        Results             = 4,
        Partlist            = 8,
        Inspection          = 16,
        PunchingShear       = 32,
        /// <summary>
        /// The aliases reuse existing bits. For example, Header and GeometryAndLoads are both 2, so
        /// once flags are combined they cannot be told apart.
        /// </summary>
        Undefined           = Nothing,
        Header              = GeometryAndLoads,
        SubTyp1             = Results,
        Vorbemerkungen      = ProjectData,
        StatischerNachweis  = Results
    }

    public enum ResultState
    {
        NotAvailable, AvailableWithOverload, Valid,
        /// <summary>
        /// None and Invalid equal NotAvailable (0). NotOk and Nok equal AvailableWithOverload (1).
        /// Ok equals Valid (2).
        /// </summary>
        None = NotAvailable, Invalid = NotAvailable, NotOk = AvailableWithOverload, Nok = AvailableWithOverload, Ok = Valid
    }
}
