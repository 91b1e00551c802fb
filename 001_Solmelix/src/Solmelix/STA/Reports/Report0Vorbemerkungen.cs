/*
 * Fills a remarks page with a bold heading and one multiline label whose text is built from
 * translated paragraphs separated by blank lines. Construction only lays out the labels.
 * InitReport must be called before printing, because until then the labels still hold their
 * placeholder names. Up to two optional warning paragraphs are inserted between the approval notes
 * and the closing paragraph, depending on scope checks computed from the sub-project and design
 * values.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Solmelix.Base;
using System.Diagnostics.CodeAnalysis;

namespace Solmelix.STA.Reports
{
    // Vorbemerkungen
    [SuppressMessage("ReSharper", "StringLiteralTypo")]
    public class Report0Vorbemerkungen : ReportBase
    {
        readonly IContainer components;

        [SuppressMessage("ReSharper", "InconsistentNaming")]
        private XRLabel xrLabel1;

        private XRLabel productApprovalText;

        public Report0Vorbemerkungen()
        {
            InitializeComponent();
        }

        public void InitReport(ITranslation translation, SubProject subProject, DesignValues designValues)
        {
            xrLabel1.Text = translation.GetText(16917);
            productApprovalText.Text =
                translation.GetText(16918) + CrLf + CrLf +
                translation.GetText(16919) + CrLf + CrLf + translation.GetText(16920);

            // The warnings are appended after the three fixed paragraphs and before the closing
            // one, so changing the order of these appends changes the printed order.
            var scopeChecks = new ScopeChecks(new DesignData(subProject), designValues, translation);
            if (scopeChecks.ShowWarnungFiligranAuflager())
            {
                productApprovalText.Text += CrLf + CrLf + translation.GetText(17359);
            }
            if (scopeChecks.ShowWarnungFiligranVerfuellung())
            {
                productApprovalText.Text += CrLf + CrLf + translation.GetText(17360);
            }

            // This closing paragraph is always appended last, whatever the checks return.
            productApprovalText.Text += CrLf + CrLf + translation.GetText(16921);
        }

        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        [SuppressMessage("ReSharper", "InconsistentNaming")]
        private void InitializeComponent()
        {
            productApprovalText = new XRLabel();
            xrLabel1 = new XRLabel();
            ((ISupportInitialize)this).BeginInit();
            Detail.Controls.AddRange(new XRControl[] { productApprovalText, xrLabel1 });
            Detail.HeightF = 137.795F;
            // 
            // productApprovalText
            // 
            productApprovalText.Dpi = 254F;
            productApprovalText.LocationFloat = new DevExpress.Utils.PointFloat(450F, 54.37505F);
            productApprovalText.Multiline = true;
            productApprovalText.Name = "productApprovalText";
            productApprovalText.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            productApprovalText.SizeF = new SizeF(950F, 79.58667F);
            productApprovalText.StylePriority.UseTextAlignment = false;
            productApprovalText.Text = "productApprovalText";
            // 
            // xrLabel1
            // 
            xrLabel1.Dpi = 254F;
            xrLabel1.Font = new Font("Arial", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 54.37505F);
            xrLabel1.Name = "xrLabel1";
            xrLabel1.SizeF = new SizeF(435F, 58.42F);
            xrLabel1.StylePriority.UseFont = false;
            xrLabel1.StylePriority.UsePadding = false;
            xrLabel1.Text = "xrLabel1";
            // 
            // Report0Vorbemerkungen
            // 
            Bands.AddRange(new Band[] { Detail });
            Version = "11.1";
            ((ISupportInitialize)this).EndInit();
        }
    }
}
