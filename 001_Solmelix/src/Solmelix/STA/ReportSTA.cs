/*
 * Assembles one printed calculation from twelve sub-reports stacked in a single detail band, in
 * this order: preliminary notes, system, openings, loads, design values, slab thickness, design,
 * site operation, three reinforcement parts and a reinforcement drawing. The caller sets
 * ResultTyp, DesignValues and the inherited project data, then calls InitReport. InitReport fills
 * the sub-reports whose group flag is set and hides the others. ShowCrossLines passes its value
 * straight on to the sub-report objects.
 */
using DevExpress.Utils;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraReports.UI;
using Solmelix.Base;
using Solmelix.STA.Properties;
using Solmelix.STA.Reports;
using System.Drawing;
using System.Linq;
using ReportBase = Solmelix.STA.Reports.ReportBase;

namespace Solmelix.STA
{
    public class ReportSTA : ReportBase
    {
        /// <summary>
        /// Bit flags: Vorbemerkungen gates the first four sub-reports and StatischerNachweis gates
        /// the remaining eight, tested independently in InitReport.
        /// </summary>
        private ResultTyp _ResultTyp;
        private DesignValues _DesignValues;
        private bool _ShowCrossLines;

        private System.ComponentModel.IContainer components;
        private XRSubreport xrSubreport2;
        private XRSubreport xrSubreport3;
        private XRSubreport xrSubreport7;
        private XRSubreport xrSubreport5;
        private XRSubreport xrSubreport1;
        private XRSubreport xrSubreport10;
        private XRSubreport xrSubreport4;
        private XRSubreport xrSubreport6;
        private XRSubreport xrSubreport8a;
        private XRSubreport xrSubreport8b;
        private XRSubreport xrSubreport8c;
        private XRSubreport xrSubreport8d;

        public ReportSTA()
        {
            InitializeComponent();

            // Both groups are on unless the caller narrows the flags before InitReport.
            ResultTyp = ResultTyp.Vorbemerkungen | ResultTyp.StatischerNachweis;
            // The field is set instead of the property, so the sub-reports are not touched here.
            _ShowCrossLines = true; // Default Value
            // InitializeComponent places this image top-centre in zoom mode.
            base.Watermark.Image = Resources.staBackground;
        }

        public ResultTyp ResultTyp
        {
            get { return this._ResultTyp; }
            set { this._ResultTyp = value; }
        }

        public DesignValues DesignValues
        {
            get { return _DesignValues; }
            set { _DesignValues = value; }
        }

        public bool ShowCrossLines
        {
            get { return _ShowCrossLines; }
            set
            {
                // Sub-reports are written only when the value actually changes. Assigning the
                // current value again does nothing, so a sub-report whose own setting differs is
                // left as it is.
                if (_ShowCrossLines != value)
                {
                    _ShowCrossLines = value;
                    ((Report0Vorbemerkungen)this.xrSubreport2.ReportSource).ShowCrossLines = value;
                    ((Report1System)this.xrSubreport3.ReportSource).ShowCrossLines = value;
                    ((Report2Aussparung)this.xrSubreport7.ReportSource).ShowCrossLines = value;
                    ((Report3Einwirkung)this.xrSubreport5.ReportSource).ShowCrossLines = value;
                    ((Report4Bemessungswert)this.xrSubreport1.ReportSource).ShowCrossLines = value;
                    ((Report5Plattenstaerke)this.xrSubreport10.ReportSource).ShowCrossLines = value;
                    ((Report6Bemessung)this.xrSubreport4.ReportSource).ShowCrossLines = value;
                    ((Report7Baustellenbetrieb)this.xrSubreport6.ReportSource).ShowCrossLines = value;
                    ((Report8aBewehrung)this.xrSubreport8a.ReportSource).ShowCrossLines = value;
                    ((Report8bBewehrung)this.xrSubreport8b.ReportSource).ShowCrossLines = value;
                    ((Report8cBewehrung)this.xrSubreport8c.ReportSource).ShowCrossLines = value;
                }
            }
        }

