/*
 * Static routines for the concrete checks of an anchor plate carrying tension and shear. They
 * group loaded anchors by spacing and work out cone-failure inputs per group: the projected-area
 * ratio, edge and eccentricity factors, and a reduced embedment when three edges are close. They
 * also split shear and torsion onto single anchors and group the anchors nearest each of the four
 * edges. For each edge they then collect the shear reaching that edge's anchors, plus side edge
 * distances and axial spacings. Anchors are passed around as 1-based numbers into coordinate
 * arrays, and the grouping methods fill the count and member arrays that the later methods read.
 * Edges 1 to 4 sit at low x, high y, high x and low y.
 */
using System;
using System.Linq;
using Solmelix.DB682.Design.Helpers;

namespace Solmelix.DB682.Design
{
    /// <summary>
    /// Holds no state: every result goes back through ref parameters or into arrays the caller
    /// allocates, and most internal buffers are fixed at 10 entries, so no anchor set or group may
    /// hold more than ten anchors.
    /// </summary>
    public class DuebelKennwerte
    {
        private static double Square(double value)
        {
            double result = value * value;

            return result;
        }

        /// <summary>
        /// Sets the edge-reinforcement factor Psiren and the crack factor Psiucrn, then fetches the
        /// characteristic cone and pull-out resistances from aLastenCharakteristisch for the given
        /// base-material state and concrete class.
        /// </summary>
        public static void CalculateConcreteResistance(ref double Psiren, ref double Psiucrn, ref double Norkc, ref double Nrkp, ref double Vrkp, ref double Gamma_m_cz, ref double Gamma_m_pz, int Duebeltyp_Nr, int Anschlussgewinde, double Hef, ReinforcmentSpacing Bewehrung, ConcreteState Art_Ankergrund, ConcreteClass Betonfestigkeitsklasse, CharaktWerte aLastenCharakteristisch)
        {
            // Grows linearly with embedment depth and is capped at 1. For example, Hef = 80 gives
            // 0.5 + 0.4 = 0.9, and Hef = 150 gives 1.25, which is clipped to 1.
            Psiren = 0.5 + Hef / 200;

            {
                if (Psiren > 1d)
                {
                    Psiren = 1d;
                }
            }

            // Any reinforcement setting other than Without overrides the depth-based value, so
            // Psiren is then 1 whatever Hef is.
            if (Bewehrung != ReinforcmentSpacing.Without)
            {
                Psiren = 1d;
            }

            ConcreteClass concreteClass = Betonfestigkeitsklasse;

            {
                Psiucrn = 1d;
            }

            // Both lookups get the same two enum values cast to int, so the enum ordering must
            // match what CalcNorkc and CalcNorkp expect.
            Norkc = aLastenCharakteristisch.CalcNorkc((int)Art_Ankergrund, (int)concreteClass);
            Nrkp = aLastenCharakteristisch.CalcNorkp((int)Art_Ankergrund, (int)concreteClass);
        }

        /// <summary>
        /// Splits the anchors into groups whose cones overlap. First each selected anchor gets a
        /// list of its close neighbours. Lists that share a member are then merged, which links
        /// anchors in a chain into one group. The non-empty lists are written out as AnzahlGruppen
        /// groups of 1-based anchor numbers. The caller must allocate both output arrays.
        /// </summary>
        public static void CalculateNumberAnchorgroups(bool[] DuebelImLangloch, double[] XDuebelOriginal, double[] YDuebelOriginal, double[] Ze, double ScrN, int Ng, int Ksteuer, ref int AnzahlGruppen, ref int[] AnzahlDuebelProGruppe, ref int[][] NrDuebelProGruppe)
        {
            bool active = true;

            int memberCount;

            int k;

            int m;

            int n;

            int p;

            int q;

            bool found;

            bool overlaps;

            // Per-anchor work arrays: groupSize[i] is the length of anchor i's current list,
            // groupMembers[i, ...] holds its members, and considered marks the anchors that take
            // part.
            int[] groupSize = new int[10];
            bool[] considered = new bool[10];

            int[,] groupMembers = new int[10, 10];
            int anchorCount = Ng;

            {
                int i = 1;

                while (i <= anchorCount)
                {
                    considered[i - 1] = false;
                    groupSize[i - 1] = 0;

                    // Under bending only anchors with Ze > 0 are grouped. Under any other load
                    // type, anchors flagged in DuebelImLangloch are left out instead. Anchors left
                    // out keep an empty list and end up in no group.
                    if (Ksteuer == (int)Load.Bending)
                    {
                        if (Ze[i - 1] > 0d)
                        {
                            considered[i - 1] = true;
                        }
                    }
                    else if (!DuebelImLangloch[i - 1])
                    {
                        considered[i - 1] = true;
                    }

                    i++;
                }
            }

            {
                int i = 1;

                while (i <= 10)
                {
                    int limit = 10;

                    k = 1;

                    while (k <= limit)
                    {
                        groupMembers[i - 1, k - 1] = 0;

                        k++;
                    }

                    i++;
                }
            }

            {
                // Builds the first lists. Anchor k joins anchor i's list when both take part and
                // they lie within ScrN of each other in x and in y, a square window rather than a
                // circle. Each selected anchor therefore lists itself.
                int i = 1;

                while (i <= anchorCount)
                {
                    {
                        int limit = anchorCount;

                        k = 1;

                        while (k <= limit)
                        {
                            if ((considered[i - 1] == active && considered[k - 1] == active) && (Math.Abs(XDuebelOriginal[i - 1] - XDuebelOriginal[k - 1]) <= ScrN) && (Math.Abs(YDuebelOriginal[i - 1] - YDuebelOriginal[k - 1]) <= ScrN))
                            {
                                groupSize[i - 1]++;
                                memberCount = groupSize[i - 1];
                                groupMembers[i - 1, memberCount - 1] = k;
                            }

                            k++;
                        }
                    }


                    i++;
                }
            }

            {
                // Merging pass. When lists i and k share any member, k's members missing from i
                // are appended to i. For anchors at x = 0, 100 and 200 with ScrN = 150, the lists
                // {1,2}, {1,2,3} and {2,3} collapse into {1,2,3}.
                int i = 1;

                while (i <= anchorCount)
                {
                    {
                        int limit = anchorCount;

                        k = 1;

                        while (k <= limit)
                        {
                            if (i != k)
                            {
                                if ((groupSize[i - 1] > 0) && (groupSize[k - 1] > 0))
                                {
                                    int limitM = groupSize[i - 1];

                                    m = 1;

                                    while (m <= limitM)
                                    {
                                        int limitN = groupSize[k - 1];

                                        n = 1;

                                        while (n <= limitN)
                                        {
                                            if (groupMembers[i - 1, m - 1] == groupMembers[k - 1, n - 1])
                                            {
                                                overlaps = false;
                                                int limitP = groupSize[k - 1];

                                                p = 1;

                                                while (p <= limitP)
                                                {
                                                    found = false;
                                                    int limitQ = groupSize[i - 1];

                                                    q = 1;

                                                    while (q <= limitQ)
                                                    {
                                                        if (groupMembers[i - 1, q - 1] == groupMembers[k - 1, p - 1])
                                                        {
                                                            found = true;
                                                            overlaps = true;
                                                        }

                                                        q++;
                                                    }

                                                    if (!found)
                                                    {
                                                        groupSize[i - 1]++;
                                                        memberCount = groupSize[i - 1];
                                                        groupMembers[i - 1, memberCount - 1] = groupMembers[k - 1, p - 1];
                                                    }

                                                    p++;
                                                }

                                                // Once merged, list k is emptied so it cannot be
                                                // reported again as a separate group.
                                                if (overlaps == active)
                                                {
                                                    groupSize[k - 1] = 0;
                                                }
                                            }

                                            n++;
                                        }

                                        m++;
                                    }
                                }
                            }

                            k++;
                        }
                    }


                    i++;
                }
            }

            // Compacts the surviving lists in anchor order. Group numbers are therefore dense from
            // 1, and each group's members keep the order they had in the merged list.
            AnzahlGruppen = 0;

            {
                int i = 1;

                while (i <= anchorCount)
                {
                    if (groupSize[i - 1] > 0)
                    {
                        AnzahlGruppen++;
                        AnzahlDuebelProGruppe[AnzahlGruppen - 1] = groupSize[i - 1];
                        memberCount = groupSize[i - 1];

                        int limit = memberCount;

                        k = 1;

                        while (k <= limit)
                        {
                            NrDuebelProGruppe[AnzahlGruppen - 1][k - 1] = groupMembers[i - 1, k - 1];

                            k++;
                        }
                    }

                    i++;
                }
            }
        }

