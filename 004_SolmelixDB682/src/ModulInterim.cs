/*
 * Interim: the members of the ribbon (RibbonFormTempMain.cs) and of the report (ReportDb682.cs)
 * that the module reaches, so that Modul compiles while those two files are still left out of the
 * build. Both files join with their own issues; this file is deleted then.
 */
using System;
using DevExpress.XtraBars.Ribbon;
using Solmelix.Base;

namespace Solmelix.DB682
{
    public class RibbonFormTempMain : RibbonForm
    {
        public RibbonPage RibbonPageMain { get; } = new RibbonPage();

        public event EventHandler DefaultView;

        public ITranslation Translation { get; set; }
        public Modul.GetAnchorPool AnchorPool { get; set; }
        public SubProject SubProject { get; set; }
        public HintTools HintTools { get; set; }
        public int EditDelay { get; set; }
    }

    public class ReportDb682 : Solmelix.Base.ReportBase
    {
        public Calculation Calculation { get; set; }
        public GetImage GetImage { get; set; }

        public void InitReport()
        {
        }
    }
}
