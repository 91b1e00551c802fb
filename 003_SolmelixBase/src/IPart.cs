/*
 * Read-only part-list entry: product, count, order number and description.
 */
namespace Solmelix.Base
{
    public interface IPart
    {
        string Product { get; }
        double Count { get; }
        string OderNumber { get; }
        string Description { get; }
    }
}