        /// <summary>
        /// Handles a group near three or more edges. It shrinks the effective embedment Hef_Strich
        /// and the matching spacing and edge distance, then scales Norkc in place. If fewer than
        /// three edges are near, the unreduced Hef, Scrn and Ccrn are passed through and Norkc is
        /// untouched. Because Norkc is rescaled in place, calling this twice on the same value
        /// reduces it twice.
        /// </summary>
        public static void CheckSpecialCaseTension(int NrGruppe, int SteuerungSonderfallDreiRaender, double XKoordinateC1, double XKoordinateC3, double YKoordinateC2, double YKoordinateC4, double Scrn, double Ccrn, double Hef, double C1, double C2, double C3, double C4, int[] AnzahlDuebelProGruppe, int[][] NrDuebelProGruppe, double[] XDuebelOriginal, double[] YDuebelOriginal, ref double Hef_Strich, ref double Scrn_Strich, ref double Ccrn_Strich, ref double Norkc)
        {
            int i;
            int k;

            int anchor;

            int innerLimit;

            int groupSize;

            int edgeCount;

            int otherAnchor;

            double hefFromSpacing;
            // The ±999999 seeds mean the first anchor of the group always sets the bounding box.
            double minX = 999999d;
            double maxX = -999999d;
            double minY = 999999d;
            double maxY = -999999d;
            groupSize = AnzahlDuebelProGruppe[NrGruppe - 1];

            {
                int limit = groupSize;

                i = 1;

                while (i <= limit)
                {
                    anchor = NrDuebelProGruppe[NrGruppe - 1][i - 1];
                    if (XDuebelOriginal[anchor - 1] < minX)
                    {
                        minX = XDuebelOriginal[anchor - 1];
                    }

                    if (XDuebelOriginal[anchor - 1] > maxX)
                    {
                        maxX = XDuebelOriginal[anchor - 1];
                    }

                    if (YDuebelOriginal[anchor - 1] < minY)
                    {
                        minY = YDuebelOriginal[anchor - 1];
                    }

                    if (YDuebelOriginal[anchor - 1] > maxY)
                    {
                        maxY = YDuebelOriginal[anchor - 1];
                    }

                    i++;
                }
            }

            // Distances are taken from the group's bounding box to each edge line: C1 against the
            // smallest x, C3 against the largest x, C2 against the largest y and C4 against the
            // smallest y. An edge counts as close when that distance is at most Ccrn.
            edgeCount = 0;
            if (Math.Abs(XKoordinateC1 - minX) <= Ccrn)
            {
                edgeCount++;
            }

            if (Math.Abs(XKoordinateC3 - maxX) <= Ccrn)
            {
                edgeCount++;
            }

            if (Math.Abs(YKoordinateC2 - maxY) <= Ccrn)
            {
                edgeCount++;
            }

            if (Math.Abs(YKoordinateC4 - minY) <= Ccrn)
            {
                edgeCount++;
            }
            bool nearThreeEdges;

            if (edgeCount >= 3)
            {
                nearThreeEdges = true;
            }
            else
            {
                nearThreeEdges = false;
            }

            if (nearThreeEdges)
            {
                double maxEdgeDistance = 0d;
                // Picks the largest of the close-edge distances. An edge whose C value is 9998 or
                // more is skipped here, even though it was counted above.
                if (((C1 < 9998d) && (Math.Abs(XKoordinateC1 - minX) <= Ccrn)) && (Math.Abs(XKoordinateC1 - minX) > maxEdgeDistance))
                {
                    maxEdgeDistance = Math.Abs(XKoordinateC1 - minX);
                }

                if (((C3 < 9998d) && (Math.Abs(XKoordinateC3 - maxX) <= Ccrn)) && (Math.Abs(XKoordinateC3 - maxX) > maxEdgeDistance))
                {
                    maxEdgeDistance = Math.Abs(XKoordinateC3 - maxX);
                }

                if (((C2 < 9998d) && (Math.Abs(YKoordinateC2 - maxY) <= Ccrn)) && (Math.Abs(YKoordinateC2 - maxY) > maxEdgeDistance))
                {
                    maxEdgeDistance = Math.Abs(YKoordinateC2 - maxY);
                }

                if (((C4 < 9998d) && (Math.Abs(YKoordinateC4 - minY) <= Ccrn)) && (Math.Abs(YKoordinateC4 - minY) > maxEdgeDistance))
                {
                    maxEdgeDistance = Math.Abs(YKoordinateC4 - minY);
                }

                // Embedment scales with that largest edge distance. For example, Hef = 100, Ccrn =
                // 150 and a largest distance of 100 give Hef_Strich = 66.67, Ccrn_Strich = 100 and
                // Scrn_Strich = 200.
                Hef_Strich = (Hef * maxEdgeDistance) / Ccrn;
                Ccrn_Strich = maxEdgeDistance;
                Scrn_Strich = 2d * maxEdgeDistance;

                // Second bound from spacing: the largest x or y offset between any two group
                // anchors that lie within Scrn of each other in both directions. The extra 0.00005
                // keeps pairs placed exactly at Scrn from failing the test through rounding.
                double maxSpacing = 0d;

                {
                    int limit = groupSize;

                    i = 1;

                    while (i <= limit)
                    {
                        anchor = NrDuebelProGruppe[NrGruppe - 1][i - 1];

                        innerLimit = AnzahlDuebelProGruppe[NrGruppe - 1];

                        k = 1;

                        while (k <= innerLimit)
                        {
                            otherAnchor = NrDuebelProGruppe[NrGruppe - 1][k - 1];

                            if ((Math.Abs(XDuebelOriginal[anchor - 1] - XDuebelOriginal[otherAnchor - 1]) <= (Scrn + 0.00005)) && (Math.Abs(YDuebelOriginal[anchor - 1] - YDuebelOriginal[otherAnchor - 1]) <= (Scrn + 0.00005)))
                            {
                                if (Math.Abs(XDuebelOriginal[anchor - 1] - XDuebelOriginal[otherAnchor - 1]) > maxSpacing)
                                {
                                    maxSpacing = Math.Abs(XDuebelOriginal[anchor - 1] - XDuebelOriginal[otherAnchor - 1]);
                                }

                                if (Math.Abs(YDuebelOriginal[anchor - 1] - YDuebelOriginal[otherAnchor - 1]) > maxSpacing)
                                {
                                    maxSpacing = Math.Abs(YDuebelOriginal[anchor - 1] - YDuebelOriginal[otherAnchor - 1]);
                                }
                            }

                            k++;
                        }

                        i++;
                    }
                }

                // The spacing-based embedment wins only if it is larger. Anchors 150 apart with
                // Scrn = 300 give 100 · 150 / 300 = 50, so the 66.67 from the edges above stands.
                hefFromSpacing = (Hef * maxSpacing) / Scrn;
                if (hefFromSpacing > Hef_Strich)
                {
                    Hef_Strich = hefFromSpacing;
                    Ccrn_Strich = maxSpacing / 2d;
                    Scrn_Strich = maxSpacing;
                }

                // Main failure mode scales Norkc linearly with Hef_Strich / Hef. Any other mode
                // uses the 1.5 power. With the ratio 2/3 above, Norkc is multiplied by 0.667 or by
                // 0.544.
                if (SteuerungSonderfallDreiRaender == (int)FailureModes.MainFailure)
                {
                    Norkc = (Norkc * Hef_Strich) / Hef;
                }
                else
                {
                    Norkc = (Norkc * Math.Pow(Hef_Strich, 1.5d)) / Math.Pow(Hef, 1.5d);
                }
            }
            else
            {
                Scrn_Strich = Scrn;
                Ccrn_Strich = Ccrn;
                Hef_Strich = Hef;
            }
        }

