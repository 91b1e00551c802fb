using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Solmelix.Base;
using Solmelix.VS.Properties;

namespace Solmelix.VS
{
	public partial class RibbonSystem : RibbonForm
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryItemRadioGroup1 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
			this.ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
			this.barSubItemSystem = new DevExpress.XtraBars.BarSubItem();
			this.barButtonItemIsi = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemBz250 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemPlus = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemSlim = new DevExpress.XtraBars.BarButtonItem();
			this.barSubItemBox = new DevExpress.XtraBars.BarSubItem();
			this.barButtonItemBoxBlack = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemBoxWhite = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemBoxBlue = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemSlim2 = new DevExpress.XtraBars.BarButtonItem();
			this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
			this.barEditItem2 = new DevExpress.XtraBars.BarEditItem();
			this.barSubItemPagel = new DevExpress.XtraBars.BarSubItem();
			this.barButtonItemPagel = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemPagelP = new DevExpress.XtraBars.BarButtonItem();
			this.barSubItemWallType = new DevExpress.XtraBars.BarSubItem();
			this.barButtonItemWallType1 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemWallType2 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemWallType3 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemWallType4 = new DevExpress.XtraBars.BarButtonItem();
			this.barEditItem3 = new DevExpress.XtraBars.BarEditItem();
			this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.barEditItem4 = new DevExpress.XtraBars.BarEditItem();
			this.repositoryItemTextEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.barEditItem5 = new DevExpress.XtraBars.BarEditItem();
			this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.barEditItem6 = new DevExpress.XtraBars.BarEditItem();
			this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.barEditItem7 = new DevExpress.XtraBars.BarEditItem();
			this.repositoryItemComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.barCheckItemFire = new DevExpress.XtraBars.BarCheckItem();
			this.barEditItem8 = new DevExpress.XtraBars.BarEditItem();
			this.repositoryItemComboBox4 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.barEditItem9 = new DevExpress.XtraBars.BarEditItem();
			this.repositoryItemTextEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.barEditItem10 = new DevExpress.XtraBars.BarEditItem();
			this.repositoryItemComboBox5 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.barEditItem11 = new DevExpress.XtraBars.BarEditItem();
			this.repositoryItemTextEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.barEditItem12 = new DevExpress.XtraBars.BarEditItem();
			this.repositoryItemTextEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.barEditItem13 = new DevExpress.XtraBars.BarEditItem();
			this.repositoryItemTextEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
			this.barEditItem14 = new DevExpress.XtraBars.BarEditItem();
			this.repositoryItemComboBox6 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.barEditItem15 = new DevExpress.XtraBars.BarEditItem();
			this.repositoryItemTextEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.barEditItem16 = new DevExpress.XtraBars.BarEditItem();
			this.repositoryItemTextEdit10 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
			this.barEditItem17 = new DevExpress.XtraBars.BarEditItem();
			this.repositoryItemComboBox7 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.barEditItem18 = new DevExpress.XtraBars.BarEditItem();
			this.repositoryItemTextEdit11 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.barEditItem19 = new DevExpress.XtraBars.BarEditItem();
			this.repositoryItemTextEdit12 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.barCheckItem1 = new DevExpress.XtraBars.BarCheckItem();
			this.barCheckItem2 = new DevExpress.XtraBars.BarCheckItem();
			this.barEditItem20 = new DevExpress.XtraBars.BarEditItem();
			this.repositoryItemComboBox8 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
			this.barEditItem21 = new DevExpress.XtraBars.BarEditItem();
			this.repositoryItemComboBox9 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.barStaticItem4 = new DevExpress.XtraBars.BarStaticItem();
			this.barStaticItem5 = new DevExpress.XtraBars.BarStaticItem();
			this.barEditItem22 = new DevExpress.XtraBars.BarEditItem();
			this.repositoryItemComboBox10 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.barStaticItem6 = new DevExpress.XtraBars.BarStaticItem();
			this.barStaticItem7 = new DevExpress.XtraBars.BarStaticItem();
			this.barEditItem23 = new DevExpress.XtraBars.BarEditItem();
			this.repositoryItemComboBox11 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.barEditItem24 = new DevExpress.XtraBars.BarEditItem();
			this.repositoryItemComboBox12 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.barStaticItem8 = new DevExpress.XtraBars.BarStaticItem();
			this.barStaticItem9 = new DevExpress.XtraBars.BarStaticItem();
			this.barStaticItem10 = new DevExpress.XtraBars.BarStaticItem();
			this.barStaticItem11 = new DevExpress.XtraBars.BarStaticItem();
			this.barEditItem25 = new DevExpress.XtraBars.BarEditItem();
			this.repositoryItemComboBox13 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.barEditItem26 = new DevExpress.XtraBars.BarEditItem();
			this.repositoryItemComboBox14 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.barStaticItem12 = new DevExpress.XtraBars.BarStaticItem();
			this.barButtonItemRefresh = new DevExpress.XtraBars.BarButtonItem();
			this.barStaticItem13 = new DevExpress.XtraBars.BarStaticItem();
			this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.repositoryItemTextEdit13 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryItemTextEdit14 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.repositoryItemCheckEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.repositoryItemRadioGroup2 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
			this.repositoryItemCheckEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.repositoryItemTextEdit15 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
			((ISupportInitialize)this.repositoryItemTextEdit1).BeginInit();
			((ISupportInitialize)this.repositoryItemTextEdit2).BeginInit();
			((ISupportInitialize)this.repositoryItemRadioGroup1).BeginInit();
			((ISupportInitialize)this.ribbonControl).BeginInit();
			((ISupportInitialize)this.repositoryItemTextEdit3).BeginInit();
			((ISupportInitialize)this.repositoryItemTextEdit4).BeginInit();
			((ISupportInitialize)this.repositoryItemComboBox1).BeginInit();
			((ISupportInitialize)this.repositoryItemComboBox2).BeginInit();
			((ISupportInitialize)this.repositoryItemComboBox3).BeginInit();
			((ISupportInitialize)this.repositoryItemComboBox4).BeginInit();
			((ISupportInitialize)this.repositoryItemTextEdit5).BeginInit();
			((ISupportInitialize)this.repositoryItemComboBox5).BeginInit();
			((ISupportInitialize)this.repositoryItemTextEdit6).BeginInit();
			((ISupportInitialize)this.repositoryItemTextEdit7).BeginInit();
			((ISupportInitialize)this.repositoryItemTextEdit8).BeginInit();
			((ISupportInitialize)this.repositoryItemComboBox6).BeginInit();
			((ISupportInitialize)this.repositoryItemTextEdit9).BeginInit();
			((ISupportInitialize)this.repositoryItemTextEdit10).BeginInit();
			((ISupportInitialize)this.repositoryItemComboBox7).BeginInit();
			((ISupportInitialize)this.repositoryItemTextEdit11).BeginInit();
			((ISupportInitialize)this.repositoryItemTextEdit12).BeginInit();
			((ISupportInitialize)this.repositoryItemComboBox8).BeginInit();
			((ISupportInitialize)this.repositoryItemComboBox9).BeginInit();
			((ISupportInitialize)this.repositoryItemComboBox10).BeginInit();
			((ISupportInitialize)this.repositoryItemComboBox11).BeginInit();
			((ISupportInitialize)this.repositoryItemComboBox12).BeginInit();
			((ISupportInitialize)this.repositoryItemComboBox13).BeginInit();
			((ISupportInitialize)this.repositoryItemComboBox14).BeginInit();
			((ISupportInitialize)this.repositoryItemCheckEdit1).BeginInit();
			((ISupportInitialize)this.repositoryItemCheckEdit2).BeginInit();
			((ISupportInitialize)this.repositoryItemCheckEdit3).BeginInit();
			((ISupportInitialize)this.repositoryItemTextEdit13).BeginInit();
			((ISupportInitialize)this.repositoryItemTextEdit14).BeginInit();
			((ISupportInitialize)this.repositoryItemCheckEdit4).BeginInit();
			((ISupportInitialize)this.repositoryItemCheckEdit5).BeginInit();
			((ISupportInitialize)this.repositoryItemRadioGroup2).BeginInit();
			((ISupportInitialize)this.repositoryItemCheckEdit6).BeginInit();
			((ISupportInitialize)this.repositoryItemTextEdit15).BeginInit();
			base.SuspendLayout();
			this.repositoryItemTextEdit1.Appearance.Options.UseTextOptions = true;
			this.repositoryItemTextEdit1.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
			this.repositoryItemTextEdit1.AppearanceDisabled.Font = new Font(Strings.Get(62482), 8.25f, FontStyle.Bold);
			this.repositoryItemTextEdit1.AppearanceDisabled.ForeColor = Color.DimGray;
			this.repositoryItemTextEdit1.AppearanceDisabled.Options.UseFont = true;
			this.repositoryItemTextEdit1.AppearanceDisabled.Options.UseForeColor = true;
			this.repositoryItemTextEdit1.AutoHeight = false;
			this.repositoryItemTextEdit1.BorderStyle = BorderStyles.NoBorder;
			this.repositoryItemTextEdit1.Name = Strings.Get(62498);
			this.repositoryItemTextEdit2.Appearance.Font = new Font(Strings.Get(62548), 8.25f, FontStyle.Bold);
			this.repositoryItemTextEdit2.Appearance.Options.UseFont = true;
			this.repositoryItemTextEdit2.Appearance.Options.UseTextOptions = true;
			this.repositoryItemTextEdit2.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
			this.repositoryItemTextEdit2.AppearanceFocused.BackColor = Color.Red;
			this.repositoryItemTextEdit2.AppearanceFocused.Options.UseBackColor = true;
			this.repositoryItemTextEdit2.AutoHeight = false;
			this.repositoryItemTextEdit2.BorderStyle = BorderStyles.NoBorder;
			this.repositoryItemTextEdit2.Mask.BeepOnError = true;
			this.repositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.repositoryItemTextEdit2.Name = Strings.Get(62564);
			this.repositoryItemRadioGroup1.Appearance.BackColor = Color.Transparent;
			this.repositoryItemRadioGroup1.Appearance.Font = new Font(Strings.Get(62614), 8.25f, FontStyle.Bold);
			this.repositoryItemRadioGroup1.Appearance.Options.UseBackColor = true;
			this.repositoryItemRadioGroup1.Appearance.Options.UseFont = true;
			this.repositoryItemRadioGroup1.AppearanceFocused.BackColor = Color.Transparent;
			this.repositoryItemRadioGroup1.AppearanceFocused.Options.UseBackColor = true;
			this.repositoryItemRadioGroup1.BorderStyle = BorderStyles.NoBorder;
			this.repositoryItemRadioGroup1.GlyphAlignment = HorzAlignment.Default;
            this.repositoryItemRadioGroup1.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(0)), Strings.Get(62630)),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(1)), Strings.Get(62648))});
			this.repositoryItemRadioGroup1.Name = Strings.Get(62666);
            ((BarItem)this.ribbonControl.ExpandCollapseItem).Id = 0;
            this.ribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            (BarItem)this.ribbonControl.ExpandCollapseItem,
            this.barSubItemSystem,
            this.barButtonItemBz250,
            this.barButtonItemIsi,
            this.barButtonItemPlus,
            this.barButtonItemSlim,
            this.barSubItemBox,
            this.barButtonItemBoxBlack,
            this.barButtonItemBoxWhite,
            this.barButtonItemBoxBlue,
            this.barEditItem1,
            this.barEditItem2,
            this.barSubItemPagel,
            this.barButtonItemPagel,
            this.barButtonItemPagelP,
            this.barSubItemWallType,
            this.barButtonItemWallType1,
            this.barButtonItemWallType2,
            this.barButtonItemWallType3,
            this.barButtonItemWallType4,
            this.barEditItem3,
            this.barEditItem4,
            this.barEditItem5,
            this.barEditItem6,
            this.barEditItem7,
            this.barCheckItemFire,
            this.barEditItem8,
            this.barEditItem9,
            this.barEditItem10,
            this.barEditItem11,
            this.barEditItem12,
            this.barEditItem13,
            this.barStaticItem1,
            this.barEditItem14,
            this.barEditItem15,
            this.barEditItem16,
            this.barStaticItem2,
            this.barEditItem17,
            this.barEditItem18,
            this.barEditItem19,
            this.barCheckItem1,
            this.barCheckItem2,
            this.barEditItem20,
            this.barStaticItem3,
            this.barEditItem21,
            this.barStaticItem4,
            this.barStaticItem5,
            this.barEditItem22,
            this.barStaticItem6,
            this.barStaticItem7,
            this.barEditItem23,
            this.barEditItem24,
            this.barStaticItem8,
            this.barStaticItem9,
            this.barStaticItem10,
            this.barStaticItem11,
            this.barEditItem25,
            this.barEditItem26,
            this.barStaticItem12,
            this.barButtonItemRefresh,
            this.barStaticItem13,
            this.barButtonItemSlim2});
            this.ribbonControl.Location = new Point(0, 0);
            this.ribbonControl.MaxItemId = 130;
            this.ribbonControl.Name = Strings.Get(62720);
            this.ribbonControl.Pages.AddRange(new RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl.RepositoryItems.AddRange(new RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2,
            this.repositoryItemCheckEdit3,
            this.repositoryItemTextEdit13,
            this.repositoryItemTextEdit14,
            this.repositoryItemCheckEdit4,
            this.repositoryItemCheckEdit5,
            this.repositoryItemTextEdit3,
            this.repositoryItemTextEdit4,
            this.repositoryItemRadioGroup2,
            this.repositoryItemComboBox1,
            this.repositoryItemComboBox2,
            this.repositoryItemComboBox3,
            this.repositoryItemComboBox4,
            this.repositoryItemTextEdit5,
            this.repositoryItemCheckEdit6,
            this.repositoryItemComboBox5,
            this.repositoryItemTextEdit6,
            this.repositoryItemTextEdit7,
            this.repositoryItemTextEdit8,
            this.repositoryItemComboBox6,
            this.repositoryItemTextEdit9,
            this.repositoryItemTextEdit10,
            this.repositoryItemComboBox7,
            this.repositoryItemTextEdit11,
            this.repositoryItemTextEdit12,
            this.repositoryItemTextEdit15,
            this.repositoryItemComboBox8,
            this.repositoryItemComboBox9,
            this.repositoryItemComboBox10,
            this.repositoryItemComboBox11,
            this.repositoryItemComboBox12,
            this.repositoryItemComboBox13,
            this.repositoryItemComboBox14});
            this.ribbonControl.Size = new Size(1205, 143);
            this.ribbonControl.StatusBar = this.ribbonStatusBar;
            this.barSubItemSystem.Caption = Strings.Get(62736);
            this.barSubItemSystem.Id = 26;
            this.barSubItemSystem.LargeGlyph = Resources.ISI_60x60;
            this.barSubItemSystem.LargeWidth = 115;
            this.barSubItemSystem.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.barButtonItemIsi, true),
            new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.barButtonItemBz250, BarItemPaintStyle.Standard),
            new LinkPersistInfo(this.barButtonItemPlus),
            new LinkPersistInfo(this.barButtonItemSlim),
            new LinkPersistInfo(this.barSubItemBox),
            new LinkPersistInfo(this.barButtonItemSlim2)});
            this.barSubItemSystem.MenuAppearance.AppearanceMenu.Normal.BackColor = Color.LightCyan;
            this.barSubItemSystem.MenuAppearance.AppearanceMenu.Normal.BackColor2 = Color.MintCream;
            this.barSubItemSystem.MenuAppearance.AppearanceMenu.Normal.Options.UseBackColor = true;
            this.barSubItemSystem.MenuAppearance.MenuBar.BackColor = Color.SteelBlue;
            this.barSubItemSystem.MenuAppearance.MenuBar.BackColor2 = Color.Navy;
            this.barSubItemSystem.MenuAppearance.MenuBar.Options.UseBackColor = true;
            this.barSubItemSystem.MenuBarWidth = 18;
            this.barSubItemSystem.MenuDrawMode = MenuDrawMode.LargeImagesText;
            this.barSubItemSystem.Name = Strings.Get(62758);
            this.barButtonItemIsi.ButtonStyle = BarButtonStyle.Check;
            this.barButtonItemIsi.Caption = Strings.Get(62786);
            this.barButtonItemIsi.Down = true;
            this.barButtonItemIsi.GroupIndex = 2;
            this.barButtonItemIsi.Id = 28;
            this.barButtonItemIsi.ItemAppearance.Normal.Font = new Font(Strings.Get(62808), 8.25f, FontStyle.Bold);
            this.barButtonItemIsi.ItemAppearance.Normal.ForeColor = Color.MidnightBlue;
            this.barButtonItemIsi.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItemIsi.ItemAppearance.Normal.Options.UseForeColor = true;
            this.barButtonItemIsi.LargeGlyph = Resources.ISI_60x60;
            this.barButtonItemIsi.Name = Strings.Get(62824);
            this.barButtonItemIsi.ItemClick += new ItemClickEventHandler(this.GraphicTwo_ItemClick);
            this.barButtonItemBz250.ButtonStyle = BarButtonStyle.Check;
            this.barButtonItemBz250.Caption = Strings.Get(62838);
            this.barButtonItemBz250.GroupIndex = 2;
            this.barButtonItemBz250.Id = 27;
            this.barButtonItemBz250.ItemAppearance.Normal.Font = new Font(Strings.Get(62858), 8.25f, FontStyle.Bold);
            this.barButtonItemBz250.ItemAppearance.Normal.ForeColor = Color.MidnightBlue;
            this.barButtonItemBz250.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItemBz250.ItemAppearance.Normal.Options.UseForeColor = true;
            this.barButtonItemBz250.ItemAppearance.Normal.Options.UseImage = true;
            this.barButtonItemBz250.LargeGlyph = Resources.VS_BZ_250_60x60;
            this.barButtonItemBz250.Name = Strings.Get(62874);
            this.barButtonItemBz250.ItemClick += new ItemClickEventHandler(this.GraphicOne_ItemClick);
            this.barButtonItemPlus.ButtonStyle = BarButtonStyle.Check;
            this.barButtonItemPlus.Caption = Strings.Get(62886);
            this.barButtonItemPlus.GroupIndex = 2;
            this.barButtonItemPlus.Id = 29;
            this.barButtonItemPlus.ItemAppearance.Normal.Font = new Font(Strings.Get(62904), 8.25f, FontStyle.Bold);
            this.barButtonItemPlus.ItemAppearance.Normal.ForeColor = Color.MidnightBlue;
            this.barButtonItemPlus.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItemPlus.ItemAppearance.Normal.Options.UseForeColor = true;
            this.barButtonItemPlus.LargeGlyph = Resources.Plus_60x60;
            this.barButtonItemPlus.Name = Strings.Get(62920);
            this.barButtonItemPlus.ItemClick += new ItemClickEventHandler(this.GraphicThree_ItemClick);
            this.barButtonItemSlim.ButtonStyle = BarButtonStyle.Check;
            this.barButtonItemSlim.Caption = Strings.Get(62936);
            this.barButtonItemSlim.GroupIndex = 2;
            this.barButtonItemSlim.Id = 30;
            this.barButtonItemSlim.ItemAppearance.Normal.Font = new Font(Strings.Get(62954), 8.25f, FontStyle.Bold);
            this.barButtonItemSlim.ItemAppearance.Normal.ForeColor = Color.MidnightBlue;
            this.barButtonItemSlim.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItemSlim.ItemAppearance.Normal.Options.UseForeColor = true;
            this.barButtonItemSlim.LargeGlyph = Resources.Slim_60x60;
            this.barButtonItemSlim.Name = Strings.Get(62970);
            this.barButtonItemSlim.ItemClick += new ItemClickEventHandler(this.GraphicFour_ItemClick);
            this.barSubItemBox.Caption = Strings.Get(62986);
            this.barSubItemBox.Id = 32;
            this.barSubItemBox.ItemAppearance.Normal.Font = new Font(Strings.Get(63002), 8.25f, FontStyle.Bold);
            this.barSubItemBox.ItemAppearance.Normal.ForeColor = Color.MidnightBlue;
            this.barSubItemBox.ItemAppearance.Normal.Options.UseFont = true;
            this.barSubItemBox.ItemAppearance.Normal.Options.UseForeColor = true;
            this.barSubItemBox.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.barButtonItemBoxBlack),
            new LinkPersistInfo(this.barButtonItemBoxWhite),
            new LinkPersistInfo(this.barButtonItemBoxBlue)});
            this.barSubItemBox.MenuAppearance.AppearanceMenu.Normal.BackColor = Color.LightCyan;
            this.barSubItemBox.MenuAppearance.AppearanceMenu.Normal.BackColor2 = Color.MintCream;
            this.barSubItemBox.MenuAppearance.AppearanceMenu.Normal.Options.UseBackColor = true;
            this.barSubItemBox.MenuAppearance.MenuBar.BackColor = Color.SteelBlue;
            this.barSubItemBox.MenuAppearance.MenuBar.BackColor2 = Color.Navy;
            this.barSubItemBox.MenuAppearance.MenuBar.Options.UseBackColor = true;
            this.barSubItemBox.MenuBarWidth = 18;
            this.barSubItemBox.MenuDrawMode = MenuDrawMode.LargeImagesText;
            this.barSubItemBox.Name = Strings.Get(63018);
            this.barSubItemBox.Visibility = BarItemVisibility.Never;
            this.barButtonItemBoxBlack.ButtonStyle = BarButtonStyle.Check;
            this.barButtonItemBoxBlack.Caption = Strings.Get(63048);
            this.barButtonItemBoxBlack.GroupIndex = 2;
            this.barButtonItemBoxBlack.Id = 33;
            this.barButtonItemBoxBlack.ItemAppearance.Normal.Font = new Font(Strings.Get(63070), 8.25f, FontStyle.Bold);
            this.barButtonItemBoxBlack.ItemAppearance.Normal.ForeColor = Color.MidnightBlue;
            this.barButtonItemBoxBlack.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItemBoxBlack.ItemAppearance.Normal.Options.UseForeColor = true;
            this.barButtonItemBoxBlack.LargeGlyph = Resources.VS_Box_Schwarz_60x60;
            this.barButtonItemBoxBlack.Name = Strings.Get(63086);
            this.barButtonItemBoxBlack.ItemClick += new ItemClickEventHandler(this.GraphicFiveFirst_ItemClick);
            this.barButtonItemBoxWhite.ButtonStyle = BarButtonStyle.Check;
            this.barButtonItemBoxWhite.Caption = Strings.Get(63104);
            this.barButtonItemBoxWhite.GroupIndex = 2;
            this.barButtonItemBoxWhite.Id = 34;
            this.barButtonItemBoxWhite.ItemAppearance.Normal.Font = new Font(Strings.Get(63128), 8.25f, FontStyle.Bold);
            this.barButtonItemBoxWhite.ItemAppearance.Normal.ForeColor = Color.MidnightBlue;
            this.barButtonItemBoxWhite.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItemBoxWhite.ItemAppearance.Normal.Options.UseForeColor = true;
            this.barButtonItemBoxWhite.LargeGlyph = Resources.VS_Box_weiss_60x60;
            this.barButtonItemBoxWhite.Name = Strings.Get(63144);
            this.barButtonItemBoxWhite.ItemClick += new ItemClickEventHandler(this.GraphicFiveSecond_ItemClick);
            this.barButtonItemBoxBlue.ButtonStyle = BarButtonStyle.Check;
            this.barButtonItemBoxBlue.Caption = Strings.Get(63164);
            this.barButtonItemBoxBlue.GroupIndex = 2;
            this.barButtonItemBoxBlue.Id = 35;
            this.barButtonItemBoxBlue.ItemAppearance.Normal.Font = new Font(Strings.Get(63188), 8.25f, FontStyle.Bold);
            this.barButtonItemBoxBlue.ItemAppearance.Normal.ForeColor = Color.MidnightBlue;
            this.barButtonItemBoxBlue.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItemBoxBlue.ItemAppearance.Normal.Options.UseForeColor = true;
            this.barButtonItemBoxBlue.LargeGlyph = Resources.VS_Box_blau_60x60;
            this.barButtonItemBoxBlue.Name = Strings.Get(63204);
            this.barButtonItemBoxBlue.ItemClick += new ItemClickEventHandler(this.GraphicFiveThird_ItemClick);
            this.barButtonItemSlim2.ButtonStyle = BarButtonStyle.Check;
            this.barButtonItemSlim2.Caption = Strings.Get(63224);
            this.barButtonItemSlim2.GroupIndex = 2;
            this.barButtonItemSlim2.Id = 129;
            this.barButtonItemSlim2.ItemAppearance.Normal.Font = new Font(Strings.Get(63252), 8.25f, FontStyle.Bold);
            this.barButtonItemSlim2.ItemAppearance.Normal.ForeColor = Color.MidnightBlue;
            this.barButtonItemSlim2.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItemSlim2.ItemAppearance.Normal.Options.UseForeColor = true;
            this.barButtonItemSlim2.LargeGlyph = Resources.Slim_60x60;
            this.barButtonItemSlim2.Name = Strings.Get(63268);
            this.barButtonItemSlim2.ItemClick += new ItemClickEventHandler(this.GraphicSix_ItemClick);
            this.barEditItem1.Caption = Strings.Get(63292);
            this.barEditItem1.CaptionAlignment = HorzAlignment.Far;
            this.barEditItem1.Edit = this.repositoryItemTextEdit1;
            this.barEditItem1.EditValue = 8;
            this.barEditItem1.EditWidth = 36;
            this.barEditItem1.Enabled = false;
            this.barEditItem1.Id = 40;
            this.barEditItem1.ItemAppearance.Disabled.ForeColor = Color.Navy;
            this.barEditItem1.ItemAppearance.Disabled.Options.UseForeColor = true;
            this.barEditItem1.Name = Strings.Get(63300);
            this.barEditItem1.Visibility = BarItemVisibility.Never;
            this.barEditItem2.Caption = Strings.Get(63338);
            this.barEditItem2.CaptionAlignment = HorzAlignment.Far;
            this.barEditItem2.Edit = this.repositoryItemTextEdit2;
            this.barEditItem2.EditValue = 8;
            this.barEditItem2.EditWidth = 36;
            this.barEditItem2.Id = 48;
            this.barEditItem2.ItemAppearance.Normal.ForeColor = Color.Navy;
            this.barEditItem2.ItemAppearance.Normal.Options.UseForeColor = true;
            this.barEditItem2.Name = Strings.Get(63346);
            this.barEditItem2.Visibility = BarItemVisibility.Never;
            this.barEditItem2.EditValueChanged += new EventHandler(this.VentildiagrammValueChanged);
            this.barSubItemPagel.Caption = Strings.Get(63378);
            this.barSubItemPagel.Glyph = Resources.VS_Pagel_ISI_60x60;
            this.barSubItemPagel.Id = 49;
            this.barSubItemPagel.LargeGlyph = Resources.VS_Pagel_ISI_60x60;
            this.barSubItemPagel.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.barButtonItemPagel, true),
            new LinkPersistInfo(this.barButtonItemPagelP)});
            this.barSubItemPagel.MenuAppearance.AppearanceMenu.Normal.BackColor = Color.LightCyan;
            this.barSubItemPagel.MenuAppearance.AppearanceMenu.Normal.BackColor2 = Color.MintCream;
            this.barSubItemPagel.MenuAppearance.AppearanceMenu.Normal.Options.UseBackColor = true;
            this.barSubItemPagel.MenuAppearance.MenuBar.BackColor = Color.SteelBlue;
            this.barSubItemPagel.MenuAppearance.MenuBar.BackColor2 = Color.Navy;
            this.barSubItemPagel.MenuAppearance.MenuBar.Options.UseBackColor = true;
            this.barSubItemPagel.MenuBarWidth = 18;
            this.barSubItemPagel.MenuDrawMode = MenuDrawMode.LargeImagesText;
            this.barSubItemPagel.Name = Strings.Get(63414);
            this.barSubItemPagel.RibbonStyle = RibbonItemStyles.SmallWithText;
            this.barSubItemPagel.SmallWithTextWidth = 220;
            this.barButtonItemPagel.ButtonStyle = BarButtonStyle.Check;
            this.barButtonItemPagel.Caption = Strings.Get(63448);
            this.barButtonItemPagel.Down = true;
            this.barButtonItemPagel.GroupIndex = 3;
            this.barButtonItemPagel.Id = 56;
            this.barButtonItemPagel.ItemAppearance.Normal.Font = new Font(Strings.Get(63484), 8.25f, FontStyle.Bold);
            this.barButtonItemPagel.ItemAppearance.Normal.ForeColor = Color.MidnightBlue;
            this.barButtonItemPagel.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItemPagel.ItemAppearance.Normal.Options.UseForeColor = true;
            this.barButtonItemPagel.LargeGlyph = Resources.VS_Pagel_ISI_60x60;
            this.barButtonItemPagel.Name = Strings.Get(63500);
            this.barButtonItemPagel.ItemClick += new ItemClickEventHandler(this.StampButton_ItemClick);
            this.barButtonItemPagelP.ButtonStyle = BarButtonStyle.Check;
            this.barButtonItemPagelP.Caption = Strings.Get(63544);
            this.barButtonItemPagelP.GroupIndex = 3;
            this.barButtonItemPagelP.Id = 57;
            this.barButtonItemPagelP.ItemAppearance.Normal.Font = new Font(Strings.Get(63592), 8.25f, FontStyle.Bold);
            this.barButtonItemPagelP.ItemAppearance.Normal.ForeColor = Color.MidnightBlue;
            this.barButtonItemPagelP.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItemPagelP.ItemAppearance.Normal.Options.UseForeColor = true;
            this.barButtonItemPagelP.LargeGlyph = Resources.Pagel_P_ISI_60x60;
            this.barButtonItemPagelP.Name = Strings.Get(63608);
            this.barButtonItemPagelP.ItemClick += new ItemClickEventHandler(this.StampButton_ItemClick);
            this.barSubItemWallType.Caption = Strings.Get(63650);
            this.barSubItemWallType.Id = 66;
            this.barSubItemWallType.LargeGlyph = Resources.Wandtyp11;
            this.barSubItemWallType.LargeWidth = 80;
            this.barSubItemWallType.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.barButtonItemWallType1),
            new LinkPersistInfo(this.barButtonItemWallType2),
            new LinkPersistInfo(this.barButtonItemWallType3),
            new LinkPersistInfo(this.barButtonItemWallType4)});
            this.barSubItemWallType.MenuAppearance.AppearanceMenu.Normal.BackColor = Color.LightCyan;
            this.barSubItemWallType.MenuAppearance.AppearanceMenu.Normal.BackColor2 = Color.MintCream;
            this.barSubItemWallType.MenuAppearance.AppearanceMenu.Normal.Options.UseBackColor = true;
            this.barSubItemWallType.MenuAppearance.MenuBar.BackColor = Color.SteelBlue;
            this.barSubItemWallType.MenuAppearance.MenuBar.BackColor2 = Color.Navy;
            this.barSubItemWallType.MenuAppearance.MenuBar.Options.UseBackColor = true;
            this.barSubItemWallType.MenuBarWidth = 18;
            this.barSubItemWallType.MenuDrawMode = MenuDrawMode.LargeImagesTextDescription;
            this.barSubItemWallType.Name = Strings.Get(63684);
            this.barButtonItemWallType1.ButtonStyle = BarButtonStyle.Check;
            this.barButtonItemWallType1.Caption = Strings.Get(63728);
            this.barButtonItemWallType1.Description = Strings.Get(63764);
            this.barButtonItemWallType1.Down = true;
            this.barButtonItemWallType1.GroupIndex = 1;
            this.barButtonItemWallType1.Id = 67;
            this.barButtonItemWallType1.ItemAppearance.Normal.Font = new Font(Strings.Get(63898), 8.25f, FontStyle.Bold);
            this.barButtonItemWallType1.ItemAppearance.Normal.ForeColor = Color.MidnightBlue;
            this.barButtonItemWallType1.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItemWallType1.ItemAppearance.Normal.Options.UseForeColor = true;
            this.barButtonItemWallType1.LargeGlyph = Resources.Wandtyp11;
            this.barButtonItemWallType1.Name = Strings.Get(63914);
            this.barButtonItemWallType1.ItemClick += new ItemClickEventHandler(this.barButtonItemWallType_ItemClick);
            this.barButtonItemWallType2.ButtonStyle = BarButtonStyle.Check;
            this.barButtonItemWallType2.Caption = Strings.Get(63954);
            this.barButtonItemWallType2.Description = Strings.Get(63972);
            this.barButtonItemWallType2.GroupIndex = 1;
            this.barButtonItemWallType2.Id = 68;
            this.barButtonItemWallType2.ItemAppearance.Normal.Font = new Font(Strings.Get(64070), 8.25f, FontStyle.Bold);
            this.barButtonItemWallType2.ItemAppearance.Normal.ForeColor = Color.MidnightBlue;
            this.barButtonItemWallType2.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItemWallType2.ItemAppearance.Normal.Options.UseForeColor = true;
            this.barButtonItemWallType2.LargeGlyph = Resources.Wandtyp21;
            this.barButtonItemWallType2.Name = Strings.Get(64086);
            this.barButtonItemWallType2.ItemClick += new ItemClickEventHandler(this.barButtonItemWallType_ItemClick);
            this.barButtonItemWallType3.ButtonStyle = BarButtonStyle.Check;
            this.barButtonItemWallType3.Caption = Strings.Get(64126);
            this.barButtonItemWallType3.Description = Strings.Get(64144);
            this.barButtonItemWallType3.GroupIndex = 1;
            this.barButtonItemWallType3.Id = 69;
            this.barButtonItemWallType3.ItemAppearance.Normal.Font = new Font(Strings.Get(64252), 8.25f, FontStyle.Bold);
            this.barButtonItemWallType3.ItemAppearance.Normal.ForeColor = Color.MidnightBlue;
            this.barButtonItemWallType3.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItemWallType3.ItemAppearance.Normal.Options.UseForeColor = true;
            this.barButtonItemWallType3.LargeGlyph = Resources.Wandtyp3;
            this.barButtonItemWallType3.Name = Strings.Get(64268);
            this.barButtonItemWallType3.ItemClick += new ItemClickEventHandler(this.barButtonItemWallType_ItemClick);
            this.barButtonItemWallType4.ButtonStyle = BarButtonStyle.Check;
            this.barButtonItemWallType4.Caption = Strings.Get(64308);
            this.barButtonItemWallType4.Description = Strings.Get(64324);
            this.barButtonItemWallType4.GroupIndex = 1;
            this.barButtonItemWallType4.Id = 70;
            this.barButtonItemWallType4.ItemAppearance.Normal.Font = new Font(Strings.Get(64438), 8.25f, FontStyle.Bold);
            this.barButtonItemWallType4.ItemAppearance.Normal.ForeColor = Color.MidnightBlue;
            this.barButtonItemWallType4.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItemWallType4.ItemAppearance.Normal.Options.UseForeColor = true;
            this.barButtonItemWallType4.LargeGlyph = Resources.Wandtyp4;
            this.barButtonItemWallType4.Name = Strings.Get(64454);
            this.barButtonItemWallType4.ItemClick += new ItemClickEventHandler(this.barButtonItemWallType_ItemClick);
            this.barEditItem3.Caption = Strings.Get(64494);
            this.barEditItem3.CaptionAlignment = HorzAlignment.Far;
            this.barEditItem3.Edit = this.repositoryItemTextEdit3;
            this.barEditItem3.EditWidth = 36;
            this.barEditItem3.Enabled = false;
            this.barEditItem3.Id = 76;
            this.barEditItem3.ItemAppearance.Disabled.ForeColor = Color.Navy;
            this.barEditItem3.ItemAppearance.Disabled.Options.UseForeColor = true;
            this.barEditItem3.Name = Strings.Get(64502);
            this.barEditItem3.Visibility = BarItemVisibility.Never;
            this.repositoryItemTextEdit3.Appearance.BackColor = Color.Transparent;
            this.repositoryItemTextEdit3.Appearance.Options.UseBackColor = true;
            this.repositoryItemTextEdit3.AppearanceDisabled.Font = new Font(Strings.Get(64546), 8.25f, FontStyle.Bold);
            this.repositoryItemTextEdit3.AppearanceDisabled.ForeColor = Color.DimGray;
            this.repositoryItemTextEdit3.AppearanceDisabled.Options.UseFont = true;
            this.repositoryItemTextEdit3.AppearanceDisabled.Options.UseForeColor = true;
            this.repositoryItemTextEdit3.AppearanceDisabled.Options.UseTextOptions = true;
            this.repositoryItemTextEdit3.AppearanceDisabled.TextOptions.HAlignment = HorzAlignment.Far;
            this.repositoryItemTextEdit3.AutoHeight = false;
            this.repositoryItemTextEdit3.BorderStyle = BorderStyles.NoBorder;
            this.repositoryItemTextEdit3.Name = Strings.Get(64562);
            this.repositoryItemTextEdit3.NullText = Strings.Get(64612);
            this.barEditItem4.Caption = Strings.Get(64620);
            this.barEditItem4.CaptionAlignment = HorzAlignment.Far;
            this.barEditItem4.Edit = this.repositoryItemTextEdit4;
            this.barEditItem4.EditValue = 16;
            this.barEditItem4.EditWidth = 36;
            this.barEditItem4.Id = 77;
            this.barEditItem4.ItemAppearance.Normal.ForeColor = Color.Navy;
            this.barEditItem4.ItemAppearance.Normal.Options.UseForeColor = true;
            this.barEditItem4.Name = Strings.Get(64628);
            this.barEditItem4.Visibility = BarItemVisibility.Never;
            this.barEditItem4.EditValueChanged += new EventHandler(this.RueckschlagventilValueChanged);
            this.repositoryItemTextEdit4.Appearance.BackColor = Color.Transparent;
            this.repositoryItemTextEdit4.Appearance.Font = new Font(Strings.Get(64666), 8.25f, FontStyle.Bold);
            this.repositoryItemTextEdit4.Appearance.Options.UseBackColor = true;
            this.repositoryItemTextEdit4.Appearance.Options.UseFont = true;
            this.repositoryItemTextEdit4.Appearance.Options.UseTextOptions = true;
            this.repositoryItemTextEdit4.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.repositoryItemTextEdit4.AutoHeight = false;
            this.repositoryItemTextEdit4.BorderStyle = BorderStyles.NoBorder;
            this.repositoryItemTextEdit4.Mask.BeepOnError = true;
            this.repositoryItemTextEdit4.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit4.Name = Strings.Get(64682);
            this.repositoryItemTextEdit4.NullText = Strings.Get(64732);
            this.barEditItem5.Alignment = BarItemLinkAlignment.Right;
            this.barEditItem5.Caption = Strings.Get(64740);
            this.barEditItem5.Edit = this.repositoryItemComboBox1;
            this.barEditItem5.EditWidth = 90;
            this.barEditItem5.Id = 79;
            this.barEditItem5.Name = Strings.Get(64776);
            this.barEditItem5.EditValueChanged += new EventHandler(this.ViewFormat_EditValueChanged);
            this.repositoryItemComboBox1.Appearance.Font = new Font(Strings.Get(64806), 8.25f, FontStyle.Bold);
            this.repositoryItemComboBox1.Appearance.Options.UseFont = true;
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.BorderStyle = BorderStyles.NoBorder;
            this.repositoryItemComboBox1.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.HighlightedItemStyle = HighlightStyle.Skinned;
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            Strings.Get(64822),
            Strings.Get(64838),
            Strings.Get(64854),
            Strings.Get(64870)});
            this.repositoryItemComboBox1.Name = Strings.Get(64886);
            this.repositoryItemComboBox1.NullText = Strings.Get(64936);
            this.repositoryItemComboBox1.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.barEditItem6.Edit = this.repositoryItemComboBox2;
            this.barEditItem6.EditWidth = 90;
            this.barEditItem6.Id = 81;
            this.barEditItem6.Name = Strings.Get(64952);
            this.barEditItem6.Visibility = BarItemVisibility.Never;
            this.barEditItem6.EditValueChanged += new EventHandler(this.Vs1SelectionChanged);
            this.repositoryItemComboBox2.Appearance.Font = new Font(Strings.Get(64986), 8.25f, FontStyle.Bold);
            this.repositoryItemComboBox2.Appearance.Options.UseFont = true;
            this.repositoryItemComboBox2.AutoHeight = false;
            this.repositoryItemComboBox2.BorderStyle = BorderStyles.NoBorder;
            this.repositoryItemComboBox2.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repositoryItemComboBox2.HighlightedItemStyle = HighlightStyle.Skinned;
            this.repositoryItemComboBox2.Items.AddRange(new object[] {
            Strings.Get(65002),
            Strings.Get(65020)});
            this.repositoryItemComboBox2.Name = Strings.Get(65038);
            this.repositoryItemComboBox2.NullText = Strings.Get(65088);
            this.repositoryItemComboBox2.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.barEditItem7.Edit = this.repositoryItemComboBox3;
            this.barEditItem7.EditWidth = 90;
            this.barEditItem7.Id = 84;
            this.barEditItem7.Name = Strings.Get(65106);
            this.barEditItem7.Visibility = BarItemVisibility.Never;
            this.barEditItem7.EditValueChanged += new EventHandler(this.Vs2SelectionChanged);
            this.repositoryItemComboBox3.Appearance.Font = new Font(Strings.Get(65146), 8.25f, FontStyle.Bold);
            this.repositoryItemComboBox3.Appearance.Options.UseFont = true;
            this.repositoryItemComboBox3.AutoHeight = false;
            this.repositoryItemComboBox3.BorderStyle = BorderStyles.NoBorder;
            this.repositoryItemComboBox3.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repositoryItemComboBox3.HighlightedItemStyle = HighlightStyle.Skinned;
            this.repositoryItemComboBox3.Items.AddRange(new object[] {
            Strings.Get(65162),
            Strings.Get(65180)});
            this.repositoryItemComboBox3.Name = Strings.Get(65198);
            this.repositoryItemComboBox3.NullText = Strings.Get(65248);
            this.repositoryItemComboBox3.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.barCheckItemFire.Caption = Strings.Get(65266);
            this.barCheckItemFire.Id = 86;
            this.barCheckItemFire.LargeGlyph = Resources.Feuersymbol;
            this.barCheckItemFire.Name = Strings.Get(65300);
            this.barCheckItemFire.CheckedChanged += new ItemClickEventHandler(this.barCheckItemFire_CheckedChanged);
            this.barEditItem8.Edit = this.repositoryItemComboBox4;
            this.barEditItem8.EditWidth = 90;
            this.barEditItem8.Id = 88;
            this.barEditItem8.Name = Strings.Get(65324);
            this.barEditItem8.Visibility = BarItemVisibility.Never;
            this.barEditItem8.EditValueChanged += new EventHandler(this.MvViewModeEditValueChanged);
            this.repositoryItemComboBox4.Appearance.Font = new Font(Strings.Get(65360), 8.25f, FontStyle.Bold);
            this.repositoryItemComboBox4.Appearance.Options.UseFont = true;
            this.repositoryItemComboBox4.AutoHeight = false;
            this.repositoryItemComboBox4.BorderStyle = BorderStyles.NoBorder;
            this.repositoryItemComboBox4.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repositoryItemComboBox4.HighlightedItemStyle = HighlightStyle.Skinned;
            this.repositoryItemComboBox4.Items.AddRange(new object[] {
            Strings.Get(65376),
            Strings.Get(65394)});
            this.repositoryItemComboBox4.Name = Strings.Get(65412);
            this.repositoryItemComboBox4.NullText = Strings.Get(65462);
            this.repositoryItemComboBox4.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.barEditItem9.Caption = Strings.Get(65480);
            this.barEditItem9.CaptionAlignment = HorzAlignment.Far;
            this.barEditItem9.Edit = this.repositoryItemTextEdit5;
            this.barEditItem9.EditValue = Strings.Get(65488);
            this.barEditItem9.EditWidth = 36;
            this.barEditItem9.Enabled = false;
            this.barEditItem9.Id = 89;
            this.barEditItem9.ItemAppearance.Disabled.ForeColor = Color.Navy;
            this.barEditItem9.ItemAppearance.Disabled.Options.UseForeColor = true;
            this.barEditItem9.Name = Strings.Get(65496);
            this.barEditItem9.Visibility = BarItemVisibility.Never;
            this.repositoryItemTextEdit5.AppearanceDisabled.Font = new Font(Strings.Get(65536), 8.25f, FontStyle.Bold);
            this.repositoryItemTextEdit5.AppearanceDisabled.ForeColor = Color.Gray;
            this.repositoryItemTextEdit5.AppearanceDisabled.Options.UseFont = true;
            this.repositoryItemTextEdit5.AppearanceDisabled.Options.UseForeColor = true;
            this.repositoryItemTextEdit5.AppearanceDisabled.Options.UseTextOptions = true;
            this.repositoryItemTextEdit5.AppearanceDisabled.TextOptions.HAlignment = HorzAlignment.Far;
            this.repositoryItemTextEdit5.AutoHeight = false;
            this.repositoryItemTextEdit5.BorderStyle = BorderStyles.NoBorder;
            this.repositoryItemTextEdit5.Name = Strings.Get(65552);
            this.barEditItem10.Edit = this.repositoryItemComboBox5;
            this.barEditItem10.EditWidth = 90;
            this.barEditItem10.Id = 92;
            this.barEditItem10.Name = Strings.Get(65602);
            this.barEditItem10.Visibility = BarItemVisibility.Never;
            this.barEditItem10.EditValueChanged += new EventHandler(this.Vs3SelectionChanged);
            this.repositoryItemComboBox5.Appearance.Font = new Font(Strings.Get(65644), 8.25f, FontStyle.Bold);
            this.repositoryItemComboBox5.Appearance.Options.UseFont = true;
            this.repositoryItemComboBox5.AutoHeight = false;
            this.repositoryItemComboBox5.BorderStyle = BorderStyles.NoBorder;
            this.repositoryItemComboBox5.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repositoryItemComboBox5.HighlightedItemStyle = HighlightStyle.Skinned;
            this.repositoryItemComboBox5.Items.AddRange(new object[] {
            Strings.Get(65660),
            Strings.Get(65678),
            Strings.Get(65696)});
            this.repositoryItemComboBox5.Name = Strings.Get(65718);
            this.repositoryItemComboBox5.NullText = Strings.Get(65768);
            this.repositoryItemComboBox5.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.barEditItem11.Caption = Strings.Get(65790);
            this.barEditItem11.CaptionAlignment = HorzAlignment.Far;
            this.barEditItem11.Edit = this.repositoryItemTextEdit6;
            this.barEditItem11.EditValue = Strings.Get(65798);
            this.barEditItem11.EditWidth = 36;
            this.barEditItem11.Id = 93;
            this.barEditItem11.ItemAppearance.Normal.ForeColor = Color.Navy;
            this.barEditItem11.ItemAppearance.Normal.Options.UseForeColor = true;
            this.barEditItem11.Name = Strings.Get(65806);
            this.barEditItem11.Visibility = BarItemVisibility.Never;
            this.barEditItem11.EditValueChanged += new EventHandler(this.MvDiscountEditValueChanged);
            this.repositoryItemTextEdit6.Appearance.Font = new Font(Strings.Get(65840), 8.25f, FontStyle.Bold);
            this.repositoryItemTextEdit6.Appearance.Options.UseFont = true;
            this.repositoryItemTextEdit6.Appearance.Options.UseTextOptions = true;
            this.repositoryItemTextEdit6.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.repositoryItemTextEdit6.AutoHeight = false;
            this.repositoryItemTextEdit6.BorderStyle = BorderStyles.NoBorder;
            this.repositoryItemTextEdit6.Mask.BeepOnError = true;
            this.repositoryItemTextEdit6.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit6.Name = Strings.Get(65856);
            this.barEditItem12.Caption = Strings.Get(65906);
            this.barEditItem12.CaptionAlignment = HorzAlignment.Far;
            this.barEditItem12.Edit = this.repositoryItemTextEdit7;
            this.barEditItem12.EditValue = Strings.Get(65914);
            this.barEditItem12.EditWidth = 36;
            this.barEditItem12.Enabled = false;
            this.barEditItem12.Id = 94;
            this.barEditItem12.ItemAppearance.Disabled.ForeColor = Color.Navy;
            this.barEditItem12.ItemAppearance.Disabled.Options.UseForeColor = true;
            this.barEditItem12.Name = Strings.Get(65922);
            this.barEditItem12.Visibility = BarItemVisibility.Never;
            this.repositoryItemTextEdit7.AppearanceDisabled.Font = new Font(Strings.Get(65968), 8.25f, FontStyle.Bold);
            this.repositoryItemTextEdit7.AppearanceDisabled.ForeColor = Color.Gray;
            this.repositoryItemTextEdit7.AppearanceDisabled.Options.UseFont = true;
            this.repositoryItemTextEdit7.AppearanceDisabled.Options.UseForeColor = true;
            this.repositoryItemTextEdit7.AppearanceDisabled.Options.UseTextOptions = true;
            this.repositoryItemTextEdit7.AppearanceDisabled.TextOptions.HAlignment = HorzAlignment.Far;
            this.repositoryItemTextEdit7.AutoHeight = false;
            this.repositoryItemTextEdit7.BorderStyle = BorderStyles.NoBorder;
            this.repositoryItemTextEdit7.Name = Strings.Get(65984);
            this.barEditItem13.Caption = Strings.Get(66034);
            this.barEditItem13.CaptionAlignment = HorzAlignment.Far;
            this.barEditItem13.Edit = this.repositoryItemTextEdit8;
            this.barEditItem13.EditValue = Strings.Get(66042);
            this.barEditItem13.EditWidth = 36;
            this.barEditItem13.Id = 95;
            this.barEditItem13.ItemAppearance.Normal.ForeColor = Color.Navy;
            this.barEditItem13.ItemAppearance.Normal.Options.UseForeColor = true;
            this.barEditItem13.Name = Strings.Get(66050);
            this.barEditItem13.Visibility = BarItemVisibility.Never;
            this.barEditItem13.EditValueChanged += new EventHandler(this.SicherungLaserValueChanged);
            this.barEditItem13.ShownEditor += new ItemClickEventHandler(this.Vs3UnknownItemClick);
            this.repositoryItemTextEdit8.Appearance.Font = new Font(Strings.Get(66090), 8.25f, FontStyle.Bold);
            this.repositoryItemTextEdit8.Appearance.Options.UseFont = true;
            this.repositoryItemTextEdit8.Appearance.Options.UseTextOptions = true;
            this.repositoryItemTextEdit8.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.repositoryItemTextEdit8.AutoHeight = false;
            this.repositoryItemTextEdit8.BorderStyle = BorderStyles.NoBorder;
            this.repositoryItemTextEdit8.Mask.BeepOnError = true;
            this.repositoryItemTextEdit8.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit8.Name = Strings.Get(66106);
            this.barStaticItem1.Caption = Strings.Get(66158);
            this.barStaticItem1.Id = 96;
            this.barStaticItem1.Name = Strings.Get(66184);
            this.barStaticItem1.TextAlignment = StringAlignment.Near;
            this.barEditItem14.Edit = this.repositoryItemComboBox6;
            this.barEditItem14.EditWidth = 90;
            this.barEditItem14.Id = 97;
            this.barEditItem14.Name = Strings.Get(66206);
            this.barEditItem14.Visibility = BarItemVisibility.Never;
            this.barEditItem14.EditValueChanged += new EventHandler(this.AbschlussventilSelectionChanged);
            this.repositoryItemComboBox6.Appearance.Font = new Font(Strings.Get(66242), 8.25f, FontStyle.Bold);
            this.repositoryItemComboBox6.Appearance.Options.UseFont = true;
            this.repositoryItemComboBox6.AutoHeight = false;
            this.repositoryItemComboBox6.BorderStyle = BorderStyles.NoBorder;
            this.repositoryItemComboBox6.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repositoryItemComboBox6.HighlightedItemStyle = HighlightStyle.Skinned;
            this.repositoryItemComboBox6.Items.AddRange(new object[] {
            Strings.Get(66258),
            Strings.Get(66276)});
            this.repositoryItemComboBox6.Name = Strings.Get(66294);
            this.repositoryItemComboBox6.NullText = Strings.Get(66344);
            this.repositoryItemComboBox6.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.barEditItem15.Caption = Strings.Get(66362);
            this.barEditItem15.CaptionAlignment = HorzAlignment.Far;
            this.barEditItem15.Edit = this.repositoryItemTextEdit9;
            this.barEditItem15.EditValue = 15;
            this.barEditItem15.EditWidth = 36;
            this.barEditItem15.Enabled = false;
            this.barEditItem15.Id = 98;
            this.barEditItem15.ItemAppearance.Disabled.ForeColor = Color.Navy;
            this.barEditItem15.ItemAppearance.Disabled.Options.UseForeColor = true;
            this.barEditItem15.Name = Strings.Get(66370);
            this.barEditItem15.Visibility = BarItemVisibility.Never;
            this.repositoryItemTextEdit9.Appearance.Options.UseTextOptions = true;
            this.repositoryItemTextEdit9.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.repositoryItemTextEdit9.AppearanceDisabled.Font = new Font(Strings.Get(66410), 8.25f, FontStyle.Bold);
            this.repositoryItemTextEdit9.AppearanceDisabled.ForeColor = Color.Gray;
            this.repositoryItemTextEdit9.AppearanceDisabled.Options.UseFont = true;
            this.repositoryItemTextEdit9.AppearanceDisabled.Options.UseForeColor = true;
            this.repositoryItemTextEdit9.AppearanceDisabled.Options.UseTextOptions = true;
            this.repositoryItemTextEdit9.AppearanceDisabled.TextOptions.HAlignment = HorzAlignment.Far;
            this.repositoryItemTextEdit9.AutoHeight = false;
            this.repositoryItemTextEdit9.BorderStyle = BorderStyles.NoBorder;
            this.repositoryItemTextEdit9.Name = Strings.Get(66426);
            this.barEditItem16.Caption = Strings.Get(66478);
            this.barEditItem16.CaptionAlignment = HorzAlignment.Far;
            this.barEditItem16.Edit = this.repositoryItemTextEdit10;
            this.barEditItem16.EditValue = 15;
            this.barEditItem16.EditWidth = 36;
            this.barEditItem16.Id = 100;
            this.barEditItem16.ItemAppearance.Normal.ForeColor = Color.Navy;
            this.barEditItem16.ItemAppearance.Normal.Options.UseForeColor = true;
            this.barEditItem16.Name = Strings.Get(66486);
            this.barEditItem16.Visibility = BarItemVisibility.Never;
            this.barEditItem16.EditValueChanged += new EventHandler(this.BefuellschlauchValueChanged);
            this.repositoryItemTextEdit10.Appearance.Font = new Font(Strings.Get(66520), 8.25f, FontStyle.Bold);
            this.repositoryItemTextEdit10.Appearance.Options.UseFont = true;
            this.repositoryItemTextEdit10.Appearance.Options.UseTextOptions = true;
            this.repositoryItemTextEdit10.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.repositoryItemTextEdit10.AutoHeight = false;
            this.repositoryItemTextEdit10.BorderStyle = BorderStyles.NoBorder;
            this.repositoryItemTextEdit10.Mask.BeepOnError = true;
            this.repositoryItemTextEdit10.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit10.Name = Strings.Get(66536);
            this.barStaticItem2.Caption = Strings.Get(66588);
            this.barStaticItem2.Id = 101;
            this.barStaticItem2.Name = Strings.Get(66606);
            this.barStaticItem2.TextAlignment = StringAlignment.Near;
            this.barEditItem17.Edit = this.repositoryItemComboBox7;
            this.barEditItem17.EditWidth = 90;
            this.barEditItem17.Id = 102;
            this.barEditItem17.Name = Strings.Get(66634);
            this.barEditItem17.Visibility = BarItemVisibility.Never;
            this.barEditItem17.EditValueChanged += new EventHandler(this.Vs5SelectionChanged);
            this.repositoryItemComboBox7.Appearance.Font = new Font(Strings.Get(66676), 8.25f, FontStyle.Bold);
            this.repositoryItemComboBox7.Appearance.Options.UseFont = true;
            this.repositoryItemComboBox7.AutoHeight = false;
            this.repositoryItemComboBox7.BorderStyle = BorderStyles.NoBorder;
            this.repositoryItemComboBox7.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repositoryItemComboBox7.HighlightedItemStyle = HighlightStyle.Skinned;
            this.repositoryItemComboBox7.Items.AddRange(new object[] {
            Strings.Get(66692),
            Strings.Get(66710),
            Strings.Get(66728)});
            this.repositoryItemComboBox7.Name = Strings.Get(66750);
            this.repositoryItemComboBox7.NullText = Strings.Get(66800);
            this.repositoryItemComboBox7.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.barEditItem18.Caption = Strings.Get(66822);
            this.barEditItem18.CaptionAlignment = HorzAlignment.Far;
            this.barEditItem18.Edit = this.repositoryItemTextEdit11;
            this.barEditItem18.EditValue = 12;
            this.barEditItem18.EditWidth = 36;
            this.barEditItem18.Enabled = false;
            this.barEditItem18.Id = 103;
            this.barEditItem18.ItemAppearance.Disabled.ForeColor = Color.Navy;
            this.barEditItem18.ItemAppearance.Disabled.Options.UseForeColor = true;
            this.barEditItem18.Name = Strings.Get(66830);
            this.barEditItem18.Visibility = BarItemVisibility.Never;
            this.repositoryItemTextEdit11.AppearanceDisabled.Font = new Font(Strings.Get(66876), 8.25f, FontStyle.Bold);
            this.repositoryItemTextEdit11.AppearanceDisabled.ForeColor = Color.Gray;
            this.repositoryItemTextEdit11.AppearanceDisabled.Options.UseFont = true;
            this.repositoryItemTextEdit11.AppearanceDisabled.Options.UseForeColor = true;
            this.repositoryItemTextEdit11.AppearanceDisabled.Options.UseTextOptions = true;
            this.repositoryItemTextEdit11.AppearanceDisabled.TextOptions.HAlignment = HorzAlignment.Far;
            this.repositoryItemTextEdit11.AutoHeight = false;
            this.repositoryItemTextEdit11.BorderStyle = BorderStyles.NoBorder;
            this.repositoryItemTextEdit11.Name = Strings.Get(66892);
            this.barEditItem19.Caption = Strings.Get(66944);
            this.barEditItem19.CaptionAlignment = HorzAlignment.Far;
            this.barEditItem19.Edit = this.repositoryItemTextEdit12;
            this.barEditItem19.EditValue = 50;
            this.barEditItem19.EditWidth = 36;
            this.barEditItem19.Id = 104;
            this.barEditItem19.ItemAppearance.Normal.ForeColor = Color.Navy;
            this.barEditItem19.ItemAppearance.Normal.Options.UseForeColor = true;
            this.barEditItem19.Name = Strings.Get(66952);
            this.barEditItem19.Visibility = BarItemVisibility.Never;
            this.barEditItem19.EditValueChanged += new EventHandler(this.HalteventilValueChanged);
            this.barEditItem19.ShownEditor += new ItemClickEventHandler(this.Vs5UnknownItemClick);
            this.repositoryItemTextEdit12.Appearance.Font = new Font(Strings.Get(66992), 8.25f, FontStyle.Bold);
            this.repositoryItemTextEdit12.Appearance.Options.UseFont = true;
            this.repositoryItemTextEdit12.Appearance.Options.UseTextOptions = true;
            this.repositoryItemTextEdit12.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.repositoryItemTextEdit12.AutoHeight = false;
            this.repositoryItemTextEdit12.BorderStyle = BorderStyles.NoBorder;
            this.repositoryItemTextEdit12.Mask.BeepOnError = true;
            this.repositoryItemTextEdit12.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit12.Name = Strings.Get(67008);
            this.barCheckItem1.BindableChecked = true;
            this.barCheckItem1.Caption = Strings.Get(67060);
            this.barCheckItem1.Checked = true;
            this.barCheckItem1.Id = 105;
            this.barCheckItem1.Name = Strings.Get(67076);
            this.barCheckItem1.RibbonStyle = RibbonItemStyles.SmallWithText;
            this.barCheckItem1.CheckedChanged += new ItemClickEventHandler(this.FirstOptionItemClick);
            this.barCheckItem2.BindableChecked = true;
            this.barCheckItem2.Caption = Strings.Get(67102);
            this.barCheckItem2.Checked = true;
            this.barCheckItem2.Id = 106;
            this.barCheckItem2.Name = Strings.Get(67114);
            this.barCheckItem2.RibbonStyle = RibbonItemStyles.SmallWithText;
            this.barCheckItem2.CheckedChanged += new ItemClickEventHandler(this.SecondOptionItemClick);
            this.barEditItem20.CaptionAlignment = HorzAlignment.Far;
            this.barEditItem20.Edit = this.repositoryItemComboBox8;
            this.barEditItem20.EditWidth = 90;
            this.barEditItem20.Enabled = false;
            this.barEditItem20.Id = 109;
            this.barEditItem20.ItemAppearance.Disabled.Font = new Font(Strings.Get(67138), 8.25f, FontStyle.Bold);
            this.barEditItem20.ItemAppearance.Disabled.Options.UseFont = true;
            this.barEditItem20.Name = Strings.Get(67154);
            this.repositoryItemComboBox8.AutoHeight = false;
            this.repositoryItemComboBox8.BorderStyle = BorderStyles.NoBorder;
            this.repositoryItemComboBox8.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repositoryItemComboBox8.HighlightedItemStyle = HighlightStyle.Skinned;
            this.repositoryItemComboBox8.Name = Strings.Get(67190);
            this.repositoryItemComboBox8.NullText = Strings.Get(67240);
            this.repositoryItemComboBox8.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.barStaticItem3.Caption = Strings.Get(67258);
            this.barStaticItem3.Id = 111;
            this.barStaticItem3.Name = Strings.Get(67290);
            this.barStaticItem3.TextAlignment = StringAlignment.Near;
            this.barEditItem21.Edit = this.repositoryItemComboBox9;
            this.barEditItem21.EditWidth = 90;
            this.barEditItem21.Enabled = false;
            this.barEditItem21.Id = 112;
            this.barEditItem21.ItemAppearance.Disabled.Font = new Font(Strings.Get(67322), 8.25f, FontStyle.Bold);
            this.barEditItem21.ItemAppearance.Disabled.Options.UseFont = true;
            this.barEditItem21.Name = Strings.Get(67338);
            this.repositoryItemComboBox9.AutoHeight = false;
            this.repositoryItemComboBox9.BorderStyle = BorderStyles.NoBorder;
            this.repositoryItemComboBox9.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repositoryItemComboBox9.HighlightedItemStyle = HighlightStyle.Skinned;
            this.repositoryItemComboBox9.Name = Strings.Get(67380);
            this.repositoryItemComboBox9.NullText = Strings.Get(67430);
            this.repositoryItemComboBox9.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.barStaticItem4.Id = 113;
            this.barStaticItem4.Name = Strings.Get(67448);
            this.barStaticItem4.TextAlignment = StringAlignment.Near;
            this.barStaticItem5.Id = 114;
            this.barStaticItem5.Name = Strings.Get(67484);
            this.barStaticItem5.TextAlignment = StringAlignment.Near;
            this.barEditItem22.Edit = this.repositoryItemComboBox10;
            this.barEditItem22.EditWidth = 80;
            this.barEditItem22.Id = 115;
            this.barEditItem22.Name = Strings.Get(67514);
            this.barEditItem22.Visibility = BarItemVisibility.Never;
            this.barEditItem22.EditValueChanged += new EventHandler(this.Fs2S3PositionChanged);
            this.repositoryItemComboBox10.Appearance.Font = new Font(Strings.Get(67546), 8.25f, FontStyle.Bold);
            this.repositoryItemComboBox10.Appearance.Options.UseFont = true;
            this.repositoryItemComboBox10.AutoHeight = false;
            this.repositoryItemComboBox10.BorderStyle = BorderStyles.NoBorder;
            this.repositoryItemComboBox10.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repositoryItemComboBox10.HighlightedItemStyle = HighlightStyle.Skinned;
            this.repositoryItemComboBox10.Items.AddRange(new object[] {
            Strings.Get(67562),
            Strings.Get(67574),
            Strings.Get(67586),
            Strings.Get(67598),
            Strings.Get(67612)});
            this.repositoryItemComboBox10.Name = Strings.Get(67626);
            this.repositoryItemComboBox10.NullText = Strings.Get(67678);
            this.repositoryItemComboBox10.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.barStaticItem6.Caption = Strings.Get(67690);
            this.barStaticItem6.Id = 116;
            this.barStaticItem6.Name = Strings.Get(67738);
            this.barStaticItem6.TextAlignment = StringAlignment.Near;
            this.barStaticItem6.Visibility = BarItemVisibility.Never;
            this.barStaticItem7.Caption = Strings.Get(67774);
            this.barStaticItem7.Id = 117;
            this.barStaticItem7.Name = Strings.Get(67788);
            this.barStaticItem7.TextAlignment = StringAlignment.Near;
            this.barStaticItem7.Visibility = BarItemVisibility.Never;
            this.barEditItem23.Edit = this.repositoryItemComboBox11;
            this.barEditItem23.EditWidth = 95;
            this.barEditItem23.Id = 118;
            this.barEditItem23.Name = Strings.Get(67812);
            this.barEditItem23.Visibility = BarItemVisibility.Never;
            this.barEditItem23.EditValueChanged += new EventHandler(this.Fs1S1PositionChanged);
            this.repositoryItemComboBox11.Appearance.Font = new Font(Strings.Get(67858), 8.25f, FontStyle.Bold);
            this.repositoryItemComboBox11.Appearance.Options.UseFont = true;
            this.repositoryItemComboBox11.AutoHeight = false;
            this.repositoryItemComboBox11.BorderStyle = BorderStyles.NoBorder;
            this.repositoryItemComboBox11.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repositoryItemComboBox11.HighlightedItemStyle = HighlightStyle.Skinned;
            this.repositoryItemComboBox11.Items.AddRange(new object[] {
            Strings.Get(67874),
            Strings.Get(67896)});
            this.repositoryItemComboBox11.Name = Strings.Get(67920);
            this.repositoryItemComboBox11.NullText = Strings.Get(67972);
            this.repositoryItemComboBox11.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.barEditItem24.Edit = this.repositoryItemComboBox12;
            this.barEditItem24.EditWidth = 95;
            this.barEditItem24.Id = 119;
            this.barEditItem24.Name = Strings.Get(67996);
            this.barEditItem24.Visibility = BarItemVisibility.Never;
            this.barEditItem24.EditValueChanged += new EventHandler(this.Fs1S2PositionChanged);
            this.repositoryItemComboBox12.Appearance.Font = new Font(Strings.Get(68036), 8.25f, FontStyle.Bold);
            this.repositoryItemComboBox12.Appearance.Options.UseFont = true;
            this.repositoryItemComboBox12.AutoHeight = false;
            this.repositoryItemComboBox12.BorderStyle = BorderStyles.NoBorder;
            this.repositoryItemComboBox12.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repositoryItemComboBox12.HighlightedItemStyle = HighlightStyle.Skinned;
            this.repositoryItemComboBox12.Items.AddRange(new object[] {
            Strings.Get(68052),
            Strings.Get(68080),
            Strings.Get(68092)});
            this.repositoryItemComboBox12.Name = Strings.Get(68102);
            this.repositoryItemComboBox12.NullText = Strings.Get(68154);
            this.repositoryItemComboBox12.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.barStaticItem8.Id = 120;
            this.barStaticItem8.Name = Strings.Get(68166);
            this.barStaticItem8.TextAlignment = StringAlignment.Near;
            this.barStaticItem8.Visibility = BarItemVisibility.Never;
            this.barStaticItem9.Caption = Strings.Get(68200);
            this.barStaticItem9.Id = 121;
            this.barStaticItem9.Name = Strings.Get(68240);
            this.barStaticItem9.TextAlignment = StringAlignment.Near;
            this.barStaticItem9.Visibility = BarItemVisibility.Never;
            this.barStaticItem10.Caption = Strings.Get(68278);
            this.barStaticItem10.Id = 122;
            this.barStaticItem10.Name = Strings.Get(68310);
            this.barStaticItem10.TextAlignment = StringAlignment.Near;
            this.barStaticItem10.Visibility = BarItemVisibility.Never;
            this.barStaticItem11.Caption = Strings.Get(68342);
            this.barStaticItem11.Id = 123;
            this.barStaticItem11.Name = Strings.Get(68360);
            this.barStaticItem11.TextAlignment = StringAlignment.Near;
            this.barStaticItem11.Visibility = BarItemVisibility.Never;
            this.barEditItem25.Edit = this.repositoryItemComboBox13;
            this.barEditItem25.EditWidth = 95;
            this.barEditItem25.Enabled = false;
            this.barEditItem25.Id = 124;
            this.barEditItem25.Name = Strings.Get(68390);
            this.barEditItem25.Visibility = BarItemVisibility.Never;
            this.barEditItem25.EditValueChanged += new EventHandler(this.Fs1S3PositionChanged);
            this.repositoryItemComboBox13.Appearance.Font = new Font(Strings.Get(68440), 8.25f, FontStyle.Bold);
            this.repositoryItemComboBox13.Appearance.Options.UseFont = true;
            this.repositoryItemComboBox13.AppearanceDisabled.Font = new Font(Strings.Get(68456), 8.25f, FontStyle.Bold);
            this.repositoryItemComboBox13.AppearanceDisabled.Options.UseFont = true;
            this.repositoryItemComboBox13.AutoHeight = false;
            this.repositoryItemComboBox13.BorderStyle = BorderStyles.NoBorder;
            this.repositoryItemComboBox13.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repositoryItemComboBox13.HighlightedItemStyle = HighlightStyle.Skinned;
            this.repositoryItemComboBox13.Items.AddRange(new object[] {
            Strings.Get(68472),
            Strings.Get(68494)});
            this.repositoryItemComboBox13.Name = Strings.Get(68518);
            this.repositoryItemComboBox13.NullText = Strings.Get(68570);
            this.repositoryItemComboBox13.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.barEditItem26.Edit = this.repositoryItemComboBox14;
            this.barEditItem26.EditWidth = 95;
            this.barEditItem26.Enabled = false;
            this.barEditItem26.Id = 125;
            this.barEditItem26.Name = Strings.Get(68594);
            this.barEditItem26.Visibility = BarItemVisibility.Never;
            this.barEditItem26.EditValueChanged += new EventHandler(this.Fs1S4PositionChanged);
            this.repositoryItemComboBox14.Appearance.Font = new Font(Strings.Get(68638), 8.25f, FontStyle.Bold);
            this.repositoryItemComboBox14.Appearance.Options.UseFont = true;
            this.repositoryItemComboBox14.AppearanceDisabled.Font = new Font(Strings.Get(68654), 8.25f, FontStyle.Bold);
            this.repositoryItemComboBox14.AppearanceDisabled.Options.UseFont = true;
            this.repositoryItemComboBox14.AutoHeight = false;
            this.repositoryItemComboBox14.BorderStyle = BorderStyles.NoBorder;
            this.repositoryItemComboBox14.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repositoryItemComboBox14.HighlightedItemStyle = HighlightStyle.Skinned;
            this.repositoryItemComboBox14.Items.AddRange(new object[] {
            Strings.Get(68670),
            Strings.Get(68680),
            Strings.Get(68690)});
            this.repositoryItemComboBox14.Name = Strings.Get(68700);
            this.repositoryItemComboBox14.NullText = Strings.Get(68752);
            this.repositoryItemComboBox14.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.barStaticItem12.Id = 126;
            this.barStaticItem12.Name = Strings.Get(68762);
            this.barStaticItem12.TextAlignment = StringAlignment.Near;
            this.barStaticItem12.Visibility = BarItemVisibility.Never;
            this.barButtonItemRefresh.Caption = Strings.Get(68796);
            this.barButtonItemRefresh.Id = 127;
            this.barButtonItemRefresh.LargeGlyph = Resources.Refresh32;
            this.barButtonItemRefresh.Name = Strings.Get(68832);
            this.barButtonItemRefresh.ItemClick += new ItemClickEventHandler(this.ResetViewItemClick);
            this.barStaticItem13.Id = 128;
            this.barStaticItem13.Name = Strings.Get(68870);
            this.barStaticItem13.TextAlignment = StringAlignment.Near;
            this.ribbonPage1.Groups.AddRange(new RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2,
            this.ribbonPageGroup3,
            this.ribbonPageGroup4,
            this.ribbonPageGroup5});
            this.ribbonPage1.Name = Strings.Get(68902);
            this.ribbonPage1.Text = Strings.Get(68942);
            this.ribbonPageGroup1.AllowMinimize = false;
            this.ribbonPageGroup1.ItemLinks.Add(this.barSubItemWallType, true);
            this.ribbonPageGroup1.Name = Strings.Get(68982);
            this.ribbonPageGroup1.ShowCaptionButton = false;
            this.ribbonPageGroup1.Text = Strings.Get(69024);
            this.ribbonPageGroup2.ItemLinks.Add(this.barSubItemSystem);
            this.ribbonPageGroup2.ItemLinks.Add(this.barStaticItem1, true);
            this.ribbonPageGroup2.ItemLinks.Add(this.barEditItem8);
            this.ribbonPageGroup2.ItemLinks.Add(this.barEditItem9);
            this.ribbonPageGroup2.ItemLinks.Add(this.barEditItem11);
            this.ribbonPageGroup2.ItemLinks.Add(this.barEditItem14);
            this.ribbonPageGroup2.ItemLinks.Add(this.barEditItem15);
            this.ribbonPageGroup2.ItemLinks.Add(this.barEditItem16);
            this.ribbonPageGroup2.ItemLinks.Add(this.barEditItem6);
            this.ribbonPageGroup2.ItemLinks.Add(this.barEditItem1);
            this.ribbonPageGroup2.ItemLinks.Add(this.barEditItem2);
            this.ribbonPageGroup2.ItemLinks.Add(this.barEditItem20);
            this.ribbonPageGroup2.ItemLinks.Add(this.barStaticItem5);
            this.ribbonPageGroup2.ItemLinks.Add(this.barStaticItem2, true);
            this.ribbonPageGroup2.ItemLinks.Add(this.barEditItem10);
            this.ribbonPageGroup2.ItemLinks.Add(this.barEditItem12);
            this.ribbonPageGroup2.ItemLinks.Add(this.barEditItem13);
            this.ribbonPageGroup2.ItemLinks.Add(this.barEditItem17);
            this.ribbonPageGroup2.ItemLinks.Add(this.barEditItem18);
            this.ribbonPageGroup2.ItemLinks.Add(this.barEditItem19);
            this.ribbonPageGroup2.ItemLinks.Add(this.barEditItem7);
            this.ribbonPageGroup2.ItemLinks.Add(this.barEditItem3);
            this.ribbonPageGroup2.ItemLinks.Add(this.barEditItem4);
            this.ribbonPageGroup2.ItemLinks.Add(this.barEditItem21);
            this.ribbonPageGroup2.ItemLinks.Add(this.barStaticItem4);
            this.ribbonPageGroup2.Name = Strings.Get(69036);
            this.ribbonPageGroup2.ShowCaptionButton = false;
            this.ribbonPageGroup2.Text = Strings.Get(69062);
            this.ribbonPageGroup3.AllowMinimize = false;
            this.ribbonPageGroup3.ItemLinks.Add(this.barSubItemPagel);
            this.ribbonPageGroup3.ItemLinks.Add(this.barEditItem5);
            this.ribbonPageGroup3.ItemLinks.Add(this.barStaticItem13);
            this.ribbonPageGroup3.Name = Strings.Get(69080);
            this.ribbonPageGroup3.ShowCaptionButton = false;
            this.ribbonPageGroup3.Text = Strings.Get(69112);
            this.ribbonPageGroup4.AllowMinimize = false;
            this.ribbonPageGroup4.ItemLinks.Add(this.barCheckItemFire);
            this.ribbonPageGroup4.ItemLinks.Add(this.barStaticItem6);
            this.ribbonPageGroup4.ItemLinks.Add(this.barEditItem22);
            this.ribbonPageGroup4.ItemLinks.Add(this.barStaticItem12);
            this.ribbonPageGroup4.ItemLinks.Add(this.barStaticItem8, true);
            this.ribbonPageGroup4.ItemLinks.Add(this.barStaticItem9);
            this.ribbonPageGroup4.ItemLinks.Add(this.barStaticItem10);
            this.ribbonPageGroup4.ItemLinks.Add(this.barStaticItem7);
            this.ribbonPageGroup4.ItemLinks.Add(this.barEditItem23);
            this.ribbonPageGroup4.ItemLinks.Add(this.barEditItem24);
            this.ribbonPageGroup4.ItemLinks.Add(this.barStaticItem11);
            this.ribbonPageGroup4.ItemLinks.Add(this.barEditItem25);
            this.ribbonPageGroup4.ItemLinks.Add(this.barEditItem26);
            this.ribbonPageGroup4.Name = Strings.Get(69126);
            this.ribbonPageGroup4.ShowCaptionButton = false;
            this.ribbonPageGroup4.Text = Strings.Get(69158);
            this.ribbonPageGroup5.AllowMinimize = false;
            this.ribbonPageGroup5.ItemLinks.Add(this.barCheckItem1);
            this.ribbonPageGroup5.ItemLinks.Add(this.barCheckItem2);
            this.ribbonPageGroup5.ItemLinks.Add(this.barButtonItemRefresh, true);
            this.ribbonPageGroup5.Name = Strings.Get(69172);
            this.ribbonPageGroup5.ShowCaptionButton = false;
            this.ribbonPageGroup5.Text = Strings.Get(69216);
            this.repositoryItemCheckEdit1.Appearance.BackColor = Color.Transparent;
            this.repositoryItemCheckEdit1.Appearance.Options.UseBackColor = true;
            this.repositoryItemCheckEdit1.AppearanceDisabled.BackColor = Color.Transparent;
            this.repositoryItemCheckEdit1.AppearanceDisabled.Options.UseBackColor = true;
            this.repositoryItemCheckEdit1.AppearanceFocused.BackColor = Color.Transparent;
            this.repositoryItemCheckEdit1.AppearanceFocused.Options.UseBackColor = true;
            this.repositoryItemCheckEdit1.AppearanceReadOnly.BackColor = Color.Transparent;
            this.repositoryItemCheckEdit1.AppearanceReadOnly.Options.UseBackColor = true;
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.CheckStyle = CheckStyles.UserDefined;
            this.repositoryItemCheckEdit1.Name = Strings.Get(69232);
            this.repositoryItemCheckEdit1.RadioGroupIndex = 2;
            this.repositoryItemCheckEdit2.Appearance.BackColor = Color.Transparent;
            this.repositoryItemCheckEdit2.Appearance.Options.UseBackColor = true;
            this.repositoryItemCheckEdit2.AppearanceDisabled.BackColor = Color.Transparent;
            this.repositoryItemCheckEdit2.AppearanceDisabled.Options.UseBackColor = true;
            this.repositoryItemCheckEdit2.AppearanceFocused.BackColor = Color.Transparent;
            this.repositoryItemCheckEdit2.AppearanceFocused.Options.UseBackColor = true;
            this.repositoryItemCheckEdit2.AppearanceReadOnly.BackColor = Color.Transparent;
            this.repositoryItemCheckEdit2.AppearanceReadOnly.Options.UseBackColor = true;
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.CheckStyle = CheckStyles.UserDefined;
            this.repositoryItemCheckEdit2.Name = Strings.Get(69284);
            this.repositoryItemCheckEdit2.NullStyle = StyleIndeterminate.Inactive;
            this.repositoryItemCheckEdit2.RadioGroupIndex = 2;
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.CheckStyle = CheckStyles.UserDefined;
            this.repositoryItemCheckEdit3.Name = Strings.Get(69336);
            this.repositoryItemCheckEdit3.RadioGroupIndex = 2;
            this.repositoryItemTextEdit13.AutoHeight = false;
            this.repositoryItemTextEdit13.BorderStyle = BorderStyles.NoBorder;
            this.repositoryItemTextEdit13.Name = Strings.Get(69388);
            this.repositoryItemTextEdit14.AppearanceDisabled.BackColor = Color.Transparent;
            this.repositoryItemTextEdit14.AppearanceDisabled.Options.UseBackColor = true;
            this.repositoryItemTextEdit14.AutoHeight = false;
            this.repositoryItemTextEdit14.BorderStyle = BorderStyles.NoBorder;
            this.repositoryItemTextEdit14.Name = Strings.Get(69438);
            this.repositoryItemTextEdit14.ReadOnly = true;
            this.repositoryItemCheckEdit4.Appearance.BackColor = Color.Transparent;
            this.repositoryItemCheckEdit4.Appearance.Options.UseBackColor = true;
            this.repositoryItemCheckEdit4.AppearanceDisabled.BackColor = Color.Transparent;
            this.repositoryItemCheckEdit4.AppearanceDisabled.Options.UseBackColor = true;
            this.repositoryItemCheckEdit4.AppearanceFocused.BackColor = Color.Transparent;
            this.repositoryItemCheckEdit4.AppearanceFocused.Options.UseBackColor = true;
            this.repositoryItemCheckEdit4.AppearanceReadOnly.BackColor = Color.Transparent;
            this.repositoryItemCheckEdit4.AppearanceReadOnly.Options.UseBackColor = true;
            this.repositoryItemCheckEdit4.AutoHeight = false;
            this.repositoryItemCheckEdit4.CheckStyle = CheckStyles.UserDefined;
            this.repositoryItemCheckEdit4.Name = Strings.Get(69488);
            this.repositoryItemCheckEdit4.RadioGroupIndex = 3;
            this.repositoryItemCheckEdit5.Appearance.BackColor = Color.Transparent;
            this.repositoryItemCheckEdit5.Appearance.ForeColor = Color.Transparent;
            this.repositoryItemCheckEdit5.Appearance.Options.UseBackColor = true;
            this.repositoryItemCheckEdit5.Appearance.Options.UseForeColor = true;
            this.repositoryItemCheckEdit5.AppearanceFocused.BackColor = Color.Transparent;
            this.repositoryItemCheckEdit5.AppearanceFocused.Options.UseBackColor = true;
            this.repositoryItemCheckEdit5.AppearanceReadOnly.BackColor = Color.Transparent;
            this.repositoryItemCheckEdit5.AppearanceReadOnly.Options.UseBackColor = true;
            this.repositoryItemCheckEdit5.AutoHeight = false;
            this.repositoryItemCheckEdit5.CheckStyle = CheckStyles.UserDefined;
            this.repositoryItemCheckEdit5.Name = Strings.Get(69540);
            this.repositoryItemCheckEdit5.NullStyle = StyleIndeterminate.Inactive;
            this.repositoryItemCheckEdit5.RadioGroupIndex = 3;
            this.repositoryItemRadioGroup2.Appearance.BackColor = Color.Transparent;
            this.repositoryItemRadioGroup2.Appearance.Options.UseBackColor = true;
            this.repositoryItemRadioGroup2.AppearanceFocused.BackColor = Color.Transparent;
            this.repositoryItemRadioGroup2.AppearanceFocused.Options.UseBackColor = true;
            this.repositoryItemRadioGroup2.BorderStyle = BorderStyles.NoBorder;
            this.repositoryItemRadioGroup2.Columns = 1;
            this.repositoryItemRadioGroup2.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, Strings.Get(69592)),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, Strings.Get(69610))});
            this.repositoryItemRadioGroup2.Name = Strings.Get(69628);
            this.repositoryItemCheckEdit6.AutoHeight = false;
            this.repositoryItemCheckEdit6.Name = Strings.Get(69682);
            this.repositoryItemTextEdit15.Appearance.Image = Resources.drop2;
            this.repositoryItemTextEdit15.Appearance.Options.UseImage = true;
            this.repositoryItemTextEdit15.AutoHeight = false;
            this.repositoryItemTextEdit15.Name = Strings.Get(69734);
            this.ribbonStatusBar.Location = new Point(0, 418);
            this.ribbonStatusBar.Name = Strings.Get(69786);
            this.ribbonStatusBar.Ribbon = this.ribbonControl;
            this.ribbonStatusBar.Size = new Size(1205, 31);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(1205, 449);
            base.Controls.Add(this.ribbonStatusBar);
            base.Controls.Add(this.ribbonControl);
            base.Name = Strings.Get(69820);
            this.Ribbon = this.ribbonControl;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = Strings.Get(69848);
			((ISupportInitialize)this.repositoryItemTextEdit1).EndInit();
			((ISupportInitialize)this.repositoryItemTextEdit2).EndInit();
			((ISupportInitialize)this.repositoryItemRadioGroup1).EndInit();
			((ISupportInitialize)this.ribbonControl).EndInit();
			((ISupportInitialize)this.repositoryItemTextEdit3).EndInit();
			((ISupportInitialize)this.repositoryItemTextEdit4).EndInit();
			((ISupportInitialize)this.repositoryItemComboBox1).EndInit();
			((ISupportInitialize)this.repositoryItemComboBox2).EndInit();
			((ISupportInitialize)this.repositoryItemComboBox3).EndInit();
			((ISupportInitialize)this.repositoryItemComboBox4).EndInit();
			((ISupportInitialize)this.repositoryItemTextEdit5).EndInit();
			((ISupportInitialize)this.repositoryItemComboBox5).EndInit();
			((ISupportInitialize)this.repositoryItemTextEdit6).EndInit();
			((ISupportInitialize)this.repositoryItemTextEdit7).EndInit();
			((ISupportInitialize)this.repositoryItemTextEdit8).EndInit();
			((ISupportInitialize)this.repositoryItemComboBox6).EndInit();
			((ISupportInitialize)this.repositoryItemTextEdit9).EndInit();
			((ISupportInitialize)this.repositoryItemTextEdit10).EndInit();
			((ISupportInitialize)this.repositoryItemComboBox7).EndInit();
			((ISupportInitialize)this.repositoryItemTextEdit11).EndInit();
			((ISupportInitialize)this.repositoryItemTextEdit12).EndInit();
			((ISupportInitialize)this.repositoryItemComboBox8).EndInit();
			((ISupportInitialize)this.repositoryItemComboBox9).EndInit();
			((ISupportInitialize)this.repositoryItemComboBox10).EndInit();
			((ISupportInitialize)this.repositoryItemComboBox11).EndInit();
			((ISupportInitialize)this.repositoryItemComboBox12).EndInit();
			((ISupportInitialize)this.repositoryItemComboBox13).EndInit();
			((ISupportInitialize)this.repositoryItemComboBox14).EndInit();
			((ISupportInitialize)this.repositoryItemCheckEdit1).EndInit();
			((ISupportInitialize)this.repositoryItemCheckEdit2).EndInit();
			((ISupportInitialize)this.repositoryItemCheckEdit3).EndInit();
			((ISupportInitialize)this.repositoryItemTextEdit13).EndInit();
			((ISupportInitialize)this.repositoryItemTextEdit14).EndInit();
			((ISupportInitialize)this.repositoryItemCheckEdit4).EndInit();
			((ISupportInitialize)this.repositoryItemCheckEdit5).EndInit();
			((ISupportInitialize)this.repositoryItemRadioGroup2).EndInit();
			((ISupportInitialize)this.repositoryItemCheckEdit6).EndInit();
			((ISupportInitialize)this.repositoryItemTextEdit15).EndInit();
			base.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
