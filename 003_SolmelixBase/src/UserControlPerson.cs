/*
 * Shows one person's company, contact, address, phone and fax in DevExpress text editors, and
 * writes user edits back into that person. The Person setter subscribes to the person's
 * PropertyChanged and copies every field into the editors. Each editor's EditValueChanged handler
 * writes its value back to Person or Customer. The Translation setter subscribes to
 * TranslationChanged and relabels items and tooltips. The group header needs both a person and a
 * translation, so whichever setter runs second builds it, and Dispose clears both to detach the
 * handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
namespace Solmelix.Base {
  public class UserControlPerson : XtraUserControl {
    public UserControlPerson() {
      InitializeComponent();
    }

    #region Translation

    private ITranslation _translation;

    public ITranslation Translation {
      get => _translation;
      set {
        // Assigning the same instance returns early, so the handler is never attached twice. The
        // old instance is detached before the new one is stored, so it no longer relabels this
        // control.
        if (ReferenceEquals(_translation, value)) return;
        if (_translation != null) _translation.TranslationChanged -= TranslationTranslationChanged;
        _translation = value;
        if (_translation == null) return;
        _translation.TranslationChanged += TranslationTranslationChanged;
        // Applies the current texts at once instead of waiting for the next TranslationChanged.
        TranslationTranslationChanged(null, EventArgs.Empty);
      }
    }

    private void TranslationTranslationChanged(object s, EventArgs e) => Translate();

    private void Translate() {
      if(Translation==null)return;
      // ChangeGroupHeader reads Person.PersonType, so it is skipped without a person and the
      // header keeps its designer text "Person".
      if (Person!=null) ChangeGroupHeader();
      ItemCompany.Text = Translation.GetText(16908L);
      ItemCustomer.Text = Translation.GetText(8427L);
      ItemContact.Text = Translation.GetText(16907L);
      ItemStreet.Text = Translation.GetText(16906L);
      ItemCity.Text = Translation.GetText(16905L);
      ItemPhone.Text = Translation.GetText(16904L);
      ItemFax.Text = Translation.GetText(16903L);
      TextEditCompany.ToolTip = Translation.GetText(17468L);
      TextEditCustomer.ToolTip = Translation.GetText(17467L);
      TextEditContact.ToolTip = Translation.GetText(17466L);
      TextEditStreet.ToolTip = Translation.GetText(17465L);
      TextEditCity.ToolTip = Translation.GetText(17464L);
      TextEditPhone.ToolTip = Translation.GetText(17463L);
      TextEditFax.ToolTip = Translation.GetText(17462L);
    }

    #endregion Translation

    #region Person

    private IPerson _person;

    public IPerson Person {
      get => _person;
      set {
        if (ReferenceEquals(_person, value)) return;
        // Subscribing goes through a cast to the concrete Person class, so any other IPerson
        // implementation throws InvalidCastException here.
        if (_person != null) ((Person)_person).PropertyChanged -= PersonPropertyChanged;
        _person = value;
        if (_person != null) {
          ((Person)_person).PropertyChanged += PersonPropertyChanged;
          // The empty property name is only a placeholder; the handler ignores it and copies every
          // field. The customer row is hidden unless the person also implements ICustomer.
          PersonPropertyChanged(null, new System.ComponentModel.PropertyChangedEventArgs(string.Empty));          ItemCustomer.Visibility = Customer == null ? LayoutVisibility.Never : LayoutVisibility.Always;
          if(Translation!=null) ChangeGroupHeader();
        }
      }
    }

    public ICustomer Customer => _person as ICustomer;

    /// <summary>
    /// Every editor is refreshed whatever property changed. The Customer editor is left untouched
    /// when the person is not an ICustomer.
    /// </summary>
    private void PersonPropertyChanged(object s, System.ComponentModel.PropertyChangedEventArgs e) {
      TextEditCompany.EditValue = Person.Company;
      TextEditContact.EditValue = Person.Contact;
      TextEditStreet.EditValue = Person.Street;
      TextEditCity.EditValue = Person.City;
      TextEditPhone.EditValue = Person.Phone;
      TextEditFax.EditValue = Person.Fax;
      if (Customer != null) TextEditCustomer.EditValue = Customer.Project;
    }

    #endregion Person

    #region Change Data

    /// <summary>
    /// Each handler turns the editor value into a string with ToString and assigns it to the
    /// matching Person member. Person must therefore be non-null whenever an editor value changes.
    /// </summary>
    private void TextEditCompanyEditValueChanged(object sender, EventArgs e) => Person.Company = DevExpressTools.GetEditValueObject(sender).ToString();
    private void TextEditContactEditValueChanged(object sender, EventArgs e) => Person.Contact = DevExpressTools.GetEditValueObject(sender).ToString();
    private void TextEditStreetEditValueChanged(object sender, EventArgs e) => Person.Street = DevExpressTools.GetEditValueObject(sender).ToString();
    private void TextEditCityEditValueChanged(object sender, EventArgs e) => Person.City = DevExpressTools.GetEditValueObject(sender).ToString();
    private void TextEditPhoneEditValueChanged(object sender, EventArgs e) => Person.Phone = DevExpressTools.GetEditValueObject(sender).ToString();
    private void TextEditFaxEditValueChanged(object sender, EventArgs e) => Person.Fax = DevExpressTools.GetEditValueObject(sender).ToString();
    private void TextEditCustomerEditValueChanged(object sender, EventArgs e) => Customer.Project = DevExpressTools.GetEditValueObject(sender).ToString();
    #endregion Change Data

    /// <summary>
    /// For PersonType.Customer, texts 17165 and 17163 become "A (B)". Sender uses 17166 alone. Any
    /// other type throws ArgumentOutOfRangeException, and both Translation and Person must be set.
    /// </summary>
    private void ChangeGroupHeader() {
      switch (Person.PersonType) {
        case PersonType.Customer:
          LayoutControlGroup.Text = Translation.GetText(17165L) + " (" + Translation.GetText(17163L) + ")";
          return;
        case PersonType.Sender:
          LayoutControlGroup.Text = Translation.GetText(17166L);
          return;
        default:
          throw new ArgumentOutOfRangeException();
      }
    }

    #region Designer

    private System.ComponentModel.IContainer components;
    private LayoutControl LayoutControlMain;
    private LayoutControlGroup LayoutControlGroup;
    private TextEdit TextEditCompany;
    private LayoutControlItem ItemCompany;
    private TextEdit TextEditFax;
    private TextEdit TextEditPhone;
    private TextEdit TextEditCity;
    private TextEdit TextEditStreet;
    private TextEdit TextEditContact;
    private LayoutControlItem ItemContact;
    private LayoutControlItem ItemStreet;
    private LayoutControlItem ItemCity;
    private LayoutControlItem ItemPhone;
    private LayoutControlItem ItemFax;
    private ImageCollection imageCollection;
    private StyleController styleController;
    private TextEdit TextEditCustomer;
    private LayoutControlItem ItemCustomer;
    private ToolTipController toolTipController;

    /// <summary>
    /// Assigning null through the setters removes this control's handlers from the translation and
    /// the person.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if (disposing) {
        Translation = null;
        Person = null;
      }
      if (disposing && components != null) components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Rows are 22 px high, and the customer row sits at y=22 between company and contact. Each
    /// item's ImageIndex points to the image key of the same name.
    /// </summary>
    private void InitializeComponent() {
      components = new System.ComponentModel.Container();
      var resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlPerson));
      LayoutControlMain = new LayoutControl();
      TextEditCustomer = new TextEdit();
      toolTipController = new ToolTipController(components);
      imageCollection = new ImageCollection(components);
      TextEditFax = new TextEdit();
      TextEditPhone = new TextEdit();
      TextEditCity = new TextEdit();
      TextEditStreet = new TextEdit();
      TextEditContact = new TextEdit();
      TextEditCompany = new TextEdit();
      LayoutControlGroup = new LayoutControlGroup();
      ItemCompany = new LayoutControlItem();
      ItemContact = new LayoutControlItem();
      ItemStreet = new LayoutControlItem();
      ItemCity = new LayoutControlItem();
      ItemPhone = new LayoutControlItem();
      ItemFax = new LayoutControlItem();
      ItemCustomer = new LayoutControlItem();
      styleController = new StyleController(components);
      ((System.ComponentModel.ISupportInitialize)LayoutControlMain).BeginInit();
      LayoutControlMain.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)TextEditCustomer.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)imageCollection).BeginInit();
      ((System.ComponentModel.ISupportInitialize)TextEditFax.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)TextEditPhone.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)TextEditCity.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)TextEditStreet.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)TextEditContact.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)TextEditCompany.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)LayoutControlGroup).BeginInit();
      ((System.ComponentModel.ISupportInitialize)ItemCompany).BeginInit();
      ((System.ComponentModel.ISupportInitialize)ItemContact).BeginInit();
      ((System.ComponentModel.ISupportInitialize)ItemStreet).BeginInit();
      ((System.ComponentModel.ISupportInitialize)ItemCity).BeginInit();
      ((System.ComponentModel.ISupportInitialize)ItemPhone).BeginInit();
      ((System.ComponentModel.ISupportInitialize)ItemFax).BeginInit();
      ((System.ComponentModel.ISupportInitialize)ItemCustomer).BeginInit();
      ((System.ComponentModel.ISupportInitialize)styleController).BeginInit();
      SuspendLayout();
      //
      // LayoutControlMain
      //
      LayoutControlMain.AllowCustomization = false;
      LayoutControlMain.Controls.Add(TextEditCustomer);
      LayoutControlMain.Controls.Add(TextEditFax);
      LayoutControlMain.Controls.Add(TextEditPhone);
      LayoutControlMain.Controls.Add(TextEditCity);
      LayoutControlMain.Controls.Add(TextEditStreet);
      LayoutControlMain.Controls.Add(TextEditContact);
      LayoutControlMain.Controls.Add(TextEditCompany);
      LayoutControlMain.Dock = DockStyle.Fill;
      LayoutControlMain.Images = imageCollection;
      LayoutControlMain.Location = new Point(0, 0);
      LayoutControlMain.Name = "LayoutControlMain";
      LayoutControlMain.OptionsView.AllowHotTrack = true;
      LayoutControlMain.OptionsView.HighlightFocusedItem = true;
      LayoutControlMain.Root = LayoutControlGroup;
      LayoutControlMain.Size = new Size(389, 173);
      LayoutControlMain.StyleController = styleController;
      LayoutControlMain.TabIndex = 0;
      LayoutControlMain.Text = "LayoutControlMain";
      //
      // TextEditCustomer
      //
      TextEditCustomer.AllowHtmlTextInToolTip = DefaultBoolean.True;
      TextEditCustomer.Location = new Point(105, 52);
      TextEditCustomer.Name = "TextEditCustomer";
      TextEditCustomer.Properties.BorderStyle = BorderStyles.NoBorder;
      TextEditCustomer.Size = new Size(272, 18);
      TextEditCustomer.StyleController = LayoutControlMain;
      TextEditCustomer.TabIndex = 10;
      TextEditCustomer.ToolTipController = toolTipController;
      TextEditCustomer.EditValueChanged += TextEditCustomerEditValueChanged;
      //
      // toolTipController
      //
      toolTipController.AllowHtmlText = true;
      toolTipController.AutoPopDelay = 60000;
      toolTipController.ImageList = imageCollection;
      toolTipController.ToolTipType = ToolTipType.SuperTip;
      //
      // imageCollection
      //
      imageCollection.ImageStream = (ImageCollectionStreamer)resources.GetObject("imageCollection.ImageStream");
      imageCollection.Images.SetKeyName(0, "Company");
      imageCollection.Images.SetKeyName(1, "Contact");
      imageCollection.Images.SetKeyName(2, "Street");
      imageCollection.Images.SetKeyName(3, "City");
      imageCollection.Images.SetKeyName(4, "Phone");
      imageCollection.Images.SetKeyName(5, "Fax");
      imageCollection.Images.SetKeyName(6, "Customer");
      //
      // TextEditFax
      //
      TextEditFax.AllowHtmlTextInToolTip = DefaultBoolean.True;
      TextEditFax.EnterMoveNextControl = true;
      TextEditFax.Location = new Point(296, 140);
      TextEditFax.Name = "TextEditFax";
      TextEditFax.Properties.Appearance.Font = new Font(AppearanceObject.DefaultFont.FontFamily, 8.25f, FontStyle.Bold);
      TextEditFax.Properties.Appearance.Options.UseFont = true;
      TextEditFax.Properties.BorderStyle = BorderStyles.NoBorder;
      TextEditFax.Size = new Size(81, 18);
      TextEditFax.StyleController = LayoutControlMain;
      TextEditFax.TabIndex = 9;
      TextEditFax.ToolTipController = toolTipController;
      TextEditFax.EditValueChanged += TextEditFaxEditValueChanged;
      //
      // TextEditPhone
      //
      TextEditPhone.AllowHtmlTextInToolTip = DefaultBoolean.True;
      TextEditPhone.EnterMoveNextControl = true;
      TextEditPhone.Location = new Point(105, 140);
      TextEditPhone.Name = "TextEditPhone";
      TextEditPhone.Properties.Appearance.Font = new Font(AppearanceObject.DefaultFont.FontFamily, 8.25f, FontStyle.Bold);
      TextEditPhone.Properties.Appearance.Options.UseFont = true;
      TextEditPhone.Properties.BorderStyle = BorderStyles.NoBorder;
      TextEditPhone.Size = new Size(94, 18);
      TextEditPhone.StyleController = LayoutControlMain;
      TextEditPhone.TabIndex = 8;
      TextEditPhone.ToolTipController = toolTipController;
      TextEditPhone.EditValueChanged += TextEditPhoneEditValueChanged;
      //
      // TextEditCity
      //
      TextEditCity.AllowHtmlTextInToolTip = DefaultBoolean.True;
      TextEditCity.EnterMoveNextControl = true;
      TextEditCity.Location = new Point(105, 118);
      TextEditCity.Name = "TextEditCity";
      TextEditCity.Properties.Appearance.Font = new Font(AppearanceObject.DefaultFont.FontFamily, 8.25f, FontStyle.Bold);
      TextEditCity.Properties.Appearance.Options.UseFont = true;
      TextEditCity.Properties.BorderStyle = BorderStyles.NoBorder;
      TextEditCity.Size = new Size(272, 18);
      TextEditCity.StyleController = LayoutControlMain;
      TextEditCity.TabIndex = 7;
      TextEditCity.ToolTipController = toolTipController;
      TextEditCity.EditValueChanged += TextEditCityEditValueChanged;
      //
      // TextEditStreet
      //
      TextEditStreet.AllowHtmlTextInToolTip = DefaultBoolean.True;
      TextEditStreet.EnterMoveNextControl = true;
      TextEditStreet.Location = new Point(105, 96);
      TextEditStreet.Name = "TextEditStreet";
      TextEditStreet.Properties.Appearance.Font = new Font(AppearanceObject.DefaultFont.FontFamily, 8.25f, FontStyle.Bold);
      TextEditStreet.Properties.Appearance.Options.UseFont = true;
      TextEditStreet.Properties.BorderStyle = BorderStyles.NoBorder;
      TextEditStreet.Size = new Size(272, 18);
      TextEditStreet.StyleController = LayoutControlMain;
      TextEditStreet.TabIndex = 6;
      TextEditStreet.ToolTipController = toolTipController;
      TextEditStreet.EditValueChanged += TextEditStreetEditValueChanged;
      //
      // TextEditContact
      //
      TextEditContact.AllowHtmlTextInToolTip = DefaultBoolean.True;
      TextEditContact.EnterMoveNextControl = true;
      TextEditContact.Location = new Point(105, 74);
      TextEditContact.Name = "TextEditContact";
      TextEditContact.Properties.Appearance.Font = new Font(AppearanceObject.DefaultFont.FontFamily, 8.25f, FontStyle.Bold);
      TextEditContact.Properties.Appearance.Options.UseFont = true;
      TextEditContact.Properties.BorderStyle = BorderStyles.NoBorder;
      TextEditContact.Size = new Size(272, 18);
      TextEditContact.StyleController = LayoutControlMain;
      TextEditContact.TabIndex = 5;
      TextEditContact.ToolTipController = toolTipController;
      TextEditContact.EditValueChanged += TextEditContactEditValueChanged;
      //
      // TextEditCompany
      //
      TextEditCompany.AllowHtmlTextInToolTip = DefaultBoolean.True;
      TextEditCompany.EnterMoveNextControl = true;
      TextEditCompany.Location = new Point(105, 30);
      TextEditCompany.Name = "TextEditCompany";
      TextEditCompany.Properties.Appearance.Font = new Font(AppearanceObject.DefaultFont.FontFamily, 8.25f, FontStyle.Bold);
      TextEditCompany.Properties.Appearance.Options.UseFont = true;
      TextEditCompany.Properties.BorderStyle = BorderStyles.NoBorder;
      TextEditCompany.Size = new Size(272, 18);
      TextEditCompany.StyleController = LayoutControlMain;
      TextEditCompany.TabIndex = 4;
      TextEditCompany.ToolTipController = toolTipController;
      TextEditCompany.EditValueChanged += TextEditCompanyEditValueChanged;
      //
      // LayoutControlGroup
      //
      LayoutControlGroup.CustomizationFormText = "Person";
      LayoutControlGroup.HeaderButtonsLocation = GroupElementLocation.AfterText;
      LayoutControlGroup.Items.AddRange(new BaseLayoutItem[] {
        ItemCompany, ItemContact, ItemStreet, ItemCity, ItemPhone, ItemFax, ItemCustomer });
      LayoutControlGroup.Location = new Point(0, 0);
      LayoutControlGroup.Name = "LayoutControlGroup";
      LayoutControlGroup.Size = new Size(389, 173);
      LayoutControlGroup.Text = "Person";
      //
      // ItemCompany
      //
      ItemCompany.Control = TextEditCompany;
      ItemCompany.CustomizationFormText = "Company";
      ItemCompany.ImageIndex = 0;
      ItemCompany.Location = new Point(0, 0);
      ItemCompany.Name = "ItemCompany";
      ItemCompany.Size = new Size(369, 22);
      ItemCompany.Text = "Company";
      ItemCompany.TextSize = new Size(90, 16);
      //
      // ItemContact
      //
      ItemContact.Control = TextEditContact;
      ItemContact.CustomizationFormText = "Contact";
      ItemContact.ImageIndex = 1;
      ItemContact.Location = new Point(0, 44);
      ItemContact.Name = "ItemContact";
      ItemContact.Size = new Size(369, 22);
      ItemContact.Text = "Contact";
      ItemContact.TextSize = new Size(90, 16);
      //
      // ItemStreet
      //
      ItemStreet.Control = TextEditStreet;
      ItemStreet.CustomizationFormText = "Street";
      ItemStreet.ImageIndex = 2;
      ItemStreet.Location = new Point(0, 66);
      ItemStreet.Name = "ItemStreet";
      ItemStreet.Size = new Size(369, 22);
      ItemStreet.Text = "Street";
      ItemStreet.TextSize = new Size(90, 16);
      //
      // ItemCity
      //
      ItemCity.Control = TextEditCity;
      ItemCity.CustomizationFormText = "City";
      ItemCity.ImageIndex = 3;
      ItemCity.Location = new Point(0, 88);
      ItemCity.Name = "ItemCity";
      ItemCity.Size = new Size(369, 22);
      ItemCity.Text = "City";
      ItemCity.TextSize = new Size(90, 16);
      //
      // ItemPhone
      //
      ItemPhone.Control = TextEditPhone;
      ItemPhone.CustomizationFormText = "Phone";
      ItemPhone.ImageIndex = 4;
      ItemPhone.Location = new Point(0, 110);
      ItemPhone.Name = "ItemPhone";
      ItemPhone.Size = new Size(191, 25);
      ItemPhone.Text = "Phone";
      ItemPhone.TextSize = new Size(90, 16);
      //
      // ItemFax
      //
      ItemFax.Control = TextEditFax;
      ItemFax.CustomizationFormText = "Fax";
      ItemFax.ImageIndex = 5;
      ItemFax.Location = new Point(191, 110);
      ItemFax.Name = "ItemFax";
      ItemFax.Size = new Size(178, 25);
      ItemFax.Text = "Fax";
      ItemFax.TextSize = new Size(90, 16);
      //
      // ItemCustomer
      //
      ItemCustomer.Control = TextEditCustomer;
      ItemCustomer.CustomizationFormText = "Customer";
      ItemCustomer.ImageIndex = 6;
      ItemCustomer.Location = new Point(0, 22);
      ItemCustomer.Name = "ItemCustomer";
      ItemCustomer.Size = new Size(369, 22);
      ItemCustomer.Text = "Customer";
      ItemCustomer.TextSize = new Size(90, 16);
      //
      // styleController
      //
      styleController.Appearance.BackColor = Color.FromArgb(227, 239, 255);
      styleController.Appearance.Font = new Font(AppearanceObject.DefaultFont.FontFamily, 8.25f, FontStyle.Bold);
      styleController.Appearance.Options.UseBackColor = true;
      styleController.Appearance.Options.UseFont = true;
      styleController.AppearanceDropDown.BackColor = Color.LightCyan;
      styleController.AppearanceDropDown.Options.UseBackColor = true;
      styleController.AppearanceFocused.BackColor = Color.LightCyan;
      styleController.AppearanceFocused.Font = new Font(AppearanceObject.DefaultFont.FontFamily, 8.25f, FontStyle.Bold);
      styleController.AppearanceFocused.Options.UseBackColor = true;
      styleController.AppearanceFocused.Options.UseFont = true;
      styleController.BorderStyle = BorderStyles.NoBorder;
      //
      // UserControlPerson
      //
      AutoScaleDimensions = new SizeF(6f, 13f);
      AutoScaleMode = AutoScaleMode.Font;
      Controls.Add(LayoutControlMain);
      Name = "UserControlPerson";
      Size = new Size(389, 173);
      ((System.ComponentModel.ISupportInitialize)LayoutControlMain).EndInit();
      LayoutControlMain.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)TextEditCustomer.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)imageCollection).EndInit();
      ((System.ComponentModel.ISupportInitialize)TextEditFax.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)TextEditPhone.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)TextEditCity.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)TextEditStreet.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)TextEditContact.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)TextEditCompany.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)LayoutControlGroup).EndInit();
      ((System.ComponentModel.ISupportInitialize)ItemCompany).EndInit();
      ((System.ComponentModel.ISupportInitialize)ItemContact).EndInit();
      ((System.ComponentModel.ISupportInitialize)ItemStreet).EndInit();
      ((System.ComponentModel.ISupportInitialize)ItemCity).EndInit();
      ((System.ComponentModel.ISupportInitialize)ItemPhone).EndInit();
      ((System.ComponentModel.ISupportInitialize)ItemFax).EndInit();
      ((System.ComponentModel.ISupportInitialize)ItemCustomer).EndInit();
      ((System.ComponentModel.ISupportInitialize)styleController).EndInit();
      ResumeLayout(false);
    }

    #endregion Designer
  }
}
