namespace Solmelix.VS
{
    partial class FormMasseSlim
    {
        
        
        private System.ComponentModel.IContainer components;
        
        
        internal DevExpress.XtraEditors.GroupControl groupExtendSlim;
        
        
        internal System.Windows.Forms.RadioButton radioExtendSlimVPlus;
        
        
        internal System.Windows.Forms.RadioButton radioExtendSlimVPlane;

        internal System.Windows.Forms.RadioButton radioExtendSlimVNotInvolved;

        internal DevExpress.XtraEditors.TextEdit editAbstandSlim;
        
        
        internal DevExpress.XtraEditors.TextEdit editRandSlim;
        
        
        internal DevExpress.XtraEditors.GroupControl groupSchraegSlim;
        
        
        internal System.Windows.Forms.RadioButton radioSchraegSlimStandard;
        
        
        internal System.Windows.Forms.RadioButton radioSchraegSlimGroesser;

        internal DevExpress.XtraEditors.TextEdit editSchraegSlimGroesser;
        
        
        internal DevExpress.XtraEditors.TextEdit editSchraegSlimStandard;
        
        
        internal DevExpress.XtraEditors.GroupControl groupRand;
        
        
        internal DevExpress.XtraEditors.SimpleButton buttonOK;
        
        
        internal DevExpress.Utils.ToolTipController toolTipController1;
        
        
        internal DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider DxErrorProvider1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form-Designer-generierter Code
        
        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
            this.groupRand = new DevExpress.XtraEditors.GroupControl();
            this.groupExtendSlim = new DevExpress.XtraEditors.GroupControl();
            this.radioExtendSlimVNotInvolved = new System.Windows.Forms.RadioButton();
            this.radioExtendSlimVPlane = new System.Windows.Forms.RadioButton();
            this.radioExtendSlimVPlus = new System.Windows.Forms.RadioButton();
            this.editAbstandSlim = new DevExpress.XtraEditors.TextEdit();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.editRandSlim = new DevExpress.XtraEditors.TextEdit();
            this.groupSchraegSlim = new DevExpress.XtraEditors.GroupControl();
            this.radioSchraegSlimStandard = new System.Windows.Forms.RadioButton();
            this.radioSchraegSlimGroesser = new System.Windows.Forms.RadioButton();
            this.editSchraegSlimGroesser = new DevExpress.XtraEditors.TextEdit();
            this.editSchraegSlimStandard = new DevExpress.XtraEditors.TextEdit();
            this.DxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.groupRand)).BeginInit();
            this.groupRand.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupExtendSlim)).BeginInit();
            this.groupExtendSlim.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editAbstandSlim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editRandSlim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupSchraegSlim)).BeginInit();
            this.groupSchraegSlim.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editSchraegSlimGroesser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editSchraegSlimStandard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DxErrorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(147, 205);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(107, 24);
            this.buttonOK.TabIndex = 4;
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // groupRand
            // 
            this.groupRand.Controls.Add(this.groupExtendSlim);
            this.groupRand.Controls.Add(this.groupSchraegSlim);
            this.groupRand.Location = new System.Drawing.Point(0, -1);
            this.groupRand.Name = "groupRand";
            this.groupRand.Size = new System.Drawing.Size(260, 198);
            this.groupRand.TabIndex = 3;
            this.groupRand.Text = "Folienzug Abstände SLIM";
            // 
            // groupExtendSlim
            // 
            this.groupExtendSlim.Controls.Add(this.radioExtendSlimVNotInvolved);
            this.groupExtendSlim.Controls.Add(this.radioExtendSlimVPlane);
            this.groupExtendSlim.Controls.Add(this.radioExtendSlimVPlus);
            this.groupExtendSlim.Controls.Add(this.editAbstandSlim);
            this.groupExtendSlim.Controls.Add(this.editRandSlim);
            this.groupExtendSlim.Location = new System.Drawing.Point(5, 100);
            this.groupExtendSlim.Name = "groupExtendSlim";
            this.groupExtendSlim.Size = new System.Drawing.Size(250, 92);
            this.groupExtendSlim.TabIndex = 23;
            this.groupExtendSlim.Text = "Erweiterung für Abstände im V-Zug";
            // 
            // radioExtendSlimVNotInvolved
            // 
            this.radioExtendSlimVNotInvolved.AutoSize = true;
            this.radioExtendSlimVNotInvolved.Checked = true;
            this.radioExtendSlimVNotInvolved.Location = new System.Drawing.Point(11, 69);
            this.radioExtendSlimVNotInvolved.Name = "radioExtendSlimVNotInvolved";
            this.radioExtendSlimVNotInvolved.Size = new System.Drawing.Size(87, 17);
            this.radioExtendSlimVNotInvolved.TabIndex = 12;
            this.radioExtendSlimVNotInvolved.TabStop = true;
            this.radioExtendSlimVNotInvolved.Text = "nicht beteiligt";
            this.radioExtendSlimVNotInvolved.UseVisualStyleBackColor = true;
            this.radioExtendSlimVNotInvolved.CheckedChanged += new System.EventHandler(this.radioExtendSlimVNotInvolved_CheckedChanged);
            // 
            // radioExtendSlimVPlane
            // 
            this.radioExtendSlimVPlane.AutoSize = true;
            this.radioExtendSlimVPlane.Location = new System.Drawing.Point(11, 48);
            this.radioExtendSlimVPlane.Name = "radioExtendSlimVPlane";
            this.radioExtendSlimVPlane.Size = new System.Drawing.Size(87, 17);
            this.radioExtendSlimVPlane.TabIndex = 11;
            this.radioExtendSlimVPlane.Text = "V flach unten";
            this.radioExtendSlimVPlane.UseVisualStyleBackColor = true;
            this.radioExtendSlimVPlane.CheckedChanged += new System.EventHandler(this.radioExtendSlimVPlane_CheckedChanged);
            // 
            // radioExtendSlimVPlus
            // 
            this.radioExtendSlimVPlus.AutoSize = true;
            this.radioExtendSlimVPlus.Location = new System.Drawing.Point(11, 27);
            this.radioExtendSlimVPlus.Name = "radioExtendSlimVPlus";
            this.radioExtendSlimVPlus.Size = new System.Drawing.Size(93, 17);
            this.radioExtendSlimVPlus.TabIndex = 10;
            this.radioExtendSlimVPlus.Text = "V+ ohne Halt";
            this.radioExtendSlimVPlus.UseVisualStyleBackColor = true;
            this.radioExtendSlimVPlus.CheckedChanged += new System.EventHandler(this.radioExtendSlimVPlus_CheckedChanged);
            // 
            // editAbstandSlim
            // 
            this.editAbstandSlim.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.editAbstandSlim.EditValue = "";
            this.editAbstandSlim.Location = new System.Drawing.Point(184, 46);
            this.editAbstandSlim.Name = "editAbstandSlim";
            this.editAbstandSlim.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.editAbstandSlim.Properties.Appearance.Options.UseFont = true;
            this.editAbstandSlim.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.editAbstandSlim.Size = new System.Drawing.Size(60, 20);
            this.editAbstandSlim.TabIndex = 9;
            this.editAbstandSlim.ToolTipController = this.toolTipController1;
            this.editAbstandSlim.EditValueChanged += new System.EventHandler(this.editAbstandSlim_EditValueChanged);
            this.editAbstandSlim.Enter += new System.EventHandler(this.editAbstandSlim_Enter);
            // 
            // toolTipController1
            // 
            this.toolTipController1.Appearance.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.toolTipController1.Appearance.BackColor2 = System.Drawing.SystemColors.GradientInactiveCaption;
            this.toolTipController1.Appearance.BorderColor = System.Drawing.SystemColors.HotTrack;
            this.toolTipController1.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.toolTipController1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.toolTipController1.Appearance.Options.UseBackColor = true;
            this.toolTipController1.Appearance.Options.UseBorderColor = true;
            this.toolTipController1.Appearance.Options.UseForeColor = true;
            this.toolTipController1.Rounded = true;
            // 
            // editRandSlim
            // 
            this.editRandSlim.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.editRandSlim.EditValue = "";
            this.editRandSlim.Enabled = false;
            this.editRandSlim.Location = new System.Drawing.Point(184, 26);
            this.editRandSlim.Name = "editRandSlim";
            this.editRandSlim.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.editRandSlim.Properties.Appearance.Options.UseFont = true;
            this.editRandSlim.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.editRandSlim.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.editRandSlim.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.editRandSlim.Size = new System.Drawing.Size(60, 20);
            this.editRandSlim.TabIndex = 8;
            // 
            // groupSchraegSlim
            // 
            this.groupSchraegSlim.Controls.Add(this.radioSchraegSlimStandard);
            this.groupSchraegSlim.Controls.Add(this.radioSchraegSlimGroesser);
            this.groupSchraegSlim.Controls.Add(this.editSchraegSlimGroesser);
            this.groupSchraegSlim.Controls.Add(this.editSchraegSlimStandard);
            this.groupSchraegSlim.Location = new System.Drawing.Point(5, 25);
            this.groupSchraegSlim.Name = "groupSchraegSlim";
            this.groupSchraegSlim.Size = new System.Drawing.Size(250, 71);
            this.groupSchraegSlim.TabIndex = 22;
            this.groupSchraegSlim.Text = "Schrägschnitt";
            // 
            // radioSchraegSlimStandard
            // 
            this.radioSchraegSlimStandard.AutoSize = true;
            this.radioSchraegSlimStandard.Location = new System.Drawing.Point(11, 48);
            this.radioSchraegSlimStandard.Name = "radioSchraegSlimStandard";
            this.radioSchraegSlimStandard.Size = new System.Drawing.Size(87, 17);
            this.radioSchraegSlimStandard.TabIndex = 11;
            this.radioSchraegSlimStandard.TabStop = true;
            this.radioSchraegSlimStandard.Text = "Rand in mm";
            this.radioSchraegSlimStandard.UseVisualStyleBackColor = true;
            this.radioSchraegSlimStandard.CheckedChanged += new System.EventHandler(this.radioSchraegSlimStandard_CheckedChanged);
            // 
            // radioSchraegSlimGroesser
            // 
            this.radioSchraegSlimGroesser.AutoSize = true;
            this.radioSchraegSlimGroesser.Checked = true;
            this.radioSchraegSlimGroesser.Location = new System.Drawing.Point(11, 27);
            this.radioSchraegSlimGroesser.Name = "radioSchraegSlimGroesser";
            this.radioSchraegSlimGroesser.Size = new System.Drawing.Size(93, 17);
            this.radioSchraegSlimGroesser.TabIndex = 10;
            this.radioSchraegSlimGroesser.TabStop = true;
            this.radioSchraegSlimGroesser.Text = "Stanzwerkzeug";
            this.radioSchraegSlimGroesser.UseVisualStyleBackColor = true;
            this.radioSchraegSlimGroesser.CheckedChanged += new System.EventHandler(this.radioSchraegSlimGroesser_CheckedChanged);
            // 
            // editSchraegSlimGroesser
            // 
            this.editSchraegSlimGroesser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.editSchraegSlimGroesser.EditValue = "";
            this.editSchraegSlimGroesser.Location = new System.Drawing.Point(184, 46);
            this.editSchraegSlimGroesser.Name = "editSchraegSlimGroesser";
            this.editSchraegSlimGroesser.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.editSchraegSlimGroesser.Properties.Appearance.Options.UseFont = true;
            this.editSchraegSlimGroesser.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.editSchraegSlimGroesser.Size = new System.Drawing.Size(60, 20);
            this.editSchraegSlimGroesser.TabIndex = 9;
            this.editSchraegSlimGroesser.ToolTipController = this.toolTipController1;
            this.editSchraegSlimGroesser.EditValueChanged += new System.EventHandler(this.editSchraegSlimGroesser_EditValueChanged);
            this.editSchraegSlimGroesser.Enter += new System.EventHandler(this.editSchraegSlimGroesser_Enter);
            // 
            // editSchraegSlimStandard
            // 
            this.editSchraegSlimStandard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.editSchraegSlimStandard.EditValue = "";
            this.editSchraegSlimStandard.Enabled = false;
            this.editSchraegSlimStandard.Location = new System.Drawing.Point(184, 26);
            this.editSchraegSlimStandard.Name = "editSchraegSlimStandard";
            this.editSchraegSlimStandard.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.editSchraegSlimStandard.Properties.Appearance.Options.UseFont = true;
            this.editSchraegSlimStandard.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.editSchraegSlimStandard.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.editSchraegSlimStandard.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.editSchraegSlimStandard.Size = new System.Drawing.Size(60, 20);
            this.editSchraegSlimStandard.TabIndex = 8;
            // 
            // DxErrorProvider1
            // 
            this.DxErrorProvider1.ContainerControl = this;
            // 
            // FormMasseSlim
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(260, 236);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.groupRand);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormMasseSlim";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMasseSlim_FormClosing);
            this.Load += new System.EventHandler(this.FormMasseSlim_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupRand)).EndInit();
            this.groupRand.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupExtendSlim)).EndInit();
            this.groupExtendSlim.ResumeLayout(false);
            this.groupExtendSlim.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editAbstandSlim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editRandSlim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupSchraegSlim)).EndInit();
            this.groupSchraegSlim.ResumeLayout(false);
            this.groupSchraegSlim.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editSchraegSlimGroesser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editSchraegSlimStandard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DxErrorProvider1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
