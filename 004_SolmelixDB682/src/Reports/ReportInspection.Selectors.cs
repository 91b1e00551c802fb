/*
 * The value selectors of the inspection report's group tables. A combination's results hold one
 * value per failure mode for the whole anchor group, so each column of a group table shows that
 * value (PerGroup); only the pry-out shear of single anchors (Ve) and the edge values (per edge
 * rand) are held apart. Array selectors give ten entries, one per anchor place of the results.
 */
namespace Solmelix.DB682.Reports
{
    /// <summary>Number formats of the inspection report.</summary>
    internal static class Cv
    {
        public const string F0Forced = "F0";
    }

    internal sealed class ConcreteValueSelectors
    {
        public static readonly ConcreteValueSelectors Instance = new ConcreteValueSelectors();

        internal static double[] PerGroup(double value)
        {
            var values = new double[10];
            for (int i = 0; i < values.Length; i++) values[i] = value;
            return values;
        }

        public double[] GetConcreteBreakNgSd(DataEtag d) { return PerGroup(d.Ze_sum); }
        public double[] GetConcreteBreakNorkc(DataEtag d) { return PerGroup(d.Norkc); }
        public double[] GetConcreteBreakAcN(DataEtag d) { return PerGroup(d.Acn); }
        public double[] GetConcreteBreakAocN(DataEtag d) { return PerGroup(d.Aocn); }
        public double[] GetConcreteBreakPsisn(DataEtag d) { return PerGroup(d.Bemessungsdaten.Psisn); }
        public double[] GetConcreteBreakPsiec1n(DataEtag d) { return PerGroup(d.Bemessungsdaten.Psiec1n); }
        public double[] GetConcreteBreakPsiec2n(DataEtag d) { return PerGroup(d.Bemessungsdaten.Psiec2n); }
        public double[] GetConcreteBreakNrkc(DataEtag d) { return PerGroup(d.Nrkc); }
        public double[] GetSplitNgSd(DataEtag d) { return PerGroup(d.Ze_SumSpalten); }
        public double[] GetSplitNorkc(DataEtag d) { return PerGroup(d.Bemessungsdaten.Norkc_Spalten); }
        public double[] GetSplitAcN(DataEtag d) { return PerGroup(d.Acn_Spalten); }
        public double[] GetSplitAocN(DataEtag d) { return PerGroup(d.Aocn_Spalten); }
        public double[] GetSplitPsisn(DataEtag d) { return PerGroup(d.Bemessungsdaten.Psisn_Spalten); }
        public double[] GetSplitPsiec1n(DataEtag d) { return PerGroup(d.Bemessungsdaten.Psiec1n_Spalten); }
        public double[] GetSplitPsiec2n(DataEtag d) { return PerGroup(d.Bemessungsdaten.Psiec2n_Spalten); }
        public double[] GetSplitPsih(DataEtag d) { return PerGroup(d.Bemessungsdaten.Psih_Spalten); }
        public double[] GetSplitNrkc(DataEtag d) { return PerGroup(d.Nrkc_Spalten); }
        public double GetPsiren(DataEtag d) { return d.Bemessungsdaten.Psiren; }
        public double GetGammaMCz(DataEtag d) { return d.Bemessungsdaten.Gamma_m_cz; }
        public double GetPsirenSpalten(DataEtag d) { return d.Bemessungsdaten.Psiren_Spalten; }
        public double GetGammaMCzSecondary(DataEtag d) { return d.Bemessungsdaten.Gamma_m_cz; }
        public double GetPsirenForCheck(DataEtag d) { return d.Bemessungsdaten.Psiren; }
        public double GetPsiucrn(DataEtag d) { return d.Bemessungsdaten.Psiucrn; }
        public double GetK1Pryout(DataEtag d) { return d.Bemessungsdaten.K1_Pryout; }
        public double GetGammaMCqPryout(DataEtag d) { return d.Bemessungsdaten2.Gamma_m_cq_Pryout; }
        public double GetPsiucrv(DataEtag d) { return d.Bemessungsdaten.Psiucrv; }
        public double GetGammaMCq(DataEtag d) { return d.Bemessungsdaten.Gamma_m_cq; }
    }

    /// <summary>Pry-out values; gruppeMassgebend tells whether the columns are groups or single anchors.</summary>
    internal sealed class PryoutGroupState
    {
        public bool gruppeMassgebend;

        public double[] GetVgSdPryout(DataEtag d) { return gruppeMassgebend ? ConcreteValueSelectors.PerGroup(d.V_Pryout) : d.Ve; }
        public double[] GetNorkcPryout(DataEtag d) { return ConcreteValueSelectors.PerGroup(d.Norkc_Pryout); }
        public double[] GetAcNPryout(DataEtag d) { return ConcreteValueSelectors.PerGroup(d.Acn_Pryout); }
        public double[] GetAocNPryout(DataEtag d) { return ConcreteValueSelectors.PerGroup(d.Aocn_Pryout); }
        public double[] GetPsisnPryout(DataEtag d) { return ConcreteValueSelectors.PerGroup(d.Bemessungsdaten.Psisn_Pryout); }
        public double[] GetPsiec1nPryout(DataEtag d) { return ConcreteValueSelectors.PerGroup(d.Bemessungsdaten2.Psiec1n_Pryout); }
        public double[] GetPsiec2nPryout(DataEtag d) { return ConcreteValueSelectors.PerGroup(d.Bemessungsdaten2.Psiec2n_Pryout); }
        public double[] GetVrkcPryout(DataEtag d) { return ConcreteValueSelectors.PerGroup(d.Vrkc_Pryout); }
    }

    /// <summary>Concrete edge values of the edge rand (0 to 3).</summary>
    internal sealed class EdgeBreakSelectors
    {
        public int rand;

        public double[] GetVgSdEdgeBreak(DataEtag d) { return ConcreteValueSelectors.PerGroup(d.V_Gruppe[rand]); }
        public double[] GetVoRkcEdgeBreak(DataEtag d) { return ConcreteValueSelectors.PerGroup(d.Vorkc); }
        public double[] GetAcVEdgeBreak(DataEtag d) { return ConcreteValueSelectors.PerGroup(d.AcV); }
        public double[] GetAocVEdgeBreak(DataEtag d) { return ConcreteValueSelectors.PerGroup(d.AocV); }
        public double[] GetPsisvEdgeBreak(DataEtag d) { return ConcreteValueSelectors.PerGroup(d.Bemessungsdaten.Psisv_Rand[rand]); }
        public double[] GetPsihvEdgeBreak(DataEtag d) { return ConcreteValueSelectors.PerGroup(d.Bemessungsdaten.Psihv_Rand[rand]); }
        public double[] GetPsialfavEdgeBreak(DataEtag d) { return ConcreteValueSelectors.PerGroup(d.Bemessungsdaten.Psialfav_Rand[rand]); }
        public double[] GetPsiecVEdgeBreak(DataEtag d) { return ConcreteValueSelectors.PerGroup(d.Bemessungsdaten2.Psiecv_Rand[rand]); }
        public double[] GetVrkcEdgeBreak(DataEtag d) { return ConcreteValueSelectors.PerGroup(d.Vrkc_Rand[rand]); }
    }
}
