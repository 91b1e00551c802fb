/*
 * Shows every anchor from a pool in a grid with its scope-check results and load ratios, and
 * returns the anchor the user picks. ShowMultiDesign walks each family, material and anchor,
 * records four scope-check flags, and runs the load calculation only when the anchor has no scope
 * errors. It then binds the rows to the grid through bindingSource, applies translated texts, and
 * shows the form as a modal dialog. Two event handlers format the load columns as percentages and
 * colour them against a limit of 1.005.
 */
namespace Solmelix.DB682
{
    using Solmelix.Base;
    using Solmelix.DB682.Anchors;
    using Solmelix.DB682.Base;
    using Solmelix.DB682.Geometrie;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using System.Collections.Generic;
    using System.Drawing;

    public class FormMultiDesign : XtraForm
    {
		public FormMultiDesign()
		{
            InitializeComponent();
		}

		/// <summary>
		/// Returns the anchor of the current row when the dialog closes with OK, and null on cancel
		/// or when no row is current.
		/// </summary>
		public static Anchor ShowMultiDesign(ITranslation translation, AnchorPool anchorPool, DesignData designData)
		{
			using (var form = new FormMultiDesign())
			{
				var list = new AnchorResults();

				// Liste erstellen
				foreach (var family in anchorPool)
				{
					foreach (var material in family)
					{
						foreach (var anchor in material)
						{
							var entry = new AnchorResult(anchor, anchor.Family.GetCaption(translation) + " - " + anchor.GetCaptionWithMaterial(translation));

							// Prüfungen
							var scope = new ScopeChecks(designData, anchor, translation);
							// Each flag is true when its category reports no error, and it is set
							// even if another category fails.
							entry.AnkerplattengroesseOk = scope.GetFirstError(ErrorStatusline.FüErrorAnkerplattengroesse) == null;
							entry.RandabstandOk = scope.GetFirstError(ErrorStatusline.FüErrorRandabstand) == null;
							entry.AchsabstandOk = scope.GetFirstError(ErrorStatusline.FüErrorAchsabstand) == null;
							entry.BauteildickeOk = scope.GetFirstError(ErrorStatusline.FüErrorBauteildicke) == null;

							// Anchors with any scope error are still listed, but their four load
							// values keep whatever AnchorResult sets by default.
							if (!scope.HasErrors())
							{
								// Ergebnisse berechnen
								var calculation = Modul.CreateCalculation(designData, anchor);

								double ergebnis;
								string description;

								// Only the numeric maximum is kept, and the description text is
								// discarded.
								calculation.GetMaxTension(out ergebnis, out description);
								entry.TensileLoad = ergebnis;

								calculation.GetMaxShear(out ergebnis, out description);
								entry.Quer = ergebnis;

								calculation.GetMaxInteraction(out ergebnis, out description);
								entry.Interaktion = ergebnis;

								entry.Gesamtlast = calculation.GetMaxResult();
							}
                    
							list.Add(entry);
						}
					}
				}
				
				form.bindingSource.DataSource = list;
				form.ApplyTranslation(translation);
				// Best fit runs after ApplyTranslation, so the column widths take the translated
				// captions into account.
				form.gridView.BestFitColumns();
				if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					// bindingSource.Current follows the grid's focused row, so OK picks whichever
					// row has focus.
					var current = form.bindingSource.Current as AnchorResult;
					if (current != null)
					{
						return current.Anchor;
					}
				}
			}
			return null;
		}

		private void ApplyTranslation(ITranslation translation)
		{
			Text = translation.GetText(8825);
			buttonOk.Text = translation.GetText(8826);
			buttonCancel.Text = translation.GetText(8827);

			// Item 0 holds the value true and item 1 the value false, as set in
			// InitializeComponent, so these texts label passed and failed checks.
			repositoryItemCheckResult.Items[0].Description = translation.GetText(8828);
			repositoryItemCheckResult.Items[1].Description = translation.GetText(8829);

			columnCaption.Caption = translation.GetText(8830);
			columnTension.Caption = translation.GetText(8831);
			columnShear.Caption = translation.GetText(8832);
			columnInteraction.Caption = translation.GetText(8833);
			columnTotalLoad.Caption = translation.GetText(8834);
			columnCheck1.Caption = translation.GetText(8835);
			columnCheck2.Caption = translation.GetText(8836);
			columnCheck3.Caption = translation.GetText(8837);
			columnCheck4.Caption = translation.GetText(8838);
		}

