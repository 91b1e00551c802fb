/*
 * Polyline drawing kinds; where System is also imported, Type can be ambiguous with System.Type.
 */
namespace Solmelix.STA.Reinforcement
{
    public enum Type
    {
        Polyline,
        PolylineWithStart,
        PolylineWithEnd,
        PolylineWithStartEnd,
        SlashDotPolyline,
        LongDotPolyline,
        DotPolyline,
        Split
    }
}
