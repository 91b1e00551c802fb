using Solmelix.DB682.Design;

namespace Solmelix.DB682.Reports {
    public partial class Report2Zug {
        /// <summary>
        /// The value getters of the four tension tables (steel, concrete cone, pull-out, splitting), one
        /// per row, each reading the value its name gives from one combination's results. Areas are
        /// scaled by 0.01 for display, as in the shear report; the splitting rows use the concrete
        /// factor Gamma_m_cz, as the splitting capacity does. Instance holds the getters; each Getter
        /// field keeps the delegate of the getter of the same name once a row has made it.
        /// </summary>
        private sealed class ValueGetters {
            internal static readonly ValueGetters Instance = new ValueGetters();

            internal static GetValue ZeMaxGetter;
            internal static GetValue NrksGetter;
            internal static GetValue GammaMSzGetter;
            internal static GetValue NrksPerGammaMSzGetter;
            internal static GetValue BetaResult0Getter;
            internal static GetValue ZeSumGetter;
            internal static GetValue NorkcGetter;
            internal static GetValue AcnPercentGetter;
            internal static GetValue AocnPercentGetter;
            internal static GetValue AcnAocnGetter;
            internal static GetValue PsisnGetter;
            internal static GetValue Psiec1nGetter;
            internal static GetValue Psiec2nGetter;
            internal static GetValue PsirenGetter;
            internal static GetValue NrkcGetter;
            internal static GetValue GammaMCzGetter;
            internal static GetValue NrkcPerGammaMCzGetter;
            internal static GetValue BetaResult1Getter;
            internal static GetValue ZeMaxSecondGetter;
            internal static GetValue NrkpGetter;
            internal static GetValue GammaMPzGetter;
            internal static GetValue NrkpPerGammaMPzGetter;
            internal static GetValue BetaResult2Getter;
            internal static GetValue ZeSumColumnsGetter;
            internal static GetValue NorkcColumnsGetter;
            internal static GetValue AcnColumnsPercentGetter;
            internal static GetValue AocnColumnsPercentGetter;
            internal static GetValue AcnAocnColumnsGetter;
            internal static GetValue PsisnColumnsGetter;
            internal static GetValue Psiec1nColumnsGetter;
            internal static GetValue Psiec2nColumnsGetter;
            internal static GetValue PsirenColumnsGetter;
            internal static GetValue PsihColumnsGetter;
            internal static GetValue NrkcColumnsGetter;
            internal static GetValue GammaMCzSecondGetter;
            internal static GetValue NrkcColumnsPerGammaMCzGetter;
            internal static GetValue BetaResult3Getter;

            internal double GetZeMax(DataEtag d) { return d.Ze_max; }
            internal double GetNrks(DataEtag d) { return d.Nrks; }
            internal double GetGammaMSz(DataEtag d) { return d.Bemessungsdaten.Gamma_m_sz; }
            internal double GetNrksPerGammaMSz(DataEtag d) { return d.Nrks / d.Bemessungsdaten.Gamma_m_sz; }
            internal double GetBetaResult0(DataEtag d) { return d.Beta(Ergebnis.Zugnachweis); }
            internal double GetZeSum(DataEtag d) { return d.Ze_sum; }
            internal double GetNorkc(DataEtag d) { return d.Norkc; }
            internal double GetAcnPercent(DataEtag d) { return 0.01 * d.Acn; }
            internal double GetAocnPercent(DataEtag d) { return 0.01 * d.Aocn; }
            internal double GetAcnAocn(DataEtag d) { return d.Bemessungsdaten.Acn_Aocn; }
            internal double GetPsisn(DataEtag d) { return d.Bemessungsdaten.Psisn; }
            internal double GetPsiec1n(DataEtag d) { return d.Bemessungsdaten.Psiec1n; }
            internal double GetPsiec2n(DataEtag d) { return d.Bemessungsdaten.Psiec2n; }
            internal double GetPsiren(DataEtag d) { return d.Bemessungsdaten.Psiren; }
            internal double GetNrkc(DataEtag d) { return d.Nrkc; }
            internal double GetGammaMCz(DataEtag d) { return d.Bemessungsdaten.Gamma_m_cz; }
            internal double GetNrkcPerGammaMCz(DataEtag d) { return d.Nrkc / d.Bemessungsdaten.Gamma_m_cz; }
            internal double GetBetaResult1(DataEtag d) { return d.Beta(Ergebnis.DruckZuggruppen); }
            internal double GetZeMaxSecond(DataEtag d) { return d.Ze_max; }
            internal double GetNrkp(DataEtag d) { return d.Nrkp; }
            internal double GetGammaMPz(DataEtag d) { return d.Bemessungsdaten.Gamma_m_pz; }
            internal double GetNrkpPerGammaMPz(DataEtag d) { return d.Nrkp / d.Bemessungsdaten.Gamma_m_pz; }
            internal double GetBetaResult2(DataEtag d) { return d.Beta(Ergebnis.DruckEinzelzug); }
            internal double GetZeSumColumns(DataEtag d) { return d.Ze_SumSpalten; }
            internal double GetNorkcColumns(DataEtag d) { return d.Bemessungsdaten.Norkc_Spalten; }
            internal double GetAcnColumnsPercent(DataEtag d) { return 0.01 * d.Acn_Spalten; }
            internal double GetAocnColumnsPercent(DataEtag d) { return 0.01 * d.Aocn_Spalten; }
            internal double GetAcnAocnColumns(DataEtag d) { return d.Bemessungsdaten.Acn_Aocn_Spalten; }
            internal double GetPsisnColumns(DataEtag d) { return d.Bemessungsdaten.Psisn_Spalten; }
            internal double GetPsiec1nColumns(DataEtag d) { return d.Bemessungsdaten.Psiec1n_Spalten; }
            internal double GetPsiec2nColumns(DataEtag d) { return d.Bemessungsdaten.Psiec2n_Spalten; }
            internal double GetPsirenColumns(DataEtag d) { return d.Bemessungsdaten.Psiren_Spalten; }
            internal double GetPsihColumns(DataEtag d) { return d.Bemessungsdaten.Psih_Spalten; }
            internal double GetNrkcColumns(DataEtag d) { return d.Nrkc_Spalten; }
            internal double GetGammaMCzSecond(DataEtag d) { return d.Bemessungsdaten.Gamma_m_cz; }
            internal double GetNrkcColumnsPerGammaMCz(DataEtag d) { return d.Nrkc_Spalten / d.Bemessungsdaten.Gamma_m_cz; }
            internal double GetBetaResult3(DataEtag d) { return d.Beta(Ergebnis.SchubNormal); }
        }
    }
}