        /// <summary>
        /// Computes AcN, the projected cone area of one group. It is the union of squares of
        /// half-width Ccr around each loaded anchor, clipped to the four edge lines. AocN is the
        /// single-anchor area Scr², and AcN_AocN is their ratio.
        /// </summary>
        public static void Calculate_AcN_AocN(double[] Ze, double[] XDuebelOriginal, double[] YDuebelOriginal, int Ng, int NrGruppe, int KSteuer, double Scr, double Ccr, double XKoordinateC1, double XKoordinateC3, double YKoordinateC2, double YKoordinateC4, int[] AnzahlDuebelProGruppe, int[][] NrDuebelProGruppe, ref double AcN, ref double AocN, ref double AcN_AocN)
        {
            int i;

            int k;

            int m;

            int groupSize;

            int anchor;

            int xCount;

            int yCount;

            int counted;

            // Sized for at most 10 anchors per group, with two edge coordinates per anchor on each
            // axis.
            double[] xMin = new double[10];
            double[] xMax = new double[10];

            double[] yMin = new double[10];
            double[] yMax = new double[10];

            double[] xEdges = new double[200];
            double[] yEdges = new double[200];
            bool loaded;

            int limit = 200;

            i = 1;

            while (i <= limit)
            {
                xEdges[i - 1] = 0d;
                yEdges[i - 1] = 0d;
                i++;
            }

            limit = 10;

            i = 1;

            while (i <= limit)
            {
                xMin[i - 1] = 0d;
                xMax[i - 1] = 0d;
                yMin[i - 1] = 0d;
                yMax[i - 1] = 0d;
                i++;
            }
            xCount = 0;
            yCount = 0;
            groupSize = AnzahlDuebelProGruppe[NrGruppe - 1];

            {
                int anchorLimit = groupSize;

                i = 1;

                while (i <= anchorLimit)
                {
                    anchor = NrDuebelProGruppe[NrGruppe - 1][i - 1];
                    loaded = false;
                    // Under bending only anchors with Ze > 0 contribute a square. Under any other
                    // load type every group member does.
                    if (KSteuer == (int)Load.Bending)
                    {
                        if (Ze[anchor - 1] > 0d)
                        {
                            loaded = true;
                        }
                    }
                    else
                    {
                        loaded = true;
                    }

                    if (loaded)
                    {
                        xCount++;
                        xEdges[xCount - 1] = XDuebelOriginal[anchor - 1] - Ccr;
                        yCount++;
                        yEdges[yCount - 1] = YDuebelOriginal[anchor - 1] - Ccr;
                        xCount++;
                        xEdges[xCount - 1] = XDuebelOriginal[anchor - 1] + Ccr;
                        yCount++;
                        yEdges[yCount - 1] = YDuebelOriginal[anchor - 1] + Ccr;
                        // Squares are stored by position i within the group, not by anchor number,
                        // which matches the m loop below that runs over group positions.
                        xMin[i - 1] = XDuebelOriginal[anchor - 1] - Ccr;
                        xMax[i - 1] = XDuebelOriginal[anchor - 1] + Ccr;
                        yMin[i - 1] = YDuebelOriginal[anchor - 1] - Ccr;
                        yMax[i - 1] = YDuebelOriginal[anchor - 1] + Ccr;
                    }

                    i++;
                }
            }

            // Edge lists are clipped to the member edges (C1 to C3 in x, C4 to C2 in y) and sorted
            // ascending. Together they cut the plane into a grid of candidate cells.
            ClipAndSortEdges(XKoordinateC1, XKoordinateC3, ref xCount, ref xEdges);
            ClipAndSortEdges(YKoordinateC4, YKoordinateC2, ref yCount, ref yEdges);

            // Each grid cell between neighbouring x and y edge values is added once if it lies
            // inside at least one anchor square. Summing these cells gives the union area without
            // counting overlaps twice. Repeated edge values only create zero-width cells, which
            // add nothing.
            AcN = 0d;
            int yLimit = yCount - 1;

            {
                int stripLimit = yLimit;

                i = 1;

                while (i <= stripLimit)
                {
                    int xLimit = xCount - 1;

                    k = 1;

                    while (k <= xLimit)
                    {
                        counted = 0;
                        int anchorLimit = groupSize;

                        m = 1;

                        while (m <= anchorLimit)
                        {
                            // The 5E-05 tolerance lets cells whose borders coincide with a
                            // square's border count as inside. The counted flag stops a cell
                            // covered by several squares from being added again.
                            if ((((xEdges[k - 1] + 5E-05) >= xMin[m - 1]) && ((xEdges[(k + 1) - 1] - 5E-05) <= xMax[m - 1])) && (((yEdges[i - 1] + 5E-05) >= yMin[m - 1]) && ((yEdges[(i + 1) - 1] - 5E-05) <= yMax[m - 1])))
                            {
                                if (counted == 0)
                                {
                                    AcN += (xEdges[(k + 1) - 1] - xEdges[k - 1]) * (yEdges[(i + 1) - 1] - yEdges[i - 1]);
                                }

                                counted = 1;
                            }

                            m++;
                        }

                        k++;
                    }

                    i++;
                }
            }

            // Example: one anchor at the origin with Ccr = 150, Scr = 300 and edge C1 at x = -50.
            // The x edges clip to -50 and 150, so AcN = 200 · 300 = 60000, AocN = 90000 and the
            // ratio is 0.667.
            AocN = Square(Scr);
            AcN_AocN = AcN / AocN;
        }

