/*
 * Shows a supplied drawing image under a translated heading, starting on a new page because the
 * band breaks before itself. InitReport must be called after construction to replace the
 * placeholder heading and attach the image.
 */
using System;
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Solmelix.Base;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Solmelix.STA.Reports
{
    // Bewehrungszeichnung
    public class Report10Bewehrungszeichnung : ReportBase
    {
        private readonly IContainer components;

        private XRLabel lblBeschreibung;

        private XRPictureBox pictureBoxCad;

        public Report10Bewehrungszeichnung()
        {
            InitializeComponent();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InitReport(ITranslation translation, Image cadDrawing)
        {
            // At 254 dpi the box spans 185.2 by 230 mm, and zoom sizing scales the image to fit it
            // without distortion.
            pictureBoxCad.Image = cadDrawing;
            lblBeschreibung.Text = translation.GetText(18670);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            lblBeschreibung = new XRLabel();
            pictureBoxCad = new XRPictureBox();
            ((ISupportInitialize)this).BeginInit();
            Detail.Controls.AddRange(new XRControl[] { pictureBoxCad, lblBeschreibung });
            Detail.HeightF = 2420F;
            Detail.PageBreak = PageBreak.BeforeBand;
            // 
            // lblBeschreibung
            // 
            lblBeschreibung.Dpi = 254F;
            lblBeschreibung.Font = new Font("Arial", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblBeschreibung.LocationFloat = new DevExpress.Utils.PointFloat(0F, 50F);
            lblBeschreibung.Name = "lblBeschreibung";
            lblBeschreibung.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            lblBeschreibung.SizeF = new SizeF(900F, 50F);
            lblBeschreibung.StylePriority.UseFont = false;
            lblBeschreibung.Text = "lblBeschreibung";
            lblBeschreibung.WordWrap = false;
            // 
            // pictureBoxCad
            // 
            pictureBoxCad.Dpi = 254F;
            pictureBoxCad.LocationFloat = new DevExpress.Utils.PointFloat(0F, 120F);
            pictureBoxCad.Name = "pictureBoxCad";
            pictureBoxCad.SizeF = new SizeF(1852F, 2300F);
            pictureBoxCad.Sizing = ImageSizeMode.ZoomImage;
            // 
            // Report10Bewehrungszeichnung
            // 
            Bands.AddRange(new Band[] { Detail });
            ShowCrossLines = false;
            Version = "11.1";
            ((ISupportInitialize)this).EndInit();
        }
    }
}
