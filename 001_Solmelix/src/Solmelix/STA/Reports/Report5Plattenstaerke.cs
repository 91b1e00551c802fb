/*
 * Fills a printable report section with translated headings and slab thickness values taken from a
 * sub-project. The constructor builds the fixed layout with placeholder texts, and InitReport must
 * then be called to replace them before printing.
 */
using DevExpress.XtraReports.UI;
using Solmelix.Base;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;

namespace Solmelix.STA.Reports
{
    /// <summary>
    /// Report section showing the slab thicknesses.
    /// </summary>
    public class Report5Plattenstaerke : ReportBase
    {
        private IContainer components;
        private XRLabel xrLabel14;
        private XRLabel xrLabel15;
        private XRRichText xrRichText1;
        private XRLabel xrLabel1;

        public Report5Plattenstaerke()
        {
            InitializeComponent();
        }

        public void InitReport(ITranslation translation, SubProject subProject)
        {
            // All three thickness values shown below come from this one object.
            DesignData Data = new DesignData(subProject);
            
            xrLabel14.Text = translation.GetText(16970);
            xrLabel15.Text = translation.GetText(16971);
            
            Solmelix.Base.RichEdit.Document richtext = new Solmelix.Base.RichEdit.Document();
            richtext.AppendText(" d");
            // Appended as its own run so only this translated label is subscripted, directly after
            // the plain " d".
            richtext.AppendText(translation.GetText(16972)).Subscript = true;
            // N1 keeps one decimal and N0 none, e.g. 60 becomes "60.0" and 200 becomes "200", in
            // the current culture's number format.
            richtext.AppendText(" = " + (Data.DickeAufbeton * 10).ToString("N1") + " mm   " + " d = " + (Data.DickeSpiegel * 10).ToString("N0") + " mm");
            xrRichText1.RtfText = richtext.RtfText;
            xrLabel1.Text = (Data.DickePlatteAuflager * 10).ToString("N1") + " mm";
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it can stay null.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// With Dpi 254 all locations and sizes are in tenths of a millimetre.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Report5Plattenstaerke));
            xrLabel14 = new XRLabel();
            xrLabel15 = new XRLabel();
            xrRichText1 = new XRRichText();
            xrLabel1 = new XRLabel();
            ((ISupportInitialize)xrRichText1).BeginInit();
            ((ISupportInitialize)this).BeginInit();
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new XRControl[] { xrLabel1, xrRichText1, xrLabel15, xrLabel14 });
            Detail.HeightF = 238.125f;
            Detail.KeepTogether = true;
            // 
            // xrLabel14
            // 
            xrLabel14.Dpi = 254f;
            xrLabel14.Font = new Font("Arial", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(0f, 49f);
            xrLabel14.Multiline = true;
            xrLabel14.Name = "xrLabel14";
            xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254f);
            xrLabel14.SizeF = new SizeF(430f, 107.6667f);
            xrLabel14.StylePriority.UseFont = false;
            xrLabel14.Text = "xrLabel14";
            // 
            // xrLabel15
            // 
            xrLabel15.Dpi = 254f;
            xrLabel15.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(450f, 49f);
            xrLabel15.Name = "xrLabel15";
            xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254f);
            xrLabel15.SizeF = new SizeF(950f, 90f);
            xrLabel15.StylePriority.UseFont = false;
            xrLabel15.Text = "xrLabel15";
            // 
            // xrRichText1
            // 
            xrRichText1.Dpi = 254f;
            xrRichText1.LocationFloat = new DevExpress.Utils.PointFloat(450f, 170.58f);
            xrRichText1.Name = "xrRichText1";
            xrRichText1.SerializableRtfString = resources.GetString("xrRichText1.SerializableRtfString");
            xrRichText1.SizeF = new SizeF(751.88f, 45f);
            // 
            // xrLabel1
            // 
            xrLabel1.Dpi = 254f;
            xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(1201.88f, 170.58f);
            xrLabel1.Name = "xrLabel1";
            xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254f);
            xrLabel1.SizeF = new SizeF(198.12f, 45f);
            xrLabel1.StylePriority.UseTextAlignment = false;
            xrLabel1.Text = "xrLabel1";
            xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // Report5Plattenstaerke
            // 
            Bands.AddRange(new Band[] { Detail });
            Version = "18.1";
            ((ISupportInitialize)xrRichText1).EndInit();
            ((ISupportInitialize)this).EndInit();
        }
    }
}
