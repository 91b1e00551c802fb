/*
 * Adjusts the ribbon to the billing type whose button is pressed. UpdateBillingTypeItems first
 * hides every type-specific item, then shows the items of the first pressed type and copies that
 * type's glyph and caption into the system sub-item. It then reads the stored view, expense and
 * discount modes from SubProject to select combo entries, and finally calls ReportTypeItemClick so
 * the report buttons match the new state. The edit handlers further down write the technical view
 * flag, the MV view mode and the discount into SubProject under the same settings keys.
 * UpdateBillingTypeItems reads the view mode back later, so the stored strings and the combo item
 * order must stay in step.
 */
using System;
using System.Runtime.CompilerServices;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using Solmelix.VS.Properties;

namespace Solmelix.VS
{
    /// <summary>
    /// Parent Ribbon
    /// </summary>
    public partial class RibbonSystem : RibbonForm
    {
        /// <summary>
        /// Only the first pressed button in the order EP, ISI, LV, SV or SV-alt, MV, MA, FL is
        /// handled. If none is pressed and the sender is a BarButtonItem, that button's look is
        /// shown. Otherwise the system sub-item keeps its previous glyph and caption. A stored mode
        /// string that matches none of the expected settings values throws
        /// ArgumentOutOfRangeException after the visibility reset, so the ribbon can be left with
        /// every item hidden.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateBillingTypeItems(object sender)
        {
            // Everything is hidden first so that items of a previously active billing type do not
            // stay visible. Each branch below only switches on what its own type needs.
            lvViewModeEdit.Visibility = BarItemVisibility.Never;
            lvExpenseModeEdit.Visibility = BarItemVisibility.Never;
            lvNettoItem.Visibility = BarItemVisibility.Never;
            lvBruttoItem.Visibility = BarItemVisibility.Never;
            lvExpenseReceiptItem.Visibility = BarItemVisibility.Never;
            lvExpenseListItem.Visibility = BarItemVisibility.Never;
            svViewModeEdit.Visibility = BarItemVisibility.Never;
            svExpenseModeEdit.Visibility = BarItemVisibility.Never;
            svNettoItem.Visibility = BarItemVisibility.Never;
            svBruttoItem.Visibility = BarItemVisibility.Never;
            svExpenseReceiptItem.Visibility = BarItemVisibility.Never;
            svExpenseListItem.Visibility = BarItemVisibility.Never;
            barEditItem8.Visibility = BarItemVisibility.Never;
            mvDiscountModeEdit.Visibility = BarItemVisibility.Never;
            barEditItem11.Visibility = BarItemVisibility.Never;
            mvBruttoItem.Visibility = BarItemVisibility.Never;
            mvDiscountGrantedItem.Visibility = BarItemVisibility.Never;
            mvDiscountNotGrantedItem.Visibility = BarItemVisibility.Never;
            epBillingModeItem.Visibility = BarItemVisibility.Never;
            epReportItem.Visibility = BarItemVisibility.Never;
            epUncheckedItem.Visibility = BarItemVisibility.Never;
            epRebItem.Visibility = BarItemVisibility.Never;

            // Abrechnungsart: Einheitspreis
            if (unitPriceButton.Down)
            {
                // Abr-Art nur bei EP/ISI verfügbar
                epBillingModeItem.Visibility = BarItemVisibility.Always;
                // Rapport nur bei EP/ISI
                epReportItem.Visibility = BarItemVisibility.Always;
                // Ungeprüft nur bei EP/ISI
                epUncheckedItem.Visibility = BarItemVisibility.Always;
                // REB nur bei EP/ISI
                epRebItem.Visibility = BarItemVisibility.Always;

                // The system sub-item mirrors the chosen billing type. EP and ISI are the only
                // branches that re-enable Zaldadex P, because every other type switches it off.
                barSubItemSystem.LargeGlyph = unitPriceButton.LargeGlyph;
                barSubItemSystem.Caption = unitPriceButton.Caption;
                zaldadexPButton.Enabled = true;
            }
            // Abrechnungsart: ISI
            else if (barButtonItemIsi.Down)
            {
                // Abr-Art nur bei EP/ISI verfügbar
                epBillingModeItem.Visibility = BarItemVisibility.Always;
                // Rapport nur bei EP/ISI
                epReportItem.Visibility = BarItemVisibility.Always;
                // Ungeprüft nur bei EP/ISI
                epUncheckedItem.Visibility = BarItemVisibility.Always;
                // REB nur bei EP/ISI
                epRebItem.Visibility = BarItemVisibility.Always;

                barSubItemSystem.LargeGlyph = barButtonItemIsi.LargeGlyph;
                barSubItemSystem.Caption = barButtonItemIsi.Caption;
                zaldadexPButton.Enabled = true;
            }
            // Abrechnungsart: Lohn
            else if (lvButton.Down)
            {
                // Abr-Art bei LV immer verfügbar
                lvViewModeEdit.Visibility = BarItemVisibility.Always;
                // Original auflisten bei LV i.d.R. verfügbar
                lvExpenseModeEdit.Visibility = BarItemVisibility.Always;

                // The LV branch also takes its caption from its own button. Unlike EP and ISI, it
                // does not re-enable Zaldadex P.
                barSubItemSystem.LargeGlyph = lvButton.LargeGlyph;
                barSubItemSystem.Caption = lvButton.Caption;

                // Wählen >= korrigiert
                if (zaldadexPButton.Down)
                {
                    // Zaldadex P is not offered for this billing type. If it was the chosen report
                    // type, the choice moves to VS/Zaldadex before the button is disabled, so the
                    // active report type is never a disabled button.
                    vsZaldadexButton.Down = true;
                }
                // Disabling comes after the possible switch to VS/Zaldadex, so a pressed Zaldadex
                // P never remains as a disabled active choice.
                zaldadexPButton.Enabled = false;

                // Brutto
                if (SubProject.GetString(Settings.Default.KeyLvViewMode, Settings.Default.DefaultLvViewMode) == Settings.Default.ValueLvViewModeBrutto)
                {
                    // Brutto maps to combo index 0 and Netto to index 1. That order must match
                    // lvViewModeComboBox.Items, or the edit would show the opposite mode from the
                    // visible item.
                    lvBruttoItem.Visibility = BarItemVisibility.Always;
                    lvNettoItem.Visibility = BarItemVisibility.Never;
                    // Items[0] assumes the combo has at least two entries in the Brutto, Netto
                    // order.
                    lvViewModeEdit.EditValue = lvViewModeComboBox.Items[0];
                }
                // Netto
                else if (SubProject.GetString(Settings.Default.KeyLvViewMode, Settings.Default.DefaultLvViewMode) == Settings.Default.ValueLvViewModeNetto)
                {
                    // Only one of the Brutto and Netto items is ever visible for LV. The visible
                    // one follows the stored mode, which falls back to DefaultLvViewMode when
                    // nothing is stored.
                    lvBruttoItem.Visibility = BarItemVisibility.Never;
                    lvNettoItem.Visibility = BarItemVisibility.Always;
                    lvViewModeEdit.EditValue = lvViewModeComboBox.Items[1];
                }
                else
                {
                    // Reached when the stored or default LV view mode equals neither the Brutto
                    // nor the Netto settings value.
                    throw new ArgumentOutOfRangeException();
                }

                // Spesenliste
                if (SubProject.GetString(Settings.Default.KeyLvExpenseMode, Settings.Default.DefaultLvExpenseMode) == Settings.Default.ValueLvExpenseModeSpesenliste)
                {
                    // The expense mode selects one of three combo entries: 0 for Spesenliste, 1
                    // for Spesenbeleg and 2 for Keine.
                    lvExpenseListItem.Visibility = BarItemVisibility.Always;
                    lvExpenseReceiptItem.Visibility = BarItemVisibility.Never;
                    // The combo item order must match these indices for the selection to reflect
                    // the stored mode.
                    lvExpenseModeEdit.EditValue = lvExpenseModeComboBox.Items[0];
                }
                // Spesenbeleg
                else if (SubProject.GetString(Settings.Default.KeyLvExpenseMode, Settings.Default.DefaultLvExpenseMode) == Settings.Default.ValueLvExpenseModeSpesenbeleg)
                {
                    // Spesenbeleg shows the receipt item and hides the list item.
                    lvExpenseListItem.Visibility = BarItemVisibility.Never;
                    lvExpenseReceiptItem.Visibility = BarItemVisibility.Always;
                    lvExpenseModeEdit.EditValue = lvExpenseModeComboBox.Items[1];
                }
                // Keine Spesenliste
                else if (SubProject.GetString(Settings.Default.KeyLvExpenseMode, Settings.Default.DefaultLvExpenseMode) == Settings.Default.ValueLvExpenseModeKeine)
                {
                    // The Keine mode shows the same item pair as Spesenbeleg. Only the selected
                    // combo entry, index 2, tells them apart.
                    lvExpenseListItem.Visibility = BarItemVisibility.Never;
                    lvExpenseReceiptItem.Visibility = BarItemVisibility.Always;
                    lvExpenseModeEdit.EditValue = lvExpenseModeComboBox.Items[2];
                }
                else
                {
                    // Any stored LV expense mode outside the three known values ends here with an
                    // exception.
                    throw new ArgumentOutOfRangeException();
                }
            }
            // Abrechnungsart: Stunden
            else if (svButton.Down || svAltButton.Down)
            {
                // Abr-Typ bei SV immer verfügbar
                svViewModeEdit.Visibility = BarItemVisibility.Always;
                // Abr-Druck nur bei SV verfügbar
                svExpenseModeEdit.Visibility = BarItemVisibility.Always;

                // The glyph always comes from svButton, even when svAltButton is the pressed one.
                // Only the caption follows whichever of the two buttons is down.
                barSubItemSystem.LargeGlyph = svButton.LargeGlyph;
                // When both SV buttons are down, svButton's caption wins.
                barSubItemSystem.Caption = svButton.Down
                    ? svButton.Caption
                    : svAltButton.Caption;

                // This SV-only step preloads the report item's large glyph. ReportTypeItemClick
                // overwrites it again whenever one of the two report buttons is down.
                reportTypeItem.LargeGlyph = vsZaldadexButton.LargeGlyph;

                // Wählen >= korrigiert
                if (zaldadexPButton.Down)
                {
                    // As in the LV branch, a pressed Zaldadex P hands the choice to VS/Zaldadex
                    // before it is disabled.
                    vsZaldadexButton.Down = true;
                }
                // SV, like LV, MV, MA and FL, leaves Zaldadex P unavailable.
                zaldadexPButton.Enabled = false;

                // Brutto
                if (SubProject.GetString(Settings.Default.KeySvViewMode, Settings.Default.DefaultSvViewMode) == Settings.Default.ValueSvViewModeBrutto)
                {
                    // SV keeps its own settings keys, separate from LV, with the same index
                    // mapping: 0 for Brutto and 1 for Netto.
                    svBruttoItem.Visibility = BarItemVisibility.Always;
                    svNettoItem.Visibility = BarItemVisibility.Never;
                    // Items[0] must be the Brutto entry of svViewModeComboBox.
                    svViewModeEdit.EditValue = svViewModeComboBox.Items[0];
                }
                // Netto
                else if (SubProject.GetString(Settings.Default.KeySvViewMode, Settings.Default.DefaultSvViewMode) == Settings.Default.ValueSvViewModeNetto)
                {
                    // Netto shows svNettoItem and selects index 1.
                    svBruttoItem.Visibility = BarItemVisibility.Never;
                    svNettoItem.Visibility = BarItemVisibility.Always;
                    // Items[1] must be the Netto entry of svViewModeComboBox.
                    svViewModeEdit.EditValue = svViewModeComboBox.Items[1];
                }
                else
                {
                    // A stored SV view mode outside Brutto and Netto throws here.
                    throw new ArgumentOutOfRangeException();
                }

                // Spesenliste
                if (SubProject.GetString(Settings.Default.KeySvExpenseMode, Settings.Default.DefaultSvExpenseMode) == Settings.Default.ValueSvExpenseModeSpesenliste)
                {
                    // 0 is Spesenliste, 1 is Spesenbeleg and 2 is Keine, mirroring the LV expense
                    // block.
                    svExpenseListItem.Visibility = BarItemVisibility.Always;
                    svExpenseReceiptItem.Visibility = BarItemVisibility.Never;
                    // Items[0] must be the Spesenliste entry of svExpenseModeComboBox.
                    svExpenseModeEdit.EditValue = svExpenseModeComboBox.Items[0];
                }
                // Spesenbeleg
                else if (SubProject.GetString(Settings.Default.KeySvExpenseMode, Settings.Default.DefaultSvExpenseMode) == Settings.Default.ValueSvExpenseModeSpesenbeleg)
                {
                    // Spesenbeleg shows the receipt item and hides the list item.
                    svExpenseListItem.Visibility = BarItemVisibility.Never;
                    svExpenseReceiptItem.Visibility = BarItemVisibility.Always;
                    // Items[1] must be the Spesenbeleg entry of svExpenseModeComboBox.
                    svExpenseModeEdit.EditValue = svExpenseModeComboBox.Items[1];
                }
                // Keine Spesenliste
                else if (SubProject.GetString(Settings.Default.KeySvExpenseMode, Settings.Default.DefaultSvExpenseMode) == Settings.Default.ValueSvExpenseModeKeine)
                {
                    // As with LV, Keine shows the receipt item, and only combo index 2
                    // distinguishes it.
                    svExpenseListItem.Visibility = BarItemVisibility.Never;
                    svExpenseReceiptItem.Visibility = BarItemVisibility.Always;
                    // Items[2] must be the Keine entry of svExpenseModeComboBox.
                    svExpenseModeEdit.EditValue = svExpenseModeComboBox.Items[2];
                }
                else
                {
                    // An unknown SV expense mode throws after the SV items have already been made
                    // visible.
                    throw new ArgumentOutOfRangeException();
                }
            }
            // Abrechnungsart: Material
            else if (mvButton.Down)
            {
                // Abr-Typ bei MV immer verfügbar
                barEditItem8.Visibility = BarItemVisibility.Always;

                // Rabatt
                mvDiscountModeEdit.Visibility = BarItemVisibility.Always;

                // MV only sets its glyph and caption here. Its view and discount selection happens
                // in the shared MV/MA/FL block after this chain.
                barSubItemSystem.LargeGlyph = mvButton.LargeGlyph;
                barSubItemSystem.Caption = mvButton.Caption;

                // Wählen >= korrigiert
                if (zaldadexPButton.Down)
                {
                    // Same hand-over to VS/Zaldadex as in the other non-EP types.
                    vsZaldadexButton.Down = true;
                }
                // Zaldadex P stays disabled for MV.
                zaldadexPButton.Enabled = false;
            }
            // Abrechnungsart: Maschine
            else if (maButton.Down)
            {
                // Abr-Typ bei MV immer verfügbar
                barEditItem8.Visibility = BarItemVisibility.Always;

                // Rabatt
                mvDiscountModeEdit.Visibility = BarItemVisibility.Always;

                // MA reuses the MV edit items, so it also reads and writes the MV settings keys.
                barSubItemSystem.LargeGlyph = maButton.LargeGlyph;
                barSubItemSystem.Caption = maButton.Caption;

                // Wählen >= korrigiert
                if (zaldadexPButton.Down)
                {
                    // A pressed Zaldadex P moves to VS/Zaldadex before being disabled.
                    vsZaldadexButton.Down = true;
                }
                // Zaldadex P stays disabled for MA.
                zaldadexPButton.Enabled = false;
            }
            // Abrechnungsart: Fremdleistung
            else if (flButton.Down)
            {
                // Abr-Typ bei MV immer verfügbar
                barEditItem8.Visibility = BarItemVisibility.Always;

                // Rabatt
                mvDiscountModeEdit.Visibility = BarItemVisibility.Always;

                // FL likewise shares the MV items and settings.
                barSubItemSystem.LargeGlyph = flButton.LargeGlyph;
                barSubItemSystem.Caption = flButton.Caption;

                // Wählen >= korrigiert
                if (zaldadexPButton.Down)
                {
                    // A pressed Zaldadex P moves to VS/Zaldadex before being disabled.
                    vsZaldadexButton.Down = true;
                }
                // Zaldadex P stays disabled for FL.
                zaldadexPButton.Enabled = false;
            }
            else if (sender is BarButtonItem)
            {
                // Another system of the group (Bz250, Plus, Slim, Box) is no billing type: a
                // clicked one shows its own glyph and caption, as LoadSubProject shows a loaded one.
                barSubItemSystem.LargeGlyph = ((BarButtonItem)sender).LargeGlyph;
                // This branch only runs when no billing-type button is down. It changes no
                // visibility, so every type item stays hidden.
                barSubItemSystem.Caption = ((BarButtonItem)sender).Caption;
            }

            // MV/MA/FL
            if (mvButton.Down || maButton.Down || flButton.Down)
            {
                // Brutto
                if (SubProject.GetString(Settings.Default.KeyMvViewMode, Settings.Default.DefaultMvViewMode) == Settings.Default.ValueMvViewModeBrutto)
                {
                    // MV, MA and FL are handled together because they share one set of items.
                    // barEditItem11 is the counterpart shown for Netto, in place of mvBruttoItem.
                    mvBruttoItem.Visibility = BarItemVisibility.Always;
                    barEditItem11.Visibility = BarItemVisibility.Never;
                    // Index 0 is Brutto and index 1 is Netto, the same mapping
                    // MvViewModeEditValueChanged uses when it stores the choice.
                    barEditItem8.EditValue = repositoryItemComboBox4.Items[0];
                }
                // Netto
                else if (SubProject.GetString(Settings.Default.KeyMvViewMode, Settings.Default.DefaultMvViewMode) == Settings.Default.ValueMvViewModeNetto)
                {
                    // Netto hides mvBruttoItem and shows barEditItem11, the item whose value
                    // MvDiscountEditValueChanged parses.
                    mvBruttoItem.Visibility = BarItemVisibility.Never;
                    barEditItem11.Visibility = BarItemVisibility.Always;
                    // Items[1] must be the Netto entry of repositoryItemComboBox4.
                    barEditItem8.EditValue = repositoryItemComboBox4.Items[1];
                }
                else
                {
                    // A stored MV view mode outside Brutto and Netto throws here.
                    throw new ArgumentOutOfRangeException();
                }

                // The discount mode maps NichtGewaehrt to index 0 and Gewaehrt to index 1 in
                // mvDiscountModeComboBox. Exactly one of the two discount items is shown.
                if (SubProject.GetString(Settings.Default.KeyMvDiscountMode, Settings.Default.DefaultMvDiscountMode) == Settings.Default.ValueMvDiscountModeNichtGewaehrt)
                {
                    mvDiscountNotGrantedItem.Visibility = BarItemVisibility.Always;
                    mvDiscountGrantedItem.Visibility = BarItemVisibility.Never;
                    // Items[0] must be the NichtGewaehrt entry of mvDiscountModeComboBox.
                    mvDiscountModeEdit.EditValue = mvDiscountModeComboBox.Items[0];
                }
                else if (SubProject.GetString(Settings.Default.KeyMvDiscountMode, Settings.Default.DefaultMvDiscountMode) == Settings.Default.ValueMvDiscountModeGewaehrt)
                {
                    // Gewaehrt shows mvDiscountGrantedItem and hides the not-granted item.
                    mvDiscountNotGrantedItem.Visibility = BarItemVisibility.Never;
                    mvDiscountGrantedItem.Visibility = BarItemVisibility.Always;
                    // Items[1] must be the Gewaehrt entry of mvDiscountModeComboBox.
                    mvDiscountModeEdit.EditValue = mvDiscountModeComboBox.Items[1];
                }
                else
                {
                    // A stored discount mode outside the two known values throws, even though the
                    // view mode was already applied.
                    throw new ArgumentOutOfRangeException();
                }
            }

            // Druckart aktualisieren
            ReportTypeItemClick(sender, null);
        }

