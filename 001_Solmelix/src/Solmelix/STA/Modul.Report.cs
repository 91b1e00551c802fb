/*
 * The STA report and the DXF export: ReportSTA with the reinforcement drawing that XtraFormCAD
 * renders, and XtraFormCAD's DXF writer. As the ribbon's plan button does, the plan is built only
 * for an input the scope checks accept (they also refuse one without a design value): otherwise the
 * report goes without its drawing and nothing is exported.
 */
using Solmelix.Base;

namespace Solmelix.STA
{
    public partial class Modul
    {
        partial void CreateReport(ref ReportBase report)
        {
            var reportSTA = new ReportSTA
            {
                Translation = Translation, SubProject = SubProject, ResultTyp = ResultTyp, DesignValues = DesignValues
            };
            if (HasPlan())
                using (var cad = NewCadForm())
                    reportSTA.InitReport(cad.ExportPng());
            else
                reportSTA.InitReport(null);
            report = reportSTA;
        }

        partial void ExportCad(string destFile)
        {
            if (!HasPlan()) return;
            using (var cad = NewCadForm())
                cad.ExportDxf(destFile);
        }

        private bool HasPlan() => !new ScopeChecks(new DesignData(SubProject), DesignValues, Translation).HasErrors();

        private XtraFormCAD NewCadForm() =>
            new XtraFormCAD { Translation = Translation, SubProject = SubProject, DesignValues = DesignValues };
    }
}
