/*
 * Fills an inspection report built from DevExpress bands and tables with the results of one
 * calculation. InitReport is the entry point: it takes the first result record, writes anchor
 * coordinates, per-anchor loads and a column of result values, and sets a picture of the plate
 * outline and anchors drawn by GetGraphic. It then fills group tables for concrete breakout, the
 * column group, pryout and four edges. Each of these reads a group count from the record that
 * GetMaxDataEtag returns for its Ergebnis value and hides its whole band when the count is too
 * small. Otherwise it widens its table with ResizeTableColumns and writes rows by fixed index. The
 * constructor must have built the controls before InitReport runs.
 */
namespace Solmelix.DB682.Reports
{
    using Solmelix.Base;
    using DevExpress.XtraReports.UI;
    using Solmelix.DB682;
    using Solmelix.DB682.Design;
    using System;
    using System.Drawing;

    public partial class ReportInspection : ReportBase
    {
        private System.ComponentModel.IContainer components;

        private XRLabel headerLabel;

        /// <summary>
        /// Anchor grid: row 1 holds coordinates and rows 2 and 3 hold tension and shear, with
        /// anchor n in cell n + 1. InitReport deletes cells from index 8 downward, so the grid is
        /// laid out for at most eight anchors.
        /// </summary>
        private XRTable anchorTable;

        private XRTableRow anchorTitleRow;

        private XRTableRow anchorPositionRow;

        private XRTableRow tensionRow;

        private XRTableRow shearRow;

        /// <summary>
        /// Six rows, each with a symbol text in cell 0 and a formatted value in cell 1, all written
        /// by InitReport.
        /// </summary>
        private XRTable resultTable;

        private XRTableRow resultRowSigma;

        private XRTableRow resultRowZeSum;

        private XRTableRow resultRowZeMax;

        /// <summary>
        /// Receives the bitmap from GetGraphic, or null when GetGraphic declines to draw.
        /// </summary>
        private XRPictureBox graphicBox;

        private XRTableRow graphicRow;

        private XRTableCell graphicLeftCell;

        private XRTableCell graphicRightCell;

        private XRTableRow footerRow;

        private XRTableCell footerLeftCell;

        private XRTableCell footerRightCell;

        private XRTableRow summaryRow;

        private XRTableCell summaryLeftCell;

        private XRTableCell summaryRightCell;

        /// <summary>
        /// Hidden by FillConcreteBreakoutTable when there is at most one group.
        /// </summary>
        private DetailReportBand concreteBreakoutBand;

        private DetailBand concreteBreakoutDetailBand;

        private XRTable concreteBreakoutTable;

        private XRTable columnGroupTable;

        /// <summary>
        /// Hidden by FillColumnGroupTable when there is at most one group.
        /// </summary>
        private DetailReportBand columnGroupBand;

        private DetailBand columnGroupDetailBand;

        /// <summary>
        /// Hidden by FillPryoutGroupTable when its chosen count is at most one.
        /// </summary>
        private DetailReportBand pryoutGroupBand;

        private DetailBand pryoutGroupDetailBand;

        private XRTable pryoutGroupTable;

        private XRTableRow pryoutRow;

        private XRLabel pryoutTitleLabel;

        private XRLabel concreteBreakoutTitleLabel;

        private XRLabel columnGroupTitleLabel;

        /// <summary>
        /// The edge band, table and caption without a suffix and those with suffixes 1 to 3 belong
        /// to edge indices 0 to 3 as passed to FillEdgeBreakoutTable.
        /// </summary>
        private DetailReportBand edgeBreakoutBand;

        private DetailBand edgeBreakoutDetailBand;

        private XRLabel edgeBreakoutTitleLabel;

        private XRTable edgeBreakoutTable;

        private DetailReportBand edgeBreakoutBand1;

        private DetailBand edgeBreakoutDetailBand1;

        private XRLabel edgeBreakoutTitleLabel1;

        private DetailReportBand edgeBreakoutBand2;

