/*
 * Lets the user edit proxy settings, moving values between the shared Singleton.Manager.Settings
 * object and DevExpress editors. The constructor builds the controls and then loads the stored
 * values with Deserialize; Serialize writes the editor contents back. The three mode check edits
 * share radio group 0, so they act as one choice. Whenever that choice changes, every control in
 * groupBox2 (address, port, domain, user, password) is enabled or disabled.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using VeldaLin.BaseLib;
using Singleton = VeldaLin.BaseLib.Singleton;

namespace VeldaLin.Settings.Container
{
    internal class setProxy : setBase
    {
        #region Constructor
        public setProxy()
        {
            // Must run before Deserialize, which reads and writes the editor fields this creates.
            InitializeComponent();
            Deserialize();
        }
        #endregion

        #region Methods

        public override void Serialize()
        {
            // Checked in priority order: user proxy first, then the IE proxy, and Direct when
            // neither is set.
            if (chkUseProxy.Checked)
                Singleton.Manager.Settings.ProxyMode = Configuration.eProxyMode.UserProxy;
            else if(chkUseIEProxy.Checked)
                Singleton.Manager.Settings.ProxyMode = Configuration.eProxyMode.IEProxy;
            else
                Singleton.Manager.Settings.ProxyMode = Configuration.eProxyMode.Direct;

            Singleton.Manager.Settings.ProxyServer = txtAdresse.Text;
            // An empty spin edit leaves the stored port unchanged; otherwise the editor's numeric
            // value is converted to an int.
            if (txtPort.EditValue != null)
                Singleton.Manager.Settings.ProxyPort = Convert.ToInt32(txtPort.EditValue);
            Singleton.Manager.Settings.ProxyDomain = txtDomain.Text;
            Singleton.Manager.Settings.ProxyPassword = txtPassword.Text;
            Singleton.Manager.Settings.ProxyUser = txtUserName.Text;
            // Default credentials are chosen exactly when no user name is given, e.g. "" gives
            // true and "bob" gives false.
            Singleton.Manager.Settings.ProxyUseDefaultCredentials = string.IsNullOrEmpty(txtUserName.Text);

        }

        public override void Deserialize()
        {
            // A mode outside these three cases leaves every check edit as the designer set it.
            switch (Singleton.Manager.Settings.ProxyMode)
            {
                case Configuration.eProxyMode.UserProxy:
                    chkUseProxy.Checked = true;
                    break;
                case Configuration.eProxyMode.IEProxy:
                    chkUseIEProxy.Checked = true;
                    break;
                case Configuration.eProxyMode.Direct:
                    chkDirect.Checked = true;
                    break;
            }
            txtAdresse.Text = Singleton.Manager.Settings.ProxyServer;
            txtPort.Value = Singleton.Manager.Settings.ProxyPort;
            txtDomain.Text = Singleton.Manager.Settings.ProxyDomain;
            txtPassword.Text = Singleton.Manager.Settings.ProxyPassword;
            txtUserName.Text = Singleton.Manager.Settings.ProxyUser;
            // Also recomputes the credentials flag in the settings from the user name just loaded,
            // using the same rule as Serialize.
            Singleton.Manager.Settings.ProxyUseDefaultCredentials = string.IsNullOrEmpty(txtUserName.Text);
            // Enables the proxy detail editors only when the user-proxy option is checked and the
            // other two are not.
            foreach (Control ctrl in this.groupBox2.Controls)
            {
                ctrl.Enabled = !this.chkDirect.Checked && !this.chkUseIEProxy.Checked && this.chkUseProxy.Checked;
            }
        }

        /// <summary>
        /// Enables the detail editors based on chkUseProxy alone.
        /// </summary>
        private void chkUseProxy_CheckedChanged(object sender, EventArgs e)
        {
            foreach (Control ctrl in this.groupBox2.Controls)
            {
                ctrl.Enabled = this.chkUseProxy.Checked;
            }
        }

        /// <summary>
        /// Attached to the CheckedChanged event of all three mode check edits, so any change in the
        /// radio choice re-evaluates which detail editors are enabled.
        /// </summary>
        private void chkDirect_CheckedChanged(object sender, EventArgs e)
        {
            foreach (Control ctrl in this.groupBox2.Controls)
            {
                ctrl.Enabled = !this.chkDirect.Checked && !this.chkUseIEProxy.Checked && this.chkUseProxy.Checked;
            }
        }

        #endregion

        #region Dispose
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Code généré par le Concepteur de composants

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(setProxy));
            this.chkUseIEProxy = new DevExpress.XtraEditors.CheckEdit();
            this.chkUseProxy = new DevExpress.XtraEditors.CheckEdit();
            this.txtDomain = new DevExpress.XtraEditors.TextEdit();
            this.txtPassword = new DevExpress.XtraEditors.TextEdit();
            this.txtUserName = new DevExpress.XtraEditors.TextEdit();
            this.labelX5 = new DevExpress.XtraEditors.LabelControl();
            this.labelX4 = new DevExpress.XtraEditors.LabelControl();
            this.labelX3 = new DevExpress.XtraEditors.LabelControl();
            this.txtPort = new DevExpress.XtraEditors.SpinEdit();
            this.txtAdresse = new DevExpress.XtraEditors.TextEdit();
            this.labelX1 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox1 = new DevExpress.XtraEditors.GroupControl();
            this.chkDirect = new DevExpress.XtraEditors.CheckEdit();
            this.groupBox2 = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseIEProxy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseProxy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDomain.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdresse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkDirect.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox2)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkUseIEProxy
            // 
            resources.ApplyResources(this.chkUseIEProxy, "chkUseIEProxy");
            this.chkUseIEProxy.Name = "chkUseIEProxy";
            this.chkUseIEProxy.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("chkUseIEProxy.Properties.Appearance.BackColor")));
            this.chkUseIEProxy.Properties.Appearance.Options.UseBackColor = true;
            this.chkUseIEProxy.Properties.Caption = resources.GetString("chkUseIEProxy.Properties.Caption");
            this.chkUseIEProxy.Properties.CheckStyle = ((DevExpress.XtraEditors.Controls.CheckStyles)((((((((((((DevExpress.XtraEditors.Controls.CheckStyles.P1 | DevExpress.XtraEditors.Controls.CheckStyles.P2) 
            | DevExpress.XtraEditors.Controls.CheckStyles.P3) 
            | DevExpress.XtraEditors.Controls.CheckStyles.P4) 
            | DevExpress.XtraEditors.Controls.CheckStyles.P5) 
            | DevExpress.XtraEditors.Controls.CheckStyles.P6) 
            | DevExpress.XtraEditors.Controls.CheckStyles.P7) 
            | DevExpress.XtraEditors.Controls.CheckStyles.P8) 
            | DevExpress.XtraEditors.Controls.CheckStyles.P9) 
            | DevExpress.XtraEditors.Controls.CheckStyles.P10) 
            | DevExpress.XtraEditors.Controls.CheckStyles.P11) 
            | DevExpress.XtraEditors.Controls.CheckStyles.Native)));
            this.chkUseIEProxy.Properties.RadioGroupIndex = 0;
            this.chkUseIEProxy.TabStop = false;
            this.chkUseIEProxy.CheckedChanged += new System.EventHandler(this.chkDirect_CheckedChanged);
            // 
            // chkUseProxy
            // 
            resources.ApplyResources(this.chkUseProxy, "chkUseProxy");
            this.chkUseProxy.Name = "chkUseProxy";
            this.chkUseProxy.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("chkUseProxy.Properties.Appearance.BackColor")));
            this.chkUseProxy.Properties.Appearance.Options.UseBackColor = true;
            this.chkUseProxy.Properties.Caption = resources.GetString("chkUseProxy.Properties.Caption");
            this.chkUseProxy.Properties.CheckStyle = ((DevExpress.XtraEditors.Controls.CheckStyles)((((((((((((DevExpress.XtraEditors.Controls.CheckStyles.P1 | DevExpress.XtraEditors.Controls.CheckStyles.P2) 
            | DevExpress.XtraEditors.Controls.CheckStyles.P3) 
            | DevExpress.XtraEditors.Controls.CheckStyles.P4) 
            | DevExpress.XtraEditors.Controls.CheckStyles.P5) 
            | DevExpress.XtraEditors.Controls.CheckStyles.P6) 
            | DevExpress.XtraEditors.Controls.CheckStyles.P7) 
            | DevExpress.XtraEditors.Controls.CheckStyles.P8) 
            | DevExpress.XtraEditors.Controls.CheckStyles.P9) 
            | DevExpress.XtraEditors.Controls.CheckStyles.P10) 
            | DevExpress.XtraEditors.Controls.CheckStyles.P11) 
            | DevExpress.XtraEditors.Controls.CheckStyles.Native)));
            this.chkUseProxy.Properties.RadioGroupIndex = 0;
            this.chkUseProxy.TabStop = false;
            this.chkUseProxy.CheckedChanged += new System.EventHandler(this.chkDirect_CheckedChanged);
            // 
            // txtDomain
            // 
            resources.ApplyResources(this.txtDomain, "txtDomain");
            this.txtDomain.Name = "txtDomain";
            // 
            // txtPassword
            // 
            resources.ApplyResources(this.txtPassword, "txtPassword");
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.UseSystemPasswordChar = true;
            // 
            // txtUserName
            // 
            resources.ApplyResources(this.txtUserName, "txtUserName");
            this.txtUserName.Name = "txtUserName";
            // 
            // labelX5
            // 
            this.labelX5.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("labelX5.Appearance.BackColor")));
            resources.ApplyResources(this.labelX5, "labelX5");
            this.labelX5.Name = "labelX5";
            // 
            // labelX4
            // 
            this.labelX4.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("labelX4.Appearance.BackColor")));
            resources.ApplyResources(this.labelX4, "labelX4");
            this.labelX4.Name = "labelX4";
            // 
            // labelX3
            // 
            this.labelX3.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("labelX3.Appearance.BackColor")));
            resources.ApplyResources(this.labelX3, "labelX3");
            this.labelX3.Name = "labelX3";
            // 
            // txtPort
            // 
            resources.ApplyResources(this.txtPort, "txtPort");
            this.txtPort.Name = "txtPort";
            this.txtPort.Properties.DisplayFormat.FormatString = "D";
            this.txtPort.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtPort.Properties.EditFormat.FormatString = "D";
            this.txtPort.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtPort.Properties.IsFloatValue = false;
            this.txtPort.Properties.Mask.EditMask = resources.GetString("txtPort.Properties.Mask.EditMask");
            this.txtPort.Properties.MaxValue = new decimal(new int[] {
            64000,
            0,
            0,
            0});
            // 
            // txtAdresse
            // 
            resources.ApplyResources(this.txtAdresse, "txtAdresse");
            this.txtAdresse.Name = "txtAdresse";
            // 
            // labelX1
            // 
            this.labelX1.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("labelX1.Appearance.BackColor")));
            resources.ApplyResources(this.labelX1, "labelX1");
            this.labelX1.Name = "labelX1";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkDirect);
            this.groupBox1.Controls.Add(this.chkUseIEProxy);
            this.groupBox1.Controls.Add(this.chkUseProxy);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            // 
            // chkDirect
            // 
            resources.ApplyResources(this.chkDirect, "chkDirect");
            this.chkDirect.Name = "chkDirect";
            this.chkDirect.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("chkDirect.Properties.Appearance.BackColor")));
            this.chkDirect.Properties.Appearance.Options.UseBackColor = true;
            this.chkDirect.Properties.Caption = resources.GetString("chkDirect.Properties.Caption");
            this.chkDirect.Properties.CheckStyle = ((DevExpress.XtraEditors.Controls.CheckStyles)((((((((((((DevExpress.XtraEditors.Controls.CheckStyles.P1 | DevExpress.XtraEditors.Controls.CheckStyles.P2) 
            | DevExpress.XtraEditors.Controls.CheckStyles.P3) 
            | DevExpress.XtraEditors.Controls.CheckStyles.P4) 
            | DevExpress.XtraEditors.Controls.CheckStyles.P5) 
            | DevExpress.XtraEditors.Controls.CheckStyles.P6) 
            | DevExpress.XtraEditors.Controls.CheckStyles.P7) 
            | DevExpress.XtraEditors.Controls.CheckStyles.P8) 
            | DevExpress.XtraEditors.Controls.CheckStyles.P9) 
            | DevExpress.XtraEditors.Controls.CheckStyles.P10) 
            | DevExpress.XtraEditors.Controls.CheckStyles.P11) 
            | DevExpress.XtraEditors.Controls.CheckStyles.Native)));
            this.chkDirect.Properties.RadioGroupIndex = 0;
            this.chkDirect.CheckedChanged += new System.EventHandler(this.chkDirect_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtUserName);
            this.groupBox2.Controls.Add(this.labelX1);
            this.groupBox2.Controls.Add(this.txtDomain);
            this.groupBox2.Controls.Add(this.txtAdresse);
            this.groupBox2.Controls.Add(this.txtPassword);
            this.groupBox2.Controls.Add(this.txtPort);
            this.groupBox2.Controls.Add(this.labelX5);
            this.groupBox2.Controls.Add(this.labelX3);
            this.groupBox2.Controls.Add(this.labelX4);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            // 
            // setProxy
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "setProxy";
            ((System.ComponentModel.ISupportInitialize)(this.chkUseIEProxy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseProxy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDomain.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdresse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkDirect.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox2)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        private DevExpress.XtraEditors.CheckEdit chkUseIEProxy;
        private DevExpress.XtraEditors.CheckEdit chkUseProxy;
        private DevExpress.XtraEditors.TextEdit txtDomain;
        private DevExpress.XtraEditors.TextEdit txtPassword;
        private DevExpress.XtraEditors.TextEdit txtUserName;
        private DevExpress.XtraEditors.LabelControl labelX5;
        private DevExpress.XtraEditors.LabelControl labelX4;
        private DevExpress.XtraEditors.LabelControl labelX3;
        /// <summary>
        /// Whole-number spin editor for the proxy port, with a maximum of 64000.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit txtPort;
        private DevExpress.XtraEditors.TextEdit txtAdresse;
        private DevExpress.XtraEditors.LabelControl labelX1;
        private DevExpress.XtraEditors.GroupControl groupBox1;
        private DevExpress.XtraEditors.CheckEdit chkDirect;
        /// <summary>
        /// Holds the editors whose Enabled state follows the selected proxy mode.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl groupBox2;

        #endregion
    }
}
