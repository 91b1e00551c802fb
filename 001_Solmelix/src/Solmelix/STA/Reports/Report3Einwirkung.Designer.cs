namespace Solmelix.STA.Reports {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using Solmelix.Base;

    public partial class Report3Einwirkung {
        #region Methoden

        /// <summary>
        /// Diese Methode wird vom Designer für die Unterstützung beim Rendern benötigt. Der Inhalt der Methode kann nicht mit dem Code-Editor geändert werden.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent() {
            var resources = new ComponentResourceManager(typeof(Report3Einwirkung));
            this._lblEinwirkung = new XRLabel();
            this._lblIcon01 = new XRLabel();
            this._txtBeschreibung01 = new XRRichText();
            this._txtIcon01 = new XRLabel();
            this._lblIcon12 = new XRLabel();
            this._txtBeschreibung02 = new XRRichText();
            this._txtIcon02 = new XRLabel();
            this._lblIcon02 = new XRLabel();
            this._lbl01 = new XRPanel();
            this._txtIcon03 = new XRLabel();
            this._txtBeschreibung03 = new XRRichText();
            this._lblIcon03 = new XRLabel();
            this._pnl02 = new XRPanel();
            this._txtLasklasse = new XRRichText();
            this._txtIcon06 = new XRLabel();
            this._txtBeschreibung05 = new XRRichText();
            this._txtIcon05 = new XRLabel();
            this._txtBeschreibung04 = new XRRichText();
            this._lblIcon05 = new XRLabel();
            this._lblIcon04 = new XRLabel();
            this._lblLasklasse = new XRLabel();
            ((ISupportInitialize) (this._txtBeschreibung01)).BeginInit();
            ((ISupportInitialize) (this._txtBeschreibung02)).BeginInit();
            ((ISupportInitialize) (this._txtBeschreibung03)).BeginInit();
            ((ISupportInitialize) (this._txtLasklasse)).BeginInit();
            ((ISupportInitialize) (this._txtBeschreibung05)).BeginInit();
            ((ISupportInitialize) (this._txtBeschreibung04)).BeginInit();
            ((ISupportInitialize) (this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] {
                                                              this._pnl02,
                                                              this._lbl01
                                                          });
            this.Detail.HeightF = 812.3326F;
            // 
            // _lblEinwirkung
            // 
            this._lblEinwirkung.Dpi = 254F;
            this._lblEinwirkung.Font = new Font("Arial Unicode MS", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
            this._lblEinwirkung.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this._lblEinwirkung.Name = "_lblEinwirkung";
            this._lblEinwirkung.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this._lblEinwirkung.SizeF = new SizeF(430F, 150F);
            this._lblEinwirkung.StylePriority.UseFont = false;
            this._lblEinwirkung.Text = "Einwirkung";
            // 
            // _lblIcon01
            // 
            this._lblIcon01.Dpi = 254F;
            this._lblIcon01.Font = new Font("Arial Unicode MS", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
            this._lblIcon01.LocationFloat = new DevExpress.Utils.PointFloat(443F, 0F);
            this._lblIcon01.Multiline = true;
            this._lblIcon01.Name = "_lblIcon01";
            this._lblIcon01.SizeF = new SizeF(947.67F, 50F);
            this._lblIcon01.StylePriority.UseFont = false;
            this._lblIcon01.StylePriority.UsePadding = false;
            this._lblIcon01.Text = "Eigengewicht Fpl";
            // 
            // _txtBeschreibung01
            // 
            this._txtBeschreibung01.Dpi = 254F;
            this._txtBeschreibung01.LocationFloat = new DevExpress.Utils.PointFloat(443F, 105.83F);
            this._txtBeschreibung01.Name = "_txtBeschreibung01";
            this._txtBeschreibung01.SerializableRtfString = resources.GetString("_txtBeschreibung01.SerializableRtfString");
            this._txtBeschreibung01.SizeF = new SizeF(751.8782F, 42.33002F);
            // 
            // _txtIcon01
            // 
            this._txtIcon01.Dpi = 254F;
            this._txtIcon01.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 105.83F);
            this._txtIcon01.Name = "_txtIcon01";
            this._txtIcon01.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this._txtIcon01.SizeF = new SizeF(195.7916F, 42.33002F);
            this._txtIcon01.StylePriority.UseTextAlignment = false;
            this._txtIcon01.Text = "4.44 kN/m";
            this._txtIcon01.TextAlignment = TextAlignment.TopRight;
            // 
            // _lblIcon12
            // 
            this._lblIcon12.Dpi = 254F;
            this._lblIcon12.LocationFloat = new DevExpress.Utils.PointFloat(443F, 63.5F);
            this._lblIcon12.Name = "_lblIcon12";
            this._lblIcon12.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this._lblIcon12.SizeF = new SizeF(751.8782F, 42.33002F);
            this._lblIcon12.Text = "Eigengewicht je m² Fpl";
            // 
            // _txtBeschreibung02
            // 
            this._txtBeschreibung02.Dpi = 254F;
            this._txtBeschreibung02.LocationFloat = new DevExpress.Utils.PointFloat(443F, 206.38F);
            this._txtBeschreibung02.Name = "_txtBeschreibung02";
            this._txtBeschreibung02.SerializableRtfString = resources.GetString("_txtBeschreibung02.SerializableRtfString");
            this._txtBeschreibung02.SizeF = new SizeF(751.8782F, 42.33002F);
            // 
            // _txtIcon02
            // 
            this._txtIcon02.Dpi = 254F;
            this._txtIcon02.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 206.38F);
            this._txtIcon02.Name = "_txtIcon02";
            this._txtIcon02.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this._txtIcon02.SizeF = new SizeF(195.7916F, 42.33002F);
            this._txtIcon02.StylePriority.UseTextAlignment = false;
            this._txtIcon02.Text = "1.26 kN/m";
            this._txtIcon02.TextAlignment = TextAlignment.TopRight;
            // 
            // _lblIcon02
            // 
            this._lblIcon02.Dpi = 254F;
            this._lblIcon02.LocationFloat = new DevExpress.Utils.PointFloat(443F, 164.04F);
            this._lblIcon02.Name = "_lblIcon02";
            this._lblIcon02.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this._lblIcon02.SizeF = new SizeF(751.8782F, 42.33002F);
            this._lblIcon02.Text = "Aufbetonschicht";
            // 
            // _lbl01
            // 
            this._lbl01.Controls.AddRange(new XRControl[] {
                                                              this._txtIcon03,
                                                              this._txtBeschreibung03,
                                                              this._lblIcon03,
                                                              this._lblIcon01,
                                                              this._txtBeschreibung01,
                                                              this._txtIcon01,
                                                              this._lblIcon12,
                                                              this._txtBeschreibung02,
                                                              this._txtIcon02,
                                                              this._lblIcon02,
                                                              this._lblEinwirkung
                                                          });
            this._lbl01.Dpi = 254F;
            this._lbl01.LocationFloat = new DevExpress.Utils.PointFloat(0F, 49F);
            this._lbl01.Name = "_lbl01";
            this._lbl01.SizeF = new SizeF(1402.438F, 410.1F);
            // 
            // _txtIcon03
            // 
            this._txtIcon03.Dpi = 254F;
            this._txtIcon03.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 358F);
            this._txtIcon03.Name = "_txtIcon03";
            this._txtIcon03.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this._txtIcon03.SizeF = new SizeF(195.7916F, 42.33002F);
            this._txtIcon03.StylePriority.UseTextAlignment = false;
            this._txtIcon03.Text = "0.0 kN/m";
            this._txtIcon03.TextAlignment = TextAlignment.TopRight;
            // 
            // _txtBeschreibung03
            // 
            this._txtBeschreibung03.Dpi = 254F;
            this._txtBeschreibung03.LocationFloat = new DevExpress.Utils.PointFloat(443F, 313F);
            this._txtBeschreibung03.Name = "_txtBeschreibung03";
            this._txtBeschreibung03.SerializableRtfString = resources.GetString("_txtBeschreibung03.SerializableRtfString");
            this._txtBeschreibung03.SizeF = new SizeF(751.8782F, 87.3092F);
            // 
            // _lblIcon03
            // 
            this._lblIcon03.Dpi = 254F;
            this._lblIcon03.LocationFloat = new DevExpress.Utils.PointFloat(443F, 269.88F);
            this._lblIcon03.Name = "_lblIcon03";
            this._lblIcon03.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this._lblIcon03.SizeF = new SizeF(947.6697F, 42.33002F);
            this._lblIcon03.Text = "Ausbaulast";
            // 
            // _pnl02
            // 
            this._pnl02.Controls.AddRange(new XRControl[] {
                                                              this._txtLasklasse,
                                                              this._txtIcon06,
                                                              this._txtBeschreibung05,
                                                              this._txtIcon05,
                                                              this._txtBeschreibung04,
                                                              this._lblIcon05,
                                                              this._lblIcon04,
                                                              this._lblLasklasse
                                                          });
            this._pnl02.Dpi = 254F;
            this._pnl02.LocationFloat = new DevExpress.Utils.PointFloat(450.0002F, 493.5F);
            this._pnl02.Name = "_pnl02";
            this._pnl02.SizeF = new SizeF(1395F, 318.8326F);
            // 
            // _txtLasklasse
            // 
            this._txtLasklasse.Dpi = 254F;
            this._txtLasklasse.LocationFloat = new DevExpress.Utils.PointFloat(962.9998F, 264.5209F);
            this._txtLasklasse.Name = "_txtLasklasse";
            this._txtLasklasse.SerializableRtfString = resources.GetString("_lblLasklasse.SerializableRtfString");
            this._txtLasklasse.SizeF = new SizeF(432.0001F, 54.31165F);
            // 
            // _txtIcon06
            // 
            this._txtIcon06.Dpi = 254F;
            this._txtIcon06.LocationFloat = new DevExpress.Utils.PointFloat(754.2083F, 264.5208F);
            this._txtIcon06.Name = "_txtIcon06";
            this._txtIcon06.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this._txtIcon06.SizeF = new SizeF(195.7916F, 42.33002F);
            this._txtIcon06.StylePriority.UseTextAlignment = false;
            this._txtIcon06.Text = "1.50 kN";
            this._txtIcon06.TextAlignment = TextAlignment.TopRight;
            // 
            // _txtBeschreibung05
            // 
            this._txtBeschreibung05.Dpi = 254F;
            this._txtBeschreibung05.LocationFloat = new DevExpress.Utils.PointFloat(8.074442E-05F, 264.5208F);
            this._txtBeschreibung05.Name = "_txtBeschreibung05";
            this._txtBeschreibung05.SerializableRtfString = resources.GetString("_txtBeschreibung05.SerializableRtfString");
            this._txtBeschreibung05.SizeF = new SizeF(751.8782F, 42.33002F);
            // 
            // _txtIcon05
            // 
            this._txtIcon05.Dpi = 254F;
            this._txtIcon05.LocationFloat = new DevExpress.Utils.PointFloat(754.2083F, 150.8093F);
            this._txtIcon05.Name = "_txtIcon05";
            this._txtIcon05.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this._txtIcon05.SizeF = new SizeF(195.7916F, 42.33002F);
            this._txtIcon05.StylePriority.UseTextAlignment = false;
            this._txtIcon05.Text = "0.94 kN/m";
            this._txtIcon05.TextAlignment = TextAlignment.TopRight;
            // 
            // _txtBeschreibung04
            // 
            this._txtBeschreibung04.Dpi = 254F;
            this._txtBeschreibung04.LocationFloat = new DevExpress.Utils.PointFloat(0F, 105.83F);
            this._txtBeschreibung04.Name = "_txtBeschreibung04";
            this._txtBeschreibung04.SerializableRtfString = resources.GetString("_txtBeschreibung04.SerializableRtfString");
            this._txtBeschreibung04.SizeF = new SizeF(751.8782F, 87.3092F);
            // 
            // _lblIcon05
            // 
            this._lblIcon05.Dpi = 254F;
            this._lblIcon05.LocationFloat = new DevExpress.Utils.PointFloat(0F, 63.5F);
            this._lblIcon05.Name = "_lblIcon05";
            this._lblIcon05.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this._lblIcon05.SizeF = new SizeF(947.6697F, 42.33002F);
            this._lblIcon05.Text = "Verkehrslast";
            // 
            // _lblIcon04
            // 
            this._lblIcon04.Dpi = 254F;
            this._lblIcon04.Font = new Font("Arial Unicode MS", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
            this._lblIcon04.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this._lblIcon04.Multiline = true;
            this._lblIcon04.Name = "_lblIcon04";
            this._lblIcon04.SizeF = new SizeF(947.67F, 50F);
            this._lblIcon04.StylePriority.UseFont = false;
            this._lblIcon04.StylePriority.UsePadding = false;
            this._lblIcon04.Text = "Veränderliche Nutzlast";
            // 
            // _lblLasklasse
            // 
            this._lblLasklasse.Dpi = 254F;
            this._lblLasklasse.LocationFloat = new DevExpress.Utils.PointFloat(8.074442E-05F, 214.3098F);
            this._lblLasklasse.Name = "_lblLasklasse";
            this._lblLasklasse.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this._lblLasklasse.SizeF = new SizeF(947.6697F, 42.33002F);
            this._lblLasklasse.Text = "Lastklasse";
            // 
            // Report3Einwirkung
            // 
            this.Bands.AddRange(new Band[] {
                                               this.Detail
                                           });
            this.Version = "17.1";
            ((ISupportInitialize) (this._txtBeschreibung01)).EndInit();
            ((ISupportInitialize) (this._txtBeschreibung02)).EndInit();
            ((ISupportInitialize) (this._txtBeschreibung03)).EndInit();
            ((ISupportInitialize) (this._txtLasklasse)).EndInit();
            ((ISupportInitialize) (this._txtBeschreibung05)).EndInit();
            ((ISupportInitialize) (this._txtBeschreibung04)).EndInit();
            ((ISupportInitialize) (this)).EndInit();
        }

        #endregion

        #region Felder

        private IContainer _components;
        private XRLabel _lblEinwirkung;
        private XRLabel _lblIcon01;
        private XRRichText _txtBeschreibung01;
        private XRLabel _txtIcon01;
        private XRLabel _lblIcon12;
        private XRLabel _lblIcon02;
        private XRLabel _txtIcon02;
        private XRRichText _txtBeschreibung02;
        private XRPanel _lbl01;
        private XRLabel _lblIcon03;
        private XRRichText _txtBeschreibung03;
        private XRLabel _txtIcon03;
        private XRPanel _pnl02;
        private XRLabel _lblIcon04;
        private XRLabel _txtIcon05;
        private XRRichText _txtBeschreibung04;
        private XRLabel _lblIcon05;
        private XRLabel _txtIcon06;
        private XRRichText _txtBeschreibung05;
        private XRLabel _lblLasklasse;
        private XRRichText _txtLasklasse;

        #endregion
    }
}
