/*
 * Contract for groups of drawing elements: members are added one by one, and a nested group is
 * created inside the group.
 */
namespace Solmelix.STA.Drawings
{
    public interface IContainer
    {
        void Add(IElement item);

        Container CreateContainer();
    }
}
