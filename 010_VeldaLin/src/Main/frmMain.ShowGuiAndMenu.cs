/*
 * Drives the main MDI window of the partial frmMain class: its title and status bar after login,
 * the status-bar switch while background tasks run, and the handlers behind the menu and
 * navigation entries that open child windows. Switching, creating or opening a database runs on a
 * background thread that builds a DatabaseConnector, closes every MDI child, saves the new
 * connection in Manager.Settings and then logs off through Abmelden, which brings back the login
 * window. If the chosen database is invalid, a throwaway connector built from the previous
 * settings restores the old connection. The fields _isStatusSetToRunning, _wasBarcodeActive and
 * lblBarcodeActive.Tag carry UI state from one call to the next.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Xpo;
using VeldaLin.Data.XPO;
using DevExpress.Utils;
using VeldaLin.Modules.Globals;
using VeldaLin.BaseLib.Singleton;
using System.Linq;
using System.Reflection;
using System.Threading;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using VeldaLin.BaseLib.Controls.Forms;
using System.IO;
using System.Drawing;
using DevExpress.XtraGrid.Columns;
using System.Data.SqlClient;
using System.Data.OleDb;
using MySql.Data.MySqlClient;
using System.Text;
using VeldaLin.Database.Settings;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Items;
using VeldaLin.Main.Welcome;
using VeldaLin.Verwaltung.Historie.Ausleihe;
using VeldaLin.Dialoge.Filter.Dialoge;
using VeldaLin.Verwaltung.Medien.Listen;
using DevExpress.XtraScheduler;
using VeldaLin.Verwaltung.Historie.Termine;
using System.Xml.Serialization;
using VeldaLin.Verwaltung.Gebühren;
using VeldaLin.Web.Suche;
using VeldaLin.Verwaltung.Historie.Listen;
using VeldaLin.Settings;
using VeldaLin.BaseLib.Update;
using DevExpress.XtraVerticalGrid.Frames;
using DevExpress.XtraBars.Utils;
using VeldaLin.BaseLib.Layout.GridHelper;
using DevExpress.XtraNavBar;
using VeldaLin.BaseLib.Controls.SecurityRights;
using VeldaLin.BaseLib.Controls.Dialogs;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout;
using VeldaLin.Verwaltung.Berichte.Etiketten;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraSplashScreen;
using VeldaLin.Verwaltung.Verleger;
using DevExpress.LookAndFeel;
using VeldaLin.Verwaltung.Autoren;
using VeldaLin.Verwaltung.Benutzer;
using VeldaLin.Verwaltung.Leiher;
using VeldaLin.Verwaltung.Medien;
using VeldaLin.Verwaltung.Berichte;
using VeldaLin.Verwaltung.Medien.Dialoge;

namespace VeldaLin.Main
{
    /// <summary>
    /// This class is the main start form of VeldaLin.
    /// </summary>
    public partial class frmMain : VeldaLinBaseForm
    {

        #region METHODS

        /// <summary>
        /// Switches the status bar between its idle layout and its busy layout. The idle layout
        /// shows the count labels and the refresh button; the busy layout shows the progress bar
        /// and the cancel button.
        /// </summary>
        private void SetStatusRunning(bool bRunning)
        {
            // When this is called from a thread that does not own the form, the call is passed to
            // SafeInvokeContext with the same argument and this call returns, so the control
            // changes below are not made from the calling thread.
            if (InvokeRequired)
            {
                SafeInvokeContext.ExecuteThreadSafe(new MethodInvoker(() => SetStatusRunning(bRunning)));
                return;
            }
            // Repeated calls with the same state do nothing. This also protects the saved
            // barcode-label visibility in the Tag, because the Tag is only written when the state
            // actually changes to running.
            if (_isStatusSetToRunning == bRunning) return;
            _isStatusSetToRunning = bRunning;
            // A maximum of 1 keeps the progress bar item in a fixed range whatever value it later
            // receives.
            repositoryItemProgressBar1.Maximum = 1;
            //Statusbar              
            progressBackgroundTasks.Visibility = bRunning ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnRefresh.Visibility = bRunning ? BarItemVisibility.Never : BarItemVisibility.Always;
            btnCancelBackgroundTasks.Visibility = bRunning ? BarItemVisibility.Always : BarItemVisibility.Never;

            if (bRunning)
            {
                lblBarcodeActive.Tag = lblBarcodeActive.Visibility == BarItemVisibility.Always;
            }
            // One chained assignment hides all five count and barcode labels while running and
            // shows them again when idle. The barcode label is corrected right after.
            lblCountBook.Visibility = lblSessionCount.Visibility = lblLeiherCount.Visibility = lblUeberfaelligCount.Visibility = lblBarcodeActive.Visibility = bRunning ? BarItemVisibility.Never : BarItemVisibility.Always;
            if (!bRunning)
            {
                // Restores the barcode label to the visibility stored in its Tag, instead of
                // forcing it visible. This assumes an earlier call with true stored a bool in the
                // Tag; otherwise the cast fails.
                lblBarcodeActive.Visibility = (bool)lblBarcodeActive.Tag ? BarItemVisibility.Always : BarItemVisibility.Never;
                // The navigation button doubles as a cancel button while tasks run. Its text and
                // image are swapped back to refresh here.
                btnRefreshNavigation.Text = Strings.StringRefresh;
                btnRefreshNavigation.Image = _refreshImage;
            }
            else
            {
                btnRefreshNavigation.Text = Strings.StringCancel;
                btnRefreshNavigation.Image = _cancelImage;
            }
        }

        /// <summary>
        /// Occurs when on form activation
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void frmMain_MdiChildActivate(object sender, EventArgs e)
        {
            // The undock menu entry only makes sense with an active MDI child, so it is disabled
            // whenever no child is active.
            barMenuFensterAktivesFensterEntdocken.Enabled = ActiveMdiChild != null;
        }

        /// <summary>
        /// Occurs when [key press].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="KeyPressEventArgs"/> instance containing the event data.</param>
        private void txtSucheNavi_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is the carriage return that Enter produces. Marking it handled stops
            // the text box from processing it further.
            if (e.KeyChar == Convert.ToChar(13))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Edits the termine.
        /// </summary>
        private void EditTermine()
        {
            // Opens a separate, non-modal edit dialog for every selected appointment. Selecting
            // three entries therefore opens three dialogs at once.
            foreach (var appointment in gridViewTermine.GetSelectedItems<Appointment>())
            {
                // The custom field "ID" is unboxed straight to int. An appointment without that
                // field, or with a value of another type, throws here.
                var terminDialog = new frmTermin((int)appointment.CustomFields["ID"]);
                terminDialog.MdiParent = this;
                // Each dialog reports its own save through this handler, which reloads the
                // appointment list.
                terminDialog.OnSavedAppointment += terminDialog_OnSavedAppointment;
                terminDialog.Show();
            }
        }

        /// <summary>
        /// Occurs when [double click].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void lstTerminPlanung_DoubleClick(object sender, EventArgs e)
        {
            // A double-click on the list edits all selected appointments, not just the one under
            // the cursor.
            EditTermine();
        }

        /// <summary>
        /// Handles the OnSavedAppointment event of the terminDialog control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="termin">The saved <see cref="VeldaLin.Data.XPO.dboTermin"/>.</param>
        private void terminDialog_OnSavedAppointment(object sender, dboTermin termin)
        {
            // While other work is in progress the reload is skipped, so a saved appointment only
            // appears after a later refresh.
            if (IsWorkInProgress)
            {
                return;
            }
            ReloadOnlyTermine();
        }

        public void ChangeWindowDesign()
        {
            // Sets the skin on this form's own look-and-feel component and also on the
            // application-wide default, so windows that use the default follow the same setting.
            lookAndFeel.LookAndFeel.SkinName = Manager.Settings.SkinName;
            UserLookAndFeel.Default.SkinName = Manager.Settings.SkinName;
        }

        /// <summary>
        /// Checks for updates.
        /// </summary>
        private void CheckForUpdates()
        {
            try
            {
                // The check time is stored and saved before the check starts, so a check that
                // fails or throws still counts as done.
                Manager.Settings.LastUpdateCheck = DateTime.Now;
                Manager.Settings.Save();
                // The service is created and subscribed only once. Later calls reuse it, which
                // keeps CheckedForUpdate from being attached several times and firing the handler
                // repeatedly.
                if (_service == null)
                {
                    _service = new UpdateService();
                    _service.CheckedForUpdate += service_CheckedForUpdate;
                }
                _service?.CheckForUpdate();
            }
            catch (Exception ex)
            {
                // Any failure is only logged, and the "update available" menu entry is hidden so
                // it does not show a stale result.
                Manager.LogError(nameof(frmMain), nameof(CheckForUpdates), ex);
                barMenuUpdateVerfügbar.Visibility = BarItemVisibility.Never;
            }
        }

        /// <summary>
        /// Service_s the checked for update.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="VeldaLin.BaseLib.Update.UpdateCheckedEventArgs"/> instance containing the event data.</param>
        private void service_CheckedForUpdate(object sender, UpdateCheckedEventArgs e)
        {
            // The menu entry is updated through BeginExecuteThreadSafe and not set directly,
            // because this event may arrive off the UI thread. The call does not wait for the
            // change to be applied.
            SafeInvokeContext.BeginExecuteThreadSafe(new MethodInvoker(() =>
            {
                barMenuUpdateVerfügbar.Visibility = e.UpdateAvailable ? BarItemVisibility.Always : BarItemVisibility.Never;
            }
            ));
            if (e.UpdateAvailable)
            {
                // The dialog is shown only when an update exists. When no update exists, the
                // hidden menu entry is the only visible result.
                ShowCheckUpdateDialog();
            }
        }

        /// <summary>
        /// Wnds the proc.
        /// </summary>
        /// <param name="m">The <see cref="System.Windows.Forms.Message"/> to process.</param>
        protected override void WndProc(ref Message m)
        {
            // WM_ACTIVATEAPP is the Windows message sent when the application as a whole gains or
            // loses activation; its WParam is nonzero on activation.
            const int WM_ACTIVATEAPP = 0x001C;
            switch (m.Msg)
            {
                case WM_ACTIVATEAPP:
                    {
                        bool bActivated = m.WParam.ToInt32() != 0;
                        if (bActivated)
                        {
                            // On reactivation, barcode mode is turned back on only if the barcode
                            // grid had focus when the application was left.
                            if (_wasBarcodeActive)
                            {
                                SetBarcodeModeActive(true);
                            }
                        }
                        else
                        {
                            // Saves the focus state before barcode mode is turned off. Turning it
                            // off first could change the focus and lose this information.
                            _wasBarcodeActive = mainGridBarcode.Focused;
                            SetBarcodeModeActive(false);
                        }
                    }
                    break;
                default:
                    break;
            }
            // Every message, including WM_ACTIVATEAPP, is still passed to the base class after
            // this handling.
            base.WndProc(ref m);
        }

        /// <summary>
        /// Occurs when [search invoked].
        /// </summary>
        /// <param name="criteriaQuery">The criteria query.</param>
        private void schnellsuche_OnSearchInvoked(CriteriaOperator criteriaQuery)
        {
            // A quick search always opens a new book list as an MDI child. The constructor
            // argument false differs from the one used by the filtered search below.
            frmBooks frmBooks = new frmBooks(false);
            frmBooks.MdiParent = this;
            var searchResult = frmBooks;
            // The window is shown first and the search criteria are applied to the visible list
            // afterwards.
            searchResult.Show();
            searchResult.SetFilter(criteriaQuery);
        }

        /// <summary>
        /// Occurs when [form closing].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="FormClosingEventArgs"/> instance containing the event data.</param>
        private void editor_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Reloads the macro list as soon as the macro editor starts closing, so menu entries
            // reflect edits made in it.
            LoadMacros();
        }

        /// <summary>
        /// Shows the gui.
        /// </summary>
        public void ShowGui()
        {
            // Closes the splash screen first, then restores the saved bar layout and the grid
            // layout cache before any user-specific work runs.
            SplashScreenManager.CloseForm(false);
            LoadBarsLayout();
            LayoutCache.Load();
            using (var session = new Session())
            {
                //Looks for needed database upgrades
                Manager.LogInfo(nameof(frmMain), nameof(ShowGui), "IsUpgradeRequired: {0}", DatabaseConnector.IsUpgradeRequired());
                // The upgrade check is evaluated once for the log line and again for this
                // decision. The upgrade dialog runs modally through Invoke, and any result other
                // than OK closes the main form.
                if (DatabaseConnector.IsUpgradeRequired())
                {
                    Invoke(new MethodInvoker(() =>
                   {
                       using (var frmUpgrade = new frmDbUprade())
                       {
                           if (frmUpgrade.ShowDialog(this) != DialogResult.OK)
                           {
                               ShutdownBackupMessageShown = false;
                               Close();
                           }
                       }

                   }));
                }
                // Looks up the logged-in user by Manager.UserId in a new session. If no user is
                // found, the user is logged off, and the title, status bar and timer below are
                // left unchanged.
                dboUser user = session.GetObjectByKey<dboUser>(Manager.UserId);
                if (user == null)
                {
                    Abmelden(null, null);
                    return;
                }

                // Forces the security extender to re-evaluate every menu control, so the rights of
                // the user just logged in apply.
                securityMenuExtender1.ForceRefreshOfControls(true);

                var connectionString = Manager.Settings.UnencryptedConnectionString;
                var connectionProvider = Manager.Settings.DatabaseProvider;
                // The database name for the title comes from the provider-specific connection
                // string builder. An unrecognised provider leaves it empty, and the title then
                // ends with " - ".
                string databaseName = "";
                switch (connectionProvider)
                {
                    case "Provider.Access":
                        // For Access, only the file name of the data source path is used; for
                        // example "C:\Data\lib.mdb" gives "lib.mdb".
                        OleDbConnectionStringBuilder oleSB = new OleDbConnectionStringBuilder(connectionString);
                        FileInfo dbFile = new FileInfo(oleSB.DataSource);
                        databaseName = dbFile.Name;
                        break;
                    case "Provider.SQLServer":
                        var sb = new SqlConnectionStringBuilder(connectionString);
                        databaseName = sb.InitialCatalog;
                        break;
                    case "Provider.MySQL":
                        MySqlConnectionStringBuilder msb = new MySqlConnectionStringBuilder(connectionString);
                        databaseName = msb.Database;
                        break;
                    case "Provider.SQLite":
                        // For SQLite the DataSource is used exactly as written in the connection
                        // string, so a full path shows a full path in the title.
                        System.Data.SQLite.SQLiteConnectionStringBuilder lsb = new System.Data.SQLite.SQLiteConnectionStringBuilder(connectionString);
                        databaseName = lsb.DataSource;
                        break;
                    case "Provider.SQLServerCe":
                        // SQL Server CE is parsed with the SQL Server builder, and its DataSource
                        // is taken as the name.
                        var cesb = new SqlConnectionStringBuilder(connectionString);
                        databaseName = cesb.DataSource;
                        break;
                }
                // The compress-and-exit tool is offered only for the two file-based providers,
                // Access and SQLite.
                barMenuExtrasToolsCompressDbExit.Visibility = Manager.Settings.DatabaseProvider == "Provider.Access" || Manager.Settings.DatabaseProvider == "Provider.SQLite" ? BarItemVisibility.Always : BarItemVisibility.Never;
                //Create Text
                var titleBuilder = new StringBuilder();
                // Builds the title from major and minor version, Lite marker, library name and
                // database name. For example, version 3.2 in Lite mode with the library name
                // "Library" and lib.mdb gives "VeldaLin 3.2  (Lite)  - Library - lib.mdb".
                titleBuilder.AppendFormat("VeldaLin {0}.{1} ", Assembly.GetCallingAssembly().GetName().Version.Major, Assembly.GetCallingAssembly().GetName().Version.Minor);
                if (IsLite) titleBuilder.Append(" (Lite) ");
                if (!string.IsNullOrEmpty(Manager.Settings.BiblioName)) titleBuilder.AppendFormat(" - {0}", Manager.Settings.BiblioName);
                titleBuilder.AppendFormat(" - {0}", databaseName);
                Text = titleBuilder.ToString();
                // Licensed installs show the licensed status text and hide the online shop entry.
                // Evaluation installs show the trial text and keep the shop entry.
                if (!IsEvaluation)
                {
                    statusStripVersion.Caption = string.Format(Strings.StringMainLicenseLicensed, Assembly.GetAssembly(typeof(frmMain)).GetName().Version, Manager.CurrentUser);
                    barMenuHilfeOnlineshop.Visibility = BarItemVisibility.Never;
                }
                else
                {
                    statusStripVersion.Caption = string.Format(Strings.StringMainLicenseUnlicensedTrial, Assembly.GetAssembly(typeof(frmMain)).GetName().Version, Manager.CurrentUser);
                }
                //Navigation
                navBarGroupKundenfunktionen.Visible = !string.IsNullOrEmpty(Manager.Settings.CustomerCode) && Manager.Settings.CustomerCode.StartsWith("022355");

                // The setting is in minutes and the timer needs milliseconds; for example, 5
                // minutes becomes 5 * 60 * 1000 = 300000.
                tmrRunBackgroundWorkers.Interval = Manager.Settings.BackgroundCheckInterval * 60 * 1000;
                // MainForm is assigned only after the rest of the setup has succeeded.
                MainForm = this;

            }
        }

        /// <summary>
        /// Raises the <see cref="E:System.Windows.Forms.Form.MdiChildActivate" /> event.
        /// </summary>
        /// <param name="e">An <see cref="T:System.EventArgs" /> that contains the event data.</param>
        protected override void OnMdiChildActivate(EventArgs e)
        {
            // The base event is raised first, so MdiChildActivate handlers such as the menu update
            // above run before the reflection call.
            base.OnMdiChildActivate(e);
            try
            {
                // Uses reflection to set Form's non-public FormerlyActiveMdiChild property to
                // null, so the form no longer keeps a reference to the previously active child.
                typeof(Form).InvokeMember("FormerlyActiveMdiChild", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.SetProperty, null, this, new object[] { null });
            }
            catch (Exception ex)
            {
                // If the reflection call fails, for example because the member cannot be found,
                // the error is only logged and activation is unaffected.
                Manager.LogError(nameof(frmMain), nameof(OnMdiChildActivate), ex);
            }
        }

        /// <summary>
        /// Handles the Click event of the mnuSelectDatabase control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void mnuSelectDatabase_Click(object sender, EventArgs e)
        {
            // The current connection is captured before the dialog so it can be re-established if
            // the newly chosen database proves invalid.
            var oldConnectionString = Manager.Settings.UnencryptedConnectionString;
            var oldConnectionProvider = Manager.Settings.DatabaseProvider;
            using (var frmDbSelectionDlg = new frmDbSelectionDlg())
            {
                if (frmDbSelectionDlg.ShowDialog() == DialogResult.OK)
                {
                    var db = frmDbSelectionDlg.SelectedDatabase;
                    // Pressing OK without changing the database does nothing at all; no thread is
                    // started and the settings stay as they are.
                    if (frmDbSelectionDlg.DatabaseChanged)
                    {
                        // Subscribes the main form to the helper's begin, end and update-required
                        // notifications, so the status display can follow the connection attempt.
                        DatabaseHelper.OnBeginAction += DbConnectivity_OnBeginAction;
                        DatabaseHelper.OnEndAction += DbConnectivity_OnEndAction;
                        DatabaseHelper.OnUpdateRequired += DbConnectivity_OnUpdateRequired;

                        var refreshVarThread = new Thread(delegate ()
                        {
                            // Connecting to the new database happens on a background thread,
                            // keeping the UI responsive while the connection is validated.
                            using (var dbConnector = new DatabaseConnector(db.DbDatabaseProvider, db.DbConnectionString))
                            {
                                if (dbConnector.ValidDatabase)
                                {
                                    // The end action is raised by hand once the connection is
                                    // known to be valid, before the windows are closed.
                                    DbConnectivity_OnEndAction(null, new EventArgs());
                                    SafeInvokeContext.EndExecuteThreadSafe(new MethodInvoker(() =>
                                    {
                                        // Every MDI child is asked to close on the UI thread. A
                                        // child that refuses to close keeps the count above zero.
                                        foreach (Form frmChild in MdiChildren)
                                        {
                                            frmChild.Close();
                                        }
                                    }));
                                    // The new connection is saved and the user logged off only
                                    // when every child closed. Otherwise the settings stay
                                    // unchanged and a warning explains why.
                                    if (MdiChildren.Length == 0)
                                    {
                                        Manager.Settings.UnencryptedConnectionString = db.DbConnectionString;
                                        Manager.Settings.DatabaseProvider = db.DbDatabaseProvider;
                                        Manager.Settings.SyncLastUsedDatabases();
                                        Manager.Settings.Save();
                                        // Logging off shows the login window, so the next login
                                        // uses the database that was just saved.
                                        Abmelden(null, null);


                                    }
                                    else
                                    {
                                        SafeInvokeContext.BeginExecuteThreadSafe(new MethodInvoker(() =>
                                        {
                                            VeldaLinMessageBox.Show(this, Strings.StringErrorClosingWindowsForDatabaseChange, Strings.StringHint, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                                        }));
                                    }
                                }
                                else
                                {
                                    SafeInvokeContext.BeginExecuteThreadSafe(new MethodInvoker(() =>
                                    {
                                        VeldaLinMessageBox.Show(this, VeldaLin.Formats.Strings.Strings.StringDatabaseErrorWhileLoggingIn, VeldaLin.Formats.Strings.Strings.StringDatabaseErrorWhileLoggingInTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }));
                                    // The connector built from the old settings is created and
                                    // disposed straight away. Constructing it re-establishes the
                                    // previous connection after the failed attempt.
                                    using (new DatabaseConnector(databaseProvider: oldConnectionProvider, connectionString: oldConnectionString))
                                    {
                                        // Do nothing but to restore old connection if needed
                                    }
                                }
                            }

                        })
                        { IsBackground = true };
                        // The thread is a background thread, so it does not keep the process alive
                        // when the application exits.
                        Globals.SetThreadInformation(refreshVarThread);
                        refreshVarThread.Name = "threadLoadMRUList";
                        refreshVarThread.Start();
                    }


                }

            }
        }

        #endregion

        private void tmrRunBackgroundWorkers_Tick(object sender, EventArgs e)
        {
            // Each timer tick starts the background tasks, with both flags false.
            BackgroundTasksStarter(false, false);
        }

        #region MENU

        #region 1 - DATEI

        /// <summary>
        /// Open a new window with a list of all books
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MedienlisteÖffnen(object sender, ItemClickEventArgs e)
        {
            // Without at least read-only rights for media, the command quietly does nothing.
            if (!SecurityRightsManager.HasRightsForMedien(SecurityUserRight.ReadOnly)) return;
            // Every click opens a new list window; existing book lists are not reused here.
            frmBooks frmBooks = new frmBooks();
            frmBooks.MdiParent = this;
            var searchResult = frmBooks;
            searchResult.Show();
        }

        /// <summary>
        /// Open a new window with a list of all borrowers
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LeiherlisteÖffnen(object sender, ItemClickEventArgs e)
        {
            // Opening the borrower list requires read-only rights for borrowers and returns
            // silently otherwise.
            if (!SecurityRightsManager.HasRightsForLeiher(SecurityUserRight.ReadOnly)) return;
            frmLeiher frmLeiher = new frmLeiher();
            frmLeiher.MdiParent = this;
            var searchResult = frmLeiher;
            searchResult.Show();
        }

        /// <summary>
        /// Open a new window with a list of all authors
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AutorenlisteÖffnen(object sender, ItemClickEventArgs e)
        {
            // The author list opens without a rights check.
            frmAutoren frmAutoren = new frmAutoren();
            frmAutoren.MdiParent = this;
            var searchResult = frmAutoren;
            searchResult.Show();
        }

        /// <summary>
        /// Open a new window with a list af all publishers
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void VerlagslisteÖffnen(object sender, ItemClickEventArgs e)
        {
            // The publisher list opens without a rights check.
            frmVerlage frmVerlage = new frmVerlage();
            frmVerlage.MdiParent = this;
            var searchResult = frmVerlage;
            searchResult.Show();
        }

        /// <summary>
        /// Open a new window with a list of all users
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BenutzerlisteÖffnen(object sender, ItemClickEventArgs e)
        {
            // The user list opens without a rights check in this handler.
            frmUser frmUser = new frmUser();
            frmUser.MdiParent = this;
            var searchResult = frmUser;
            searchResult.Show();
        }

        /// <summary>
        /// Open a new window with a list of borrowers with overdue return dates
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ÜberfälligkeitslisteÖffnen(object sender, ItemClickEventArgs e)
        {
            // The overdue list requires read-only rights for lending transactions.
            if (!SecurityRightsManager.HasRightsForVorgaenge(SecurityUserRight.ReadOnly)) return;
            frmUeberfaellig frmUeberfaellig = new frmUeberfaellig();
            frmUeberfaellig.MdiParent = this;
            var searchResult = frmUeberfaellig;
            searchResult.Show();
        }

        /// <summary>
        /// Open a new window with a list of all past borrowings
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void VorgangslisteÖffnen(object sender, ItemClickEventArgs e)
        {
            // The transaction history opens without a rights check in this handler.
            frmVorgaenge frmVorgaenge = new frmVorgaenge();
            frmVorgaenge.MdiParent = this;
            var searchResult = frmVorgaenge;
            searchResult.Show();
        }

        /// <summary>
        /// Open a new window with a list of all reservations
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void VormerkungslisteÖffnen(object sender, ItemClickEventArgs e)
        {
            // The reservation list opens as a new MDI child on every click.
            frmVormerkungen frmVormerkungen = new frmVormerkungen();
            frmVormerkungen.MdiParent = this;
            var searchResult = frmVormerkungen;
            searchResult.Show();
        }

        /// <summary>
        /// Open a new window with an overview of all fees and payments
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GebührenlisteÖffnen(object sender, ItemClickEventArgs e)
        {
            // The fee overview is opened with a null constructor argument.
            frmGebuehren frmGebuehren = new frmGebuehren(null);
            frmGebuehren.MdiParent = this;
            var searchResult = frmGebuehren;
            searchResult.Show();
        }

        /// <summary>
        /// Open a new window for lending multiple books to one borrower
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MehrfachleiheÖffnen(object sender, ItemClickEventArgs e)
        {
            // Multiple lending is opened through Globals with the argument -1, not as a child of
            // this form.
            Globals.OpenMehrfachleihe(-1);
        }

        /// <summary>
        /// Open a new window for addign new books
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void IsbnErfassungÖffnen(object sender, ItemClickEventArgs e)
        {
            // ISBN capture is not given an MDI parent, so it opens as a separate top-level window.
            frmBatchSearch searchResult = new frmBatchSearch();
            searchResult.Show();
        }

        /// <summary>
        /// Opens the label wizard
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EtikettenAssistentenÖffnen(object sender, ItemClickEventArgs e)
        {
            // The label wizard also opens as an independent window outside the MDI area.
            LabelWizard etikett = new LabelWizard();
            etikett.Show();
        }

        /// <summary>
        /// Open a new window with an overview of all apointments
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void KalenderÖffnen(object sender, ItemClickEventArgs e)
        {
            // The calendar opens as a new MDI child on every click.
            frmCalendar frmCalendar = new frmCalendar();
            frmCalendar.MdiParent = this;
            var searchResult = frmCalendar;
            searchResult.Show();
        }

        /// <summary>
        /// Create a new veldalin sqlite database file
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DatabaseCreate(object sender, ItemClickEventArgs e)
        {
            // Creating and opening a database share one flow; true selects creation of both the
            // database and its schema.
            CreateOrOpenDatabase(true);
        }

        private void CreateOrOpenDatabase(bool createDatabase)
        {
            // These handlers are removed again on both paths inside the thread: after the
            // connector has been built, or when the dialog is cancelled.
            DatabaseHelper.OnBeginAction += DbConnectivity_OnBeginAction;
            DatabaseHelper.OnEndAction += DbConnectivity_OnEndAction;
            var createDbThread = new Thread(delegate ()
            {
                // The current connection is read before the dialog so the old database can be
                // reconnected if the new one fails.
                var connectionString = Manager.Settings.UnencryptedConnectionString;
                var provider = Manager.Settings.DatabaseProvider;
                CancelLongRunningTask = true;
                DbConnectionSettings set = null;
                // The file dialog must run on the UI thread. Invoke blocks this worker until the
                // dialog closes, so set already holds the dialog result on the next line.
                Invoke(new MethodInvoker(() =>
                {
                    set = DatabaseHelper.ShowDatabaseOpenDialog(createDatabase);
                }));
                if (set != null)
                {

                    // DatabaseAndSchema creates the database and its schema when creating a new
                    // one; SchemaOnly only adds the schema when opening an existing one.
                    using (var dbConnector = new DatabaseConnector(set.DbDatabaseProvider, set.DbConnectionString, createDatabase ? DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema : DevExpress.Xpo.DB.AutoCreateOption.SchemaOnly))
                    {
                        DatabaseHelper.OnBeginAction -= DbConnectivity_OnBeginAction;
                        DatabaseHelper.OnEndAction -= DbConnectivity_OnEndAction;
                        if (dbConnector.ValidDatabase)
                        {
                            // From here on, the flow matches the database-selection dialog: close
                            // every child, then save settings and log off only if all of them
                            // closed.
                            DbConnectivity_OnEndAction(null, new EventArgs());
                            // ExecuteThreadSafe is used here, where the selection dialog uses
                            // EndExecuteThreadSafe. The children are therefore closed before
                            // MdiChildren is counted.
                            SafeInvokeContext.ExecuteThreadSafe(new MethodInvoker(() =>
                            {
                                foreach (Form frmChild in MdiChildren)
                                {
                                    frmChild.Close();
                                }
                            }));
                            if (MdiChildren.Length == 0)
                            {
                                Manager.Settings.UnencryptedConnectionString = set.DbConnectionString;
                                Manager.Settings.DatabaseProvider = set.DbDatabaseProvider;
                                Manager.Settings.SyncLastUsedDatabases();
                                Manager.Settings.Save();
                                Abmelden(null, null);
                            }
                            else
                            {
                                SafeInvokeContext.ExecuteThreadSafe(new MethodInvoker(() =>
                                {
                                    VeldaLinMessageBox.Show(this, Strings.StringErrorClosingWindowsForDatabaseChange, Strings.StringHint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }));
                            }
                        }
                        else
                        {
                            SafeInvokeContext.ExecuteThreadSafe(new MethodInvoker(() =>
                            {
                                VeldaLinMessageBox.Show(this, "Die von Ihnen gewählte Datenbank konnte nicht geöffnet oder erstellt werden. Es wurde ein Eintrag im VeldaLin-Protokoll erstellt. Bitte wenden Sie sich an den Support, sollte das Problem weiterhin bestehen.", "Datenbank konnte nicht geöffnet oder erstellt werden", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }));
                            // A connector built from the previous provider and connection string
                            // is created and disposed at once, restoring the previous connection
                            // after the failure.
                            using (new DatabaseConnector(provider, connectionString, createDatabase ? DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema : DevExpress.Xpo.DB.AutoCreateOption.SchemaOnly))
                            {
                                // do nothing, it's just a surrogate for restoring old db connection
                            }
                        }

                    }

                }
                else
                {
                    // A cancelled dialog leaves the current database untouched and only removes
                    // the handlers again.
                    DatabaseHelper.OnBeginAction -= DbConnectivity_OnBeginAction;
                    DatabaseHelper.OnEndAction -= DbConnectivity_OnEndAction;
                }
            })
            { IsBackground = true };
            Globals.SetThreadInformation(createDbThread);
            createDbThread.Name = "threadCreateAccessDB";
            createDbThread.Start();
        }

        /// <summary>
        /// Open an existing veldalin sqlite database file
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DatabaseOpen(object sender, ItemClickEventArgs e)
        {
            CreateOrOpenDatabase(false);
        }

        /// <summary>
        /// Open a new window for changing the current active database
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DatabaseSelectionDialog(object sender, ItemClickEventArgs e)
        {
            // The menu entry reuses the click handler of the older database-selection menu item.
            mnuSelectDatabase_Click(sender, e);
        }

        /// <summary>
        /// Open a new window for changing application settings
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EinstellungenÖffnen(object sender, ItemClickEventArgs e)
        {
            using (var settings = new frmSettings())
            {
                if (settings.ShowDialog(this) == DialogResult.OK)
                {
                    // Background tasks restart only when the settings dialog is confirmed with OK,
                    // so changed settings take effect.
                    StartBackgroundTask(true, true, false);
                }
            }
        }

        /// <summary>
        /// Close veldalin
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Beenden(object sender, ItemClickEventArgs e)
        {
            // The layout cache is saved before Close, so column and grid layouts persist across
            // restarts.
            LayoutCache.Save();
            Close();
        }

        #endregion

        #region 2 - ANSICHT

        /// <summary>
        /// Logs off the current user and closes all windows
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Abmelden(object sender, ItemClickEventArgs e)
        {

            // The confirmation is needed only when windows besides the main form are open.
            // Answering No cancels the whole logoff, so the user stays logged in.
            if (System.Windows.Forms.Application.OpenForms.Count > 1)
            {
                if (VeldaLinMessageBox.Show(this, "Alle geöffneten Fenster werden geschlossen. Wollen Sie mit der Abmeldung fortfahren?", "Abmelden", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
                var forms = new List<Form>();
                // Open forms are copied into a list first, because closing a form removes it from
                // Application.OpenForms while that collection is being walked. MDI containers,
                // including this form, are left out.
                forms.AddRange((from Form frm in System.Windows.Forms.Application.OpenForms where !frm.IsMdiContainer select frm));
                foreach (Form form in forms)
                {
                    if (form != this)
                    {
                        form.Close();
                    }
                }

            }
            // Bar layout and layout cache are saved before the user and session are cleared.
            SaveBarsLayout();
            LayoutCache.Save();
            Manager.CurrentUser = null;
            SessionHandling.SessionDestroy();
            // The login window is shown and focused through SafeInvokeContext, because this method
            // is also called from the database-switch worker threads.
            SafeInvokeContext.ExecuteThreadSafe(new MethodInvoker(delegate
            {
                if (!windowLogin.Visible)
                {
                    windowLogin.Show();
                }
                // Focus goes to the user-ID box if the login window has one by that name;
                // otherwise it is skipped.
                TextBox txt = (TextBox)windowLogin.GetControlByName("txtUserId");
                if (txt != null) txt.Focus();
            }));
        }

        #endregion

        #region 9 - HILFE

        /// <summary>
        /// Open a new window with a guide through the program
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void StartseiteÖffnen(object sender, ItemClickEventArgs e)
        {
            // Every click opens a new start page as an MDI child.
            frmWelcome frmWelcome = new frmWelcome();
            frmWelcome.MdiParent = this;
            var searchResult = frmWelcome;
            searchResult.Show();
        }

        #endregion

        #endregion

        #region Navigation

        /// <summary>
        /// Open a new window for for lending multiple books to connected borrowers
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Klassensatzausleihe(object sender, ItemClickEventArgs e)
        {
            // Class-set lending opens as a separate top-level window, without an MDI parent.
            new frmKlassenleihe().Show();
        }

        /// <summary>
        /// Open a new window with a public search function
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ÖffentlicheRecherche(object sender, ItemClickEventArgs e)
        {
            frmSchnellsuche frmSchnellsuche = new frmSchnellsuche();
            frmSchnellsuche.MdiParent = this;
            var searchResult = frmSchnellsuche;
            // Each search run in this window opens its own new book list, filtered by the search
            // criteria, through schnellsuche_OnSearchInvoked.
            searchResult.OnSearchInvoked += schnellsuche_OnSearchInvoked;
            searchResult.Show();
        }

        /// <summary>
        /// Open a new window with a filtered list of all books
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SuchenImMedienbestand(object sender, ItemClickEventArgs e)
        {
            frmBooks frmBooks = null;
            // When reusing lists is enabled, the first open book list gets its filter dialog shown
            // and is brought up instead of creating a new window.
            if (Manager.Settings.UseExistingBookListsForSearch)
            {
                foreach (Form frmT in MdiChildren)
                {
                    if (frmT is frmBooks)
                    {
                        frmBooks = (frmT as frmBooks);
                        frmBooks.ShowFilterDialog();
                        break;
                    }
                }
            }
            // A new list, built with true, is created when reuse is disabled or no book list is
            // open.
            if (!Manager.Settings.UseExistingBookListsForSearch || frmBooks == null)
            {
                frmBooks = new frmBooks(true);
                frmBooks.MdiParent = this;
                frmBooks.MdiParent = this;
            }
            // Show is called in both cases, for the reused list and for the new one.
            frmBooks.Show();
        }

        /// <summary>
        /// Open a new window for searching the database on the web
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnlinesucheÖffnen(object sender, ItemClickEventArgs e)
        {
            // Each click opens a new web search window as an MDI child.
            frmOnlinesuche frmOnlinesuche = new frmOnlinesuche();
            frmOnlinesuche.MdiParent = this;
            var searchResult = frmOnlinesuche;
            searchResult.Show();
        }

        #endregion
    }
}
