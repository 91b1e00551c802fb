/*
 * Derives every design result for the support from one DesignData input and one DesignValues
 * table, all through computed properties that re-evaluate on each read, so nothing is cached and
 * results always follow the current inputs. Slab geometry and surface loads give line actions,
 * which become factored support forces for the erection and final states. These forces, the
 * fictitious web widths and the slab thickness select a DesignValue. That DesignValue then drives
 * the usage ratios, the interpolated rebar area, anchorage and lap lengths, the stirrup layout and
 * the embedment depth, while concrete cover depends only on the exposure and concrete classes.
 */
using System;
using Solmelix.Base.Extensions;

namespace Solmelix.STA
{
    public class Calculation
    {
        /// <summary>
        /// Lower bound for SchenkellaengeSteckbuegel.
        /// </summary>
        public readonly int MindestlaengeSteckbuegel;
        /// <summary>
        /// Space reserved for the topping reinforcement; it is the first term of the millimetre sum
        /// in AufbetonBewehrungMoeglich.
        /// </summary>
        public readonly int PlatzAufbetonbewehrung;
        /// <summary>
        /// Candidate stirrup layouts as (count, diameter in mm) pairs. DurchmesserAnzahl tries them
        /// in this order and returns the first that satisfies both area and anchorage, so the order
        /// decides which layout wins.
        /// </summary>
        public readonly Tupel<int, int>[] PreferedDiameter;

        /// <summary>
        /// Partial factor on permanent loads: precast element, topping and finishes.
        /// </summary>
        public readonly double GammaG;
        /// <summary>
        /// Partial factor on variable loads: worker load and imposed load.
        /// </summary>
        public readonly double GammaQ;

        private DesignData _designData = null!;
        public DesignData DesignData
        {
            get => _designData;
            private set => _designData = value;
        }

        private DesignValues _designValues = null!;
        public DesignValues DesignValues
        {
            get => _designValues;
            private set => _designValues = value;
        }

        /// <summary>
        /// Only fixes constants and stores the inputs; every result is evaluated lazily from the
        /// two stored objects.
        /// </summary>
        public Calculation(DesignData designData, DesignValues designValues)
        {
            MindestlaengeSteckbuegel = 75;
            PlatzAufbetonbewehrung = 16;
            PreferedDiameter = new[]
            {
                new Tupel<int, int>(2, 8),
                new Tupel<int, int>(4, 8),
                new Tupel<int, int>(2, 10),
                new Tupel<int, int>(4, 10),
                new Tupel<int, int>(2, 12),
                new Tupel<int, int>(4, 12),
                new Tupel<int, int>(2, 14),
                new Tupel<int, int>(4, 14),
            };
            GammaG = 1.35;
            GammaQ = 1.5;

            DesignData = designData;
            DesignValues = designValues;
        }

        #region Prüfungen

        /// <summary>
        /// Compares the height the topping reinforcement stack needs with the slab thickness at the
        /// support, both in mm. The stack is reserved space, cover, stirrup diameter, fixed
        /// allowances of 10 and 15, and the height of the steel bearing that StahlauflagerList
        /// picks by erection-state resistance.
        /// </summary>
        public bool AufbetonBewehrungMoeglich
        {
            get
            {
                double bedarf = PlatzAufbetonbewehrung + BetondeckungAufbetonNotwendig + DesignValue.BuegelDurchmesser +
                                10 + new StahlauflagerList()[DesignValue.VRdMontage].HoeheTraeger + 15;
                // DickePlatteAuflager is multiplied by 10 so it is in mm, matching bedarf.
                double vorhanden = DesignData.DickePlatteAuflager * 10;

                return bedarf <= vorhanden; // mm
            }
        }

        #endregion

        #region Einwirkungen

        /// <summary>
        /// Each web is assigned half of the system width.
        /// </summary>
        public double BreiteEinwirkung => DesignData.Systemweite * 0.5; // m

        /// <summary>
        /// The full beam width is subtracted from the span, giving the loaded length.
        /// </summary>
        public double LaengeEinwirkung => DesignData.Spannweite - DesignData.BreiteUnterzug; // m

