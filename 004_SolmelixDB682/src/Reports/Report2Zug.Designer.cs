namespace Solmelix.DB682.Reports {
    using DevExpress.XtraReports.UI;
    using Solmelix.Base.RichEdit;
    using System.ComponentModel;

    public partial class Report2Zug : ReportBase {
        private IContainer components;
        private XRLabel titleLabel;
        private XRTable firstResultTable;
        private XRTable secondResultTable;
        private XRTable thirdResultTable;
        private XRTable fourthResultTable;
        private DetailReportBand firstDetailReport;
        private DetailBand firstDetailBand;
        private DetailReportBand secondDetailReport;
        private DetailBand secondDetailBand;

        private DetailReportBand thirdDetailReport;
        private DetailBand thirdDetailBand;

        public Report2Zug() {
            InitializeComponent();
        }

        public void InitReport(Solmelix.Base.ITranslation translation, Solmelix.Base.SubProject subProject, Calculation calculation) {
            titleLabel.Text = translation.GetText(8843);
            FillFirstTable(translation, calculation, firstResultTable);
            FillSecondTable(translation, calculation, secondResultTable);
            FillThirdTable(translation, calculation, thirdResultTable);
            FillFourthTable(translation, calculation, fourthResultTable);
        }

        private void FillFirstTable(Solmelix.Base.ITranslation translation, Calculation calculation, XRTable table) {
            calculation.ResultSet.GetMaxDataEtagId(Solmelix.DB682.Design.Ergebnis.Zugnachweis, true);
            table.Rows[0].Cells[0].Padding = CellPadding;
            table.Rows[0].Cells[0].Text = translation.GetText(8440) + Messages.ResourceStrings.kBst0SXbE(34528) + translation.GetText(8441) + Messages.ResourceStrings.kBst0SXbE(34536) + translation.GetText(8442) + Messages.ResourceStrings.kBst0SXbE(34544);
            SetTableHead(table.Rows[1], calculation);
            CellContentFactory.CellContentBuilder builder = new CellContentFactory.CellContentBuilder();
            SetTableLine(table.Rows[2],
                         ((Document)builder.bc().bd().sO50PHECL().RrARTbD9p().bf()),
                         calculation.ResultSet.GetDataEtag(),
                         (ValueGetters.ZeMaxGetter ?? (ValueGetters.ZeMaxGetter = new GetValue(ValueGetters.Instance.GetZeMax))),
                         translation.GetText(8443), Solmelix.DB682.Design.Ergebnis.Zugnachweis);
            SetTableLine(table.Rows[3],
                         ((Document)builder.bc().x2qoWxggY().RrARTbD9p().bf()),
                         calculation.ResultSet.GetDataEtag(),
                         (ValueGetters.NrksGetter ?? (ValueGetters.NrksGetter = new GetValue(ValueGetters.Instance.GetNrks))),
                         Messages.ResourceStrings.kBst0SXbE(34552), Solmelix.DB682.Design.Ergebnis.Zugnachweis);
            SetTableLine(table.Rows[4],
                         ((Document)builder.bn().Dc3Ds7pfe()),
                         calculation.ResultSet.GetDataEtag(),
                         (ValueGetters.GammaMSzGetter ?? (ValueGetters.GammaMSzGetter = new GetValue(ValueGetters.Instance.GetGammaMSz))),
                         translation.GetText(8444), Solmelix.DB682.Design.Ergebnis.Zugnachweis);
            SetTableLine(table.Rows[5],
                         ((Document)builder.bc().bk().RrARTbD9p().bf()),
                         calculation.ResultSet.GetDataEtag(),
                         (ValueGetters.NrksPerGammaMSzGetter ?? (ValueGetters.NrksPerGammaMSzGetter = new GetValue(ValueGetters.Instance.GetNrksPerGammaMSz))),
                         translation.GetText(8445), Solmelix.DB682.Design.Ergebnis.Zugnachweis);
            SetTableLine(table.Rows[6],
                         ((Document)builder.bo().FfPdkYhEJ().RrARTbD9p().DQ32gSOjX().RrARTbD9p().bc().bd().sO50PHECL().OXlkjZCE7().bc().bk()),
                         calculation.ResultSet.GetDataEtag(),
                         (ValueGetters.BetaResult0Getter ?? (ValueGetters.BetaResult0Getter = new GetValue(ValueGetters.Instance.GetBetaResult0))),
                         translation.GetText(8446), Solmelix.DB682.Design.Ergebnis.Zugnachweis);
            table.Rows[table.Rows.Count - 1].Cells[0].Text = translation.GetText(8447) + Messages.ResourceStrings.kBst0SXbE(34578) +
                                                             ((calculation.ResultSet.GetMaxDataEtag(Solmelix.DB682.Design.Ergebnis.Zugnachweis).Beta(
                                                                  Solmelix.DB682.Design.Ergebnis.Zugnachweis) <
                                                               1.005)
                                                                  ? translation.GetText(8448)
                                                                  : translation.GetText(8449));
        }

        private void FillSecondTable(Solmelix.Base.ITranslation translation, Calculation calculation, XRTable table) {
            calculation.ResultSet.GetMaxDataEtagId(Solmelix.DB682.Design.Ergebnis.DruckZuggruppen, true);
            table.Rows[0].Cells[0].Padding = CellPadding;
            table.Rows[0].Cells[0].Text = translation.GetText(8615);
            SetTableHead(table.Rows[1], calculation);
            CellContentFactory.CellContentBuilder builder = new CellContentFactory.CellContentBuilder();
            SetTableLine(table.Rows[2],
                         ((Document)builder.bc().w6yjIS3yV().sO50PHECL().RrARTbD9p().bf()),
                         calculation.ResultSet.GetDataEtag(),
                         (ValueGetters.ZeSumGetter ?? (ValueGetters.ZeSumGetter = new GetValue(ValueGetters.Instance.GetZeSum))),
                         translation.GetText(8616), Solmelix.DB682.Design.Ergebnis.DruckZuggruppen);
            SetTableLine(table.Rows[3],
                         ((Document)builder.bc().CmW9x9btE().IJ58tSHT2().RrARTbD9p().bf()),
                         calculation.ResultSet.GetDataEtag(),
                         (ValueGetters.NorkcGetter ?? (ValueGetters.NorkcGetter = new GetValue(ValueGetters.Instance.GetNorkc))),
                         string.Format(Messages.ResourceStrings.kBst0SXbE(34586), Messages.ResourceStrings.kBst0SXbE(34632)), Solmelix.DB682.Design.Ergebnis.DruckZuggruppen);
            SetTableLine(table.Rows[4],
                         ((Document)builder.xCXMAxNtF().qcomoEC1n().RrARTbD9p().p1fWh7sb8()),
                         calculation.ResultSet.GetDataEtag(),
                         (ValueGetters.AcnPercentGetter ?? (ValueGetters.AcnPercentGetter = new GetValue(ValueGetters.Instance.GetAcnPercent))),
                         string.Format(Messages.ResourceStrings.kBst0SXbE(34650), Messages.ResourceStrings.kBst0SXbE(34696)), Solmelix.DB682.Design.Ergebnis.DruckZuggruppen);
            SetTableLine(table.Rows[5],
                         ((Document)builder.xCXMAxNtF().CmW9x9btE().qcomoEC1n().RrARTbD9p().p1fWh7sb8()),
                         calculation.ResultSet.GetDataEtag(),
                         (ValueGetters.AocnPercentGetter ?? (ValueGetters.AocnPercentGetter = new GetValue(ValueGetters.Instance.GetAocnPercent))),
                         string.Format(Messages.ResourceStrings.kBst0SXbE(34714), Messages.ResourceStrings.kBst0SXbE(34760)), Solmelix.DB682.Design.Ergebnis.DruckZuggruppen);
            SetTableLine(table.Rows[6],
                         ((Document)builder.xCXMAxNtF().qcomoEC1n().OXlkjZCE7().xCXMAxNtF().CmW9x9btE().qcomoEC1n().RrARTbD9p()),
                         calculation.ResultSet.GetDataEtag(),
                         (ValueGetters.AcnAocnGetter ?? (ValueGetters.AcnAocnGetter = new GetValue(ValueGetters.Instance.GetAcnAocn))),
                         "", Solmelix.DB682.Design.Ergebnis.DruckZuggruppen);
            SetTableLine(table.Rows[7],
                         ((Document)builder.bIgaOI476().rrc5ksTaI()),
                         calculation.ResultSet.GetDataEtag(),
                         (ValueGetters.PsisnGetter ?? (ValueGetters.PsisnGetter = new GetValue(ValueGetters.Instance.GetPsisn))),
                         string.Format(Messages.ResourceStrings.kBst0SXbE(34778), Messages.ResourceStrings.kBst0SXbE(34824)), Solmelix.DB682.Design.Ergebnis.DruckZuggruppen);
            SetTableLine(table.Rows[8],
                         ((Document)builder.bIgaOI476().bi()),
                         calculation.ResultSet.GetDataEtag(),
                         (ValueGetters.Psiec1nGetter ?? (ValueGetters.Psiec1nGetter = new GetValue(ValueGetters.Instance.GetPsiec1n))),
                         string.Format(Messages.ResourceStrings.kBst0SXbE(34842), Messages.ResourceStrings.kBst0SXbE(34888)), Solmelix.DB682.Design.Ergebnis.DruckZuggruppen);
            SetTableLine(table.Rows[9],
                         ((Document)builder.bIgaOI476().NKiqkHA36()),
                         calculation.ResultSet.GetDataEtag(),
                         (ValueGetters.Psiec2nGetter ?? (ValueGetters.Psiec2nGetter = new GetValue(ValueGetters.Instance.GetPsiec2n))),
                         string.Format(Messages.ResourceStrings.kBst0SXbE(34906), Messages.ResourceStrings.kBst0SXbE(34952)), Solmelix.DB682.Design.Ergebnis.DruckZuggruppen);
            SetTableLine(table.Rows[10],
                         ((Document)builder.bIgaOI476().DlJh96a2B()),
                         calculation.ResultSet.GetDataEtag(),
                         (ValueGetters.PsirenGetter ?? (ValueGetters.PsirenGetter = new GetValue(ValueGetters.Instance.GetPsiren))),
                         string.Format(Messages.ResourceStrings.kBst0SXbE(34970), Messages.ResourceStrings.kBst0SXbE(35016)), Solmelix.DB682.Design.Ergebnis.DruckZuggruppen);
            table.Rows[11].Visible = false;
            SetTableLine(table.Rows[12],
                         ((Document)builder.bc().IJ58tSHT2().RrARTbD9p().bf()),
                         calculation.ResultSet.GetDataEtag(),
                         (ValueGetters.NrkcGetter ?? (ValueGetters.NrkcGetter = new GetValue(ValueGetters.Instance.GetNrkc))),
                         string.Format(Messages.ResourceStrings.kBst0SXbE(35034), Messages.ResourceStrings.kBst0SXbE(35080)), Solmelix.DB682.Design.Ergebnis.DruckZuggruppen);
            SetTableLine(table.Rows[13],
                         ((Document)builder.bn().bm()),
                         calculation.ResultSet.GetDataEtag(),
                         (ValueGetters.GammaMCzGetter ?? (ValueGetters.GammaMCzGetter = new GetValue(ValueGetters.Instance.GetGammaMCz))),
                         translation.GetText(8626), Solmelix.DB682.Design.Ergebnis.DruckZuggruppen);
            SetTableLine(table.Rows[14],
                         ((Document)builder.bc().kRq7Dhc3r()),
                         calculation.ResultSet.GetDataEtag(),
                         (ValueGetters.NrkcPerGammaMCzGetter ?? (ValueGetters.NrkcPerGammaMCzGetter = new GetValue(ValueGetters.Instance.GetNrkcPerGammaMCz))),
                         translation.GetText(8627), Solmelix.DB682.Design.Ergebnis.DruckZuggruppen);
            SetTableLine(table.Rows[15],
                         ((Document)builder.bo().QrjpcDrd6().RrARTbD9p().DQ32gSOjX().RrARTbD9p().bc().w6yjIS3yV().sO50PHECL().OXlkjZCE7().bc().kRq7Dhc3r()),
                         calculation.ResultSet.GetDataEtag(),
                         (ValueGetters.BetaResult1Getter ?? (ValueGetters.BetaResult1Getter = new GetValue(ValueGetters.Instance.GetBetaResult1))),
                         translation.GetText(8628), Solmelix.DB682.Design.Ergebnis.DruckZuggruppen);
            table.Rows[table.Rows.Count - 1].Cells[0].Text = translation.GetText(8447) + Messages.ResourceStrings.kBst0SXbE(35094) +
                                                             ((calculation.ResultSet.GetMaxDataEtag(Solmelix.DB682.Design.Ergebnis.DruckZuggruppen).Beta(
                                                                  Solmelix.DB682.Design.Ergebnis.DruckZuggruppen) <
                                                               1.005)
                                                                  ? translation.GetText(8448)
                                                                  : translation.GetText(8449));
        }

        private void FillThirdTable(Solmelix.Base.ITranslation translation, Calculation calculation, XRTable table) {
            int maxDataEtagId = calculation.ResultSet.GetMaxDataEtagId(Solmelix.DB682.Design.Ergebnis.DruckEinzelzug, true);
            if (maxDataEtagId < 0) {
                table.Visible = false;
                return;
            }
            table.Rows[0].Cells[0].Padding = CellPadding;
            table.Rows[0].Cells[0].Text = translation.GetText(8604);
            SetTableHead(table.Rows[1], calculation);

            CellContentFactory.CellContentBuilder builder = new CellContentFactory.CellContentBuilder();
            SetTableLine(table.Rows[2],
                         ((Document)builder.bc().bd().sO50PHECL().RrARTbD9p().bf()),
                         calculation.ResultSet.GetDataEtag(),
                         (ValueGetters.ZeMaxSecondGetter ?? (ValueGetters.ZeMaxSecondGetter = new GetValue(ValueGetters.Instance.GetZeMaxSecond))),
                         translation.GetText(8605), Solmelix.DB682.Design.Ergebnis.DruckEinzelzug);
            SetTableLine(table.Rows[3],
                         ((Document)builder.bc().mv5chCDE4().RrARTbD9p().bf()),
                         calculation.ResultSet.GetDataEtag(),
                         (ValueGetters.NrkpGetter ?? (ValueGetters.NrkpGetter = new GetValue(ValueGetters.Instance.GetNrkp))),
                         Messages.ResourceStrings.kBst0SXbE(35102), Solmelix.DB682.Design.Ergebnis.DruckEinzelzug);
            SetTableLine(table.Rows[4],
                         ((Document)builder.bn().lvA4wj0Mv()),
                         calculation.ResultSet.GetDataEtag(),
                         (ValueGetters.GammaMPzGetter ?? (ValueGetters.GammaMPzGetter = new GetValue(ValueGetters.Instance.GetGammaMPz))),
                         translation.GetText(8606), Solmelix.DB682.Design.Ergebnis.DruckEinzelzug);
            SetTableLine(table.Rows[5],
                         ((Document)builder.bc().NKZN7wyJS().RrARTbD9p().bf()),
                         calculation.ResultSet.GetDataEtag(),
                         (ValueGetters.NrkpPerGammaMPzGetter ?? (ValueGetters.NrkpPerGammaMPzGetter = new GetValue(ValueGetters.Instance.GetNrkpPerGammaMPz))),
                         translation.GetText(8607), Solmelix.DB682.Design.Ergebnis.DruckEinzelzug);
            SetTableLine(table.Rows[6],
                         ((Document)builder.bo().pRkE8xb1P().RrARTbD9p().DQ32gSOjX().RrARTbD9p().bc().bd().sO50PHECL().OXlkjZCE7().bc().NKZN7wyJS()),
                         calculation.ResultSet.GetDataEtag(),
                         (ValueGetters.BetaResult2Getter ?? (ValueGetters.BetaResult2Getter = new GetValue(ValueGetters.Instance.GetBetaResult2))),
                         translation.GetText(8608), Solmelix.DB682.Design.Ergebnis.DruckEinzelzug);
            table.Rows[table.Rows.Count - 1].Cells[0].Text = translation.GetText(8447) + Messages.ResourceStrings.kBst0SXbE(35128) +
                                                             ((calculation.ResultSet.GetMaxDataEtag(Solmelix.DB682.Design.Ergebnis.DruckEinzelzug).Beta(
                                                                  Solmelix.DB682.Design.Ergebnis.DruckEinzelzug) <
                                                               1.005)
                                                                  ? translation.GetText(8448)
                                                                  : translation.GetText(8449));
        }

        private void FillFourthTable(Solmelix.Base.ITranslation translation, Calculation calculation, XRTable table) {
            int maxDataEtagId = calculation.ResultSet.GetMaxDataEtagId(Solmelix.DB682.Design.Ergebnis.SchubNormal, true);
            if (maxDataEtagId < 0) {
                table.Visible = false;
                return;
            }
            table.Rows[0].Cells[0].Padding = CellPadding;
            table.Rows[0].Cells[0].Text = translation.GetText(8588);
            SetTableHead(table.Rows[1], calculation);
            CellContentFactory.CellContentBuilder builder = new CellContentFactory.CellContentBuilder();
            SetTableLine(table.Rows[2],
                         ((Document)builder.bc().w6yjIS3yV().sO50PHECL().RrARTbD9p().bf()),
                         calculation.ResultSet.GetDataEtag(),
                         (ValueGetters.ZeSumColumnsGetter ?? (ValueGetters.ZeSumColumnsGetter = new GetValue(ValueGetters.Instance.GetZeSumColumns))),
                         translation.GetText(8589), Solmelix.DB682.Design.Ergebnis.SchubNormal);
            SetTableLine(table.Rows[3],
                         ((Document)builder.bc().CmW9x9btE().IJ58tSHT2().RrARTbD9p().bf()),
                         calculation.ResultSet.GetDataEtag(),
                         (ValueGetters.NorkcColumnsGetter ?? (ValueGetters.NorkcColumnsGetter = new GetValue(ValueGetters.Instance.GetNorkcColumns))),
                         "", Solmelix.DB682.Design.Ergebnis.SchubNormal);
            SetTableLine(table.Rows[4],
                         ((Document)builder.xCXMAxNtF().qcomoEC1n().RrARTbD9p().p1fWh7sb8()),
                         calculation.ResultSet.GetDataEtag(),
                         (ValueGetters.AcnColumnsPercentGetter ?? (ValueGetters.AcnColumnsPercentGetter = new GetValue(ValueGetters.Instance.GetAcnColumnsPercent))),
                         "", Solmelix.DB682.Design.Ergebnis.SchubNormal);
            SetTableLine(table.Rows[5],
                         ((Document)builder.xCXMAxNtF().CmW9x9btE().qcomoEC1n().RrARTbD9p().p1fWh7sb8()),
                         calculation.ResultSet.GetDataEtag(),
                         (ValueGetters.AocnColumnsPercentGetter ?? (ValueGetters.AocnColumnsPercentGetter = new GetValue(ValueGetters.Instance.GetAocnColumnsPercent))),
                         "", Solmelix.DB682.Design.Ergebnis.SchubNormal);
            SetTableLine(table.Rows[6],
                         ((Document)builder.xCXMAxNtF().qcomoEC1n().OXlkjZCE7().xCXMAxNtF().CmW9x9btE().qcomoEC1n().RrARTbD9p()),
                         calculation.ResultSet.GetDataEtag(),
                         (ValueGetters.AcnAocnColumnsGetter ?? (ValueGetters.AcnAocnColumnsGetter = new GetValue(ValueGetters.Instance.GetAcnAocnColumns))),
                         "", Solmelix.DB682.Design.Ergebnis.SchubNormal);
            SetTableLine(table.Rows[7],
                         ((Document)builder.bIgaOI476().rrc5ksTaI()),
                         calculation.ResultSet.GetDataEtag(),
                         (ValueGetters.PsisnColumnsGetter ?? (ValueGetters.PsisnColumnsGetter = new GetValue(ValueGetters.Instance.GetPsisnColumns))),
                         "", Solmelix.DB682.Design.Ergebnis.SchubNormal);
            SetTableLine(table.Rows[8],
                         ((Document)builder.bIgaOI476().bi()),
                         calculation.ResultSet.GetDataEtag(),
                         (ValueGetters.Psiec1nColumnsGetter ?? (ValueGetters.Psiec1nColumnsGetter = new GetValue(ValueGetters.Instance.GetPsiec1nColumns))),
                         "", Solmelix.DB682.Design.Ergebnis.SchubNormal);
            SetTableLine(table.Rows[9],
                         ((Document)builder.bIgaOI476().NKiqkHA36()),
                         calculation.ResultSet.GetDataEtag(),
                         (ValueGetters.Psiec2nColumnsGetter ?? (ValueGetters.Psiec2nColumnsGetter = new GetValue(ValueGetters.Instance.GetPsiec2nColumns))),
                         "", Solmelix.DB682.Design.Ergebnis.SchubNormal);
            SetTableLine(table.Rows[10],
                         ((Document)builder.bIgaOI476().DlJh96a2B()),
                         calculation.ResultSet.GetDataEtag(),
                         (ValueGetters.PsirenColumnsGetter ?? (ValueGetters.PsirenColumnsGetter = new GetValue(ValueGetters.Instance.GetPsirenColumns))),
                         "", Solmelix.DB682.Design.Ergebnis.SchubNormal);
            table.Rows[11].Visible = false;
            SetTableLine(table.Rows[12],
                         ((Document)builder.bIgaOI476().RcTKNcq7d()),
                         calculation.ResultSet.GetDataEtag(),
                         (ValueGetters.PsihColumnsGetter ?? (ValueGetters.PsihColumnsGetter = new GetValue(ValueGetters.Instance.GetPsihColumns))),
                         "", Solmelix.DB682.Design.Ergebnis.SchubNormal);
            SetTableLine(table.Rows[13],
                         ((Document)builder.bc().bj().RrARTbD9p().bf()),
                         calculation.ResultSet.GetDataEtag(),
                         (ValueGetters.NrkcColumnsGetter ?? (ValueGetters.NrkcColumnsGetter = new GetValue(ValueGetters.Instance.GetNrkcColumns))),
                         "", Solmelix.DB682.Design.Ergebnis.SchubNormal);
            SetTableLine(table.Rows[14],
                         ((Document)builder.bn().qVvJkwMRR()),
                         calculation.ResultSet.GetDataEtag(),
                         (ValueGetters.GammaMCzSecondGetter ?? (ValueGetters.GammaMCzSecondGetter = new GetValue(ValueGetters.Instance.GetGammaMCzSecond))),
                         translation.GetText(8600), Solmelix.DB682.Design.Ergebnis.SchubNormal);
            SetTableLine(table.Rows[15],
                         ((Document)builder.bc().cOpu4ElO4()),
                         calculation.ResultSet.GetDataEtag(),
                         (ValueGetters.NrkcColumnsPerGammaMCzGetter ?? (ValueGetters.NrkcColumnsPerGammaMCzGetter = new GetValue(ValueGetters.Instance.GetNrkcColumnsPerGammaMCz))),
                         translation.GetText(8601), Solmelix.DB682.Design.Ergebnis.SchubNormal);
            SetTableLine(table.Rows[16],
                         ((Document)builder.bo().fmFFZ8sXB().RrARTbD9p().DQ32gSOjX().RrARTbD9p().bc().w6yjIS3yV().sO50PHECL().OXlkjZCE7().bc().cOpu4ElO4()),
                         calculation.ResultSet.GetDataEtag(),
                         (ValueGetters.BetaResult3Getter ?? (ValueGetters.BetaResult3Getter = new GetValue(ValueGetters.Instance.GetBetaResult3))),
                         translation.GetText(8602), Solmelix.DB682.Design.Ergebnis.SchubNormal);
            table.Rows[table.Rows.Count - 1].Cells[0].Text = translation.GetText(8447) + Messages.ResourceStrings.kBst0SXbE(35136) +
                                                             ((calculation.ResultSet.GetMaxDataEtag(Solmelix.DB682.Design.Ergebnis.SchubNormal).Beta(
                                                                  Solmelix.DB682.Design.Ergebnis.SchubNormal) <
                                                               1.005)
                                                                  ? translation.GetText(8448)
                                                                  : translation.GetText(8449));
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
