/*
 * Shows a login window for the database named in the application settings and records the user who
 * signs in. The constructor titles the window after the database, and on Load the user lookup is
 * preselected: first the configured default user, then a user matching the Windows account (which
 * overrides the default), otherwise the user named "system". Login loads the chosen user in its
 * own Session, checks the password, stores a UserCache as the current user and rebuilds the
 * sessions. Cancel saves the settings and either ends the application or only closes the dialog,
 * as MainWindowClosesProgram decides.
 */
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using MySql.Data.MySqlClient;
using System;
using System.ComponentModel;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Security.Principal;
using System.Windows.Forms;
using VeldaLin.BaseLib;
using VeldaLin.BaseLib.Controls.Dialogs;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.BaseLib.Controls.SecurityRights;
using VeldaLin.Configuration;
using VeldaLin.Data.XPO;
using VeldaLin.Modules.Globals;
using VeldaLin.Properties;
using VeldaLin.BaseLib.Security;

using Language = VeldaLin.Configuration.Language;
using Singleton = VeldaLin.BaseLib.Singleton;

namespace VeldaLin.Verwaltung.Benutzer
{
    class LoginDialog : VeldaLinBaseForm
    {
        private SimpleButton cmdCancel;
        private DropDownButton cmdLanguage;
        private SimpleButton cmdOK;
        private LabelControl labelDemoInformation;
        private LabelControl labelPasswort;
        private LabelControl labelBenutzer;
        private BarButtonItem barButtonLanguageGerman;
        private BarButtonItem barButtonLanguageEnglish;
        private BarManager barManagerLanguages;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private ImageList imgLanguages;
        private PopupMenu popupMenu1;
        /// <summary>
        /// Feeds the user lookup through usersCollection and the Windows-account match; it is owned
        /// by components and disposed with the form.
        /// </summary>
        private Session dataSession;
        private XPCollection usersCollection;
        private LookUpEdit comUserName;
        private DialogHeaderControl dialogHeaderControl1;
        private TextEdit txtPasswort;
        private IContainer components = null;

        public LoginDialog()
        {
            InitializeComponent();

            // The title shows only the database part of the connection string, for example just
            // demo.mdb for an Access data source ending in \demo.mdb. A provider not listed here
            // keeps the designer title.
            string connectionString = Singleton.Manager.Settings.UnencryptedConnectionString;
            switch (Singleton.Manager.Settings.DatabaseProvider)
            {
                case "Provider.Access":
                    OleDbConnectionStringBuilder ocsb = new OleDbConnectionStringBuilder(connectionString);
                    FileInfo fi = new FileInfo(ocsb.DataSource);
                    Text = string.Format(Strings.StringLoginTitle, fi.Name);
                    break;
                case "Provider.SQLServer":
                    SqlConnectionStringBuilder scsb = new SqlConnectionStringBuilder(connectionString);
                    Text = string.Format(Strings.StringLoginTitle, scsb.InitialCatalog);
                    break;
                case "Provider.MySQL":
                    MySqlConnectionStringBuilder mcsb = new MySqlConnectionStringBuilder(connectionString);
                    Text = string.Format(Strings.StringLoginTitle, mcsb.Database);
                    break;
                case "Provider.SQLServerCe":
                    // SQL Server Compact strings are parsed with the SQL Server builder, and their
                    // DataSource is used as the name.
                    SqlConnectionStringBuilder sqcsb = new SqlConnectionStringBuilder(connectionString);
                    Text = string.Format(Strings.StringLoginTitle, sqcsb.DataSource);
                    break;
            }
        }

        /// <summary>Gibt an, ob der aufrufenden MainWindow mit geöffnet wird.
        /// <br/>
        /// Wenn FALSE wird die aufrufende Form mit geschlossen.</summary>
        public bool MainWindowClosesProgram { get; set; }

