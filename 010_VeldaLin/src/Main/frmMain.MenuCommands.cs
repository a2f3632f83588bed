/*
 * Handles the commands of the main window's menus, toolbars, navigation bar and context menus.
 * Most handlers either start an external process or open a child form, either as an MDI child of
 * this window or as a free window. The quick search works through the shared _searchString field:
 * the search editor writes it, and StartSchnellsuche turns it into a media filter, stores it in
 * the settings' last-used filter list and applies it to a media list. Window, bar and layout
 * commands arrange MDI children, toggle bars and dock panels, or reset stored layouts and restart
 * the application. Appointment handlers change or delete records through short-lived XPO sessions
 * and then reload the list on a background thread.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Utils;
using DevExpress.Data.Filtering;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraNavBar;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraScheduler.iCalendar.Components;
using VeldaLin.Configuration;
using VeldaLin.Data.XPO;
using VeldaLin.Data.XPO.Filtering;
using VeldaLin.Database.Management;
using VeldaLin.Database.Settings;
using VeldaLin.Database.Macros;
using VeldaLin.Database.Import;
using VeldaLin.Verwaltung.Berichte.Berichtszentrale;
using VeldaLin.Verwaltung.Benutzer;
using VeldaLin.Verwaltung.Medien.Dialoge;
using VeldaLin.Verwaltung.Medien.Listen;
using VeldaLin.Verwaltung.Funktionen.Leiher;
using VeldaLin.Verwaltung.Gebühren;
using VeldaLin.Verwaltung.Historie.Termine;
using VeldaLin.Verwaltung.Berichte.Etiketten;
using VeldaLin.BaseLib.Singleton;
using VeldaLin.BaseLib.ErrorHandling;
using VeldaLin.BaseLib.Controls.Dialogs;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.BaseLib.Layout;
using VeldaLin.BaseLib.Layout.Forms;
using LayoutSettings = VeldaLin.BaseLib.Layout.Forms.LayoutSettings;
using VeldaLin.BaseLib.Layout.Docking;
using VeldaLin.BaseLib.Layout.GridHelper;
using VeldaLin.BaseLib.Controls;
using VeldaLin.BaseLib.Controls.SecurityRights;
using VeldaLin.Modules.Reports;
using VeldaLin.ReportBase;
using VeldaLin.Web.Suche;
using VeldaLin.Kundenfunktionen;

namespace VeldaLin.Main
{
    public partial class frmMain : VeldaLinBaseForm
    {
        /// <summary>
        /// Prefers the help file in the program folder and opens it through the shell; only when
        /// that file is missing does it fall back to the online help page in the default browser.
        /// </summary>
        private void HilfeÖffnen(object sender, ItemClickEventArgs e)
        {
            if (File.Exists(Path.Combine(Application.StartupPath, "VeldaLin.chm")))
            {
                Process.Start(Path.Combine(Application.StartupPath, "VeldaLin.chm"));
            }
            else
            {
                // Only the browser launch is guarded here. If it fails, the user sees a non-fatal
                // error message and the exception is also logged under this form and method name.
                try
                {
                    System.Diagnostics.Process.Start("https://www.vendor.example/files/webhelp/VeldaLin%20Benutzerhilfe.html");
                }
                catch (Exception ex)
                {
                    ErrorHandler.HandleCatchedException(ex, false, "Die Internethilfe konnte nicht geöffnet werden.");
                    VeldaLin.BaseLib.Singleton.Manager.LogError("frmMain", "HilfeÖffnen", ex);
                }
            }
        }

        /// <summary>
        /// Passing a URL to Process.Start lets the shell open it in the default browser. Failures
        /// are shown and logged the same way as for the online help.
        /// </summary>
        private void FaqÖffnen(object sender, ItemClickEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("http://www.vendor.example/wordpress/?cat=28");
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleCatchedException(ex, false, "Die FAQ-Seite konnte nicht geöffnet werden.");
                VeldaLin.BaseLib.Singleton.Manager.LogError("frmMain", "FaqÖffnen", ex);
            }
        }

        /// <summary>
        /// Starts the remote-maintenance executable from the program folder. If the file is
        /// missing, nothing happens and no message appears. Start failures are shown to the user
        /// but, unlike the help handlers, are not logged.
        /// </summary>
        private void RemoteControl(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (File.Exists(Path.Combine(Application.StartupPath, "Supremo.exe")))
                {
                    Process.Start(Path.Combine(Application.StartupPath, "Supremo.exe"));
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleCatchedException(ex, false, "Fernwartung konnte nicht gestartet werden");
            }
        }

        private void OnlineshopÖffnen(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The Process gets only a URL as its file name, so the shell opens the shop page
                // in the default browser. A failure is only logged as a warning and the user sees
                // no message.
                var sp = new Process();
                sp.StartInfo = new ProcessStartInfo { FileName = "http://www.vendor.example/webshop" };
                sp.Start();
            }
            catch (Exception ex)
            {
                VeldaLin.BaseLib.Singleton.Manager.LogWarning("frmMain", "OnlineshopÖffnen", ex);
            }
        }

        /// <summary>
        /// The bar layout and layout cache are saved before the dialog opens, whatever its result.
        /// ShowGui runs only when ShowUserInformationDialog returns true; on false the current
        /// interface is left as it is.
        /// </summary>
        private void LizenzFreischalten(object sender, ItemClickEventArgs e)
        {
            SaveBarsLayout();
            LayoutCache.Save();
            if (base.ShowUserInformationDialog())
                ShowGui();
        }

        private void UpdatePrüfen(object sender, ItemClickEventArgs e)
        {
            ShowCheckUpdateDialog();
        }

        private void Über(object sender, ItemClickEventArgs e)
        {
            // Modal about box. The using block disposes it as soon as the dialog closes.
            using (frmAbout about = new frmAbout())
            {
                about.ShowDialog(this);
            }
        }

        private void ReportZentrale(object sender, ItemClickEventArgs e)
        {
            // The report centre opens as a free, non-modal window rather than an MDI child. It is
            // not disposed here and lives until the user closes it.
            var frmReport = new frmReporte();
            frmReport.Show();
        }

        private void ReportDesigner(object sender, ItemClickEventArgs e)
        {
            // Opens the designer modally with the configured report folder as its base path, and
            // disposes it once the dialog closes.
            using (ReportDesigner designer = new ReportDesigner(Manager.Settings.BasePathBerichte))
            {
                designer.ShowDialog(this);
            }
        }

        private void ReportÖffnen(object sender, ItemClickEventArgs e)
        {
            // Lets the user pick a .repx file, starting in the report folder. Only on OK is the
            // designer opened for that file, with an empty second argument; cancelling does
            // nothing.
            using (OpenFileDialog fd = new OpenFileDialog())
            {
                fd.Filter = "Berichtsdateien (*.repx)|*.repx";
                fd.InitialDirectory = Manager.Settings.BasePathBerichte;
                if (fd.ShowDialog() == DialogResult.OK)
                {
                    using (ReportDesigner designer = new ReportDesigner(fd.FileName, ""))
                    {
                        designer.ShowDialog(this);
                    }
                }
            }
        }

        private void BarcodeTabelleAnzeigen(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Runs the fixed barcode table report from the report folder with no filter and
                // passes the result of PrintReport to ThrowErrorIfNeeded. Any exception from
                // either call is only logged, so the user gets no message.
                PrintHelper.ThrowErrorIfNeeded(PrintHelper.PrintReport(Path.Combine(Manager.Settings.BasePathBerichte, "Barcodetabelle.repx"), "", reportFilterType.keinFilter, 0, true, "", false), null);
            }
            catch (Exception ex)
            {
                Manager.LogError("frmMain", "BarcodeTabelleAnzeigen", ex);
            }
        }

        private void VirtuellesBuchregal(object sender, ItemClickEventArgs e)
        {
            // The bookshelf view opens as a free window, not as an MDI child.
            var frmReport = new frmBuchregal();
            frmReport.Show();
        }

        private void GrunddatenVerwalten(object sender, ItemClickEventArgs e)
        {
            // Master-data management runs modally, and the form is disposed after it closes.
            using (frmManagement management = new frmManagement())
            {
                management.ShowDialog(this);
            }
        }

        private void EigeneBenutzerdaten(object sender, ItemClickEventArgs e)
        {
            using (var session = new DevExpress.Xpo.Session())
            {
                // Looks up the signed-in user's record by the user ID held in the manager, then
                // shows the edit form for it as an MDI child.
                var frmUser = new frmEditSysUser(session.GetObjectByKey<dboUser>(VeldaLin.BaseLib.Singleton.Manager.UserId));
                frmUser.MdiParent = this;
                frmUser.Show();
            }
        }

        private void Datenbankwartung(object sender, ItemClickEventArgs e)
        {
            // Runs the shared background task with the first two flags off and the third on. The
            // reload command below, by contrast, passes true, true.
            StartBackgroundTask(false, false, true);
        }

        private void MandantWechseln(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Starts a second instance of the program from the program folder with the
                // "-Mandanten 1" argument. This window closes only if that start did not throw;
                // after a failed start the current session stays open and an error message is
                // shown.
                System.Diagnostics.Process.Start(Path.Combine(Application.StartupPath, "VeldaLin.exe"), "-Mandanten 1");
                this.Close();
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleCatchedException(ex, false, "Mandantwechsel nicht möglich");
            }
        }

        private void DatenbankAssistent(object sender, ItemClickEventArgs e)
        {
            //https://supportcenter.devexpress.com/ticket/details/t289962/upgrading-database-in-postgres-to-xaf-17-2-with-xpo

            String cs = Manager.Settings.UnencryptedConnectionString;
            // Provider and connection string are captured before the wizard opens. Afterwards the
            // settings are read again, so the captured pair and the current pair can differ.
            String prov = Manager.Settings.DatabaseProvider;

            using (frmDatabaseWizard wizard = new frmDatabaseWizard())
            {
                if (wizard.ShowDialog(this) == DialogResult.OK)
                {
                    // After OK, a connector built from the current settings with schema-only
                    // auto-creation checks the database. If it is valid, the user is logged off
                    // through Abmelden with null arguments.
                    using (DatabaseConnector connector = new DatabaseConnector(Manager.Settings.DatabaseProvider, Manager.Settings.UnencryptedConnectionString, AutoCreateOption.SchemaOnly))
                    {
                        if (connector.ValidDatabase)
                        {
                            Abmelden(null, null);
                        }
                        else
                        {
                            // For an invalid new database, a connector is built from the captured
                            // earlier provider and connection string, again with schema-only
                            // auto-creation, and disposed at once.
                            using (var tempconn = new DatabaseConnector(prov, cs, AutoCreateOption.SchemaOnly)) { }
                        }
                    }
                }
            }
        }

        private void BeitragsDialog(object sender, ItemClickEventArgs e)
        {
            // The contributions dialog opens as a free window.
            frmBeitraege frm = new frmBeitraege();
            frm.Show();
        }

        private void BuchcoverImport(object sender, ItemClickEventArgs e)
        {
            // Cover import opens as an MDI child of this window, and so does the class-change form
            // below.
            var frm = new frmCoverImport();
            frm.MdiParent = this;
            frm.Show();
        }

        private void Klassenwechsel(object sender, ItemClickEventArgs e)
        {
            var frmKlassenwechsel = new frmJahresWechsel();
            frmKlassenwechsel.MdiParent = this;
            frmKlassenwechsel.Show();
        }

        private void repositorySchnellsuche_EditValueChanged(object sender, EventArgs e)
        {
            // Keeps _searchString in step with the editor, because the search reads only this
            // field and never the editor itself. A sender that is not a ButtonEdit, or a null
            // value, resets the field to an empty string.
            DevExpress.XtraEditors.ButtonEdit edit = sender as ButtonEdit;
            if (edit != null && edit.EditValue != null)
            {
                _searchString = edit.EditValue.ToString();
            }
            else
            {
                _searchString = "";
            }
        }

        private void repositorySchnellsuche_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The Close button clears the toolbar editor's value. Any other button runs the search
            // with the current _searchString.
            if (e.Button.Kind == ButtonPredefines.Close)
                barToolbarEditSchnellsuche.EditValue = "";
            else
                StartSchnellsuche();
        }

        private void StartSchnellsuche()
        {
            // The criteria are built from _searchString. A null result is treated as unusable
            // input and leads to the warning message at the end of the method.
            CriteriaOperator filter = DefaultFilters.FilterSchnellsucheMedien(_searchString);

            frmBooks frm = null; ;
            // When UseExistingBookListsForSearch is on, the first media list found among the MDI
            // children is reused. When the setting is off, or no such list is open, a new list is
            // created with false and shown as an MDI child.
            if (Manager.Settings.UseExistingBookListsForSearch)
            {
                foreach (Form child in this.MdiChildren)
                {
                    if (child is frmBooks)
                    {
                        frm = child as frmBooks;
                        break;
                    }
                }
            }
            if (Manager.Settings.UseExistingBookListsForSearch == false || frm == null)
            {
                frm = new frmBooks(false);
                frm.MdiParent = this;
                frm.Show();
            }

            // Creates the history list on first use so that the Add below always has a target.
            if (Manager.Settings.LetzteFilterMedien == null)
            {
                Manager.Settings.LetzteFilterMedien = new List<LastUsedFilter>();
            }

            if ((filter != null) == true)
            {
                // Only criteria with non-empty text are recorded in the history. The entry is
                // labelled by putting the raw search text into the full-text format string, and
                // LoadFilterSchnellsuche then refreshes the quick-search filter list. The filter
                // is applied to the list form even when its text is empty.
                string filterAsString = filter.ToString();
                if (!string.IsNullOrEmpty(filterAsString))
                {
                    var f = new LastUsedFilter(filterAsString)
                    {
                        Bezeichner = string.Format(Strings.StringFulltextSearch, _searchString)
                    };
                    Manager.Settings.LetzteFilterMedien.Add(f);

                    LoadFilterSchnellsuche();
                }
                frm.SetFilter(filter);
            }
            else
            {
                VeldaLinMessageBox.Show(this, "Die Suche konnte nicht angewendet werden, da einige der Suchoperatoren nicht korrekt waren.", "Fehler beim Anwenden der Suche", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void repositorySchnellsuche_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the quick-search editor does the same as clicking its search
            // button.
            if (e.KeyCode == Keys.Enter)
                StartSchnellsuche();
        }

        private void FensterKaskadieren(object sender, ItemClickEventArgs e)
        {
            // Windows are placed diagonally from (10,10) in steps of 20, and the position starts
            // over after five windows. With seven children, the first five go to (10,10), (30,30),
            // (50,50), (70,70) and (90,90), the sixth back to (10,10) and the seventh to (30,30).
            int x = 10;
            int y = 10;
            int i = 0;
            foreach (Form f in this.MdiChildren)
            {
                if (i >= 5)
                {
                    i = 0;
                    x = 10;
                    y = 10;
                }
                f.Location = new Point(x, y);
                // Only resizable windows are resized; windows with fixed borders keep their size.
                // A client area of 1400x875 gives 800x500 after the division and 790x490 after
                // subtracting 10.
                if (f.FormBorderStyle == System.Windows.Forms.FormBorderStyle.Sizable
                    || f.FormBorderStyle == System.Windows.Forms.FormBorderStyle.SizableToolWindow)
                {
                    double width = this.ClientSize.Width / 1.75;
                    double height = this.ClientSize.Height / 1.75;
                    f.Size = new Size((int)width - 10, (int)height - 10);
                }
                // Because the position is reset every five windows, x and y stay at 110 or below
                // and the checked additions cannot overflow.
                x = checked(x + 20);
                y = checked(y + 20);
                i = checked(i + 1);
            }
        }

        private void FensterÜbereinander(object sender, ItemClickEventArgs e)
        {
            // Stacks every MDI child at (10,10) and resizes resizable ones by the same 1.75 rule
            // as the cascade.
            foreach (Form f in this.MdiChildren)
            {
                f.Location = new Point(10, 10);
                if (f.FormBorderStyle == System.Windows.Forms.FormBorderStyle.Sizable
                    || f.FormBorderStyle == System.Windows.Forms.FormBorderStyle.SizableToolWindow)
                {
                    double width = this.ClientSize.Width / 1.75;
                    double height = this.ClientSize.Height / 1.75;
                    f.Size = new Size((int)width - 10, (int)height - 10);
                }
            }
        }

        private void FensterAlleSchließen(object sender, ItemClickEventArgs e)
        {
            // Requests Close on each MDI child. A child that cancels its own FormClosing stays
            // open.
            foreach (Form f in this.MdiChildren)
            {
                f.Close();
            }
        }

        private void ReloadBackgroundTasks(object sender, ItemClickEventArgs e)
        {
            // Acts as a toggle. When idle it starts the background task with true, true; while
            // work is running it only raises the cancellation flag, which the running task has to
            // check itself.
            if (IsWorkInProgress == false)
                StartBackgroundTask(true, true);
            else
                CancelLongRunningTask = true;
        }

        private void CancelTasks(object sender, ItemClickEventArgs e)
        {
            // Raises the cancellation flag only while work is in progress; otherwise the command
            // does nothing.
            if (IsWorkInProgress)
                CancelLongRunningTask = true;
        }

        private void SessionListe(object sender, ItemClickEventArgs e)
        {
            // Without write rights on users the handler returns silently and no message is shown.
            if (SecurityRightsManager.HasRightsForBenutzer(SecurityUserRight.Write) == false)
                return;
            frmSessions f = new frmSessions();
            f.MdiParent = this;
            f.Show();
        }

        private void MakroEditor(object sender, ItemClickEventArgs e)
        {
            frmMacroEditor f = new frmMacroEditor();
            // editor_FormClosing is attached before the editor is shown, so it runs whenever the
            // free-standing macro editor closes.
            f.FormClosing += new FormClosingEventHandler(editor_FormClosing);
            f.Show();
        }

        private void GenerateWebOpacPasswörter(object sender, ItemClickEventArgs e)
        {
            // The OPAC password form opens as a free window.
            frmInitOpacPasswords f = new frmInitOpacPasswords();
            f.Show();
        }

        private void ProtokolleÖffnen(object sender, ItemClickEventArgs e)
        {
            try
            {
                string parameters = "/n,/e";
                // Starts Windows Explorer with the fixed switch string. If the start fails, only a
                // non-fatal message is shown.
                Process.Start("explorer.exe", parameters);
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleCatchedException(ex, false, "Explorer konnte nicht geöffnet werden");
            }
        }

        private void AntolinAbgleich(object sender, ItemClickEventArgs e)
        {
        }

        private void Datenimport(object sender, ItemClickEventArgs e)
        {
            // The general import opens as a free window, while the import below is attached to
            // this window as an MDI child.
            frmImport f = new frmImport();
            f.Show();
        }

        private void MabImport(object sender, ItemClickEventArgs e)
        {
            frmMABImport frm = new frmMABImport();
            frm.MdiParent = this;
            frm.Show();
        }

        private void FensterlayoutZurücksetzen(object sender, ItemClickEventArgs e)
        {
            // The flag is raised first, before the current layout file and this user's docking and
            // menu bar layouts for this form are reset and Application.Restart closes the forms.
            LayoutSettings.DoNotSaveLayoutChanges = true;
            LayoutSettings.ResetCurrentLayoutFile();
            DockLayoutHelper.ResetDockingLayout(Manager.UserId, "frmMain");
            DockLayoutHelper.ResetMenuBarLayout(Manager.UserId, "frmMain");
            Application.Restart();
        }

        private void txtSucheNavi_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The Close button first empties the navigation search text. Every button click, Close
            // included, then reruns the background task with true, false.
            if (e.Button.Kind == ButtonPredefines.Close)
                txtSucheNavi.Text = "";
            StartBackgroundTask(true, false);
        }

        private void SaveWindowLayout(object sender, ItemClickEventArgs e)
        {
            // Persists the bar layout and layout cache the same way as before the licence dialog,
            // with no further action.
            SaveBarsLayout();
            LayoutCache.Save();
        }

        private void LinkMedienliste(object sender, NavBarLinkEventArgs e)
        {
            // Opens a media list with the default constructor as an MDI child; the quick search
            // instead uses the overload taking false.
            var frmReport = new frmBooks();
            frmReport.MdiParent = this;
            frmReport.Show();
        }

        private void navBarRecentNeuesMedium_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // The customer code in the settings decides which editor opens. A code that starts
            // with the fixed prefix opens the tactile-media form for a new record (-1) as a free
            // window. Any other, empty or null code opens the regular book edit dialog as an MDI
            // child. The null-or-empty check comes first, so StartsWith is never called on null.
            if (!string.IsNullOrEmpty(Manager.Settings.CustomerCode) && Manager.Settings.CustomerCode.StartsWith("022355"))
            {
                var newForm = new frmTaktileMedien(-1);
                newForm.Show();
            }
            else
            {
                BookEditDialog book = new BookEditDialog(false, "");
                book.MdiParent = this;
                book.Show();
            }
        }

        private void menuBar_VisibleChanged(object sender, EventArgs e)
        {
            // Both bars go through UpdateBarsMenuStatus, so the menu check marks follow visibility
            // changes made outside the menu as well.
            UpdateBarsMenuStatus();
        }

        private void toolBar_VisibleChanged(object sender, EventArgs e)
        {
            UpdateBarsMenuStatus();
        }

        private void StatusBarVisibleChangedFromMenu(object sender, ItemClickEventArgs e)
        {
            try
            {
                // One handler serves every window-menu toggle. It matches the clicked item by
                // reference and copies that item's Checked state to its bar, or to its dock panel
                // as Visible or Hidden. Items not listed fall through without any effect.
                if (e.Item == barMenuFensterSymbolleistenSuchleiste)
                {
                    searchBar.Visible = barMenuFensterSymbolleistenSuchleiste.Checked;
                }
                else if (e.Item == barMenuFensterSymbolleistenSymbolleiste)
                {
                    toolBar.Visible = barMenuFensterSymbolleistenSymbolleiste.Checked;
                }
                else if (e.Item == barMenuFensterSymbolleistenStatusleiste)
                {
                    statusBar.Visible = barMenuFensterSymbolleistenStatusleiste.Checked;
                }
                else if (e.Item == barMenuFensterSeitenleistenNavigationsleiste)
                {
                    dockPanelNavigation.Visibility = barMenuFensterSeitenleistenNavigationsleiste.Checked ? DevExpress.XtraBars.Docking.DockVisibility.Visible : DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                }
                else if (e.Item == barMenuFensterSeitenleisteToolbox)
                {
                    dockPanelTasks.Visibility = barMenuFensterSeitenleisteToolbox.Checked ? DevExpress.XtraBars.Docking.DockVisibility.Visible : DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                }
                else if (e.Item == barMenuFensterSeitenleisteBarcodeleiste)
                {
                    dockPanelBarcodes.Visibility = barMenuFensterSeitenleisteBarcodeleiste.Checked ? DevExpress.XtraBars.Docking.DockVisibility.Visible : DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                }
                else if (e.Item == barMenuFensterSeitenleisteAufgaben)
                {
                    dockPanelToDo.Visibility = barMenuFensterSeitenleisteAufgaben.Checked ? DevExpress.XtraBars.Docking.DockVisibility.Visible : DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                }
                else if (e.Item == barMenuFensterSeitenleisteTermine)
                {
                    dockPanelTermine.Visibility = barMenuFensterSeitenleisteTermine.Checked ? DevExpress.XtraBars.Docking.DockVisibility.Visible : DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                }
                else if (e.Item == barMenuFensterSeitenleisteHeuteErledigt)
                {
                    dockPanelTaskHistory.Visibility = barMenuFensterSeitenleisteHeuteErledigt.Checked ? DevExpress.XtraBars.Docking.DockVisibility.Visible : DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                }
            }
            catch (Exception ex)
            {
                // Any exception while toggling shows a message that tells the user to reset the
                // layout with Ctrl+Shift+R.
                ErrorHandler.HandleCatchedException(ex, false, "Fehler beim Ein-/Ausblenden", true, "&OK",
                     "Fehler beim Ein-/Ausblenden des Containers. Bitte setzen Sie das VeldaLin-Layout mit STRG+Umschalt+R zurück, um den Fehler zu beheben.\n");
            }
        }

        private void BarsVisibilityChanged(object sender, DevExpress.XtraBars.Docking.VisibilityChangedEventArgs e)
        {
            // Dock panel visibility changes also refresh the menu check marks, so the menu stays
            // in step with panels closed by their own buttons.
            UpdateBarsMenuStatus();
        }

        private void NavBarRecentOpenIsbnErfassung(object sender, NavBarLinkEventArgs e)
        {
            // The ISBN capture form opens as a free window, and so do the report centre and the
            // label wizard below.
            frmBatchSearch q = new frmBatchSearch();
            q.Show();
        }

        private void NavBarOpenBerichtszentrale(object sender, NavBarLinkEventArgs e)
        {
            var frmReport = new frmReporte();
            frmReport.Show();
        }

        private void NavBarEtikettenAssistent(object sender, NavBarLinkEventArgs e)
        {
            var f = new LabelWizard();
            f.Show();
        }

        private void NavBarReportDesigner(object sender, NavBarLinkEventArgs e)
        {
            // Opens the designer modally with an empty path and no owner window passed to
            // ShowDialog.
            using (var designer = new ReportDesigner(""))
            {
                designer.ShowDialog();
            }
        }

        private void popupTermine_BeforePopup(object sender, CancelEventArgs e)
        {
            // Re-evaluated each time before the popup opens, so edit and delete are enabled only
            // while at least one appointment row is selected.
            ctxTerminLöschen.Enabled = ctxTerminBearbeiten.Enabled = gridViewTermine.SelectedRowCount() > 0;
        }

        private void ReloadOnlyTermine()
        {
            // The appointments are loaded on a new thread with its own session, and the progress
            // start and stop calls use the same message text. The method returns as soon as the
            // thread has started.
            Thread t1 = new Thread(() =>
                       {
                           using (var session = new DevExpress.Xpo.Session())
                           {
                               StartWorkingProgress("Termine werden geladen", false, false);
                               SetStatusRunning(true);
                               CheckTermine(session);
                               SetStatusRunning(false);
                               StopWorkingProgress("Termine werden geladen");
                           }
                       });
            t1.Start();
        }

        private void NeuerTermin(object sender, ItemClickEventArgs e)
        {
            // One handler serves all three context items and picks the branch by item reference. A
            // new appointment is opened with -1, and its OnSavedAppointment event is subscribed to
            // terminDialog_OnSavedAppointment.
            if (e.Item == ctxTerminNeu)
            {
                var termin = new frmTermin(-1);
                termin.MdiParent = this;
                termin.OnSavedAppointment += new frmTermin.AppointmentSaved(terminDialog_OnSavedAppointment);
                termin.Show();
            }
            else if (e.Item == ctxTerminBearbeiten)
            {
                EditTermine();
            }
            else if (e.Item == ctxTerminLöschen)
            {
                // The confirmation shows how many rows are selected. Nothing is deleted unless the
                // answer is Yes.
                if (MessageBoxes.DeleteRecordsQuestion(this, "Termin(e) löschen?", gridViewTermine.SelectedRowCount()) == DialogResult.Yes)
                {
                    using (var session = new DevExpress.Xpo.Session())
                    {
                        List<dboTermin> dbTermine = new List<dboTermin>();
                        // The "ID" custom field of each selected appointment is the record key.
                        // Keys that no longer match a record are skipped, all found records are
                        // deleted in a single call, and the list is then reloaded in the
                        // background.
                        foreach (var task in gridViewTermine.GetSelectedItems<DevExpress.XtraScheduler.Appointment>())
                        {
                            dboTermin termin = session.GetObjectByKey<dboTermin>((int)task.CustomFields["ID"]);
                            if (termin != null)
                                dbTermine.Add(termin);
                        }
                        session.Delete(dbTermine);
                    }
                    ReloadOnlyTermine();
                }
            }
        }

        private void schedulerStorage1_ReminderAlert(object sender, DevExpress.XtraScheduler.ReminderEventArgs e)
        {
            // The reminders form is built on the storage that raised the event and receives the
            // event arguments.
            DevExpress.XtraScheduler.Forms.RemindersForm form = new DevExpress.XtraScheduler.Forms.RemindersForm((DevExpress.XtraScheduler.ISchedulerStorage)sender);
            // Pass args to the form
            form.OnReminderAlert(e);
        }

        private void schedulerStorage1_AppointmentChanging(object sender, DevExpress.XtraScheduler.PersistentObjectCancelEventArgs e)
        {
            DevExpress.XtraScheduler.Appointment apt;
            // Only appointments that now have no reminder touch the database: the matching
            // record's Erinnerung flag is set to false and saved in a new session. Changes that
            // keep a reminder are not written.
            if ((apt = e.Object as DevExpress.XtraScheduler.Appointment) != null)
            {
                if (!apt.HasReminder)
                {
                    using (var session = new DevExpress.Xpo.Session())
                    {
                        dboTermin termin = session.GetObjectByKey<dboTermin>((int)apt.CustomFields["ID"]);
                        termin.Erinnerung = false;
                        termin.Save();
                    }
                }
            }
        }

        private void frmMain_KeyDown(object sender, KeyEventArgs e)
        {
            // The modifiers are compared for equality, so only Ctrl+Alt+F6 opens the database
            // upgrade reset form; Ctrl+Alt+Shift+F6 does not.
            if ((e.KeyCode == Keys.F6)
                && (e.Modifiers == (Keys.Control | Keys.Alt)))
            {
                frmResetDatabaseUpgrade f = new frmResetDatabaseUpgrade();
                f.Show();
            }
        }

        private void MenuleisteZurücksetzen(object sender, ItemClickEventArgs e)
        {
            // Unlike the full layout reset, the stored menu bar layout and the bar usage data are
            // cleared first, and the no-save flag is raised only just before the restart.
            DockLayoutHelper.ResetMenuBarLayout(Manager.UserId, "frmMain");
            mainBars.ResetUsageData();
            LayoutSettings.DoNotSaveLayoutChanges = true;
            Application.Restart();
        }
    }
}