        private DetailBand edgeBreakoutDetailBand2;

        private XRLabel edgeBreakoutTitleLabel2;

        private DetailReportBand edgeBreakoutBand3;

        private DetailBand edgeBreakoutDetailBand3;

        private XRLabel edgeBreakoutTitleLabel3;

        private XRTable edgeBreakoutTable1;

        private XRTable edgeBreakoutTable2;

        private XRTable edgeBreakoutTable3;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ReportInspection()
        {
            // Creates the bands, tables and labels that InitReport later fills; InitReport needs
            // them to exist.
            InitializeComponent();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void InitReport(ITranslation translation, SubProject subProject, Calculation calculation)
        {
            // Only the first record from GetDataEtag is used for everything below. The set must
            // yield at least one, because dataEtag is dereferenced without a check.
            DataEtag dataEtag = null;
            foreach (DataEtag item in calculation.ResultSet.GetDataEtag())
            {
                dataEtag = item;
                break;
            }
            // Removes surplus anchor columns from the right, from cell 8 down to AnchorCount + 1,
            // so lower indices stay valid while deleting. With 3 anchors cells 8 to 4 go and cells
            // 0 to 3 remain.
            for (int i = 8; i > calculation.DesignData.AnchorCount; i--)
            {
                anchorTable.DeleteColumn(anchorTable.Rows[0].Cells[i]);
            }
            // Each anchor gets its original coordinates as an x / y pair with one decimal, for
            // example 12.5 / 40.0.
            for (int k = 0; k < (int)calculation.DesignData.AnchorCount; k++)
            {
                ((XRControl)anchorTable.Rows[1].Cells[1 + k]).Text = string.Format("{0:0.0} / {1:0.0}", dataEtag.Bemessungsdaten2.XDuebelOriginal[k], dataEtag.Bemessungsdaten2.YDuebelOriginal[k]);
            }
            // Loads go into rows 2 and 3 in the order GetAnchorLoads yields them; the n-th load
            // lands in cell n + 1, the same column as the n-th coordinate above.
            int i3 = 0;
            foreach (AnchorLoad item2 in calculation.ResultSet.GetAnchorLoads())
            {
                ((XRControl)anchorTable.Rows[2].Cells[1 + i3]).Text = item2.Tension.ToString("f1");
                ((XRControl)anchorTable.Rows[3].Cells[1 + i3]).Text = item2.Shear.ToString("f1");
                i3++;
            }
            // A null image leaves the picture box empty. The result table then gets fixed symbol
            // texts in cell 0 and the first record's values in cell 1: two decimals for Sigb,
            // Ze_sum and Ze_max, one for Db, and three for Alfa and Alfav.
            graphicBox.Image = GetGraphic(dataEtag);
            ((XRControl)resultTable.Rows[0].Cells[0]).Text = "Fu";
            ((XRControl)resultTable.Rows[1].Cells[0]).Text = "Fv";
            ((XRControl)resultTable.Rows[2].Cells[0]).Text = "Fv1";
            ((XRControl)resultTable.Rows[3].Cells[0]).Text = "Fv2";
            ((XRControl)resultTable.Rows[4].Cells[0]).Text = "Ne / Ne,I";
            ((XRControl)resultTable.Rows[5].Cells[0]).Text = "Ne1 / Ne2";
            ((XRControl)resultTable.Rows[0].Cells[1]).Text = dataEtag.Sigb.ToString("f2");
            ((XRControl)resultTable.Rows[1].Cells[1]).Text = dataEtag.Ze_sum.ToString("f2");
            ((XRControl)resultTable.Rows[2].Cells[1]).Text = dataEtag.Ze_max.ToString("f2");
            ((XRControl)resultTable.Rows[3].Cells[1]).Text = dataEtag.Db.ToString("f1");
            ((XRControl)resultTable.Rows[4].Cells[1]).Text = dataEtag.Bemessungsdaten.Alfa.ToString("f3");
            ((XRControl)resultTable.Rows[5].Cells[1]).Text = dataEtag.Bemessungsdaten.Alfav.ToString("f3");
            // Each group table method reads its own count and may hide its band instead of filling
            // it.
            FillConcreteBreakoutTable(translation, calculation, concreteBreakoutTable);
            FillColumnGroupTable(translation, calculation, columnGroupTable);
            FillPryoutGroupTable(translation, calculation, pryoutGroupTable);
            // One method serves all four edges. The last argument is the edge index 0 to 3, and
            // the band, table and caption passed with it must belong to that edge.
            FillEdgeBreakoutTable(calculation, edgeBreakoutBand, edgeBreakoutTable, edgeBreakoutTitleLabel, 0);
            FillEdgeBreakoutTable(calculation, edgeBreakoutBand1, edgeBreakoutTable1, edgeBreakoutTitleLabel1, 1);
            FillEdgeBreakoutTable(calculation, edgeBreakoutBand2, edgeBreakoutTable2, edgeBreakoutTitleLabel2, 2);
            FillEdgeBreakoutTable(calculation, edgeBreakoutBand3, edgeBreakoutTable3, edgeBreakoutTitleLabel3, 3);
        }

        /// <summary>
        /// Draws the plate outline scaled into a 300 by 200 box, shades a region grey when Db is
        /// non-zero, and marks each anchor with a circle of diameter Dnom and its 1-based number.
        /// It returns null in the cases checked first; otherwise the caller receives a new bitmap
        /// that is not disposed here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static Bitmap GetGraphic(IData data)
        {
            // No picture is drawn when Abstandsmontage_vorhanden is set.
            if (data.Abstandsmontage_vorhanden)
            {
                return null;
            }
            // Without outline points there is no bounding box to scale.
            if (data.AnzahlPunkte == 0)
            {
                return null;
            }
            // Db counts as non-zero when its magnitude exceeds 5e-05. If that holds while Ze_max
            // stays below the same tolerance, no picture is drawn. The same test decides the grey
            // fill below.
            if (Math.Abs(data.Db) > 5e-05 && data.Ze_max < 5e-05)
            {
                return null;
            }
            // Target box for the scaled outline, in pixels.
            Size size = new Size(300, 200);
            // The bounds start at double.MaxValue and its negative, so the first point sets all
            // four. Here a and a2 are the x minimum and maximum, and num and num2 the y minimum
            // and maximum.
            double a = 1.7976931348623157E+308;
            double num = 1.7976931348623157E+308;
            double a2 = (-1.7976931348623157E+308);
            double num2 = (-1.7976931348623157E+308);
            for (int i = 0; i < data.AnzahlPunkte; i++)
            {
                a = Math.Min(a, data.XPunkt[i]);
                a2 = Math.Max(a2, data.XPunkt[i]);
                num = Math.Min(num, data.YPunkt[i]);
                num2 = Math.Max(num2, data.YPunkt[i]);
            }
            // The scale fits the outline into the box while keeping its aspect ratio. An outline
            // 150 wide and 50 high gives min(300/150, 200/50) = 2, which yields a 300 by 100
            // image. If one range is zero, its division gives positive infinity and Min picks the
            // other.
            double num3 = Math.Min((double)size.Width / (a2 - a), (double)size.Height / (num2 - num));
            Size size2 = new Size(Convert.ToInt32((a2 - a) * num3), Convert.ToInt32((num2 - num) * num3));
            // Three extra pixels in each dimension keep strokes on the right and bottom bounds
            // inside the bitmap.
            Bitmap bitmap = new Bitmap(size2.Width + 3, size2.Height + 3);
            Graphics graphics = Graphics.FromImage(bitmap);
            try
            {
                // Paints the whole bitmap white before any shapes are drawn.
                graphics.FillRectangle(Brushes.White, 0, 0, bitmap.Width, bitmap.Height);
                PointF[] array = new PointF[data.AnzahlPunkte];
                for (int j = 0; j < data.AnzahlPunkte; j++)
                {
                    // X is scaled as it stands, without subtracting the minimum a. Y is measured
                    // down from the top bound num2 and then scaled, because image Y grows
                    // downward, so the highest point maps to pixel row 0.
                    array[j] = new PointF((float)(num3 * data.XPunkt[j]), (float)(num3 * (num2 - data.YPunkt[j])));
                }
                // The grey fill uses the same 5e-05 tolerance on Db as the check above.
                if (Math.Abs(data.Db) > 5e-05)
                {
                    // With no Druckzone points the whole outline is shaded. Otherwise only the
                    // Druckzone polygon is shaded, mapped the same way as the outline.
                    if (data.AnzahlPunkteDruckzone == 0)
                    {
                        graphics.FillPolygon(Brushes.LightGray, array);
                    }
                    else
                    {
                        PointF[] array2 = new PointF[data.AnzahlPunkteDruckzone];
                        for (int k = 0; k < data.AnzahlPunkteDruckzone; k++)
                        {
                            array2[k] = new PointF((float)(num3 * data.XPunktDruckzone[k]), (float)(num3 * (num2 - data.YPunktDruckzone[k])));
                        }
                        graphics.FillPolygon(Brushes.LightGray, array2);
                    }
                }
                // The outline is drawn after the fill so its black edge stays visible on top of
                // the grey.
                graphics.DrawPolygon(Pens.Black, array);
                // The font height is measured on this Graphics so each number can be centred
                // vertically on its anchor.
                Font font = new Font("Arial", 16f);
                float height = font.GetHeight(graphics);
                // Each of the Ng anchors gets a blue circle of diameter Dnom centred on its
                // original position, with its 1-based number starting at the circle's right edge.
                // With Dnom 10 and scale 2 the circle is 20 pixels across.
                for (int l = 0; l < data.Ng; l++)
                {
                    graphics.DrawEllipse(Pens.Blue, (float)(num3 * (data.XDuebelOriginal[l] - data.Dnom / 2.0)), (float)(num3 * (num2 - data.YDuebelOriginal[l] - data.Dnom / 2.0)), (float)(data.Dnom * num3), (float)(data.Dnom * num3));
                    graphics.DrawString((l + 1).ToString(), font, Brushes.Black, (float)(num3 * (data.XDuebelOriginal[l] + data.Dnom / 2.0)), (float)(num3 * (num2 - data.YDuebelOriginal[l])) - height / 2f);
                }
                font.Dispose();
            }
            finally
            {
                // The Graphics is released even if drawing throws; the bitmap itself stays open
                // for the caller.
                graphics.Dispose();
            }
            return bitmap;
        }

        /// <summary>
        /// Fills the concrete breakout table with one column per group. If the count from the
        /// CalculateBetonbruch record is at most one, it hides the whole band and touches nothing
        /// else.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void FillConcreteBreakoutTable(ITranslation translation, 
            Calculation calculation, XRTable table)
        {
            int anzahlGruppenBetonbruch = calculation.ResultSet.GetMaxDataEtag(Ergebnis.CalculateBetonbruch).Bemessungsdaten3.AnzahlGruppenBetonbruch;
            if (anzahlGruppenBetonbruch <= 1)
            {
                ((XRControl)concreteBreakoutBand).Visible = false;
                return;
            }
            ((XRControl)concreteBreakoutTitleLabel).Text = translation.GetText(8615L);
            // One label column plus one per group: 3 groups give 4 cells.
            ResizeTableColumns(table, anzahlGruppenBetonbruch + 1);
            NumberCells(table.Rows[0]);
            // One builder serves every row; each row starts its chain with a symbol call such as
            // Tension, Area, Psi or Gamma.
            CellContentFactory.CellContentBuilder builder = new CellContentFactory.CellContentBuilder();
            // Rows are addressed by fixed index, so the designed table must keep this order. Rows
            // 5, 10, 13 and 14 are hidden rather than filled. Rows 9 and 12 use FillRowFromValues,
            // and the rest use FillRowFromArrays with a selector from ConcreteValueSelectors.
            FillRowFromArrays(table.Rows[1], builder.Tension().GroupIndex().DesignIndex().UnitSeparator().KiloNewton(), calculation.ResultSet.GetDataEtag(), ConcreteValueSelectors.Instance.GetConcreteBreakNgSd);
            FillRowFromArrays(table.Rows[2], builder.Tension().ZeroIndex().ConeResistanceIndex().UnitSeparator().KiloNewton(), calculation.ResultSet.GetDataEtag(), ConcreteValueSelectors.Instance.GetConcreteBreakNorkc);
            FillRowFromArrays(table.Rows[3], builder.Area().ConeAreaIndex(), calculation.ResultSet.GetDataEtag(), ConcreteValueSelectors.Instance.GetConcreteBreakAcN);
            FillRowFromArrays(table.Rows[4], builder.Area().ZeroIndex().ConeAreaIndex(), calculation.ResultSet.GetDataEtag(), ConcreteValueSelectors.Instance.GetConcreteBreakAocN);
            ((XRControl)table.Rows[5]).Visible = false;
            FillRowFromArrays(table.Rows[6], builder.Psi().EdgeDistanceIndexN(), calculation.ResultSet.GetDataEtag(), ConcreteValueSelectors.Instance.GetConcreteBreakPsisn);
            FillRowFromArrays(table.Rows[7], builder.Psi().Eccentricity1IndexN(), calculation.ResultSet.GetDataEtag(), ConcreteValueSelectors.Instance.GetConcreteBreakPsiec1n);
            FillRowFromArrays(table.Rows[8], builder.Psi().Eccentricity2IndexN(), calculation.ResultSet.GetDataEtag(), ConcreteValueSelectors.Instance.GetConcreteBreakPsiec2n);
            FillRowFromValues(table.Rows[9], builder.Psi().ShellSpallingIndexN(), calculation.ResultSet.GetDataEtag(), ConcreteValueSelectors.Instance.GetPsiren);
            ((XRControl)table.Rows[10]).Visible = false;
            FillRowFromArrays(table.Rows[11], builder.Tension().ConeResistanceIndex().UnitSeparator().KiloNewton(), calculation.ResultSet.GetDataEtag(), ConcreteValueSelectors.Instance.GetConcreteBreakNrkc);
            FillRowFromValues(table.Rows[12], builder.Gamma().ConcreteSafetyIndex(), calculation.ResultSet.GetDataEtag(), ConcreteValueSelectors.Instance.GetGammaMCz);
            ((XRControl)table.Rows[13]).Visible = false;
            ((XRControl)table.Rows[14]).Visible = false;
        }