        /// <summary>
        /// 25 times the trapezoidal web area plus the soffit strip, with /10000 scaling the area.
        /// With the Defaults values: 50·0.5·(40+35) = 1875, 125·6 = 750, and 25·2625/10000 =
        /// 6.5625.
        /// </summary>
        public double EinwirkungFertigteil =>
            25 * (DesignData.Systemhoehe * 0.5 *
                  (DesignData.StegbreiteOben + DesignData.StegbreiteUnten) +
                  BreiteEinwirkung * DesignData.DickeSpiegel) / 10000; // kN/m
        /// <summary>
        /// Half of Ueberhoehung is deducted from the topping thickness.
        /// </summary>
        public double EinwirkungAufbeton =>
            25 * (BreiteEinwirkung * (DesignData.DickeAufbeton - 0.5 * DesignData.Ueberhoehung)) / 10000; // kN/m
        public double EinwirkungAusbaulast => BreiteEinwirkung * DesignData.Ausbaulast / 100; // kN/m
        public double EinwirkungVerkehrslast => BreiteEinwirkung * DesignData.Verkehrslast / 100; // kN/m
        /// <summary>
        /// Taken directly from the input, not scaled by the tributary width like the other variable
        /// loads.
        /// </summary>
        public double EinwirkungMannlast => DesignData.Mannlast; // kN/m

        #endregion

        #region Lasten/Auflagerkräfte

        /// <summary>
        /// Each support takes half the span load: factor × 0.5 × line load × loaded length / 100.
        /// With the Defaults values this is 1.35·0.5·6.5625·9.6 ≈ 42.5.
        /// </summary>
        public double AuflagerlastFertigteil => GammaG * 0.5 * EinwirkungFertigteil * LaengeEinwirkung / 100;
        public double AuflagerlastAufbeton => GammaG * 0.5 * EinwirkungAufbeton * LaengeEinwirkung / 100;
        /// <summary>
        /// The worker load is factored but neither halved nor multiplied by length, so it enters as
        /// a fixed force per support.
        /// </summary>
        public double AuflagerlastMannlast => GammaQ * EinwirkungMannlast; // kN/a
        public double AuflagerlastAusbaulast => GammaG * 0.5 * EinwirkungAusbaulast * LaengeEinwirkung / 100;
        public double AuflagerlastVerkehrslast => GammaQ * 0.5 * EinwirkungVerkehrslast * LaengeEinwirkung / 100;

        /// <summary>
        /// Erection state: precast element, topping and worker load; finishes and imposed load are
        /// not included.
        /// </summary>
        public double AuflagerlastMontagezustand => AuflagerlastFertigteil + AuflagerlastAufbeton + AuflagerlastMannlast;
        /// <summary>
        /// The final state replaces the worker load with finishes and imposed load.
        /// </summary>
        public double AuflagerlastEndzustand =>
            AuflagerlastFertigteil + AuflagerlastAufbeton + AuflagerlastAusbaulast + AuflagerlastVerkehrslast;

        #endregion

        #region DesignValue

        /// <summary>
        /// Re-run on every read. It selects the table entry for the topping class, height, slab
        /// thickness, fictitious web widths and both support forces, and nearly every later
        /// property reads it, often several times.
        /// </summary>
        public DesignValue DesignValue =>
            DesignValues.FindOptimalDesignValue(
                DesignData.BetonklasseAufbeton, DesignData.Systemhoehe, DesignData.DickePlatteAuflager,
                StegbreiteObenFiktiv, StegbreiteUntenFiktiv,
                AuflagerlastMontagezustand, AuflagerlastEndzustand);

        /// <summary>
        /// Supplies the two table entries around the final load for AsErfBewehrung; the lower one
        /// may be null.
        /// </summary>
        public void GetDesignValuesForInterpolation(out DesignValue optimalDesignValue,
            out DesignValue? lesserThanDesignValue)
        {
            optimalDesignValue = DesignValue;
            lesserThanDesignValue = DesignValues.FindLesserDesignValue(optimalDesignValue);
        }

