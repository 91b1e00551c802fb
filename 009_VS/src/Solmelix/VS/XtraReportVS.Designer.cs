using System;
using System.Drawing.Printing;
using Solmelix.Base;

namespace Solmelix.VS
{
	/// <summary>
	/// Designer part of the VS report: the plainest layout holding the controls its code fills,
	/// one below the other in a single detail band, in the order the code fills them. The layout
	/// that XtraReportVS.Layout.cs builds holds another set of controls and is not used.
	/// </summary>
	public partial class XtraReportVS
	{
		private System.ComponentModel.IContainer components;
		private EventHandler calculationChanged;
		private DevExpress.XtraReports.UI.DetailBand detailBandVS;

		public VSProjekt VSProjekt { get; set; }

		private DevExpress.XtraReports.UI.XRLabel COPYRIGHT;
		private DevExpress.XtraReports.UI.DetailReportBand CustomerSubHeader1;
		private DevExpress.XtraReports.UI.XRLabel DETparent;
		private DevExpress.XtraReports.UI.DetailBand Detail1;
		private DevExpress.XtraReports.UI.DetailBand Detail11;
		private DevExpress.XtraReports.UI.DetailBand Detail1x;
		private DevExpress.XtraReports.UI.DetailReportBand Detail1z;
		private DevExpress.XtraReports.UI.DetailBand Detail1zk;
		private DevExpress.XtraReports.UI.DetailBand Detail2z;
		private DevExpress.XtraReports.UI.DetailReportBand Detail4zk;
		private DevExpress.XtraReports.UI.DetailBand Detail9;
		private DevExpress.XtraReports.UI.DetailReportBand DetailReportSummary;
		private DevExpress.XtraReports.UI.XRLabel HEADERLINE;
		private DevExpress.XtraReports.UI.DetailReportBand NOTES;
		private DevExpress.XtraReports.UI.DetailBand NOTES1;
		private DevExpress.XtraReports.UI.DetailReportBand OfflineTemplate;
		private DevExpress.XtraReports.UI.DetailReportBand PrintMedia;
		private DevExpress.XtraReports.UI.XRLabel REP_ADDRESS;
		private DevExpress.XtraReports.UI.XRLabel REP_BONUSINFO;
		private DevExpress.XtraReports.UI.XRLabel REP_CAMCONTRACTINTRA;
		private DevExpress.XtraReports.UI.XRLabel REP_CAMNOTES;
		private DevExpress.XtraReports.UI.XRLabel REP_CAMREFERENCE;
		private DevExpress.XtraReports.UI.XRLabel REP_CSEXPZPLACEINT;
		private DevExpress.XtraReports.UI.XRLabel REP_CSPLACECODE;
		private DevExpress.XtraReports.UI.XRLabel REP_CSTODAY;
		private DevExpress.XtraReports.UI.XRLabel REP_CSTYPE;
		private DevExpress.XtraReports.UI.XRLabel REP_CSVDCEXT;
		private DevExpress.XtraReports.UI.XRLabel REP_CSVDCINT;
		private DevExpress.XtraReports.UI.XRLabel REP_CTIDDISTINCTEXT;
		private DevExpress.XtraReports.UI.XRLabel REP_CTIDEXT;
		private DevExpress.XtraReports.UI.XRLabel REP_CTIDINT;
		private DevExpress.XtraReports.UI.XRLabel REP_DescripLeft;
		private DevExpress.XtraReports.UI.XRLabel REP_DescripTop;
		private DevExpress.XtraReports.UI.XRLabel REP_HotelInfo;
		private DevExpress.XtraReports.UI.XRLabel REP_OBJECTNAME;
		private DevExpress.XtraReports.UI.XRLabel REP_PROJECTNAME;
		private DevExpress.XtraReports.UI.XRLabel REP_TOTINVOICEDESCR;
		private DevExpress.XtraReports.UI.XRLabel REP_VERSION;
		private DevExpress.XtraReports.UI.XRLabel REP_dtEml;
		private DevExpress.XtraReports.UI.XRLabel REP_dtHotel;
		private DevExpress.XtraReports.UI.XRLabel REP_dtPhone;
		private DevExpress.XtraReports.UI.XRLabel REP_iDealerN;
		private DevExpress.XtraReports.UI.XRLabel REP_iDealerT;
		private DevExpress.XtraReports.UI.GroupHeaderBand ReportHeader;
		private DevExpress.XtraReports.UI.XRLabel autorisationxrLabel3;
		private DevExpress.XtraReports.UI.XRLabel bonusBackground;
		private DevExpress.XtraReports.UI.XRLabel bonusText;
		private DevExpress.XtraReports.UI.XRLabel cVCxrLabel3;
		private DevExpress.XtraReports.UI.XRLabel cVCxrLabel6;
		private DevExpress.XtraReports.UI.XRLabel cfo2xrLabel18;
		private DevExpress.XtraReports.UI.XRLabel customer1subHeaderDet1a;
		private DevExpress.XtraReports.UI.XRLabel customer1subHeaderDet1c;
		private DevExpress.XtraReports.UI.XRLabel customer1subHeaderDet1d;
		private DevExpress.XtraReports.UI.XRLabel customer1subHeaderDet1e;
		private DevExpress.XtraReports.UI.XRLabel customer1subHeaderDet2a;
		private DevExpress.XtraReports.UI.XRLabel customer1subHeaderDet2c;
		private DevExpress.XtraReports.UI.XRLabel customer1subHeaderDet2d;
		private DevExpress.XtraReports.UI.XRLabel customer1subHeaderDet2e;
		private DevExpress.XtraReports.UI.XRLabel customer1subHeaderDet2f;
		private DevExpress.XtraReports.UI.XRLabel customerCaption;
		private DevExpress.XtraReports.UI.XRLabel customerHeader;
		private DevExpress.XtraReports.UI.DetailBand customerSubHeaderDetail;
		private DevExpress.XtraReports.UI.XRLabel customerValue;
		private DevExpress.XtraReports.UI.XRLabel loadDocsLabel1;
		private DevExpress.XtraReports.UI.XRLabel loadDocsLabel10;
		private DevExpress.XtraReports.UI.XRLabel loadDocsLabel2;
		private DevExpress.XtraReports.UI.XRLabel loadDocsLabel3;
		private DevExpress.XtraReports.UI.XRLabel loadDocsLabel4;
		private DevExpress.XtraReports.UI.XRLabel loadDocsLabel5;
		private DevExpress.XtraReports.UI.XRLabel loadDocsLabel6;
		private DevExpress.XtraReports.UI.XRLabel loadDocsLabel7;
		private DevExpress.XtraReports.UI.XRLabel loadDocsLabel8;
		private DevExpress.XtraReports.UI.XRLabel loadDocsLabel9;
		private DevExpress.XtraReports.UI.XRLabel nfo1xrLabel31;
		private DevExpress.XtraReports.UI.XRLabel nfo1xrLabel32;
		private DevExpress.XtraReports.UI.XRLabel offlineLabel1;
		private DevExpress.XtraReports.UI.XRLabel offlineLabel2;
		private DevExpress.XtraReports.UI.DetailBand offlineTemplateDetail;
		private DevExpress.XtraReports.UI.XRPictureBox pictureLeft;
		private DevExpress.XtraReports.UI.XRPictureBox pictureLogo;
		private DevExpress.XtraReports.UI.DetailReportBand reP_BONAPPLIED;
		private DevExpress.XtraReports.UI.XRLabel reP_CSADDRESS;
		private DevExpress.XtraReports.UI.XRLabel reP_CSBOARD;
		private DevExpress.XtraReports.UI.XRLabel reP_CSTEL;
		private DevExpress.XtraReports.UI.XRLabel reP_CSXSELLER;
		private DevExpress.XtraReports.UI.XRLabel reP_DESCRIPVEH;
		private DevExpress.XtraReports.UI.XRLabel reP_DESIGN;
		private DevExpress.XtraReports.UI.XRLabel reP_INVFEE;
		private DevExpress.XtraReports.UI.DetailReportBand reP_LOADDOCS;
		private DevExpress.XtraReports.UI.XRLabel reP_MILEAGE;
		private DevExpress.XtraReports.UI.XRLabel reP_RiskIntCrd;
		private DevExpress.XtraReports.UI.XRLabel reP_VadosName;
		private DevExpress.XtraReports.UI.XRLabel registrationh3;
		private DevExpress.XtraReports.UI.DetailBand reportFooter1;
		private DevExpress.XtraReports.UI.XRLabel resourcesxrLabel5;
		private DevExpress.XtraReports.UI.XRLabel resourcexrLabel5;
		private DevExpress.XtraReports.UI.XRLabel summaryCaption1;
		private DevExpress.XtraReports.UI.XRLabel summaryCaption2;
		private DevExpress.XtraReports.UI.XRLabel summaryCaption3;
		private DevExpress.XtraReports.UI.XRLabel summaryCaption4;
		private DevExpress.XtraReports.UI.XRLabel summaryCaption5;
		private DevExpress.XtraReports.UI.XRLabel summaryFooter;
		private DevExpress.XtraReports.UI.XRLabel summaryMark1;
		private DevExpress.XtraReports.UI.XRLabel summaryMark2;
		private DevExpress.XtraReports.UI.XRLabel summaryMark3;
		private DevExpress.XtraReports.UI.XRLabel summaryMark4;
		private DevExpress.XtraReports.UI.XRLabel summaryMark5;
		private DevExpress.XtraReports.UI.XRLabel summaryRight1;
		private DevExpress.XtraReports.UI.XRLabel summaryRight2;
		private DevExpress.XtraReports.UI.XRLabel summaryRight3;
		private DevExpress.XtraReports.UI.XRLabel summaryRight4;
		private DevExpress.XtraReports.UI.XRLabel summaryRight5;
		private DevExpress.XtraReports.UI.XRLabel summaryRight6;
		private DevExpress.XtraReports.UI.XRLabel summaryValue1;
		private DevExpress.XtraReports.UI.XRLabel summaryValue2;
		private DevExpress.XtraReports.UI.XRLabel summaryValue3;
		private DevExpress.XtraReports.UI.XRLabel summaryValue4;
		private DevExpress.XtraReports.UI.XRLabel summaryValue5;
		private DevExpress.XtraReports.UI.XRLabel trTell;
		private DevExpress.XtraReports.UI.XRLabel ucCurrentDateTime1;
		private DevExpress.XtraReports.UI.XRLabel ucHeadLine10;
		private DevExpress.XtraReports.UI.DetailReportBand ucRTFCustom1;
		private DevExpress.XtraReports.UI.XRLabel xrContact;
		private DevExpress.XtraReports.UI.XRLabel xrCustomerNo;
		private DevExpress.XtraReports.UI.XRLabel xrLabel12;
		private DevExpress.XtraReports.UI.XRLabel xrLabel137;
		private DevExpress.XtraReports.UI.XRLabel xrLabel143;
		private DevExpress.XtraReports.UI.XRLabel xrLabel144;
		private DevExpress.XtraReports.UI.XRLabel xrLabel148;
		private DevExpress.XtraReports.UI.XRLabel xrLabel15;
		private DevExpress.XtraReports.UI.XRLabel xrLabel150;
		private DevExpress.XtraReports.UI.XRLabel xrLabel152;
		private DevExpress.XtraReports.UI.XRLabel xrLabel156;
		private DevExpress.XtraReports.UI.XRLabel xrLabel157;
		private DevExpress.XtraReports.UI.XRLabel xrLabel178;
		private DevExpress.XtraReports.UI.XRLabel xrLabel179;
		private DevExpress.XtraReports.UI.XRLabel xrLabel181;
		private DevExpress.XtraReports.UI.XRLabel xrLabel19;
		private DevExpress.XtraReports.UI.XRLabel xrLabel2;
		private DevExpress.XtraReports.UI.XRLabel xrLabel27;
		private DevExpress.XtraReports.UI.XRLabel xrLabel36;
		private DevExpress.XtraReports.UI.XRLabel xrLabel43;
		private DevExpress.XtraReports.UI.XRLabel xrLabel44;
		private DevExpress.XtraReports.UI.XRLabel xrLabel46;
		private DevExpress.XtraReports.UI.XRLabel xrLabel50;
		private DevExpress.XtraReports.UI.XRLabel xrLabel51;
		private DevExpress.XtraReports.UI.XRLabel xrLabel53;
		private DevExpress.XtraReports.UI.XRLabel xrLabel54;
		private DevExpress.XtraReports.UI.XRLabel xrLabel57;
		private DevExpress.XtraReports.UI.XRLabel xrLabel58;
		private DevExpress.XtraReports.UI.XRLabel xrLabel59;
		private DevExpress.XtraReports.UI.XRLabel xrLabel60;
		private DevExpress.XtraReports.UI.XRLabel xrLabel61;
		private DevExpress.XtraReports.UI.XRLabel xrLabel63;
		private DevExpress.XtraReports.UI.XRLabel xrLabel65;
		private DevExpress.XtraReports.UI.XRLabel xrLabel67;
		private DevExpress.XtraReports.UI.XRLabel xrLabel73;
		private DevExpress.XtraReports.UI.XRLabel xrLabel79;
		private DevExpress.XtraReports.UI.XRLabel xrLabel82;
		private DevExpress.XtraReports.UI.XRLabel xrLabel93;
		private DevExpress.XtraReports.UI.XRLabel xrLabel94;
		private DevExpress.XtraReports.UI.XRLabel xrLastname;
		private DevExpress.XtraReports.UI.XRLabel xrObject;
		private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
		private DevExpress.XtraReports.UI.XRLabel zcustomer1subHeaderDet1b;
		private DevExpress.XtraReports.UI.XRLabel zcustomer1subHeaderDet2b;
		private DevExpress.XtraReports.UI.XRLabel xrL_Bemessung;
		private DevExpress.XtraReports.UI.XRLabel xrL_Ned;
		private DevExpress.XtraReports.UI.XRLabel xrLE_senk;
		private DevExpress.XtraReports.UI.XRLabel xrSL_Bemessung;
		private DevExpress.XtraReports.UI.XRLabel xrL_Datum;
		private DevExpress.XtraReports.UI.XRLabel xrL_Projekt;
		private DevExpress.XtraReports.UI.XRLabel xrL_Typ;
		private DevExpress.XtraReports.UI.XRLabel xrL_RandAbst;
		private DevExpress.XtraReports.UI.XRLabel xrL_a1;
		private DevExpress.XtraReports.UI.XRLabel xrL_Abstand_Mitte_Bauteil;
		private DevExpress.XtraReports.UI.XRLabel xrL_a2;
		private DevExpress.XtraReports.UI.XRLabel xrL_a2name;
		private DevExpress.XtraReports.UI.XRLabel xrL_a2mm;
		private DevExpress.XtraReports.UI.XRLabel xrL_Gamma_M;
		private DevExpress.XtraReports.UI.XRLabel xrL_RandGebraucht;
		private DevExpress.XtraReports.UI.XRLabel xrLE_Rand;
		private DevExpress.XtraReports.UI.XRLabel xrL_Rand2;
		private DevExpress.XtraReports.UI.XRLabel xrL_Abstand2;
		private DevExpress.XtraReports.UI.XRLabel xrLE_Abst;
		private DevExpress.XtraReports.UI.XRLabel xrL_KonstrMerkmale;
		private DevExpress.XtraReports.UI.XRLabel xrL_Bohrung;
		private DevExpress.XtraReports.UI.XRLabel xrL_Gewindehuelse;
		private DevExpress.XtraReports.UI.XRLabel xrL_fuky;
		private DevExpress.XtraReports.UI.XRLabel xrL_fuk_vergl;
		private DevExpress.XtraReports.UI.XRLabel xrL_Innengewinde;
		private DevExpress.XtraReports.UI.XRLabel xrL_Vorspannkraft;
		private DevExpress.XtraReports.UI.XRLabel xrL_Zsenk;
		private DevExpress.XtraReports.UI.XRLabel xrL_Zsekr;
		private DevExpress.XtraReports.UI.XRLabel xrL_Widerstaende;
		private DevExpress.XtraReports.UI.XRLabel xrL_Widerstande_mehrfach;
		private DevExpress.XtraReports.UI.XRLabel xrL_FnRd;
		private DevExpress.XtraReports.UI.XRLabel xrL_FnRd_mehrfach;
		private DevExpress.XtraReports.UI.XRLabel xrL_Schraube;
		private DevExpress.XtraReports.UI.XRLabel xrL_SchraubeText;
		private DevExpress.XtraReports.UI.XRLabel xrL_Schraubentyp;
		private DevExpress.XtraReports.UI.XRLabel xrL_Mutter;
		private DevExpress.XtraReports.UI.XRLabel xrL_Scheibe;
		private DevExpress.XtraReports.UI.XRLabel xrL_d;
		private DevExpress.XtraReports.UI.XRLabel xrL_d0;
		private DevExpress.XtraReports.UI.XRLabel xrLE_t;
		private DevExpress.XtraReports.UI.XRLabel xrL_D;
		private DevExpress.XtraReports.UI.XRLabel xrL_T;
		private DevExpress.XtraReports.UI.XRLabel xrL_2;
		private DevExpress.XtraReports.UI.XRLabel xrL_0d;
		private DevExpress.XtraReports.UI.XRLabel xrL_0d0;
		private DevExpress.XtraReports.UI.XRLabel xrL_0t;
		private DevExpress.XtraReports.UI.XRLabel xrL_0D;
		private DevExpress.XtraReports.UI.XRLabel xrL_2d;
		private DevExpress.XtraReports.UI.XRLabel xrL_2d0;
		private DevExpress.XtraReports.UI.XRLabel xrL_2t;
		private DevExpress.XtraReports.UI.XRLabel xrL_2D;
		private DevExpress.XtraReports.UI.XRLabel xrSL_Sonderfall;
		private DevExpress.XtraReports.UI.XRLabel xrL_Sonder_Tab;
		private DevExpress.XtraReports.UI.XRLabel xrL_FzRd;
		private DevExpress.XtraReports.UI.XRLabel xrL_Curffoll;
		private DevExpress.XtraReports.UI.XRLabel xrL_Cpil;
		private DevExpress.XtraReports.UI.XRLabel xrL_Sonder;
		private DevExpress.XtraReports.UI.XRLabel xrL_FpzEdpar;
		private DevExpress.XtraReports.UI.XRLabel xrL_zEdII;
		private DevExpress.XtraReports.UI.XRLabel xrL_FpzEdsenk;
		private DevExpress.XtraReports.UI.XRLabel xrL_zEdsenk;
		private DevExpress.XtraReports.UI.XRLabel xrL_SumzEdTab;
		private DevExpress.XtraReports.UI.XRLabel xrL_SumzEdKonst;
		private DevExpress.XtraReports.UI.XRLabel xrL_zEdN;
		private DevExpress.XtraReports.UI.XRLabel xrL_SummzEd;
		private DevExpress.XtraReports.UI.XRLabel xrL_Zug;
		private DevExpress.XtraReports.UI.XRLabel xrL_FzRdZug;
		private DevExpress.XtraReports.UI.XRLabel xrL_AnschlussGepr;
		private DevExpress.XtraReports.UI.XRLabel xrL_geprVSR;
		private DevExpress.XtraReports.UI.XRLabel xrL_geprVSRZug;
		private DevExpress.XtraReports.UI.XRLabel xrL_gepr;
		private DevExpress.XtraReports.UI.XRLabel xrL_Einbausituation;
		private DevExpress.XtraReports.UI.XRLabel xrL_eff;
		private DevExpress.XtraReports.UI.XRLabel xrL_eff1;
		private DevExpress.XtraReports.UI.XRLabel xrL_Tab81;
		private DevExpress.XtraReports.UI.XRLabel xrL_Tab82;
		private DevExpress.XtraReports.UI.XRLabel xrL_Tab42;
		private DevExpress.XtraReports.UI.XRLabel xrL_Abstand_Anker_Bauteilkante;
		private DevExpress.XtraReports.UI.XRLabel xrL_Bauteildicken;
		private DevExpress.XtraReports.UI.XRLabel xrL_Gipsplatte;
		private DevExpress.XtraReports.UI.XRLabel xrL_Bauplatte;
		private DevExpress.XtraReports.UI.XRLabel xrL_erfuellt;
		private DevExpress.XtraReports.UI.XRLabel xrL_erfuellt4;
		private DevExpress.XtraReports.UI.XRLabel xrL_abgelehnt;
		private DevExpress.XtraReports.UI.XRLabel xrL_AnmerkungTemp;
		private DevExpress.XtraReports.UI.XRLabel xrL_Tafel;
		private DevExpress.XtraReports.UI.XRLabel xrL_Abstand;
		private DevExpress.XtraReports.UI.XRLabel xrL_VSPosition;
		private DevExpress.XtraReports.UI.XRLabel xrL_oder;
		private DevExpress.XtraReports.UI.XRLabel xrL_hPlatte;
		private DevExpress.XtraReports.UI.XRLabel xrL_HMindestquerschnitt;
		private DevExpress.XtraReports.UI.XRLabel xrL_Querschnitt;
		private DevExpress.XtraReports.UI.XRLabel xrL_hmin_vorh;
		private DevExpress.XtraReports.UI.XRLabel xrL_hminMass;
		private DevExpress.XtraReports.UI.XRLabel xrL_erfuellt3;
		private DevExpress.XtraReports.UI.XRLabel xrL_Einbautiefe;
		private DevExpress.XtraReports.UI.XRLabel xrL_UMasse;
		private DevExpress.XtraReports.UI.XRLabel xrL_umin_vorh;
		private DevExpress.XtraReports.UI.XRLabel xrL_uminMass;
		private DevExpress.XtraReports.UI.XRLabel xrL_erfuelltU;
		private DevExpress.XtraReports.UI.XRLabel xrSL_HinwMindesteinbauTiefe;
		private DevExpress.XtraReports.UI.XRLabel xrL_tafel;
		private DevExpress.XtraReports.UI.XRLabel xrL_AbstandCol;
		private DevExpress.XtraReports.UI.XRLabel xrL_COLPosition;
		private DevExpress.XtraReports.UI.XRLabel xrL_Coloderkasten;
		private DevExpress.XtraReports.UI.XRLabel xrL_COL;
		private DevExpress.XtraReports.UI.XRLabel xrL_Einbautiefe1;
		private DevExpress.XtraReports.UI.XRLabel xrL_colhdicke;
		private DevExpress.XtraReports.UI.XRLabel xrL_hminBekl;
		private DevExpress.XtraReports.UI.XRLabel xrL_hminMassB;
		private DevExpress.XtraReports.UI.XRLabel xrL_erfuelltHCol;
		private DevExpress.XtraReports.UI.XRLabel xrSL_COLEinbautiefe;
		private DevExpress.XtraReports.UI.XRLabel xrL_uColDicke;
		private DevExpress.XtraReports.UI.XRLabel xrL_umin_bekl;
		private DevExpress.XtraReports.UI.XRLabel xrL_uminMassB;
		private DevExpress.XtraReports.UI.XRLabel xrL_erfuellt2;
		private DevExpress.XtraReports.UI.XRLabel xrL_HinweisTemp;
		private DevExpress.XtraReports.UI.XRPictureBox xrPictureBoxAnsicht;
		private DevExpress.XtraReports.UI.XRPictureBox xrPictureBoxSchnitt;

