/*
 * Ribbon event handlers that turn edits in the VS ribbon into SubProject.SetValue calls, each
 * keyed by a Projekt.T member cast to int. The selection handlers map the chosen combo item's
 * index to an EbdnEppEnum status and switch which of two paired bar items is visible. The value
 * handlers parse the paired editor's text as a double and store it divided by 100. The position
 * handlers store the index of the chosen text in their combo's item list, and the check-item
 * handlers copy checked state onto UserControlVS. ResetViewItemClick restores the VSProjekt view
 * fields and then writes the current time.
 */
using Solmelix.Base;
using System;

namespace Solmelix.VS
{
    public partial class RibbonSystem : DevExpress.XtraBars.Ribbon.RibbonForm
    {

/// <summary>
/// Returns without writing anything while barEditItem6 is hidden. IndexOf of the current EditValue
/// in repositoryItemComboBox2 picks the branch. Index 0 shows MXSuSJuqEF and hides the percentage
/// editor barEditItem2. Index 1 does the reverse. Any other index, including -1 when EditValue is
/// not one of the items, throws ArgumentOutOfRangeException out of the event handler.
/// </summary>
void Vs1SelectionChanged(object sender, System.EventArgs e)
    {
        if (barEditItem6.Visibility == DevExpress.XtraBars.BarItemVisibility.Never)
            return;

        // IndexOf is evaluated again for each branch, so the index 0 test must come first; every
        // branch returns after its write.
        if (repositoryItemComboBox2.Items.IndexOf(barEditItem6.EditValue) == 0)
        {
            MXSuSJuqEF.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            barEditItem2.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.SubProject.SetValue(
                (int) Solmelix.Base.Projekt.T.VS_1,
                (int) Solmelix.Base.EbdnEppEnum.Index_VS_nicht_berechenbar);
            return;
        }

        if (repositoryItemComboBox2.Items.IndexOf(barEditItem6.EditValue) == 1)
        {
            MXSuSJuqEF.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            barEditItem2.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.SubProject.SetValue(
                (int) Solmelix.Base.Projekt.T.VS_1,
                (int) Solmelix.Base.EbdnEppEnum.Index_VS_berechenbar);
            return;
        }

        throw new ArgumentOutOfRangeException();
    }

void VentildiagrammValueChanged(object sender, System.EventArgs e)
    {
        // TryParse uses the current culture, and text that does not parse writes nothing. A parsed
        // 25 is stored as 0.25, so the editor holds a percentage and the stored value is a
        // fraction.
        if (Double.TryParse(barEditItem2.EditValue.ToString(), out double ergebnis))
            this.SubProject.SetValue((int) Solmelix.Base.Projekt.T.VS_Ventildiagramm, ergebnis/100);
    }

/// <summary>
/// Same two-way pattern as Vs1SelectionChanged, storing under VS_2. The visibility guard reads
/// barEditItem10, while the selection is read from barEditItem7's EditValue and looked up in
/// repositoryItemComboBox3. Index 0 shows rpcuaoevOa and index 1 shows barEditItem4.
/// </summary>
void Vs2SelectionChanged(object sender, System.EventArgs e)
    {
        if (barEditItem10.Visibility == DevExpress.XtraBars.BarItemVisibility.Never)
            return;

        if (repositoryItemComboBox3.Items.IndexOf(barEditItem7.EditValue) == 0)
        {
            rpcuaoevOa.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            barEditItem4.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.SubProject.SetValue(
                (int) Solmelix.Base.Projekt.T.VS_2,
                (int) Solmelix.Base.EbdnEppEnum.Index_VS_nicht_berechenbar);
            return;
        }

        if (repositoryItemComboBox3.Items.IndexOf(barEditItem7.EditValue) == 1)
        {
            rpcuaoevOa.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            barEditItem4.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.SubProject.SetValue(
                (int) Solmelix.Base.Projekt.T.VS_2,
                (int) Solmelix.Base.EbdnEppEnum.Index_VS_berechenbar);
            return;
        }

        throw new ArgumentOutOfRangeException();
    }

void RueckschlagventilValueChanged(object sender, System.EventArgs e)
    {
        // A parsed value is divided by 100 before it is stored under VS_Rueckschlagventil, so 50
        // becomes 0.5. Unparseable text writes nothing.
        if (Double.TryParse(barEditItem4.EditValue.ToString(), out double ergebnis))
            this.SubProject.SetValue((int) Solmelix.Base.Projekt.T.VS_Rueckschlagventil, ergebnis/100);
    }

/// <summary>
/// Three-way variant for VS_3. Index 0 shows dtIu17sjl1 and stores nicht_berechenbar. Indexes 1 and
/// 2 both show barEditItem13 and hide dtIu17sjl1, but they store berechenbar and unbekannt
/// respectively. Any other index throws ArgumentOutOfRangeException.
/// </summary>
void Vs3SelectionChanged(object sender, System.EventArgs e)
    {
        if (barEditItem10.Visibility == DevExpress.XtraBars.BarItemVisibility.Never)
            return;

        if (repositoryItemComboBox5.Items.IndexOf(barEditItem10.EditValue) == 0)
        {
            dtIu17sjl1.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            barEditItem13.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.SubProject.SetValue(
                (int) Solmelix.Base.Projekt.T.VS_3,
                (int) Solmelix.Base.EbdnEppEnum.Index_VS_nicht_berechenbar);

            return;
        }

        if (repositoryItemComboBox5.Items.IndexOf(barEditItem10.EditValue) == 1)
        {
            dtIu17sjl1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            barEditItem13.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.SubProject.SetValue(
                (int) Solmelix.Base.Projekt.T.VS_3,
                (int) Solmelix.Base.EbdnEppEnum.Index_VS_berechenbar);
            return;
        }

        // Matches index 1 in visibility and differs only in the stored status.
        if (repositoryItemComboBox5.Items.IndexOf(barEditItem10.EditValue) == 2)
        {
            dtIu17sjl1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            barEditItem13.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.SubProject.SetValue(
                (int) Solmelix.Base.Projekt.T.VS_3,
                (int) Solmelix.Base.EbdnEppEnum.Index_VS_unbekannt);
            return;
        }

        throw new ArgumentOutOfRangeException();
    }

void SicherungLaserValueChanged(object sender, System.EventArgs e)
    {
        // For example, an entry of 12.5 is stored under VS_Sicherung_Laser as 0.125.
        if (Double.TryParse(barEditItem13.EditValue.ToString(), out double ergebnis))
            this.SubProject.SetValue((int) Solmelix.Base.Projekt.T.VS_Sicherung_Laser, ergebnis/100);
    }

/// <summary>
/// Writes the unbekannt status for VS_3 directly. It neither reads the combo nor changes the
/// visibility of dtIu17sjl1 or barEditItem13.
/// </summary>
void Vs3UnknownItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        this.SubProject.SetValue(
            (int) Solmelix.Base.Projekt.T.VS_3,
            (int) Solmelix.Base.EbdnEppEnum.Index_VS_unbekannt);
    }

/// <summary>
/// Two-way pattern for VS_Abschlussventil, guarded by barEditItem14's visibility. Index 0 shows bv
/// and hides barEditItem16, index 1 does the reverse, and any other index throws.
/// </summary>
void AbschlussventilSelectionChanged(object sender, System.EventArgs e)
    {
        if (barEditItem14.Visibility == DevExpress.XtraBars.BarItemVisibility.Never)
            return;

        if (repositoryItemComboBox6.Items.IndexOf(barEditItem14.EditValue) == 0)
        {
            bv.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            barEditItem16.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.SubProject.SetValue(
                (int) Solmelix.Base.Projekt.T.VS_Abschlussventil,
                (int) Solmelix.Base.EbdnEppEnum.Index_VS_nicht_berechenbar);

            return;
        }

        if (repositoryItemComboBox6.Items.IndexOf(barEditItem14.EditValue) == 1)
        {
            bv.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            barEditItem16.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.SubProject.SetValue(
                (int) Solmelix.Base.Projekt.T.VS_Abschlussventil,
                (int) Solmelix.Base.EbdnEppEnum.Index_VS_berechenbar);
            return;
        }

        throw new ArgumentOutOfRangeException();
    }

void BefuellschlauchValueChanged(object sender, System.EventArgs e)
    {
        // The stored value under VS_Befuellschlauch is the parsed entry divided by 100.
        if (Double.TryParse(barEditItem16.EditValue.ToString(), out double ergebnis))
            this.SubProject.SetValue((int) Solmelix.Base.Projekt.T.VS_Befuellschlauch, ergebnis/100);
    }

/// <summary>
/// Three-way pattern for VS_5, the same as Vs3SelectionChanged. Index 0 shows lyOuPKdSdn; indexes 1
/// and 2 show barEditItem19 and store berechenbar or unbekannt.
/// </summary>
void Vs5SelectionChanged(object sender, System.EventArgs e)
    {
        if (barEditItem17.Visibility == DevExpress.XtraBars.BarItemVisibility.Never)
            return;

        if (repositoryItemComboBox7.Items.IndexOf(barEditItem17.EditValue) == 0)
        {
            lyOuPKdSdn.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            barEditItem19.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.SubProject.SetValue(
                (int) Solmelix.Base.Projekt.T.VS_5,
                (int) Solmelix.Base.EbdnEppEnum.Index_VS_nicht_berechenbar);

            return;
        }

        if (repositoryItemComboBox7.Items.IndexOf(barEditItem17.EditValue) == 1)
        {
            lyOuPKdSdn.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            barEditItem19.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.SubProject.SetValue(
                (int) Solmelix.Base.Projekt.T.VS_5,
                (int) Solmelix.Base.EbdnEppEnum.Index_VS_berechenbar);
            return;
        }

        if (repositoryItemComboBox7.Items.IndexOf(barEditItem17.EditValue) == 2)
        {
            lyOuPKdSdn.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            barEditItem19.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.SubProject.SetValue(
                (int) Solmelix.Base.Projekt.T.VS_5,
                (int) Solmelix.Base.EbdnEppEnum.Index_VS_unbekannt);
            return;
        }

        throw new ArgumentOutOfRangeException();
    }

void HalteventilValueChanged(object sender, System.EventArgs e)
    {
        // A parsed 80 is stored under VS_Halteventil as 0.8; text that does not parse leaves the
        // stored value as it was.
        if (Double.TryParse(barEditItem19.EditValue.ToString(), out double ergebnis))
            this.SubProject.SetValue((int) Solmelix.Base.Projekt.T.VS_Halteventil, ergebnis/100);
    }

/// <summary>
/// Stores unbekannt for VS_5 without touching the combo or the visibility of lyOuPKdSdn and
/// barEditItem19.
/// </summary>
void Vs5UnknownItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        this.SubProject.SetValue(
            (int) Solmelix.Base.Projekt.T.VS_5,
            (int) Solmelix.Base.EbdnEppEnum.Index_VS_unbekannt);
    }

