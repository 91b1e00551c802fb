/*
 * Combinable ruler flags; Default is 0, so Under | RightOutside gives 5.
 */
using System;

namespace Solmelix.STA.Drawings
{
    [Flags]
    public enum RulerStyle
    {
        Default     = 0,
        Under       = 1,
        LeftOutside = 2,
        RightOutside= 4,
    }
}
