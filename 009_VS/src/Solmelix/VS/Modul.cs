/*
 * Connects the VS input control, its ribbon, the calculation and the report to one shared
 * VSProjekt, and turns the results into status items and a parts list. The control and ribbon are
 * created lazily on first read, and both raise CalculationChanged. That handler checks the inputs,
 * runs Rechenkern only when both input flags are set, and then evaluates the results. The status
 * list is cleared by the input check and filled by the result check, so these two must run in that
 * order. Assigning a SubProject re-subscribes its change event and passes the same value on to the
 * control and the ribbon.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using Solmelix.Base;
using Solmelix.Base.Properties;

namespace Solmelix.VS
{
	/// <summary>
	/// Modul VS verwaltet Benutzersteuerelement, Bericht und Ribbon Controls
	/// </summary>
	public class Modul : Base.Modul
	{
		/// <summary>
		/// Cached on first read of UserControlVS; caching keeps the CalculationChanged subscription
		/// to one.
		/// </summary>
		private XtraUserControlVS mUserControlVS;
		private RibbonSystem mRibbonSystem;
		private VSProjekt mVSProjekt;

		public override XtraUserControl UserControl
		{
			get { return UserControlVS; }
		}

		public XtraUserControlVS UserControlVS
		{
			get
			{
				if (mUserControlVS == null)
				{
					// The control is built from this module's Translation and lazily created
					// VSProjekt, so it shares state with the ribbon, report and Rechenkern.
					mUserControlVS = new XtraUserControlVS { Translation = Translation, VSProjekt = VSProjekt };
					mUserControlVS.CalculationChanged += CalculationChanged;
				}

				return mUserControlVS;
			}
		}

		public RibbonSystem RibbonSystem
		{
			get
			{
				if (mRibbonSystem == null)
				{
					// Reading UserControlVS here also creates the user control if it does not
					// exist yet.
					mRibbonSystem = new RibbonSystem { Translation = Translation, VSProjekt = VSProjekt, UserControlVS = UserControlVS };
					mRibbonSystem.CalculationChanged += CalculationChanged;
				}

				return mRibbonSystem;
			}
		}

		/// <summary>
		/// The stone type, format and count come from T_Aenderungsart (default 2), and the mortar
		/// type and place from T_Loesungstyp (default 0; 5 lists no mortar). Any value not handled
		/// throws ArgumentOutOfRangeException.
		/// </summary>
		public override Base.BasePartList GetPartList()
		{
			string bezeichnung = "";
			string sorte = "";
			string ps = "";
			string format = "";
			double gewichtEach = 0;
			string mSorte = "";
			int anzahlSteineEach = 0;

			switch (SubProject.GetInt32(Xlt.T_Aenderungsart, 2))
			{
				case 1:
					bezeichnung = Translation.GetText(19765L);
					sorte = Xlt.T_Sorte_AN_Unterzug;
					format = Xlt.T_Format_AN_Unterzug;
					// The count per part comes from the selected variant; for example, AnzBZ = 3
					// gives 6 stones per part, and 12 in total when CountParts is 2.
					anzahlSteineEach = (VSProjekt.AnzBZ * 2);
					break;
				case 2:
					bezeichnung = Translation.GetText(18772L);
					sorte = Xlt.T_Sorte_IZ_Unterzug;
					ps = Xlt.T_PS_IZ_Unterzug;
					format = Xlt.T_Format_IZ_Unterzug;
					anzahlSteineEach = VSProjekt.AnzISI;
					break;
				case 3:
					bezeichnung = Translation.GetText(18600L);
					sorte = Xlt.T_Sorte_IZ_Plus_Unterzug;
					format = Xlt.T_Format_IZ_Plus_Unterzug;
					anzahlSteineEach = VSProjekt.AnzPlus * 2;
					break;
				case 4:
				case 6:
					bezeichnung = Translation.GetText(18602L);
					sorte = Xlt.T_Sorte_IZ_PlusRechteck_Unterzug;
					format = Xlt.T_Format_IZ_PlusRechteck_Unterzug;
					anzahlSteineEach = VSProjekt.AnzSlim * 2;
					break;
				case 5:
					bezeichnung = Translation.GetText(18603L);
					sorte = Xlt.T_Sorte_Box_Unterzug;
					format = Xlt.T_Format_Box_Unterzug;
					anzahlSteineEach = VSProjekt.AnzBox;
					break;
				default:
					throw new ArgumentOutOfRangeException();
			}

			string mOrt = "";
			switch (SubProject.GetInt32(Xlt.T_Loesungstyp, 0))
			{
				case 0:
					mSorte = Translation.GetText(18775L);
					mOrt = Translation.GetText(19772L);
					break;
				case 1:
					mSorte = Translation.GetText(18776L);
					mOrt = Translation.GetText(19772L);
					break;
				case 2:
					mSorte = Translation.GetText(22700L);
					mOrt = Translation.GetText(22707L);
					break;
				case 3:
					mSorte = Translation.GetText(22701L);
					mOrt = Translation.GetText(22707L);
					break;
				// Type 5 needs no calculation and lists no mortar.
				case 5:
					break;
				default:
					throw new ArgumentOutOfRangeException();
			}

			// The weight is set even for type 5, where mSorte and mOrt stay empty; Moertelmenge
			// 1.5 gives 3 per part, so 6 when CountParts is 2.
			gewichtEach = VSProjekt.Moertelmenge * 2;

			return new PartList(Translation, bezeichnung, sorte, ps, format, anzahlSteineEach * SubProject.CountParts, mSorte, gewichtEach * SubProject.CountParts, mOrt);
		}

		private void CalculationChanged(object sender, EventArgs e)
		{
			// Results are about to change, so the report tab is hidden and the view falls back to
			// the input tab when the report was showing.
			if (UserControlVS.xtraTabControlBemessung.SelectedTabPage == UserControlVS.xtraTabPageBericht)
			{
				UserControlVS.xtraTabControlBemessung.SelectedTabPage = UserControlVS.xtraTabPageEingaben;
			}
			UserControlVS.xtraTabPageBericht.PageVisible = false;

			RecalculateButtons();
			// EndUpdate in finally also runs on the early return below.
			Status.BeginUpdate();
			try
			{
				// Rebuilds the status list from scratch, so it must come before
				// BemessungAuswerten, which only appends to it.
				EingabenAuswerten();

				// The calculation tab shows once EingabenOk holds, even when EingabenBoxOk still
				// fails and no calculation runs.
				UserControlVS.xtraTabPageRechenvorgang.PageVisible = VSProjekt.EingabenOk;

				if (!VSProjekt.EingabenOk || !VSProjekt.EingabenBoxOk)
					return;
				Berechnung();
				BemessungAuswerten();
			}
			finally
			{
				Status.EndUpdate();
			}
		}

		public VSProjekt VSProjekt
		{
			get { return mVSProjekt ?? (mVSProjekt = new VSProjekt()); }
		}

		public override ProjectType GetProjectType()
		{
			return ProjectType.VS;
		}

		public Modul(ITranslation translation)
			: base(translation)
		{
		}

		public override SubProject SubProject
		{
			get
			{
				return base.SubProject;
			}
			set
			{
				// Returning on the same value avoids subscribing the handler twice to one
				// SubProject.
				if (SubProject == value)
				{
					return;
				}

				if (SubProject != null)
					SubProject.PropertyChanged -= SubProjectPropertyChanged;
				base.SubProject = value;
				if (SubProject != null)
				{
					SubProject.PropertyChanged += SubProjectPropertyChanged;
					// The handler runs once with an empty property name right after the new
					// subproject is attached.
					SubProjectPropertyChanged(null, new PropertyChangedEventArgs(""));
				}

				// A null value is passed on too, and reading these properties creates the control
				// and ribbon if needed.
				UserControlVS.SubProject = value;
				RibbonSystem.SubProject = value;
			}
		}


		public void SubProjectPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName.StartsWith("_"))
				return;
			if (e.PropertyName.StartsWith("Ts_"))
				return;
		}

		public void EingabenAuswerten()
		{
			Image img;
			string strInfo = "";

			// Three outcomes: both flags set gives Ok with the input hint; only EingabenOk set
			// shows the box hint; EingabenOk unset shows the input hint. Both failing cases leave
			// ResultState at None, not NotOk.
			if (VSProjekt.EingabenOk && VSProjekt.EingabenBoxOk)
			{
				img = Resources.StatusOk;
				ResultState = ResultState.Ok;
				strInfo = VSProjekt.HintStatusEingaben;
			}
			else
			{
				img = Resources.StatusNotOk;
				ResultState = ResultState.None;
				strInfo = VSProjekt.EingabenOk ? VSProjekt.HintStatusEingabenBox : VSProjekt.HintStatusEingaben;
			}

			StatusItem status = StatusItem.CreateRightStatus(Translation.GetText(18761L), img, Translation.GetText(18762L), strInfo);

			// Clearing here drops any result items from an earlier run before the input item is
			// added.
			Status.Clear();
			Status.Add(status);
		}

		private void RecalculateButtons()
		{
		}

		public void BemessungAuswerten()
		{
			// Unlike GetPartList, this reads type 2 when T_Loesungstyp is unset, so an unset value
			// never takes this branch.
			if (SubProject.GetInt32(Xlt.T_Loesungstyp, 2) == 5)
			{
				UserControlVS.pictureBoxMoment_Ip.Visible = false;
				UserControlVS.pictureBoxRitterIa.Visible = false;
				UserControlVS.pictureBoxIa.Visible = false;
				UserControlVS.pictureBoxIa2.Visible = false;
				UserControlVS.pictureBoxIa3.Visible = false;
			}
			Image img;
			if (VSProjekt.BemessungOk)
			{
				img = Resources.StatusOk;
				ResultState = ResultState.Ok;
				// Image index 6 is paired with a passed check and 7 with a failed one throughout
				// this method.
				UserControlVS.xtraTabPageRechenvorgang.ImageIndex = 6;
			}
			else
			{
				img = Resources.StatusNotOk;
				ResultState = ResultState.NotOk;
				UserControlVS.xtraTabPageRechenvorgang.ImageIndex = 7;
			}

			if (SubProject.GetInt32(Xlt.T_Loesungstyp, 2) == 5)
			{
				// Type 5 is always reported as Ok and returns before any result items are added,
				// so only the input status item remains.
				ResultState = ResultState.Ok;
				UserControlVS.xtraTabPageRechenvorgang.ImageIndex = 6;
				return;
			}

			if (SubProject.GetBoolean(Xlt.T_Stein_Brandschutztechnisch_relevant, false))
			{
				if (VSProjekt.BrandOk && VSProjekt.BemessungOk)
				{
					// The hint text gains one more line each time this runs.
					VSProjekt.HintStatusBemessung += Environment.NewLine + Translation.GetText(18882L);
				}
				else
				{
					VSProjekt.HintStatusBemessung += Environment.NewLine + Translation.GetText(18883L);
					// A fire-protection failure downgrades the overall verdict even when
					// BemessungOk is true.
					img = Resources.StatusNotOk;
					ResultState = ResultState.NotOk;
					UserControlVS.xtraTabPageRechenvorgang.ImageIndex = 7;
				}
			}
			//Zug
			Image imgZLtm = UserControlVS.pictureBoxZug.Image;
			const string vString = " < ";
			string strZ = Translation.GetText(19194L) + vString;
			// The utilisation is E over R in percent; for example, E_par 30 and R_par 40 give 75
			// and the text "… < 75%!". Values above 999 show as "999%" without the "!".
			if (VSProjekt.E_par / VSProjekt.R_par * 100 > 999)
			{
				strZ += "999%";
			}
			else
			{
				strZ += String.Format("{0:F0}%", (VSProjekt.E_par / VSProjekt.R_par * 100)) + @"!";
			};

			StatusItem statusItemLtm = StatusItem.CreateLeftStatus(strZ, imgZLtm);

			//Druck
			Image imgDLtm = UserControlVS.pictureBoxDruck.Image;
			string strD = Translation.GetText(19195L) + vString;
			if (VSProjekt.E_senk / VSProjekt.R_senk * 100 > 999)
			{
				strD += "999%";
			}
			else
			{
				strD += String.Format("{0:F0}%", (VSProjekt.E_senk / VSProjekt.R_senk * 100)) + @"!";
			}

			// A negative compression ratio replaces the text with one legend. A tension ratio
			// above 100 replaces it with another, and that later check wins when both apply.
			if (VSProjekt.E_senk / VSProjekt.R_senk * 100 < 0)
			{
				strD = Xlt.LegendResultTabDruckfLT2;
			}

			if (VSProjekt.E_par / VSProjekt.R_par * 100 > 100)
			{
				strD = Xlt.LegendResultTabDruckfLT3;
			}

			StatusItem statusItemLtz = StatusItem.CreateLeftStatus(strD, imgDLtm);

			//Schub
			Image imgSLtm = UserControlVS.pictureBoxTv.Image;
			// In the special case, both the image and the text of the shear item are replaced.
			if (VSProjekt.Sonder) imgSLtm = Resources.StatusWarning;
			string strS = Xlt.LegendResultTabSchub;
			if (VSProjekt.E_Zug / VSProjekt.R_Zug * 100 > 999)
			{
				strS += "999%";
			}
			else
			{
				strS += String.Format("{0:F0}%", (VSProjekt.E_Zug / VSProjekt.R_Zug * 100)) + @"!";
			};

			if (VSProjekt.Sonder)
			{
				strS = Xlt.LegendResultTab +
					   Translation.GetText(19506L);
			}

			StatusItem statusItemVLtm = StatusItem.CreateLeftStatus(strS, imgSLtm);

			// Brand
			Image imgBLtm = VSProjekt.BrandOk ? Resources.StatusOk : Resources.StatusNotOk;
			StatusItem statusItemBLtmBrand = StatusItem.CreateLeftStatus(Translation.GetText(18984L), imgBLtm);

			//Gesamt
			StatusItem statusItemLtm2 = StatusItem.CreateRightStatus(Translation.GetText(18759L), img,
				 Translation.GetText(18758L), VSProjekt.HintStatusBemessung);

			// Items are added in this order: tension, compression, shear, fire (only when the
			// stone is marked fire-relevant), then the overall item.
			Status.Add(statusItemLtm);
			Status.Add(statusItemLtz);
			Status.Add(statusItemVLtm);
			if (SubProject.GetBoolean(Xlt.T_Stein_Brandschutztechnisch_relevant, false))
				Status.Add(statusItemBLtmBrand);
			Status.Add(statusItemLtm2);
		}

		public void Berechnung()
		{
			// A new Rechenkern is built on each call with this module's VSProjekt, whose ratios
			// BemessungAuswerten reads afterwards. Berechnen runs before Nachweise.
			var mRechenkern = new Rechenkern
			 {
				 Translation = Translation,
				 UserControlVS = UserControlVS,
				 SubProject = SubProject,
				 VSProjekt = VSProjekt
			 };

			mRechenkern.Berechnen();
			mRechenkern.Nachweise();
		}

		protected override void TranslationTranslationChanged(object sender, EventArgs e)
		{
			// Without a subproject there is nothing to re-check. Otherwise the inputs are checked
			// again and the whole evaluation reruns; CalculationChanged does not use its
			// arguments, so null is passed.
			if (SubProject == null)
				return;
			UserControlVS.EingabenPruefen();
			CalculationChanged(null, null);
		}
		public override ReportBase Report
		{
			get
			{
				// Each read builds and prepares a new report and subscribes it to
				// CalculationChanged.
				XtraReportVS report = new XtraReportVS { Translation = Translation, SubProject = SubProject, VSProjekt = VSProjekt, ResultTyp = ResultTyp };
				report.CalculationChanged += CalculationChanged;
				report.Report_vorbereiten();
				return report;
			}
		}

		public override IEnumerable<RibbonPage> RibbonPages
		{
			get
			{
				// The ribbon supplies one page, and reading it creates the ribbon if needed.
				yield return RibbonSystem.ribbonPage1;
			}
		}

		public override void SelectStartLayout()
		{
			XtraUserControlVS userControl = UserControlVS;
			userControl.xtraTabControlBemessung.SelectedTabPage = userControl.xtraTabPageEingaben;
			userControl.panelControlEingaben.BackColor = Consts.BackColor;
			userControl.panelControlAbmessungen.BackColor = Consts.BackColor;
			userControl.panelControlFormat.BackColor = Consts.BackColor;

			// Runs the full input check and evaluation once, so the starting layout already shows
			// status items.
			TranslationTranslationChanged(userControl, EventArgs.Empty);

			UserControlVS.pictureBoxLag.Image = UserControlVS.pictureBoxDVerk.Image;
			UserControlVS.pictureBoxKeileF.Image = UserControlVS.pictureBoxMA.Image;

			foreach (var ctrl in new TextEdit[]
                        {
                            userControl.numericUpDownkx, userControl.numericUpDownZweignennl, userControl.textEditBG, userControl.numericUpDownAl,
                            userControl.numericUpDownah, userControl.textEditBG5, userControl.textEditxh, userControl.numericUpDowntan5k,
                            userControl.textEditl0, userControl.textEditl01, userControl.textEditl3, userControl.textEditl4fl, userControl.textEditBge, userControl.textEditl2,
                            userControl.textEditBG6Fensterhoehe, userControl.textEditBG1, userControl.textEditB0, userControl.textEditBF, userControl.textEditBG4, userControl.textEditlh1,
                            userControl.textEditBG2, userControl.textEditag, userControl.textEditKeil, userControl.textEditBG3Zug, userControl.textEditbw, userControl.textEditGi,
                            userControl.textEditlager_a, userControl.textEditha, userControl.textEdithA1, userControl.textEditCRHprojlager, userControl.textEditCRHprojlager, userControl.textEditWandnf,
                            userControl.textEditWandnlb, userControl.textEditMOff, userControl.textEditauflageUnten, userControl.textEditbUnterzugUnterseite,
                            userControl.textEditad, userControl.textEditTraglast, userControl.textEditarm, userControl.textEditlager, userControl.textEditanLH, userControl.textEditDicke,
                            userControl.textEditl1, userControl.textEditlh2
                        })
			{
				// Applies the same display mask with the value 500 to every listed edit.
				NumericTools.SetEditDisplayMaskCmWithoutExtension(ctrl, 500);
			}

			userControl.checkBoxBG0.Text = Xlt.FensterI3;
			userControl.checkBoxKeller.Text = Xlt.Keller;
			// Both flags are switched on whenever the start layout is selected.
			VSProjekt.Lasten = true;
			VSProjekt.Masskette = true;
			userControl.simpleButtonMABitte.Image = Resources.StatusOk;
			userControl.simpleButtonLagebitte.Image = Resources.StatusOk;
		}

		public override void ShowResult()
		{
			// Reading Report builds a fresh report. The print control is bound to that report's
			// printing system before the document is created, and the report tab is then shown and
			// selected; the next CalculationChanged hides it again.
			ReportBase report = Report;
			UserControlVS.printControlBericht.PrintingSystem = report.PrintingSystem;
			report.CreateDocument(true);
			UserControlVS.xtraTabPageBericht.PageVisible = true;
			UserControlVS.xtraTabControlBemessung.SelectedTabPage = UserControlVS.xtraTabPageBericht;
		}

		public override void ShowProjectData()
		{
			UserControlVS.ShowProjectData();
		}

		public override void ExportDxf(string destFile)
		{
			// The file at destFile is written from the current SubProject and VSProjekt.
			DxfExport solmelixDxf = new DxfExport();
			solmelixDxf.SubProject = SubProject;
			solmelixDxf.SaveToFile(destFile, VSProjekt);
		}
	}
}
