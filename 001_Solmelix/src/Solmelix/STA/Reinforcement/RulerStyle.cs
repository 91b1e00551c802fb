/*
 * Ruler choice for reinforcement drawings; unlike Drawings.RulerStyle, its values are not flags.
 */
namespace Solmelix.STA.Reinforcement
{
    public enum RulerStyle
    {
        Default,
        InnerArrows
    }
}
