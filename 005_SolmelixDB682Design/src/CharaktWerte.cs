/*
 * Computes characteristic resistance values for an anchor from four values fixed at construction:
 * a type number, an anchoring depth and two stored base values, one for uncracked and one for
 * cracked concrete. CalcNorkc derives its value from the depth, using a coefficient chosen by type
 * and concrete state. CalcNorkp instead picks one of the stored base values by state. Both then
 * scale by the square root of a factor chosen by a class index from 0 to 6. The fields are only
 * set in the constructor, so the two methods can be called in any order.
 */
using System;

namespace Solmelix.DB682.Design
{
    /// <summary>
    /// Klasse für die Kapselung der charakteristischen Lasten und Leistungen
    /// </summary>
    public class CharaktWerte
    {
        /// <summary>
        /// Type number; CalcNorkc accepts only 200 and 201 and throws for any other.
        /// </summary>
        private int iDuebeltypArtNr;
        /// <summary>
        /// Anchoring depth, used as hef in hef^1.5 by CalcNorkc.
        /// </summary>
        private Int16 iVerankerungstiefe;
        /// <summary>
        /// Base value returned by CalcNorkp for uncracked concrete at class index 0; zero or
        /// negative makes CalcNorkp return -1.
        /// </summary>
        private double dNrkp_C2025_Ungerissen;
        private double dNrkp_C2025_Gerissen;

        /// <summary>
        /// Berechnet die charakteristisch Norkc-Last unter Berücksichtigung
        /// des Betonzustandes und der Betongüte
        /// </summary>
        public double CalcNorkc(int iBetonzustand, int iBetonklasse)
        {
            // dNrk1 is set on every path that reaches the class switch, since each unmatched type
            // or state throws.
            double dNrk1 = 0, dNrkc;
            switch (this.iDuebeltypArtNr)
            {
                case 200:
                    switch (iBetonzustand)
                    {
                        case (int)Design.Betonzustand.ungerissen:
                            // Math.Sqrt(25) is 5, so with depth 100 this gives 10.1 * 5 * 1000 /
                            // 1000 = 50.5.
                            dNrk1 = (10.1 * Math.Sqrt(25) * Math.Pow(this.iVerankerungstiefe, 1.5)) / 1000;
                            break;
                        case (int)Design.Betonzustand.gerissen:
                            dNrk1 = (7.2 * Math.Sqrt(25) * Math.Pow(this.iVerankerungstiefe, 1.5)) / 1000;
                            break;
                        default:
                            throw new Exception("Diese Betonzustand ist nicht im Programm implementiert");
                    }
                    break;
                case 201:
                    switch (iBetonzustand)
                    {
                        case (int)Design.Betonzustand.ungerissen:
                            dNrk1 = (11.9 * Math.Sqrt(25) * Math.Pow(this.iVerankerungstiefe, 1.5)) / 1000;
                            break;
                        case (int)Design.Betonzustand.gerissen:
                            dNrk1 = (8.5 * Math.Sqrt(25) * Math.Pow(this.iVerankerungstiefe, 1.5)) / 1000;
                            break;
                        default:
                            throw new Exception("Diese Betonzustand ist nicht im Programm implementiert");
                    }
                    break;
                default:
                    throw new Exception("Der Duebeltyp ist dem Programm nicht bekannnt");
            }

            // Left at -99999 and returned unchanged when the class index is outside 0 to 6.
            dNrkc = -99999;
            switch (iBetonklasse)
            {
                case 0:
                    dNrkc = dNrk1 * Math.Sqrt(1);
                    break;
                case 1:
                    dNrkc = dNrk1 * Math.Sqrt(1.2);
                    break;
                case 2:
                    // Example: 50.5 * sqrt(1.48) ≈ 50.5 * 1.2166 ≈ 61.44.
                    dNrkc = dNrk1 * Math.Sqrt(1.48);
                    break;
                case 3:
                    dNrkc = dNrk1 * Math.Sqrt(1.8);
                    break;
                case 4:
                    dNrkc = dNrk1 * Math.Sqrt(2);
                    break;
                case 5:
                    dNrkc = dNrk1 * Math.Sqrt(2.2);
                    break;
                case 6:
                    dNrkc = dNrk1 * Math.Sqrt(2.4);
                    break;
            }

            return dNrkc;
        }

