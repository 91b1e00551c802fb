using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using FormBorderStyle = System.Windows.Forms.FormBorderStyle;

namespace Solmelix.Base
{
  /// <summary>
  /// Form to edit an integer or floating point value.
  /// </summary>
  /// <seealso cref="System.Windows.Forms.Form"/>
  public class FormEditValue : Form
  {
    #region Public Fields
    
    #region fields MESSAGES
    
    /// <summary>
    /// Message for empty input box
    /// </summary>
    public static string MessageInputEmpty;

    /// <summary>
    /// Message for to small value input box
    /// </summary>
    public static string MessageValueToSmall;

    /// <summary>
    /// Message for to big value input box
    /// </summary>
    public static string MessageValueToBig;

    /// <summary>
    /// Message for invalid input
    /// </summary>
    public static string MessageInputInvalid;

    /// <summary>
    /// Caption of the message box for wrong input
    /// </summary>
    public static string MessageAttentionWrongInput;

    #endregion

    /// <summary>
    /// Help provider of the input box.
    /// </summary>
    public System.Windows.Forms.HelpProvider helpProviderEditValue;

    #endregion
    #region Private Constants

    private double _minValue; // minimum input value
    private double _maxValue; // maximum input value

    #endregion
    #region Private Fields

    //Für die Darstellung auf zweitem Monitor. Die Position bezieht sich auf die obere linke Ecke des primären Monitors (0 / 0).
    private Point _xPos = new Point(new Size(0, 0));

    private Point _mousePos = new Point(new Size(0, 0));
    private Point _difference = new Point(new Size(0, 0));
    private bool _mouseDown;
    private SuperToolTip _superToolTip;

    private System.ComponentModel.IContainer components;
    private DevExpress.XtraEditors.TextEdit tbEditValue;
    private System.Windows.Forms.ImageList ilEditValue;
    private DevExpress.XtraEditors.SimpleButton cmdOk;
    private DevExpress.XtraEditors.SimpleButton cmdAbort;
    private DevExpress.Utils.ImageCollection imageCollection1;
    private DevExpress.Utils.ToolTipController toolTipController;

    #endregion
    #region Public Methods and Operators

    /// <summary>
    /// Show a <see cref="FormEditValue" /> dialog and return the value from <see cref="TextEdit" />.
    /// </summary>
    /// <param name="editValue">The input and return <see cref="editValue" /> stored in <see cref="TextEdit" />.</param>
    /// <param name="minValue">The minimum input value.</param>
    /// <param name="maxValue">Die max value.</param>
    /// <param name="superToolTip">The <see cref="SuperToolTip" /> to show on <see cref="TextEdit" />.</param>
    /// <returns>Returns true if closure is <see cref="DialogResult.OK" />, <c>false</c> in other case.</returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static bool EditValue(ref double editValue, int minValue, int maxValue, SuperToolTip superToolTip)
    {
      // The using block disposes the form and its components after ShowDialog returns, on every
      // path.
      using (var dialog = new FormEditValue())
      {
        // The bounds are kept as double so CmdOkClick compares both overloads the same way.
        dialog._minValue = minValue;
        dialog._maxValue = maxValue;
        SetupTextEditInt(dialog.tbEditValue, editValue, minValue, maxValue);
        dialog.SetSuperTip(superToolTip);
        // editValue is written only on OK; on cancel or close the caller keeps its old value.
        if (dialog.ShowDialog() == DialogResult.OK)
        {
          // Read back from the editor, not from the text parsed in CmdOkClick.
          editValue = NumericTools.GetEditValueDouble(dialog.tbEditValue);
          return true;
        }
      }

      //Der alte Wert soll schon aus Sicherheitsgründen bestehen bleiben, falls der Wert nicht im Interval liegt.
      return false;
    }

