using System.Linq;
using System.Drawing;
using DevExpress.XtraReports.UI;
using Solmelix.Base.RichEdit;
using Solmelix.DB682;
using Solmelix.DB682.Design;
using Xunit;

namespace Tests.DB682Reports
{
    /// <summary>The result rows of the DB682 check reports.</summary>
    public class TableLineTests
    {
        private class CheckReport : Solmelix.DB682.Reports.ReportBase
        {
            public void Line(XRTableRow row, params DataEtag[] datas)
            {
                SetTableLine(row, new Document(), datas, d => d.Ze_max, "", Ergebnis.Zugnachweis);
            }
        }

        private static DataEtag Combination(double zeMax)
        {
            var data = new DataEtag(new t_Bemessungsdaten(), new t_Bemessungsdaten2(), new t_Bemessungsdaten3());
            data.Bemessungsdaten.Nrks = 30;
            data.Bemessungsdaten.Gamma_m_sz = 1.5;
            data.Bemessungsdaten2.Ze_max = zeMax;
            return data;
        }

        /// <summary>
        /// A combination without demand gets no cell, and the bold value stays with the combination
        /// of the largest utilisation.
        /// </summary>
        [Fact]
        public void SkippedCombinationKeepsTheBoldOnTheLargestUtilisation()
        {
            var row = new XRTableRow();
            row.Cells.AddRange(Enumerable.Range(0, 5).Select(i => new XRTableCell()).ToArray());
            new CheckReport().Line(row, Combination(0), Combination(10), Combination(5));

            Assert.Equal(new[] { "10.00", "5.00", "" }, row.Cells.Skip(1).Take(3).Select(c => c.Text));
            Assert.True(row.Cells[1].Font != null && row.Cells[1].Font.Bold);
            Assert.Null(row.Cells[2].Font);
        }
    }
}
