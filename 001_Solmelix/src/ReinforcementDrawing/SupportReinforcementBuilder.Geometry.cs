/*
 * Builds the geometry of the reinforcement around a steel bearing support in a precast element.
 * For each system type it computes stirrup corner coordinates and lap lengths, push-in stirrup
 * counts, cover dimensions and the horizontal bar positions on both sides of the support beam.
 * Section supplies the cross-section dimensions, and Calculation supplies covers, lap lengths and
 * counts. Both are set in the constructor and read by every method. ComputeBarPositions grows its
 * bars outward from the points returned by GetStirrupAnchorPoints. AnchorPlateReachesHookBars checks
 * the legs produced by CreateHookBarElements against the embedment depth.
 */
using System;
using System.Collections.Generic;
using Solmelix.Base;
using Solmelix.STA;
using Solmelix.STA.Reinforcement;
using Solmelix.STA.Scaling;
using static Solmelix.STA.Types;

namespace ReinforcementDrawing
{
    internal partial class SupportReinforcementBuilder
    {
        #region Constants

        public const int MaxBarSpacing = 850;

        public const int DefaultBarDiameter = 8;

        public const string DiameterSymbol = "ø";

        public const string LessOrEqualSymbol = "≤";

        #endregion

        #region Fields

        private SectionData section;

        private Calculation calculation;

        private ITranslation translation;

        #endregion

        #region Properties

        internal SectionData Section
        {
            get
            {
                return section;
            }
            set
            {
                section = value;
            }
        }

        internal Calculation Calculation
        {
            get
            {
                return calculation;
            }
            set
            {
                calculation = value;
            }
        }

        public ITranslation Translation
        {
            get
            {
                return translation;
            }
            set
            {
                translation = value;
            }
        }


        #endregion

        #region Constructor

        /// <summary>
        /// Stores the collaborators without checks. Every compute method dereferences Section and
        /// Calculation, so both must be non-null before any call.
        /// </summary>
        internal SupportReinforcementBuilder(SectionData section, Calculation calculation, ITranslation translation)
        {
            Section = section;
            Calculation = calculation;
            Translation = translation;
        }

        #endregion

        #region Inlne-Element (für alle Aufl.-Typen)

