/*
 * Builds the drawing elements for three groups of horizontal reinforcement bars in a support
 * connection: inserted stirrups, repeated distribution bars and a three-bar compensation group.
 * Each method is a lazy iterator, so nothing is computed until the caller enumerates it, and
 * GetSection/GetCalculation are queried again on every step. Each group yields its bar lines from
 * x 200 to 950 and a leader from x 950 to a label column at x 1055. The first bar of a group gets
 * a full number label with a quantity text at x 1087.5, and the other bars get simple leaders to
 * the same anchor.
 */
using System;
using System.Collections.Generic;
using Solmelix.STA;
using Solmelix.STA.Reinforcement;
using NumberLabels;
using Labels;
using SimpleLabels;
using Type = Solmelix.STA.Reinforcement.Type;

namespace ReinforcementDrawing
{
    internal partial class SupportReinforcementBuilder
    {
        internal IEnumerable<Element> DarstellungGelenke(DesignValue designValue)
        {
            double xMid, xLeft, xRight;
            double yBottom, yTop, yMid,
                   zLeft, zRight;
            ComputeStirrupPositions(designValue, out xMid, out yMid, out xLeft, out xRight, out yBottom, out yTop, out zLeft, out zRight);
            int durchmesser = GetCalculation().DurchmesserSteckbuegel;
            double durchmesser_hinten;
            double durchmesser_vorne;
            if (GetSection().Systemtyp == Solmelix.STA.Types.Systemtyp.Piplatte)
            {
                // For Beton both pitches add 20 to the bar diameter. Otherwise the rear pitch is
                // the bare diameter, so stirrups pack more tightly.
                durchmesser_hinten = durchmesser + 20;
                durchmesser_vorne = durchmesser + 20;
            }
            else
            {
                int hoehe; double dist_links, dist_rechts, zanken_oben, zanken_unten, zanken_breite, stoeckel_links, stoeckel_rechts, stoeckel_hoehe;
                ComputeCoverDimensions(out hoehe, out dist_links, out dist_rechts, out zanken_oben, out zanken_unten, out zanken_breite, out stoeckel_links, out stoeckel_rechts, out stoeckel_hoehe);
                durchmesser_hinten = durchmesser;
                durchmesser_vorne = durchmesser + 20;
            }
            for (int n = 0; n < GetCalculation().AnzahlSteckbuegel; n++)
            {
                // The (n+1)/2d and n/2d terms are double divisions, so each stirrup drops by
                // (hinten+vorne)/2 below the one before it. For example, with diameter 10 and a
                // non-Beton section, n=0 gives yMid-30, n=1 gives yMid-50 and n=2 gives yMid-70.
                double ypos = yMid - 20 - durchmesser / 2d - durchmesser_hinten * ((n + 1) / 2d) - durchmesser_vorne * (n / 2d);
                bool teilen = false;
                // When support stirrups exist, even n uses group 11 (anchored at Systemhoehe-32.5,
                // drawn split) and odd n uses group 10 (anchored at Systemhoehe-90). Only n=0 and
                // n=1 carry the quantity text. Without support stirrups, every bar falls into
                // group 10.
                if (n == 0 && CountSteckbuegelForSupport() > 0)
                {
                    yield return new NumberLabel(11, new Point(950, ypos), new Point(1055, GetSection().Systemhoehe - 32.5));
                    yield return new TextLabel(11, new Point(1087.5, GetSection().Systemhoehe - 32.5), CountSteckbuegelForSupport() + ResourceStrings.StringTable.pbxtIQPdv(73646) + GetCalculation().DurchmesserSteckbuegel, System.Drawing.StringAlignment.Near);
                    teilen = true;
                }
                else if ((n == 0 && CountSteckbuegelForSupport() == 0) || (n == 1 && CountSteckbuegelForSupport() > 0))
                {
                    yield return new NumberLabel(10, new Point(950, ypos), new Point(1055, GetSection().Systemhoehe - 90));
                    yield return new TextLabel(10, new Point(1087.5, GetSection().Systemhoehe - 90), CountSteckbuegelByType() + ResourceStrings.StringTable.pbxtIQPdv(73652) + GetCalculation().DurchmesserSteckbuegel, System.Drawing.StringAlignment.Near);
                }
                else if (CountSteckbuegelForSupport() == 0 || n % 2 > 0)
                    yield return new SimpleNumberLabel(10, new Point(950, ypos), new Point(1055, GetSection().Systemhoehe - 90));
                else
                {
                    yield return new SimpleNumberLabel(11, new Point(950, ypos), new Point(1055, GetSection().Systemhoehe - 32.5));
                    teilen = true;
                }
                // teilen picks Type.Split over Type.Polyline for the bars labelled in group 11.
                yield return new Element(11, teilen ? Type.Split : Type.Polyline, ElemType.Reinforcement, durchmesser) { new Point(200, ypos), new Point(950, ypos) };
            }
        }