		public XtraReportVS()
		{
			InitializeComponentVS();
		}

		private void InitializeComponentVS()
		{
			this.components = new System.ComponentModel.Container();
			this.detailBandVS = new DevExpress.XtraReports.UI.DetailBand();
			this.xrL_Bemessung = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_Ned = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLE_senk = new DevExpress.XtraReports.UI.XRLabel();
			this.xrSL_Bemessung = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_Datum = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_Projekt = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_Typ = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_RandAbst = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_a1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_Abstand_Mitte_Bauteil = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_a2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_a2name = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_a2mm = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_Gamma_M = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_RandGebraucht = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLE_Rand = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_Rand2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_Abstand2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLE_Abst = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_KonstrMerkmale = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_Bohrung = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_Gewindehuelse = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_fuky = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_fuk_vergl = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_Innengewinde = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_Vorspannkraft = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_Zsenk = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_Zsekr = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_Widerstaende = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_Widerstande_mehrfach = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_FnRd = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_FnRd_mehrfach = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_Schraube = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_SchraubeText = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_Schraubentyp = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_Mutter = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_Scheibe = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_d = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_d0 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLE_t = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_D = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_T = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_0d = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_0d0 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_0t = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_0D = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_2d = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_2d0 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_2t = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_2D = new DevExpress.XtraReports.UI.XRLabel();
			this.xrSL_Sonderfall = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_Sonder_Tab = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_FzRd = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_Curffoll = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_Cpil = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_Sonder = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_FpzEdpar = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_zEdII = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_FpzEdsenk = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_zEdsenk = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_SumzEdTab = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_SumzEdKonst = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_zEdN = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_SummzEd = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_Zug = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_FzRdZug = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_AnschlussGepr = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_geprVSR = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_geprVSRZug = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_gepr = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_Einbausituation = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_eff = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_eff1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_Tab81 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_Tab82 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_Tab42 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_Abstand_Anker_Bauteilkante = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_Bauteildicken = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_Gipsplatte = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_Bauplatte = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_erfuellt = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_erfuellt4 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_abgelehnt = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_AnmerkungTemp = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_Tafel = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_Abstand = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_VSPosition = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_oder = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_hPlatte = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_HMindestquerschnitt = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_Querschnitt = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_hmin_vorh = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_hminMass = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_erfuellt3 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_Einbautiefe = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_UMasse = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_umin_vorh = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_uminMass = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_erfuelltU = new DevExpress.XtraReports.UI.XRLabel();
			this.xrSL_HinwMindesteinbauTiefe = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_tafel = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_AbstandCol = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_COLPosition = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_Coloderkasten = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_COL = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_Einbautiefe1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_colhdicke = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_hminBekl = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_hminMassB = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_erfuelltHCol = new DevExpress.XtraReports.UI.XRLabel();
			this.xrSL_COLEinbautiefe = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_uColDicke = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_umin_bekl = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_uminMassB = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_erfuellt2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrL_HinweisTemp = new DevExpress.XtraReports.UI.XRLabel();
			this.xrPictureBoxAnsicht = new DevExpress.XtraReports.UI.XRPictureBox();
			this.xrPictureBoxSchnitt = new DevExpress.XtraReports.UI.XRPictureBox();
			this.xrL_Bemessung.Name = "xrL_Bemessung";
			this.xrL_Bemessung.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.xrL_Bemessung.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_Ned.Name = "xrL_Ned";
			this.xrL_Ned.LocationFloat = new DevExpress.Utils.PointFloat(0F, 45F);
			this.xrL_Ned.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrLE_senk.Name = "xrLE_senk";
			this.xrLE_senk.LocationFloat = new DevExpress.Utils.PointFloat(0F, 90F);
			this.xrLE_senk.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrSL_Bemessung.Name = "xrSL_Bemessung";
			this.xrSL_Bemessung.LocationFloat = new DevExpress.Utils.PointFloat(0F, 135F);
			this.xrSL_Bemessung.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_Datum.Name = "xrL_Datum";
			this.xrL_Datum.LocationFloat = new DevExpress.Utils.PointFloat(0F, 180F);
			this.xrL_Datum.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_Projekt.Name = "xrL_Projekt";
			this.xrL_Projekt.LocationFloat = new DevExpress.Utils.PointFloat(0F, 225F);
			this.xrL_Projekt.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_Typ.Name = "xrL_Typ";
			this.xrL_Typ.LocationFloat = new DevExpress.Utils.PointFloat(0F, 270F);
			this.xrL_Typ.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_RandAbst.Name = "xrL_RandAbst";
			this.xrL_RandAbst.LocationFloat = new DevExpress.Utils.PointFloat(0F, 315F);
			this.xrL_RandAbst.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_a1.Name = "xrL_a1";
			this.xrL_a1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 360F);
			this.xrL_a1.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_Abstand_Mitte_Bauteil.Name = "xrL_Abstand_Mitte_Bauteil";
			this.xrL_Abstand_Mitte_Bauteil.LocationFloat = new DevExpress.Utils.PointFloat(0F, 405F);
			this.xrL_Abstand_Mitte_Bauteil.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_a2.Name = "xrL_a2";
			this.xrL_a2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 450F);
			this.xrL_a2.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_a2name.Name = "xrL_a2name";
			this.xrL_a2name.LocationFloat = new DevExpress.Utils.PointFloat(0F, 495F);
			this.xrL_a2name.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_a2mm.Name = "xrL_a2mm";
			this.xrL_a2mm.LocationFloat = new DevExpress.Utils.PointFloat(0F, 540F);
			this.xrL_a2mm.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_Gamma_M.Name = "xrL_Gamma_M";
			this.xrL_Gamma_M.LocationFloat = new DevExpress.Utils.PointFloat(0F, 585F);
			this.xrL_Gamma_M.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_RandGebraucht.Name = "xrL_RandGebraucht";
			this.xrL_RandGebraucht.LocationFloat = new DevExpress.Utils.PointFloat(0F, 630F);
			this.xrL_RandGebraucht.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrLE_Rand.Name = "xrLE_Rand";
			this.xrLE_Rand.LocationFloat = new DevExpress.Utils.PointFloat(0F, 675F);
			this.xrLE_Rand.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_Rand2.Name = "xrL_Rand2";
			this.xrL_Rand2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 720F);
			this.xrL_Rand2.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_Abstand2.Name = "xrL_Abstand2";
			this.xrL_Abstand2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 765F);
			this.xrL_Abstand2.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrLE_Abst.Name = "xrLE_Abst";
			this.xrLE_Abst.LocationFloat = new DevExpress.Utils.PointFloat(0F, 810F);
			this.xrLE_Abst.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_KonstrMerkmale.Name = "xrL_KonstrMerkmale";
			this.xrL_KonstrMerkmale.LocationFloat = new DevExpress.Utils.PointFloat(0F, 855F);
			this.xrL_KonstrMerkmale.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_Bohrung.Name = "xrL_Bohrung";
			this.xrL_Bohrung.LocationFloat = new DevExpress.Utils.PointFloat(0F, 900F);
			this.xrL_Bohrung.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_Gewindehuelse.Name = "xrL_Gewindehuelse";
			this.xrL_Gewindehuelse.LocationFloat = new DevExpress.Utils.PointFloat(0F, 945F);
			this.xrL_Gewindehuelse.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_fuky.Name = "xrL_fuky";
			this.xrL_fuky.LocationFloat = new DevExpress.Utils.PointFloat(0F, 990F);
			this.xrL_fuky.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_fuk_vergl.Name = "xrL_fuk_vergl";
			this.xrL_fuk_vergl.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1035F);
			this.xrL_fuk_vergl.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_Innengewinde.Name = "xrL_Innengewinde";
			this.xrL_Innengewinde.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1080F);
			this.xrL_Innengewinde.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_Vorspannkraft.Name = "xrL_Vorspannkraft";
			this.xrL_Vorspannkraft.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1125F);
			this.xrL_Vorspannkraft.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_Zsenk.Name = "xrL_Zsenk";
			this.xrL_Zsenk.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1170F);
			this.xrL_Zsenk.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_Zsekr.Name = "xrL_Zsekr";
			this.xrL_Zsekr.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1215F);
			this.xrL_Zsekr.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_Widerstaende.Name = "xrL_Widerstaende";
			this.xrL_Widerstaende.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1260F);
			this.xrL_Widerstaende.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_Widerstande_mehrfach.Name = "xrL_Widerstande_mehrfach";
			this.xrL_Widerstande_mehrfach.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1305F);
			this.xrL_Widerstande_mehrfach.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_FnRd.Name = "xrL_FnRd";
			this.xrL_FnRd.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1350F);
			this.xrL_FnRd.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_FnRd_mehrfach.Name = "xrL_FnRd_mehrfach";
			this.xrL_FnRd_mehrfach.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1395F);
			this.xrL_FnRd_mehrfach.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_Schraube.Name = "xrL_Schraube";
			this.xrL_Schraube.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1440F);
			this.xrL_Schraube.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_SchraubeText.Name = "xrL_SchraubeText";
			this.xrL_SchraubeText.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1485F);
			this.xrL_SchraubeText.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_Schraubentyp.Name = "xrL_Schraubentyp";
			this.xrL_Schraubentyp.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1530F);
			this.xrL_Schraubentyp.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_Mutter.Name = "xrL_Mutter";
			this.xrL_Mutter.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1575F);
			this.xrL_Mutter.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_Scheibe.Name = "xrL_Scheibe";
			this.xrL_Scheibe.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1620F);
			this.xrL_Scheibe.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_d.Name = "xrL_d";
			this.xrL_d.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1665F);
			this.xrL_d.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_d0.Name = "xrL_d0";
			this.xrL_d0.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1710F);
			this.xrL_d0.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrLE_t.Name = "xrLE_t";
			this.xrLE_t.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1755F);
			this.xrLE_t.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_D.Name = "xrL_D";
			this.xrL_D.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1800F);
			this.xrL_D.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_T.Name = "xrL_T";
			this.xrL_T.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1845F);
			this.xrL_T.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_2.Name = "xrL_2";
			this.xrL_2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1890F);
			this.xrL_2.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_0d.Name = "xrL_0d";
			this.xrL_0d.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1935F);
			this.xrL_0d.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_0d0.Name = "xrL_0d0";
			this.xrL_0d0.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1980F);
			this.xrL_0d0.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_0t.Name = "xrL_0t";
			this.xrL_0t.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2025F);
			this.xrL_0t.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_0D.Name = "xrL_0D";
			this.xrL_0D.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2070F);
			this.xrL_0D.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_2d.Name = "xrL_2d";
			this.xrL_2d.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2115F);
			this.xrL_2d.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_2d0.Name = "xrL_2d0";
			this.xrL_2d0.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2160F);
			this.xrL_2d0.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_2t.Name = "xrL_2t";
			this.xrL_2t.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2205F);
			this.xrL_2t.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_2D.Name = "xrL_2D";
			this.xrL_2D.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2250F);
			this.xrL_2D.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrSL_Sonderfall.Name = "xrSL_Sonderfall";
			this.xrSL_Sonderfall.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2295F);
			this.xrSL_Sonderfall.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_Sonder_Tab.Name = "xrL_Sonder_Tab";
			this.xrL_Sonder_Tab.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2340F);
			this.xrL_Sonder_Tab.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_FzRd.Name = "xrL_FzRd";
			this.xrL_FzRd.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2385F);
			this.xrL_FzRd.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_Curffoll.Name = "xrL_Curffoll";
			this.xrL_Curffoll.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2430F);
			this.xrL_Curffoll.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_Cpil.Name = "xrL_Cpil";
			this.xrL_Cpil.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2475F);
			this.xrL_Cpil.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_Sonder.Name = "xrL_Sonder";
			this.xrL_Sonder.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2520F);
			this.xrL_Sonder.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_FpzEdpar.Name = "xrL_FpzEdpar";
			this.xrL_FpzEdpar.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2565F);
			this.xrL_FpzEdpar.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_zEdII.Name = "xrL_zEdII";
			this.xrL_zEdII.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2610F);
			this.xrL_zEdII.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_FpzEdsenk.Name = "xrL_FpzEdsenk";
			this.xrL_FpzEdsenk.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2655F);
			this.xrL_FpzEdsenk.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_zEdsenk.Name = "xrL_zEdsenk";
			this.xrL_zEdsenk.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2700F);
			this.xrL_zEdsenk.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_SumzEdTab.Name = "xrL_SumzEdTab";
			this.xrL_SumzEdTab.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2745F);
			this.xrL_SumzEdTab.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_SumzEdKonst.Name = "xrL_SumzEdKonst";
			this.xrL_SumzEdKonst.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2790F);
			this.xrL_SumzEdKonst.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_zEdN.Name = "xrL_zEdN";
			this.xrL_zEdN.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2835F);
			this.xrL_zEdN.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_SummzEd.Name = "xrL_SummzEd";
			this.xrL_SummzEd.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2880F);
			this.xrL_SummzEd.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_Zug.Name = "xrL_Zug";
			this.xrL_Zug.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2925F);
			this.xrL_Zug.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_FzRdZug.Name = "xrL_FzRdZug";
			this.xrL_FzRdZug.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2970F);
			this.xrL_FzRdZug.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_AnschlussGepr.Name = "xrL_AnschlussGepr";
			this.xrL_AnschlussGepr.LocationFloat = new DevExpress.Utils.PointFloat(0F, 3015F);
			this.xrL_AnschlussGepr.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_geprVSR.Name = "xrL_geprVSR";
			this.xrL_geprVSR.LocationFloat = new DevExpress.Utils.PointFloat(0F, 3060F);
			this.xrL_geprVSR.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_geprVSRZug.Name = "xrL_geprVSRZug";
			this.xrL_geprVSRZug.LocationFloat = new DevExpress.Utils.PointFloat(0F, 3105F);
			this.xrL_geprVSRZug.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_gepr.Name = "xrL_gepr";
			this.xrL_gepr.LocationFloat = new DevExpress.Utils.PointFloat(0F, 3150F);
			this.xrL_gepr.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_Einbausituation.Name = "xrL_Einbausituation";
			this.xrL_Einbausituation.LocationFloat = new DevExpress.Utils.PointFloat(0F, 3195F);
			this.xrL_Einbausituation.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_eff.Name = "xrL_eff";
			this.xrL_eff.LocationFloat = new DevExpress.Utils.PointFloat(0F, 3240F);
			this.xrL_eff.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_eff1.Name = "xrL_eff1";
			this.xrL_eff1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 3285F);
			this.xrL_eff1.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_Tab81.Name = "xrL_Tab81";
			this.xrL_Tab81.LocationFloat = new DevExpress.Utils.PointFloat(0F, 3330F);
			this.xrL_Tab81.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_Tab82.Name = "xrL_Tab82";
			this.xrL_Tab82.LocationFloat = new DevExpress.Utils.PointFloat(0F, 3375F);
			this.xrL_Tab82.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_Tab42.Name = "xrL_Tab42";
			this.xrL_Tab42.LocationFloat = new DevExpress.Utils.PointFloat(0F, 3420F);
			this.xrL_Tab42.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_Abstand_Anker_Bauteilkante.Name = "xrL_Abstand_Anker_Bauteilkante";
			this.xrL_Abstand_Anker_Bauteilkante.LocationFloat = new DevExpress.Utils.PointFloat(0F, 3465F);
			this.xrL_Abstand_Anker_Bauteilkante.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_Bauteildicken.Name = "xrL_Bauteildicken";
			this.xrL_Bauteildicken.LocationFloat = new DevExpress.Utils.PointFloat(0F, 3510F);
			this.xrL_Bauteildicken.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_Gipsplatte.Name = "xrL_Gipsplatte";
			this.xrL_Gipsplatte.LocationFloat = new DevExpress.Utils.PointFloat(0F, 3555F);
			this.xrL_Gipsplatte.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_Bauplatte.Name = "xrL_Bauplatte";
			this.xrL_Bauplatte.LocationFloat = new DevExpress.Utils.PointFloat(0F, 3600F);
			this.xrL_Bauplatte.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_erfuellt.Name = "xrL_erfuellt";
			this.xrL_erfuellt.LocationFloat = new DevExpress.Utils.PointFloat(0F, 3645F);
			this.xrL_erfuellt.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_erfuellt4.Name = "xrL_erfuellt4";
			this.xrL_erfuellt4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 3690F);
			this.xrL_erfuellt4.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_abgelehnt.Name = "xrL_abgelehnt";
			this.xrL_abgelehnt.LocationFloat = new DevExpress.Utils.PointFloat(0F, 3735F);
			this.xrL_abgelehnt.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_AnmerkungTemp.Name = "xrL_AnmerkungTemp";
			this.xrL_AnmerkungTemp.LocationFloat = new DevExpress.Utils.PointFloat(0F, 3780F);
			this.xrL_AnmerkungTemp.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_Tafel.Name = "xrL_Tafel";
			this.xrL_Tafel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 3825F);
			this.xrL_Tafel.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_Abstand.Name = "xrL_Abstand";
			this.xrL_Abstand.LocationFloat = new DevExpress.Utils.PointFloat(0F, 3870F);
			this.xrL_Abstand.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_VSPosition.Name = "xrL_VSPosition";
			this.xrL_VSPosition.LocationFloat = new DevExpress.Utils.PointFloat(0F, 3915F);
			this.xrL_VSPosition.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_oder.Name = "xrL_oder";
			this.xrL_oder.LocationFloat = new DevExpress.Utils.PointFloat(0F, 3960F);
			this.xrL_oder.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_hPlatte.Name = "xrL_hPlatte";
			this.xrL_hPlatte.LocationFloat = new DevExpress.Utils.PointFloat(0F, 4005F);
			this.xrL_hPlatte.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_HMindestquerschnitt.Name = "xrL_HMindestquerschnitt";
			this.xrL_HMindestquerschnitt.LocationFloat = new DevExpress.Utils.PointFloat(0F, 4050F);
			this.xrL_HMindestquerschnitt.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_Querschnitt.Name = "xrL_Querschnitt";
			this.xrL_Querschnitt.LocationFloat = new DevExpress.Utils.PointFloat(0F, 4095F);
			this.xrL_Querschnitt.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_hmin_vorh.Name = "xrL_hmin_vorh";
			this.xrL_hmin_vorh.LocationFloat = new DevExpress.Utils.PointFloat(0F, 4140F);
			this.xrL_hmin_vorh.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_hminMass.Name = "xrL_hminMass";
			this.xrL_hminMass.LocationFloat = new DevExpress.Utils.PointFloat(0F, 4185F);
			this.xrL_hminMass.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_erfuellt3.Name = "xrL_erfuellt3";
			this.xrL_erfuellt3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 4230F);
			this.xrL_erfuellt3.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_Einbautiefe.Name = "xrL_Einbautiefe";
			this.xrL_Einbautiefe.LocationFloat = new DevExpress.Utils.PointFloat(0F, 4275F);
			this.xrL_Einbautiefe.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_UMasse.Name = "xrL_UMasse";
			this.xrL_UMasse.LocationFloat = new DevExpress.Utils.PointFloat(0F, 4320F);
			this.xrL_UMasse.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_umin_vorh.Name = "xrL_umin_vorh";
			this.xrL_umin_vorh.LocationFloat = new DevExpress.Utils.PointFloat(0F, 4365F);
			this.xrL_umin_vorh.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_uminMass.Name = "xrL_uminMass";
			this.xrL_uminMass.LocationFloat = new DevExpress.Utils.PointFloat(0F, 4410F);
			this.xrL_uminMass.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_erfuelltU.Name = "xrL_erfuelltU";
			this.xrL_erfuelltU.LocationFloat = new DevExpress.Utils.PointFloat(0F, 4455F);
			this.xrL_erfuelltU.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrSL_HinwMindesteinbauTiefe.Name = "xrSL_HinwMindesteinbauTiefe";
			this.xrSL_HinwMindesteinbauTiefe.LocationFloat = new DevExpress.Utils.PointFloat(0F, 4500F);
			this.xrSL_HinwMindesteinbauTiefe.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_tafel.Name = "xrL_tafel";
			this.xrL_tafel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 4545F);
			this.xrL_tafel.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_AbstandCol.Name = "xrL_AbstandCol";
			this.xrL_AbstandCol.LocationFloat = new DevExpress.Utils.PointFloat(0F, 4590F);
			this.xrL_AbstandCol.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_COLPosition.Name = "xrL_COLPosition";
			this.xrL_COLPosition.LocationFloat = new DevExpress.Utils.PointFloat(0F, 4635F);
			this.xrL_COLPosition.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_Coloderkasten.Name = "xrL_Coloderkasten";
			this.xrL_Coloderkasten.LocationFloat = new DevExpress.Utils.PointFloat(0F, 4680F);
			this.xrL_Coloderkasten.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_COL.Name = "xrL_COL";
			this.xrL_COL.LocationFloat = new DevExpress.Utils.PointFloat(0F, 4725F);
			this.xrL_COL.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_Einbautiefe1.Name = "xrL_Einbautiefe1";
			this.xrL_Einbautiefe1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 4770F);
			this.xrL_Einbautiefe1.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_colhdicke.Name = "xrL_colhdicke";
			this.xrL_colhdicke.LocationFloat = new DevExpress.Utils.PointFloat(0F, 4815F);
			this.xrL_colhdicke.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_hminBekl.Name = "xrL_hminBekl";
			this.xrL_hminBekl.LocationFloat = new DevExpress.Utils.PointFloat(0F, 4860F);
			this.xrL_hminBekl.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_hminMassB.Name = "xrL_hminMassB";
			this.xrL_hminMassB.LocationFloat = new DevExpress.Utils.PointFloat(0F, 4905F);
			this.xrL_hminMassB.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_erfuelltHCol.Name = "xrL_erfuelltHCol";
			this.xrL_erfuelltHCol.LocationFloat = new DevExpress.Utils.PointFloat(0F, 4950F);
			this.xrL_erfuelltHCol.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrSL_COLEinbautiefe.Name = "xrSL_COLEinbautiefe";
			this.xrSL_COLEinbautiefe.LocationFloat = new DevExpress.Utils.PointFloat(0F, 4995F);
			this.xrSL_COLEinbautiefe.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_uColDicke.Name = "xrL_uColDicke";
			this.xrL_uColDicke.LocationFloat = new DevExpress.Utils.PointFloat(0F, 5040F);
			this.xrL_uColDicke.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_umin_bekl.Name = "xrL_umin_bekl";
			this.xrL_umin_bekl.LocationFloat = new DevExpress.Utils.PointFloat(0F, 5085F);
			this.xrL_umin_bekl.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_uminMassB.Name = "xrL_uminMassB";
			this.xrL_uminMassB.LocationFloat = new DevExpress.Utils.PointFloat(0F, 5130F);
			this.xrL_uminMassB.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_erfuellt2.Name = "xrL_erfuellt2";
			this.xrL_erfuellt2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 5175F);
			this.xrL_erfuellt2.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrL_HinweisTemp.Name = "xrL_HinweisTemp";
			this.xrL_HinweisTemp.LocationFloat = new DevExpress.Utils.PointFloat(0F, 5220F);
			this.xrL_HinweisTemp.SizeF = new System.Drawing.SizeF(1800F, 45F);
			this.xrPictureBoxAnsicht.Name = "J8quMMS80N";
			this.xrPictureBoxAnsicht.LocationFloat = new DevExpress.Utils.PointFloat(0F, 5265F);
			this.xrPictureBoxAnsicht.SizeF = new System.Drawing.SizeF(900F, 400F);
			this.xrPictureBoxSchnitt.Name = "towup3St9T";
			this.xrPictureBoxSchnitt.LocationFloat = new DevExpress.Utils.PointFloat(0F, 5665F);
			this.xrPictureBoxSchnitt.SizeF = new System.Drawing.SizeF(900F, 400F);
			this.detailBandVS.Name = "detailBandVS";
			this.detailBandVS.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrL_Bemessung,
			this.xrL_Ned,
			this.xrLE_senk,
			this.xrSL_Bemessung,
			this.xrL_Datum,
			this.xrL_Projekt,
			this.xrL_Typ,
			this.xrL_RandAbst,
			this.xrL_a1,
			this.xrL_Abstand_Mitte_Bauteil,
			this.xrL_a2,
			this.xrL_a2name,
			this.xrL_a2mm,
			this.xrL_Gamma_M,
			this.xrL_RandGebraucht,
			this.xrLE_Rand,
			this.xrL_Rand2,
			this.xrL_Abstand2,
			this.xrLE_Abst,
			this.xrL_KonstrMerkmale,
			this.xrL_Bohrung,
			this.xrL_Gewindehuelse,
			this.xrL_fuky,
			this.xrL_fuk_vergl,
			this.xrL_Innengewinde,
			this.xrL_Vorspannkraft,
			this.xrL_Zsenk,
			this.xrL_Zsekr,
			this.xrL_Widerstaende,
			this.xrL_Widerstande_mehrfach,
			this.xrL_FnRd,
			this.xrL_FnRd_mehrfach,
			this.xrL_Schraube,
			this.xrL_SchraubeText,
			this.xrL_Schraubentyp,
			this.xrL_Mutter,
			this.xrL_Scheibe,
			this.xrL_d,
			this.xrL_d0,
			this.xrLE_t,
			this.xrL_D,
			this.xrL_T,
			this.xrL_2,
			this.xrL_0d,
			this.xrL_0d0,
			this.xrL_0t,
			this.xrL_0D,
			this.xrL_2d,
			this.xrL_2d0,
			this.xrL_2t,
			this.xrL_2D,
			this.xrSL_Sonderfall,
			this.xrL_Sonder_Tab,
			this.xrL_FzRd,
			this.xrL_Curffoll,
			this.xrL_Cpil,
			this.xrL_Sonder,
			this.xrL_FpzEdpar,
			this.xrL_zEdII,
			this.xrL_FpzEdsenk,
			this.xrL_zEdsenk,
			this.xrL_SumzEdTab,
			this.xrL_SumzEdKonst,
			this.xrL_zEdN,
			this.xrL_SummzEd,
			this.xrL_Zug,
			this.xrL_FzRdZug,
			this.xrL_AnschlussGepr,
			this.xrL_geprVSR,
			this.xrL_geprVSRZug,
			this.xrL_gepr,
			this.xrL_Einbausituation,
			this.xrL_eff,
			this.xrL_eff1,
			this.xrL_Tab81,
			this.xrL_Tab82,
			this.xrL_Tab42,
			this.xrL_Abstand_Anker_Bauteilkante,
			this.xrL_Bauteildicken,
			this.xrL_Gipsplatte,
			this.xrL_Bauplatte,
			this.xrL_erfuellt,
			this.xrL_erfuellt4,
			this.xrL_abgelehnt,
			this.xrL_AnmerkungTemp,
			this.xrL_Tafel,
			this.xrL_Abstand,
			this.xrL_VSPosition,
			this.xrL_oder,
			this.xrL_hPlatte,
			this.xrL_HMindestquerschnitt,
			this.xrL_Querschnitt,
			this.xrL_hmin_vorh,
			this.xrL_hminMass,
			this.xrL_erfuellt3,
			this.xrL_Einbautiefe,
			this.xrL_UMasse,
			this.xrL_umin_vorh,
			this.xrL_uminMass,
			this.xrL_erfuelltU,
			this.xrSL_HinwMindesteinbauTiefe,
			this.xrL_tafel,
			this.xrL_AbstandCol,
			this.xrL_COLPosition,
			this.xrL_Coloderkasten,
			this.xrL_COL,
			this.xrL_Einbautiefe1,
			this.xrL_colhdicke,
			this.xrL_hminBekl,
			this.xrL_hminMassB,
			this.xrL_erfuelltHCol,
			this.xrSL_COLEinbautiefe,
			this.xrL_uColDicke,
			this.xrL_umin_bekl,
			this.xrL_uminMassB,
			this.xrL_erfuellt2,
			this.xrL_HinweisTemp,
			this.xrPictureBoxAnsicht,
			this.xrPictureBoxSchnitt});
			this.Bands.Add(this.detailBandVS);
			this.BeforePrint += new PrintEventHandler(this.OnBeforePrint);
		}

		/// <summary>
		/// Before printing, the special case and the edge and spacing values are taken from the
		/// sub-project and the calculation is run again.
		/// </summary>
		private void OnBeforePrint(object sender, PrintEventArgs e)
		{
			Prepare();
		}
	}
}
