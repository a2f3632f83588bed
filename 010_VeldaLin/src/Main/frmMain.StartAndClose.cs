/*
 * Runs the main window's start and shutdown sequences and the related dock menu, update,
 * maintenance-box, macro and borrower-barcode handling. On Shown it opens the welcome page, shows
 * a tray hint for a demo database, reacts to a leftover BootCheck.tmp marker, reopens the MDI
 * windows stored in LayoutCache, may check for updates, loads macros and starts background tasks
 * and startup macros. On closing it runs optional exit steps: visitor count, report export,
 * confirmation, and a one-time sync that cancels the first close. It then runs exit macros,
 * handles backup, saves layout and settings, records open windows for the next start, ends the
 * session and may launch database compaction. The dblClose flag makes this teardown run only once,
 * and the three database maintenance events share the single wMsgBox field.
 */
#region Usings

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraReports.UI;
using DevExpress.XtraSplashScreen;
using VeldaLin.BaseLib.Controls.Dialogs;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.BaseLib.Controls.SecurityRights;
using VeldaLin.BaseLib.ErrorHandling;
using VeldaLin.BaseLib.Layout.Docking;
using VeldaLin.BaseLib.Layout.Forms;
using LayoutSettings = VeldaLin.BaseLib.Layout.Forms.LayoutSettings;
using VeldaLin.BaseLib.Modules;
using VeldaLin.BaseLib.Singleton;
using VeldaLin.BaseLib.Update;
using VeldaLin.Configuration;
using VeldaLin.Data.XPO;
using VeldaLin.Database.Macros;
using VeldaLin.Main.Welcome;
using VeldaLin.Modules.Barcode;
using VeldaLin.Modules.Globals;
using VeldaLin.Properties;
using VeldaLin.ReportBase;
using VeldaLin.Verwaltung.Historie.Ausleihe;
using VeldaLin.Verwaltung.Leiher;
using VeldaLin.Dialoge.Eingaben;

#endregion

namespace VeldaLin.Main
{
    /// <summary>
    ///     Das Hauptfenster der Anwendung.
    /// </summary>
    public partial class frmMain : VeldaLinBaseForm
    {
        #region Eigenschaften

        /// <summary>
        ///     Aktualisiert die Häkchen der Menüeinträge für Symbol- und Seitenleisten.
        /// </summary>
        private void UpdateBarsMenuStatus()
        {
            // The menu check marks are set from the actual visibility of the bars and panels, so
            // the menu matches what the user currently sees.
            barMenuFensterSymbolleistenSymbolleiste.Checked = toolBar.Visible;
            barMenuFensterSymbolleistenSuchleiste.Checked = searchBar.Visible;
            barMenuFensterSymbolleistenStatusleiste.Checked = statusBar.Visible;
            // Any dock state other than Hidden, including auto-hide, counts as shown and leaves
            // the entry checked.
            barMenuFensterSeitenleistenNavigationsleiste.Checked =
                dockPanelNavigation.Visibility != DockVisibility.Hidden;
            barMenuFensterSeitenleisteToolbox.Checked = dockPanelTasks.Visibility != DockVisibility.Hidden;
            barMenuFensterSeitenleisteBarcodeleiste.Checked = dockPanelBarcodes.Visibility != DockVisibility.Hidden;
            barMenuFensterSeitenleisteAufgaben.Checked = dockPanelToDo.Visibility != DockVisibility.Hidden;
            barMenuFensterSeitenleisteTermine.Checked = dockPanelTermine.Visibility != DockVisibility.Hidden;
            barMenuFensterSeitenleisteHeuteErledigt.Checked =
                dockPanelTaskHistory.Visibility != DockVisibility.Hidden;

            // Only a change from a stored hidden state to a non-hidden navigation panel starts the
            // background tasks; a panel that was already visible triggers nothing here.
            if (_lastNavigationDockVisibility == DockVisibility.Hidden)
            {
                if (dockPanelNavigation.Visibility != DockVisibility.Hidden)
                {
                    BackgroundTasksStarter(true, false);
                }
            }
        }

        /// <summary>
        ///     Speichert die Position der Symbolleisten und Fenster in die Datenbank.
        /// </summary>
        private void SaveBarsLayout()
        {
            // Dock panels and menu bars are stored separately, both keyed by the current user's id
            // and the form name "frmMain".
            DockLayoutHelper.SaveDockingLayout(Manager.UserId, "frmMain", mainDock);

            DockLayoutHelper.SaveMenuBarLayout(Manager.UserId, "frmMain", mainBars);
        }

