/*
 * Fills one report page for the construction-site load check on a one-sided support. InitReport
 * builds DesignData from the sub-project and passes it, with the design values, into Calculation.
 * It then writes translated captions, rich-text formulas and derived numbers into the controls
 * that InitializeComponent created. The constructor must therefore run before InitReport, which
 * replaces the texts set at design time. One RichEdit document is reused for every formula: it is
 * cleared, filled with runs (some subscripted), and its RTF is copied into one XRRichText.
 */
using System;
using System.Runtime.CompilerServices;
using Solmelix.Base;

namespace Solmelix.STA.Reports
{
    public class Report7Baustellenbetrieb : ReportBase
    {
        /// <summary>
        /// Only creates and lays out the controls with their design-time texts; the computed values
        /// appear only after InitReport is called.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Report7Baustellenbetrieb()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Derives three values in a chain: lN, then LFd = lN / GammaQ, then lQd from LFd. Each
        /// step uses the one before, so the order must be kept. Double division never throws, so a
        /// GammaQ or dimension of zero prints Infinity or NaN. All "0.00" formatting uses the
        /// current culture, so the decimal separator follows the machine settings.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InitReport(Base.ITranslation translation, Base.SubProject subProject, DesignValues designValues)
        {
            DesignData designData = new DesignData(subProject);
            Calculation calc = new Calculation(designData, designValues);
            DesignValue dv = calc.DesignValue;

            xrLabel1.Text = translation.GetText(17024);
            // The two NewLines leave one blank line between the two translated paragraphs.
            lbl_unstuetztEinwirkung.Text = translation.GetText(17025) + Environment.NewLine +
                                           Environment.NewLine +
                                           translation.GetText(17026);

            // Each later block starts with Clear so that runs from the previous formula do not
            // carry into the next control.
            var rt = new Base.RichEdit.Document();
            rt.AppendText(translation.GetText(17027));
            rt.AppendText("q").Subscript = true;
            rt.AppendText("d" + translation.GetText(17028));
            rtb_qd.RtfText = rt.RtfText;

            rt.Clear();
            rt.AppendText("γ");
            rt.AppendText("Q").Subscript = true;
            rt.AppendText(" (für B280)");
            rtb_gammaQ280.RtfText = rt.RtfText;

            rt.Clear();
            rt.AppendText("γ");
            rt.AppendText("Q").Subscript = true;
            rt.AppendText(" (Bau- und Endzustand): q");
            rt.AppendText("Q,k").Subscript = true;
            rt.AppendText("/q");
            rt.AppendText("G,k").Subscript = true;
            // The formula text ends after "= ". The value is shown in the separate label lbl_qdGammaQ.
            rt.AppendText(" ≥ " + (calc.GammaQ).ToString("0.00") + " / " + (1).ToString("0.00") + " = " +
                          "");
            rtb_gammaG.RtfText = rt.RtfText;


            VGammaQ.Text = (1).ToString("0.00") + " = ";
            // Shows GammaQ times 1.0; for example, a GammaQ of 1.50 prints "1.50 kN/m²".
            lbl_qdGammaQ.Text = (1.0 * calc.GammaQ).ToString("0.00") + " kN/m²";
            lbl_ersatzlast.Text = translation.GetText(17029) + Environment.NewLine +
                                           Environment.NewLine +
                                           translation.GetText(17030);
            rt.Clear();
            rt.AppendText(translation.GetText(17031));
            rt.AppendText("d" + "01").Subscript = true;
            rt.AppendText("d" + translation.GetText(17032));
            rtb_qdmontage.RtfText = rt.RtfText;

            rt.Clear();
            rt.AppendText("R");
            rt.AppendText("d" + "01").Subscript = true;
            rt.AppendText("R");
            rt.AppendText(translation.GetText(17033)).Subscript = true;
            rt.AppendText("/");
            rt.AppendText(translation.GetText(17034)).Subscript = true;
            rt.AppendText(" / 1,35 = " + (0.40).ToString("0.00") + " kN/m");
            rt.AppendText(translation.GetText(17010)).Subscript = true;
            rt.AppendText(" ≤ R");
            rt.AppendText(translation.GetText(17033)).Subscript = true;
            rt.AppendText("");
            rtb_VRdMontage.RtfText = rt.RtfText;

            // Replacement load: lN = VRdMontage − AuflagerlastMontagezustand + 0.40·(VRdEndzustand
            // − VRdMontage). Example: 2.00 − 1.80 + 0.40·(2.50 − 2.00) = 0.40 kN/m. The result is
            // negative if the support load is larger than the remaining capacity.
            var lN = dv.VRdMontage - calc.AuflagerlastMontagezustand + 0.40 * (dv.VRdEndzustand - dv.VRdMontage);
            rt.Clear();
            rt.AppendText("F");
            rt.AppendText(translation.GetText(17035)).Subscript = true;
            rt.AppendText(string.Format(" = 1,35·(0,4·({0:0.00} - {1:0.00}) + {0:0.00}) = {2:0.00} kN/m", dv.VRdMontage, calc.AuflagerlastMontagezustand, lN));
            rt.AppendText("" + string.Format("", dv.VRdEndzustand, dv.VRdMontage));
            rtb_FDErsatz.RtfText = rt.RtfText;
            lbl_lFErsatz.Text = lN.ToString("0.00") + " kN/m";

            rt.Clear();
            rt.AppendText("F");
            rt.AppendText(translation.GetText(17036)).Subscript = true;
            rt.AppendText(" = F");
            rt.AppendText(translation.GetText(17035)).Subscript = true;
            rt.AppendText("");
            rt.AppendText("").Subscript = true;
            rt.AppendText(" = " + lN.ToString("0.00") + " kN/m > " + "γ" + "Q" + " (" + calc.GammaQ.ToString("0.00") + ")");
            rtb_lFEd.RtfText = rt.RtfText;

            // Removes the partial factor; for example, 0.40 / 1.50 = 0.2667, printed as "0.27".
            var LFd = lN / calc.GammaQ;
            lbl_lFd.Text = LFd.ToString("0.00") + " kN/m";
            // Repeats text 17026, which already appears as the second paragraph of
            // lbl_unstuetztEinwirkung.
            lbl_unstuetztEinwirkung2.Text = translation.GetText(17026);

            rt.Clear();
            rt.AppendText("F");
            rt.AppendText(translation.GetText(17036)).Subscript = true;
            rt.AppendText(" = F");
            rt.AppendText(translation.GetText(17036)).Subscript = true;
            rt.AppendText("");
            rtb_lFd.RtfText = rt.RtfText;

            rt.Clear();
            rt.AppendText("F");
            rt.AppendText(translation.GetText(17036)).Subscript = true;
            // Prints the two factors that the next line uses in its denominator: Systemweite / 200
            // and LaengeEinwirkung / 100.
            rt.AppendText(" = " + LFd.ToString("0.00") + " kN/m " + " ↔ " + (designData.Systemweite / 200.0).ToString("0.00") + " kN / " + (calc.LaengeEinwirkung / 100.0).ToString("0.00") + " m");
            rtb_LFd2.RtfText = rt.RtfText;
            // Because 20000 = 200·100, this equals 2·LFd divided by the product of the two factors
            // printed above. Example: LFd 0.2667, LaengeEinwirkung 100 and Systemweite 200 give a
            // denominator of 1.0 and lQd = 0.5333, printed as "0.53". A zero length or width
            // yields Infinity.
            var lQd = 2 * LFd / (calc.LaengeEinwirkung * designData.Systemweite / 20000.0);
            lbl_lQd.Text = (lQd).ToString("0.00") + " kN/m²";
            // The status line always uses translation 18697, whatever values were computed above.
            lbl_status.Text = "Status: " + translation.GetText(18697);

        }
        /// <summary>
        /// Disposes the component container only on an explicit dispose; the base report releases
        /// everything else.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Report7Baustellenbetrieb));
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanel1 = new DevExpress.XtraReports.UI.XRPanel();
            this.rtb_gammaG = new DevExpress.XtraReports.UI.XRRichText();
            this.lbl_qdGammaQ = new DevExpress.XtraReports.UI.XRLabel();
            this.VGammaQ = new DevExpress.XtraReports.UI.XRLabel();
            this.lbl_unstuetztEinwirkung = new DevExpress.XtraReports.UI.XRLabel();
            this.rtb_gammaQ280 = new DevExpress.XtraReports.UI.XRRichText();
            this.rtb_qd = new DevExpress.XtraReports.UI.XRRichText();
            this.xrPanel2 = new DevExpress.XtraReports.UI.XRPanel();
            this.lbl_lQd = new DevExpress.XtraReports.UI.XRLabel();
            this.rtb_LFd2 = new DevExpress.XtraReports.UI.XRRichText();
            this.rtb_lFd = new DevExpress.XtraReports.UI.XRRichText();
            this.lbl_lFd = new DevExpress.XtraReports.UI.XRLabel();
            this.lbl_unstuetztEinwirkung2 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbl_lFErsatz = new DevExpress.XtraReports.UI.XRLabel();
            this.rtb_FDErsatz = new DevExpress.XtraReports.UI.XRRichText();
            this.rtb_VRdMontage = new DevExpress.XtraReports.UI.XRRichText();
            this.lbl_ersatzlast = new DevExpress.XtraReports.UI.XRLabel();
            this.rtb_lFEd = new DevExpress.XtraReports.UI.XRRichText();
            this.rtb_qdmontage = new DevExpress.XtraReports.UI.XRRichText();
            this.lbl_status = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.rtb_gammaG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtb_gammaQ280)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtb_qd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtb_LFd2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtb_lFd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtb_FDErsatz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtb_VRdMontage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtb_lFEd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtb_qdmontage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel2,
            this.xrPanel1});
            this.Detail.HeightF = 951.2297F;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Dpi = 254F;
            this.xrLabel1.Font = new System.Drawing.Font("res_1137", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel1.Multiline = true;
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(430F, 113.9825F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.Text = "Einwirkung aus Baustellenbetrieb - Zustand I - Nachweis des einseitigen Auflager" +
    "s (1/2)";
            // 
            // xrPanel1
            // 
            this.xrPanel1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.rtb_gammaG,
            this.lbl_qdGammaQ,
            this.VGammaQ,
            this.lbl_unstuetztEinwirkung,
            this.rtb_gammaQ280,
            this.xrLabel1,
            this.rtb_qd});
            this.xrPanel1.Dpi = 254F;
            this.xrPanel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 49F);
            this.xrPanel1.Name = "xrPanel1";
            this.xrPanel1.SizeF = new System.Drawing.SizeF(1852F, 253.9975F);
            // 
            // rtb_gammaG
            // 
            this.rtb_gammaG.Dpi = 254F;
            this.rtb_gammaG.LocationFloat = new DevExpress.Utils.PointFloat(450F, 185F);
            this.rtb_gammaG.Name = "rtb_gammaG";
            this.rtb_gammaG.SerializableRtfString = resources.GetString("res_5365");
            this.rtb_gammaG.SizeF = new System.Drawing.SizeF(696F, 58.42001F);
            // 
            // lbl_qdGammaQ
            // 
            this.lbl_qdGammaQ.Dpi = 254F;
            this.lbl_qdGammaQ.LocationFloat = new DevExpress.Utils.PointFloat(1146F, 185F);
            this.lbl_qdGammaQ.Name = "llqdgam";
            this.lbl_qdGammaQ.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lbl_qdGammaQ.SizeF = new System.Drawing.SizeF(254F, 45F);
            this.lbl_qdGammaQ.StylePriority.UseTextAlignment = false;
            this.lbl_qdGammaQ.Text = "0,61 kN/m²";
            this.lbl_qdGammaQ.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // VGammaQ
            // 
            this.VGammaQ.Dpi = 254F;
            this.VGammaQ.LocationFloat = new DevExpress.Utils.PointFloat(1146F, 115.04F);
            this.VGammaQ.Name = "VGammaQ";
            this.VGammaQ.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.VGammaQ.SizeF = new System.Drawing.SizeF(254F, 45F);
            this.VGammaQ.StylePriority.UseTextAlignment = false;
            this.VGammaQ.Text = "1,35 = ";
            this.VGammaQ.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // lbl_unstuetztEinwirkung
            // 
            this.lbl_unstuetztEinwirkung.Dpi = 254F;
            this.lbl_unstuetztEinwirkung.Font = new System.Drawing.Font("res_5233", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_unstuetztEinwirkung.LocationFloat = new DevExpress.Utils.PointFloat(450F, 0F);
            this.lbl_unstuetztEinwirkung.Multiline = true;
            this.lbl_unstuetztEinwirkung.Name = "lbl_unstuetztEinwirkung";
            this.lbl_unstuetztEinwirkung.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lbl_unstuetztEinwirkung.SizeF = new System.Drawing.SizeF(950F, 90F);
            this.lbl_unstuetztEinwirkung.StylePriority.UseFont = false;
            this.lbl_unstuetztEinwirkung.Text = "Da die Belastungsfläche bei Verlegung des DAP mit Höhenversatz in zwei Feldern z" +
    "u berücksichtigen ist, wird die Situation I in der folgenden Überprüfung für ei" +
    "nen Überstand <= 40 cm berücksichtigt.";
            // 
            // rtb_gammaQ280
            // 
            this.rtb_gammaQ280.Dpi = 254F;
            this.rtb_gammaQ280.LocationFloat = new DevExpress.Utils.PointFloat(450F, 115.04F);
            this.rtb_gammaQ280.Name = "rtb_gammaQ280";
            this.rtb_gammaQ280.SerializableRtfString = resources.GetString("res_2308");
            this.rtb_gammaQ280.SizeF = new System.Drawing.SizeF(696F, 58.42F);
            // 
            // rtb_qd
            // 
            this.rtb_qd.Dpi = 254F;
            this.rtb_qd.LocationFloat = new DevExpress.Utils.PointFloat(1420F, 0F);
            this.rtb_qd.Name = "rtb_qd";
            this.rtb_qd.SerializableRtfString = resources.GetString("res_5675");
            this.rtb_qd.SizeF = new System.Drawing.SizeF(432F, 243.4167F);
            // 
            // xrPanel2
            // 
            this.xrPanel2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lbl_lQd,
            this.rtb_LFd2,
            this.rtb_lFd,
            this.lbl_lFd,
            this.lbl_unstuetztEinwirkung2,
            this.lbl_lFErsatz,
            this.rtb_FDErsatz,
            this.rtb_VRdMontage,
            this.lbl_ersatzlast,
            this.rtb_lFEd,
            this.rtb_qdmontage,
            this.lbl_status});
            this.xrPanel2.Dpi = 254F;
            this.xrPanel2.LocationFloat = new DevExpress.Utils.PointFloat(450F, 334.75F);
            this.xrPanel2.Name = "xrPanel2";
            this.xrPanel2.SizeF = new System.Drawing.SizeF(1402F, 616.4797F);
            // 
            // lbl_lQd
            // 
            this.lbl_lQd.Dpi = 254F;
            this.lbl_lQd.LocationFloat = new DevExpress.Utils.PointFloat(740.0002F, 547.0833F);
            this.lbl_lQd.Name = "lbl_lQd";
            this.lbl_lQd.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lbl_lQd.SizeF = new System.Drawing.SizeF(210F, 45F);
            this.lbl_lQd.StylePriority.UseTextAlignment = false;
            this.lbl_lQd.Text = "0,508 kN/m²";
            this.lbl_lQd.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // rtb_LFd2
            // 
            this.rtb_LFd2.Dpi = 254F;
            this.rtb_LFd2.LocationFloat = new DevExpress.Utils.PointFloat(0.0002422333F, 547.0833F);
            this.rtb_LFd2.Name = "rtb_LFd2";
            this.rtb_LFd2.SerializableRtfString = resources.GetString("res_2247");
            this.rtb_LFd2.SizeF = new System.Drawing.SizeF(740F, 58.42F);
            // 
            // rtb_lFd
            // 
            this.rtb_lFd.Dpi = 254F;
            this.rtb_lFd.LocationFloat = new DevExpress.Utils.PointFloat(0F, 461.6458F);
            this.rtb_lFd.Name = "rtb_lFd";
            this.rtb_lFd.SerializableRtfString = resources.GetString("res_2167");
            this.rtb_lFd.SizeF = new System.Drawing.SizeF(780.6667F, 58.41998F);
            // 
            // lbl_lFd
            // 
            this.lbl_lFd.Dpi = 254F;
            this.lbl_lFd.LocationFloat = new DevExpress.Utils.PointFloat(780.6667F, 297.6042F);
            this.lbl_lFd.Name = "lbl_lFd";
            this.lbl_lFd.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lbl_lFd.SizeF = new System.Drawing.SizeF(169.3334F, 45F);
            this.lbl_lFd.StylePriority.UseTextAlignment = false;
            this.lbl_lFd.Text = "0,44 kN/m";
            this.lbl_lFd.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // lbl_unstuetztEinwirkung2
            // 
            this.lbl_unstuetztEinwirkung2.Dpi = 254F;
            this.lbl_unstuetztEinwirkung2.Font = new System.Drawing.Font("res_2114", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_unstuetztEinwirkung2.LocationFloat = new DevExpress.Utils.PointFloat(0.0002422333F, 382.2708F);
            this.lbl_unstuetztEinwirkung2.Multiline = true;
            this.lbl_unstuetztEinwirkung2.Name = "lbl_unstuetztEinwirkung2";
            this.lbl_unstuetztEinwirkung2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lbl_unstuetztEinwirkung2.SizeF = new System.Drawing.SizeF(950F, 45F);
            this.lbl_unstuetztEinwirkung2.StylePriority.UseFont = false;
            this.lbl_unstuetztEinwirkung2.Text = "Die Einwirkungen werden auf das für diese Last ungünstigste, einfache Feld (im Fa" +
    "ll von FD 1.05 m / 3.75 m) aufgebracht. FD ist der regelmäßige Feldabstand";
            // 
            // lbl_lFErsatz
            // 
            this.lbl_lFErsatz.Dpi = 254F;
            this.lbl_lFErsatz.LocationFloat = new DevExpress.Utils.PointFloat(780.6667F, 209.6562F);
            this.lbl_lFErsatz.Name = "lbl_lFErsatz";
            this.lbl_lFErsatz.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lbl_lFErsatz.SizeF = new System.Drawing.SizeF(169.3334F, 45F);
            this.lbl_lFErsatz.StylePriority.UseTextAlignment = false;
            this.lbl_lFErsatz.Text = "0,525 kN/m";
            this.lbl_lFErsatz.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // rtb_FDErsatz
            // 
            this.rtb_FDErsatz.Dpi = 254F;
            this.rtb_FDErsatz.LocationFloat = new DevExpress.Utils.PointFloat(0F, 209.6562F);
            this.rtb_FDErsatz.Name = "rtb_FDErsatz";
            this.rtb_FDErsatz.SerializableRtfString = resources.GetString("res_2056");
            this.rtb_FDErsatz.SizeF = new System.Drawing.SizeF(820F, 58.42F);
            // 
            // rtb_VRdMontage
            // 
            this.rtb_VRdMontage.Dpi = 254F;
            this.rtb_VRdMontage.LocationFloat = new DevExpress.Utils.PointFloat(0F, 121.7083F);
            this.rtb_VRdMontage.Name = "rtb_VRdMontage";
            this.rtb_VRdMontage.SerializableRtfString = resources.GetString("res_5325");
            this.rtb_VRdMontage.SizeF = new System.Drawing.SizeF(950F, 58.42001F);
            // 
            // lbl_ersatzlast
            // 
            this.lbl_ersatzlast.Dpi = 254F;
            this.lbl_ersatzlast.Font = new System.Drawing.Font("Sys_5335", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_ersatzlast.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lbl_ersatzlast.Multiline = true;
            this.lbl_ersatzlast.Name = "lbl_ersatzlast";
            this.lbl_ersatzlast.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lbl_ersatzlast.SizeF = new System.Drawing.SizeF(950F, 90F);
            this.lbl_ersatzlast.StylePriority.UseFont = false;
            this.lbl_ersatzlast.Text = "Diese Einwirkung kann nur durch die Auflagerlast aus der o. g. Verkehrslast in fo" +
    "lgender Größenordnung beansprucht werden:";
            // 
            // rtb_lFEd
            // 
            this.rtb_lFEd.Dpi = 254F;
            this.rtb_lFEd.LocationFloat = new DevExpress.Utils.PointFloat(0F, 297.6042F);
            this.rtb_lFEd.Name = "rtb_lFEd";
            this.rtb_lFEd.SerializableRtfString = resources.GetString("res_2086");
            this.rtb_lFEd.SizeF = new System.Drawing.SizeF(820F, 58.42F);
            // 
            // rtb_qdmontage
            // 
            this.rtb_qdmontage.Dpi = 254F;
            this.rtb_qdmontage.LocationFloat = new DevExpress.Utils.PointFloat(969.9999F, 0F);
            this.rtb_qdmontage.Name = "rtb_qdmontage";
            this.rtb_qdmontage.SerializableRtfString = resources.GetString("res_5211");
            this.rtb_qdmontage.SizeF = new System.Drawing.SizeF(432F, 243.4167F);
            // 
            // lbl_status
            // 
            this.lbl_status.Dpi = 254F;
            this.lbl_status.LocationFloat = new DevExpress.Utils.PointFloat(969.9999F, 461.6458F);
            this.lbl_status.Name = "lbl_status";
            this.lbl_status.SizeF = new System.Drawing.SizeF(432F, 130.4376F);
            this.lbl_status.StylePriority.UsePadding = false;
            this.lbl_status.StylePriority.UseTextAlignment = false;
            this.lbl_status.Text = "Status: OK";
            // 
            // Report7Baustellenbetrieb
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail});
            this.Version = "20.1";
            ((System.ComponentModel.ISupportInitialize)(this.rtb_gammaG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtb_gammaQ280)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtb_qd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtb_LFd2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtb_lFd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtb_FDErsatz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtb_VRdMontage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtb_lFEd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtb_qdmontage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }


        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRPanel xrPanel1;
        private DevExpress.XtraReports.UI.XRLabel lbl_unstuetztEinwirkung;
        private DevExpress.XtraReports.UI.XRRichText rtb_qd;
        private DevExpress.XtraReports.UI.XRRichText rtb_gammaG;
        private DevExpress.XtraReports.UI.XRLabel lbl_qdGammaQ;
        private DevExpress.XtraReports.UI.XRLabel VGammaQ;
        private DevExpress.XtraReports.UI.XRRichText rtb_gammaQ280;
        private DevExpress.XtraReports.UI.XRPanel xrPanel2;
        private DevExpress.XtraReports.UI.XRLabel lbl_ersatzlast;
        private DevExpress.XtraReports.UI.XRRichText rtb_qdmontage;
        private DevExpress.XtraReports.UI.XRRichText rtb_FDErsatz;
        private DevExpress.XtraReports.UI.XRRichText rtb_VRdMontage;
        private DevExpress.XtraReports.UI.XRLabel lbl_lFErsatz;
        private DevExpress.XtraReports.UI.XRRichText rtb_lFd;
        private DevExpress.XtraReports.UI.XRLabel lbl_lFd;
        private DevExpress.XtraReports.UI.XRLabel lbl_unstuetztEinwirkung2;
        private DevExpress.XtraReports.UI.XRRichText rtb_lFEd;
        private DevExpress.XtraReports.UI.XRLabel lbl_lQd;
        private DevExpress.XtraReports.UI.XRRichText rtb_LFd2;
        private DevExpress.XtraReports.UI.XRLabel lbl_status;
        #endregion
    }
}
