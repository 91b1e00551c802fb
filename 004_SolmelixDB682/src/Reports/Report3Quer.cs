/*
 * Nested inside the ReportBase-derived report, GetValueCache collects small getter methods, each
 * reading one double from a DataEtag for one row of the report. Most getters pass a stored value
 * straight through. The others select among values by the Biegung_des_Duebels flag or by the
 * governing edge Massgebender_Rand_Querlast, scale an area by 0.01, divide a characteristic value
 * by its partial factor, or ask DataEtag.Beta for one result kind. Rows reach the getters through
 * the shared Instance and can keep the resulting GetValue delegates in the matching static Cached
 * fields.
 */
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace Solmelix.DB682.Reports
{
    /// <summary>
    /// Querlastnachweis
    /// </summary>
    public partial class Report3Quer : ReportBase
    {
        /// <summary>
        /// The value getters of the rows. Instance holds them; each Cached field keeps the delegate of the
        /// getter of the same name once a row has made it.
        /// </summary>
        private sealed class GetValueCache
        {
            /// <summary>
            /// The getters are instance methods, so a delegate to one needs a target object; this
            /// single static instance is that target for all of them.
            /// </summary>
            internal static readonly GetValueCache Instance = new GetValueCache();

            /// <summary>
            /// These fields are static and writable, so all report instances share them; each stays
            /// null until something assigns it.
            /// </summary>
            internal static GetValue CachedAcnAocnPryout;
            internal static GetValue CachedAcnPryoutFraction;
            internal static GetValue CachedAcvAocvRand;
            internal static GetValue CachedAcvFraction;
            internal static GetValue CachedAocnPryoutFraction;
            internal static GetValue CachedAocvFraction;
            internal static GetValue CachedBendingVrks;
            internal static GetValue CachedBetaOfResult4;
            internal static GetValue CachedBetaOfResult5;
            internal static GetValue CachedBetaOfResult6;
            internal static GetValue CachedBetaOfResult7;
            internal static GetValue CachedDesignResistance;
            internal static GetValue CachedGammaMcq;
            internal static GetValue CachedGammaMcqPryout;
            internal static GetValue CachedGammaMpz;
            internal static GetValue CachedGammaMs;
            internal static GetValue CachedGroupShearLoad;
            internal static GetValue CachedK1Pryout;
            internal static GetValue CachedNorkcPryout;
            internal static GetValue CachedPsialfavRand;
            internal static GetValue CachedPsiec1nPryout;
            internal static GetValue CachedPsiec2nPryout;
            internal static GetValue CachedPsiecvRand;
            internal static GetValue CachedPsihvRand;
            internal static GetValue CachedPsiren;
            internal static GetValue CachedPsisnPryout;
            internal static GetValue CachedPsisvRand;
            internal static GetValue CachedPsiucrn;
            internal static GetValue CachedPsiucrv;
            internal static GetValue CachedVPryout;
            internal static GetValue CachedVeMax;
            internal static GetValue CachedVeMaxSecond;
            internal static GetValue CachedVorkc;
            internal static GetValue CachedVrkcDesignRand;
            internal static GetValue CachedVrkcPryout;
            internal static GetValue CachedVrkcPryoutDesign;
            internal static GetValue CachedVrkcPryoutOverK1;
            internal static GetValue CachedVrkcRand;
            internal static GetValue CachedVrkp;
            internal static GetValue CachedVrkpDesign;

            #region Daten auf Zeilen sortieren

            /// <summary>
            /// Ve_max is returned unchanged; GetVeMaxSecond below returns the same value under its
            /// own name, so it has its own cache field.
            /// </summary>
            internal double GetVeMax(DataEtag d) { return d.Ve_max; }
            /// <summary>
            /// When Biegung_des_Duebels is true the bending resistance Vrks_Biegung is shown,
            /// otherwise Vrks_rechn; GetGammaMs tests the same flag, so resistance and factor
            /// always come from the same case.
            /// </summary>
            internal double GetBendingVrks(DataEtag d) { return d.Bemessungsdaten2.Biegung_des_Duebels ? d.Vrks_Biegung : d.Vrks_rechn; }
            /// <summary>
            /// The factor pairs with GetBendingVrks: Gamma_m_sb for the bending case, Gamma_m_sq
            /// otherwise.
            /// </summary>
            internal double GetGammaMs(DataEtag d) { return d.Bemessungsdaten2.Biegung_des_Duebels ? d.Bemessungsdaten.Gamma_m_sb : d.Bemessungsdaten.Gamma_m_sq; }
            /// <summary>
            /// Repeats both selections and divides; for example, with the flag set, Vrks_Biegung =
            /// 10 and Gamma_m_sb = 1.25 give 10 / 1.25 = 8.
            /// </summary>
            internal double GetDesignResistance(DataEtag d) { return (d.Bemessungsdaten2.Biegung_des_Duebels ? d.Vrks_Biegung : d.Vrks_rechn) / (d.Bemessungsdaten2.Biegung_des_Duebels ? d.Bemessungsdaten.Gamma_m_sb : d.Bemessungsdaten.Gamma_m_sq); }
            /// <summary>
            /// The number in each BetaOfResult name goes with one Ergebnis kind: 4
            /// RechnerischeMomente, 5 Beton, 6 Pryout, 7 Stahlgelenk.
            /// </summary>
            internal double GetBetaOfResult4(DataEtag d) { return d.Beta(Design.Ergebnis.RechnerischeMomente); }
            /// <summary>
            /// Massgebender_Rand_Querlast is used as a 1-based edge number, so subtracting 1 gives
            /// the array index; a value of 0 or one past the array length throws
            /// IndexOutOfRangeException.
            /// </summary>
            internal double GetGroupShearLoad(DataEtag d) { return d.V_Gruppe[d.Bemessungsdaten.Massgebender_Rand_Querlast-1]; }
            internal double GetVorkc(DataEtag d) { return d.Vorkc; }
            /// <summary>
            /// The area is scaled by 0.01 before display, so AcV = 25000 shows as 250;
            /// GetAocvFraction scales AocV the same way.
            /// </summary>
            internal double GetAcvFraction(DataEtag d) { return 0.01 * d.AcV; }
            internal double GetAocvFraction(DataEtag d) { return 0.01 * d.AocV; }
            /// <summary>
            /// This getter and the edge getters below it use the same governing-edge index, so they
            /// all report values for one edge.
            /// </summary>
            internal double GetAcvAocvRand(DataEtag d) { return d.Bemessungsdaten.Acv_Aocv_Rand[d.Bemessungsdaten.Massgebender_Rand_Querlast-1]; }
            internal double GetPsisvRand(DataEtag d) { return d.Bemessungsdaten.Psisv_Rand[d.Bemessungsdaten.Massgebender_Rand_Querlast-1]; }
            internal double GetPsihvRand(DataEtag d) { return d.Bemessungsdaten.Psihv_Rand[d.Bemessungsdaten.Massgebender_Rand_Querlast-1]; }
            internal double GetPsialfavRand(DataEtag d) { return d.Bemessungsdaten.Psialfav_Rand[d.Bemessungsdaten.Massgebender_Rand_Querlast-1]; }
            internal double GetPsiecvRand(DataEtag d) { return d.Bemessungsdaten2.Psiecv_Rand[d.Bemessungsdaten.Massgebender_Rand_Querlast-1]; }
            internal double GetPsiucrv(DataEtag d) { return d.Bemessungsdaten.Psiucrv; }
            internal double GetVrkcRand(DataEtag d) { return d.Vrkc_Rand[d.Bemessungsdaten.Massgebender_Rand_Querlast-1]; }
            internal double GetGammaMcq(DataEtag d) { return d.Bemessungsdaten.Gamma_m_cq; }
            /// <summary>
            /// Vrkc_Rand for the governing edge divided by Gamma_m_cq; since these are doubles, a
            /// zero factor gives Infinity or NaN rather than an exception.
            /// </summary>
            internal double GetVrkcDesignRand(DataEtag d) { return d.Vrkc_Rand[d.Bemessungsdaten.Massgebender_Rand_Querlast-1] / d.Bemessungsdaten.Gamma_m_cq; }
            internal double GetBetaOfResult5(DataEtag d) { return d.Beta(Design.Ergebnis.Beton); }
            /// <summary>
            /// Returns the same value as GetVeMax.
            /// </summary>
            internal double GetVeMaxSecond(DataEtag d) { return d.Ve_max; }
            internal double GetVrkp(DataEtag d) { return d.Bemessungsdaten.Vrkp; }
            /// <summary>
            /// Vrkp over Gamma_m_pz, so this row equals the ratio of the rows from GetVrkp and
            /// GetGammaMpz.
            /// </summary>
            internal double GetVrkpDesign(DataEtag d) { return d.Bemessungsdaten.Vrkp / d.Bemessungsdaten.Gamma_m_pz; }
            internal double GetGammaMpz(DataEtag d) { return d.Bemessungsdaten.Gamma_m_pz; }
            internal double GetBetaOfResult7(DataEtag d) { return d.Beta(Design.Ergebnis.Stahlgelenk); }
            internal double GetVPryout(DataEtag d) { return d.V_Pryout; }
            internal double GetNorkcPryout(DataEtag d) { return d.Bemessungsdaten2.Norkc_Pryout; }
            /// <summary>
            /// Both pryout areas get the same 0.01 scaling as AcV and AocV.
            /// </summary>
            internal double GetAcnPryoutFraction(DataEtag d) { return 0.01 * d.Acn_Pryout; }
            internal double GetAocnPryoutFraction(DataEtag d) { return 0.01 * d.Aocn_Pryout; }
            internal double GetAcnAocnPryout(DataEtag d) { return d.Bemessungsdaten.Acn_Aocn_Pryout; }
            internal double GetPsisnPryout(DataEtag d) { return d.Bemessungsdaten.Psisn_Pryout; }
            internal double GetPsiec1nPryout(DataEtag d) { return d.Bemessungsdaten2.Psiec1n_Pryout; }
            internal double GetPsiec2nPryout(DataEtag d) { return d.Bemessungsdaten2.Psiec2n_Pryout; }
            internal double GetPsiren(DataEtag d) { return d.Bemessungsdaten.Psiren; }
            internal double GetPsiucrn(DataEtag d) { return d.Bemessungsdaten.Psiucrn; }
            /// <summary>
            /// Reads Vrkc_Pryout from Bemessungsdaten, not the DataEtag field of the same name that
            /// GetVrkcPryout and GetVrkcPryoutDesign use.
            /// </summary>
            internal double GetVrkcPryoutOverK1(DataEtag d) { return d.Bemessungsdaten.Vrkc_Pryout / d.Bemessungsdaten.K1_Pryout; }
            internal double GetK1Pryout(DataEtag d) { return d.Bemessungsdaten.K1_Pryout; }
            internal double GetVrkcPryout(DataEtag d) { return d.Vrkc_Pryout; }
            internal double GetGammaMcqPryout(DataEtag d) { return d.Bemessungsdaten2.Gamma_m_cq_Pryout; }
            /// <summary>
            /// DataEtag.Vrkc_Pryout divided by Gamma_m_cq_Pryout from Bemessungsdaten2, so it
            /// matches the two rows above divided one by the other.
            /// </summary>
            internal double GetVrkcPryoutDesign(DataEtag d) { return d.Vrkc_Pryout / d.Bemessungsdaten2.Gamma_m_cq_Pryout; }
            internal double GetBetaOfResult6(DataEtag d) { return d.Beta(Design.Ergebnis.Pryout); }
            #endregion
        }

    }
}