        /// <summary>
        /// Call once, after the flags and DesignValues are set. Hidden sub-reports are never
        /// initialised. Example: with ResultTyp set to Vorbemerkungen alone, sub-reports 2, 3, 7
        /// and 5 are filled, and all eight of the second group are hidden, including the drawing.
        /// </summary>
        public void InitReport(Image cadDrawing)
        {
            this.HeadApprovalLine = base.Translation.GetText(17075) + this.STA_aktualisiert;
            // The sub-reports print their own page parts with the same texts.
            foreach (XRSubreport subreport in this.Detail.Controls.OfType<XRSubreport>())
                ((Solmelix.Base.ReportBase)subreport.ReportSource).Translation = this.Translation;
            // A non-zero AND result means the flag is present, whatever other bits are set.
            if ((ResultTyp & ResultTyp.Vorbemerkungen) > 0)
            {
                ((Report0Vorbemerkungen)this.xrSubreport2.ReportSource).InitReport(this.Translation, this.SubProject, DesignValues);
                ((Report1System)this.xrSubreport3.ReportSource).InitReport(this.Translation, this.SubProject);
                ((Report2Aussparung)this.xrSubreport7.ReportSource).InitReport(this.Translation, this.SubProject);
                ((Report3Einwirkung)this.xrSubreport5.ReportSource).InitReport(this.Translation, this.SubProject);
            }
            else
            {
                this.xrSubreport2.Visible = false;
                this.xrSubreport3.Visible = false;
                this.xrSubreport7.Visible = false;
                this.xrSubreport5.Visible = false;
            }

            if ((ResultTyp & ResultTyp.StatischerNachweis) > 0)
            {
                ((Report4Bemessungswert)this.xrSubreport1.ReportSource).InitReport(this.Translation, this.SubProject);
                ((Report5Plattenstaerke)this.xrSubreport10.ReportSource).InitReport(this.Translation, this.SubProject);
                ((Report6Bemessung)this.xrSubreport4.ReportSource).InitReport(this.Translation, this.SubProject, DesignValues);
                ((Report7Baustellenbetrieb)this.xrSubreport6.ReportSource).InitReport(this.Translation, this.SubProject, DesignValues);
                ((Report8aBewehrung)this.xrSubreport8a.ReportSource).InitReport(this.Translation, this.SubProject, DesignValues);
                ((Report8bBewehrung)this.xrSubreport8b.ReportSource).InitReport(this.Translation, this.SubProject, DesignValues);
                ((Report8cBewehrung)this.xrSubreport8c.ReportSource).InitReport(this.Translation, this.SubProject, DesignValues);
                // With no drawing, only this sub-report is hidden. The rest of the second group
                // still prints.
                if (cadDrawing == null)
                    this.xrSubreport8d.Visible = false;
                else
                    ((Report10Bewehrungszeichnung)this.xrSubreport8d.ReportSource).InitReport(this.Translation, cadDrawing);
            }
            else
            {
                this.xrSubreport1.Visible = false;
                this.xrSubreport10.Visible = false;
                this.xrSubreport4.Visible = false;
                this.xrSubreport6.Visible = false;
                this.xrSubreport8a.Visible = false;
                this.xrSubreport8b.Visible = false;
                this.xrSubreport8c.Visible = false;
                this.xrSubreport8d.Visible = false;
            }
        }