        /// <summary>
        /// Computes the edge-disturbance factor Psisn from the group's nearest edge. It also
        /// computes the eccentricity factors Psiec1n and Psiec2n from the offset between the
        /// Ze-weighted load centre and the plain centroid of the tensioned anchors. The offsets are
        /// returned in Elx and Ely.
        /// </summary>
        public static void CalculateFactorsConcreteConeFailure(int NrGruppe, double ScrN_Strich, double CcrN_Strich, double XKoordinateC1, double XKoordinateC3, double YKoordinateC2, double YKoordinateC4, double[] Ze, double[] XDuebelOriginal, double[] YDuebelOriginal, int[] AnzahlDuebelProGruppe, int[][] NrDuebelProGruppe, ref double Psisn, ref double Psiec1n, ref double Psiec2n, ref double Elx, ref double Ely)
        {
            int count;

            int groupSize;

            int i;

            int anchor;

            double minX = 999999d;
            double maxX = -999999d;
            double minY = 999999d;
            double maxY = -999999d;
            count = 0;
            double weightedX = 0d;
            double weightedY = 0d;
            double weightSum = 0d;
            double sumX = 0d;
            double sumY = 0d;
            groupSize = AnzahlDuebelProGruppe[NrGruppe - 1];

            {
                int limit = groupSize;

                i = 1;

                while (i <= limit)
                {
                    anchor = NrDuebelProGruppe[NrGruppe - 1][i - 1];

                    if (XDuebelOriginal[anchor - 1] < minX)
                    {
                        minX = XDuebelOriginal[anchor - 1];
                    }

                    if (XDuebelOriginal[anchor - 1] > maxX)
                    {
                        maxX = XDuebelOriginal[anchor - 1];
                    }

                    if (YDuebelOriginal[anchor - 1] < minY)
                    {
                        minY = YDuebelOriginal[anchor - 1];
                    }

                    if (YDuebelOriginal[anchor - 1] > maxY)
                    {
                        maxY = YDuebelOriginal[anchor - 1];
                    }

                    // Only anchors with Ze > 0 enter the two centroids, but every group member
                    // widens the bounding box used for the edge distances.
                    if (Ze[anchor - 1] > 0d)
                    {
                        sumX += XDuebelOriginal[anchor - 1];
                        sumY += YDuebelOriginal[anchor - 1];

                        count++;
                        weightedX += Ze[anchor - 1] * XDuebelOriginal[anchor - 1];
                        weightedY += Ze[anchor - 1] * YDuebelOriginal[anchor - 1];
                        weightSum += Ze[anchor - 1];
                    }

                    i++;
                }
            }

            // Bounding-box sides are paired with the edges as elsewhere: C1 with the smallest x,
            // C2 with the largest y, C3 with the largest x and C4 with the smallest y.
            double distanceC1 = Math.Abs(XKoordinateC1 - minX);
            double distanceC2 = Math.Abs(YKoordinateC2 - maxY);
            double distanceC3 = Math.Abs(XKoordinateC3 - maxX);
            double distanceC4 = Math.Abs(YKoordinateC4 - minY);
            double minDistance = distanceC1;
            if (distanceC2 < minDistance)
            {
                minDistance = distanceC2;
            }

            if (distanceC3 < minDistance)
            {
                minDistance = distanceC3;
            }

            if (distanceC4 < minDistance)
            {
                minDistance = distanceC4;
            }

            // Example: a nearest edge 60 away with CcrN_Strich = 150 gives 0.7 + 0.12 = 0.82.
            // Distances of CcrN_Strich or more give the cap of 1.
            Psisn = 0.7 + ((0.3 * minDistance) / CcrN_Strich);
            if (Psisn > 1d)
            {
                Psisn = 1d;
            }

            // Example: tensioned anchors at x = 0 and 100 with Ze = 3 and 1 give a weighted centre
            // of 25 and a plain centre of 50, so Elx = 25. If no group anchor has Ze > 0, count
            // and weightSum stay zero and the division gives NaN.
            Elx = Math.Abs((weightedX / weightSum) - (sumX / count));
            Ely = Math.Abs((weightedY / weightSum) - (sumY / count));
            // Continuing the example with ScrN_Strich = 300: Psiec1n = 1 / (1 + 50/300) = 0.857.
            Psiec1n = 1d / (1d + ((2d * Elx) / ScrN_Strich));
            if (Psiec1n > 1d)
            {
                Psiec1n = 1d;
            }

            Psiec2n = 1d / (1d + ((2d * Ely) / ScrN_Strich));
            if (Psiec2n > 1d)
            {
                Psiec2n = 1d;
            }
        }

        /// <summary>
        /// Splits the shear V, acting at angle Alfav, evenly over the anchors not in slotted holes.
        /// It adds the share each anchor takes of the torsion about the anchor centroid, giving
        /// each anchor's resultant in Duebelquerkraft and the largest one in Ve_max. The component
        /// arrays must hold at least 10 entries.
        /// </summary>
        public static void CalculateMaximumAnchorShearLoad(double[] XDuebelOriginal, double[] YDuebelOriginal, bool[] DuebelImLangloch, int Ng, double Alfav, double Mt, double V, double XLastangriff, double YLastangriff, double XSchwerpunktDuebel, double YSchwerpunktDuebel, double XSchwerpunktAnkerplatte, double YSchwerpunktAnkerplatte, ref double ExzentrizitaetQuerlastX, ref double ExzentrizitaetQuerlastY, ref double M_Torsion, ref double Ve_max, ref double[] VLastX, ref double[] VLastY, ref double[] VMtX, ref double[] VMtY, ref double[] Duebelquerkraft)
        {
            double forceX;

            double angle;

            double forceY;

            double sumSquaresX;

            double sumSquaresY;

            double polarSum;

            int i;

            int fixedCount;

            // The first 10 entries are cleared so anchors that receive no share read as zero
            // below.
            int limit = 10;

            i = 1;

            while (i <= limit)
            {
                VLastX[i - 1] = 0d;
                VLastY[i - 1] = 0d;
                VMtX[i - 1] = 0d;
                VMtY[i - 1] = 0d;
                i++;
            }
            // Lever arms of the load point about the anchor centroid. The x arm runs centroid
            // minus load and the y arm load minus centroid, which sets the sign of the torsion
            // term.
            ExzentrizitaetQuerlastX = XSchwerpunktDuebel - XLastangriff;
            ExzentrizitaetQuerlastY = YLastangriff - YSchwerpunktDuebel;

            angle = (Math.PI * Alfav) / 180d;

            // The x component carries a minus sign, so Alfav = 0 pushes in the negative x
            // direction.
            forceX = -V * Math.Cos(angle);
            forceY = V * Math.Sin(angle);
            // Applied torque Mt enters scaled by 1000, before adding the moment of the eccentric
            // shear.
            M_Torsion = ((1000d * Mt) + (forceX * ExzentrizitaetQuerlastY)) + (forceY * ExzentrizitaetQuerlastX);

            // Tiny residual torques are snapped to zero so round-off does not produce spurious
            // torsion shares.
            if (Math.Abs(M_Torsion) < 5E-05d)
            {
                M_Torsion = 0d;
            }

            // Only anchors not in slotted holes share the direct shear. If every anchor is
            // slotted, the division below never runs and the direct-shear arrays stay zero.
            fixedCount = 0;

            limit = Ng;

            i = 1;

            while (i <= limit)
            {
                if (!DuebelImLangloch[i - 1])
                {
                    fixedCount++;
                }

                i++;
            }

            limit = Ng;

            i = 1;

            while (i <= limit)
            {
                if (!DuebelImLangloch[i - 1])
                {
                    // Example: V = 10, Alfav = 0 and two fixed anchors give VLastX = -5 and VLastY
                    // = 0 for each of them.
                    VLastX[i - 1] = (-V * Math.Cos(angle)) / fixedCount;
                    VLastY[i - 1] = (V * Math.Sin(angle)) / fixedCount;
                    if (Math.Abs(VLastX[i - 1]) < 1E-10d)
                    {
                        VLastX[i - 1] = 0d;
                    }

                    if (Math.Abs(VLastY[i - 1]) < 1E-10d)
                    {
                        VLastY[i - 1] = 0d;
                    }
                }

                i++;
            }

            // Torsion is distributed over all Ng anchors, slotted ones included. Each anchor gets
            // a force at right angles to its arm from the centroid, proportional to the arm length
            // divided by the polar sum.
            if (Math.Abs(M_Torsion) > 5E-05d)
            {
                sumSquaresX = 0d;
                sumSquaresY = 0d;

                limit = Ng;

                i = 1;

                while (i <= limit)
                {
                    sumSquaresX += Square(XDuebelOriginal[i - 1] - XSchwerpunktDuebel);
                    sumSquaresY += Square(YDuebelOriginal[i - 1] - YSchwerpunktDuebel);
                    i++;
                }

                polarSum = sumSquaresX + sumSquaresY;
                limit = Ng;

                i = 1;

                while (i <= limit)
                {
                    // Example: M_Torsion = 1000 with anchors at ±50 on x from the centroid gives a
                    // polar sum of 5000. The anchor at +50 then gets VMtY = -10, and with VLastX =
                    // -5 its resultant is √125 ≈ 11.18.
                    VMtX[i - 1] = (M_Torsion * (YDuebelOriginal[i - 1] - YSchwerpunktDuebel)) / polarSum;
                    VMtY[i - 1] = (-M_Torsion * (XDuebelOriginal[i - 1] - XSchwerpunktDuebel)) / polarSum;
                    if (Math.Abs(VMtX[i - 1]) < 1E-10d)
                    {
                        VMtX[i - 1] = 0d;
                    }

                    if (Math.Abs(VMtY[i - 1]) < 1E-10d)
                    {
                        VMtY[i - 1] = 0d;
                    }

                    i++;
                }
            }
            Ve_max = 0d;
            limit = Ng;

            i = 1;

            while (i <= limit)
            {
                // Direct and torsion components are added per axis before taking the magnitude, so
                // they may partly cancel.
                Duebelquerkraft[i - 1] = Math.Sqrt(Square(VLastX[i - 1] + VMtX[i - 1]) + Square(VLastY[i - 1] + VMtY[i - 1]));

                if (Duebelquerkraft[i - 1] > Ve_max)
                {
                    Ve_max = Duebelquerkraft[i - 1];
                }

                i++;
            }
        }

