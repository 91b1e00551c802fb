/*
 * Builds a one-band printable section with three labels side by side: a bold work-item caption, a
 * multiline description and a multiline marking block. The constructor runs the generated setup
 * and then InitializeExtension, which creates, places and pre-fills the labels. InitReport must be
 * called afterwards, because it replaces all three preset texts with translated captions and a
 * formatted marking.
 */
using System.Drawing;

using DevExpress.XtraReports.UI;

using Solmelix.Base;
using Solmelix.Data;

namespace Solmelix.STA.Reports {
    public class Report2Aussparung
        :ReportBase {
        #region constructor
        public Report2Aussparung() {
            InitializeComponent();
            InitializeExtension();
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// All three labels lose their preset texts here, so the printed captions follow whatever
        /// language the translation object supplies.
        /// </summary>
        public void InitReport(
            ITranslation translation,
            SubProject subProject) {


            lblLeistung.Text = translation.GetText(16949);
            lblBeschreibung.Text = translation.GetText(16950);
            // The translated format text receives 2 as argument {0} and 19 as argument {1}, so it
            // must place those placeholders itself; the first line is built the same way as the
            // preset marking text.
            lblMarkierung.Text = Strings.ProjektMarker + Strings.Gwp + CrLf + string.Format(translation.GetText(20000), 2, 19);
        }
        #endregion

        #region private/protected Methods
        /// <summary>
        /// Releases the designer container only on explicit disposal, while finalizer calls go
        /// straight to the base class.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated Code
        private System.ComponentModel.IContainer components;
        private XRLabel lblLeistung;
        private XRLabel lblBeschreibung;
        private XRLabel lblMarkierung;

        /// <summary>
        /// The designer's part: InitializeExtension creates and places every control.
        /// </summary>
        private void InitializeComponent() {
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeExtension() {
            lblLeistung = new XRLabel();
            lblBeschreibung = new XRLabel();
            lblMarkierung = new XRLabel();

            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new XRControl[] {
            lblMarkierung,
            lblBeschreibung,
            lblLeistung});
            // Sizes here are in tenths of a millimetre, matching each label's Dpi of 254, so this
            // band is about 15 mm tall.
            Detail.HeightF = 150.2709f;

            // 
            // lblLeistung
            // 
            lblLeistung.Dpi = 254f;
            lblLeistung.Font = new Font("Arial", 11.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblLeistung.LocationFloat = new DevExpress.Utils.PointFloat(0F, 35.27086F);
            lblLeistung.Name = "lblLeistung";
            lblLeistung.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblLeistung.SizeF = new SizeF(430F, 70F);
            // Turning off UseFont lets the label's own bold font win over any inherited style.
            lblLeistung.StylePriority.UseFont = false;
            lblLeistung.Text = "Aussparung";
            // 
            // lblBeschreibung
            // 
            lblBeschreibung.Dpi = 254f;
            lblBeschreibung.LocationFloat = new DevExpress.Utils.PointFloat(450F, 35.27F);
            lblBeschreibung.Multiline = true;
            lblBeschreibung.Name = "lblBeschreibung";
            lblBeschreibung.SizeF = new SizeF(950F, 90F);
            lblBeschreibung.StylePriority.UseFont = false;
            lblBeschreibung.StylePriority.UsePadding = false;
            lblBeschreibung.Text =
                "Ausschnitte für Sichtlinien in der zweiflügligen PR-10 Tür zwischen Vorraum 05-03 " +
                "und 05-11 im 1. OG.";
            //
            // lblMarkierung
            // 
            lblMarkierung.Dpi = 254f;
            // 1413.62 plus the 431.38 width ends this label at 1845, to the right of the
            // description that spans 450 to 1400.
            lblMarkierung.LocationFloat = new DevExpress.Utils.PointFloat(1413.62F, 35.27086F);
            lblMarkierung.Multiline = true;
            lblMarkierung.Name = "lblMarkierung";
            lblMarkierung.SizeF = new SizeF(431.38F, 90F);
            lblMarkierung.StylePriority.UseFont = false;
            lblMarkierung.StylePriority.UsePadding = false;
            // Designer preview text only, because InitReport overwrites it.
            lblMarkierung.Text =
                     Strings.ProjektMarker + Strings.Gwp + "\r\n" +
                     "Terrasse 11                                                                            Nachtrag Nr. 2 vom 19.09.2017";
            // 
            // Report2Aussparung
            //   
            Bands.AddRange(new Band[] { Detail });
            Version = "15.2";
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }
        #endregion
        #endregion
    }
}
