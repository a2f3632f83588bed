/*
 * Defines a splash form that shows status, version and licence text, a marquee progress bar and
 * two pictures. The constructor stores the instance in Program.SplashForm and subscribes to the
 * default look-and-feel StyleChanged event. The FormClosing handler removes that subscription.
 * Callers drive the form through ProcessCommand with a SplashScreenCommand value and an optional
 * argument.
 */
using DevExpress.Skins;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VeldaLin.Main
{
    internal class frmSplash : SplashScreen
    {
        private MarqueeProgressBarControl marqueeProgressBarControl1;
        private LabelControl lblCopyright;
        private LabelControl lblStatus;
        private PictureEdit pictureEdit1;
        private PictureEdit pictureEdit2;
        private LabelControl lblVersion;
        private LabelControl lblLizenztyp;
        private IContainer components = null;

		/// <summary>
		/// SetStatusLabelText, SetVersionInformation and SetLicenseString expect a string argument;
		/// the other commands ignore the argument.
		/// </summary>
		public enum SplashScreenCommand
        {
            SetStatusLabelText,
            SetVersionInformation,
            StartAnimation,
            StopAnimation,
            SetLicenseString,
            BringToFront
        }

		public frmSplash()
        {
            InitializeComponent();
            Program.SplashForm = this;
            TopMost = false;
            // frmSplash_FormClosing removes this handler; otherwise the static default
            // look-and-feel keeps a reference to the closed form.
            DevExpress.LookAndFeel.UserLookAndFeel.Default.StyleChanged += Default_StyleChanged;
        }

		#region Overrides

        public override void ProcessCommand(Enum cmd, object arg)
        {
            switch ((SplashScreenCommand) cmd)
            {
                case SplashScreenCommand.SetStatusLabelText:
                    // An argument that is not a string throws InvalidCastException here, as in the
                    // next two cases.
                    lblStatus.Text = (string) arg;
                    break;
                case SplashScreenCommand.SetVersionInformation:
                    lblVersion.Text = (string)arg;
                    break;
                case SplashScreenCommand.SetLicenseString:
                    lblLizenztyp.Text = (string)arg;
                    break;
                case SplashScreenCommand.StartAnimation:
                    marqueeProgressBarControl1.Properties.Stopped = false;
                    break;
                case SplashScreenCommand.StopAnimation:
                    marqueeProgressBarControl1.Properties.Stopped = true;
                    break;
                case SplashScreenCommand.BringToFront:
                    // BringToFront only changes the z-order, while Activate also gives the form
                    // focus.
                    BringToFront();
                    Activate();
                    break;
            }

            // The base implementation runs for every command, including the ones handled above.
            base.ProcessCommand(cmd, arg);
        }


        #endregion

        private void frmSplash_Load(object sender, EventArgs e)
        {
        }

        private void Default_StyleChanged(object sender, EventArgs e)
        {
            // The returned skin is discarded.
            CommonSkins.GetSkin(DevExpress.LookAndFeel.UserLookAndFeel.Default);
        }

        private void frmSplash_FormClosing(object sender, FormClosingEventArgs e)
        {
            DevExpress.LookAndFeel.UserLookAndFeel.Default.StyleChanged -= Default_StyleChanged;
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null unless other code
            // sets it.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a 450x320 client area with the picture at the top and the status, marquee and
        /// version rows below it. lblLizenztyp shows "Testversion" until SetLicenseString replaces
        /// it.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmSplash));
            marqueeProgressBarControl1 = new MarqueeProgressBarControl();
            lblCopyright = new LabelControl();
            lblStatus = new LabelControl();
            pictureEdit2 = new PictureEdit();
            pictureEdit1 = new PictureEdit();
            lblVersion = new LabelControl();
            lblLizenztyp = new LabelControl();
            ((ISupportInitialize)marqueeProgressBarControl1.Properties).BeginInit();
            ((ISupportInitialize)pictureEdit2.Properties).BeginInit();
            ((ISupportInitialize)pictureEdit1.Properties).BeginInit();
            SuspendLayout();
            // 
            // marqueeProgressBarControl1
            // 
            marqueeProgressBarControl1.EditValue = 0;
            marqueeProgressBarControl1.Location = new Point(23, 233);
            marqueeProgressBarControl1.Name = "marqueeProgressBarControl1";
            marqueeProgressBarControl1.Size = new Size(404, 12);
            marqueeProgressBarControl1.TabIndex = 5;
            // 
            // lblCopyright
            // 
            lblCopyright.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            lblCopyright.Location = new Point(23, 286);
            lblCopyright.Name = "lblCopyright";
            lblCopyright.Size = new Size(198, 13);
            lblCopyright.TabIndex = 6;
            lblCopyright.Text = "Copyright © 2003-2015 Contoso Software";
            // 
            // lblStatus
            // 
            lblStatus.Location = new Point(23, 206);
            lblStatus.Name = "lblStatus";
            lblStatus.Size = new Size(124, 13);
            lblStatus.TabIndex = 7;
            lblStatus.Text = "VeldaLin wird gestartet...";
            // 
            // pictureEdit2
            // 
            pictureEdit2.EditValue = Symbole.Library_128;
            pictureEdit2.Location = new Point(12, 12);
            pictureEdit2.Name = "pictureEdit2";
            pictureEdit2.Properties.AllowFocused = false;
            pictureEdit2.Properties.Appearance.BackColor = Color.Transparent;
            pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pictureEdit2.Properties.ShowMenu = false;
            pictureEdit2.Size = new Size(426, 180);
            pictureEdit2.TabIndex = 9;
            // 
            // pictureEdit1
            // 
            pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            pictureEdit1.Location = new Point(291, 268);
            pictureEdit1.Name = "pictureEdit1";
            pictureEdit1.Properties.AllowFocused = false;
            pictureEdit1.Properties.Appearance.BackColor = Color.Transparent;
            pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pictureEdit1.Properties.PictureInterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Bicubic;
            pictureEdit1.Properties.ShowMenu = false;
            pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pictureEdit1.Size = new Size(155, 48);
            pictureEdit1.TabIndex = 8;
            // 
            // lblVersion
            // 
            lblVersion.AutoSizeMode = LabelAutoSizeMode.None;
            lblVersion.Location = new Point(23, 259);
            lblVersion.Name = "lblVersion";
            lblVersion.Size = new Size(171, 13);
            lblVersion.TabIndex = 10;
            // 
            // lblLizenztyp
            // 
            lblLizenztyp.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            lblLizenztyp.Appearance.ForeColor = Color.DarkGray;
            lblLizenztyp.Appearance.Options.UseFont = true;
            lblLizenztyp.Appearance.Options.UseForeColor = true;
            lblLizenztyp.Appearance.Options.UseTextOptions = true;
            lblLizenztyp.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lblLizenztyp.AutoSizeMode = LabelAutoSizeMode.None;
            lblLizenztyp.LineLocation = LineLocation.Bottom;
            lblLizenztyp.Location = new Point(217, 259);
            lblLizenztyp.Name = "lblLizenztyp";
            lblLizenztyp.Size = new Size(209, 13);
            lblLizenztyp.TabIndex = 11;
            lblLizenztyp.Text = "Testversion";
            // 
            // frmSplash
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            BackColor = SystemColors.Control;
            ClientSize = new Size(450, 320);
            Controls.Add(lblLizenztyp);
            Controls.Add(lblVersion);
            Controls.Add(pictureEdit2);
            Controls.Add(pictureEdit1);
            Controls.Add(lblStatus);
            Controls.Add(lblCopyright);
            Controls.Add(marqueeProgressBarControl1);
            DoubleBuffered = true;
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            Name = "frmSplash";
            Text = "Form1";
            FormClosing += frmSplash_FormClosing;
            Load += frmSplash_Load;
            ((ISupportInitialize)marqueeProgressBarControl1.Properties).EndInit();
            ((ISupportInitialize)pictureEdit2.Properties).EndInit();
            ((ISupportInitialize)pictureEdit1.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
