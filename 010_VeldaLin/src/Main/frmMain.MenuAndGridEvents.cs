/*
 * Handles the main window's menu clicks, side-panel links, grid events and timers, and starts the
 * matching forms, reports or external programs found beside the executable. Three grids (to-do,
 * appointments, barcodes) get their status images from unbound-column handlers that map each row's
 * state to an image field on this form. A double-click on a to-do row opens a list form filtered
 * to that row's item. A minute timer and a menu item share _lastSyncDateTime to decide when the
 * webOPAC sync runs in the background. Config import and the backup launcher both set
 * ShutdownBackupMessageShown, which the import handler also pairs with a settings lock.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using DevExpress.XtraScheduler;
using VeldaLin.BaseLib.Controls;
using VeldaLin.BaseLib.Controls.Dialogs;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.BaseLib.Controls.SecurityRights;
using VeldaLin.BaseLib.ErrorHandling;
using VeldaLin.BaseLib.Layout.Docking;
using VeldaLin.BaseLib.Layout.GridHelper;
using VeldaLin.BaseLib.Modules;
using VeldaLin.BaseLib.Singleton;
using VeldaLin.Data.XPO;
using VeldaLin.Kundenfunktionen;
using VeldaLin.Modules.Barcode;
using VeldaLin.Modules.Reports;
using VeldaLin.Modules.ToDo;

namespace VeldaLin.Main
{
    /// <summary>
    /// The main forom of VeldaLin.
    /// </summary>
    public partial class frmMain : VeldaLinBaseForm
    {
        #region Menu-Event-Handlers
        /// <summary>
        /// Runs a webOPAC sync at once, and only when a sync URL is set. Resetting
        /// _lastSyncDateTime to DateTime.MinValue also means that, with auto sync on, the next
        /// tmrMinute_Tick finds the interval elapsed and stamps the current time.
        /// </summary>
        private void barMenuExtrasWebOpacSyncronisieren_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!string.IsNullOrEmpty(VeldaLin.BaseLib.Singleton.Manager.Settings.webOpacSyncUrl))
            {
                _lastSyncDateTime = DateTime.MinValue;
                StartBackgroundTask(false, false, false, true);
            }
            else
            {
                VeldaLinMessageBox.Show(this, "Bitte legen Sie in den VeldaLin-Einstellungen zuerst die Konfiguration für Ihr webOPAC fest.", "Fehlende Konfiguration", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Clearing MdiParent turns the active child into a separate top-level window; with no
        /// active child nothing happens.
        /// </summary>
        private void barMenuFensterAktivesFensterEntdocken_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.ActiveMdiChild != null)
            {
                this.ActiveMdiChild.MdiParent = null;
            }
        }

        private void navBarKundenfunktionenTaktileMedien_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
                // Passing -1 instead of a record key; the form is shown without an MDI parent, so
                // it opens as its own window.
                frmTaktileMedien taktileMedien = new frmTaktileMedien(-1);
                taktileMedien.Show();
        }

        /// <summary>
        /// The external module starts only if DBS.exe sits in the startup folder; if it is missing,
        /// nothing happens and no message is shown. Errors from Process.Start go to the shared
        /// error handler.
        /// </summary>
        private void barMenuBerichteDbs_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if(File.Exists(Path.Combine(Application.StartupPath, "DBS.exe")))
                {
                    Process.Start(Path.Combine(Application.StartupPath, "DBS.exe"));
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleCatchedException(ex, false, "DBS-Modul konnte nicht gestartet werden", false, "&OK", "");
            }
        }

        private void navBarRecentInventarisierungsAssistent_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            VeldaLin.Web.Suche.frmInventarisierungsWizard iawizard = new VeldaLin.Web.Suche.frmInventarisierungsWizard();
            iawizard.Show();
        }

        /// <summary>
        /// Resets the saved grid layout for the current user id only; other users' layouts stay as
        /// they are.
        /// </summary>
        private void barMenuFensterGridReset_ItemClick(object sender, ItemClickEventArgs e)
        {
            DockLayoutHelper.ResetGridLayout(Manager.UserId);
        }
        #endregion
 
        #region Grid-Event-Handlers
        private void gridToDo_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            ToDoListItem tdItem = e.Row as ToDoListItem;
            if (tdItem != null)
            {
                if (e.Column.FieldName.Equals(GridHelper.StatusImageColumn, StringComparison.InvariantCultureIgnoreCase))
                {
                    switch (tdItem.ImageIndex)
                    {
                        case ToDoListItemImageIndex.AusleiheStufe1:
                            e.Value = _imageAusleihstufe1;
                            break;
                        case ToDoListItemImageIndex.AusleiheStufe2:
                            e.Value = _imageAusleihstufe2;
                            break;
                        case ToDoListItemImageIndex.AusleiheStufe3:
                            e.Value = _imageAusleihstufe3;
                            break;
                        case ToDoListItemImageIndex.AusleiheUeberfaellig:
                            e.Value = _imageUeberfaellig;
                            break;
                        case ToDoListItemImageIndex.Beitragszahlung:
                            e.Value = _gebuehrenFaellig;
                            break;
                        case ToDoListItemImageIndex.GebuehrenHinweis:
                            e.Value = _gebuehrenFaellig;
                            break;
                        case ToDoListItemImageIndex.LeiherGesperrt:
                            e.Value = _schlossLeiher;
                            break;
                        case ToDoListItemImageIndex.LeiherOhneDatenschutz:
                            e.Value = _dsgvoLeiher;
                            break;
                        case ToDoListItemImageIndex.OffeneVormerkungen:
                            e.Value = _imageVormerkung;
                            break;
                        case ToDoListItemImageIndex.Klassenwechsel:
                            e.Value = _imageKlassenwechsel;
                            break;
                        case ToDoListItemImageIndex.PruefenVorgang:
                            e.Value = _ausleihePruefen;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Opens the list form for each selected to-do item. It reacts only to the left button and
        /// only when the pointer is over a row, so double-clicks on headers or empty space do
        /// nothing. Because it loops over every selected item, a multi-selection opens one window
        /// per item, even if two items have the same type.
        /// </summary>
        private void gridToDo_DoubleClick(object sender, EventArgs e)
        {
            if ((e as DXMouseEventArgs).Button == MouseButtons.Left)
            {
                if (gridToDo.CalcHitInfo(mainGrid.PointToClient(Control.MousePosition)).InRow)
                {
                    foreach (ToDoListItem tdItem in GridHelper.GetSelectedItems<ToDoListItem>(gridToDo))
                    {
                        ToDoListTagItem tli = tdItem.Tag;
                        // The four overdue levels share one branch; the filter below compares
                        // Mahnstufe with the enum's numeric value, so these members' underlying
                        // values must equal the reminder levels stored in Mahnstufe.
                        if (tli.ItemType == ToDoListEnum.UeberfaelligStufe0 || tli.ItemType == ToDoListEnum.UeberfaelligStufe1 || tli.ItemType == ToDoListEnum.UeberfaelligStufe2 || tli.ItemType == ToDoListEnum.UeberfaelligStufe3)
                        {
                            // The operator is passed to the form as its criteria string, e.g. for
                            // a level whose value is 2 it reads roughly "[Mahnstufe] = 2".
                            BinaryOperator bo = new BinaryOperator("Mahnstufe", (int)tli.ItemType);
                            Verwaltung.Historie.Listen.frmUeberfaellig ufig = new VeldaLin.Verwaltung.Historie.Listen.frmUeberfaellig(bo.ToString());
                            ufig.MdiParent = this;
                            ufig.Show();
                        }
                        else if (tli.ItemType == ToDoListEnum.OffeneVormerkungen)
                        {
                            Verwaltung.Historie.Listen.frmVormerkungen vmerk = new VeldaLin.Verwaltung.Historie.Listen.frmVormerkungen();
                            vmerk.MdiParent = this;
                            vmerk.Show();
                        }
                        else if (tli.ItemType == ToDoListEnum.AusleihePruefung)
                        {
                            // Always filters to transactions not yet checked for webOPAC; the
                            // location condition is added only for a user who has a location and
                            // hides other locations. The parts are joined with AND.
                            List<CriteriaOperator> criteriaList = new List<CriteriaOperator>()
                            {
                                new BinaryOperator("GeprueftWebOpac",false)
                            };
                            if (Manager.CurrentUser != null && Manager.CurrentUser.Standort != null && Manager.CurrentUser.StandorteAusblenden)
                            {
                                criteriaList.Add(new BinaryOperator("Medium.Standort.ID", Manager.CurrentUser.Standort.ID));
                            }
                            Verwaltung.Historie.Listen.frmVorgaenge auspruef = new VeldaLin.Verwaltung.Historie.Listen.frmVorgaenge();
                            auspruef.SetFilter(CriteriaOperator.And(criteriaList));
                            // Unlike the other list forms here, this one and the fee forms below
                            // are shown without an MDI parent.
                            auspruef.Show();
                        }
                        else if (tli.ItemType == ToDoListEnum.LeiherGesperrt)
                        {
                            // Blocked borrowers are found by comparing extprop2 with the string
                            // "1", not with a number.
                            BinaryOperator collecterOperator = new BinaryOperator("extprop2", "1");
                            Verwaltung.Leiher.frmLeiher leego = new VeldaLin.Verwaltung.Leiher.frmLeiher(collecterOperator);
                            leego.MdiParent = this;
                            leego.Show();
                        }
                        else if (tli.ItemType == ToDoListEnum.LeiherOhneEinverständnis)
                        {
                            BinaryOperator collecterOperator = new BinaryOperator("EinverständnisDatenschutz", false);
                            Verwaltung.Leiher.frmLeiher leego = new Verwaltung.Leiher.frmLeiher(collecterOperator);
                            leego.MdiParent = this;
                            leego.Show();
                        }
                        else if (tli.ItemType == ToDoListEnum.Klassenwechsel)
                        {
                            // Reuses the class-change handler; it gets null as its event
                            // arguments.
                            Klassenwechsel(sender, null);
                        }
                        else if (tli.ItemType == ToDoListEnum.NegativesSaldo)
                        {
                            // One equality per borrower key in the item's Keys, joined with OR;
                            // keys 5 and 9 give "[Leiher.ID] = 5 Or [Leiher.ID] = 9", so the fee
                            // list shows only those borrowers.
                            CriteriaOperator collecterOperator = CriteriaOperator.Or(tli.Keys.Select(leiherKey => new BinaryOperator("Leiher.ID", leiherKey)).ToList());
                            Verwaltung.Gebühren.frmGebuehren gebe = new VeldaLin.Verwaltung.Gebühren.frmGebuehren(collecterOperator);
                            gebe.MdiParent = this;
                            gebe.Show();
                        }
                        else if (tli.ItemType == ToDoListEnum.BeitragFaellig)
                        {
                            Verwaltung.Gebühren.frmBeitraege beitr = new VeldaLin.Verwaltung.Gebühren.frmBeitraege();
                            beitr.Show();
                        }
                    }
                }
            }
        }
        #endregion

        #region TerminGrid-Event-Handlers
        /// <summary>
        /// The custom appointment popup opens only for row and user menu types; for column headers,
        /// footers and the like the event is left as it is. e.Point is in grid client coordinates,
        /// so it is turned into screen coordinates first.
        /// </summary>
        private void gridViewTermine_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.MenuType == GridMenuType.Row || e.MenuType == GridMenuType.User)
            {
                this.popupTermine.ShowPopup(mainGridTermine.PointToScreen(e.Point));
            }
        }

        /// <summary>
        /// Picks the status image for an appointment from its stored dboTermin: done wins first,
        /// then both start and end in the future, then both in the past, otherwise active. Example
        /// at 10:00: 11:00–12:00 is future, 08:00–09:00 is overdue, 09:00–11:00 is active. A start
        /// or end equal to the current moment also falls through to active. Rows without a DbTermin
        /// custom field get no image.
        /// </summary>
        private void gridViewTermine_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName.Equals(GridHelper.StatusImageColumn, StringComparison.InvariantCultureIgnoreCase))
            {
                dboTermin termin;
                // The direct cast assumes every row is an Appointment; only the custom-field
                // lookup is checked for null.
                if ((termin = (e.Row as Appointment).CustomFields["DbTermin"] as dboTermin) != null)
                {
                    if (termin.Erledigt)
                    {
                        e.Value = _imageTerminAbgeschlossen;
                    }
                    else
                    {
                        if (termin.Beginn > DateTime.Now && termin.Ende > DateTime.Now)
                        {
                            e.Value = _imageTerminZukunft;
                        }
                        else
                        {
                            if (termin.Beginn < DateTime.Now && termin.Ende < DateTime.Now)
                            {
                                e.Value = _imageTerminOverdue;
                            }
                            else
                            {
                                e.Value = _imageTerminAktiv;
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region BarcodeGrid-Event-Handlers
        /// <summary>
        /// Maps the barcode list's ImageIndex to its image for the status column;
        /// non-BarcodeListItem rows and indexes without a case leave the cell empty.
        /// </summary>
        private void gridViewBarcode_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName.Equals(GridHelper.StatusImageColumn, StringComparison.InvariantCultureIgnoreCase))
            {
                BarcodeListItem li;
                if ((li = e.Row as BarcodeListItem) != null)
                {
                    switch (li.ImageIndex)
                    {
                        case BarcodeListItemImageIndex.Abbrechen:
                            e.Value = _imageCancelBarcode;
                            break;
                        case BarcodeListItemImageIndex.Ausleihe:
                            e.Value = _imageAusleihe;
                            break;
                        case BarcodeListItemImageIndex.Control:
                            e.Value = _imageControlBarcode;
                            break;
                        case BarcodeListItemImageIndex.Leiher:
                            e.Value = _imageLeiherBarcode;
                            break;
                        case BarcodeListItemImageIndex.Medium:
                            e.Value = _imageMediumBarcode;
                            break;
                        case BarcodeListItemImageIndex.Rückgabe:
                            e.Value = _imageRückgabeBarcode;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Makes the barcode hint blink: while the label is visible, each tick flips the text
        /// between red and the normal text colour and toggles _lblBarcodeActiveHighlighted to
        /// match. Once the label is hidden, a label that was left red is reset a single time, so it
        /// is not stuck red the next time it appears.
        /// </summary>
        private void tmrBlinkBarcodeHint_Tick(object sender, EventArgs e)
        {
            if (lblBarcodeActive.Visibility == BarItemVisibility.Always)
            {
                lblBarcodeActive.ItemAppearance.Normal.ForeColor = !_lblBarcodeActiveHighlighted ? Color.Red : SystemColors.ControlText;
                _lblBarcodeActiveHighlighted = !_lblBarcodeActiveHighlighted;
            }
            else
            {
                if (_lblBarcodeActiveHighlighted)
                {
                    _lblBarcodeActiveHighlighted = false;
                    lblBarcodeActive.ItemAppearance.Normal.ForeColor = SystemColors.ControlText;
                }
            }
        }

        /// <summary>
        /// Moving the pointer over the barcode grid gives its view the focus, so keyboard input
        /// goes to that view without a click.
        /// </summary>
        private void mainGridBarcode_MouseHover(object sender, EventArgs e)
        {
            if (!gridViewBarcode.IsFocusedView)
                gridViewBarcode.Focus();
        }
        #endregion

        #region Statusstate Events

        /// <summary>
        /// Refreshes the checked state of the side-panel menu entries right before the submenu
        /// opens, so it matches the panels currently shown.
        /// </summary>
        private void barMenuFensterSeitenleisten_Popup(object sender, EventArgs e)
        {
            UpdateBarsMenuStatus();
        }

        /// <summary>
        /// Manual backup, without the auto switch and without closing the window.
        /// </summary>
        public void StartBackup()
        {
            StartBackup(false, false);
        }

        public void StartBackup(bool autoBackup)
        {
            StartBackup(autoBackup, false);
        }

        /// <summary>
        /// Sets ShutdownBackupMessageShown before launching, so it stays set even if the launch
        /// fails. autoBackup only adds the "-auto" argument to DataBackup.exe. Errors go to the
        /// error handler, and the window closes afterwards when closeVeldaLin is set, whether the
        /// launch worked or not.
        /// </summary>
        public void StartBackup(bool autoBackup, bool closeVeldaLin)
        {
            ShutdownBackupMessageShown = true;
            try
            {
                if (!autoBackup)
                    Process.Start(Path.Combine(Application.StartupPath, "DataBackup.exe"));
                else
                    Process.Start(Path.Combine(Application.StartupPath, "DataBackup.exe"), "-auto");
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleCatchedException(ex, false, "Backup konnte nicht gestartet werden", false, "&OK", "");
            }
            if (closeVeldaLin)
                this.Close();
        }

        /// <summary>
        /// Calls the no-argument overload, which does not close, and then closes the form itself.
        /// </summary>
        private void barMenuDateiDatensicherung_ItemClick(object sender, ItemClickEventArgs e)
        {
            StartBackup();
            //Closes the VeldaLin application after starting databackup.exe
            this.Close();
        }
        #endregion

        #region Extras

        #region Navigation

        /// <summary>
        /// Starts the separate sync program; a failed launch, e.g. missing file or rights, shows
        /// the handler's message with the extra text about rights.
        /// </summary>
        private void navBarWerkzeugeSyncOpac_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            try
            {
                Process.Start(Path.Combine(Application.StartupPath, "webOpacSync.exe"));
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleCatchedException(ex, false, "Fehler beim Starten des Programms", true, "&OK", "Das gewünschte Programm konnte nicht gestartet werden. Eventuell verfügen Sie nicht über die benötigten Rechte zum Start.\n");
            }
        }

        private void barMenuExtrasToolsBarcodeTester_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Process.Start(Path.Combine(Application.StartupPath, "BarcodeTester.exe"));
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleCatchedException(ex, false, "Fehler beim Starten des Programms", true, "&OK", "Das gewünschte Programm konnte nicht gestartet werden. Eventuell verfügen Sie nicht über die benötigten Rechte zum Start.\n");
            }
        }
        #endregion

        #region Statistics
        /// <summary>
        /// Shows the visitor count dialog modally and disposes it after it closes; the nav-bar link
        /// below does the same.
        /// </summary>
        private void barToolbarBesucher_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (VeldaLin.Dialoge.Eingaben.frmEditBesucherzahl frmEin = new VeldaLin.Dialoge.Eingaben.frmEditBesucherzahl())
            {
                frmEin.ShowDialog();
            }
        }

        private void navBarStatistikBesucherzahl_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            using (VeldaLin.Dialoge.Eingaben.frmEditBesucherzahl frmEin = new VeldaLin.Dialoge.Eingaben.frmEditBesucherzahl())
            {
                frmEin.ShowDialog();
            }
        }
        #endregion

        /// <summary>
        /// Users without the view right for fees get nothing, not even a message. With the right,
        /// the fee list opens with a null filter.
        /// </summary>
        private void lblNegativeGebuehren_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!SecurityRightsManager.HasRightsForGebuehren(SecurityUserRight.Einsehen)) return;

            Verwaltung.Gebühren.frmGebuehren gebe = new VeldaLin.Verwaltung.Gebühren.frmGebuehren(null);
            gebe.MdiParent = this;
            gebe.Show();
        }

        /// <summary>
        /// Saves the settings first so the file on disk holds the current values, then copies that
        /// file to the chosen place and overwrites any existing file there. A cancelled dialog
        /// copies nothing; copy errors are shown and logged.
        /// </summary>
        private void barMenuExtrasToolsNetBookKonfigExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            Manager.Settings.Save();
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Filter = "Konfigurationsdatei (*.config)|*.config";
                if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    try
                    {
                        File.Copy(Manager.Settings.AppConfigurationName, dlg.FileName, true);
                    }
                    catch (Exception ex)
                    {
                        VeldaLinMessageBox.Show(this, "Die Konfigurationsdatei konnte nicht exporiert werden.\n" + ex.Message, "Fehler beim Export", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Manager.LogError("frmMain", "barMenuExtrasToolsNetBookKonfigExport_ItemClick", ex);
                    }
                }
            }
        }

        private void barMenuExtrasToolsNetBookKonfigImport_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Settings reading and writing are locked, and the backup prompt is suppressed, before
            // the dialog opens. Otherwise, saving settings during the restart would overwrite the
            // imported file. Both flags are restored if the user cancels the dialog or the copy fails.
            var previousLockWriteRead = Manager.Settings.LockWriteRead;
            // Both previous values are kept so they can be put back when no restart happens.
            var previousShutdownBackupMessageShown = ShutdownBackupMessageShown;
            Manager.Settings.LockWriteRead = true;
            ShutdownBackupMessageShown = true;
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "Konfigurationsdatei (*.config)|*.config";
                if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    try
                    {
                        // Overwrites the active config file; a successful copy restarts the
                        // application and returns, so the restore below is skipped and both flags
                        // stay set while the process shuts down.
                        File.Copy(dlg.FileName, Manager.Settings.AppConfigurationName, true);
                        Application.Restart();
                        return;
                    }
                    catch (Exception ex)
                    {
                        VeldaLinMessageBox.Show(this, "Die Konfigurationsdatei konnte nicht importiert werden.\n" + ex.Message, "Fehler beim Import", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Manager.LogError("frmMain", "barMenuExtrasToolsNetBookKonfigImport_ItemClick", ex);
                    }
                }
            }
            // Reached on cancel or after a failed copy; puts back the values saved before the
            // dialog.
            Manager.Settings.LockWriteRead = previousLockWriteRead;
            ShutdownBackupMessageShown = previousShutdownBackupMessageShown;
        }
        #endregion

        #region Berichte-Drucken
        /// <summary>
        /// Prints a form template from the forms folder through PrintHelper, which turns a failed
        /// result into an error.
        /// </summary>
        private void barMenuBerichteFormularDatenschutz_ItemClick(object sender, ItemClickEventArgs e)
        {
            PrintHelper.ThrowErrorIfNeeded(PrintHelper.PrintReport(Path.Combine(Manager.Settings.BasePathFormulare, "FormularDatenschutzDatenerhebung.repx"), "", VeldaLin.ReportBase.reportFilterType.Leiher, -1, true, "", false), null);
        }

        private void barMenuBerichteVorlageAusweis_ItemClick(object sender, ItemClickEventArgs e)
        {
           PrintHelper.ThrowErrorIfNeeded(PrintHelper.PrintReport(Path.Combine(Manager.Settings.BasePathFormulare, "BeitrittsformularAusweis.repx"), "",VeldaLin.ReportBase.reportFilterType.Leiher,-1,true,"",false), null);
        }
        #endregion

        #region Toolbar
        /// <summary>
        /// Enter runs the same action as a double-click on the selected node; the key arguments are
        /// passed as plain event arguments.
        /// </summary>
        private void treeNavigation_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Return)
            {
                treeNavigation_DoubleClick(sender,e);
            }
        }

        /// <summary>
        /// Customers whose code starts with the given prefix get the tactile media form instead of
        /// the book editor. The null or empty check comes first so StartsWith is never called on
        /// null.
        /// </summary>
        private void barToolbarNeuesMedium_ItemClick(object sender, ItemClickEventArgs e)
        {

            if (!string.IsNullOrEmpty(Manager.Settings.CustomerCode) && Manager.Settings.CustomerCode.StartsWith("022355"))
            {
                frmTaktileMedien tm = new frmTaktileMedien(-1);
                tm.Show();
            }
            else
            {
                VeldaLin.Verwaltung.Medien.Dialoge.BookEditDialog be = new VeldaLin.Verwaltung.Medien.Dialoge.BookEditDialog(false, "");
                be.MdiParent = this;
                be.Show();
            }
        }
        #endregion

        #region RepositoryItem-Events

        /// <summary>
        /// Shows the current step text before the progress value, e.g. step text "Sync" and value
        /// 40 give "Sync - 40".
        /// </summary>
        private void repositoryItemProgressBar1_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            e.DisplayText = string.Format("{1} - {0}", e.Value, _backgroundStepDisplayText);
        }
        #endregion

        #region BestandsInventur
        /// <summary>
        /// Opens the inventory form as an MDI child; the nav-bar link below does the same.
        /// </summary>
        private void InventarisierungStarten(object sender, ItemClickEventArgs e)
        {
            VeldaLin.Verwaltung.Inventarisierung.frmInventarisierung bestinv = new VeldaLin.Verwaltung.Inventarisierung.frmInventarisierung();
            bestinv.MdiParent = this;
            bestinv.Show();
        }

        private void navBarBestandsInventur_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            VeldaLin.Verwaltung.Inventarisierung.frmInventarisierung bestinv = new VeldaLin.Verwaltung.Inventarisierung.frmInventarisierung();
            bestinv.MdiParent = this;
            bestinv.Show();
        }
        #endregion

        #region WebOpacSync

        /// <summary>
        /// Only raises the cancel flag on a running sync worker; stopping is left to the worker,
        /// and with no worker or an idle one nothing happens.
        /// </summary>
        private void frmMain_CancelLongRunningOperation(object sender, EventArgs args)
        {
            if (webOpacSyncClass != null && webOpacSyncClass.IsBusy)
            {
                webOpacSyncClass.CancelWorkerProcess = true;
            }
        }
        /// <summary>
        /// Runs on every tick while auto sync is on. Once the configured interval in minutes has
        /// passed since _lastSyncDateTime, the timestamp is set to now before the busy check. If
        /// other work is running, this sync is skipped and the next attempt waits a whole new
        /// interval. Example: interval 30, last sync 09:00; a tick at 09:31 stamps 09:31 and starts
        /// the task if the form is idle.
        /// </summary>
        private void tmrMinute_Tick(object sender, EventArgs e)
        {
            if (Manager.Settings.AutoSyncWebOpac)
            {
                int syncTimeInterval = Manager.Settings.AutoSyncInterval;
                if (DateTime.Now > _lastSyncDateTime.AddMinutes(syncTimeInterval))
                {
                    _lastSyncDateTime = DateTime.Now;
                    if(!this.IsWorkInProgress)
                        StartBackgroundTask(false, false, false, true);
                }
            }
        }
        #endregion

        #region Import

        /// <summary>
        /// Starts the separate import program from the startup folder; the Extras menu item below
        /// does the same.
        /// </summary>
        private void navBarWerkzeugeSchildNRWImport_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            try
            {
                Process.Start(Path.Combine(Application.StartupPath, "ImportSchildNRW.exe"));
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleCatchedException(ex, false, "Fehler beim Starten des Programms", true, "&OK", "Das gewünschte Programm konnte nicht gestartet werden. Eventuell verfügen Sie nicht über die benötigten Rechte zum Start.\n");
            }
        }

        private void barMenuExtrasImportSchildNRW_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Process.Start(Path.Combine(Application.StartupPath, "ImportSchildNRW.exe"));
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleCatchedException(ex, false, "Fehler beim Starten des Programms", true, "&OK", "Das gewünschte Programm konnte nicht gestartet werden. Eventuell verfügen Sie nicht über die benötigten Rechte zum Start.\n");
            }
        }
        #endregion

        #region Error-Handling
        /// <summary>
        /// Shows the dialog for sending log files modally and disposes it when it closes.
        /// </summary>
        private void barMenuHilfeSendErrorReports_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (BaseLib.ErrorHandling.Dialog.frmSendLogfiles dlgLogs = new VeldaLin.BaseLib.ErrorHandling.Dialog.frmSendLogfiles())
            {
                dlgLogs.ShowDialog();
            }
        }
        #endregion

        #region VerwaltungsMenü
        /// <summary>
        /// This menu item, the messages menu item and the nav-bar link below all open a new
        /// reminders window without an MDI parent; each click opens another one.
        /// </summary>
        private void barMenuVerwaltungMahnungsZentrale_ItemClick(object sender, ItemClickEventArgs e)
        {
            Verwaltung.Historie.Erinnerungen.frmErinnerungen erinn = new VeldaLin.Verwaltung.Historie.Erinnerungen.frmErinnerungen();
            erinn.Show();
        }

        private void barMenuVerwaltungNachrichtenOffice_ItemClick(object sender, ItemClickEventArgs e)
        {
            Verwaltung.Historie.Erinnerungen.frmErinnerungen erinn = new VeldaLin.Verwaltung.Historie.Erinnerungen.frmErinnerungen();
            erinn.Show();
        }

        private void navBarNachrichtenOffice_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            Verwaltung.Historie.Erinnerungen.frmErinnerungen erinn = new VeldaLin.Verwaltung.Historie.Erinnerungen.frmErinnerungen();
            erinn.Show();
        }

        /// <summary>
        /// Opens the batch reservation form as its own window without an MDI parent.
        /// </summary>
        private void barMenuVerwaltungStapelReservierung_ItemClick(object sender, ItemClickEventArgs e)
        {
            Verwaltung.Historie.Ausleihe.frmStapelReservierung bp = new VeldaLin.Verwaltung.Historie.Ausleihe.frmStapelReservierung();
            bp.Show();
        }

        private void navBarStapelausleihe_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // -1 is passed instead of a record key.
            Modules.Globals.Globals.OpenMehrfachleihe(-1);
        }
        #endregion

        #region Extras
        /// <summary>
        /// Sets the stored last compression date to DateTime.MinValue and saves the settings; the
        /// click itself starts no compression.
        /// </summary>
        private void barMenuExtrasToolsCompressDbExit_ItemClick(object sender, ItemClickEventArgs e)
        {
            Manager.Settings.LastDatabaseCompression = DateTime.MinValue;
            Manager.Settings.Save();
        }
        #endregion

        #region TreeNavigation
        /// <summary>
        /// Loads the children of a group node the first time it is selected: the preloader is
        /// started only while the node has no child nodes, so later selections do not load again.
        /// Media groups and media copies share the media preloader. Nodes without an
        /// ItemContainerTag, and other container types, are ignored.
        /// </summary>
        private void treeNavigation_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            if (e.Node != null && e.Node.Tag != null)
            {
                ItemContainerTag ict;
                if ((ict = e.Node.Tag as ItemContainerTag) != null)
                {
                    switch (ict.TypeOfContainer)
                    {
                        case ContainerType.Mediengruppe:
                        case ContainerType.MedienExemplar:
                            if (e.Node.Nodes.Count == 0)
                                MedienPreloaderStarter(ict);
                            break;
                        case ContainerType.Leihergruppe:
                            if (e.Node.Nodes.Count == 0)
                                LeiherPreloaderStarter(ict);
                            break;
                        case ContainerType.Verlaggruppe:
                            if (e.Node.Nodes.Count == 0)
                                VerlagePreloaderStarter(ict);
                            break;
                        case ContainerType.Autorengruppe:
                            if (e.Node.Nodes.Count == 0)
                                AutorenPreloaderStarter(ict);
                            break;
                    }
                }
            }
        }
        #endregion

        #region Tasks
        /// <summary>
        /// Runs the stored action of each selected task in selection order; an exception in one
        /// action stops the rest.
        /// </summary>
        private void gridViewTodaysTasks_DoubleClick(object sender, EventArgs e)
        {
            foreach (var task in GridHelper.GetSelectedItems<TaskHistory>(gridViewTodaysTasks))
            {
                task.taskHistoryExecution.Invoke();
            }
        }
        #endregion
    }
}