        #endregion

        #region Tragverhalten

        public double AsErfBewehrung
        {
            get
            {
                GetDesignValuesForInterpolation(out var dvMax, out var dvMin);

                // Without a lower entry there is no interpolation, and the optimal entry's area is
                // used as is.
                if (dvMin == null)
                {
                    return dvMax.AsErf;
                }

                // Linear interpolation on the final-state load. Example: lower entry VRd 100 with
                // AsErf 2, upper entry VRd 150 with AsErf 3, load 120 gives 2 + 20/50·1 = 2.4.
                return dvMin.AsErf +
                       (AuflagerlastEndzustand - dvMin.VRdEndzustand) /
                       (dvMax.VRdEndzustand - dvMin.VRdEndzustand) *
                       (dvMax.AsErf - dvMin.AsErf);
            }
        }

        /// <summary>
        /// count × π/4 × (Ø/10)²; for example, 4 Ø12 gives 4.52.
        /// </summary>
        public double AsVorhBewehrung =>
            DesignValue.BewehrungAnzahl * Math.PI / 4 * Math.Pow(DesignValue.BewehrungDurchmesser / 10.0, 2);

        #endregion

        #region Verankerung Bewehrung

        /// <summary>
        /// Largest of three values: the basic length scaled by AsErf/AsVorh and a factor, a
        /// multiple of the bar diameter in cm, and the class minimum LbErfMin.
        /// </summary>
        public double ErfVerankerungslaengeBewehrung
        {
            get
            {
                // Direct support uses the factor 7/15 and 6 Ø; every other support type uses 0.7
                // and 10 Ø.
                if (DesignData.Lagerung == Types.Lagerung.Direkt)
                {
                    return Math.Max(Math.Max(
                        7d / 15d * GrundmassVerankerungBewehrung * AsErfBewehrung / AsVorhBewehrung,
                        6 * DesignValue.BewehrungDurchmesser / 10.0), Types.LbErfMin(DesignData.BetonklasseAufbeton));
                }

                return Math.Max(Math.Max(
                    0.7 * GrundmassVerankerungBewehrung * AsErfBewehrung / AsVorhBewehrung,
                    10 * DesignValue.BewehrungDurchmesser / 10.0), Types.LbErfMin(DesignData.BetonklasseAufbeton));
            }
        }

        /// <summary>
        /// Half the beam width less 1.5; a width of 40 gives 18.5.
        /// </summary>
        public double VorhVerankerungslaengeBewehrung => DesignData.BreiteUnterzug / 2 - 1.5;

        /// <summary>
        /// Ø/4 × 500/1.15 divided by the bond strength of the topping concrete class.
        /// </summary>
        public double GrundmassVerankerungBewehrung =>
            DesignValue.BewehrungDurchmesser / 10.0 / 4.0 * 500 / 1.15 / Types.BondStrength(DesignData.BetonklasseAufbeton);

        /// <summary>
        /// Same form, using the selected stirrup diameter and the bond strength of C3545, whatever
        /// the topping class.
        /// </summary>
        public double GrundmassVerankerungSteckbuegel =>
            DurchmesserSteckbuegel / 10.0 / 4.0 * 500 / 1.15 / Types.BondStrength(Types.Betonklasse.C3545);

        #endregion

        #region Verankerung im Fertigteil

        /// <summary>
        /// Basic length scaled by the area ratio, with 10 Ø as the minimum.
        /// </summary>
        public double ErfVerankerungslaengeFertigteil => Math.Max(
            GrundmassVerankerungFertigteil * AsErfBewehrung / AsVorhBewehrung,
            10 * DesignValue.BewehrungDurchmesser / 10.0);

        /// <summary>
        /// The bond strength is cut to 70 % of C3545, which makes this length 1/0.7 times the plain
        /// C3545 value.
        /// </summary>
        public double GrundmassVerankerungFertigteil =>
            DesignValue.BewehrungDurchmesser / 10.0 / 4.0 * 500 / 1.15 / (0.7 * Types.BondStrength(Types.Betonklasse.C3545));

