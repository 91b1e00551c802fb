using Solmelix.Base;
using System;

namespace Solmelix.VS
{
    public partial class RibbonSystem : DevExpress.XtraBars.Ribbon.RibbonForm
    {

void Vs1SelectionChanged(object sender, System.EventArgs e)
    {
        // While the selector is hidden, changes are ignored and nothing is written to the project.
        if (wwiuXOiGtU.Visibility == DevExpress.XtraBars.BarItemVisibility.Never)
            return;

        // Index 0 marks the component as not calculable: the item shown here appears and the
        // percentage editor is hidden.
        if (axuudd2trN.Items.IndexOf(wwiuXOiGtU.EditValue) == 0)
        {
            MXSuSJuqEF.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            DAyuYwVMOs.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.SubProject.SetValue(
                (int) Solmelix.Base.Projekt.T.VS_1,
                (int) Solmelix.Base.EbdnEppEnum.Index_VS_nicht_berechenbar);
            return;
        }

        // Index 1 marks it calculable and shows the percentage editor whose handler stores the
        // value.
        if (axuudd2trN.Items.IndexOf(wwiuXOiGtU.EditValue) == 1)
        {
            MXSuSJuqEF.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            DAyuYwVMOs.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.SubProject.SetValue(
                (int) Solmelix.Base.Projekt.T.VS_1,
                (int) Solmelix.Base.EbdnEppEnum.Index_VS_berechenbar);
            return;
        }

        // Any other index throws, including -1 when EditValue is not in the item list. Adding a
        // list entry needs a matching branch here.
        throw new ArgumentOutOfRangeException();
    }

void VentildiagrammValueChanged(object sender, System.EventArgs e)
    {
        // The editor holds a percentage, and the project stores a fraction: 25 becomes 0.25. If
        // the text doesn't parse under the current culture, nothing is stored and the old value
        // stays. A null EditValue throws on ToString.
        if (Double.TryParse(DAyuYwVMOs.EditValue.ToString(), out double ergebnis))
            this.SubProject.SetValue((int) Solmelix.Base.Projekt.T.VS_Ventildiagramm, ergebnis/100);
    }

void Vs2SelectionChanged(object sender, System.EventArgs e)
    {
        if (m0mur0k6HT.Visibility == DevExpress.XtraBars.BarItemVisibility.Never)
            return;

        if (LChu9hwTtJ.Items.IndexOf(mJquNCPNXw.EditValue) == 0)
        {
            rpcuaoevOa.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            nJgunoxWBI.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.SubProject.SetValue(
                (int) Solmelix.Base.Projekt.T.VS_2,
                (int) Solmelix.Base.EbdnEppEnum.Index_VS_nicht_berechenbar);
            return;
        }

        if (LChu9hwTtJ.Items.IndexOf(mJquNCPNXw.EditValue) == 1)
        {
            rpcuaoevOa.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            nJgunoxWBI.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.SubProject.SetValue(
                (int) Solmelix.Base.Projekt.T.VS_2,
                (int) Solmelix.Base.EbdnEppEnum.Index_VS_berechenbar);
            return;
        }

        throw new ArgumentOutOfRangeException();
    }

void RueckschlagventilValueChanged(object sender, System.EventArgs e)
    {
        if (Double.TryParse(nJgunoxWBI.EditValue.ToString(), out double ergebnis))
            this.SubProject.SetValue((int) Solmelix.Base.Projekt.T.VS_Rueckschlagventil, ergebnis/100);
    }

void Vs3SelectionChanged(object sender, System.EventArgs e)
    {
        if (m0mur0k6HT.Visibility == DevExpress.XtraBars.BarItemVisibility.Never)
            return;

        // The same three-way mapping as VS_5: 0 is not calculable, 1 is calculable, 2 is unknown.
        // Anything else throws below.
        if (bx.Items.IndexOf(m0mur0k6HT.EditValue) == 0)
        {
            dtIu17sjl1.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            N2MueLK6oT.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.SubProject.SetValue(
                (int) Solmelix.Base.Projekt.T.VS_3,
                (int) Solmelix.Base.EbdnEppEnum.Index_VS_nicht_berechenbar);

            return;
        }

        if (bx.Items.IndexOf(m0mur0k6HT.EditValue) == 1)
        {
            dtIu17sjl1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            N2MueLK6oT.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.SubProject.SetValue(
                (int) Solmelix.Base.Projekt.T.VS_3,
                (int) Solmelix.Base.EbdnEppEnum.Index_VS_berechenbar);
            return;
        }

        // Index 2 stores "unknown" but keeps the same visibility as index 1, so the percentage
        // editor stays visible.
        if (bx.Items.IndexOf(m0mur0k6HT.EditValue) == 2)
        {
            dtIu17sjl1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            N2MueLK6oT.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.SubProject.SetValue(
                (int) Solmelix.Base.Projekt.T.VS_3,
                (int) Solmelix.Base.EbdnEppEnum.Index_VS_unbekannt);
            return;
        }

        throw new ArgumentOutOfRangeException();
    }

void SicherungLaserValueChanged(object sender, System.EventArgs e)
    {
        if (Double.TryParse(N2MueLK6oT.EditValue.ToString(), out double ergebnis))
            this.SubProject.SetValue((int) Solmelix.Base.Projekt.T.VS_Sicherung_Laser, ergebnis/100);
    }

/// <summary>
/// Stores "unknown" directly, whatever the selector currently shows, and leaves the item visibility
/// unchanged.
/// </summary>
void Vs3UnknownItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        this.SubProject.SetValue(
            (int) Solmelix.Base.Projekt.T.VS_3,
            (int) Solmelix.Base.EbdnEppEnum.Index_VS_unbekannt);
    }

void AbschlussventilSelectionChanged(object sender, System.EventArgs e)
    {
        if (f3SuGwUFue.Visibility == DevExpress.XtraBars.BarItemVisibility.Never)
            return;

        if (c7Ouq7GbpG.Items.IndexOf(f3SuGwUFue.EditValue) == 0)
        {
            bv.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            DUruOGLWZQ.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.SubProject.SetValue(
                (int) Solmelix.Base.Projekt.T.VS_Abschlussventil,
                (int) Solmelix.Base.EbdnEppEnum.Index_VS_nicht_berechenbar);

            return;
        }

        if (c7Ouq7GbpG.Items.IndexOf(f3SuGwUFue.EditValue) == 1)
        {
            bv.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            DUruOGLWZQ.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.SubProject.SetValue(
                (int) Solmelix.Base.Projekt.T.VS_Abschlussventil,
                (int) Solmelix.Base.EbdnEppEnum.Index_VS_berechenbar);
            return;
        }

        throw new ArgumentOutOfRangeException();
    }

void BefuellschlauchValueChanged(object sender, System.EventArgs e)
    {
        if (Double.TryParse(DUruOGLWZQ.EditValue.ToString(), out double ergebnis))
            this.SubProject.SetValue((int) Solmelix.Base.Projekt.T.VS_Befuellschlauch, ergebnis/100);
    }

void Vs5SelectionChanged(object sender, System.EventArgs e)
    {
        if (h8ru2TW2Rp.Visibility == DevExpress.XtraBars.BarItemVisibility.Never)
            return;

        if (Q78usvsWfd.Items.IndexOf(h8ru2TW2Rp.EditValue) == 0)
        {
            lyOuPKdSdn.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            tq1u7jUF2f.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.SubProject.SetValue(
                (int) Solmelix.Base.Projekt.T.VS_5,
                (int) Solmelix.Base.EbdnEppEnum.Index_VS_nicht_berechenbar);

            return;
        }

        if (Q78usvsWfd.Items.IndexOf(h8ru2TW2Rp.EditValue) == 1)
        {
            lyOuPKdSdn.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            tq1u7jUF2f.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.SubProject.SetValue(
                (int) Solmelix.Base.Projekt.T.VS_5,
                (int) Solmelix.Base.EbdnEppEnum.Index_VS_berechenbar);
            return;
        }

        // Index 2 stores "unknown" and leaves the percentage editor visible, like index 1.
        if (Q78usvsWfd.Items.IndexOf(h8ru2TW2Rp.EditValue) == 2)
        {
            lyOuPKdSdn.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            tq1u7jUF2f.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.SubProject.SetValue(
                (int) Solmelix.Base.Projekt.T.VS_5,
                (int) Solmelix.Base.EbdnEppEnum.Index_VS_unbekannt);
            return;
        }

        throw new ArgumentOutOfRangeException();
    }

void HalteventilValueChanged(object sender, System.EventArgs e)
    {
        if (Double.TryParse(tq1u7jUF2f.EditValue.ToString(), out double ergebnis))
            this.SubProject.SetValue((int) Solmelix.Base.Projekt.T.VS_Halteventil, ergebnis/100);
    }

/// <summary>
/// Writes "unknown" directly, bypassing the selector and its visibility switching.
/// </summary>
void Vs5UnknownItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        this.SubProject.SetValue(
            (int) Solmelix.Base.Projekt.T.VS_5,
            (int) Solmelix.Base.EbdnEppEnum.Index_VS_unbekannt);
    }

void FirstOptionItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        // Copies this ribbon check state onto the user control's item, so the ribbon is the source
        // of the state.
        this.UserControlVS.MPdhDuuqQP.Checked = this.Tctu3GuS3D.Checked;
    }

void SecondOptionItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        this.UserControlVS.dIKhIpH5A4.Checked = this.MZMuoDL2wD.Checked;
    }

void Fs2S3PositionChanged(object sender, System.EventArgs e)
    {
        // The position is stored as the zero-based index of the shown text in the item list. Text
        // not in the list is stored as -1.
        this.SubProject.SetValue(
            (int) Solmelix.Base.Projekt.T.VS_FS2_S3_Position,
            cb.Items.IndexOf(this.yRXhxhEJ0F.EditValue.ToString()));
    }

/// <summary>
/// The text of EditValue is looked up, so list entries must match its ToString output exactly.
/// </summary>
void Fs1S1PositionChanged(object sender, System.EventArgs e)
    {
                this.SubProject.SetValue(
            (int) Solmelix.Base.Projekt.T.VS_FS1_S1_Position,
            this.yWshbGIUot.Items.IndexOf(this.AbthBNOaA6.EditValue.ToString()));
    }

void Fs1S2PositionChanged(object sender, System.EventArgs e)
    {
                this.SubProject.SetValue(
            (int) Solmelix.Base.Projekt.T.VS_FS1_S2_Position,
            this.dIKhIpH5A4.Items.IndexOf(this.MPdhDuuqQP.EditValue.ToString()));
    }

