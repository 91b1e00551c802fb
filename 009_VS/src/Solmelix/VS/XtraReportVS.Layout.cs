/*
 * Lays out the report's bands and labels at 254 dpi, so each unit is 0.1 mm, and hooks
 * OnBeforePrint to run before printing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace Solmelix.VS {
    public partial class XtraReportVS : Base.ReportBase {
        /// <summary>
        /// The JIT never inlines this method; it creates every control first and then sets their
        /// layout between BeginInit and EndInit.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraReportVS));
            this.ReportHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.REP_PROJECTNAME = new DevExpress.XtraReports.UI.XRLabel();
            this.REP_VERSION = new DevExpress.XtraReports.UI.XRLabel();
            this.ucCurrentDateTime1 = new DevExpress.XtraReports.UI.XRLabel();
            this.trTell = new DevExpress.XtraReports.UI.XRLabel();
            this.REP_ADDRESS = new DevExpress.XtraReports.UI.XRLabel();
            this.xrContact = new DevExpress.XtraReports.UI.XRLabel();
            this.xrObject = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLastname = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCustomerNo = new DevExpress.XtraReports.UI.XRLabel();
            this.REP_dtPhone = new DevExpress.XtraReports.UI.XRLabel();
            this.REP_dtEml = new DevExpress.XtraReports.UI.XRLabel();
            this.REP_dtHotel = new DevExpress.XtraReports.UI.XRLabel();
            this.REP_HotelInfo = new DevExpress.XtraReports.UI.XRLabel();
            this.nfo1xrLabel32 = new DevExpress.XtraReports.UI.XRLabel();
            this.nfo1xrLabel31 = new DevExpress.XtraReports.UI.XRLabel();
            this.cVCxrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.cVCxrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.cfo2xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel44 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel59 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel54 = new DevExpress.XtraReports.UI.XRLabel();
            this.DETparent = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel61 = new DevExpress.XtraReports.UI.XRLabel();
            this.REP_DescripTop = new DevExpress.XtraReports.UI.XRLabel();
            this.REP_DescripLeft = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel46 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel51 = new DevExpress.XtraReports.UI.XRLabel();
            this.customerHeader = new DevExpress.XtraReports.UI.XRLabel();
            this.customerCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.customerValue = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel50 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel36 = new DevExpress.XtraReports.UI.XRLabel();
            this.REP_CSTODAY = new DevExpress.XtraReports.UI.XRLabel();
            this.reP_CSADDRESS = new DevExpress.XtraReports.UI.XRLabel();
            this.reP_CSTEL = new DevExpress.XtraReports.UI.XRLabel();
            this.reP_CSXSELLER = new DevExpress.XtraReports.UI.XRLabel();
            this.REP_CSPLACECODE = new DevExpress.XtraReports.UI.XRLabel();
            this.reP_CSBOARD = new DevExpress.XtraReports.UI.XRLabel();
            this.REP_CSTYPE = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel53 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel58 = new DevExpress.XtraReports.UI.XRLabel();
            this.REP_CSVDCEXT = new DevExpress.XtraReports.UI.XRLabel();
            this.REP_CSVDCINT = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel57 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel63 = new DevExpress.XtraReports.UI.XRLabel();
            this.reP_VadosName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel65 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel67 = new DevExpress.XtraReports.UI.XRLabel();
            this.REP_CSEXPZPLACEINT = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel73 = new DevExpress.XtraReports.UI.XRLabel();
            this.reP_RiskIntCrd = new DevExpress.XtraReports.UI.XRLabel();
            this.REP_CTIDEXT = new DevExpress.XtraReports.UI.XRLabel();
            this.REP_CTIDDISTINCTEXT = new DevExpress.XtraReports.UI.XRLabel();
            this.REP_CTIDINT = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel79 = new DevExpress.XtraReports.UI.XRLabel();
            this.Detail1z = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail2z = new DevExpress.XtraReports.UI.DetailBand();
            this.HEADERLINE = new DevExpress.XtraReports.UI.XRLabel();
            this.COPYRIGHT = new DevExpress.XtraReports.UI.XRLabel();
            this.pictureLeft = new DevExpress.XtraReports.UI.XRPictureBox();
            this.registrationh3 = new DevExpress.XtraReports.UI.XRLabel();
            this.REP_OBJECTNAME = new DevExpress.XtraReports.UI.XRLabel();
            this.pictureLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.ucRTFCustom1 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail11 = new DevExpress.XtraReports.UI.DetailBand();
            this.ucHeadLine10 = new DevExpress.XtraReports.UI.XRLabel();
            this.reP_BONAPPLIED = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail9 = new DevExpress.XtraReports.UI.DetailBand();
            this.REP_BONUSINFO = new DevExpress.XtraReports.UI.XRLabel();
            this.bonusBackground = new DevExpress.XtraReports.UI.XRLabel();
            this.bonusText = new DevExpress.XtraReports.UI.XRLabel();
            this.Detail4zk = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail1zk = new DevExpress.XtraReports.UI.DetailBand();
            this.REP_TOTINVOICEDESCR = new DevExpress.XtraReports.UI.XRLabel();
            this.reP_INVFEE = new DevExpress.XtraReports.UI.XRLabel();
            this.CustomerSubHeader1 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.customerSubHeaderDetail = new DevExpress.XtraReports.UI.DetailBand();
            this.DetailReportSummary = new DevExpress.XtraReports.UI.DetailReportBand();
            this.reportFooter1 = new DevExpress.XtraReports.UI.DetailBand();
            this.summaryRight6 = new DevExpress.XtraReports.UI.XRLabel();
            this.summaryRight4 = new DevExpress.XtraReports.UI.XRLabel();
            this.summaryRight2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.summaryFooter = new DevExpress.XtraReports.UI.XRLabel();
            this.summaryRight5 = new DevExpress.XtraReports.UI.XRLabel();
            this.summaryRight3 = new DevExpress.XtraReports.UI.XRLabel();
            this.summaryRight1 = new DevExpress.XtraReports.UI.XRLabel();
            this.summaryCaption5 = new DevExpress.XtraReports.UI.XRLabel();
            this.summaryValue5 = new DevExpress.XtraReports.UI.XRLabel();
            this.summaryCaption4 = new DevExpress.XtraReports.UI.XRLabel();
            this.summaryValue4 = new DevExpress.XtraReports.UI.XRLabel();
            this.summaryCaption3 = new DevExpress.XtraReports.UI.XRLabel();
            this.summaryValue3 = new DevExpress.XtraReports.UI.XRLabel();
            this.summaryMark5 = new DevExpress.XtraReports.UI.XRLabel();
            this.summaryMark4 = new DevExpress.XtraReports.UI.XRLabel();
            this.summaryMark3 = new DevExpress.XtraReports.UI.XRLabel();
            this.summaryValue2 = new DevExpress.XtraReports.UI.XRLabel();
            this.summaryCaption2 = new DevExpress.XtraReports.UI.XRLabel();
            this.summaryMark2 = new DevExpress.XtraReports.UI.XRLabel();
            this.summaryValue1 = new DevExpress.XtraReports.UI.XRLabel();
            this.summaryCaption1 = new DevExpress.XtraReports.UI.XRLabel();
            this.summaryMark1 = new DevExpress.XtraReports.UI.XRLabel();
            this.PrintMedia = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail1 = new DevExpress.XtraReports.UI.DetailBand();
            this.reP_DESCRIPVEH = new DevExpress.XtraReports.UI.XRLabel();
            this.REP_iDealerN = new DevExpress.XtraReports.UI.XRLabel();
            this.REP_iDealerT = new DevExpress.XtraReports.UI.XRLabel();
            this.reP_MILEAGE = new DevExpress.XtraReports.UI.XRLabel();
            this.reP_DESIGN = new DevExpress.XtraReports.UI.XRLabel();
            this.reP_LOADDOCS = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail1x = new DevExpress.XtraReports.UI.DetailBand();
            this.loadDocsLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.loadDocsLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.loadDocsLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.loadDocsLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.loadDocsLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel152 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel144 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel156 = new DevExpress.XtraReports.UI.XRLabel();
            this.loadDocsLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.loadDocsLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.loadDocsLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel157 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel181 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel43 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel137 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel60 = new DevExpress.XtraReports.UI.XRLabel();
            this.autorisationxrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.REP_CAMCONTRACTINTRA = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel143 = new DevExpress.XtraReports.UI.XRLabel();
            this.resourcesxrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.loadDocsLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel27 = new DevExpress.XtraReports.UI.XRLabel();
            this.loadDocsLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.OfflineTemplate = new DevExpress.XtraReports.UI.DetailReportBand();
            this.offlineTemplateDetail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLabel94 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel93 = new DevExpress.XtraReports.UI.XRLabel();
            this.customer1subHeaderDet2a = new DevExpress.XtraReports.UI.XRLabel();
            this.zcustomer1subHeaderDet2b = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel179 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel178 = new DevExpress.XtraReports.UI.XRLabel();
            this.offlineLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.customer1subHeaderDet2c = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel150 = new DevExpress.XtraReports.UI.XRLabel();
            this.offlineLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.resourcexrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.customer1subHeaderDet2d = new DevExpress.XtraReports.UI.XRLabel();
            this.customer1subHeaderDet2e = new DevExpress.XtraReports.UI.XRLabel();
            this.customer1subHeaderDet2f = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel82 = new DevExpress.XtraReports.UI.XRLabel();
            this.customer1subHeaderDet1a = new DevExpress.XtraReports.UI.XRLabel();
            this.zcustomer1subHeaderDet1b = new DevExpress.XtraReports.UI.XRLabel();
            this.customer1subHeaderDet1c = new DevExpress.XtraReports.UI.XRLabel();
            this.customer1subHeaderDet1d = new DevExpress.XtraReports.UI.XRLabel();
            this.customer1subHeaderDet1e = new DevExpress.XtraReports.UI.XRLabel();
            this.NOTES = new DevExpress.XtraReports.UI.DetailReportBand();
            this.NOTES1 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLabel148 = new DevExpress.XtraReports.UI.XRLabel();
            this.REP_CAMREFERENCE = new DevExpress.XtraReports.UI.XRLabel();
            this.REP_CAMNOTES = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.BackColor = System.Drawing.Color.Transparent;
            this.Detail.HeightF = 0F;
            this.Detail.StylePriority.UseBackColor = false;
            // 
            // ReportHeader
            // 
            this.ReportHeader.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.REP_PROJECTNAME,
            this.REP_VERSION,
            this.ucCurrentDateTime1,
            this.trTell,
            this.REP_ADDRESS,
            this.xrContact,
            this.xrObject,
            this.xrLastname,
            this.xrCustomerNo,
            this.REP_dtPhone,
            this.REP_dtEml,
            this.REP_dtHotel,
            this.REP_HotelInfo,
            this.nfo1xrLabel32,
            this.nfo1xrLabel31,
            this.cVCxrLabel6,
            this.cVCxrLabel3,
            this.cfo2xrLabel18,
            this.xrLabel44,
            this.xrLabel59,
            this.xrLabel2,
            this.xrLabel54,
            this.DETparent});
            this.ReportHeader.Dpi = 254F;
            this.ReportHeader.HeightF = 444.5F;
            this.ReportHeader.Name = "ReportHeader";
            this.ReportHeader.StylePriority.UseBackColor = false;
            // 
            // REP_PROJECTNAME
            // 
            this.REP_PROJECTNAME.BackColor = System.Drawing.Color.Transparent;
            this.REP_PROJECTNAME.Dpi = 254F;
            this.REP_PROJECTNAME.LocationFloat = new DevExpress.Utils.PointFloat(1242F, 176F);
            this.REP_PROJECTNAME.Name = "REP_PROJECTNAME";
            this.REP_PROJECTNAME.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.REP_PROJECTNAME.SizeF = new System.Drawing.SizeF(605.3511F, 43.99985F);
            this.REP_PROJECTNAME.StylePriority.UseBackColor = false;
            this.REP_PROJECTNAME.Text = "REP_PROJECTNAME";
            // 
            // REP_VERSION
            // 
            this.REP_VERSION.BackColor = System.Drawing.Color.Transparent;
            this.REP_VERSION.Dpi = 254F;
            this.REP_VERSION.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.REP_VERSION.LocationFloat = new DevExpress.Utils.PointFloat(1627.771F, 74.08334F);
            this.REP_VERSION.Name = "REP_VERSION";
            this.REP_VERSION.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.REP_VERSION.SizeF = new System.Drawing.SizeF(66.01746F, 43.99998F);
            this.REP_VERSION.StylePriority.UseBackColor = false;
            this.REP_VERSION.StylePriority.UseFont = false;
            this.REP_VERSION.StylePriority.UseTextAlignment = false;
            this.REP_VERSION.Text = "REP_VERSION";
            this.REP_VERSION.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.REP_VERSION.Visible = false;
            // 
            // ucCurrentDateTime1
            // 
            this.ucCurrentDateTime1.Dpi = 254F;
            this.ucCurrentDateTime1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucCurrentDateTime1.LocationFloat = new DevExpress.Utils.PointFloat(1242F, 0F);
            this.ucCurrentDateTime1.Name = "ucCurrentDateTime1";
            this.ucCurrentDateTime1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.ucCurrentDateTime1.SizeF = new System.Drawing.SizeF(610.0005F, 43.99998F);
            this.ucCurrentDateTime1.StylePriority.UseFont = false;
            this.ucCurrentDateTime1.Text = "rep_TODAY";
            // 
            // trTell
            // 
            this.trTell.BackColor = System.Drawing.Color.Transparent;
            this.trTell.Dpi = 254F;
            this.trTell.LocationFloat = new DevExpress.Utils.PointFloat(0F, 263.9998F);
            this.trTell.Name = "trTell";
            this.trTell.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.trTell.SizeF = new System.Drawing.SizeF(530F, 44F);
            this.trTell.StylePriority.UseBackColor = false;
            this.trTell.Text = "REP_PSTEL";
            // 
            // REP_ADDRESS
            // 
            this.REP_ADDRESS.BackColor = System.Drawing.Color.Transparent;
            this.REP_ADDRESS.Dpi = 254F;
            this.REP_ADDRESS.LocationFloat = new DevExpress.Utils.PointFloat(539.7501F, 351.9998F);
            this.REP_ADDRESS.Name = "REP_ADDRESS";
            this.REP_ADDRESS.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.REP_ADDRESS.SizeF = new System.Drawing.SizeF(400F, 44F);
            this.REP_ADDRESS.StylePriority.UseBackColor = false;
            this.REP_ADDRESS.Text = "REP_CSADDRESS";
            // 
            // xrContact
            // 
            this.xrContact.BackColor = System.Drawing.Color.Transparent;
            this.xrContact.Dpi = 254F;
            this.xrContact.LocationFloat = new DevExpress.Utils.PointFloat(539.7501F, 307.9998F);
            this.xrContact.Name = "xrContact";
            this.xrContact.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrContact.SizeF = new System.Drawing.SizeF(400F, 44F);
            this.xrContact.StylePriority.UseBackColor = false;
            this.xrContact.Text = "REP_PSXSELLER";
            // 
            // xrObject
            // 
            this.xrObject.BackColor = System.Drawing.Color.Transparent;
            this.xrObject.Dpi = 254F;
            this.xrObject.LocationFloat = new DevExpress.Utils.PointFloat(539.7501F, 263.9999F);
            this.xrObject.Name = "xrObject";
            this.xrObject.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrObject.SizeF = new System.Drawing.SizeF(400F, 44F);
            this.xrObject.StylePriority.UseBackColor = false;
            this.xrObject.Text = "REP_PSPLACECODE";
            // 
            // xrLastname
            // 
            this.xrLastname.BackColor = System.Drawing.Color.Transparent;
            this.xrLastname.Dpi = 254F;
            this.xrLastname.LocationFloat = new DevExpress.Utils.PointFloat(539.7501F, 219.9999F);
            this.xrLastname.Name = "xrLastname";
            this.xrLastname.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLastname.SizeF = new System.Drawing.SizeF(400F, 44F);
            this.xrLastname.StylePriority.UseBackColor = false;
            this.xrLastname.Text = "REP_PSBOARD";
            // 
            // xrCustomerNo
            // 
            this.xrCustomerNo.BackColor = System.Drawing.Color.Transparent;
            this.xrCustomerNo.Dpi = 254F;
            this.xrCustomerNo.LocationFloat = new DevExpress.Utils.PointFloat(539.7501F, 175.9999F);
            this.xrCustomerNo.Name = "xrCustomerNo";
            this.xrCustomerNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrCustomerNo.SizeF = new System.Drawing.SizeF(400F, 44F);
            this.xrCustomerNo.StylePriority.UseBackColor = false;
            this.xrCustomerNo.Text = "REP_PSTYPE";
            // 
            // REP_dtPhone
            // 
            this.REP_dtPhone.BackColor = System.Drawing.Color.Transparent;
            this.REP_dtPhone.Dpi = 254F;
            this.REP_dtPhone.LocationFloat = new DevExpress.Utils.PointFloat(539.75F, 131.9999F);
            this.REP_dtPhone.Name = "REP_dtPhone";
            this.REP_dtPhone.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.REP_dtPhone.SizeF = new System.Drawing.SizeF(400F, 44F);
            this.REP_dtPhone.StylePriority.UseBackColor = false;
            this.REP_dtPhone.Text = "REP_TODAYLocation";
            // 
            // REP_dtEml
            // 
            this.REP_dtEml.BackColor = System.Drawing.Color.Transparent;
            this.REP_dtEml.Dpi = 254F;
            this.REP_dtEml.LocationFloat = new DevExpress.Utils.PointFloat(0F, 307.9998F);
            this.REP_dtEml.Name = "REP_dtEml";
            this.REP_dtEml.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.REP_dtEml.SizeF = new System.Drawing.SizeF(530F, 44F);
            this.REP_dtEml.StylePriority.UseBackColor = false;
            this.REP_dtEml.Text = "rxEmail";
            // 
            // REP_dtHotel
            // 
            this.REP_dtHotel.BackColor = System.Drawing.Color.Transparent;
            this.REP_dtHotel.Dpi = 254F;
            this.REP_dtHotel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 175.9999F);
            this.REP_dtHotel.Name = "REP_dtHotel";
            this.REP_dtHotel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.REP_dtHotel.SizeF = new System.Drawing.SizeF(530F, 44F);
            this.REP_dtHotel.StylePriority.UseBackColor = false;
            this.REP_dtHotel.Text = "REP_TODAYLocation";
            // 
            // REP_HotelInfo
            // 
            this.REP_HotelInfo.BackColor = System.Drawing.Color.Transparent;
            this.REP_HotelInfo.Dpi = 254F;
            this.REP_HotelInfo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 219.9999F);
            this.REP_HotelInfo.Name = "REP_HotelInfo";
            this.REP_HotelInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.REP_HotelInfo.SizeF = new System.Drawing.SizeF(530F, 44F);
            this.REP_HotelInfo.StylePriority.UseBackColor = false;
            this.REP_HotelInfo.Text = "rxCustomerLayer";
            // 
            // nfo1xrLabel32
            // 
            this.nfo1xrLabel32.BackColor = System.Drawing.Color.Transparent;
            this.nfo1xrLabel32.Dpi = 254F;
            this.nfo1xrLabel32.LocationFloat = new DevExpress.Utils.PointFloat(539.75F, 87.99995F);
            this.nfo1xrLabel32.Name = "nfo1xrLabel32";
            this.nfo1xrLabel32.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.nfo1xrLabel32.SizeF = new System.Drawing.SizeF(400F, 44F);
            this.nfo1xrLabel32.StylePriority.UseBackColor = false;
            this.nfo1xrLabel32.Text = "rxMobile";
            // 
            // nfo1xrLabel31
            // 
            this.nfo1xrLabel31.BackColor = System.Drawing.Color.Transparent;
            this.nfo1xrLabel31.Dpi = 254F;
            this.nfo1xrLabel31.LocationFloat = new DevExpress.Utils.PointFloat(539.75F, 43.99999F);
            this.nfo1xrLabel31.Name = "nfo1xrLabel31";
            this.nfo1xrLabel31.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.nfo1xrLabel31.SizeF = new System.Drawing.SizeF(139.75F, 43.99999F);
            this.nfo1xrLabel31.StylePriority.UseBackColor = false;
            this.nfo1xrLabel31.Text = "rxFax:";
            // 
            // cVCxrLabel6
            // 
            this.cVCxrLabel6.BackColor = System.Drawing.Color.Transparent;
            this.cVCxrLabel6.Dpi = 254F;
            this.cVCxrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 87.99995F);
            this.cVCxrLabel6.Name = "cVCxrLabel6";
            this.cVCxrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.cVCxrLabel6.SizeF = new System.Drawing.SizeF(530F, 44F);
            this.cVCxrLabel6.StylePriority.UseBackColor = false;
            this.cVCxrLabel6.Text = "rxPhone";
            // 
            // cVCxrLabel3
            // 
            this.cVCxrLabel3.BackColor = System.Drawing.Color.Transparent;
            this.cVCxrLabel3.Dpi = 254F;
            this.cVCxrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 43.99998F);
            this.cVCxrLabel3.Name = "cVCxrLabel3";
            this.cVCxrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.cVCxrLabel3.SizeF = new System.Drawing.SizeF(530F, 44F);
            this.cVCxrLabel3.StylePriority.UseBackColor = false;
            this.cVCxrLabel3.Text = "rxPerson:";
            // 
            // cfo2xrLabel18
            // 
            this.cfo2xrLabel18.Dpi = 254F;
            this.cfo2xrLabel18.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cfo2xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.cfo2xrLabel18.Name = "cfo2xrLabel18";
            this.cfo2xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.cfo2xrLabel18.SizeF = new System.Drawing.SizeF(1272F, 43.99998F);
            this.cfo2xrLabel18.StylePriority.UseFont = false;
            this.cfo2xrLabel18.Text = "rxHeaderLineText";
            // 
            // xrLabel44
            // 
            this.xrLabel44.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel44.CanShrink = true;
            this.xrLabel44.Dpi = 254F;
            this.xrLabel44.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel44.LocationFloat = new DevExpress.Utils.PointFloat(1242F, 87.99995F);
            this.xrLabel44.Name = "xrLabel44";
            this.xrLabel44.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel44.SizeF = new System.Drawing.SizeF(605.3508F, 43.99998F);
            this.xrLabel44.StylePriority.UseBackColor = false;
            this.xrLabel44.StylePriority.UseFont = false;
            this.xrLabel44.Text = "REP_REPORTIDStretch";
            this.xrLabel44.WordWrap = false;
            // 
            // xrLabel59
            // 
            this.xrLabel59.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel59.Dpi = 254F;
            this.xrLabel59.LocationFloat = new DevExpress.Utils.PointFloat(1043.433F, 87.99995F);
            this.xrLabel59.Name = "xrLabel59";
            this.xrLabel59.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel59.SizeF = new System.Drawing.SizeF(191.8611F, 43.99997F);
            this.xrLabel59.StylePriority.UseBackColor = false;
            this.xrLabel59.StylePriority.UseTextAlignment = false;
            this.xrLabel59.Text = "rxReportID";
            this.xrLabel59.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel2
            // 
            this.xrLabel2.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel2.Dpi = 254F;
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(1242F, 132F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(605.3511F, 43.99986F);
            this.xrLabel2.StylePriority.UseBackColor = false;
            this.xrLabel2.Text = "REP_VCNUM";
            // 
            // xrLabel54
            // 
            this.xrLabel54.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel54.Dpi = 254F;
            this.xrLabel54.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel54.LocationFloat = new DevExpress.Utils.PointFloat(1242F, 263.9998F);
            this.xrLabel54.Name = "xrLabel54";
            this.xrLabel54.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel54.SizeF = new System.Drawing.SizeF(605.3511F, 44F);
            this.xrLabel54.StylePriority.UseBackColor = false;
            this.xrLabel54.StylePriority.UseFont = false;
            this.xrLabel54.Text = "REP_CAMREFERENCE";
            // 
            // DETparent
            // 
            this.DETparent.BackColor = System.Drawing.Color.Transparent;
            this.DETparent.Dpi = 254F;
            this.DETparent.LocationFloat = new DevExpress.Utils.PointFloat(1242F, 307.9998F);
            this.DETparent.Name = "DETparent";
            this.DETparent.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.DETparent.SizeF = new System.Drawing.SizeF(605.3511F, 43.99997F);
            this.DETparent.StylePriority.UseBackColor = false;
            this.DETparent.Text = "REP_VCTODAY";
            // 
            // xrLabel61
            // 
            this.xrLabel61.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel61.Dpi = 254F;
            this.xrLabel61.LocationFloat = new DevExpress.Utils.PointFloat(1.999999F, 0F);
            this.xrLabel61.Name = "xrLabel61";
            this.xrLabel61.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel61.SizeF = new System.Drawing.SizeF(256.684F, 44F);
            this.xrLabel61.StylePriority.UseBackColor = false;
            this.xrLabel61.Text = "rxDetailTop";
            // 
            // REP_DescripTop
            // 
            this.REP_DescripTop.BackColor = System.Drawing.Color.Transparent;
            this.REP_DescripTop.Dpi = 254F;
            this.REP_DescripTop.Font = new System.Drawing.Font("Segoe UI", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.REP_DescripTop.LocationFloat = new DevExpress.Utils.PointFloat(1363.806F, 31.75008F);
            this.REP_DescripTop.Name = "REP_DescripTop";
            this.REP_DescripTop.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.REP_DescripTop.SizeF = new System.Drawing.SizeF(488.1943F, 44F);
            this.REP_DescripTop.StylePriority.UseBackColor = false;
            this.REP_DescripTop.StylePriority.UseFont = false;
            this.REP_DescripTop.StylePriority.UseTextAlignment = false;
            this.REP_DescripTop.Text = "rxVCland";
            this.REP_DescripTop.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.REP_DescripTop.Visible = false;
            // 
            // REP_DescripLeft
            // 
            this.REP_DescripLeft.BackColor = System.Drawing.Color.Transparent;
            this.REP_DescripLeft.Dpi = 254F;
            this.REP_DescripLeft.LocationFloat = new DevExpress.Utils.PointFloat(668.7501F, 0F);
            this.REP_DescripLeft.Name = "REP_DescripLeft";
            this.REP_DescripLeft.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.REP_DescripLeft.SizeF = new System.Drawing.SizeF(285.3472F, 43.99998F);
            this.REP_DescripLeft.StylePriority.UseBackColor = false;
            this.REP_DescripLeft.Text = "rxDetailLeft:";
            // 
            // xrLabel46
            // 
            this.xrLabel46.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel46.Dpi = 254F;
            this.xrLabel46.LocationFloat = new DevExpress.Utils.PointFloat(414.75F, 43.99998F);
            this.xrLabel46.Name = "xrLabel46";
            this.xrLabel46.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel46.SizeF = new System.Drawing.SizeF(250.0696F, 43.99998F);
            this.xrLabel46.StylePriority.UseBackColor = false;
            this.xrLabel46.Text = "rxPlace";
            // 
            // xrLabel51
            // 
            this.xrLabel51.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel51.Dpi = 254F;
            this.xrLabel51.LocationFloat = new DevExpress.Utils.PointFloat(287.75F, 0F);
            this.xrLabel51.Name = "xrLabel51";
            this.xrLabel51.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel51.SizeF = new System.Drawing.SizeF(27.37848F, 44F);
            this.xrLabel51.StylePriority.UseBackColor = false;
            this.xrLabel51.Text = "rxLand";
            // 
            // customerHeader
            // 
            this.customerHeader.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customerHeader.Dpi = 254F;
            this.customerHeader.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.customerHeader.LocationFloat = new DevExpress.Utils.PointFloat(1.999999F, 0F);
            this.customerHeader.Name = "customerHeader";
            this.customerHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.customerHeader.SizeF = new System.Drawing.SizeF(1850F, 43.99999F);
            this.customerHeader.StylePriority.UseBackColor = false;
            this.customerHeader.StylePriority.UseFont = false;
            this.customerHeader.Text = "customerHeader";
            // 
            // customerCaption
            // 
            this.customerCaption.BackColor = System.Drawing.Color.Transparent;
            this.customerCaption.Dpi = 254F;
            this.customerCaption.LocationFloat = new DevExpress.Utils.PointFloat(315.1284F, 54.00002F);
            this.customerCaption.Name = "customerCaption";
            this.customerCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.customerCaption.SizeF = new System.Drawing.SizeF(89.5556F, 43.99999F);
            this.customerCaption.StylePriority.UseBackColor = false;
            this.customerCaption.Text = "customerCaption";
            // 
            // customerValue
            // 
            this.customerValue.BackColor = System.Drawing.Color.Transparent;
            this.customerValue.Dpi = 254F;
            this.customerValue.LocationFloat = new DevExpress.Utils.PointFloat(414.75F, 0F);
            this.customerValue.Name = "customerValue";
            this.customerValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.customerValue.SizeF = new System.Drawing.SizeF(250.0694F, 43.99998F);
            this.customerValue.StylePriority.UseBackColor = false;
            this.customerValue.Text = "customerValue";
            // 
            // xrLabel50
            // 
            this.xrLabel50.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel50.Dpi = 254F;
            this.xrLabel50.LocationFloat = new DevExpress.Utils.PointFloat(287.75F, 43.99998F);
            this.xrLabel50.Name = "xrLabel50";
            this.xrLabel50.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel50.SizeF = new System.Drawing.SizeF(27.37848F, 44F);
            this.xrLabel50.StylePriority.UseBackColor = false;
            this.xrLabel50.Text = "rxToday";
            // 
            // xrLabel36
            // 
            this.xrLabel36.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel36.Dpi = 254F;
            this.xrLabel36.LocationFloat = new DevExpress.Utils.PointFloat(981.8785F, 54.00002F);
            this.xrLabel36.Name = "xrLabel36";
            this.xrLabel36.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel36.SizeF = new System.Drawing.SizeF(89.5556F, 43.99999F);
            this.xrLabel36.StylePriority.UseBackColor = false;
            this.xrLabel36.Text = "rxTime:";
            // 
            // REP_CSTODAY
            // 
            this.REP_CSTODAY.BackColor = System.Drawing.Color.Transparent;
            this.REP_CSTODAY.Dpi = 254F;
            this.REP_CSTODAY.LocationFloat = new DevExpress.Utils.PointFloat(981.8785F, 10.00012F);
            this.REP_CSTODAY.Name = "REP_CSTODAY";
            this.REP_CSTODAY.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.REP_CSTODAY.SizeF = new System.Drawing.SizeF(89.5556F, 43.99999F);
            this.REP_CSTODAY.StylePriority.UseBackColor = false;
            this.REP_CSTODAY.Text = "REP_TODAYCust";
            // 
            // reP_CSADDRESS
            // 
            this.reP_CSADDRESS.BackColor = System.Drawing.Color.Transparent;
            this.reP_CSADDRESS.Dpi = 254F;
            this.reP_CSADDRESS.LocationFloat = new DevExpress.Utils.PointFloat(315.1284F, 10.00012F);
            this.reP_CSADDRESS.Name = "reP_CSADDRESS";
            this.reP_CSADDRESS.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.reP_CSADDRESS.SizeF = new System.Drawing.SizeF(89.5556F, 43.99999F);
            this.reP_CSADDRESS.StylePriority.UseBackColor = false;
            this.reP_CSADDRESS.Text = "xrLabel124";
            // 
            // reP_CSTEL
            // 
            this.reP_CSTEL.BackColor = System.Drawing.Color.Transparent;
            this.reP_CSTEL.Dpi = 254F;
            this.reP_CSTEL.LocationFloat = new DevExpress.Utils.PointFloat(1.999999F, 43.99998F);
            this.reP_CSTEL.Name = "reP_CSTEL";
            this.reP_CSTEL.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.reP_CSTEL.SizeF = new System.Drawing.SizeF(256.684F, 44F);
            this.reP_CSTEL.StylePriority.UseBackColor = false;
            this.reP_CSTEL.Text = "xrLabel131";
            // 
            // reP_CSXSELLER
            // 
            this.reP_CSXSELLER.BackColor = System.Drawing.Color.Transparent;
            this.reP_CSXSELLER.Dpi = 254F;
            this.reP_CSXSELLER.LocationFloat = new DevExpress.Utils.PointFloat(954.4999F, 43.99998F);
            this.reP_CSXSELLER.Name = "reP_CSXSELLER";
            this.reP_CSXSELLER.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.reP_CSXSELLER.SizeF = new System.Drawing.SizeF(27.37848F, 44F);
            this.reP_CSXSELLER.StylePriority.UseBackColor = false;
            this.reP_CSXSELLER.Text = "rxXSeller";
            // 
            // REP_CSPLACECODE
            // 
            this.REP_CSPLACECODE.BackColor = System.Drawing.Color.Transparent;
            this.REP_CSPLACECODE.Dpi = 254F;
            this.REP_CSPLACECODE.LocationFloat = new DevExpress.Utils.PointFloat(668.7501F, 43.99998F);
            this.REP_CSPLACECODE.Name = "REP_CSPLACECODE";
            this.REP_CSPLACECODE.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.REP_CSPLACECODE.SizeF = new System.Drawing.SizeF(285.3472F, 43.99998F);
            this.REP_CSPLACECODE.StylePriority.UseBackColor = false;
            this.REP_CSPLACECODE.Text = "rxLocation";
            // 
            // reP_CSBOARD
            // 
            this.reP_CSBOARD.BackColor = System.Drawing.Color.Transparent;
            this.reP_CSBOARD.Dpi = 254F;
            this.reP_CSBOARD.LocationFloat = new DevExpress.Utils.PointFloat(954.4999F, 0F);
            this.reP_CSBOARD.Name = "reP_CSBOARD";
            this.reP_CSBOARD.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.reP_CSBOARD.SizeF = new System.Drawing.SizeF(27.37848F, 44F);
            this.reP_CSBOARD.StylePriority.UseBackColor = false;
            this.reP_CSBOARD.Text = "rxBoard";
            // 
            // REP_CSTYPE
            // 
            this.REP_CSTYPE.BackColor = System.Drawing.Color.WhiteSmoke;
            this.REP_CSTYPE.Dpi = 254F;
            this.REP_CSTYPE.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.REP_CSTYPE.LocationFloat = new DevExpress.Utils.PointFloat(1.999999F, 0F);
            this.REP_CSTYPE.Name = "REP_CSTYPE";
            this.REP_CSTYPE.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.REP_CSTYPE.SizeF = new System.Drawing.SizeF(1850F, 43.99999F);
            this.REP_CSTYPE.StylePriority.UseBackColor = false;
            this.REP_CSTYPE.StylePriority.UseFont = false;
            this.REP_CSTYPE.Text = "rxSWWOptions";
            // 
            // xrLabel19
            // 
            this.xrLabel19.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel19.Dpi = 254F;
            this.xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(1.999999F, 44.66669F);
            this.xrLabel19.Name = "xrLabel19";
            this.xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel19.SizeF = new System.Drawing.SizeF(27.37848F, 44F);
            this.xrLabel19.StylePriority.UseBackColor = false;
            this.xrLabel19.Text = "rxWe";
            // 
            // xrLabel15
            // 
            this.xrLabel15.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel15.Dpi = 254F;
            this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(29.3785F, 54.66672F);
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel15.SizeF = new System.Drawing.SizeF(105.4306F, 44F);
            this.xrLabel15.StylePriority.UseBackColor = false;
            this.xrLabel15.Text = "rxWeBelow:";
            // 
            // xrLabel12
            // 
            this.xrLabel12.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel12.Dpi = 254F;
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(160F, 44.66669F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(155F, 44F);
            this.xrLabel12.StylePriority.UseBackColor = false;
            this.xrLabel12.Text = "REP_CSVDCINT";
            // 
            // xrLabel53
            // 
            this.xrLabel53.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel53.Dpi = 254F;
            this.xrLabel53.LocationFloat = new DevExpress.Utils.PointFloat(315.1285F, 54.66672F);
            this.xrLabel53.Name = "xrLabel53";
            this.xrLabel53.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel53.SizeF = new System.Drawing.SizeF(89.5556F, 43.99999F);
            this.xrLabel53.StylePriority.UseBackColor = false;
            this.xrLabel53.Text = "rxVDC:";
            // 
            // xrLabel58
            // 
            this.xrLabel58.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel58.Dpi = 254F;
            this.xrLabel58.LocationFloat = new DevExpress.Utils.PointFloat(414.75F, 44.66669F);
            this.xrLabel58.Name = "xrLabel58";
            this.xrLabel58.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel58.SizeF = new System.Drawing.SizeF(231.7291F, 44F);
            this.xrLabel58.StylePriority.UseBackColor = false;
            this.xrLabel58.Text = "rxInternalVDC";
            // 
            // REP_CSVDCEXT
            // 
            this.REP_CSVDCEXT.BackColor = System.Drawing.Color.Transparent;
            this.REP_CSVDCEXT.Dpi = 254F;
            this.REP_CSVDCEXT.LocationFloat = new DevExpress.Utils.PointFloat(1.999999F, 98.66662F);
            this.REP_CSVDCEXT.Name = "REP_CSVDCEXT";
            this.REP_CSVDCEXT.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.REP_CSVDCEXT.SizeF = new System.Drawing.SizeF(27.37848F, 44F);
            this.REP_CSVDCEXT.StylePriority.UseBackColor = false;
            this.REP_CSVDCEXT.Text = "rxWe";
            // 
            // REP_CSVDCINT
            // 
            this.REP_CSVDCINT.BackColor = System.Drawing.Color.Transparent;
            this.REP_CSVDCINT.Dpi = 254F;
            this.REP_CSVDCINT.LocationFloat = new DevExpress.Utils.PointFloat(29.3785F, 108.6667F);
            this.REP_CSVDCINT.Name = "REP_CSVDCINT";
            this.REP_CSVDCINT.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.REP_CSVDCINT.SizeF = new System.Drawing.SizeF(130.6215F, 44.00006F);
            this.REP_CSVDCINT.StylePriority.UseBackColor = false;
            this.REP_CSVDCINT.Text = "rxWeBelow:";
            // 
            // xrLabel57
            // 
            this.xrLabel57.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel57.Dpi = 254F;
            this.xrLabel57.LocationFloat = new DevExpress.Utils.PointFloat(160F, 98.66662F);
            this.xrLabel57.Name = "xrLabel57";
            this.xrLabel57.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel57.SizeF = new System.Drawing.SizeF(155F, 44F);
            this.xrLabel57.StylePriority.UseBackColor = false;
            this.xrLabel57.Text = "REP_CSEXPZDISTINCTEXT";
            // 
            // xrLabel63
            // 
            this.xrLabel63.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel63.Dpi = 254F;
            this.xrLabel63.LocationFloat = new DevExpress.Utils.PointFloat(315.1285F, 108.6667F);
            this.xrLabel63.Name = "xrLabel63";
            this.xrLabel63.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel63.SizeF = new System.Drawing.SizeF(89.5556F, 43.99999F);
            this.xrLabel63.StylePriority.UseBackColor = false;
            this.xrLabel63.Text = "rxVIN(s):";
            // 
            // reP_VadosName
            // 
            this.reP_VadosName.BackColor = System.Drawing.Color.Transparent;
            this.reP_VadosName.Dpi = 254F;
            this.reP_VadosName.LocationFloat = new DevExpress.Utils.PointFloat(414.75F, 98.66662F);
            this.reP_VadosName.Name = "reP_VadosName";
            this.reP_VadosName.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.reP_VadosName.SizeF = new System.Drawing.SizeF(231.7291F, 44F);
            this.reP_VadosName.StylePriority.UseBackColor = false;
            this.reP_VadosName.Text = "rxVDCName";
            // 
            // xrLabel65
            // 
            this.xrLabel65.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel65.Dpi = 254F;
            this.xrLabel65.LocationFloat = new DevExpress.Utils.PointFloat(1.999999F, 152.6667F);
            this.xrLabel65.Name = "xrLabel65";
            this.xrLabel65.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel65.SizeF = new System.Drawing.SizeF(27.37848F, 44F);
            this.xrLabel65.StylePriority.UseBackColor = false;
            this.xrLabel65.Text = "rxWe";
            // 
            // xrLabel67
            // 
            this.xrLabel67.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel67.Dpi = 254F;
            this.xrLabel67.LocationFloat = new DevExpress.Utils.PointFloat(29.3785F, 162.6667F);
            this.xrLabel67.Name = "xrLabel67";
            this.xrLabel67.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel67.SizeF = new System.Drawing.SizeF(105.4306F, 44F);
            this.xrLabel67.StylePriority.UseBackColor = false;
            this.xrLabel67.Text = "rxWeBelow:";
            // 
            // REP_CSEXPZPLACEINT
            // 
            this.REP_CSEXPZPLACEINT.BackColor = System.Drawing.Color.Transparent;
            this.REP_CSEXPZPLACEINT.Dpi = 254F;
            this.REP_CSEXPZPLACEINT.LocationFloat = new DevExpress.Utils.PointFloat(414.75F, 152.6667F);
            this.REP_CSEXPZPLACEINT.Name = "REP_CSEXPZPLACEINT";
            this.REP_CSEXPZPLACEINT.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.REP_CSEXPZPLACEINT.SizeF = new System.Drawing.SizeF(231.7291F, 44F);
            this.REP_CSEXPZPLACEINT.StylePriority.UseBackColor = false;
            this.REP_CSEXPZPLACEINT.Text = "rxExpertise";
            // 
            // xrLabel73
            // 
            this.xrLabel73.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel73.Dpi = 254F;
            this.xrLabel73.LocationFloat = new DevExpress.Utils.PointFloat(803.6876F, 44.66669F);
            this.xrLabel73.Name = "xrLabel73";
            this.xrLabel73.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel73.SizeF = new System.Drawing.SizeF(27.37848F, 44F);
            this.xrLabel73.StylePriority.UseBackColor = false;
            this.xrLabel73.Text = "CTI";
            // 
            // reP_RiskIntCrd
            // 
            this.reP_RiskIntCrd.BackColor = System.Drawing.Color.Transparent;
            this.reP_RiskIntCrd.Dpi = 254F;
            this.reP_RiskIntCrd.LocationFloat = new DevExpress.Utils.PointFloat(831.066F, 54.66672F);
            this.reP_RiskIntCrd.Name = "reP_RiskIntCrd";
            this.reP_RiskIntCrd.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.reP_RiskIntCrd.SizeF = new System.Drawing.SizeF(60.45142F, 44F);
            this.reP_RiskIntCrd.StylePriority.UseBackColor = false;
            this.reP_RiskIntCrd.Text = "rxRisk:";
            // 
            // REP_CTIDEXT
            // 
            this.REP_CTIDEXT.BackColor = System.Drawing.Color.Transparent;
            this.REP_CTIDEXT.Dpi = 254F;
            this.REP_CTIDEXT.LocationFloat = new DevExpress.Utils.PointFloat(902.5035F, 43.99999F);
            this.REP_CTIDEXT.Name = "REP_CTIDEXT";
            this.REP_CTIDEXT.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.REP_CTIDEXT.SizeF = new System.Drawing.SizeF(782.0624F, 44F);
            this.REP_CTIDEXT.StylePriority.UseBackColor = false;
            this.REP_CTIDEXT.Text = "LayCTIExt";
            // 
            // REP_CTIDDISTINCTEXT
            // 
            this.REP_CTIDDISTINCTEXT.BackColor = System.Drawing.Color.Transparent;
            this.REP_CTIDDISTINCTEXT.Dpi = 254F;
            this.REP_CTIDDISTINCTEXT.LocationFloat = new DevExpress.Utils.PointFloat(902.5035F, 98.66662F);
            this.REP_CTIDDISTINCTEXT.Name = "REP_CTIDDISTINCTEXT";
            this.REP_CTIDDISTINCTEXT.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.REP_CTIDDISTINCTEXT.SizeF = new System.Drawing.SizeF(570.3958F, 44F);
            this.REP_CTIDDISTINCTEXT.StylePriority.UseBackColor = false;
            this.REP_CTIDDISTINCTEXT.Text = "rxExpertise";
            // 
            // REP_CTIDINT
            // 
            this.REP_CTIDINT.BackColor = System.Drawing.Color.Transparent;
            this.REP_CTIDINT.Dpi = 254F;
            this.REP_CTIDINT.LocationFloat = new DevExpress.Utils.PointFloat(1515.417F, 98.66662F);
            this.REP_CTIDINT.Name = "REP_CTIDINT";
            this.REP_CTIDINT.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.REP_CTIDINT.SizeF = new System.Drawing.SizeF(112F, 43.99997F);
            this.REP_CTIDINT.StylePriority.UseBackColor = false;
            this.REP_CTIDINT.Text = "rxReport:";
            // 
            // xrLabel79
            // 
            this.xrLabel79.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel79.Dpi = 254F;
            this.xrLabel79.LocationFloat = new DevExpress.Utils.PointFloat(1627.417F, 108.6667F);
            this.xrLabel79.Name = "xrLabel79";
            this.xrLabel79.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel79.SizeF = new System.Drawing.SizeF(60.45142F, 44F);
            this.xrLabel79.StylePriority.UseBackColor = false;
            this.xrLabel79.Text = "rxRisk:";
            // 
            // Detail1z
            // 
            this.Detail1z.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail2z});
            this.Detail1z.Dpi = 254F;
            this.Detail1z.Level = 1;
            this.Detail1z.Name = "Detail1z";
            // 
            // Detail2z
            // 
            this.Detail2z.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.HEADERLINE,
            this.COPYRIGHT,
            this.pictureLeft,
            this.registrationh3,
            this.REP_OBJECTNAME,
            this.pictureLogo});
            this.Detail2z.Dpi = 254F;
            this.Detail2z.HeightF = 1199.937F;
            this.Detail2z.Name = "Detail2z";
            // 
            // HEADERLINE
            // 
            this.HEADERLINE.BackColor = System.Drawing.Color.Transparent;
            this.HEADERLINE.Dpi = 254F;
            this.HEADERLINE.LocationFloat = new DevExpress.Utils.PointFloat(1.999878F, 1074.937F);
            this.HEADERLINE.Name = "HEADERLINE";
            this.HEADERLINE.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.HEADERLINE.SizeF = new System.Drawing.SizeF(1845.349F, 43.99988F);
            this.HEADERLINE.StylePriority.UseBackColor = false;
            // 
            // COPYRIGHT
            // 
            this.COPYRIGHT.BackColor = System.Drawing.Color.Transparent;
            this.COPYRIGHT.Dpi = 254F;
            this.COPYRIGHT.LocationFloat = new DevExpress.Utils.PointFloat(1.999999F, 110.9368F);
            this.COPYRIGHT.Name = "COPYRIGHT";
            this.COPYRIGHT.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.COPYRIGHT.SizeF = new System.Drawing.SizeF(570.3958F, 44F);
            this.COPYRIGHT.StylePriority.UseBackColor = false;
            this.COPYRIGHT.Text = "Copyright";
            // 
            // pictureLeft
            // 
            this.pictureLeft.Dpi = 254F;
            this.pictureLeft.LocationFloat = new DevExpress.Utils.PointFloat(2F, 154.9367F);
            this.pictureLeft.Name = "pictureLeft";
            this.pictureLeft.SizeF = new System.Drawing.SizeF(920F, 920F);
            this.pictureLeft.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // registrationh3
            // 
            this.registrationh3.BackColor = System.Drawing.Color.Transparent;
            this.registrationh3.Dpi = 254F;
            this.registrationh3.LocationFloat = new DevExpress.Utils.PointFloat(932F, 110.9368F);
            this.registrationh3.Name = "registrationh3";
            this.registrationh3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.registrationh3.SizeF = new System.Drawing.SizeF(570.3958F, 44F);
            this.registrationh3.StylePriority.UseBackColor = false;
            this.registrationh3.Text = "Registration";
            // 
            // REP_OBJECTNAME
            // 
            this.REP_OBJECTNAME.BackColor = System.Drawing.Color.WhiteSmoke;
            this.REP_OBJECTNAME.Dpi = 254F;
            this.REP_OBJECTNAME.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.REP_OBJECTNAME.LocationFloat = new DevExpress.Utils.PointFloat(1.999959F, 66.9368F);
            this.REP_OBJECTNAME.Name = "REP_OBJECTNAME";
            this.REP_OBJECTNAME.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.REP_OBJECTNAME.SizeF = new System.Drawing.SizeF(1850F, 43.99999F);
            this.REP_OBJECTNAME.StylePriority.UseBackColor = false;
            this.REP_OBJECTNAME.StylePriority.UseFont = false;
            this.REP_OBJECTNAME.Text = "REP_OBJECTNAME";
            // 
            // pictureLogo
            // 
            this.pictureLogo.Dpi = 254F;
            this.pictureLogo.LocationFloat = new DevExpress.Utils.PointFloat(932F, 154.9368F);
            this.pictureLogo.Name = "pictureLogo";
            this.pictureLogo.SizeF = new System.Drawing.SizeF(920F, 920F);
            this.pictureLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // ucRTFCustom1
            // 
            this.ucRTFCustom1.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail11,
            this.reP_BONAPPLIED,
            this.Detail4zk,
            this.CustomerSubHeader1,
            this.DetailReportSummary});
            this.ucRTFCustom1.Dpi = 254F;
            this.ucRTFCustom1.Level = 0;
            this.ucRTFCustom1.Name = "ucRTFCustom1";
            // 
            // Detail11
            // 
            this.Detail11.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.ucHeadLine10,
            this.customerHeader,
            this.customerCaption,
            this.xrLabel50,
            this.xrLabel46,
            this.xrLabel36,
            this.REP_CSPLACECODE,
            this.reP_CSXSELLER,
            this.reP_CSTEL});
            this.Detail11.Dpi = 254F;
            this.Detail11.HeightF = 101.5209F;
            this.Detail11.Name = "Detail11";
            // 
            // ucHeadLine10
            // 
            this.ucHeadLine10.BackColor = System.Drawing.Color.Transparent;
            this.ucHeadLine10.Dpi = 254F;
            this.ucHeadLine10.LocationFloat = new DevExpress.Utils.PointFloat(1102.667F, 43.99998F);
            this.ucHeadLine10.Name = "ucHeadLine10";
            this.ucHeadLine10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.ucHeadLine10.SizeF = new System.Drawing.SizeF(742.6823F, 43.99998F);
            this.ucHeadLine10.StylePriority.UseBackColor = false;
            this.ucHeadLine10.Text = "REP_CSTYPE";
            // 
            // reP_BONAPPLIED
            // 
            this.reP_BONAPPLIED.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail9});
            this.reP_BONAPPLIED.Dpi = 254F;
            this.reP_BONAPPLIED.Level = 2;
            this.reP_BONAPPLIED.Name = "reP_BONAPPLIED";
            // 
            // Detail9
            // 
            this.Detail9.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.REP_BONUSINFO,
            this.bonusBackground,
            this.bonusText,
            this.REP_CSTYPE,
            this.xrLabel79,
            this.REP_CTIDINT,
            this.REP_CTIDDISTINCTEXT,
            this.REP_CTIDEXT,
            this.reP_RiskIntCrd,
            this.xrLabel73,
            this.REP_CSEXPZPLACEINT,
            this.xrLabel67,
            this.xrLabel65,
            this.xrLabel63,
            this.reP_VadosName,
            this.xrLabel57,
            this.REP_CSVDCEXT,
            this.REP_CSVDCINT,
            this.xrLabel58,
            this.xrLabel53,
            this.xrLabel12,
            this.xrLabel15,
            this.xrLabel19});
            this.Detail9.Dpi = 254F;
            this.Detail9.HeightF = 254F;
            this.Detail9.Name = "Detail9";
            // 
            // REP_BONUSINFO
            // 
            this.REP_BONUSINFO.BackColor = System.Drawing.Color.Transparent;
            this.REP_BONUSINFO.Dpi = 254F;
            this.REP_BONUSINFO.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.REP_BONUSINFO.LocationFloat = new DevExpress.Utils.PointFloat(902.5035F, 0F);
            this.REP_BONUSINFO.Name = "REP_BONUSINFO";
            this.REP_BONUSINFO.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.REP_BONUSINFO.SizeF = new System.Drawing.SizeF(782.0624F, 44F);
            this.REP_BONUSINFO.StylePriority.UseBackColor = false;
            this.REP_BONUSINFO.StylePriority.UseFont = false;
            this.REP_BONUSINFO.Text = "rc_balcullot_HEAD_01";
            // 
            // bonusBackground
            // 
            this.bonusBackground.BackColor = System.Drawing.Color.White;
            this.bonusBackground.Dpi = 254F;
            this.bonusBackground.LocationFloat = new DevExpress.Utils.PointFloat(2.000322F, 44.66669F);
            this.bonusBackground.Name = "bonusBackground";
            this.bonusBackground.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.bonusBackground.SizeF = new System.Drawing.SizeF(644.4786F, 53.99993F);
            this.bonusBackground.StylePriority.UseBackColor = false;
            // 
            // bonusText
            // 
            this.bonusText.BackColor = System.Drawing.Color.White;
            this.bonusText.Dpi = 254F;
            this.bonusText.LocationFloat = new DevExpress.Utils.PointFloat(902.5035F, 98.66662F);
            this.bonusText.Name = "bonusText";
            this.bonusText.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.bonusText.SizeF = new System.Drawing.SizeF(944.8475F, 142.9793F);
            this.bonusText.StylePriority.UseBackColor = false;
            this.bonusText.Text = "bonusText";
            // 
            // Detail4zk
            // 
            this.Detail4zk.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail1zk});
            this.Detail4zk.Dpi = 254F;
            this.Detail4zk.Level = 3;
            this.Detail4zk.Name = "Detail4zk";
            // 
            // Detail1zk
            // 
            this.Detail1zk.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.REP_TOTINVOICEDESCR,
            this.reP_INVFEE});
            this.Detail1zk.Dpi = 254F;
            this.Detail1zk.HeightF = 156.1042F;
            this.Detail1zk.Name = "Detail1zk";
            // 
            // REP_TOTINVOICEDESCR
            // 
            this.REP_TOTINVOICEDESCR.BackColor = System.Drawing.Color.Transparent;
            this.REP_TOTINVOICEDESCR.Dpi = 254F;
            this.REP_TOTINVOICEDESCR.LocationFloat = new DevExpress.Utils.PointFloat(1.999999F, 43.9999F);
            this.REP_TOTINVOICEDESCR.Name = "REP_TOTINVOICEDESCR";
            this.REP_TOTINVOICEDESCR.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.REP_TOTINVOICEDESCR.SizeF = new System.Drawing.SizeF(1845.35F, 57.22923F);
            this.REP_TOTINVOICEDESCR.StylePriority.UseBackColor = false;
            this.REP_TOTINVOICEDESCR.Text = "rp_balcullot_TOT";
            // 
            // reP_INVFEE
            // 
            this.reP_INVFEE.BackColor = System.Drawing.Color.WhiteSmoke;
            this.reP_INVFEE.Dpi = 254F;
            this.reP_INVFEE.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reP_INVFEE.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.reP_INVFEE.Name = "reP_INVFEE";
            this.reP_INVFEE.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.reP_INVFEE.SizeF = new System.Drawing.SizeF(1850F, 43.99999F);
            this.reP_INVFEE.StylePriority.UseBackColor = false;
            this.reP_INVFEE.StylePriority.UseFont = false;
            this.reP_INVFEE.Text = "rp_balcullot_TITLE";
            // 
            // CustomerSubHeader1
            // 
            this.CustomerSubHeader1.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.customerSubHeaderDetail});
            this.CustomerSubHeader1.Dpi = 254F;
            this.CustomerSubHeader1.Level = 0;
            this.CustomerSubHeader1.Name = "CustomerSubHeader1";
            // 
            // customerSubHeaderDetail
            // 
            this.customerSubHeaderDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel61,
            this.REP_CSTODAY,
            this.reP_CSBOARD,
            this.REP_DescripLeft,
            this.reP_CSADDRESS,
            this.REP_DescripTop,
            this.xrLabel51,
            this.customerValue});
            this.customerSubHeaderDetail.Dpi = 254F;
            this.customerSubHeaderDetail.HeightF = 76.72916F;
            this.customerSubHeaderDetail.Name = "customerSubHeaderDetail";
            // 
            // DetailReportSummary
            // 
            this.DetailReportSummary.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.reportFooter1});
            this.DetailReportSummary.Dpi = 254F;
            this.DetailReportSummary.Level = 1;
            this.DetailReportSummary.Name = "DetailReportSummary";
            // 
            // reportFooter1
            // 
            this.reportFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.summaryRight6,
            this.summaryRight4,
            this.summaryRight2,
            this.xrPictureBox1,
            this.summaryFooter,
            this.summaryRight5,
            this.summaryRight3,
            this.summaryRight1,
            this.summaryCaption5,
            this.summaryValue5,
            this.summaryCaption4,
            this.summaryValue4,
            this.summaryCaption3,
            this.summaryValue3,
            this.summaryMark5,
            this.summaryMark4,
            this.summaryMark3,
            this.summaryValue2,
            this.summaryCaption2,
            this.summaryMark2,
            this.summaryValue1,
            this.summaryCaption1,
            this.summaryMark1});
            this.reportFooter1.Dpi = 254F;
            this.reportFooter1.HeightF = 455.0833F;
            this.reportFooter1.Name = "reportFooter1";
            // 
            // summaryRight6
            // 
            this.summaryRight6.BackColor = System.Drawing.Color.Transparent;
            this.summaryRight6.Dpi = 254F;
            this.summaryRight6.LocationFloat = new DevExpress.Utils.PointFloat(1270.001F, 304F);
            this.summaryRight6.Name = "summaryRight6";
            this.summaryRight6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.summaryRight6.SizeF = new System.Drawing.SizeF(577.35F, 44F);
            this.summaryRight6.StylePriority.UseBackColor = false;
            this.summaryRight6.Text = "summaryRight6";
            // 
            // summaryRight4
            // 
            this.summaryRight4.BackColor = System.Drawing.Color.Transparent;
            this.summaryRight4.Dpi = 254F;
            this.summaryRight4.LocationFloat = new DevExpress.Utils.PointFloat(1270F, 174F);
            this.summaryRight4.Name = "summaryRight4";
            this.summaryRight4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.summaryRight4.SizeF = new System.Drawing.SizeF(577.3488F, 85.99994F);
            this.summaryRight4.StylePriority.UseBackColor = false;
            this.summaryRight4.Text = "summaryRight4";
            // 
            // summaryRight2
            // 
            this.summaryRight2.BackColor = System.Drawing.Color.Transparent;
            this.summaryRight2.Dpi = 254F;
            this.summaryRight2.LocationFloat = new DevExpress.Utils.PointFloat(1270.001F, 44.00006F);
            this.summaryRight2.Multiline = true;
            this.summaryRight2.Name = "summaryRight2";
            this.summaryRight2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.summaryRight2.SizeF = new System.Drawing.SizeF(577.3488F, 86.00008F);
            this.summaryRight2.StylePriority.UseBackColor = false;
            this.summaryRight2.Text = "summaryRight2";
            // 
            // xrPictureBox1
            // 
            this.xrPictureBox1.Dpi = 254F;
            this.xrPictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox1.Image")));
            this.xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(815.6461F, 10.00004F);
            this.xrPictureBox1.Name = "xrPictureBox1";
            this.xrPictureBox1.SizeF = new System.Drawing.SizeF(330F, 330F);
            this.xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // summaryFooter
            // 
            this.summaryFooter.BackColor = System.Drawing.Color.Transparent;
            this.summaryFooter.Dpi = 254F;
            this.summaryFooter.LocationFloat = new DevExpress.Utils.PointFloat(0F, 359.6251F);
            this.summaryFooter.Name = "summaryFooter";
            this.summaryFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.summaryFooter.SizeF = new System.Drawing.SizeF(1845.349F, 43.99988F);
            this.summaryFooter.StylePriority.UseBackColor = false;
            this.summaryFooter.Text = "summaryFooter";
            // 
            // summaryRight5
            // 
            this.summaryRight5.BackColor = System.Drawing.Color.Transparent;
            this.summaryRight5.Dpi = 254F;
            this.summaryRight5.LocationFloat = new DevExpress.Utils.PointFloat(1270F, 260F);
            this.summaryRight5.Name = "summaryRight5";
            this.summaryRight5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.summaryRight5.SizeF = new System.Drawing.SizeF(577.35F, 44F);
            this.summaryRight5.StylePriority.UseBackColor = false;
            this.summaryRight5.Text = "summaryRight5";
            // 
            // summaryRight3
            // 
            this.summaryRight3.BackColor = System.Drawing.Color.Transparent;
            this.summaryRight3.Dpi = 254F;
            this.summaryRight3.LocationFloat = new DevExpress.Utils.PointFloat(1270.001F, 130.0001F);
            this.summaryRight3.Name = "summaryRight3";
            this.summaryRight3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.summaryRight3.SizeF = new System.Drawing.SizeF(577.3489F, 43.99989F);
            this.summaryRight3.StylePriority.UseBackColor = false;
            this.summaryRight3.Text = "summaryRight3";
            // 
            // summaryRight1
            // 
            this.summaryRight1.BackColor = System.Drawing.Color.Transparent;
            this.summaryRight1.Dpi = 254F;
            this.summaryRight1.LocationFloat = new DevExpress.Utils.PointFloat(1270.001F, 0F);
            this.summaryRight1.Name = "summaryRight1";
            this.summaryRight1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.summaryRight1.SizeF = new System.Drawing.SizeF(577.3488F, 44.00006F);
            this.summaryRight1.StylePriority.UseBackColor = false;
            this.summaryRight1.Text = "summaryRight1";
            // 
            // summaryCaption5
            // 
            this.summaryCaption5.BackColor = System.Drawing.Color.Transparent;
            this.summaryCaption5.Dpi = 254F;
            this.summaryCaption5.LocationFloat = new DevExpress.Utils.PointFloat(319.5F, 250.0001F);
            this.summaryCaption5.Name = "summaryCaption5";
            this.summaryCaption5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.summaryCaption5.SizeF = new System.Drawing.SizeF(89.5556F, 43.99999F);
            this.summaryCaption5.StylePriority.UseBackColor = false;
            this.summaryCaption5.Text = "summaryCaption5";
            // 
            // summaryValue5
            // 
            this.summaryValue5.BackColor = System.Drawing.Color.Transparent;
            this.summaryValue5.Dpi = 254F;
            this.summaryValue5.LocationFloat = new DevExpress.Utils.PointFloat(414.75F, 240F);
            this.summaryValue5.Name = "summaryValue5";
            this.summaryValue5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.summaryValue5.SizeF = new System.Drawing.SizeF(250.0695F, 43.99998F);
            this.summaryValue5.StylePriority.UseBackColor = false;
            this.summaryValue5.Text = "summaryValue5";
            // 
            // summaryCaption4
            // 
            this.summaryCaption4.BackColor = System.Drawing.Color.Transparent;
            this.summaryCaption4.Dpi = 254F;
            this.summaryCaption4.LocationFloat = new DevExpress.Utils.PointFloat(319.4999F, 190F);
            this.summaryCaption4.Name = "summaryCaption4";
            this.summaryCaption4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.summaryCaption4.SizeF = new System.Drawing.SizeF(89.5556F, 43.99999F);
            this.summaryCaption4.StylePriority.UseBackColor = false;
            this.summaryCaption4.Text = "summaryCaption4";
            // 
            // summaryValue4
            // 
            this.summaryValue4.BackColor = System.Drawing.Color.Transparent;
            this.summaryValue4.Dpi = 254F;
            this.summaryValue4.LocationFloat = new DevExpress.Utils.PointFloat(414.7499F, 180F);
            this.summaryValue4.Name = "summaryValue4";
            this.summaryValue4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.summaryValue4.SizeF = new System.Drawing.SizeF(250.0695F, 43.99998F);
            this.summaryValue4.StylePriority.UseBackColor = false;
            this.summaryValue4.Text = "summaryValue4";
            // 
            // summaryCaption3
            // 
            this.summaryCaption3.BackColor = System.Drawing.Color.Transparent;
            this.summaryCaption3.Dpi = 254F;
            this.summaryCaption3.LocationFloat = new DevExpress.Utils.PointFloat(319.5F, 130.0001F);
            this.summaryCaption3.Name = "summaryCaption3";
            this.summaryCaption3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.summaryCaption3.SizeF = new System.Drawing.SizeF(89.5556F, 43.99999F);
            this.summaryCaption3.StylePriority.UseBackColor = false;
            this.summaryCaption3.Text = "summaryCaption3";
            // 
            // summaryValue3
            // 
            this.summaryValue3.BackColor = System.Drawing.Color.Transparent;
            this.summaryValue3.Dpi = 254F;
            this.summaryValue3.LocationFloat = new DevExpress.Utils.PointFloat(414.75F, 120F);
            this.summaryValue3.Name = "summaryValue3";
            this.summaryValue3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.summaryValue3.SizeF = new System.Drawing.SizeF(250.0695F, 43.99998F);
            this.summaryValue3.StylePriority.UseBackColor = false;
            this.summaryValue3.Text = "summaryValue3";
            // 
            // summaryMark5
            // 
            this.summaryMark5.BackColor = System.Drawing.Color.Transparent;
            this.summaryMark5.Dpi = 254F;
            this.summaryMark5.LocationFloat = new DevExpress.Utils.PointFloat(287.75F, 240F);
            this.summaryMark5.Name = "summaryMark5";
            this.summaryMark5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.summaryMark5.SizeF = new System.Drawing.SizeF(27.37848F, 44F);
            this.summaryMark5.StylePriority.UseBackColor = false;
            this.summaryMark5.Text = "summaryMark5";
            // 
            // summaryMark4
            // 
            this.summaryMark4.BackColor = System.Drawing.Color.Transparent;
            this.summaryMark4.Dpi = 254F;
            this.summaryMark4.LocationFloat = new DevExpress.Utils.PointFloat(287.75F, 180F);
            this.summaryMark4.Name = "summaryMark4";
            this.summaryMark4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.summaryMark4.SizeF = new System.Drawing.SizeF(27.37848F, 44F);
            this.summaryMark4.StylePriority.UseBackColor = false;
            this.summaryMark4.Text = "summaryMark4";
            // 
            // summaryMark3
            // 
            this.summaryMark3.BackColor = System.Drawing.Color.Transparent;
            this.summaryMark3.Dpi = 254F;
            this.summaryMark3.LocationFloat = new DevExpress.Utils.PointFloat(287.6215F, 120F);
            this.summaryMark3.Name = "summaryMark3";
            this.summaryMark3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.summaryMark3.SizeF = new System.Drawing.SizeF(27.37848F, 44F);
            this.summaryMark3.StylePriority.UseBackColor = false;
            this.summaryMark3.Text = "summaryMark3";
            // 
            // summaryValue2
            // 
            this.summaryValue2.BackColor = System.Drawing.Color.Transparent;
            this.summaryValue2.Dpi = 254F;
            this.summaryValue2.LocationFloat = new DevExpress.Utils.PointFloat(414.75F, 60.00005F);
            this.summaryValue2.Name = "summaryValue2";
            this.summaryValue2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.summaryValue2.SizeF = new System.Drawing.SizeF(250.0695F, 43.99998F);
            this.summaryValue2.StylePriority.UseBackColor = false;
            this.summaryValue2.Text = "summaryValue2";
            // 
            // summaryCaption2
            // 
            this.summaryCaption2.BackColor = System.Drawing.Color.Transparent;
            this.summaryCaption2.Dpi = 254F;
            this.summaryCaption2.LocationFloat = new DevExpress.Utils.PointFloat(319.5F, 70.00009F);
            this.summaryCaption2.Name = "summaryCaption2";
            this.summaryCaption2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.summaryCaption2.SizeF = new System.Drawing.SizeF(89.5556F, 43.99999F);
            this.summaryCaption2.StylePriority.UseBackColor = false;
            this.summaryCaption2.Text = "summaryCaption2";
            // 
            // summaryMark2
            // 
            this.summaryMark2.BackColor = System.Drawing.Color.Transparent;
            this.summaryMark2.Dpi = 254F;
            this.summaryMark2.LocationFloat = new DevExpress.Utils.PointFloat(287.75F, 60F);
            this.summaryMark2.Name = "summaryMark2";
            this.summaryMark2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.summaryMark2.SizeF = new System.Drawing.SizeF(27.37848F, 44F);
            this.summaryMark2.StylePriority.UseBackColor = false;
            this.summaryMark2.Text = "summaryMark2";
            // 
            // summaryValue1
            // 
            this.summaryValue1.BackColor = System.Drawing.Color.Transparent;
            this.summaryValue1.Dpi = 254F;
            this.summaryValue1.LocationFloat = new DevExpress.Utils.PointFloat(414.75F, 0F);
            this.summaryValue1.Name = "summaryValue1";
            this.summaryValue1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.summaryValue1.SizeF = new System.Drawing.SizeF(250.0695F, 43.99998F);
            this.summaryValue1.StylePriority.UseBackColor = false;
            this.summaryValue1.Text = "summaryValue1";
            // 
            // summaryCaption1
            // 
            this.summaryCaption1.BackColor = System.Drawing.Color.Transparent;
            this.summaryCaption1.Dpi = 254F;
            this.summaryCaption1.LocationFloat = new DevExpress.Utils.PointFloat(319.5F, 10F);
            this.summaryCaption1.Name = "summaryCaption1";
            this.summaryCaption1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.summaryCaption1.SizeF = new System.Drawing.SizeF(89.5556F, 43.99999F);
            this.summaryCaption1.StylePriority.UseBackColor = false;
            this.summaryCaption1.Text = "summaryCaption1";
            // 
            // summaryMark1
            // 
            this.summaryMark1.BackColor = System.Drawing.Color.Transparent;
            this.summaryMark1.Dpi = 254F;
            this.summaryMark1.LocationFloat = new DevExpress.Utils.PointFloat(287.75F, 0F);
            this.summaryMark1.Name = "summaryMark1";
            this.summaryMark1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.summaryMark1.SizeF = new System.Drawing.SizeF(27.37848F, 44F);
            this.summaryMark1.StylePriority.UseBackColor = false;
            this.summaryMark1.Text = "summaryMark1";
            // 
            // PrintMedia
            // 
            this.PrintMedia.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail1});
            this.PrintMedia.Dpi = 254F;
            this.PrintMedia.Expanded = false;
            this.PrintMedia.Level = 3;
            this.PrintMedia.Name = "PrintMedia";
            this.PrintMedia.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
            this.PrintMedia.Visible = false;
            // 
            // Detail1
            // 
            this.Detail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.reP_DESCRIPVEH,
            this.REP_iDealerN,
            this.REP_iDealerT,
            this.reP_MILEAGE,
            this.reP_DESIGN});
            this.Detail1.Dpi = 254F;
            this.Detail1.HeightF = 425.9792F;
            this.Detail1.Name = "Detail1";
            // 
            // reP_DESCRIPVEH
            // 
            this.reP_DESCRIPVEH.BackColor = System.Drawing.Color.Transparent;
            this.reP_DESCRIPVEH.Dpi = 254F;
            this.reP_DESCRIPVEH.LocationFloat = new DevExpress.Utils.PointFloat(921.9999F, 43.99998F);
            this.reP_DESCRIPVEH.Name = "reP_DESCRIPVEH";
            this.reP_DESCRIPVEH.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.reP_DESCRIPVEH.SizeF = new System.Drawing.SizeF(350F, 57.22907F);
            this.reP_DESCRIPVEH.StylePriority.UseBackColor = false;
            this.reP_DESCRIPVEH.Text = "REP_DESCRIPVEH";
            this.reP_DESCRIPVEH.WordWrap = false;
            // 
            // REP_iDealerN
            // 
            this.REP_iDealerN.BackColor = System.Drawing.Color.Transparent;
            this.REP_iDealerN.Dpi = 254F;
            this.REP_iDealerN.LocationFloat = new DevExpress.Utils.PointFloat(700F, 43.9999F);
            this.REP_iDealerN.Name = "REP_iDealerN";
            this.REP_iDealerN.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.REP_iDealerN.SizeF = new System.Drawing.SizeF(221.9999F, 57.22907F);
            this.REP_iDealerN.StylePriority.UseBackColor = false;
            this.REP_iDealerN.Text = "rp_YEARREG";
            this.REP_iDealerN.WordWrap = false;
            // 
            // REP_iDealerT
            // 
            this.REP_iDealerT.BackColor = System.Drawing.Color.Transparent;
            this.REP_iDealerT.Dpi = 254F;
            this.REP_iDealerT.LocationFloat = new DevExpress.Utils.PointFloat(350F, 43.99998F);
            this.REP_iDealerT.Name = "REP_iDealerT";
            this.REP_iDealerT.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.REP_iDealerT.SizeF = new System.Drawing.SizeF(350F, 57.22907F);
            this.REP_iDealerT.StylePriority.UseBackColor = false;
            this.REP_iDealerT.Text = "REP_INSPT";
            this.REP_iDealerT.WordWrap = false;
            // 
            // reP_MILEAGE
            // 
            this.reP_MILEAGE.BackColor = System.Drawing.Color.Transparent;
            this.reP_MILEAGE.Dpi = 254F;
            this.reP_MILEAGE.LocationFloat = new DevExpress.Utils.PointFloat(0F, 43.9999F);
            this.reP_MILEAGE.Name = "reP_MILEAGE";
            this.reP_MILEAGE.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.reP_MILEAGE.SizeF = new System.Drawing.SizeF(350F, 57.22907F);
            this.reP_MILEAGE.StylePriority.UseBackColor = false;
            this.reP_MILEAGE.Text = "REP_MILEAGE";
            this.reP_MILEAGE.WordWrap = false;
            // 
            // reP_DESIGN
            // 
            this.reP_DESIGN.BackColor = System.Drawing.Color.WhiteSmoke;
            this.reP_DESIGN.Dpi = 254F;
            this.reP_DESIGN.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.reP_DESIGN.Name = "reP_DESIGN";
            this.reP_DESIGN.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.reP_DESIGN.SizeF = new System.Drawing.SizeF(1850F, 43.99999F);
            this.reP_DESIGN.StylePriority.UseBackColor = false;
            this.reP_DESIGN.Text = "rp_balcullot_TITLE";
            // 
            // reP_LOADDOCS
            // 
            this.reP_LOADDOCS.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail1x,
            this.OfflineTemplate,
            this.NOTES});
            this.reP_LOADDOCS.Dpi = 254F;
            this.reP_LOADDOCS.Level = 2;
            this.reP_LOADDOCS.Name = "reP_LOADDOCS";
            // 
            // Detail1x
            // 
            this.Detail1x.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.loadDocsLabel1,
            this.loadDocsLabel2,
            this.loadDocsLabel3,
            this.loadDocsLabel4,
            this.loadDocsLabel5,
            this.xrLabel152,
            this.xrLabel144,
            this.xrLabel156,
            this.loadDocsLabel6,
            this.loadDocsLabel7,
            this.loadDocsLabel8,
            this.xrLabel157,
            this.xrLabel181,
            this.xrLabel43,
            this.xrLabel137,
            this.xrLabel60,
            this.autorisationxrLabel3,
            this.REP_CAMCONTRACTINTRA,
            this.xrLabel143,
            this.resourcesxrLabel5,
            this.loadDocsLabel9,
            this.xrLabel27,
            this.loadDocsLabel10});
            this.Detail1x.Dpi = 254F;
            this.Detail1x.HeightF = 544.0413F;
            this.Detail1x.KeepTogetherWithDetailReports = true;
            this.Detail1x.Name = "Detail1x";
            // 
            // loadDocsLabel1
            // 
            this.loadDocsLabel1.BackColor = System.Drawing.Color.Empty;
            this.loadDocsLabel1.Dpi = 254F;
            this.loadDocsLabel1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.loadDocsLabel1.LocationFloat = new DevExpress.Utils.PointFloat(2.000322F, 295.3958F);
            this.loadDocsLabel1.Name = "loadDocsLabel1";
            this.loadDocsLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.loadDocsLabel1.SizeF = new System.Drawing.SizeF(1850F, 43.99999F);
            this.loadDocsLabel1.StylePriority.UseBackColor = false;
            this.loadDocsLabel1.StylePriority.UseFont = false;
            this.loadDocsLabel1.Text = "loadDocsLabel1";
            // 
            // loadDocsLabel2
            // 
            this.loadDocsLabel2.BackColor = System.Drawing.Color.Transparent;
            this.loadDocsLabel2.Dpi = 254F;
            this.loadDocsLabel2.LocationFloat = new DevExpress.Utils.PointFloat(815.6461F, 405.0831F);
            this.loadDocsLabel2.Name = "loadDocsLabel2";
            this.loadDocsLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.loadDocsLabel2.SizeF = new System.Drawing.SizeF(62F, 57.22908F);
            this.loadDocsLabel2.StylePriority.UseBackColor = false;
            this.loadDocsLabel2.Text = "loadDocsLabel2";
            this.loadDocsLabel2.WordWrap = false;
            // 
            // loadDocsLabel3
            // 
            this.loadDocsLabel3.BackColor = System.Drawing.Color.Transparent;
            this.loadDocsLabel3.Dpi = 254F;
            this.loadDocsLabel3.LocationFloat = new DevExpress.Utils.PointFloat(815.6461F, 347.854F);
            this.loadDocsLabel3.Name = "loadDocsLabel3";
            this.loadDocsLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.loadDocsLabel3.SizeF = new System.Drawing.SizeF(62F, 57.22908F);
            this.loadDocsLabel3.StylePriority.UseBackColor = false;
            this.loadDocsLabel3.Text = "loadDocsLabel3";
            this.loadDocsLabel3.WordWrap = false;
            // 
            // loadDocsLabel4
            // 
            this.loadDocsLabel4.BackColor = System.Drawing.Color.Transparent;
            this.loadDocsLabel4.Dpi = 254F;
            this.loadDocsLabel4.LocationFloat = new DevExpress.Utils.PointFloat(921.9999F, 405.083F);
            this.loadDocsLabel4.Name = "loadDocsLabel4";
            this.loadDocsLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.loadDocsLabel4.SizeF = new System.Drawing.SizeF(510.3715F, 57.22908F);
            this.loadDocsLabel4.StylePriority.UseBackColor = false;
            this.loadDocsLabel4.Text = "loadDocsLabel4";
            this.loadDocsLabel4.WordWrap = false;
            // 
            // loadDocsLabel5
            // 
            this.loadDocsLabel5.BackColor = System.Drawing.Color.Transparent;
            this.loadDocsLabel5.Dpi = 254F;
            this.loadDocsLabel5.LocationFloat = new DevExpress.Utils.PointFloat(1432.371F, 405.083F);
            this.loadDocsLabel5.Name = "loadDocsLabel5";
            this.loadDocsLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.loadDocsLabel5.SizeF = new System.Drawing.SizeF(130.3171F, 57.22908F);
            this.loadDocsLabel5.StylePriority.UseBackColor = false;
            this.loadDocsLabel5.Text = "loadDocsLabel5";
            this.loadDocsLabel5.WordWrap = false;
            // 
            // xrLabel152
            // 
            this.xrLabel152.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel152.Dpi = 254F;
            this.xrLabel152.LocationFloat = new DevExpress.Utils.PointFloat(1562.688F, 405.083F);
            this.xrLabel152.Name = "xrLabel152";
            this.xrLabel152.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel152.SizeF = new System.Drawing.SizeF(197.1807F, 57.22908F);
            this.xrLabel152.StylePriority.UseBackColor = false;
            this.xrLabel152.Text = "                    (f";
            this.xrLabel152.WordWrap = false;
            // 
            // xrLabel144
            // 
            this.xrLabel144.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel144.Dpi = 254F;
            this.xrLabel144.LocationFloat = new DevExpress.Utils.PointFloat(2.000332F, 405.083F);
            this.xrLabel144.Name = "xrLabel144";
            this.xrLabel144.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel144.SizeF = new System.Drawing.SizeF(510.3715F, 57.22908F);
            this.xrLabel144.StylePriority.UseBackColor = false;
            this.xrLabel144.Text = "rxSWWFinished:          DATE          CODE:";
            this.xrLabel144.WordWrap = false;
            // 
            // xrLabel156
            // 
            this.xrLabel156.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel156.Dpi = 254F;
            this.xrLabel156.LocationFloat = new DevExpress.Utils.PointFloat(539.75F, 405.083F);
            this.xrLabel156.Name = "xrLabel156";
            this.xrLabel156.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel156.SizeF = new System.Drawing.SizeF(62F, 57.22908F);
            this.xrLabel156.StylePriority.UseBackColor = false;
            this.xrLabel156.Text = "REP_EXPCD";
            this.xrLabel156.WordWrap = false;
            // 
            // loadDocsLabel6
            // 
            this.loadDocsLabel6.BackColor = System.Drawing.Color.Transparent;
            this.loadDocsLabel6.Dpi = 254F;
            this.loadDocsLabel6.LocationFloat = new DevExpress.Utils.PointFloat(602.8195F, 405.083F);
            this.loadDocsLabel6.Name = "loadDocsLabel6";
            this.loadDocsLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.loadDocsLabel6.SizeF = new System.Drawing.SizeF(197.1807F, 57.22908F);
            this.loadDocsLabel6.StylePriority.UseBackColor = false;
            this.loadDocsLabel6.Text = "loadDocsLabel6";
            this.loadDocsLabel6.WordWrap = false;
            // 
            // loadDocsLabel7
            // 
            this.loadDocsLabel7.BackColor = System.Drawing.Color.Transparent;
            this.loadDocsLabel7.Dpi = 254F;
            this.loadDocsLabel7.LocationFloat = new DevExpress.Utils.PointFloat(1562.689F, 347.8539F);
            this.loadDocsLabel7.Name = "loadDocsLabel7";
            this.loadDocsLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.loadDocsLabel7.SizeF = new System.Drawing.SizeF(197.1807F, 57.22908F);
            this.loadDocsLabel7.StylePriority.UseBackColor = false;
            this.loadDocsLabel7.Text = "loadDocsLabel7";
            this.loadDocsLabel7.WordWrap = false;
            // 
            // loadDocsLabel8
            // 
            this.loadDocsLabel8.BackColor = System.Drawing.Color.Transparent;
            this.loadDocsLabel8.Dpi = 254F;
            this.loadDocsLabel8.LocationFloat = new DevExpress.Utils.PointFloat(1432.371F, 347.8539F);
            this.loadDocsLabel8.Name = "loadDocsLabel8";
            this.loadDocsLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.loadDocsLabel8.SizeF = new System.Drawing.SizeF(130.3171F, 57.22908F);
            this.loadDocsLabel8.StylePriority.UseBackColor = false;
            this.loadDocsLabel8.Text = "loadDocsLabel8";
            this.loadDocsLabel8.WordWrap = false;
            // 
            // xrLabel157
            // 
            this.xrLabel157.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel157.Dpi = 254F;
            this.xrLabel157.LocationFloat = new DevExpress.Utils.PointFloat(922F, 347.8539F);
            this.xrLabel157.Name = "xrLabel157";
            this.xrLabel157.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel157.SizeF = new System.Drawing.SizeF(510.3715F, 57.22908F);
            this.xrLabel157.StylePriority.UseBackColor = false;
            this.xrLabel157.Text = "REP_STOCK";
            this.xrLabel157.WordWrap = false;
            // 
            // xrLabel181
            // 
            this.xrLabel181.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel181.Dpi = 254F;
            this.xrLabel181.LocationFloat = new DevExpress.Utils.PointFloat(602.8195F, 347.8539F);
            this.xrLabel181.Name = "xrLabel181";
            this.xrLabel181.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel181.SizeF = new System.Drawing.SizeF(197.1807F, 57.22908F);
            this.xrLabel181.StylePriority.UseBackColor = false;
            this.xrLabel181.Text = "REP_CURRDATE";
            this.xrLabel181.WordWrap = false;
            // 
            // xrLabel43
            // 
            this.xrLabel43.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel43.Dpi = 254F;
            this.xrLabel43.LocationFloat = new DevExpress.Utils.PointFloat(539.75F, 347.8539F);
            this.xrLabel43.Name = "xrLabel43";
            this.xrLabel43.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel43.SizeF = new System.Drawing.SizeF(62F, 57.22908F);
            this.xrLabel43.StylePriority.UseBackColor = false;
            this.xrLabel43.Text = "rxTime:";
            this.xrLabel43.WordWrap = false;
            // 
            // xrLabel137
            // 
            this.xrLabel137.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel137.Dpi = 254F;
            this.xrLabel137.LocationFloat = new DevExpress.Utils.PointFloat(2.000322F, 347.8539F);
            this.xrLabel137.Name = "xrLabel137";
            this.xrLabel137.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel137.SizeF = new System.Drawing.SizeF(510.3715F, 57.22908F);
            this.xrLabel137.StylePriority.UseBackColor = false;
            this.xrLabel137.Text = "REP_TODAY";
            this.xrLabel137.WordWrap = false;
            // 
            // xrLabel60
            // 
            this.xrLabel60.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel60.Dpi = 254F;
            this.xrLabel60.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel60.LocationFloat = new DevExpress.Utils.PointFloat(921.9998F, 156.3958F);
            this.xrLabel60.Name = "xrLabel60";
            this.xrLabel60.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel60.SizeF = new System.Drawing.SizeF(923.3475F, 57.22906F);
            this.xrLabel60.StylePriority.UseBackColor = false;
            this.xrLabel60.StylePriority.UseFont = false;
            this.xrLabel60.Text = "xrLabel151";
            this.xrLabel60.WordWrap = false;
            // 
            // autorisationxrLabel3
            // 
            this.autorisationxrLabel3.BackColor = System.Drawing.Color.Transparent;
            this.autorisationxrLabel3.Dpi = 254F;
            this.autorisationxrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(539.75F, 156.3958F);
            this.autorisationxrLabel3.Name = "autorisationxrLabel3";
            this.autorisationxrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.autorisationxrLabel3.SizeF = new System.Drawing.SizeF(382.2499F, 57.22907F);
            this.autorisationxrLabel3.StylePriority.UseBackColor = false;
            this.autorisationxrLabel3.Text = "xrLabel147";
            this.autorisationxrLabel3.WordWrap = false;
            // 
            // REP_CAMCONTRACTINTRA
            // 
            this.REP_CAMCONTRACTINTRA.BackColor = System.Drawing.Color.Transparent;
            this.REP_CAMCONTRACTINTRA.Dpi = 254F;
            this.REP_CAMCONTRACTINTRA.LocationFloat = new DevExpress.Utils.PointFloat(539.75F, 213.6249F);
            this.REP_CAMCONTRACTINTRA.Name = "REP_CAMCONTRACTINTRA";
            this.REP_CAMCONTRACTINTRA.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.REP_CAMCONTRACTINTRA.SizeF = new System.Drawing.SizeF(382.2499F, 57.22907F);
            this.REP_CAMCONTRACTINTRA.StylePriority.UseBackColor = false;
            this.REP_CAMCONTRACTINTRA.Text = "REP_CAMORDINTRA";
            this.REP_CAMCONTRACTINTRA.WordWrap = false;
            // 
            // xrLabel143
            // 
            this.xrLabel143.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel143.Dpi = 254F;
            this.xrLabel143.LocationFloat = new DevExpress.Utils.PointFloat(2.000322F, 156.3958F);
            this.xrLabel143.Name = "xrLabel143";
            this.xrLabel143.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel143.SizeF = new System.Drawing.SizeF(377.7499F, 57.22906F);
            this.xrLabel143.StylePriority.UseBackColor = false;
            this.xrLabel143.Text = "xrLabel101";
            this.xrLabel143.WordWrap = false;
            // 
            // resourcesxrLabel5
            // 
            this.resourcesxrLabel5.BackColor = System.Drawing.Color.Transparent;
            this.resourcesxrLabel5.Dpi = 254F;
            this.resourcesxrLabel5.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.resourcesxrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(539.75F, 43.9999F);
            this.resourcesxrLabel5.Name = "resourcesxrLabel5";
            this.resourcesxrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.resourcesxrLabel5.SizeF = new System.Drawing.SizeF(382.2499F, 57.22907F);
            this.resourcesxrLabel5.StylePriority.UseBackColor = false;
            this.resourcesxrLabel5.StylePriority.UseFont = false;
            this.resourcesxrLabel5.Text = "xrLabel140";
            this.resourcesxrLabel5.WordWrap = false;
            // 
            // loadDocsLabel9
            // 
            this.loadDocsLabel9.BackColor = System.Drawing.Color.Transparent;
            this.loadDocsLabel9.Dpi = 254F;
            this.loadDocsLabel9.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.loadDocsLabel9.LocationFloat = new DevExpress.Utils.PointFloat(921.9998F, 213.6249F);
            this.loadDocsLabel9.Name = "loadDocsLabel9";
            this.loadDocsLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.loadDocsLabel9.SizeF = new System.Drawing.SizeF(923.3475F, 57.22906F);
            this.loadDocsLabel9.StylePriority.UseBackColor = false;
            this.loadDocsLabel9.StylePriority.UseFont = false;
            this.loadDocsLabel9.Text = "loadDocsLabel9";
            this.loadDocsLabel9.WordWrap = false;
            // 
            // xrLabel27
            // 
            this.xrLabel27.BackColor = System.Drawing.Color.WhiteSmoke;
            this.xrLabel27.Dpi = 254F;
            this.xrLabel27.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel27.LocationFloat = new DevExpress.Utils.PointFloat(1.999999F, 0F);
            this.xrLabel27.Name = "xrLabel27";
            this.xrLabel27.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel27.SizeF = new System.Drawing.SizeF(1850F, 43.99999F);
            this.xrLabel27.StylePriority.UseBackColor = false;
            this.xrLabel27.StylePriority.UseFont = false;
            this.xrLabel27.Text = "rxResources";
            // 
            // loadDocsLabel10
            // 
            this.loadDocsLabel10.BackColor = System.Drawing.Color.Transparent;
            this.loadDocsLabel10.Dpi = 254F;
            this.loadDocsLabel10.LocationFloat = new DevExpress.Utils.PointFloat(1.999999F, 43.9999F);
            this.loadDocsLabel10.Name = "loadDocsLabel10";
            this.loadDocsLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.loadDocsLabel10.SizeF = new System.Drawing.SizeF(537.75F, 57.22907F);
            this.loadDocsLabel10.StylePriority.UseBackColor = false;
            this.loadDocsLabel10.Text = "loadDocsLabel10";
            this.loadDocsLabel10.WordWrap = false;
            // 
            // OfflineTemplate
            // 
            this.OfflineTemplate.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.offlineTemplateDetail});
            this.OfflineTemplate.Dpi = 254F;
            this.OfflineTemplate.Level = 0;
            this.OfflineTemplate.Name = "OfflineTemplate";
            // 
            // offlineTemplateDetail
            // 
            this.offlineTemplateDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel94,
            this.xrLabel93,
            this.customer1subHeaderDet2a,
            this.zcustomer1subHeaderDet2b,
            this.xrLabel179,
            this.xrLabel178,
            this.offlineLabel1,
            this.customer1subHeaderDet2c,
            this.xrLabel150,
            this.offlineLabel2,
            this.resourcexrLabel5,
            this.customer1subHeaderDet2d,
            this.customer1subHeaderDet2e,
            this.customer1subHeaderDet2f,
            this.xrLabel82,
            this.customer1subHeaderDet1a,
            this.zcustomer1subHeaderDet1b,
            this.customer1subHeaderDet1c,
            this.customer1subHeaderDet1d,
            this.customer1subHeaderDet1e});
            this.offlineTemplateDetail.Dpi = 254F;
            this.offlineTemplateDetail.HeightF = 346.6042F;
            this.offlineTemplateDetail.Name = "offlineTemplateDetail";
            // 
            // xrLabel94
            // 
            this.xrLabel94.BackColor = System.Drawing.Color.Empty;
            this.xrLabel94.Dpi = 254F;
            this.xrLabel94.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel94.LocationFloat = new DevExpress.Utils.PointFloat(2.000322F, 139.75F);
            this.xrLabel94.Name = "xrLabel94";
            this.xrLabel94.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel94.SizeF = new System.Drawing.SizeF(1850F, 43.99989F);
            this.xrLabel94.StylePriority.UseBackColor = false;
            this.xrLabel94.StylePriority.UseFont = false;
            this.xrLabel94.Text = "diaTelephoneContact";
            // 
            // xrLabel93
            // 
            this.xrLabel93.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel93.Dpi = 254F;
            this.xrLabel93.LocationFloat = new DevExpress.Utils.PointFloat(815.6461F, 255.6872F);
            this.xrLabel93.Name = "xrLabel93";
            this.xrLabel93.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel93.SizeF = new System.Drawing.SizeF(62F, 57.22908F);
            this.xrLabel93.StylePriority.UseBackColor = false;
            this.xrLabel93.Text = "rxStok:";
            this.xrLabel93.WordWrap = false;
            // 
            // customer1subHeaderDet2a
            // 
            this.customer1subHeaderDet2a.BackColor = System.Drawing.Color.Transparent;
            this.customer1subHeaderDet2a.Dpi = 254F;
            this.customer1subHeaderDet2a.LocationFloat = new DevExpress.Utils.PointFloat(815.6461F, 198.4581F);
            this.customer1subHeaderDet2a.Name = "customer1subHeaderDet2a";
            this.customer1subHeaderDet2a.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.customer1subHeaderDet2a.SizeF = new System.Drawing.SizeF(62F, 57.22908F);
            this.customer1subHeaderDet2a.StylePriority.UseBackColor = false;
            this.customer1subHeaderDet2a.Text = "rxDate:";
            this.customer1subHeaderDet2a.WordWrap = false;
            // 
            // zcustomer1subHeaderDet2b
            // 
            this.zcustomer1subHeaderDet2b.BackColor = System.Drawing.Color.Transparent;
            this.zcustomer1subHeaderDet2b.Dpi = 254F;
            this.zcustomer1subHeaderDet2b.LocationFloat = new DevExpress.Utils.PointFloat(1432.371F, 198.4581F);
            this.zcustomer1subHeaderDet2b.Name = "zcustomer1subHeaderDet2b";
            this.zcustomer1subHeaderDet2b.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.zcustomer1subHeaderDet2b.SizeF = new System.Drawing.SizeF(130.3171F, 57.22908F);
            this.zcustomer1subHeaderDet2b.StylePriority.UseBackColor = false;
            this.zcustomer1subHeaderDet2b.Text = "rxTemperament:";
            this.zcustomer1subHeaderDet2b.WordWrap = false;
            // 
            // xrLabel179
            // 
            this.xrLabel179.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel179.Dpi = 254F;
            this.xrLabel179.LocationFloat = new DevExpress.Utils.PointFloat(921.9999F, 255.6872F);
            this.xrLabel179.Name = "xrLabel179";
            this.xrLabel179.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel179.SizeF = new System.Drawing.SizeF(510.3715F, 57.22908F);
            this.xrLabel179.StylePriority.UseBackColor = false;
            this.xrLabel179.Text = "REP_OPINION";
            this.xrLabel179.WordWrap = false;
            // 
            // xrLabel178
            // 
            this.xrLabel178.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel178.Dpi = 254F;
            this.xrLabel178.LocationFloat = new DevExpress.Utils.PointFloat(921.9999F, 198.4581F);
            this.xrLabel178.Name = "xrLabel178";
            this.xrLabel178.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel178.SizeF = new System.Drawing.SizeF(510.3715F, 57.22908F);
            this.xrLabel178.StylePriority.UseBackColor = false;
            this.xrLabel178.Text = "xrLabel178";
            this.xrLabel178.WordWrap = false;
            // 
            // offlineLabel1
            // 
            this.offlineLabel1.BackColor = System.Drawing.Color.Transparent;
            this.offlineLabel1.Dpi = 254F;
            this.offlineLabel1.LocationFloat = new DevExpress.Utils.PointFloat(1562.689F, 255.6872F);
            this.offlineLabel1.Name = "offlineLabel1";
            this.offlineLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.offlineLabel1.SizeF = new System.Drawing.SizeF(197.1807F, 57.22908F);
            this.offlineLabel1.StylePriority.UseBackColor = false;
            this.offlineLabel1.Text = "offlineLabel1";
            this.offlineLabel1.WordWrap = false;
            // 
            // customer1subHeaderDet2c
            // 
            this.customer1subHeaderDet2c.BackColor = System.Drawing.Color.Transparent;
            this.customer1subHeaderDet2c.Dpi = 254F;
            this.customer1subHeaderDet2c.LocationFloat = new DevExpress.Utils.PointFloat(1562.689F, 198.4581F);
            this.customer1subHeaderDet2c.Name = "customer1subHeaderDet2c";
            this.customer1subHeaderDet2c.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.customer1subHeaderDet2c.SizeF = new System.Drawing.SizeF(197.1807F, 57.22908F);
            this.customer1subHeaderDet2c.StylePriority.UseBackColor = false;
            this.customer1subHeaderDet2c.Text = "rxMinutes";
            this.customer1subHeaderDet2c.WordWrap = false;
            // 
            // xrLabel150
            // 
            this.xrLabel150.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel150.Dpi = 254F;
            this.xrLabel150.LocationFloat = new DevExpress.Utils.PointFloat(1432.371F, 255.6872F);
            this.xrLabel150.Name = "xrLabel150";
            this.xrLabel150.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel150.SizeF = new System.Drawing.SizeF(130.3171F, 57.22908F);
            this.xrLabel150.StylePriority.UseBackColor = false;
            this.xrLabel150.Text = "rxSWWCode:";
            this.xrLabel150.WordWrap = false;
            // 
            // offlineLabel2
            // 
            this.offlineLabel2.BackColor = System.Drawing.Color.Transparent;
            this.offlineLabel2.Dpi = 254F;
            this.offlineLabel2.LocationFloat = new DevExpress.Utils.PointFloat(539.75F, 198.4581F);
            this.offlineLabel2.Name = "offlineLabel2";
            this.offlineLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.offlineLabel2.SizeF = new System.Drawing.SizeF(62F, 57.22908F);
            this.offlineLabel2.StylePriority.UseBackColor = false;
            this.offlineLabel2.Text = "offlineLabel2";
            this.offlineLabel2.WordWrap = false;
            // 
            // resourcexrLabel5
            // 
            this.resourcexrLabel5.BackColor = System.Drawing.Color.Transparent;
            this.resourcexrLabel5.Dpi = 254F;
            this.resourcexrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(2.000332F, 255.6872F);
            this.resourcexrLabel5.Name = "resourcexrLabel5";
            this.resourcexrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.resourcexrLabel5.SizeF = new System.Drawing.SizeF(510.3715F, 57.22908F);
            this.resourcexrLabel5.StylePriority.UseBackColor = false;
            this.resourcexrLabel5.Text = "xrLabel104";
            this.resourcexrLabel5.WordWrap = false;
            // 
            // customer1subHeaderDet2d
            // 
            this.customer1subHeaderDet2d.BackColor = System.Drawing.Color.Transparent;
            this.customer1subHeaderDet2d.Dpi = 254F;
            this.customer1subHeaderDet2d.LocationFloat = new DevExpress.Utils.PointFloat(2.000332F, 198.4581F);
            this.customer1subHeaderDet2d.Name = "customer1subHeaderDet2d";
            this.customer1subHeaderDet2d.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.customer1subHeaderDet2d.SizeF = new System.Drawing.SizeF(510.3715F, 57.22908F);
            this.customer1subHeaderDet2d.StylePriority.UseBackColor = false;
            this.customer1subHeaderDet2d.Text = "xrLabel171";
            this.customer1subHeaderDet2d.WordWrap = false;
            // 
            // customer1subHeaderDet2e
            // 
            this.customer1subHeaderDet2e.BackColor = System.Drawing.Color.Transparent;
            this.customer1subHeaderDet2e.Dpi = 254F;
            this.customer1subHeaderDet2e.LocationFloat = new DevExpress.Utils.PointFloat(602.8195F, 255.6872F);
            this.customer1subHeaderDet2e.Name = "customer1subHeaderDet2e";
            this.customer1subHeaderDet2e.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.customer1subHeaderDet2e.SizeF = new System.Drawing.SizeF(197.1807F, 57.22908F);
            this.customer1subHeaderDet2e.StylePriority.UseBackColor = false;
            this.customer1subHeaderDet2e.Text = "rxYear";
            this.customer1subHeaderDet2e.WordWrap = false;
            // 
            // customer1subHeaderDet2f
            // 
            this.customer1subHeaderDet2f.BackColor = System.Drawing.Color.Transparent;
            this.customer1subHeaderDet2f.Dpi = 254F;
            this.customer1subHeaderDet2f.LocationFloat = new DevExpress.Utils.PointFloat(602.8195F, 198.4581F);
            this.customer1subHeaderDet2f.Name = "customer1subHeaderDet2f";
            this.customer1subHeaderDet2f.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.customer1subHeaderDet2f.SizeF = new System.Drawing.SizeF(197.1807F, 57.22908F);
            this.customer1subHeaderDet2f.StylePriority.UseBackColor = false;
            this.customer1subHeaderDet2f.Text = "rxHours";
            this.customer1subHeaderDet2f.WordWrap = false;
            // 
            // xrLabel82
            // 
            this.xrLabel82.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel82.Dpi = 254F;
            this.xrLabel82.LocationFloat = new DevExpress.Utils.PointFloat(539.75F, 255.6872F);
            this.xrLabel82.Name = "xrLabel82";
            this.xrLabel82.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel82.SizeF = new System.Drawing.SizeF(62F, 57.22908F);
            this.xrLabel82.StylePriority.UseBackColor = false;
            this.xrLabel82.Text = "rxBonus:";
            this.xrLabel82.WordWrap = false;
            // 
            // customer1subHeaderDet1a
            // 
            this.customer1subHeaderDet1a.BackColor = System.Drawing.Color.Transparent;
            this.customer1subHeaderDet1a.Dpi = 254F;
            this.customer1subHeaderDet1a.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.customer1subHeaderDet1a.LocationFloat = new DevExpress.Utils.PointFloat(922F, 57.22906F);
            this.customer1subHeaderDet1a.Name = "customer1subHeaderDet1a";
            this.customer1subHeaderDet1a.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.customer1subHeaderDet1a.SizeF = new System.Drawing.SizeF(923.3473F, 57.22906F);
            this.customer1subHeaderDet1a.StylePriority.UseBackColor = false;
            this.customer1subHeaderDet1a.StylePriority.UseFont = false;
            this.customer1subHeaderDet1a.Text = "xrLabel99";
            this.customer1subHeaderDet1a.WordWrap = false;
            // 
            // zcustomer1subHeaderDet1b
            // 
            this.zcustomer1subHeaderDet1b.BackColor = System.Drawing.Color.Transparent;
            this.zcustomer1subHeaderDet1b.Dpi = 254F;
            this.zcustomer1subHeaderDet1b.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zcustomer1subHeaderDet1b.LocationFloat = new DevExpress.Utils.PointFloat(922F, 0F);
            this.zcustomer1subHeaderDet1b.Name = "zcustomer1subHeaderDet1b";
            this.zcustomer1subHeaderDet1b.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.zcustomer1subHeaderDet1b.SizeF = new System.Drawing.SizeF(923.3473F, 57.22906F);
            this.zcustomer1subHeaderDet1b.StylePriority.UseBackColor = false;
            this.zcustomer1subHeaderDet1b.StylePriority.UseFont = false;
            this.zcustomer1subHeaderDet1b.Text = "rxQuestion";
            this.zcustomer1subHeaderDet1b.WordWrap = false;
            // 
            // customer1subHeaderDet1c
            // 
            this.customer1subHeaderDet1c.BackColor = System.Drawing.Color.Transparent;
            this.customer1subHeaderDet1c.Dpi = 254F;
            this.customer1subHeaderDet1c.LocationFloat = new DevExpress.Utils.PointFloat(539.75F, 0F);
            this.customer1subHeaderDet1c.Name = "customer1subHeaderDet1c";
            this.customer1subHeaderDet1c.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.customer1subHeaderDet1c.SizeF = new System.Drawing.SizeF(382.2499F, 57.22907F);
            this.customer1subHeaderDet1c.StylePriority.UseBackColor = false;
            this.customer1subHeaderDet1c.Text = "xrLabel139";
            this.customer1subHeaderDet1c.WordWrap = false;
            // 
            // customer1subHeaderDet1d
            // 
            this.customer1subHeaderDet1d.BackColor = System.Drawing.Color.Transparent;
            this.customer1subHeaderDet1d.Dpi = 254F;
            this.customer1subHeaderDet1d.LocationFloat = new DevExpress.Utils.PointFloat(3.927513F, 0F);
            this.customer1subHeaderDet1d.Name = "customer1subHeaderDet1d";
            this.customer1subHeaderDet1d.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.customer1subHeaderDet1d.SizeF = new System.Drawing.SizeF(377.7499F, 57.22906F);
            this.customer1subHeaderDet1d.StylePriority.UseBackColor = false;
            this.customer1subHeaderDet1d.Text = "xrLabel140";
            this.customer1subHeaderDet1d.WordWrap = false;
            // 
            // customer1subHeaderDet1e
            // 
            this.customer1subHeaderDet1e.BackColor = System.Drawing.Color.Transparent;
            this.customer1subHeaderDet1e.Dpi = 254F;
            this.customer1subHeaderDet1e.LocationFloat = new DevExpress.Utils.PointFloat(539.75F, 57.22907F);
            this.customer1subHeaderDet1e.Name = "customer1subHeaderDet1e";
            this.customer1subHeaderDet1e.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.customer1subHeaderDet1e.SizeF = new System.Drawing.SizeF(382.2499F, 57.22907F);
            this.customer1subHeaderDet1e.StylePriority.UseBackColor = false;
            this.customer1subHeaderDet1e.Text = "xrLabel115";
            this.customer1subHeaderDet1e.WordWrap = false;
            // 
            // NOTES
            // 
            this.NOTES.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.NOTES1});
            this.NOTES.Dpi = 254F;
            this.NOTES.Level = 1;
            this.NOTES.Name = "NOTES";
            // 
            // NOTES1
            // 
            this.NOTES1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel148,
            this.REP_CAMREFERENCE,
            this.REP_CAMNOTES});
            this.NOTES1.Dpi = 254F;
            this.NOTES1.HeightF = 267.2292F;
            this.NOTES1.Name = "NOTES1";
            // 
            // xrLabel148
            // 
            this.xrLabel148.BackColor = System.Drawing.Color.Empty;
            this.xrLabel148.Dpi = 254F;
            this.xrLabel148.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel148.LocationFloat = new DevExpress.Utils.PointFloat(2.000322F, 89.25017F);
            this.xrLabel148.Name = "xrLabel148";
            this.xrLabel148.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel148.SizeF = new System.Drawing.SizeF(1850F, 43.9999F);
            this.xrLabel148.StylePriority.UseBackColor = false;
            this.xrLabel148.StylePriority.UseFont = false;
            this.xrLabel148.Text = "xrLabel148";
            // 
            // REP_CAMREFERENCE
            // 
            this.REP_CAMREFERENCE.BackColor = System.Drawing.Color.Transparent;
            this.REP_CAMREFERENCE.Dpi = 254F;
            this.REP_CAMREFERENCE.LocationFloat = new DevExpress.Utils.PointFloat(1.999999F, 134.9999F);
            this.REP_CAMREFERENCE.Name = "REP_CAMREFERENCE";
            this.REP_CAMREFERENCE.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.REP_CAMREFERENCE.SizeF = new System.Drawing.SizeF(1843.348F, 122.6876F);
            this.REP_CAMREFERENCE.StylePriority.UseBackColor = false;
            this.REP_CAMREFERENCE.Text = "REP_CAMREFERENCE";
            // 
            // REP_CAMNOTES
            // 
            this.REP_CAMNOTES.BackColor = System.Drawing.Color.Transparent;
            this.REP_CAMNOTES.Dpi = 254F;
            this.REP_CAMNOTES.Font = new System.Drawing.Font("Segoe UI", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.REP_CAMNOTES.LocationFloat = new DevExpress.Utils.PointFloat(1361.806F, 0F);
            this.REP_CAMNOTES.Name = "REP_CAMNOTES";
            this.REP_CAMNOTES.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.REP_CAMNOTES.SizeF = new System.Drawing.SizeF(488.1943F, 44F);
            this.REP_CAMNOTES.StylePriority.UseBackColor = false;
            this.REP_CAMNOTES.StylePriority.UseFont = false;
            this.REP_CAMNOTES.StylePriority.UseTextAlignment = false;
            this.REP_CAMNOTES.Text = "xrLabel153";
            this.REP_CAMNOTES.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // XtraReportVS
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.ReportHeader,
            this.Detail1z,
            this.ucRTFCustom1,
            this.PrintMedia,
            this.reP_LOADDOCS});
            this.Version = "17.2";
            ((DevExpress.XtraPrinting.Drawing.PageWatermark)(this.Watermark)).ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.OnBeforePrint);
            this.Controls.SetChildIndex(this.reP_LOADDOCS, 0);
            this.Controls.SetChildIndex(this.PrintMedia, 0);
            this.Controls.SetChildIndex(this.ucRTFCustom1, 0);
            this.Controls.SetChildIndex(this.Detail1z, 0);
            this.Controls.SetChildIndex(this.ReportHeader, 0);
            this.Controls.SetChildIndex(this.Detail, 0);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

    }
}
