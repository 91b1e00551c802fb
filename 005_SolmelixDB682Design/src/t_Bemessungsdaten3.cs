using System;

namespace Solmelix.DB682.Design
{
    /// <summary>
    /// Dritter Teil der Bemessungsdaten: Plattenumriss, Lastangriff, Druckzone, Gruppenzahlen und
    /// Interaktion. Serializable, da CloneManager die Ergebnisse je Lastkombination kopiert.
    /// </summary>
    [Serializable]
    public class t_Bemessungsdaten3
    {
        public const int MaxEckpunkte = 20;

        public t_Bemessungsdaten3()
        {
            this.DuebelImLangloch = CreateBAnker();
            this.XPunkt = CreateREckpunkte();
            this.YPunkt = CreateREckpunkte();
            this.NrPunkt1 = CreateIEckpunkte();
            this.NrPunkt2 = CreateIEckpunkte();
            this.XPunktDruckzone = CreateREckpunkte();
            this.YPunktDruckzone = CreateREckpunkte();
            this.AnzahlGruppenKantenbruch = new int[4];
        }

        public static bool[] CreateBAnker()
        {
            return new bool[10];
        }

        public static int[] CreateIEckpunkte()
        {
            return new int[MaxEckpunkte];
        }

        public static double[] CreateREckpunkte()
        {
            return new double[MaxEckpunkte];
        }

        public double GammaG = 0;
        public double GammaQ = 0;

        public bool[] DuebelImLangloch;
        public double Langlochlaenge = 0;
        public double BauteildickeMin = 0;
        public bool SpaltbewehrungVorhanden = false;

        /// <summary>Kennwerte des Dübels; nur die Berechnung liest sie, Kopien tragen sie nicht.</summary>
        [NonSerialized]
        public CharaktWerte LastenCharakteristisch;

        public double XLastangriff = 0;
        public double YLastangriff = 0;

        public int AnzahlSeiten = 0;
        public int AnzahlPunkte = 0;
        public double[] XPunkt;
        public double[] YPunkt;
        public int[] NrPunkt1;
        public int[] NrPunkt2;

        public int AnzahlPunkteDruckzone = 0;
        public double[] XPunktDruckzone;
        public double[] YPunktDruckzone;

        public double Ze_SumSpalten = 0;

        public int AnzahlGruppenBetonbruch = 0;
        public int AnzahlGruppenSpalten = 0;
        public int AnzahlGruppenPryout = 0;
        public int[] AnzahlGruppenKantenbruch;
        public bool PryoutGruppeMassgebend = false;

        public double InteraktionBetaN = 0;
        public double InteraktionBetaV = 0;

        /// <summary>Achs- oder Randabstände unter den Mindestwerten des Dübels (Hinweis).</summary>
        public bool KleineAchsRandabstaendeCEN = false;
    }
}
