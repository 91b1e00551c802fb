using System;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;

namespace Solmelix.VS
{
	/// <summary>
	/// The ribbon's items that its code handles but its designer part does not create (the
	/// billing, view and report choices), and the handlers of the system, mortar and fire items
	/// that were missing. The items below are not placed on the ribbon page.
	/// </summary>
	public partial class RibbonSystem
	{
		private RepositoryItemComboBox H4WuVEpune = new RepositoryItemComboBox { Items = { "Skalierung", "Offset" } };
		private BarButtonItem MXSuSJuqEF = new BarButtonItem();
		private BarEditItem a0ZuAtGB6E = new BarEditItem();
		private BarEditItem bp = new BarEditItem();
		private BarButtonItem bv = new BarButtonItem();
		private BarButtonItem dtIu17sjl1 = new BarButtonItem();
		private BarButtonItem epBillingModeItem = new BarButtonItem();
		private BarButtonItem epRebItem = new BarButtonItem();
		private BarButtonItem epReportItem = new BarButtonItem();
		private BarButtonItem epUncheckedItem = new BarButtonItem();
		private BarButtonItem flButton = new BarButtonItem();
		private BarButtonItem lvBruttoItem = new BarButtonItem();
		private BarButtonItem lvButton = new BarButtonItem();
		private BarButtonItem lvExpenseListItem = new BarButtonItem();
		private RepositoryItemComboBox lvExpenseModeComboBox = new RepositoryItemComboBox();
		private BarEditItem lvExpenseModeEdit = new BarEditItem();
		private BarButtonItem lvExpenseReceiptItem = new BarButtonItem();
		private BarButtonItem lvNettoItem = new BarButtonItem();
		private RepositoryItemComboBox lvViewModeComboBox = new RepositoryItemComboBox();
		private BarEditItem lvViewModeEdit = new BarEditItem();
		private BarButtonItem lyOuPKdSdn = new BarButtonItem();
		private BarCheckItem m2uu4LSW6e = new BarCheckItem();
		private BarButtonItem maButton = new BarButtonItem();
		private BarButtonItem mvBruttoItem = new BarButtonItem();
		private BarButtonItem mvButton = new BarButtonItem();
		private BarButtonItem mvDiscountGrantedItem = new BarButtonItem();
		private RepositoryItemComboBox mvDiscountModeComboBox = new RepositoryItemComboBox();
		private BarEditItem mvDiscountModeEdit = new BarEditItem();
		private BarButtonItem mvDiscountNotGrantedItem = new BarButtonItem();
		private BarButtonItem reportTypeItem = new BarButtonItem();
		private BarButtonItem rpcuaoevOa = new BarButtonItem();
		private BarButtonItem svAltButton = new BarButtonItem();
		private BarButtonItem svBruttoItem = new BarButtonItem();
		private BarButtonItem svButton = new BarButtonItem();
		private BarButtonItem svExpenseListItem = new BarButtonItem();
		private RepositoryItemComboBox svExpenseModeComboBox = new RepositoryItemComboBox();
		private BarEditItem svExpenseModeEdit = new BarEditItem();
		private BarButtonItem svExpenseReceiptItem = new BarButtonItem();
		private BarButtonItem svNettoItem = new BarButtonItem();
		private RepositoryItemComboBox svViewModeComboBox = new RepositoryItemComboBox();
		private BarEditItem svViewModeEdit = new BarEditItem();
		private BarCheckItem techViewCheckItem = new BarCheckItem();
		private BarButtonItem techViewItem1 = new BarButtonItem();
		private BarButtonItem techViewItem2 = new BarButtonItem();
		private BarButtonItem techViewItem3 = new BarButtonItem();
		private BarButtonItem techViewItem4 = new BarButtonItem();
		private BarButtonItem techViewItem5 = new BarButtonItem();
		private BarButtonItem techViewItem6 = new BarButtonItem();
		private BarButtonItem techViewItem7 = new BarButtonItem();
		private BarButtonItem techViewItem8 = new BarButtonItem();
		private BarButtonItem unitPriceButton = new BarButtonItem();
		private BarButtonItem vsZaldadexButton = new BarButtonItem();
		private BarButtonItem zaldadexPButton = new BarButtonItem();

