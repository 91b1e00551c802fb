using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using Solmelix;
using Solmelix.Base;
using Solmelix.DB682;
using Solmelix.DB682.Geometrie;
using Xunit;
using Modul = Solmelix.DB682.Modul;

namespace Tests.DB682Reports
{
    /// <summary>The DB682 report as the main window previews the selected sub-project.</summary>
    public class ReportTests
    {
        private static void Run(Action<FormMain, SubProject, Modul> test) => MainWindowSession.Run(ProjectType.DB682, test);

        private static List<string> Preview(FormMain window)
        {
            return ((XtraReport)window.PrintSelected()).PrintedLines.ToList();
        }

        /// <summary>The values of the three combination columns, as a report row lists them.</summary>
        private static string Row(IEnumerable<DataEtag> datas, Func<DataEtag, string> format)
        {
            return " | " + string.Join(" | ", datas.Take(3).Select(format)) + " | ";
        }

        /// <summary>Every part shows what the calculation computed for the sub-project's input.</summary>
        [Fact]
        public void PreviewShowsTheComputedValuesOfEveryPart()
        {
            Run((window, sub, modul) =>
            {
                modul.ResultTyp = modul.ResultTyp | ResultTyp.Inspection;
                var lines = Preview(window);

                var anchor = modul.AnchorPool.SelectedAnchor;
                var calculation = Modul.CreateCalculation(new DesignData(sub), anchor);
                var datas = calculation.ResultSet.GetDataEtag().ToList();
                // system
                Assert.Contains(lines, l => l.EndsWith(anchor.Family.GetCaption(modul.Translation) + ", " + anchor.ArtComplete));
                // tension: steel, concrete cone, pull-out; shear: steel (its own utilisation, not the tension one); interaction
                Assert.Contains(lines, l => l.Contains(Row(datas, d => d.Ze_max.ToString("0.00"))));
                Assert.Contains(lines, l => l.Contains(Row(datas, d => d.Ze_sum.ToString("0.00"))));
                Assert.Contains(lines, l => l.Contains(Row(datas, d => d.Beta(Solmelix.DB682.Design.Ergebnis.Zugnachweis).ToString("0.00"))));
                Assert.Contains(lines, l => l.Contains(Row(datas, d => d.Ve_max.ToString("0.00"))));
                Assert.Contains(lines, l => l.Contains(Row(datas, d => d.Beta(Solmelix.DB682.Design.Ergebnis.QuerAnker).ToString("0.00"))));
                Assert.Contains(lines, l => l.Contains(Row(datas, d => d.BetaNV.ToString("N2") + " - " + (d.BetaNV < 1.206 ? "OK" : "Nicht OK") + " [min. " + 1.2.ToString("N2") + "]")));
                // installation
                Assert.Contains(lines, l => l.EndsWith(anchor.BestellNr));
                Assert.Contains(lines, l => l.Trim() == string.Join(" | ", anchor.Montage_D, anchor.Montage_Rd, anchor.Montage_i, anchor.Montage_Lth, anchor.Montage_ds, anchor.Montage_L, anchor.Montage_h));
                // inspection: the first combination's key results
                Assert.Contains(lines, l => l.Trim() == "Fu | " + datas[0].Sigb.ToString("f2"));
                Assert.Contains(lines, l => l.Trim() == "Fv | " + datas[0].Ze_sum.ToString("f2"));
                // signature
                Assert.Contains(lines, l => l.Contains(modul.Translation.GetText(8649)));
                // no placeholder of an unused table
                Assert.DoesNotContain(lines, l => l.Contains("xrTableCell"));
                // the hint is not covered by the picture
                Assert.DoesNotContain(lines, l => l.Contains("im Anhang dargestellt") && l.Contains("[picture"));
            });
        }

        /// <summary>Without loads no check applies, and the preview still prints.</summary>
        [Fact]
        public void PreviewWithoutLoadsPrints()
        {
            Run((window, sub, modul) =>
            {
                var loads = new PersistDesignData(sub).Loads;
                loads.Ng = 0; loads.Qgx = 0; loads.Np = 0; loads.Qpx = 0;
                Assert.Contains(Preview(window), l => l.Contains("im Anhang dargestellt"));
            });
        }

        /// <summary>ResultTyp picks the parts: Header the system part, SubTyp1 the checks, installation and signature, Inspection the inspection.</summary>
        [Fact]
        public void ResultTypSelectsTheParts()
        {
            Run((window, sub, modul) =>
            {
                var anchor = modul.AnchorPool.SelectedAnchor;
                var datas = Modul.CreateCalculation(new DesignData(sub), anchor).ResultSet.GetDataEtag().ToList();
                var tension = Row(datas, d => d.Ze_max.ToString("0.00"));
                var system = anchor.Family.GetCaption(modul.Translation) + ", " + anchor.ArtComplete;

                modul.ResultTyp = ResultTyp.Header;
                var lines = Preview(window);
                Assert.Contains(lines, l => l.EndsWith(system));
                Assert.DoesNotContain(lines, l => l.Contains(tension));
                Assert.DoesNotContain(lines, l => l.Contains(modul.Translation.GetText(8649)));
                Assert.DoesNotContain(lines, l => l.Trim().StartsWith("Fu | "));

                modul.ResultTyp = ResultTyp.SubTyp1 | ResultTyp.Inspection;
                lines = Preview(window);
                Assert.DoesNotContain(lines, l => l.EndsWith(system));
                Assert.Contains(lines, l => l.Contains(tension));
                Assert.Contains(lines, l => l.Contains(modul.Translation.GetText(8649)));
                Assert.Contains(lines, l => l.Trim().StartsWith("Fu | "));
            });
        }
    }
}
