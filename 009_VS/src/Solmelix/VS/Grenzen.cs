/*
 * Holds fixed lower and upper bounds for input checks, grouped by the digit suffix (1 to 4) in
 * each name, with each Inf field as the minimum and the matching Sup field as the maximum. All
 * fields are static readonly doubles set once when the type is initialized, so callers read them
 * through the class name without an instance and cannot reassign them. Unlike const, their values
 * are read at run time rather than copied into calling assemblies when those are compiled.
 */
using System.Windows.Forms;

namespace Solmelix.VS {
    /// <summary>
    /// Klasse, die die Eingabegrenzen für Kontrolle enthält.
    /// </summary>
    public class Grenzen {

        # region reguläre Grenzen
        ///                     mind             max
        public static readonly double InfWanddicke1 = 0.14;
        /// <summary>
        /// The Slim lower bound of 0.1 lies below the regular 0.14, and both share the upper bound
        /// SupWanddicke1 of 0.50. The accepted range for the Slim case is therefore 0.1 to 0.50.
        /// </summary>
        public static readonly double InfWanddicke1Slim = 0.1;
        /// <summary>
        /// Slimplan has only a lower bound of its own, 0.12, which lies between the Slim and
        /// regular minima.
        /// </summary>
        public static readonly double InfWanddickeSlimplan = 0.12;
        public static readonly double SupWanddicke1 = 0.50;

        /// <summary>
        /// Fugenlaenge1 allows 1 to 5, the same range as Fugenlaenge4. Fugenlaenge2 shares the
        /// minimum of 1 but allows up to 20.
        /// </summary>
        public static readonly double InfFugenlaenge1 = 1d;
        public static readonly double SupFugenlaenge1 = 5d;

        /// <summary>
        /// The parallel pair allows 0 to 1000, while the senkrecht pair below caps at 35.6 and 32.
        /// A value of 40 passes the parallel upper bound but fails the senkrecht one.
        /// </summary>
        public static readonly double Infg1parallel = 0d;
        public static readonly double Supg1parallel = 1000d;
        public static readonly double Infq1parallel = 0d;
        public static readonly double Supq1parallel = 1000d;

        public static readonly double Infg1senkrecht = 0d;
        public static readonly double Supg1senkrecht = 35.6;
        public static readonly double Infq1senkrecht = 0d;
        public static readonly double Supq1senkrecht = 32d;

        /// <summary>
        /// The Zug bounds of 0 to 30 repeat for groups 1, 3 and 4.
        /// </summary>
        public static readonly double Infg1Zug = 0d;
        public static readonly double Supg1Zug = 30d;
        public static readonly double Infq1Zug = 0d;
        public static readonly double Supq1Zug = 30d;

        public static readonly double InfWanddicke2 = 0.14;
        public static readonly double InfWanddicke2Slim = 0.1;
        public static readonly double SupWanddicke2 = 0.50;

        public static readonly double InfFugenlaenge2 = 1d;
        public static readonly double SupFugenlaenge2 = 20d;

        /// <summary>
        /// The lower bound of 2.5 matches InfRaster3, while the upper bound of 30 is three times
        /// SupRaster3.
        /// </summary>
        public static readonly double InfWandlaenge2 = 2.5;
        public static readonly double SupWandlaenge2 = 30d;

        /// <summary>
        /// Counts are stored as doubles, so a count of 3 is compared as 3.0 against the range 1 to
        /// 10. Group 3 allows at most 4.
        /// </summary>
        public static readonly double InfAnzFT2 = 1d;
        public static readonly double SupAnzFT2 = 10d;

        public static readonly double InfLastg2Linie = 0d;
        public static readonly double SupLastg2Linie = 1000d;
        public static readonly double InfLastq2Linie = 0d;
        public static readonly double SupLastq2Linie = 1000d;

        public static readonly double InfLastG2Einzel = 0d;
        public static readonly double SupLastG2Einzel = 1000d;
        public static readonly double InfLastQ2Einzel = 0d;
        public static readonly double SupLastQ2Einzel = 1000d;

        public static readonly double InfHoeheCol3 = 1d;
        public static readonly double SupHoeheCol3 = 20d;
        
        public static readonly double InfBreiteCol3 = 0.25;
        public static readonly double SupBreiteCol3 = 1d;
        /// <summary>
        /// Breite ranges from 0.25 to 1, and Dicke has an upper bound of 1.
        /// </summary>
        public static readonly double SupDickeCol3 = 1d;

        public static readonly double InfRaster3 = 2.5;
        public static readonly double SupRaster3 = 10d;

