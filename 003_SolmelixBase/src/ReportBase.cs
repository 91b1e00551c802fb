/*
 * Lays out a base A4 report with a page header (title, approval line, logo, link label) and a page
 * footer (date, version text, page info) that other reports can build on. The constructor builds
 * the bands and controls through InitializeComponent, which also hooks ReportBase_BeforePrint, and
 * then sets defaults for the logo and band visibility. At print time that handler applies the
 * ShowHeader, ShowFooter and SolmelixLogoTransparent flags and fills the footer texts from
 * Translation, so Translation must be assigned before printing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using Solmelix.Base.Properties;
using static HiddenStrings.ReportBaseTokens;

namespace Solmelix.Base
{
	public partial class ReportBase : DevExpress.XtraReports.UI.XtraReport
	{
		/// <summary>
		/// InitializeComponent must run first, because it creates the bands and the logo picture
		/// box that the print handler later uses.
		/// </summary>
		public ReportBase()
		{
			InitializeComponent();
			SolmelixLogoTransparent = true;
			ShowHeader = true;
			ShowFooter = true;
		}

		[System.ComponentModel.Browsable(false)]
		public ITranslation Translation
		{
			get
			{
				return this.translation;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.translation = value;
			}
		}

		[System.ComponentModel.Browsable(false)]
		public virtual SubProject SubProject
		{
			get => this.subProject;
			set => this.subProject = value;
		}

		[System.ComponentModel.Browsable(false)]
		public ResultTyp ResultTyp { get; set; }

		/// <summary>
		/// Reads and writes the header label directly, so a value set here replaces the default
		/// text assigned in InitializeComponent.
		/// </summary>
		public string HeadApprovalLine
		{
			get
			{
				return this.xrLabel5.Text;
			}
			set
			{
				this.xrLabel5.Text = value;
			}
		}

		/// <summary>
		/// The header and footer flags are read at print time, so callers may change them at any
		/// point before printing.
		/// </summary>
		private void ReportBase_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			this.pageHeaderBand1.Visible = ShowHeader;
			this.pageFooterBand1.Visible = ShowFooter;
			this.xrLabel13.Text = DateTime.Today.ToShortDateString();
			// The footer text is translated text 8562, then a fixed token, then the running
			// application's product version.
			this.xrLabel14.Text = Translation.GetText(8562L) + GetToken_(2706) + Application.ProductVersion;
			this.xrPageInfo1.Format = Translation.GetText(17191L);
			// The logo is chosen only here; changing SolmelixLogoTransparent after this handler
			// has run takes effect on the next print.
			this.xrPictureBox2.Image = SolmelixLogoTransparent ? Resources.PrintLogoTransp : Resources.PrintLogoLila;
		}

		public bool SolmelixLogoTransparent
		{
			get
			{
				return this.solmelixLogoTransparent;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.solmelixLogoTransparent = value;
			}
		}

		public bool ShowHeader
		{
			get
			{
				return this.showHeader;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.showHeader = value;
			}
		}

		public bool ShowFooter
		{
			get
			{
                return this.showFooter;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
                this.showFooter = value;
			}
		}

		/// <summary>
		/// Disposes the component container only on an explicit dispose, before the base report is
		/// released.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// With Dpi 254 and tenths-of-millimetre units, 2100 by 2970 is A4. The left margin is 170
		/// and the right is 79, which leaves 1851 of width for the 1850-wide lines.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			this.Detail = new DevExpress.XtraReports.UI.DetailBand();
			this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
			this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
			this.pageHeaderBand1 = new DevExpress.XtraReports.UI.PageHeaderBand();
			this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrPictureBox2 = new DevExpress.XtraReports.UI.XRPictureBox();
			this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
			this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
			this.pageFooterBand1 = new DevExpress.XtraReports.UI.PageFooterBand();
			this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
			((System.ComponentModel.ISupportInitialize)this).BeginInit();
			this.Detail.Dpi = 254f;
			this.Detail.HeightF = 918.1042f;
			this.Detail.Name = GetToken_(2712);
			this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254f);
			this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			this.TopMargin.Dpi = 254f;
			this.TopMargin.HeightF = 150f;
			this.TopMargin.Name = GetToken_(2728);
			this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254f);
			this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			this.BottomMargin.Dpi = 254f;
			this.BottomMargin.HeightF = 200f;
			this.BottomMargin.Name = GetToken_(2750);
			this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254f);
			this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			this.pageHeaderBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[]
			{
				this.xrLabel5,
				this.xrLabel2,
				this.xrLabel1,
				this.xrPictureBox2,
				this.xrLine1
			});
			this.pageHeaderBand1.Dpi = 254f;
			this.pageHeaderBand1.HeightF = 115f;
			this.pageHeaderBand1.Name = GetToken_(2778);
			this.pageHeaderBand1.StylePriority.UseBorders = false;
			this.xrLabel5.Dpi = 254f;
			this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(1.999959f, 61.91951f);
			this.xrLabel5.Name = GetToken_(2802);
			this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254f);
			this.xrLabel5.SizeF = new System.Drawing.SizeF(1143.646f, 42.00002f);
			this.xrLabel5.StylePriority.UseFont = false;
			this.xrLabel5.Text = GetToken_(2836);
			this.xrLabel2.Dpi = 254f;
			this.xrLabel2.Font = new System.Drawing.Font(GetToken_(2882), 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0f, 2.645833f);
			this.xrLabel2.Name = GetToken_(2896);
			this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254f);
			this.xrLabel2.SizeF = new System.Drawing.SizeF(1145.646f, 42.54499f);
			this.xrLabel2.StylePriority.UseFont = false;
			this.xrLabel2.Text = GetToken_(2928);
			this.xrLabel1.Dpi = 254f;
			this.xrLabel1.Font = new System.Drawing.Font(GetToken_(2958), 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(1479.579f, 61.91951f);
			this.xrLabel1.Name = GetToken_(2972);
			this.xrLabel1.NavigateUrl = GetToken_(3006);
			this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254f);
			this.xrLabel1.SizeF = new System.Drawing.SizeF(367.7709f, 42.33856f);
			this.xrLabel1.StylePriority.UseFont = false;
			this.xrLabel1.StylePriority.UseTextAlignment = false;
			this.xrLabel1.Text = GetToken_(3052);
			this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrPictureBox2.Dpi = 254f;
			this.xrPictureBox2.LocationFloat = new DevExpress.Utils.PointFloat(1422.829f, 2.645833f);
			this.xrPictureBox2.Name = GetToken_(3084);
			this.xrPictureBox2.SizeF = new System.Drawing.SizeF(424.5208f, 59.27368f);
			this.xrPictureBox2.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
			this.xrLine1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrLine1.Dpi = 254f;
			this.xrLine1.ForeColor = System.Drawing.Color.Transparent;
			this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0f, 110f);
			this.xrLine1.Name = GetToken_(3120);
			this.xrLine1.SizeF = new System.Drawing.SizeF(1850f, 5f);
			this.xrLine1.StylePriority.UseBorders = false;
			this.xrLine1.StylePriority.UseForeColor = false;
			this.xrLabel13.Dpi = 254f;
			this.xrLabel13.Font = new System.Drawing.Font(GetToken_(3160), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(0f, 5.000018f);
			this.xrLabel13.Name = GetToken_(3174);
			this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254f);
			this.xrLabel13.SizeF = new System.Drawing.SizeF(539.75f, 42.0625f);
			this.xrLabel13.StylePriority.UseFont = false;
			this.xrLabel13.StylePriority.UseTextAlignment = false;
			this.xrLabel13.Text = GetToken_(3200);
			this.xrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			this.xrLabel14.Dpi = 254f;
			this.xrLabel14.Font = new System.Drawing.Font(GetToken_(3224), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(539.75f, 5.000018f);
			this.xrLabel14.Name = GetToken_(3238);
			this.xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254f);
			this.xrLabel14.SizeF = new System.Drawing.SizeF(793.75f, 42.0625f);
			this.xrLabel14.StylePriority.UseFont = false;
			this.xrLabel14.StylePriority.UseTextAlignment = false;
			this.xrLabel14.Text = GetToken_(3270);
			this.xrLabel14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			this.xrPageInfo1.Dpi = 254f;
			this.xrPageInfo1.Font = new System.Drawing.Font(GetToken_(3298), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.xrPageInfo1.Format = GetToken_(3312);
			this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(1333.5f, 5.000018f);
			this.xrPageInfo1.Name = GetToken_(3334);
			this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254f);
			this.xrPageInfo1.SizeF = new System.Drawing.SizeF(513.8501f, 42.0625f);
			this.xrPageInfo1.StylePriority.UseBorders = false;
			this.xrPageInfo1.StylePriority.UseFont = false;
			this.xrPageInfo1.StylePriority.UseTextAlignment = false;
			this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			this.pageFooterBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[]
			{
				this.xrLine2,
				this.xrPageInfo1,
				this.xrLabel13,
				this.xrLabel14
			});
			this.pageFooterBand1.Dpi = 254f;
			this.pageFooterBand1.HeightF = 47.06252f;
			this.pageFooterBand1.Name = GetToken_(3368);
			this.xrLine2.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrLine2.Dpi = 254f;
			this.xrLine2.ForeColor = System.Drawing.Color.Transparent;
			this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0f, 0f);
			this.xrLine2.Name = GetToken_(3392);
			this.xrLine2.SizeF = new System.Drawing.SizeF(1850f, 5f);
			this.xrLine2.StylePriority.UseBorders = false;
			this.xrLine2.StylePriority.UseForeColor = false;
			base.Bands.AddRange(new DevExpress.XtraReports.UI.Band[]
			{
				this.Detail,
				this.TopMargin,
				this.BottomMargin,
				this.pageHeaderBand1,
				this.pageFooterBand1
			});
			base.Dpi = 254f;
			base.Font = new System.Drawing.Font(GetToken_(3426), 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			base.Margins = new System.Drawing.Printing.Margins(170, 79, 150, 200);
			base.PageHeight = 2970;
			base.PageWidth = 2100;
			base.PaperKind = System.Drawing.Printing.PaperKind.A4;
			base.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
			base.Version = GetToken_(3440);
			base.Watermark.ImageAlign = ContentAlignment.TopCenter;
			base.BeforePrint += this.ReportBase_BeforePrint;
			((System.ComponentModel.ISupportInitialize)this).EndInit();
		}

		private System.ComponentModel.IContainer components;

		private DevExpress.XtraReports.UI.TopMarginBand TopMargin;

		private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;

		private DevExpress.XtraReports.UI.PageHeaderBand pageHeaderBand1;

		/// <summary>
		/// Detail is public, unlike the other bands.
		/// </summary>
		public DevExpress.XtraReports.UI.DetailBand Detail;

		private DevExpress.XtraReports.UI.XRLabel xrLabel1;

		private DevExpress.XtraReports.UI.XRLabel xrLabel2;

		private DevExpress.XtraReports.UI.XRLabel xrLabel5;

		private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox2;

		private DevExpress.XtraReports.UI.XRLabel xrLabel14;

		private DevExpress.XtraReports.UI.PageFooterBand pageFooterBand1;

		private DevExpress.XtraReports.UI.XRLine xrLine2;

		private DevExpress.XtraReports.UI.XRLine xrLine1;

		private DevExpress.XtraReports.UI.XRLabel xrLabel13;

		private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;

		private ITranslation translation;

		private SubProject subProject;

		private bool solmelixLogoTransparent;

		private bool showHeader;

		private bool showFooter;
	}
}
