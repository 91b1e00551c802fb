/*
 * Hint display size, together with the DevExpress tooltip controller that shows the hints.
 */
using DevExpress.Utils;

namespace Solmelix.Base
{
    public enum ShowHint { Big, Small, None, decline = None }

    public interface IShowHint
    {
        ShowHint ShowHint { get; set; }
        ToolTipController ToolTipController { get; }
    }
}
