/*
 * Keeps a panel of support loads, resistances and a support type in sync with the sub-project it
 * is given, and keeps its captions in sync with the translation it is given. Setting SubProject
 * subscribes to its PropertyChanged event and recomputes at once. Each recompute builds DesignData
 * from the sub-project, then Calculation and ScopeChecks from that data plus DesignValues. Setting
 * Translation subscribes to TranslationChanged and refreshes the captions. Results are computed
 * only while Translation is set, so Translation and DesignValues must be assigned before
 * SubProject.
 */
#pragma warning disable 1591
using System;
using System.Windows.Forms;
using Solmelix.Base;

namespace Solmelix.STA
{
  public class XtraUserControlSTA_Status : DevExpress.XtraEditors.XtraUserControl
  {
    private Solmelix.Base.ITranslation _Translation;
    /// <summary>
    /// Shared by Calculation and ScopeChecks in every recompute; it can be assigned only from
    /// within this assembly.
    /// </summary>
    private DesignValues _DesignValues;
    private Solmelix.Base.SubProject _SubProject;

    /// <summary>Erforderlich für die Designerunterstützung.</summary>
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.GroupBox gbxBemessungsergebnisse;
    private DevExpress.XtraEditors.LabelControl lbErgebnisse;
    private DevExpress.XtraEditors.LabelControl labelMontage;
    private DevExpress.XtraEditors.LabelControl labelBauzustand;
    private DevExpress.XtraEditors.LabelControl labelAuflagerMontage;
    private DevExpress.XtraEditors.LabelControl labelAuflagerEza;
    private DevExpress.XtraEditors.LabelControl lbMontage;
    private DevExpress.XtraEditors.LabelControl lbAuflagerlastEndzustand;
    private DevExpress.XtraEditors.LabelControl lbZweiPkt1;
    private DevExpress.XtraEditors.LabelControl lbZweiPkt0;
    private DevExpress.XtraEditors.LabelControl lbAuflagerlastMontage;
    private DevExpress.XtraEditors.LabelControl lbEinPkt1;
    private DevExpress.XtraEditors.LabelControl lbProzentwertEza;
    private DevExpress.XtraEditors.LabelControl lbProzentwertAuflagerlastMontage;
    private DevExpress.XtraEditors.LabelControl lbEinPkt0;

    public XtraUserControlSTA_Status()
    {
      InitializeComponent();
    }

    public Solmelix.Base.ITranslation Translation
    {
      get
      {
        return _Translation;
      }
      set
      {
        if (_Translation == value)
          return; // Schon verknüpft! Dann nichts mehr tun
        // Detaching the old translation first stops a replaced instance from still rewriting these
        // captions.
        if (_Translation != null)
          _Translation.TranslationChanged -= T_TranslationChanged;
        _Translation = value;
        if (_Translation == null)
          return;
        _Translation.TranslationChanged += T_TranslationChanged;
        // The event reports only later changes, so the captions are applied once here.
        T_TranslationChanged(null, EventArgs.Empty);
      }
    }

    public DesignValues DesignValues
    {
      get
      {
        return _DesignValues;
      }
      internal set
      {
        _DesignValues = value;
      }
    }

    public Solmelix.Base.SubProject SubProject
    {
      get
      {
        return _SubProject;
      }
      set
      {
        // Unsubscribing from the previous sub-project keeps its changes from overwriting this
        // panel.
        if (_SubProject != null)
          _SubProject.PropertyChanged -= SubProject_PropertyChanged;
        _SubProject = value;
        if (_SubProject == null)
          return;
        _SubProject.PropertyChanged += SubProject_PropertyChanged;
        // An empty property name passes both StartsWith filters, because "" starts with neither
        // prefix, so this forces a full recompute.
        SubProject_PropertyChanged(null, new System.ComponentModel.PropertyChangedEventArgs(string.Empty));
      }
    }