        /// <summary>
        /// Follows the concrete breakout pattern, with the count from the CalculateSpalten record
        /// and its own selectors. The title is a fixed string rather than a translation. An extra
        /// member-thickness row 11 shifts the rest, so rows 5, 10, 14 and 15 are hidden.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void FillColumnGroupTable(ITranslation translation, Calculation calculation, XRTable table)
        {
            int anzahlGruppenSpalten = calculation.ResultSet.GetMaxDataEtag(Ergebnis.CalculateSpalten).Bemessungsdaten3.AnzahlGruppenSpalten;
            if (anzahlGruppenSpalten <= 1)
            {
                ((XRControl)columnGroupBand).Visible = false;
                return;
            }
            ((XRControl)columnGroupTitleLabel).Text = "Ausbruch unter Schraubenkopf";
            ResizeTableColumns(table, anzahlGruppenSpalten + 1);
            NumberCells(table.Rows[0]);
            CellContentFactory.CellContentBuilder builder = new CellContentFactory.CellContentBuilder();
            FillRowFromArrays(table.Rows[1], builder.Tension().GroupIndex().DesignIndex().UnitSeparator().KiloNewton(), calculation.ResultSet.GetDataEtag(), ConcreteValueSelectors.Instance.GetSplitNgSd);
            FillRowFromArrays(table.Rows[2], builder.Tension().ZeroIndex().ConeResistanceIndex().UnitSeparator().KiloNewton(), calculation.ResultSet.GetDataEtag(), ConcreteValueSelectors.Instance.GetSplitNorkc);
            FillRowFromArrays(table.Rows[3], builder.Area().ConeAreaIndex(), calculation.ResultSet.GetDataEtag(), ConcreteValueSelectors.Instance.GetSplitAcN);
            FillRowFromArrays(table.Rows[4], builder.Area().ZeroIndex().ConeAreaIndex(), calculation.ResultSet.GetDataEtag(), ConcreteValueSelectors.Instance.GetSplitAocN);
            ((XRControl)table.Rows[5]).Visible = false;
            FillRowFromArrays(table.Rows[6], builder.Psi().EdgeDistanceIndexN(), calculation.ResultSet.GetDataEtag(), ConcreteValueSelectors.Instance.GetSplitPsisn);
            FillRowFromArrays(table.Rows[7], builder.Psi().Eccentricity1IndexN(), calculation.ResultSet.GetDataEtag(), ConcreteValueSelectors.Instance.GetSplitPsiec1n);
            FillRowFromArrays(table.Rows[8], builder.Psi().Eccentricity2IndexN(), calculation.ResultSet.GetDataEtag(), ConcreteValueSelectors.Instance.GetSplitPsiec2n);
            FillRowFromValues(table.Rows[9], builder.Psi().ShellSpallingIndexN(), calculation.ResultSet.GetDataEtag(), ConcreteValueSelectors.Instance.GetPsirenSpalten);
            ((XRControl)table.Rows[10]).Visible = false;
            FillRowFromArrays(table.Rows[11], builder.Psi().MemberThicknessIndex(), calculation.ResultSet.GetDataEtag(), ConcreteValueSelectors.Instance.GetSplitPsih);
            FillRowFromArrays(table.Rows[12], builder.Tension().SplittingResistanceIndex().UnitSeparator().KiloNewton(), calculation.ResultSet.GetDataEtag(), ConcreteValueSelectors.Instance.GetSplitNrkc);
            FillRowFromValues(table.Rows[13], builder.Gamma().SplittingSafetyIndex(), calculation.ResultSet.GetDataEtag(), ConcreteValueSelectors.Instance.GetGammaMCzSecondary);
            ((XRControl)table.Rows[14]).Visible = false;
            ((XRControl)table.Rows[15]).Visible = false;
        }

