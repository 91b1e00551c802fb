/*
 * Exposes three design-data records, supplied together at construction, through the overridden
 * members of the base type. Most members pass a value straight through from one record, grouped by
 * which record holds it. Demand and Capacity map each Ergebnis case to a number drawn from these
 * records. Capacities divide a resistance value by its matching Gamma factor. The edge-related
 * shear case reads arrays through a one-based edge number. The records can only be set by the
 * constructor, so every member reads the same three objects for the lifetime of the instance.
 */
using System;
using Solmelix.DB682.Design;
using Solmelix.DB682.Geometrie;

namespace Solmelix.DB682
{
    public class DataEtag : IData
    {
        public t_Bemessungsdaten Bemessungsdaten { get; private set; }
        public t_Bemessungsdaten2 Bemessungsdaten2 { get; private set; }
        public t_Bemessungsdaten3 Bemessungsdaten3 { get; private set; }

        /// <summary>
        /// Stores the records as given, without checks; later property reads depend on all three
        /// being usable.
        /// </summary>
        public DataEtag(t_Bemessungsdaten bemessungsdaten, t_Bemessungsdaten2 bemessungsdaten2, t_Bemessungsdaten3 bemessungsdaten3)
        {
            Bemessungsdaten = bemessungsdaten;
            Bemessungsdaten2 = bemessungsdaten2;
            Bemessungsdaten3 = bemessungsdaten3;
        }
        #region block1
        /// <summary>
        /// Passes Beta_Nsp to the inherited Beta method; Capacity below has a matching Beta_Nsp
        /// case.
        /// </summary>
        public double BetaNsp => Beta(Ergebnis.Beta_Nsp);

        /// <summary>
        /// Reads the ninth entry, so Einzelergebnis needs at least nine elements or this throws
        /// IndexOutOfRangeException.
        /// </summary>
        public override double BetaNV => Bemessungsdaten2.Einzelergebnis[8];

        // Demand aus Einzelwerten, beachten: V_Gruppe[i-1]
        public override double Demand(Ergebnis ergebnis)
        {
            // Only two cases are computed here; every other Ergebnis is left to the base
            // implementation.
            switch (ergebnis)
            {
                case Ergebnis.Beta_V_c:
                    // Massgebender_Rand_Querlast is treated as one-based: 1 selects V_Gruppe[0],
                    // and 0 would give index -1 and throw.
                    return V_Gruppe[Bemessungsdaten.Massgebender_Rand_Querlast - 1];
                case Ergebnis.Interaktion:
                    // Scaled by the same 1.2 that Capacity returns for Interaktion, so their
                    // quotient is BetaNV: for BetaNV 0.9, demand is 1.08 against capacity 1.2.
                    return BetaNV * 1.2;
                default:
                    return base.Demand(ergebnis);
            }
        }

        // Capazity aus Einzelwerten
        public override double Capacity(Ergebnis ergebnis)
        {
            // Each case divides a resistance by its Gamma factor: Nrks 100 with Gamma_m_sz 1.5
            // gives 66.7.
            switch (ergebnis)
            {
                case Ergebnis.Beta_N_s:
                    return Nrks / Bemessungsdaten.Gamma_m_sz;
                case Ergebnis.Beta_N_c:
                    return Nrkc / Bemessungsdaten.Gamma_m_cz;
                case Ergebnis.Beta_N_p:
                    return Nrkp / Bemessungsdaten.Gamma_m_pz;
                case Ergebnis.Beta_Nsp:
                    return Nrkc_Spalten / Bemessungsdaten.Gamma_m_cz;
                case Ergebnis.Beta_V_s:
                    // The Biegung_des_Duebels flag picks both the resistance value and the Gamma
                    // factor, and the two always change together.
                    if (!Bemessungsdaten2.Biegung_des_Duebels)
                        return Vrks_rechn / Bemessungsdaten.Gamma_m_sq;
                    else
                        return Vrks_Biegung / Bemessungsdaten.Gamma_m_sb;
                case Ergebnis.Beta_V_c:
                    // Uses the same one-based edge index as Demand, so both sides of the Beta_V_c
                    // case refer to the same edge entry.
                    return Vrkc_Rand[Bemessungsdaten.Massgebender_Rand_Querlast - 1] / Bemessungsdaten.Gamma_m_cq;
                case Ergebnis.Beta_Pry:
                    // Unlike the other cases, the Gamma factor here comes from the second record.
                    return Vrkc_Pryout / Bemessungsdaten2.Gamma_m_cq_Pryout;
                case Ergebnis.Interaktion:
                    // Fixed value that pairs with the 1.2 factor in Demand.
                    return 1.2;
                default:
                    // Unlike Demand, there is no fallback, so any case not listed here fails.
                    throw new ArgumentOutOfRangeException(nameof(ergebnis));
            }
        }

        /// <summary>
        /// Both Gamma values come from the third record, not from the first one that supplies the
        /// Gamma_m factors.
        /// </summary>
        public override double GammaG => Bemessungsdaten3.GammaG;