        internal IEnumerable<Element> Wiederholung()
        {
            int Stueck; double Abstand, Achse, ofnr, obst, unst, links, rechts, hoehe;
            ComputeCoverDimensions(out Stueck, out Abstand, out Achse, out ofnr, out obst, out unst, out links, out rechts, out hoehe);
            var listePosition = new List<double>();
            // Index 0 is the first bar and the last index is the deepest bar. Intermediate bars
            // are inserted between these two.
            listePosition.Add(Abstand + Stueck / 2d + 4);
            if (GetSection().Systemtyp == Solmelix.STA.Types.Systemtyp.Piplatte)
                listePosition.Add(GetCalculation().EinbindetiefeGewaehlt - 15 - 4 - 10 - 80 - 100);
            else
                listePosition.Add(GetCalculation().EinbindetiefeGewaehlt - 15 - 4 - 10 - 80 - 8);
            // Convert.ToInt32 rounds the span before the integer division by 100. For example, a
            // span of 441 gives 4 intermediate bars. A span below 50, or a negative one, gives 0,
            // so only the two end bars remain.
            var stepWiedh = Convert.ToInt32(listePosition[listePosition.Count - 1] - listePosition[0]) / 100;


            if (stepWiedh > 0)
            {
                // The span is split into stepWiedh+1 equal gaps. With first 50 and span 441 the
                // gap is 88.2, giving bars at 138.2, 226.4, 314.6 and 402.8.
                var abstandStepWiedh = (listePosition[listePosition.Count - 1] - listePosition[0]) / (stepWiedh + 1);
                for (int i = 0; i < stepWiedh; i++)
                {
                    // Inserting at Count-1 keeps the deepest bar last and the list in ascending
                    // order.
                    listePosition.Insert(listePosition.Count - 1, listePosition[0] + (i + 1) * abstandStepWiedh);
                }
            }
            // For non-Beton sections, an extra bar is appended after the evenly spaced ones,
            // outside the spacing calculation.
            if (GetSection().Systemtyp != Solmelix.STA.Types.Systemtyp.Piplatte)
                listePosition.Add(GetCalculation().EinbindetiefeGewaehlt - 15 - 4 - 10 + 8);

            foreach (var pos in listePosition)
            {
                yield return new Element(9, Type.Polyline, ElemType.Reinforcement, 8) { new Point(200, pos), new Point(950, pos) };
            }

            for (int i = 0; i < listePosition.Count; i++)
            {
                if (i == 0)
                {
                    yield return new NumberLabel(9, new Point(950, listePosition[i]), new Point(1055, 50));
                    // The quantity is the full list count, including the extra non-Beton bar.
                    yield return new TextLabel(9, new Point(1087.5, 50), listePosition.Count + "N", System.Drawing.StringAlignment.Near);
                }
                else yield return new SimpleNumberLabel(9, new Point(950, listePosition[i]), new Point(1055, 50));
            }
        }


        internal IEnumerable<Element> KompenstraStrek(DesignValue designValue)
        {
            double yTop, zLeft;
            double zRight, yHold,
                   xLeftBav, xRight, yBottom;
            double xMid;
            ComputeStirrupPositions(designValue, out xMid, out xLeftBav, out xRight, out yBottom, out yTop, out yHold, out zLeft, out zRight);

            var listePosition = new List<double>();
            // The three bars lie 40 apart, ending at EinbindetiefeGewaehlt-29.
            listePosition.Add(GetCalculation().EinbindetiefeGewaehlt - 15 - 4 - 10 - 80);
            listePosition.Add(GetCalculation().EinbindetiefeGewaehlt - 15 - 4 - 10 - 40);
            listePosition.Add(GetCalculation().EinbindetiefeGewaehlt - 15 - 4 - 10 - 0);

            foreach (var pos in listePosition)
            {
                yield return new Element(8, Type.Polyline, ElemType.Reinforcement, 8) { new Point(200, pos), new Point(950, pos) };
            }

            double bisvalue2 = listePosition[0];
            double abstandWieder = listePosition[1];
            double bisvalue = listePosition[2];

            // All three leaders end at the middle bar's height, so one label at that height serves
            // the whole group.
            yield return new NumberLabel(8, new Point(950, bisvalue2), new Point(1055, abstandWieder));
            yield return new TextLabel(8, new Point(1087.5, abstandWieder), ResourceStrings.StringTable.pbxtIQPdv(73686), System.Drawing.StringAlignment.Near);
            yield return new SimpleNumberLabel(8, new Point(950, abstandWieder), new Point(1055, abstandWieder));
            yield return new SimpleNumberLabel(8, new Point(950, bisvalue), new Point(1055, abstandWieder));
        }
    }
}