        #endregion

        #region Querbewehrung

        /// <summary>
        /// Fictitious top web width plus slab thickness plus anchorage at both ends, rounded up.
        /// </summary>
        public double LaengeQuerbewehrung =>
            Math.Ceiling(StegbreiteObenFiktiv + DesignData.DickePlatteAuflager + 2 * ErfVerankerungslaengeQuerbewehrung);

        #endregion

        #region Bewehrungsstahllänge

        /// <summary>
        /// Sum of beam anchorage, fixed allowances of 2, 4 and 4.5, half of LbIndVorh, the height
        /// above the web reinforcement axis, and the anchorage in the precast element.
        /// </summary>
        public double LaengeStahlzulagen => ErfVerankerungslaengeBewehrung + 2 + 4 + 0.5 * DesignValue.LbIndVorh +
                                            (DesignData.Systemhoehe - DesignData.SchwerachseStegbew) + 4.5 +
                                            ErfVerankerungslaengeFertigteil;

        #endregion

        #region Querbewehrung

        /// <summary>
        /// Both factors on the basic length equal 1; the middle term is the constant 80·6/100 =
        /// 4.8; LbErfMin is the floor.
        /// </summary>
        public double ErfVerankerungslaengeQuerbewehrung => Math.Max(Math.Max(
            1.0 * GrundmassVerankerungQuerbewehrung * (100 / 100.0),
            80 * 6.0 / 100.0), Types.LbErfMin(DesignData.BetonklasseAufbeton));

        /// <summary>
        /// The numerator is 100 rather than a diameter-based term, and the bond strength comes from
        /// the topping class.
        /// </summary>
        public double GrundmassVerankerungQuerbewehrung =>
            100 / 1.15 / Types.BondStrength(DesignData.BetonklasseAufbeton);

        #endregion

        #region Verankerung Bügel im Aufbeton

        /// <summary>
        /// Ø/4 × 500/1.15 for the stirrup diameter, divided by the topping bond strength.
        /// </summary>
        public double GrundmassVerankerungBuegelAufbeton
        {
            get => DesignValue.BuegelDurchmesser / 10.0 / 4.0 * 500 / 1.15 / Types.BondStrength(DesignData.BetonklasseAufbeton);
        }

        #endregion

        /// <summary>
        /// The same as the topping value but with C3545 bond, used for laps inside the precast
        /// element.
        /// </summary>
        public double GrundmassVerankerungBuegelFertigteil
        {
            get => DesignValue.BuegelDurchmesser / 10.0 / 4.0 * 500 / 1.15 / Types.BondStrength(Types.Betonklasse.C3545);
        }

        /// <summary>
        /// Steps with the system height: below 40 gives 10, from 40 to below 50 gives 15, and 50 or
        /// more gives 20.
        /// </summary>
        public int VerankerungSchraegerSteckbuegel
        {
            get  
            {
                if (DesignData.Systemhoehe < 40)
                {
                    return 10;
                }

                if (DesignData.Systemhoehe < 50)
                {
                    return 15;
                }

                return 20;
            }
        }


        #region Steckbuegel

        // fiktive Stegbreiten
        public double StegbreiteObenFiktiv =>
            DesignData.Systemtyp switch
            {
                Types.Systemtyp.Piplatte => DesignData.StegbreiteOben, // [cm]
                Types.Systemtyp.Trogplatte or Types.Systemtyp.Nebentraeger => DesignData.AbstandPlatten, // [cm]
                _ => throw new ArgumentOutOfRangeException()
            };

