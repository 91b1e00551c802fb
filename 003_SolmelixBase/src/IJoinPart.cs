/*
 * Part-list entry with product, order number, description and group texts, whose count can also be
 * set.
 */
namespace Solmelix.Base
{
    public interface IJoinPart
    {
        string Product { get; }
        double Count { get; set; }
        string CountCaption { get; }
        string OderNumber { get; }
        string Description { get; }
        string DescriptionGroup { get; }
        string ProductGroup { get; }
    }
}
