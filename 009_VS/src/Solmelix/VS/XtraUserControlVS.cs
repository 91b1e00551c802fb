using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraTab;

namespace Solmelix.VS
{
    public partial class XtraUserControlVS : DevExpress.XtraEditors.XtraUserControl
    {
        public void RadiobuttonsAuswerten(object sender)
        {
            // Both the button being cleared and the button being set raise this handler, so this
            // return makes the update run once per switch, for the newly checked one.
            if (!((RadioButton)sender).Checked) return;

            if (this.rBScheibe.Checked)
            {
                // The stored variant codes are not in on-screen order: the combo-driven variant is
                // 5 and rBIG is 6.
                this.SubProject.SetValue("Variant", 1);
                this.pictureBoxVariant.Image = this.pictureBoxImageScheibe.Image;

                this.panelGas.Visible = false;
                this.panelCountersunk.Visible = false;
                this.panelLuenetteSecured.Visible = false;
            }
            else if (this.rBVSG.Checked)
            {
                this.SubProject.SetValue("Variant", 2);
                this.pictureBoxVariant.Image = this.pictureBoxImageVSG.Image;

                this.panelGas.Visible = false;
                this.panelCountersunk.Visible = false;
                this.panelLuenetteSecured.Visible = false;
            }
            else if (this.rBLuenette.Checked)
            {
                this.SubProject.SetValue("Variant", 3);
                this.pictureBoxVariant.Image = this.pictureBoxImageLuenette.Image;

                this.panelGas.Visible = false;
                this.panelCountersunk.Visible = true;
                this.panelLuenetteSecured.Visible = false;
            }
            else if (this.rBAnpall.Checked)
            {
                // rBAnpall and rBIG show the same insulating-glass image and gas panel, and differ
                // only in the stored variant code.
                this.SubProject.SetValue("Variant", 4);
                this.pictureBoxVariant.Image = this.pictureBoxImageIsolierglas.Image;

                this.panelGas.Visible = true;
                this.panelCountersunk.Visible = false;
                this.panelLuenetteSecured.Visible = false;
            }
            else if (this.rBIG.Checked)
            {
                this.SubProject.SetValue("Variant", 6);
                this.pictureBoxVariant.Image = this.pictureBoxImageIsolierglas.Image;

                this.panelGas.Visible = true;
                this.panelCountersunk.Visible = false;
                this.panelLuenetteSecured.Visible = false;
            }
            else if (this.comboBoxType.Checked)
            {
                this.SubProject.SetValue("Variant", 5);

                // Only indices 0 to 2 have an image. Any other index, including -1 when nothing is
                // selected, leaves the previous image showing.
                switch (this.comboType.SelectedIndex)
                {
                    case 0:
                        this.pictureBoxVariant.Image = this.pictureBoxImageEconomy.Image;
                        break;
                    case 1:
                        this.pictureBoxVariant.Image = this.pictureBoxImageEco.Image;
                        break;
                    case 2:
                        this.pictureBoxVariant.Image = this.pictureBoxImageDurolis.Image;
                        break;
                }

                this.panelGas.Visible = false;
                this.panelCountersunk.Visible = false;
                // Only the combo-driven variant shows the secured panel. Each branch sets all
                // three panels, so none stays visible from the previous variant.
                this.panelLuenetteSecured.Visible = true;
            }

            // The tcb inputs are enabled only for the five radio variants. They are disabled for
            // the combo-driven variant and when no variant is checked.
            if (this.rBScheibe.Checked || this.rBVSG.Checked || this.rBLuenette.Checked ||
                this.rBAnpall.Checked || this.rBIG.Checked)
            {
                this.tcb_OSB.Enabled = true;
                this.tcb_Heat.Enabled = true;
                this.tcb_Intumescent.Enabled = true;
                this.tcb_Timber.Enabled = true;
                this.tcb_Gypsum.Enabled = true;
                this.tcb_CalciumSilicate.Enabled = true;
                this.tcb_Mineral.Enabled = true;
                this.tcb_Mastic.Enabled = true;
                this.tcb_Cladding.Enabled = true;
                this.tcb_PressurePlates.Enabled = true;
                this.tcb_Blow.Enabled = true;
                this.tcb_Ventilating.Enabled = true;
                this.tcb_operatordevice.Enabled = true;
                this.tcb_Vent.Enabled = true;
                this.tcb_Splinter.Enabled = true;
                this.tcb_Markusol.Enabled = true;
                this.tcb_Camouflage.Enabled = true;
                this.tcb_stoerfall.Enabled = true;
                this.tcb_burglarProtection.Enabled = true;
                this.tcb_Voltage.Enabled = true;
                this.tcb_Additional1.Enabled = true;
                this.tcb_Additional2.Enabled = true;
            }
            else
            {
                this.tcb_OSB.Enabled = false;
                this.tcb_Heat.Enabled = false;
                this.tcb_Intumescent.Enabled = false;
                this.tcb_Timber.Enabled = false;
                this.tcb_Gypsum.Enabled = false;
                this.tcb_CalciumSilicate.Enabled = false;
                this.tcb_Mineral.Enabled = false;
                this.tcb_Mastic.Enabled = false;
                this.tcb_Cladding.Enabled = false;
                this.tcb_PressurePlates.Enabled = false;
                this.tcb_Blow.Enabled = false;
                this.tcb_Ventilating.Enabled = false;
                this.tcb_operatordevice.Enabled = false;
                this.tcb_Vent.Enabled = false;
                this.tcb_Splinter.Enabled = false;
                this.tcb_Markusol.Enabled = false;
                this.tcb_Camouflage.Enabled = false;
                this.tcb_stoerfall.Enabled = false;
                this.tcb_burglarProtection.Enabled = false;
                this.tcb_Voltage.Enabled = false;
                this.tcb_Additional1.Enabled = false;
                this.tcb_Additional2.Enabled = false;
            }

            // Only rBScheibe and rBVSG may use the larger-than-glass-block option.
            if (this.rBScheibe.Checked || this.rBVSG.Checked)
            {
                this.ceLargerThanGrapblockInstaller.Enabled = true;
            }
            else
            {
                // For every other variant the option is cleared, locked and stored as 0, and the
                // assembly profile is forced on, so no stale value stays in the sub-project.
                this.ceMontageprofile.Checked = true;
                this.ceLargerThanGrapblockInstaller.Checked = false;
                this.ceLargerThanGrapblockInstaller.Enabled = false;
                this.pictureBoxLargerThanGrapblockInstaller.Image = this.pictureBoxImageGleiche.Image;
                this.SubProject.SetValue("LargerThanGlassblockInstaller", 0);
            }
        }

