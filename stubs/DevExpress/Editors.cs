// Stand-in for DevExpress.XtraEditors (DevExpress is not served): forms, user controls and editors
// built on the matching System.Windows.Forms controls. An editor holds its value in EditValue and
// raises EditValueChanged; masks are kept but not enforced.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }

    public partial class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = "";
        public bool UseMaskAsDisplayFormat { get; set; }
        public bool BeepOnError { get; set; }
        public bool IgnoreMaskBlank { get; set; }
        public bool ShowPlaceHolders { get; set; }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum EditValueChangedFiringMode { Default, Buffered }
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, Ellipsis, Plus, Minus, Delete, OK, Search, Clear, Combo }

    /// <summary>A button of a button edit; only its tooltips are used.</summary>
    public partial class EditorButton
    {
        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public string ToolTip { get; set; }
        public string Caption { get; set; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItem : Component, ISupportInitialize
    {
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public int EditValueChangedDelay { get; set; }
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public BorderStyles BorderStyle { get; set; }
        public bool ReadOnly { get; set; }
        public bool AutoHeight { get; set; } = true;
        public string NullText { get; set; } = "";
        public void BeginInit() { }
        public void EndInit() { }
    }

    public partial class RepositoryItemTextEdit : RepositoryItem
    {
        public MaskProperties Mask { get; } = new MaskProperties();
        public int MaxLength { get; set; }
    }

    public partial class RepositoryItemSpinEdit : RepositoryItemTextEdit
    {
        public bool IsFloatValue { get; set; } = true;
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        public decimal Increment { get; set; } = 1;
    }

    public partial class RepositoryItemProgressBar : RepositoryItem
    {
        public int Minimum { get; set; }
        public int Maximum { get; set; } = 100;
        public bool ShowTitle { get; set; }
    }
}

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    public partial class XtraForm : Form
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject LookAndFeel { get; } = new AppearanceObject();
    }

    public partial class XtraUserControl : UserControl
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public partial class XtraScrollableControl : ScrollableControl
    {
        public XtraScrollableControl() { AutoScroll = true; }
    }

    public partial class StyleController : Component, ISupportInitialize
    {
        public StyleController() { }
        public StyleController(IContainer container) { container?.Add(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public BorderStyles BorderStyle { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Base of the stand-in controls: tooltips and style, and an inner WinForms control
    /// that fills it and does the work.</summary>
    public partial class BaseControl : Control
    {
        private static readonly ToolTip SharedToolTip = new ToolTip();
        private SuperToolTip _superTip;
        private string _toolTip;
        protected Control Inner;

        public SuperToolTip SuperTip
        {
            get { return _superTip; }
            set { _superTip = value; UpdateToolTip(); }
        }

        public string ToolTip
        {
            get { return _toolTip; }
            set { _toolTip = value; UpdateToolTip(); }
        }

        public string ToolTipTitle { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public ToolTipController ToolTipController { get; set; }
        public DefaultBoolean AllowHtmlTextInToolTip { get; set; }
        public object StyleController { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public object LookAndFeel { get; } = new AppearanceObject();

        private void UpdateToolTip()
        {
            var text = _superTip != null ? _superTip.ToString() : _toolTip;
            SharedToolTip.SetToolTip(this, text);
            if (Inner != null) SharedToolTip.SetToolTip(Inner, text);
        }

        /// <summary>Puts the working control inside and passes its clicks and keys on.</summary>
        protected void Host(Control inner)
        {
            Inner = inner;
            inner.Dock = DockStyle.Fill;
            inner.Click += (s, e) => OnClick(e);
            inner.MouseDown += (s, e) => OnMouseDown(e);
            inner.MouseUp += (s, e) => OnMouseUp(e);
            inner.KeyDown += (s, e) => OnKeyDown(e);
            inner.GotFocus += (s, e) => OnGotFocus(e);
            inner.LostFocus += (s, e) => OnLostFocus(e);
            Controls.Add(inner);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (Inner != null && !Inner.Focused) Inner.Focus();
        }

        public override Font Font
        {
            get { return base.Font; }
            set { base.Font = value; if (Inner != null) Inner.Font = value; }
        }
    }

    /// <summary>An editor: EditValue holds the value, EditValueChanged tells of a change.</summary>
    public partial class BaseEdit : BaseControl
    {
        private object _editValue;
        protected bool Updating;

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;

        public virtual object EditValue
        {
            get { return _editValue; }
            set
            {
                if (Equals(_editValue, value)) return;
                var old = _editValue;
                if (EditValueChanging != null)
                {
                    var args = new ChangingEventArgs(old, value);
                    EditValueChanging(this, args);
                    if (args.Cancel) { ShowValue(); return; }
                }
                _editValue = value;
                ShowValue();
                OnEditValueChanged();
            }
        }

        public bool EnterMoveNextControl { get; set; }
        public bool IsModified { get; set; }
        public bool ReadOnly { get; set; }

        /// <summary>Shows the value in the inner control without raising events.</summary>
        protected virtual void ShowValue() { }

        protected virtual void OnEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Stores a value typed by the user.</summary>
        protected void SetValueFromUser(object value)
        {
            if (Updating) return;
            if (Equals(_editValue, value)) return;
            var old = _editValue;
            if (EditValueChanging != null)
            {
                var args = new ChangingEventArgs(old, value);
                EditValueChanging(this, args);
                if (args.Cancel) { ShowValue(); return; }
            }
            _editValue = value;
            IsModified = true;
            OnEditValueChanged();
        }

        public virtual void SelectAll() { }
    }

    public partial class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; private set; }
        public object NewValue { get; set; }
    }

    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    public partial class TextEdit : BaseEdit
    {
        protected readonly TextBox Box = new TextBox();
        private RepositoryItemTextEdit _properties;

        public TextEdit()
        {
            Size = new Size(100, 20);
            Box.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Host(Box);
            Box.TextChanged += (s, e) => SetValueFromUser(Box.Text);
            Box.KeyDown += (s, e) => { if (EnterMoveNextControl && e.KeyCode == Keys.Enter) Parent?.SelectNextControl(this, true, true, true, true); };
        }

        public RepositoryItemTextEdit Properties
        {
            get { return _properties ?? (_properties = CreateProperties()); }
        }

        protected virtual RepositoryItemTextEdit CreateProperties() { return new RepositoryItemTextEdit(); }

        public override string Text
        {
            get { return Box.Text; }
            set { Box.Text = value; }
        }

        protected override void ShowValue()
        {
            Updating = true;
            try { Box.Text = Properties.DisplayFormat.GetDisplayText(EditValue); }
            finally { Updating = false; }
        }

        public override void SelectAll() { Box.SelectAll(); }
    }

    public partial class SpinEdit : TextEdit
    {
        public new RepositoryItemSpinEdit Properties { get { return (RepositoryItemSpinEdit)base.Properties; } }
        protected override RepositoryItemTextEdit CreateProperties() { return new RepositoryItemSpinEdit(); }
        public decimal Value
        {
            get { return Convert.ToDecimal(EditValue ?? 0m); }
            set { EditValue = value; }
        }
    }

    public partial class SimpleButton : BaseControl, IButtonControl
    {
        private readonly Button _button = new Button();

        public SimpleButton()
        {
            Size = new Size(75, 23);
            Host(_button);
        }

        public override string Text
        {
            get { return _button.Text; }
            set { _button.Text = value; }
        }

        public DialogResult DialogResult { get; set; }
        public object ImageList { get; set; }
        public int ImageIndex { get; set; } = -1;
        public ImageLocation ImageLocation { get; set; }
        public Image Image { get { return _button.Image; } set { _button.Image = value; } }
        public bool AllowFocus { get; set; } = true;
        public bool AllowHtmlDraw { get; set; }

        public void NotifyDefault(bool value) { }

        public void PerformClick() { OnClick(EventArgs.Empty); }

        private static readonly System.Reflection.FieldInfo FormResult =
            typeof(Form).GetField("dialog_result", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);

        /// <summary>As a WinForms button: the form takes the button's DialogResult before the
        /// Click handlers run, so a handler can still cancel it. Mono closes a modal form as soon as
        /// its DialogResult is set, so the result is stored quietly first and set for real only if
        /// it is still there after the handlers.</summary>
        protected override void OnClick(EventArgs e)
        {
            var form = FindForm();
            if (form == null || DialogResult == DialogResult.None || FormResult == null)
            {
                if (form != null && DialogResult != DialogResult.None) form.DialogResult = DialogResult;
                base.OnClick(e);
                return;
            }
            FormResult.SetValue(form, DialogResult);
            base.OnClick(e);
            var result = form.DialogResult;
            if (result == DialogResult.None) return;
            FormResult.SetValue(form, DialogResult.None);
            form.DialogResult = result;
        }
    }

    public partial class LabelControl : BaseControl
    {
        private readonly Label _label = new Label();

        public LabelControl()
        {
            Size = new Size(63, 13);
            _label.AutoSize = false;
            Host(_label);
        }

        public override string Text
        {
            get { return _label.Text; }
            set { _label.Text = value; }
        }

        public LabelAutoSizeMode AutoSizeMode { get; set; }
        public bool AllowHtmlString { get; set; }
        public Image Image { get { return _label.Image; } set { _label.Image = value; } }
    }

    public partial class PanelControl : Panel, ISupportInitialize
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public new BorderStyles BorderStyle { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public partial class GroupControl : PanelControl
    {
        public override string Text { get; set; }
    }

    public partial class ProgressBarControl : BaseControl
    {
        private readonly ProgressBar _bar = new ProgressBar();

        public ProgressBarControl()
        {
            Size = new Size(100, 18);
            Host(_bar);
        }

        public RepositoryItemProgressBar Properties { get; } = new RepositoryItemProgressBar();

        public int Position
        {
            get { return _bar.Value; }
            set { _bar.Value = Math.Max(_bar.Minimum, Math.Min(_bar.Maximum, value)); }
        }
    }

    public static partial class XtraMessageBox
    {
        public static DialogResult Show(string text) { return MessageBox.Show(text); }
        public static DialogResult Show(string text, string caption) { return MessageBox.Show(text, caption); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(text, caption, buttons); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(text, caption, buttons, icon); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(owner, text, caption, buttons, icon); }
    }
}
