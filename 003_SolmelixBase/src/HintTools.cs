/*
 * Builds DevExpress SuperToolTips and attaches them to bar items, editors, editor buttons, tab
 * pages, ribbon groups and plain WinForms controls. Every SetNewHint reads ShowHint.ShowHint on
 * each call. Big attaches a tooltip with images, and Small attaches a text-only tooltip, or a
 * plain hint string on bar items and editor buttons. Any other value removes the tooltip. The
 * private SetToolTip overloads swap the new tooltip in and dispose the one it replaces, so each
 * call leaves one live tooltip per target.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Solmelix.Base
{
    public class HintTools
    {
        /// <summary>
        /// Must be set before any SetNewHint call, since every overload dereferences it. Its
        /// ToolTipController is also where tooltips for plain Controls are stored.
        /// </summary>
        public IShowHint ShowHint { get; set; }

        public HintTools(IShowHint showHint)
        {
            ShowHint = showHint;
        }

        #region SetNewHint

        /// <summary>
        /// Only an exact string.Empty skips loading a title or contents image; any other value,
        /// null included, is handed to FileTools.LoadImage. footerImage is assigned as given and
        /// may be null. hintBreite becomes MaxWidth. Setup runs last so it sees all fields filled
        /// in.
        /// </summary>
        public SuperToolTip GetSTooltip(string titleText, string contentsText, string footerText, string titleImage, string contentsImage, Image footerImage, bool separator, int hintBreite)
        {
            var temp = new SuperToolTip();
            var args = new SuperToolTipSetupArgs();
            args.Title.Text = titleText;
            args.Contents.Text = contentsText;
            args.Footer.Text = footerText;
            if( titleImage != string.Empty )
            {
                args.Title.Image = FileTools.LoadImage(titleImage);
            }
            if( contentsImage != string.Empty )
            {
                args.Contents.Image = FileTools.LoadImage(contentsImage);
            }
            args.Footer.Image = footerImage;
            args.ShowFooterSeparator = separator;
            temp.MaxWidth = hintBreite;
            temp.Setup(args);

            return temp;
        }

        /// <summary>
        /// Differs only in the contents image, which is loaded through LoadPathImage from
        /// imgContentsPath + contentsImage with no separator inserted: "img/" + "a.png" gives
        /// "img/a.png", but "img" + "a.png" gives "imga.png". Only contentsImage is checked for
        /// emptiness.
        /// </summary>
        public SuperToolTip GetSTooltip(string titleText, string contentsText, string footerText, string titleImage, string imgContentsPath, string contentsImage, Image footerImage, bool separator, int hintBreite)
        {
            var temp = new SuperToolTip();
            var args = new SuperToolTipSetupArgs();
            args.Title.Text = titleText;
            args.Contents.Text = contentsText;
            args.Footer.Text = footerText;
            if (titleImage != string.Empty)
            {
                args.Title.Image = FileTools.LoadImage(titleImage);
            }
            if (contentsImage != string.Empty)
            {
                args.Contents.Image = FileTools.LoadPathImage(imgContentsPath + contentsImage);
            }
            args.Footer.Image = footerImage;
            args.ShowFooterSeparator = separator;
            temp.MaxWidth = hintBreite;
            temp.Setup(args);

            return temp;
        }

        /// <summary>
        /// A plain Control keeps its tooltip in the shared ToolTipController, not on itself. The
        /// old one is fetched first, so it can be disposed after the new one has replaced it;
        /// passing null just removes and disposes.
        /// </summary>
        private void SetToolTip(Control e, SuperToolTip o)
        {
            var oSt = ShowHint.ToolTipController.GetSuperTip(e);
            ShowHint.ToolTipController.SetSuperTip(e, o);
            oSt?.Dispose();
        }
        /// <summary>
        /// Same pattern via the target's own SuperTip property. Reading, assigning and then
        /// disposing keeps the control from ever holding a disposed tooltip.
        /// </summary>
        private void SetToolTip(EditorButton e, SuperToolTip o)
        {
            var oSt = e.SuperTip;
            e.SuperTip = o;
            oSt?.Dispose();
        }
        private static void SetToolTip(BaseControl e, SuperToolTip o)
        {
            var oSt = e.SuperTip;
            e.SuperTip = o;
            oSt?.Dispose();
        }
        private static void SetToolTip(DevExpress.XtraTab.XtraTabPage e, SuperToolTip o)
        {
            var oSt = e.SuperTip;
            e.SuperTip = o;
            oSt?.Dispose();
        }
        private static void SetToolTip(BarItem e, SuperToolTip o)
        {
            var oSt = e.SuperTip;
            e.SuperTip = o;
            oSt?.Dispose();
        }
        private static void SetToolTip(RibbonPageGroup e, SuperToolTip o)
        {
            var oSt = e.SuperTip;
            e.SuperTip = o;
            oSt?.Dispose();
        }

        /// <summary>
        /// Small passes empty image names and a null footer image, so the same texts appear without
        /// any image being loaded. Any other mode attaches null, which disposes the current
        /// tooltip.
        /// </summary>
        public void SetNewHint(BaseControl bc, string titleText, string contentsText, string footerText, string titleImage, string contentsImage, Image footerImage, bool separator, int hintBreite)
        {
            if( ShowHint.ShowHint == Base.ShowHint.Big )
            {
                var o = GetSTooltip(titleText, contentsText, footerText, titleImage, contentsImage, footerImage, separator, hintBreite);

                SetToolTip(bc, o);
            }
            else if( ShowHint.ShowHint == Base.ShowHint.Small )
            {
                var o = GetSTooltip(titleText, contentsText, footerText, string.Empty, string.Empty, null, separator, hintBreite);

                SetToolTip(bc, o);
            }
            else
            {
                SetToolTip(bc, null);
            }
        }
        /// <summary>
        /// For a bar item, Small uses no SuperToolTip; only contentsText goes into Hint, so the
        /// title and footer texts are dropped. Big clears Hint so just the SuperTip shows.
        /// </summary>
        public void SetNewHint(BarItem bi, string titleText, string contentsText, string footerText, string titleImage, string contentsImage, Image footerImage, bool separator, int hintBreite)
        {
            if( ShowHint.ShowHint == Base.ShowHint.Big )
            {
                var o = GetSTooltip(titleText, contentsText, footerText, titleImage, contentsImage, footerImage, separator, hintBreite);

                SetToolTip(bi, o);
                bi.Hint = string.Empty;
            }
            else if( ShowHint.ShowHint == Base.ShowHint.Small )
            {
                SetToolTip(bi, null);
                bi.Hint = contentsText;
            }
            else
            {
                SetToolTip(bi, null);
                bi.Hint = string.Empty;
            }
        }
        /// <summary>
        /// Same scheme as the bar item overload, with EditorButton.ToolTip in place of Hint.
        /// </summary>
        public void SetNewHint(EditorButton bi, string titleText, string contentsText, string footerText, string titleImage, string contentsImage, Image footerImage, bool separator, int hintBreite)
        {
            if( ShowHint.ShowHint == Base.ShowHint.Big )
            {
                var o = GetSTooltip(titleText, contentsText, footerText, titleImage, contentsImage, footerImage, separator, hintBreite);

                SetToolTip(bi, o);
                bi.ToolTip = string.Empty;
            }
            else if( ShowHint.ShowHint == Base.ShowHint.Small )
            {
                SetToolTip(bi, null);
                bi.ToolTip = contentsText;
            }
            else
            {
                SetToolTip(bi, null);
                bi.ToolTip = string.Empty;
            }
        }
        /// <summary>
        /// Like the other BarItem overload, but in Big mode the contents image comes from
        /// imgContentsPath + contentsImage. Small and other modes ignore both image arguments.
        /// </summary>
        public void SetNewHint(BarItem bi, string titleText, string contentsText, string footerText, string titleImage, string imgContentsPath, string contentsImage, Image footerImage, bool separator, int hintBreite)
        {
            if( ShowHint.ShowHint == Base.ShowHint.Big )
            {
                var o = GetSTooltip(titleText, contentsText, footerText, titleImage, imgContentsPath, contentsImage, footerImage, separator, hintBreite);

                SetToolTip(bi, o);
                bi.Hint = string.Empty;
            }
            else if( ShowHint.ShowHint == Base.ShowHint.Small )
            {
                SetToolTip(bi, null);
                bi.Hint = contentsText;
            }
            else
            {
                SetToolTip(bi, null);
                bi.Hint = string.Empty;
            }
        }
        /// <summary>
        /// A ribbon group gets a text-only SuperToolTip in Small mode rather than a plain hint
        /// string.
        /// </summary>
        public void SetNewHint(RibbonPageGroup bi, string titleText, string contentsText, string footerText, string titleImage, string contentsImage, Image footerImage, bool separator, int hintBreite)
        {
            if( ShowHint.ShowHint == Base.ShowHint.Big )
            {
                var o = GetSTooltip( titleText, contentsText, footerText, titleImage, contentsImage, footerImage, separator, hintBreite);
    
                SetToolTip(bi, o);
            }
            else if( ShowHint.ShowHint == Base.ShowHint.Small )
            {
                var o = GetSTooltip(titleText, contentsText, footerText, string.Empty, string.Empty, null, separator, hintBreite);
    
                SetToolTip(bi, o);
            }
            else
            {
                SetToolTip(bi, null);
            }
        }

        /// <summary>
        /// Both targets get the same SuperToolTip content, unlike the bar item overloads
        /// above, which use a plain hint in Small mode.
        /// </summary>
        public void SetNewHint(BarItem bi, BaseControl basCtrl, string titleText, string contentsText, string footerText, string titleImage, string contentsImage, Image footerImage, bool separator, int hintBreite)
        {
            if( ShowHint.ShowHint == Base.ShowHint.Big )
            {
                var o = GetSTooltip(titleText, contentsText, footerText, titleImage, contentsImage, footerImage, separator, hintBreite);

                SetToolTip(bi, o);
                // Each target gets its own instance, so a later SetToolTip on one target does not
                // dispose the tooltip the other one holds.
                SetToolTip(basCtrl, GetSTooltip(titleText, contentsText, footerText, titleImage, contentsImage, footerImage, separator, hintBreite));
            }
            else if( ShowHint.ShowHint == Base.ShowHint.Small )
            {
                // Here the bar item gets a text-only SuperToolTip, and its Hint property is left
                // as it was, so a Hint set by another overload still remains.
                var o = GetSTooltip(titleText, contentsText, footerText, string.Empty, string.Empty, null, separator, hintBreite);

                SetToolTip(bi, o);
                SetToolTip(basCtrl, GetSTooltip(titleText, contentsText, footerText, string.Empty, string.Empty, null, separator, hintBreite));
            }
            else
            {
                SetToolTip(bi, null);
                SetToolTip(basCtrl, null);
            }
        }
        /// <summary>
        /// Each of the two controls gets its own tooltip instance, so replacing the hint on one
        /// leaves the tooltip the other shows intact.
        /// </summary>
        public void SetNewHint(BaseControl bc, BaseControl basCtrl, string titleText, string contentsText, string footerText, string titleImage, string contentsImage, Image footerImage, bool separator, int hintBreite)
        {
            if( ShowHint.ShowHint == Base.ShowHint.Big )
            {
                var o = GetSTooltip(titleText, contentsText, footerText, titleImage, contentsImage, footerImage, separator, hintBreite);

                SetToolTip(bc, o);
                SetToolTip(basCtrl, GetSTooltip(titleText, contentsText, footerText, titleImage, contentsImage, footerImage, separator, hintBreite));
            }
            else if( ShowHint.ShowHint == Base.ShowHint.Small )
            {
                var o = GetSTooltip(titleText, contentsText, footerText, string.Empty, string.Empty, null, separator, hintBreite);

                SetToolTip(bc, o);
                SetToolTip(basCtrl, GetSTooltip(titleText, contentsText, footerText, string.Empty, string.Empty, null, separator, hintBreite));
            }
            else
            {
                // Both controls are cleared together, and each disposes its own previous tooltip.
                SetToolTip(bc, null);
                SetToolTip(basCtrl, null);
            }
        }
        /// <summary>
        /// The tooltip is registered in ShowHint.ToolTipController, so it shows only for a control
        /// that controller serves.
        /// </summary>
        public void SetNewHint(Control control, string titleText, string contentsText, string footerText, string titleImage, string contentsImage, Image footerImage, bool separator, int hintBreite)
        {
            if( ShowHint.ShowHint == Base.ShowHint.Big )
            {
                var o = GetSTooltip(titleText, contentsText, footerText, titleImage, contentsImage, footerImage, separator, hintBreite);

                SetToolTip(control, o);
            }
            else if( ShowHint.ShowHint == Base.ShowHint.Small )
            {
                var o = GetSTooltip(titleText, contentsText, footerText, string.Empty, string.Empty, null, separator, hintBreite);

                SetToolTip(control, o);
            }
            else
            {
                SetToolTip(control, null);
            }
        }
        /// <summary>
        /// A tab page follows the BaseControl scheme: a full tooltip in Big mode, a text-only one
        /// in Small mode, and none otherwise.
        /// </summary>
        public void SetNewHint(DevExpress.XtraTab.XtraTabPage bi, string titleText, string contentsText, string footerText, string titleImage, string contentsImage, Image footerImage, bool separator, int hintBreite)
        {
            if( ShowHint.ShowHint == Base.ShowHint.Big )
            {
                var o = GetSTooltip(titleText, contentsText, footerText, titleImage, contentsImage, footerImage, separator, hintBreite);

                SetToolTip(bi, o);
            }
            else if( ShowHint.ShowHint == Base.ShowHint.Small )
            {
                var o = GetSTooltip(titleText, contentsText, footerText, string.Empty, string.Empty, null, separator, hintBreite);

                SetToolTip(bi, o);
            }
            else
            {
                SetToolTip(bi, null);
            }
        }
        #endregion
    }
}
