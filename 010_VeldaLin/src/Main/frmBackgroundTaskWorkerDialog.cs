using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace VeldaLin.Main
{
    /// <summary>
    /// Progress window shown while the main window runs its background tasks before closing
    /// (the webOPAC sync on exit); the main window pushes each step into it.
    /// </summary>
    internal class frmBackgroundTaskWorkerDialog : XtraForm
    {
        private readonly Label lblStep = new Label { Left = 12, Top = 12, Width = 360, Text = "Hintergrundaufgaben" };
        private readonly ProgressBar progress = new ProgressBar { Left = 12, Top = 36, Width = 360, Height = 20 };

        public frmBackgroundTaskWorkerDialog()
        {
            Text = "Bitte warten...";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ControlBox = false;
            ShowInTaskbar = false;
            ClientSize = new System.Drawing.Size(384, 68);
            Controls.AddRange(new Control[] { lblStep, progress });
        }

        /// <summary>
        /// Shows the step text and its progress; a value beyond the maximum is shown as full.
        /// </summary>
        public void UpdateProgress(int maximum, int value, string stepText)
        {
            progress.Maximum = maximum;
            progress.Value = System.Math.Min(System.Math.Max(value, 0), maximum);
            lblStep.Text = stepText;
        }
    }
}
