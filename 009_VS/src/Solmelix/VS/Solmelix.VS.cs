using System;
using Solmelix.Base;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Views.Grid;
using System.Runtime.CompilerServices;

namespace Solmelix.VS
{
	public partial class RibbonSystem : RibbonForm
	{
		#region SubProject

		/// <summary>
		/// Restores every saved ribbon choice from SubProject. Any stored value outside the handled
		/// cases throws ArgumentOutOfRangeException, so a bad or unknown setting stops the whole
		/// load instead of falling back to a default.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void LoadSubProject()
		{
			// OfferActive is 0..3, matching the order OfferButton_ItemClick writes: bs=0,
			// KQNublX6Pm=1, po0uD5kkQZ=2, bt=3. Both places must change together.
			switch (SubProject.GetInt32("OfferActive", 0))
			{
				case 0:
					bs.Down = true;
					wJFujQZEcU.LargeGlyph = bs.LargeGlyph;
					wJFujQZEcU.Caption = bs.Caption;
					break;
				case 1:
					KQNublX6Pm.Down = true;
					wJFujQZEcU.LargeGlyph = KQNublX6Pm.LargeGlyph;
					wJFujQZEcU.Caption = KQNublX6Pm.Caption;
					break;
				case 2:
					po0uD5kkQZ.Down = true;
					wJFujQZEcU.LargeGlyph = po0uD5kkQZ.LargeGlyph;
					wJFujQZEcU.Caption = po0uD5kkQZ.Caption;
					break;
				case 3:
					bt.Down = true;
					wJFujQZEcU.LargeGlyph = bt.LargeGlyph;
					wJFujQZEcU.Caption = bt.Caption;
					break;
			    default:
			        throw new ArgumentOutOfRangeException();
			}

			// Defaults to 2 (bn). The cases cover 1..6; values 5 and 6 are not in numeric order,
			// and 5 needs GraphicCurrent to pick the sub-item.
			switch (SubProject.GetInt32("GraphicActive", 2))
			{
				case 1:
					nGRrlxAEh.Down = true;
					AIrijclLO.LargeGlyph = nGRrlxAEh.LargeGlyph;
					AIrijclLO.Caption = nGRrlxAEh.Caption;
					break;
				case 2:
					bn.Down = true;
					AIrijclLO.LargeGlyph = bn.LargeGlyph;
					AIrijclLO.Caption = bn.Caption;
					break;
				case 3:
					jyE1NsYlj.Down = true;
					AIrijclLO.LargeGlyph = jyE1NsYlj.LargeGlyph;
					AIrijclLO.Caption = jyE1NsYlj.Caption;
					break;
				case 4:
					jSD0YHsth.Down = true;
					AIrijclLO.LargeGlyph = jSD0YHsth.LargeGlyph;
					AIrijclLO.Caption = jSD0YHsth.Caption;
					break;
				case 6:
					tUihXGarGk.Down = true;
					AIrijclLO.LargeGlyph = tUihXGarGk.LargeGlyph;
					AIrijclLO.Caption = tUihXGarGk.Caption;
					break;
				case 5:
					// GraphicCurrent is read only when GraphicActive is 5. The GraphicFive
					// handlers write 0, 1 or 2 here.
					switch (SubProject.GetInt32("GraphicCurrent", 0))
					{
						case 0:
							ZV2gqZ2QG.Down = true;
							AIrijclLO.LargeGlyph = ZV2gqZ2QG.LargeGlyph;
							AIrijclLO.Caption = ZV2gqZ2QG.Caption;
							break;
						case 1:
							Rac3ItVm9.Down = true;
							AIrijclLO.LargeGlyph = Rac3ItVm9.LargeGlyph;
							// The caption comes from ZV2gqZ2QG, not Rac3ItVm9, so the menu shows
							// the first sub-item's caption with this item's glyph.
							AIrijclLO.Caption = ZV2gqZ2QG.Caption;
							break;
						case 2:
							SI1tmdUEG.Down = true;
							AIrijclLO.LargeGlyph = SI1tmdUEG.LargeGlyph;
							AIrijclLO.Caption = ZV2gqZ2QG.Caption;
							break;
						default:
							throw new ArgumentOutOfRangeException();
					}
					break;
				default:
					throw new ArgumentOutOfRangeException();
			}

			// Stamp 0 and 2 both press jamuvnUarY, and 1 and 3 both press cYquuEHQVI. The even or
			// odd value picks the button, and the value itself picks the image and translated
			// caption.
			switch (SubProject.GetInt32("StampActive", 0))
			{
				case 0:
					jamuvnUarY.Down = true;
					jamuvnUarY.LargeGlyph = Properties.Resources.VS_Pagel_60x60;
					VxczjcHLK.LargeGlyph = Properties.Resources.VS_Pagel_60x60;
					VxczjcHLK.Caption = Translation.GetText(18775);
					VxczjcHLK.Glyph = Properties.Resources.VS_Pagel_60x60;
					break;
				case 1:
					cYquuEHQVI.Down = true;
					cYquuEHQVI.LargeGlyph = Properties.Resources.Pagel_P_60x60;
					VxczjcHLK.LargeGlyph = Properties.Resources.Pagel_P_60x60;
					VxczjcHLK.Caption = Translation.GetText(18776);
					VxczjcHLK.Glyph = Properties.Resources.Pagel_P_60x60;
					break;
				case 2:
					jamuvnUarY.Down = true;
					VxczjcHLK.LargeGlyph = Properties.Resources.VS_Pagel_ISI_60x60;
					jamuvnUarY.LargeGlyph = Properties.Resources.VS_Pagel_ISI_60x60;
					VxczjcHLK.Caption = Translation.GetText(22722);
					VxczjcHLK.Glyph = Properties.Resources.VS_Pagel_ISI_60x60;
					break;
				case 3:
					cYquuEHQVI.Down = true;
					VxczjcHLK.LargeGlyph = Properties.Resources.Pagel_P_ISI_60x60;
					cYquuEHQVI.LargeGlyph = Properties.Resources.Pagel_P_ISI_60x60;
					VxczjcHLK.Caption = Translation.GetText(22704);
					VxczjcHLK.Glyph = Properties.Resources.Pagel_P_ISI_60x60;
					break;
				default:
					throw new ArgumentOutOfRangeException();
			}

			// Null sender: the graphic item is refreshed from the pressed states set above, not
			// from a clicked item.
			UpdateGraphicItem(null);
			SubProject.GetInt32("", 0);
			// AnsichtFormat is used directly as a list index. A stored -1 or a value past the item
			// count throws.
			pvnuk63Ejo.EditValue = ZmbucdXdJS.Items[SubProject.GetInt32("AnsichtFormat", 0)];

			// Stored as a fraction and shown as a percent: 0.15 becomes "15".
			DUruOGLWZQ.EditValue = (SubProject.GetDouble("VSAbstandPlus", 0.15) * 100).ToString();
			tq1u7jUF2f.EditValue = (this.VSProjekt.AbstandPlus * 100).ToString();

			// The default "Normal" matches neither case, so a project without PlusFormat throws
			// here. The same holds for SlimFormat below.
			switch (SubProject.GetString("PlusFormat", "Normal"))
			{
				case "100":
					f3SuGwUFue.EditValue = c7Ouq7GbpG.Items[0];
					break;
				case "200":
					f3SuGwUFue.EditValue = c7Ouq7GbpG.Items[1];
					break;
				default:
					throw new ArgumentOutOfRangeException();
			}

			// The default "" matches no case, so AbstandIstWert must be stored as "0", "35" or
			// "65".
			switch (SubProject.GetString("AbstandIstWert", ""))
			{
				case "0":
					h8ru2TW2Rp.EditValue = Q78usvsWfd.Items[0];
					break;
				case "35":
					h8ru2TW2Rp.EditValue = Q78usvsWfd.Items[1];
					break;
				case "65":
					h8ru2TW2Rp.EditValue = Q78usvsWfd.Items[2];
					break;
				default:
					throw new ArgumentOutOfRangeException();
			}

			nJgunoxWBI.EditValue = (SubProject.GetDouble("VSAbstandSlim", 0.15) * 100).ToString();
			N2MueLK6oT.EditValue = (this.VSProjekt.AbstandSlim * 100).ToString();

			switch (SubProject.GetString("SlimFormat", "Normal"))
			{
				case "100":
					mJquNCPNXw.EditValue = LChu9hwTtJ.Items[0];
					break;
				case "200":
					mJquNCPNXw.EditValue = LChu9hwTtJ.Items[1];
					break;
				default:
					throw new ArgumentOutOfRangeException();
			}

			// Paper names map to bx items in order: A4=0, Letter=1, Legal=2.
			switch (SubProject.GetString("PrintSystemPaperKind", "Letter"))
			{
				case "A4":
					m0mur0k6HT.EditValue = bx.Items[0];
					break;
				case "Letter":
					m0mur0k6HT.EditValue = bx.Items[1];
					break;
				case "Legal":
					m0mur0k6HT.EditValue = bx.Items[2];
					break;
				default:
					throw new ArgumentOutOfRangeException();
			}

			// Unlike the spacing fields above, these are assigned as doubles, not strings: 0.08
			// becomes 8.
			bp.EditValue = SubProject.GetDouble("DefaultSpreadwidth", 0.08) * 100;
			DAyuYwVMOs.EditValue = SubProject.GetDouble("DefaultBuildinghoehe", 0.16) * 100;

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

			// The default "Logo und Text" has no case, so a project without LogoDarstellung
			// throws.
			switch (SubProject.GetString("LogoDarstellung", "Logo und Text"))
			{
				case "Logo":
					wwiuXOiGtU.EditValue = axuudd2trN.Items[0];
					break;
				case "Text":
					wwiuXOiGtU.EditValue = axuudd2trN.Items[1];
					break;
				default:
					throw new ArgumentOutOfRangeException();
			}

			m2uu4LSW6e.Checked = SubProject.GetBoolean("ReferenzwerteBeiAblas", false);

			// Each Fundamentseparation setting is a raw index into its combo's items and must stay
			// within that list.
			yRXhxhEJ0F.EditValue = cb.Items[SubProject.GetInt32("Fundamentseparation", 2)];
			AbthBNOaA6.EditValue = yWshbGIUot.Items[SubProject.GetInt32("FundamentseparationDarstellung", 1)];

			MPdhDuuqQP.EditValue = dIKhIpH5A4.Items[SubProject.GetInt32("FundamentseparationStil", 1)];

			mXGhYKexgT.EditValue = cd.Items[SubProject.GetInt32("FundamentseparationRund", 1)];
			bEZhKaHoP6.EditValue = xGyhkg7LeV.Items[SubProject.GetInt32("FundamentseparationWinkel", 1)];
		}

