/*
 * The STA ribbon: the main page (system type, support, concrete, exposure, loads) and the CAD page
 * of RibbonFormTempMain, which write into the selected sub-project.
 */
using System.Collections.Generic;
using DevExpress.XtraBars.Ribbon;
using Solmelix.Base;

namespace Solmelix.STA
{
    public partial class Modul
    {
        private RibbonFormTempMain ribbonForm;

        /// <summary>
        /// Created on first access with the module's design table, translation and hints.
        /// </summary>
        public RibbonFormTempMain RibbonForm =>
            ribbonForm ?? (ribbonForm = new RibbonFormTempMain { HintTools = HintTools, DesignValues = DesignValues, Translation = Translation, EditDelay = 500 });

        partial void SetRibbonSubProject(SubProject subProject)
        {
            RibbonForm.HintTools = HintTools;
            RibbonForm.SubProject = subProject;
        }

        partial void AddRibbonPages(List<RibbonPage> pages)
        {
            pages.Add(RibbonForm.MainPage);
            pages.Add(RibbonForm.CadPage);
        }
    }
}
