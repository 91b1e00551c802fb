/*
 * Builds the reinforcement detail of a precast support as a lazy stream of drawing elements for
 * three views. Each view method reads the design values, the support's section through
 * GetSection() and the calculated results through GetCalculation(), together with helper outputs
 * such as oA or baseOffset. It yields bar polylines, dotted guide lines, rulers, number labels and
 * text labels. Nothing is computed until the caller enumerates a sequence, and every enumeration
 * computes it again. Lengths labelled in cm are multiplied by 10 to get drawing coordinates, so
 * 4.5 cm spans 45 units.
 */
using System.Linq;
using System.Collections.Generic;
using NumberLabels;
using Labels;
using System;
using System.Windows.Forms;
using Solmelix.STA;
using Solmelix.STA.Reinforcement;

namespace ReinforcementDrawing
{
    internal partial class SupportReinforcementBuilder
    {
        // Lageplan WW
        IEnumerable<Element> PlanviewWW(DesignValue designValue)
        {
            Point p1, p2;
            double HilfsstreckeA, HilfsstreckeB, HilfsstreckeC;
            double Ruecksprung, Zusatzlaenge;
            double oA, Radius, aH, bH, viertelOffset, gamma;

            // Both helpers fill out-parameters only; of their outputs, only oA is read below, and
            // it moves the start of the bar.
            GetStirrupAnchorPoints(designValue, out p1, out p2);
            ComputeStirrupPositions(designValue, out oA, out Radius, out viertelOffset, out gamma, out aH, out bH, out HilfsstreckeA, out HilfsstreckeB);

            // 10·V/√2 is the x and y share of a length of 10·V laid at 45 degrees. For
            // Einbindetiefe 200 and V 30 this gives 200 − 59 + 212.1 = 353.1.
            Ruecksprung = GetCalculation().EinbindetiefeGewaehlt - 15.0 - 4.0 - 40.0 + 10.0 * GetCalculation().VerankerungSchraegerSteckbuegel / Math.Sqrt(2);
            // The guide lines below are 45-degree diagonals. Shifting one of them by this amount
            // along x puts it exactly the cover away from the other: for a cover of 30 the shift
            // is 42.43.
            HilfsstreckeC = GetCalculation().BetondeckungFertigteil * Math.Sqrt(2);

            // The start and end differ by Ruecksprung + oA in both x and y, so the bar always runs
            // at 45 degrees. The x terms −oA and +oA in the end point cancel.
            yield return new Element(7, Solmelix.STA.Reinforcement.Type.Polyline, ElemType.Reinforcement, designValue.SteckbuegelDurchmesser)
            {
                new Point(160.0 + HilfsstreckeC - oA, -1.0 * oA),
                new Point(160.0 + HilfsstreckeC - oA + Ruecksprung + oA , Ruecksprung),
            };

            // The label's anchor sits 10 units to the right of the bar's start and 10 units above
            // it. The leader runs to a point below the plate thickness, and the diameter text in
            // the next line shares that height.
            yield return new NumberLabels.NumberLabel(7, new Point(160.0 + HilfsstreckeC - (oA) + 10.0, -1.0 * (oA) + 10.0), new Point(140.0, -1.0 * (GetSection().DickePlatteAuflager + 32.5)));
            yield return new Labels.TextLabel(7, new Point(140.0 + 02.5 + 30.0, -1.0 * (GetSection().DickePlatteAuflager + 32.5)), "∅ " + designValue.SteckbuegelDurchmesser, System.Drawing.StringAlignment.Near);

            // Sets how far the two guides below reach out from the bar, so they always clear the
            // plate thickness.
            Zusatzlaenge = Ruecksprung + GetSection().DickePlatteAuflager;

            // This guide goes (+, −) while the bar goes (+, +), so it stands square to the bar at
            // its end and ends 100 short of the full Zusatzlaenge.
            yield return new Element(7, Solmelix.STA.Reinforcement.Type.DotPolyline, ElemType.Labeling, 0)
            {
                new Point(160.0 + HilfsstreckeC - oA + Ruecksprung + oA, Ruecksprung),
                new Point(160.0 + HilfsstreckeC - oA + Ruecksprung + oA + Zusatzlaenge - 100.0, Ruecksprung - Zusatzlaenge + 100.0),
            };
            // The guide is parallel to the previous one but starts 10·V/√2 further back on each
            // axis, which is 10·V back along the bar. The two guides enclose the anchorage length.
            yield return new Element(7, Solmelix.STA.Reinforcement.Type.DotPolyline, ElemType.Labeling, 0)
            {
                new Point(160.0 + HilfsstreckeC - oA + Ruecksprung + oA - 10.0 * GetCalculation().VerankerungSchraegerSteckbuegel / Math.Sqrt(2), Ruecksprung - 10.0 * GetCalculation().VerankerungSchraegerSteckbuegel / Math.Sqrt(2)),
                new Point(160.0 + HilfsstreckeC - oA + Ruecksprung + oA - 10.0 * GetCalculation().VerankerungSchraegerSteckbuegel / Math.Sqrt(2) + Zusatzlaenge - 100.0, Ruecksprung - 10.0 * GetCalculation().VerankerungSchraegerSteckbuegel / Math.Sqrt(2) - Zusatzlaenge + 100.0)
            };

            // The ruler's first two points are the ends of the two guides, and its last two points
            // lie 100 further along the same perpendicular. The ruler's elements are yielded one
            // by one.
            foreach (var item in new Ruler(7, GetCalculation().VerankerungSchraegerSteckbuegel.ToString(), new Point(160.0 + HilfsstreckeC + Ruecksprung + Zusatzlaenge - 100.0, Ruecksprung - Zusatzlaenge + 100.0), new Point(160.0 + HilfsstreckeC + Ruecksprung - 10.0 * GetCalculation().VerankerungSchraegerSteckbuegel / Math.Sqrt(2) + Zusatzlaenge - 100.0, Ruecksprung - 10.0 * GetCalculation().VerankerungSchraegerSteckbuegel / Math.Sqrt(2) - Zusatzlaenge + 100.0), new Point(160.0 + HilfsstreckeC + Ruecksprung + Zusatzlaenge, Ruecksprung - Zusatzlaenge), new Point(160.0 + HilfsstreckeC + Ruecksprung - 10.0 * GetCalculation().VerankerungSchraegerSteckbuegel / Math.Sqrt(2) + Zusatzlaenge, Ruecksprung - 10.0 * GetCalculation().VerankerungSchraegerSteckbuegel / Math.Sqrt(2) - Zusatzlaenge)))
                yield return item;

            // This diagonal runs from (160, 0) by −(oA + 150) on both axes and marks one edge of
            // the cover gap.
            yield return new Element(7, Solmelix.STA.Reinforcement.Type.DotPolyline, ElemType.Labeling, 0)
            {
                new Point(160.0, 0.0),
                new Point(160.0 - oA - 200.0 + 50.0, (-oA) - 200.0 + 50.0),
            };

            // The start is shifted by HilfsstreckeC, and the end moves by +C/2 in x and −C/2 in y.
            // Its direction therefore matches the previous guide, and the two lines stay the cover
            // apart.
            yield return new Element(7, Solmelix.STA.Reinforcement.Type.DotPolyline, ElemType.Labeling, 0)
            {
                new Point(160.0 + HilfsstreckeC, 0.0),
                new Point(160.0 - oA - 200.0 + 50.0 + HilfsstreckeC / 2.0, (-oA) - 200.0 + 50.0 - HilfsstreckeC / 2.0),
            };
            // The ruler points are offset by (C/2, −C/2), a vector of length C/√2, which equals
            // the cover. Its measured span therefore matches the cover/10 cm in the label, at 80
            // and 60 along the guides.
            foreach (var item in new Ruler(7, "Zwischenachse vertikaler SR-Kelch-Üst " + GetCalculation().BetondeckungFertigteil / 10.0 + "cm außerhalb von MRo", new Point(160.0 - oA - 200.0 + 80.0, (-oA) - 200.0 + 80.0), new Point(160.0 - oA - 200.0 + 80.0 + HilfsstreckeC / 2.0, (-oA) - 200.0 + 80.0 - HilfsstreckeC / 2.0), new Point(160.0 - oA - 200.0 + 60.0, (-oA) + 60.0 - 200.0), new Point(160.0 - oA - 200.0 + 60.0 + HilfsstreckeC / 2.0, (-oA) - 200.0 + 60.0 - HilfsstreckeC / 2.0)))
                yield return item;
        }

