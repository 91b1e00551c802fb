/*
 * The STA report and the DXF export: ReportSTA with the reinforcement drawing that XtraFormCAD
 * renders, and XtraFormCAD's DXF writer. Kept out of the build until ReportSTA and XtraFormCAD
 * compile; until then the module has no report and no export.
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
            using (var cad = NewCadForm())
                reportSTA.InitReport(cad.ExportPng());
            report = reportSTA;
        }

        partial void ExportCad(string destFile)
        {
            using (var cad = NewCadForm())
                cad.ExportDxf(destFile);
        }

        private XtraFormCAD NewCadForm() =>
            new XtraFormCAD { Translation = Translation, SubProject = SubProject, DesignValues = DesignValues };
    }
}
