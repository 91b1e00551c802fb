/*
 * Restores a ribbon form's controls from settings stored in SubProject, and writes those settings
 * back when the user picks an item. LoadSubProject reads each key with a default value. It then
 * presses the matching button or selects the matching combo item, and copies that item's glyph and
 * caption onto its parent sub-menu. The click and value-changed handlers write the same keys with
 * the same encodings, so what a handler stores is what LoadSubProject expects on the next load. An
 * unknown stored value throws ArgumentOutOfRangeException, which ends LoadSubProject before any
 * later setting is applied.
 */
using System;
using Solmelix.Base;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraReports.UI;
using System.Runtime.CompilerServices;

namespace Solmelix.VS
{
	public partial class RibbonSystem : RibbonForm
	{
		#region SubProject

		/// <summary>
		/// Copies stored SubProject settings onto the ribbon one after another in a fixed order.
		/// Each switch or index lookup must accept every value the matching handler can write,
		/// because the first failure throws and leaves the remaining items showing whatever they
		/// showed before.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void LoadSubProject()
		{
			// GRUP1201_EsTra, the joint system the screen's checks and the calculation read, is 0..3,
			// matching the order OfferButton_ItemClick writes: barButtonItemWallType1=0,
			// barButtonItemWallType2=1, barButtonItemWallType3=2, barButtonItemWallType4=3. Both places must change together.
			switch (SubProject.GetInt32("GRUP1201_EsTra", 0))
			{
				// Each case presses one wall-type button and mirrors its LargeGlyph and Caption
				// onto barSubItemWallType, the same copy OfferButton_ItemClick makes after a
				// click.
				case 0:
					barButtonItemWallType1.Down = true;
					barSubItemWallType.LargeGlyph = barButtonItemWallType1.LargeGlyph;
					barSubItemWallType.Caption = barButtonItemWallType1.Caption;
					break;
				case 1:
					barButtonItemWallType2.Down = true;
					barSubItemWallType.LargeGlyph = barButtonItemWallType2.LargeGlyph;
					barSubItemWallType.Caption = barButtonItemWallType2.Caption;
					break;
				case 2:
					barButtonItemWallType3.Down = true;
					barSubItemWallType.LargeGlyph = barButtonItemWallType3.LargeGlyph;
					barSubItemWallType.Caption = barButtonItemWallType3.Caption;
					break;
				case 3:
					barButtonItemWallType4.Down = true;
					barSubItemWallType.LargeGlyph = barButtonItemWallType4.LargeGlyph;
					barSubItemWallType.Caption = barButtonItemWallType4.Caption;
					break;
			    // A stored value such as 4 or -1 lands here.
			    default:
			        throw new ArgumentOutOfRangeException();
			}

			// Defaults to 2 (barButtonItemIsi). The cases cover 1..6; values 5 and 6 are not in numeric order,
			// and 5 needs GraphicCurrent to pick the sub-item.
			switch (SubProject.GetInt32("GraphicActive", 2))
			{
				// The GraphicActive values match what the Graphic handlers store: GraphicOne
				// stores 1, GraphicTwo 2, GraphicThree 3, GraphicFour 4, GraphicSix 6, and all
				// three GraphicFive handlers 5.
				case 1:
					barButtonItemBz250.Down = true;
					barSubItemSystem.LargeGlyph = barButtonItemBz250.LargeGlyph;
					barSubItemSystem.Caption = barButtonItemBz250.Caption;
					break;
				case 2:
					barButtonItemIsi.Down = true;
					barSubItemSystem.LargeGlyph = barButtonItemIsi.LargeGlyph;
					barSubItemSystem.Caption = barButtonItemIsi.Caption;
					break;
				case 3:
					barButtonItemPlus.Down = true;
					barSubItemSystem.LargeGlyph = barButtonItemPlus.LargeGlyph;
					barSubItemSystem.Caption = barButtonItemPlus.Caption;
					break;
				case 4:
					barButtonItemSlim.Down = true;
					barSubItemSystem.LargeGlyph = barButtonItemSlim.LargeGlyph;
					barSubItemSystem.Caption = barButtonItemSlim.Caption;
					break;
				// Case 6 presses barButtonItemSlim2, although GraphicSix_ItemClick prepares it
				// with the same calls GraphicFour_ItemClick uses.
				case 6:
					barButtonItemSlim2.Down = true;
					barSubItemSystem.LargeGlyph = barButtonItemSlim2.LargeGlyph;
					barSubItemSystem.Caption = barButtonItemSlim2.Caption;
					break;
				case 5:
					// GraphicCurrent defaults to 0. The values 0, 1 and 2 match what
					// GraphicFiveFirst, GraphicFiveSecond and GraphicFiveThird store, and they
					// pick BoxBlack, BoxWhite and BoxBlue.
					switch (SubProject.GetInt32("GraphicCurrent", 0))
					{
						case 0:
							barButtonItemBoxBlack.Down = true;
							barSubItemSystem.LargeGlyph = barButtonItemBoxBlack.LargeGlyph;
							barSubItemSystem.Caption = barButtonItemBoxBlack.Caption;
							break;
						case 1:
							barButtonItemBoxWhite.Down = true;
							barSubItemSystem.LargeGlyph = barButtonItemBoxWhite.LargeGlyph;
							// The caption comes from barButtonItemBoxBlack, not barButtonItemBoxWhite, so the menu shows
							// the first sub-item's caption with this item's glyph.
							barSubItemSystem.Caption = barButtonItemBoxBlack.Caption;
							break;
						case 2:
							barButtonItemBoxBlue.Down = true;
							barSubItemSystem.LargeGlyph = barButtonItemBoxBlue.LargeGlyph;
							barSubItemSystem.Caption = barButtonItemBoxBlack.Caption;
							break;
						default:
							throw new ArgumentOutOfRangeException();
					}
					break;
				default:
					throw new ArgumentOutOfRangeException();
			}

			// Stamp 0 and 2 both press barButtonItemPagel, and 1 and 3 both press barButtonItemPagelP. The even or
			// odd value picks the button, and the value itself picks the image and translated
			// caption.
			switch (SubProject.GetInt32("StampActive", 0))
			{
				// Cases 0 and 2 also set barButtonItemPagel.LargeGlyph, not only the sub-item's
				// glyphs, so switching between them changes the image on the pressed button
				// itself; cases 1 and 3 do the same for barButtonItemPagelP.
				case 0:
					barButtonItemPagel.Down = true;
					barButtonItemPagel.LargeGlyph = Properties.Resources.VS_Pagel_60x60;
					barSubItemPagel.LargeGlyph = Properties.Resources.VS_Pagel_60x60;
					barSubItemPagel.Caption = Translation.GetText(18775);
					barSubItemPagel.Glyph = Properties.Resources.VS_Pagel_60x60;
					break;
				case 1:
					barButtonItemPagelP.Down = true;
					barButtonItemPagelP.LargeGlyph = Properties.Resources.Pagel_P_60x60;
					barSubItemPagel.LargeGlyph = Properties.Resources.Pagel_P_60x60;
					barSubItemPagel.Caption = Translation.GetText(18776);
					barSubItemPagel.Glyph = Properties.Resources.Pagel_P_60x60;
					break;
				case 2:
					barButtonItemPagel.Down = true;
					barSubItemPagel.LargeGlyph = Properties.Resources.VS_Pagel_ISI_60x60;
					barButtonItemPagel.LargeGlyph = Properties.Resources.VS_Pagel_ISI_60x60;
					barSubItemPagel.Caption = Translation.GetText(22722);
					barSubItemPagel.Glyph = Properties.Resources.VS_Pagel_ISI_60x60;
					break;
				case 3:
					barButtonItemPagelP.Down = true;
					barSubItemPagel.LargeGlyph = Properties.Resources.Pagel_P_ISI_60x60;
					barButtonItemPagelP.LargeGlyph = Properties.Resources.Pagel_P_ISI_60x60;
					barSubItemPagel.Caption = Translation.GetText(22704);
					barSubItemPagel.Glyph = Properties.Resources.Pagel_P_ISI_60x60;
					break;
				default:
					throw new ArgumentOutOfRangeException();
			}

			// Called with null because nothing was clicked during loading; the Graphic handlers
			// pass the clicked item instead.
			UpdateBillingTypeItems(null);
			SubProject.GetInt32("", 0);
			// The stored AnsichtFormat is used directly as an item index, with no range check in
			// this method; ViewFormat_EditValueChanged writes it as an IndexOf result.
			barEditItem5.EditValue = repositoryItemComboBox1.Items[SubProject.GetInt32("AnsichtFormat", 0)];

			// The setting is a fraction multiplied by 100 for display, so the default 0.15 is
			// shown as about 15; ToString formats it in the current culture.
			barEditItem16.EditValue = (SubProject.GetDouble("VSAbstandPlus", 0.15) * 100).ToString();
			// This second editor takes its value from VSProjekt.AbstandPlus rather than from
			// SubProject, scaled by the same factor of 100.
			barEditItem19.EditValue = (this.VSProjekt.AbstandPlus * 100).ToString();

			// A project without PlusFormat shows the first format; the same holds for SlimFormat
			// below.
			switch (SubProject.GetString("PlusFormat", "100"))
			{
				// "100" selects the first item and "200" the second.
				case "100":
					barEditItem14.EditValue = repositoryItemComboBox6.Items[0];
					break;
				case "200":
					barEditItem14.EditValue = repositoryItemComboBox6.Items[1];
					break;
				default:
					throw new ArgumentOutOfRangeException();
			}

			// AbstandIstWert is stored as "0", "35" or "65"; a project without it shows "0".
			switch (SubProject.GetString("AbstandIstWert", "0"))
			{
				case "0":
					barEditItem17.EditValue = repositoryItemComboBox7.Items[0];
					break;
				case "35":
					barEditItem17.EditValue = repositoryItemComboBox7.Items[1];
					break;
				case "65":
					barEditItem17.EditValue = repositoryItemComboBox7.Items[2];
					break;
				default:
					throw new ArgumentOutOfRangeException();
			}

			// Slim uses the same scaling as Plus above: VSAbstandSlim comes from SubProject and
			// AbstandSlim from VSProjekt, each times 100.
			barEditItem4.EditValue = (SubProject.GetDouble("VSAbstandSlim", 0.15) * 100).ToString();
			barEditItem13.EditValue = (this.VSProjekt.AbstandSlim * 100).ToString();

			// The same two strings as PlusFormat, mapped to repositoryItemComboBox3 instead.
			switch (SubProject.GetString("SlimFormat", "100"))
			{
				case "100":
					barEditItem7.EditValue = repositoryItemComboBox3.Items[0];
					break;
				case "200":
					barEditItem7.EditValue = repositoryItemComboBox3.Items[1];
					break;
				default:
					throw new ArgumentOutOfRangeException();
			}

			// Paper names map to repositoryItemComboBox5 items in order: A4=0, Letter=1, Legal=2.
			switch (SubProject.GetString("PrintSystemPaperKind", "Letter"))
			{
				// The default "Letter" selects the second item, so a project without this key
				// shows Letter rather than A4.
				case "A4":
					barEditItem10.EditValue = repositoryItemComboBox5.Items[0];
					break;
				case "Letter":
					barEditItem10.EditValue = repositoryItemComboBox5.Items[1];
					break;
				case "Legal":
					barEditItem10.EditValue = repositoryItemComboBox5.Items[2];
					break;
				default:
					throw new ArgumentOutOfRangeException();
			}

			// Unlike the Abstand values, these are put into the editors as numbers, not strings;
			// the defaults 0.08 and 0.16 become about 8 and 16.
			bp.EditValue = SubProject.GetDouble("DefaultSpreadwidth", 0.08) * 100;
			barEditItem2.EditValue = SubProject.GetDouble("DefaultBuildinghoehe", 0.16) * 100;

			// "Skalierung" selects the first item of H4WuVEpune and "Offset" the second; a missing
			// key gives the first.
			switch (SubProject.GetString("SkalierungOrOffsetBevorzugen", "Skalierung"))
			{
				case "Skalierung":
					a0ZuAtGB6E.EditValue = H4WuVEpune.Items[0];
					break;
				case "Offset":
					a0ZuAtGB6E.EditValue = H4WuVEpune.Items[1];
					break;
				default:
					throw new ArgumentOutOfRangeException();
			}

			// A project without LogoDarstellung shows the logo.
			switch (SubProject.GetString("LogoDarstellung", "Logo"))
			{
				case "Logo":
					barEditItem6.EditValue = repositoryItemComboBox2.Items[0];
					break;
				case "Text":
					barEditItem6.EditValue = repositoryItemComboBox2.Items[1];
					break;
				default:
					throw new ArgumentOutOfRangeException();
			}

			// A missing key leaves m2uu4LSW6e unchecked.
			m2uu4LSW6e.Checked = SubProject.GetBoolean("ReferenzwerteBeiAblas", false);

			// These five settings are stored as item indexes. The defaults pick the third item for
			// Fundamentseparation and the second item for each of the other four.
			barEditItem22.EditValue = repositoryItemComboBox10.Items[SubProject.GetInt32("Fundamentseparation", 2)];
			barEditItem23.EditValue = repositoryItemComboBox11.Items[SubProject.GetInt32("FundamentseparationDarstellung", 1)];

			barEditItem24.EditValue = repositoryItemComboBox12.Items[SubProject.GetInt32("FundamentseparationStil", 1)];

			barEditItem25.EditValue = repositoryItemComboBox13.Items[SubProject.GetInt32("FundamentseparationRund", 1)];
			barEditItem26.EditValue = repositoryItemComboBox14.Items[SubProject.GetInt32("FundamentseparationWinkel", 1)];
		}

