/*
 * BeginUpdate and EndUpdate are called in pairs to bracket a batch of changes.
 */
namespace Solmelix.Base
{
    public interface ISupportUpdate
    {
        void BeginUpdate();
        void EndUpdate();
    }
}
