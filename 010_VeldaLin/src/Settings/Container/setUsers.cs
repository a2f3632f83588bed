/*
 * Settings page that chooses a default login user and an auto-logon user from the database, takes
 * the auto-logon user's password, and edits two report paths and two checkbox flags. The
 * constructor fills both user combo boxes from an XPO session, with a text entry at index 0
 * meaning "no user", then calls Deserialize to copy Manager.Settings into the controls. Serialize
 * writes the controls back; a new auto-logon user is stored only after the typed password
 * authenticates, and the stored value is then produced by EncryptMessage. The selection handler
 * enables the password box only for users who have a password.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using VeldaLin.BaseLib.Controls.Dialogs;
using VeldaLin.BaseLib.Singleton;
using VeldaLin.Data.XPO;
using DevExpress.Xpo;
using VeldaLin.BaseLib.Security;

namespace VeldaLin.Settings.Container {
    // ReSharper disable InconsistentNaming
    internal class setUsers : setBase {
        #region Variables

        /// <summary>
        /// Shared by the constructor and Deserialize, so the users looked up by key come from the
        /// same session that filled the combo boxes.
        /// </summary>
        private readonly Session mySession = new Session();

        private DevExpress.XtraEditors.ComboBoxEdit comDefaultUser;
        private DevExpress.XtraEditors.LabelControl labelX1;
        private DevExpress.XtraEditors.ComboBoxEdit comUsers;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.GroupControl groupBox1;
        private DevExpress.XtraEditors.GroupControl groupBox2;
        private DevExpress.XtraEditors.LabelControl labelX2;
        private DevExpress.XtraEditors.TextEdit txtDefaultUserPassword;
        private DevExpress.XtraEditors.CheckEdit chkUseWindowsLoginName;
        private DevExpress.XtraEditors.GroupControl groupBox3;
        private DevExpress.XtraEditors.CheckEdit chkUseMutex;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.ButtonEdit txtExportPath;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ButtonEdit txtExitReportPath;
        private DevExpress.XtraEditors.LabelControl labelControl2;

        #endregion

        public setUsers() {
            InitializeComponent();

            XPCollection<dboUser> allUser = new XPCollection<dboUser>(mySession);
            // Index 0 is the "none" entry in both combos; Serialize and Deserialize read index 0
            // as "no user", so real users must be added after it.
            comDefaultUser.Properties.Items.Add("(kein Standardbenutzer gewählt)");
            comDefaultUser.SelectedIndex = 0;

            comUsers.Properties.Items.Add("(keine automatische Anmeldung)");
            comUsers.SelectedIndex = 0;

            foreach (dboUser u in allUser) {
                comUsers.Properties.Items.Add(u);
                comDefaultUser.Properties.Items.Add(u);
            }

            // The path group is shown only when the customer code matches this exact value under
            // an invariant-culture comparison.
            groupControl1.Visible = Manager.Settings.CustomerCode.Equals("226824", StringComparison.InvariantCulture);
            // Runs after the lists are filled, because selecting a user needs that user to already
            // be an item.
            Deserialize();
        }

        #region Overrides

        public override void Deserialize() {
            // -1 means no auto-logon user; a stored ID whose user no longer exists also falls back
            // to index 0. Setting SelectedItem raises comUsers_SelectedIndexChanged, which may
            // reset the choice if the user has no password.
            if (Manager.Settings.AutoLogonUser > -1 && mySession.GetObjectByKey<dboUser>(Manager.Settings.AutoLogonUser) != null) {
                comUsers.SelectedItem = mySession.GetObjectByKey<dboUser>(Manager.Settings.AutoLogonUser);
            } else {
                comUsers.SelectedIndex = 0;
            }

            if (Manager.Settings.DefaultLoginUser > -1 && mySession.GetObjectByKey<dboUser>(Manager.Settings.DefaultLoginUser) != null) {
                comDefaultUser.SelectedItem = mySession.GetObjectByKey<dboUser>(Manager.Settings.DefaultLoginUser);
                // The password box gets the stored AutoLogonPassHash text, and only when the
                // default user resolves.
                txtDefaultUserPassword.Text = Manager.Settings.AutoLogonPassHash;
            } else {
                comDefaultUser.SelectedIndex = 0;
            }

            txtExportPath.Text = Manager.Settings.ExitReportExportPath;
            txtExitReportPath.Text = Manager.Settings.ExitReportReportFile;
            chkUseWindowsLoginName.Checked = Manager.Settings.UseWindowsLoginName;
            chkUseMutex.Checked = Manager.Settings.UseMutexLock;
        }

        public override void Serialize() {
            // Index 0 or no selection stores -1.
            if (comDefaultUser.SelectedIndex > 0 && comDefaultUser.SelectedItem != null) {
                Manager.Settings.DefaultLoginUser = ((dboUser)comDefaultUser.SelectedItem).ID;
            } else {
                Manager.Settings.DefaultLoginUser = -1;
            }

            if (comUsers.SelectedItem != null && comUsers.SelectedIndex != 0) {
                // If the selected user is already the stored one, nothing is re-checked and the
                // stored hash stays as it was.
                if (((dboUser)comUsers.SelectedItem).ID != Manager.Settings.AutoLogonUser) {
                    // On failure a message is shown and the three auto-logon settings keep their
                    // old values. The paths and flags below are still written.
                    if (UserAuthentication.AuthenticateUser((dboUser)comUsers.SelectedItem, txtDefaultUserPassword.Text)) {
                        Manager.Settings.UseAutoLogon = true;
                        Manager.Settings.AutoLogonUser = ((dboUser)comUsers.SelectedItem).ID;
                        // Encrypts the user's Passwort property as loaded from the database, not
                        // the text typed into the password box.
                        Manager.Settings.AutoLogonPassHash = EncryptMessage(((dboUser)comUsers.SelectedItem).Passwort, "<ENCRYPTION_PASSWORD_PLACEHOLDER>");
                    } else {
                        VeldaLinMessageBox.Show("Das von Ihnen eingegebene Passwort stimmt nicht mit den Benutzerdaten des ausgewählten Accounts überein! Bitte prüfen Sie die Eingabe!", "Falsche Eingabe", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            } else {
                // The placeholder or no selection clears all auto-logon settings.
                Manager.Settings.UseAutoLogon = false;
                Manager.Settings.AutoLogonUser = -1;
                Manager.Settings.AutoLogonPassHash = "";
            }

            Manager.Settings.ExitReportReportFile = txtExitReportPath.Text;
            Manager.Settings.ExitReportExportPath = txtExportPath.Text;

            Manager.Settings.UseWindowsLoginName = chkUseWindowsLoginName.Checked;
            Manager.Settings.UseMutexLock = chkUseMutex.Checked;
        }

        /// <summary>
        /// Methode zur Verschlüsselung des Standardbenutzer-Passwortes in der Datenbank
        /// </summary>
        /// <param name="plainMessage">Das zu verschlüsselnde Passwort in Plaintext</param>
        /// <param name="password">Hardcodes Passwort-Wort für die Verschlüsselung des Passwortes</param>
        /// <returns></returns>
        public static string EncryptMessage(string plainMessage, string password) {
            // The result is the Base64 text of the TripleDES ciphertext. With the default PKCS7
            // padding and 8-byte blocks, a 5-byte UTF-8 input becomes one 8-byte block, which is
            // 12 Base64 characters. An 8-byte input becomes 16 bytes, which is 24 characters.
            TripleDESCryptoServiceProvider tripleDes = new TripleDESCryptoServiceProvider();

            tripleDes.IV = new byte[8];
            PasswordDeriveBytes pdb = new PasswordDeriveBytes(password, new byte[0]);
            // Derives a 128-bit, or 16-byte, TripleDES key from the password with MD5.
            tripleDes.Key = pdb.CryptDeriveKey("RC2", "MD5", 128, new byte[8]);
            // The capacity is only a starting size. The stream grows as the ciphertext is written.
            MemoryStream ms = new MemoryStream(plainMessage.Length * 2);
            CryptoStream cryptoStream = new CryptoStream(ms, tripleDes.CreateEncryptor(), CryptoStreamMode.Write);

            byte[] plainBytes = Encoding.UTF8.GetBytes(plainMessage);
            cryptoStream.Write(plainBytes, 0, plainBytes.Length);
            // Writes the final padded block. This must happen before ms.Length is read, or the
            // last block would be missing.
            cryptoStream.FlushFinalBlock();
            byte[] encryptedBytes = new byte[ms.Length];
            // Rewinds the stream, since writing left the position at the end.
            ms.Position = 0;
            ms.Read(encryptedBytes, 0, (int)ms.Length);
            // Closed only after the bytes are copied out, because closing the CryptoStream also
            // closes ms.
            cryptoStream.Close();

            return Convert.ToBase64String(encryptedBytes);
        }

        #endregion

        #region Events

        private void comUsers_SelectedIndexChanged(object sender, EventArgs e) {
            // The "is dboUser" check excludes the placeholder string at index 0.
            if (comUsers.SelectedItem != null && comUsers.SelectedIndex != 0 && comUsers.SelectedItem is dboUser) {
                dboUser thisUser = (dboUser)comUsers.SelectedItem;
                if (String.IsNullOrEmpty(thisUser.Passwort)) {
                    VeldaLinMessageBox.Show(this,
                                           "Eine automatische Anmeldung kann nur für einen Benutzer durchgeführt werden, dem ein Passwort zugewiesen ist. Bitte weisen Sie dem gewünschten Benutzer zuerst ein Passwort zu.",
                                           "Hinweis",
                                           MessageBoxButtons.OK,
                                           MessageBoxIcon.Warning);
                    // Resetting to index 0 re-enters this handler through the else branch, which
                    // disables and clears the password box.
                    comUsers.SelectedIndex = 0;
                }
                // The password box is enabled only for a user who has a password.
                txtDefaultUserPassword.Enabled = !String.IsNullOrEmpty(thisUser.Passwort);
            } else {
                txtDefaultUserPassword.Enabled = false;
                txtDefaultUserPassword.Text = "";
            }
        }

        #endregion

        private void txtExportPath_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            // Index 0 is the single button the designer adds to this editor.
            if (e.Button.Index == 0) {
                using (FolderBrowserDialog dialog = new FolderBrowserDialog()) {
                    if (dialog.ShowDialog() == DialogResult.OK) {
                        txtExportPath.Text = dialog.SelectedPath;
                    }
                }
            }
        }

        private void txtExitReportPath_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            // Index 0 is the single button the designer adds to this editor.
            if (e.Button.Index == 0) {
                using (OpenFileDialog dialog = new OpenFileDialog()) {
                    // Only .repx report files can be chosen.
                    dialog.Filter = "Report-Dateien (*.repx)|*.repx";
                    if (dialog.ShowDialog() == DialogResult.OK) {
                        txtExitReportPath.Text = dialog.FileName;
                    }
                }
            }
        }

        #region Methods

        /// <summary>
        /// Release of allocated memory
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // Disposes the designer container only when called from Dispose(true) and only if one
            // was created.
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #endregion

        #region Designer Code

        /// <summary>
        /// Methode zur Herstellung der Designer-Unterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(setUsers));
            this.comDefaultUser = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelX1 = new DevExpress.XtraEditors.LabelControl();
            this.comUsers = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox1 = new DevExpress.XtraEditors.GroupControl();
            this.chkUseWindowsLoginName = new DevExpress.XtraEditors.CheckEdit();
            this.groupBox2 = new DevExpress.XtraEditors.GroupControl();
            this.txtDefaultUserPassword = new DevExpress.XtraEditors.TextEdit();
            this.labelX2 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox3 = new DevExpress.XtraEditors.GroupControl();
            this.chkUseMutex = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.txtExitReportPath = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtExportPath = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.comDefaultUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comUsers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseWindowsLoginName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox2)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefaultUserPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox3)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseMutex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtExitReportPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExportPath.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // comDefaultUser
            // 
            resources.ApplyResources(this.comDefaultUser, "comDefaultUser");
            this.comDefaultUser.Name = "comDefaultUser";
            this.comDefaultUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comDefaultUser.Properties.Buttons"))))});
            this.comDefaultUser.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // labelX1
            // 
            this.labelX1.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("labelX1.Appearance.BackColor")));
            this.labelX1.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.labelX1, "labelX1");
            this.labelX1.Name = "labelX1";
            // 
            // comUsers
            // 
            resources.ApplyResources(this.comUsers, "comUsers");
            this.comUsers.Name = "comUsers";
            this.comUsers.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comUsers.Properties.Buttons"))))});
            this.comUsers.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comUsers.SelectedIndexChanged += new System.EventHandler(this.comUsers_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("label2.Appearance.BackColor")));
            this.label2.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkUseWindowsLoginName);
            this.groupBox1.Controls.Add(this.labelX1);
            this.groupBox1.Controls.Add(this.comDefaultUser);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            // 
            // chkUseWindowsLoginName
            // 
            resources.ApplyResources(this.chkUseWindowsLoginName, "chkUseWindowsLoginName");
            this.chkUseWindowsLoginName.Name = "chkUseWindowsLoginName";
            this.chkUseWindowsLoginName.Properties.Caption = resources.GetString("chkUseWindowsLoginName.Properties.Caption");
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtDefaultUserPassword);
            this.groupBox2.Controls.Add(this.labelX2);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.comUsers);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            // 
            // txtDefaultUserPassword
            // 
            resources.ApplyResources(this.txtDefaultUserPassword, "txtDefaultUserPassword");
            this.txtDefaultUserPassword.Name = "txtDefaultUserPassword";
            this.txtDefaultUserPassword.Properties.UseSystemPasswordChar = true;
            // 
            // labelX2
            // 
            this.labelX2.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("labelX2.Appearance.BackColor")));
            this.labelX2.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.labelX2, "labelX2");
            this.labelX2.Name = "labelX2";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.chkUseMutex);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            // 
            // chkUseMutex
            // 
            resources.ApplyResources(this.chkUseMutex, "chkUseMutex");
            this.chkUseMutex.Name = "chkUseMutex";
            this.chkUseMutex.Properties.Caption = resources.GetString("chkUseMutex.Properties.Caption");
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.txtExitReportPath);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.txtExportPath);
            this.groupControl1.Controls.Add(this.labelControl1);
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.Name = "groupControl1";
            // 
            // txtExitReportPath
            // 
            resources.ApplyResources(this.txtExitReportPath, "txtExitReportPath");
            this.txtExitReportPath.Name = "txtExitReportPath";
            this.txtExitReportPath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtExitReportPath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtExitReportPath_ButtonClick);
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // txtExportPath
            // 
            resources.ApplyResources(this.txtExportPath, "txtExportPath");
            this.txtExportPath.Name = "txtExportPath";
            this.txtExportPath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtExportPath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtExportPath_ButtonClick);
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // setUsers
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "setUsers";
            ((System.ComponentModel.ISupportInitialize)(this.comDefaultUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comUsers.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkUseWindowsLoginName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox2)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDefaultUserPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox3)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkUseMutex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtExitReportPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExportPath.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Benötigte Designervariable
        /// </summary>
        private IContainer components = null;
    }
}