        public static readonly double InfWanddicke3 = 0.14;
        public static readonly double InfWanddicke3Slim = 0.1;
        public static readonly double SupWanddicke3 = 0.50;

        public static readonly double InfAnzFT3 = 1d;
        public static readonly double SupAnzFT3 = 4d;

        public static readonly double InfFTHoehe3 = 1d;
        public static readonly double SupFTHoehe3 = 5d;

        /// <summary>
        /// The group 3 line loads allow 0 to 200, a fifth of the 1000 ceiling that group 2 line
        /// loads have.
        /// </summary>
        public static readonly double InfLastg3Linie = 0d;
        public static readonly double SupLastg3Linie = 200d;
        public static readonly double InfLastq3Linie = 0d;
        public static readonly double SupLastq3Linie = 200d;

        /// <summary>
        /// Ausbau and w each allow 0 to 20.
        /// </summary>
        public static readonly double InfLastg3Ausbau = 0d;
        public static readonly double SupLastg3Ausbau = 20d;
        public static readonly double InfLastw3 = 0d;
        public static readonly double SupLastw3 = 20d;

        public static readonly double Infg3Zug = 0d;
        public static readonly double Supg3Zug = 30d;
        public static readonly double Infq3Zug = 0d;
        public static readonly double Supq3Zug = 30d;

        public static readonly double InfWanddicke4_1 = 0.14;
        public static readonly double InfWanddicke4_1Slim = 0.1;
        public static readonly double SupWanddicke4_1 = 0.50;

        /// <summary>
        /// Group 4_2 has a separate minimum for each variant suffix, from 0.1 for ISI up to 0.28
        /// for Plus. Every variant shares the single maximum SupWanddicke4_2 of 0.50, so Plus
        /// accepts 0.28 to 0.50.
        /// </summary>
        public static readonly double InfWanddicke4_2_ISI = 0.1;
        public static readonly double InfWanddicke4_2_BZ = 0.14;
        public static readonly double InfWanddicke4_2_Plus = 0.28;
        public static readonly double InfWanddicke4_2_Slim = 0.15;
        /// <summary>
        /// The Box minima rise by 0.01 per size step: 0.15 for 80, 0.16 for 100 and 0.17 for 120.
        /// </summary>
        public static readonly double InfWanddicke4_2_Box80 = 0.15;
        public static readonly double InfWanddicke4_2_Box100 = 0.16;
        public static readonly double InfWanddicke4_2_Box120 = 0.17;
        public static readonly double SupWanddicke4_2 = 0.50;

        /// <summary>
        /// Ueberstand4 starts at 0, so a value of zero is inside the range.
        /// </summary>
        public static readonly double InfUeberstand4 = 0d;
        public static readonly double SupUeberstand4 = 2d;

        public static readonly double InfFugenlaenge4 = 1d;
        public static readonly double SupFugenlaenge4 = 5d;

        public static readonly double Infg4parallel = 0d;
        public static readonly double Supg4parallel = 1000d;
        public static readonly double Infq4parallel = 0d;
        public static readonly double Supq4parallel = 1000d;

        public static readonly double Infg4senkrecht = 0d;
        /// <summary>
        /// These senkrecht bounds repeat the group 1 values, 35.6 and 32.
        /// </summary>
        public static readonly double Supg4senkrecht = 35.6;
        public static readonly double Infq4senkrecht = 0d;
        public static readonly double Supq4senkrecht = 32d;

        public static readonly double Infg4Zug = 0d;
        public static readonly double Supg4Zug = 30d;
        public static readonly double Infq4Zug = 0d;
        public static readonly double Supq4Zug = 30d;

        /// <summary>
        /// For Box, the Rand minimum of 0.08 is half the Abstand minimum of 0.16. Plus and Slim
        /// instead share a Rand minimum of 0.15 and an Abstand minimum of 0.12.
        /// </summary>
        public static readonly double InfManRandBox = 0.08;
        public static readonly double SupManRandBox = 0.5;

        public static readonly double InfManAbstandBox = 0.16;
        public static readonly double SupManAbstandBox = 1d;

        public static readonly double InfManRandPlus = 0.15;
        public static readonly double SupManRandPlus = 0.5;

        public static readonly double InfManAbstandPlus = 0.12;
        public static readonly double SupManAbstandPlus = 1;

        public static readonly double InfManRandSlim = 0.15;
        public static readonly double SupManRandSlim = 0.5;

        /// <summary>
        /// All Rand maxima are 0.5 and all Abstand maxima are 1.
        /// </summary>
        public static readonly double InfManAbstandSlim = 0.12;
        public static readonly double SupManAbstandSlim = 1;
        # endregion
    }
}