        /// <summary>
        /// Y values grow downward from the top edge: Yk is the upper stirrup axis and Yg the lower
        /// one. The X2 values are taken at depth Yk and the Y2 values near the bottom, as signed
        /// offsets from the web centre. Any system type other than Piplatte, Trogplatte or
        /// Nebentraeger throws ArgumentOutOfRangeException.
        /// </summary>
        private void ComputeStirrupPositions(DesignValue d, out double Yk, out double Yg, out double X2n, out double X2a, out double Y2n, out double Y2a, out double L1, out double L2)
        {
            if (Calculation.AufbetonBewehrungMoeglich)
            {
                Yk = Section.DickePlatteAuflager - Calculation.BetondeckungAufbetonNotwendig - Calculation.PlatzAufbetonbewehrung - d.BuegelDurchmesser / 2.0;
            }
            else
            {
                // Without topping reinforcement, the upper axis sits below the support beam: 15
                // plus the beam height looked up by VRdMontage, plus 10, plus half the stirrup
                // diameter.
                Yk = 15 + new Solmelix.STA.StahlauflagerList()[d.VRdMontage].HoeheTraeger + 10 + d.BuegelDurchmesser / 2.0;
            }
            // Example: Systemhoehe 500, precast cover 30 and stirrup 10 give Yg = 500 - 30 - 5 =
            // 465.
            Yg = Section.Systemhoehe - Calculation.BetondeckungFertigteil - d.BuegelDurchmesser / 2.0;

            switch (Section.Systemtyp)
            {
                case Systemtyp.Piplatte:
                    // Width at depth Yk is top width plus (top - bottom)/height × Yk, less two
                    // covers and one stirrup diameter, halved. Example: 300/200/500, Yk 100, cover
                    // 30, stirrup 10 gives (300 + 20 - 60 - 10)/2 = 125, so X2n = -125 and X2a =
                    // +125.
                    X2n = -(Section.StegbreiteOben + (Section.StegbreiteOben - Section.StegbreiteUnten) / Section.Systemhoehe * Yk - Calculation.BetondeckungFertigteil * 2 - d.BuegelDurchmesser) / 2.0;
                    X2a = +(Section.StegbreiteOben + (Section.StegbreiteOben - Section.StegbreiteUnten) / Section.Systemhoehe * Yk - Calculation.BetondeckungFertigteil * 2 - d.BuegelDurchmesser) / 2.0;
                    Y2n = -(Section.StegbreiteUnten + (Section.StegbreiteOben - Section.StegbreiteUnten) / Section.Systemhoehe * ((Calculation.BetondeckungFertigteil + d.BuegelDurchmesser / 2.0)) - Calculation.BetondeckungFertigteil * 2 - d.BuegelDurchmesser) / 2.0;
                    Y2a = +(Section.StegbreiteUnten + (Section.StegbreiteOben - Section.StegbreiteUnten) / Section.Systemhoehe * ((Calculation.BetondeckungFertigteil + d.BuegelDurchmesser / 2.0)) - Calculation.BetondeckungFertigteil * 2 - d.BuegelDurchmesser) / 2.0;
                    L1 = Yk + Yg;
                    // Lap lengths from Calculation are scaled by 10. When lapping inside the
                    // precast part is allowed, the shorter of the topping lap and the precast lap
                    // plus Yk is used.
                    L2 = Calculation.UebergreifungBuegel1Und2ImFertigteilMoeglich
                        ? Math.Min(10.0 * Calculation.UebergreifungslaengeBuegelAufbeton, 10.0 * Calculation.UebergreifungslaengeBuegelFertigteil + Yk)
                        : (10.0 * Calculation.UebergreifungslaengeBuegelAufbeton);
                    break;
                case Systemtyp.Trogplatte:
                    // The inner side is set 10 plus half a stirrup in from the head edge, and Y2n
                    // reuses it. Only the outer side follows the web taper.
                    X2n = Section.StegbreiteOben / 2.0 - Section.BreiteKopf + d.BuegelDurchmesser / 2.0 + 10;
                    X2a = +(Section.StegbreiteOben + (Section.StegbreiteOben - Section.StegbreiteUnten) / Section.Systemhoehe * Yk - Calculation.BetondeckungFertigteil * 2 - d.BuegelDurchmesser) / 2.0;
                    Y2n = X2n;
                    Y2a = +(Section.StegbreiteUnten + (Section.StegbreiteOben - Section.StegbreiteUnten) / Section.Systemhoehe * ((Calculation.BetondeckungFertigteil + d.BuegelDurchmesser / 2.0)) - Calculation.BetondeckungFertigteil * 2 - d.BuegelDurchmesser) / 2.0;
                    // For Trogplatte and Nebentraeger the roles of L1 and L2 are swapped compared
                    // with Piplatte.
                    L1 = Calculation.UebergreifungBuegel1Und2ImFertigteilMoeglich ? (10.0 * Calculation.UebergreifungslaengeBuegelFertigteil) : (10.0 * Calculation.UebergreifungslaengeBuegelAufbeton);
                    L2 = Yk + Yg;
                    break;
                case Systemtyp.Nebentraeger:
                    //Nur wenn der Nebenträger eingeengt wird um sich nicht zu überschneiden
                    if (Section.BreiteKopf < Section.StegbreiteUnten)
                    {
                        // A narrow head gives a symmetric inset. Example: head 200 and stirrup 10
                        // give 100 - 5 - 10 = 85, so all four values are ±85.
                        var X2nAngepasst = Section.BreiteKopf / 2.0 - d.BuegelDurchmesser / 2.0 - 10;
                        X2n = -X2nAngepasst;
                        X2a = +X2nAngepasst;
                        Y2n = -X2nAngepasst;
                        Y2a = +X2nAngepasst;
                    }
                    else
                    {
                        X2n = -(Section.BreiteKopf + (Section.BreiteKopf - Section.StegbreiteUnten) / Section.Systemhoehe * Yk - Calculation.BetondeckungFertigteil * 2 - d.BuegelDurchmesser) / 2.0;
                        X2a = +(Section.BreiteKopf + (Section.BreiteKopf - Section.StegbreiteUnten) / Section.Systemhoehe * Yk - Calculation.BetondeckungFertigteil * 2 - d.BuegelDurchmesser) / 2.0;
                        Y2n = -(Section.StegbreiteUnten + (Section.BreiteKopf - Section.StegbreiteUnten) / Section.Systemhoehe * ((Calculation.BetondeckungFertigteil + d.BuegelDurchmesser / 2.0)) - Calculation.BetondeckungFertigteil * 2 - d.BuegelDurchmesser) / 2.0;
                        Y2a = +(Section.StegbreiteUnten + (Section.BreiteKopf - Section.StegbreiteUnten) / Section.Systemhoehe * ((Calculation.BetondeckungFertigteil + d.BuegelDurchmesser / 2.0)) - Calculation.BetondeckungFertigteil * 2 - d.BuegelDurchmesser) / 2.0;
                    }

                    L1 = Calculation.UebergreifungBuegel1Und2ImFertigteilMoeglich ? (10.0 * Calculation.UebergreifungslaengeBuegelFertigteil) : (10.0 * Calculation.UebergreifungslaengeBuegelAufbeton);
                    L2 = Yk + Yg;
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Integer division halves the count for non-Piplatte types, dropping any odd remainder (5
        /// gives 2). Piplatte keeps the full count.
        /// </summary>
        private int CountSteckbuegelByType()
        {
            if (Section.Systemtyp != Systemtyp.Piplatte)
            {
                return Calculation.AnzahlSteckbuegel / 2;
            }
            return Calculation.AnzahlSteckbuegel;
        }

        /// <summary>
        /// Pairs with CountSteckbuegelByType: non-Piplatte types give the other half here, and
        /// Piplatte gives none.
        /// </summary>
        private int CountSteckbuegelForSupport()
        {
            if (Section.Systemtyp != Systemtyp.Piplatte)
            {
                return Calculation.AnzahlSteckbuegel / 2;
            }
            return 0;
        }

        #endregion

        #region Inline-Elements Nur Piplatte

        /// <summary>
        /// The bar diameter is fixed at 8. Ya and Yn are the mirrored X offsets, not depths.
        /// </summary>
        private void ComputeCoverDimensions(out int D, out double Yk, out double Yg, out double Xn, out double Xa, out double Ln, out double La, out double Ya, out double Yn)
        {
            // The top distance is 10 when Bewehrungskorrosion equals Bewehrungskorrosion.XC1 and 20 otherwise.
            var Yz = Section.Bewehrungskorrosion == Bewehrungskorrosion.XC1 ? 10 : 20;
            D = DefaultBarDiameter;
            Yk = Yz + D / 2.0;
            Yg = Section.Systemhoehe - Calculation.BetondeckungFertigteil - D / 2.0;

            // Half web width at depth Yk, interpolated linearly from the top, less cover and half
            // a bar. Example: 300/200/500, Yk 14, cover 30 gives 150 - 1.4 - 30 - 4 = 114.6, so Xn
            // = -114.6.
            Xn = -(Section.StegbreiteOben / 2.0 -
                    (Section.StegbreiteOben - Section.StegbreiteUnten) / Section.Systemhoehe * Yk / 2.0 -
                    Calculation.BetondeckungFertigteil - D / 2.0);
            Ya = -Xn;
            Xa = -(Section.StegbreiteOben / 2.0 -
                    (Section.StegbreiteOben - Section.StegbreiteUnten) / Section.Systemhoehe * Yg / 2.0 -
                    Calculation.BetondeckungFertigteil - D / 2.0);
            Yn = -Xa;

            // The straight leg is the height between the two axes less eight diameters, which is
            // 64 for D = 8.
            La = Yg - Yk - 8 * D;
            Ln = La;
        }

        #endregion

        #region GetY_Elements (für alle Aufl.-Typen)

        /// <summary>
        /// Returns left-side positions followed by right-side positions, each in ascending order.
        /// The list can hold fewer than BewehrungAnzahl entries when Ueberlapp is false and the
        /// limits are reached.
        /// </summary>
        public List<double> ComputeBarPositions(DesignValue d, Stahlauflager e, bool Ueberlapp)
        {
            #region Lagebestimmung Traeger

            Point A0;
            Point A1;
            GetStirrupAnchorPoints(d, out A0, out A1);

            #endregion

            #region Beidseitiges Umbiegen

            List<double> Ys = new List<double>();
            List<double> Yu = new List<double>();
            Ys.Add(A0.X);
            Yu.Add(A1.X);

            // The faces of the support beam are at ±BreiteTraeger/2 around the centre.
            double traeger_phi1 = (-e.BreiteTraeger) / 2.0;
            double traeger_phi2 = e.BreiteTraeger / 2.0;
            double xn2n;
            double xn2u;
            var dAussenlage0 = 10;
            // The edge distance is at least 10. The diameter is truncated before comparison, so
            // 12.7 gives 12.
            var bUeberlappVr = Math.Max(Math.Max(10, (int)d.BewehrungDurchmesser), dAussenlage0);
            switch (Section.Systemtyp)
            {
                case Systemtyp.Piplatte:


                    //Y gleich Y
                    xn2n = -Section.StegbreiteOben / 2.0 - 0.5 * Section.DickePlatteAuflager;
                    // Piplatte limits are symmetric: half the top web width plus half the slab
                    // thickness on each side.
                    xn2u = -xn2n;
                    break;
                case Systemtyp.Nebentraeger:


                    xn2n = -(Section.BreiteKopf / 2.0 - bUeberlappVr);
                    xn2u = -xn2n;
                    break;
                case Systemtyp.Trogplatte:
                    xn2n =
                        -(Section.StegbreiteOben / 2.0 - (Section.StegbreiteOben - Section.BreiteKopf) -
                          bUeberlappVr);
                    // Trogplatte is asymmetric: the left limit follows the head and the right
                    // limit the web plus half the slab thickness.
                    xn2u = Section.StegbreiteOben / 2.0 + 0.5 * Section.DickePlatteAuflager;
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            // Bars are spaced at diameter + 20. Each side first fills toward the beam face and
            // then outward toward its limit. Example: diameter 12, left start -200, face -100:
            // -200 + 38 ≤ -100, so -168 is added.
            while (Ys.Count + Yu.Count < d.BewehrungAnzahl)
            {
                var anzahlVorher = Ys.Count + Yu.Count;
                if (Ys[Ys.Count - 1] + 1.5 * d.BewehrungDurchmesser + 20 <= traeger_phi1)
                    Ys.Add(Ys[Ys.Count - 1] + d.BewehrungDurchmesser + 20);
                else if (Ys[0] - 1.5 * d.BewehrungDurchmesser - 20 >= xn2n)
                    Ys.Insert(0, Ys[0] - d.BewehrungDurchmesser - 20);
                // The right side only grows while it is less than two bars ahead of the left.
                if (Yu.Count - Ys.Count < 2 && Ys.Count + Yu.Count < d.BewehrungAnzahl)
                    if (Yu[0] - 1.5 * d.BewehrungDurchmesser - 20 >= traeger_phi2)
                        Yu.Insert(0, Yu[0] - d.BewehrungDurchmesser - 20);
                    else if (Yu[Yu.Count - 1] + 1.5 * d.BewehrungDurchmesser + 20 <= xn2u)
                        Yu.Add(Yu[Yu.Count - 1] + d.BewehrungDurchmesser + 20);
                // Stops once neither side can place a bar within its limits, which keeps the loop
                // from running forever.
                if (anzahlVorher == Ys.Count + Yu.Count) break;
            }

            // With overlap allowed, outward placement has no limit. The left side always adds a
            // bar, so this loop always ends.
            while (Ueberlapp && Ys.Count + Yu.Count < d.BewehrungAnzahl)
            {
                if (Ys[Ys.Count - 1] + 1.5 * d.BewehrungDurchmesser + 20 <= traeger_phi1)
                    Ys.Add(Ys[Ys.Count - 1] + d.BewehrungDurchmesser + 20);
                else Ys.Insert(0, Ys[0] - d.BewehrungDurchmesser - 20);
                if (Yu.Count - Ys.Count < 2 && Ys.Count + Yu.Count < d.BewehrungAnzahl)
                    if (Yu[0] - 1.5 * d.BewehrungDurchmesser - 20 >= traeger_phi2)
                        Yu.Insert(0, Yu[0] - d.BewehrungDurchmesser - 20);
                    else Yu.Add(Yu[Yu.Count - 1] + d.BewehrungDurchmesser + 20);
            }

            #endregion

            Ys.AddRange(Yu);
            return Ys;
        }
        
       
        /// <summary>
        /// Finds the smallest start Y among Leg elements and compares it with the anchorage depth.
        /// With no legs the minimum stays double.MaxValue, so the result is false.
        /// </summary>
        private bool AnchorPlateReachesHookBars(DesignValue d, Stahlauflager e)
        {
            var minElementY = double.MaxValue;
            double dV = 0;
            foreach (var rb in CreateHookBarElements(d, e))
            {
                if (rb.ElemType == ElemType.Reinforcement)
                {
                    minElementY = Math.Min(rb[0].Y, minElementY);
                    // Only the diameter of the last leg seen is kept and used for the
                    // half-diameter correction.
                    dV = rb.Diameter;
                }
            }
            minElementY -= dV * 0.5;
            // Example: embedment 100 and plate 20 give 105. A leg at Y 120 with diameter 10 gives
            // 115, and 105 > 115 is false.
            return -15 + Calculation.EinbindetiefeGewaehlt + e.DickeAnkerplatte >
                   minElementY;
        }

        #endregion

    }
}
