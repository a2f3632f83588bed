/*
 * Creates, edits and deletes the lookup records shown on the management form's pages, and keeps
 * the grids and the keyword tree in step with the database afterwards. Each CreateOrEdit method
 * opens its own Session, loads or creates the record, shows an edit dialog, rejects a duplicate
 * name, saves, and passes the saved ID to UpdateRow. UpdateRow then re-reads just that row, or
 * falls back to the page's Load method. Deletion runs from DeleteSelected into DeleteSelectedRows,
 * which hands grid pages to a deletion helper and deletes keyword tree nodes itself; on any
 * exception the current page is reloaded. The state these methods share is _selectedPage, together
 * with the grid views and treeStichworte.
 */
using DevExpress.Xpo;
using DevExpress.Xpo.Exceptions;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using VeldaLin.Dialoge.Eingaben;
using VeldaLin.Data.XPO;
using VeldaLin.BaseLib.ErrorHandling;
using VeldaLin.BaseLib;
using System.Diagnostics.CodeAnalysis;
using VeldaLin.BaseLib.Controls.Dialogs;
using VeldaLin.BaseLib.Controls.Forms;
using DevExpress.XtraGrid.Columns;
using System.Drawing;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid;
using VeldaLin.Dialoge;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid.Views.Grid;
using VeldaLin.BaseLib.Controls;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraTreeList;
using VeldaLin.Data.XPO.Import;

namespace VeldaLin.Database.Management
{
    internal partial class frmManagement : VeldaLinBaseForm
    {

