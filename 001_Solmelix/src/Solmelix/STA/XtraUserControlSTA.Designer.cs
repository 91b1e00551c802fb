namespace Solmelix.STA
{
    public partial class XtraUserControlSTA : DevExpress.XtraEditors.XtraUserControl
    {
        #region Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraUserControlSTA));
            this.imageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.symbolPictureBox = new System.Windows.Forms.PictureBox();
            this.projectTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.userControlProject = new Solmelix.Base.UserControlProject();
            this.hiddenTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.printControl = new DevExpress.XtraPrinting.Control.PrintControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.globalDataTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.inputGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.flaechenspannungLabel = new DevExpress.XtraEditors.LabelControl();
            this.flaechenspannungUnitLabel = new DevExpress.XtraEditors.LabelControl();
            this.restflaecheLabel = new DevExpress.XtraEditors.LabelControl();
            this.stoffwert3UnitLabel = new DevExpress.XtraEditors.LabelControl();
            this.stoffwert3Label = new DevExpress.XtraEditors.LabelControl();
            this.stoffwert2UnitLabel = new DevExpress.XtraEditors.LabelControl();
            this.stoffwert2Label = new DevExpress.XtraEditors.LabelControl();
            this.stoffwert1UnitLabel = new DevExpress.XtraEditors.LabelControl();
            this.stoffwert1Label = new DevExpress.XtraEditors.LabelControl();
            this.stoffwerteFluessigLabel = new DevExpress.XtraEditors.LabelControl();
            this.stoffwerteGasUnitLabel = new DevExpress.XtraEditors.LabelControl();
            this.auswertestationUnitLabel = new DevExpress.XtraEditors.LabelControl();
            this.stoffwerteGasLabel = new DevExpress.XtraEditors.LabelControl();
            this.auswertestationLabel = new DevExpress.XtraEditors.LabelControl();
            this.eckdatenRechtsLabel = new DevExpress.XtraEditors.LabelControl();
            this.eckdatenLinksLabel = new DevExpress.XtraEditors.LabelControl();
            this.achsabstandUnitLabel = new DevExpress.XtraEditors.LabelControl();
            this.halbhoeheUnitLabel = new DevExpress.XtraEditors.LabelControl();
            this.achsabstandRechtsValueLabel = new DevExpress.XtraEditors.LabelControl();
            this.halbhoeheRechtsValueLabel = new DevExpress.XtraEditors.LabelControl();
            this.halbhoeheRechtsLabel = new DevExpress.XtraEditors.LabelControl();
            this.achsabstandRechtsLabel = new DevExpress.XtraEditors.LabelControl();
            this.xRechtsLabel = new DevExpress.XtraEditors.LabelControl();
            this.yRechtsLabel = new DevExpress.XtraEditors.LabelControl();
            this.achsabstandLinksValueLabel = new DevExpress.XtraEditors.LabelControl();
            this.halbhoeheLinksValueLabel = new DevExpress.XtraEditors.LabelControl();
            this.halbhoeheLinksLabel = new DevExpress.XtraEditors.LabelControl();
            this.achsabstandLinksLabel = new DevExpress.XtraEditors.LabelControl();
            this.restflaecheUnitLabel = new DevExpress.XtraEditors.LabelControl();
            this.statusControl = new Solmelix.STA.XtraUserControlSTA_Status();
            this.defaultTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.systemObjektLabel = new DevExpress.XtraEditors.LabelControl();
            this.DickeAufbetonEdit = new DevExpress.XtraEditors.TextEdit();
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.SpannweiteEdit = new DevExpress.XtraEditors.TextEdit();
            this.UeberhoehungEdit = new DevExpress.XtraEditors.TextEdit();
            this.HoeheUnterzugEdit = new DevExpress.XtraEditors.TextEdit();
            this.BreiteUnterzugEdit = new DevExpress.XtraEditors.TextEdit();
            this.DickeAufbetonUeberhoehungEdit = new DevExpress.XtraEditors.TextEdit();
            this.systemImage = new System.Windows.Forms.PictureBox();
            this.nebentraegerTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.nebentraegerObjektLabel = new DevExpress.XtraEditors.LabelControl();
            this.AbstandPlattenEdit = new DevExpress.XtraEditors.TextEdit();
            this.BreiteKopfEdit = new DevExpress.XtraEditors.TextEdit();
            this.StegbreiteObenEdit = new DevExpress.XtraEditors.TextEdit();
            this.SystemhoeheEdit = new DevExpress.XtraEditors.TextEdit();
            this.SystemweiteEdit = new DevExpress.XtraEditors.TextEdit();
            this.StegabstandEdit = new DevExpress.XtraEditors.TextEdit();
            this.DickeSpiegelEdit = new DevExpress.XtraEditors.TextEdit();
            this.StegbreiteUntenEdit = new DevExpress.XtraEditors.TextEdit();
            this.platteImage = new System.Windows.Forms.PictureBox();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.sachbearbeitungTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.previewPictureBox = new System.Windows.Forms.PictureBox();
            this.selectionPanel = new DevExpress.XtraEditors.PanelControl();
            this.selectionListBox = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.refreshButton = new DevExpress.XtraEditors.SimpleButton();
            this.printBarManager = new DevExpress.XtraPrinting.Preview.PrintBarManager(this.components);
            this.previewBar = new DevExpress.XtraPrinting.Preview.PreviewBar();
            this.findBarItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printBarItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printDirectBarItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.pageSetupBarItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.editPageHFBarItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.scaleBarItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.handToolBarItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.magnifierBarItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.zoomOutBarItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.zoomBarEditItem = new DevExpress.XtraPrinting.Preview.ZoomBarEditItem();
            this.zoomComboBoxRepositoryItem = new DevExpress.XtraPrinting.Preview.PrintPreviewRepositoryItemComboBox();
            this.zoomInBarItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.showFirstPageBarItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.showPrevPageBarItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.showNextPageBarItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.showLastPageBarItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.multiplePagesBarItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.fillBackgroundBarItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.watermarkBarItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.exportFileBarItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.sendFileBarItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.statusBar = new DevExpress.XtraPrinting.Preview.PreviewBar();
            this.pageOfPagesStaticItem = new DevExpress.XtraPrinting.Preview.PrintPreviewStaticItem();
            this.barStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.progressBarEditItem = new DevExpress.XtraPrinting.Preview.ProgressBarEditItem();
            this.progressBarRepositoryItem = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.stopPageBuildingBarItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.barButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.zoomFactorStaticItem = new DevExpress.XtraPrinting.Preview.PrintPreviewStaticItem();
            this.zoomTrackBarEditItem = new DevExpress.XtraPrinting.Preview.ZoomTrackBarEditItem();
            this.zoomTrackBarRepositoryItem = new DevExpress.XtraEditors.Repository.RepositoryItemZoomTrackBar();
            this.fileSubItem = new DevExpress.XtraPrinting.Preview.PrintPreviewSubItem();
            this.viewSubItem = new DevExpress.XtraPrinting.Preview.PrintPreviewSubItem();
            this.pageLayoutSubItem = new DevExpress.XtraPrinting.Preview.PrintPreviewSubItem();
            this.pageLayoutFacingBarItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.pageLayoutContinuousBarItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.toolbarsListItem = new DevExpress.XtraBars.BarToolbarsListItem();
            this.backgroundSubItem = new DevExpress.XtraPrinting.Preview.PrintPreviewSubItem();
            this.exportPdfCheckItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
            this.exportHtmCheckItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
            this.exportMhtCheckItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
            this.exportRtfCheckItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
            this.exportXlsCheckItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
            this.exportXlsxCheckItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
            this.exportCsvCheckItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
            this.exportTxtCheckItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
            this.exportGraphicCheckItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
            this.sendPdfCheckItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
            this.sendMhtCheckItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
            this.sendRtfCheckItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
            this.sendXlsCheckItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
            this.sendXlsxCheckItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
            this.sendCsvCheckItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
            this.sendTxtCheckItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
            this.sendGraphicCheckItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.symbolPictureBox)).BeginInit();
            this.projectTabPage.SuspendLayout();
            this.hiddenTabPage.SuspendLayout();
            this.globalDataTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inputGroupControl)).BeginInit();
            this.inputGroupControl.SuspendLayout();
            this.defaultTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DickeAufbetonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpannweiteEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UeberhoehungEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HoeheUnterzugEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BreiteUnterzugEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DickeAufbetonUeberhoehungEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.systemImage)).BeginInit();
            this.nebentraegerTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AbstandPlattenEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BreiteKopfEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StegbreiteObenEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SystemhoeheEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SystemweiteEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StegabstandEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DickeSpiegelEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StegbreiteUntenEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.platteImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.sachbearbeitungTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.previewPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionPanel)).BeginInit();
            this.selectionPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.selectionListBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zoomComboBoxRepositoryItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarRepositoryItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zoomTrackBarRepositoryItem)).BeginInit();
            this.SuspendLayout();
            // 
            // imageCollection
            // 
            this.imageCollection.ImageSize = new System.Drawing.Size(24, 24);
            this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ef.ImageStream")));
            this.imageCollection.Images.SetKeyName(0, "Drucken_24.png");
            this.imageCollection.Images.SetKeyName(1, "Datei_24.png");
            this.imageCollection.Images.SetKeyName(2, "Kalkulation_24.png");
            this.imageCollection.Images.SetKeyName(3, "Ergebnisübersicht_24.png");
            this.imageCollection.Images.SetKeyName(4, "Dragummigewicht_24.png");
            this.imageCollection.Images.SetKeyName(5, "Diagramme_24.png");
            this.imageCollection.Images.SetKeyName(6, "Lager_24.png");
            this.imageCollection.Images.SetKeyName(7, "Windkanaldaten_24.png");
            this.imageCollection.Images.SetKeyName(8, "Datenstammanzeiger_24.png");
            this.imageCollection.Images.SetKeyName(9, "Ergebnisstammanzeiger_24.png");
            this.imageCollection.Images.SetKeyName(10, "Nebenträgerdarstellung_24.png");
            this.imageCollection.Images.SetKeyName(11, "Systemdarstellung_24.png");
            this.imageCollection.Images.SetKeyName(12, "Systemdaten_24.png");
            this.imageCollection.Images.SetKeyName(13, "Hauptfenster");
            this.imageCollection.Images.SetKeyName(14, "Projekt");
            this.imageCollection.Images.SetKeyName(15, "Teilprojekt");
            // 
            // symbolPictureBox
            // 
            this.symbolPictureBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(74)))), ((int)(((byte)(141)))));
            this.symbolPictureBox.Dock = System.Windows.Forms.DockStyle.Right;
            this.symbolPictureBox.Image = global::Solmelix.STA.Properties.Resources.STA_Logo;
            this.symbolPictureBox.Location = new System.Drawing.Point(977, 0);
            this.symbolPictureBox.Name = "symbolPictureBox";
            this.symbolPictureBox.Size = new System.Drawing.Size(49, 609);
            this.symbolPictureBox.TabIndex = 42;
            this.symbolPictureBox.TabStop = false;
            this.symbolPictureBox.Visible = false;
            // 
            // projectTabPage
            // 
            this.projectTabPage.Appearance.PageClient.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(214)))), ((int)(((byte)(230)))));
            this.projectTabPage.Appearance.PageClient.Options.UseBackColor = true;
            this.projectTabPage.AutoScroll = true;
            this.projectTabPage.Controls.Add(this.userControlProject);
            this.projectTabPage.ImageIndex = 2;
            this.projectTabPage.Name = "UP";
            this.projectTabPage.Padding = new System.Windows.Forms.Padding(6);
            this.projectTabPage.ShowCloseButton = DevExpress.Utils.DefaultBoolean.False;
            this.projectTabPage.Size = new System.Drawing.Size(971, 505);
            this.projectTabPage.Text = "Projekt";
            // 
            // userControlProject
            // 
            this.userControlProject.Dock = System.Windows.Forms.DockStyle.Top;
            this.userControlProject.Location = new System.Drawing.Point(6, 6);
            this.userControlProject.Name = "upr9Fzeec";
            this.userControlProject.Size = new System.Drawing.Size(959, 560);
            this.userControlProject.SubProject = null;
            this.userControlProject.TabIndex = 15;
            this.userControlProject.Translation = null;
            // 
            // hiddenTabPage
            // 
            this.hiddenTabPage.Appearance.PageClient.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(214)))), ((int)(((byte)(230)))));
            this.hiddenTabPage.Appearance.PageClient.Options.UseBackColor = true;
            this.hiddenTabPage.Controls.Add(this.printControl);
            this.hiddenTabPage.Controls.Add(this.barDockControlLeft);
            this.hiddenTabPage.Controls.Add(this.barDockControlRight);
            this.hiddenTabPage.Controls.Add(this.barDockControlBottom);
            this.hiddenTabPage.Controls.Add(this.barDockControlTop);
            this.hiddenTabPage.ImageIndex = 1;
            this.hiddenTabPage.Name = "ED";
            this.hiddenTabPage.ShowCloseButton = DevExpress.Utils.DefaultBoolean.False;
            this.hiddenTabPage.Size = new System.Drawing.Size(971, 505);
            this.hiddenTabPage.Text = "Ergebnisdarstellung";
            // 
            // printControl
            // 
            this.printControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.printControl.IsMetric = true;
            this.printControl.Location = new System.Drawing.Point(0, 31);
            this.printControl.Name = "printControl1";
            this.printControl.Size = new System.Drawing.Size(971, 448);
            this.printControl.TabIndex = 0;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 448);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(971, 31);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 448);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 479);
            this.barDockControlBottom.Size = new System.Drawing.Size(971, 26);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(971, 31);
            // 
            // globalDataTabPage
            // 
            this.globalDataTabPage.AutoScroll = true;
            this.globalDataTabPage.Controls.Add(this.inputGroupControl);
            this.globalDataTabPage.ImageIndex = 6;
            this.globalDataTabPage.Name = "SG";
            this.globalDataTabPage.ShowCloseButton = DevExpress.Utils.DefaultBoolean.False;
            this.globalDataTabPage.Size = new System.Drawing.Size(971, 505);
            this.globalDataTabPage.Text = "Aktuelle Systemdaten";
            // 
            // inputGroupControl
            // 
            this.inputGroupControl.Controls.Add(this.flaechenspannungLabel);
            this.inputGroupControl.Controls.Add(this.flaechenspannungUnitLabel);
            this.inputGroupControl.Controls.Add(this.restflaecheLabel);
            this.inputGroupControl.Controls.Add(this.stoffwert3UnitLabel);
            this.inputGroupControl.Controls.Add(this.stoffwert3Label);
            this.inputGroupControl.Controls.Add(this.stoffwert2UnitLabel);
            this.inputGroupControl.Controls.Add(this.stoffwert2Label);
            this.inputGroupControl.Controls.Add(this.stoffwert1UnitLabel);
            this.inputGroupControl.Controls.Add(this.stoffwert1Label);
            this.inputGroupControl.Controls.Add(this.stoffwerteFluessigLabel);
            this.inputGroupControl.Controls.Add(this.stoffwerteGasUnitLabel);
            this.inputGroupControl.Controls.Add(this.auswertestationUnitLabel);
            this.inputGroupControl.Controls.Add(this.stoffwerteGasLabel);
            this.inputGroupControl.Controls.Add(this.auswertestationLabel);
            this.inputGroupControl.Controls.Add(this.eckdatenRechtsLabel);
            this.inputGroupControl.Controls.Add(this.eckdatenLinksLabel);
            this.inputGroupControl.Controls.Add(this.achsabstandUnitLabel);
            this.inputGroupControl.Controls.Add(this.halbhoeheUnitLabel);
            this.inputGroupControl.Controls.Add(this.achsabstandRechtsValueLabel);
            this.inputGroupControl.Controls.Add(this.halbhoeheRechtsValueLabel);
            this.inputGroupControl.Controls.Add(this.halbhoeheRechtsLabel);
            this.inputGroupControl.Controls.Add(this.achsabstandRechtsLabel);
            this.inputGroupControl.Controls.Add(this.xRechtsLabel);
            this.inputGroupControl.Controls.Add(this.yRechtsLabel);
            this.inputGroupControl.Controls.Add(this.achsabstandLinksValueLabel);
            this.inputGroupControl.Controls.Add(this.halbhoeheLinksValueLabel);
            this.inputGroupControl.Controls.Add(this.halbhoeheLinksLabel);
            this.inputGroupControl.Controls.Add(this.achsabstandLinksLabel);
            this.inputGroupControl.Controls.Add(this.restflaecheUnitLabel);
            this.inputGroupControl.Location = new System.Drawing.Point(3, 3);
            this.inputGroupControl.Name = "qmiXr39i2";
            this.inputGroupControl.Size = new System.Drawing.Size(352, 300);
            this.inputGroupControl.TabIndex = 1;
            this.inputGroupControl.Text = "STA-Globaldaten";
            // 
            // flaechenspannungLabel
            // 
            this.flaechenspannungLabel.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            this.flaechenspannungLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.flaechenspannungLabel.Location = new System.Drawing.Point(5, 273);
            this.flaechenspannungLabel.Name = "Qm7yhVhNA";
            this.flaechenspannungLabel.Size = new System.Drawing.Size(234, 13);
            this.flaechenspannungLabel.TabIndex = 42;
            this.flaechenspannungLabel.Text = "Flächenspannungstensor für Auftriebsanteil:";
            // 
            // flaechenspannungUnitLabel
            // 
            this.flaechenspannungUnitLabel.AllowHtmlString = true;
            this.flaechenspannungUnitLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.flaechenspannungUnitLabel.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            this.flaechenspannungUnitLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.flaechenspannungUnitLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.flaechenspannungUnitLabel.Location = new System.Drawing.Point(233, 272);
            this.flaechenspannungUnitLabel.Name = "QmeKbVkEt";
            this.flaechenspannungUnitLabel.Size = new System.Drawing.Size(107, 14);
            this.flaechenspannungUnitLabel.TabIndex = 43;
            this.flaechenspannungUnitLabel.Text = "[Pa*m*m*m*m]";
            // 
            // restflaecheLabel
            // 
            this.restflaecheLabel.AllowHtmlString = true;
            this.restflaecheLabel.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            this.restflaecheLabel.Location = new System.Drawing.Point(5, 249);
            this.restflaecheLabel.Name = "QmcvxiwV2";
            this.restflaecheLabel.Size = new System.Drawing.Size(244, 16);
            this.restflaecheLabel.TabIndex = 40;
            this.restflaecheLabel.Text = "Restfläche gegeben?";
            // 
            // stoffwert3UnitLabel
            // 
            this.stoffwert3UnitLabel.AllowHtmlString = true;
            this.stoffwert3UnitLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.stoffwert3UnitLabel.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            this.stoffwert3UnitLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.stoffwert3UnitLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.stoffwert3UnitLabel.Location = new System.Drawing.Point(233, 228);
            this.stoffwert3UnitLabel.Name = "Qmykdg9xO";
            this.stoffwert3UnitLabel.Size = new System.Drawing.Size(107, 14);
            this.stoffwert3UnitLabel.TabIndex = 39;
            this.stoffwert3UnitLabel.Text = "[Pa*m*m]";
            // 
            // stoffwert3Label
            // 
            this.stoffwert3Label.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            this.stoffwert3Label.Location = new System.Drawing.Point(5, 229);
            this.stoffwert3Label.Name = "Qm9LqrU5k";
            this.stoffwert3Label.Size = new System.Drawing.Size(161, 13);
            this.stoffwert3Label.TabIndex = 38;
            this.stoffwert3Label.Text = "Sektschwinge Stoffwerte:";
            // 
            // stoffwert2UnitLabel
            // 
            this.stoffwert2UnitLabel.AllowHtmlString = true;
            this.stoffwert2UnitLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.stoffwert2UnitLabel.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            this.stoffwert2UnitLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.stoffwert2UnitLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.stoffwert2UnitLabel.Location = new System.Drawing.Point(233, 209);
            this.stoffwert2UnitLabel.Name = "QmjF68BoO";
            this.stoffwert2UnitLabel.Size = new System.Drawing.Size(107, 14);
            this.stoffwert2UnitLabel.TabIndex = 37;
            this.stoffwert2UnitLabel.Text = "[Pa*m*m]";
            // 
            // stoffwert2Label
            // 
            this.stoffwert2Label.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            this.stoffwert2Label.Location = new System.Drawing.Point(5, 210);
            this.stoffwert2Label.Name = "QmwwG5DJ7";
            this.stoffwert2Label.Size = new System.Drawing.Size(168, 13);
            this.stoffwert2Label.TabIndex = 36;
            this.stoffwert2Label.Text = "Sektschwinge Stoffwerte:";
            // 
            // stoffwert1UnitLabel
            // 
            this.stoffwert1UnitLabel.AllowHtmlString = true;
            this.stoffwert1UnitLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.stoffwert1UnitLabel.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            this.stoffwert1UnitLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.stoffwert1UnitLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.stoffwert1UnitLabel.Location = new System.Drawing.Point(233, 190);
            this.stoffwert1UnitLabel.Name = "QmF9HRtqT";
            this.stoffwert1UnitLabel.Size = new System.Drawing.Size(107, 14);
            this.stoffwert1UnitLabel.TabIndex = 35;
            this.stoffwert1UnitLabel.Text = "[kg/m^3]";
            // 
            // stoffwert1Label
            // 
            this.stoffwert1Label.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            this.stoffwert1Label.Location = new System.Drawing.Point(5, 191);
            this.stoffwert1Label.Name = "QmxyaETeZ";
            this.stoffwert1Label.Size = new System.Drawing.Size(172, 13);
            this.stoffwert1Label.TabIndex = 34;
            this.stoffwert1Label.Text = "Sektschwinge Stoffwerte:";
            // 
            // stoffwerteFluessigLabel
            // 
            this.stoffwerteFluessigLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.stoffwerteFluessigLabel.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            this.stoffwerteFluessigLabel.Location = new System.Drawing.Point(5, 171);
            this.stoffwerteFluessigLabel.Name = "QmakZrZKm";
            this.stoffwerteFluessigLabel.Size = new System.Drawing.Size(201, 13);
            this.stoffwerteFluessigLabel.TabIndex = 33;
            this.stoffwerteFluessigLabel.Text = "Allgemeine Stoffwerte flüssig:";
            // 
            // stoffwerteGasUnitLabel
            // 
            this.stoffwerteGasUnitLabel.AllowHtmlString = true;
            this.stoffwerteGasUnitLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.stoffwerteGasUnitLabel.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            this.stoffwerteGasUnitLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.stoffwerteGasUnitLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.stoffwerteGasUnitLabel.Location = new System.Drawing.Point(233, 141);
            this.stoffwerteGasUnitLabel.Name = "QmwQ1OYIn";
            this.stoffwerteGasUnitLabel.Size = new System.Drawing.Size(107, 14);
            this.stoffwerteGasUnitLabel.TabIndex = 32;
            this.stoffwerteGasUnitLabel.Text = "[m/s^2 * kg/m^3]";
            // 
            // auswertestationUnitLabel
            // 
            this.auswertestationUnitLabel.AllowHtmlString = true;
            this.auswertestationUnitLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.auswertestationUnitLabel.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            this.auswertestationUnitLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.auswertestationUnitLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.auswertestationUnitLabel.Location = new System.Drawing.Point(276, 121);
            this.auswertestationUnitLabel.Name = "QmWx8eO6Z";
            this.auswertestationUnitLabel.Size = new System.Drawing.Size(64, 14);
            this.auswertestationUnitLabel.TabIndex = 31;
            this.auswertestationUnitLabel.Text = "[ °C ]";
            // 
            // stoffwerteGasLabel
            // 
            this.stoffwerteGasLabel.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            this.stoffwerteGasLabel.Location = new System.Drawing.Point(5, 141);
            this.stoffwerteGasLabel.Name = "QmbMBhbuc";
            this.stoffwerteGasLabel.Size = new System.Drawing.Size(105, 13);
            this.stoffwerteGasLabel.TabIndex = 30;
            this.stoffwerteGasLabel.Text = "Stoffwerte gasförmig:";
            // 
            // auswertestationLabel
            // 
            this.auswertestationLabel.AllowHtmlString = true;
            this.auswertestationLabel.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            this.auswertestationLabel.Location = new System.Drawing.Point(5, 118);
            this.auswertestationLabel.Name = "QmhAENuKZ";
            this.auswertestationLabel.Size = new System.Drawing.Size(173, 16);
            this.auswertestationLabel.TabIndex = 29;
            this.auswertestationLabel.Text = "Auswertestation:";
            // 
            // eckdatenRechtsLabel
            // 
            this.eckdatenRechtsLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.eckdatenRechtsLabel.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            this.eckdatenRechtsLabel.Location = new System.Drawing.Point(5, 99);
            this.eckdatenRechtsLabel.Name = "Qmk7XHhvB";
            this.eckdatenRechtsLabel.Size = new System.Drawing.Size(173, 13);
            this.eckdatenRechtsLabel.TabIndex = 28;
            this.eckdatenRechtsLabel.Text = "Windkanaleckdaten rechts:";
            // 
            // eckdatenLinksLabel
            // 
            this.eckdatenLinksLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.eckdatenLinksLabel.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            this.eckdatenLinksLabel.Location = new System.Drawing.Point(5, 25);
            this.eckdatenLinksLabel.Name = "QmQ8v3YT3";
            this.eckdatenLinksLabel.Size = new System.Drawing.Size(252, 13);
            this.eckdatenLinksLabel.TabIndex = 27;
            this.eckdatenLinksLabel.Text = "Windkanaleckdaten links:";
            // 
            // achsabstandUnitLabel
            // 
            this.achsabstandUnitLabel.AllowHtmlString = true;
            this.achsabstandUnitLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.achsabstandUnitLabel.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            this.achsabstandUnitLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.achsabstandUnitLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.achsabstandUnitLabel.Location = new System.Drawing.Point(276, 50);
            this.achsabstandUnitLabel.Name = "Qm76ssJbH";
            this.achsabstandUnitLabel.Size = new System.Drawing.Size(64, 14);
            this.achsabstandUnitLabel.TabIndex = 26;
            this.achsabstandUnitLabel.Text = "[ m ]";
            // 
            // halbhoeheUnitLabel
            // 
            this.halbhoeheUnitLabel.AllowHtmlString = true;
            this.halbhoeheUnitLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.halbhoeheUnitLabel.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            this.halbhoeheUnitLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.halbhoeheUnitLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.halbhoeheUnitLabel.Location = new System.Drawing.Point(276, 67);
            this.halbhoeheUnitLabel.Name = "Qm2o3lTwk";
            this.halbhoeheUnitLabel.Size = new System.Drawing.Size(64, 14);
            this.halbhoeheUnitLabel.TabIndex = 25;
            this.halbhoeheUnitLabel.Text = "[ m ]";
            // 
            // achsabstandRechtsValueLabel
            // 
            this.achsabstandRechtsValueLabel.AllowHtmlString = true;
            this.achsabstandRechtsValueLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.achsabstandRechtsValueLabel.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            this.achsabstandRechtsValueLabel.Location = new System.Drawing.Point(261, 50);
            this.achsabstandRechtsValueLabel.Name = "QmdjCZXrD";
            this.achsabstandRechtsValueLabel.Size = new System.Drawing.Size(9, 13);
            this.achsabstandRechtsValueLabel.TabIndex = 24;
            this.achsabstandRechtsValueLabel.Text = "-";
            // 
            // halbhoeheRechtsValueLabel
            // 
            this.halbhoeheRechtsValueLabel.AllowHtmlString = true;
            this.halbhoeheRechtsValueLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.halbhoeheRechtsValueLabel.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            this.halbhoeheRechtsValueLabel.Location = new System.Drawing.Point(261, 67);
            this.halbhoeheRechtsValueLabel.Name = "QmQYaNk1q";
            this.halbhoeheRechtsValueLabel.Size = new System.Drawing.Size(9, 13);
            this.halbhoeheRechtsValueLabel.TabIndex = 23;
            this.halbhoeheRechtsValueLabel.Text = "-";
            // 
            // halbhoeheRechtsLabel
            // 
            this.halbhoeheRechtsLabel.AllowHtmlString = true;
            this.halbhoeheRechtsLabel.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            this.halbhoeheRechtsLabel.Location = new System.Drawing.Point(182, 64);
            this.halbhoeheRechtsLabel.Name = "Qmc2NI2tr";
            this.halbhoeheRechtsLabel.Size = new System.Drawing.Size(74, 16);
            this.halbhoeheRechtsLabel.TabIndex = 22;
            this.halbhoeheRechtsLabel.Text = "Halbhöhe:";
            // 
            // achsabstandRechtsLabel
            // 
            this.achsabstandRechtsLabel.AllowHtmlString = true;
            this.achsabstandRechtsLabel.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            this.achsabstandRechtsLabel.Location = new System.Drawing.Point(182, 47);
            this.achsabstandRechtsLabel.Name = "QmUnamH5w";
            this.achsabstandRechtsLabel.Size = new System.Drawing.Size(63, 16);
            this.achsabstandRechtsLabel.TabIndex = 21;
            this.achsabstandRechtsLabel.Text = "Achsabstand:";
            // 
            // xRechtsLabel
            // 
            this.xRechtsLabel.AllowHtmlString = true;
            this.xRechtsLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.xRechtsLabel.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            this.xRechtsLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.xRechtsLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.xRechtsLabel.Location = new System.Drawing.Point(99, 50);
            this.xRechtsLabel.Name = "QmSBVAuul";
            this.xRechtsLabel.Size = new System.Drawing.Size(77, 14);
            this.xRechtsLabel.TabIndex = 20;
            this.xRechtsLabel.Text = "X - (rechts):";
            // 
            // yRechtsLabel
            // 
            this.yRechtsLabel.AllowHtmlString = true;
            this.yRechtsLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.yRechtsLabel.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            this.yRechtsLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.yRechtsLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.yRechtsLabel.Location = new System.Drawing.Point(99, 67);
            this.yRechtsLabel.Name = "QmSajD7TK";
            this.yRechtsLabel.Size = new System.Drawing.Size(77, 14);
            this.yRechtsLabel.TabIndex = 19;
            this.yRechtsLabel.Text = "Y - (rechts):";
            // 
            // achsabstandLinksValueLabel
            // 
            this.achsabstandLinksValueLabel.AllowHtmlString = true;
            this.achsabstandLinksValueLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.achsabstandLinksValueLabel.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            this.achsabstandLinksValueLabel.Location = new System.Drawing.Point(84, 50);
            this.achsabstandLinksValueLabel.Name = "QmxNCwM5p";
            this.achsabstandLinksValueLabel.Size = new System.Drawing.Size(9, 13);
            this.achsabstandLinksValueLabel.TabIndex = 18;
            this.achsabstandLinksValueLabel.Text = "-";
            // 
            // halbhoeheLinksValueLabel
            // 
            this.halbhoeheLinksValueLabel.AllowHtmlString = true;
            this.halbhoeheLinksValueLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.halbhoeheLinksValueLabel.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            this.halbhoeheLinksValueLabel.Location = new System.Drawing.Point(84, 67);
            this.halbhoeheLinksValueLabel.Name = "QmyGONW2S";
            this.halbhoeheLinksValueLabel.Size = new System.Drawing.Size(9, 13);
            this.halbhoeheLinksValueLabel.TabIndex = 17;
            this.halbhoeheLinksValueLabel.Text = "-";
            // 
            // halbhoeheLinksLabel
            // 
            this.halbhoeheLinksLabel.AllowHtmlString = true;
            this.halbhoeheLinksLabel.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            this.halbhoeheLinksLabel.Location = new System.Drawing.Point(5, 64);
            this.halbhoeheLinksLabel.Name = "Qmgr98Owa";
            this.halbhoeheLinksLabel.Size = new System.Drawing.Size(74, 16);
            this.halbhoeheLinksLabel.TabIndex = 16;
            this.halbhoeheLinksLabel.Text = "Halbhöhe:";
            // 
            // achsabstandLinksLabel
            // 
            this.achsabstandLinksLabel.AllowHtmlString = true;
            this.achsabstandLinksLabel.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            this.achsabstandLinksLabel.Location = new System.Drawing.Point(5, 47);
            this.achsabstandLinksLabel.Name = "QmeFbdGAy";
            this.achsabstandLinksLabel.Size = new System.Drawing.Size(63, 16);
            this.achsabstandLinksLabel.TabIndex = 15;
            this.achsabstandLinksLabel.Text = "Achsabstand:";
            // 
            // restflaecheUnitLabel
            // 
            this.restflaecheUnitLabel.AllowHtmlString = true;
            this.restflaecheUnitLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.restflaecheUnitLabel.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            this.restflaecheUnitLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.restflaecheUnitLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.restflaecheUnitLabel.Location = new System.Drawing.Point(233, 252);
            this.restflaecheUnitLabel.Name = "Qm5Ro8Qd8";
            this.restflaecheUnitLabel.Size = new System.Drawing.Size(107, 14);
            this.restflaecheUnitLabel.TabIndex = 41;
            this.restflaecheUnitLabel.Text = "[Pa*m*m*m*m*m*m]";
            // 
            // statusControl
            // 
            this.statusControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.statusControl.Location = new System.Drawing.Point(0, 544);
            this.statusControl.Name = "ESeUOhtHA";
            this.statusControl.Padding = new System.Windows.Forms.Padding(5, 0, 5, 5);
            this.statusControl.Size = new System.Drawing.Size(977, 65);
            this.statusControl.SubProject = null;
            this.statusControl.TabIndex = 9;
            this.statusControl.TabStop = false;
            this.statusControl.Translation = null;
            // 
            // defaultTabPage
            // 
            this.defaultTabPage.Appearance.HeaderActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(214)))), ((int)(((byte)(230)))));
            this.defaultTabPage.Appearance.HeaderActive.Options.UseBackColor = true;
            this.defaultTabPage.Appearance.PageClient.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(214)))), ((int)(((byte)(230)))));
            this.defaultTabPage.Appearance.PageClient.Options.UseBackColor = true;
            this.defaultTabPage.AutoScroll = true;
            this.defaultTabPage.Controls.Add(this.systemObjektLabel);
            this.defaultTabPage.Controls.Add(this.DickeAufbetonEdit);
            this.defaultTabPage.Controls.Add(this.SpannweiteEdit);
            this.defaultTabPage.Controls.Add(this.UeberhoehungEdit);
            this.defaultTabPage.Controls.Add(this.HoeheUnterzugEdit);
            this.defaultTabPage.Controls.Add(this.BreiteUnterzugEdit);
            this.defaultTabPage.Controls.Add(this.DickeAufbetonUeberhoehungEdit);
            this.defaultTabPage.Controls.Add(this.systemImage);
            this.defaultTabPage.ImageIndex = 12;
            this.defaultTabPage.Name = "XG";
            this.defaultTabPage.ShowCloseButton = DevExpress.Utils.DefaultBoolean.False;
            this.defaultTabPage.Size = new System.Drawing.Size(971, 505);
            this.defaultTabPage.Text = "Systemdaten";
            // 
            // systemObjektLabel
            // 
            this.systemObjektLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.systemObjektLabel.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            this.systemObjektLabel.Location = new System.Drawing.Point(3, 3);
            this.systemObjektLabel.Name = "Qmw3Ktcgr";
            this.systemObjektLabel.Size = new System.Drawing.Size(33, 13);
            this.systemObjektLabel.TabIndex = 0;
            this.systemObjektLabel.Text = "Objekt:";
            // 
            // DickeAufbetonEdit
            // 
            this.DickeAufbetonEdit.EditValue = "";
            this.DickeAufbetonEdit.Location = new System.Drawing.Point(24, 110);
            this.DickeAufbetonEdit.Name = "QmQTKg2Cb";
            this.DickeAufbetonEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.DickeAufbetonEdit.Properties.Appearance.Options.UseFont = true;
            this.DickeAufbetonEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.DickeAufbetonEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DickeAufbetonEdit.Properties.LookAndFeel.SkinName = "Caramel";
            this.DickeAufbetonEdit.Size = new System.Drawing.Size(56, 20);
            this.DickeAufbetonEdit.TabIndex = 1;
            this.DickeAufbetonEdit.ToolTipController = this.toolTipController;
            this.DickeAufbetonEdit.EditValueChanged += new System.EventHandler(this.DickeAufbetonEdit_EditValueChanged);
            // 
            // toolTipController
            // 
            this.toolTipController.AllowHtmlText = true;
            this.toolTipController.AutoPopDelay = 60000;
            this.toolTipController.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
            // 
            // SpannweiteEdit
            // 
            this.SpannweiteEdit.EditValue = "";
            this.SpannweiteEdit.Location = new System.Drawing.Point(444, 350);
            this.SpannweiteEdit.Name = "QmiguS0yL";
            this.SpannweiteEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.SpannweiteEdit.Properties.Appearance.Options.UseFont = true;
            this.SpannweiteEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.SpannweiteEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SpannweiteEdit.Properties.LookAndFeel.SkinName = "Caramel";
            this.SpannweiteEdit.Size = new System.Drawing.Size(56, 20);
            this.SpannweiteEdit.TabIndex = 5;
            this.SpannweiteEdit.ToolTipController = this.toolTipController;
            this.SpannweiteEdit.EditValueChanged += new System.EventHandler(this.SpannweiteEdit_EditValueChanged);
            // 
            // UeberhoehungEdit
            // 
            this.UeberhoehungEdit.EditValue = "";
            this.UeberhoehungEdit.Location = new System.Drawing.Point(476, 243);
            this.UeberhoehungEdit.Name = "QmibmX7qx";
            this.UeberhoehungEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.UeberhoehungEdit.Properties.Appearance.Options.UseFont = true;
            this.UeberhoehungEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.UeberhoehungEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.UeberhoehungEdit.Properties.LookAndFeel.SkinName = "Caramel";
            this.UeberhoehungEdit.Size = new System.Drawing.Size(51, 20);
            this.UeberhoehungEdit.TabIndex = 3;
            this.UeberhoehungEdit.ToolTipController = this.toolTipController;
            this.UeberhoehungEdit.EditValueChanged += new System.EventHandler(this.UeberhoehungEdit_EditValueChanged);
            // 
            // HoeheUnterzugEdit
            // 
            this.HoeheUnterzugEdit.EditValue = "";
            this.HoeheUnterzugEdit.Location = new System.Drawing.Point(881, 204);
            this.HoeheUnterzugEdit.Name = "QmpZ46b6q";
            this.HoeheUnterzugEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.HoeheUnterzugEdit.Properties.Appearance.Options.UseFont = true;
            this.HoeheUnterzugEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.HoeheUnterzugEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.HoeheUnterzugEdit.Properties.LookAndFeel.SkinName = "Caramel";
            this.HoeheUnterzugEdit.Size = new System.Drawing.Size(51, 20);
            this.HoeheUnterzugEdit.TabIndex = 4;
            this.HoeheUnterzugEdit.ToolTipController = this.toolTipController;
            this.HoeheUnterzugEdit.EditValueChanged += new System.EventHandler(this.HoeheUnterzugEdit_EditValueChanged);
            // 
            // BreiteUnterzugEdit
            // 
            this.BreiteUnterzugEdit.EditValue = "";
            this.BreiteUnterzugEdit.Location = new System.Drawing.Point(102, 288);
            this.BreiteUnterzugEdit.Name = "PIect7xvk";
            this.BreiteUnterzugEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.BreiteUnterzugEdit.Properties.Appearance.Options.UseFont = true;
            this.BreiteUnterzugEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.BreiteUnterzugEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BreiteUnterzugEdit.Properties.LookAndFeel.SkinName = "Caramel";
            this.BreiteUnterzugEdit.Size = new System.Drawing.Size(51, 20);
            this.BreiteUnterzugEdit.TabIndex = 2;
            this.BreiteUnterzugEdit.ToolTipController = this.toolTipController;
            this.BreiteUnterzugEdit.EditValueChanged += new System.EventHandler(this.BreiteUnterzugEdit_EditValueChanged);
            // 
            // DickeAufbetonUeberhoehungEdit
            // 
            this.DickeAufbetonUeberhoehungEdit.EditValue = "";
            this.DickeAufbetonUeberhoehungEdit.Enabled = false;
            this.DickeAufbetonUeberhoehungEdit.Location = new System.Drawing.Point(476, 80);
            this.DickeAufbetonUeberhoehungEdit.Name = "QmJjpd1DW";
            this.DickeAufbetonUeberhoehungEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.DickeAufbetonUeberhoehungEdit.Properties.Appearance.Options.UseFont = true;
            this.DickeAufbetonUeberhoehungEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.DickeAufbetonUeberhoehungEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DickeAufbetonUeberhoehungEdit.Properties.LookAndFeel.SkinName = "Caramel";
            this.DickeAufbetonUeberhoehungEdit.Size = new System.Drawing.Size(51, 20);
            this.DickeAufbetonUeberhoehungEdit.TabIndex = 6;
            this.DickeAufbetonUeberhoehungEdit.TabStop = false;
            this.DickeAufbetonUeberhoehungEdit.ToolTipController = this.toolTipController;
            // 
            // systemImage
            // 
            this.systemImage.Image = global::Solmelix.STA.Properties.Resources.STASystemdaten;
            this.systemImage.Location = new System.Drawing.Point(28, 20);
            this.systemImage.Name = "QmfC2r1LU";
            this.systemImage.Size = new System.Drawing.Size(873, 415);
            this.systemImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.systemImage.TabIndex = 1;
            this.systemImage.TabStop = false;
            // 
            // nebentraegerTabPage
            // 
            this.nebentraegerTabPage.Appearance.HeaderActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(214)))), ((int)(((byte)(230)))));
            this.nebentraegerTabPage.Appearance.HeaderActive.Options.UseBackColor = true;
            this.nebentraegerTabPage.Appearance.PageClient.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(214)))), ((int)(((byte)(230)))));
            this.nebentraegerTabPage.Appearance.PageClient.Options.UseBackColor = true;
            this.nebentraegerTabPage.AutoScroll = true;
            this.nebentraegerTabPage.Controls.Add(this.nebentraegerObjektLabel);
            this.nebentraegerTabPage.Controls.Add(this.AbstandPlattenEdit);
            this.nebentraegerTabPage.Controls.Add(this.BreiteKopfEdit);
            this.nebentraegerTabPage.Controls.Add(this.StegbreiteObenEdit);
            this.nebentraegerTabPage.Controls.Add(this.SystemhoeheEdit);
            this.nebentraegerTabPage.Controls.Add(this.SystemweiteEdit);
            this.nebentraegerTabPage.Controls.Add(this.StegabstandEdit);
            this.nebentraegerTabPage.Controls.Add(this.DickeSpiegelEdit);
            this.nebentraegerTabPage.Controls.Add(this.StegbreiteUntenEdit);
            this.nebentraegerTabPage.Controls.Add(this.platteImage);
            this.nebentraegerTabPage.ImageIndex = 10;
            this.nebentraegerTabPage.Name = "XD";
            this.nebentraegerTabPage.ShowCloseButton = DevExpress.Utils.DefaultBoolean.False;
            this.nebentraegerTabPage.Size = new System.Drawing.Size(971, 505);
            this.nebentraegerTabPage.Text = "Nebenträgerkonstruktion";
            // 
            // nebentraegerObjektLabel
            // 
            this.nebentraegerObjektLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.nebentraegerObjektLabel.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            this.nebentraegerObjektLabel.Location = new System.Drawing.Point(3, 3);
            this.nebentraegerObjektLabel.Name = "k2htLBySpd";
            this.nebentraegerObjektLabel.Size = new System.Drawing.Size(33, 13);
            this.nebentraegerObjektLabel.TabIndex = 12;
            this.nebentraegerObjektLabel.Text = "Objekt:";
            // 
            // AbstandPlattenEdit
            // 
            this.AbstandPlattenEdit.EditValue = "";
            this.AbstandPlattenEdit.Location = new System.Drawing.Point(270, 24);
            this.AbstandPlattenEdit.Name = "nirSTg6VS";
            this.AbstandPlattenEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.AbstandPlattenEdit.Properties.Appearance.Options.UseFont = true;
            this.AbstandPlattenEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.AbstandPlattenEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.AbstandPlattenEdit.Properties.LookAndFeel.SkinName = "Caramel";
            this.AbstandPlattenEdit.Size = new System.Drawing.Size(55, 20);
            this.AbstandPlattenEdit.TabIndex = 2;
            this.AbstandPlattenEdit.ToolTipController = this.toolTipController;
            this.AbstandPlattenEdit.EditValueChanged += new System.EventHandler(this.AbstandPlattenEdit_EditValueChanged);
            // 
            // BreiteKopfEdit
            // 
            this.BreiteKopfEdit.EditValue = "";
            this.BreiteKopfEdit.Location = new System.Drawing.Point(269, 54);
            this.BreiteKopfEdit.Name = "nbOttOrBGc";
            this.BreiteKopfEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.BreiteKopfEdit.Properties.Appearance.Options.UseFont = true;
            this.BreiteKopfEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.BreiteKopfEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BreiteKopfEdit.Properties.LookAndFeel.SkinName = "Caramel";
            this.BreiteKopfEdit.Size = new System.Drawing.Size(55, 20);
            this.BreiteKopfEdit.TabIndex = 3;
            this.BreiteKopfEdit.ToolTipController = this.toolTipController;
            this.BreiteKopfEdit.EditValueChanged += new System.EventHandler(this.BreiteKopfEdit_EditValueChanged);
            // 
            // StegbreiteObenEdit
            // 
            this.StegbreiteObenEdit.EditValue = "";
            this.StegbreiteObenEdit.Location = new System.Drawing.Point(644, 58);
            this.StegbreiteObenEdit.Name = "REtf18vX0";
            this.StegbreiteObenEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.StegbreiteObenEdit.Properties.Appearance.Options.UseFont = true;
            this.StegbreiteObenEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.StegbreiteObenEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.StegbreiteObenEdit.Properties.LookAndFeel.SkinName = "Caramel";
            this.StegbreiteObenEdit.Size = new System.Drawing.Size(56, 20);
            this.StegbreiteObenEdit.TabIndex = 4;
            this.StegbreiteObenEdit.ToolTipController = this.toolTipController;
            this.StegbreiteObenEdit.EditValueChanged += new System.EventHandler(this.StegbreiteObenEdit_EditValueChanged);
            // 
            // SystemhoeheEdit
            // 
            this.SystemhoeheEdit.EditValue = "";
            this.SystemhoeheEdit.Location = new System.Drawing.Point(751, 207);
            this.SystemhoeheEdit.Name = "A7IXyAScs";
            this.SystemhoeheEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.SystemhoeheEdit.Properties.Appearance.Options.UseFont = true;
            this.SystemhoeheEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.SystemhoeheEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SystemhoeheEdit.Properties.LookAndFeel.SkinName = "Caramel";
            this.SystemhoeheEdit.Size = new System.Drawing.Size(51, 20);
            this.SystemhoeheEdit.TabIndex = 5;
            this.SystemhoeheEdit.ToolTipController = this.toolTipController;
            this.SystemhoeheEdit.EditValueChanged += new System.EventHandler(this.SystemhoeheEdit_EditValueChanged);
            // 
            // SystemweiteEdit
            // 
            this.SystemweiteEdit.EditValue = "";
            this.SystemweiteEdit.Location = new System.Drawing.Point(457, 359);
            this.SystemweiteEdit.Name = "gZAWwyw23";
            this.SystemweiteEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.SystemweiteEdit.Properties.Appearance.Options.UseFont = true;
            this.SystemweiteEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.SystemweiteEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SystemweiteEdit.Properties.LookAndFeel.SkinName = "Caramel";
            this.SystemweiteEdit.Size = new System.Drawing.Size(56, 20);
            this.SystemweiteEdit.TabIndex = 8;
            this.SystemweiteEdit.ToolTipController = this.toolTipController;
            this.SystemweiteEdit.EditValueChanged += new System.EventHandler(this.SystemweiteEdit_EditValueChanged);
            // 
            // StegabstandEdit
            // 
            this.StegabstandEdit.EditValue = "373";
            this.StegabstandEdit.Location = new System.Drawing.Point(457, 319);
            this.StegabstandEdit.Name = "WFdYYRCSu";
            this.StegabstandEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.StegabstandEdit.Properties.Appearance.Options.UseFont = true;
            this.StegabstandEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.StegabstandEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.StegabstandEdit.Properties.LookAndFeel.SkinName = "Caramel";
            this.StegabstandEdit.Size = new System.Drawing.Size(56, 20);
            this.StegabstandEdit.TabIndex = 7;
            this.StegabstandEdit.ToolTipController = this.toolTipController;
            this.StegabstandEdit.EditValueChanged += new System.EventHandler(this.StegabstandEdit_EditValueChanged);
            // 
            // DickeSpiegelEdit
            // 
            this.DickeSpiegelEdit.EditValue = "";
            this.DickeSpiegelEdit.Location = new System.Drawing.Point(14, 130);
            this.DickeSpiegelEdit.Name = "QL3npKGdO";
            this.DickeSpiegelEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.DickeSpiegelEdit.Properties.Appearance.Options.UseFont = true;
            this.DickeSpiegelEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.DickeSpiegelEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DickeSpiegelEdit.Properties.LookAndFeel.SkinName = "Caramel";
            this.DickeSpiegelEdit.Size = new System.Drawing.Size(56, 20);
            this.DickeSpiegelEdit.TabIndex = 1;
            this.DickeSpiegelEdit.ToolTipController = this.toolTipController;
            this.DickeSpiegelEdit.EditValueChanged += new System.EventHandler(this.DickeSpiegelEdit_EditValueChanged);
            // 
            // StegbreiteUntenEdit
            // 
            this.StegbreiteUntenEdit.EditValue = "";
            this.StegbreiteUntenEdit.Location = new System.Drawing.Point(648, 298);
            this.StegbreiteUntenEdit.Name = "dk9O8v9T3";
            this.StegbreiteUntenEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.StegbreiteUntenEdit.Properties.Appearance.Options.UseFont = true;
            this.StegbreiteUntenEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.StegbreiteUntenEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.StegbreiteUntenEdit.Properties.LookAndFeel.SkinName = "Caramel";
            this.StegbreiteUntenEdit.Size = new System.Drawing.Size(51, 20);
            this.StegbreiteUntenEdit.TabIndex = 6;
            this.StegbreiteUntenEdit.ToolTipController = this.toolTipController;
            this.StegbreiteUntenEdit.EditValueChanged += new System.EventHandler(this.StegbreiteUntenEdit_EditValueChanged);
            // 
            // platteImage
            // 
            this.platteImage.Image = global::Solmelix.STA.Properties.Resources.STA_Nebentraeger;
            this.platteImage.Location = new System.Drawing.Point(28, 20);
            this.platteImage.Name = "Pqs3lJL1X";
            this.platteImage.Size = new System.Drawing.Size(873, 415);
            this.platteImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.platteImage.TabIndex = 0;
            this.platteImage.TabStop = false;
            // 
            // tabControl
            // 
            this.tabControl.AppearancePage.Header.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.tabControl.AppearancePage.Header.Options.UseBorderColor = true;
            this.tabControl.AppearancePage.HeaderActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(214)))), ((int)(((byte)(230)))));
            this.tabControl.AppearancePage.HeaderActive.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(85)))), ((int)(((byte)(148)))));
            this.tabControl.AppearancePage.HeaderActive.Options.UseBackColor = true;
            this.tabControl.AppearancePage.HeaderActive.Options.UseBorderColor = true;
            this.tabControl.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tabControl.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InTabControlHeader;
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Images = this.imageCollection;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.LookAndFeel.SkinName = "Caramel";
            this.tabControl.LookAndFeel.UseDefaultLookAndFeel = false;
            this.tabControl.Name = "xtraTabControl1";
            this.tabControl.PaintStyleName = "WindowsXP";
            this.tabControl.SelectedTabPage = this.defaultTabPage;
            this.tabControl.Size = new System.Drawing.Size(977, 544);
            this.tabControl.TabIndex = 43;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.projectTabPage,
            this.defaultTabPage,
            this.nebentraegerTabPage,
            this.globalDataTabPage,
            this.hiddenTabPage,
            this.sachbearbeitungTabPage});
            this.tabControl.TabStop = false;
            this.tabControl.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.tabControl_SelectedPageChanging);
            // 
            // sachbearbeitungTabPage
            // 
            this.sachbearbeitungTabPage.Controls.Add(this.previewPictureBox);
            this.sachbearbeitungTabPage.Controls.Add(this.selectionPanel);
            this.sachbearbeitungTabPage.Name = "VA";
            this.sachbearbeitungTabPage.PageVisible = false;
            this.sachbearbeitungTabPage.Size = new System.Drawing.Size(971, 505);
            this.sachbearbeitungTabPage.Text = "Sachbearbeitung";
            // 
            // previewPictureBox
            // 
            this.previewPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.previewPictureBox.Location = new System.Drawing.Point(200, 0);
            this.previewPictureBox.Name = "gTarsONzD";
            this.previewPictureBox.Size = new System.Drawing.Size(771, 505);
            this.previewPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.previewPictureBox.TabIndex = 7;
            this.previewPictureBox.TabStop = false;
            // 
            // selectionPanel
            // 
            this.selectionPanel.Controls.Add(this.selectionListBox);
            this.selectionPanel.Controls.Add(this.refreshButton);
            this.selectionPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.selectionPanel.Location = new System.Drawing.Point(0, 0);
            this.selectionPanel.Name = "stgU0xpc5";
            this.selectionPanel.Size = new System.Drawing.Size(200, 505);
            this.selectionPanel.TabIndex = 8;
            // 
            // selectionListBox
            // 
            this.selectionListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectionListBox.Location = new System.Drawing.Point(2, 25);
            this.selectionListBox.Name = "ev";
            this.selectionListBox.Size = new System.Drawing.Size(196, 478);
            this.selectionListBox.TabIndex = 0;
            // 
            // refreshButton
            // 
            this.refreshButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.refreshButton.Location = new System.Drawing.Point(2, 2);
            this.refreshButton.Name = "qUtMV7C3X";
            this.refreshButton.Size = new System.Drawing.Size(196, 23);
            this.refreshButton.TabIndex = 1;
            this.refreshButton.Text = "Aktualisieren";
            this.refreshButton.Click += new System.EventHandler(this.refreshButton_Click);
            // 
            // printBarManager
            // 
            this.printBarManager.AllowCustomization = false;
            this.printBarManager.AllowQuickCustomization = false;
            this.printBarManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.previewBar,
            this.statusBar});
            this.printBarManager.DockControls.Add(this.barDockControlTop);
            this.printBarManager.DockControls.Add(this.barDockControlBottom);
            this.printBarManager.DockControls.Add(this.barDockControlLeft);
            this.printBarManager.DockControls.Add(this.barDockControlRight);
            this.printBarManager.Form = this.hiddenTabPage;
            this.printBarManager.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("oYxtRj0Ud6.ImageStream")));
            this.printBarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.pageOfPagesStaticItem,
            this.barStaticItem,
            this.progressBarEditItem,
            this.stopPageBuildingBarItem,
            this.barButtonItem,
            this.zoomFactorStaticItem,
            this.zoomTrackBarEditItem,
            this.findBarItem,
            this.printBarItem,
            this.printDirectBarItem,
            this.pageSetupBarItem,
            this.editPageHFBarItem,
            this.scaleBarItem,
            this.handToolBarItem,
            this.magnifierBarItem,
            this.zoomOutBarItem,
            this.zoomBarEditItem,
            this.zoomInBarItem,
            this.showFirstPageBarItem,
            this.showPrevPageBarItem,
            this.showNextPageBarItem,
            this.showLastPageBarItem,
            this.multiplePagesBarItem,
            this.fillBackgroundBarItem,
            this.watermarkBarItem,
            this.exportFileBarItem,
            this.sendFileBarItem,
            this.fileSubItem,
            this.viewSubItem,
            this.backgroundSubItem,
            this.pageLayoutSubItem,
            this.pageLayoutFacingBarItem,
            this.pageLayoutContinuousBarItem,
            this.toolbarsListItem,
            this.exportPdfCheckItem,
            this.exportHtmCheckItem,
            this.exportMhtCheckItem,
            this.exportRtfCheckItem,
            this.exportXlsCheckItem,
            this.exportXlsxCheckItem,
            this.exportCsvCheckItem,
            this.exportTxtCheckItem,
            this.exportGraphicCheckItem,
            this.sendPdfCheckItem,
            this.sendMhtCheckItem,
            this.sendRtfCheckItem,
            this.sendXlsCheckItem,
            this.sendXlsxCheckItem,
            this.sendCsvCheckItem,
            this.sendTxtCheckItem,
            this.sendGraphicCheckItem});
            this.printBarManager.MaxItemId = 57;
            this.printBarManager.PreviewBar = this.previewBar;
            this.printBarManager.PrintControl = this.printControl;
            this.printBarManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.progressBarRepositoryItem,
            this.zoomTrackBarRepositoryItem,
            this.zoomComboBoxRepositoryItem});
            this.printBarManager.StatusBar = this.statusBar;
            // 
            // previewBar
            // 
            this.previewBar.BarName = "RiVwf0y0K";
            this.previewBar.DockCol = 0;
            this.previewBar.DockRow = 0;
            this.previewBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.previewBar.FloatLocation = new System.Drawing.Point(77, 141);
            this.previewBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.findBarItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.printBarItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.printDirectBarItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.pageSetupBarItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.editPageHFBarItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.scaleBarItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.handToolBarItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.magnifierBarItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.zoomOutBarItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.zoomBarEditItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.zoomInBarItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.showFirstPageBarItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.showPrevPageBarItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.showNextPageBarItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.showLastPageBarItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.multiplePagesBarItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.fillBackgroundBarItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.watermarkBarItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.exportFileBarItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.sendFileBarItem)});
            this.previewBar.OptionsBar.Hidden = true;
            this.previewBar.OptionsBar.MultiLine = true;
            this.previewBar.OptionsBar.UseWholeRow = true;
            this.previewBar.Text = "bVB184KZX";
            this.previewBar.Visible = false;
            // 
            // findBarItem
            // 
            this.findBarItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.findBarItem.Caption = "Seitenansicht";
            this.findBarItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Find;
            this.findBarItem.Enabled = false;
            this.findBarItem.Hint = "Seitenansicht";
            this.findBarItem.Id = 9;
            this.findBarItem.ImageIndex = 20;
            this.findBarItem.Name = "AeH1ku7Li";
            // 
            // printBarItem
            // 
            this.printBarItem.Caption = "Drucken";
            this.printBarItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Print;
            this.printBarItem.Enabled = false;
            this.printBarItem.Hint = "Drucken";
            this.printBarItem.Id = 13;
            this.printBarItem.ImageIndex = 0;
            this.printBarItem.Name = "iVRC7iIig";
            // 
            // printDirectBarItem
            // 
            this.printDirectBarItem.Caption = "Druckansicht";
            this.printDirectBarItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.PrintDirect;
            this.printDirectBarItem.Enabled = false;
            this.printDirectBarItem.Hint = "Druckansicht";
            this.printDirectBarItem.Id = 14;
            this.printDirectBarItem.ImageIndex = 1;
            this.printDirectBarItem.Name = "PXqQer4bl";
            // 
            // pageSetupBarItem
            // 
            this.pageSetupBarItem.Caption = "Seite einrichten";
            this.pageSetupBarItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.PageSetup;
            this.pageSetupBarItem.Enabled = false;
            this.pageSetupBarItem.Hint = "Seite einrichten";
            this.pageSetupBarItem.Id = 15;
            this.pageSetupBarItem.ImageIndex = 2;
            this.pageSetupBarItem.Name = "Goi2w3jZE";
            // 
            // editPageHFBarItem
            // 
            this.editPageHFBarItem.Caption = "Datei";
            this.editPageHFBarItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.EditPageHF;
            this.editPageHFBarItem.Enabled = false;
            this.editPageHFBarItem.Hint = "Datei";
            this.editPageHFBarItem.Id = 16;
            this.editPageHFBarItem.ImageIndex = 15;
            this.editPageHFBarItem.Name = "QmnFuv6Cc";
            this.editPageHFBarItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // scaleBarItem
            // 
            this.scaleBarItem.ActAsDropDown = true;
            this.scaleBarItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.scaleBarItem.Caption = "Lesezeichen";
            this.scaleBarItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Scale;
            this.scaleBarItem.Enabled = false;
            this.scaleBarItem.Hint = "Lesezeichen";
            this.scaleBarItem.Id = 17;
            this.scaleBarItem.ImageIndex = 25;
            this.scaleBarItem.Name = "Qm23X8GO9";
            // 
            // handToolBarItem
            // 
            this.handToolBarItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.handToolBarItem.Caption = "Mehrfachseiten";
            this.handToolBarItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.HandTool;
            this.handToolBarItem.Enabled = false;
            this.handToolBarItem.Hint = "Mehrfachseiten";
            this.handToolBarItem.Id = 18;
            this.handToolBarItem.ImageIndex = 16;
            this.handToolBarItem.Name = "Qm1SX8WB9";
            // 
            // magnifierBarItem
            // 
            this.magnifierBarItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.magnifierBarItem.Caption = "Hintergrund";
            this.magnifierBarItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Magnifier;
            this.magnifierBarItem.Enabled = false;
            this.magnifierBarItem.Hint = "Hintergrund";
            this.magnifierBarItem.Id = 19;
            this.magnifierBarItem.ImageIndex = 3;
            this.magnifierBarItem.Name = "QmkuuoxHm";
            // 
            // zoomOutBarItem
            // 
            this.zoomOutBarItem.Caption = "Suchen";
            this.zoomOutBarItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ZoomOut;
            this.zoomOutBarItem.Enabled = false;
            this.zoomOutBarItem.Hint = "Suchen";
            this.zoomOutBarItem.Id = 20;
            this.zoomOutBarItem.ImageIndex = 5;
            this.zoomOutBarItem.Name = "QmbhQgkVC";
            // 
            // zoomBarEditItem
            // 
            this.zoomBarEditItem.Caption = "Zoom";
            this.zoomBarEditItem.Edit = this.zoomComboBoxRepositoryItem;
            this.zoomBarEditItem.EditValue = "100%";
            this.zoomBarEditItem.EditWidth = 70;
            this.zoomBarEditItem.Enabled = false;
            this.zoomBarEditItem.Hint = "Zoom";
            this.zoomBarEditItem.Id = 21;
            this.zoomBarEditItem.Name = "Qmt61hOGt";
            // 
            // zoomComboBoxRepositoryItem
            // 
            this.zoomComboBoxRepositoryItem.AutoComplete = false;
            this.zoomComboBoxRepositoryItem.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.zoomComboBoxRepositoryItem.DropDownRows = 11;
            this.zoomComboBoxRepositoryItem.Name = "ZoomComboBoxRepItem";
            // 
            // zoomInBarItem
            // 
            this.zoomInBarItem.Caption = "Grafikexport";
            this.zoomInBarItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ZoomIn;
            this.zoomInBarItem.Enabled = false;
            this.zoomInBarItem.Hint = "Grafikexport";
            this.zoomInBarItem.Id = 22;
            this.zoomInBarItem.ImageIndex = 4;
            this.zoomInBarItem.Name = "QmaKOTVgR";
            // 
            // showFirstPageBarItem
            // 
            this.showFirstPageBarItem.Caption = "Export als Textdatei";
            this.showFirstPageBarItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ShowFirstPage;
            this.showFirstPageBarItem.Enabled = false;
            this.showFirstPageBarItem.Hint = "Export als Textdatei";
            this.showFirstPageBarItem.Id = 23;
            this.showFirstPageBarItem.ImageIndex = 7;
            this.showFirstPageBarItem.Name = "Qm8yUh5lF";
            // 
            // showPrevPageBarItem
            // 
            this.showPrevPageBarItem.Caption = "Export als HTML";
            this.showPrevPageBarItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ShowPrevPage;
            this.showPrevPageBarItem.Enabled = false;
            this.showPrevPageBarItem.Hint = "Export als HTML";
            this.showPrevPageBarItem.Id = 24;
            this.showPrevPageBarItem.ImageIndex = 8;
            this.showPrevPageBarItem.Name = "QmEnbxLS9";
            // 
            // showNextPageBarItem
            // 
            this.showNextPageBarItem.Caption = "Export als MHT";
            this.showNextPageBarItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ShowNextPage;
            this.showNextPageBarItem.Enabled = false;
            this.showNextPageBarItem.Hint = "Export als MHT";
            this.showNextPageBarItem.Id = 25;
            this.showNextPageBarItem.ImageIndex = 9;
            this.showNextPageBarItem.Name = "QmamYfSOH";
            // 
            // showLastPageBarItem
            // 
            this.showLastPageBarItem.Caption = "Export als XML";
            this.showLastPageBarItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ShowLastPage;
            this.showLastPageBarItem.Enabled = false;
            this.showLastPageBarItem.Hint = "Export als XML";
            this.showLastPageBarItem.Id = 26;
            this.showLastPageBarItem.ImageIndex = 10;
            this.showLastPageBarItem.Name = "Qmej0UYse";
            // 
            // multiplePagesBarItem
            // 
            this.multiplePagesBarItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.multiplePagesBarItem.Caption = "Export als PDF";
            this.multiplePagesBarItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.MultiplePages;
            this.multiplePagesBarItem.Enabled = false;
            this.multiplePagesBarItem.Hint = "Export als PDF";
            this.multiplePagesBarItem.Id = 27;
            this.multiplePagesBarItem.ImageIndex = 11;
            this.multiplePagesBarItem.Name = "QY4Cmj5Rv";
            // 
            // fillBackgroundBarItem
            // 
            this.fillBackgroundBarItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.fillBackgroundBarItem.Caption = "Export als RTF";
            this.fillBackgroundBarItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.FillBackground;
            this.fillBackgroundBarItem.Enabled = false;
            this.fillBackgroundBarItem.Hint = "Export als RTF";
            this.fillBackgroundBarItem.Id = 28;
            this.fillBackgroundBarItem.ImageIndex = 12;
            this.fillBackgroundBarItem.Name = "QmKvhFgxP";
            // 
            // watermarkBarItem
            // 
            this.watermarkBarItem.Caption = "Export als XLS";
            this.watermarkBarItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Watermark;
            this.watermarkBarItem.Enabled = false;
            this.watermarkBarItem.Hint = "Export als XLS";
            this.watermarkBarItem.Id = 29;
            this.watermarkBarItem.ImageIndex = 21;
            this.watermarkBarItem.Name = "Qm6XeigjA";
            // 
            // exportFileBarItem
            // 
            this.exportFileBarItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.exportFileBarItem.Caption = "Export als CSV";
            this.exportFileBarItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportFile;
            this.exportFileBarItem.Enabled = false;
            this.exportFileBarItem.Hint = "Export als CSV";
            this.exportFileBarItem.Id = 30;
            this.exportFileBarItem.ImageIndex = 18;
            this.exportFileBarItem.Name = "QFTK2wzTh";
            // 
            // sendFileBarItem
            // 
            this.sendFileBarItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.sendFileBarItem.Caption = "Export als BMP";
            this.sendFileBarItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendFile;
            this.sendFileBarItem.Enabled = false;
            this.sendFileBarItem.Hint = "Export als BMP";
            this.sendFileBarItem.Id = 31;
            this.sendFileBarItem.ImageIndex = 17;
            this.sendFileBarItem.Name = "IZVeNDBmD";
            // 
            // statusBar
            // 
            this.statusBar.BarName = "oQZO7aMJh";
            this.statusBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.statusBar.DockCol = 0;
            this.statusBar.DockRow = 0;
            this.statusBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.statusBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.pageOfPagesStaticItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.progressBarEditItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.stopPageBuildingBarItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.zoomFactorStaticItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.zoomTrackBarEditItem)});
            this.statusBar.OptionsBar.AllowQuickCustomization = false;
            this.statusBar.OptionsBar.DrawDragBorder = false;
            this.statusBar.OptionsBar.UseWholeRow = true;
            this.statusBar.Text = "eN6Qq4Mau";
            // 
            // pageOfPagesStaticItem
            // 
            this.pageOfPagesStaticItem.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pageOfPagesStaticItem.Caption = "Fehler";
            this.pageOfPagesStaticItem.Id = 0;
            this.pageOfPagesStaticItem.LeftIndent = 1;
            this.pageOfPagesStaticItem.Name = "watVEQvIB";
            this.pageOfPagesStaticItem.RightIndent = 1;
            this.pageOfPagesStaticItem.TextAlignment = System.Drawing.StringAlignment.Near;
            this.pageOfPagesStaticItem.Type = "Info";
            // 
            // barStaticItem
            // 
            this.barStaticItem.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barStaticItem.Id = 1;
            this.barStaticItem.Name = "PLMUlpfYs";
            this.barStaticItem.TextAlignment = System.Drawing.StringAlignment.Near;
            this.barStaticItem.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInRuntime;
            // 
            // progressBarEditItem
            // 
            this.progressBarEditItem.Edit = this.progressBarRepositoryItem;
            this.progressBarEditItem.EditHeight = 12;
            this.progressBarEditItem.EditWidth = 150;
            this.progressBarEditItem.Id = 2;
            this.progressBarEditItem.Name = "ZxMYfYO9t";
            this.progressBarEditItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // progressBarRepositoryItem
            // 
            this.progressBarRepositoryItem.Name = "hRfXKgnXkX";
            // 
            // stopPageBuildingBarItem
            // 
            this.stopPageBuildingBarItem.Caption = "Neueste Seite";
            this.stopPageBuildingBarItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.StopPageBuilding;
            this.stopPageBuildingBarItem.Enabled = false;
            this.stopPageBuildingBarItem.Hint = "Neueste Seite";
            this.stopPageBuildingBarItem.Id = 3;
            this.stopPageBuildingBarItem.Name = "SfwocwOCt";
            this.stopPageBuildingBarItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem
            // 
            this.barButtonItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            this.barButtonItem.Enabled = false;
            this.barButtonItem.Id = 4;
            this.barButtonItem.Name = "QKPrNFCYy";
            this.barButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInRuntime;
            // 
            // zoomFactorStaticItem
            // 
            this.zoomFactorStaticItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.zoomFactorStaticItem.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.zoomFactorStaticItem.Caption = "Zoom:";
            this.zoomFactorStaticItem.Id = 5;
            this.zoomFactorStaticItem.Name = "MRkF0GenG";
            this.zoomFactorStaticItem.Size = new System.Drawing.Size(40, 0);
            this.zoomFactorStaticItem.TextAlignment = System.Drawing.StringAlignment.Far;
            this.zoomFactorStaticItem.Type = "Zoom";
            this.zoomFactorStaticItem.Width = 40;
            // 
            // zoomTrackBarEditItem
            // 
            this.zoomTrackBarEditItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.zoomTrackBarEditItem.Edit = this.zoomTrackBarRepositoryItem;
            this.zoomTrackBarEditItem.EditValue = 90;
            this.zoomTrackBarEditItem.EditWidth = 140;
            this.zoomTrackBarEditItem.Enabled = false;
            this.zoomTrackBarEditItem.Id = 6;
            this.zoomTrackBarEditItem.Name = "tDqqBnsOS";
            this.zoomTrackBarEditItem.Range = new int[] {
                10,
                500};
            // 
            // zoomTrackBarRepositoryItem
            // 
            this.zoomTrackBarRepositoryItem.Alignment = DevExpress.Utils.VertAlignment.Center;
            this.zoomTrackBarRepositoryItem.AllowFocused = false;
            this.zoomTrackBarRepositoryItem.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.zoomTrackBarRepositoryItem.Maximum = 180;
            this.zoomTrackBarRepositoryItem.Name = "HsRa93K3n";
            this.zoomTrackBarRepositoryItem.ScrollThumbStyle = DevExpress.XtraEditors.Repository.ScrollThumbStyle.ArrowDownRight;
            // 
            // fileSubItem
            // 
            this.fileSubItem.Caption = "Dateiwahl";
            this.fileSubItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.File;
            this.fileSubItem.Id = 33;
            this.fileSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.pageSetupBarItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.printBarItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.printDirectBarItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.exportFileBarItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.sendFileBarItem)});
            this.fileSubItem.Name = "wx8lgkb4o";
            // 
            // viewSubItem
            // 
            this.viewSubItem.Caption = "Bibliothek";
            this.viewSubItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.View;
            this.viewSubItem.Id = 34;
            this.viewSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.pageLayoutSubItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.toolbarsListItem, true)});
            this.viewSubItem.Name = "P0Qt84p36";
            // 
            // pageLayoutSubItem
            // 
            this.pageLayoutSubItem.Caption = "Menüform";
            this.pageLayoutSubItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.PageLayout;
            this.pageLayoutSubItem.Id = 36;
            this.pageLayoutSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.pageLayoutFacingBarItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.pageLayoutContinuousBarItem)});
            this.pageLayoutSubItem.Name = "a91asxZIy";
            // 
            // pageLayoutFacingBarItem
            // 
            this.pageLayoutFacingBarItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.pageLayoutFacingBarItem.Caption = "Hintergrund / Wasserzeichen";
            this.pageLayoutFacingBarItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.PageLayoutFacing;
            this.pageLayoutFacingBarItem.Enabled = false;
            this.pageLayoutFacingBarItem.GroupIndex = 100;
            this.pageLayoutFacingBarItem.Id = 37;
            this.pageLayoutFacingBarItem.Name = "QmJiu4bvO";
            // 
            // pageLayoutContinuousBarItem
            // 
            this.pageLayoutContinuousBarItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.pageLayoutContinuousBarItem.Caption = "Entwurf";
            this.pageLayoutContinuousBarItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.PageLayoutContinuous;
            this.pageLayoutContinuousBarItem.Enabled = false;
            this.pageLayoutContinuousBarItem.GroupIndex = 100;
            this.pageLayoutContinuousBarItem.Id = 38;
            this.pageLayoutContinuousBarItem.Name = "AHlp77DL5";
            // 
            // toolbarsListItem
            // 
            this.toolbarsListItem.Caption = "Darstellungsweise";
            this.toolbarsListItem.Id = 39;
            this.toolbarsListItem.Name = "EvJtS46J2";
            // 
            // backgroundSubItem
            // 
            this.backgroundSubItem.Caption = "Ansicht";
            this.backgroundSubItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Background;
            this.backgroundSubItem.Id = 35;
            this.backgroundSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.fillBackgroundBarItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.watermarkBarItem)});
            this.backgroundSubItem.Name = "Qm7qYeEoP";
            // 
            // exportPdfCheckItem
            // 
            this.exportPdfCheckItem.BindableChecked = true;
            this.exportPdfCheckItem.Caption = "Fusszeile";
            this.exportPdfCheckItem.Checked = true;
            this.exportPdfCheckItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportPdf;
            this.exportPdfCheckItem.Enabled = false;
            this.exportPdfCheckItem.GroupIndex = 2;
            this.exportPdfCheckItem.Hint = "Zeige die Fusszeile für alle Seiten an.";
            this.exportPdfCheckItem.Id = 40;
            this.exportPdfCheckItem.Name = "QmZJm8ay4";
            // 
            // exportHtmCheckItem
            // 
            this.exportHtmCheckItem.Caption = "Zeile neben Kopfzeile";
            this.exportHtmCheckItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportHtm;
            this.exportHtmCheckItem.Enabled = false;
            this.exportHtmCheckItem.GroupIndex = 2;
            this.exportHtmCheckItem.Hint = "Zeige die Zeile neben der Kopfzeile.";
            this.exportHtmCheckItem.Id = 41;
            this.exportHtmCheckItem.Name = "sCbhfztyL";
            // 
            // exportMhtCheckItem
            // 
            this.exportMhtCheckItem.Caption = "Zeile neben Fusszeile";
            this.exportMhtCheckItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportMht;
            this.exportMhtCheckItem.Enabled = false;
            this.exportMhtCheckItem.GroupIndex = 2;
            this.exportMhtCheckItem.Hint = "Zeige die Zeile neben der Fusszeile.";
            this.exportMhtCheckItem.Id = 42;
            this.exportMhtCheckItem.Name = "Qmkgmu7n7";
            // 
            // exportRtfCheckItem
            // 
            this.exportRtfCheckItem.Caption = "Kennenzeile neben Fusszeile";
            this.exportRtfCheckItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportRtf;
            this.exportRtfCheckItem.Enabled = false;
            this.exportRtfCheckItem.GroupIndex = 2;
            this.exportRtfCheckItem.Hint = "Zeige die Kennenzeile neben der Fusszeile.";
            this.exportRtfCheckItem.Id = 43;
            this.exportRtfCheckItem.Name = "m68hbusCu";
            // 
            // exportXlsCheckItem
            // 
            this.exportXlsCheckItem.Caption = "Zeile neben Längs-Liniierung";
            this.exportXlsCheckItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportXls;
            this.exportXlsCheckItem.Enabled = false;
            this.exportXlsCheckItem.GroupIndex = 2;
            this.exportXlsCheckItem.Hint = "Zeige die Zeile neben der Längsrichtungs-Liniierung.";
            this.exportXlsCheckItem.Id = 44;
            this.exportXlsCheckItem.Name = "IwyqV4COf";
            // 
            // exportXlsxCheckItem
            // 
            this.exportXlsxCheckItem.Caption = "Zeile neben Quer-Liniierung";
            this.exportXlsxCheckItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportXlsx;
            this.exportXlsxCheckItem.Enabled = false;
            this.exportXlsxCheckItem.GroupIndex = 2;
            this.exportXlsxCheckItem.Hint = "Zeige die Zeile neben der Querrichtungs-Liniierung.";
            this.exportXlsxCheckItem.Id = 45;
            this.exportXlsxCheckItem.Name = "Qm46q9Qkw";
            // 
            // exportCsvCheckItem
            // 
            this.exportCsvCheckItem.Caption = "Längs-Liniierung";
            this.exportCsvCheckItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportCsv;
            this.exportCsvCheckItem.Enabled = false;
            this.exportCsvCheckItem.GroupIndex = 2;
            this.exportCsvCheckItem.Hint = "Zeige die Längsrichtungs-Liniierung.";
            this.exportCsvCheckItem.Id = 46;
            this.exportCsvCheckItem.Name = "Qm3zhFqk6";
            // 
            // exportTxtCheckItem
            // 
            this.exportTxtCheckItem.Caption = "Quer-Liniierung";
            this.exportTxtCheckItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportTxt;
            this.exportTxtCheckItem.Enabled = false;
            this.exportTxtCheckItem.GroupIndex = 2;
            this.exportTxtCheckItem.Hint = "Zeige die Querrichtungs-Liniierung.";
            this.exportTxtCheckItem.Id = 47;
            this.exportTxtCheckItem.Name = "Qm6SE3NKd";
            // 
            // exportGraphicCheckItem
            // 
            this.exportGraphicCheckItem.Caption = "Kopfzeile";
            this.exportGraphicCheckItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportGraphic;
            this.exportGraphicCheckItem.Enabled = false;
            this.exportGraphicCheckItem.GroupIndex = 2;
            this.exportGraphicCheckItem.Hint = "Zeige die Kopfzeile für alle Seiten.";
            this.exportGraphicCheckItem.Id = 48;
            this.exportGraphicCheckItem.Name = "XqRkmlG18";
            // 
            // sendPdfCheckItem
            // 
            this.sendPdfCheckItem.BindableChecked = true;
            this.sendPdfCheckItem.Caption = "Seitenhintergrund";
            this.sendPdfCheckItem.Checked = true;
            this.sendPdfCheckItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendPdf;
            this.sendPdfCheckItem.Enabled = false;
            this.sendPdfCheckItem.GroupIndex = 1;
            this.sendPdfCheckItem.Hint = "Zeige den Seitenhintergrund.";
            this.sendPdfCheckItem.Id = 49;
            this.sendPdfCheckItem.Name = "QmbbOOVGn";
            // 
            // sendMhtCheckItem
            // 
            this.sendMhtCheckItem.Caption = "Kommentare";
            this.sendMhtCheckItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendMht;
            this.sendMhtCheckItem.Enabled = false;
            this.sendMhtCheckItem.GroupIndex = 1;
            this.sendMhtCheckItem.Hint = "Zeige alle Kommentare.";
            this.sendMhtCheckItem.Id = 50;
            this.sendMhtCheckItem.Name = "Qmj5zO9Fd";
            // 
            // sendRtfCheckItem
            // 
            this.sendRtfCheckItem.Caption = "Lesezeichen";
            this.sendRtfCheckItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendRtf;
            this.sendRtfCheckItem.Enabled = false;
            this.sendRtfCheckItem.GroupIndex = 1;
            this.sendRtfCheckItem.Hint = "Zeige die Lesezeichen.";
            this.sendRtfCheckItem.Id = 51;
            this.sendRtfCheckItem.Name = "QmIvmmdWS";
            // 
            // sendXlsCheckItem
            // 
            this.sendXlsCheckItem.Caption = "Parameter-Feld";
            this.sendXlsCheckItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendXls;
            this.sendXlsCheckItem.Enabled = false;
            this.sendXlsCheckItem.GroupIndex = 1;
            this.sendXlsCheckItem.Hint = "Zeige das Parameter-Feld.";
            this.sendXlsCheckItem.Id = 52;
            this.sendXlsCheckItem.Name = "QmHFaNaIu";
            // 
            // sendXlsxCheckItem
            // 
            this.sendXlsxCheckItem.Caption = "Status-Zeile";
            this.sendXlsxCheckItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendXlsx;
            this.sendXlsxCheckItem.Enabled = false;
            this.sendXlsxCheckItem.GroupIndex = 1;
            this.sendXlsxCheckItem.Hint = "Zeige die Status-Zeile.";
            this.sendXlsxCheckItem.Id = 53;
            this.sendXlsxCheckItem.Name = "Qm7f3307G";
            // 
            // sendCsvCheckItem
            // 
            this.sendCsvCheckItem.Caption = "Symbolleiste";
            this.sendCsvCheckItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendCsv;
            this.sendCsvCheckItem.Enabled = false;
            this.sendCsvCheckItem.GroupIndex = 1;
            this.sendCsvCheckItem.Hint = "Zeige die Symbolleiste.";
            this.sendCsvCheckItem.Id = 54;
            this.sendCsvCheckItem.Name = "QmggDkc3K";
            // 
            // sendTxtCheckItem
            // 
            this.sendTxtCheckItem.Caption = "Papierrahmen";
            this.sendTxtCheckItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendTxt;
            this.sendTxtCheckItem.Enabled = false;
            this.sendTxtCheckItem.GroupIndex = 1;
            this.sendTxtCheckItem.Hint = "Zeige den Seitenrand.";
            this.sendTxtCheckItem.Id = 55;
            this.sendTxtCheckItem.Name = "kDYwZzNSh";
            // 
            // sendGraphicCheckItem
            // 
            this.sendGraphicCheckItem.Caption = "Seitenschatten";
            this.sendGraphicCheckItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendGraphic;
            this.sendGraphicCheckItem.Enabled = false;
            this.sendGraphicCheckItem.GroupIndex = 1;
            this.sendGraphicCheckItem.Hint = "Zeige den Seitenrand.";
            this.sendGraphicCheckItem.Id = 56;
            this.sendGraphicCheckItem.Name = "BW0m3OX9z";
            // 
            // XtraUserControlSTA
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(227)))), ((int)(((byte)(241)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.statusControl);
            this.Controls.Add(this.symbolPictureBox);
            this.Name = "Solmelix_STA";
            this.Size = new System.Drawing.Size(1026, 609);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.symbolPictureBox)).EndInit();
            this.projectTabPage.ResumeLayout(false);
            this.hiddenTabPage.ResumeLayout(false);
            this.hiddenTabPage.PerformLayout();
            this.globalDataTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.inputGroupControl)).EndInit();
            this.inputGroupControl.ResumeLayout(false);
            this.inputGroupControl.PerformLayout();
            this.defaultTabPage.ResumeLayout(false);
            this.defaultTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DickeAufbetonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpannweiteEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UeberhoehungEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HoeheUnterzugEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BreiteUnterzugEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DickeAufbetonUeberhoehungEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.systemImage)).EndInit();
            this.nebentraegerTabPage.ResumeLayout(false);
            this.nebentraegerTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AbstandPlattenEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BreiteKopfEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StegbreiteObenEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SystemhoeheEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SystemweiteEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StegabstandEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DickeSpiegelEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StegbreiteUntenEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.platteImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.sachbearbeitungTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.previewPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionPanel)).EndInit();
            this.selectionPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.selectionListBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zoomComboBoxRepositoryItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarRepositoryItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zoomTrackBarRepositoryItem)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
