using System;
using System.ComponentModel;

namespace Solmelix.VS
{
    partial class FormMassePlus
    {
        // Components
        private IContainer components = null;

        // Controls
        internal DevExpress.XtraEditors.GroupControl grpRand;
        internal DevExpress.XtraEditors.TextEdit tspTextBoxRand;
        internal DevExpress.XtraEditors.TextEdit txtRandAh;
        internal DevExpress.XtraEditors.GroupControl grpAbstand;
        internal System.Windows.Forms.RadioButton rbnVollhartmetallAbstand;
        internal System.Windows.Forms.RadioButton rbnAnfanghaftmetallAbstand;
        internal DevExpress.XtraEditors.TextEdit tspTextBoxAbstand;
        internal DevExpress.XtraEditors.TextEdit txtAbstandAh;
        internal System.Windows.Forms.RadioButton rbnVollhartmetallRand;
        internal System.Windows.Forms.RadioButton rbnAnfanghaftmetallRand;
        internal System.Windows.Forms.RadioButton rbnFreieEingabeAbstand;
        internal DevExpress.XtraEditors.GroupControl grpPlusMasse;
        internal DevExpress.XtraEditors.SimpleButton btnClose;
        internal DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        internal DevExpress.Utils.ToolTipController toolTipController;

        #region Dispose   
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Inizialisieren
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMassePlus));
            this.grpPlusMasse = new DevExpress.XtraEditors.GroupControl();
            this.grpAbstand = new DevExpress.XtraEditors.GroupControl();
            this.rbnFreieEingabeAbstand = new System.Windows.Forms.RadioButton();
            this.rbnVollhartmetallAbstand = new System.Windows.Forms.RadioButton();
            this.rbnAnfanghaftmetallAbstand = new System.Windows.Forms.RadioButton();
            this.tspTextBoxAbstand = new DevExpress.XtraEditors.TextEdit();
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.txtAbstandAh = new DevExpress.XtraEditors.TextEdit();
            this.grpRand = new DevExpress.XtraEditors.GroupControl();
            this.rbnVollhartmetallRand = new System.Windows.Forms.RadioButton();
            this.rbnAnfanghaftmetallRand = new System.Windows.Forms.RadioButton();
            this.tspTextBoxRand = new DevExpress.XtraEditors.TextEdit();
            this.txtRandAh = new DevExpress.XtraEditors.TextEdit();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.grpPlusMasse)).BeginInit();
            this.grpPlusMasse.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpAbstand)).BeginInit();
            this.grpAbstand.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tspTextBoxAbstand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAbstandAh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpRand)).BeginInit();
            this.grpRand.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tspTextBoxRand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRandAh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).BeginInit();
            this.SuspendLayout();
            // grpPlusMasse
            this.grpPlusMasse.Controls.Add(this.grpAbstand);
            this.grpPlusMasse.Controls.Add(this.grpRand);
            this.grpPlusMasse.Location = new System.Drawing.Point(0, -1);
            this.grpPlusMasse.Name = "grpPlusMasse";
            this.grpPlusMasse.Size = new System.Drawing.Size(260, 198);
            this.grpPlusMasse.TabIndex = 1;
            this.grpPlusMasse.Text = "200";
            // grpAbstand
            this.grpAbstand.Controls.Add(this.rbnFreieEingabeAbstand);
            this.grpAbstand.Controls.Add(this.rbnVollhartmetallAbstand);
            this.grpAbstand.Controls.Add(this.rbnAnfanghaftmetallAbstand);
            this.grpAbstand.Controls.Add(this.tspTextBoxAbstand);
            this.grpAbstand.Controls.Add(this.txtAbstandAh);
            this.grpAbstand.Location = new System.Drawing.Point(5, 100);
            this.grpAbstand.Name = "grpAbstand";
            this.grpAbstand.Size = new System.Drawing.Size(250, 92);
            this.grpAbstand.TabIndex = 23;
            this.grpAbstand.Text = "93";
            // rbnFreieEingabeAbstand
            this.rbnFreieEingabeAbstand.AutoSize = true;
            this.rbnFreieEingabeAbstand.Checked = true;
            this.rbnFreieEingabeAbstand.Location = new System.Drawing.Point(11, 69);
            this.rbnFreieEingabeAbstand.Name = "rbnFreieEingabeAbstand";
            this.rbnFreieEingabeAbstand.Size = new System.Drawing.Size(87, 17);
            this.rbnFreieEingabeAbstand.TabIndex = 12;
            this.rbnFreieEingabeAbstand.TabStop = true;
            this.rbnFreieEingabeAbstand.Text = "Freie Eingabe";
            this.rbnFreieEingabeAbstand.UseVisualStyleBackColor = true;
            this.rbnFreieEingabeAbstand.CheckedChanged += new System.EventHandler(this.rbnFreieEingabeAbstand_CheckedChanged);
            // rbnVollhartmetallAbstand
            this.rbnVollhartmetallAbstand.AutoSize = true;
            this.rbnVollhartmetallAbstand.Location = new System.Drawing.Point(11, 48);
            this.rbnVollhartmetallAbstand.Name = "rbnVollhartmetallAbstand";
            this.rbnVollhartmetallAbstand.Size = new System.Drawing.Size(87, 17);
            this.rbnVollhartmetallAbstand.TabIndex = 11;
            this.rbnVollhartmetallAbstand.Text = "Vollhartmetall";
            this.rbnVollhartmetallAbstand.UseVisualStyleBackColor = true;
            this.rbnVollhartmetallAbstand.CheckedChanged += new System.EventHandler(this.rbnVollhartmetallAbstand_CheckedChanged);
            // rbnAnfanghaftmetallAbstand
            this.rbnAnfanghaftmetallAbstand.AutoSize = true;
            this.rbnAnfanghaftmetallAbstand.Location = new System.Drawing.Point(11, 27);
            this.rbnAnfanghaftmetallAbstand.Name = "rbnAnfanghaftmetallAbstand";
            this.rbnAnfanghaftmetallAbstand.Size = new System.Drawing.Size(93, 17);
            this.rbnAnfanghaftmetallAbstand.TabIndex = 10;
            this.rbnAnfanghaftmetallAbstand.Text = "Anfanghaftmetall";
            this.rbnAnfanghaftmetallAbstand.UseVisualStyleBackColor = true;
            this.rbnAnfanghaftmetallAbstand.CheckedChanged += new System.EventHandler(this.rbnAnfanghaftmetallAbstand_CheckedChanged);
            // tspTextBoxAbstand
            this.tspTextBoxAbstand.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tspTextBoxAbstand.EditValue = "12";
            this.tspTextBoxAbstand.Location = new System.Drawing.Point(184, 46);
            this.tspTextBoxAbstand.Name = "tspTextBoxAbstand";
            this.tspTextBoxAbstand.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.tspTextBoxAbstand.Properties.Appearance.Options.UseFont = true;
            this.tspTextBoxAbstand.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tspTextBoxAbstand.Size = new System.Drawing.Size(60, 20);
            this.tspTextBoxAbstand.TabIndex = 9;
            this.tspTextBoxAbstand.ToolTipController = this.toolTipController;
            this.tspTextBoxAbstand.EditValueChanged += new System.EventHandler(this.tspTextBoxAbstand_TextChanged);
            this.tspTextBoxAbstand.Enter += new System.EventHandler(this.tspTextCbxAbstand_Enter);
            // toolTipController
            this.toolTipController.Appearance.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.toolTipController.Appearance.BackColor2 = System.Drawing.SystemColors.GradientInactiveCaption;
            this.toolTipController.Appearance.BorderColor = System.Drawing.SystemColors.HotTrack;
            this.toolTipController.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.toolTipController.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.toolTipController.Appearance.Options.UseBackColor = true;
            this.toolTipController.Appearance.Options.UseBorderColor = true;
            this.toolTipController.Appearance.Options.UseForeColor = true;
            this.toolTipController.Rounded = true;
            // txtAbstandAh
            this.txtAbstandAh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAbstandAh.EditValue = "1.2 cm";
            this.txtAbstandAh.Enabled = false;
            this.txtAbstandAh.Location = new System.Drawing.Point(184, 26);
            this.txtAbstandAh.Name = "txtAbstandAh";
            this.txtAbstandAh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtAbstandAh.Properties.Appearance.Options.UseFont = true;
            this.txtAbstandAh.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.txtAbstandAh.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtAbstandAh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAbstandAh.Size = new System.Drawing.Size(60, 20);
            this.txtAbstandAh.TabIndex = 8;
            // grpRand
            this.grpRand.Controls.Add(this.rbnVollhartmetallRand);
            this.grpRand.Controls.Add(this.rbnAnfanghaftmetallRand);
            this.grpRand.Controls.Add(this.tspTextBoxRand);
            this.grpRand.Controls.Add(this.txtRandAh);
            this.grpRand.Location = new System.Drawing.Point(5, 25);
            this.grpRand.Name = "grpRand";
            this.grpRand.Size = new System.Drawing.Size(250, 71);
            this.grpRand.TabIndex = 22;
            this.grpRand.Text = "94";
            // rbnVollhartmetallRand
            this.rbnVollhartmetallRand.AutoSize = true;
            this.rbnVollhartmetallRand.Location = new System.Drawing.Point(11, 48);
            this.rbnVollhartmetallRand.Name = "rbnVollhartmetallRand";
            this.rbnVollhartmetallRand.Size = new System.Drawing.Size(87, 17);
            this.rbnVollhartmetallRand.TabIndex = 11;
            this.rbnVollhartmetallRand.TabStop = true;
            this.rbnVollhartmetallRand.Text = "Vollhartmetall";
            this.rbnVollhartmetallRand.UseVisualStyleBackColor = true;
            this.rbnVollhartmetallRand.CheckedChanged += new System.EventHandler(this.rbnVollhartmetallRand_CheckedChanged);
            // rbnAnfanghaftmetallRand
            this.rbnAnfanghaftmetallRand.AutoSize = true;
            this.rbnAnfanghaftmetallRand.Checked = true;
            this.rbnAnfanghaftmetallRand.Location = new System.Drawing.Point(11, 27);
            this.rbnAnfanghaftmetallRand.Name = "rbnAnfanghaftmetallRand";
            this.rbnAnfanghaftmetallRand.Size = new System.Drawing.Size(93, 17);
            this.rbnAnfanghaftmetallRand.TabIndex = 10;
            this.rbnAnfanghaftmetallRand.TabStop = true;
            this.rbnAnfanghaftmetallRand.Text = "Anfanghaftmetall";
            this.rbnAnfanghaftmetallRand.UseVisualStyleBackColor = true;
            this.rbnAnfanghaftmetallRand.CheckedChanged += new System.EventHandler(this.rbnAnfanghaftmetallRand_CheckedChanged);
            // tspTextBoxRand
            this.tspTextBoxRand.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tspTextBoxRand.EditValue = "12";
            this.tspTextBoxRand.Location = new System.Drawing.Point(184, 46);
            this.tspTextBoxRand.Name = "tspTextBoxRand";
            this.tspTextBoxRand.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.tspTextBoxRand.Properties.Appearance.Options.UseFont = true;
            this.tspTextBoxRand.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tspTextBoxRand.Size = new System.Drawing.Size(60, 20);
            this.tspTextBoxRand.TabIndex = 9;
            this.tspTextBoxRand.ToolTipController = this.toolTipController;
            this.tspTextBoxRand.EditValueChanged += new System.EventHandler(this.tspTextBoxRand_TextChanged);
            this.tspTextBoxRand.Enter += new System.EventHandler(this.Edit_Enter);
            // txtRandAh
            this.txtRandAh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRandAh.EditValue = "1.2 cm";
            this.txtRandAh.Enabled = false;
            this.txtRandAh.Location = new System.Drawing.Point(184, 26);
            this.txtRandAh.Name = "txtRandAh";
            this.txtRandAh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtRandAh.Properties.Appearance.Options.UseFont = true;
            this.txtRandAh.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.txtRandAh.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtRandAh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtRandAh.Size = new System.Drawing.Size(60, 20);
            this.txtRandAh.TabIndex = 8;
            // btnClose
            this.btnClose.Location = new System.Drawing.Point(147, 205);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(107, 24);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "Schliessen";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // dxErrorProvider
            this.dxErrorProvider.ContainerControl = this;
            // FormMassePlus
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(260, 236);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.grpPlusMasse);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormMassePlus";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMasseNorm_FormClosing);
            this.Load += new System.EventHandler(this.FormMasseNorm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpPlusMasse)).EndInit();
            this.grpPlusMasse.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpAbstand)).EndInit();
            this.grpAbstand.ResumeLayout(false);
            this.grpAbstand.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tspTextBoxAbstand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAbstandAh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpRand)).EndInit();
            this.grpRand.ResumeLayout(false);
            this.grpRand.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tspTextBoxRand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRandAh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