/// <summary>
/// Mirrors barCheckItem1's checked state onto the MPdhDuuqQP control of UserControlVS after each
/// click.
/// </summary>
void FirstOptionItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        this.UserControlVS.MPdhDuuqQP.Checked = this.barCheckItem1.Checked;
    }

void SecondOptionItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        // Mirrors barCheckItem2's checked state onto dIKhIpH5A4 in the same way.
        this.UserControlVS.dIKhIpH5A4.Checked = this.barCheckItem2.Checked;
    }

void Fs2S3PositionChanged(object sender, System.EventArgs e)
    {
        // Stores the position of EditValue's text in repositoryItemComboBox10's items, not the
        // text itself. Text with no matching item gives -1, which is written unchanged.
        this.SubProject.SetValue(
            (int) Solmelix.Base.Projekt.T.VS_FS2_S3_Position,
            repositoryItemComboBox10.Items.IndexOf(this.barEditItem22.EditValue.ToString()));
    }

void Fs1S1PositionChanged(object sender, System.EventArgs e)
    {
                // Same index lookup against repositoryItemComboBox11 for the FS1 S1 position.
                this.SubProject.SetValue(
            (int) Solmelix.Base.Projekt.T.VS_FS1_S1_Position,
            this.repositoryItemComboBox11.Items.IndexOf(this.barEditItem23.EditValue.ToString()));
    }

