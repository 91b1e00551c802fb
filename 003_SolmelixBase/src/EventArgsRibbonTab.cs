/*
 * Event data that hands a DevExpress ribbon page to handlers; the page is set at construction and
 * can be replaced later.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;

namespace Solmelix.Base
{
    public class EventArgsRibbonTab : EventArgs
    {
        public DevExpress.XtraBars.Ribbon.RibbonPage RibbonPage { get; set; }

        public EventArgsRibbonTab(DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage)
        {
            RibbonPage = ribbonPage;
        }
    }
}
