/*
 * Walks through a list of book IDs one at a time, looks each book up with an online media search,
 * and shows its stored field values beside the downloaded ones in a grid so the user can pick
 * which to keep. The current position in `_medienIDs` is `_currentRecord`, and `_workerItems`
 * holds one diff result per position, filled from the asynchronous search callback. Saving writes
 * the chosen fields on a worker thread through a separate XPO session, then reloads the book into
 * the grid. An automatic mode uses a one-second timer to alternate between saving and moving on,
 * driven by `_automatikStep`.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Views.Grid;
using VeldaLin.Data.XPO;
using VeldaLin.Data.XPO.ISBN;
using VeldaLin.Formats.SearchFormats;
using VeldaLin.Formats.SearchProvider;
using VeldaLin.Modules.Globals;
using System.Threading;
using System.Drawing;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.Web.Antolin;

namespace VeldaLin.Web.Suche
{
    internal partial class frmDiffMerge : VeldaLinBaseForm
    {
        /// <summary>
        /// The caller's collection is copied into a list so records can be addressed by index.
        /// `cmdNextRecord` starts enabled only when there is more than one ID, e.g. 3 IDs gives 0
        /// &lt; 2, so it is enabled.
        /// </summary>
        public frmDiffMerge(ICollection<int> medienId)
        {
            InitializeComponent();
            _totalRecords = medienId.Count;
            _medienIDs = medienId.ToList();
            _currentRecord = 0;
            WorkState.AddControl(cmdSaveNext);
            cmdNextRecord.Enabled = _currentRecord < _medienIDs.Count-1;
        }

        /// <summary>
        /// Marshals to the UI thread because it is also called from the search callback; position
        /// is shown one-based, e.g. index 0 of 5 reads 1 / 5.
        /// </summary>
        private void UpdateTitleText()
        {
            SafeInvokeContext.ExecuteThreadSafe(() =>
            {
                Text = $"Zusammenführung mit Online-Datensätzen (Eintrag {_currentRecord + 1} / {_totalRecords})";
            });
        }

        /// <summary>
        /// `_currentRecord` is overwritten with 0 by the constructor; it is the index into
        /// `_medienIDs` and `_workerItems`.
        /// </summary>
        private int _totalRecords = 0, _currentRecord = -1;
        private List<int> _medienIDs = null;
        private List<DiffWorkerItem> _workerItems = new List<DiffWorkerItem>();
        /// <summary>
        /// `_formLoaded` keeps the merge radio handler from saving settings while Load is still
        /// setting them; `_isSearching` is true from search start until the provider callback runs.
        /// </summary>
        private bool _formLoaded = false, _isSearching = false;

        private AntolinCache _cache = null;

        /// <summary>
        /// Settings are copied into the check boxes before `_formLoaded` is set, so the
        /// CheckedChanged handler does not write them straight back; then the first record is
        /// loaded.
        /// </summary>
        private void frmDiffMerge_Load(object sender, EventArgs e)
        {
            chkAutoCreateSignatur.Checked = BaseLib.Singleton.Manager.Settings.GenerateSignatureISBNErfassung;
            chkPrintLabelsAfterSave.Checked = BaseLib.Singleton.Manager.Settings.EtikettenSchnelldruckIsbnErfassung;
            chkOpenBookForCheck.Checked = BaseLib.Singleton.Manager.Settings.CheckMediaAfterDownload;
            chkMergeEmptyFields.Checked = BaseLib.Singleton.Manager.Settings.OptionsForMerge == Configuration.MergeOptions.EmptyFields;
            chkMergeSelectedField.Checked = BaseLib.Singleton.Manager.Settings.OptionsForMerge == Configuration.MergeOptions.Selected;
            chkMergeChangedFields.Checked = BaseLib.Singleton.Manager.Settings.OptionsForMerge == Configuration.MergeOptions.Diff;
            _formLoaded = true;
            LoadNextRecord();
        }

        /// <summary>
        /// Only starts the search; the grid is filled later in `providerObject_OnProviderFinished`.
        /// When `_currentRecord` has passed the last ID, automatic mode is switched off, the
        /// buttons are re-enabled and the user is told the queue is empty.
        /// </summary>
        private void LoadNextRecord()
        {
            StartWorkingProgress("Mediendaten werden gesucht");
            if (_medienIDs.Count > _currentRecord)
            {
                UpdateTitleText();
                var newBook = SessionObject.GetObjectByKey<dboBook>(_medienIDs[_currentRecord]);
                // A new search object is built for each load with the configured and fallback
                // providers, and `Limit = 1` requests a single hit.
                var providerObject = new MediaDataSearchObject(Globals.GetSearchProviderFromSettings(), SearchProviderMediaType.Buch,
                    Globals.GetFallbackSearchProviderFromSettings())
                {Limit = 1};
                // ISBN-13 is preferred, then ISBN-10; only a book with neither is searched by
                // title.
                if (!string.IsNullOrEmpty(newBook.ISBN13))
                {
                    providerObject.ISBN = ISBN.FormatIsbn(newBook.ISBN13, IsbnFormatType.ISBNPositive);
                }
                else if (!string.IsNullOrEmpty(newBook.ISBN))
                {
                    providerObject.ISBN = ISBN.FormatIsbn(newBook.ISBN, IsbnFormatType.ISBNPositive);
                }
                else
                {
                    providerObject.Titel = newBook.Titel;
                }
                // The book travels in `Tag` so the callback can pair it with the downloaded data.
                providerObject.Tag = newBook;
                providerObject.OnProviderFinished += providerObject_OnProviderFinished;
                _isSearching = true;
                providerObject.StartSearchAsync();
            }
            else
            {
                SafeInvokeContext.ExecuteThreadSafe(() =>
                {
                    chkAutomatikModus.Enabled = false;
                    cmdReload.Enabled = cmdSaveNext.Enabled = cmdNextRecord.Enabled = true;
                    StopWorkingProgress("");
                    BaseLib.Controls.Dialogs.VeldaLinMessageBox.Show(this, "Es befinden sich keine weiteren Medien zum Abgleichen in der Warteschlage", "Keine weiteren Medien", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                });
            }
        }

        /// <summary>
        /// Runs when the asynchronous search ends and may be off the UI thread, which is why every
        /// control access goes through `SafeInvokeContext`.
        /// </summary>
        private void providerObject_OnProviderFinished(object sender, ProviderFinishedEventArgs e)
        {
            _isSearching = false;
            if (e.Mediendaten != null && e.Mediendaten.Any())
            {
                // Sorting ascending by `Quality` and taking the first picks the entry with the
                // lowest quality value.
                var firstData = e.Mediendaten.OrderBy(data => data.Quality).First();
                // On a first load the item is appended at the end of `_workerItems`; on a reload
                // of the same position (Reload button or automatic mode toggled) the existing
                // entry is replaced.
                if (_workerItems.Count < _currentRecord + 1)
                    _workerItems.Add(new DiffWorkerItem(e.Tag as dboBook, firstData));
                else
                    _workerItems[_currentRecord] = new DiffWorkerItem(e.Tag as dboBook, firstData);
                SafeInvokeContext.ExecuteThreadSafe(() =>
                {
                    mainGrid.DataSource = _workerItems[_currentRecord].Fields;
                    viewData.RefreshData();
                });
                UpdateProgressBar();
                StopWorkingProgress("Mediendaten werden gesucht");
                UpdateTitleText();
                SafeInvokeContext.ExecuteThreadSafe(() =>
                {
                    // Resetting the step makes the next timer tick save this record before the
                    // following tick advances.
                    _automatikStep = 0;
                    if (chkAutomatikModus.Checked)
                        tmrAutomatik.Enabled = true;
                });
            }
            else
            {
                // No hit: a null placeholder keeps `_workerItems` in step with `_currentRecord`,
                // and loading continues with the next ID without user input.
                _workerItems.Add(null);
                _currentRecord++;
                UpdateProgressBar();
                LoadNextRecord();
                UpdateTitleText();
            }
        }

        /// <summary>
        /// The bar's maximum is the total count and its value the one-based position, e.g. record
        /// index 2 of 10 shows 3 of 10.
        /// </summary>
        private void UpdateProgressBar()
        {
            SafeInvokeContext.ExecuteThreadSafe(() =>
            {
                progStatus.Properties.Maximum = _totalRecords;
                progStatus.EditValue = _currentRecord + 1;
            });
        }

        #region GridControl

        /// <summary>
        /// Colors each data row by whether its stored and online values differ: orange shades for a
        /// difference, green shades for a match.
        /// </summary>
        private void viewData_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView View = sender as GridView;
            // Negative row handles are not data rows, so `GetRow` is only cast to `DiffRecord` for
            // handles 0 and up.
            if (e.RowHandle >= 0)
            {
                if ((View.GetRow(e.RowHandle) as DiffRecord).FieldHasDifferences)
                {
                    
                    e.Appearance.BackColor = Color.FromArgb(255, 133, 51);
                    e.Appearance.BackColor2 = Color.FromArgb(255, 224, 204);
                    e.Appearance.BorderColor = Color.FromArgb(255, 133, 51);
                }
                else
                {
                    e.Appearance.BackColor = Color.FromArgb(102, 255, 102);
                    e.Appearance.BackColor2 = Color.FromArgb(179, 255, 179);
                    e.Appearance.BorderColor = Color.FromArgb(204, 255, 235);
                }
            }
        }

        #endregion GridControl

        private void cmdSaveNext_Click(object sender, EventArgs e)
        {
            SaveRecord();
        }

        /// <summary>
        /// Runs on a new thread while `WorkingProgressHelper` is in scope, so the UI stays
        /// responsive and the working status handler disables the buttons.
        /// </summary>
        private void SaveRecord()
        {
            var workerThread = new Thread(() =>
            {
                using (new WorkingProgressHelper("Speichere Änderungen...", this))
                {
                    if (mainGrid.DataSource != null)
                    {
                        // The grid source is the `Fields` list of the current `DiffWorkerItem`;
                        // every record's `Parent` points back to that item, so the first one
                        // yields it.
                        var objectDataToSave = ((List<DiffRecord>) mainGrid.DataSource);
                        if (objectDataToSave.Any())
                        {
                            var objectMainRecord = objectDataToSave.First().Parent;
                            SaveDiffData(objectDataToSave, objectMainRecord);
                            SafeInvokeContext.ExecuteThreadSafe(() =>
                            {
                                // After saving in a separate session, the identity map is dropped
                                // and the book reloaded so the grid compares against the values
                                // actually stored, not the cached object.
                                SessionObject.DropIdentityMap();
                                var savedObject = SessionObject.GetObjectByKey<dboBook>(_medienIDs[_currentRecord]);
                                savedObject.Reload();
                                objectMainRecord.SourceBook = savedObject;
                                objectMainRecord.RefreshDataFields();
                                mainGrid.RefreshDataSource();
                                ThrowRecordSaved();
                            });
                        }
                    }
                    // In automatic mode the timer is restarted after the save; with
                    // `_automatikStep` now 1 its next tick advances to the next record.
                    SafeInvokeContext.ExecuteThreadSafe(() =>
                    {
                        if (chkAutomatikModus.Checked)
                            tmrAutomatik.Enabled = true;
                    });
                }
            });
            workerThread.Start();
        }

        /// <summary>
        /// Uses its own `Session` so the write does not go through `SessionObject`, which the UI
        /// thread uses. Only rows with `SaveChanges` set are applied, each by its `MergeField`.
        /// </summary>
        private void SaveDiffData(List<DiffRecord> objectDataToSave, DiffWorkerItem objectMainRecord)
        {
            using (var newSession = new Session())
            {
                var book = newSession.GetObjectByKey<dboBook>(objectMainRecord.SourceBook.ID);
                foreach (var data in objectDataToSave.Where(p=>p.SaveChanges))
                {
                    switch (data.Field)
                    {
                        case MergeField.Titel:
                            book.Titel = CheckLength(data.NewValueString);
                            break;
                        case MergeField.Untertitel:
                            book.Untertitel = CheckLength(data.NewValueString);
                            break;
                        case MergeField.Auflage:
                            book.Auflage = CheckLength(data.NewValueString);
                            break;
                        // Reference fields are resolved by name inside `newSession` so the
                        // assigned object belongs to the same session as the book.
                        case MergeField.Autor:
                            book.Autor = DataLayer.SearchAutorByName(CheckLength(data.NewValueString), newSession); ;
                            break;
                        case MergeField.Bereich:
                            book.Bereich = DataLayer.SearchBereichByName(CheckLength(data.NewValueString), newSession);
                            break;
                        case MergeField.Verlag:
                            book.Verlag = DataLayer.SearchVerlagByName(CheckLength(data.NewValueString), newSession);
                            break;
                        case MergeField.Standort:
                            book.Standort = DataLayer.SearchStandortByName(CheckLength(data.NewValueString), newSession);
                            break;
                        case MergeField.Medientyp:
                            book.Medientyp = DataLayer.SearchMedientypByName(CheckLength(data.NewValueString), newSession);
                            break;
                        case MergeField.Publikationsort:
                            book.Publikationsort = CheckLength(data.NewValueString);
                            break;
                        case MergeField.Barcode:
                            book.Benutzerbarcode = CheckLength(data.NewValueString);
                            break;
                        case MergeField.Zusatzfeld:
                            book.Zusatzfeld = CheckLength(data.NewValueString);
                            break;
                        case MergeField.Zusatz2:
                            book.Zusatzfeld2 = CheckLength(data.NewValueString);
                            break;
                        case MergeField.VÖ:
                            book.Erscheinungsjahr = CheckLength(data.NewValueString);
                            break;
                        case MergeField.Url:
                            book.URL = CheckLength(data.NewValueString);
                            break;
                        case MergeField.Signatur:
                            book.Signatur = CheckLength(data.NewValueString);
                            break;
                        case MergeField.Seiten:
                            book.Seitenzahl = CheckLength(data.NewValueString);
                            break;
                        // Notiz is written without `CheckLength`, so it is not cut to 255
                        // characters.
                        case MergeField.Notiz:
                            book.Notiz = data.NewValueString;
                            break;
                        case MergeField.Isbn13:
                            book.ISBN13 = CheckLength(data.NewValueString);
                            break;
                        case MergeField.Isbn10:
                            book.ISBN = CheckLength(data.NewValueString);
                            break;
                        case MergeField.DataFormat:
                            book.Datenquelle = CheckLength(data.NewValueString);
                            break;
                        case MergeField.Altersgruppe:
                            book.Altersstufe = DataLayer.SearchAltersstufeByName(CheckLength(data.NewValueString), newSession);
                            break;
                        case MergeField.Buchband:
                            book.Buchband = DataLayer.SearchBuchbandByName(CheckLength(data.NewValueString), newSession);
                            break;
                        // Each keyword is trimmed; blank entries and keywords already on the book
                        // are skipped, so existing ones are not duplicated.
                        case MergeField.Stichworte:
                            var Stichworte = data.NewValueList;
                            foreach (string Stichwort in Stichworte)
                            {
                                string stichworttext = Stichwort.Trim();
                                if (!string.IsNullOrEmpty(stichworttext))
                                {
                                    if (!DataLayer.StichwortBereitsZugewiesen(book, stichworttext))
                                    {
                                        DataLayer.StichwortZuweisen(book, stichworttext, newSession, "");
                                    }
                                }
                            }
                            break;
                    }
                    
                }
                // After the save the follow-up tasks run on the saved book, with the
                // check-after-download, label printing and Antolin settings passed in.
                book.Save();
                new IsbnErfassungsTask()
                {
                    InvokeObject = this,
                }.DoTasks(book, chkOpenBookForCheck.Checked, false, chkPrintLabelsAfterSave.Checked, BaseLib.Singleton.Manager.Settings.AntolinAbgleichAktiv, Cache);
            }
        }
        
        /// <summary>
        /// Created on first use and then reused for every record saved while the form is open.
        /// </summary>
        private AntolinCache Cache 
        { 
            get
            { 
                if (_cache == null) _cache = new AntolinCache();
                return _cache;
            }
        }

        /// <summary>
        /// Null or empty gives an empty string; shorter strings are returned as is and longer ones
        /// are cut to `maxLength` characters, e.g. 300 characters with the default become the first
        /// 255.
        /// </summary>
        public static string CheckLength(string source, int maxLength = 255)
        {
            if (string.IsNullOrEmpty(source)) return string.Empty;
            return source.Length < maxLength ? source : source.Substring(0, maxLength);
        }

        /// <summary>
        /// Advances and loads; `LoadNextRecord` shows the end message if this passes the last ID.
        /// </summary>
        private void cmdNextRecord_Click(object sender, EventArgs e)
        {
            _currentRecord++;
            LoadNextRecord();
        }
        
        /// <summary>
        /// Shared by all three merge radio buttons; reading all three boxes means it gives the same
        /// result whichever box raised the event. Empty fields wins over changed fields, then
        /// selected; with none checked it falls back to `Diff`.
        /// </summary>
        private void chkMergeEmptyFields_CheckedChanged(object sender, EventArgs e)
        {
            if (_formLoaded)
            {
                BaseLib.Singleton.Manager.Settings.OptionsForMerge = chkMergeEmptyFields.Checked
                    ? Configuration.MergeOptions.EmptyFields
                    : (chkMergeChangedFields.Checked ? Configuration.MergeOptions.Diff :
                        (chkMergeSelectedField.Checked ? Configuration.MergeOptions.Selected :
                        Configuration.MergeOptions.Diff)
                    );
                BaseLib.Singleton.Manager.Settings.Save();
            }
            // The field list dialog is only available in the selected-fields mode.
            cmdFieldSelection.Enabled = chkMergeSelectedField.Checked;
        }

        private void cmdFieldSelection_Click(object sender, EventArgs e)
        {
            new frmMergeFieldSelection().ShowDialog();
        }

        /// <summary>
        /// Stops the timer first so no tick starts a save or load during closing, then persists the
        /// options not already saved by the merge handler.
        /// </summary>
        private void frmDiffMerge_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (tmrAutomatik.Enabled) tmrAutomatik.Enabled = false;
            BaseLib.Singleton.Manager.Settings.GenerateSignatureISBNErfassung = chkAutoCreateSignatur.Checked;
            BaseLib.Singleton.Manager.Settings.EtikettenSchnelldruckIsbnErfassung = chkPrintLabelsAfterSave.Checked;
            BaseLib.Singleton.Manager.Settings.CheckMediaAfterDownload = chkOpenBookForCheck.Checked;
            BaseLib.Singleton.Manager.Settings.Save();
        }

        /// <summary>
        /// Reloads the current position without advancing, which replaces its entry in
        /// `_workerItems`.
        /// </summary>
        private void cmdReload_Click(object sender, EventArgs e)
        {
            LoadNextRecord();
        }

        /// <summary>
        /// While automatic mode is on, manual reload and next are disabled. Switching it on starts
        /// by loading the current record unless a search is already running, whose callback will
        /// start the timer instead.
        /// </summary>
        private void chkAutomatikModus_CheckedChanged(object sender, EventArgs e)
        {
            cmdReload.Enabled = cmdNextRecord.Enabled =  !chkAutomatikModus.Checked;
            if (chkAutomatikModus.Checked && !_isSearching)
            {
                LoadNextRecord();
            }
        }

        private int _automatikStep = 0;
        /// <summary>
        /// The timer is stopped on every tick so each step runs once; the next step re-enables it.
        /// Step 0 saves (SaveRecord restarts the timer), step 1 advances and loads (the search
        /// callback resets the step and restarts it), so each record takes load, one second, save,
        /// one second.
        /// </summary>
        private void tmrAutomatik_Tick(object sender, EventArgs e)
        {
            tmrAutomatik.Enabled = false;
            if (_automatikStep == 0)
            {
                _automatikStep++;
                SaveRecord();
            }
            else
            {
                _automatikStep = 0;
                _currentRecord++;
                LoadNextRecord();
            }
        }

        /// <summary>
        /// All three buttons are disabled while work runs or automatic mode is on; `cmdNextRecord`
        /// is then set again from its own rule, enabled only when not on the last ID and no work is
        /// running.
        /// </summary>
        private void frmDiffMerge_WorkingStatusChanged(object sender, ChangedWorkingStatusArgs e)
        {
            SafeInvokeContext.ExecuteThreadSafe(() =>
            {
                cmdReload.Enabled = cmdSaveNext.Enabled = cmdNextRecord.Enabled
                    = !e.WorkInProgress && !chkAutomatikModus.Checked;
                cmdNextRecord.Enabled = _currentRecord < _medienIDs.Count - 1 && !e.WorkInProgress;
            });
        }

    }
}