    private void SubProject_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
      // Assigning Translation later does not start a recompute. Until the sub-project next
      // changes, the labels keep their designer text.
      if (Translation == null)
        return;
      if (e.PropertyName.StartsWith("OriginTemplateId"))
        return; // Die Löschung dieser Eigenschaft beim Ändern der Unterprojekt-Vorlage soll nicht zum Aktualisieren führen.
      if (e.PropertyName.StartsWith("UsedDesignOptionIds"))
        return; // Ändern der Nachweise soll im Moment nicht dazu führen. Die könnten ihre Verknüpfung verlieren, weil geändert wurde.
      DesignData lofs = new DesignData(SubProject);
      Calculation c = new Calculation(lofs, DesignValues);
      // The "0." format rounds to a whole number, so 12.6 shows as "13 kN".
      lbAuflagerlastMontage.Text = c.AuflagerlastMontagezustand.ToString("0.") + " kN";
      lbAuflagerlastEndzustand.Text = c.AuflagerlastEndzustand.ToString("0.") + " kN";
      DesignValue dv = null;
      var sc = new ScopeChecks(lofs, DesignValues, Translation);
      // Loads are always shown, but resistances and the support type are shown only when the scope
      // checks report no errors.
      if (sc.HasErrors() == false)
        dv = c.DesignValue;
      // Sollte das Bemessungsergebnis nicht geliefert sein, dann einfach keine Ergebnisse anzeigen und nichts anzeigen
      if (dv != null)
      {
        lbProzentwertAuflagerlastMontage.Text = dv.VRdMontage.ToString("0.") + " kN";
        lbEinPkt0.Text = dv.VRdEndzustand.ToString("0.") + " kN";
        // The support type comes from indexing StahlauflagerList with the assembly resistance
        // VRdMontage.
        labelBauzustand.Text = new StahlauflagerList()[dv.VRdMontage].Typ;
      }
      else
      {
        lbProzentwertAuflagerlastMontage.Text = "-- kN";
        lbEinPkt0.Text = "-- kN";
        labelBauzustand.Text = "–";
      }
    }

    private void T_TranslationChanged(object sender, EventArgs e)
    {
      // Only fixed captions are translated here. Value labels and labelBauzustand are written by
      // SubProject_PropertyChanged and would be overwritten on the next recompute.
      gbxBemessungsergebnisse.Text = Translation.GetText(16754L);
      lbErgebnisse.Text = Translation.GetText(17096L);
      labelMontage.Text = Translation.GetText(16724L);
      lbMontage.Text = Translation.GetText(16722L);
      lbProzentwertEza.Text = Translation.GetText(16723L);
      lbEinPkt1.Text = Translation.GetText(16721L);
    }

    #region Vom Komponenten-Designer generierter Code