        #region Methoden
        private void SelectDefaultUser()
        {
            bool showNormalSelection = true;
            // A value of -1 means no default user is configured. The count check skips an ID that
            // no longer exists in the database.
            if (Singleton.Manager.Settings.DefaultLoginUser != -1)
            {
                if (DataLayer.GetObjectCount<dboUser>(new BinaryOperator("ID", Singleton.Manager.Settings.DefaultLoginUser)) > 0)
                {
                    comUserName.EditValue = Singleton.Manager.Settings.DefaultLoginUser;
                    showNormalSelection = false; // Nur wenn es einen Default-Benutzer gibt, ist das Combo nicht mehr anzuzeigen, ansonsten darf der Benutzer aber noch seinen Benutzer selber auswählen.
                }
            }

            if (Singleton.Manager.Settings.UseWindowsLoginName)
            {
                // Every user in dataSession is loaded and filtered in memory. Only users with an
                // AdDomain are compared with the current Windows account name.
                var matchingUser = from user in new XPCollection<dboUser>(dataSession)
                                   where !string.IsNullOrEmpty(user.AdDomain)
                                   let identity = WindowsIdentity.GetCurrent()
                                   where identity != null && IsLoggedInUser(user, identity.Name)
                                   select user;
                foreach (var user in matchingUser)
                {
                    comUserName.EditValue = user.ID;
                    showNormalSelection = false;
                    // Only the first matching user is taken.
                    break;
                }
            }

            // The "system" fallback runs only when neither the default user nor a Windows match
            // set a value.
            if (!showNormalSelection) return;
            //Letzter Benutzer ist System-Benutzer
            using (XPCollection<dboUser> users = new XPCollection<dboUser>(dataSession, new BinaryOperator("Name", "system")))
            {
                if (users.Any())
                    comUserName.EditValue = users[0].ID;
            }
        }

