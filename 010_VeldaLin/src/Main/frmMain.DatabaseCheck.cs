/*
 * Runs a fixed sequence of repair passes over the library database and records when the check last
 * ran. The early passes use raw SQL through NativeDatabaseInterface. An outer reader walks a table
 * while a second interface per record runs the lookups, updates or count queries; rows to delete
 * are collected and removed after the reader is closed. The later passes load XPO collections in
 * sessionObject, fix objects in memory and save them. Every pass has its own try/catch, so a
 * failure is logged and the next pass still runs. All passes share the progress text,
 * SetStatusBarValues, the CancelLongRunningTask flag and the global
 * DataStoreNotification.DisableNotifications switch, which the final finally block always turns
 * back off.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Localization;
using DevExpress.XtraEditors;
using System.Data.SQLite;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Utils;
using VeldaLin.BaseLib;
using VeldaLin.BaseLib.ExtensionMethods;
using VeldaLin.BaseLib.Controls.Dialogs;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.BaseLib.ORM;
using VeldaLin.Data;
using VeldaLin.Data.XPO;
using VeldaLin.Data.XPO.DataStoreNotifications;
using VeldaLin.Data.XPO.ISBN;
using VeldaLin.Modules.Signaturen;
using Singleton = VeldaLin.BaseLib.Singleton;

namespace VeldaLin.Main
{
    public partial class frmMain : VeldaLinBaseForm
    {
        #region Methods

        /// <summary>
        /// sessionObject must be an open XPO session; every object-based pass loads, changes and
        /// deletes through it, and the lookups of fallback ids by name in the first pass also use
        /// it.
        /// </summary>
        private void DoDatabaseCheck(Session sessionObject)
        {
            try
            {
                try
                {
                    // Shared progress counter for the XPO-based passes. The raw-SQL passes use
                    // their own local counters, so it is still 0 when the duplicate-keyword pass
                    // first uses it; later passes reset it before use.
                    int loopCounter = 0;

                    #region Check "Buecher"

                    try
                    {
                        // Text picked up by the progress display while this pass runs; each pass
                        // overwrites it with its own label.
                        _backgroundStepDisplayText = "Datenbankprüfung (Mediengrunddaten)";

                        using (var ni = new NativeDatabaseInterface())
                        {
                            // The total is read first so SetStatusBarValues can show position
                            // against it. currentCount is raised before the call, so with 200
                            // books the display runs from 1 of 200 up to 200 of 200.
                            var bookCount = ni.getScalarInt("select count(*) from books");
                            var currentCount = 0;

                            // The reader on ni stays open for the whole loop. Each record gets its
                            // own ni2 instance, so lookups and updates run beside the open reader
                            // and are released when the using block ends.
                            ni.openDataReader("select * from books");
                            // Cancelling only stops the walk. Updates already written for earlier
                            // books stay in place.
                            while (ni.hasMoreRecords() && !CancelLongRunningTask)
                            {
                                using (var ni2 = new NativeDatabaseInterface())
                                {
                                    currentCount++;
                                    SetStatusBarValues(bookCount, currentCount);
                                    // bid identifies the book row, and every update below is
                                    // limited to it.
                                    var mediumId = ni.getIntFieldFromReader("bid");

                                    // Bereich
                                    int countBereich = ni2.getScalarInt(string.Format("select count(*) from bereiche where bid = {0}", ni.getIntFieldFromReader("bbereich")));
                                    // A count of 0 means bbereich points to a missing bereiche
                                    // row. Example: a book has bbereich 7 and no row with bid 7
                                    // exists. The book is then repointed to the id that DataLayer
                                    // finds for the name "keine Angabe".
                                    if (countBereich == 0)
                                    {

                                        ni2.executeSql(string.Format("update books set bbereich = {0} where bid = {1}",
                                            DataLayer.SearchBereichIdByName("keine Angabe", sessionObject), mediumId));
                                        Singleton.Manager.LogWarning("frmMain", "DoDatabaseCheck", "Prüfung referentielle Integrität: Bereich für Buch-ID {0} nicht vorhanden.", mediumId);
                                    }

                                    // Medientyp
                                    int countMedientyp = ni2.getScalarInt(string.Format("select count(*) from medientyp where typid = {0}", ni.getIntFieldFromReader("bmedientyp")));
                                    // Unlike the other references, a missing media type falls back
                                    // to the type named "Buch" rather than to "keine Angabe".
                                    if (countMedientyp == 0)
                                    {

                                        ni2.executeSql(string.Format("update books set bmedientyp = {0} where bid = {1}",
                                            DataLayer.SearchMedientypIdByName("Buch", sessionObject), mediumId));
                                        Singleton.Manager.LogWarning("frmMain", "DoDatabaseCheck", "Prüfung referentielle Integrität: Medientyp für Buch-ID {0} nicht vorhanden.", mediumId);
                                    }

                                    // Standort
                                    int countStandort = ni2.getScalarInt(string.Format("select count(*) from standorte where stid = {0}", ni.getIntFieldFromReader("bstandort")));
                                    // Same repair for a missing location, using the location named
                                    // "keine Angabe".
                                    if (countStandort == 0)
                                    {
                                        ni2.executeSql(string.Format("update books set bstandort = {0} where bid = {1}",
                                            DataLayer.SearchStandortIdByName("keine Angabe", sessionObject), mediumId));
                                        Singleton.Manager.LogWarning("frmMain", "DoDatabaseCheck", "Prüfung referentielle Integrität: Standort für Buch-ID {0} nicht vorhanden.", mediumId);
                                    }

                                    // Autor
                                    int countAutor = ni2.getScalarInt(string.Format("select count(*) from autor where aid = {0}", ni.getIntFieldFromReader("bautor")));
                                    // Same repair for a missing author, using the author named
                                    // "keine Angabe".
                                    if (countAutor == 0)
                                    {
                                        ni2.executeSql(string.Format("update books set bautor = {0} where bid = {1}",
                                            DataLayer.SearchAutorIdByName("keine Angabe", sessionObject), mediumId));
                                        Singleton.Manager.LogWarning("frmMain", "DoDatabaseCheck", "Prüfung referentielle Integrität: Autor für Buch-ID {0} nicht vorhanden.", mediumId);
                                    }

                                    // Verlag
                                    int countVerlag = ni2.getScalarInt(string.Format("select count(*) from verlage where vid = {0}", ni.getIntFieldFromReader("bverlag")));
                                    // Same repair for a missing publisher, using the publisher
                                    // named "keine Angabe".
                                    if (countVerlag == 0)
                                    {
                                        ni2.executeSql(string.Format("update books set bverlag = {0} where bid = {1}",
                                            DataLayer.SearchVerlagIdByName("keine Angabe", sessionObject), mediumId));
                                        Singleton.Manager.LogWarning("frmMain", "DoDatabaseCheck", "Prüfung referentielle Integrität: Verlag für Buch-ID {0} nicht vorhanden.", mediumId);
                                    }

                                    // Titel
                                    if (string.IsNullOrEmpty(ni.getFieldFromReader("btitel")))
                                    {
                                        // The replacement text is passed with its single quotes
                                        // because it is placed straight into the SQL as a string
                                        // literal. A null or empty title both trigger this.
                                        ni2.executeSql(string.Format("update books set btitel = {0} where bid = {1}",
                                            "'keine Titelangabe'", mediumId));
                                        Singleton.Manager.LogWarning("frmMain", "DoDatabaseCheck", "Prüfung referentielle Integrität: Titel für Buch-ID {0} nicht vorhanden.", mediumId);
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Catches only this pass, so an error here still lets the history pass
                        // run.
                        Singleton.Manager.LogError("frmMain", "DoDatabaseCheck", ex);
                    }

                    #endregion

                    #region Check "History

                    try
                    {
                        _backgroundStepDisplayText = "Datenbankprüfung (Historie)";

                        // Each raw-SQL pass opens its own interface, and it is disposed when the
                        // pass ends.
                        using (var ni = new NativeDatabaseInterface())
                        {
                            var loopcounter = 0;

                            // Counter and total drive the progress bar. The counter is raised
                            // before reporting, so the display runs from 1 to historyCount.
                            var historyCount = ni.getScalarInt("select count(*) from history");
                            ni.openDataReader("select * from history");
                            // History ids found invalid are only collected while the reader is
                            // open. They are deleted after it is closed.
                            var deleteList = new List<int> { };

                            while (ni.hasMoreRecords() && !CancelLongRunningTask)
                            {
                                loopcounter++;
                                SetStatusBarValues(historyCount, loopcounter);

                                using (var ni2 = new NativeDatabaseInterface())
                                {
                                    // An entry is invalid if its borrower (lid) or its book (bid)
                                    // no longer exists. Because || short-circuits, the books
                                    // lookup is skipped once the borrower is already missing.
                                    if (ni2.getScalarInt(string.Format("select count(*) from leiher where lid = {0}", ni.getIntFieldFromReader("lid"))) == 0 ||
                                        ni2.getScalarInt(string.Format("select count(*) from books where bid = {0}", ni.getIntFieldFromReader("bid"))) == 0)
                                    {
                                        Singleton.Manager.LogError("frmMain", "DoDatabaseCheck", "Referenzprüfung: Ungültiger Historieneintrag");
                                        deleteList.Add(ni.getIntFieldFromReader("histid"));
                                    }
                                }
                            }

                            // The reader must be closed before ni can run the delete statements on
                            // the same table.
                            ni.closeDataReader();
                            foreach (int histId in deleteList)
                            {
                                // One delete per collected id. Ids are ints, so the concatenated
                                // statement holds only digits.
                                ni.executeSql("delete from history where histid = " + histId);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Singleton.Manager.LogError("frmMain", "DoDatabaseCheck", ex);
                    }

                    #endregion

                    #region Check "vorgaenge"

                    try
                    {
                        _backgroundStepDisplayText = "Datenbankprüfung (Vorgänge)";

                        using (var ni = new NativeDatabaseInterface())
                        {
                            var loopcounter = 0;

                            // Same scheme as the history pass, applied to vorgaenge and keyed by
                            // vid.
                            var vorgangCount = ni.getScalarInt("select count(*) from vorgaenge");
                            ni.openDataReader("select * from vorgaenge");
                            var deleteList = new List<int> { };

                            while (ni.hasMoreRecords() && !CancelLongRunningTask)
                            {
                                // Here progress is reported before the increment, so with 50 rows
                                // the display runs from 0 to 49.
                                SetStatusBarValues(vorgangCount, loopcounter);
                                loopcounter++;

                                using (var ni2 = new NativeDatabaseInterface())
                                {
                                    // A process is kept only if both its borrower and its book
                                    // still exist.
                                    if (ni2.getScalarInt(string.Format("select count(*) from leiher where lid = {0}", ni.getIntFieldFromReader("lid"))) == 0 ||
                                        ni2.getScalarInt(string.Format("select count(*) from books where bid = {0}", ni.getIntFieldFromReader("bid"))) == 0)
                                    {
                                        Singleton.Manager.LogError("frmMain", "DoDatabaseCheck", "Referenzprüfung: Ungültiger Vorgang");
                                        deleteList.Add(ni.getIntFieldFromReader("vid"));
                                    }
                                }
                            }

                            // Deletions wait until the reader is closed, as in the history pass.
                            ni.closeDataReader();
                            foreach (int vorgangId in deleteList)
                            {
                                ni.executeSql("delete from vorgaenge where vid = " + vorgangId);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Singleton.Manager.LogError("frmMain", "DoDatabaseCheck", ex);
                    }

                    #endregion

                    #region Check "StichworteBooks" (Referenzen)

                    try
                    {
                        _backgroundStepDisplayText = "Datenbankprüfung (Stichworte 1)";

                        using (var ni = new NativeDatabaseInterface())
                        {
                            var stichworteMcounter = 0;
                            // stichworte_books links a book (bid) to a keyword (stid). Each link
                            // row has its own id, which is the one deleted.
                            var stichworteMcount = ni.getScalarInt("select count(*) from stichworte_books");

                            ni.openDataReader("select * from stichworte_books");
                            var deleteList = new List<int> { };

                            while (ni.hasMoreRecords() && !CancelLongRunningTask)
                            {
                                SetStatusBarValues(stichworteMcount, stichworteMcounter);
                                stichworteMcounter++;

                                using (var ni2 = new NativeDatabaseInterface())
                                {
                                    // A link is dropped when either the book or the keyword row it
                                    // points to is gone.
                                    if (ni2.getScalarInt(string.Format("select count(*) from books where bid = {0}", ni.getIntFieldFromReader("bid"))) == 0 ||
                                        ni2.getScalarInt(string.Format("select count(*) from stichworte where id = {0}", ni.getIntFieldFromReader("stid"))) == 0)
                                    {
                                        Singleton.Manager.LogError("frmMain", "DoDatabaseCheck", "Referenzprüfung: Ungültiges Stichwort / Medien-Verknüpfung");
                                        deleteList.Add(ni.getIntFieldFromReader("id"));
                                    }
                                }
                            }

                            ni.closeDataReader();
                            foreach (int id in deleteList)
                            {
                                // Removes each dangling link collected above, one statement per
                                // id.
                                ni.executeSql("delete from stichworte_books where id = " + id);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Singleton.Manager.LogError("frmMain", "DoDatabaseCheck", ex);
                    }

                    #endregion

                    #region Check "StichworteBooks" (Doppelte Zuweisungen)

                    try
                    {
                        // Holds the surplus copies of link objects found below. They are deleted
                        // together with the orphans at the end of this pass.
                        var deleteList = new List<dboStichworteBook>();
                        _backgroundStepDisplayText = "Datenbankprüfung (Stichworte 2)";
                        // Loads every keyword/medium link into the session. All queries below run
                        // over this collection in memory.
                        using (var xpc = new XPCollection<dboStichworteBook>(sessionObject))
                        {
                            // Builds the distinct ids of media that have at least one complete
                            // link, meaning both ends are set. Example: links (M1,S1), (M1,S1),
                            // (M2,S3) give [M1, M2].
                            var availableMedien = (
                                from stichwort in xpc
                                where stichwort.Medium != null && stichwort.Stichwort != null
                                group stichwort by stichwort.Medium.ID
                                into grp
                                select grp.First()
                            ).Select(p => p.Medium.ID).ToList();

                            foreach (int medienId in availableMedien)
                            {
                                // Unlike the other passes, cancelling here returns from the whole
                                // method. The later passes and the timestamp update are skipped,
                                // and the finally block still turns notifications back on.
                                if (CancelLongRunningTask) return;
                                var maxCurrentCount = availableMedien.Count;
                                // The value before the increment is reported, so progress starts
                                // at 0.
                                var loopCount = loopCounter++;
                                SetStatusBarValues(maxCurrentCount, loopCount);
                                // Distinct keyword ids linked to this medium, taken one group at a
                                // time in the same way as the media list.
                                var stichwortQry =
                                    from stichwort in xpc
                                    where stichwort.Medium.ID == medienId
                                    group stichwort by stichwort.Stichwort.ID
                                    into grp
                                    select grp.First();

                                var availableStichwortIds = stichwortQry.Select(p => p.Stichwort.ID);
                                foreach (int keyword in availableStichwortIds)
                                {
                                    // Counts how many link rows join this exact medium and keyword
                                    // pair.
                                    var cnt = xpc.Where(x => x.Medium.ID == medienId && x.Stichwort.ID == keyword).Count();

                                    // A single link is the normal case and is left alone.
                                    if (cnt <= 1) continue;

                                    // The first link of the pair is kept. Example: three (M1,S1)
                                    // rows give a count of 3, and the rows at index 1 and 2 are
                                    // queued for deletion.
                                    var dobjects2 =
                                        xpc.Where(x => x.Medium.ID == medienId && x.Stichwort.ID == keyword).ToList();
                                    for (int i = 1; i < dobjects2.Count; i++)
                                    {
                                        deleteList.Add(dobjects2[i]);
                                        Singleton.Manager.LogWarning("frmMain", "DoDatabaseCheck",
                                            "Schlagwort \"{0}\" für Medium \"{1}\" doppelt zugewiesen",
                                            dobjects2[i].Stichwort.Name, dobjects2[i].Medium.Titel);
                                    }
                                }
                            }

                            // Verwaiste Stichworte (NULL-Zuweisungen der Medien oder Stichworte) löschen
                            var dobjects = xpc.Where(stichwort => stichwort.Medium == null || stichwort.Stichwort == null).ToList();

                            // Orphans are links with a null medium or keyword. They were excluded
                            // from the duplicate search above, so no object lands in both delete
                            // lists.
                            DataStoreNotification.DisableNotifications = true;
                            sessionObject.Delete(dobjects);
                            // Notifications are switched off around the bulk delete. If Delete
                            // throws, only the final finally block resets the flag.
                            sessionObject.Delete(deleteList);
                            DataStoreNotification.DisableNotifications = false;
                        }
                    }
                    catch (Exception ex)
                    {
                        Singleton.Manager.LogError("frmMain", "DoDatabaseCheck", ex);
                    }

                    #endregion

                    #region Check offene Vorgänge (Doppelte Vorgänge)

                    try
                    {
                        _backgroundStepDisplayText = "Datenbankprüfung (Offene Vorgänge)";
                        // Loads only history entries not yet closed (Abgeschlossen false), so each
                        // one counts as an open process.
                        using (var hQuery = new XPCollection<dboHistory>(sessionObject, new BinaryOperator("Abgeschlossen", false)))
                        {
                            var ttlCount = hQuery.Count;
                            var currCount = 0;
                            // Maps each medium id to its number of open entries.
                            var dict = new Dictionary<int, int>();
                            // Zuerst den Eintrag für das entsprechende Medium gegebenenfalls hinzufügen
                            // Jeden Vorgang durchgehen und die Count-Property inkrementieren
                            foreach (var vorgang in hQuery.TakeWhile(vorgang => !CancelLongRunningTask))
                            {
                                SetStatusBarValues(ttlCount, currCount);
                                currCount++;
                                if (
                                    !dict.ContainsKey(
                                        vorgang.Medium.ID))
                                {
                                    dict.Add(vorgang.Medium.ID, 0);
                                }
                                // Example: two open entries for medium 5 end with dict[5] = 2.
                                dict[vorgang.Medium.ID]++;
                            }
                            var deleteList = new List<dboHistory>();
                            foreach (var keyValuePair in dict)
                            {
                                // One open process per medium is expected. Any count above 1 is
                                // treated as duplicated.
                                if (keyValuePair.Value <= 1) continue;
                                var medObject =
                                    sessionObject.GetObjectByKey<dboBook>(keyValuePair.Key);
                                // Removes only the first open entry found in the book's Historie
                                // on each run. A medium with 3 open entries still has 2 after this
                                // pass.
                                deleteList.Add(medObject.Historie.First(h => !h.Abgeschlossen));

                                Singleton.Manager.LogWarning("frmMain", "DoDatabaseCheck",
                                            "Prüfung doppelter Vorgänge: Doppelter Vorgang gelöscht");
                            }

                            // The deletes run with notifications off. The flag is reset on the
                            // line after.
                            DataStoreNotification.DisableNotifications = true;
                            sessionObject.Delete(deleteList);

                            DataStoreNotification.DisableNotifications = false;
                        }
                    }
                    catch (Exception ex)
                    {
                        Singleton.Manager.LogError("frmMain", "DoDatabaseCheck", ex);
                    }

                    #endregion

                    #region ÄÖÜ-Check + Signaturcheck

                    try
                    {
                        // Resets the shared counter so this pass reports from 0.
                        loopCounter = 0;
                        using (var bookQry = new XPCollection<dboBook>(sessionObject))
                        {
                            _backgroundStepDisplayText = "Datenbankprüfung (Mediendaten)";
                            foreach (var Medium in bookQry.TakeWhile(Medium => !CancelLongRunningTask))
                            {
                                var loopCurrentCount = loopCounter;
                                // The total is read inside the loop, which keeps it in line with
                                // the collection on each step.
                                var maxMediaCount = bookQry.Count;
                                loopCounter++;
                                SetStatusBarValues(maxMediaCount, loopCurrentCount);

                                // Guid muss unbedingt vorhanden sein
                                if (string.IsNullOrEmpty(Medium.GUID))
                                {
                                    // Gives a medium without a GUID a freshly generated one. It is
                                    // stored with the save at the end of this iteration.
                                    Medium.GUID = Guid.NewGuid().ToString();
                                }

                                #region ÄÖÜ-Check + ÄÖÜ-Remover

                                // Satzzeichen
                                char chTrema = '̈';
                                // Text fields are rewritten with RemoveTrema only if they contain
                                // the trema character in chTrema; otherwise they are not touched.
                                if (!string.IsNullOrEmpty(Medium.Titel) && Medium.Titel.Contains(chTrema)) Medium.Titel = Medium.Titel.RemoveTrema();
                                if (!string.IsNullOrEmpty(Medium.Untertitel) && Medium.Untertitel.Contains(chTrema)) Medium.Untertitel = Medium.Untertitel.RemoveTrema();
                                if (!string.IsNullOrEmpty(Medium.Zusatzfeld) && Medium.Zusatzfeld.Contains(chTrema)) Medium.Zusatzfeld = Medium.Zusatzfeld.RemoveTrema();

                                // Stammdaten
                                if (!string.IsNullOrEmpty(Medium.AutorName) && Medium.AutorName.Contains(chTrema))
                                {
                                    // The check reads the medium's displayed name, but the fix
                                    // goes to the related author object and is saved at once.
                                    // Other media sharing that author then no longer match the
                                    // check.
                                    Medium.Autor.Name = Medium.Autor.Name.RemoveTrema();
                                    Medium.Autor.Save();
                                }
                                if (!string.IsNullOrEmpty(Medium.VerlagsName) && Medium.VerlagsName.Contains(chTrema))
                                {
                                    // Same repair on the shared publisher object.
                                    Medium.Verlag.Name = Medium.Verlag.Name.RemoveTrema();
                                    Medium.Verlag.Save();
                                }
                                if (!string.IsNullOrEmpty(Medium.StandortsName) && Medium.StandortsName.Contains(chTrema))
                                {
                                    // Same repair on the shared location object.
                                    Medium.Standort.Name = Medium.Standort.Name.RemoveTrema();
                                    Medium.Standort.Save();
                                }
                                if (!string.IsNullOrEmpty(Medium.BereichsName) && Medium.BereichsName.Contains(chTrema))
                                {
                                    // Same repair on the shared area object.
                                    Medium.Bereich.Name = Medium.Bereich.Name.RemoveTrema();
                                    Medium.Bereich.Save();
                                }
                                if (!string.IsNullOrEmpty(Medium.MedientypName) && Medium.MedientypName.Contains(chTrema))
                                {
                                    // Same repair on the shared media type object.
                                    Medium.Medientyp.Name = Medium.Medientyp.Name.RemoveTrema();
                                    Medium.Medientyp.Save();
                                }

                                #endregion

                                #region Signaturcheck

                                // Signaturgenerierung wenn nicht vorhanden
                                if (string.IsNullOrEmpty(Medium.Signatur))
                                {
                                    // A signature is generated only for media that have none. An
                                    // existing signature is never replaced here.
                                    var Signaturgenerator = new AutoSignaturHandler(Medium);
                                    // The result is taken only if GenerateSignature reports
                                    // success and the value differs from the current one.
                                    if (Signaturgenerator.GenerateSignature(false) && Signaturgenerator.Signatur != Medium.Signatur)
                                    {
                                        Medium.Signatur = Signaturgenerator.Signatur;
                                    }
                                }

                                #endregion

                                // Ausleihstatistik
                                Medium.UpdateMedienAusleihstatistik();

                                // Sprachenzuweisung
                                Medium.SprachenToSpracheString();

                                // Each medium is saved with notifications off. The inner catch
                                // logs a failing save so the loop goes on with the next medium,
                                // and the finally turns notifications back on every time.
                                try
                                {
                                    try
                                    {
                                        DataStoreNotification.DisableNotifications = true;
                                        Medium.Save();
                                    }
                                    catch (Exception ex)
                                    {
                                        Singleton.Manager.LogError("frmMain", "DoDatabaseCheck", ex);
                                    }
                                }
                                finally
                                {
                                    DataStoreNotification.DisableNotifications = false;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Singleton.Manager.LogError("frmMain", "DoDatabaseCheck", ex);
                    }

                    #endregion

                    #region Verleih-Status

                    try
                    {
                        // Only media flagged as reserved or lent are loaded, since only those
                        // flags can be stale.
                        var criteria = CriteriaOperator.Or(new BinaryOperator("Vorgemerkt", true),
                            new BinaryOperator("Verliehen", true));
                        using (var bookQry = new XPCollection<dboBook>(sessionObject, criteria))
                        {
                            _backgroundStepDisplayText = "Datenbankprüfung (Verleih-Status)";
                            loopCounter = 0;
                            foreach (var Medium in bookQry.TakeWhile(Medium => !CancelLongRunningTask))
                            {
                                var loopCurrentCount = loopCounter;
                                var maxMediaCount = bookQry.Count;
                                loopCounter++;
                                SetStatusBarValues(maxMediaCount, loopCurrentCount);

                                var save = false;
                                // The reserved flag is kept only while at least one Vormerkung
                                // exists.
                                if (Medium.Vorgemerkt && Medium.Vormerkungen.Count == 0)
                                {
                                    Medium.Vorgemerkt = false;
                                    save = true;
                                    Singleton.Manager.LogWarning("frmMain", "DoDatabaseCheck", "Prüfung Vormerk-/Ausleihflags: Flag für Vormerkung zurückgesetzt");
                                }

                                // All() is true for an empty history, so a lent medium with no
                                // history entries is also reset. Example: Verliehen true and every
                                // entry closed gives Verliehen false.
                                if (Medium.Verliehen && Medium.Historie.All(h => h.Abgeschlossen))
                                {
                                    Medium.Verliehen = false;
                                    save = true;
                                    Singleton.Manager.LogWarning("frmMain", "DoDatabaseCheck", "Prüfung Vormerk-/Ausleihflags: Flag für Verliehen zurückgesetzt");
                                }

                                // Saves only media whose flags changed, with the same notification
                                // handling as the pass above.
                                if (save)
                                {
                                    try
                                    {
                                        try
                                        {
                                            DataStoreNotification.DisableNotifications = true;
                                            Medium.Save();
                                        }
                                        catch (Exception ex)
                                        {
                                            Singleton.Manager.LogError("frmMain", "DoDatabaseCheck", ex);
                                        }
                                    }
                                    finally
                                    {
                                        DataStoreNotification.DisableNotifications = false;
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Singleton.Manager.LogError("frmMain", "DoDatabaseCheck", ex);
                    }

                    #endregion

                    #region Check ISBN-Format (10 / 13)

                    try
                    {
                        loopCounter = 0;
                        // Selects media with a non-empty value in at least one of the two ISBN
                        // fields.
                        CriteriaOperator criteriaISBN = new BinaryOperator("ISBN", "", BinaryOperatorType.NotEqual);
                        CriteriaOperator criteriaISBN13 = new BinaryOperator("ISBN13", "", BinaryOperatorType.NotEqual);
                        using (var bookQry = new XPCollection<dboBook>(sessionObject, CriteriaOperator.Or(criteriaISBN, criteriaISBN13)))
                        {
                            _backgroundStepDisplayText = "Datenbankprüfung (ISBN-Format)";
                            foreach (var Medium in bookQry.TakeWhile(Medium => !CancelLongRunningTask))
                            {
                                // doUpdate records whether one of the three cases below moved a
                                // value. Untouched media are not saved.
                                var doUpdate = false;
                                string isbn10 = Medium.ISBN;
                                string isbn13 = Medium.ISBN13;

                                var loopCurrentCount = loopCounter;
                                var maxMediaCount = bookQry.Count;
                                loopCounter++;
                                SetStatusBarValues(maxMediaCount, loopCurrentCount);

                                // Case 1: the 10-digit field holds a 13-type number and the
                                // 13-digit field is empty. The value moves over and the 10-digit
                                // field is cleared.
                                if (ISBN.CheckISBNType(isbn10) == IsbnCodeType.ISBN13 && String.IsNullOrEmpty(isbn13))
                                {
                                    Medium.ISBN = "";
                                    Medium.ISBN13 = isbn10;
                                    doUpdate = true;
                                }
                                else if (ISBN.CheckISBNType(isbn13) == IsbnCodeType.ISBN10 && ISBN.CheckISBNType(isbn10) != IsbnCodeType.ISBN13)
                                {
                                    // Case 2: the 13-digit field holds a 10-type number and the
                                    // 10-digit field does not hold a 13-type one. The value
                                    // replaces whatever was in the 10-digit field.
                                    Medium.ISBN = isbn13;
                                    Medium.ISBN13 = "";
                                    doUpdate = true;
                                }
                                else if (ISBN.CheckISBNType(isbn10) == IsbnCodeType.ISBN13 && ISBN.CheckISBNType(isbn13) == IsbnCodeType.ISBN10)
                                {
                                    // Case 3: both fields hold the other type's number, so they
                                    // are swapped. It is reached only when the 13-digit field is
                                    // non-empty, since case 1 handles the empty one.
                                    Medium.ISBN = isbn13;
                                    Medium.ISBN13 = isbn10;
                                    doUpdate = true;
                                }

                                try
                                {
                                    if (doUpdate)
                                    {
                                        // This save runs with notifications left as they are,
                                        // unlike the other passes.
                                        Medium.Save();
                                    }
                                }
                                catch (Exception ex)
                                {
                                    Singleton.Manager.LogError("frmMain", "DoDatabaseCheck", ex);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Singleton.Manager.LogError("frmMain", "DoDatabaseCheck", ex);
                    }

                    #endregion

                    #region Check Leiher (Ausleihstatistik)

                    try
                    {
                        loopCounter = 0;
                        // Walks every borrower. The loop variable is named Medium but holds a
                        // dboLeiher.
                        using (var lQry = new XPCollection<dboLeiher>(sessionObject))
                        {
                            _backgroundStepDisplayText = "Datenbankprüfung (Ausleihanzahl Leiher)";
                            foreach (var Medium in lQry.TakeWhile(Medium => !CancelLongRunningTask))
                            {
                                var loopCurrentCount = loopCounter;
                                var maxMediaCount = lQry.Count;
                                loopCounter++;
                                SetStatusBarValues(maxMediaCount, loopCurrentCount);

                                // The borrower's statistic is recalculated, and every borrower is
                                // saved afterward whether or not it changed.
                                Medium.UpdateLeiherAusleihstatistik();
                                try
                                {
                                    try
                                    {
                                        DataStoreNotification.DisableNotifications = true;
                                        Medium.Save();
                                    }
                                    catch (Exception ex)
                                    {
                                        Singleton.Manager.LogError("frmMain", "DoDatabaseCheck", ex);
                                    }
                                }
                                finally
                                {
                                    DataStoreNotification.DisableNotifications = false;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Singleton.Manager.LogError("frmMain", "DoDatabaseCheck", ex);
                    }

                    #endregion

                    // The timestamp is written once all passes are done. It is also written after
                    // caught errors or a cancel inside a loop, but not after the early return in
                    // the duplicate-keyword pass or an exception outside the passes.
                    Singleton.Manager.Settings.LastAutomaticDatabaseCheck = DateTime.Now;
                    Singleton.Manager.Settings.Save();
                }
                catch (Exception ex)
                {
                    // Catches only what escapes the individual passes, such as a failure while
                    // saving the settings.
                    Singleton.Manager.LogError("frmMain", "DoDatabaseCheck", ex);
                }
            }
            finally
            {
                // Makes sure the global notification switch never stays off after this method,
                // whatever path it takes out.
                DataStoreNotification.DisableNotifications = false;
            }
        }

        #endregion
    }
}
