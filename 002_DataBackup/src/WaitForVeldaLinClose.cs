/*
 * A dialog that waits for the watched program to end. A one-second timer polls the process list
 * through RunningProcessInfo. Once the program is gone, the dialog stops the timer and closes with
 * OK. The Cancel button, which is also the Escape key, closes it with Cancel. The timer starts in
 * the constructor, so polling begins before the dialog is even shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.BaseLib.OSInformation;

namespace DataBackup
{
    /// <summary>
    /// Shown while VeldaLin runs: closes itself with OK once VeldaLin has been closed, or with
    /// Cancel when the user gives up.
    /// </summary>
    internal class WaitForVeldaLinClose : VeldaLinBaseForm
    {
        private readonly RunningProcessInfo _veldaLin = new RunningProcessInfo("veldalin");
        private readonly Timer _timer = new Timer { Interval = 1000 };
        private DevExpress.XtraEditors.LabelControl lblInfo;
        private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgress;
        private DevExpress.XtraEditors.SimpleButton cmdCancel;

        public WaitForVeldaLinClose()
        {
            InitializeComponent();

            _timer.Tick += Timer_Tick;
            _timer.Start();
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            // IsRunning enumerates every process on each tick, so each second costs one full scan
            // of the process list.
            if (!_veldaLin.IsRunning)
            {
                _timer.Stop();
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The timer is not held in a components container, so the form disposes of it here
                // itself.
                _timer.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            lblInfo = new DevExpress.XtraEditors.LabelControl();
            marqueeProgress = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            cmdCancel = new DevExpress.XtraEditors.SimpleButton();
            SuspendLayout();
            lblInfo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            lblInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            lblInfo.Location = new Point(12, 12);
            lblInfo.Size = new Size(360, 40);
            lblInfo.Text = "VeldaLin wird noch ausgeführt. Bitte beenden Sie VeldaLin, die Datensicherung wird anschließend fortgesetzt.";
            marqueeProgress.Location = new Point(12, 64);
            marqueeProgress.Size = new Size(360, 18);
            cmdCancel.DialogResult = DialogResult.Cancel;
            cmdCancel.Location = new Point(272, 96);
            cmdCancel.Size = new Size(100, 27);
            cmdCancel.Text = "&Abbrechen";
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            CancelButton = cmdCancel;
            ClientSize = new Size(384, 135);
            Controls.Add(lblInfo);
            Controls.Add(marqueeProgress);
            Controls.Add(cmdCancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "WaitForVeldaLinClose";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Warten auf VeldaLin";
            ResumeLayout(false);
        }
    }
}