        /// <summary>
        /// Refreshes the display after a record with the given ID was saved. It first tries to
        /// re-read only the matching grid row or tree node from the database, and reloads the whole
        /// page only when that targeted refresh did not happen.
        /// </summary>
        private void UpdateRow(int id, selectedManagementPage page)
        {
            GridView listToUpdate = null;

            // Maps the page to its grid view. Stichworte and Bereinigung have no case here, so
            // listToUpdate stays null for them and the grid branch below is skipped.
            switch (page)
            {
                case selectedManagementPage.Bereiche:
                    listToUpdate = gridBereiche;
                    break;
                case selectedManagementPage.Standorte:
                    listToUpdate = gridStandorte;
                    break;
                case selectedManagementPage.Altersstufen:
                    listToUpdate = gridAltersstufen;
                    break;
                case selectedManagementPage.Buchbänder:
                    listToUpdate = gridBuchband;
                    break;
                case selectedManagementPage.Medientypen:
                    listToUpdate = gridMedientypen;
                    break;
                case selectedManagementPage.Ausleihstapel:
                    listToUpdate = gridAusleihstapel;
                    break;
                case selectedManagementPage.Leihergruppen:
                    listToUpdate = gridLeihergruppen;
                    break;
                case selectedManagementPage.Sprachen:
                    listToUpdate = gridSprachen;
                    break;
                case selectedManagementPage.Benutzerfelder:
                    listToUpdate = gridBenutzerfelder;
                    break;
                case selectedManagementPage.Ausleihrechte:
                    listToUpdate = gridAusleihrechte;
                    break;
                case selectedManagementPage.Anreden:
                    listToUpdate = gridViewAnreden;
                    break;
                case selectedManagementPage.SchlagwortTypen:
                    listToUpdate = gridViewSchlagwortTypen;
                    break;
            }


            // Set to true once a targeted refresh or a full reload has handled the change; while
            // it is false, the fallback switch at the end runs the page's Load method.
            bool updated = false;
            // This test reads the form's current _selectedPage rather than the page argument. The
            // grid branch therefore runs only when the form is not showing the keyword tree.
            if (listToUpdate != null && _selectedPage != selectedManagementPage.Stichworte)
            {
                // Searches the view's "ID" column for the saved key.
                var rowHandle = listToUpdate.LocateByValue("ID", id);
                // The returned handle is compared against two sentinel values; any other handle is
                // treated as a found row.
                if (rowHandle != -2147483638 && rowHandle != int.MinValue)
                {
                    // A row that is not an XPLiteObject leaves basicRow null, so updated stays
                    // false and the fallback reload runs instead.
                    var basicRow = listToUpdate.GetRow(rowHandle) as XPLiteObject;
                    if (basicRow != null)
                    {
                        try
                        {
                            // Reload re-reads the persistent values into the very object the grid
                            // is bound to, so the grid shows the saved changes without its list
                            // being rebuilt.
                            basicRow.Reload();
                            updated = true;
                        }
                        catch (CannotLoadObjectsException ex)
                        {
                            // When the object cannot be loaded, the page is reloaded here and
                            // updated stays false. The fallback switch below therefore calls the
                            // page's Load method a second time.
                            VeldaLin.BaseLib.Singleton.Manager.LogWarning("frmManagement", "UpdateRow", ex);
                            ReloadCurrentView();
                        }
                        catch (Exception ex)
                        {
                            // Any other failure is logged as an error and the page is reloaded.
                            // Marking it as updated keeps the fallback switch from loading the
                            // page again.
                            VeldaLin.BaseLib.Singleton.Manager.LogError("frmManagement", "UpdateRow", ex);
                            ReloadCurrentView();
                            updated = true;
                        }
                    }
                }
            }

            // The tree branch is keyed on _selectedPage as well, not on the page argument.
            if (_selectedPage == selectedManagementPage.Stichworte)
            {
                // Looks the node up by its key field value, so this finds only records that
                // already exist in the tree.
                var stichwortNode = treeStichworte.FindNodeByKeyID(id);
                if (stichwortNode != null)
                {
                    var row = treeStichworte.GetDataRecordByNode(stichwortNode) as XPLiteObject;
                    if (row != null)
                    {
                        try
                        {
                            // Same in-place re-read as in the grid branch, applied to the object
                            // behind the tree node.
                            row.Reload();
                            updated = true;
                        }
                        catch (CannotLoadObjectsException ex)
                        {
                            VeldaLin.BaseLib.Singleton.Manager.LogWarning("frmManagement", "UpdateRow", ex);
                            ReloadCurrentView();
                        }
                        catch (Exception ex)
                        {
                            VeldaLin.BaseLib.Singleton.Manager.LogError("frmManagement", "UpdateRow", ex);
                            ReloadCurrentView();
                            updated = true;
                        }
                    }
                }
                // Runs whether or not the node was found, so the tree redraws from its current
                // data source in either case.
                treeStichworte.RefreshDataSource();
            }

            // Covers records that are not in the view yet. Example: a newly saved Sprache with ID
            // 42 is not found by LocateByValue, updated stays false, and LoadSprachen rebuilds the
            // list so the new row appears.
            if (!updated)
            {
                switch (page)
                {
                    case selectedManagementPage.Bereiche:
                        LoadBereiche();
                        break;
                    case selectedManagementPage.Standorte:
                        LoadStandorte();
                        break;
                    case selectedManagementPage.Altersstufen:
                        LoadAltersgruppen();
                        break;
                    case selectedManagementPage.Buchbänder:
                        LoadBuchbaende();
                        break;
                    case selectedManagementPage.Medientypen:
                        LoadMedientypen();
                        break;
                    case selectedManagementPage.Ausleihstapel:
                        LoadAusleihstapel();
                        break;
                    case selectedManagementPage.Leihergruppen:
                        LoadLeihergruppen();
                        break;
                    case selectedManagementPage.Sprachen:
                        LoadSprachen();
                        break;
                    case selectedManagementPage.Stichworte:
                        LoadStichworte();
                        break;
                    case selectedManagementPage.Benutzerfelder:
                        LoadUserFields();
                        break;
                    case selectedManagementPage.Ausleihrechte:
                        LoadAusleihrechte();
                        break;
                    case selectedManagementPage.Anreden:
                        LoadAnreden();
                        break;
                    case selectedManagementPage.SchlagwortTypen:
                        LoadSchlagwortTypen();
                        break;
                }
            }
        }


        
        /// <summary>
        /// Returns the grid view for the current page, or null when the page has no grid view.
        /// Stichworte returns null because it uses a tree rather than a grid. Unlike the other
        /// switches in this file, Bereinigung has a case here.
        /// </summary>
        private GridView GetSelectedList()
        {
            switch (_selectedPage)
            {
                case selectedManagementPage.Bereiche:
                    return gridBereiche;
                case selectedManagementPage.Standorte:
                    return gridStandorte;
                case selectedManagementPage.Altersstufen:
                    return gridAltersstufen;
                case selectedManagementPage.Buchbänder:
                    return gridBuchband;
                case selectedManagementPage.Medientypen:
                    return gridMedientypen;
                case selectedManagementPage.Ausleihstapel:
                    return gridAusleihstapel;
                case selectedManagementPage.Leihergruppen:
                    return gridLeihergruppen;
                case selectedManagementPage.Sprachen:
                    return gridSprachen;
                case selectedManagementPage.Benutzerfelder:
                    return gridBenutzerfelder;
                case selectedManagementPage.Ausleihrechte:
                    return gridAusleihrechte;
                case selectedManagementPage.Anreden:
                    return gridViewAnreden;
                case selectedManagementPage.SchlagwortTypen:
                    return gridViewSchlagwortTypen;
                case selectedManagementPage.Bereinigung:
                    return gridViewBereinigen;
                default:
                    return null;
            }
        }


