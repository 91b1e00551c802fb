/*
 * Enumerable set of parts, with caption texts for description, count and product.
 */
using System.Collections.Generic;

namespace Solmelix.Base
{
    public interface IParts : IEnumerable<IPart>
    {
        string DescriptionCaption { get; }
        string CountCaption { get; }
        string ProductCaption { get; }
    }
}