		private void repositoryItemPercent_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
		{
			// The value is a ratio shown as a rounded percentage, so 0.873 becomes "87%"; a null
			// value keeps the default text.
			var value = (double?)e.Value;
			if (value.HasValue)
			{
				e.DisplayText = (value.Value * 100).ToString("0") + "%";								
			}
		}

		private void gridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
		{
			if (e.Column == columnTension || e.Column == columnShear || e.Column == columnInteraction || e.Column == columnTotalLoad)
			{
				var value = (double?)e.CellValue;
				// With this limit, 1.004 is shown as "100%" in green, while 1.006 is shown as
				// "101%" in red. Null values take the green branch.
				if (value.HasValue && value > 1.005)
				{
					// Pink and light green replace red and green on the focused row, which has a
					// dark blue background.
					if (e.RowHandle == gridView.FocusedRowHandle)
					{
						e.Appearance.ForeColor = Color.Pink;
					}
					else
					{
						e.Appearance.ForeColor = Color.Red;
					}
				}
				else
				{
					if (e.RowHandle == gridView.FocusedRowHandle)
					{
						e.Appearance.ForeColor = Color.LightGreen;
					}
					else
					{
						e.Appearance.ForeColor = Color.Green;
					}
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// Binds the four load columns to the percent editor and the check columns to the image
		/// combo box. All of them read their values from AnchorResults fields.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMultiDesign));
			imageCollection = new DevExpress.Utils.ImageCollection(components);
			buttonCancel = new DevExpress.XtraEditors.SimpleButton();
			buttonOk = new DevExpress.XtraEditors.SimpleButton();
			gridControl = new DevExpress.XtraGrid.GridControl();
			bindingSource = new System.Windows.Forms.BindingSource(components);
			gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			columnCaption = new DevExpress.XtraGrid.Columns.GridColumn();
			columnTension = new DevExpress.XtraGrid.Columns.GridColumn();
			repositoryItemPercent = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			columnShear = new DevExpress.XtraGrid.Columns.GridColumn();
			columnInteraction = new DevExpress.XtraGrid.Columns.GridColumn();
			columnTotalLoad = new DevExpress.XtraGrid.Columns.GridColumn();
			columnCheck1 = new DevExpress.XtraGrid.Columns.GridColumn();
			repositoryItemCheckResult = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			columnCheck2 = new DevExpress.XtraGrid.Columns.GridColumn();
			columnCheck3 = new DevExpress.XtraGrid.Columns.GridColumn();
			columnCheck4 = new DevExpress.XtraGrid.Columns.GridColumn();
			columnCheck5 = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize)(imageCollection)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(gridControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(bindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(gridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(repositoryItemPercent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(repositoryItemCheckResult)).BeginInit();
			SuspendLayout();
			// 
			// tLUpIl64bpLHUcSNZ8
			// 
			imageCollection.ImageSize = new System.Drawing.Size(24, 24);
			imageCollection.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("tLUpIl64bpLHUcSNZ8.ImageStream"));
			imageCollection.Images.SetKeyName(0, "sadda");
			imageCollection.Images.SetKeyName(1, "shear");
			imageCollection.Images.SetKeyName(2, "berne");
			imageCollection.Images.SetKeyName(3, "addd");
			imageCollection.Images.SetKeyName(4, "carpet");
			imageCollection.Images.SetKeyName(5, "remove24");
			imageCollection.Images.SetKeyName(6, "apply24");
			imageCollection.Images.SetKeyName(7, "screen-new.ico");
			imageCollection.Images.SetKeyName(8, "xx.png");
			imageCollection.Images.SetKeyName(9, "xx1.png");
			imageCollection.Images.SetKeyName(10, "xx2.png");
			// 
			// rJql8m8SbqDwPPh5k2
			// 
			buttonCancel.AllowFocus = false;
			buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			buttonCancel.Appearance.Font = new System.Drawing.Font("Wingdings", 9F, System.Drawing.FontStyle.Bold);
			buttonCancel.Appearance.Options.UseFont = true;
			buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			buttonCancel.ImageIndex = 5;
			buttonCancel.ImageList = imageCollection;
			buttonCancel.Location = new System.Drawing.Point(676, 499);
			buttonCancel.Name = "rJql8m8SbqDwPPh5k2";
			buttonCancel.Size = new System.Drawing.Size(125, 32);
			buttonCancel.TabIndex = 20;
			buttonCancel.Text = "Cancel";
			// 
			// Button1
			// 
			buttonOk.AllowFocus = false;
			buttonOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			buttonOk.Appearance.Font = new System.Drawing.Font("Wingdings", 9F, System.Drawing.FontStyle.Bold);
			buttonOk.Appearance.Options.UseFont = true;
			buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			buttonOk.ImageIndex = 6;
			buttonOk.ImageList = imageCollection;
			buttonOk.Location = new System.Drawing.Point(545, 499);
			buttonOk.Name = "sO50PHECL";
			buttonOk.Size = new System.Drawing.Size(125, 32);
			buttonOk.TabIndex = 19;
			buttonOk.Text = "Ok";
			// 
			// QpdQUoAhRASkBEg3VB
			// 
			gridControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			gridControl.DataSource = bindingSource;
			gridControl.Location = new System.Drawing.Point(12, 12);
			gridControl.MainView = gridView;
			gridControl.Name = "QpdQUoAhRASkBEg3VB";
			gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemCheckResult, repositoryItemPercent });
			gridControl.Size = new System.Drawing.Size(789, 481);
			gridControl.TabIndex = 21;
			gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView });
			// 
			// bq
			// 
			bindingSource.DataSource = typeof(Solmelix.DB682.AnchorResults);
			// 
			// cA6KMc06lxdBCQIdrX
			// 
			gridView.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
			gridView.Appearance.ColumnFilterButton.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
			gridView.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
			gridView.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
			gridView.Appearance.ColumnFilterButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			gridView.Appearance.ColumnFilterButton.Options.UseBackColor = true;
			gridView.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
			gridView.Appearance.ColumnFilterButton.Options.UseForeColor = true;
			gridView.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
			gridView.Appearance.ColumnFilterButtonActive.BackColor2 = System.Drawing.Color.FromArgb(154, 190, 243);
			gridView.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(247, 251, 255);
			gridView.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
			gridView.Appearance.ColumnFilterButtonActive.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			gridView.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
			gridView.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
			gridView.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
			gridView.Appearance.Empty.BackColor = System.Drawing.Color.White;
			gridView.Appearance.Empty.Options.UseBackColor = true;
			gridView.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(231, 242, 254);
			gridView.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
			gridView.Appearance.EvenRow.Options.UseBackColor = true;
			gridView.Appearance.EvenRow.Options.UseForeColor = true;
			gridView.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
			gridView.Appearance.FilterCloseButton.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
			gridView.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
			gridView.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
			gridView.Appearance.FilterCloseButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			gridView.Appearance.FilterCloseButton.Options.UseBackColor = true;
			gridView.Appearance.FilterCloseButton.Options.UseBorderColor = true;
			gridView.Appearance.FilterCloseButton.Options.UseForeColor = true;
			gridView.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(62, 109, 185);
			gridView.Appearance.FilterPanel.ForeColor = System.Drawing.Color.White;
			gridView.Appearance.FilterPanel.Options.UseBackColor = true;
			gridView.Appearance.FilterPanel.Options.UseForeColor = true;
			gridView.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(59, 97, 156);
			gridView.Appearance.FixedLine.Options.UseBackColor = true;
			gridView.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
			gridView.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
			gridView.Appearance.FocusedCell.Options.UseBackColor = true;
			gridView.Appearance.FocusedCell.Options.UseForeColor = true;
			gridView.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(49, 106, 197);
			gridView.Appearance.FocusedRow.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
			gridView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
			gridView.Appearance.FocusedRow.Options.UseBackColor = true;
			gridView.Appearance.FocusedRow.Options.UseFont = true;
			gridView.Appearance.FocusedRow.Options.UseForeColor = true;
			gridView.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
			gridView.Appearance.FooterPanel.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
			gridView.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
			gridView.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
			gridView.Appearance.FooterPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			gridView.Appearance.FooterPanel.Options.UseBackColor = true;
			gridView.Appearance.FooterPanel.Options.UseBorderColor = true;
			gridView.Appearance.FooterPanel.Options.UseForeColor = true;
			gridView.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(193, 216, 247);
			gridView.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(193, 216, 247);
			gridView.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
			gridView.Appearance.GroupButton.Options.UseBackColor = true;
			gridView.Appearance.GroupButton.Options.UseBorderColor = true;
			gridView.Appearance.GroupButton.Options.UseForeColor = true;
			gridView.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(193, 216, 247);
			gridView.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(193, 216, 247);
			gridView.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
			gridView.Appearance.GroupFooter.Options.UseBackColor = true;
			gridView.Appearance.GroupFooter.Options.UseBorderColor = true;
			gridView.Appearance.GroupFooter.Options.UseForeColor = true;
			gridView.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(62, 109, 185);
			gridView.Appearance.GroupPanel.ForeColor = System.Drawing.Color.FromArgb(221, 236, 254);
			gridView.Appearance.GroupPanel.Options.UseBackColor = true;
			gridView.Appearance.GroupPanel.Options.UseForeColor = true;
			gridView.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(193, 216, 247);
			gridView.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(193, 216, 247);
			gridView.Appearance.GroupRow.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
			gridView.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
			gridView.Appearance.GroupRow.Options.UseBackColor = true;
			gridView.Appearance.GroupRow.Options.UseBorderColor = true;
			gridView.Appearance.GroupRow.Options.UseFont = true;
			gridView.Appearance.GroupRow.Options.UseForeColor = true;
			gridView.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
			gridView.Appearance.HeaderPanel.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
			gridView.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
			gridView.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
			gridView.Appearance.HeaderPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			gridView.Appearance.HeaderPanel.Options.UseBackColor = true;
			gridView.Appearance.HeaderPanel.Options.UseBorderColor = true;
			gridView.Appearance.HeaderPanel.Options.UseForeColor = true;
			gridView.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(106, 153, 228);
			gridView.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
			gridView.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(208, 224, 251);
			gridView.Appearance.HideSelectionRow.Options.UseBackColor = true;
			gridView.Appearance.HideSelectionRow.Options.UseFont = true;
			gridView.Appearance.HideSelectionRow.Options.UseForeColor = true;
			gridView.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(99, 127, 196);
			gridView.Appearance.HorzLine.Options.UseBackColor = true;
			gridView.Appearance.OddRow.BackColor = System.Drawing.Color.White;
			gridView.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
			gridView.Appearance.OddRow.Options.UseBackColor = true;
			gridView.Appearance.OddRow.Options.UseForeColor = true;
			gridView.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(249, 252, 255);
			gridView.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(88, 129, 185);
			gridView.Appearance.Preview.Options.UseBackColor = true;
			gridView.Appearance.Preview.Options.UseForeColor = true;
			gridView.Appearance.Row.BackColor = System.Drawing.Color.White;
			gridView.Appearance.Row.ForeColor = System.Drawing.Color.Black;
			gridView.Appearance.Row.Options.UseBackColor = true;
			gridView.Appearance.Row.Options.UseForeColor = true;
			gridView.Appearance.RowSeparator.BackColor = System.Drawing.Color.White;
			gridView.Appearance.RowSeparator.Options.UseBackColor = true;
			gridView.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(69, 126, 217);
			gridView.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
			gridView.Appearance.SelectedRow.Options.UseBackColor = true;
			gridView.Appearance.SelectedRow.Options.UseForeColor = true;
			gridView.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(99, 127, 196);
			gridView.Appearance.VertLine.Options.UseBackColor = true;
			gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { columnCaption, columnTension, columnShear, columnInteraction, columnTotalLoad, columnCheck1, columnCheck2, columnCheck3, columnCheck4, columnCheck5 });
			gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			gridView.GridControl = gridControl;
			gridView.Name = "cA6KMc06lxdBCQIdrX";
			gridView.OptionsBehavior.Editable = false;
			gridView.OptionsCustomization.AllowFilter = false;
			gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
			gridView.OptionsView.EnableAppearanceEvenRow = true;
			gridView.OptionsView.EnableAppearanceOddRow = true;
			gridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			gridView.OptionsView.ShowGroupPanel = false;
			gridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gridView_RowCellStyle);
			// 
			// gridColumn1
			// 
			columnCaption.FieldName = "AnchorCaption";
			columnCaption.Name = "gridColumn1";
			columnCaption.Visible = true;
			columnCaption.VisibleIndex = 0;
			// 
			// n1ewmb2smDDWokBpwm
			// 
			columnTension.ColumnEdit = repositoryItemPercent;
			columnTension.FieldName = "TensileLoad";
			columnTension.Name = "n1ewmb2smDDWokBpwm";
			columnTension.Visible = true;
			columnTension.VisibleIndex = 1;
			// 
			// B4LZMYiaaMaGmBbQNE
			// 
			repositoryItemPercent.AutoHeight = false;
			repositoryItemPercent.Name = "B4LZMYiaaMaGmBbQNE";
			repositoryItemPercent.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(repositoryItemPercent_CustomDisplayText);
			// 
			// p1fWh7sb8
			// 
			columnShear.ColumnEdit = repositoryItemPercent;
			columnShear.FieldName = "Quer";
			columnShear.Name = "p1fWh7sb8";
			columnShear.Visible = true;
			columnShear.VisibleIndex = 2;
			// 
			// wgLAcWQFw
			// 
			columnInteraction.ColumnEdit = repositoryItemPercent;
			columnInteraction.FieldName = "Interaktion";
			columnInteraction.Name = "wgLAcWQFw";
			columnInteraction.Visible = true;
			columnInteraction.VisibleIndex = 3;
			// 
			// wrzWUkD0HS0cNsnUC7
			// 
			columnTotalLoad.ColumnEdit = repositoryItemPercent;
			columnTotalLoad.FieldName = "Gesamtlast";
			columnTotalLoad.Name = "wrzWUkD0HS0cNsnUC7";
			columnTotalLoad.Visible = true;
			columnTotalLoad.VisibleIndex = 4;
			// 
			// bs
			// 
			columnCheck1.ColumnEdit = repositoryItemCheckResult;
			columnCheck1.FieldName = "AnkerplattengroesseOk";
			columnCheck1.Name = "bs";
			columnCheck1.Visible = true;
			columnCheck1.VisibleIndex = 5;
			// 
			// LiaT0EFKTBJlelJ7HQ
			// 
			repositoryItemCheckResult.AutoHeight = false;
			repositoryItemCheckResult.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			repositoryItemCheckResult.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { new DevExpress.XtraEditors.Controls.ImageComboBoxItem("CvleL4EmJez0WodKVG", true, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("PNHkymEVFtZlxosJ1f", false, -1) });
			repositoryItemCheckResult.Name = "LiaT0EFKTBJlelJ7HQ";
			// 
			// DlJh96a2B
			// 
			columnCheck2.ColumnEdit = repositoryItemCheckResult;
			columnCheck2.FieldName = "RandabstandOk";
			columnCheck2.Name = "DlJh96a2B";
			columnCheck2.Visible = true;
			columnCheck2.VisibleIndex = 6;
			// 
			// xPYGwGbXW
			// 
			columnCheck3.ColumnEdit = repositoryItemCheckResult;
			columnCheck3.FieldName = "AchsabstandOk";
			columnCheck3.Name = "xPYGwGbXW";
			columnCheck3.Visible = true;
			columnCheck3.VisibleIndex = 7;
			// 
			// h6PVyVrnp
			// 
			columnCheck4.ColumnEdit = repositoryItemCheckResult;
			columnCheck4.FieldName = "BauteildickeOk";
			columnCheck4.Name = "h6PVyVrnp";
			columnCheck4.Visible = true;
			columnCheck4.VisibleIndex = 8;
			// 
			// QDJC8pJxR
			// 
			columnCheck5.ColumnEdit = repositoryItemCheckResult;
			columnCheck5.FieldName = "PlattenueberstandOk";
			columnCheck5.Name = "QDJC8pJxR";
			// 
			// MultiBemessung
			// 
			AcceptButton = buttonOk;
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			CancelButton = buttonCancel;
			ClientSize = new System.Drawing.Size(813, 543);
			Controls.Add(gridControl);
			Controls.Add(buttonCancel);
			Controls.Add(buttonOk);
			Name = "MultiBemessung";
			ShowIcon = false;
			ShowInTaskbar = false;
			StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			Text = "Multi-Bemessung";
			((System.ComponentModel.ISupportInitialize)(imageCollection)).EndInit();
			((System.ComponentModel.ISupportInitialize)(gridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(bindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(gridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(repositoryItemPercent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(repositoryItemCheckResult)).EndInit();
			ResumeLayout(false);
		}

		/// <summary>
		/// Holds the image collection and binding source, so Dispose releases them together.
		/// </summary>
		private System.ComponentModel.IContainer components;

		private DevExpress.Utils.ImageCollection imageCollection;

		private SimpleButton buttonCancel;

		private SimpleButton buttonOk;

		private GridControl gridControl;

		private GridView gridView;

		private System.Windows.Forms.BindingSource bindingSource;

		private GridColumn columnCaption;

		private GridColumn columnTension;

		private GridColumn columnShear;

		private GridColumn columnInteraction;

		private GridColumn columnTotalLoad;

		private GridColumn columnCheck1;

		/// <summary>
		/// Shared by every check column, so its two items label each boolean result.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemCheckResult;

		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemPercent;

		private GridColumn columnCheck2;

		private GridColumn columnCheck3;

		private GridColumn columnCheck4;

		private GridColumn columnCheck5;
    }
}
