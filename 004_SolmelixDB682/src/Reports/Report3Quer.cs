using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace Solmelix.DB682.Reports
{
    /// <summary>
    /// Querlastnachweis
    /// </summary>
    public partial class Report3Quer : ReportBase
    {
        #region Daten auf Zeilen sortieren

        double GetVeMax(DataEtag d) { return d.Ve_max; }
        /// <summary>
        /// When the anchor is designed for bending (lever arm), the bending resistance Vrks_Biegung
        /// replaces the plain steel shear resistance, and GetGammaMs must pick the matching safety
        /// factor.
        /// </summary>
        double GetBendingVrks(DataEtag d) { return d.Bemessungsdaten2.Biegung_des_Duebels ? d.Vrks_Biegung : d.Vrks_rechn; }
        double GetGammaMs(DataEtag d) { return d.Bemessungsdaten2.Biegung_des_Duebels ? d.Bemessungsdaten.Gamma_m_sb : d.Bemessungsdaten.Gamma_m_sq; }
        /// <summary>
        /// Repeats the choices of GetBendingVrks and GetGammaMs, so a change to either branch has
        /// to be made here too, or the design value will not match the printed inputs.
        /// </summary>
        double GetDesignResistance(DataEtag d) { return (d.Bemessungsdaten2.Biegung_des_Duebels ? d.Vrks_Biegung : d.Vrks_rechn) / (d.Bemessungsdaten2.Biegung_des_Duebels ? d.Bemessungsdaten.Gamma_m_sb : d.Bemessungsdaten.Gamma_m_sq); }
        double GetBetaOfResult4(DataEtag d) { return d.Beta(Design.Ergebnis.Stahl); }
        /// <summary>
        /// Massgebender_Rand_Querlast is 1-based, so 1 selects index 0; a value of 0 would throw
        /// IndexOutOfRangeException here and in every other per-edge getter.
        /// </summary>
        double GetGroupShearLoad(DataEtag d) { return d.V_Gruppe[d.Bemessungsdaten.Massgebender_Rand_Querlast-1]; }
        double GetVorkc(DataEtag d) { return d.Vorkc; }
        /// <summary>
        /// Areas are scaled by 0.01 for display, e.g. an AcV of 45000 prints as 450; the ratio
        /// Acv_Aocv_Rand is read unscaled.
        /// </summary>
        double GetAcvFraction(DataEtag d) { return 0.01 * d.AcV; }
        double GetAocvFraction(DataEtag d) { return 0.01 * d.AocV; }
        double GetAcvAocvRand(DataEtag d) { return d.Bemessungsdaten.Acv_Aocv_Rand[d.Bemessungsdaten.Massgebender_Rand_Querlast-1]; }
        double GetPsisvRand(DataEtag d) { return d.Bemessungsdaten.Psisv_Rand[d.Bemessungsdaten.Massgebender_Rand_Querlast-1]; }
        double GetPsihvRand(DataEtag d) { return d.Bemessungsdaten.Psihv_Rand[d.Bemessungsdaten.Massgebender_Rand_Querlast-1]; }
        double GetPsialfavRand(DataEtag d) { return d.Bemessungsdaten.Psialfav_Rand[d.Bemessungsdaten.Massgebender_Rand_Querlast-1]; }
        double GetPsiecvRand(DataEtag d) { return d.Bemessungsdaten2.Psiecv_Rand[d.Bemessungsdaten.Massgebender_Rand_Querlast-1]; }
        double GetPsiucrv(DataEtag d) { return d.Bemessungsdaten.Psiucrv; }
        double GetVrkcRand(DataEtag d) { return d.Vrkc_Rand[d.Bemessungsdaten.Massgebender_Rand_Querlast-1]; }
        double GetGammaMcq(DataEtag d) { return d.Bemessungsdaten.Gamma_m_cq; }
        /// <summary>
        /// Design resistance is characteristic over gamma, e.g. 12.0 / 1.5 = 8.0.
        /// </summary>
        double GetVrkcDesignRand(DataEtag d) { return d.Vrkc_Rand[d.Bemessungsdaten.Massgebender_Rand_Querlast-1] / d.Bemessungsdaten.Gamma_m_cq; }
        double GetBetaOfResult5(DataEtag d) { return d.Beta(Design.Ergebnis.Beton); }
        double GetVeMaxSecond(DataEtag d) { return d.Ve_max; }
        double GetVrkp(DataEtag d) { return d.Bemessungsdaten.Vrkp; }
        double GetVrkpDesign(DataEtag d) { return d.Bemessungsdaten.Vrkp / d.Bemessungsdaten.Gamma_m_pz; }
        double GetGammaMpz(DataEtag d) { return d.Bemessungsdaten.Gamma_m_pz; }
        /// <summary>
        /// The steel-hinge result appears in the pry-out block because each row only reads its
        /// getter.
        /// </summary>
        double GetBetaOfResult7(DataEtag d) { return d.Beta(Design.Ergebnis.Stahlgelenk); }
        double GetVPryout(DataEtag d) { return d.V_Pryout; }
        double GetNorkcPryout(DataEtag d) { return d.Bemessungsdaten2.Norkc_Pryout; }
        double GetAcnPryoutFraction(DataEtag d) { return 0.01 * d.Acn_Pryout; }
        double GetAocnPryoutFraction(DataEtag d) { return 0.01 * d.Aocn_Pryout; }
        double GetAcnAocnPryout(DataEtag d) { return d.Bemessungsdaten.Acn_Aocn_Pryout; }
        double GetPsisnPryout(DataEtag d) { return d.Bemessungsdaten.Psisn_Pryout; }
        double GetPsiec1nPryout(DataEtag d) { return d.Bemessungsdaten2.Psiec1n_Pryout; }
        double GetPsiec2nPryout(DataEtag d) { return d.Bemessungsdaten2.Psiec2n_Pryout; }
        double GetPsiren(DataEtag d) { return d.Bemessungsdaten.Psiren; }
        double GetPsiucrn(DataEtag d) { return d.Bemessungsdaten.Psiucrn; }
        /// <summary>
        /// Divides the pry-out resistance by k1 to show the concrete cone part it was built from; a
        /// K1_Pryout of zero yields Infinity or NaN rather than an exception.
        /// </summary>
        double GetVrkcPryoutOverK1(DataEtag d) { return d.Bemessungsdaten.Vrkc_Pryout / d.Bemessungsdaten.K1_Pryout; }
        double GetK1Pryout(DataEtag d) { return d.Bemessungsdaten.K1_Pryout; }
        double GetVrkcPryout(DataEtag d) { return d.Vrkc_Pryout; }
        double GetGammaMcqPryout(DataEtag d) { return d.Bemessungsdaten2.Gamma_m_cq_Pryout; }
        double GetVrkcPryoutDesign(DataEtag d) { return d.Vrkc_Pryout / d.Bemessungsdaten2.Gamma_m_cq_Pryout; }
        double GetBetaOfResult6(DataEtag d) { return d.Beta(Design.Ergebnis.Pryout); }
        #endregion

    }
}