        /// <summary>
        ///     Meldet den aktuellen Anwender ab und zeigt wieder den Anmeldedialog an.
        /// </summary>
        /// <param name="sender">Objekt, das das Ereignis verursacht hat.</param>
        /// <param name="e">Ereignisargumente</param>
        public void Abmelden(object sender, EventArgs e)
        {
            // Adapter for events that supply plain EventArgs: it forwards to the overload that
            // takes ItemClickEventArgs and passes the logout menu item as the clicked item.
            Abmelden(sender, new ItemClickEventArgs(barMenuDateiAbmelden, null));
        }

        /// <summary>
        ///     Beendet VeldaLin.
        /// </summary>
        /// <param name="sender">Objekt, das das Ereignis verursacht hat.</param>
        /// <param name="e">Ereignisargumente</param>
        private void Beenden(object sender, EventArgs e)
        {
            // LayoutCache is told about the close first; Close() then starts the normal form
            // closing sequence.
            LayoutCache.OnClosed(sender, e);

            Close();
        }

        /// <summary>
        ///     Zeigt den Dialog für eine Online-Update an.
        /// </summary>
        private void ShowCheckUpdateDialog()
        {
            // The timestamp is saved before the check runs, so a check that fails also counts for
            // the 7-day interval that frmMain_Shown tests.
            Manager.Settings.LastUpdateCheck = DateTime.Now;
            Manager.Settings.Save();

            // The service is created on first use and kept in the field, so later calls reuse the
            // same instance.
            if (_service == null)
            {
                _service = new UpdateService();
            }

            // There are three outcomes. An update with no error shows the information dialog and
            // starts the update only on OK. No update and no error shows a notice. Any Error shows
            // the error message with ErrorMessage, whatever IsUpdateAvailable says.
            if (_service.IsUpdateAvailable && !_service.Error)
            {
                // Neues Update verfügbar
                SafeInvokeContext.ExecuteThreadSafe(delegate
                {
                    if (_service.ShowUpdateInformationDialog() == DialogResult.OK)
                    {
                        _service.StartSystemUpdate();
                    }
                });
            }
            else if (!_service.IsUpdateAvailable && !_service.Error)
            {
                // Kein Update vorhanden
                SafeInvokeContext.ExecuteThreadSafe(delegate
                {
                    VeldaLinMessageBox.Show(this,
                        "Es konnte keine aktuellere als die bereit installierte VeldaLin-Version gefunden werden.",
                        "Kein Update verfügbar",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                });
            }
            else
            {
                // Fehler. Benutzer informieren und Fehlermeldung bereitstellen.
                SafeInvokeContext.ExecuteThreadSafe(delegate
                {
                    VeldaLinMessageBox.Show(this,
                        string.Format("Es trat ein Fehler beim Prüfen auf Online-Updates auf. {0}",
                            _service.ErrorMessage),
                        "Fehler bei Update-Prüfung",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                });
            }
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        ///     Wird beim Schließen der Anwendung ausgelöst.
        ///     Wird genutzt, um Einstellungen und das Layout zu speichern und
        ///     die WebOPAC-Synchronisation anzustoßen.
        /// </summary>
        /// <param name="sender">Objekt, das das Ereignis verursacht hat.</param>
        /// <param name="e">Ereignisargumente</param>
        private void frmMain_BeforeFormClosing(object sender, FormClosingEventArgs e)
        {
            // While background work is running the close is cancelled outright and none of the
            // exit steps below run; the user has to close again later.
            if (IsWorkInProgress)
            {
                Manager.LogDebug("frmMain", "frmMain_BeforeFormClosing",
                    "bgBackgroundTasks Active - cancelling");
                e.Cancel = true;
            }
            else if (!dblClose)
            {
                // dblClose is set only at the end of a full teardown, so a later closing event
                // skips all of these steps. The visitor-count dialog runs before the exit
                // confirmation, so it appears even if the user then answers No.
                if (e.CloseReason == CloseReason.UserClosing &&
                    Manager.Settings.AskForVisitorCountOnExit)
                {
                    using (var frmDialog = new frmEditBesucherzahl())
                    {
                        frmDialog.ShowDialog();
                    }
                }

                // The automatic export runs only for this exact customer code, only on a user
                // close, and only when a report file is configured.
                if (Manager.Settings.CustomerCode.Equals("226824",
                        StringComparison.InvariantCulture) && e.CloseReason == CloseReason.UserClosing &&
                    !string.IsNullOrEmpty(Manager.Settings.ExitReportReportFile))
                {
                    // The report file and the export directory must both exist. Otherwise the user
                    // gets an error message and closing continues.
                    if (File.Exists(Manager.Settings.ExitReportReportFile) &&
                        Directory.Exists(Manager.Settings.ExitReportExportPath))
                    {
                        try
                        {
                            using (var report = new XtraReport())
                            {
                                // The layout is loaded from the configured file, and the export
                                // happens only if ReportHelper accepts it as a media report;
                                // otherwise nothing is written and no message is shown.
                                report.LoadLayout(Manager.Settings.ExitReportReportFile);
                                var reportHelper = new ReportHelper(report);
                                if (reportHelper.IsValidMedienReport())
                                {
                                    using (var reportSource = new ReportDataSource())
                                    {
                                        // The PDF name is taken from the report file name, e.g. a
                                        // report file Bestand.repx exports to Bestand.pdf inside
                                        // ExitReportExportPath, overwriting an earlier file of
                                        // that name.
                                        var reportName =
                                            Path.GetFileNameWithoutExtension(Manager.Settings
                                                .ExitReportReportFile);
                                        reportSource.PublishDataToXtraReport(report, "");

                                        report.ExportToPdf(Path.Combine(
                                            Manager.Settings.ExitReportExportPath,
                                            $"{reportName}.pdf"));
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Export errors are reported but not rethrown, so a failing export
                            // does not stop the application from closing.
                            ErrorHandler.HandleCatchedException(ex, false, "Fehler beim automatischen Export", false,
                                "&OK", "");
                        }
                    }
                    else
                    {
                        VeldaLinMessageBox.Show(this,
                            "Ein automatischer Export des Berichtes ist nicht möglich. Die Eingabedatei oder der Ausgabepfad existiert nicht",
                            "Fehler beim automatischen Export", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }

                // Answering No cancels the close. The visitor count and report export above have
                // already run by then and will run again on the next attempt, because dblClose is
                // still false.
                if (e.CloseReason == CloseReason.UserClosing &&
                    Manager.Settings.AskUserExit && VeldaLinMessageBox.Show(this,
                        "VeldaLin wird hiermit beendet. Fortfahren?",
                        "VeldaLin beenden", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    e.Cancel = true;
                }
                else if (e.CloseReason == CloseReason.UserClosing &&
                         Manager.Settings.SyncWebOpacExit && !_webOpacSyncedOnExit)
                {
                    Manager.LogDebug("frmMain", "frmMain_BeforeFormClosing",
                        "Syncing webOPAC...");

                    _webOpacSyncedOnExit = true;

                    using (syncExitDialog = new frmBackgroundTaskWorkerDialog())
                    {
                        // The task is started before ShowDialog because ShowDialog blocks until
                        // the dialog closes. The dialog is kept in the syncExitDialog field and
                        // disposed by the using block afterwards. The close itself is cancelled,
                        // so the form stays open after the dialog.
                        StartBackgroundTask(false, false, false, true);

                        syncExitDialog.ShowDialog();
                    }


                    e.Cancel = true;
                }
                else
                {
                    // Work can have started while the dialogs above were open. At this point it is
                    // only asked to stop through CancelLongRunningTask, and the close goes ahead
                    // without waiting.
                    if (IsWorkInProgress)
                    {
                        Manager.LogDebug("frmMain", "frmMain_BeforeFormClosing",
                            "bgBackgroundTasks Active - cancelling");

                        CancelLongRunningTask = true;
                    }

                    //auto-start macro on exit
                    if (_macros != null)
                    {
                        foreach (var macro in _macros)
                        {
                            if (macro != null)
                            {
                                if (macro.StartOnVeldaLinExit)
                                {
                                    try
                                    {
                                        var compiler = new MacroCompiler();
                                        compiler.OnLogMessage += compiler_OnLogMessage;
                                        compiler.OnMacroStarted += compiler_OnMacroStarted;
                                        compiler.OnMacroStopped += compiler_OnMacroStopped;

                                        compiler.CompileScript(macro, true);
                                    }
                                    catch (Exception ex)
                                    {
                                        Manager.LogError("frmMain",
                                            "frmMain_BeforeFormClosing", ex.ToString());
                                    }
                                }
                            }
                        }
                    }

                    // Remembers whether a backup was launched, because a started backup suppresses
                    // the database compaction further down.
                    bool isBackupStarted = false;

                    // The flag is set before any prompt, so the backup reminder or auto backup
                    // happens at most once while the flag stays set.
                    if (!ShutdownBackupMessageShown)
                    {
                        ShutdownBackupMessageShown = true;

                        // Nur 1x anzeigen.
                        if ((DateTime.Now.Subtract(Manager.Settings.LastBackup).Days >= 3 &&
                             !(Manager.Settings.LastBackup.Date.Day == 1 &&
                               Manager.Settings.LastBackup.Date.Month == 1 &&
                               Manager.Settings.LastBackup.Year == 1) &&
                             Manager.Settings.BackupReminder) &&
                            !Manager.Settings.AutoBackup)
                        {
                            // Reached when the last backup is at least 3 whole days old and
                            // LastBackup is not DateTime's default minimum, meaning none was
                            // recorded. BackupReminder must also be on and AutoBackup off. E.g. a
                            // backup 4 days ago asks the user, one 2 days ago does not. With
                            // AutoBackup on, the else branch starts a backup without asking,
                            // whatever its age.
                            var result = VeldaLinMessageBox.Show(this,
                                string.Format(
                                    Strings.StringDatabaseBackupHint,
                                    Manager.Settings.LastBackup.Date.ToShortDateString()),
                                Strings.StringQuestion, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                            if (result == DialogResult.Yes)
                            {
                                isBackupStarted = true;
                                StartBackup();
                            }
                        }
                        else if (Manager.Settings.AutoBackup)
                        {
                            isBackupStarted = true;
                            StartBackup(true);
                        }
                    }

                    // The demo tray icon is removed explicitly, because a NotifyIcon that is not
                    // hidden and disposed can stay in the taskbar notification area after the
                    // process ends.
                    if (_demoNotificationIcon != null) CloseNotifyIcon();

                    // Bar and dock layout is skipped when DoNotSaveLayoutChanges is set, but the
                    // settings are saved in every case.
                    if (!LayoutSettings.DoNotSaveLayoutChanges)
                    {
                        SaveBarsLayout();
                    }

                    Manager.Settings.Save();

                    // The open-window list is rebuilt from the current MDI children by full type
                    // name, and frmMain_Shown reopens it on the next start. The welcome page is
                    // left out because Shown creates it separately from ShowWelcomePage. An error
                    // for one window is logged and does not stop the others.
                    LayoutCache.ClearOpenWindowList();
                    foreach (var frm in MdiChildren)
                    {
                        try
                        {
                            if (frm.GetType() != typeof(frmWelcome))
                            {
                                LayoutCache.AddOpenWindow(frm.GetType().FullName);
                            }
                        }
                        catch (Exception ex)
                        {
                            Manager.LogError("frmMain", "frmMain_BeforeFormClosing", ex);
                        }
                    }

                    // The handler is detached before the session and connections are torn down, so
                    // a late history refresh cannot reach this form.
                    TaskHistory.RefreshTaskHistory -= TaskHistory_RefreshTaskHistory;

                    SessionHandling.SessionDestroy();

                    DatabaseConnector.CloseConnections();

                    // Compaction needs all of the following: no backup was started, a user close,
                    // an Access or SQLite provider, and CompactAccessDB.exe next to the
                    // application. In addition, either AlwaysCompactDatabase is set or more than 5
                    // days have passed since the last compression. E.g. 6 days runs it, exactly 5
                    // does not.
                    if (!isBackupStarted && e.CloseReason == CloseReason.UserClosing)
                    {
                        if (Manager.Settings.DatabaseProvider == "Provider.Access" ||
                            Manager.Settings.DatabaseProvider == "Provider.SQLite")
                        {
                            var fileName = Path.Combine(Application.StartupPath, "CompactAccessDB.exe");

                            if (File.Exists(fileName) && (Manager.Settings
                                                              .AlwaysCompactDatabase ||
                                                          (DateTime.Today -
                                                           Manager.Settings
                                                               .LastDatabaseCompression).TotalDays >
                                                          5))
                            {
                                try
                                {
                                    // Process.Start does not wait for the tool. The compression
                                    // date is saved only after a successful start, and a failure
                                    // is only logged.
                                    Process.Start(fileName);

                                    Manager.Settings.LastDatabaseCompression =
                                        DateTime.Today;
                                    Manager.Settings.Save();
                                }
                                catch (Exception ex)
                                {
                                    Manager.LogError("frmMain",
                                        "frmMain_BeforeFormClosing", ex);
                                }
                            }
                        }
                    }

                    //doppelten Stop nach möglicher Prüfung des Syncstatus verhindern
                    dblClose = true;
                }
            }
        }

        /// <summary>
        ///     Ereignis für die Wartung der Datenbank eine Wartungsschreiben anzuzeigen.
        /// </summary>
        /// <param name="sender">Objekt, das das Ereignis verursacht hat.</param>
        /// <param name="e">Ereignisargumente</param>
        private void DbConnectivity_OnUpdateRequired(object sender, EventArgs e)
        {
            // Hides the wait box first when it is visible and then shows it again. The
            // null-conditional call covers a box already released by OnEndAction.
            SafeInvokeContext.ExecuteThreadSafe(delegate
            {
                if (Globals.ValidWindowHandle(wMsgBox))
                {
                    if (wMsgBox.Visible)
                    {
                        wMsgBox.Hide();
                    }
                }

                // If OnEndAction has already closed the wait box, nothing is shown.
                wMsgBox?.Show();
            });
        }

        /// <summary>
        ///     Ereignis für die Wartung der Datenbank das Wartunghinweisfenster zu verbergen.
        /// </summary>
        /// <param name="sender">Objekt, das das Ereignis verursacht hat.</param>
        /// <param name="e">Ereignisargumente</param>
        private void DbConnectivity_OnEndAction(object sender, EventArgs e)
        {
            SafeInvokeContext.ExecuteThreadSafe(delegate
            {
                // TopMost is cleared before Close. The field is nulled so that the next
                // OnBeginAction creates a fresh box instead of reusing a closed one.
                if (wMsgBox != null)
                {
                    wMsgBox.TopMost = false;
                    wMsgBox.Close();
                    wMsgBox = null;
                }
            });
        }

        /// <summary>
        ///     Ereignis für die Wartung der Datenbank das Wartunghinweisfenster anzuzeigen.
        /// </summary>
        /// <param name="sender">Objekt, das das Ereignis verursacht hat.</param>
        /// <param name="e">Ereignisargumente</param>
        private void DbConnectivity_OnBeginAction(object sender, EventArgs e)
        {
            // Only one wait box exists at a time. A begin event while a box is still open keeps
            // the existing box.
            if (wMsgBox == null)
            {
                SafeInvokeContext.ExecuteThreadSafe(delegate
                {
                    wMsgBox = new WaitMessageBox
                    {
                        MessageText = Resources.DbCheckingDatabaseString,
                        DisplayText = Strings.StringDatabaseCheck
                    };
                    wMsgBox.Show();
                });
            }
        }

        /// <summary>
        ///     Ereignis, das ausgelöst wird, wenn das Mainform angezeigt wird.
        ///     Hier werden u.a. die Startseite angezeigt, die Fenster wiederhergestellt,
        ///     nach Updates gesucht, die Makros geladen und die Hintergrundaufgaben gestartet.
        /// </summary>
        /// <param name="sender">Objekt, das das Ereignis verursacht hat.</param>
        /// <param name="e">Ereignisargumente</param>
        private void frmMain_Shown(object sender, EventArgs e)
        {
            // The steps below run in a fixed order: welcome page, demo hint and crash check, then
            // window restore, update check, macros, GUI and background tasks. Startup macros come
            // last and are started off the UI thread.
            Activate();

            if (Manager.Settings.ShowWelcomePage)
            {
                var frm = new frmWelcome { MdiParent = this };
                frm.Show();
            }

            gridViewBarcode.Focus();

            // A demo database is detected by the lowercase connection string containing one of two
            // marker substrings. Clicking the balloon removes the icon and opens the database
            // creation flow; closing the balloon only removes the icon.
            if (Manager.Settings.UnencryptedConnectionString.ToLower()
                .Contains("demo.veldalin") ||
                Manager.Settings.UnencryptedConnectionString.ToLower().Contains("demo.mdb"))
            {
                _demoNotificationIcon = new NotifyIcon
                {
                    BalloonTipText =
                        "Sie arbeiten momentan mit einer Datenbank mit Spieldaten. Klicken Sie bitte hier, um eine leere Datenbank für Ihren Medienbestand anzulegen.",
                    BalloonTipTitle = "VeldaLin Hinweis",
                    BalloonTipIcon = ToolTipIcon.Info,
                    Icon = Icon,
                    Visible = true
                };

                _demoNotificationIcon.BalloonTipClosed += NotifyIcon1_BalloonTipClosed;
                _demoNotificationIcon.BalloonTipClicked += NotifyIcon1_BalloonTipClicked;

                _demoNotificationIcon.ShowBalloonTip(3);
            }

            // The BootCheck.tmp marker is checked before it is deleted, and the result is passed
            // to BackgroundTasksStarter below. A failed delete is only logged as a warning.
            var boolCrashFile = File.Exists(Path.Combine(Configuration.Configuration.AppDataPath, "BootCheck.tmp"));
            if (boolCrashFile)
            {
                VeldaLinMessageBox.Show(this,
                    "VeldaLin wurde beim letzten mal nicht korrekt beendet. Es wird jetzt eine Datenbankprüfung durchgeführt, die einige Minuten dauern kann. Sie können während der Wartung jedoch weiterarbeiten.",
                    "Datenbank wird geprüft", MessageBoxButtons.OK, MessageBoxIcon.Information);
                try
                {
                    File.Delete(Path.Combine(Configuration.Configuration.AppDataPath, "BootCheck.tmp"));
                }
                catch (Exception ex)
                {
                    Manager.LogWarning("frmMain", "frmMain_Shown", ex);
                }
            }

            // If the stored list is null it is cleared. Three or fewer windows are reopened
            // without asking; more than three need a Yes, e.g. four stored windows bring up the
            // warning. Answering No clears the list.
            if (LayoutCache.OpenWindowClassNames != null &&
                (LayoutCache.OpenWindowClassNames.Count <= 3 ||
                 VeldaLinMessageBox.Show(this, Strings.StringRestoreWindowsWarning,
                     Strings.StringHint, MessageBoxButtons.YesNo,
                     MessageBoxIcon.Warning) == DialogResult.Yes))
            {
                foreach (var name in LayoutCache.OpenWindowClassNames)
                {
                    try
                    {
                        // Type.GetType with only a namespace-qualified name resolves types from
                        // the calling assembly or mscorlib, so any other name gives null and is
                        // skipped. Each resolved type is created with its parameterless
                        // constructor, made an MDI child, and shown through a reflected Show call.
                        // A failure for one window is logged and the loop continues.
                        var myType = Type.GetType(name);
                        if (myType != null)
                        {
                            var myInstance = Activator.CreateInstance(myType);

                            ((Form)myInstance).MdiParent = this;
                            myType.InvokeMember("Show", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, Type.DefaultBinder,
                                myInstance, null);
                        }
                    }
                    catch (Exception ex)
                    {
                        Manager.LogError("frmMain", "frmMain_Shown", ex);
                    }
                }
            }
            else
            {
                LayoutCache.ClearOpenWindowList();
            }

            // No check happens when DisableAutoUpdate is set, and the user also needs the
            // Miscellaneous/Create right. With EnableUpdateCheck off the check runs on every
            // start. With it on, the check runs only when LastUpdateCheck is at least 7 days old,
            // e.g. a check 3 days ago skips it.
            if (!Manager.Settings.DisableAutoUpdate && (!Manager.Settings.EnableUpdateCheck ||
                                                        (Manager.Settings.EnableUpdateCheck &&
                                                         (DateTime.Now -
                                                          Manager.Settings.LastUpdateCheck)
                                                         .TotalDays >= 7)) &&
                SecurityRightsManager.DoRightsMatch(SecurityRightsCategory.Miscellaneous,
                    SecurityUserRight.Create))
            {
                CheckForUpdates();
            }

            // LoadMacros is the only place shown here that assigns _macros. Without the right it
            // is not called, and the startup and exit macro loops do nothing when _macros is null.
            if (SecurityRightsManager.DoRightsMatch(SecurityRightsCategory.Miscellaneous,
                    SecurityUserRight.Create))
                LoadMacros();
            LoadFilterSchnellsuche();
            ShowGui();

            // Background tasks are started once directly, with the crash flag, before the timer
            // that runs them again is enabled.
            BackgroundTasksStarter(true, boolCrashFile);
            tmrRunBackgroundWorkers.Enabled = true;

            // Startup macros compile on a background thread at below-normal priority, so Shown
            // returns at once; IsBackground keeps the thread from holding the process open at
            // exit. The splash status text is updated after each macro only while a splash screen
            // exists.
            var macroStartThread = new Thread(() =>
            {
                //auto-start macro on startup
                if (_macros != null)
                {
                    foreach (var macro in _macros)
                    {
                        if (macro.StartOnVeldaLinStart)
                        {
                            var compiler = new MacroCompiler();
                            compiler.OnLogMessage += compiler_OnLogMessage;
                            compiler.OnMacroStarted += compiler_OnMacroStarted;
                            compiler.OnMacroStopped += compiler_OnMacroStopped;

                            compiler.CompileScript(macro, true);

                            if (SplashScreenManager.Default != null)
                            {
                                SplashScreenManager.Default.SendCommand(frmSplash.SplashScreenCommand.SetStatusLabelText,
                                    $"Starte Plugin {macro.MakroName}");
                            }
                        }
                    }
                }
            });
            Globals.SetThreadInformation(macroStartThread);
            macroStartThread.IsBackground = true;
            macroStartThread.Priority = ThreadPriority.BelowNormal;
            macroStartThread.Name = "BootUpMacros";
            macroStartThread.Start();
        }

        /// <summary>
        /// The icon is hidden and its handlers detached before Dispose, and the field is nulled, so
        /// the shutdown code's null check does not run it a second time.
        /// </summary>
        private void CloseNotifyIcon()
        {
            _demoNotificationIcon.Visible = false;
            _demoNotificationIcon.BalloonTipClosed -= NotifyIcon1_BalloonTipClosed;
            _demoNotificationIcon.BalloonTipClicked -= NotifyIcon1_BalloonTipClicked;
            _demoNotificationIcon.Dispose();
            _demoNotificationIcon = null;
        }

        private void NotifyIcon1_BalloonTipClicked(object sender, EventArgs e)
        {
            CloseNotifyIcon();
            // The hint is removed before the database dialog opens, so the balloon cannot be
            // clicked a second time.
            CreateOrOpenDatabase(true);
        }

        private void NotifyIcon1_BalloonTipClosed(object sender, EventArgs e)
        {
            CloseNotifyIcon();
        }

        /// <summary>
        ///     Lädt alle im Makroordner vorhandenen Makros und erstellt die Menüelemente.
        /// </summary>
        private void LoadMacros()
        {
            // Rebuilds the macro list and menu from scratch. Links are removed from the end down
            // to index 1, so removals do not shift the links still to be checked. The link at
            // index 0 and any link to the macro editor are kept.
            _macros = new List<MacroItem>();
            for (int i = barMenuExtrasMakros.ItemLinks.Count - 1; i > 0; i--)
            {
                if (barMenuExtrasMakros.ItemLinks[i].Item != barMenuExtrasMakrosMakroEditor)
                {
                    barMenuExtrasMakros.ItemLinks.RemoveAt(i);
                }
            }

            if (Directory.Exists(Path.Combine(Application.StartupPath, "Makros")))
            {
                var folder = new DirectoryInfo(Path.Combine(Application.StartupPath, "Makros"));
                // Only *.wbscript files directly in the Makros folder under the start path are
                // read. Without that folder the macro list stays empty.
                var files = folder.GetFiles("*.wbscript");

                foreach (var file in files)
                {
                    try
                    {
                        var macro = new MacroItem();
                        macro.LoadMacro(file.FullName);

                        // The format index order differs from the argument order: bold name,
                        // italic file name, then author. E.g. a macro named Export with no author
                        // in a.wbscript reads "<b>Export</b> (<i>a.wbscript</i>, Unbenannter
                        // Autor)". AllowHtmlText makes the tags render.
                        var item = new BarButtonItem
                        {
                            Tag = macro,
                            Caption = string.Format("<b>{0}</b> (<i>{2}</i>, {1})",
                                !string.IsNullOrEmpty(macro.MakroName) ? macro.MakroName : "Unbenanntes Makro",
                                !string.IsNullOrEmpty(macro.MakroAutor) ? macro.MakroAutor : "Unbenannter Autor",
                                file.Name),
                            Glyph = Symbole.Macro,
                            AllowHtmlText = DefaultBoolean.True
                        };


                        // Each click starts a new background thread with a new compiler for the
                        // macro captured from this iteration, so several runs of the same macro
                        // can overlap.
                        item.ItemClick += delegate (object o, ItemClickEventArgs args)
                        {
                            var macroCompilerHosterThread = new Thread(() =>
                            {
                                var compiler = new MacroCompiler();
                                compiler.OnLogMessage += compiler_OnLogMessage;
                                compiler.OnMacroStarted += compiler_OnMacroStarted;
                                compiler.OnMacroStopped += compiler_OnMacroStopped;

                                compiler.CompileScript(macro, true);
                            });
                            Globals.SetThreadInformation(macroCompilerHosterThread);
                            macroCompilerHosterThread.IsBackground = true;
                            macroCompilerHosterThread.Priority = ThreadPriority.BelowNormal;
                            macroCompilerHosterThread.Name = "MacroHostContainer";
                            macroCompilerHosterThread.Start();
                        };
                        // BeginGroup is true only when the added link brings the count to 2. E.g.
                        // with one link left after cleanup, the first macro gets a separator and
                        // the rest do not.
                        barMenuExtrasMakros.ItemLinks.Add(item).BeginGroup =
                            barMenuExtrasMakros.ItemLinks.Count == 2;

                        // A macro enters _macros only after loading and menu creation both
                        // succeed. A failing file is logged as a warning and skipped.
                        _macros.Add(macro);
                    }
                    catch (Exception ex)
                    {
                        Manager.LogWarning("frmMain", "LoadMacros", ex);
                    }
                }
            }
        }

        /// <summary>
        ///     Ereignis für das Makro Compiler Objekt über ein Stop Ereignis.
        /// </summary>
        /// <param name="sender">Objekt, das das Ereignis verursacht hat.</param>
        /// <param name="e">Ereignisargumente</param>
        private void compiler_OnMacroStopped(object sender, MacroStatusEventArgs e)
        {
        }

        /// <summary>
        ///     Ereignis für das Makro Compiler Objekt über ein Start Ereignis.
        /// </summary>
        /// <param name="sender">Objekt, das das Ereignis verursacht hat.</param>
        /// <param name="e">Ereignisargumente</param>
        private void compiler_OnMacroStarted(object sender, MacroStatusEventArgs e)
        {
        }

        /// <summary>
        ///     Ereignis für das Makro Compiler Objekt über ein Log Ereignis.
        /// </summary>
        /// <param name="sender">Objekt, das das Ereignis verursacht hat.</param>
        /// <param name="e">Ereignisargumente</param>
        private void compiler_OnLogMessage(object sender, MacroLoggingEventArgs e)
        {
        }

        /// <summary>
        /// The list entry uses the buffered _barcodeData. With OpenMehrfachausleihe off, the
        /// borrower details open as an MDI window if the user has Read rights. With it on, an
        /// unlocked borrower gets the modal stack-loan dialog if the user has Create rights, and a
        /// locked one gets a warning. The method returns true on every path.
        /// </summary>
        private bool BarcodeScannedLeiher(dboLeiher leiher)
        {
            var item = new BarcodeListItem { Barcode = _barcodeData };

            if (!Manager.Settings.OpenMehrfachausleihe)
            {
                if (SecurityRightsManager.HasRightsForLeiher(SecurityUserRight.Read))
                {
                    item.Aufgabe = "Leiher-Details öffnen";
                    item.Details = $"Leiher-Datensatz \"{leiher.CompleteName}\", ID {leiher.ID}";
                    item.ImageIndex = BarcodeListItemImageIndex.Leiher;

                    // An entry is added to the barcode list only when an action is actually taken.
                    // A missing right leaves the list unchanged.
                    _barcodeListItems.Add(item);

                    var nfrm = new frmEditLeiher(leiher.ID) { MdiParent = this };
                    nfrm.Show();
                }
            }
            else
            {
                if (SecurityRightsManager.HasRightsForAusleihe(SecurityUserRight.Create))
                {
                    if (leiher.Gesperrt == false)
                    {
                        item.Aufgabe = "Stapelausleihe öffnen";
                        item.Details = $"Leiher-Datensatz \"{leiher.CompleteName}\", ID {leiher.ID}";
                        item.ImageIndex = BarcodeListItemImageIndex.Ausleihe;

                        _barcodeListItems.Add(item);

                        // The stack-loan dialog is modal, so this method waits until the user
                        // closes it before refreshing the grid.
                        using (var nfrm = new frmMehrfachleihe(leiher.ID))
                        {
                            nfrm.ShowDialog(this);
                        }
                    }
                    else
                    {
                        VeldaLinMessageBox.Show(this, Strings.StringLoanerLockedForStockLoan,
                            Resources.GlobalErrorString,
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }

            SafeInvokeContext.ExecuteThreadSafe(delegate { gridViewBarcode.RefreshData(); });

            // The barcode buffer is cleared whatever happened above, so the next scan starts from
            // an empty string.
            _barcodeData = "";

            return true;
        }

        #endregion
    }
}