        public override double GammaQ => Bemessungsdaten3.GammaQ;

        #endregion

        #region original
        /// <summary>
        /// Each member from here on reads the first record on every access instead of caching the
        /// value.
        /// </summary>
        public override double Anschlussgewinde => Bemessungsdaten.Anschlussgewinde;

        public override bool Berechne_Versagensart_Zug => Bemessungsdaten.Berechne_Versagensart_Zug;

        public override bool Berechne_Versagensart_Querlast => Bemessungsdaten.Berechne_Versagensart_Querlast;

        public override bool Berechne_kombinierte_Zug_und_Querlast => Bemessungsdaten.Berechne_kombinierte_Zug_und_Querlast;

        public override double[] CKantenbruch => Bemessungsdaten.CKantenbruch;

        public override double Db => Bemessungsdaten.Db;

        public override double Dnom => Bemessungsdaten.Dnom;

        public override Duebelbeanspruchung Duebelbeanspruchung => Bemessungsdaten.Duebelbeanspruchung;

        public override double Hef => Bemessungsdaten.Hef;

        public override double Lf => Bemessungsdaten.Lf;

        public override int Ng => Bemessungsdaten.Ng;

        public override double Norkc => Bemessungsdaten.Norkc;

        public override double Nrkc => Bemessungsdaten.Nrkc;

        public override double Nrkp => Bemessungsdaten.Nrkp;

        public override double Nrks => Bemessungsdaten.Nrks;

        public override double Nrkc_Spalten => Bemessungsdaten.Nrkc_Spalten;

        public override double Sigb => Bemessungsdaten.Sigb;

        public override double V_Pryout => Bemessungsdaten.V_Pryout;

        public override double Vrkc_Pryout => Bemessungsdaten.Vrkc_Pryout;

        public override double[] Ve => Bemessungsdaten.Ve;

        public override double[] Vrkc_Rand => Bemessungsdaten.Vrkc_Rand;

        public override double[] Ze => Bemessungsdaten.Ze;

        /// <summary>
        /// Members from here on come from the second record.
        /// </summary>
        public override bool Abstandsmontage_vorhanden => Bemessungsdaten2.Abstandsmontage_vorhanden;

        public override double Acn => Bemessungsdaten2.Acn;

        public override double Aocn => Bemessungsdaten2.Aocn;

        public override double Acn_Spalten => Bemessungsdaten2.Acn_Spalten;

        public override double Aocn_Spalten => Bemessungsdaten2.Aocn_Spalten;

        public override double Acn_Pryout => Bemessungsdaten2.Acn_Pryout;

        public override double Aocn_Pryout => Bemessungsdaten2.Aocn_Pryout;

        public override double AcV => Bemessungsdaten2.AcV;

        public override double AocV => Bemessungsdaten2.AocV;

        public override bool Biegung_des_Duebels => Bemessungsdaten2.Biegung_des_Duebels;

        public override double[] Einzelergebnis => Bemessungsdaten2.Einzelergebnis;

        public override double Norkc_Pryout => Bemessungsdaten2.Norkc_Pryout;

        public override double Ve_max => Bemessungsdaten2.Ve_max;

        public override double Vorkc => Bemessungsdaten2.Vorkc;

        public override double Vrks_Biegung => Bemessungsdaten2.Vrks_Biegung;

        public override double Vrks_rechn => Bemessungsdaten2.Vrks_rechn;

        public override double[] V_Gruppe => Bemessungsdaten2.V_Gruppe;

        public override double[] XDuebelOriginal => Bemessungsdaten2.XDuebelOriginal;

        public override double[] YDuebelOriginal => Bemessungsdaten2.YDuebelOriginal;

        public override double[] Ze_Abstand => Bemessungsdaten2.Ze_Abstand;

        public override double Ze_max => Bemessungsdaten2.Ze_max;

        public override double Ze_sum => Bemessungsdaten2.Ze_sum;

        /// <summary>
        /// The remaining members come from the third record.
        /// </summary>
        public override double InteraktionBetaN => Bemessungsdaten3.InteraktionBetaN;

        public override double InteraktionBetaV => Bemessungsdaten3.InteraktionBetaV;

        public override double[] XPunkt => Bemessungsdaten3.XPunkt;

        public override double[] YPunkt => Bemessungsdaten3.YPunkt;

        public override double[] XPunktDruckzone => Bemessungsdaten3.XPunktDruckzone;

        public override double[] YPunktDruckzone => Bemessungsdaten3.YPunktDruckzone;

        public override double Ze_SumSpalten => Bemessungsdaten3.Ze_SumSpalten;

        public override int AnzahlPunkte => Bemessungsdaten3.AnzahlPunkte;

        public override int AnzahlPunkteDruckzone => Bemessungsdaten3.AnzahlPunkteDruckzone;
        #endregion
    }
}
