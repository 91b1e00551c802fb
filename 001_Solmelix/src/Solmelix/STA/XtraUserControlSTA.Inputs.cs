/*
 * The steps OnSubProjectPropertyChanged runs after loading the edits, and the write-backs of the
 * fourteen edits: a value the user enters goes through PersistDesignData into the sub-project, whose
 * PropertyChanged then refreshes this control, the status control and the ribbon.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Solmelix.Base;

namespace Solmelix.STA
{
    public partial class XtraUserControlSTA
    {
        /// <summary>
        /// The cross-section tab is named after the system type it shows.
        /// </summary>
        private void ApplyDesignData(DesignData designData)
        {
            switch (designData.Systemtyp)
            {
                case Types.Systemtyp.Piplatte:
                    nebentraegerTabPage.Text = Translation.GetText(17093);
                    break;
                case Types.Systemtyp.Trogplatte:
                    nebentraegerTabPage.Text = Translation.GetText(17094);
                    break;
                case Types.Systemtyp.Nebentraeger:
                    nebentraegerTabPage.Text = Translation.GetText(17095);
                    break;
            }
        }

        /// <summary>
        /// Marks the edits whose values lie outside the scope of the design table.
        /// </summary>
        private void ApplyResultData(DesignData designData)
        {
            errorProvider.ClearErrors();
            if (DesignValues == null) return;
            foreach (var error in new ScopeChecks(designData, DesignValues, Translation).Errors)
            {
                var edit = EditOf(error.TypeEingabe);
                if (edit != null) errorProvider.SetError(edit, error.Text);
            }
        }

        private TextEdit EditOf(ErrorType errorType)
        {
            switch (errorType)
            {
                case ErrorType.Spannweite: return SpannweiteEdit;
                case ErrorType.Ueberhoehung: return UeberhoehungEdit;
                case ErrorType.Steghoehe: return SystemhoeheEdit;
                case ErrorType.Plattendicke: return DickeAufbetonEdit;
                case ErrorType.StegbreiteUntenZuKlein: return StegbreiteUntenEdit;
                case ErrorType.StegbreiteObenZuKlein:
                case ErrorType.StegbreiteObenZuGross:
                case ErrorType.StegbreiteObenUnten: return StegbreiteObenEdit;
                case ErrorType.Systembreite: return SystemweiteEdit;
                case ErrorType.Stegabstand: return StegabstandEdit;
                case ErrorType.Kopfbreite: return BreiteKopfEdit;
                case ErrorType.AbstandPlatten:
                case ErrorType.AbstandPlattenMindest: return AbstandPlattenEdit;
                default: return null;
            }
        }

        /// <summary>
        /// Shows the sub-project's position and description as the object on both input tabs.
        /// </summary>
        private void Auftragsdaten()
        {
            var objekt = systemObjektLabel.Text.Split(':')[0] + ": " +
                         string.Join(" ", new[] { SubProject.Position, SubProject.Description }).Trim();
            systemObjektLabel.Text = objekt;
            nebentraegerObjektLabel.Text = objekt;
        }

        /// <summary>
        /// Hints for the input fields, named after the value they take.
        /// </summary>
        private void HintsBerechnenOnce()
        {
            if (HintTools == null) return;
            var hints = new (TextEdit edit, string title)[]
            {
                (DickeAufbetonEdit, "Dicke Aufbeton"), (BreiteUnterzugEdit, "Breite Unterzug"),
                (DickeAufbetonUeberhoehungEdit, "Dicke Aufbeton über Überhöhung"), (UeberhoehungEdit, "Überhöhung"),
                (SpannweiteEdit, "Spannweite"), (HoeheUnterzugEdit, "Höhe Unterzug"), (AbstandPlattenEdit, "Abstand Platten"),
                (BreiteKopfEdit, "Breite Kopf"), (DickeSpiegelEdit, "Dicke Spiegel"), (StegbreiteObenEdit, "Stegbreite oben"),
                (StegbreiteUntenEdit, "Stegbreite unten"), (StegabstandEdit, "Stegabstand"), (SystemweiteEdit, "Systemweite"),
                (SystemhoeheEdit, "Systemhöhe")
            };
            foreach (var hint in hints)
                HintTools.SetNewHint(hint.edit, hint.title, hint.title + " [cm]", Translation.GetText(16545), string.Empty,
                    string.Empty, Properties.Resources.Help16, true, 310);
        }

        private void Translation_PropertyChanged(object sender, EventArgs e)
        {
            if (SubProject != null)
                OnSubProjectPropertyChanged(null, new PropertyChangedEventArgs(string.Empty));
        }

        /// <summary>
        /// The preview tab can only be chosen while it holds a report.
        /// </summary>
        private void tabControl_SelectedPageChanging(object sender, TabPageChangingEventArgs e)
        {
            if (ReferenceEquals(e.Page, hiddenTabPage) && printControl.PrintingSystem == null)
                e.Cancel = true;
        }

        /// <summary>
        /// Shows a prepared report on the preview tab.
        /// </summary>
        internal void ShowReport(ReportBase report)
        {
            printControl.PrintingSystem = report.PrintingSystem;
            report.CreateDocument(true);
            hiddenTabPage.PageVisible = true;
            tabControl.SelectedTabPage = hiddenTabPage;
        }

        private void refreshButton_Click(object sender, EventArgs e)
        {
            if (SubProject != null)
                OnSubProjectPropertyChanged(null, new PropertyChangedEventArgs(string.Empty));
        }

        /// <summary>
        /// The value of an edit as a number, or null when it holds none.
        /// </summary>
        private static double? ValueOf(object sender)
        {
            var value = DevExpressTools.GetEditValueObject(sender);
            if (value == null) return null;
            if (value is string text)
            {
                if (double.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out var number) ||
                    double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                    return number;
                return null;
            }
            return Convert.ToDouble(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Writes an entered value; a value the sub-project already gives (as when the edits are
        /// filled from it) is not written again. An emptied field writes nothing, so the
        /// sub-project's value stays in use: the field is marked as ApplyResultData marks a value
        /// out of range, until the next change fills it again.
        /// </summary>
        private void WriteBack(object sender, Func<DesignData, double> get, Action<PersistDesignData, double> set)
        {
            if (SubProject == null) return;
            var value = ValueOf(sender);
            if (value == null)
            {
                errorProvider.SetError((TextEdit)sender, "Kein Wert eingegeben; es gilt weiter " + get(new DesignData(SubProject)) + " cm");
                return;
            }
            var designData = new PersistDesignData(SubProject);
            if (get(designData) == value.Value) return;
            set(designData, value.Value);
        }

        private void DickeAufbetonEdit_EditValueChanged(object sender, EventArgs e) => WriteBack(sender, d => d.DickeAufbeton, (d, v) => d.DickeAufbeton = v);
        private void SpannweiteEdit_EditValueChanged(object sender, EventArgs e) => WriteBack(sender, d => d.Spannweite, (d, v) => d.Spannweite = v);
        private void UeberhoehungEdit_EditValueChanged(object sender, EventArgs e) => WriteBack(sender, d => d.Ueberhoehung, (d, v) => d.Ueberhoehung = v);
        private void HoeheUnterzugEdit_EditValueChanged(object sender, EventArgs e) => WriteBack(sender, d => d.HoeheUnterzug, (d, v) => d.HoeheUnterzug = v);
        private void BreiteUnterzugEdit_EditValueChanged(object sender, EventArgs e) => WriteBack(sender, d => d.BreiteUnterzug, (d, v) => d.BreiteUnterzug = v);
        private void AbstandPlattenEdit_EditValueChanged(object sender, EventArgs e) => WriteBack(sender, d => d.AbstandPlatten, (d, v) => d.AbstandPlatten = v);
        private void BreiteKopfEdit_EditValueChanged(object sender, EventArgs e) => WriteBack(sender, d => d.BreiteKopf, (d, v) => d.BreiteKopf = v);
        private void StegbreiteObenEdit_EditValueChanged(object sender, EventArgs e) => WriteBack(sender, d => d.StegbreiteOben, (d, v) => d.StegbreiteOben = v);
        private void SystemhoeheEdit_EditValueChanged(object sender, EventArgs e) => WriteBack(sender, d => d.Systemhoehe, (d, v) => d.Systemhoehe = v);
        private void SystemweiteEdit_EditValueChanged(object sender, EventArgs e) => WriteBack(sender, d => d.Systemweite, (d, v) => d.Systemweite = v);
        private void StegabstandEdit_EditValueChanged(object sender, EventArgs e) => WriteBack(sender, d => d.Stegabstand, (d, v) => d.Stegabstand = v);
        private void DickeSpiegelEdit_EditValueChanged(object sender, EventArgs e) => WriteBack(sender, d => d.DickeSpiegel, (d, v) => d.DickeSpiegel = v);
        private void StegbreiteUntenEdit_EditValueChanged(object sender, EventArgs e) => WriteBack(sender, d => d.StegbreiteUnten, (d, v) => d.StegbreiteUnten = v);
    }
}