    /// <summary>
    /// Show a <see cref="FormEditValue" /> dialog and return the value from <see cref="TextEdit" />.
    /// </summary>
    /// <param name="editValue">The input and return editValue stored in <see cref="TextEdit" />.</param>
    /// <param name="minValue">The minimum input value.</param>
    /// <param name="maxValue">Die max value.</param>
    /// <param name="superToolTip">The <see cref="SuperToolTip" /> to show on <see cref="TextEdit" />.</param>
    /// <returns>Returns true if closure is <see cref="DialogResult.OK" />, <c>false</c> in other case.</returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static bool EditValue(ref double editValue, double minValue, double maxValue, SuperToolTip superToolTip)
    {
      using (var dialog = new FormEditValue())
      {
        dialog._minValue = minValue;
        dialog._maxValue = maxValue;
        SetupTextEditFloat(dialog.tbEditValue, editValue, minValue, maxValue);
        dialog.SetSuperTip(superToolTip);
        if (dialog.ShowDialog() == DialogResult.OK)
        {
          editValue = NumericTools.GetEditValueDouble(dialog.tbEditValue);
          return true;
        }
      }

      return false;
    }

    #endregion
    #region Methods

    /// <summary>
    /// Setups <see cref="TextEdit" /> for to show float values.
    /// </summary>
    /// <param name="textEdit">The <see cref="TextEdit" /> to setup its binding and masking</param>
    /// <param name="editValue">The edit value.</param>
    /// <param name="minValue">The minimum input value.</param>
    /// <param name="maxValue">The maximum input value.</param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void SetupTextEditFloat(TextEdit textEdit, double editValue, double minValue, double maxValue)
    {
      ((RepositoryItem) textEdit.Properties).DisplayFormat.FormatString = maxValue > 9999.9
        ? Strings.Get(736)
        : Strings.Get(720);

      ((RepositoryItem) textEdit.Properties).DisplayFormat.FormatType = FormatType.Custom;

      textEdit.Properties.Mask.MaskType = MaskType.RegEx;
      textEdit.Properties.Mask.UseMaskAsDisplayFormat = false;
      // A mask allowing a minus sign is used only when minValue is negative; otherwise '-' cannot
      // be typed.
      textEdit.Properties.Mask.EditMask = minValue < 0
        ? NumericTools.Float5DigitsWithNegative
        : NumericTools.Float5Digits;
      textEdit.Properties.Mask.BeepOnError = true;
      // Assigned after the mask is set so the value is shown under the final mask and display
      // format.
      textEdit.EditValue = editValue;
    }

    /// <summary>
    /// Setups <see cref="TextEdit" /> for to show integer values.
    /// </summary>
    /// <param name="textEdit">The text edit.</param>
    /// <param name="editValue">The edit value.</param>
    /// <param name="minValue">The minimum input value.</param>
    /// <param name="maxValue">The maximum input value.</param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void SetupTextEditInt(TextEdit textEdit, double editValue, double minValue, double maxValue)
    {
      ((RepositoryItem) textEdit.Properties).DisplayFormat.FormatString = Strings.Get(752);
      ((RepositoryItem) textEdit.Properties).DisplayFormat.FormatType = FormatType.Custom;
      textEdit.Properties.Mask.MaskType = MaskType.RegEx;
      textEdit.Properties.Mask.UseMaskAsDisplayFormat = false;
      // The order matters: any negative minimum picks a signed mask before maxValue is looked at,
      // so the branch for maxValue > 99999 applies only to non-negative ranges.
      if (minValue < -99999)
      {
        textEdit.Properties.Mask.EditMask = Strings.Get(768);
      }
      else if (minValue < 0)
      {
        textEdit.Properties.Mask.EditMask = Strings.Get(790);
      }
      else if (maxValue > 99999)
      {
        textEdit.Properties.Mask.EditMask = Strings.Get(812);
      }
      else
      {
        textEdit.Properties.Mask.EditMask = Strings.Get(830);
      }

      textEdit.Properties.Mask.BeepOnError = true;
      // Math.Round uses banker's rounding, so 2.5 shows as 2 and 3.5 as 4.
      textEdit.EditValue = Math.Round(editValue);
    }
    
    /// <summary>
    /// Replaces Comma or Point with the local settings.
    /// </summary>
    /// <param name="control">The control.</param>
    /// <returns>The text of the field is he separator defined.</returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private static string GetText(Control control)
    {
      // Both ',' and '.' become the current culture's decimal separator. With ',' as the
      // separator, "1.5" becomes "1,5"; with '.', "1,5" becomes "1.5". Digit-group separators are
      // rewritten too, so grouped input is not preserved.
      return
        control.Text.Replace(
            NumberFormatInfo.CurrentInfo.NumberDecimalSeparator != ","
              ? ","
              : ".", NumberFormatInfo.CurrentInfo.NumberDecimalSeparator)
          .Replace(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator != "."
              ? "."
              : ",",
            NumberFormatInfo.CurrentInfo.NumberDecimalSeparator);
    }