        /// <summary>
        /// Stores the combo index first, then re-runs the variant logic with comboBoxType as
        /// sender. If comboBoxType is not checked, that call returns at once and only the index is
        /// saved.
        /// </summary>
        private void Variant_Control(object sender, EventArgs e)
        {
            this.SubProject.SetValue("VariantLuenetteSecured", this.comboType.SelectedIndex);

            this.RadiobuttonsAuswerten(this.comboBoxType);
        }

        /// <summary>
        /// Stores the selected index as is, so -1 is stored when nothing is selected.
        /// </summary>
        private void iLuenetteProfile_SelectIndexChanged(object sender, EventArgs e)
        {
            this.SubProject.SetValue("LuenetteProfile", this.iLuenetteProfile.SelectedIndex);
        }

        /// <summary>
        /// Saves the active page so it can be restored, then raises a Caption change because the
        /// caption may depend on the page.
        /// </summary>
        private void customxtraTabControl1_PageChanged(object sender, TabPageChangedEventArgs e)
        {
            this.SubProject.SetValue("xtraTabPageIndex", this.customxtraTabControl1.SelectedTabPageIndex);

            this.NotifyIfAnyCaptionChanged(sender, new PropertyChangedEventArgs("Caption"));
        }

        /// <summary>
        /// Rearranges the picture and main areas for the active tab page and moves the input
        /// controls to match. Any page index other than 0 to 3 throws.
        /// </summary>
        private void SetXtraTabControl()
        {
            // The offsets stay 0 for pages 1 and 2, where the picture sits above the inputs
            // instead of beside them.
            int xtraTabControlPageDxAddition = 0;
            int xtraTabControlPageDyAddition = 0;

            switch (this.customxtraTabControl1.SelectedTabPageIndex)
            {
                case 0:
                case 3:
                    // On pages 0 and 3 the picture is 363 wide on the left, and the inputs move
                    // 360 to the right and 1 up.
                    this.PicturePage.Dock = DockStyle.Left;
                    this.PicturePage.Width = 363;
                    this.MainPage.Dock = DockStyle.Fill;
                    xtraTabControlPageDxAddition = 360;
                    xtraTabControlPageDyAddition = -1;
                    break;
                case 1:
                case 2:
                    // MainPage is taken off Fill before PicturePage changes its dock and is set
                    // back to Fill afterwards, so it takes the space left over.
                    this.MainPage.Dock = DockStyle.None;
                    this.PicturePage.Dock = DockStyle.Top;
                    // The picture height follows the profile panel position. For example,
                    // panelProfile.Top = 500 gives a height of 363.
                    this.PicturePage.Height = this.panelProfile.Top - 137;
                    this.MainPage.Dock = DockStyle.Fill;
                    break;
                default:
                    throw new InvalidOperationException();
            }

            // These positions are offsets plus fixed base values. For example, labelHeight.Left is
            // 376 on page 0 and 16 on page 1.
            this.labelHeight.Left = xtraTabControlPageDxAddition + 16;
            this.labelArchHeight.Left = xtraTabControlPageDxAddition + 40;
            this.labelWidth.Left = xtraTabControlPageDxAddition + 16;
            this.labelArchWidth.Left = xtraTabControlPageDxAddition + 40;
            this.groupBoxInstaller.Left = xtraTabControlPageDxAddition + 16;
            this.labelMullionHeight.Left = xtraTabControlPageDxAddition + 16;
            this.groupBoxGlazingBead.Left = xtraTabControlPageDxAddition + 2;
            this.labelSill.Left = xtraTabControlPageDxAddition + 64;

            this.labelHeight.Top = xtraTabControlPageDyAddition + 16;
            this.labelArchHeight.Top = xtraTabControlPageDyAddition + 16;
            this.labelWidth.Top = xtraTabControlPageDyAddition + 40;
            this.labelArchWidth.Top = xtraTabControlPageDyAddition + 40;
            this.groupBoxInstaller.Top = xtraTabControlPageDyAddition + 2;
            this.labelMullionHeight.Top = xtraTabControlPageDyAddition + 64;
            this.groupBoxGlazingBead.Top = xtraTabControlPageDyAddition + 16;
            this.labelSill.Top = xtraTabControlPageDyAddition + 16;
        }

