/*
 * The screen of the DB682 module. Only the part the module (Modul) reaches is here: the values it
 * hands on, the tab control with the start page and the calls it makes. The 3D view and the
 * editors join with the screen's own issue.
 */
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Solmelix.Base;

namespace Solmelix.DB682
{
    public partial class XtraUserControlDB682 : XtraUserControl
    {
        public XtraTabControl xtraTabControlDB682;
        public XtraTabPage PageStart;

        public XtraUserControlDB682()
        {
            xtraTabControlDB682 = new XtraTabControl { Dock = System.Windows.Forms.DockStyle.Fill };
            PageStart = new XtraTabPage();
            xtraTabControlDB682.TabPages.Add(PageStart);
            Controls.Add(xtraTabControlDB682);
        }

        public ITranslation Translation { get; set; }
        public Modul.GetAnchorPool AnchorPool { get; set; }
        public SubProject SubProject { get; set; }
        public HintTools HintTools { get; set; }

        public bool PrintScreenshotInForeground { get; set; }
        public bool UsingSoftwareRendering { get; set; }
        public int EditDelay { get; set; }
        public bool AktivDataExchange { get; private set; }

        public void SetAktivDataExchange(bool aktiv) { AktivDataExchange = aktiv; }

        /// <summary>The linear-elastic view is a mode of the 3D screen; without it the mode is off.</summary>
        public bool IsLinearElastic() { return false; }

        public Image GetScreenshot() { return new Bitmap(1, 1); }

        public void ShowResult() { }

        public void ShowProjectData() { }

        public void SetDefaultView() { }
    }
}
