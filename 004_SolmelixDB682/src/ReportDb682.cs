/*
 * Assembles a report from seven stacked subreports: system data, tension, shear, interaction,
 * installation, inspection and signature. The constructor only lays them out. InitReport must be
 * called once Translation, SubProject, Calculation, GetImage and ResultTyp are set. It then uses
 * the ResultTyp flags and the show flags of Calculation.ResultSet to either initialize each
 * section or hide its container.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using Solmelix.Base;
using Solmelix.DB682.Reports;
using ReportBase = Solmelix.Base.ReportBase;

namespace Solmelix.DB682
{
    public class ReportDb682 : ReportBase
	{
		private ResultTyp mResultTyp;

		private Calculation mCalculation;

		private System.ComponentModel.IContainer components;

		private DevExpress.XtraReports.UI.XRSubreport xrSubreport1;

		private DevExpress.XtraReports.UI.XRSubreport xrSubreport2;

		private DevExpress.XtraReports.UI.XRSubreport xrSubreport3;

		private DevExpress.XtraReports.UI.XRSubreport xrSubreport4;

		private DevExpress.XtraReports.UI.XRSubreport subreportInspection;

		private DevExpress.XtraReports.UI.XRSubreport subreportInstalation;

		private DevExpress.XtraReports.UI.XRSubreport subreportSignature;

		private GetImage mGetImage;

		/// <summary>
		/// Report sources held by the XRSubreport containers. InitReport initializes these, but
		/// hiding acts on the containers; subreportInstalation is the container and
		/// subreportInstallation is its source.
		/// </summary>
		private Report1System subreportSystem;

		private Report2Zug subreportTension;

		private Report3Quer subreportShear;

		private Report4Interaktion subreportInteraction;

		private ReportInspection mReportInspection;

		private Report5Montage subreportInstallation;

		private ReportUnterschrift reportSignature;

		public ResultTyp ResultTyp
		{
			get
			{
				return mResultTyp;
			}
			set
			{
				mResultTyp = value;
			}
		}

		public Calculation Calculation
		{
			get
			{
				return mCalculation;
			}
			set
			{
				mCalculation = value;
			}
		}

		public GetImage GetImage
		{
			get
			{
				return mGetImage;
			}
			set
			{
				mGetImage = value;
			}
		}

		public ReportDb682()
		{
			InitializeComponent();
        }

		public void InitReport()
		{
			base.HeadApprovalLine = base.Translation.GetText(17298L);
			// The system section is the only one that receives GetImage, and it is filled only
			// when the Header flag is set.
			if ((mResultTyp & ResultTyp.Header) > ResultTyp.Undefined)
			{
				subreportSystem.InitReport(base.Translation, SubProject, Calculation, GetImage);
			}
			else
			{
				xrSubreport1.Visible = false;
			}
			// Without SubTyp1 all three check sections are hidden. With it, each one is still
			// shown only if its Show flag in Calculation.ResultSet is true.
			if ((ResultTyp & ResultTyp.SubTyp1) != 0)
			{
				if (Calculation.ResultSet.ShowTension)
				{
					subreportTension.InitReport(base.Translation, SubProject, Calculation);
				}
				else
				{
					xrSubreport2.Visible = false;
				}
				if (Calculation.ResultSet.ShowShear)
				{
					subreportShear.InitReport(base.Translation, SubProject, Calculation);
				}
				else
				{
					xrSubreport3.Visible = false;
				}
				if (Calculation.ResultSet.ShowInteraction)
				{
					subreportInteraction.InitReport(base.Translation, SubProject, Calculation);
				}
				else
				{
					xrSubreport4.Visible = false;
				}
			}
			else
			{
				xrSubreport2.Visible = false;
				xrSubreport3.Visible = false;
				xrSubreport4.Visible = false;
			}
			// Installation data and signature block share the SubTyp1 flag, so they are shown or
			// hidden together.
			if ((ResultTyp & ResultTyp.SubTyp1) != 0)
			{
				subreportInstallation.InitReport(base.Translation, SubProject, Calculation);
				reportSignature.InitReport(base.Translation, SubProject, Calculation);
			}
			else
			{
				subreportInstalation.Visible = false;
				subreportSignature.Visible = false;
			}
			if ((ResultTyp & ResultTyp.Inspection) != 0)
			{
				mReportInspection.InitReport(base.Translation, SubProject, Calculation);
			}
			else
			{
				subreportInspection.Visible = false;
			}
		}

		/// <summary> 
		/// Bereinigung aller verwendeten Ressourcen.
		/// </summary>
		/// <param name="disposing">true, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
                if (components != null) components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Vom Komponenten-Designer generierter Code

		/// <summary>
		/// At Dpi 254 one unit is a tenth of a millimetre, and each container sits 58.42 units
		/// below the one before it: system 0, tension 58.42, shear 116.84, interaction 175.26,
		/// installation 233.68, inspection 292.1, signature 350.52.
		/// </summary>
		private void InitializeComponent()
		{
            this.xrSubreport1 = new DevExpress.XtraReports.UI.XRSubreport();
            this.subreportSystem = new Solmelix.DB682.Reports.Report1System();
            this.xrSubreport2 = new DevExpress.XtraReports.UI.XRSubreport();
            this.subreportTension = new Solmelix.DB682.Reports.Report2Zug();
            this.xrSubreport3 = new DevExpress.XtraReports.UI.XRSubreport();
            this.subreportShear = new Solmelix.DB682.Reports.Report3Quer();
            this.xrSubreport4 = new DevExpress.XtraReports.UI.XRSubreport();
            this.subreportInteraction = new Solmelix.DB682.Reports.Report4Interaktion();
            this.subreportInspection = new DevExpress.XtraReports.UI.XRSubreport();
            this.mReportInspection = new Solmelix.DB682.Reports.ReportInspection();
            this.subreportInstalation = new DevExpress.XtraReports.UI.XRSubreport();
            this.subreportInstallation = new Solmelix.DB682.Reports.Report5Montage();
            this.subreportSignature = new DevExpress.XtraReports.UI.XRSubreport();
            this.reportSignature = new Solmelix.DB682.Reports.ReportUnterschrift();
            ((System.ComponentModel.ISupportInitialize)(this.subreportSystem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.subreportTension)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.subreportShear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.subreportInteraction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInspection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.subreportInstallation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportSignature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.subreportSignature,
            this.subreportInstalation,
            this.subreportInspection,
            this.xrSubreport4,
            this.xrSubreport3,
            this.xrSubreport2,
            this.xrSubreport1});
            // 
            // xrSubreport1
            // 
            this.xrSubreport1.Dpi = 254F;
            this.xrSubreport1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrSubreport1.Name = "xrSubreport1";
            this.xrSubreport1.ReportSource = this.subreportSystem;
            this.xrSubreport1.SizeF = new System.Drawing.SizeF(1852F, 58.42001F);
            // 
            // xrSubreport2
            // 
            this.xrSubreport2.Dpi = 254F;
            this.xrSubreport2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 58.42004F);
            this.xrSubreport2.Name = "xrSubreport2";
            this.xrSubreport2.ReportSource = this.subreportTension;
            this.xrSubreport2.SizeF = new System.Drawing.SizeF(1850F, 58.42001F);
            // 
            // xrSubreport3
            // 
            this.xrSubreport3.Dpi = 254F;
            this.xrSubreport3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 116.84F);
            this.xrSubreport3.Name = "xrSubreport3";
            this.xrSubreport3.ReportSource = this.subreportShear;
            this.xrSubreport3.SizeF = new System.Drawing.SizeF(1852F, 58.42F);
            // 
            // xrSubreport4
            // 
            this.xrSubreport4.Dpi = 254F;
            this.xrSubreport4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 175.26F);
            this.xrSubreport4.Name = "xrSubreport4";
            this.xrSubreport4.ReportSource = this.subreportInteraction;
            this.xrSubreport4.SizeF = new System.Drawing.SizeF(1852F, 58.42004F);
            // 
            // subreportInspection
            // 
            this.subreportInspection.Dpi = 254F;
            this.subreportInspection.LocationFloat = new DevExpress.Utils.PointFloat(0F, 292.1001F);
            this.subreportInspection.Name = "subreportInspection";
            this.subreportInspection.ReportSource = this.mReportInspection;
            this.subreportInspection.SizeF = new System.Drawing.SizeF(1852F, 58.42004F);
            // 
            // subreportInstalation
            // 
            this.subreportInstalation.Dpi = 254F;
            this.subreportInstalation.LocationFloat = new DevExpress.Utils.PointFloat(0F, 233.68F);
            this.subreportInstalation.Name = "subreportInstalation";
            this.subreportInstalation.ReportSource = this.subreportInstallation;
            this.subreportInstalation.SizeF = new System.Drawing.SizeF(1852F, 58.42004F);
            // 
            // subreportSignature
            // 
            this.subreportSignature.Dpi = 254F;
            this.subreportSignature.LocationFloat = new DevExpress.Utils.PointFloat(0F, 350.5201F);
            this.subreportSignature.Name = "subreportSignature";
            this.subreportSignature.ReportSource = this.reportSignature;
            this.subreportSignature.SizeF = new System.Drawing.SizeF(1850F, 58.42004F);
            // 
            // ReportDb682
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail});
            this.HeadApprovalLine = "";
            this.Version = "18.2";
            this.Watermark.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            ((System.ComponentModel.ISupportInitialize)(this.subreportSystem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.subreportTension)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.subreportShear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.subreportInteraction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInspection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.subreportInstallation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportSignature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion


	}
}
