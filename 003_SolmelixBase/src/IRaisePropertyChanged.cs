/*
 * Lets callers trigger a change notification for a named property.
 */
namespace Solmelix.Base
{
    public interface IRaisePropertyChanged
    {
        void RaisePropertyChanged(string propertyName);
    }
}
