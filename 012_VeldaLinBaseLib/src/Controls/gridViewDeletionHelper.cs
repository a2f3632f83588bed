/*
 * Deletes the rows selected in a DevExpress grid from the XPO database after a Yes/No
 * confirmation. Each selected row is mapped to its numeric ID by GetObjectId and reloaded as type
 * T in a dedicated session inside one transaction. CanDeleteObject then checks it, and it is
 * either archived (recycle-bin mode for books and Leiher) or deleted. PreSteps clears the
 * Vorgemerkt or Verliehen flag of the medium behind a dboVormerkung or dboHistory before deletion,
 * and after commit PostSteps refreshes those media in a fresh session. The caller learns from
 * ReloadNeeded whether to reload the grid.
 */
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.Data.XPO;
using VeldaLin.BaseLib.Controls.Dialogs;

namespace VeldaLin.BaseLib.Controls
{
	/// <summary>
	/// Bound to one grid view and one owner form for its lifetime; the form hosts the confirmation
	/// dialog and the progress display.
	/// </summary>
	public class gridViewDeletionHelper
	{
        readonly GridView _gridView;
        readonly VeldaLinBaseForm _parentForm;
        /// <summary>
        /// When true, unarchived dboBook and dboLeiher records are flagged Archiviert instead of
        /// being deleted; every other type is deleted as usual.
        /// </summary>
        readonly bool _useRecycleBin;

