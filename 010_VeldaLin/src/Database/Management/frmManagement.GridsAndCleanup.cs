/*
 * Drives the grids, keyword tree, toolbar and database-cleanup tab of the management form. Grid
 * and tree events feed the status bar, the toolbar state and per-view edit dialogs. A scan on a
 * background thread fills the shared _cleanWorkerEntrys list with history records and borrower
 * accounts to delete and binds it to the cleanup grid. The cleanup, also on a background thread,
 * deletes the entries still marked Delete and flags them Deleted, so it needs a scan to have run
 * first. Closing the form unbinds every grid and the tree from their data sources.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.XtraGrid.Views.Grid;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraNavBar;
using DevExpress.XtraTab;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.BaseLib.Helpers.GridHelper;
using VeldaLin.BaseLib.Layout.GridHelper;
using VeldaLin.BaseLib.Singleton;
using VeldaLin.Data.XPO;
using VeldaLin.Dialoge.Systematik;

namespace VeldaLin.Database.Management
{
    internal partial class frmManagement : VeldaLinBaseForm
    {
        /// <summary>
        /// Fills only the unbound status-image column; other unbound columns are left untouched.
        /// The image is chosen by which view raised the event, so one handler serves every grid.
        /// </summary>
        void gridView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName.Equals(GridHelper.StatusImageColumn, StringComparison.InvariantCultureIgnoreCase))
            {
                if (sender == gridBereiche)
                    e.Value = _bereicheImage;
                if (sender == gridStandorte)
                    e.Value = _standorteImage;
                // Media types and languages get a per-row icon looked up by the row's Name, unlike
                // the other views, which show one fixed image for all rows.
                if (sender == gridMedientypen)
                    e.Value = ImageCollection[GridIconsHelper.GetImageKeyForMedientyp(((dboMedientyp)e.Row).Name)];
                if (sender == gridAltersstufen)
                    e.Value = _alterrstufeImage;
                if (sender == gridBuchband)
                    e.Value = _buchbandImage;
                if (sender == gridAusleihstapel)
                    e.Value = _ausleihstapelImage;
                if (sender == gridLeihergruppen)
                    e.Value = _leihergruppenImage;
                if (sender == gridSprachen)
                    e.Value = ImageCollection[GridIconsHelper.GetImageKeyForLanguageString(((dboSprache)e.Row).Name)];
                if (sender == gridBenutzerfelder)
                    e.Value = _uiTextImage;
                if (sender == gridAusleihrechte)
                    e.Value = _ausleihrechteImage;
                if (sender == gridViewAnreden)
                    e.Value = _anredeImage;
                if (sender == gridViewSchlagwortTypen)
                    e.Value = _stichworteImage;
                // Cleanup rows get the borrower-group image for accounts and the history image for
                // loans; any other record type leaves Value unset.
                if (sender == gridViewBereinigen)
                    switch (((DatabaseCleanWorkerEntry)e.Row).RecodType)
                    {
                        case CleanWorkerEntryType.Leiher:
                            e.Value = _leihergruppenImage;
                            break;
                        case CleanWorkerEntryType.Ausleihe:
                            e.Value = _historieImage;
                            break;
                    }
            }
        }

        void gridView_RowCountChanged(object sender, EventArgs e)
        {
            // Keeps the status-bar row count and the toolbar buttons in step whenever a grid's row
            // count changes.
            GridHelper.UpdateStatusBar(sender as GridView, statusLabel);
            UpdateToolbar();
        }

        void gridView_DoubleClick(object sender, EventArgs e)
        {
            var gridView = sender as GridView;
            if (gridView != null)
            {
                GridControl gridControl = gridView.GridControl;
                if (gridControl != null)
                {
                    // Events that are not DXMouseEventArgs are ignored, so only real mouse
                    // double-clicks open a dialog.
                    var dxMouseEvents = e as DXMouseEventArgs;
                    if (dxMouseEvents != null)
                    {
                        // The current cursor position is converted to grid coordinates and
                        // hit-tested, so a double-click on a header, group row or empty area does
                        // nothing even when rows are selected.
                        if (dxMouseEvents.Button == MouseButtons.Left &&
                            gridView.CalcHitInfo(gridControl.PointToClient(MousePosition)).InRow && gridView.HasRowSelected())
                        {
                            InvokeEditDialog(gridView);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens the matching create-or-edit dialog once for each selected row, one after another,
        /// using the row's ID. A view not checked here, such as the cleanup grid, opens nothing.
        /// </summary>
        private void InvokeEditDialog(GridView gridView)
        {
            if (gridView == gridBereiche)
                foreach (var bereich in gridView.GetSelectedItems<dboBereich>())
                    CreateOrEditBereich(bereich.ID);

            if (gridView == gridStandorte)
                foreach (var standort in gridView.GetSelectedItems<dboStandort>())
                    CreateOrEditStandort(standort.ID);

            if (gridView == gridMedientypen)
                foreach (var medientyp in gridView.GetSelectedItems<dboMedientyp>())
                    CreateOrEditMedientyp(medientyp.ID);

            if (gridView == gridAltersstufen)
                foreach (var altersstufe in gridView.GetSelectedItems<dboAltersstufe>())
                    CreateOrEditAltersstufe(altersstufe.ID);

            if (gridView == gridAusleihstapel)
                foreach (var ausleihstapel in gridView.GetSelectedItems<dboAusleihstapel>())
                    CreateOrEditAusleihstapel(ausleihstapel.ID);

            if (gridView == gridSprachen)
                foreach (var sprache in gridView.GetSelectedItems<dboSprache>())
                    CreateOrEditSprache(sprache.ID);

            if (gridView == gridLeihergruppen)
                foreach (var leihergruppe in gridView.GetSelectedItems<dboLeihergruppen>())
                    CreateOrEditLeihergruppe(leihergruppe.ID);

            if (gridView == gridBuchband)
                foreach (var buchband in gridView.GetSelectedItems<dboBuchband>())
                    CreateOrEditBuchband(buchband.ID);

            // User fields only go to EditUserField, matching UpdateToolbar, which never enables
            // adding on that page.
            if (gridView == gridBenutzerfelder)
                foreach (var boxLeiher in gridView.GetSelectedItems<dboFieldDefinition>())
                    EditUserField(boxLeiher.ID);

            if (gridView == gridAusleihrechte)
                foreach (var boxLeiher in gridView.GetSelectedItems<dboAusleihrechteStufe>())
                    CreateOrEditAusleihrechte(boxLeiher.ID);

            if (gridView == gridViewAnreden)
                foreach (var boxLeiher in gridView.GetSelectedItems<dboAnrede>())
                    CreateOrEditAnrede(boxLeiher.ID);

            if (gridView == gridViewSchlagwortTypen)
                foreach (var entry in gridView.GetSelectedItems<dboStichwortTyp>())
                    CreateOrEditSchlagwortTyp(entry.ID);
        }

        void gridBereiche_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            UpdateToolbar();
        }

        /// <summary>
        /// Sets the Remove, Edit, Add and Merge commands across the nav bar, toolbar and menu from
        /// the current page and its selection. If GetSelectedList returns null on a grid page, no
        /// command state changes.
        /// </summary>
        private void UpdateToolbar()
        {
            bool enabled;
            var selectedList = GetSelectedList();
            if ((_selectedPage != selectedManagementPage.Stichworte))
            {
                if (selectedList != null)
                {
                    // Remove needs at least one selected row and is always off on the user-field
                    // page.
                    navBarLinkEntfernen.Enabled =
                        barButtonRemoveEintrag.Enabled =
                            barMenuEditRemove.Enabled =
                                (enabled = (_selectedPage != selectedManagementPage.Benutzerfelder
                                            && selectedList.SelectedRowsCount > 0));

                    barMenuEditEdit.Enabled = selectedList.SelectedRowsCount > 0;
                    // Add does not depend on the selection; it is off only on the user-field and
                    // cleanup pages.
                    barButtonAddEintrag.Enabled = barMenuEditAdd.Enabled = navBarLinkHinzufügen.Enabled =
                        (enabled = (_selectedPage != selectedManagementPage.Benutzerfelder && _selectedPage != selectedManagementPage.Bereinigung));

                    // Merge needs at least two selected rows and exists only for areas, media
                    // types and locations; for example, two selected locations enable it, one does
                    // not.
                    barButtonMergen.Enabled = barMenuEditMerge.Enabled =
                        ((enabled = ((_selectedPage == selectedManagementPage.Bereiche || _selectedPage == selectedManagementPage.Medientypen || _selectedPage == selectedManagementPage.Standorte) && selectedList.SelectedRowsCount > 1)));
                }
            }
            else
            {
                // The keyword page uses a tree instead of a grid, so its state comes from the
                // tree's node selection.
                if (_selectedPage == selectedManagementPage.Stichworte)
                {
                    navBarLinkEntfernen.Enabled =
                        barButtonRemoveEintrag.Enabled =
                            barMenuEditRemove.Enabled =
                                enabled = (treeStichworte.Selection.Count > 0);
                    barMenuEditEdit.Enabled = treeStichworte.Selection.Count > 0;

                    // A keyword can always be added, whether or not a node is selected.
                    barButtonAddEintrag.Enabled =
                        barMenuEditAdd.Enabled =
                            navBarLinkHinzufügen.Enabled = enabled = true;

                    barButtonMergen.Enabled = false;
                }
            }
        }

        void gridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            UpdateToolbar();
        }

        void gridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // Only row and column context menus are replaced by popupMenu1, shown at the click
            // point converted to screen coordinates; other grid menu types keep the grid's default
            // behaviour.
            if (e.MenuType == GridMenuType.Row || e.MenuType == GridMenuType.Column)
            {
                GridView gridView = sender as GridView;
                if (gridView != null)
                {
                    popupMenu1.ShowPopup(gridView.GridControl.PointToScreen(e.Point));
                }
            }
        }

        private void InvokeEditDialogForStichworte()
        {
            // Selected nodes are turned into records first and the dialogs are opened afterwards;
            // nodes whose record is not a dboStichwort are skipped.
            List<dboStichwort> entrys = new List<dboStichwort>();
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node in treeStichworte.Selection)
            {
                dboStichwort stichwort = treeStichworte.GetDataRecordByNode(node) as dboStichwort;
                if (stichwort != null) entrys.Add(stichwort);
            }

            foreach (dboStichwort stichwort in entrys)
            {
                CreateOrEditStichwort(stichwort.ID);
            }
        }

        private void treeList1_DoubleClick(object sender, EventArgs e)
        {
            var treeList = sender as DevExpress.XtraTreeList.TreeList;
            if (treeList != null)
            {
                // Only a left-button double-click opens the dialogs, once for each selected
                // keyword.
                if (((MouseEventArgs)e).Button == MouseButtons.Left && treeList.Selection != null)
                {
                    InvokeEditDialogForStichworte();
                }
            }
        }
        private void treeList1_SelectionChanged(object sender, EventArgs e)
        {
            UpdateToolbar();
        }

        private void treeStichworte_GetStateImage(object sender, DevExpress.XtraTreeList.GetStateImageEventArgs e)
        {
            // Every keyword node shows the image at index 0.
            e.NodeImageIndex = 0;
        }

        private void treeStichworte_VirtualTreeGetCellValue(object sender, DevExpress.XtraTreeList.VirtualTreeGetCellValueInfo e)
        {
        }

        private void navBarAusleihrechte_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            mainTab.SelectedTabPage = tabPageAusleihrechte;
        }

        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            ImportSystematik();
        }

        private void ImportSystematik()
        {
            // Whatever the import dialog returns, the view switches to the area tab and reloads
            // the areas, so imported entries show at once.
            using (frmImportSystematik frmImportSystematik = new frmImportSystematik())
            {
                frmImportSystematik.ShowDialog();
                mainTab.SelectedTabPage = tabPageBereiche;
                LoadBereiche();
            }
        }


        private void navBarImportSignaturen_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            ImportSystematik();
        }

        private void navBarAnreden_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            mainTab.SelectedTabPage = tabPageAnreden;
        }

        private void navBarSchlagwortTypen_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            mainTab.SelectedTabPage = tabSchlagwortTypen;
        }

        private void barMenuToolsFormatAutoren_ItemClick(object sender, ItemClickEventArgs e)
        {
            using(frmFormatAutor frmFormatAutor = new frmFormatAutor())
            {
                frmFormatAutor.ShowDialog();
            }
        }

        private void navBarBereinigen_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            mainTab.SelectedTabPage = tabBereinigung;
        }

        private void cmdStartDatabaseScan_Click(object sender, EventArgs e)
        {
            // The scan runs on a background thread so the form stays responsive; IsBackground lets
            // the process exit while it runs.
            System.Threading.Thread thread = new System.Threading.Thread(StartDatabaseScan) { IsBackground = true };
            thread.Start();
        }

        /// <summary>
        /// Rebuilds _cleanWorkerEntrys from scratch, first with closed loans, then with borrower
        /// accounts, every entry pre-marked for deletion. Only the last step touches the grid,
        /// binding the list and re-enabling both buttons.
        /// </summary>
        private void StartDatabaseScan()
        {
            _cleanWorkerEntrys = new List<DatabaseCleanWorkerEntry>();

            using (var progressHelper = new WorkingProgressHelper("Datenbank wird gescannt", this))
            {
                // Cut-off for borrower accounts: 1 January two years before the current year, so
                // for year Y it is 1 January of Y−2. The loan filter below uses the date editor
                // instead.
                DateTime scanDateTime = new DateTime(System.DateTime.Now.Year, 1, 1).AddYears(-2);
                bool scanLeiherkonten = true;
                bool scanAusleihen = true;

                int count = 0;
                SafeInvokeContext.ExecuteThreadSafe(
                       () =>
                       {

                       });

                using (Session session = new Session())
                {
                    if (scanAusleihen)
                    {
                        // Selects history records that are closed and whose loan end is on or
                        // before the date chosen in the date editor.
                        var filter = CriteriaOperator.And(new BinaryOperator("Abgeschlossen", true),
                                                          new BinaryOperator("AusleiheBis", dateEditBereinigungVor.DateTime, BinaryOperatorType.LessOrEqual));

                        using (var dataCollection = new XPCollection<dboHistory>(session, filter))
                        {
                            SafeInvokeContext.ExecuteThreadSafe(
                                   () =>
                                   {

                                   });

                            foreach (dboHistory p in dataCollection)
                            {
                                count++;

                                // The name format places the loan start and end first, then the
                                // medium title and the borrower's full name, using argument
                                // positions 2, 3, 0 and 1.
                                _cleanWorkerEntrys.Add(new DatabaseCleanWorkerEntry()
                                {
                                    Category = "Historie",
                                    Name = string.Format("Ausleihe {2} - {3}, Medium \"{0}\", \"{1}\"", p.Medium.Titel, p.Leiher.CompleteName, p.AusleiheVon.ToShortDateString(), p.AusleiheBis.ToShortDateString()),
                                    Cause = string.Format("Ende der Ausleihe vor dem {0}", dateEditBereinigungVor.DateTime.ToShortDateString()),
                                    RecodType = CleanWorkerEntryType.Ausleihe,
                                    ID = p.ID,
                                    Delete = true
                                });

                                // Dividing by 100 and adding 1 gives about a hundred progress
                                // ticks and never divides by zero: 250 records tick every 3rd
                                // item, and fewer than 100 tick on every item. The count carries
                                // over from the loan loop into the account loop.
                                if (count % (dataCollection.Count / 100 + 1) == 0)
                                {
                                    SafeInvokeContext.ExecuteThreadSafe(
                                        () =>
                                        {

                                        });
                                }
                            }
                        }

                        using (var dataCollection = new XPCollection<dboLeiher>(session))
                        {
                            SafeInvokeContext.ExecuteThreadSafe(
                                   () =>
                                   {

                                   });

                            // All borrowers are loaded and blocked accounts are filtered out in
                            // memory by LINQ.
                            foreach (dboLeiher p in dataCollection.Where(p => ((p.Gesperrt == false))))
                            {
                                count++;

                                // An account qualifies if it has no history, or if all of its
                                // loans are closed and the latest loan end is before the two-year
                                // cut-off. The short-circuit stops Max from running on an empty
                                // history.
                                var delete = (p.Historie == null || p.Historie.Count == 0 || (!p.Historie.Any(y => !(y.Abgeschlossen)) && p.Historie.Max(x => x.AusleiheBis) < scanDateTime));

                                if (delete)
                                {
                                    _cleanWorkerEntrys.Add(new DatabaseCleanWorkerEntry()
                                    {
                                        Category = "Leiherkonto",
                                        Name = string.Format("Leiherkonto von \"{0}\"", p.CompleteName),
                                        Cause = string.Format("Leiher ohne aktive Ausleihen, und alle Ausleihen abgeschlossen und vor dem {0}", dateEditBereinigungVor.DateTime.ToShortDateString()),
                                        RecodType = CleanWorkerEntryType.Leiher,
                                        ID = p.ID,
                                        Delete = true
                                    });
                                }

                                if (count % (dataCollection.Count / 100 + 1) == 0)
                                {
                                    SafeInvokeContext.ExecuteThreadSafe(
                                        () =>
                                        {

                                        });
                                }
                            }
                        }
                    }
                }

                SafeInvokeContext.ExecuteThreadSafe(
                       () =>
                       {
                           barProgressBereinigung.EditValue = 0;
                           barProgressBereinigung.Visibility = BarItemVisibility.Never;

                           // Binding happens only after both loops finish, so the grid never sees
                           // the list while it is still being filled.
                           gridControlBereinigen.DataSource = _cleanWorkerEntrys;
                           gridViewBereinigen.ExpandAllGroups();

                           cmdStartDatabaseScan.Enabled = true;
                           cmdStartDatabaseCleanup.Enabled = true;
                       });
            }
        }

        /// <summary>
        /// Deletes each entry still marked Delete in one session and flags it Deleted, then resets
        /// the stored last-compression time. The scan and cleanup buttons stay disabled while it
        /// runs, and afterwards only the scan button is enabled again.
        /// </summary>
        private void StartDatabaseCleanup()
        {
            using (new WorkingProgressHelper("Datenbank wird bereinigt", this))
            {
                int count = 0;
                SafeInvokeContext.ExecuteThreadSafe(
                   () =>
                   {
                       barProgressBereinigung.Visibility = BarItemVisibility.Always;
                       // The progress maximum is the total entry count because count also rises
                       // for entries that are skipped.
                       repositoryItemProgressBar1.Maximum = _cleanWorkerEntrys.Count;
                       cmdStartDatabaseScan.Enabled = false;
                       cmdStartDatabaseCleanup.Enabled = false;
                       // Grid updates are suspended for the whole run and resumed in the final UI
                       // block, where the data source is refreshed to show the Deleted flags.
                       gridViewBereinigen.BeginDataUpdate();
                   });

                using (Session session = new Session())
                {
                    foreach (DatabaseCleanWorkerEntry entry in _cleanWorkerEntrys)
                    {
                        count++;

                        if (!entry.Delete)
                            continue;

                        switch (entry.RecodType)
                        {
                            case CleanWorkerEntryType.Leiher:
                                dboLeiher p = session.GetObjectByKey<dboLeiher>(entry.ID);
                                // The account is checked again at delete time: it is removed only
                                // if it still exists and has no open loan. The two-year date is
                                // not checked here.
                                if ((p != null) && ((p.Historie == null || !p.Historie.Any(q => !(q.Abgeschlossen)))))
                                {
                                    p.Delete();
                                }
                                break;
                            case CleanWorkerEntryType.Ausleihe:
                                dboHistory hp = session.GetObjectByKey<dboHistory>(entry.ID);
                                // A history record is deleted only if it still exists and is still
                                // closed.
                                if (hp != null && hp.Abgeschlossen)
                                {
                                    hp.Delete();
                                }
                                break;
                        }

                        SafeInvokeContext.ExecuteThreadSafe(
                           () =>
                           {
                               // Uses the same roughly hundred-step interval as the scan to limit
                               // progress-bar updates.
                               if (count % (_cleanWorkerEntrys.Count / 100 + 1) == 0)
                                   barProgressBereinigung.EditValue = count;
                           });

                        // Set for every entry that reached the switch, even when the re-check
                        // skipped the deletion.
                        entry.Deleted = true;
                    }

                }

                // The last-compression setting is stored as DateTime.MinValue and saved right
                // away.
                VeldaLin.BaseLib.Singleton.Manager.Settings.LastDatabaseCompression = DateTime.MinValue;
                VeldaLin.BaseLib.Singleton.Manager.Settings.Save();

                SafeInvokeContext.ExecuteThreadSafe(
                      () =>
                      {
                          barProgressBereinigung.EditValue = 0;
                          barProgressBereinigung.Visibility = BarItemVisibility.Never;
                          gridViewBereinigen.EndDataUpdate();
                          gridControlBereinigen.RefreshDataSource();
                          cmdStartDatabaseScan.Enabled = true;
                          cmdStartDatabaseCleanup.Enabled = false;
                      });
            }
        }

        private void cmdStartDatabaseCleanup_Click(object sender, EventArgs e)
        {
            // Cleanup runs on a background thread like the scan; the button is only enabled once a
            // scan has bound its result list.
            System.Threading.Thread thread = new System.Threading.Thread(StartDatabaseCleanup) { IsBackground = true };
            thread.Start();
        }

        /// <summary>
        /// Sets the data source of every grid and the keyword tree to null before the form closes,
        /// so the controls release the collections they were showing.
        /// </summary>
        private void frmManagement_BeforeFormClosing(object sender, FormClosingEventArgs e)
        {
            gridControlBereiche.DataSource = null;
            gridControlStandorte.DataSource = null;
            gridControlMedientypen.DataSource = null;
            gridControlLeihergruppen.DataSource = null;
            gridControlAltersstufen.DataSource = null;
            gridControlSprachen.DataSource = null;
            gridControlAusleihstapel.DataSource = null;

            gridControlAusleihrechte.DataSource = null;
            gridControlBuchband.DataSource = null;
            gridControlBenutzerfelder.DataSource = null;
            gridAnreden.DataSource = null;

            gridControlSchlagwortTypen.DataSource = null;
            treeStichworte.DataSource = null;
        }

        /// <summary>
        /// Disposes the designer's component container when disposing from code, then runs the base
        /// form's cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