void Fs1S3PositionChanged(object sender, System.EventArgs e)
    {
        this.SubProject.SetValue(
            (int) Solmelix.Base.Projekt.T.VS_FS1_S3_Position,
            this.cd.Items.IndexOf(this.mXGhYKexgT.EditValue.ToString()));
    }

void Fs1S4PositionChanged(object sender, System.EventArgs e)
    {
                this.SubProject.SetValue(
            (int) Solmelix.Base.Projekt.T.VS_FS1_S4_Position,
            this.xGyhkg7LeV.Items.IndexOf(this.bEZhKaHoP6.EditValue.ToString()));
    }

/// <summary>
/// Sets the scale to 1 and the offsets to 0 for the front view, the section and the 3D system view.
/// </summary>
void ResetViewItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        this.VSProjekt.DeltaMAnsicht = 1;
        this.VSProjekt.DeltaX0Ansicht = 0;
        this.VSProjekt.DeltaZ0Ansicht = 0;

        this.VSProjekt.DeltaMSchnitt = 1;
        this.VSProjekt.DeltaX0Schnitt = 0;
        this.VSProjekt.DeltaY0Schnitt = 0;

        this.VSProjekt.DeltaMSystem = 1;
        this.VSProjekt.DeltaX03D = 0;
        this.VSProjekt.DeltaY03D = 0;

        // The timestamp is written only after all nine fields are reset, so whatever reacts to
        // this value sees the reset view.
        this.SubProject.SetValue(
            (int) Solmelix.Base.Projekt.T.YXMLEDit,
            System.DateTime.Now);
    }

    /// <summary>
    /// dxpNdg5gk is disposed only on an explicit dispose and only if it was created. The base class
    /// disposes everything else.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && dxpNdg5gk != null)
        {
            dxpNdg5gk.Dispose();
        }
        base.Dispose(disposing);
    }
 
}
}