        /// <summary>
        /// Disposes the designer container only when called from Dispose, then defers to the base
        /// report.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// At 254 dpi one unit is a tenth of a millimetre. Each sub-report is 58.42 units tall,
        /// stacked from y 0 in steps of 58.42, so the drawing starts at 642.62. Each sub-report's
        /// ReportSource is created here, and later casts rely on these exact types.
        /// </summary>
        private void InitializeComponent()
        {
            this.xrSubreport8c = new XRSubreport();
            this.xrSubreport8b = new XRSubreport();
            this.xrSubreport8a = new XRSubreport();
            this.xrSubreport6 = new XRSubreport();
            this.xrSubreport4 = new XRSubreport();
            this.xrSubreport10 = new XRSubreport();
            this.xrSubreport1 = new XRSubreport();
            this.xrSubreport5 = new XRSubreport();
            this.xrSubreport7 = new XRSubreport();
            this.xrSubreport3 = new XRSubreport();
            this.xrSubreport2 = new XRSubreport();
            this.xrSubreport8d = new XRSubreport();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] {
                this.xrSubreport8d,
                this.xrSubreport8c,
                this.xrSubreport8b,
                this.xrSubreport8a,
                this.xrSubreport6,
                this.xrSubreport4,
                this.xrSubreport10,
                this.xrSubreport1,
                this.xrSubreport5,
                this.xrSubreport7,
                this.xrSubreport3,
                this.xrSubreport2});
            this.Detail.HeightF = 719.5607F;
            // 
            // xrSubreport8c
            // 
            this.xrSubreport8c.Dpi = 254F;
            this.xrSubreport8c.LocationFloat = new PointFloat(0F, 584.2001F);
            this.xrSubreport8c.Name = "xrSubreport8c";
            this.xrSubreport8c.ReportSource = new Report8cBewehrung();
            this.xrSubreport8c.SizeF = new SizeF(1847.35F, 58.42F);
            // 
            // xrSubreport8b
            // 
            this.xrSubreport8b.Dpi = 254F;
            this.xrSubreport8b.LocationFloat = new PointFloat(0F, 525.7803F);
            this.xrSubreport8b.Name = "xrSubreport8b";
            this.xrSubreport8b.ReportSource = new Report8bBewehrung();
            this.xrSubreport8b.SizeF = new SizeF(1847.354F, 58.41986F);
            // 
            // xrSubreport8a
            // 
            this.xrSubreport8a.Dpi = 254F;
            this.xrSubreport8a.LocationFloat = new PointFloat(0F, 467.3602F);
            this.xrSubreport8a.Name = "xrSubreport8a";
            this.xrSubreport8a.ReportSource = new Report8aBewehrung();
            this.xrSubreport8a.SizeF = new SizeF(1847.354F, 58.42007F);
            // 
            // xrSubreport6
            // 
            this.xrSubreport6.Dpi = 254F;
            this.xrSubreport6.LocationFloat = new PointFloat(0F, 408.9402F);
            this.xrSubreport6.Name = "xrSubreport6";
            this.xrSubreport6.ReportSource = new Report7Baustellenbetrieb();
            this.xrSubreport6.SizeF = new SizeF(1847.354F, 58.42004F);
            // 
            // xrSubreport4
            // 
            this.xrSubreport4.Dpi = 254F;
            this.xrSubreport4.LocationFloat = new PointFloat(0F, 350.52F);
            this.xrSubreport4.Name = "xrSubreport4";
            this.xrSubreport4.ReportSource = new Report6Bemessung();
            this.xrSubreport4.SizeF = new SizeF(1847.354F, 58.42004F);
            // 
            // xrSubreport10
            // 
            this.xrSubreport10.Dpi = 254F;
            this.xrSubreport10.LocationFloat = new PointFloat(0F, 292.1002F);
            this.xrSubreport10.Name = "xrSubreport10";
            this.xrSubreport10.ReportSource = new Report5Plattenstaerke();
            this.xrSubreport10.SizeF = new SizeF(1847.354F, 58.41995F);
            // 
            // xrSubreport1
            // 
            this.xrSubreport1.Dpi = 254F;
            this.xrSubreport1.LocationFloat = new PointFloat(0F, 233.6801F);
            this.xrSubreport1.Name = "xrSubreport1";
            this.xrSubreport1.ReportSource = new Report4Bemessungswert();
            this.xrSubreport1.SizeF = new SizeF(1847.354F, 58.42004F);
            // 
            // xrSubreport5
            // 
            this.xrSubreport5.Dpi = 254F;
            this.xrSubreport5.LocationFloat = new PointFloat(0F, 175.2601F);
            this.xrSubreport5.Name = "xrSubreport5";
            this.xrSubreport5.ReportSource = new Report3Einwirkung();
            this.xrSubreport5.SizeF = new SizeF(1847.354F, 58.42004F);
            // 
            // xrSubreport7
            // 
            this.xrSubreport7.Dpi = 254F;
            this.xrSubreport7.LocationFloat = new PointFloat(0F, 116.84F);
            this.xrSubreport7.Name = "xrSubreport7";
            this.xrSubreport7.ReportSource = new Report2Aussparung();
            this.xrSubreport7.SizeF = new SizeF(1847.354F, 58.42004F);
            // 
            // xrSubreport3
            // 
            this.xrSubreport3.Dpi = 254F;
            this.xrSubreport3.LocationFloat = new PointFloat(0F, 58.42001F);
            this.xrSubreport3.Name = "xrSubreport3";
            this.xrSubreport3.ReportSource = new Report1System();
            this.xrSubreport3.SizeF = new SizeF(1847.354F, 58.42001F);
            // 
            // xrSubreport2
            // 
            this.xrSubreport2.Dpi = 254F;
            this.xrSubreport2.LocationFloat = new PointFloat(0F, 0F);
            this.xrSubreport2.Name = "xrSubreport2";
            this.xrSubreport2.ReportSource = new Report0Vorbemerkungen();
            this.xrSubreport2.SizeF = new SizeF(1847.354F, 58.42001F);
            // 
            // xrSubreport8d
            // 
            this.xrSubreport8d.Dpi = 254F;
            this.xrSubreport8d.LocationFloat = new PointFloat(0F, 642.62F);
            this.xrSubreport8d.Name = "xrSubreport8d";
            this.xrSubreport8d.ReportSource = new Report10Bewehrungszeichnung();
            this.xrSubreport8d.SizeF = new SizeF(1847.35F, 58.42F);
            // 
            // ReportSTA
            // 
            this.Bands.AddRange(new Band[] {
                this.Detail});
            this.Watermark.ImageAlign = ContentAlignment.TopCenter;
            this.Watermark.ImageViewMode = ImageViewMode.Zoom;
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