    #endregion

    #region Constructors

    /// <summary>
    /// Initializes the messages of the <see cref="FormEditValue" /> class.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    static FormEditValue()
    {
      // Runs once per application before first use. The messages are public static, so callers can
      // replace them, and the change affects all later dialogs.
      MessageInputEmpty = Strings.Get(1242);
      MessageValueToSmall = Strings.Get(1312);
      MessageValueToBig = Strings.Get(1400);
      MessageInputInvalid = Strings.Get(1474);
      MessageAttentionWrongInput = Strings.Get(1536);
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="FormEditValue" /> class.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public FormEditValue()
    {
      this.InitializeComponent();
    }

    #endregion

    #region Private Methods

    /// <summary>
    /// Positions the form next to the mouse cursor on load.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    void FrmEditIntOnLoad(object sender, EventArgs e)
    {
      //Visual Studio Gesamtanzeigefläche (alle Monitore)
      System.Drawing.Point mousePos = Control.MousePosition;

      //Auf welchem Bildschirm? alle Bildschirme prüfen
      System.Drawing.Rectangle c;
      c = new Rectangle();
      // The union starts from an empty rectangle at (0,0), so the origin is always inside the
      // bounds.
      for (int i = 0; i < Screen.AllScreens.Length; i++)
      {
        c = Rectangle.Union(c, Screen.AllScreens[i].WorkingArea);
      }
      // Places the form 10 px right of and below the cursor, clamped into the bounding box of all
      // working areas. For a 169x60 form at cursor (1900, 500) with bounds 0..1920, X becomes
      // min(1920-169, 1910) = 1751. Gaps between monitors inside the box are not excluded.
      Location = new System.Drawing.Point(Math.Max(c.Left, Math.Min(c.Right - Width, mousePos.X + 10)),
        Math.Max(c.Top, Math.Min(c.Bottom - Height, mousePos.Y + 10)));
      // Focus and full selection let the first keystroke replace the preset value.
      ActiveControl = this.tbEditValue;
      this.tbEditValue.SelectAll();
      //Position speichern für Wiederanzeige
      _xPos = Location;
    }

    /// <summary>
    /// Shows <see cref="ToolTip" /> of <see cref="TextEdit" /> after <see cref="FormEditValue" /> is shown.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    void FrmEditIntOnShown(object sender, EventArgs e)
    {
      this.ShowSuperToolTip();
    }

    /// <summary>
    /// Raises the click event of the Button OK.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    void CmdOkClick(object sender, EventArgs e)
    {
      try
      {
        // Checked before parsing so empty input shows MessageInputEmpty rather than the parser's
        // own message.
        if (string.IsNullOrEmpty(this.tbEditValue.Text))
        {
          throw new Exception(MessageInputEmpty);
        }

        // Parses with the current culture, which is why GetText normalises the separator first. A
        // FormatException or OverflowException ends in the same catch as the range errors, and its
        // message is inserted into MessageInputInvalid.
        double editValue = double.Parse(FormEditValue.GetText(this.tbEditValue));
        if (editValue < _minValue)
        {
          // MessageValueToSmall and MessageValueToBig are format strings; placeholder {0} receives
          // the bound.
          throw new Exception(string.Format(MessageValueToSmall, _minValue));
        }

        if (editValue > _maxValue)
        {
          throw new Exception(string.Format(MessageValueToBig, _maxValue));
        }

        // Reached only when the value parsed and lies within [_minValue, _maxValue], both ends
        // inclusive.
        DialogResult = DialogResult.OK;
      }
      catch (Exception ex)
      {
        DevExpress.XtraEditors.XtraMessageBox.Show(string.Format(MessageInputInvalid, ex.Message),
          MessageAttentionWrongInput, MessageBoxButtons.OK, MessageBoxIcon.Error);
        // The OK button carries DialogResult.OK from the designer, so the click would close the
        // dialog anyway; resetting to None keeps it open for correction after the error box.
        DialogResult = DialogResult.None;
      }
    }

    /// <summary>
    /// Draws Form with mouse key down for transparency on desktop
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    void FrmEditIntOnMouseDown(object sender, MouseEventArgs e)
    {
      // Records the form location and screen cursor position at the start of a press on the form
      // surface.
      _mouseDown = true;
      _xPos = Location;
      _mousePos = Control.MousePosition;
      _difference = new Point(0, 0);
    }

    /// <summary>
    /// Draws Form with mouse key up
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    void FrmEditIntOnMouseUp(object sender, MouseEventArgs e)
    {
      _mouseDown = false;
      // Moves the form by the cursor offset since mouse down.
      Location = new Point(_xPos.X + _difference.X, _xPos.Y + _difference.Y);
    }

    /// <summary>
    /// Draw Form with mouse-keyDown
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    void FrmEditIntOnMouseMove(object sender, MouseEventArgs e)
    {
      // _difference is updated only while the button is held.
      if (_mouseDown)
      {
        _difference.X = Control.MousePosition.X - _mousePos.X;
        _difference.Y = Control.MousePosition.Y - _mousePos.Y;
      }
    }

    /// <summary>
    /// Shows <see cref="superToolTip" /> on <see cref="tbEditValue" />.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void ShowSuperToolTip()
    {
      // Wenn ein TooTip hinzugefügt wurde, dann wird er auch angezeigt
      if (_superToolTip != null)
      {
        ToolTipControllerShowEventArgs args = new ToolTipControllerShowEventArgs();
        args.SuperTip = _superToolTip;
        args.ToolTipLocation = ToolTipLocation.BottomLeft;
        // The hint is shown at the bottom left of the editor.
        this.toolTipController.ShowHint(args, tbEditValue);
      }
    }

    /// <summary>
    /// Sets the <see cref="superToolTip" /> on <see cref="tbEditValue" />.
    /// </summary>
    /// <param name="newToolTip">The <see cref="superToolTip" />.</param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void SetSuperTip(SuperToolTip newToolTip)
    {
      toolTipController.SetSuperTip((Control) this.tbEditValue, newToolTip);
      // Stored so FrmEditIntOnShown can show the tip once the form is visible; null means no tip
      // is shown.
      _superToolTip = newToolTip;
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override void Dispose(bool disposing)
    {
      // components owns the image list, image collection and tooltip controller; the other
      // controls are disposed through base.Dispose.
      if (disposing && (this.components != null))
      {
        this.components.Dispose();
      }

      base.Dispose(disposing);
    }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources =
        new System.ComponentModel.ComponentResourceManager(typeof(FormEditValue));
      this.tbEditValue = new DevExpress.XtraEditors.TextEdit();
      this.ilEditValue = new System.Windows.Forms.ImageList(this.components);
      this.cmdOk = new DevExpress.XtraEditors.SimpleButton();
      this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
      this.cmdAbort = new DevExpress.XtraEditors.SimpleButton();
      this.helpProviderEditValue = new System.Windows.Forms.HelpProvider();
      this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
      ((System.ComponentModel.ISupportInitialize) (this.tbEditValue.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize) (this.imageCollection1)).BeginInit();
      this.SuspendLayout();
      // 
      // tbEditValue
      // 
      this.tbEditValue.EditValue = new decimal(new int[] {99999, 0, 0, 0});
      this.helpProviderEditValue.SetHelpKeyword(this.tbEditValue,
        Strings.Get(848));
      this.helpProviderEditValue.SetHelpNavigator(this.tbEditValue,
        System.Windows.Forms.HelpNavigator.TopicId);
      this.tbEditValue.Location = new System.Drawing.Point(12, 13);
      this.tbEditValue.Name = Strings.Get(860);
      this.tbEditValue.Properties.Appearance.Font = new System.Drawing.Font(Strings.Get(888), 24F,
        System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte) (0)));
      this.tbEditValue.Properties.Appearance.Options.UseFont = true;
      this.tbEditValue.Properties.Appearance.Options.UseTextOptions = true;
      this.tbEditValue.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.tbEditValue.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
      this.helpProviderEditValue.SetShowHelp(this.tbEditValue, true);
      this.tbEditValue.Size = new System.Drawing.Size(88, 36);
      this.tbEditValue.TabIndex = 0;
      // 
      // ilEditValue
      // 
      this.ilEditValue.ImageStream =
        ((System.Windows.Forms.ImageListStreamer) (resources.GetObject(Strings.Get(902))));
      this.ilEditValue.TransparentColor = System.Drawing.Color.Transparent;
      this.ilEditValue.Images.SetKeyName(0, Strings.Get(958));
      this.ilEditValue.Images.SetKeyName(1, Strings.Get(982));
      // 
      // cmdOk
      // 
      this.cmdOk.Appearance.BackColor = System.Drawing.Color.Silver;
      this.cmdOk.Appearance.BackColor2 = System.Drawing.Color.Transparent;
      this.cmdOk.Appearance.BorderColor = System.Drawing.Color.Transparent;
      this.cmdOk.Appearance.Options.UseBackColor = true;
      this.cmdOk.Appearance.Options.UseBorderColor = true;
      this.cmdOk.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.cmdOk.ImageIndex = 0;
      this.cmdOk.ImageList = this.imageCollection1;
      this.cmdOk.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
      this.cmdOk.Location = new System.Drawing.Point(100, 12);
      this.cmdOk.Name = Strings.Get(1014);
      this.cmdOk.Size = new System.Drawing.Size(30, 37);
      this.cmdOk.TabIndex = 23;
      this.cmdOk.Click += new System.EventHandler(this.CmdOkClick);
      // 
      // imageCollection1
      // 
      this.imageCollection1.ImageSize = new System.Drawing.Size(24, 24);
      this.imageCollection1.ImageStream =
        ((DevExpress.Utils.ImageCollectionStreamer) (resources.GetObject(Strings.Get(1034))));
      this.imageCollection1.Images.SetKeyName(0, Strings.Get(1092));
      this.imageCollection1.Images.SetKeyName(1, Strings.Get(1112));
      // 
      // cmdAbort
      // 
      this.cmdAbort.Appearance.BackColor = System.Drawing.Color.Silver;
      this.cmdAbort.Appearance.BackColor2 = System.Drawing.Color.Transparent;
      this.cmdAbort.Appearance.BorderColor = System.Drawing.Color.Black;
      this.cmdAbort.Appearance.Options.UseBackColor = true;
      this.cmdAbort.Appearance.Options.UseBorderColor = true;
      this.cmdAbort.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.cmdAbort.ImageIndex = 1;
      this.cmdAbort.ImageList = this.imageCollection1;
      this.cmdAbort.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
      this.cmdAbort.Location = new System.Drawing.Point(129, 12);
      this.cmdAbort.Name = Strings.Get(1140);
      this.cmdAbort.Size = new System.Drawing.Size(30, 37);
      this.cmdAbort.TabIndex = 24;
      this.helpProviderEditValue.HelpNamespace = "";
      // 
      // FormEditValue
      // 
      this.AcceptButton = this.cmdOk;
      this.AutoScaleDimensions = new System.Drawing.SizeF(15F, 29F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackgroundImage = global::Solmelix.Base.Properties.Resources.InputForm;
      this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.CancelButton = this.cmdAbort;
      this.ClientSize = new System.Drawing.Size(169, 60);
      this.Controls.Add(this.cmdAbort);
      this.Controls.Add(this.cmdOk);
      this.Controls.Add(this.tbEditValue);
      this.Font = new System.Drawing.Font(Strings.Get(1168), 24F, System.Drawing.FontStyle.Bold,
        System.Drawing.GraphicsUnit.Pixel, ((byte) (0)));
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.KeyPreview = true;
      this.Margin = new System.Windows.Forms.Padding(6);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = Strings.Get(1182);
      this.Opacity = 0.8;
      this.ShowInTaskbar = false;
      this.Text = Strings.Get(1212);
      this.TransparencyKey = System.Drawing.SystemColors.Control;
      this.Load += new System.EventHandler(this.FrmEditIntOnLoad);
      this.Shown += new System.EventHandler(this.FrmEditIntOnShown);
      this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FrmEditIntOnMouseDown);
      this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FrmEditIntOnMouseMove);
      this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.FrmEditIntOnMouseUp);
      ((System.ComponentModel.ISupportInitialize) (this.tbEditValue.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize) (this.imageCollection1)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion
  }
}