        /// <summary>
        /// The column count depends on PryoutGruppeMassgebend from the CalculatePryout record:
        /// AnzahlGruppenPryout groups when it is set, otherwise Ng from Bemessungsdaten. With the
        /// flag off, a record with 4 anchors gives five columns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void FillPryoutGroupTable(ITranslation translation, Calculation calculation, XRTable table)
        {
            // The state object carries the flag, and its methods supply the selectors for rows 1
            // to 4, 6 to 8 and 13.
            PryoutGroupState gemassgebendeGruppe = new PryoutGroupState();
            gemassgebendeGruppe.gruppeMassgebend = calculation.ResultSet.GetMaxDataEtag(Ergebnis.CalculatePryout).Bemessungsdaten3.PryoutGruppeMassgebend;
            int num = (gemassgebendeGruppe.gruppeMassgebend ? calculation.ResultSet.GetMaxDataEtag(Ergebnis.CalculatePryout).Bemessungsdaten3.AnzahlGruppenPryout : calculation.ResultSet.GetMaxDataEtag(Ergebnis.CalculatePryout).Bemessungsdaten.Ng);
            if (num <= 1)
            {
                ((XRControl)pryoutGroupBand).Visible = false;
                return;
            }
            ((XRControl)pryoutTitleLabel).Text = "Versagen in Beton" + ((gemassgebendeGruppe.gruppeMassgebend) ? " (maßgebend)" : "");
            ResizeTableColumns(table, num + 1);
            NumberCells(table.Rows[0]);
            CellContentFactory.CellContentBuilder builder = new CellContentFactory.CellContentBuilder();
            FillRowFromArrays(table.Rows[1], builder.Shear().GroupIndex().DesignIndex().UnitSeparator().KiloNewton(), calculation.ResultSet.GetDataEtag(), gemassgebendeGruppe.GetVgSdPryout);
            FillRowFromArrays(table.Rows[2], builder.Tension().ZeroIndex().ConeResistanceIndex().UnitSeparator().KiloNewton(), calculation.ResultSet.GetDataEtag(), gemassgebendeGruppe.GetNorkcPryout);
            FillRowFromArrays(table.Rows[3], builder.Area().ConeAreaIndex(), calculation.ResultSet.GetDataEtag(), gemassgebendeGruppe.GetAcNPryout);
            FillRowFromArrays(table.Rows[4], builder.Area().ZeroIndex().ConeAreaIndex(), calculation.ResultSet.GetDataEtag(), gemassgebendeGruppe.GetAocNPryout);
            ((XRControl)table.Rows[5]).Visible = false;
            FillRowFromArrays(table.Rows[6], builder.Psi().EdgeDistanceIndexN(), calculation.ResultSet.GetDataEtag(), gemassgebendeGruppe.GetPsisnPryout);
            FillRowFromArrays(table.Rows[7], builder.Psi().Eccentricity1IndexN(), calculation.ResultSet.GetDataEtag(), gemassgebendeGruppe.GetPsiec1nPryout);
            FillRowFromArrays(table.Rows[8], builder.Psi().Eccentricity2IndexN(), calculation.ResultSet.GetDataEtag(), gemassgebendeGruppe.GetPsiec2nPryout);
            // Rows 9, 10, 12 and 14 take values from ConcreteValueSelectors; rows 5, 11, 15 and 16
            // are hidden.
            FillRowFromValues(table.Rows[9], builder.Psi().ShellSpallingIndexN(), calculation.ResultSet.GetDataEtag(), ConcreteValueSelectors.Instance.GetPsirenForCheck);
            FillRowFromValues(table.Rows[10], builder.Psi().UncrackedIndexN(), calculation.ResultSet.GetDataEtag(), ConcreteValueSelectors.Instance.GetPsiucrn);
            ((XRControl)table.Rows[11]).Visible = false;
            FillRowFromValues(table.Rows[12], builder.FactorK(), calculation.ResultSet.GetDataEtag(), ConcreteValueSelectors.Instance.GetK1Pryout);
            FillRowFromArrays(table.Rows[13], builder.Shear().PryoutResistanceIndex().UnitSeparator().KiloNewton(), calculation.ResultSet.GetDataEtag(), gemassgebendeGruppe.GetVrkcPryout);
            FillRowFromValues(table.Rows[14], builder.Gamma().PryoutSafetyIndex(), calculation.ResultSet.GetDataEtag(), ConcreteValueSelectors.Instance.GetGammaMCqPryout);
            ((XRControl)table.Rows[15]).Visible = false;
            ((XRControl)table.Rows[16]).Visible = false;
        }

