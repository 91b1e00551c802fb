/*
 * Kinds of element on a reinforcement drawing; Reinforcement is the zero default.
 */
namespace Solmelix.STA.Reinforcement
{
    public enum ElemType
    {
        Reinforcement,
        PreFabricate,
        CastInPlace,
        Labeling,
        Warning,
        Stahlauflager,
        LabelingBorder
    }
}
