// Stand-in for DevExpress.XtraTab (DevExpress is not served): tab pages on WinForms TabControl.
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public partial class XtraTabPage : TabPage
    {
        public SuperToolTip SuperTip { get; set; }
        public bool PageVisible { get { return Visible; } set { Visible = value; } }
        public bool PageEnabled { get { return Enabled; } set { Enabled = value; } }
    }

    public partial class XtraTabControl : TabControl, System.ComponentModel.ISupportInitialize
    {
        public XtraTabPage SelectedTabPage { get { return SelectedTab as XtraTabPage; } set { SelectedTab = value; } }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
