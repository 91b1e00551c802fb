/*
 * Defines the read-only view of one stored design result: the values a record exposes and the
 * utilization ratios derived from them. Beta divides Demand by Capacity for a proof kind, and the
 * Beta properties are fixed shortcuts to it. Subclasses supply Capacity and all data, while Demand
 * maps most kinds to a stored value and can be overridden.
 */
using Solmelix.DB682.Design;

namespace Solmelix.DB682
{
    public abstract class IData
    {
        /// <summary>
        /// BetaNV is abstract and does not go through Beta. Each other Beta property recomputes
        /// Demand and Capacity for its proof kind on every read.
        /// </summary>
        public abstract double BetaNV { get; }
        public double BetaNs => Beta(Ergebnis.emsd_za);
        public double BetaNc => Beta(Ergebnis.emsd_cc);
        public double BetaVs => Beta(Ergebnis.emsd_la);
        public double BetaVcp => Beta(Ergebnis.emsd_bp);
        public double BetaNp => Beta(Ergebnis.emsd_pp);
        /// <summary>
        /// BetaVc uses emsd_cpk, which the base Demand has no case for. It therefore depends on a
        /// subclass overriding Demand.
        /// </summary>
        public double BetaVc => Beta(Ergebnis.emsd_cpk);
        public abstract double Capacity(Ergebnis ergebnis);
        public abstract double GammaG { get; }
        public abstract double GammaQ { get; }

        // ReSharper disable InconsistentNaming
        public abstract double Anschlussgewinde { get; }
        public abstract bool Berechne_Versagensart_Zug { get; }
        public abstract bool Berechne_Versagensart_Querlast { get; }
        public abstract bool Berechne_kombinierte_Zug_und_Querlast { get; }
        public abstract double[] CKantenbruch { get; }
        public abstract double Db { get; }
        public abstract double Dnom { get; }
        public abstract Duebelbeanspruchung Duebelbeanspruchung { get; }
        public abstract double Hef { get; }
        public abstract double Lf { get; }
        public abstract int Ng { get; }
        public abstract double Norkc { get; }
        public abstract double Nrkc { get; }
        public abstract double Nrkp { get; }
        public abstract double Nrks { get; }
        public abstract double Nrkc_Spalten { get; }
        public abstract double Sigb { get; }
        public abstract double V_Pryout { get; }
        public abstract double Vrkc_Pryout { get; }
        public abstract double[] Ve { get; }
        public abstract double[] Vrkc_Rand { get; }
        public abstract double[] Ze { get; }
        public abstract bool Abstandsmontage_vorhanden { get; }
        public abstract double Acn { get; }
        public abstract double Aocn { get; }
        public abstract double Acn_Spalten { get; }
        public abstract double Aocn_Spalten { get; }
        public abstract double Acn_Pryout { get; }
        public abstract double Aocn_Pryout { get; }
        public abstract double AcV { get; }
        public abstract double AocV { get; }
        public abstract bool Biegung_des_Duebels { get; }
        public abstract double[] Einzelergebnis { get; }
        public abstract double Norkc_Pryout { get; }
        public abstract double Ve_max { get; }
        public abstract double Vorkc { get; }
        public abstract double Vrks_Biegung { get; }
        public abstract double Vrks_rechn { get; }
        public abstract double[] V_Gruppe { get; }
        public abstract double[] XDuebelOriginal { get; }
        public abstract double[] YDuebelOriginal { get; }

        public abstract double[] Ze_Abstand { get; }
        public abstract double Ze_max { get; }
        public abstract double Ze_sum { get; }
        public abstract double InteraktionBetaN { get; }
        public abstract double InteraktionBetaV { get; }
        public abstract double[] XPunkt { get; }
        public abstract double[] YPunkt { get; }

        public abstract double[] XPunktDruckzone { get; }
        public abstract double[] YPunktDruckzone { get; }

        public abstract double Ze_SumSpalten { get; }
        public abstract int AnzahlPunkte { get; }
        public abstract int AnzahlPunkteDruckzone { get; }
        // ReSharper restore InconsistentNaming

        public double Beta(Ergebnis ergebnis)
        {
            return Demand(ergebnis) / Capacity(ergebnis);
        }
        /// <summary>
        /// emsd_za and emsd_pp share Ze_max, so their ratios differ only by Capacity. emsd_cs uses
        /// Ze_SumSpalten rather than Ze_sum. Kinds without a case, including emsd_la's neighbours
        /// emsd_cpk and emsd_pk, throw unless a subclass overrides this method.
        /// </summary>
        public virtual double Demand(Ergebnis ergebnis)
        {
            return ergebnis switch
            {
                Ergebnis.emsd_za or Ergebnis.emsd_pp => Ze_max,
                Ergebnis.emsd_cc => Ze_sum,
                Ergebnis.emsd_cs => Ze_SumSpalten,
                Ergebnis.emsd_la => Ve_max,
                Ergebnis.emsd_bp => V_Pryout,
                _ => throw new System.ArgumentOutOfRangeException("Ergebnis unbekannt.")
            };
        }
    }
}
