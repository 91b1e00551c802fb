/*
 * Line patterns for drawn elements; Solid comes first, so it is the default value.
 */
namespace Solmelix.STA.Drawings
{
    public enum PenPattern
    {
        Solid,
        LongDashDot,
        DashDot
    }
}
