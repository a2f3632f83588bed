using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;

namespace netBook
{
    /// <summary>
    /// Splash screen shown from the database check until the main window is shown; the main
    /// window closes it.
    /// </summary>
    public class SplashScreen1 : SplashScreen
    {
        private MarqueeProgressBarControl marqueeProgressBarControl1;
        private LabelControl lblTitle;
        private LabelControl lblStatus;

        public enum SplashScreenCommand
        {
            ToBackground
        }

        public SplashScreen1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ToBackground takes the splash out of the top position, so that messages of the starting
        /// main window are not hidden behind it.
        /// </summary>
        public override void ProcessCommand(Enum cmd, object arg)
        {
            switch ((SplashScreenCommand)cmd)
            {
                case SplashScreenCommand.ToBackground:
                    TopMost = false;
                    SendToBack();
                    break;
            }

            base.ProcessCommand(cmd, arg);
        }

        private void InitializeComponent()
        {
            marqueeProgressBarControl1 = new MarqueeProgressBarControl();
            lblTitle = new LabelControl();
            lblStatus = new LabelControl();
            ((ISupportInitialize)marqueeProgressBarControl1.Properties).BeginInit();
            SuspendLayout();
            lblTitle.Appearance.Font = new Font("Tahoma", 20F, FontStyle.Bold);
            lblTitle.Appearance.Options.UseFont = true;
            lblTitle.Location = new Point(23, 30);
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new Size(300, 33);
            lblTitle.Text = "netBook";
            lblStatus.Location = new Point(23, 90);
            lblStatus.Name = "lblStatus";
            lblStatus.Size = new Size(300, 13);
            lblStatus.Text = "netBook wird gestartet...";
            marqueeProgressBarControl1.EditValue = 0;
            marqueeProgressBarControl1.Location = new Point(23, 115);
            marqueeProgressBarControl1.Name = "marqueeProgressBarControl1";
            marqueeProgressBarControl1.Size = new Size(354, 12);
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            BackColor = SystemColors.Control;
            ClientSize = new Size(400, 150);
            Controls.Add(lblTitle);
            Controls.Add(lblStatus);
            Controls.Add(marqueeProgressBarControl1);
            Name = "SplashScreen1";
            Text = "netBook";
            ((ISupportInitialize)marqueeProgressBarControl1.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