        /// <summary>
        /// The percent fields store value / 100, so "25" is stored as 0.25. Text that does not
        /// parse, including empty text, leaves the stored value unchanged. Parsing uses the current
        /// culture's decimal separator.
        /// </summary>
        private void LRKaufma_TextChanged(object sender, EventArgs e)
        {
            double value;

            if (Double.TryParse(this.tbKHRecessLenRatio.Text, out value))
            {
                this.SubProject.SetValue("RecessLenRatioKh", value / 100);
            }
        }

        /// <summary>
        /// Same rule as above: entered percent divided by 100, and unparsable text is ignored.
        /// </summary>
        private void LR_TextChanged(object sender, EventArgs e)
        {
            double value;

            if (Double.TryParse(this.tbKurzSteg.Text, out value))
            {
                this.SubProject.SetValue("RecessRatio", value / 100);
            }
        }

        /// <summary>
        /// The text fields from here on are stored as raw text without validation, so empty or
        /// non-numeric text is saved as typed.
        /// </summary>
        private void ProjectNumberTextChanged(object sender, EventArgs e)
        {
            this.SubProject.SetValue("ProjectNumber", this.tcb_OSB.Text);
        }

        private void cbXmm_TextChanged(object sender, EventArgs e)
        {
            this.SubProject.SetValue("FloorHeight", this.tcb_Ventilating.Text);
        }

        private void ceAnchorageHeight_TextChanged(object sender, EventArgs e)
        {
            this.SubProject.SetValue("Z_3", this.tcb_Heat.Text);
        }

        private void cbAnkerhoehe_TextChanged(object sender, EventArgs e)
        {
            this.SubProject.SetValue("cbAnchorageHeight", this.tcb_operatordevice.Text);
        }

        private void cbSheatingB_TextChanged(object sender, EventArgs e)
        {
            this.SubProject.SetValue("cbSheatingB", this.tcb_Intumescent.Text);
        }

        private void cbSheatingH_TextChanged(object sender, EventArgs e)
        {
            this.SubProject.SetValue("cbSheatingH", this.tcb_Vent.Text);
        }

