/*
 * Edits two SLIM spacing settings of a SubProject, each chosen by radio buttons with an optional
 * typed value. Radio and edit handlers write the chosen option and the parsed numbers into the
 * SubProject. Whenever the SubProject reports a property change, LoadValues copies the stored
 * values back into the controls, ApplyValues turns them into VSProjekt fields and ValidateInput
 * checks them against the Grenzen limits. CalculationChanged fires only while the form is shown.
 * VSProjekt and Translation must be assigned before SubProject, because assigning SubProject runs
 * that whole chain at once. The form cancels every close while any limit check fails.
 */
using DevExpress.XtraEditors;
using Solmelix.Base;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Solmelix.VS
{
	public partial class FormMasseSlim : Form
	{
		/// <summary>
		/// Set only by ValidateInput: true when every limit check passes. While false,
		/// FormMasseSlim_FormClosing cancels every close, including the one from the OK button.
		/// </summary>
		private bool canClose = true;

		private SubProject subProject;

		private VSProjekt vsProjekt;

		private ITranslation translation;

		public VSProjekt VSProjekt
		{
			get
			{
				return this.vsProjekt;
			}
			set
			{
				this.vsProjekt = value;
			}
		}

		public SubProject SubProject
		{
			get
			{
				return this.subProject;
			}
			set
			{
				// Detaches from the previous SubProject first so that a replaced one no longer
				// drives this form, then attaches to the new one.
				if (this.SubProject != null)
				{
					this.SubProject.PropertyChanged -= new PropertyChangedEventHandler(this.SubProject_PropertyChanged);
				}
				this.subProject = value;
				if (this.SubProject != null)
				{
					this.SubProject.PropertyChanged += new PropertyChangedEventHandler(this.SubProject_PropertyChanged);
					// Refreshes at once with an empty property name. ApplyValues and ValidateInput
					// dereference VSProjekt and Translation, so both must already be set. The form
					// is normally hidden here, so no CalculationChanged is raised.
					this.SubProject_PropertyChanged(null, new PropertyChangedEventArgs(""));
				}
			}
		}

		public ITranslation Translation
		{
			get
			{
				return this.translation;
			}
			set
			{
				// Returning on the same instance stops the handler from being subscribed twice,
				// which would relabel the controls twice per change.
				if (this.translation == value)
				{
					return;
				}
				if (this.translation != null)
				{
					this.translation.TranslationChanged -= new EventHandler(this.Translation_TranslationChanged);
				}
				this.translation = value;
				if (this.translation != null)
				{
					this.translation.TranslationChanged += new EventHandler(this.Translation_TranslationChanged);
				}
			}
		}

		public event EventHandler CalculationChanged;

		public FormMasseSlim()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Order matters: the controls are loaded from the SubProject first, ApplyValues then reads
		/// those controls' text and radio states, and ValidateInput runs last.
		/// </summary>
		private void SubProject_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			this.LoadValues();
			this.ApplyValues();
			this.ValidateInput();
			// Skips the notification while hidden, as during the first SubProject assignment.
			if (this.Visible)
			{
				this.RaiseCalculationChangedEvent();
			}
		}

		protected virtual void RaiseCalculationChangedEvent()
		{
			if (this.CalculationChanged != null)
			{
				this.CalculationChanged(this, new EventArgs());
			}
		}

		/// <summary>
		/// Also called from Load, so the labels are translated once at startup even if no
		/// TranslationChanged event arrives.
		/// </summary>
		private void Translation_TranslationChanged(object sender, EventArgs e)
		{
			this.radioSchraegSlimGroesser.Text = this.Translation.GetText(18596L);
			this.radioSchraegSlimStandard.Text = this.Translation.GetText(18597L);
			this.radioExtendSlimVPlus.Text = this.Translation.GetText(18596L);
			this.radioExtendSlimVPlane.Text = this.Translation.GetText(18597L);
			this.radioExtendSlimVNotInvolved.Text = this.Translation.GetText(18601L);
			this.groupSchraegSlim.Text = this.Translation.GetText(18598L);
			this.groupExtendSlim.Text = this.Translation.GetText(18599L);
			this.groupRand.Text = this.Translation.GetText(18600L);
			this.buttonOK.Text = this.Translation.GetText(18604L);
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		private void FormMasseSlim_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (!this.canClose)
			{
				e.Cancel = true;
			}
		}

		private void editSchraegSlimGroesser_Enter(object sender, EventArgs e)
		{
			// Focusing the value field switches the choice to radioSchraegSlimStandard. Setting
			// Checked raises that radio's CheckedChanged handler, which writes the same option
			// value as the next line.
			if (!this.radioSchraegSlimStandard.Checked)
			{
				this.radioSchraegSlimStandard.Checked = true;
				this.SubProject.SetValue(rkKNGnWXmbDlXbCk5T.g8Zi1HmEv1RZkkSX0H.nkauNTOKn(47582), rkKNGnWXmbDlXbCk5T.g8Zi1HmEv1RZkkSX0H.nkauNTOKn(47626));
			}
		}

		private void editSchraegSlimGroesser_EditValueChanged(object sender, EventArgs e)
		{
			double value;
			// Stored as typed, like the spacing below; text that does not parse is not stored.
			if (double.TryParse(this.editSchraegSlimGroesser.Text, out value))
			{
				this.SubProject.SetValue(rkKNGnWXmbDlXbCk5T.g8Zi1HmEv1RZkkSX0H.nkauNTOKn(47242), value);
			}
		}

		private void radioSchraegSlimGroesser_CheckedChanged(object sender, EventArgs e)
		{
			if (this.radioSchraegSlimGroesser.Checked)
			{
				// Besides storing the option, this choice writes Grenzen.InfManRandSlim into a
				// separate SubProject key.
				this.SubProject.SetValue(rkKNGnWXmbDlXbCk5T.g8Zi1HmEv1RZkkSX0H.nkauNTOKn(47582), rkKNGnWXmbDlXbCk5T.g8Zi1HmEv1RZkkSX0H.nkauNTOKn(47616));
				this.SubProject.SetValue(rkKNGnWXmbDlXbCk5T.g8Zi1HmEv1RZkkSX0H.nkauNTOKn(47296), Grenzen.InfManRandSlim);
			}
		}

		private void radioSchraegSlimStandard_CheckedChanged(object sender, EventArgs e)
		{
			if (this.radioSchraegSlimStandard.Checked)
			{
				this.SubProject.SetValue(rkKNGnWXmbDlXbCk5T.g8Zi1HmEv1RZkkSX0H.nkauNTOKn(47582), rkKNGnWXmbDlXbCk5T.g8Zi1HmEv1RZkkSX0H.nkauNTOKn(47626));
			}
		}

		private void editAbstandSlim_Enter(object sender, EventArgs e)
		{
			// Focusing the spacing field switches the choice to radioExtendSlimVPlane. Its
			// CheckedChanged handler writes the same option value as the next line.
			if (!this.radioExtendSlimVPlane.Checked)
			{
				this.radioExtendSlimVPlane.Checked = true;
				this.SubProject.SetValue(rkKNGnWXmbDlXbCk5T.g8Zi1HmEv1RZkkSX0H.nkauNTOKn(47636), rkKNGnWXmbDlXbCk5T.g8Zi1HmEv1RZkkSX0H.nkauNTOKn(47686));
			}
		}

		private void editAbstandSlim_EditValueChanged(object sender, EventArgs e)
		{
			double value;
			if (double.TryParse(this.editAbstandSlim.Text, out value))
			{
				// Stored as typed (12 for 0.12 m), as LoadValues reads it; ApplyValues scales it.
				this.SubProject.SetValue(rkKNGnWXmbDlXbCk5T.g8Zi1HmEv1RZkkSX0H.nkauNTOKn(47390), value);
			}
		}

		private void radioExtendSlimVPlus_CheckedChanged(object sender, EventArgs e)
		{
			if (this.radioExtendSlimVPlus.Checked)
			{
				this.SubProject.SetValue(rkKNGnWXmbDlXbCk5T.g8Zi1HmEv1RZkkSX0H.nkauNTOKn(47636), rkKNGnWXmbDlXbCk5T.g8Zi1HmEv1RZkkSX0H.nkauNTOKn(47676));
			}
		}

		private void radioExtendSlimVPlane_CheckedChanged(object sender, EventArgs e)
		{
			if (this.radioExtendSlimVPlane.Checked)
			{
				this.SubProject.SetValue(rkKNGnWXmbDlXbCk5T.g8Zi1HmEv1RZkkSX0H.nkauNTOKn(47636), rkKNGnWXmbDlXbCk5T.g8Zi1HmEv1RZkkSX0H.nkauNTOKn(47686));
			}
		}

		private void radioExtendSlimVNotInvolved_CheckedChanged(object sender, EventArgs e)
		{
			if (this.radioExtendSlimVNotInvolved.Checked)
			{
				this.SubProject.SetValue(rkKNGnWXmbDlXbCk5T.g8Zi1HmEv1RZkkSX0H.nkauNTOKn(47636), rkKNGnWXmbDlXbCk5T.g8Zi1HmEv1RZkkSX0H.nkauNTOKn(47696));
			}
		}

		private void LoadValues()
		{
			// The defaults 15 and 12 apply when the SubProject has no stored value. They are in
			// the typed units that ApplyValues divides by 100. Setting Text here can raise the
			// edits' EditValueChanged handlers, which write the parsed value back to the
			// SubProject.
			this.editSchraegSlimGroesser.Text = this.SubProject.GetDouble(rkKNGnWXmbDlXbCk5T.g8Zi1HmEv1RZkkSX0H.nkauNTOKn(47242), 15.0).ToString();
			this.editAbstandSlim.Text = this.SubProject.GetDouble(rkKNGnWXmbDlXbCk5T.g8Zi1HmEv1RZkkSX0H.nkauNTOKn(47390), 12.0).ToString();
			// The stored option, or a default when none is stored, picks which of the two radios
			// to check.
			string @string = this.SubProject.GetString(rkKNGnWXmbDlXbCk5T.g8Zi1HmEv1RZkkSX0H.nkauNTOKn(47582), rkKNGnWXmbDlXbCk5T.g8Zi1HmEv1RZkkSX0H.nkauNTOKn(47606));
			if (!(@string == rkKNGnWXmbDlXbCk5T.g8Zi1HmEv1RZkkSX0H.nkauNTOKn(47616)))
			{
				if (@string == rkKNGnWXmbDlXbCk5T.g8Zi1HmEv1RZkkSX0H.nkauNTOKn(47626))
				{
					this.radioSchraegSlimStandard.Checked = true;
				}
				else
				{
					new ArgumentOutOfRangeException();
				}
			}
			else
			{
				this.radioSchraegSlimGroesser.Checked = true;
			}
			// The same selection pattern applies here, with three options for the V group.
			@string = this.SubProject.GetString(rkKNGnWXmbDlXbCk5T.g8Zi1HmEv1RZkkSX0H.nkauNTOKn(47636), rkKNGnWXmbDlXbCk5T.g8Zi1HmEv1RZkkSX0H.nkauNTOKn(47666));
			if (!(@string == rkKNGnWXmbDlXbCk5T.g8Zi1HmEv1RZkkSX0H.nkauNTOKn(47676)))
			{
				if (@string == rkKNGnWXmbDlXbCk5T.g8Zi1HmEv1RZkkSX0H.nkauNTOKn(47686))
				{
					this.radioExtendSlimVPlane.Checked = true;
				}
				else if (@string == rkKNGnWXmbDlXbCk5T.g8Zi1HmEv1RZkkSX0H.nkauNTOKn(47696))
				{
					this.radioExtendSlimVNotInvolved.Checked = true;
				}
				else
				{
					new ArgumentOutOfRangeException();
				}
			}
			else
			{
				this.radioExtendSlimVPlus.Checked = true;
			}
		}

		private void ApplyValues()
		{
			// Example: the text "15" gives RandSlim 0.15 and "12" gives AbstandSlim 0.12. Text
			// that does not parse leaves the previous VSProjekt value in place.
			if (double.TryParse(this.editSchraegSlimGroesser.Text, out double result))
			{
				this.VSProjekt.RandSlim = result / 100.0;
			}
			if (double.TryParse(this.editAbstandSlim.Text, out double result2))
			{
				this.VSProjekt.AbstandSlim = result2 / 100.0;
			}
			// The fixed choices override whatever was typed. With radioSchraegSlimGroesser
			// checked, RandSlim becomes 0.15. With radioExtendSlimVPlus checked, AbstandSlim
			// becomes 0.12. A typed 20 yields 0.20 only under the other choices.
			this.VSProjekt.RandSlim = (this.radioSchraegSlimGroesser.Checked ? 0.15 : this.VSProjekt.RandSlim);
			this.VSProjekt.AbstandSlim = (this.radioExtendSlimVPlus.Checked ? 0.12 : this.VSProjekt.AbstandSlim);
		}

		private void ValidateInput()
		{
			// The hint, the flag and the error marks are reset first, so each run reports only the
			// current failures. Each failing check then clears the flag, appends a separator and
			// its translated message to the hint, and marks the related edit.
			this.VSProjekt.HintStatusEingabenBox = "";
			this.VSProjekt.EingabenBoxOk = true;
			this.DxErrorProvider1.ClearErrors();
			// The two RandSlim limit checks both mark editSchraegSlimGroesser, and the two
			// AbstandSlim checks mark editAbstandSlim. The defaults 0.15 and 0.12 are used when no
			// value is stored.
			if (this.SubProject.GetDouble(rkKNGnWXmbDlXbCk5T.g8Zi1HmEv1RZkkSX0H.nkauNTOKn(47706), 0.15) > Grenzen.SupManRandSlim)
			{
				this.VSProjekt.EingabenBoxOk = false;
				TextEdit textEdit = this.editSchraegSlimGroesser;
				string text = this.Translation.GetText(18796L);
				this.VSProjekt.HintStatusEingabenBox = this.VSProjekt.HintStatusEingabenBox + rkKNGnWXmbDlXbCk5T.g8Zi1HmEv1RZkkSX0H.nkauNTOKn(47726) + text;
				this.DxErrorProvider1.SetError(textEdit, text);
			}
			if (this.SubProject.GetDouble(rkKNGnWXmbDlXbCk5T.g8Zi1HmEv1RZkkSX0H.nkauNTOKn(47732), 0.15) < Grenzen.InfManRandSlim)
			{
				this.VSProjekt.EingabenBoxOk = false;
				TextEdit textEdit2 = this.editSchraegSlimGroesser;
				string text2 = this.Translation.GetText(18811L);
				this.VSProjekt.HintStatusEingabenBox = this.VSProjekt.HintStatusEingabenBox + rkKNGnWXmbDlXbCk5T.g8Zi1HmEv1RZkkSX0H.nkauNTOKn(47752) + text2;
				this.DxErrorProvider1.SetError(textEdit2, text2);
			}
			if (this.SubProject.GetDouble(rkKNGnWXmbDlXbCk5T.g8Zi1HmEv1RZkkSX0H.nkauNTOKn(47758), 0.12) > Grenzen.SupManAbstandSlim)
			{
				this.VSProjekt.EingabenBoxOk = false;
				TextEdit textEdit3 = this.editAbstandSlim;
				string text3 = this.Translation.GetText(18799L);
				this.VSProjekt.HintStatusEingabenBox = this.VSProjekt.HintStatusEingabenBox + rkKNGnWXmbDlXbCk5T.g8Zi1HmEv1RZkkSX0H.nkauNTOKn(47784) + text3;
				this.DxErrorProvider1.SetError(textEdit3, text3);
			}
			if (this.SubProject.GetDouble(rkKNGnWXmbDlXbCk5T.g8Zi1HmEv1RZkkSX0H.nkauNTOKn(47790), 0.12) < Grenzen.InfManAbstandSlim)
			{
				this.VSProjekt.EingabenBoxOk = false;
				TextEdit textEdit4 = this.editAbstandSlim;
				string text4 = this.Translation.GetText(18812L);
				this.VSProjekt.HintStatusEingabenBox = this.VSProjekt.HintStatusEingabenBox + rkKNGnWXmbDlXbCk5T.g8Zi1HmEv1RZkkSX0H.nkauNTOKn(47816) + text4;
				this.DxErrorProvider1.SetError(textEdit4, text4);
			}
			// Only a clean pass replaces the hint with a single translated success text and allows
			// closing. After a failure the accumulated messages stay in the hint.
			if (this.VSProjekt.EingabenBoxOk)
			{
				this.canClose = true;
				this.VSProjekt.HintStatusEingabenBox = this.Translation.GetText(18760L);
			}
			else
			{
				this.canClose = false;
			}
		}

		private void FormMasseSlim_Load(object sender, EventArgs e)
		{
			// Applies the display masks to both typed-value edits before the first translation
			// pass sets the labels.
			NumericTools.SetEditDisplayMaskCmWithoutExtension(this.editSchraegSlimGroesser, 500);
			NumericTools.SetEditDisplayMaskCmWithoutExtension(this.editAbstandSlim, 500);
			this.Translation_TranslationChanged(sender, e);
		}
	}
}