		/// <summary>
		/// The wall type buttons form one group (GroupIndex 1): the clicked one is already pressed and
		/// the others released when the shared handler reads which one is down.
		/// </summary>
		private void barButtonItemWallType_ItemClick(object sender, ItemClickEventArgs e)
		{
			OfferButton_ItemClick(sender, e);
		}

		/// <summary>
		/// A click on a mortar button presses it and stores the mortar under StampActive: 0 and 1
		/// for the plain and the P mortar, 2 and 3 for the same with the ISI system.
		/// </summary>
		private void StampButton_ItemClick(object sender, ItemClickEventArgs e)
		{
			bool p = sender == barButtonItemPagelP;
			barButtonItemPagel.Down = !p;
			barButtonItemPagelP.Down = p;
			SubProject.SetValue("StampActive", (p ? 1 : 0) + (SubProject.GetInt32("GraphicActive", 2) == 2 ? 2 : 0));
		}

		/// <summary>
		/// Marks the stone as relevant for fire protection and, when it is switched on, opens the
		/// fire-protection dialog, whose choices recalculate like every other input.
		/// </summary>
		private void barCheckItemFire_CheckedChanged(object sender, ItemClickEventArgs e)
		{
			if (SubProject == null)
				return;
			SubProject.SetValue(Xlt.T_Stein_Brandschutztechnisch_relevant, barCheckItemFire.Checked);
			if (barCheckItemFire.Checked)
			{
				var form = new FormBrand { Translation = Translation, VSProjekt = VSProjekt, SubProject = SubProject };
				form.Show();
			}
		}

		/// <summary>Opens the edge and spacing dialog of the Plus system.</summary>
		private void PrepareGraphicThree(object sender, EventArgs e)
		{
			var form = new FormMassePlus { Translation = Translation, VSProjekt = VSProjekt, SubProject = SubProject };
			form.CalculationChanged += (s, a) => RaiseCalculationChangedEvent();
			form.Show();
		}

		/// <summary>Opens the edge and spacing dialog of the Slim systems.</summary>
		private void PrepareGraphicFour(object sender, EventArgs e)
		{
			var form = new FormMasseSlim { Translation = Translation, VSProjekt = VSProjekt, SubProject = SubProject };
			form.CalculationChanged += (s, a) => RaiseCalculationChangedEvent();
			form.Show();
		}

		/// <summary>The box takes its edge and spacing from the ribbon's box values; no dialog.</summary>
		private void PrepareGraphicFive(object sender, EventArgs e)
		{
			VSProjekt.RandBox = SubProject.GetDouble(Idents.RandBox, VSProjekt.MinRandBox);
			VSProjekt.AbstandBox = SubProject.GetDouble(Idents.AbstandBox, VSProjekt.MinAbstandBox);
		}

		/// <summary>Only the format choice of the chosen system is shown: Plus here.</summary>
		private void PrepareGraphicThreeFormat(object sender, EventArgs e)
		{
			barEditItem14.Visibility = BarItemVisibility.Always;
			barEditItem7.Visibility = BarItemVisibility.Never;
		}

		private void PrepareGraphicFourFormat(object sender, EventArgs e)
		{
			barEditItem14.Visibility = BarItemVisibility.Never;
			barEditItem7.Visibility = BarItemVisibility.Always;
		}

		private void PrepareGraphicFiveFormat(object sender, EventArgs e)
		{
			barEditItem14.Visibility = BarItemVisibility.Never;
			barEditItem7.Visibility = BarItemVisibility.Never;
		}
	}
}