        /// <summary>
        /// Marks a group as having shear that changes direction when any member's resultant x or y
        /// component has the opposite sign to the group's first member. The flag is only ever set
        /// to true, so the caller has to clear it beforehand, and groups of one anchor are never
        /// flagged.
        /// </summary>
        public static void ShearLoadChangedDirection(int IGruppe, int[] AnzahlDuebelProGruppePryout, int[][] NrDuebelProGruppePryout, double[] VLastX, double[] VLastY, double[] VMtX, double[] VMtY, double[] VLastXD1, double[] VLastYD1, double[] VMtXD1, double[] VMtYD1, double[] VLastXD2, double[] VLastYD2, double[] VMtXD2, double[] VMtYD2, double[] VxPryoutWechsellastSummeD1undD2, double[] VyPryoutWechsellastSummeD1undD2, ref bool[] QuerlastWechseltRichtung)
        {
            if (AnzahlDuebelProGruppePryout[IGruppe - 1] > 1)
            {
                int i;

                int firstAnchor;

                int anchor;

                int limit = AnzahlDuebelProGruppePryout[IGruppe - 1];

                i = 2;

                while (i <= limit)
                {
                    anchor = NrDuebelProGruppePryout[IGruppe - 1][i - 1];
                    firstAnchor = NrDuebelProGruppePryout[IGruppe - 1][0];
                    // A negative product means opposite signs: for example, first-anchor Vx = -3
                    // against another anchor's +2 gives -6. A component of exactly zero gives a
                    // product of 0 and does not trigger the flag.
                    if ((((VLastX[firstAnchor - 1] + VMtX[firstAnchor - 1]) * (VLastX[anchor - 1] + VMtX[anchor - 1])) < 0d) || (((VLastY[firstAnchor - 1] + VMtY[firstAnchor - 1]) * (VLastY[anchor - 1] + VMtY[anchor - 1])) < 0d))
                    {
                        QuerlastWechseltRichtung[IGruppe - 1] = true;
                    }

                    i++;
                }
            }
        }

        /// <summary>
        /// Converts a force vector to an angle in degrees, measured from the negative x direction
        /// (0°) through +y (90°), +x (180°) and -y (270°). The tests run in sequence and a later
        /// match overwrites an earlier one. If none match, the ref value is left unchanged.
        /// </summary>
        public static void CalculateAngle(double Vx, double Vy, ref double WinkelQuerkraftProDuebel)
        {
            if (((Vx < 0d) && (Math.Abs(Vy) < 5E-05d)))
            {
                WinkelQuerkraftProDuebel = 0d;
            }

            // Example: (-1, 1) gives -atan(-1) = 45°, halfway between -x and +y.
            if (((Vx < 0d) && (Vy > 0d)))
            {
                WinkelQuerkraftProDuebel = ((-Math.Atan(Vy / Vx) * 180d) / Math.PI);
            }

            if ((((Math.Abs(Vx) < 5E-05d) && (Vy > 5E-05d))))
            {
                WinkelQuerkraftProDuebel = 90d;
            }

            if (((Vx > 0d) && (Vy > 0d)))
            {
                WinkelQuerkraftProDuebel = (180d - ((Math.Atan(Vy / Vx) * 180d) / Math.PI));
            }

            if (((Vx > 0d) && (Math.Abs(Vy) < 5E-05d)))
            {
                WinkelQuerkraftProDuebel = 180d;
            }

            if (((Vx > 0d) && (Vy < 0d)))
            {
                WinkelQuerkraftProDuebel = (180d - ((Math.Atan(Vy / Vx) * 180d) / Math.PI));
            }

            // Also matches when Vy is near zero, so a zero vector (0, 0) ends at 270°.
            if ((((Math.Abs(Vx) < 5E-05d) && (Vy < 5E-05d))))
            {
                WinkelQuerkraftProDuebel = 270d;
            }

            if (((Vx < 0d) && (Vy < 0d)))
            {
                // Example: (-1, -1) gives 315°. Because this test runs after the first one, a
                // negative Vx with a small negative Vy ends just under 360° rather than at 0°.
                WinkelQuerkraftProDuebel = (360d - ((Math.Atan(Vy / Vx) * 180d) / Math.PI));
            }
        }