        /// <summary>
        /// Sets the glyphs and captions of both report buttons for ISI or non-ISI, then mirrors the
        /// pressed one into reportTypeItem. It stores the mode as 0 = VS/LV, 1 = Zaldadex P, 2 =
        /// VS/LV with ISI, 3 = Zaldadex P with ISI. If neither button is down, nothing is stored
        /// and reportTypeItem keeps its previous look.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ReportTypeItemClick(object sender, ItemClickEventArgs args)
        {
            // ISI?
            if (barButtonItemIsi.Down)
            {
                // Bild mit ISI
                zaldadexPButton.LargeGlyph = Resources.Zaldadex_P_ISI_60x60;
                // Nummer mit ISI
                zaldadexPButton.Caption = Translation.GetText(22701);
                // Bild mit ISI
                vsZaldadexButton.LargeGlyph = Resources.VS_Zaldadex_ISI_60x60;
                // Nummer mit ISI
                vsZaldadexButton.Caption = Translation.GetText(22700);
            }
            else
            {
                // Bild ohne ISI
                zaldadexPButton.LargeGlyph = Resources.Zaldadex_P_60x60;
                // Nummer ohne ISI
                zaldadexPButton.Caption = Translation.GetText(18776);
                // Bild ohne ISI
                vsZaldadexButton.LargeGlyph = Resources.VS_Zaldadex_60x60;
                // Nummer ohne ISI
                vsZaldadexButton.Caption = Translation.GetText(18775);
            }

            // VS/LV?
            if (vsZaldadexButton.Down)
            {
                // Bild vom VS/LV
                reportTypeItem.LargeGlyph = vsZaldadexButton.LargeGlyph;

                // ISI?
                if (barButtonItemIsi.Down)
                {
                    // ISI von VS/LV
                    reportTypeItem.Glyph = Resources.VS_Zaldadex_ISI_60x60;

                    // Modus merken
                    SubProject.SetValue(Settings.Default.KeyVsLvReportTypeMode, 2);

                    // Nummer von VS/LV mit ISI
                    reportTypeItem.Caption = Translation.GetText(22722);
                }
                else
                {
                    // ISI von VS/LV
                    reportTypeItem.Glyph = Resources.VS_Zaldadex_60x60;

                    // Modus merken
                    SubProject.SetValue(Settings.Default.KeyVsLvReportTypeMode, 0);

                    // Nummer von VS/LV ohne ISI
                    reportTypeItem.Caption = Translation.GetText(18775);
                }
            }
            // Zaldadex P?
            else if (zaldadexPButton.Down)
            {
                // Bild von Zaldadex P
                reportTypeItem.LargeGlyph = zaldadexPButton.LargeGlyph;

                // ISI?
                if (barButtonItemIsi.Down)
                {
                    // ISI von Zaldadex P
                    reportTypeItem.Glyph = Resources.Zaldadex_P_ISI_60x60;

                    // Modus merken
                    SubProject.SetValue(Settings.Default.KeyVsLvReportTypeMode, 3);

                    // Nummer von Zaldadex P mit ISI
                    reportTypeItem.Caption = Translation.GetText(22704);
                }
                else
                {
                    // ISI von Zaldadex P
                    reportTypeItem.Glyph = Resources.Zaldadex_P_60x60;

                    // Modus merken
                    SubProject.SetValue(Settings.Default.KeyVsLvReportTypeMode, 1);

                    // Nummer von Zaldadex P ohne ISI
                    reportTypeItem.Caption = Translation.GetText(18776);
                }
            }
        }

