/*
 * Shows a small tool window with a status label above a progress bar while a long calculation runs
 * on the UI thread. ShowStatusForm creates the form, shows it without blocking, centers it on a
 * parent control and lets it paint once. The caller then calls UpdateCaption, UpdateProgress or
 * UpdateCaptionProgress, each of which repaints at once. Showing hides or re-shows the same
 * instance, and the caller disposes the form when the work ends.
 */
using System;
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace Solmelix.Base
{
    /// <summary>
    ///     Displaying of a status for longer calculations.
    ///     Show static form through XtraFormStatus.ShowStatusForm and update status form
    ///     with UpdateCaption / UpdateProgress.
    /// </summary>
    public class XtraFormStatus : XtraForm, IUpdateStatus
    {
        private System.ComponentModel.IContainer components;
        private ProgressBarControl progressBarControl1;
        /// <summary>
        /// Added to Controls after the progress bar, so with both docked to the top the label sits
        /// above the bar.
        /// </summary>
        private LabelControl label;

        /// <summary>
        ///     Constructor.
        /// </summary>
        public XtraFormStatus()
        {
            InitializeComponent();
        }

        /// <summary>
        ///     Show the static status form.
        /// </summary>
        /// <param name="initCaption">The initial status text.</param>
        /// <param name="dialogText">The status form title caption.</param>
        /// <param name="parent">The control the form is centered on.</param>
        public static XtraFormStatus ShowStatusForm(
            string initCaption, string dialogText, Control parent)
        {
            var form = new XtraFormStatus {label = {Text = initCaption}, Text = dialogText};
            var xtraFormStatus = form;
            // Show is non-modal, so this method returns right away and the caller keeps running
            // its calculation.
            xtraFormStatus.Show();
            // Integer halves center the form: a parent with Left 100 and Width 800 and a form of
            // Width 333 gives 100 + 400 - 166 = 334. Left and Top of a child control are relative
            // to its container, so this is in screen coordinates only when parent is a top-level
            // form.
            xtraFormStatus.Left = parent.Left + parent.Width / 2 - xtraFormStatus.Width / 2;
            xtraFormStatus.Top = parent.Top + parent.Height / 2 - xtraFormStatus.Height / 2;
            // Processes pending messages once, so the form is drawn before the caller's work
            // blocks the message loop.
            Application.DoEvents();

            return xtraFormStatus;
        }

        /// <summary>
        ///     Update the caption of the initialized static form.
        /// </summary>
        /// <param name="caption">The new caption.</param>
        public void UpdateCaption(string caption)
        {
            label.Text = caption;
            // Update repaints immediately, because no message loop runs while the calculation
            // holds the thread.
            Update();
        }

        /// <summary>
        ///     Update the progress of the initialized static form.
        /// </summary>
        /// <param name="value">A value between 0 an 1.</param>
        public void UpdateProgress(double value)
        {
            // Both ends are allowed, so 0 and 1 pass and anything outside throws before the bar
            // changes.
            if (value < 0d || value > 1d)
            {
                throw new ArgumentException(@"value must between 0 and 1", @"value");
            }

            // The cast truncates toward zero, so 0.457 gives position 45 and 1 gives 100.
            progressBarControl1.Position = (int) (value*100d);
            Update();
        }

        /// <summary>
        ///     Updates caption and progress of the initialized static form.
        /// </summary>
        /// <param name="caption">The new caption.</param>
        /// <param name="value">A value between 0 an 1.</param>
        public void UpdateCaptionProgress(string caption, double value)
        {
            // The caption is set first, so an out-of-range value still changes the text before
            // UpdateProgress throws.
            UpdateCaption(caption);
            UpdateProgress(value);
        }

        /// <summary>
        ///     Return true-, if form is currently displayed.
        /// </summary>
        public bool Showing
        {
            // Setting false only hides the form; it stays alive and can be shown again.
            get { return Visible; }
            set { Visible = value; }
        }

        /// <summary>
        ///     Component management.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Initialisierung Komponenten.
        /// </summary>
        private void InitializeComponent()
        {
            progressBarControl1 = new ProgressBarControl();
            label = new LabelControl();
            ((System.ComponentModel.ISupportInitialize) (progressBarControl1.Properties)).BeginInit();
            SuspendLayout();
            // 
            // progressBarControl1
            // 
            progressBarControl1.Dock = System.Windows.Forms.DockStyle.Top;
            progressBarControl1.Location = new System.Drawing.Point(3, 22);
            progressBarControl1.Name = "progressBarControl1";
            progressBarControl1.Size = new System.Drawing.Size(321, 18);
            progressBarControl1.TabIndex = 0;
            // 
            // label
            // 
            label.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            label.AutoSizeMode = LabelAutoSizeMode.Vertical;
            label.Dock = System.Windows.Forms.DockStyle.Top;
            label.Location = new System.Drawing.Point(3, 3);
            label.Name = "label";
            label.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            label.Size = new System.Drawing.Size(321, 19);
            label.TabIndex = 1;
            label.Text = "";
            // 
            // XtraFormStatus
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(327, 46);
            Controls.Add(progressBarControl1);
            Controls.Add(label);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            Name = "XtraFormStatus";
            Padding = new System.Windows.Forms.Padding(3);
            ShowIcon = false;
            ShowInTaskbar = false;
            Text = "";
            ((System.ComponentModel.ISupportInitialize) (progressBarControl1.Properties)).EndInit();
            ResumeLayout(false);
        }
    }
}