		/// <summary>
		/// Shared click handler for the four offer buttons. It reads whichever one is Down and
		/// saves its index. If none is down, it throws.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OfferButton_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (bs.Down)
			{
				wJFujQZEcU.LargeGlyph = bs.LargeGlyph;
				wJFujQZEcU.Caption = bs.Caption;
				SubProject.SetValue("OfferActive", 0);
			}
			else if (KQNublX6Pm.Down)
			{
				wJFujQZEcU.LargeGlyph = KQNublX6Pm.LargeGlyph;
				wJFujQZEcU.Caption = KQNublX6Pm.Caption;
				SubProject.SetValue("OfferActive", 1);
			}
			else if (po0uD5kkQZ.Down)
			{
				wJFujQZEcU.LargeGlyph = po0uD5kkQZ.LargeGlyph;
				wJFujQZEcU.Caption = po0uD5kkQZ.Caption;
				SubProject.SetValue("OfferActive", 2);
			}
			else if (bt.Down)
			{
				wJFujQZEcU.LargeGlyph = bt.LargeGlyph;
				wJFujQZEcU.Caption = bt.Caption;
				SubProject.SetValue("OfferActive", 3);
			}
			else
			{
				throw new ArgumentOutOfRangeException();
			}

			// The Rund and Winkel editors stay usable only while offer 2 (po0uD5kkQZ) is selected.
			mXGhYKexgT.Enabled = po0uD5kkQZ.Down;
			bEZhKaHoP6.Enabled = po0uD5kkQZ.Down;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ViewFormat_EditValueChanged(object sender, EventArgs e)
		{
			// Saves the position of the text in the list. If the text is not in the list, IndexOf
			// stores -1, and LoadSubProject would then throw on that index.
			SubProject.SetValue("AnsichtFormat", ZmbucdXdJS.Items.IndexOf(pvnuk63Ejo.EditValue.ToString()));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void GraphicTwo_ItemClick(object sender, ItemClickEventArgs e)
		{
			SubProject.SetValue("GraphicActive", 2);
			UpdateGraphicItem(sender);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void GraphicOne_ItemClick(object sender, ItemClickEventArgs e)
		{
			SubProject.SetValue("GraphicActive", 1);
			UpdateGraphicItem(sender);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void GraphicThree_ItemClick(object sender, ItemClickEventArgs e)
		{
			// The graphic is prepared, then the item refreshed, then the stamp reset to
			// jamuvnUarY. GraphicActive is written last, so it still holds the previous value
			// while these calls run.
			PrepareGraphicThree(null, null);
			PrepareGraphicThreeFormat(null, null);
			UpdateGraphicItem(sender);
			StampButton_ItemClick(jamuvnUarY, e);
			SubProject.SetValue("GraphicActive", 3);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void GraphicFour_ItemClick(object sender, ItemClickEventArgs e)
		{
			PrepareGraphicFour(null, null);
			PrepareGraphicFourFormat(null, null);
			UpdateGraphicItem(sender);
			StampButton_ItemClick(jamuvnUarY, e);
			SubProject.SetValue("GraphicActive", 4);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void GraphicSix_ItemClick(object sender, ItemClickEventArgs e)
		{
			PrepareGraphicFour(null, null);
			PrepareGraphicFourFormat(null, null);
			UpdateGraphicItem(sender);
			StampButton_ItemClick(jamuvnUarY, e);
			SubProject.SetValue("GraphicActive", 6);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void GraphicFiveFirst_ItemClick(object sender, ItemClickEventArgs e)
		{
			// All three GraphicFive handlers share GraphicActive 5 and differ only in the
			// GraphicCurrent value 0, 1 or 2 that LoadSubProject reads back.
			PrepareGraphicFive(null, null);
			PrepareGraphicFiveFormat(null, null);
			UpdateGraphicItem(sender);
			StampButton_ItemClick(jamuvnUarY, e);
			SubProject.SetValue("GraphicActive", 5);
			SubProject.SetValue("GraphicCurrent", 0);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void GraphicFiveSecond_ItemClick(object sender, ItemClickEventArgs e)
		{
			PrepareGraphicFive(null, null);
			PrepareGraphicFiveFormat(null, null);
			UpdateGraphicItem(sender);
			StampButton_ItemClick(jamuvnUarY, e);
			SubProject.SetValue("GraphicActive", 5);
			SubProject.SetValue("GraphicCurrent", 1);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void GraphicFiveThird_ItemClick(object sender, ItemClickEventArgs e)
		{
			PrepareGraphicFive(null, null);
			PrepareGraphicFiveFormat(null, null);
			UpdateGraphicItem(sender);
			StampButton_ItemClick(jamuvnUarY, e);
			SubProject.SetValue("GraphicActive", 5);
			SubProject.SetValue("GraphicCurrent", 2);
		}

		#endregion
	}
}