        /// <summary>
        /// StegbreiteObenFiktiv takes StegbreiteOben for Piplatte and AbstandPlatten for Trogplatte
        /// and Nebentraeger; any other type throws ArgumentOutOfRangeException. For Trogplatte
        /// the formula below reduces to AbstandPlatten − (StegbreiteOben − StegbreiteUnten)/2,
        /// capped by StegbreiteUnten; 40, 35 and 35 give 32.5.
        /// </summary>
        public double StegbreiteUntenFiktiv
        {
            get
            {
                if (DesignData.Systemtyp == Types.Systemtyp.Trogplatte)
                {
                    /********************************************************
                     *  StegbreiteUntenFiktiv =                             *
                     *      StegbreiteOben -                                *
                     *      (StegbreiteOben - Abstand Trogplatten [Oben]) - *
                     *      (StegbreiteOben - StegbreiteUnten) / 2          *
                     *                                                      *
                     *  StegbreiteUntenFiktiv <= StegbreiteUnten            *
                     ********************************************************/

                    return Math.Min(
                        DesignData.StegbreiteOben - (DesignData.StegbreiteOben - DesignData.AbstandPlatten) -
                        (DesignData.StegbreiteOben - DesignData.StegbreiteUnten) / 2,
                        DesignData.StegbreiteUnten);
                }

                // The bottom width never exceeds the top fictitious width; a Piplatte with 40 and
                // 35 gives 35.
                return Math.Min(StegbreiteObenFiktiv, DesignData.StegbreiteUnten); // [cm]
            }
        }

        #endregion
        
        #region Tragverhalten

        /// <summary>
        /// A ratio above 1 means the factored erection force exceeds the table resistance.
        /// </summary>
        public double AusnutzungMontagezustand => AuflagerlastMontagezustand / DesignValue.VRdMontage;

        public double AusnutzungEndzustand => AuflagerlastEndzustand / DesignValue.VRdEndzustand;

        #endregion

        #region Modul

        /// <summary>
        /// Module number taken from the two fictitious widths.
        /// </summary>
        public short Modul => STA.DesignValues.GetModul(StegbreiteObenFiktiv, StegbreiteUntenFiktiv);
        
        #endregion
        
        #region Einbindetiefe
        
        /// <summary>
        /// The larger of 0.55 × height × 10 and the bearing minimum, plus 15. A height of 50 gives
        /// 275 + 15 = 290 when the bearing minimum is smaller.
        /// </summary>
        public double EinbindetiefeNotwendig =>
            Math.Max(0.55 * DesignData.Systemhoehe * 10, new StahlauflagerList()[DesignValue.VRdMontage].MindestEinbindetiefe) + 15;

        public double EinbindetiefeGewaehlt
        {
            get
            {
                double eingebindetiefeGewaehlt = EinbindetiefeNotwendig;

                // Rounds up to the next multiple of 25: 290 leaves 15, so 10 is added to give 300;
                // exact multiples stay unchanged.
                if (eingebindetiefeGewaehlt % 25 > 0)
                {
                    eingebindetiefeGewaehlt += 25 - eingebindetiefeGewaehlt % 25;
                }

                return eingebindetiefeGewaehlt;
            }
        }
        
        #endregion
        
        #region Aufbetonbewehrung
        
        /// <summary>
        /// Value2 is the diameter and Value1 the count, matching PreferedDiameter; each read reruns
        /// the whole selection.
        /// </summary>
        public int DurchmesserSteckbuegel => DurchmesserAnzahl.Value2;

        public int AnzahlSteckbuegel => DurchmesserAnzahl.Value1;

        /// <summary>
        /// For each candidate, takes the worse of the area ratio and the anchorage ratio. The first
        /// candidate with a value of at most 1 is returned at once; otherwise the candidate with
        /// the smallest excess is kept. If every ratio is infinite, the (0, 0) seed is returned.
        /// </summary>
        private Tupel<int, int> DurchmesserAnzahl
        {
            get
            {
                Tupel<int, int> red = new Tupel<int, int>(0, 0);
                double erg = double.MaxValue;

                foreach (Tupel<int, int> bsp in PreferedDiameter)
                {
                    double erg1 = AsErfSteckbuegel() / AsVorhSteckbuegel(bsp.Value1, bsp.Value2);
                    double erg2 = VerankerungslaengeSteckbuegelVorh(bsp.Value1, bsp.Value2) / DesignValue.LbIndVorh;
                    double erg3 = Math.Max(erg1, erg2);

                    if (erg3 > 1)
                    {
                        if (erg3 < erg)
                        {
                            red = bsp;
                            erg = erg3;
                        }
                    }
                    else
                    {
                        return bsp;
                    }
                }

                return red;
            }
        }