        /// <summary>
        /// For each of the four edges, finds the anchors nearest that edge, ignoring slotted ones,
        /// and sorts them along the edge. It splits them into groups wherever two neighbours are
        /// more than three times the edge distance apart. Results go into per-edge group counts,
        /// sizes and 1-based anchor numbers, which the caller allocates.
        /// </summary>
        public static void CalculateNumberAnchorgroupsConcreteEdgeFailure(double[] XDuebelOriginal, double[] YDuebelOriginal, bool[] DuebelImLangloch, double XKoordinateC1, double YKoordinateC2, double XKoordinateC3, double YKoordinateC4, double C1, double C2, double C3, double C4, int Ng, ref int[] AnzahlGruppenKantenbruch, ref int[][] AnzahlDuebelProGruppeKantenbruch, ref int[][][] NrDuebelProGruppeKantenbruch)
        {
            EdgeAnchors edge;

            int k;

            int memberCount;

            int group;

            int edgeNr;

            double minDistance;

            double edgeDistance = 0d;
            bool onEdge;
            // One EdgeAnchors buffer of 10 entries is reused for all four edges and cleared at the
            // start of each pass.
            EdgeAnchors empty = default(EdgeAnchors);

            edge = empty;
            edge.Koordinate = new double[10];
            edge.NrDuebelProRand = new int[10];
            int limit = 4;

            edgeNr = 1;

            while (edgeNr <= limit)
            {
                int anchorLimit = 10;

                k = 1;

                while (k <= anchorLimit)
                {
                    edge.NrDuebelProRand[k - 1] = 0;
                    edge.Koordinate[k - 1] = 0d;
                    k++;
                }
                // Smallest distance from this edge's line to any anchor not in a slotted hole.
                // edgeDistance is overwritten on every step, so after the loop it equals this
                // minimum.
                minDistance = 999999d;
                anchorLimit = Ng;

                k = 1;

                while (k <= anchorLimit)
                {
                    switch (edgeNr)
                    {
                        case 1:
                            if ((Math.Abs(XKoordinateC1 - XDuebelOriginal[k - 1]) < minDistance) && !DuebelImLangloch[k - 1])
                            {
                                minDistance = Math.Abs(XKoordinateC1 - XDuebelOriginal[k - 1]);
                            }

                            edgeDistance = minDistance;
                            break;

                        case 2:
                            if ((Math.Abs(YKoordinateC2 - YDuebelOriginal[k - 1]) < minDistance) && !DuebelImLangloch[k - 1])
                            {
                                minDistance = Math.Abs(YKoordinateC2 - YDuebelOriginal[k - 1]);
                            }

                            edgeDistance = minDistance;
                            break;

                        case 3:
                            if ((Math.Abs(XKoordinateC3 - XDuebelOriginal[k - 1]) < minDistance) && !DuebelImLangloch[k - 1])
                            {
                                minDistance = Math.Abs(XKoordinateC3 - XDuebelOriginal[k - 1]);
                            }

                            edgeDistance = minDistance;
                            break;

                        case 4:
                            if ((Math.Abs(YKoordinateC4 - YDuebelOriginal[k - 1]) < minDistance) && !DuebelImLangloch[k - 1])
                            {
                                minDistance = Math.Abs(YKoordinateC4 - YDuebelOriginal[k - 1]);
                            }

                            edgeDistance = minDistance;
                            break;
                    }

                    k++;
                }

                edge.AnzahlDuebelProRand = 0;

                anchorLimit = Ng;

                k = 1;

                while (k <= anchorLimit)
                {
                    if (!DuebelImLangloch[k - 1])
                    {
                        onEdge = false;
                        switch (edgeNr)
                        {
                            case 1:
                                // An anchor lies on the edge row if it sits within 1 unit of the
                                // nearest distance, measured inward. For edges 1 and 4 that means
                                // edge coordinate plus distance, and for edges 2 and 3 edge
                                // coordinate minus distance.
                                if (Math.Abs((minDistance - XDuebelOriginal[k - 1]) + XKoordinateC1) < 1d)
                                {
                                    onEdge = true;
                                }

                                break;

                            case 2:
                                if (Math.Abs((minDistance + YDuebelOriginal[k - 1]) - YKoordinateC2) < 1d)
                                {
                                    onEdge = true;
                                }

                                break;

                            case 3:
                                if (Math.Abs((minDistance + XDuebelOriginal[k - 1]) - XKoordinateC3) < 1d)
                                {
                                    onEdge = true;
                                }

                                break;

                            case 4:
                                if (Math.Abs((minDistance - YDuebelOriginal[k - 1]) + YKoordinateC4) < 1d)
                                {
                                    onEdge = true;
                                }

                                break;
                        }

                        if (onEdge)
                        {
                            edge.AnzahlDuebelProRand++;
                            edge.NrDuebelProRand[edge.AnzahlDuebelProRand - 1] = k;
                            // Stores the coordinate running along the edge: y for the vertical
                            // edges 1 and 3, x for edges 2 and 4.
                            switch (edgeNr)
                            {
                                case 1:
                                case 3:
                                    edge.Koordinate[edge.AnzahlDuebelProRand - 1] = YDuebelOriginal[k - 1];
                                    break;

                                case 2:
                                case 4:
                                    edge.Koordinate[edge.AnzahlDuebelProRand - 1] = XDuebelOriginal[k - 1];
                                    break;
                            }
                        }
                    }

                    k++;
                }

                // After sorting, the first anchor always opens group 1. If no anchor qualified,
                // that group still gets one member, numbered 0.
                SortByCoordinate(ref edge);
                AnzahlGruppenKantenbruch[edgeNr - 1] = 1;
                AnzahlDuebelProGruppeKantenbruch[edgeNr - 1][0] = 1;
                NrDuebelProGruppeKantenbruch[edgeNr - 1][0][0] = edge.NrDuebelProRand[0];
                if (edge.AnzahlDuebelProRand > 1)
                {
                    anchorLimit = edge.AnzahlDuebelProRand - 1;

                    k = 1;

                    while (k <= anchorLimit)
                    {
                        // Example: edge distance 50 and anchors along the edge at 0, 100, 200 and
                        // 400. Gaps of 100 stay at or below 150, while the gap of 200 starts a new
                        // group, giving {0,100,200} and {400}.
                        if ((edge.Koordinate[(k + 1) - 1] - edge.Koordinate[k - 1]) <= (3d * edgeDistance))
                        {
                            group = AnzahlGruppenKantenbruch[edgeNr - 1];
                            AnzahlDuebelProGruppeKantenbruch[edgeNr - 1][group - 1] = AnzahlDuebelProGruppeKantenbruch[edgeNr - 1][group - 1] + 1;
                            memberCount = AnzahlDuebelProGruppeKantenbruch[edgeNr - 1][group - 1];
                            NrDuebelProGruppeKantenbruch[edgeNr - 1][group - 1][memberCount - 1] = edge.NrDuebelProRand[(k + 1) - 1];
                        }
                        else
                        {
                            AnzahlGruppenKantenbruch[edgeNr - 1] = AnzahlGruppenKantenbruch[edgeNr - 1] + 1;
                            group = AnzahlGruppenKantenbruch[edgeNr - 1];
                            AnzahlDuebelProGruppeKantenbruch[edgeNr - 1][group - 1] = 1;
                            NrDuebelProGruppeKantenbruch[edgeNr - 1][group - 1][0] = edge.NrDuebelProRand[(k + 1) - 1];
                        }

                        k++;
                    }
                }

                edgeNr++;
            }
        }