void Fs1S2PositionChanged(object sender, System.EventArgs e)
    {
                // Same index lookup against repositoryItemComboBox12 for the FS1 S2 position.
                this.SubProject.SetValue(
            (int) Solmelix.Base.Projekt.T.VS_FS1_S2_Position,
            this.repositoryItemComboBox12.Items.IndexOf(this.barEditItem24.EditValue.ToString()));
    }

void Fs1S3PositionChanged(object sender, System.EventArgs e)
    {
        // Same index lookup against repositoryItemComboBox13 for the FS1 S3 position.
        this.SubProject.SetValue(
            (int) Solmelix.Base.Projekt.T.VS_FS1_S3_Position,
            this.repositoryItemComboBox13.Items.IndexOf(this.barEditItem25.EditValue.ToString()));
    }

void Fs1S4PositionChanged(object sender, System.EventArgs e)
    {
                // Same index lookup against repositoryItemComboBox14 for the FS1 S4 position.
                this.SubProject.SetValue(
            (int) Solmelix.Base.Projekt.T.VS_FS1_S4_Position,
            this.repositoryItemComboBox14.Items.IndexOf(this.barEditItem26.EditValue.ToString()));
    }

/// <summary>
/// Resets three view states, Ansicht, Schnitt and the 3D system view. Each scale factor goes back
/// to 1 and each offset pair to 0.
/// </summary>
void ResetViewItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        // Ansicht uses an X/Z offset pair, while Schnitt and the 3D view use X/Y.
        this.VSProjekt.DeltaMAnsicht = 1;
        this.VSProjekt.DeltaX0Ansicht = 0;
        this.VSProjekt.DeltaZ0Ansicht = 0;

        this.VSProjekt.DeltaMSchnitt = 1;
        this.VSProjekt.DeltaX0Schnitt = 0;
        this.VSProjekt.DeltaY0Schnitt = 0;

        this.VSProjekt.DeltaMSystem = 1;
        this.VSProjekt.DeltaX03D = 0;
        this.VSProjekt.DeltaY03D = 0;

        // The current time is written under YXMLEDit only after all nine view fields have been
        // reset.
        this.SubProject.SetValue(
            (int) Solmelix.Base.Projekt.T.YXMLEDit,
            System.DateTime.Now);
    }

    /// <summary>
    /// components is disposed only on an explicit dispose and only if it was created. The base class
    /// disposes everything else.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
 
}
}