		/// <summary>
		/// Checks the wall-type buttons in order 1 to 4, so the first pressed one wins. Shows that
		/// button on the sub-menu and stores its index under GRUP1201_EsTra.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OfferButton_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (barButtonItemWallType1.Down)
			{
				barSubItemWallType.LargeGlyph = barButtonItemWallType1.LargeGlyph;
				barSubItemWallType.Caption = barButtonItemWallType1.Caption;
				SubProject.SetValue("GRUP1201_EsTra", 0);
			}
			else if (barButtonItemWallType2.Down)
			{
				barSubItemWallType.LargeGlyph = barButtonItemWallType2.LargeGlyph;
				barSubItemWallType.Caption = barButtonItemWallType2.Caption;
				SubProject.SetValue("GRUP1201_EsTra", 1);
			}
			else if (barButtonItemWallType3.Down)
			{
				barSubItemWallType.LargeGlyph = barButtonItemWallType3.LargeGlyph;
				barSubItemWallType.Caption = barButtonItemWallType3.Caption;
				SubProject.SetValue("GRUP1201_EsTra", 2);
			}
			else if (barButtonItemWallType4.Down)
			{
				barSubItemWallType.LargeGlyph = barButtonItemWallType4.LargeGlyph;
				barSubItemWallType.Caption = barButtonItemWallType4.Caption;
				SubProject.SetValue("GRUP1201_EsTra", 3);
			}
			else
			{
				// Reached when no wall-type button is pressed; the exception is thrown before the
				// Enabled updates below run.
				throw new ArgumentOutOfRangeException();
			}

