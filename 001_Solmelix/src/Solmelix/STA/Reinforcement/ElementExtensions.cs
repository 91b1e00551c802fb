/*
 * Moves and mirrors every element of a sequence as it is enumerated, so each view of a drawing is
 * placed with one chain of calls.
 */
using System.Collections.Generic;
using System.Linq;

namespace Solmelix.STA.Reinforcement
{
    public static class ElementExtensions
    {
        public static IEnumerable<Element> MoveX(this IEnumerable<Element> elements, double x)
        {
            return elements.Select(e => e.MoveX(x));
        }

        public static IEnumerable<Element> MoveY(this IEnumerable<Element> elements, double y)
        {
            return elements.Select(e => e.MoveY(y));
        }

        public static IEnumerable<Element> MirrorY(this IEnumerable<Element> elements, double y)
        {
            return elements.Select(e => e.MirrorY(y));
        }
    }
}