        /// <summary>
        /// Collects, for edge NrRand, the shear each edge-row anchor must take. Each edge anchor
        /// keeps its own load and the loads of anchors behind it are passed forward. Only the sign
        /// pointing at that edge is kept. DuebelOriginal holds each anchor's coordinate along the
        /// edge, and VLast and VMt hold the one load component being summed.
        /// </summary>
        public static void CalculateShearForceAnchorsClosedToEdge(int NrRand, int Ng, bool Rechteckanordnung, double[] DuebelOriginal, double[] VLast, double[] VMt, int[] AnzahlGruppenKantenbruch, int[][] AnzahlDuebelProGruppeKantenbruch, int[][][] NrDuebelProGruppeKantenbruch, ref double[] VRand)
        {
            int m;

            bool active = true;

            int i;
            int k;

            int lowestAnchor = 0;
            int highestAnchor = 0;
            int lowerNeighbour = 0;
            int upperNeighbour = 0;

            int memberCount;

            double minCoordinate;

            double maxCoordinate;

            double distanceBelow;

            double distanceAbove;

            bool[] atEdge = new bool[10];
            bool assigned;

            int limit = 10;

            i = 1;

            while (i <= limit)
            {
                atEdge[i - 1] = false;
                VRand[i - 1] = 0d;
                i++;
            }

            // Marks every anchor that belongs to any edge group of this edge.
            limit = AnzahlGruppenKantenbruch[NrRand - 1];

            i = 1;

            while (i <= limit)
            {
                memberCount = AnzahlDuebelProGruppeKantenbruch[NrRand - 1][i - 1];

                k = 1;

                while (k <= memberCount)
                {
                    int anchorLimit = Ng;

                    m = 1;

                    while (m <= anchorLimit)
                    {
                        if (NrDuebelProGruppeKantenbruch[NrRand - 1][i - 1][k - 1] == m)
                        {
                            atEdge[m - 1] = true;
                        }

                        m++;
                    }

                    k++;
                }

                i++;
            }

            // Lowest and highest edge anchors along the edge. Back anchors lying outside this
            // range are assigned to these two.
            minCoordinate = 999999d;
            maxCoordinate = -999999d;

            limit = Ng;

            i = 1;

            while (i <= limit)
            {
                if (atEdge[i - 1] == active)
                {
                    if (DuebelOriginal[i - 1] < minCoordinate)
                    {
                        minCoordinate = DuebelOriginal[i - 1];
                        lowestAnchor = i;
                    }

                    if (DuebelOriginal[i - 1] > maxCoordinate)
                    {
                        maxCoordinate = DuebelOriginal[i - 1];
                        highestAnchor = i;
                    }
                }

                i++;
            }

            // For a rectangular layout or a single anchor, a back anchor passes its load to each
            // edge anchor within 0.005 of its coordinate, i.e. in the same row. A back anchor that
            // lines up with no edge anchor adds nothing in this branch.
            if (Rechteckanordnung || (Ng == 1))
            {
                limit = Ng;

                i = 1;

                while (i <= limit)
                {
                    if (atEdge[i - 1] == active)
                    {
                        VRand[i - 1] = (VRand[i - 1] + VLast[i - 1]) + VMt[i - 1];
                    }
                    else
                    {
                        memberCount = Ng;

                        k = 1;

                        while (k <= memberCount)
                        {
                            if (atEdge[k - 1] == active)
                            {
                                if (((DuebelOriginal[i - 1] < (DuebelOriginal[k - 1] + 0.005d)) && (DuebelOriginal[i - 1] > (DuebelOriginal[k - 1] - 0.005d))))
                                {
                                    VRand[k - 1] = (VRand[k - 1] + VLast[i - 1]) + VMt[i - 1];
                                }
                            }

                            k++;
                        }
                    }

                    i++;
                }
            }
            else
            {
                limit = Ng;

                i = 1;

                while (i <= limit)
                {
                    assigned = false;
                    // The nearest-distance trackers are reset for each anchor, so every anchor
                    // looks for its own nearest neighbours.
                    distanceBelow = 999999d;
                    distanceAbove = 999999d;
                    if (atEdge[i - 1] == active)
                    {
                        VRand[i - 1] = (VRand[i - 1] + VLast[i - 1]) + VMt[i - 1];
                    }
                    else if (DuebelOriginal[i - 1] < (DuebelOriginal[lowestAnchor - 1] - 0.005d))
                    {
                        // A back anchor below the lowest edge anchor, or above the highest, hands
                        // its whole load to that end anchor.
                        VRand[lowestAnchor - 1] = (VRand[lowestAnchor - 1] + VLast[i - 1]) + VMt[i - 1];
                    }
                    else if (DuebelOriginal[i - 1] > (DuebelOriginal[highestAnchor - 1] + 0.005d))
                    {
                        VRand[highestAnchor - 1] = (VRand[highestAnchor - 1] + VLast[i - 1]) + VMt[i - 1];
                    }
                    else
                    {
                        // Otherwise the back anchor either lines up with an edge anchor and gives
                        // it the whole load, or the nearest edge anchors below and above it are
                        // found for a split.
                        memberCount = Ng;

                        k = 1;

                        while (k <= memberCount)
                        {
                            if (atEdge[k - 1] == active)
                            {
                                if (((DuebelOriginal[i - 1] < (DuebelOriginal[k - 1] + 0.005d)) && (DuebelOriginal[i - 1] > (DuebelOriginal[k - 1] - 0.005d))))
                                {
                                    VRand[k - 1] = (VRand[k - 1] + VLast[i - 1]) + VMt[i - 1];
                                    assigned = true;
                                }
                                else if (DuebelOriginal[i - 1] > DuebelOriginal[k - 1])
                                {
                                    if ((DuebelOriginal[i - 1] - DuebelOriginal[k - 1]) < distanceBelow)
                                    {
                                        distanceBelow = DuebelOriginal[i - 1] - DuebelOriginal[k - 1];
                                        lowerNeighbour = k;
                                    }
                                }
                                else if ((DuebelOriginal[k - 1] - DuebelOriginal[i - 1]) < distanceAbove)
                                {
                                    distanceAbove = DuebelOriginal[k - 1] - DuebelOriginal[i - 1];
                                    upperNeighbour = k;
                                }
                            }

                            k++;
                        }
                        if (!assigned)
                        {
                            // Lever-rule split: the nearer neighbour takes the larger part.
                            // Example: a load of 10 at 40 between edge anchors at 0 and 100 sends
                            // 6 to the lower one and 4 to the upper one.
                            VRand[lowerNeighbour - 1] = VRand[lowerNeighbour - 1] + (((VLast[i - 1] + VMt[i - 1]) * distanceAbove) / (distanceBelow + distanceAbove));
                            VRand[upperNeighbour - 1] = VRand[upperNeighbour - 1] + (((VLast[i - 1] + VMt[i - 1]) * distanceBelow) / (distanceBelow + distanceAbove));
                        }
                    }

                    i++;
                }
            }

            limit = Ng;

            i = 1;

            // Keeps only the sign facing the edge: edges 1 and 4 keep negative values, edges 2 and
            // 3 keep positive ones, and everything else becomes zero.
            while (i <= limit)
            {
                memberCount = NrRand;

                switch (memberCount)
                {
                    case 1:
                        if (VRand[i - 1] >= 0d)
                        {
                            VRand[i - 1] = 0d;
                        }
                        break;

                    case 2:
                        if (VRand[i - 1] < 0d)
                        {
                            VRand[i - 1] = 0d;
                        }
                        break;

                    case 3:
                        if (VRand[i - 1] <= 0d)
                        {
                            VRand[i - 1] = 0d;
                        }
                        break;

                    case 4:
                        if (VRand[i - 1] > 0d)
                        {
                            VRand[i - 1] = 0d;
                        }
                        break;
                }

                i++;
            }
        }

        /// <summary>
        /// For each edge group of edge NrRand, computes the side distances Cli and Cre. Each is the
        /// gap from the group's extreme anchor to the outermost anchor of the whole layout, plus
        /// the member edge distance Cc of the side edge at that end. Cc is indexed from 0, so Cc[0]
        /// belongs to edge 1.
        /// </summary>
        public static void CalculateEdgeDistances(int NrRand, int Ng, double[] Cc, double[] DuebelOriginal, int[] AnzahlGruppenKantenbruch, int[][] AnzahlDuebelProGruppeKantenbruch, int[][][] NrDuebelProGruppeKantenbruch, ref double[] Cli, ref double[] Cre)
        {
            int limit;

            int i;

            int k;

            int anchor;

            double minAll = 999999d;
            double maxAll = -999999d;

            double minGroup;

            // The overall extent uses all Ng anchors, not only those of this edge's groups.
            limit = Ng;

            i = 1;

            while (i <= limit)
            {
                if (DuebelOriginal[i - 1] < minAll)
                {
                    minAll = DuebelOriginal[i - 1];
                }

                if (DuebelOriginal[i - 1] > maxAll)
                {
                    maxAll = DuebelOriginal[i - 1];
                }

                i++;
            }

            limit = AnzahlGruppenKantenbruch[NrRand - 1];

            i = 1;

            while (i <= limit)
            {
                minGroup = 999999d;
                double maxGroup = -999999d;

                int memberLimit = AnzahlDuebelProGruppeKantenbruch[NrRand - 1][i - 1];

                k = 1;

                while (k <= memberLimit)
                {
                    anchor = NrDuebelProGruppeKantenbruch[NrRand - 1][i - 1][k - 1];
                    if (DuebelOriginal[anchor - 1] < minGroup)
                    {
                        minGroup = DuebelOriginal[anchor - 1];
                    }

                    if (DuebelOriginal[anchor - 1] > maxGroup)
                    {
                        maxGroup = DuebelOriginal[anchor - 1];
                    }

                    // Recomputed after each member, so the values after the last member use the
                    // group's full extent. Example: edge 1 with anchors at y = 0, 100 and 300,
                    // group {300}, Cc[3] = 80 and Cc[1] = 120 gives Cli = 380 and Cre = 120.
                    switch (NrRand)
                    {
                        case 1:
                            Cli[i - 1] = Math.Abs(minGroup - minAll) + Cc[3];
                            Cre[i - 1] = Math.Abs(maxGroup - maxAll) + Cc[1];
                            break;

                        case 2:
                            Cli[i - 1] = Math.Abs(minGroup - minAll) + Cc[0];
                            Cre[i - 1] = Math.Abs(maxGroup - maxAll) + Cc[2];
                            break;

                        case 3:
                            Cli[i - 1] = Math.Abs(maxGroup - maxAll) + Cc[1];
                            Cre[i - 1] = Math.Abs(minGroup - minAll) + Cc[3];
                            break;

                        case 4:
                            Cli[i - 1] = Math.Abs(maxGroup - maxAll) + Cc[2];
                            Cre[i - 1] = Math.Abs(minGroup - minAll) + Cc[0];
                            break;
                    }

                    k++;
                }

                i++;
            }
        }

