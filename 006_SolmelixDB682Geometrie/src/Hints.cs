/*
 * Shows a DevExpress super tooltip at the mouse cursor whenever the assigned 3D world reports a
 * change of hovered object. The World3D setter moves the HoveredObjectChanged subscription, and
 * the handler builds the tooltip text from the hovered object's Clickable kind in two switches. It
 * hides any visible hint when hinting is inactive, nothing is hovered, the ShowHint provider
 * declines, or no text results. LastCreatedToolTip holds the most recently shown tooltip.
 */
using Solmelix.DB682.Base;
using System.Windows.Forms;
using Solmelix.Base;
using DevExpress.Utils;
using static Solmelix.DB682.Geometrie.Struktur3D;

namespace Solmelix.DB682.Geometrie
{
	public class Hints
	{
		#region members

		private WorldDB682 m_World3D;
		private bool m_Active;
		private ErrorValues m_Error;
		/// <summary>
		/// Set in the handler to the tooltip just shown, and reset to null on every path where the
		/// handler hides the hint.
		/// </summary>
		private DevExpress.Utils.SuperToolTip m_LastCreatedToolTip;
		private ITranslation m_TranslationHelper;
		private IShowHint m_ShowHint;

		#region properties

		public WorldDB682 World3D
		{
			get { return m_World3D; }
			// Unsubscribes from the previous world before subscribing to the new one, so only one
			// world raises hints; assigning the same instance returns early and does not subscribe
			// twice.
			set
			{
				if (m_World3D == value)
					return;
				if (m_World3D != null)
					m_World3D.HoveredObjectChanged -= m_World3D_HoveredObjectChanged;
				m_World3D = value;
				if (m_World3D != null)
					m_World3D.HoveredObjectChanged += m_World3D_HoveredObjectChanged;
			}
		}

		public bool Active
		{
			get { return m_Active; }
			set 
			{ 
				// Setting true only stores the flag; setting false also hides a hint that may
				// still be on screen.
				m_Active = value;
				if (!m_Active)		// hide possibly visible hint
					ShowHint.ToolTipController.HideHint();
			}
		}

		public ErrorValues Error
		{
			get { return m_Error; }
		}

		public ITranslation TranslationHelper
		{
			get { return m_TranslationHelper; }
			private set { m_TranslationHelper = value; }
		}

		public IShowHint ShowHint
		{
			get { return m_ShowHint; }
			private set { m_ShowHint = value; }
		}

		public DevExpress.Utils.SuperToolTip LastCreatedToolTip
		{
			get { return m_LastCreatedToolTip; }
			private set { m_LastCreatedToolTip = value; }
		}
		#endregion

		#endregion
		#region constructor and destructor

		public Hints(WorldDB682 world3D, ITranslation translationHelper,
			IShowHint showHint, ErrorValues error)
		{
			// Active is set before ShowHint is assigned, which works because the setter reaches
			// ShowHint only when the value is false.
			Active = true;
			World3D = world3D;
			m_Error = error;
			TranslationHelper = translationHelper;
			ShowHint = showHint;
		}

		#endregion

		#region eventhandling World3D