			// The Rund and Winkel editors stay usable only while offer 2 (barButtonItemWallType3) is selected.
			barEditItem25.Enabled = barButtonItemWallType3.Down;
			barEditItem26.Enabled = barButtonItemWallType3.Down;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ViewFormat_EditValueChanged(object sender, EventArgs e)
		{
			// Turns the edit value into a string and looks it up in repositoryItemComboBox1.
			// IndexOf gives -1 when the string is not found, and that -1 is stored as it is.
			SubProject.SetValue("AnsichtFormat", repositoryItemComboBox1.Items.IndexOf(barEditItem5.EditValue.ToString()));
		}

		/// <summary>
		/// GraphicOne and GraphicTwo only store GraphicActive and then refresh. Unlike the handlers
		/// for 3 to 6, they prepare no graphic and leave the stamp alone, and they write the value
		/// before UpdateBillingTypeItems runs.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void GraphicTwo_ItemClick(object sender, ItemClickEventArgs e)
		{
			SubProject.SetValue("GraphicActive", 2);
			UpdateBillingTypeItems(sender);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void GraphicOne_ItemClick(object sender, ItemClickEventArgs e)
		{
			SubProject.SetValue("GraphicActive", 1);
			UpdateBillingTypeItems(sender);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void GraphicThree_ItemClick(object sender, ItemClickEventArgs e)
		{
			// The graphic is prepared, then the item refreshed, then the stamp reset to
			// barButtonItemPagel. GraphicActive is written last, so it still holds the previous value
			// while these calls run.
			PrepareGraphicThree(null, null);
			PrepareGraphicThreeFormat(null, null);
			UpdateBillingTypeItems(sender);
			StampButton_ItemClick(barButtonItemPagel, e);
			SubProject.SetValue("GraphicActive", 3);
		}

		/// <summary>
		/// Same order as GraphicThree_ItemClick, with the Four preparation calls and the value 4.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void GraphicFour_ItemClick(object sender, ItemClickEventArgs e)
		{
			PrepareGraphicFour(null, null);
			PrepareGraphicFourFormat(null, null);
			UpdateBillingTypeItems(sender);
			StampButton_ItemClick(barButtonItemPagel, e);
			SubProject.SetValue("GraphicActive", 4);
		}

		/// <summary>
		/// Reuses the Four preparation calls but stores 6, which LoadSubProject maps to
		/// barButtonItemSlim2 instead of barButtonItemSlim.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void GraphicSix_ItemClick(object sender, ItemClickEventArgs e)
		{
			PrepareGraphicFour(null, null);
			PrepareGraphicFourFormat(null, null);
			UpdateBillingTypeItems(sender);
			StampButton_ItemClick(barButtonItemPagel, e);
			SubProject.SetValue("GraphicActive", 6);
		}

		/// <summary>
		/// GraphicCurrent is written after GraphicActive. LoadSubProject reads it only when
		/// GraphicActive is 5, and the 0 stored here selects barButtonItemBoxBlack on the next
		/// load.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void GraphicFiveFirst_ItemClick(object sender, ItemClickEventArgs e)
		{
			PrepareGraphicFive(null, null);
			PrepareGraphicFiveFormat(null, null);
			UpdateBillingTypeItems(sender);
			StampButton_ItemClick(barButtonItemPagel, e);
			SubProject.SetValue("GraphicActive", 5);
			SubProject.SetValue("GraphicCurrent", 0);
		}

		/// <summary>
		/// Stores GraphicCurrent 1, which LoadSubProject maps to barButtonItemBoxWhite.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void GraphicFiveSecond_ItemClick(object sender, ItemClickEventArgs e)
		{
			PrepareGraphicFive(null, null);
			PrepareGraphicFiveFormat(null, null);
			UpdateBillingTypeItems(sender);
			StampButton_ItemClick(barButtonItemPagel, e);
			SubProject.SetValue("GraphicActive", 5);
			SubProject.SetValue("GraphicCurrent", 1);
		}

		/// <summary>
		/// Stores GraphicCurrent 2, which LoadSubProject maps to barButtonItemBoxBlue.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void GraphicFiveThird_ItemClick(object sender, ItemClickEventArgs e)
		{
			PrepareGraphicFive(null, null);
			PrepareGraphicFiveFormat(null, null);
			UpdateBillingTypeItems(sender);
			StampButton_ItemClick(barButtonItemPagel, e);
			SubProject.SetValue("GraphicActive", 5);
			SubProject.SetValue("GraphicCurrent", 2);
		}

		#endregion
	}
}