        /// <summary>
        /// For each edge group of edge NrRand, sums the gaps between neighbouring members in stored
        /// order into SummeAchsabstaende and records the largest gap in Sma. Sma's first 10 entries
        /// are cleared first.
        /// </summary>
        public static void CalculateAxialSpacing(int NrRand, double[] DuebelOriginal, int[] AnzahlGruppenKantenbruch, int[][] AnzahlDuebelProGruppeKantenbruch, int[][][] NrDuebelProGruppeKantenbruch, ref double[] SummeAchsabstaende, ref double[] Sma)
        {
            int k;
            int limit;
            int memberLimit;

            int group;

            int second;

            int first;
            int smaLimit = 10;

            {
                group = 1;

                while (group <= smaLimit)
                {
                    Sma[group - 1] = 0d;
                    group++;
                }
            }

            {
                limit = AnzahlGruppenKantenbruch[NrRand - 1];

                {
                    group = 1;

                    while (group <= limit)
                    {
                        SummeAchsabstaende[group - 1] = 0d;
                        // A one-anchor group has no spacing, so both results are zero.
                        if (AnzahlDuebelProGruppeKantenbruch[NrRand - 1][group - 1] == 1)
                        {
                            SummeAchsabstaende[group - 1] = 0d;
                            Sma[group - 1] = 0d;
                        }
                        else
                        {
                            memberLimit = AnzahlDuebelProGruppeKantenbruch[NrRand - 1][group - 1] - 1;

                            {
                                k = 1;

                                // Neighbours in stored order are neighbours along the edge because
                                // groups are built from a sorted list. Example: 0, 100, 250 gives
                                // gaps 100 and 150, so Sma = 150 and the sum is 250.
                                while (k <= memberLimit)
                                {
                                    first = NrDuebelProGruppeKantenbruch[NrRand - 1][group - 1][k - 1];
                                    second = NrDuebelProGruppeKantenbruch[NrRand - 1][group - 1][k + 1 - 1];
                                    if (Math.Abs(DuebelOriginal[first - 1] - DuebelOriginal[second - 1]) > Sma[group - 1])
                                    {
                                        Sma[group - 1] = Math.Abs(DuebelOriginal[first - 1] - DuebelOriginal[second - 1]);
                                    }

                                    SummeAchsabstaende[group - 1] = SummeAchsabstaende[group - 1] + Math.Abs(DuebelOriginal[first - 1] - DuebelOriginal[second - 1]);

                                    k++;
                                }
                            }
                        }

                        group++;
                    }
                }
            }
        }

        /// <summary>
        /// Ccrn_Spalten = 5·Hef − 2·H, clamped to between Hef and 2.4·Hef, and the spacing is twice
        /// that. Example: Hef = 100 with H = 200 gives 100. H = 150 gives 200, and H = 120 gives
        /// 260, capped at 240.
        /// </summary>
        public static void Calculate_Spaltabstaende_fuer_AC100_PURE150(double H, double Hef, ref double Scrn_Spalten, ref double Ccrn_Spalten)
        {
            Ccrn_Spalten = ((2d * Hef) * (2.5d - (H / Hef)));
            Ccrn_Spalten = Math.Min(Ccrn_Spalten, 2.4 * Hef);
            Ccrn_Spalten = Math.Max(Ccrn_Spalten, 1d * Hef);
            Scrn_Spalten = 2 * Ccrn_Spalten;

        }

        /// <summary>
        /// Fixed ratios: the edge distance is 1.5·Hef and the spacing is 3·Hef.
        /// </summary>
        public static void Calculate_Spaltabstaende_fuer_AC150(double Hef, ref double Scrn_Spalten, ref double Ccrn_Spalten)
        {
            Ccrn_Spalten = 1.5d * Hef;
            Scrn_Spalten = 2 * Ccrn_Spalten;
        }

        /// <summary>
        /// Prepares an edge list for the area grid. It clamps the first count values into [lower,
        /// upper], drops repeated entries equal to 999999, and sorts the rest ascending in place,
        /// updating count.
        /// </summary>
        private static void ClipAndSortEdges(double lower, double upper, ref int count, ref double[] coordinates)
        {
            int i;
            int pass;

            int k;

            int limit;

            int newCount = count;

            limit = newCount;

            {
                i = 1;

                // Clamping folds every square side that crosses an edge onto that edge, which
                // clips the cone area at the member boundary.
                while (i <= limit)
                {
                    if (coordinates[i - 1] < lower)
                    {
                        coordinates[i - 1] = lower;
                    }

                    if (coordinates[i - 1] > upper)
                    {
                        coordinates[i - 1] = upper;
                    }

                    i++;
                }
            }

            {
                limit = count - 1;

                pass = 1;

                while (pass <= limit)
                {
                    int outerLimit = count - 1;

                    i = 1;

                    while (i <= outerLimit)
                    {
                        int innerLimit = count;

                        k = i + 1;

                        while (k <= innerLimit)
                        {
                            // Only an exact repeat whose value is 999999 is removed. Any other
                            // duplicates stay in the list and later form zero-width strips.
                            if (((coordinates[i - 1] - coordinates[k - 1]) == 0d) && (Math.Abs(coordinates[i - 1] - 999999d) < 5E-05d))
                            {
                                newCount--;

                                int shiftLimit = count;

                                int m = k + 1;
                                while (m <= shiftLimit)
                                {
                                    coordinates[(m - 1) - 1] = coordinates[m - 1];
                                    m++;
                                }

                                // After shifting left, the freed slot just past the new count is
                                // overwritten with -999999.
                                coordinates[(newCount + 1) - 1] = -999999d;
                            }

                            k++;
                        }

                        i++;
                    }

                    count = newCount;
                    pass++;
                }
            }

            limit = count - 1;

            {
                i = 1;

                // Simple exchange sort: each slot i ends with the smallest remaining value.
                while (i <= limit)
                {
                    int start = i + 1;

                    int sortLimit = count;

                    k = start;

                    while (k <= sortLimit)
                    {
                        if (coordinates[k - 1] < coordinates[i - 1])
                        {
                            double swap = coordinates[k - 1];
                            coordinates[k - 1] = coordinates[i - 1];
                            coordinates[i - 1] = swap;
                        }

                        k++;
                    }

                    i++;
                }
            }
        }

        /// <summary>
        /// Exchange sort of the edge anchors by their coordinate along the edge. Anchor numbers are
        /// moved in step, so each number stays with its coordinate.
        /// </summary>
        private static void SortByCoordinate(ref EdgeAnchors edge)
        {
            if (edge.AnzahlDuebelProRand > 1)
            {
                int k;

                int anchorSwap;

                int i;

                double coordinateSwap;

                int outerLimit = edge.AnzahlDuebelProRand - 1;

                i = 1;

                while (i <= outerLimit)
                {
                    int innerLimit = edge.AnzahlDuebelProRand;

                    k = i + 1;

                    while (k <= innerLimit)
                    {
                        if (edge.Koordinate[i - 1] > edge.Koordinate[k - 1])
                        {
                            anchorSwap = edge.NrDuebelProRand[i - 1];
                            coordinateSwap = edge.Koordinate[i - 1];
                            edge.NrDuebelProRand[i - 1] = edge.NrDuebelProRand[k - 1];
                            edge.Koordinate[i - 1] = edge.Koordinate[k - 1];
                            edge.NrDuebelProRand[k - 1] = anchorSwap;
                            edge.Koordinate[k - 1] = coordinateSwap;
                        }

                        k++;
                    }

                    i++;
                }
            }
        }

        /// <summary>
        /// Scratch record for one edge: the count of anchors on the edge row, each one's coordinate
        /// along the edge, and its 1-based anchor number. The two arrays are sized 10 by the
        /// caller.
        /// </summary>
        private struct EdgeAnchors
        {
            public int AnzahlDuebelProRand;

            public double[] Koordinate;

            public int[] NrDuebelProRand;
        }
    }
}