        /// <summary>
        /// Largest of 20, 1.5 Ø, 0.42 times the basic length, and 1.4 times the basic length scaled
        /// by AsErf/AsVorh of the chosen layout.
        /// </summary>
        public double UebergreifungslaengeSteckbuegel => Math.Max(
            Math.Max(Math.Max(20, 1.5 * DurchmesserSteckbuegel), 0.42 * GrundmassVerankerungSteckbuegel),
            1.4 * GrundmassVerankerungSteckbuegel * AsErfSteckbuegel() / AsVorhSteckbuegel());

        /// <summary>
        /// Available anchorage plus lap, never below MindestlaengeSteckbuegel, passed through
        /// AsCeilingInt32.
        /// </summary>
        public int SchenkellaengeSteckbuegel =>
            Math.Max(MindestlaengeSteckbuegel,
                    DesignValue.LbIndVorh + UebergreifungslaengeSteckbuegel)
                .AsCeilingInt32();

        public double VerankerungslaengeSteckbuegelNotwendig()
        {
            Tupel<int, int> durchmesserAnzahl = DurchmesserAnzahl;
            return VerankerungslaengeSteckbuegelVorh(durchmesserAnzahl.Value1, durchmesserAnzahl.Value2);
        }
        /// <summary>
        /// 0.7 times a basic length that uses a fixed bond value of 3.4, scaled by the area ratio,
        /// at least 12 and at least the diameter value. The parameters are ordered count first,
        /// then diameter.
        /// </summary>
        private double VerankerungslaengeSteckbuegelVorh(int anzahl, int durchmesser)
        {
            double grundmass =
                durchmesser / 10.0 / 4.0 * 500.0 / 1.15 / 3.4;
            double asVorh =
                AsVorhSteckbuegel(anzahl, durchmesser);
            double asErf = AsErfSteckbuegel();

            return Math.Max(Math.Max(0.7 * grundmass * asErf / asVorh, 12), durchmesser);
        }

        /// <summary>
        /// Load × Verhaeltniswert divided by 43.478…, which equals 500/1.15/10, minus the area of
        /// the loop bar's two legs. The result can be zero or negative, which counts as a fit in
        /// DurchmesserAnzahl.
        /// </summary>
        public double AsErfSteckbuegel() =>
            AuflagerlastEndzustand * DesignValue.Verhaeltniswert / 43.47826086956522 -
            Math.PI / 2 * Math.Pow(DesignValue.SchlaufeDurchmesser / 10.0, 2);

        public double AsVorhSteckbuegel()
        {
            Tupel<int, int> durchmesserAnzahl = DurchmesserAnzahl;
            return AsVorhSteckbuegel(durchmesserAnzahl.Value1, durchmesserAnzahl.Value2);
        }

        /// <summary>
        /// Each stirrup counts twice, once per leg: 2 Ø8 gives 2·2·0.503 = 2.01.
        /// </summary>
        private double AsVorhSteckbuegel(int anzahl, int durchmesser) =>
            anzahl * 2 * Math.PI / 4 * Math.Pow(durchmesser / 10.0, 2);

        #endregion
        
        #region Buegel
        
        /// <summary>
        /// Basic length × stirrup utilisation × 1.4, at least 20; the precast version below follows
        /// the same rule.
        /// </summary>
        public double UebergreifungslaengeBuegelAufbeton => Math.Max(GrundmassVerankerungBuegelAufbeton *
                                                           DesignValue.AusnutzungBuegel * 1.4, 20);

        public double UebergreifungslaengeBuegelFertigteil => Math.Max(GrundmassVerankerungBuegelFertigteil *
                                                             DesignValue.AusnutzungBuegel * 1.4, 20);