        private void CB_AboveAndBelowChanged(object sender, EventArgs e)
        {
            // The sender is cast directly, so this handler must be wired only to CheckBox
            // controls, or the cast throws.
            CheckBox c = (CheckBox)sender;
            this.SubProject.SetValue("CB_AboveAndBelow", c.Checked);
        }

        /// <summary>
        /// The anchor distances are also divided by 100 before storing. For example, "150" becomes
        /// 1.5.
        /// </summary>
        private void IKs_TextChanged(object sender, EventArgs e)
        {
            double value;

            if (Double.TryParse(this.sEDunten.Text, out value))
            {
                this.SubProject.SetValue("AnchorageDistBottom", value / 100);
            }
        }

        private void IBs_TextChanged(object sender, EventArgs e)
        {
            double value;

            if (Double.TryParse(this.sEDlinks.Text, out value))
            {
                this.SubProject.SetValue("AnchorageDistSide", value / 100);
            }
        }

        private void IST_TextChanged(object sender, EventArgs e)
        {
            double value;

            if (Double.TryParse(this.sEURechts.Text, out value))
            {
                this.SubProject.SetValue("AnchorageDistBolt", value / 100);
            }
        }

        private void cbSicken_TextChanged(object sender, EventArgs e)
        {
            this.SubProject.SetValue("comboBoxAdditionalAnchorHoleVariant", this.comboBoxAdditionalAnchorHoleVariant.Text);
        }

        private void CbNK_TextChanged(object sender, EventArgs e)
        {
            this.SubProject.SetValue("comboBoxAnchorVariant", this.tcb_Timber.Text);
        }

        private void Cbmehrarhoesung_TextChanged(object sender, EventArgs e)
        {
            this.SubProject.SetValue("comboBoxManyAnchors", this.tcb_Splinter.Text);
        }

        private void cbRaserGroesse_TextChanged(object sender, EventArgs e)
        {
            this.SubProject.SetValue("comboBoxDrillhole", this.tcb_Gypsum.Text);
        }

        private void cbAssemblyWindow_TextChanged(object sender, EventArgs e)
        {
            this.SubProject.SetValue("INSTALLWID", this.tcb_Markusol.Text);
        }

        /// <summary>
        /// The entered pitch is divided by 100 before storing. For example, "250" is stored as 2.5.
        /// </summary>
        private void S4_TextChanged(object sender, EventArgs e)
        {
            double value;

            if (Double.TryParse(this.tbAnchorPitch.Text, out value))
            {
                this.SubProject.SetValue("AnchorPitchMm", value / 100);
            }
        }

        private void minA10_TextChanged(object sender, EventArgs e)
        {
            double value;

            if (Double.TryParse(this.tbMaxAnchorPitch.Text, out value))
            {
                this.SubProject.SetValue("MaxAnchorPitchMm", value / 100);
            }
        }

        private void uf20_TextChanged(object sender, EventArgs e)
        {
            double value;

            if (Double.TryParse(this.tbDeflInstallGlazingbeadPercent.Text, out value))
            {
                this.SubProject.SetValue("DeflInstallGlazingbeadPercent", value / 100);
            }
        }

        /// <summary>
        /// The minimum width and height are scaled by 1/100 like the other numeric inputs.
        /// </summary>
        private void EWGX_TextChanged(object sender, EventArgs e)
        {
            double value;

            if (Double.TryParse(this.seWidthMin.Text, out value))
            {
                this.SubProject.SetValue("Min_B_ZAUN", value / 100);
            }
        }

        private void EWGZ_TextChanged(object sender, EventArgs e)
        {
            double value;

            if (Double.TryParse(this.seHeightMin.Text, out value))
            {
                this.SubProject.SetValue("Min_H_ZAUN", value / 100);
            }
        }

        private void cbMontageFensterGroesse_TextChanged(object sender, EventArgs e)
        {
            this.SubProject.SetValue("cbAssemblyWindowSize", this.cbAssemblyWindowSize.Text);
        }

        private void ceAdditionalCheck_CheckedChanged(object sender, EventArgs e)
        {
            this.SubProject.SetValue("AdditionalCheck", this.ceAdditionalCheck.Checked);
        }

        /// <summary>
        /// The minimum and maximum are stored independently, and no check keeps Min_Z below Max_Z.
        /// </summary>
        private void ZW_TextChanged(object sender, EventArgs e)
        {
            double value;

            if (Double.TryParse(this.tbSeAWMinimum.Text, out value))
            {
                this.SubProject.SetValue("Min_Z", value / 100);
            }
        }

