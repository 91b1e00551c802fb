/*
 * Signature report whose Detail band holds one multiline label, kept together on a page;
 * InitReport fills that label with three translated texts.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Solmelix.Base;

namespace Solmelix.DB682.Reports {
	/// <summary>
	/// Signature Report
	/// </summary>
	public class ReportUnterschrift : ReportBase {
		private IContainer components;
		private XRLabel sig2Caption;

		/// <summary>
		/// Initializes a new instance of the <see cref="ReportUnterschrift"/> class.
		/// </summary>
		public ReportUnterschrift() {
			InitializeComponent();
		}

		/// <summary>
		/// Initializes the report.
		/// </summary>
		/// <param name="translation">The translation.</param>
		/// <param name="subProject">The sub project.</param>
		/// <param name="calculation">The calculation.</param>
		public void InitReport(ITranslation translation, SubProject subProject, Calculation calculation) {
			// Each \r\n\r\n pair leaves a blank line between two of the texts, which shows because
			// InitializeComponent sets the label to Multiline.
			sig2Caption.Text = string.Format("{0}\r\n\r\n{1}\r\n\r\n{2}", translation.GetText(8649L), translation.GetText(8650L), translation.GetText(8651L));
		}

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			sig2Caption = new XRLabel();
			((ISupportInitialize) this).BeginInit();
			Detail.Controls.AddRange(new XRControl[] {sig2Caption});
			Detail.HeightF = 112.7117f;
			Detail.KeepTogether = true;
			sig2Caption.Dpi = 254f;
			sig2Caption.LocationFloat = new PointFloat(0f, 49f);
			sig2Caption.Multiline = true;
			sig2Caption.Name = "sig2Caption";
			sig2Caption.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
			sig2Caption.SizeF = new SizeF(1852f, 63.7117f);
			sig2Caption.Text = "sig2Caption";
			Bands.AddRange(new Band[] {Detail});
			Version = "18.1";
			((ISupportInitialize) this).EndInit();
		}
	}
}
