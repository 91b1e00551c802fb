/*
 * Edits five integer settings of a SubProject through combo boxes and keeps the two in step.
 * Assigning SubProject subscribes to its PropertyChanged and loads the stored values into the
 * combos at once through SetValues. Each combo's change handler writes its selected index back
 * under a fixed key. When the subproject reports a change while the form is visible,
 * CalculationChanged is raised for listeners. Captions come from Translation by numeric text id
 * and are applied on Load and again whenever the assigned translation raises TranslationChanged.
 */
namespace Solmelix.VS
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using DevExpress.XtraEditors;
	
	public class FormBrand : Form
	{
		#region Base parts

		#region Fields

		VSProjekt vsProjekt;
		/// <summary>
		/// Source and target of the settings; assign it through the SubProject property so the
		/// event subscription moves with it.
		/// </summary>
		Solmelix.Base.SubProject subProject;
		Solmelix.Base.ITranslation translation;

		private System.ComponentModel.IContainer components = null;
		internal DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider errorProvider;
		internal DevExpress.Utils.ToolTipController toolTipController;
		internal DevExpress.XtraEditors.SimpleButton ButtonOk;
		internal DevExpress.XtraEditors.GroupControl GroupDruck;
		internal System.Windows.Forms.Label LabelSeiten;
		internal DevExpress.XtraEditors.GroupControl GroupMaske;
		private DevExpress.XtraEditors.ComboBoxEdit ComboGelenk;
		private DevExpress.XtraEditors.ComboBoxEdit ComboArt;
		internal System.Windows.Forms.Label LabelMaskeEinheit;
		internal System.Windows.Forms.Label LabelMaskeZeichen;
		internal System.Windows.Forms.Label LabelOrtho;
		internal System.Windows.Forms.Label LabelSarbrand;
		private DevExpress.XtraEditors.ComboBoxEdit ComboBrandSeite;
		internal DevExpress.XtraEditors.GroupControl GroupKunde;
		internal System.Windows.Forms.Label LabelKundeEinheit;
		internal System.Windows.Forms.Label LabelKundeZeichen;
		internal System.Windows.Forms.Label LabelKunde;
		internal System.Windows.Forms.Label LabelMaske;
		private DevExpress.XtraEditors.ComboBoxEdit ComboBrandErg;
		private DevExpress.XtraEditors.ComboBoxEdit ComboKundeArt;
		
		#endregion
		
		#region Constructor

		//============
		public FormBrand()
		//============
		{
			InitializeComponent();

		}
		
		#endregion
		
		#region Properties

		//==========================
		public VSProjekt VSProjekt
		//==========================
		{
			get { return vsProjekt; }
			set
			{
				vsProjekt = value;
			}
		}
		
		//=============================
		public Solmelix.Base.SubProject SubProject
		//=============================
		{
			get
			{
				return this.subProject;
			}
			set
			{
				// The handler is detached from the previous instance first, so that instance's
				// later changes no longer reach this form.
				if( this.SubProject != null ) this.SubProject.PropertyChanged -= new PropertyChangedEventHandler( SubProject_PropertyChanged );
				this.subProject = value;
				if( this.SubProject != null )
				{
					this.SubProject.PropertyChanged += new PropertyChangedEventHandler( SubProject_PropertyChanged );
					// A call with a null sender and an empty property name loads the current
					// values right away, as if every property had changed.
					SubProject_PropertyChanged( null, new PropertyChangedEventArgs( "" ));
				}
			}
		}

		//==================================================================================
		private void SubProject_PropertyChanged( object sender, PropertyChangedEventArgs e )
		//==================================================================================
		{
			this.SetValues();
			// Only a visible form notifies listeners, so a subproject assigned before the form is
			// shown loads silently.
			if( this.Visible ) this.RaiseCalculationChangedEvent();
		}
		
		#endregion

		#region Events

		//==========================================================
		public event EventHandler CalculationChanged;
		//============================================================
		// Delegated by the method RaiseCalculationChangedEvent().
		//============================================================
		//==========================================================

		//===================================================
		protected virtual void RaiseCalculationChangedEvent()
		//===================================================
		// Raises an Event for changed calculated values.
		//===================================================
		{
			// A null delegate means nobody subscribed, and invoking it would throw.
			if( CalculationChanged != null ) 	CalculationChanged( this, new EventArgs() );

		}

		/// <summary>
		/// Also wired to Load, so the captions are filled when the form first loads even if
		/// TranslationChanged never fires. Text id 18820 serves both LabelSarbrand and LabelMaske,
		/// and 18821 serves both LabelOrtho and LabelKunde.
		/// </summary>
		private void Translation_TranslationChanged( object sender, System.EventArgs e )
		{
			this.Text = this.Translation.GetText( 18816 );
			this.GroupDruck.Text = this.Translation.GetText( 18817 );
			this.LabelSeiten.Text = this.Translation.GetText( 18818 );
			this.GroupMaske.Text = this.Translation.GetText( 18819 );
			this.LabelSarbrand.Text = this.Translation.GetText( 18820 );

			// The selected index is saved before the items are replaced and restored afterwards,
			// so retranslating keeps the current choice.
			int selectedIndex = this.ComboArt.SelectedIndex;
			this.ComboArt.Properties.Items[ 0 ] = this.Translation.GetText( 18823 );
			this.ComboArt.Properties.Items[ 1 ] = this.Translation.GetText( 18824 );
			this.ComboArt.SelectedIndex = selectedIndex;

			this.LabelOrtho.Text = this.Translation.GetText( 18821 );

			selectedIndex = this.ComboGelenk.SelectedIndex;
			// Only the first of ComboGelenk's three items receives a text here.
			this.ComboGelenk.Properties.Items[ 0 ] = this.Translation.GetText( 18825 );
			this.ComboGelenk.SelectedIndex = selectedIndex;

			this.GroupKunde.Text = this.Translation.GetText( 18822 );
			this.LabelMaske.Text = this.Translation.GetText( 18820 );
			this.LabelKunde.Text = this.Translation.GetText( 18821 );

			selectedIndex = this.ComboKundeArt.SelectedIndex;
			this.ComboKundeArt.Properties.Items[ 0 ] = this.Translation.GetText( 18823 );
			this.ComboKundeArt.Properties.Items[ 1 ] = this.Translation.GetText( 18824 );
			this.ComboKundeArt.SelectedIndex = selectedIndex;

			this.ButtonOk.Text = Translation.GetText( 18604 );

		}

		public Solmelix.Base.ITranslation Translation
		{
			get
			{
				return this.translation;
			}
			set
			{
				// Assigning the same instance again returns early, which keeps the handler from
				// being attached twice.
				if( this.translation == value )
				{
					return;
				}

				// Clear event of old inst.
				if( this.translation != null )
				{
					this.translation.TranslationChanged -= new EventHandler( this.Translation_TranslationChanged );
				}

				// set new inst.
				translation = value;

				// Set event of new inst.
				if( this.translation != null )
				{
					this.translation.TranslationChanged += new EventHandler( this.Translation_TranslationChanged );
				}
			}
		}

		#endregion
		
		#region Methods
		
		#endregion

		#endregion

		#region Form

		private void ButtonOk_Click( object sender, System.EventArgs e )
		{
			this.Close();
		}

		/// <summary>
		/// Each handler like this one stores the combo's SelectedIndex as an integer under its own
		/// key, so item order in the combo defines the stored value.
		/// </summary>
		private void ComboBrandSeite_SelectedIndexChanged( object sender, System.EventArgs e )
		{
			this.SubProject.SetValue( "BrandSeite", this.ComboBrandSeite.SelectedIndex );
		}

		/// <summary>
		/// This combo is wired to SelectedValueChanged, unlike the others, which use
		/// SelectedIndexChanged.
		/// </summary>
		private void ComboArt_SelectedValueChanged( object sender, System.EventArgs e )
		{
			this.SubProject.SetValue( "BrandArt", this.ComboArt.SelectedIndex );
		}

		private void ComboGelenk_SelectedIndexChanged( object sender, System.EventArgs e )
		{
			this.SubProject.SetValue( "BrandGelenk", this.ComboGelenk.SelectedIndex );
		}

		private void ComboKundeArt_SelectedIndexChanged( object sender, System.EventArgs e )
		{
			this.SubProject.SetValue( "BrandKundeArt", this.ComboKundeArt.SelectedIndex );
		}

		private void ComboBrandErg_SelectedIndexChanged( object sender, System.EventArgs e )
		{
			this.SubProject.SetValue( "BrandErgArt", this.ComboBrandErg.SelectedIndex );
		}

		/// <summary>
		/// When a key is missing, BrandSeite falls back to index 2 and the other four keys fall
		/// back to 1. Setting SelectedIndex fires the matching change handler whenever the index
		/// actually changes, so a loaded value is written back under the same key.
		/// </summary>
		private void SetValues()
		{
			this.ComboBrandSeite.SelectedIndex = this.SubProject.GetInt32( "BrandSeite", 2 );
			this.ComboArt.SelectedIndex = this.SubProject.GetInt32( "BrandArt", 1 );
			this.ComboGelenk.SelectedIndex = this.SubProject.GetInt32( "BrandGelenk", 1 );
			this.ComboKundeArt.SelectedIndex = this.SubProject.GetInt32( "BrandKundeArt", 1 );
			this.ComboBrandErg.SelectedIndex = this.SubProject.GetInt32( "BrandErgArt", 1 );

		}

		/// <summary>
		/// Within this form, the Enabled state of GroupKunde is set only here, once the form is
		/// shown. A later choice in ComboArt does not update it.
		/// </summary>
		private void FormBrand_Shown( object sender, System.EventArgs e )
		{
			// The customer group is enabled only when BrandArt equals 1. The default here is 0,
			// not the 1 SetValues uses, so a missing key leaves the group disabled.
			this.GroupKunde.Enabled = ( this.SubProject.GetInt32( "BrandArt", 0 ) == 1 );
		}
		
		#endregion

		#region Windows Form Designer generated code

		/// <summary>
		/// Disposing the container also disposes errorProvider and toolTipController, because both
		/// were created with it.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && this.components != null )
			{
				this.components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Builds the controls with empty captions, which Translation_TranslationChanged fills
		/// later. ComboBrandSeite, GroupKunde and GroupMaske are nested in GroupDruck. The item
		/// counts are five for BrandSeite, three each for Gelenk and BrandErg, and two each for Art
		/// and KundeArt, which bounds the indexes that SetValues may assign.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.errorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider( this.components );
			this.toolTipController = new DevExpress.Utils.ToolTipController( this.components );
			this.ButtonOk = new DevExpress.XtraEditors.SimpleButton();
			this.GroupDruck = new DevExpress.XtraEditors.GroupControl();
			this.ComboBrandSeite = new DevExpress.XtraEditors.ComboBoxEdit();
			this.GroupKunde = new DevExpress.XtraEditors.GroupControl();
			this.LabelKundeEinheit = new System.Windows.Forms.Label();
			this.LabelKundeZeichen = new System.Windows.Forms.Label();
			this.LabelKunde = new System.Windows.Forms.Label();
			this.LabelMaske = new System.Windows.Forms.Label();
			this.ComboBrandErg = new DevExpress.XtraEditors.ComboBoxEdit();
			this.ComboKundeArt = new DevExpress.XtraEditors.ComboBoxEdit();
			this.LabelSeiten = new System.Windows.Forms.Label();
			this.GroupMaske = new DevExpress.XtraEditors.GroupControl();
			this.LabelMaskeEinheit = new System.Windows.Forms.Label();
			this.LabelMaskeZeichen = new System.Windows.Forms.Label();
			this.LabelOrtho = new System.Windows.Forms.Label();
			this.LabelSarbrand = new System.Windows.Forms.Label();
			this.ComboGelenk = new DevExpress.XtraEditors.ComboBoxEdit();
			this.ComboArt = new DevExpress.XtraEditors.ComboBoxEdit();
			((System.ComponentModel.ISupportInitialize)( this.errorProvider )).BeginInit();
			((System.ComponentModel.ISupportInitialize)( this.GroupDruck )).BeginInit();
			this.GroupDruck.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)( this.ComboBrandSeite.Properties )).BeginInit();
			((System.ComponentModel.ISupportInitialize)( this.GroupKunde )).BeginInit();
			this.GroupKunde.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)( this.ComboBrandErg.Properties )).BeginInit();
			((System.ComponentModel.ISupportInitialize)( this.ComboKundeArt.Properties )).BeginInit();
			((System.ComponentModel.ISupportInitialize)( this.GroupMaske )).BeginInit();
			this.GroupMaske.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)( this.ComboGelenk.Properties )).BeginInit();
			((System.ComponentModel.ISupportInitialize)( this.ComboArt.Properties )).BeginInit();
			this.SuspendLayout();
			// 
			// errorProvider
			// 
			this.errorProvider.ContainerControl = this;
			// 
			// toolTipController
			// 
			this.toolTipController.Appearance.BackColor = System.Drawing.SystemColors.ButtonHighlight;
			this.toolTipController.Appearance.BackColor2 = System.Drawing.SystemColors.GradientInactiveCaption;
			this.toolTipController.Appearance.BorderColor = System.Drawing.SystemColors.HotTrack;
			this.toolTipController.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.toolTipController.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.toolTipController.Appearance.Options.UseBackColor = true;
			this.toolTipController.Appearance.Options.UseBorderColor = true;
			this.toolTipController.Appearance.Options.UseForeColor = true;
			this.toolTipController.Rounded = true;
			// 
			// ButtonOk
			// 
			this.ButtonOk.Location = new System.Drawing.Point( 165, 236 );
			this.ButtonOk.Name = "ButtonOk";
			this.ButtonOk.Size = new System.Drawing.Size( 107, 24 );
			this.ButtonOk.TabIndex = 4;
			this.ButtonOk.Text = "";
			this.ButtonOk.Click += new System.EventHandler( this.ButtonOk_Click );
			// 
			// GroupDruck
			// 
			this.GroupDruck.Controls.Add( this.ComboBrandSeite );
			this.GroupDruck.Controls.Add( this.GroupKunde );
			this.GroupDruck.Controls.Add( this.LabelSeiten );
			this.GroupDruck.Controls.Add( this.GroupMaske );
			this.GroupDruck.Location = new System.Drawing.Point( 1, 1 );
			this.GroupDruck.Name = "GroupDruck";
			this.GroupDruck.Size = new System.Drawing.Size( 277, 225 );
			this.GroupDruck.TabIndex = 23;
			this.GroupDruck.Text = "";
			// 
			// ComboBrandSeite
			// 
			this.ComboBrandSeite.EditValue = "";
			this.ComboBrandSeite.Location = new System.Drawing.Point( 164, 47 );
			this.ComboBrandSeite.Name = "ComboBrandSeite";
			this.ComboBrandSeite.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton( DevExpress.XtraEditors.Controls.ButtonPredefines.Combo )} );
			this.ComboBrandSeite.Properties.Items.AddRange( new object[] { "", "", "", "", "" } );
			this.ComboBrandSeite.Size = new System.Drawing.Size( 100, 20 );
			this.ComboBrandSeite.TabIndex = 27;
			this.ComboBrandSeite.ToolTipController = this.toolTipController;
			this.ComboBrandSeite.SelectedIndexChanged += new System.EventHandler( this.ComboBrandSeite_SelectedIndexChanged );
			// 
			// GroupKunde
			// 
			this.GroupKunde.Controls.Add( this.LabelKundeEinheit );
			this.GroupKunde.Controls.Add( this.LabelKundeZeichen );
			this.GroupKunde.Controls.Add( this.LabelKunde );
			this.GroupKunde.Controls.Add( this.LabelMaske );
			this.GroupKunde.Controls.Add( this.ComboBrandErg );
			this.GroupKunde.Controls.Add( this.ComboKundeArt );
			this.GroupKunde.Location = new System.Drawing.Point( 5, 148 );
			this.GroupKunde.Name = "GroupKunde";
			this.GroupKunde.Size = new System.Drawing.Size( 266, 71 );
			this.GroupKunde.TabIndex = 26;
			this.GroupKunde.Text = "";
			// 
			// LabelKundeEinheit
			// 
			this.LabelKundeEinheit.AutoSize = true;
			this.LabelKundeEinheit.Location = new System.Drawing.Point( 137, 54 );
			this.LabelKundeEinheit.Name = "LabelKundeEinheit";
			this.LabelKundeEinheit.Size = new System.Drawing.Size( 13, 13 );
			this.LabelKundeEinheit.TabIndex = 29;
			this.LabelKundeEinheit.Text = "";
			// 
			// LabelKundeZeichen
			// 
			this.LabelKundeZeichen.AutoSize = true;
			this.LabelKundeZeichen.Font = new System.Drawing.Font( "", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)( 0 )) );
			this.LabelKundeZeichen.Location = new System.Drawing.Point( 127, 49 );
			this.LabelKundeZeichen.Name = "LabelKundeZeichen";
			this.LabelKundeZeichen.Size = new System.Drawing.Size( 14, 13 );
			this.LabelKundeZeichen.TabIndex = 28;
			this.LabelKundeZeichen.Text = "";
			// 
			// LabelKunde
			// 
			this.LabelKunde.AutoSize = true;
			this.LabelKunde.Location = new System.Drawing.Point( 5, 49 );
			this.LabelKunde.Name = "LabelKunde";
			this.LabelKunde.Size = new System.Drawing.Size( 98, 13 );
			this.LabelKunde.TabIndex = 27;
			this.LabelKunde.Text = "";
			// 
			// LabelMaske
			// 
			this.LabelMaske.AutoSize = true;
			this.LabelMaske.Location = new System.Drawing.Point( 5, 29 );
			this.LabelMaske.Name = "LabelMaske";
			this.LabelMaske.Size = new System.Drawing.Size( 41, 13 );
			this.LabelMaske.TabIndex = 26;
			this.LabelMaske.Text = "";
			// 
			// ComboBrandErg
			// 
			this.ComboBrandErg.EditValue = "";
			this.ComboBrandErg.Location = new System.Drawing.Point( 159, 46 );
			this.ComboBrandErg.Name = "ComboBrandErg";
			this.ComboBrandErg.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton( DevExpress.XtraEditors.Controls.ButtonPredefines.Combo )} );
			this.ComboBrandErg.Properties.Items.AddRange( new object[] { "", "", "" } );
			this.ComboBrandErg.Size = new System.Drawing.Size( 100, 20 );
			this.ComboBrandErg.TabIndex = 11;
			this.ComboBrandErg.ToolTipController = this.toolTipController;
			this.ComboBrandErg.SelectedIndexChanged += new System.EventHandler( this.ComboBrandErg_SelectedIndexChanged );
			// 
			// ComboKundeArt
			// 
			this.ComboKundeArt.EditValue = "";
			this.ComboKundeArt.Location = new System.Drawing.Point( 159, 26 );
			this.ComboKundeArt.Name = "ComboKundeArt";
			this.ComboKundeArt.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton( DevExpress.XtraEditors.Controls.ButtonPredefines.Combo )} );
			this.ComboKundeArt.Properties.Items.AddRange( new object[] { "", "" } );
			this.ComboKundeArt.Size = new System.Drawing.Size( 100, 20 );
			this.ComboKundeArt.TabIndex = 10;
			this.ComboKundeArt.ToolTipController = this.toolTipController;
			this.ComboKundeArt.SelectedIndexChanged += new System.EventHandler( this.ComboKundeArt_SelectedIndexChanged );
			// 
			// LabelSeiten
			// 
			this.LabelSeiten.AutoSize = true;
			this.LabelSeiten.Location = new System.Drawing.Point( 11, 51 );
			this.LabelSeiten.Name = "LabelSeiten";
			this.LabelSeiten.Size = new System.Drawing.Size( 41, 13 );
			this.LabelSeiten.TabIndex = 25;
			this.LabelSeiten.Text = "";
			// 
			// GroupMaske
			// 
			this.GroupMaske.Controls.Add( this.LabelMaskeEinheit );
			this.GroupMaske.Controls.Add( this.LabelMaskeZeichen );
			this.GroupMaske.Controls.Add( this.LabelOrtho );
			this.GroupMaske.Controls.Add( this.LabelSarbrand );
			this.GroupMaske.Controls.Add( this.ComboGelenk );
			this.GroupMaske.Controls.Add( this.ComboArt );
			this.GroupMaske.Location = new System.Drawing.Point( 5, 72 );
			this.GroupMaske.Name = "GroupMaske";
			this.GroupMaske.Size = new System.Drawing.Size( 266, 71 );
			this.GroupMaske.TabIndex = 24;
			this.GroupMaske.Text = "";
			// 
			// LabelMaskeEinheit
			// 
			this.LabelMaskeEinheit.AutoSize = true;
			this.LabelMaskeEinheit.Location = new System.Drawing.Point( 137, 54 );
			this.LabelMaskeEinheit.Name = "LabelMaskeEinheit";
			this.LabelMaskeEinheit.Size = new System.Drawing.Size( 13, 13 );
			this.LabelMaskeEinheit.TabIndex = 29;
			this.LabelMaskeEinheit.Text = "";
			// 
			// LabelMaskeZeichen
			// 
			this.LabelMaskeZeichen.AutoSize = true;
			this.LabelMaskeZeichen.Font = new System.Drawing.Font( "", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)( 0 )) );
			this.LabelMaskeZeichen.Location = new System.Drawing.Point( 127, 49 );
			this.LabelMaskeZeichen.Name = "LabelMaskeZeichen";
			this.LabelMaskeZeichen.Size = new System.Drawing.Size( 14, 13 );
			this.LabelMaskeZeichen.TabIndex = 28;
			this.LabelMaskeZeichen.Text = "";
			// 
			// LabelOrtho
			// 
			this.LabelOrtho.AutoSize = true;
			this.LabelOrtho.Location = new System.Drawing.Point( 5, 49 );
			this.LabelOrtho.Name = "LabelOrtho";
			this.LabelOrtho.Size = new System.Drawing.Size( 41, 13 );
			this.LabelOrtho.TabIndex = 27;
			this.LabelOrtho.Text = "";
			// 
			// LabelSarbrand
			// 
			this.LabelSarbrand.AutoSize = true;
			this.LabelSarbrand.Location = new System.Drawing.Point( 5, 29 );
			this.LabelSarbrand.Name = "LabelSarbrand";
			this.LabelSarbrand.Size = new System.Drawing.Size( 41, 13 );
			this.LabelSarbrand.TabIndex = 26;
			this.LabelSarbrand.Text = "";
			// 
			// ComboGelenk
			// 
			this.ComboGelenk.EditValue = "";
			this.ComboGelenk.Location = new System.Drawing.Point( 159, 46 );
			this.ComboGelenk.Name = "ComboGelenk";
			this.ComboGelenk.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton( DevExpress.XtraEditors.Controls.ButtonPredefines.Combo )} );
			this.ComboGelenk.Properties.Items.AddRange( new object[] { "", "", "" } );
			this.ComboGelenk.Size = new System.Drawing.Size( 100, 20 );
			this.ComboGelenk.TabIndex = 11;
			this.ComboGelenk.ToolTipController = this.toolTipController;
			this.ComboGelenk.SelectedIndexChanged += new System.EventHandler( this.ComboGelenk_SelectedIndexChanged );
			// 
			// ComboArt
			// 
			this.ComboArt.EditValue = "";
			this.ComboArt.Location = new System.Drawing.Point( 159, 26 );
			this.ComboArt.Name = "ComboArt";
			this.ComboArt.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton( DevExpress.XtraEditors.Controls.ButtonPredefines.Combo )} );
			this.ComboArt.Properties.Items.AddRange( new object[] { "", "" } );
			this.ComboArt.Size = new System.Drawing.Size( 100, 20 );
			this.ComboArt.TabIndex = 10;
			this.ComboArt.ToolTipController = this.toolTipController;
			this.ComboArt.SelectedValueChanged += new System.EventHandler( this.ComboArt_SelectedValueChanged );
			// 
			// FormBrand
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size( 279, 268 );
			this.Controls.Add( this.GroupDruck );
			this.Controls.Add( this.ButtonOk );
			this.Name = "FormBrand";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "";
			this.Load += new System.EventHandler( this.Translation_TranslationChanged );
			this.Shown += new System.EventHandler( this.FormBrand_Shown );
			((System.ComponentModel.ISupportInitialize)( this.errorProvider )).EndInit();
			((System.ComponentModel.ISupportInitialize)( this.GroupDruck )).EndInit();
			this.GroupDruck.ResumeLayout( false );
			this.GroupDruck.PerformLayout();
			((System.ComponentModel.ISupportInitialize)( this.ComboBrandSeite.Properties )).EndInit();
			((System.ComponentModel.ISupportInitialize)( this.GroupKunde )).EndInit();
			this.GroupKunde.ResumeLayout( false );
			this.GroupKunde.PerformLayout();
			((System.ComponentModel.ISupportInitialize)( this.ComboBrandErg.Properties )).EndInit();
			((System.ComponentModel.ISupportInitialize)( this.ComboKundeArt.Properties )).EndInit();
			((System.ComponentModel.ISupportInitialize)( this.GroupMaske )).EndInit();
			this.GroupMaske.ResumeLayout( false );
			this.GroupMaske.PerformLayout();
			((System.ComponentModel.ISupportInitialize)( this.ComboGelenk.Properties )).EndInit();
			((System.ComponentModel.ISupportInitialize)( this.ComboArt.Properties )).EndInit();
			this.ResumeLayout( false );
		}

		#endregion
    }
}