        /// <summary>
        /// Fully reloads the data of the current page through its Load method. No case exists for
        /// Bereinigung, so on that page the call does nothing.
        /// </summary>
        private void ReloadCurrentView()
        {
            switch (_selectedPage)
            {
                case selectedManagementPage.Bereiche:
                    LoadBereiche();
                    break;
                case selectedManagementPage.Standorte:
                    LoadStandorte();
                    break;
                case selectedManagementPage.Altersstufen:
                    LoadAltersgruppen();
                    break;
                case selectedManagementPage.Ausleihstapel:
                    LoadAusleihstapel();
                    break;
                case selectedManagementPage.Benutzerfelder:
                    LoadUserFields();
                    break;
                case selectedManagementPage.Buchbänder:
                    LoadBuchbaende();
                    break;
                case selectedManagementPage.Leihergruppen:
                    LoadLeihergruppen();
                    break;
                case selectedManagementPage.Medientypen:
                    LoadMedientypen();
                    break;
                case selectedManagementPage.Sprachen:
                    LoadSprachen();
                    break;
                case selectedManagementPage.Stichworte:
                    LoadStichworte();
                    break;
                case selectedManagementPage.Ausleihrechte:
                    LoadAusleihrechte();
                    break;
                case selectedManagementPage.Anreden:
                    LoadAnreden();
                    break;
                case selectedManagementPage.SchlagwortTypen:
                    LoadSchlagwortTypen();
                    break;
            }
        }


        /// <summary>
        /// Builds a field definition record for the given module and field name with its display
        /// text, and saves it at once in the session the caller passes in. The caller therefore
        /// controls the session's lifetime.
        /// </summary>
        private static void CreateNewFieldDefinition(string module, string feldname, string text, Session s)
        {
            var newFieldDefintion = new dboFieldDefinition(s)
            {
                Modul = module,
                Feldname = feldname,
                Feldtext = text
            };
            newFieldDefintion.Save();
        }


        /// <summary>
        /// Entry point for deleting the selected items of the current page. Exceptions are not
        /// passed on: they go to the error handler and the page is reloaded.
        /// </summary>
        private void DeleteSelected()
        {
            try
            {
                // Runs the deletion for whichever page is active when the call is made.
                var result = DeleteSelectedRows(_selectedPage);

                // Only the result's ReloadNeeded flag decides whether the view is rebuilt after a
                // deletion that ended without an exception.
                if (result.ReloadNeeded)
                    ReloadCurrentView();
            }
            catch (Exception ex)
            {
                // Rows may already have been removed before the exception was thrown, so the view
                // is reloaded to match the database again.
                ErrorHandler.HandleCatchedException(ex);
                ReloadCurrentView();

            }
        }