        // Lageplan MR
        IEnumerable<Element> PlanviewMR(DesignValue designValue)
        {
            // The bar starts at 140 − 10·Erf, hooks down by 8 diameters and runs along y = −45.
            // Its end is capped at 140 + 870. For Erf 40 and Laenge 100 it ends at 740, while for
            // Laenge 150 the cap gives 1010, still left of the ruler at 1030. If Laenge is smaller
            // than Erf, the end lies left of x 140.
            yield return new Element(5, Solmelix.STA.Reinforcement.Type.Polyline, ElemType.Reinforcement, designValue.BewehrungDurchmesser)
            {
                new Point(140.0 - GetCalculation().ErfVerankerungslaengeBewehrung * 10.0, -45.0 - 8 * designValue.BewehrungDurchmesser),
                new Point(140.0 - GetCalculation().ErfVerankerungslaengeBewehrung * 10.0, -45.0),
                new Point(140.0 + Math.Min(870.0, -GetCalculation().ErfVerankerungslaengeBewehrung * 10.0 + GetCalculation().LaengeStahlzulagen * 10.0), -45.0)
            };

            // The ruler spans y from 0 to −45, which is 4.5 cm at the tenfold scale.
            foreach (var item in new Ruler(5, 4.5.ToString() + "cm Überhang außerhalb der BK-ÜK", new Point(1030.0, 0.0), new Point(1030.0, -45.0), new Point(1050.0, 0.0), new Point(1050.0, -45.0)))
                yield return item;

            // Passes null where the other number labels in this method pass an anchor point on the
            // bar.
            yield return new NumberLabels.NumberLabel(5, null, new Point(1095.0, -45.0));
            yield return new Labels.TextLabel(5, new Point(140.0 + 987.5, -45.0), designValue.BewehrungAnzahl + "Ø" + designValue.BewehrungDurchmesser, System.Drawing.StringAlignment.Near);

            // The measured span runs from the bar's start to x 140, which is exactly 10·Erf. The
            // second pair of points lies 20 lower.
            foreach (var item in new Ruler(5, GetCalculation().ErfVerankerungslaengeBewehrung.ToString() + "cm", new Point(140.0 - GetCalculation().ErfVerankerungslaengeBewehrung * 10.0, -1.0 * GetSection().DickePlatteAuflager - 200.0),
                new Point(140.0, -1.0 * GetSection().DickePlatteAuflager - 200.0), new Point(140.0 - GetCalculation().ErfVerankerungslaengeBewehrung * 10.0, -1.0 * GetSection().DickePlatteAuflager - 200.0 - 20.0), new Point(140.0, -1.0 * GetSection().DickePlatteAuflager - 200.0 - 20.0)))
                yield return item;

            // A second, unlabelled ruler continues the chain from 140 to 160.
            foreach (var item in new Ruler(5, "", new Point(140.0, -1.0 * GetSection().DickePlatteAuflager - 200.0),
                new Point(160.0, -1.0 * GetSection().DickePlatteAuflager - 200.0), new Point(140.0, -1.0 * GetSection().DickePlatteAuflager - 200.0 - 20.0), new Point(160.0, -1.0 * GetSection().DickePlatteAuflager - 200.0 - 20.0)))
                yield return item;

            // This element holds a single point 15 units right of the bar's start, and it uses a
            // fixed value of 8 where the other elements pass a design diameter.
            yield return new Element(101, Solmelix.STA.Reinforcement.Type.PolylineWithStart, ElemType.Reinforcement, 8)
            {
                new Point(140.0 - GetCalculation().ErfVerankerungslaengeBewehrung * 10.0 + 15.0, -60.0)
            };
            yield return new NumberLabels.NumberLabel(101, new Point(140.0 - GetCalculation().ErfVerankerungslaengeBewehrung * 10.0 + 15.0, -60.0), new Point(140.0 - GetCalculation().ErfVerankerungslaengeBewehrung * 10.0 - 75.0, -80.0));
            // The text ends 32.5 left of the label point and is aligned Far, so it extends
            // leftwards.
            yield return new Labels.TextLabel(101, new Point(140.0 - GetCalculation().ErfVerankerungslaengeBewehrung * 10.0 - 75.0 - 32.5, -80.0), "Verschweißung innerhalb/außerhalb Schalenkrümmung chronologisch n.PlaneBauabl.", System.Drawing.StringAlignment.Far);
        }