		/// <summary>
		/// Runs on each hover change; each exit either hides the hint and clears
		/// LastCreatedToolTip, or shows a freshly built tooltip.
		/// </summary>
		private void m_World3D_HoveredObjectChanged(object sender, WorldDB682.EventArgsHovered e)
		{
			if (!Active || e.HoveredOjectNew == null
				|| ShowHint.ShowHint == Solmelix.Base.ShowHint.decline)
			{
				ShowHint.ToolTipController.HideHint();
				m_LastCreatedToolTip = null;
				return;
			}

			string sValue = "";
			string sCaption = "";
			bool? ok = null;
			System.Drawing.Color txtColor = System.Drawing.Color.Black;

			// Direction arrows and coordinate axes get both a caption and a value; kinds matched
			// by no case leave both strings empty.
			switch (e.HoveredOjectNew.Clickable)
			{
				case Clickable.lastDirMtg:
				case Clickable.lastDirMxg:
				case Clickable.lastDirMyg:
				case Clickable.lastDirMtq:
				case Clickable.lastDirMxq:
				case Clickable.lastDirMyq:
					sCaption = TranslationHelper.GetText(11718);
					sValue = TranslationHelper.GetText(11719);
					break;
				case Clickable.lastDirNg:
				case Clickable.lastDirQxg:
				case Clickable.lastDirQyg:
				case Clickable.lastDirNq:
				case Clickable.lastDirQxq:
				case Clickable.lastDirQyq:
					sCaption = TranslationHelper.GetText(11720);
					sValue = TranslationHelper.GetText(11721);
					break;
				case Clickable.csysAxisXGlobal:
				case Clickable.csysAxisYGlobal:
				case Clickable.csysAxisZGlobal:
					sCaption = TranslationHelper.GetText(11709);    //	Objektkoordinatensystem 
					sValue = TranslationHelper.GetText(11710);      //	Grundrichtung Global
					break;
				case Clickable.csysAxisXLocal:
				case Clickable.csysAxisYLocal:
				case Clickable.csysAxisZLocal:
					sValue = TranslationHelper.GetText(11716);      // Elementkoordinatensystem
					sCaption = TranslationHelper.GetText(11717);    // Grundrichtung Lokal
					break;
			}

			// Load kinds replace only the value with a translated name plus a suffix from Lib.c;
			// these kinds are not in the first switch, so their caption stays empty and only the
			// title line shows.
			switch (e.HoveredOjectNew.Clickable)
			{
				case Clickable.lastNg:
				case Clickable.lastNq:		// Normalkraft N
					sValue = TranslationHelper.GetText(11724) + Lib.c(1562);
					break;
				case Clickable.lastMtq:
				case Clickable.lastMtg:		// Drillmoment Mt
					sValue = TranslationHelper.GetText(11725) + Lib.c(1576);
					break;
				case Clickable.lastQxq:
				case Clickable.lastQxg:		// Querkraft Qxg
					sValue = TranslationHelper.GetText(11726) + Lib.c(1592);
					break;
				case Clickable.lastQyq:
				case Clickable.lastQyg:		// Querkraft Qyg
					sValue = TranslationHelper.GetText(11726) + Lib.c(1606);
					break;
				case Clickable.lastMxq:
				case Clickable.lastMxg:		// Biegemoment Mxg
					sValue = TranslationHelper.GetText(11727) + Lib.c(1620);
					break;
				case Clickable.lastMyq:
				case Clickable.lastMyg:		// Biegemoment Myg
					sValue = TranslationHelper.GetText(11727) + Lib.c(1636);
					break;
			}

			// nothing to hint
			if (sCaption == "" && sValue == "")
			{
				// Reached for hovered kinds that neither switch handles.
				ShowHint.ToolTipController.HideHint();
				m_LastCreatedToolTip = null;
				return;
			}

			// hint the result
			ToolTipControllerShowEventArgs toolTipControllerShowEventArgs = new ToolTipControllerShowEventArgs();
			toolTipControllerShowEventArgs.Show = true;
			SuperToolTip superTool = new SuperToolTip();
			SuperToolTipSetupArgs superToolTipSetupArgs = new SuperToolTipSetupArgs();

			// The value becomes the bold title and the caption the body, so a load kind yields a
			// tooltip with a title only.
			superToolTipSetupArgs.Title.Text = sValue;		// line1
			superToolTipSetupArgs.Contents.Text = sCaption;		// line 2

			// Styling for statics defaults
			if (ok != null)
			{
				// True colours the body dark green and false dark red; null keeps the default
				// appearance.
				if (ok == true)
				{
					superToolTipSetupArgs.Contents.Appearance.ForeColor = System.Drawing.Color.DarkGreen;
					superToolTipSetupArgs.Contents.Appearance.Options.UseForeColor = true;
				}
				else
				{
					superToolTipSetupArgs.Contents.Appearance.ForeColor = System.Drawing.Color.DarkRed;
					superToolTipSetupArgs.Contents.Appearance.Options.UseForeColor = true;
				}
			}

			// Generic overwrite
			if (txtColor != System.Drawing.Color.Black)
			{
				// Runs after the ok styling, so a colour other than black overrides green or red.
				superToolTipSetupArgs.Contents.Appearance.ForeColor = txtColor;
				superToolTipSetupArgs.Contents.Appearance.Options.UseForeColor = true;
			}

			superToolTipSetupArgs.ShowFooterSeparator = false;
			// Limits the tooltip to 300 pixels wide, so longer translated texts wrap.
			superTool.MaxWidth = 300;

			superTool.Setup(superToolTipSetupArgs);
			toolTipControllerShowEventArgs.SuperTip = superTool;
			m_LastCreatedToolTip = superTool;
			// Positions the hint at the current screen cursor position rather than relative to a
			// control.
			ShowHint.ToolTipController.ShowHint(toolTipControllerShowEventArgs, System.Windows.Forms.Cursor.Position);
		}

		#endregion
	}
}