        /// <summary>
        /// Stores the check state in SubProject under KeyTechViewMode, then shows or hides all
        /// eight technical view items together.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void TechViewItemClick(object sender, ItemClickEventArgs args)
        {
            // Modus merken
            SubProject.SetValue(Settings.Default.KeyTechViewMode, techViewCheckItem.Checked);

            // Ansicht umschalten
            var visability = techViewCheckItem.Checked ? BarItemVisibility.Always : BarItemVisibility.Never;
            // One visibility value is applied to every item, so the eight items are never partly
            // shown.
            techViewItem1.Visibility = visability;
            techViewItem2.Visibility = visability;
            techViewItem3.Visibility = visability;
            techViewItem4.Visibility = visability;
            techViewItem5.Visibility = visability;
            techViewItem6.Visibility = visability;
            techViewItem7.Visibility = visability;
            techViewItem8.Visibility = visability;
        }

        /// <summary>
        /// Stores the MV view mode picked in barEditItem8 and toggles the matching Brutto or Netto
        /// item.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MvViewModeEditValueChanged(object sender, EventArgs args)
        {
            // MV-Ansicht ausgeblendet?
            if (barEditItem8.Visibility == BarItemVisibility.Never)
            {
                // The edit is only visible while MV, MA or FL is active. While it is hidden, any
                // value change is ignored and the stored mode is left as it was.
                return;
            }

            // Brutto?
            if (repositoryItemComboBox4.Items.IndexOf(barEditItem8.EditValue) == 0)
            {
                // The stored value is the same settings string UpdateBillingTypeItems compares
                // against. Choosing index 0 here therefore reselects Brutto the next time the
                // billing type is updated.
                mvBruttoItem.Visibility = BarItemVisibility.Always;
                barEditItem11.Visibility = BarItemVisibility.Never;
                SubProject.SetValue(Settings.Default.KeyMvViewMode, Settings.Default.ValueMvViewModeBrutto);
            }
            // Netto?
            else if (repositoryItemComboBox4.Items.IndexOf(barEditItem8.EditValue) == 1)
            {
                // Netto stores ValueMvViewModeNetto and makes barEditItem11 visible for entering
                // the discount.
                mvBruttoItem.Visibility = BarItemVisibility.Never;
                barEditItem11.Visibility = BarItemVisibility.Always;
                SubProject.SetValue(Settings.Default.KeyMvViewMode, Settings.Default.ValueMvViewModeNetto);
            }
            else
            {
                // An EditValue that is not among the combo items gives IndexOf -1 and ends here.
                throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Parses the value of barEditItem11 as a percentage and stores it in SubProject as a
        /// fraction.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MvDiscountEditValueChanged(object sender, EventArgs args)
        {
            // Stays unassigned in effect unless the parse succeeds, because only a successful
            // parse is stored.
            double result;
            // TryParse uses the current culture. Under a German culture, "12,5" parses to 12.5.
            // Text that does not parse stores nothing and keeps the previous discount. EditValue
            // must be non-null, since ToString is called on it.
            if (double.TryParse(barEditItem11.EditValue.ToString(), out result))
            {
                // The stored value is the percentage divided by 100, so 12.5 is stored as 0.125
                // and 100 as 1.
                SubProject.SetValue(Settings.Default.KeyMvDiscount, result / 100);
            }
        }
    }
}