        private static bool IsLoggedInUser(dboUser user, string windowsUserName)
        {
            bool result;
            try
            {
                if (!windowsUserName.Contains(@"\"))
                {
                    result = user.Name == windowsUserName || user.AdSyncGuid == windowsUserName;
                }
                else
                {
                    int stelle = windowsUserName.LastIndexOf('\\');
                    string wUserName = windowsUserName.Substring(stelle + 1);
                    result = user.Name == wUserName || user.AdSyncGuid == wUserName;
                }
            }
            catch (Exception ex)
            {
                result = false;
                Singleton.Manager.LogError(nameof(LoginDialog), nameof(IsLoggedInUser), ex);
            }
            return result;
        }
        #endregion


        #region Events
        private void cmdOK_Click(object sender, EventArgs e)
        {
            // EditValue holds the ID from the lookup's ValueMember, which is why it can be cast to
            // int. It is null when no user is selected.
            if (comUserName.EditValue != null)
            {
                // The user is read in a separate short-lived Session, and the UserCache is built
                // from it before that session is disposed.
                using (Session session = new Session())
                {
                    var user = session.GetObjectByKey<dboUser>((int) comUserName.EditValue);
                    if (ValidateUser(user))
                    {
                        Singleton.Manager.CurrentUser = new UserCache(user);
                        // Old sessions are cleaned up first, and only then is the session for the
                        // new user created.
                        SessionHandling.CleanUpSessions(false);
                        SessionHandling.SessionCreate();
                        
                        Close();
                    }
                    else
                    {
                        // cmdOK carries DialogResult.OK, so the result is reset to None to keep
                        // the dialog open after a failed check.
                        DialogResult = DialogResult.None;
                        VeldaLinMessageBox.Show(this, Resources.LoginInvalidUserPassword, Resources.GlobalErrorString, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
            else
            {
                DialogResult = DialogResult.None;
                VeldaLinMessageBox.Show(this, Resources.LoginUserNameNotFound, Resources.GlobalErrorString, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private bool ValidateUser(dboUser user)
        {
            return UserAuthentication.AuthenticateUser(user, txtPasswort.Text);
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            // The settings are saved before the program may exit, so a language chosen here is
            // kept.
            Singleton.Manager.Settings.Save();
            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
            // When MainWindowClosesProgram is false the whole application ends, and otherwise only
            // this dialog closes.
            if (!MainWindowClosesProgram)
            {
                Application.Exit();
            }
            else
            {
                Close();
            }
        }

        protected override void WndProc(ref Message aMessage)
        {
            base.WndProc(ref aMessage);
        }
        #endregion

        #region Language
        private void frmLogin_WorkingStatusChanged(object sender, ChangedWorkingStatusArgs args)
        {
            // While WorkInProgress is true, both buttons and both input fields are disabled. The
            // change runs through SafeInvokeContext's thread-safe path.
            SafeInvokeContext.ExecuteThreadSafe(() =>
            {
                var pass = txtPasswort;
                var users = comUserName;
                cmdOK.Enabled = cmdCancel.Enabled = users.Enabled = pass.Enabled = !args.WorkInProgress;
            });
        }

        private void barButtonLanguageSelection_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Both menu items share this handler, and any sender other than the English item
            // selects German. Only the stored setting changes; no text on this form is updated.
            Singleton.Manager.Settings.Language = sender == barButtonLanguageEnglish ? Language.English : Language.German;
            Singleton.Manager.Settings.Save();
        }
        #endregion

        private void frmLogin_Load(object sender, EventArgs e)
        {
            // Runs after InitializeComponent has bound the lookup to usersCollection, so a preset
            // EditValue can resolve to a display name.
            SelectDefaultUser();
        }

        protected override void Dispose(bool disposing)
        {
            // components owns the popup menu, bar manager, image list, dataSession and
            // usersCollection, so they are released here.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Binds comUserName to usersCollection, showing DisplayName with ID as its value. It makes
        /// cmdOK the AcceptButton, so Enter starts the login, and hides the language button.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(LoginDialog));
            labelBenutzer = new LabelControl();
            labelPasswort = new LabelControl();
            txtPasswort = new TextEdit();
            cmdOK = new SimpleButton();
            cmdCancel = new SimpleButton();
            labelDemoInformation = new LabelControl();
            cmdLanguage = new DropDownButton();
            popupMenu1 = new PopupMenu(components);
            barButtonLanguageGerman = new BarButtonItem();
            barButtonLanguageEnglish = new BarButtonItem();
            barManagerLanguages = new BarManager(components);
            barDockControlTop = new BarDockControl();
            barDockControlBottom = new BarDockControl();
            barDockControlLeft = new BarDockControl();
            barDockControlRight = new BarDockControl();
            imgLanguages = new ImageList(components);
            dataSession = new Session(components);
            usersCollection = new XPCollection(components);
            comUserName = new LookUpEdit();
            dialogHeaderControl1 = new DialogHeaderControl();
            ((ISupportInitialize)txtPasswort.Properties).BeginInit();
            ((ISupportInitialize)popupMenu1).BeginInit();
            ((ISupportInitialize)barManagerLanguages).BeginInit();
            ((ISupportInitialize)dataSession).BeginInit();
            ((ISupportInitialize)usersCollection).BeginInit();
            ((ISupportInitialize)comUserName.Properties).BeginInit();
            SuspendLayout();
            // 
            // labelBenutzer
            // 
            labelBenutzer.Location = new System.Drawing.Point(13, 54);
            labelBenutzer.Name = "labelBenutzer";
            labelBenutzer.Size = new System.Drawing.Size(47, 13);
            labelBenutzer.TabIndex = 0;
            labelBenutzer.Text = "Benutzer:";
            // 
            // labelPasswort
            // 
            labelPasswort.Location = new System.Drawing.Point(13, 78);
            labelPasswort.Name = "labelPasswort";
            labelPasswort.Size = new System.Drawing.Size(48, 13);
            labelPasswort.TabIndex = 2;
            labelPasswort.Text = "Passwort:";
            // 
            // txtPasswort
            // 
            txtPasswort.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtPasswort.Location = new System.Drawing.Point(93, 76);
            txtPasswort.Name = "txtPasswort";
            txtPasswort.Properties.PasswordChar = '*';
            txtPasswort.Properties.UseSystemPasswordChar = true;
            txtPasswort.Size = new System.Drawing.Size(192, 20);
            txtPasswort.TabIndex = 1;
            // 
            // cmdOK
            // 
            cmdOK.AccessibleRole = AccessibleRole.PushButton;
            cmdOK.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cmdOK.DialogResult = DialogResult.OK;
            cmdOK.Image = Symbole.Kennwort;
            cmdOK.Location = new System.Drawing.Point(190, 104);
            cmdOK.Name = "cmdOK";
            cmdOK.Size = new System.Drawing.Size(95, 25);
            cmdOK.TabIndex = 2;
            cmdOK.Text = "&Anmelden";
            cmdOK.Click += new EventHandler(cmdOK_Click);
            // 
            // cmdCancel
            // 
            cmdCancel.AccessibleRole = AccessibleRole.PushButton;
            cmdCancel.Image = Symbole.Abbrechen;
            cmdCancel.Location = new System.Drawing.Point(13, 104);
            cmdCancel.Name = "cmdCancel";
            cmdCancel.Size = new System.Drawing.Size(98, 25);
            cmdCancel.TabIndex = 3;
            cmdCancel.Text = "&Abbrechen";
            cmdCancel.Click += new EventHandler(cmdCancel_Click);
            // 
            // labelDemoInformation
            // 
            labelDemoInformation.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            labelDemoInformation.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            labelDemoInformation.Appearance.Image = Symbole.Information;
            labelDemoInformation.Appearance.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            labelDemoInformation.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            labelDemoInformation.AutoSizeMode = LabelAutoSizeMode.None;
            labelDemoInformation.ImageAlignToText = ImageAlignToText.LeftTop;
            labelDemoInformation.Location = new System.Drawing.Point(11, 139);
            labelDemoInformation.Name = "labelDemoInformation";
            labelDemoInformation.Size = new System.Drawing.Size(277, 31);
            labelDemoInformation.TabIndex = 76;
            labelDemoInformation.Text = "Beim Verwenden der Demo-Datenbank bzw. einer neuen Datenbank wird kein Passwort benötigt!";
            // 
            // cmdLanguage
            // 
            cmdLanguage.AccessibleRole = AccessibleRole.PushButton;
            cmdLanguage.DropDownControl = popupMenu1;
            cmdLanguage.Image = Symbole.de;
            cmdLanguage.Location = new System.Drawing.Point(129, 104);
            cmdLanguage.Name = "cmdLanguage";
            cmdLanguage.Size = new System.Drawing.Size(42, 25);
            cmdLanguage.TabIndex = 78;
            cmdLanguage.Visible = false;
            // 
            // popupMenu1
            // 
            popupMenu1.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(barButtonLanguageGerman),
                new LinkPersistInfo(barButtonLanguageEnglish)});
            popupMenu1.Manager = barManagerLanguages;
            popupMenu1.Name = "popupMenu1";
            // 
            // barButtonLanguageGerman
            // 
            barButtonLanguageGerman.Caption = "Deutsch (German)";
            barButtonLanguageGerman.Id = 0;
            barButtonLanguageGerman.ImageIndex = 0;
            barButtonLanguageGerman.Name = "barButtonLanguageGerman";
            barButtonLanguageGerman.ItemClick += new ItemClickEventHandler(barButtonLanguageSelection_ItemClick);
            // 
            // barButtonLanguageEnglish
            // 
            barButtonLanguageEnglish.Caption = "English (Englisch)";
            barButtonLanguageEnglish.Id = 1;
            barButtonLanguageEnglish.ImageIndex = 1;
            barButtonLanguageEnglish.Name = "barButtonLanguageEnglish";
            barButtonLanguageEnglish.ItemClick += new ItemClickEventHandler(barButtonLanguageSelection_ItemClick);
            // 
            // barManagerLanguages
            // 
            barManagerLanguages.DockControls.Add(barDockControlTop);
            barManagerLanguages.DockControls.Add(barDockControlBottom);
            barManagerLanguages.DockControls.Add(barDockControlLeft);
            barManagerLanguages.DockControls.Add(barDockControlRight);
            barManagerLanguages.Form = this;
            barManagerLanguages.Images = imgLanguages;
            barManagerLanguages.Items.AddRange(new BarItem[] {
                barButtonLanguageGerman,
                barButtonLanguageEnglish});
            barManagerLanguages.MaxItemId = 2;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Size = new System.Drawing.Size(290, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 182);
            barDockControlBottom.Size = new System.Drawing.Size(290, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            barDockControlLeft.Size = new System.Drawing.Size(0, 182);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(290, 0);
            barDockControlRight.Size = new System.Drawing.Size(0, 182);
            // 
            // imgLanguages
            // 
            imgLanguages.ImageStream = (ImageListStreamer)resources.GetObject("imgLanguages.ImageStream");
            imgLanguages.TransparentColor = System.Drawing.Color.Transparent;
            imgLanguages.Images.SetKeyName(0, "de.png");
            imgLanguages.Images.SetKeyName(1, "us.png");
            // 
            // dataSession
            // 
            dataSession.IsObjectModifiedOnNonPersistentPropertyChange = null;
            dataSession.TrackPropertiesModifications = false;
            // 
            // usersCollection
            // 
            usersCollection.BindingBehavior = CollectionBindingBehavior.AllowNone;
            usersCollection.DisplayableProperties = "DisplayName;ID";
            usersCollection.ObjectType = typeof(dboUser);
            usersCollection.Session = dataSession;
            // 
            // comUserName
            // 
            comUserName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            comUserName.Location = new System.Drawing.Point(93, 51);
            comUserName.MenuManager = barManagerLanguages;
            comUserName.Name = "comUserName";
            comUserName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            comUserName.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Benutzername", 87, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            comUserName.Properties.DataSource = usersCollection;
            comUserName.Properties.DisplayMember = "DisplayName";
            comUserName.Properties.ValueMember = "ID";
            comUserName.Size = new System.Drawing.Size(192, 20);
            comUserName.TabIndex = 0;
            // 
            // dialogHeaderControl1
            // 
            dialogHeaderControl1.BackColor = System.Drawing.Color.White;
            dialogHeaderControl1.Dock = DockStyle.Top;
            dialogHeaderControl1.HeaderImage = Symbole.Logoff;
            dialogHeaderControl1.HeaderText = "Bitte geben Sie hier Ihre Anmeldedaten für die VeldaLin-Datenbank an.";
            dialogHeaderControl1.Location = new System.Drawing.Point(0, 0);
            dialogHeaderControl1.Name = "dialogHeaderControl1";
            dialogHeaderControl1.Size = new System.Drawing.Size(290, 45);
            dialogHeaderControl1.TabIndex = 83;
            // 
            // LoginDialog
            // 
            AcceptButton = cmdOK;
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(290, 182);
            Controls.Add(dialogHeaderControl1);
            Controls.Add(comUserName);
            Controls.Add(cmdLanguage);
            Controls.Add(labelDemoInformation);
            Controls.Add(cmdCancel);
            Controls.Add(cmdOK);
            Controls.Add(txtPasswort);
            Controls.Add(labelPasswort);
            Controls.Add(labelBenutzer);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            HelpKeyword = "Anmeldung";
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            MinimumSize = new System.Drawing.Size(306, 221);
            Name = "LoginDialog";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "VeldaLin Anmeldung";
            WorkingStatusChanged += new VeldaLinBaseForm.dWorkingStatusChanged(frmLogin_WorkingStatusChanged);
            Load += new EventHandler(frmLogin_Load);
            ((ISupportInitialize)txtPasswort.Properties).EndInit();
            ((ISupportInitialize)popupMenu1).EndInit();
            ((ISupportInitialize)barManagerLanguages).EndInit();
            ((ISupportInitialize)dataSession).EndInit();
            ((ISupportInitialize)usersCollection).EndInit();
            ((ISupportInitialize)comUserName.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