        public gridViewDeletionHelper(GridView gridView, VeldaLinBaseForm parentForm, bool useRecycleBin = false)
        {
            _gridView = gridView;
            _parentForm = parentForm;
            _useRecycleBin = useRecycleBin;
        }
        /// <summary>
        /// T must match the type of the selected rows, since each ID is looked up with
        /// GetObjectByKey&lt;T&gt;. With granularDeletion true, the first record that is refused or
        /// fails to delete aborts the run and rolls back every change. With false, such records are
        /// skipped, the rest are committed, and the last such exception is thrown only after the
        /// commit.
        /// </summary>
        public GridViewDeletionHelperResult DeleteSelectedGridItemsFromDatabase<T>(bool granularDeletion = false)
        {
            var result = new GridViewDeletionHelperResult();

            // Record historie entries, so we can update their medien after deletion of selected gridview entry
            var updateHistories = new List<int>();
            // Keeps only the most recent skipped failure; earlier ones are overwritten.
            Exception granular = null;
            using (Session deleteSession = new Session())
            {
                try
                {
                    // Any other view info type skips everything and returns a result with
                    // ReloadNeeded false.
                    if (_gridView.GetViewInfo() is GridViewInfo)
                    {

                        var selectedGridRecordsCount = _gridView.SelectedRowsCount;

                        // Exactly 1 gets the singular wording; every other count, including 0,
                        // puts the number into both text and title.
                        var messageText = selectedGridRecordsCount == 1
                            ? "Es wurde ein Datensatz gewählt. Datensatz löschen?"
                            : $"Es sind {selectedGridRecordsCount} Datensätze ausgewählt. Datensätze löschen?";

                        var messageTitle = selectedGridRecordsCount == 1
                            ? "Einen Datensatz löschen?"
                            : $"{selectedGridRecordsCount} Datensätze löschen?";

                        var messageBoxResult = DialogResult.No;
                        // The dialog is shown through the form's SafeInvokeContext and writes its
                        // answer into the captured local, which stays No unless the user picks
                        // Yes; only Yes continues.
                        _parentForm.SafeInvokeContext.ExecuteThreadSafe(new MethodInvoker(() =>
                        {
                            messageBoxResult = VeldaLinMessageBox.Show(_parentForm, messageText, messageTitle,
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        }));
                        if (messageBoxResult == DialogResult.Yes)
                        {
                            using (new WorkingProgressHelper("Datensätze werden gelöscht", _parentForm))
                            {
                                var tableIndices = new List<int>(selectedGridRecordsCount);
                                for (var i = 0; i < selectedGridRecordsCount; i++)
                                {
                                    // Maps each selected position to its row handle, then to the
                                    // row object, then to its ID.
                                    tableIndices.Add(GetObjectId(_gridView.GetRow(_gridView.GetSelectedRows()[i])));
                                }
                                deleteSession.BeginTransaction();
                                // The query is lazy, so each lookup runs in deleteSession while
                                // the loop below enumerates it, inside the transaction begun just
                                // before. Entries of -1 are filtered out: with three selected
                                // rows, one of them of an unlisted type, only two objects are
                                // loaded.
                                var databaseObjects = tableIndices.Where(index=>index != -1).Select(medienId => deleteSession.GetObjectByKey<T>(medienId));
                                foreach (var databaseObject in databaseObjects)
                                {
                                    // A refused record throws in granular mode, which the outer
                                    // catch turns into a rollback; otherwise it is remembered and
                                    // left untouched while the loop moves on.
                                    if (!CanDeleteObject(databaseObject))
                                    {
                                        if (granularDeletion)
                                        {
                                            throw new ArgumentException("Der gewählte Datensatz kann nicht gelöscht werden, " +
                                                                        "da er mit einem anderen Datensatz in Beziehung steht (z.B. Medium verliehen).");
                                        }
                                        granular = new ArgumentException("Der gewählte Datensatz kann nicht gelöscht werden, " +
                                                                      "da er mit einem anderen Datensatz in Beziehung steht (z.B. Medium verliehen).");
                                        continue;
                                    }
                                    // The medium flags are read before PreSteps changes them, so
                                    // the catch below can write the old value back.
                                    var vormerkungMedium = (databaseObject as dboVormerkung)?.Medium;
                                    var vorgemerktBefore = vormerkungMedium?.Vorgemerkt;
                                    var historyMedium = (databaseObject as dboHistory)?.Medium;
                                    var verliehenBefore = historyMedium?.Verliehen;
                                    PreSteps(databaseObject);
                                    // The medium's ID is queued for PostSteps before the delete is
                                    // attempted, so that medium is refreshed even if this deletion
                                    // fails in non-granular mode.
                                    switch (databaseObject)
                                    {
                                        case dboHistory history:
                                            updateHistories.Add(history.Medium.ID);
                                            break;
                                        case dboVormerkung vormerkung:
                                            updateHistories.Add(vormerkung.Medium.ID);
                                            break;
                                    }
                                    try
                                    {
                                        // Books and Leiher that are already archived fall through
                                        // to a real delete, so deleting them again in recycle-bin
                                        // mode removes them.
                                        if (_useRecycleBin && databaseObject is dboBook && (databaseObject as dboBook).Archiviert == false)
                                        {
                                            var bookToArchive = (databaseObject as dboBook);
                                            bookToArchive.Archiviert = true;
                                            bookToArchive.Save();
                                        }
                                        else if (_useRecycleBin && databaseObject is dboLeiher && (databaseObject as dboLeiher).Archiviert == false)
                                        {
                                            var leiherToArchive = (databaseObject as dboLeiher);
                                            leiherToArchive.Archiviert = true;
                                            leiherToArchive.Save();
                                        }
                                        else
                                        {
                                            // Reached for every type other than book and Leiher,
                                            // for those when the recycle bin is off, and for
                                            // records already archived.
                                            deleteSession.Delete(databaseObject);
                                        }
                                    }
                                    catch (Exception e)
                                    {
                                        // Rethrowing lets the outer catch roll back the whole
                                        // transaction, including the flags changed by PreSteps.
                                        if (granularDeletion)
                                        {
                                            throw;
                                        }

                                        // The record stays, so its medium flag gets its earlier
                                        // value back.
                                        if (vormerkungMedium != null && vorgemerktBefore.HasValue)
                                        {
                                            vormerkungMedium.Vorgemerkt = vorgemerktBefore.Value;
                                            vormerkungMedium.Save();
                                        }
                                        if (historyMedium != null && verliehenBefore.HasValue)
                                        {
                                            historyMedium.Verliehen = verliehenBefore.Value;
                                            historyMedium.Save();
                                        }

                                        // Stored for the throw after commit; the loop continues
                                        // with the next record.
                                        granular = e;
                                    }

                                }
                                // In non-granular mode this commits every successful change even
                                // when some records were skipped.
                                deleteSession.CommitTransaction();

                                if (updateHistories.Count > 0)
                                {
                                    // use updated session to update historie entries
                                    using (Session updateHistorySession = new Session())
                                    {
                                        foreach (int updateId in updateHistories)
                                        {
                                            // Loads each queued medium ID as a dboBook in a
                                            // separate session opened after the commit; a result
                                            // that is not a dboBook is ignored, and an ID queued
                                            // twice is refreshed twice.
                                            PostSteps(updateHistorySession.GetObjectByKey<dboBook>(updateId));
                                        }
                                    }
                                }
                                // Set only after a confirmed run; when the user answers No the
                                // result keeps ReloadNeeded false.
                                result.ReloadNeeded = true;
                            }
                        }
                    }
                }
                catch (Exception err)
                {
                    // Undoes every save and delete from this run, including the PreSteps flag
                    // changes, before the exception is passed on.
                    if (deleteSession.InTransaction)
                    {
                        deleteSession.RollbackTransaction();
                    }

                    throw err;
                }

                // Thrown after the commit, so the caller gets an exception instead of the result
                // even though the other records were already deleted or archived.
                if (granular != null)
                {
                    throw granular;
                }
            }

            return result;
        }

        /// <summary>
        /// Runs inside deleteSession's transaction, so these saves are committed or rolled back
        /// together with the deletion.
        /// </summary>
        static void PreSteps(object databaseObject)
        {
            if (databaseObject is dboVormerkung vormerkung)
            {
                vormerkung.Medium.Vorgemerkt = false;
                vormerkung.Medium.Save();
            }
            if (!(databaseObject is dboHistory historie))
            {
                return;
            }

            historie.Medium.Verliehen = false;
            historie.Medium.Save();
        }
        /// <summary>
        /// Only books are refreshed; Save runs after UpdateMedienAusleihDetails so whatever that
        /// call changes is stored.
        /// </summary>
        static void PostSteps(object databaseObject)
        {
            if (databaseObject is dboBook book)
            {
                book.UpdateMedienAusleihDetails();
                book.Save();
            }
        }

        /// <summary>
        /// Decides per concrete type whether a record may go; most types require that no media or
        /// other records still refer to it.
        /// </summary>
        static bool CanDeleteObject(object databaseObject)
        {
            switch (databaseObject)
            {
                case dboBook book:
                    {
                        // A book must have no reservations and only closed history entries, and
                        // must not be Gesperrt.
                        return book.Vormerkungen.Count == 0 &&
                               book.Historie.All(h => h.Abgeschlossen) && !book.Gesperrt;
                    }
                case dboVerlag verlag:
                    {
                        return verlag.Medien.Count == 0;
                    }
                case dboAutor autor:
                    {
                        return autor.Medien.Count == 0;
                    }
                case dboLeiher leiher:
                    {
                        return leiher.Historie.All(h => h.Abgeschlossen) && leiher.Vormerkungen.Count == 0;
                    }
                case dboUser user:
                    {
                        // The user named system can never be deleted; any other user can.
                        return user.Name != "system";
                    }
                case dboDatei datei:
                    {
                        return true;
                    }
                case dboArtikel artikel:
                    {
                        return artikel.Rechnungen.Count == 0;
                    }
                case dboVormerkung vormerkung:
                    {
                        return true;
                    }
                case dboStandort standort:
                    {
                        return standort.Medien.Count == 0;
                    }
                case dboBereich bereich:
                    {
                        return bereich.Medien.Count == 0;
                    }
                case dboMedientyp medientyp:
                    {
                        return medientyp.Medien.Count == 0 && !medientyp.Standardtyp; // Standardtyp should not be deletable
                    }
                case dboBuchband buchband:
                    {
                        return buchband.Medien.Count == 0;
                    }
                case dboAusleihstapel ausleihstapel:
                    {
                        return ausleihstapel.Medien.Count == 0;
                    }
                case dboAltersstufe altersstufe:
                    {
                        return altersstufe.Medien.Count == 0;
                    }
                case dboSprache sprache:
                    {
                        return sprache.Medien.Count == 0;
                    }
                case dboLeihergruppen leihergruppen:
                    {
                        return leihergruppen.Leiher.Count == 0;
                    }
                case dboAusleihrechteStufe ausleihrechteStufe:
                    {
                        return ausleihrechteStufe.Medien.Count == 0 && ausleihrechteStufe.Leiher.Count == 0;
                    }
                case dboAnrede anrede:
                    {
                        // The number of Leiher whose Anrede refers to this record's ID is counted
                        // in the record's own session.
                        var count = DataLayer.GetObjectCount<dboLeiher>(anrede.Session,
                            new BinaryOperator("Anrede", anrede.ID));
                        return count == 0;
                    }
                case dboHistory historie:
                    {
                        //historie can be deleted without relations to other tables
                        return true;
                    }
                // Types without a case here, such as dboRechnung, are always refused.
                default:
                    return false;

            }
        }
        /// <summary>
        /// Returns the ID of any listed type; -1 marks a row object of an unlisted type or null,
        /// which the caller filters out.
        /// </summary>
        static int GetObjectId(object p)
        {
            switch (p)
            {
                case dboBook book:
                    {
                        return book.ID;
                    }
                case dboVerlag verlag:
                    {
                        return verlag.ID;
                    }
                case dboAutor autor:
                    {
                        return autor.ID;
                    }
                case dboLeiher leiher:
                    {
                        return leiher.ID;
                    }
                case dboUser user:
                    {
                        return user.ID;
                    }
                case dboDatei datei:
                    {
                        return datei.ID;
                    }
                case dboArtikel artikel:
                    {
                        return artikel.ID;
                    }
                case dboRechnung rechnung:
                    {
                        return rechnung.ID;
                    }
                case dboVormerkung vormerkung:
                    {
                        return vormerkung.ID;
                    }
                case dboStandort standort:
                    {
                        return standort.ID;
                    }
                case dboBereich bereich:
                    {
                        return bereich.ID;
                    }
                case dboMedientyp medientyp:
                    {
                        return medientyp.ID;
                    }
                case dboBuchband buchband:
                    {
                        return buchband.ID;
                    }
                case dboAusleihstapel ausleihstapel:
                    {
                        return ausleihstapel.ID;
                    }
                case dboAltersstufe altersstufe:
                    {
                        return altersstufe.ID;
                    }
                case dboSprache sprache:
                    {
                        return sprache.ID;
                    }
                case dboLeihergruppen leihergruppen:
                    {
                        return leihergruppen.ID;
                    }
                case dboAusleihrechteStufe ausleihrechteStufe:
                    {
                        return ausleihrechteStufe.ID;
                    }
                case dboAnrede anrede:
                    {
                        return anrede.ID;
                    }
                case dboHistory historie:
                    {
                        return historie.ID;
                    }
                default:
                    return -1;
            }
        }
    }
    /// <summary>
    /// Returned to the caller only when no failure was remembered; ReloadNeeded is true only after
    /// a confirmed run.
    /// </summary>
    public class GridViewDeletionHelperResult
    {
        public bool ReloadNeeded { get; set; }
    }
}