    /// <summary>Die verwendeten Ressourcen werden bereinigt.</summary>
    /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && _SubProject != null)
        _SubProject.PropertyChanged -= SubProject_PropertyChanged;
      if (disposing && _Translation != null)
        _Translation.TranslationChanged -= T_TranslationChanged;
      if (disposing && components != null)
        components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout. The value labels start as "Keine Angabe" until the first recompute replaces
    /// them.
    /// </summary>
    private void InitializeComponent()
    {
      this.gbxBemessungsergebnisse = new System.Windows.Forms.GroupBox();
      this.lbAuflagerlastMontage = new DevExpress.XtraEditors.LabelControl();
      this.lbAuflagerlastEndzustand = new DevExpress.XtraEditors.LabelControl();
      this.lbZweiPkt1 = new DevExpress.XtraEditors.LabelControl();
      this.lbZweiPkt0 = new DevExpress.XtraEditors.LabelControl();
      this.lbEinPkt1 = new DevExpress.XtraEditors.LabelControl();
      this.lbProzentwertEza = new DevExpress.XtraEditors.LabelControl();
      this.lbProzentwertAuflagerlastMontage = new DevExpress.XtraEditors.LabelControl();
      this.lbEinPkt0 = new DevExpress.XtraEditors.LabelControl();
      this.labelAuflagerMontage = new DevExpress.XtraEditors.LabelControl();
      this.labelAuflagerEza = new DevExpress.XtraEditors.LabelControl();
      this.lbMontage = new DevExpress.XtraEditors.LabelControl();
      this.labelMontage = new DevExpress.XtraEditors.LabelControl();
      this.labelBauzustand = new DevExpress.XtraEditors.LabelControl();
      this.lbErgebnisse = new DevExpress.XtraEditors.LabelControl();
      this.gbxBemessungsergebnisse.SuspendLayout();
      this.SuspendLayout();
      // 
      // gbxBemessungsergebnisse
      // 
      this.gbxBemessungsergebnisse.Controls.Add(this.lbAuflagerlastMontage);
      this.gbxBemessungsergebnisse.Controls.Add(this.lbAuflagerlastEndzustand);
      this.gbxBemessungsergebnisse.Controls.Add(this.lbZweiPkt1);
      this.gbxBemessungsergebnisse.Controls.Add(this.lbZweiPkt0);
      this.gbxBemessungsergebnisse.Controls.Add(this.lbEinPkt1);
      this.gbxBemessungsergebnisse.Controls.Add(this.lbProzentwertEza);
      this.gbxBemessungsergebnisse.Controls.Add(this.lbProzentwertAuflagerlastMontage);
      this.gbxBemessungsergebnisse.Controls.Add(this.lbEinPkt0);
      this.gbxBemessungsergebnisse.Controls.Add(this.labelAuflagerMontage);
      this.gbxBemessungsergebnisse.Controls.Add(this.labelAuflagerEza);
      this.gbxBemessungsergebnisse.Controls.Add(this.lbMontage);
      this.gbxBemessungsergebnisse.Controls.Add(this.labelMontage);
      this.gbxBemessungsergebnisse.Controls.Add(this.labelBauzustand);
      this.gbxBemessungsergebnisse.Controls.Add(this.lbErgebnisse);
      this.gbxBemessungsergebnisse.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.gbxBemessungsergebnisse.ForeColor = System.Drawing.Color.MidnightBlue;
      this.gbxBemessungsergebnisse.Location = new System.Drawing.Point(5, 29);
      this.gbxBemessungsergebnisse.Name = "gbxBemessungsergebnisse";
      this.gbxBemessungsergebnisse.Size = new System.Drawing.Size(881, 58);
      this.gbxBemessungsergebnisse.TabIndex = 1;
      this.gbxBemessungsergebnisse.TabStop = false;
      this.gbxBemessungsergebnisse.Text = "Bemessungsergebnisse des Unter­projektes";
      // 
      // lbAuflagerlastMontage
      // 
      this.lbAuflagerlastMontage.AllowHtmlString = true;
      this.lbAuflagerlastMontage.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.lbAuflagerlastMontage.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
      this.lbAuflagerlastMontage.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      this.lbAuflagerlastMontage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
      this.lbAuflagerlastMontage.Location = new System.Drawing.Point(503, 20);
      this.lbAuflagerlastMontage.Name = "lbAuflagerlastMontage";
      this.lbAuflagerlastMontage.Size = new System.Drawing.Size(64, 14);
      this.lbAuflagerlastMontage.TabIndex = 14;
      this.lbAuflagerlastMontage.Text = "Keine Angabe";
      // 
      // lbAuflagerlastEndzustand
      // 
      this.lbAuflagerlastEndzustand.AllowHtmlString = true;
      this.lbAuflagerlastEndzustand.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.lbAuflagerlastEndzustand.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
      this.lbAuflagerlastEndzustand.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      this.lbAuflagerlastEndzustand.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
      this.lbAuflagerlastEndzustand.Location = new System.Drawing.Point(503, 37);
      this.lbAuflagerlastEndzustand.Name = "lbAuflagerlastEndzustand";
      this.lbAuflagerlastEndzustand.Size = new System.Drawing.Size(64, 14);
      this.lbAuflagerlastEndzustand.TabIndex = 13;
      this.lbAuflagerlastEndzustand.Text = "Keine Angabe";
      // 
      // lbZweiPkt1
      // 
      this.lbZweiPkt1.AllowHtmlString = true;
      this.lbZweiPkt1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.lbZweiPkt1.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
      this.lbZweiPkt1.Location = new System.Drawing.Point(488, 20);
      this.lbZweiPkt1.Name = "lbZweiPkt1";
      this.lbZweiPkt1.Size = new System.Drawing.Size(9, 13);
      this.lbZweiPkt1.TabIndex = 12;
      this.lbZweiPkt1.Text = "&&";
      // 
      // lbZweiPkt0
      // 
      this.lbZweiPkt0.AllowHtmlString = true;
      this.lbZweiPkt0.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.lbZweiPkt0.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
      this.lbZweiPkt0.Location = new System.Drawing.Point(488, 37);
      this.lbZweiPkt0.Name = "lbZweiPkt0";
      this.lbZweiPkt0.Size = new System.Drawing.Size(9, 13);
      this.lbZweiPkt0.TabIndex = 11;
      this.lbZweiPkt0.Text = "&&";
      // 
      // lbEinPkt1
      // 
      this.lbEinPkt1.AllowHtmlString = true;
      this.lbEinPkt1.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
      this.lbEinPkt1.Location = new System.Drawing.Point(409, 34);
      this.lbEinPkt1.Name = "lbEinPkt1";
      this.lbEinPkt1.Size = new System.Drawing.Size(74, 16);
      this.lbEinPkt1.TabIndex = 10;
      this.lbEinPkt1.Text = "Endzustand:";
      // 
      // lbProzentwertEza
      // 
      this.lbProzentwertEza.AllowHtmlString = true;
      this.lbProzentwertEza.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
      this.lbProzentwertEza.Location = new System.Drawing.Point(409, 17);
      this.lbProzentwertEza.Name = "lbProzentwertEza";
      this.lbProzentwertEza.Size = new System.Drawing.Size(63, 16);
      this.lbProzentwertEza.TabIndex = 9;
      this.lbProzentwertEza.Text = "Montage:";
      // 
      // lbProzentwertAuflagerlastMontage
      // 
      this.lbProzentwertAuflagerlastMontage.AllowHtmlString = true;
      this.lbProzentwertAuflagerlastMontage.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.lbProzentwertAuflagerlastMontage.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
      this.lbProzentwertAuflagerlastMontage.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      this.lbProzentwertAuflagerlastMontage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
      this.lbProzentwertAuflagerlastMontage.Location = new System.Drawing.Point(326, 20);
      this.lbProzentwertAuflagerlastMontage.Name = "lbProzentwertAuflagerlastMontage";
      this.lbProzentwertAuflagerlastMontage.Size = new System.Drawing.Size(77, 14);
      this.lbProzentwertAuflagerlastMontage.TabIndex = 8;
      this.lbProzentwertAuflagerlastMontage.Text = "Keine Angabe";
      // 
      // lbEinPkt0
      // 
      this.lbEinPkt0.AllowHtmlString = true;
      this.lbEinPkt0.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.lbEinPkt0.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
      this.lbEinPkt0.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      this.lbEinPkt0.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
      this.lbEinPkt0.Location = new System.Drawing.Point(326, 37);
      this.lbEinPkt0.Name = "lbEinPkt0";
      this.lbEinPkt0.Size = new System.Drawing.Size(77, 14);
      this.lbEinPkt0.TabIndex = 7;
      this.lbEinPkt0.Text = "Keine Angabe";
      // 
      // labelAuflagerMontage
      // 
      this.labelAuflagerMontage.AllowHtmlString = true;
      this.labelAuflagerMontage.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.labelAuflagerMontage.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
      this.labelAuflagerMontage.Location = new System.Drawing.Point(311, 20);
      this.labelAuflagerMontage.Name = "labelAuflagerMontage";
      this.labelAuflagerMontage.Size = new System.Drawing.Size(9, 13);
      this.labelAuflagerMontage.TabIndex = 5;
      this.labelAuflagerMontage.Text = "&&";
      // 
      // labelAuflagerEza
      // 
      this.labelAuflagerEza.AllowHtmlString = true;
      this.labelAuflagerEza.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.labelAuflagerEza.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
      this.labelAuflagerEza.Location = new System.Drawing.Point(311, 37);
      this.labelAuflagerEza.Name = "labelAuflagerEza";
      this.labelAuflagerEza.Size = new System.Drawing.Size(9, 13);
      this.labelAuflagerEza.TabIndex = 4;
      this.labelAuflagerEza.Text = "&&";
      // 
      // lbMontage
      // 
      this.lbMontage.AllowHtmlString = true;
      this.lbMontage.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
      this.lbMontage.Location = new System.Drawing.Point(232, 34);
      this.lbMontage.Name = "lbMontage";
      this.lbMontage.Size = new System.Drawing.Size(74, 16);
      this.lbMontage.TabIndex = 3;
      this.lbMontage.Text = "Endzustand:";
      // 
      // labelMontage
      // 
      this.labelMontage.AllowHtmlString = true;
      this.labelMontage.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
      this.labelMontage.Location = new System.Drawing.Point(232, 17);
      this.labelMontage.Name = "labelMontage";
      this.labelMontage.Size = new System.Drawing.Size(63, 16);
      this.labelMontage.TabIndex = 2;
      this.labelMontage.Text = "Montage:";
      // 
      // labelBauzustand
      // 
      this.labelBauzustand.AllowHtmlString = true;
      this.labelBauzustand.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.labelBauzustand.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
      this.labelBauzustand.Location = new System.Drawing.Point(9, 37);
      this.labelBauzustand.Name = "labelBauzustand";
      this.labelBauzustand.Size = new System.Drawing.Size(46, 13);
      this.labelBauzustand.TabIndex = 1;
      this.labelBauzustand.Text = "Auflager:";
      // 
      // lbErgebnisse
      // 
      this.lbErgebnisse.AllowHtmlString = true;
      this.lbErgebnisse.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.lbErgebnisse.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
      this.lbErgebnisse.Location = new System.Drawing.Point(9, 14);
      this.lbErgebnisse.Name = "lbErgebnisse";
      this.lbErgebnisse.Size = new System.Drawing.Size(201, 19);
      this.lbErgebnisse.TabIndex = 0;
      this.lbErgebnisse.Text = "Gesamter EPS-Träger";
      // 
      // XtraUserControlSTA_Status
      // 
      this.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.Appearance.Options.UseBackColor = true;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.gbxBemessungsergebnisse);
      this.Name = "XtraUserControlSTA_Status";
      this.Padding = new System.Windows.Forms.Padding(5, 0, 5, 5);
      this.Size = new System.Drawing.Size(891, 92);
      this.gbxBemessungsergebnisse.ResumeLayout(false);
      this.gbxBemessungsergebnisse.PerformLayout();
      this.ResumeLayout(false);

    }

    #endregion
  }
}