        /// <summary>
        /// Berechnet die charakteristisch Norkp-Last unter Berücksichtigung
        /// des Betonzustandes und der Betongüte
        /// </summary>
        public double CalcNorkp(int iBetonzustand, int iBetonklasse)
        {
            double dBetonbeiwert, dTau_k_cr_Beton_C20_25;

            double dNrkp = 0;

            switch (iBetonzustand)
            {
                case (int)Design.Betonzustand.ungerissen:
                    dBetonbeiwert = 1.4;
                    break;
                case (int)Design.Betonzustand.gerissen:
                    dBetonbeiwert = 1.0;
                    break;
                default:
                    throw new Exception("Dieser Betonzustand ist nicht im Programm implementiert");
            }

            // Selects the stored base value for the state; an unknown state has already thrown in
            // the switch above.
            switch (iBetonzustand)
            {
                case (int)Betonzustand.ungerissen:
                    dTau_k_cr_Beton_C20_25 = this.dNrkp_C2025_Ungerissen;
                    break;
                case (int)Betonzustand.gerissen:
                    dTau_k_cr_Beton_C20_25 = this.dNrkp_C2025_Gerissen;
                    break;
                default:
                    throw new Exception("Dieser Betonzustand ist nicht im Programm implementiert");
            }


            // A stored value of zero or below yields -1 for any class index, so the class switch
            // is skipped.
            if (dTau_k_cr_Beton_C20_25 <= 0)
            {
                dNrkp = -1;
            }
            else
            {
                // Same class factors as CalcNorkc, but an index outside 0 to 6 leaves dNrkp at its
                // initial 0 rather than -99999.
                switch (iBetonklasse)
                {
                    case 0:
                        dNrkp = dTau_k_cr_Beton_C20_25 * Math.Sqrt(1);
                        break;
                    case 1:
                        dNrkp = dTau_k_cr_Beton_C20_25 * Math.Sqrt(1.2);
                        break;
                    case 2:
                        dNrkp = dTau_k_cr_Beton_C20_25 * Math.Sqrt(1.48);
                        break;
                    case 3:
                        dNrkp = dTau_k_cr_Beton_C20_25 * Math.Sqrt(1.8);
                        break;
                    case 4:
                        // Example: stored value 20 gives 20 * sqrt(2) ≈ 28.28.
                        dNrkp = dTau_k_cr_Beton_C20_25 * Math.Sqrt(2);
                        break;
                    case 5:
                        dNrkp = dTau_k_cr_Beton_C20_25 * Math.Sqrt(2.2);
                        break;
                    case 6:
                        dNrkp = dTau_k_cr_Beton_C20_25 * Math.Sqrt(2.4);
                        break;
                }
            }
            return dNrkp;
        }

        /// <summary>
        /// Erzeugt Eine Instanz der Klasse CharaktWerte und übergibt dem Konstruktor die
        /// Parameter
        /// </summary>
        public CharaktWerte(int duebeltypArtNr, Int16 verankerungstiefe, double nrkp_C2025_Ungerissen, double nrkp_C2025_Gerissen)
        {
            // Values are stored without checks; an unsupported type number only fails later, when
            // CalcNorkc is called.
            this.iDuebeltypArtNr = duebeltypArtNr;
            this.iVerankerungstiefe = verankerungstiefe;
            this.dNrkp_C2025_Ungerissen = nrkp_C2025_Ungerissen;
            this.dNrkp_C2025_Gerissen = nrkp_C2025_Gerissen;

        }
    }
}