        /// <summary>
        /// Fills one edge's table. rand selects the entry in AnzahlGruppenKantenbruch and
        /// EdgeDistances, and it is stored on the selector object whose getters fill the per-column
        /// rows.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void FillEdgeBreakoutTable(Calculation calculation, DetailReportBand detailReport, XRTable table, XRLabel caption, int rand)
        {
            EdgeBreakSelectors selectors = new EdgeBreakSelectors();
            selectors.rand = rand;
            int num = calculation.ResultSet.GetMaxDataEtag(Ergebnis.CalculateKantenbruch).Bemessungsdaten3.AnzahlGruppenKantenbruch[selectors.rand];
            // Unlike the other tables, a single group is still shown. The band is hidden only for
            // zero groups, or when that edge's distance is marked Infinity.
            if (num < 1 || calculation.DesignData.EdgeDistances[selectors.rand].Infinity)
            {
                ((XRControl)detailReport).Visible = false;
                return;
            }
            ((XRControl)caption).Text = "Stahlbruch Gruppe am Rand: " + (selectors.rand + 1).ToString();
            ResizeTableColumns(table, num + 1);
            NumberCells(table.Rows[0]);
            CellContentFactory.CellContentBuilder builder = new CellContentFactory.CellContentBuilder();
            FillRowFromArrays(table.Rows[1], builder.Shear().GroupIndex().DesignIndex().UnitSeparator().KiloNewton(), calculation.ResultSet.GetDataEtag(), selectors.GetVgSdEdgeBreak);
            FillRowFromArrays(table.Rows[2], builder.Shear().ZeroIndex().ConeResistanceIndex().UnitSeparator().KiloNewton(), calculation.ResultSet.GetDataEtag(), selectors.GetVoRkcEdgeBreak);
            FillRowFromArrays(table.Rows[3], builder.Area().EdgeAreaIndex(), calculation.ResultSet.GetDataEtag(), selectors.GetAcVEdgeBreak);
            FillRowFromArrays(table.Rows[4], builder.Area().ZeroIndex().EdgeAreaIndex(), calculation.ResultSet.GetDataEtag(), selectors.GetAocVEdgeBreak);
            ((XRControl)table.Rows[5]).Visible = false;
            FillRowFromArrays(table.Rows[6], builder.Psi().EdgeDistanceIndexV(), calculation.ResultSet.GetDataEtag(), selectors.GetPsisvEdgeBreak);
            FillRowFromArrays(table.Rows[7], builder.Psi().MemberThicknessIndexV(), calculation.ResultSet.GetDataEtag(), selectors.GetPsihvEdgeBreak);
            FillRowFromArrays(table.Rows[8], builder.Psi().LoadAngleIndexV(), calculation.ResultSet.GetDataEtag(), selectors.GetPsialfavEdgeBreak);
            FillRowFromArrays(table.Rows[9], builder.Psi().EccentricityIndexV(), calculation.ResultSet.GetDataEtag(), selectors.GetPsiecVEdgeBreak);
            // Rows 10 and 12 take values from ConcreteValueSelectors; rows 5, 13 and 14 are
            // hidden.
            FillRowFromValues(table.Rows[10], builder.Psi().UncrackedIndexV(), calculation.ResultSet.GetDataEtag(), ConcreteValueSelectors.Instance.GetPsiucrv);
            FillRowFromArrays(table.Rows[11], builder.Shear().ConeResistanceIndex().UnitSeparator().KiloNewton(), calculation.ResultSet.GetDataEtag(), selectors.GetVrkcEdgeBreak);
            FillRowFromValues(table.Rows[12], builder.Gamma().ConcreteSafetyIndex(), calculation.ResultSet.GetDataEtag(), ConcreteValueSelectors.Instance.GetGammaMCq);
            ((XRControl)table.Rows[13]).Visible = false;
            ((XRControl)table.Rows[14]).Visible = false;
        }

        /// <summary>
        /// Grows a table to cellCount cells per row, then gives column 0 a fixed width of 360 and
        /// splits the rest of the table width evenly over the data cells.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void ResizeTableColumns(XRTable table, int cellCount)
        {
            // Row 1's cell count is the measure. Columns are added on the right until it matches,
            // and extra columns are never removed.
            while (table.Rows[1].Cells.Count < cellCount)
            {
                table.InsertColumnToRight(null);
            }
            // Integer division: a width of 1000 with cellCount 5 gives (1000 - 360) / 4 = 160.
            // Every caller passes at least 2, so the divisor is never zero.
            int cellWidth = (table.Width - 360) / (cellCount - 1);
            foreach (XRTableRow row in table.Rows)
            {
                ((XRControl)row.Cells[0]).Width = 360;
                // The loop stops before the last cell of each row, which is not given a width
                // here.
                for (int i = 1; i < row.Cells.Count - 1; i++)
                {
                    ((XRControl)row.Cells[i]).Width = cellWidth;
                }
            }
        }

    }
}
