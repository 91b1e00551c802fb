/*
 * A plain list of AnchorResult entries that adds no members.
 */
using System.Collections.Generic;

namespace Solmelix.DB682
{
    public class AnchorResults : List<AnchorResult>
    {
    }
}