        /// <summary>
        /// Available length in mm is height × 10 minus (cover + 10) minus two and a half stirrup
        /// diameters, compared in cm after /10. A height of 50 with cover 20 gives 470 − 2.5 Ø.
        /// </summary>
        public bool UebergreifungBuegel1Und2ImFertigteilMoeglich
        {
            get
            {
                double vorhandeneAussenbereich = DesignData.Systemhoehe * 10;
                vorhandeneAussenbereich -= BetondeckungFertigteil + 10;
                vorhandeneAussenbereich -= 2 * DesignValue.BuegelDurchmesser;
                vorhandeneAussenbereich -= 0.5 * DesignValue.BuegelDurchmesser;

                return UebergreifungslaengeBuegelFertigteil <= vorhandeneAussenbereich / 10;
            }
        }

        /// <summary>
        /// Same check, but five stirrup diameters are deducted instead of two and a half.
        /// </summary>
        public bool UebergreifungBuegel3Und4ImFertigteilMoeglich
        {
            get
            {
                double vorhandeneAussenbereich = DesignData.Systemhoehe * 10;
                vorhandeneAussenbereich -= BetondeckungFertigteil + 10;
                vorhandeneAussenbereich -= 4 * DesignValue.BuegelDurchmesser;
                vorhandeneAussenbereich -= 1 * DesignValue.BuegelDurchmesser;

                return UebergreifungslaengeBuegelFertigteil <= vorhandeneAussenbereich / 10;
            }
        }
        
        #endregion
        
        #region Betondeckung

        /// <summary>
        /// The larger of 12 and the exposure allowance (10 for XC1, otherwise 20 − 5 = 15), plus a
        /// tolerance of 10 or 15 that drops by 5 with RedVorhaltemass. XC1 reduced: 17, rounded to
        /// 20; XC1 unreduced: 25; other classes: 30, or 25 reduced.
        /// </summary>
        public int BetondeckungFertigteil
        {
            get
            {
                int vorhaltemassHolz = DesignData.Bewehrungskorrosion == Types.Bewehrungskorrosion.XC1 ? 10 : 20;

                if (DesignData.Bewehrungskorrosion != Types.Bewehrungskorrosion.XC1)
                {
                    vorhaltemassHolz -= 5;
                }

                int vorhaltemassVorzugsmass =
                    DesignData.Bewehrungskorrosion == Types.Bewehrungskorrosion.XC1 ? 10 : 15;
                if (DesignData.RedVorhaltemass)
                {
                    vorhaltemassVorzugsmass -= 5;
                }

                int vorhaltemass = Math.Max(12, vorhaltemassHolz) + vorhaltemassVorzugsmass;

                // Adds the gap up to the next multiple of 5; values already on a multiple are
                // unchanged.
                vorhaltemass += vorhaltemass % 5 > 0 ? 5 - (vorhaltemass % 5) : 0;

                return vorhaltemass;
            }
        }

        /// <summary>
        /// No reduction flag here. The allowance drops by 5 only for XC2 with any class except
        /// C2530, or for XC3 with C3037. XC2 with C2530 gives 35; XC3 with C3037 gives 30.
        /// </summary>
        public int BetondeckungAufbetonNotwendig
        {
            get
            {
                int vorhaltemassHolz = DesignData.Bewehrungskorrosion == Types.Bewehrungskorrosion.XC1
                    ? 10
                    : 20;

                if ((DesignData.Bewehrungskorrosion == Types.Bewehrungskorrosion.XC2 &&
                     DesignData.BetonklasseAufbeton != Types.Betonklasse.C2530) ||
                    (DesignData.Bewehrungskorrosion == Types.Bewehrungskorrosion.XC3 &&
                     DesignData.BetonklasseAufbeton == Types.Betonklasse.C3037))
                {
                    vorhaltemassHolz -= 5;
                }

                int vorhaltemassVorzugsmass = DesignData.Bewehrungskorrosion == Types.Bewehrungskorrosion.XC1
                    ? 10
                    : 15;

                int vorhaltemass = Math.Max(12, vorhaltemassHolz) + vorhaltemassVorzugsmass;

                vorhaltemass += vorhaltemass % 5 > 0 ? 5 - (vorhaltemass % 5) : 0;

                return vorhaltemass;
            }
        }

        #endregion
        
    }
}
