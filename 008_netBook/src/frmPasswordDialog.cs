/*
 * Handles the login dialog. cmdOK_Click looks the user up by name in a new XPO session, checks the
 * password through ValidateUser, then compares the configuration right before storing the user in
 * Manager.CurrentUser and closing. Because cmdOK carries DialogResult.OK, each failure path sets
 * DialogResult back to None to keep the dialog open and shows a message instead. Cancel or Esc
 * closes the dialog with DialogResult.Cancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.BaseLib.Controls.SecurityRights;
using VeldaLin.BaseLib.Security;
using VeldaLin.BaseLib.Singleton;
using VeldaLin.Data.XPO;
using DevExpress.Data.Filtering;

namespace netBook
{
    /// <summary>
    /// Login dialog that closes with OK only for an existing user whose password checks out and
    /// whose configuration right is Vollzugriff. On success it sets Manager.CurrentUser.
    /// </summary>
    public class frmPasswordDialog : VeldaLinBaseForm
    {
        private IContainer components = null;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtPassword;
        private DevExpress.XtraEditors.SimpleButton cmdOK;
        private DevExpress.XtraEditors.SimpleButton cmdCancel;
        private DevExpress.XtraEditors.TextEdit txtUserName;
        private DevExpress.XtraEditors.LabelControl labelControl3;

        public frmPasswordDialog()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Replaces the default hint in labelControl1, which wraps and grows vertically for longer
        /// text.
        /// </summary>
        public frmPasswordDialog(string userHintText)
        {
            this.InitializeComponent();
            this.labelControl1.Text = userHintText;
        }

        /// <summary>
        /// The button's DialogResult.OK is assigned to the form before this handler runs, so the
        /// dialog closes on any exit path unless DialogResult is set back to None.
        /// </summary>
        private void cmdOK_Click(object sender, EventArgs e)
        {
            // Only null or empty names are caught here; a name made of blanks still goes to the
            // query and fails there as an unknown user.
            if (!string.IsNullOrEmpty(this.txtUserName.Text))
            {
                // The parameterless Session relies on XPO's default data layer settings, and both
                // the session and the collection are disposed once the check ends.
                using (Session session = new Session())
                {
                    // Filters dboUser by equality on Name; if several rows match, First() takes
                    // whichever row the collection loads first.
                    using (XPCollection<dboUser> xpcUser = new XPCollection<dboUser>(session, 
                        new BinaryOperator("Name", this.txtUserName.Text)))
                    {
                        // An unknown name and a wrong password both land in the else branch, so
                        // the message shown cannot tell them apart.
                        if (xpcUser.Any() && ValidateUser(xpcUser.First()))
                        {
                            // Rights below Vollzugriff fail even with a correct password, and they
                            // show the same text as the else branch.
                            if (xpcUser.First().BerechtigungenKonfiguration == SecurityUserRight.Vollzugriff)
                            {
                                // The user is stored before Close while DialogResult is still OK,
                                // which is the value ShowDialog then returns.
                                Manager.CurrentUser = new UserCache(xpcUser.First());
                                this.Close();
                            }
                            else
                            {
                                this.DialogResult = DialogResult.None;
                                MessageBox.Show(
                                    this, 
                                    "Das eingegebene Passwort ist korrekt, der angegebene Benutzername existiert nicht in der Datenbank oder die Benutzerrechte reichen nicht für das Öffnen der Konfiguration aus. Bitte versuchen Sie es erneut", 
                                    "Falsche Passwort oder Benutzername", 
                                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            }
                        }
                        else
                        {
                            this.DialogResult = DialogResult.None;
                            MessageBox.Show(
                                this, 
                                "Das eingegebene Passwort ist korrekt, der angegebene Benutzername existiert nicht in der Datenbank oder die Benutzerrechte reichen nicht für das Öffnen der Konfiguration aus. Bitte versuchen Sie es erneut", 
                                "Falsche Passwort oder Benutzername", 
                                MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                    }
                }
            }
            else
            {
                this.DialogResult = DialogResult.None;
                MessageBox.Show(
                    this,
                    "Bitte geben Sie einen Benutzernamen zur Anmeldung an der Datenbank ein",
                    "Kein Benutzername eingegeben",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Passes the password text exactly as typed, including an empty string, to
        /// UserAuthentication, which decides the result.
        /// </summary>
        private bool ValidateUser(dboUser user)
        {
            return UserAuthentication.AuthenticateUser(user, this.txtPassword.Text);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// cmdOK is the AcceptButton and cmdCancel the CancelButton, so Enter and Esc trigger them.
        /// Equal minimum and maximum sizes fix the window at 366 by 189, and the password box masks
        /// its input.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmPasswordDialog));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtPassword = new DevExpress.XtraEditors.TextEdit();
            this.cmdOK = new DevExpress.XtraEditors.SimpleButton();
            this.cmdCancel = new DevExpress.XtraEditors.SimpleButton();
            this.txtUserName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            ((ISupportInitialize)this.txtPassword.Properties).BeginInit();
            ((ISupportInitialize)this.txtUserName.Properties).BeginInit();
            base.SuspendLayout();
            this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.Location = new Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(322, 27);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Bitte melden Sie sich als ein Benutzer an, der über Berechtigungen zum Ändern der Konfiguration verfügt.";
            this.labelControl2.Location = new Point(12, 82);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(48, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "Passwort:";
            this.txtPassword.Location = new Point(78, 79);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.UseSystemPasswordChar = true;
            this.txtPassword.Size = new Size(256, 20);
            this.txtPassword.TabIndex = 1;
            this.cmdOK.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.cmdOK.DialogResult = DialogResult.OK;
            this.cmdOK.Image = ((Image)resources.GetObject("cmdOK.Image"));
            this.cmdOK.Location = new Point(268, 111);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new Size(66, 27);
            this.cmdOK.TabIndex = 2;
            this.cmdOK.Text = "&OK";
            this.cmdOK.Click += this.cmdOK_Click;
            this.cmdCancel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            this.cmdCancel.DialogResult = DialogResult.Cancel;
            this.cmdCancel.Image = ((Image)resources.GetObject("cmdCancel.Image"));
            this.cmdCancel.Location = new Point(12, 111);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new Size(102, 27);
            this.cmdCancel.TabIndex = 3;
            this.cmdCancel.Text = "&Abbrechen";
            this.txtUserName.Location = new Point(78, 53);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new Size(256, 20);
            this.txtUserName.TabIndex = 0;
            this.labelControl3.Location = new Point(12, 56);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(47, 13);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "Benutzer:";
            base.AcceptButton = this.cmdOK;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.cmdCancel;
            base.ClientSize = new Size(350, 150);
            base.Controls.Add(this.txtUserName);
            base.Controls.Add(this.labelControl3);
            base.Controls.Add(this.cmdCancel);
            base.Controls.Add(this.cmdOK);
            base.Controls.Add(this.txtPassword);
            base.Controls.Add(this.labelControl2);
            base.Controls.Add(this.labelControl1);
            base.Icon = ((Icon)resources.GetObject("$this.Icon"));
            base.MaximizeBox = false;
            base.MaximumSize = new Size(366, 189);
            base.MinimizeBox = false;
            base.MinimumSize = new Size(366, 189);
            base.Name = "frmPasswordDialog";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Passwortabfrage";
            ((ISupportInitialize)this.txtPassword.Properties).EndInit();
            ((ISupportInitialize)this.txtUserName.Properties).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