        private void ZWT_TextChanged(object sender, EventArgs e)
        {
            double value;

            if (Double.TryParse(this.tbSeAWMaximum.Text, out value))
            {
                this.SubProject.SetValue("Max_Z", value / 100);
            }
        }

        private void ZWA_TextChanged(object sender, EventArgs e)
        {
            double value;

            if (Double.TryParse(this.seArchAWMinimum.Text, out value))
            {
                this.SubProject.SetValue("Min_Z2", value / 100);
            }
        }

        private void IEmin_TextChanged(object sender, EventArgs e)
        {
            double value;

            if (Double.TryParse(this.tbKHAnchorPitch.Text, out value))
            {
                this.SubProject.SetValue("AnchorPitchKH", value / 100);
            }
        }

        private void cbMontageProfilsystem_TextChanged(object sender, EventArgs e)
        {
            this.SubProject.SetValue("cbAssemblyProfileSystem", this.tcb_Mineral.Text);
        }

        private void cbSohlbankhoehe_TextChanged(object sender, EventArgs e)
        {
            this.SubProject.SetValue("cbSillHeight", this.tcb_Camouflage.Text);
        }

        private void Rk_TextChanged(object sender, EventArgs e)
        {
            this.SubProject.SetValue("tbRk", this.tcb_CalciumSilicate.Text);
        }

        private void Rh_TextChanged(object sender, EventArgs e)
        {
            this.SubProject.SetValue("tbRh", this.tcb_burglarProtection.Text);
        }

        private void KFU_Scheiben_TextChanged(object sender, EventArgs e)
        {
            this.SubProject.SetValue("comboBoxNotAllowed", this.tcb_Mastic.Text);
        }

        private void Stoerfall_TextChanged(object sender, EventArgs e)
        {
            this.SubProject.SetValue("cbStoerfall", this.tcb_stoerfall.Text);
        }

        /// <summary>
        /// Stores the checkbox state as a plain bool. The sender must be a CheckBox.
        /// </summary>
        private void AlteZaunBehandeln_CheckedChanged(object sender, EventArgs e)
        {
            if (((CheckBox)sender).Checked)
            {
                this.SubProject.SetValue("LuenetteSecKeep", true);
            }
            else
            {
                this.SubProject.SetValue("LuenetteSecKeep", false);
            }
        }

        private void LREmax_TextChanged(object sender, EventArgs e)
        {
            double value;

            if (Double.TryParse(this.tbKHDeflWidth.Text, out value))
            {
                this.SubProject.SetValue("DeflInstallGlazingbeadPercentKH", value / 100);
            }
        }

        private void LRd_TextChanged(object sender, EventArgs e)
        {
            double value;

            if (Double.TryParse(this.tbKHRecessRatio.Text, out value))
            {
                this.SubProject.SetValue("RecessRatioKh", value / 100);
            }
        }

        private void LRc_TextChanged(object sender, EventArgs e)
        {
            double value;

            if (Double.TryParse(this.tbKHGlbRobTemp.Text, out value))
            {
                this.SubProject.SetValue("GlbRobTempdKH", value / 100);
            }
        }

        /// <summary>
        /// The temperature input is divided by 100 like the other numeric inputs. For example, "20"
        /// is stored as 0.2.
        /// </summary>
        private void LRb_TextChanged(object sender, EventArgs e)
        {
            double value;

            if (Double.TryParse(this.tbKHGerichTemp.Text, out value))
            {
                this.SubProject.SetValue("TempratureKh", value / 100);
            }
        }

        /// <summary>
        /// The remaining combo inputs are stored as their display text, not their index.
        /// </summary>
        private void LRa_TextChanged(object sender, EventArgs e)
        {
            this.SubProject.SetValue("comboBoxHolesTypeKH", this.tcb_Cladding.Text);
        }

        private void cbWindStrictness_TextChanged(object sender, EventArgs e)
        {
            this.SubProject.SetValue("comboBoxWindStrictness", this.tcb_Voltage.Text);
        }

        private void PressurePlates_TextChanged(object sender, EventArgs e)
        {
            this.SubProject.SetValue("cbPressurePlates", this.tcb_PressurePlates.Text);
        }

        private void Additional1_TextChanged(object sender, EventArgs e)
        {
            this.SubProject.SetValue("cbAdditional1", this.tcb_Additional1.Text);
        }
    }
}