        IEnumerable<Element> SchraegschnittSR(DesignValue designValue)
        {
            int bendCount;
            double startHoehe, baseOffset;
            double HilfsstreckeA, HilfsstreckeB, HilfsstreckeC, HilfsstreckeD, HilfsstreckeE, HilfsstreckeF;

            // Only bendCount, startHoehe and baseOffset are read below.
            ComputeCoverDimensions(out bendCount, out startHoehe, out baseOffset, out HilfsstreckeA, out HilfsstreckeB, out HilfsstreckeC, out HilfsstreckeD, out HilfsstreckeE, out HilfsstreckeF);

            // The loop bar's axis sits half of each diameter right of x 200, for example 200 + 6 +
            // 5 = 211 for 12 and 10. The straight run gets 550 only when the diameter exceeds 8,
            // so 8 gets 450. For diameter 10 the end is at 211 + 75 + 550 = 836.
            yield return new Element(6, Solmelix.STA.Reinforcement.Type.Polyline, ElemType.Reinforcement, designValue.SchlaufeDurchmesser)
            {
                new Point(200.0 + 0.5 * GetCalculation().DurchmesserSteckbuegel + 0.5 * designValue.SchlaufeDurchmesser, startHoehe),
                new Point(200.0 + 0.5 * GetCalculation().DurchmesserSteckbuegel + 0.5 * designValue.SchlaufeDurchmesser, baseOffset - 0.5 * bendCount - 0.5 * designValue.SchlaufeDurchmesser, 7.5 * designValue.SchlaufeDurchmesser),

                new Point(200.0 + 0.5 * GetCalculation().DurchmesserSteckbuegel + 0.5 * designValue.SchlaufeDurchmesser + 7.5 * designValue.SchlaufeDurchmesser + ((designValue.SchlaufeDurchmesser) > 8.0 ? 550.0 : 450.0), baseOffset - 0.5 * bendCount - 0.5 * designValue.SchlaufeDurchmesser)
            };

            // Anchored at the loop bar's last point and led out to a fixed x of 1055 above the
            // system height.
            NumberLabels.NumberLabel mitNPvonWandoeffnungsachse3 = new NumberLabels.NumberLabel(6, new Point(200.0 + 0.5 * GetCalculation().DurchmesserSteckbuegel + 0.5 * designValue.SchlaufeDurchmesser + 7.5 * designValue.SchlaufeDurchmesser + ((designValue.SchlaufeDurchmesser) > 8.0 ? 550.0 : 450.0), baseOffset - 0.5 * bendCount - 0.5 * designValue.SchlaufeDurchmesser), new Point(1055.0, GetSection().Systemhoehe + 25.0));
            yield return mitNPvonWandoeffnungsachse3;
            // Three text lines are stacked 32.5 apart at x 1087.5: the diameter, followed by two
            // texts fetched by id.
            yield return new Labels.TextLabel(6, new Point(1055.0 + 32.5, GetSection().Systemhoehe + 25.0), "∅ " + designValue.SchlaufeDurchmesser, System.Drawing.StringAlignment.Near);
            yield return new Labels.TextLabel(6, new Point(1055.0 + 32.5, GetSection().Systemhoehe + 25.0 + 32.5), GetTranslator().GetText(18667L), System.Drawing.StringAlignment.Near);
            yield return new Labels.TextLabel(6, new Point(1055.0 + 32.5, GetSection().Systemhoehe + 25.0 + 65.0), GetTranslator().GetText(18666L), System.Drawing.StringAlignment.Near);
        }
    }
}