        /// <summary>
        /// Deletes the selected records of the given page. Grid pages return the deletion helper's
        /// result directly. The keyword tree page is handled by the second region, which throws
        /// after its loop if any keyword could not be deleted.
        /// </summary>
        private GridViewDeletionHelperResult DeleteSelectedRows(selectedManagementPage page)
        {
            // Starts out with default values. Pages that reach neither region, such as
            // Benutzerfelder and Bereinigung, get this result back unchanged, and nothing is
            // deleted.
            var result = new GridViewDeletionHelperResult();
            // Holds the most recent deletion failure, so that the loop can go on through the
            // remaining keywords before reporting it.
            Exception exDeletion = null;

            #region rohe Daten löschen

            GridView d = null;

            // Picks the grid view for the page. A page without a case here leaves d null and skips
            // the helper entirely.
            switch (page)
            {
                case selectedManagementPage.Bereiche:
                    d = gridBereiche;
                    break;
                case selectedManagementPage.Standorte:
                    d = gridStandorte;
                    break;
                case selectedManagementPage.Altersstufen:
                    d = gridAltersstufen;
                    break;
                case selectedManagementPage.Buchbänder:
                    d = gridBuchband;
                    break;
                case selectedManagementPage.Medientypen:
                    d = gridMedientypen;
                    break;
                case selectedManagementPage.Ausleihstapel:
                    d = gridAusleihstapel;
                    break;
                case selectedManagementPage.Leihergruppen:
                    d = gridLeihergruppen;
                    break;
                case selectedManagementPage.Sprachen:
                    d = gridSprachen;
                    break;
                case selectedManagementPage.Ausleihrechte:
                    d = gridAusleihrechte;
                    break;
                case selectedManagementPage.Anreden:
                    d = gridViewAnreden;
                    break;
                case selectedManagementPage.SchlagwortTypen:
                    d = gridViewSchlagwortTypen;
                    break;
            }

            if (d != null)
            {
                // The helper receives the grid view and this form as its owner; the helper's own
                // code defines what its third argument means.
                var deletionHelper = new VeldaLin.BaseLib.Controls.gridViewDeletionHelper(d, this, false);

                // Each entity type is passed as the generic argument so the helper can delete the
                // selected rows as that persistent class; the result is returned directly.
                switch (page)
                {
                    case selectedManagementPage.Bereiche:
                        return deletionHelper.DeleteSelectedGridItemsFromDatabase<dboBereich>(false);                            
                    case selectedManagementPage.Standorte:
                        return deletionHelper.DeleteSelectedGridItemsFromDatabase<dboStandort>(false);                            
                    case selectedManagementPage.Medientypen:
                        return deletionHelper.DeleteSelectedGridItemsFromDatabase<dboMedientyp>(false);                            
                    case selectedManagementPage.Buchbänder:
                        return deletionHelper.DeleteSelectedGridItemsFromDatabase<dboBuchband>(false);                            
                    case selectedManagementPage.Ausleihstapel:
                        return deletionHelper.DeleteSelectedGridItemsFromDatabase<dboAusleihstapel>(false);                            
                    case selectedManagementPage.Altersstufen:
                        return deletionHelper.DeleteSelectedGridItemsFromDatabase<dboAltersstufe>(false);                                                        
                    case selectedManagementPage.Leihergruppen:
                        return deletionHelper.DeleteSelectedGridItemsFromDatabase<dboLeihergruppen>(false);
                    case selectedManagementPage.Stichworte:                    
                        return deletionHelper.DeleteSelectedGridItemsFromDatabase<dboStichwort>(false);                            
                    case selectedManagementPage.Sprachen:
                        return deletionHelper.DeleteSelectedGridItemsFromDatabase<dboSprache>(false);
                    case selectedManagementPage.Ausleihrechte:
                        return deletionHelper.DeleteSelectedGridItemsFromDatabase<dboAusleihrechteStufe>(false);
                    case selectedManagementPage.Anreden:
                        return deletionHelper.DeleteSelectedGridItemsFromDatabase<dboAnrede>(false);
                    case selectedManagementPage.SchlagwortTypen:
                        return deletionHelper.DeleteSelectedGridItemsFromDatabase<dboStichwortTyp>(false);
                }
            }

            #endregion

            #region Stichworte löschen

            // The keyword tree deletes its records here because it is not a GridView. An empty
            // selection skips the whole region and returns a result with ReloadNeeded unset.
            if (page == selectedManagementPage.Stichworte && treeStichworte.Selection.Count > 0)
            {
                // The text switches between singular and plural forms. With three nodes selected,
                // it asks whether the 3 selected records should be deleted.
                var MessageText = treeStichworte.Selection.Count == 1 ? "Es wurde ein Datensatz gewählt. Datensatz löschen?" : string.Format("Es sind {0} Datensätze ausgewählt. Datensätze löschen?", treeStichworte.Selection.Count);
                var MessageTitle = treeStichworte.Selection.Count == 1 ? "Einen Datensatz löschen?" : string.Format("{0} Datensätze löschen?", treeStichworte.Selection.Count);

                // Starts as No, so deletion goes ahead only if the dialog explicitly returns Yes.
                DialogResult MessageBoxResult = DialogResult.No;
                // The message box is shown through the thread-safe invoker, and the answer is
                // written back into the captured local variable.
                SafeInvokeContext.ExecuteThreadSafe(new MethodInvoker(delegate
                {
                    MessageBoxResult = VeldaLinMessageBox.Show(this, MessageText, MessageTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                }));

                if (MessageBoxResult == DialogResult.Yes)
                {
                    // The bound records are collected before anything is deleted. Nodes that have
                    // no dboStichwort record behind them are skipped.
                    var rows = new List<dboStichwort>();

                    foreach (TreeListNode node in treeStichworte.Selection)
                    {
                        var row = treeStichworte.GetDataRecordByNode(node) as dboStichwort;
                        if (row != null)
                            rows.Add(row);
                    }

                    foreach (var b in rows)
                    {
                        // Each keyword gets its own session, so one keyword's changes are
                        // committed or fail separately from the others.
                        using (var s = new Session())
                        {
                            // Loads a fresh copy of the record in the new session by its ID,
                            // rather than using the object bound to the tree.
                            var doa = s.GetObjectByKey<dboStichwort>(b.ID);

                            // A keyword that is still linked to any media item is not deleted;
                            // only keywords with a null or empty Medien collection go on.
                            if (doa.Medien == null || doa.Medien.Count == 0)
                            {
                                // Child keywords are not deleted along with their parent. Each
                                // child is detached and becomes a top-level keyword.
                                if (doa.ChildrenKeyword != null && doa.ChildrenKeyword.Count > 0)
                                {
                                    // The children are copied into a list first. Clearing
                                    // ParentKeyword can remove a child from ChildrenKeyword, which
                                    // would change the collection while it is being enumerated.
                                    List<dboStichwort> childrenToDelete = new List<dboStichwort>();
                                    foreach (dboStichwort o in doa.ChildrenKeyword)
                                    {
                                        childrenToDelete.Add(o);
                                    }

                                    foreach (var child in childrenToDelete)
                                    {
                                        // Each child is saved on its own, so the parent reference
                                        // is cleared in the database before the parent is deleted.
                                        child.ParentKeyword = null;
                                        child.Save();
                                    }
                                }

                                s.Delete(doa);
                            }
                            else
                            {
                                // Records the refusal and moves on to the next keyword. If several
                                // keywords are refused, only the last exception is kept.
                                exDeletion = new VeldaLinWarningException("Ein Stichwort ist noch einem Medium zugewiesen");
                            }
                        }
                    }

                    // Set whenever the user confirmed, even if some keywords were refused, because
                    // others may have been deleted.
                    result.ReloadNeeded = true;
                }
            }



            #endregion

            // Thrown only after every selected keyword has been processed. DeleteSelected catches
            // it, shows it and reloads the page.
            if (exDeletion != null)
                throw exDeletion;        

            return result;
        }


        #region UI-Events








        /// <summary>
        /// Clicking a tab page reloads that page's data from the database.
        /// </summary>
        private void TabPageBereicheClick(object sender, EventArgs e)
        {
            LoadBereiche();
        }

        private void TabPageStandorteClick(object sender, EventArgs e)
        {
            LoadStandorte();
        }

        private void TabPageStichworteClick(object sender, EventArgs e)
        {
            LoadStichworte();
        }


        private void TabPageMedientypenClick(object sender, EventArgs e)
        {
            LoadMedientypen();
        }

        #endregion


  

        #region CreateNewXX / EditXX


        /// <summary>
        /// Creates a new language when called without an ID (-1), or edits the one with the given
        /// key. Nothing is saved unless the dialog returns OK and no other language already has the
        /// same name.
        /// </summary>
        private void CreateOrEditSprache(int spracheId = -1)
        {
            //Datensatz anlegen/editieren      
            using (var s = new Session())
            {
                try
                {
                    // A non-default ID is looked up in this method's session; otherwise a new
                    // unsaved object is created in that same session.
                    var neueSprache = spracheId != -1 ? s.GetObjectByKey<dboSprache>(spracheId) : new dboSprache(s);

                    // Places the dialog 15 pixels right and 30 pixels below the grid control's
                    // top-left corner, converted from tab coordinates to screen coordinates.
                    using (var frm = new frmEditSprache(neueSprache) { Location = mainTab.PointToScreen(new Point(gridControlSprachen.Location.X + 15, gridControlSprachen.Location.Y + 30)) })
                    {
                        if (frm.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                        {
                            // The ID filter leaves out the record being edited. Example: renaming
                            // ID 5 to "Deutsch" builds the criteria Name LIKE 'Deutsch' AND ID <>
                            // 5, so only another record named Deutsch counts as a duplicate. The
                            // name is passed through EscapedString.Escape before it is inserted.
                            var spracheExist = DataLayer.DoesObjectExist<dboSprache>(string.Format("Name LIKE '{0}' AND ID <> {1}", EscapedString.Escape(frm.Sprache.Name), frm.Sprache.ID), s);

                            if (!spracheExist)
                            {
                                neueSprache.Save();
                                // Saving comes first, so the record has its stored ID before
                                // UpdateRow looks it up. A new record is not in the grid yet, so
                                // UpdateRow ends up calling LoadSprachen.
                                UpdateRow(neueSprache.ID, selectedManagementPage.Sprachen);
                            }
                            else
                            {
                                // The duplicate warning is caught by the catch block below and
                                // shown through the error handler; the record is not saved.
                                throw new VeldaLinWarningException("Eine Sprache mit dem selben Namen existiert bereits.");
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    ErrorHandler.HandleCatchedException(ex);
                }
            }
        }

        /// <summary>
        /// Same create-or-edit flow as CreateOrEditSprache, applied to borrower groups: -1 creates
        /// a new group, any other ID edits an existing one.
        /// </summary>
        private void CreateOrEditLeihergruppe(int leihergruppeId = -1)
        {
            //Datensatz anlegen/editieren      
            using (var s = new Session())
            {
                try
                {
                    var neueLeihergruppe = leihergruppeId != -1 ? s.GetObjectByKey<dboLeihergruppen>(leihergruppeId) : new dboLeihergruppen(s);

                    using (var frm = new frmEditLeihergruppe(neueLeihergruppe) { Location = mainTab.PointToScreen(new Point(gridControlLeihergruppen.Location.X + 15, gridControlLeihergruppen.Location.Y + 30)) })
                    {
                        if (frm.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                        {
                            // Rejects a name already used by a different borrower group; the
                            // record's own ID is excluded from the check.
                            var leihergruppeExist = DataLayer.DoesObjectExist<dboLeihergruppen>(string.Format("Name LIKE '{0}' AND ID <> {1}", EscapedString.Escape(frm.Leihergruppe.Name), frm.Leihergruppe.ID), s);

                            if (!leihergruppeExist)
                            {
                                neueLeihergruppe.Save();
                                // Refreshes only the borrower group page's row, or reloads that
                                // page when the row is not found.
                                UpdateRow(neueLeihergruppe.ID, selectedManagementPage.Leihergruppen);
                            }
                            else
                            {
                                throw new VeldaLinWarningException("Eine Leihergruppe mit dem selben Namen existiert bereits.");
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    ErrorHandler.HandleCatchedException(ex);
                }
            }
        }
        

        /// <summary>
        /// Create-or-edit flow for loan stacks: -1 creates a new stack, a key edits an existing
        /// one, and the duplicate-name check runs before saving.
        /// </summary>
        private void CreateOrEditAusleihstapel(int ausleihstapelId = -1)
        {
            //Datensatz anlegen/editieren      
            using (var s = new Session())
            {
                try
                {
                    var neuerAusleihstapel = ausleihstapelId != -1 ? s.GetObjectByKey<dboAusleihstapel>(ausleihstapelId) : new dboAusleihstapel(s);

                    using (var frm = new frmEditAusleihstapel(neuerAusleihstapel) { Location = mainTab.PointToScreen(new Point(gridControlAusleihstapel.Location.X + 15, gridControlAusleihstapel.Location.Y + 30)) })
                    {
                        if (frm.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                        {
                            // Checks for another loan stack with the same name, excluding this one
                            // by its ID.
                            var userExist = DataLayer.DoesObjectExist<dboAusleihstapel>(string.Format("Name LIKE '{0}' AND ID <> {1}", EscapedString.Escape(frm.Ausleihstapel.Name), frm.Ausleihstapel.ID), s);

                            if (!userExist)
                            {
                                neuerAusleihstapel.Save();
                                UpdateRow(neuerAusleihstapel.ID, selectedManagementPage.Ausleihstapel);
                            }
                            else
                            {
                                throw new VeldaLinWarningException("Ein Ausleihstapel mit dem selben Namen existiert bereits.");
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    ErrorHandler.HandleCatchedException(ex);
                }
            }
        }


        /// <summary>
        /// Create-or-edit flow for borrowing rights levels, with the same duplicate-name rule and
        /// the same UpdateRow refresh.
        /// </summary>
        private void CreateOrEditAusleihrechte(int ausleihrechteId = -1)
        {
            //Datensatz anlegen/editieren      
            using (var s = new Session())
            {
                try
                {
                    var neuerAusleihrechte = ausleihrechteId != -1 ? s.GetObjectByKey<dboAusleihrechteStufe>(ausleihrechteId) : new dboAusleihrechteStufe(s);

                    using (var frm = new frmEditAusleihrechte(neuerAusleihrechte) { Location = mainTab.PointToScreen(new Point(gridControlAusleihrechte.Location.X + 15, gridControlAusleihrechte.Location.Y + 30)) })
                    {
                        if (frm.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                        {
                            // The check compares against other dboAusleihrechteStufe records only,
                            // leaving out this record's ID.
                            var ausleihrechteExist = DataLayer.DoesObjectExist<dboAusleihrechteStufe>(string.Format("Name LIKE '{0}' AND ID <> {1}", EscapedString.Escape(frm.Ausleihrechte.Name), frm.Ausleihrechte.ID), s);

                            if (!ausleihrechteExist)
                            {
                                neuerAusleihrechte.Save();
                                UpdateRow(neuerAusleihrechte.ID, selectedManagementPage.Ausleihrechte);
                            }
                            else
                            {
                                throw new VeldaLinWarningException("Ein Ausleihrecht mit dem selben Namen existiert bereits.");
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    ErrorHandler.HandleCatchedException(ex);
                }
            }
        }



        /// <summary>
        /// Create-or-edit flow for book volume records. It uses the frmEditReihe dialog, and its
        /// duplicate message refers to a series.
        /// </summary>
        private void CreateOrEditBuchband(int buchbandId = -1)
        {
            //Datensatz anlegen/editieren      
            using (var s = new Session())
            {
                try
                {
                    var neueBuchband = buchbandId != -1 ? s.GetObjectByKey<dboBuchband>(buchbandId) : new dboBuchband(s);

                    using (var frm = new frmEditReihe(neueBuchband) { Location = mainTab.PointToScreen(new Point(gridControlBuchband.Location.X + 15, gridControlBuchband.Location.Y + 30)) })
                    {
                        if (frm.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                        {
                            // The name and ID come from the dialog's Buchband property, while Save
                            // is called on the local object that was handed to the dialog.
                            var buchbandExist = DataLayer.DoesObjectExist<dboBuchband>(string.Format("Name LIKE '{0}' AND ID <> {1}", EscapedString.Escape(frm.Buchband.Name), frm.Buchband.ID), s);

                            if (!buchbandExist)
                            {
                                neueBuchband.Save();
                                UpdateRow(neueBuchband.ID, selectedManagementPage.Buchbänder);
                            }
                            else
                            {
                                throw new VeldaLinWarningException("Eine Reihe mit dem selben Namen existiert bereits.");
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    ErrorHandler.HandleCatchedException(ex);
                }
            }
        }


        /// <summary>
        /// Create-or-edit flow for age levels. Here the dialog exposes its record through the
        /// GetAltersstufe method instead of a property.
        /// </summary>
        private void CreateOrEditAltersstufe(int altersstufeId = -1)
        {
            //Datensatz anlegen/editieren      
            using (var s = new Session())
            {
                try
                {
                    var neueAltersstufe = altersstufeId != -1 ? s.GetObjectByKey<dboAltersstufe>(altersstufeId) : new dboAltersstufe(s);

                    using (var frm = new frmEditAltersstufe(neueAltersstufe) { Location = mainTab.PointToScreen(new Point(gridControlAltersstufen.Location.X + 15, gridControlAltersstufen.Location.Y + 30)) })
                    {
                        if (frm.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                        {
                            // GetAltersstufe is called once for the name and once for the ID used
                            // in the duplicate check.
                            var altersstufeExist = DataLayer.DoesObjectExist<dboAltersstufe>(string.Format("Name LIKE '{0}' AND ID <> {1}", EscapedString.Escape(frm.GetAltersstufe().Name), frm.GetAltersstufe().ID), s);

                            if (!altersstufeExist)
                            {
                                neueAltersstufe.Save();
                                UpdateRow(neueAltersstufe.ID, selectedManagementPage.Altersstufen);
                            }
                            else
                            {
                                throw new VeldaLinWarningException("Eine Altersstufe mit dem selben Namen existiert bereits.");
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    ErrorHandler.HandleCatchedException(ex);
                }
            }
        }



        /// <summary>
        /// Create-or-edit flow for keywords. The dialog also receives this method's session, so any
        /// objects it loads belong to the same session as the keyword being saved.
        /// </summary>
        private void CreateOrEditStichwort(int stichwortId = -1)
        {
            //Datensatz anlegen/editieren      
            using (var s = new Session())
            {
                try
                {
                    var neuesStichwort = stichwortId != -1 ? s.GetObjectByKey<dboStichwort>(stichwortId) : new dboStichwort(s);

                    // Positions the dialog relative to the keyword tree instead of a grid control.
                    using (var frm = new frmEditStichwort(neuesStichwort, s) { Location = mainTab.PointToScreen(new Point(treeStichworte.Location.X + 15, treeStichworte.Location.Y + 30)) })
                    {
                        if (frm.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                        {
                            // Duplicate names are rejected across all keywords, not only among
                            // keywords under the same parent.
                            var stichwortExist = DataLayer.DoesObjectExist<dboStichwort>(string.Format("Name LIKE '{0}' AND ID <> {1}", EscapedString.Escape(frm.Stichwort.Name), frm.Stichwort.ID), s);

                            if (!stichwortExist)
                            {
                                neuesStichwort.Save();
                                // Passes the Stichworte page, but UpdateRow's tree branch only
                                // runs if the form is currently showing that page.
                                UpdateRow(neuesStichwort.ID, selectedManagementPage.Stichworte);
                            }
                            else
                            {
                                throw new VeldaLinWarningException("Ein Stichwort mit dem selben Namen existiert bereits.");
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    ErrorHandler.HandleCatchedException(ex);
                }
            }
        }


        #endregion





    }
}
