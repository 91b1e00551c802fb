/*
 * Builds a DevExpress report layout: a title and table in the Detail band, then three detail
 * levels, each holding one bordered table.
 */
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraReports.UI;

namespace Solmelix.DB682.Reports
{
    public partial class Report2Zug : ReportBase
    {
        #region Designer
        /// <summary>
        /// Stops the JIT from inlining this method into its callers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.titleLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.firstResultTable = new DevExpress.XtraReports.UI.XRTable();
            this.secondResultTable = new DevExpress.XtraReports.UI.XRTable();
            this.thirdResultTable = new DevExpress.XtraReports.UI.XRTable();
            this.fourthResultTable = new DevExpress.XtraReports.UI.XRTable();
            this.firstDetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.firstDetailBand = new DevExpress.XtraReports.UI.DetailBand();
            this.secondDetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.secondDetailBand = new DevExpress.XtraReports.UI.DetailBand();
            this.thirdDetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.thirdDetailBand = new DevExpress.XtraReports.UI.DetailBand();
            DevExpress.XtraReports.UI.XRTableCell c1_1_1 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c1_1_2 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c1_1_3 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c1_1_4 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c1_1_5 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c1_2_2 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c1_2_3 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c1_2_4 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c1_2_5 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c1_2_1 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c1_3_1 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c1_3_2 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c1_3_3 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c1_3_4 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c1_3_5 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c1_4_1 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c1_4_2 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c1_4_3 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c1_4_4 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c1_4_5 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c1_5_1 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c1_5_2 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c1_5_3 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c1_5_4 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c1_5_5 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c1_6_1 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c1_6_2 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c1_6_3 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c1_6_4 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c1_6_5 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableRow tr1_0 = new DevExpress.XtraReports.UI.XRTableRow();
            DevExpress.XtraReports.UI.XRTableCell c1_0 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableRow tr2_0 = new DevExpress.XtraReports.UI.XRTableRow();
            DevExpress.XtraReports.UI.XRTableCell c2_0 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c2_1_1 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c2_1_2 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c2_1_3 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c2_1_4 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c2_1_5 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c2_2_1 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c2_2_2 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c2_2_3 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c2_2_4 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c2_2_5 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c2_3_1 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c2_3_2 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c2_3_3 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c2_3_4 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c2_3_5 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c2_13_1 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c2_13_2 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c2_13_3 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c2_13_4 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c2_13_5 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c2_14_1 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c2_14_2 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c2_14_3 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c2_14_4 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c2_14_5 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c2_15_1 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c2_15_2 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c2_15_3 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c2_15_4 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c2_15_5 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableRow tr1_1 = new DevExpress.XtraReports.UI.XRTableRow();
            DevExpress.XtraReports.UI.XRTableRow tr1_2 = new DevExpress.XtraReports.UI.XRTableRow();
            DevExpress.XtraReports.UI.XRTableRow tr1_3 = new DevExpress.XtraReports.UI.XRTableRow();
            DevExpress.XtraReports.UI.XRTableRow tr1_4 = new DevExpress.XtraReports.UI.XRTableRow();
            DevExpress.XtraReports.UI.XRTableRow tr1_5 = new DevExpress.XtraReports.UI.XRTableRow();
            DevExpress.XtraReports.UI.XRTableRow tr1_6 = new DevExpress.XtraReports.UI.XRTableRow();
            DevExpress.XtraReports.UI.XRTableRow tr1_7 = new DevExpress.XtraReports.UI.XRTableRow();
            DevExpress.XtraReports.UI.XRTableCell c1_7 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableRow tr2_1 = new DevExpress.XtraReports.UI.XRTableRow();
            DevExpress.XtraReports.UI.XRTableRow tr2_2 = new DevExpress.XtraReports.UI.XRTableRow();
            DevExpress.XtraReports.UI.XRTableRow tr2_3 = new DevExpress.XtraReports.UI.XRTableRow();
            DevExpress.XtraReports.UI.XRTableRow tr2_4 = new DevExpress.XtraReports.UI.XRTableRow();
            DevExpress.XtraReports.UI.XRTableCell c2_4_1 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c2_4_2 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c2_4_3 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c2_4_4 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c2_4_5 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableRow tr2_5 = new DevExpress.XtraReports.UI.XRTableRow();
            DevExpress.XtraReports.UI.XRTableCell c2_5_1 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c2_5_2 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c2_5_3 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c2_5_4 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c2_5_5 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableRow tr2_6 = new DevExpress.XtraReports.UI.XRTableRow();
            DevExpress.XtraReports.UI.XRTableCell c2_6_1 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c2_6_2 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c2_6_3 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c2_6_4 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c2_6_5 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableRow tr2_7 = new DevExpress.XtraReports.UI.XRTableRow();
            DevExpress.XtraReports.UI.XRTableCell c2_7_1 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c2_7_2 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c2_7_3 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c2_7_4 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c2_7_5 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableRow tr2_8 = new DevExpress.XtraReports.UI.XRTableRow();
            DevExpress.XtraReports.UI.XRTableCell c2_8_1 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c2_8_2 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c2_8_3 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c2_8_4 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c2_8_5 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableRow tr2_9 = new DevExpress.XtraReports.UI.XRTableRow();
            DevExpress.XtraReports.UI.XRTableCell c2_9_1 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c2_9_2 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c2_9_3 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c2_9_4 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c2_9_5 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableRow tr2_10 = new DevExpress.XtraReports.UI.XRTableRow();
            DevExpress.XtraReports.UI.XRTableCell c2_10_1 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c2_10_2 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c2_10_3 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c2_10_4 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c2_10_5 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableRow tr2_11 = new DevExpress.XtraReports.UI.XRTableRow();
            DevExpress.XtraReports.UI.XRTableCell c2_11_1 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c2_11_2 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c2_11_3 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c2_11_4 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c2_11_5 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableRow tr2_12 = new DevExpress.XtraReports.UI.XRTableRow();
            DevExpress.XtraReports.UI.XRTableCell c2_12_1 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c2_12_2 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c2_12_3 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c2_12_4 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c2_12_5 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableRow tr2_13 = new DevExpress.XtraReports.UI.XRTableRow();
            DevExpress.XtraReports.UI.XRTableRow tr2_14 = new DevExpress.XtraReports.UI.XRTableRow();
            DevExpress.XtraReports.UI.XRTableRow tr2_15 = new DevExpress.XtraReports.UI.XRTableRow();
            DevExpress.XtraReports.UI.XRTableRow tr2_16 = new DevExpress.XtraReports.UI.XRTableRow();
            DevExpress.XtraReports.UI.XRTableCell c2_16 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableRow tr3_0 = new DevExpress.XtraReports.UI.XRTableRow();
            DevExpress.XtraReports.UI.XRTableCell c3_0 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableRow tr3_1 = new DevExpress.XtraReports.UI.XRTableRow();
            DevExpress.XtraReports.UI.XRTableCell c3_1_1 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c3_1_2 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c3_1_3 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c3_1_4 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c3_1_5 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableRow tr3_2 = new DevExpress.XtraReports.UI.XRTableRow();
            DevExpress.XtraReports.UI.XRTableCell c3_2_1 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c3_2_2 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c3_2_3 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c3_2_4 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c3_2_5 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableRow tr3_3 = new DevExpress.XtraReports.UI.XRTableRow();
            DevExpress.XtraReports.UI.XRTableCell c3_3_1 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c3_3_2 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c3_3_3 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c3_3_4 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c3_3_5 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableRow tr3_4 = new DevExpress.XtraReports.UI.XRTableRow();
            DevExpress.XtraReports.UI.XRTableCell c3_4_1 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c3_4_2 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c3_4_3 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c3_4_4 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c3_4_5 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableRow tr3_5 = new DevExpress.XtraReports.UI.XRTableRow();
            DevExpress.XtraReports.UI.XRTableCell c3_5_1 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c3_5_2 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c3_5_3 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c3_5_4 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c3_5_5 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableRow tr3_6 = new DevExpress.XtraReports.UI.XRTableRow();
            DevExpress.XtraReports.UI.XRTableCell c3_6_1 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c3_6_2 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c3_6_3 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c3_6_4 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c3_6_5 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableRow tr3_7 = new DevExpress.XtraReports.UI.XRTableRow();
            DevExpress.XtraReports.UI.XRTableCell c3_7 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableRow tr4_0 = new DevExpress.XtraReports.UI.XRTableRow();
            DevExpress.XtraReports.UI.XRTableCell c4_0 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableRow tr4_1 = new DevExpress.XtraReports.UI.XRTableRow();
            DevExpress.XtraReports.UI.XRTableCell c4_1_1 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c4_1_2 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c4_1_3 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c4_1_4 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c4_1_5 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableRow tr4_3 = new DevExpress.XtraReports.UI.XRTableRow();
            DevExpress.XtraReports.UI.XRTableCell c4_3_1 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c4_3_2 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c4_3_3 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c4_3_4 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c4_3_5 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableRow tr4_4 = new DevExpress.XtraReports.UI.XRTableRow();
            DevExpress.XtraReports.UI.XRTableCell c4_4_1 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c4_4_2 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c4_4_3 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c4_4_4 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c4_4_5 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableRow tr4_5 = new DevExpress.XtraReports.UI.XRTableRow();
            DevExpress.XtraReports.UI.XRTableCell c4_5_1 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c4_5_2 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c4_5_3 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c4_5_4 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c4_5_5 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableRow tr4_6 = new DevExpress.XtraReports.UI.XRTableRow();
            DevExpress.XtraReports.UI.XRTableCell c4_6_1 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c4_6_2 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c4_6_3 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c4_6_4 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c4_6_5 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableRow tr4_7 = new DevExpress.XtraReports.UI.XRTableRow();
            DevExpress.XtraReports.UI.XRTableCell c4_7_1 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c4_7_2 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c4_7_3 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c4_7_4 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c4_7_5 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableRow tr4_8 = new DevExpress.XtraReports.UI.XRTableRow();
            DevExpress.XtraReports.UI.XRTableCell c4_8_1 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c4_8_2 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c4_8_3 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c4_8_4 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c4_8_5 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableRow tr4_9 = new DevExpress.XtraReports.UI.XRTableRow();
            DevExpress.XtraReports.UI.XRTableCell c4_9_1 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c4_9_2 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c4_9_3 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c4_9_4 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c4_9_5 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableRow tr4_10 = new DevExpress.XtraReports.UI.XRTableRow();
            DevExpress.XtraReports.UI.XRTableCell c4_10_1 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c4_10_2 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c4_10_3 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c4_10_4 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c4_10_5 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableRow tr4_11 = new DevExpress.XtraReports.UI.XRTableRow();
            DevExpress.XtraReports.UI.XRTableCell c4_11_1 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c4_11_2 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c4_11_3 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c4_11_4 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c4_11_5 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableRow tr4_12 = new DevExpress.XtraReports.UI.XRTableRow();
            DevExpress.XtraReports.UI.XRTableCell c4_12_1 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c4_12_2 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c4_12_3 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c4_12_4 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c4_12_5 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableRow tr4_13 = new DevExpress.XtraReports.UI.XRTableRow();
            DevExpress.XtraReports.UI.XRTableCell c4_13_1 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c4_13_2 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c4_13_3 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c4_13_4 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c4_13_5 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableRow tr4_14 = new DevExpress.XtraReports.UI.XRTableRow();
            DevExpress.XtraReports.UI.XRTableCell c4_14_1 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c4_14_2 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c4_14_3 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c4_14_4 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c4_14_5 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableRow tr4_15 = new DevExpress.XtraReports.UI.XRTableRow();
            DevExpress.XtraReports.UI.XRTableCell c4_15_1 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c4_15_2 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c4_15_3 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c4_15_4 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c4_15_5 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableRow tr4_16 = new DevExpress.XtraReports.UI.XRTableRow();
            DevExpress.XtraReports.UI.XRTableCell c4_16_1 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c4_16_2 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c4_16_3 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c4_16_4 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c4_16_5 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableRow tr4_17 = new DevExpress.XtraReports.UI.XRTableRow();
            DevExpress.XtraReports.UI.XRTableCell c4_17 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableRow tr4_2 = new DevExpress.XtraReports.UI.XRTableRow();
            DevExpress.XtraReports.UI.XRTableCell c4_2_1 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c4_2_2 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c4_2_3 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c4_2_4 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell c4_2_5 = new DevExpress.XtraReports.UI.XRTableCell();
            ((System.ComponentModel.ISupportInitialize)(this.firstResultTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.secondResultTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.thirdResultTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fourthResultTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.titleLabel,
            this.firstResultTable});
            this.Detail.HeightF = 496.35F;
            this.Detail.KeepTogether = true;
            // 
            // first table, body cells
            // 
            c1_1_1.Dpi = 254F;
            c1_1_1.Name = "c1_1_1";
            c1_1_1.Weight = 0.5837837672877956D;
            c1_1_2.Dpi = 254F;
            c1_1_2.Multiline = true;
            c1_1_2.Name = "c1_1_2";
            c1_1_2.StylePriority.UsePadding = false;
            c1_1_2.StylePriority.UseTextAlignment = false;
            c1_1_2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c1_1_2.Weight = 0.35675674026076853D;
            c1_1_3.Dpi = 254F;
            c1_1_3.Multiline = true;
            c1_1_3.Name = "c1_1_3";
            c1_1_3.StylePriority.UsePadding = false;
            c1_1_3.StylePriority.UseTextAlignment = false;
            c1_1_3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c1_1_3.Weight = 0.3567567237647803D;
            c1_1_4.Dpi = 254F;
            c1_1_4.Multiline = true;
            c1_1_4.Name = "c1_1_4";
            c1_1_4.StylePriority.UsePadding = false;
            c1_1_4.StylePriority.UseTextAlignment = false;
            c1_1_4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c1_1_4.Weight = 0.35675678974873326D;
            c1_1_5.Dpi = 254F;
            c1_1_5.Name = "c1_1_5";
            c1_1_5.StylePriority.UsePadding = false;
            c1_1_5.Weight = 1.3459459789379222D;
            c1_2_2.Dpi = 254F;
            c1_2_2.Name = "c1_2_2";
            c1_2_2.StylePriority.UsePadding = false;
            c1_2_2.StylePriority.UseTextAlignment = false;
            c1_2_2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c1_2_2.Weight = 0.35675674026076853D;
            c1_2_3.Dpi = 254F;
            c1_2_3.Name = "c1_2_3";
            c1_2_3.StylePriority.UsePadding = false;
            c1_2_3.StylePriority.UseTextAlignment = false;
            c1_2_3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c1_2_3.Weight = 0.3567567237647803D;
            c1_2_4.Dpi = 254F;
            c1_2_4.Name = "c1_2_4";
            c1_2_4.StylePriority.UsePadding = false;
            c1_2_4.StylePriority.UseTextAlignment = false;
            c1_2_4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c1_2_4.Weight = 0.35675678974873326D;
            c1_2_5.Dpi = 254F;
            c1_2_5.Name = "c1_2_5";
            c1_2_5.StylePriority.UsePadding = false;
            c1_2_5.StylePriority.UseTextAlignment = false;
            c1_2_5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c1_2_5.Weight = 1.3459459789379222D;
            c1_2_1.Dpi = 254F;
            c1_2_1.Name = "c1_2_1";
            c1_2_1.StylePriority.UseTextAlignment = false;
            c1_2_1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c1_2_1.Weight = 0.5837837672877956D;
            c1_3_1.Dpi = 254F;
            c1_3_1.Name = "c1_3_1";
            c1_3_1.StylePriority.UseTextAlignment = false;
            c1_3_1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c1_3_1.Weight = 0.5837837672877956D;
            c1_3_2.Dpi = 254F;
            c1_3_2.Name = "c1_3_2";
            c1_3_2.StylePriority.UsePadding = false;
            c1_3_2.StylePriority.UseTextAlignment = false;
            c1_3_2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c1_3_2.Weight = 0.35675674026076853D;
            c1_3_3.Dpi = 254F;
            c1_3_3.Name = "c1_3_3";
            c1_3_3.StylePriority.UsePadding = false;
            c1_3_3.StylePriority.UseTextAlignment = false;
            c1_3_3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c1_3_3.Weight = 0.3567567237647803D;
            c1_3_4.Dpi = 254F;
            c1_3_4.Name = "c1_3_4";
            c1_3_4.StylePriority.UsePadding = false;
            c1_3_4.StylePriority.UseTextAlignment = false;
            c1_3_4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c1_3_4.Weight = 0.35675678974873326D;
            c1_3_5.Dpi = 254F;
            c1_3_5.Name = "c1_3_5";
            c1_3_5.StylePriority.UsePadding = false;
            c1_3_5.StylePriority.UseTextAlignment = false;
            c1_3_5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c1_3_5.Weight = 1.3459459789379222D;
            c1_4_1.Dpi = 254F;
            c1_4_1.Name = "c1_4_1";
            c1_4_1.StylePriority.UseTextAlignment = false;
            c1_4_1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c1_4_1.Weight = 0.5837837672877956D;
            c1_4_2.Dpi = 254F;
            c1_4_2.Name = "c1_4_2";
            c1_4_2.StylePriority.UsePadding = false;
            c1_4_2.StylePriority.UseTextAlignment = false;
            c1_4_2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c1_4_2.Weight = 0.35675674026076853D;
            c1_4_3.Dpi = 254F;
            c1_4_3.Name = "c1_4_3";
            c1_4_3.StylePriority.UsePadding = false;
            c1_4_3.StylePriority.UseTextAlignment = false;
            c1_4_3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c1_4_3.Weight = 0.3567567237647803D;
            c1_4_4.Dpi = 254F;
            c1_4_4.Name = "c1_4_4";
            c1_4_4.StylePriority.UsePadding = false;
            c1_4_4.StylePriority.UseTextAlignment = false;
            c1_4_4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c1_4_4.Weight = 0.35675678974873326D;
            c1_4_5.Dpi = 254F;
            c1_4_5.Name = "c1_4_5";
            c1_4_5.StylePriority.UsePadding = false;
            c1_4_5.StylePriority.UseTextAlignment = false;
            c1_4_5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c1_4_5.Weight = 1.3459459789379222D;
            c1_5_1.Dpi = 254F;
            c1_5_1.Name = "c1_5_1";
            c1_5_1.StylePriority.UseTextAlignment = false;
            c1_5_1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c1_5_1.Weight = 0.5837837672877956D;
            c1_5_2.Dpi = 254F;
            c1_5_2.Name = "c1_5_2";
            c1_5_2.StylePriority.UsePadding = false;
            c1_5_2.StylePriority.UseTextAlignment = false;
            c1_5_2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c1_5_2.Weight = 0.35675674026076853D;
            c1_5_3.Dpi = 254F;
            c1_5_3.Name = "c1_5_3";
            c1_5_3.StylePriority.UsePadding = false;
            c1_5_3.StylePriority.UseTextAlignment = false;
            c1_5_3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c1_5_3.Weight = 0.3567567237647803D;
            c1_5_4.Dpi = 254F;
            c1_5_4.Name = "c1_5_4";
            c1_5_4.StylePriority.UsePadding = false;
            c1_5_4.StylePriority.UseTextAlignment = false;
            c1_5_4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c1_5_4.Weight = 0.35675678974873326D;
            c1_5_5.Dpi = 254F;
            c1_5_5.Name = "c1_5_5";
            c1_5_5.StylePriority.UsePadding = false;
            c1_5_5.StylePriority.UseTextAlignment = false;
            c1_5_5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c1_5_5.Weight = 1.3459459789379222D;
            c1_6_1.Dpi = 254F;
            c1_6_1.Name = "c1_6_1";
            c1_6_1.StylePriority.UseTextAlignment = false;
            c1_6_1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c1_6_1.Weight = 0.5837837672877956D;
            c1_6_2.Dpi = 254F;
            c1_6_2.Name = "c1_6_2";
            c1_6_2.StylePriority.UsePadding = false;
            c1_6_2.StylePriority.UseTextAlignment = false;
            c1_6_2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c1_6_2.Weight = 0.35675674026076853D;
            c1_6_3.Dpi = 254F;
            c1_6_3.Name = "c1_6_3";
            c1_6_3.StylePriority.UsePadding = false;
            c1_6_3.StylePriority.UseTextAlignment = false;
            c1_6_3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c1_6_3.Weight = 0.3567567237647803D;
            c1_6_4.Dpi = 254F;
            c1_6_4.Name = "c1_6_4";
            c1_6_4.StylePriority.UsePadding = false;
            c1_6_4.StylePriority.UseTextAlignment = false;
            c1_6_4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c1_6_4.Weight = 0.35675678974873326D;
            c1_6_5.Dpi = 254F;
            c1_6_5.Name = "c1_6_5";
            c1_6_5.StylePriority.UsePadding = false;
            c1_6_5.StylePriority.UseTextAlignment = false;
            c1_6_5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c1_6_5.Weight = 1.3459459789379222D;
            // 
            // header rows of the first and second table
            // 
            tr1_0.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            c1_0});
            tr1_0.Dpi = 254F;
            tr1_0.Name = "tr1_0";
            tr1_0.Weight = 0.7716535433070866D;
            c1_0.Dpi = 254F;
            c1_0.Name = "c1_0";
            c1_0.Text = "Move Portion List";
            c1_0.Weight = 3D;
            tr2_0.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            c2_0});
            tr2_0.Dpi = 254F;
            tr2_0.Name = "tr2_0";
            tr2_0.Weight = 0.7716535433070866D;
            c2_0.Dpi = 254F;
            c2_0.Name = "c2_0";
            c2_0.Text = "Equipment";
            c2_0.Weight = 3D;
            // 
            // second table, body cells
            // 
            c2_1_1.Dpi = 254F;
            c2_1_1.Name = "c2_1_1";
            c2_1_1.StylePriority.UseTextAlignment = false;
            c2_1_1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c2_1_1.Weight = 0.5837837672877956D;
            c2_1_2.Dpi = 254F;
            c2_1_2.Multiline = true;
            c2_1_2.Name = "c2_1_2";
            c2_1_2.StylePriority.UseTextAlignment = false;
            c2_1_2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c2_1_2.Weight = 0.35675674026076853D;
            c2_1_3.Dpi = 254F;
            c2_1_3.Multiline = true;
            c2_1_3.Name = "c2_1_3";
            c2_1_3.StylePriority.UseTextAlignment = false;
            c2_1_3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c2_1_3.Weight = 0.3567567237647803D;
            c2_1_4.Dpi = 254F;
            c2_1_4.Multiline = true;
            c2_1_4.Name = "c2_1_4";
            c2_1_4.StylePriority.UseTextAlignment = false;
            c2_1_4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c2_1_4.Weight = 0.35675678974873326D;
            c2_1_5.Dpi = 254F;
            c2_1_5.Name = "c2_1_5";
            c2_1_5.StylePriority.UseTextAlignment = false;
            c2_1_5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c2_1_5.Weight = 1.3459459789379222D;
            c2_2_1.Dpi = 254F;
            c2_2_1.Name = "c2_2_1";
            c2_2_1.StylePriority.UseTextAlignment = false;
            c2_2_1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c2_2_1.Weight = 0.5837837672877956D;
            c2_2_2.Dpi = 254F;
            c2_2_2.Name = "c2_2_2";
            c2_2_2.StylePriority.UseTextAlignment = false;
            c2_2_2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c2_2_2.Weight = 0.35675674026076853D;
            c2_2_3.Dpi = 254F;
            c2_2_3.Name = "c2_2_3";
            c2_2_3.StylePriority.UseTextAlignment = false;
            c2_2_3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c2_2_3.Weight = 0.3567567237647803D;
            c2_2_4.Dpi = 254F;
            c2_2_4.Name = "c2_2_4";
            c2_2_4.StylePriority.UseTextAlignment = false;
            c2_2_4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c2_2_4.Weight = 0.35675678974873326D;
            c2_2_5.Dpi = 254F;
            c2_2_5.Name = "c2_2_5";
            c2_2_5.StylePriority.UseTextAlignment = false;
            c2_2_5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c2_2_5.Weight = 1.3459459789379222D;
            c2_3_1.Dpi = 254F;
            c2_3_1.Name = "c2_3_1";
            c2_3_1.StylePriority.UseTextAlignment = false;
            c2_3_1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c2_3_1.Weight = 0.5837837672877956D;
            c2_3_2.Dpi = 254F;
            c2_3_2.Name = "c2_3_2";
            c2_3_2.StylePriority.UseTextAlignment = false;
            c2_3_2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c2_3_2.Weight = 0.35675674026076853D;
            c2_3_3.Dpi = 254F;
            c2_3_3.Name = "c2_3_3";
            c2_3_3.StylePriority.UseTextAlignment = false;
            c2_3_3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c2_3_3.Weight = 0.3567567237647803D;
            c2_3_4.Dpi = 254F;
            c2_3_4.Name = "c2_3_4";
            c2_3_4.StylePriority.UseTextAlignment = false;
            c2_3_4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c2_3_4.Weight = 0.35675678974873326D;
            c2_3_5.Dpi = 254F;
            c2_3_5.Name = "c2_3_5";
            c2_3_5.StylePriority.UseTextAlignment = false;
            c2_3_5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c2_3_5.Weight = 1.3459459789379222D;
            c2_13_1.Dpi = 254F;
            c2_13_1.Name = "c2_13_1";
            c2_13_1.StylePriority.UseTextAlignment = false;
            c2_13_1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c2_13_1.Weight = 0.5837837672877956D;
            c2_13_2.Dpi = 254F;
            c2_13_2.Name = "c2_13_2";
            c2_13_2.StylePriority.UseTextAlignment = false;
            c2_13_2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c2_13_2.Weight = 0.35675674026076853D;
            c2_13_3.Dpi = 254F;
            c2_13_3.Name = "c2_13_3";
            c2_13_3.StylePriority.UseTextAlignment = false;
            c2_13_3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c2_13_3.Weight = 0.3567567237647803D;
            c2_13_4.Dpi = 254F;
            c2_13_4.Name = "c2_13_4";
            c2_13_4.StylePriority.UseTextAlignment = false;
            c2_13_4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c2_13_4.Weight = 0.35675678974873326D;
            c2_13_5.Dpi = 254F;
            c2_13_5.Name = "c2_13_5";
            c2_13_5.StylePriority.UseTextAlignment = false;
            c2_13_5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c2_13_5.Weight = 1.3459459789379222D;
            c2_14_1.Dpi = 254F;
            c2_14_1.Name = "c2_14_1";
            c2_14_1.StylePriority.UseTextAlignment = false;
            c2_14_1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c2_14_1.Weight = 0.5837837672877956D;
            c2_14_2.Dpi = 254F;
            c2_14_2.Name = "c2_14_2";
            c2_14_2.StylePriority.UseTextAlignment = false;
            c2_14_2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c2_14_2.Weight = 0.35675674026076853D;
            c2_14_3.Dpi = 254F;
            c2_14_3.Name = "c2_14_3";
            c2_14_3.StylePriority.UseTextAlignment = false;
            c2_14_3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c2_14_3.Weight = 0.3567567237647803D;
            c2_14_4.Dpi = 254F;
            c2_14_4.Name = "c2_14_4";
            c2_14_4.StylePriority.UseTextAlignment = false;
            c2_14_4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c2_14_4.Weight = 0.35675678974873326D;
            c2_14_5.Dpi = 254F;
            c2_14_5.Name = "c2_14_5";
            c2_14_5.StylePriority.UseTextAlignment = false;
            c2_14_5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c2_14_5.Weight = 1.3459459789379222D;
            c2_15_1.Dpi = 254F;
            c2_15_1.Name = "c2_15_1";
            c2_15_1.StylePriority.UseTextAlignment = false;
            c2_15_1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c2_15_1.Weight = 0.5837837672877956D;
            c2_15_2.Dpi = 254F;
            c2_15_2.Name = "c2_15_2";
            c2_15_2.StylePriority.UseTextAlignment = false;
            c2_15_2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c2_15_2.Weight = 0.35675674026076853D;
            c2_15_3.Dpi = 254F;
            c2_15_3.Name = "c2_15_3";
            c2_15_3.StylePriority.UseTextAlignment = false;
            c2_15_3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c2_15_3.Weight = 0.3567567237647803D;
            c2_15_4.Dpi = 254F;
            c2_15_4.Name = "c2_15_4";
            c2_15_4.StylePriority.UseTextAlignment = false;
            c2_15_4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c2_15_4.Weight = 0.35675678974873326D;
            c2_15_5.Dpi = 254F;
            c2_15_5.Name = "c2_15_5";
            c2_15_5.StylePriority.UseTextAlignment = false;
            c2_15_5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c2_15_5.Weight = 1.3459459789379222D;
            // 
            // first table, rows
            // 
            tr1_1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            c1_1_1,
            c1_1_2,
            c1_1_3,
            c1_1_4,
            c1_1_5});
            tr1_1.Dpi = 254F;
            tr1_1.Name = "tr1_1";
            tr1_1.Weight = 0.7716535433070866D;
            tr1_2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            c1_2_1,
            c1_2_2,
            c1_2_3,
            c1_2_4,
            c1_2_5});
            tr1_2.Dpi = 254F;
            tr1_2.Name = "tr1_2";
            tr1_2.Weight = 0.7716535433070866D;
            tr1_3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            c1_3_1,
            c1_3_2,
            c1_3_3,
            c1_3_4,
            c1_3_5});
            tr1_3.Dpi = 254F;
            tr1_3.Name = "tr1_3";
            tr1_3.Weight = 0.7716535433070866D;
            tr1_4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            c1_4_1,
            c1_4_2,
            c1_4_3,
            c1_4_4,
            c1_4_5});
            tr1_4.Dpi = 254F;
            tr1_4.Name = "tr1_4";
            tr1_4.Weight = 0.7716535433070866D;
            tr1_5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            c1_5_1,
            c1_5_2,
            c1_5_3,
            c1_5_4,
            c1_5_5});
            tr1_5.Dpi = 254F;
            tr1_5.Name = "tr1_5";
            tr1_5.Weight = 0.7716535433070866D;
            tr1_6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            c1_6_1,
            c1_6_2,
            c1_6_3,
            c1_6_4,
            c1_6_5});
            tr1_6.Dpi = 254F;
            tr1_6.Name = "tr1_6";
            tr1_6.Weight = 0.7716535433070866D;
            tr1_7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            c1_7});
            tr1_7.Dpi = 254F;
            tr1_7.Name = "tr1_7";
            tr1_7.Weight = 0.7716535433070866D;
            c1_7.Dpi = 254F;
            c1_7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            c1_7.Name = "c1_7";
            c1_7.StylePriority.UseFont = false;
            c1_7.StylePriority.UseTextAlignment = false;
            c1_7.Text = "PORTION";
            c1_7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            c1_7.Weight = 3D;
            // 
            // second table, rows
            // 
            tr2_1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            c2_1_1,
            c2_1_2,
            c2_1_3,
            c2_1_4,
            c2_1_5});
            tr2_1.Dpi = 254F;
            tr2_1.Name = "tr2_1";
            tr2_1.Weight = 0.7716535433070866D;
            tr2_2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            c2_2_1,
            c2_2_2,
            c2_2_3,
            c2_2_4,
            c2_2_5});
            tr2_2.Dpi = 254F;
            tr2_2.Name = "tr2_2";
            tr2_2.Weight = 0.7716535433070866D;
            tr2_3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            c2_3_1,
            c2_3_2,
            c2_3_3,
            c2_3_4,
            c2_3_5});
            tr2_3.Dpi = 254F;
            tr2_3.Name = "tr2_3";
            tr2_3.Weight = 0.7716535433070866D;
            tr2_4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            c2_4_1,
            c2_4_2,
            c2_4_3,
            c2_4_4,
            c2_4_5});
            tr2_4.Dpi = 254F;
            tr2_4.Name = "tr2_4";
            tr2_4.Weight = 0.7716535433070866D;
            c2_4_1.Dpi = 254F;
            c2_4_1.Name = "c2_4_1";
            c2_4_1.StylePriority.UseTextAlignment = false;
            c2_4_1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c2_4_1.Weight = 0.5837837672877956D;
            c2_4_2.Dpi = 254F;
            c2_4_2.Name = "c2_4_2";
            c2_4_2.StylePriority.UseTextAlignment = false;
            c2_4_2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c2_4_2.Weight = 0.35675674026076853D;
            c2_4_3.Dpi = 254F;
            c2_4_3.Name = "c2_4_3";
            c2_4_3.StylePriority.UseTextAlignment = false;
            c2_4_3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c2_4_3.Weight = 0.3567567237647803D;
            c2_4_4.Dpi = 254F;
            c2_4_4.Name = "c2_4_4";
            c2_4_4.StylePriority.UseTextAlignment = false;
            c2_4_4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c2_4_4.Weight = 0.35675678974873326D;
            c2_4_5.Dpi = 254F;
            c2_4_5.Name = "c2_4_5";
            c2_4_5.StylePriority.UseTextAlignment = false;
            c2_4_5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c2_4_5.Weight = 1.3459459789379222D;
            tr2_5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            c2_5_1,
            c2_5_2,
            c2_5_3,
            c2_5_4,
            c2_5_5});
            tr2_5.Dpi = 254F;
            tr2_5.Name = "tr2_5";
            tr2_5.Weight = 0.7716535433070866D;
            c2_5_1.Dpi = 254F;
            c2_5_1.Name = "c2_5_1";
            c2_5_1.StylePriority.UseTextAlignment = false;
            c2_5_1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c2_5_1.Weight = 0.5837837672877956D;
            c2_5_2.Dpi = 254F;
            c2_5_2.Name = "c2_5_2";
            c2_5_2.StylePriority.UseTextAlignment = false;
            c2_5_2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c2_5_2.Weight = 0.35675674026076853D;
            c2_5_3.Dpi = 254F;
            c2_5_3.Name = "c2_5_3";
            c2_5_3.StylePriority.UseTextAlignment = false;
            c2_5_3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c2_5_3.Weight = 0.3567567237647803D;
            c2_5_4.Dpi = 254F;
            c2_5_4.Name = "c2_5_4";
            c2_5_4.StylePriority.UseTextAlignment = false;
            c2_5_4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c2_5_4.Weight = 0.35675678974873326D;
            c2_5_5.Dpi = 254F;
            c2_5_5.Name = "c2_5_5";
            c2_5_5.StylePriority.UseTextAlignment = false;
            c2_5_5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c2_5_5.Weight = 1.3459459789379222D;
            tr2_6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            c2_6_1,
            c2_6_2,
            c2_6_3,
            c2_6_4,
            c2_6_5});
            tr2_6.Dpi = 254F;
            tr2_6.Name = "tr2_6";
            tr2_6.Weight = 0.7716535433070866D;
            c2_6_1.Dpi = 254F;
            c2_6_1.Name = "c2_6_1";
            c2_6_1.StylePriority.UseTextAlignment = false;
            c2_6_1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c2_6_1.Weight = 0.5837837672877956D;
            c2_6_2.Dpi = 254F;
            c2_6_2.Name = "c2_6_2";
            c2_6_2.StylePriority.UseTextAlignment = false;
            c2_6_2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c2_6_2.Weight = 0.35675674026076853D;
            c2_6_3.Dpi = 254F;
            c2_6_3.Name = "c2_6_3";
            c2_6_3.StylePriority.UseTextAlignment = false;
            c2_6_3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c2_6_3.Weight = 0.3567567237647803D;
            c2_6_4.Dpi = 254F;
            c2_6_4.Name = "c2_6_4";
            c2_6_4.StylePriority.UseTextAlignment = false;
            c2_6_4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c2_6_4.Weight = 0.35675678974873326D;
            c2_6_5.Dpi = 254F;
            c2_6_5.Name = "c2_6_5";
            c2_6_5.StylePriority.UseTextAlignment = false;
            c2_6_5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c2_6_5.Weight = 1.3459459789379222D;
            tr2_7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            c2_7_1,
            c2_7_2,
            c2_7_3,
            c2_7_4,
            c2_7_5});
            tr2_7.Dpi = 254F;
            tr2_7.Name = "tr2_7";
            tr2_7.Weight = 0.7716535433070866D;
            c2_7_1.Dpi = 254F;
            c2_7_1.Name = "c2_7_1";
            c2_7_1.StylePriority.UseTextAlignment = false;
            c2_7_1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c2_7_1.Weight = 0.5837837672877956D;
            c2_7_2.Dpi = 254F;
            c2_7_2.Name = "c2_7_2";
            c2_7_2.StylePriority.UseTextAlignment = false;
            c2_7_2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c2_7_2.Weight = 0.35675674026076853D;
            c2_7_3.Dpi = 254F;
            c2_7_3.Name = "c2_7_3";
            c2_7_3.StylePriority.UseTextAlignment = false;
            c2_7_3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c2_7_3.Weight = 0.3567567237647803D;
            c2_7_4.Dpi = 254F;
            c2_7_4.Name = "c2_7_4";
            c2_7_4.StylePriority.UseTextAlignment = false;
            c2_7_4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c2_7_4.Weight = 0.35675678974873326D;
            c2_7_5.Dpi = 254F;
            c2_7_5.Name = "c2_7_5";
            c2_7_5.StylePriority.UseTextAlignment = false;
            c2_7_5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c2_7_5.Weight = 1.3459459789379222D;
            tr2_8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            c2_8_1,
            c2_8_2,
            c2_8_3,
            c2_8_4,
            c2_8_5});
            tr2_8.Dpi = 254F;
            tr2_8.Name = "tr2_8";
            tr2_8.Weight = 0.7716535433070866D;
            c2_8_1.Dpi = 254F;
            c2_8_1.Name = "c2_8_1";
            c2_8_1.StylePriority.UseTextAlignment = false;
            c2_8_1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c2_8_1.Weight = 0.5837837672877956D;
            c2_8_2.Dpi = 254F;
            c2_8_2.Name = "c2_8_2";
            c2_8_2.StylePriority.UseTextAlignment = false;
            c2_8_2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c2_8_2.Weight = 0.35675674026076853D;
            c2_8_3.Dpi = 254F;
            c2_8_3.Name = "c2_8_3";
            c2_8_3.StylePriority.UseTextAlignment = false;
            c2_8_3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c2_8_3.Weight = 0.3567567237647803D;
            c2_8_4.Dpi = 254F;
            c2_8_4.Name = "c2_8_4";
            c2_8_4.StylePriority.UseTextAlignment = false;
            c2_8_4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c2_8_4.Weight = 0.35675678974873326D;
            c2_8_5.Dpi = 254F;
            c2_8_5.Name = "c2_8_5";
            c2_8_5.StylePriority.UseTextAlignment = false;
            c2_8_5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c2_8_5.Weight = 1.3459459789379222D;
            tr2_9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            c2_9_1,
            c2_9_2,
            c2_9_3,
            c2_9_4,
            c2_9_5});
            tr2_9.Dpi = 254F;
            tr2_9.Name = "tr2_9";
            tr2_9.Weight = 0.7716535433070866D;
            c2_9_1.Dpi = 254F;
            c2_9_1.Name = "c2_9_1";
            c2_9_1.StylePriority.UseTextAlignment = false;
            c2_9_1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c2_9_1.Weight = 0.5837837672877956D;
            c2_9_2.Dpi = 254F;
            c2_9_2.Name = "c2_9_2";
            c2_9_2.StylePriority.UseTextAlignment = false;
            c2_9_2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c2_9_2.Weight = 0.35675674026076853D;
            c2_9_3.Dpi = 254F;
            c2_9_3.Name = "c2_9_3";
            c2_9_3.StylePriority.UseTextAlignment = false;
            c2_9_3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c2_9_3.Weight = 0.3567567237647803D;
            c2_9_4.Dpi = 254F;
            c2_9_4.Name = "c2_9_4";
            c2_9_4.StylePriority.UseTextAlignment = false;
            c2_9_4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c2_9_4.Weight = 0.35675678974873326D;
            c2_9_5.Dpi = 254F;
            c2_9_5.Name = "c2_9_5";
            c2_9_5.StylePriority.UseTextAlignment = false;
            c2_9_5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c2_9_5.Weight = 1.3459459789379222D;
            tr2_10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            c2_10_1,
            c2_10_2,
            c2_10_3,
            c2_10_4,
            c2_10_5});
            tr2_10.Dpi = 254F;
            tr2_10.Name = "tr2_10";
            tr2_10.Weight = 0.7716535433070866D;
            c2_10_1.Dpi = 254F;
            c2_10_1.Name = "c2_10_1";
            c2_10_1.StylePriority.UseTextAlignment = false;
            c2_10_1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c2_10_1.Weight = 0.5837837672877956D;
            c2_10_2.Dpi = 254F;
            c2_10_2.Name = "c2_10_2";
            c2_10_2.StylePriority.UseTextAlignment = false;
            c2_10_2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c2_10_2.Weight = 0.35675674026076853D;
            c2_10_3.Dpi = 254F;
            c2_10_3.Name = "c2_10_3";
            c2_10_3.StylePriority.UseTextAlignment = false;
            c2_10_3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c2_10_3.Weight = 0.3567567237647803D;
            c2_10_4.Dpi = 254F;
            c2_10_4.Name = "c2_10_4";
            c2_10_4.StylePriority.UseTextAlignment = false;
            c2_10_4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c2_10_4.Weight = 0.35675678974873326D;
            c2_10_5.Dpi = 254F;
            c2_10_5.Name = "c2_10_5";
            c2_10_5.StylePriority.UseTextAlignment = false;
            c2_10_5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c2_10_5.Weight = 1.3459459789379222D;
            tr2_11.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            c2_11_1,
            c2_11_2,
            c2_11_3,
            c2_11_4,
            c2_11_5});
            tr2_11.Dpi = 254F;
            tr2_11.Name = "tr2_11";
            tr2_11.Weight = 0.7716535433070866D;
            c2_11_1.Dpi = 254F;
            c2_11_1.Name = "c2_11_1";
            c2_11_1.StylePriority.UseTextAlignment = false;
            c2_11_1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c2_11_1.Weight = 0.5837837672877956D;
            c2_11_2.Dpi = 254F;
            c2_11_2.Name = "c2_11_2";
            c2_11_2.StylePriority.UseTextAlignment = false;
            c2_11_2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c2_11_2.Weight = 0.35675674026076853D;
            c2_11_3.Dpi = 254F;
            c2_11_3.Name = "c2_11_3";
            c2_11_3.StylePriority.UseTextAlignment = false;
            c2_11_3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c2_11_3.Weight = 0.3567567237647803D;
            c2_11_4.Dpi = 254F;
            c2_11_4.Name = "c2_11_4";
            c2_11_4.StylePriority.UseTextAlignment = false;
            c2_11_4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c2_11_4.Weight = 0.35675678974873326D;
            c2_11_5.Dpi = 254F;
            c2_11_5.Name = "c2_11_5";
            c2_11_5.StylePriority.UseTextAlignment = false;
            c2_11_5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c2_11_5.Weight = 1.3459459789379222D;
            tr2_12.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            c2_12_1,
            c2_12_2,
            c2_12_3,
            c2_12_4,
            c2_12_5});
            tr2_12.Dpi = 254F;
            tr2_12.Name = "tr2_12";
            tr2_12.Weight = 0.7716535433070866D;
            c2_12_1.Dpi = 254F;
            c2_12_1.Name = "c2_12_1";
            c2_12_1.StylePriority.UseTextAlignment = false;
            c2_12_1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c2_12_1.Weight = 0.5837837672877956D;
            c2_12_2.Dpi = 254F;
            c2_12_2.Name = "c2_12_2";
            c2_12_2.StylePriority.UseTextAlignment = false;
            c2_12_2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c2_12_2.Weight = 0.35675674026076853D;
            c2_12_3.Dpi = 254F;
            c2_12_3.Name = "c2_12_3";
            c2_12_3.StylePriority.UseTextAlignment = false;
            c2_12_3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c2_12_3.Weight = 0.3567567237647803D;
            c2_12_4.Dpi = 254F;
            c2_12_4.Name = "c2_12_4";
            c2_12_4.StylePriority.UseTextAlignment = false;
            c2_12_4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c2_12_4.Weight = 0.35675678974873326D;
            c2_12_5.Dpi = 254F;
            c2_12_5.Name = "c2_12_5";
            c2_12_5.StylePriority.UseTextAlignment = false;
            c2_12_5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c2_12_5.Weight = 1.3459459789379222D;
            tr2_13.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            c2_13_1,
            c2_13_2,
            c2_13_3,
            c2_13_4,
            c2_13_5});
            tr2_13.Dpi = 254F;
            tr2_13.Name = "tr2_13";
            tr2_13.Weight = 0.7716535433070866D;
            tr2_14.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            c2_14_1,
            c2_14_2,
            c2_14_3,
            c2_14_4,
            c2_14_5});
            tr2_14.Dpi = 254F;
            tr2_14.Name = "tr2_14";
            tr2_14.Weight = 0.7716535433070866D;
            tr2_15.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            c2_15_1,
            c2_15_2,
            c2_15_3,
            c2_15_4,
            c2_15_5});
            tr2_15.Dpi = 254F;
            tr2_15.Name = "tr2_15";
            tr2_15.Weight = 0.7716535433070866D;
            tr2_16.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            c2_16});
            tr2_16.Dpi = 254F;
            tr2_16.Name = "tr2_16";
            tr2_16.Weight = 0.7716535433070866D;
            c2_16.Dpi = 254F;
            c2_16.Font = new System.Drawing.Font(Messages.ResourceStrings.kBst0SXbE(40914), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            c2_16.Name = "c2_16";
            c2_16.StylePriority.UseFont = false;
            c2_16.StylePriority.UseTextAlignment = false;
            c2_16.Text = Messages.ResourceStrings.kBst0SXbE(41002);
            c2_16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            c2_16.Weight = 3D;
            // 
            // third table, rows
            // 
            tr3_0.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            c3_0});
            tr3_0.Dpi = 254F;
            tr3_0.Name = "tr3_0";
            tr3_0.Weight = 0.7716535433070866D;
            c3_0.Dpi = 254F;
            c3_0.Name = "c3_0";
            c3_0.Text = Messages.ResourceStrings.kBst0SXbE(41130);
            c3_0.Weight = 3D;
            tr3_1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            c3_1_1,
            c3_1_2,
            c3_1_3,
            c3_1_4,
            c3_1_5});
            tr3_1.Dpi = 254F;
            tr3_1.Name = "tr3_1";
            tr3_1.Weight = 0.7716535433070866D;
            c3_1_1.Dpi = 254F;
            c3_1_1.Name = "c3_1_1";
            c3_1_1.Weight = 0.5837837672877956D;
            c3_1_2.Dpi = 254F;
            c3_1_2.Multiline = true;
            c3_1_2.Name = "c3_1_2";
            c3_1_2.StylePriority.UseTextAlignment = false;
            c3_1_2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c3_1_2.Weight = 0.35675674026076853D;
            c3_1_3.Dpi = 254F;
            c3_1_3.Multiline = true;
            c3_1_3.Name = "c3_1_3";
            c3_1_3.StylePriority.UseTextAlignment = false;
            c3_1_3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c3_1_3.Weight = 0.3567567237647803D;
            c3_1_4.Dpi = 254F;
            c3_1_4.Multiline = true;
            c3_1_4.Name = "c3_1_4";
            c3_1_4.StylePriority.UseTextAlignment = false;
            c3_1_4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c3_1_4.Weight = 0.35675678974873326D;
            c3_1_5.Dpi = 254F;
            c3_1_5.Name = "c3_1_5";
            c3_1_5.Weight = 1.3459459789379222D;
            tr3_2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            c3_2_1,
            c3_2_2,
            c3_2_3,
            c3_2_4,
            c3_2_5});
            tr3_2.Dpi = 254F;
            tr3_2.Name = "tr3_2";
            tr3_2.Weight = 0.7716535433070866D;
            c3_2_1.Dpi = 254F;
            c3_2_1.Name = "c3_2_1";
            c3_2_1.StylePriority.UseTextAlignment = false;
            c3_2_1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c3_2_1.Weight = 0.5837837672877956D;
            c3_2_2.Dpi = 254F;
            c3_2_2.Name = "c3_2_2";
            c3_2_2.StylePriority.UseTextAlignment = false;
            c3_2_2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c3_2_2.Weight = 0.35675674026076853D;
            c3_2_3.Dpi = 254F;
            c3_2_3.Name = "c3_2_3";
            c3_2_3.StylePriority.UseTextAlignment = false;
            c3_2_3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c3_2_3.Weight = 0.3567567237647803D;
            c3_2_4.Dpi = 254F;
            c3_2_4.Name = "c3_2_4";
            c3_2_4.StylePriority.UseTextAlignment = false;
            c3_2_4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c3_2_4.Weight = 0.35675678974873326D;
            c3_2_5.Dpi = 254F;
            c3_2_5.Name = "c3_2_5";
            c3_2_5.StylePriority.UseTextAlignment = false;
            c3_2_5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c3_2_5.Weight = 1.3459459789379222D;
            tr3_3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            c3_3_1,
            c3_3_2,
            c3_3_3,
            c3_3_4,
            c3_3_5});
            tr3_3.Dpi = 254F;
            tr3_3.Name = "tr3_3";
            tr3_3.Weight = 0.7716535433070866D;
            c3_3_1.Dpi = 254F;
            c3_3_1.Name = "c3_3_1";
            c3_3_1.StylePriority.UseTextAlignment = false;
            c3_3_1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c3_3_1.Weight = 0.5837837672877956D;
            c3_3_2.Dpi = 254F;
            c3_3_2.Name = "c3_3_2";
            c3_3_2.StylePriority.UseTextAlignment = false;
            c3_3_2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c3_3_2.Weight = 0.35675674026076853D;
            c3_3_3.Dpi = 254F;
            c3_3_3.Name = "c3_3_3";
            c3_3_3.StylePriority.UseTextAlignment = false;
            c3_3_3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c3_3_3.Weight = 0.3567567237647803D;
            c3_3_4.Dpi = 254F;
            c3_3_4.Name = "c3_3_4";
            c3_3_4.StylePriority.UseTextAlignment = false;
            c3_3_4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c3_3_4.Weight = 0.35675678974873326D;
            c3_3_5.Dpi = 254F;
            c3_3_5.Name = "c3_3_5";
            c3_3_5.StylePriority.UseTextAlignment = false;
            c3_3_5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c3_3_5.Weight = 1.3459459789379222D;
            tr3_4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            c3_4_1,
            c3_4_2,
            c3_4_3,
            c3_4_4,
            c3_4_5});
            tr3_4.Dpi = 254F;
            tr3_4.Name = "tr3_4";
            tr3_4.Weight = 0.7716535433070866D;
            c3_4_1.Dpi = 254F;
            c3_4_1.Name = "c3_4_1";
            c3_4_1.StylePriority.UseTextAlignment = false;
            c3_4_1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c3_4_1.Weight = 0.5837837672877956D;
            c3_4_2.Dpi = 254F;
            c3_4_2.Name = "c3_4_2";
            c3_4_2.StylePriority.UseTextAlignment = false;
            c3_4_2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c3_4_2.Weight = 0.35675674026076853D;
            c3_4_3.Dpi = 254F;
            c3_4_3.Name = "c3_4_3";
            c3_4_3.StylePriority.UseTextAlignment = false;
            c3_4_3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c3_4_3.Weight = 0.3567567237647803D;
            c3_4_4.Dpi = 254F;
            c3_4_4.Name = "c3_4_4";
            c3_4_4.StylePriority.UseTextAlignment = false;
            c3_4_4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c3_4_4.Weight = 0.35675678974873326D;
            c3_4_5.Dpi = 254F;
            c3_4_5.Name = "c3_4_5";
            c3_4_5.StylePriority.UseTextAlignment = false;
            c3_4_5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c3_4_5.Weight = 1.3459459789379222D;
            tr3_5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            c3_5_1,
            c3_5_2,
            c3_5_3,
            c3_5_4,
            c3_5_5});
            tr3_5.Dpi = 254F;
            tr3_5.Name = "tr3_5";
            tr3_5.Weight = 0.7716535433070866D;
            c3_5_1.Dpi = 254F;
            c3_5_1.Name = "c3_5_1";
            c3_5_1.StylePriority.UseTextAlignment = false;
            c3_5_1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c3_5_1.Weight = 0.5837837672877956D;
            c3_5_2.Dpi = 254F;
            c3_5_2.Name = "c3_5_2";
            c3_5_2.StylePriority.UseTextAlignment = false;
            c3_5_2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c3_5_2.Weight = 0.35675674026076853D;
            c3_5_3.Dpi = 254F;
            c3_5_3.Name = "c3_5_3";
            c3_5_3.StylePriority.UseTextAlignment = false;
            c3_5_3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c3_5_3.Weight = 0.3567567237647803D;
            c3_5_4.Dpi = 254F;
            c3_5_4.Name = "c3_5_4";
            c3_5_4.StylePriority.UseTextAlignment = false;
            c3_5_4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c3_5_4.Weight = 0.35675678974873326D;
            c3_5_5.Dpi = 254F;
            c3_5_5.Name = "c3_5_5";
            c3_5_5.StylePriority.UseTextAlignment = false;
            c3_5_5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c3_5_5.Weight = 1.3459459789379222D;
            tr3_6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            c3_6_1,
            c3_6_2,
            c3_6_3,
            c3_6_4,
            c3_6_5});
            tr3_6.Dpi = 254F;
            tr3_6.Name = "tr3_6";
            tr3_6.Weight = 0.7716535433070866D;
            c3_6_1.Dpi = 254F;
            c3_6_1.Name = "c3_6_1";
            c3_6_1.StylePriority.UseTextAlignment = false;
            c3_6_1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c3_6_1.Weight = 0.5837837672877956D;
            c3_6_2.Dpi = 254F;
            c3_6_2.Name = "c3_6_2";
            c3_6_2.StylePriority.UseTextAlignment = false;
            c3_6_2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c3_6_2.Weight = 0.35675674026076853D;
            c3_6_3.Dpi = 254F;
            c3_6_3.Name = "c3_6_3";
            c3_6_3.StylePriority.UseTextAlignment = false;
            c3_6_3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c3_6_3.Weight = 0.3567567237647803D;
            c3_6_4.Dpi = 254F;
            c3_6_4.Name = "c3_6_4";
            c3_6_4.StylePriority.UseTextAlignment = false;
            c3_6_4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c3_6_4.Weight = 0.35675678974873326D;
            c3_6_5.Dpi = 254F;
            c3_6_5.Name = "c3_6_5";
            c3_6_5.StylePriority.UseTextAlignment = false;
            c3_6_5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c3_6_5.Weight = 1.3459459789379222D;
            tr3_7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            c3_7});
            tr3_7.Dpi = 254F;
            tr3_7.Name = "tr3_7";
            tr3_7.Weight = 0.7716535433070866D;
            c3_7.Dpi = 254F;
            c3_7.Font = new System.Drawing.Font(Messages.ResourceStrings.kBst0SXbE(42286), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            c3_7.Name = "c3_7";
            c3_7.StylePriority.UseFont = false;
            c3_7.StylePriority.UseTextAlignment = false;
            c3_7.Text = Messages.ResourceStrings.kBst0SXbE(42332);
            c3_7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            c3_7.Weight = 3D;
            // 
            // fourth table, rows
            // 
            tr4_0.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            c4_0});
            tr4_0.Dpi = 254F;
            tr4_0.Name = "tr4_0";
            tr4_0.Weight = 0.7716535433070866D;
            c4_0.Dpi = 254F;
            c4_0.Name = "c4_0";
            c4_0.Text = Messages.ResourceStrings.kBst0SXbE(42458);
            c4_0.Weight = 3D;
            tr4_1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            c4_1_1,
            c4_1_2,
            c4_1_3,
            c4_1_4,
            c4_1_5});
            tr4_1.Dpi = 254F;
            tr4_1.Name = "tr4_1";
            tr4_1.Weight = 0.7716535433070866D;
            c4_1_1.Dpi = 254F;
            c4_1_1.Name = "c4_1_1";
            c4_1_1.StylePriority.UseTextAlignment = false;
            c4_1_1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c4_1_1.Weight = 0.5837837672877956D;
            c4_1_2.Dpi = 254F;
            c4_1_2.Multiline = true;
            c4_1_2.Name = "c4_1_2";
            c4_1_2.StylePriority.UseTextAlignment = false;
            c4_1_2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c4_1_2.Weight = 0.35675674026076853D;
            c4_1_3.Dpi = 254F;
            c4_1_3.Multiline = true;
            c4_1_3.Name = "c4_1_3";
            c4_1_3.StylePriority.UseTextAlignment = false;
            c4_1_3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c4_1_3.Weight = 0.3567567237647803D;
            c4_1_4.Dpi = 254F;
            c4_1_4.Multiline = true;
            c4_1_4.Name = "c4_1_4";
            c4_1_4.StylePriority.UseTextAlignment = false;
            c4_1_4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c4_1_4.Weight = 0.35675678974873326D;
            c4_1_5.Dpi = 254F;
            c4_1_5.Name = "c4_1_5";
            c4_1_5.StylePriority.UseTextAlignment = false;
            c4_1_5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c4_1_5.Weight = 1.3459459789379222D;
            tr4_3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            c4_3_1,
            c4_3_2,
            c4_3_3,
            c4_3_4,
            c4_3_5});
            tr4_3.Dpi = 254F;
            tr4_3.Name = "tr4_3";
            tr4_3.Weight = 0.7716535433070866D;
            c4_3_1.Dpi = 254F;
            c4_3_1.Name = "c4_3_1";
            c4_3_1.StylePriority.UseTextAlignment = false;
            c4_3_1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c4_3_1.Weight = 0.5837837672877956D;
            c4_3_2.Dpi = 254F;
            c4_3_2.Name = "c4_3_2";
            c4_3_2.StylePriority.UseTextAlignment = false;
            c4_3_2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c4_3_2.Weight = 0.35675674026076853D;
            c4_3_3.Dpi = 254F;
            c4_3_3.Name = "c4_3_3";
            c4_3_3.StylePriority.UseTextAlignment = false;
            c4_3_3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c4_3_3.Weight = 0.3567567237647803D;
            c4_3_4.Dpi = 254F;
            c4_3_4.Name = "c4_3_4";
            c4_3_4.StylePriority.UseTextAlignment = false;
            c4_3_4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c4_3_4.Weight = 0.35675678974873326D;
            c4_3_5.Dpi = 254F;
            c4_3_5.Name = "c4_3_5";
            c4_3_5.StylePriority.UseTextAlignment = false;
            c4_3_5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c4_3_5.Weight = 1.3459459789379222D;
            tr4_4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            c4_4_1,
            c4_4_2,
            c4_4_3,
            c4_4_4,
            c4_4_5});
            tr4_4.Dpi = 254F;
            tr4_4.Name = "tr4_4";
            tr4_4.Weight = 0.7716535433070866D;
            c4_4_1.Dpi = 254F;
            c4_4_1.Name = "c4_4_1";
            c4_4_1.StylePriority.UseTextAlignment = false;
            c4_4_1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c4_4_1.Weight = 0.5837837672877956D;
            c4_4_2.Dpi = 254F;
            c4_4_2.Name = "c4_4_2";
            c4_4_2.StylePriority.UseTextAlignment = false;
            c4_4_2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c4_4_2.Weight = 0.35675674026076853D;
            c4_4_3.Dpi = 254F;
            c4_4_3.Name = "c4_4_3";
            c4_4_3.StylePriority.UseTextAlignment = false;
            c4_4_3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c4_4_3.Weight = 0.3567567237647803D;
            c4_4_4.Dpi = 254F;
            c4_4_4.Name = "c4_4_4";
            c4_4_4.StylePriority.UseTextAlignment = false;
            c4_4_4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c4_4_4.Weight = 0.35675678974873326D;
            c4_4_5.Dpi = 254F;
            c4_4_5.Name = "c4_4_5";
            c4_4_5.StylePriority.UseTextAlignment = false;
            c4_4_5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c4_4_5.Weight = 1.3459459789379222D;
            tr4_5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            c4_5_1,
            c4_5_2,
            c4_5_3,
            c4_5_4,
            c4_5_5});
            tr4_5.Dpi = 254F;
            tr4_5.Name = "tr4_5";
            tr4_5.Weight = 0.7716535433070866D;
            c4_5_1.Dpi = 254F;
            c4_5_1.Name = "c4_5_1";
            c4_5_1.StylePriority.UseTextAlignment = false;
            c4_5_1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c4_5_1.Weight = 0.5837837672877956D;
            c4_5_2.Dpi = 254F;
            c4_5_2.Name = "c4_5_2";
            c4_5_2.StylePriority.UseTextAlignment = false;
            c4_5_2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c4_5_2.Weight = 0.35675674026076853D;
            c4_5_3.Dpi = 254F;
            c4_5_3.Name = "c4_5_3";
            c4_5_3.StylePriority.UseTextAlignment = false;
            c4_5_3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c4_5_3.Weight = 0.3567567237647803D;
            c4_5_4.Dpi = 254F;
            c4_5_4.Name = "c4_5_4";
            c4_5_4.StylePriority.UseTextAlignment = false;
            c4_5_4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c4_5_4.Weight = 0.35675678974873326D;
            c4_5_5.Dpi = 254F;
            c4_5_5.Name = "c4_5_5";
            c4_5_5.StylePriority.UseTextAlignment = false;
            c4_5_5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c4_5_5.Weight = 1.3459459789379222D;
            tr4_6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            c4_6_1,
            c4_6_2,
            c4_6_3,
            c4_6_4,
            c4_6_5});
            tr4_6.Dpi = 254F;
            tr4_6.Name = "tr4_6";
            tr4_6.Weight = 0.7716535433070866D;
            c4_6_1.Dpi = 254F;
            c4_6_1.Name = "c4_6_1";
            c4_6_1.StylePriority.UseTextAlignment = false;
            c4_6_1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c4_6_1.Weight = 0.5837837672877956D;
            c4_6_2.Dpi = 254F;
            c4_6_2.Name = "c4_6_2";
            c4_6_2.StylePriority.UseTextAlignment = false;
            c4_6_2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c4_6_2.Weight = 0.35675674026076853D;
            c4_6_3.Dpi = 254F;
            c4_6_3.Name = "c4_6_3";
            c4_6_3.StylePriority.UseTextAlignment = false;
            c4_6_3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c4_6_3.Weight = 0.3567567237647803D;
            c4_6_4.Dpi = 254F;
            c4_6_4.Name = "c4_6_4";
            c4_6_4.StylePriority.UseTextAlignment = false;
            c4_6_4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c4_6_4.Weight = 0.35675678974873326D;
            c4_6_5.Dpi = 254F;
            c4_6_5.Name = "c4_6_5";
            c4_6_5.StylePriority.UseTextAlignment = false;
            c4_6_5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c4_6_5.Weight = 1.3459459789379222D;
            tr4_7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            c4_7_1,
            c4_7_2,
            c4_7_3,
            c4_7_4,
            c4_7_5});
            tr4_7.Dpi = 254F;
            tr4_7.Name = "tr4_7";
            tr4_7.Weight = 0.7716535433070866D;
            c4_7_1.Dpi = 254F;
            c4_7_1.Name = "c4_7_1";
            c4_7_1.StylePriority.UseTextAlignment = false;
            c4_7_1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c4_7_1.Weight = 0.5837837672877956D;
            c4_7_2.Dpi = 254F;
            c4_7_2.Name = "c4_7_2";
            c4_7_2.StylePriority.UseTextAlignment = false;
            c4_7_2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c4_7_2.Weight = 0.35675674026076853D;
            c4_7_3.Dpi = 254F;
            c4_7_3.Name = "c4_7_3";
            c4_7_3.StylePriority.UseTextAlignment = false;
            c4_7_3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c4_7_3.Weight = 0.3567567237647803D;
            c4_7_4.Dpi = 254F;
            c4_7_4.Name = "c4_7_4";
            c4_7_4.StylePriority.UseTextAlignment = false;
            c4_7_4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c4_7_4.Weight = 0.35675678974873326D;
            c4_7_5.Dpi = 254F;
            c4_7_5.Name = "c4_7_5";
            c4_7_5.StylePriority.UseTextAlignment = false;
            c4_7_5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c4_7_5.Weight = 1.3459459789379222D;
            tr4_8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            c4_8_1,
            c4_8_2,
            c4_8_3,
            c4_8_4,
            c4_8_5});
            tr4_8.Dpi = 254F;
            tr4_8.Name = "tr4_8";
            tr4_8.Weight = 0.7716535433070866D;
            c4_8_1.Dpi = 254F;
            c4_8_1.Name = "c4_8_1";
            c4_8_1.StylePriority.UseTextAlignment = false;
            c4_8_1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c4_8_1.Weight = 0.5837837672877956D;
            c4_8_2.Dpi = 254F;
            c4_8_2.Name = "c4_8_2";
            c4_8_2.StylePriority.UseTextAlignment = false;
            c4_8_2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c4_8_2.Weight = 0.35675674026076853D;
            c4_8_3.Dpi = 254F;
            c4_8_3.Name = "c4_8_3";
            c4_8_3.StylePriority.UseTextAlignment = false;
            c4_8_3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c4_8_3.Weight = 0.3567567237647803D;
            c4_8_4.Dpi = 254F;
            c4_8_4.Name = "c4_8_4";
            c4_8_4.StylePriority.UseTextAlignment = false;
            c4_8_4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c4_8_4.Weight = 0.35675678974873326D;
            c4_8_5.Dpi = 254F;
            c4_8_5.Name = "c4_8_5";
            c4_8_5.StylePriority.UseTextAlignment = false;
            c4_8_5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c4_8_5.Weight = 1.3459459789379222D;
            tr4_9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            c4_9_1,
            c4_9_2,
            c4_9_3,
            c4_9_4,
            c4_9_5});
            tr4_9.Dpi = 254F;
            tr4_9.Name = "tr4_9";
            tr4_9.Weight = 0.7716535433070866D;
            c4_9_1.Dpi = 254F;
            c4_9_1.Name = "c4_9_1";
            c4_9_1.StylePriority.UseTextAlignment = false;
            c4_9_1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c4_9_1.Weight = 0.5837837672877956D;
            c4_9_2.Dpi = 254F;
            c4_9_2.Name = "c4_9_2";
            c4_9_2.StylePriority.UseTextAlignment = false;
            c4_9_2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c4_9_2.Weight = 0.35675674026076853D;
            c4_9_3.Dpi = 254F;
            c4_9_3.Name = "c4_9_3";
            c4_9_3.StylePriority.UseTextAlignment = false;
            c4_9_3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c4_9_3.Weight = 0.3567567237647803D;
            c4_9_4.Dpi = 254F;
            c4_9_4.Name = "c4_9_4";
            c4_9_4.StylePriority.UseTextAlignment = false;
            c4_9_4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c4_9_4.Weight = 0.35675678974873326D;
            c4_9_5.Dpi = 254F;
            c4_9_5.Name = "c4_9_5";
            c4_9_5.StylePriority.UseTextAlignment = false;
            c4_9_5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c4_9_5.Weight = 1.3459459789379222D;
            tr4_10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            c4_10_1,
            c4_10_2,
            c4_10_3,
            c4_10_4,
            c4_10_5});
            tr4_10.Dpi = 254F;
            tr4_10.Name = "tr4_10";
            tr4_10.Weight = 0.7716535433070866D;
            c4_10_1.Dpi = 254F;
            c4_10_1.Name = "c4_10_1";
            c4_10_1.StylePriority.UseTextAlignment = false;
            c4_10_1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c4_10_1.Weight = 0.5837837672877956D;
            c4_10_2.Dpi = 254F;
            c4_10_2.Name = "c4_10_2";
            c4_10_2.StylePriority.UseTextAlignment = false;
            c4_10_2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c4_10_2.Weight = 0.35675674026076853D;
            c4_10_3.Dpi = 254F;
            c4_10_3.Name = "c4_10_3";
            c4_10_3.StylePriority.UseTextAlignment = false;
            c4_10_3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c4_10_3.Weight = 0.3567567237647803D;
            c4_10_4.Dpi = 254F;
            c4_10_4.Name = "c4_10_4";
            c4_10_4.StylePriority.UseTextAlignment = false;
            c4_10_4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c4_10_4.Weight = 0.35675678974873326D;
            c4_10_5.Dpi = 254F;
            c4_10_5.Name = "c4_10_5";
            c4_10_5.StylePriority.UseTextAlignment = false;
            c4_10_5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c4_10_5.Weight = 1.3459459789379222D;
            tr4_11.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            c4_11_1,
            c4_11_2,
            c4_11_3,
            c4_11_4,
            c4_11_5});
            tr4_11.Dpi = 254F;
            tr4_11.Name = "tr4_11";
            tr4_11.Weight = 0.7716535433070866D;
            c4_11_1.Dpi = 254F;
            c4_11_1.Name = "c4_11_1";
            c4_11_1.StylePriority.UseTextAlignment = false;
            c4_11_1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c4_11_1.Weight = 0.5837837672877956D;
            c4_11_2.Dpi = 254F;
            c4_11_2.Name = "c4_11_2";
            c4_11_2.StylePriority.UseTextAlignment = false;
            c4_11_2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c4_11_2.Weight = 0.35675674026076853D;
            c4_11_3.Dpi = 254F;
            c4_11_3.Name = "c4_11_3";
            c4_11_3.StylePriority.UseTextAlignment = false;
            c4_11_3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c4_11_3.Weight = 0.3567567237647803D;
            c4_11_4.Dpi = 254F;
            c4_11_4.Name = "c4_11_4";
            c4_11_4.StylePriority.UseTextAlignment = false;
            c4_11_4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c4_11_4.Weight = 0.35675678974873326D;
            c4_11_5.Dpi = 254F;
            c4_11_5.Name = "c4_11_5";
            c4_11_5.StylePriority.UseTextAlignment = false;
            c4_11_5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c4_11_5.Weight = 1.3459459789379222D;
            tr4_12.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            c4_12_1,
            c4_12_2,
            c4_12_3,
            c4_12_4,
            c4_12_5});
            tr4_12.Dpi = 254F;
            tr4_12.Name = "tr4_12";
            tr4_12.Weight = 0.7716535433070866D;
            c4_12_1.Dpi = 254F;
            c4_12_1.Name = "c4_12_1";
            c4_12_1.StylePriority.UseTextAlignment = false;
            c4_12_1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c4_12_1.Weight = 0.5837837672877956D;
            c4_12_2.Dpi = 254F;
            c4_12_2.Name = "c4_12_2";
            c4_12_2.StylePriority.UseTextAlignment = false;
            c4_12_2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c4_12_2.Weight = 0.35675674026076853D;
            c4_12_3.Dpi = 254F;
            c4_12_3.Name = "c4_12_3";
            c4_12_3.StylePriority.UseTextAlignment = false;
            c4_12_3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c4_12_3.Weight = 0.3567567237647803D;
            c4_12_4.Dpi = 254F;
            c4_12_4.Name = "c4_12_4";
            c4_12_4.StylePriority.UseTextAlignment = false;
            c4_12_4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c4_12_4.Weight = 0.35675678974873326D;
            c4_12_5.Dpi = 254F;
            c4_12_5.Name = "c4_12_5";
            c4_12_5.StylePriority.UseTextAlignment = false;
            c4_12_5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c4_12_5.Weight = 1.3459459789379222D;
            tr4_13.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            c4_13_1,
            c4_13_2,
            c4_13_3,
            c4_13_4,
            c4_13_5});
            tr4_13.Dpi = 254F;
            tr4_13.Name = "tr4_13";
            tr4_13.Weight = 0.7716535433070866D;
            c4_13_1.Dpi = 254F;
            c4_13_1.Name = "c4_13_1";
            c4_13_1.StylePriority.UseTextAlignment = false;
            c4_13_1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c4_13_1.Weight = 0.5837837672877956D;
            c4_13_2.Dpi = 254F;
            c4_13_2.Name = "c4_13_2";
            c4_13_2.StylePriority.UseTextAlignment = false;
            c4_13_2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c4_13_2.Weight = 0.35675674026076853D;
            c4_13_3.Dpi = 254F;
            c4_13_3.Name = "c4_13_3";
            c4_13_3.StylePriority.UseTextAlignment = false;
            c4_13_3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c4_13_3.Weight = 0.3567567237647803D;
            c4_13_4.Dpi = 254F;
            c4_13_4.Name = "c4_13_4";
            c4_13_4.StylePriority.UseTextAlignment = false;
            c4_13_4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c4_13_4.Weight = 0.35675678974873326D;
            c4_13_5.Dpi = 254F;
            c4_13_5.Name = "c4_13_5";
            c4_13_5.StylePriority.UseTextAlignment = false;
            c4_13_5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c4_13_5.Weight = 1.3459459789379222D;
            tr4_14.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            c4_14_1,
            c4_14_2,
            c4_14_3,
            c4_14_4,
            c4_14_5});
            tr4_14.Dpi = 254F;
            tr4_14.Name = "tr4_14";
            tr4_14.Weight = 0.7716535433070866D;
            c4_14_1.Dpi = 254F;
            c4_14_1.Name = "c4_14_1";
            c4_14_1.StylePriority.UseTextAlignment = false;
            c4_14_1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c4_14_1.Weight = 0.5837837672877956D;
            c4_14_2.Dpi = 254F;
            c4_14_2.Name = "c4_14_2";
            c4_14_2.StylePriority.UseTextAlignment = false;
            c4_14_2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c4_14_2.Weight = 0.35675674026076853D;
            c4_14_3.Dpi = 254F;
            c4_14_3.Name = "c4_14_3";
            c4_14_3.StylePriority.UseTextAlignment = false;
            c4_14_3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c4_14_3.Weight = 0.3567567237647803D;
            c4_14_4.Dpi = 254F;
            c4_14_4.Name = "c4_14_4";
            c4_14_4.StylePriority.UseTextAlignment = false;
            c4_14_4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c4_14_4.Weight = 0.35675678974873326D;
            c4_14_5.Dpi = 254F;
            c4_14_5.Name = "c4_14_5";
            c4_14_5.StylePriority.UseTextAlignment = false;
            c4_14_5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c4_14_5.Weight = 1.3459459789379222D;
            tr4_15.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            c4_15_1,
            c4_15_2,
            c4_15_3,
            c4_15_4,
            c4_15_5});
            tr4_15.Dpi = 254F;
            tr4_15.Name = "tr4_15";
            tr4_15.Weight = 0.7716535433070866D;
            c4_15_1.Dpi = 254F;
            c4_15_1.Name = "c4_15_1";
            c4_15_1.StylePriority.UseTextAlignment = false;
            c4_15_1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c4_15_1.Weight = 0.5837837672877956D;
            c4_15_2.Dpi = 254F;
            c4_15_2.Name = "c4_15_2";
            c4_15_2.StylePriority.UseTextAlignment = false;
            c4_15_2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c4_15_2.Weight = 0.35675674026076853D;
            c4_15_3.Dpi = 254F;
            c4_15_3.Name = "c4_15_3";
            c4_15_3.StylePriority.UseTextAlignment = false;
            c4_15_3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c4_15_3.Weight = 0.3567567237647803D;
            c4_15_4.Dpi = 254F;
            c4_15_4.Name = "c4_15_4";
            c4_15_4.StylePriority.UseTextAlignment = false;
            c4_15_4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c4_15_4.Weight = 0.35675678974873326D;
            c4_15_5.Dpi = 254F;
            c4_15_5.Name = "c4_15_5";
            c4_15_5.StylePriority.UseTextAlignment = false;
            c4_15_5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c4_15_5.Weight = 1.3459459789379222D;
            tr4_16.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            c4_16_1,
            c4_16_2,
            c4_16_3,
            c4_16_4,
            c4_16_5});
            tr4_16.Dpi = 254F;
            tr4_16.Name = "tr4_16";
            tr4_16.Weight = 0.7716535433070866D;
            c4_16_1.Dpi = 254F;
            c4_16_1.Name = "c4_16_1";
            c4_16_1.StylePriority.UseTextAlignment = false;
            c4_16_1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c4_16_1.Weight = 0.5837837672877956D;
            c4_16_2.Dpi = 254F;
            c4_16_2.Name = "c4_16_2";
            c4_16_2.StylePriority.UseTextAlignment = false;
            c4_16_2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c4_16_2.Weight = 0.35675674026076853D;
            c4_16_3.Dpi = 254F;
            c4_16_3.Name = "c4_16_3";
            c4_16_3.StylePriority.UseTextAlignment = false;
            c4_16_3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c4_16_3.Weight = 0.3567567237647803D;
            c4_16_4.Dpi = 254F;
            c4_16_4.Name = "c4_16_4";
            c4_16_4.StylePriority.UseTextAlignment = false;
            c4_16_4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c4_16_4.Weight = 0.35675678974873326D;
            c4_16_5.Dpi = 254F;
            c4_16_5.Name = "c4_16_5";
            c4_16_5.StylePriority.UseTextAlignment = false;
            c4_16_5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c4_16_5.Weight = 1.3459459789379222D;
            tr4_17.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            c4_17});
            tr4_17.Dpi = 254F;
            tr4_17.Name = "tr4_17";
            tr4_17.Weight = 0.7716535433070866D;
            c4_17.Dpi = 254F;
            c4_17.Font = new System.Drawing.Font(Messages.ResourceStrings.kBst0SXbE(45332), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            c4_17.Name = "c4_17";
            c4_17.StylePriority.UseFont = false;
            c4_17.StylePriority.UseTextAlignment = false;
            c4_17.Text = Messages.ResourceStrings.kBst0SXbE(45378);
            c4_17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            c4_17.Weight = 3D;
            tr4_2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            c4_2_1,
            c4_2_2,
            c4_2_3,
            c4_2_4,
            c4_2_5});
            tr4_2.Dpi = 254F;
            tr4_2.Name = "tr4_2";
            tr4_2.Weight = 0.7716535433070866D;
            c4_2_1.Dpi = 254F;
            c4_2_1.Name = "c4_2_1";
            c4_2_1.StylePriority.UseTextAlignment = false;
            c4_2_1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c4_2_1.Weight = 0.5837837672877956D;
            c4_2_2.Dpi = 254F;
            c4_2_2.Name = "c4_2_2";
            c4_2_2.StylePriority.UseTextAlignment = false;
            c4_2_2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c4_2_2.Weight = 0.35675674026076853D;
            c4_2_3.Dpi = 254F;
            c4_2_3.Name = "c4_2_3";
            c4_2_3.StylePriority.UseTextAlignment = false;
            c4_2_3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c4_2_3.Weight = 0.3567567237647803D;
            c4_2_4.Dpi = 254F;
            c4_2_4.Name = "c4_2_4";
            c4_2_4.StylePriority.UseTextAlignment = false;
            c4_2_4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c4_2_4.Weight = 0.35675678974873326D;
            c4_2_5.Dpi = 254F;
            c4_2_5.Name = "c4_2_5";
            c4_2_5.StylePriority.UseTextAlignment = false;
            c4_2_5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c4_2_5.Weight = 1.3459459789379222D;
            // 
            // titleLabel
            // 
            this.titleLabel.Dpi = 254F;
            this.titleLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titleLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 49F);
            this.titleLabel.Name = "lblYellow";
            this.titleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.titleLabel.SizeF = new System.Drawing.SizeF(1847.354F, 58.42F);
            this.titleLabel.StylePriority.UseFont = false;
            this.titleLabel.Text = "Route: POL(PIWY) Point";
            // 
            // firstResultTable
            // 
            this.firstResultTable.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.firstResultTable.Dpi = 254F;
            this.firstResultTable.LocationFloat = new DevExpress.Utils.PointFloat(0F, 136.35F);
            this.firstResultTable.Name = "TopTable";
            this.firstResultTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            tr1_0,
            tr1_1,
            tr1_2,
            tr1_3,
            tr1_4,
            tr1_5,
            tr1_6,
            tr1_7});
            this.firstResultTable.SizeF = new System.Drawing.SizeF(1850F, 360F);
            this.firstResultTable.StylePriority.UseBorders = false;
            // 
            // secondResultTable
            // 
            this.secondResultTable.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.secondResultTable.Dpi = 254F;
            this.secondResultTable.LocationFloat = new DevExpress.Utils.PointFloat(0F, 49F);
            this.secondResultTable.Name = "tableMyMainTable";
            this.secondResultTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            tr2_0,
            tr2_1,
            tr2_2,
            tr2_3,
            tr2_4,
            tr2_5,
            tr2_6,
            tr2_7,
            tr2_8,
            tr2_9,
            tr2_10,
            tr2_11,
            tr2_12,
            tr2_13,
            tr2_14,
            tr2_15,
            tr2_16});
            this.secondResultTable.SizeF = new System.Drawing.SizeF(1850F, 765F);
            this.secondResultTable.StylePriority.UseBorders = false;
            // 
            // thirdResultTable
            // 
            this.thirdResultTable.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.thirdResultTable.Dpi = 254F;
            this.thirdResultTable.LocationFloat = new DevExpress.Utils.PointFloat(0F, 49F);
            this.thirdResultTable.Name = "tableInhaltKombi";
            this.thirdResultTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            tr3_0,
            tr3_1,
            tr3_2,
            tr3_3,
            tr3_4,
            tr3_5,
            tr3_6,
            tr3_7});
            this.thirdResultTable.SizeF = new System.Drawing.SizeF(1850F, 360F);
            this.thirdResultTable.StylePriority.UseBorders = false;
            // 
            // fourthResultTable
            // 
            this.fourthResultTable.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.fourthResultTable.Dpi = 254F;
            this.fourthResultTable.LocationFloat = new DevExpress.Utils.PointFloat(0F, 49F);
            this.fourthResultTable.Name = "tableInhaltDetail";
            this.fourthResultTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            tr4_0,
            tr4_1,
            tr4_2,
            tr4_3,
            tr4_4,
            tr4_5,
            tr4_6,
            tr4_7,
            tr4_8,
            tr4_9,
            tr4_10,
            tr4_11,
            tr4_12,
            tr4_13,
            tr4_14,
            tr4_15,
            tr4_16,
            tr4_17});
            this.fourthResultTable.SizeF = new System.Drawing.SizeF(1850F, 810F);
            this.fourthResultTable.StylePriority.UseBorders = false;
            // 
            // firstDetailReport
            // 
            this.firstDetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.firstDetailBand});
            this.firstDetailReport.Dpi = 254F;
            this.firstDetailReport.Level = 0;
            this.firstDetailReport.Name = "lb29cp";
            // 
            // firstDetailBand
            // 
            this.firstDetailBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.secondResultTable});
            this.firstDetailBand.Dpi = 254F;
            this.firstDetailBand.HeightF = 814F;
            this.firstDetailBand.KeepTogether = true;
            this.firstDetailBand.Name = "lb29c";
            // 
            // secondDetailReport
            // 
            this.secondDetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.secondDetailBand});
            this.secondDetailReport.Dpi = 254F;
            this.secondDetailReport.Level = 1;
            this.secondDetailReport.Name = "lb33cp";
            // 
            // secondDetailBand
            // 
            this.secondDetailBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.thirdResultTable});
            this.secondDetailBand.Dpi = 254F;
            this.secondDetailBand.HeightF = 409F;
            this.secondDetailBand.KeepTogether = true;
            this.secondDetailBand.Name = "lb33c";
            // 
            // thirdDetailReport
            // 
            this.thirdDetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.thirdDetailBand});
            this.thirdDetailReport.Dpi = 254F;
            this.thirdDetailReport.Level = 2;
            this.thirdDetailReport.Name = "si42cp";
            // 
            // thirdDetailBand
            // 
            this.thirdDetailBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.fourthResultTable});
            this.thirdDetailBand.Dpi = 254F;
            this.thirdDetailBand.HeightF = 859F;
            this.thirdDetailBand.KeepTogether = true;
            this.thirdDetailBand.Name = "DetailBand2";
            // 
            // Report2Zug
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.firstDetailReport,
            this.secondDetailReport,
            this.thirdDetailReport});
            this.Version = Messages.ResourceStrings.kBst0SXbE(46186);
            this.Watermark.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.Controls.SetChildIndex(this.thirdDetailReport, 0);
            this.Controls.SetChildIndex(this.secondDetailReport, 0);
            this.Controls.SetChildIndex(this.firstDetailReport, 0);
            this.Controls.SetChildIndex(this.Detail, 0);
            ((System.ComponentModel.ISupportInitialize)(this.firstResultTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.secondResultTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.thirdResultTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fourthResultTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion
    }
}
