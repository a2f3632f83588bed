/*
 * Runs the batch ISBN capture form. ISBNs come from the text box, a saved list file, the clipboard
 * timer, a webcam, or CS1504/CS3000 memory scanners, and each one enters AddIsbnToList. That
 * method creates a grid row (BatchSearchWorkerItem) in _workerItems and an online search
 * (MediaDataSearchObject) in _services, linked through the search's Tag. UpdateSearchDialog is the
 * hub every step returns to: it starts waiting searches, starts the next queued save thread, and
 * refreshes the grid, status bar and taskbar progress. When a search finishes, its best result is
 * queued as a thread in _saveWorkers, and those threads run one at a time. Each save thread
 * creates the books, runs the follow-up tasks, sets the row's final state and calls
 * UpdateSearchDialog again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Views.Grid;

using VeldaLin.BarcodeScanner.Scanner;
using VeldaLin.BarcodeScanner.Scanner.Generic;
using VeldaLin.BarcodeScanner.Scanner.Motorola;
using VeldaLin.BaseLib.Collections;
using VeldaLin.BaseLib.Controls;
using VeldaLin.BaseLib.Controls.Dialogs;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.BaseLib.Controls.Taskbar;
using VeldaLin.BaseLib.ErrorHandling;
using VeldaLin.BaseLib.Helpers;
using VeldaLin.BaseLib.Helpers.Threading;
using VeldaLin.BaseLib.Layout.Docking;
using VeldaLin.BaseLib.Layout.Forms;
using VeldaLin.BaseLib.Layout.GridHelper;
using VeldaLin.BaseLib.Singleton;
using VeldaLin.Data.XPO;
using VeldaLin.Data.XPO.Filtering;
using VeldaLin.Data.XPO.ISBN;
using VeldaLin.Dialoge.Filter.Dialoge;
using VeldaLin.Dialoge.Filter.Klassen;

using VeldaLin.Formats.SearchFormats;
using VeldaLin.Formats.SearchProvider;

using VeldaLin.Main;

using VeldaLin.Modules.Globals;
using VeldaLin.Verwaltung.Medien.Dialoge;

using VeldaLin.Web.Antolin;
using Singleton = VeldaLin.BaseLib.Singleton;

namespace VeldaLin.Web.Suche
{
    internal partial class frmBatchSearch: VeldaLinBaseForm
    {
        /// <summary>
        /// Cap compared with the running count in ResumeNextSearchThreads; the test is "tcount &gt;
        /// _maxTasks", so with 1 a new search still starts while one is already running.
        /// </summary>
        private readonly int _maxTasks = 1;
        /// <summary>
        /// Rows shown in the grid, one per added ISBN entry; they carry the presets, the search
        /// result and the WorkerState that drives icons, colours and buttons.
        /// </summary>
        private readonly ThreadSafeList<BatchSearchWorkerItem> _workerItems = new ThreadSafeList<BatchSearchWorkerItem>(null);

        /// <summary>
        /// Save threads queued by providerObject_OnProviderFinished and not started there;
        /// CheckNextSaveWorkerThread starts the first one only when none is alive, and each thread
        /// removes itself when done, so saves run one after another.
        /// </summary>
        private readonly ThreadSafeList<Thread> _saveWorkers;
        /// <summary>
        /// Search objects, one per AddIsbnToList call; the Get*Threads counters read their
        /// IsRunning/IsFinished flags to decide what to start and what to show.
        /// </summary>
        private readonly ThreadSafeList<MediaDataSearchObject> _services;

        /// <summary>
        /// Status icons picked per WorkerState in gridView1_CustomUnboundColumnData; LoadIcons
        /// registers them for disposal with the form.
        /// </summary>
        private readonly Image IconError = Symbole.Abbrechen;
        private readonly Image IconFound = Symbole.Akzeptieren;
        private readonly Image IconNotFound = Symbole.na;
        private readonly Image IconPending = Symbole.Sanduhr;
        private readonly Image IconSaving = Symbole.DiskHand;
        private readonly Image IconWorking = Symbole.AnimatedProgress;

        /// <summary>
        /// ISBN added once in frmBatchSearch_Load when it is not empty.
        /// </summary>
        private readonly string initialIsbn = "";

        /// <summary>
        /// One lock object handed to every IsbnErfassungsTask created in SaveBookDataForItem, so
        /// all tasks of this form share it.
        /// </summary>
        private readonly object SyncLockObject = new object();

        /// <summary>
        /// Scanner set through ActivateBarcodeScanner; Dispose stops and disposes it together with
        /// the two scanners below.
        /// </summary>
        private IBarcodeScanner _scannerItem;
        /// <summary>
        /// Incremented once per added entry; its value becomes the ID of the search object created
        /// for that entry.
        /// </summary>
        private int anzahlIsbnScans;
        /// <summary>
        /// Last clipboard text seen, so the timer reacts only when the clipboard content changes.
        /// </summary>
        private string _lastClipboardData = "";

        /// <summary>
        /// Both scanners are created lazily on their first button click and reused afterwards;
        /// FormClosing and Dispose stop them.
        /// </summary>
        private Cs1504BarcodeScanner cs1504Scanner;
        private WebCamBarcodeScanner webCamBarcodeScanner;

        /// <summary>
        /// InitializeComponent must run first, because LoadIcons, InitGrid and the status bar use
        /// the controls it creates; the two lists are created before any entry can be added.
        /// </summary>
        public frmBatchSearch()
        {
            InitializeComponent();

            LoadIcons();
            InitGrid();

            _services = new ThreadSafeList<MediaDataSearchObject>(null);
            _saveWorkers = new ThreadSafeList<Thread>(null);

            SetStandardStatusBar();
        }

        /// <summary>
        /// Restores the grid layout saved for this user and form name (written back in
        /// FormClosing), then adds a narrow image column for the row status.
        /// </summary>
        private void InitGrid()
        {
            DockLayoutHelper.RestoreGridLayout(Singleton.Manager.UserId, Name, gridSuche);
            GridHelper.AddImageColumn(gridSuche, mainGrid, "", "Symbol", 0, 25);
        }

        /// <summary>
        /// Idle status text naming the primary and the fallback search provider from the settings;
        /// UpdateStatusBar falls back to it when no search is pending.
        /// </summary>
        private void SetStandardStatusBar()
        {
            lblStatus.Caption = string.Format("ISBN-Onlinesuche (Primär: {0}, Sekundär: {1})", Globals.GetNamedStringForSearchProvider(Singleton.Manager.Settings.IsbnSuchmodus), Globals.GetNamedStringForSearchProvider(Singleton.Manager.Settings.IsbnFallbackSuchmodus));
        }

        /// <summary>
        /// Only stores the scanner so Dispose can stop and release it; no event is attached here.
        /// </summary>
        private void ActivateBarcodeScanner(IBarcodeScanner newScanner)
        {
            _scannerItem = newScanner;
        }

        /// <summary>
        /// The EventArgs are cast to BarcodeScannedEventArgs; the barcode is added as one copy,
        /// without moving focus and without the duplicate prompt.
        /// </summary>
        private void _scannerItem_BarcodeReceived(object sender, EventArgs e)
        {
            var args = e as BarcodeScannedEventArgs;
            AddIsbnToList(args.Barcode, 1, false, true);
        }

        /// <summary>
        /// The six status images are handed to the form's disposal list so they are released
        /// together with the form.
        /// </summary>
        private void LoadIcons()
        {
            ObjectsToDispose.Add(IconPending);
            ObjectsToDispose.Add(IconWorking);
            ObjectsToDispose.Add(IconError);
            ObjectsToDispose.Add(IconSaving);
            ObjectsToDispose.Add(IconFound);
            ObjectsToDispose.Add(IconNotFound);
        }

        /// <summary>
        /// An empty box does nothing. The texts START and SAVE act as commands and are cleared
        /// instead of being searched: START also runs the cancel handler, SAVE only clears. Any
        /// other text is added with the count from the spin edit.
        /// </summary>
        private void cmdAddISBN_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtIsbn.Text))
            {
                return;
            }

            if (txtIsbn.Text == "START")
            {
                txtIsbn.Text = "";
                cmdCancel_Click(sender, e);
            }

            else if (txtIsbn.Text == "SAVE")
            {
                txtIsbn.Text = "";
            }

            else
            {
                AddIsbnToList(txtIsbn.Text, anzahlMedien.Value);
            }
        }

        /// <summary>
        /// Builds the grid row and its search for one ISBN, then calls UpdateSearchDialog, which
        /// may start the search at once. focusForInput clears and refocuses the ISBN box;
        /// noDoubleWarn skips the database duplicate check. File, scanner and clipboard-free batch
        /// paths pass true so no prompt interrupts them.
        /// </summary>
        public void AddIsbnToList(string isbn, decimal anzahl, bool focusForInput = true, bool noDoubleWarn = false)
        {
            var newItem = new BatchSearchWorkerItem();
            // The cast truncates the decimal; the spin edit is set to integers from 1 to 300, so 3
            // stays 3.
            newItem.Anzahl = (int)anzahl;
            newItem.ISBN = isbn;
            // The list gets the user barcode from txtUserBarcode below; SaveBookDataForItem uses
            // its first element as the book's barcode.
            newItem.AdditonalBarcode = new List<string>();
            newItem.WorkerState = BatchSearchWorkerState.Waiting;
            // A fresh GUID keeps each row distinct even when the same ISBN is added twice.
            newItem.Id = Guid.NewGuid().ToString();

            if (!noDoubleWarn)
            {
                // The duplicate prompt appears only if the WarnDoubleIsbnCodes setting is on and
                // the quick-search filter for this ISBN finds at least one existing book.
                var filter = DefaultFilters.FilterSchnellsucheMedien(isbn);
                // --- Erfasste Nummer in Datenbank vorhanden?
                if (Singleton.Manager.Settings.WarnDoubleIsbnCodes && DataLayer.GetObjectCount<dboBook>(filter) > 0)
                {
                    // The count is shown in the question, e.g. "bereits 2 mal"; answering No
                    // clears the box and leaves without creating a row or a search.
                    var resultCount = DataLayer.GetObjectCount<dboBook>(filter);
                    var result = DialogResult.OK;
                    SafeInvokeContext.ExecuteThreadSafe(new MethodInvoker(() =>
                                                                             {
                                                                                 result = VeldaLinMessageBox.Show(this,
                                                                                                                 string.Format(
                                                                                                                               "Die gescannte Nummer befindet sich bereits {0} mal in der Mediendatenbank. Medium neu aufnehmen?",
                                                                                                                               resultCount),
                                                                                                                 @"Medium doppelt erfassen?",
                                                                                                                 MessageBoxButtons.YesNo,
                                                                                                                 MessageBoxIcon.Question);
                                                                             }));

                    if (result == DialogResult.No)
                    {
                        txtIsbn.Text = "";
                        txtIsbn.Focus();
                        return;
                    }
                }
            }

            // Control values are read on the UI thread because this method is also reached from
            // scanner and background callbacks.
            SafeInvokeContext.ExecuteThreadSafe(new MethodInvoker(() =>
            {
                newItem.AdditonalBarcode.Add(txtUserBarcode.Text);
                // EditValue is an int only when an entry is picked; a cleared lookup holds null
                // and is skipped, leaving the preset flag false.
                if (treeListLookupBereich.EditValue is int)
                {
                    newItem.IsPresetBereich = true;
                    newItem.Bereich = SessionObject.GetObjectByKey<dboBereich>(treeListLookupBereich.EditValue);
                }
                if (treeListLookupStandort.EditValue is int)
                {
                    newItem.IsPresetStandort = true;
                    newItem.Standort = SessionObject.GetObjectByKey<dboStandort>(treeListLookupStandort.EditValue);
                }
                if (treeListLookupMedientyp.EditValue is int)
                {
                    newItem.IsPresetMedientyp = true;
                    newItem.Medientyp = SessionObject.GetObjectByKey<dboMedientyp>(treeListLookupMedientyp.EditValue);
                }
                // Keywords are stored only when at least one is checked, so Stichworte stays null
                // otherwise; SaveBookDataForItem then falls back to the checked keywords at save
                // time.
                if (GetStichworte().Count > 0)
                {
                    newItem.IsPresetStichworte = true;
                    newItem.Stichworte = GetStichworte();
                }

                // The status bar caption doubles as the running counter: caption "4" becomes "5",
                // and the row gets Reihenfolge 5, the grid's sort key.
                lblScanCount.Caption = (int.Parse(lblScanCount.Caption) + 1).ToString();
                newItem.Reihenfolge = int.Parse(lblScanCount.Caption);

                // The count resets to 1 after every entry, so a higher count applies only to the
                // ISBN entered with it.
                anzahlMedien.Value = 1;
                anzahlIsbnScans++;

                if (focusForInput)
                {
                    txtIsbn.Text = "";
                    txtIsbn.Focus();
                }
            }));

            // The row is added on the UI thread so the grid's data source never changes under it
            // while it draws.
            SafeInvokeContext.ExecuteThreadSafe(new MethodInvoker(() =>
                                                                      {
                                                                          _workerItems.Add(newItem);
                                                                      }));

            // Limit 2 and the GS1-128 format of the ISBN are passed to the provider; the row is
            // kept in Tag so the finish handler can find it again.
            var meditaet = new MediaDataSearchObject(Globals.GetSearchProviderFromSettings(),
                                                                   SearchProviderMediaType.Book,
                                                                   Globals.GetFallbackSearchProviderFromSettings())
                          {
                              Limit = 2,
                              ISBN = ISBN.FormatIsbn(isbn, IsbnFormatType.Gs1Code128),
                              Tag = newItem,
                              ID = anzahlIsbnScans.ToString(CultureInfo.InvariantCulture)
                          };

            // The handler unsubscribes itself once it has run, so each search reports its result
            // at most once.
            meditaet.OnProviderFinished += providerObject_OnProviderFinished;
            _services.Add(meditaet);

            UpdateSearchDialog();
        }

        /// <summary>
        /// Runs entirely on the UI thread. When nothing runs and nothing is unfinished, the input
        /// buttons are re-enabled; otherwise the next waiting search is started. Both paths then
        /// start the next queued save, update the cancel button and progress text, redraw the grid
        /// and status bar, and set taskbar progress to finished/total. Example: 5 searches with 2
        /// unfinished show 3 of 5.
        /// </summary>
        private void UpdateSearchDialog()
        {
            SafeInvokeContext.ExecuteThreadSafe(new MethodInvoker(() =>
                                                                      {
                                                                          if (GetActiveThreads() == 0 && GetUnfinishedThreads() == 0)
                                                                          {
                                                                              cmdDeleAll.Enabled = true;
                                                                              cmdAddISBN.Enabled = true;
                                                                              cmdDelSingle.Enabled = true;
                                                                              Windows7Taskbar.SetProgressState(frmMain.MainForm.Handle, ThumbnailProgressState.None);
                                                                              Windows7Taskbar.SetProgressValue(frmMain.MainForm.Handle, (ulong)(GetTotalThreads() - GetUnfinishedThreads()), (ulong)GetTotalThreads());
                                                                          }
                                                                          else
                                                                          {
                                                                              ResumeNextSearchThreads();
                                                                          }

                                                                          CheckNextSaveWorkerThread();
                                                                          CheckProgressWindow();
                                                                          UpdateWorkerItems();
                                                                          UpdateStatusBar();
                                                                          Windows7Taskbar.SetProgressState(frmMain.MainForm.Handle, ThumbnailProgressState.Normal);
                                                                          Windows7Taskbar.SetProgressValue(frmMain.MainForm.Handle, (ulong)(GetTotalThreads() - GetUnfinishedThreads()), (ulong)GetTotalThreads());
                                                                      }));
        }

        /// <summary>
        /// Once more than 20 rows are in a finished state (FinishedFound or later in the enum), the
        /// finished row with the lowest Reihenfolge is dropped, one per call. The grid then gets a
        /// fresh list copy so it never binds to the thread-safe list directly.
        /// </summary>
        private void UpdateWorkerItems()
        {
            SafeInvokeContext.ExecuteThreadSafe(new MethodInvoker(() =>
                                                                  {
                                                                      var allFinished = _workerItems.Where(p => p.WorkerState >= BatchSearchWorkerState.FinishedFound);

                                                                      if (allFinished != null && allFinished.Count() > 20)
                                                                      {
                                                                          _workerItems.Remove(_workerItems.Where(p => p.WorkerState >= BatchSearchWorkerState.FinishedFound).OrderBy(p => p.Reihenfolge).First());
                                                                      }
                                                                      mainGrid.DataSource = _workerItems.ToList();
                                                                      gridSuche.RefreshData();
                                                                  }));
        }

        /// <summary>
        /// Returns the trimmed display names of all checked keyword items; the items' values are
        /// ItemContainerTag objects filled by loadedStichworte.
        /// </summary>
        private List<string> GetStichworte()
        {
            return comStichworte.Properties.Items.Cast<DevExpress.XtraEditors.Controls.CheckedListBoxItem>()
                                                .Where(it => it.CheckState == CheckState.Checked)
                                                .Select(it => (it.Value as ItemContainerTag).DisplayName.Trim())
                                                .ToList();
        }

        /// <summary>
        /// Starts at most one waiting provider per call (not running, not finished, not cancelled)
        /// unless cancellation is set. It sets the row to Searching and calls UpdateSearchDialog,
        /// which calls back here. This chain keeps starting providers until the running count
        /// passes _maxTasks, when the rest are skipped.
        /// </summary>
        private void ResumeNextSearchThreads()
        {
            if (GetUnfinishedThreads() > 0 && !CancelLongRunningTask)
            {
                var tcount = GetActiveThreads();
                foreach (var provider in _services)
                {
                    if (((!provider.IsRunning) && !provider.IsFinished) && !provider.IsCancelled)
                    {
                        if (tcount > _maxTasks)
                        {
                            continue;
                        }
                        // The provider is copied into a local before it is used in the calls
                        // below.
                        var provider1 = provider;
                        StartWorkingProgress("Mediendaten werden gesucht");
                        provider1.StartSearchAsync();

                        if (provider1.Tag is BatchSearchWorkerItem) ((BatchSearchWorkerItem)provider1.Tag).WorkerState = BatchSearchWorkerState.Searching;
                        UpdateSearchDialog();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Sets the cancel flag and drops waiting searches, then refreshes so the buttons and
        /// status reflect the stopped state.
        /// </summary>
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            CancelAllTasks();
            UpdateSearchDialog();
        }

        /// <summary>
        /// Called when one search ends. On success, the results are sorted by Quality ascending and
        /// the last, highest-quality one is kept. A save thread is then queued for it but not
        /// started, because CheckNextSaveWorkerThread inside UpdateSearchDialog starts it. A failed
        /// search or a missing result marks the row FinishedNotFound, which greys it and enables
        /// the "Manuell hinzufügen" button.
        /// </summary>
        private void providerObject_OnProviderFinished(object sender, ProviderFinishedEventArgs e)
        {
            var provider = sender as MediaDataSearchObject;

            if (provider != null) provider.OnProviderFinished -= providerObject_OnProviderFinished;

            if (e.Success)
            {
                BatchSearchWorkerItem container;
                if ((container = e.Tag as BatchSearchWorkerItem) != null)
                {
                    // Example: results with quality 40 and 85 sort to 40, 85, and Last() picks the
                    // 85 one.
                    var transferData = e.Mediendaten.OrderBy(data => data.Quality);
                    var bestTransferData = transferData.Last();
                    container.ExchangeData = bestTransferData;

                    if (container.ExchangeData != null)
                    {
                        var thread = new Thread(() => SaveBookDataForItem(container));
                        // Globals applies its thread settings before the thread is marked as
                        // background, so an open save does not keep the process alive on exit.
                        Globals.SetThreadInformation(thread);
                        thread.IsBackground = true;
                        _saveWorkers.Add(thread);
                    }
                    else
                    {
                        container.WorkerState = BatchSearchWorkerState.FinishedNotFound;
                    }
                }
            }
            else
            {
                BatchSearchWorkerItem container;
                if ((container = e.Tag as BatchSearchWorkerItem) != null)
                {
                    container.WorkerState = BatchSearchWorkerState.FinishedNotFound;
                }
            }

            UpdateSearchDialog();
        }

        /// <summary>
        /// Empties rows, queued saves and searches together, so the counters used by
        /// UpdateSearchDialog drop to zero and the input buttons come back.
        /// </summary>
        private void cmdDeleAll_Click(object sender, EventArgs e)
        {
            cmdCancel.Enabled = false;
            cmdSave.Enabled = true;
            txtIsbn.Focus();
            _workerItems.Clear();
            _saveWorkers.Clear();
            _services.Clear();
            UpdateSearchDialog();
        }

        /// <summary>
        /// Removes only the selected grid rows; their search objects stay in _services. Data
        /// updates are batched so the grid redraws once.
        /// </summary>
        private void cmdDelSingle_Click(object sender, EventArgs e)
        {
            gridSuche.BeginDataUpdate();
            foreach (var item in GridHelper.GetSelectedItems<BatchSearchWorkerItem>(gridSuche))
            {
                _workerItems.Remove(item);
            }
            gridSuche.EndDataUpdate();
            UpdateWorkerItems();
        }

        /// <summary>
        /// Callback of the async keyword load: lists[0] holds the dboStichwort objects, which are
        /// turned into checkable items keeping name and ID. On an error, the list is left as it was
        /// and the error is logged.
        /// </summary>
        private void loadedStichworte(ICollection[] lists, Exception ex)
        {
            if (ex == null)
            {
                comStichworte.Properties.Items.BeginUpdate();
                comStichworte.Properties.Items.Clear();

                foreach (dboStichwort stichwort in lists[0])
                {
                    comStichworte.Properties.Items.Add(new ItemContainerTag { DisplayName = stichwort.Name, IdForContainerType = stichwort.ID, TypeOfContainer = ContainerType.Stichwort });
                }
            }
            else
            {
                Singleton.Manager.LogError(@"frmBatchSearch", @"loadedStichworte", ex);
            }

            comStichworte.Properties.Items.EndUpdate();
        }

        /// <summary>
        /// Copies the five option toggles from the user settings (FormClosing writes them back),
        /// then loads up to 1000 keywords sorted by name in the background into the keyword combo.
        /// </summary>
        private void frmBatchSearch_Load(object sender, EventArgs e)
        {
            groupBox1.Enabled = true;
            chkCreateSignatur.Checked = Singleton.Manager.Settings.GenerateSignatureISBNErfassung;
            chkConfirmSave.Checked = Singleton.Manager.Settings.CheckMediaAfterDownload;
            chkSchnellverschlagwortung.Checked = Singleton.Manager.Settings.ShowSchlagwortDialogAfterIsbnSearch;
            chkEtikettendruck.Checked = Singleton.Manager.Settings.EtikettenSchnelldruckIsbnErfassung;
            cmdCheckAntolin.Checked = Singleton.Manager.Settings.AntolinAbgleichAktiv;

            var sorting = new SortingCollection { new SortProperty("Name", DevExpress.Xpo.DB.SortingDirection.Ascending) };
            SessionObject.GetObjectsAsync(SessionObject.GetClassInfo<dboStichwort>(), null, sorting, 1000, false, true, loadedStichworte);

            if (!string.IsNullOrEmpty(initialIsbn))
            {
                AddIsbnToList(initialIsbn, 1);
            }
        }

        /// <summary>
        /// Writes one line per row as "ISBN;Anzahl", e.g. "ISBN;3", the format cmdOpen_Click reads
        /// back.
        /// </summary>
        private void cmdSave_Click(object sender, EventArgs e)
        {
            using (var dlg = new SaveFileDialog())
            {
                dlg.Filter = "Textdateien (*.txt)|*.txt";
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    TextWriter tw = new StreamWriter(dlg.FileName);
                    foreach (var item in _workerItems)
                    {
                        tw.WriteLine("{0};{1}", item.ISBN, item.Anzahl);
                    }
                    tw.Close();
                }
            }
        }

        /// <summary>
        /// Reads the list line by line: a line without ";" is added as one copy. "ISBN;n" is split
        /// into ISBN and count. If the count does not parse, the error is logged and the whole line
        /// is added with count 1. All entries skip focus and the duplicate prompt.
        /// </summary>
        private void cmdOpen_Click(object sender, EventArgs e)
        {
            using (var dlg = new OpenFileDialog())
            {
                dlg.Filter = "Textdateien (*.txt)|*.txt";
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    TextReader tr = new StreamReader(dlg.FileName);
                    // Peek returns -1 at the end of the file, which ends the loop.
                    while (tr.Peek() > 0)
                    {
                        var line = tr.ReadLine();
                        if (!string.IsNullOrEmpty(line))
                        {
                            if (!line.Contains(";"))
                            {
                                AddIsbnToList(line, 1, false, true);
                            }
                            else
                            {
                                try
                                {
                                    AddIsbnToList(line.Split(';')[0], decimal.Parse(line.Split(';')[1]), false, true);
                                }
                                catch(Exception exe)
                                {
                                    Singleton.Manager.LogError("frmBatchSearch", "cmdOpen_Click", exe);
                                    AddIsbnToList(line, 1, false, true);
                                }
                            }
                        }
                    }
                    tr.Close();
                }
            }
        }

        /// <summary>
        /// Return, LineFeed, Tab and CrSel all end an ISBN entry. With the user barcode option on,
        /// focus moves to the barcode box instead, and txtUserBarcode_KeyDown adds both values
        /// together. The key is always swallowed so the box and the form don't act on it too.
        /// </summary>
        private void txtIsbn_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.LineFeed || e.KeyCode == Keys.Tab || e.KeyCode == Keys.Crsel)
            {
                if (!chkUserBarcode.Checked)
                {
                    cmdAddISBN_Click(sender, e);
                }
                else
                {
                    e.SuppressKeyPress = true;
                    txtUserBarcode.Focus();
                }
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Delete removes the selected rows through the same path as the minus button.
        /// </summary>
        private void lstIsbnErfassung_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Delete)
            {
                cmdDelSingle_Click(sender, e);
            }
        }

        /// <summary>
        /// Cancels and removes every provider whose IsRunning is false. Setting
        /// CancelLongRunningTask stops ResumeNextSearchThreads from starting more, and makes
        /// pending saves in SaveBookDataForItem skip their work.
        /// </summary>
        private void CancelAllTasks()
        {
            // Iterates a snapshot array because providers are removed from the list inside the
            // loop.
            foreach (var provider in _services.ToArray())
            {
                if (provider != null && provider.IsRunning == false)
                {
                    provider.CancelAsync();
                    _services.Remove(provider);
                }
            }

            CancelLongRunningTask = true;
        }

        /// <summary>
        /// The grid layout and the toggles are saved to the settings on every close attempt. The
        /// close itself is cancelled while any search is still running.
        /// </summary>
        private void frmBatchSearch_FormClosing(object sender, FormClosingEventArgs e)
        {
            Windows7Taskbar.SetProgressState(frmMain.MainForm.Handle, ThumbnailProgressState.None);
            DockLayoutHelper.SaveGridLayout(Singleton.Manager.UserId, Name, gridSuche);

            if (GetActiveThreads() > 0)
            {
                e.Cancel = true;
            }

            if (webCamBarcodeScanner != null)
            {
                webCamBarcodeScanner.BarcodeReceived -= webCamBarcodeScanner_BarcodeReceived;
                webCamBarcodeScanner.StopMonitoring();
            }

            if (cs1504Scanner != null)
            {
                // The CS1504 scanner was subscribed with the webcam handler in
                // cmdBarcodeFromCS1504_Click, so that same handler is detached here.
                cs1504Scanner.BarcodeReceived -= webCamBarcodeScanner_BarcodeReceived;
                cs1504Scanner.StopMonitoring();
            }

            Singleton.Manager.Settings.CheckMediaAfterDownload = chkConfirmSave.Checked;
            Singleton.Manager.Settings.GenerateSignatureISBNErfassung = chkCreateSignatur.Checked;
            Singleton.Manager.Settings.ShowSchlagwortDialogAfterIsbnSearch = chkSchnellverschlagwortung.Checked;
            Singleton.Manager.Settings.EtikettenSchnelldruckIsbnErfassung = chkEtikettendruck.Checked;
            Singleton.Manager.Settings.AntolinAbgleichAktiv = cmdCheckAntolin.Checked;

            Singleton.Manager.Settings.Save();
        }

        private AntolinCache _cache = null;

        /// <summary>
        /// Created on first access and then reused for every saved book, so all IsbnErfassungsTask
        /// calls in this form share one AntolinCache.
        /// </summary>
        private AntolinCache Cache
        {
            get
            {
                if (_cache == null)
                    _cache = new AntolinCache();
                return _cache;
            }
        }

        /// <summary>
        /// Body of a save thread, run one at a time. It reads the current lookup choices on the UI
        /// thread and fills missing fields of the result with them. It creates Anzahl books and
        /// runs the follow-up tasks (check dialog, keywords, label print, Antolin) for each.
        /// Finally it sets the row's end state, removes its own thread from the queue and calls
        /// UpdateSearchDialog, which starts the next queued save.
        /// </summary>
        private void SaveBookDataForItem(BatchSearchWorkerItem it)
        {
            var medienSaved = false;
            // A separate session is used for the lookups and for loading each new book by ID; it
            // is disposed when the method ends.
            using (var tempSession = new Session())
            {
                if (!CancelLongRunningTask)
                {
                    // If the form's window is no longer valid, the method returns here at once.
                    if (!Globals.ValidWindowHandle(this))
                    {
                        return;
                    }
                    dboBereich selectedBereich = null;
                    dboStandort selectedStandort = null;
                    dboMedientyp selectedMedientyp = null;
                    List<string> selectedStichworte = null;

                    var containerItem = it;

                    var dataSearch = containerItem.ExchangeData;

                    if (dataSearch != null)
                    {
                        // Controls may only be read on the UI thread; the selections and the
                        // Saving state are set there before the save continues on this thread.
                        SafeInvokeContext.ExecuteThreadSafe(
                            new MethodInvoker(() =>
                                                  {
                                                      StartWorkingProgress("Mediendaten werden gespeichert");

                                                      if (tempSession != null)
                                                      {
                                                          if (treeListLookupBereich.EditValue is int)
                                                              selectedBereich = tempSession.GetObjectByKey<dboBereich>(treeListLookupBereich.EditValue);
                                                          if (treeListLookupStandort.EditValue is int)
                                                              selectedStandort = tempSession.GetObjectByKey<dboStandort>(treeListLookupStandort.EditValue);
                                                          if (treeListLookupMedientyp.EditValue is int)
                                                              selectedMedientyp = tempSession.GetObjectByKey<dboMedientyp>(treeListLookupMedientyp.EditValue);

                                                          selectedStichworte = GetStichworte();

                                                          containerItem.WorkerState = BatchSearchWorkerState.Saving;
                                                          UpdateWorkerItems();
                                                      }
                                                  }));

                        // Presets captured with the row in AddIsbnToList win; the lookup selected
                        // now is used only when the row has none. A row added with no Bereich
                        // therefore gets whatever is selected at save time.
                        if (containerItem.Bereich != null)
                        {
                            dataSearch.Bereich = containerItem.Bereich.Name;
                        }
                        else if (containerItem.Bereich == null && selectedBereich != null)
                        {
                            dataSearch.Bereich = selectedBereich.Name;
                        }

                        if (containerItem.Standort != null)
                        {
                            dataSearch.Standort = containerItem.Standort.Name;
                        }
                        else if (containerItem.Standort == null && selectedStandort != null)
                        {
                            dataSearch.Standort = selectedStandort.Name;
                        }

                        if (containerItem.Medientyp != null)
                        {
                            dataSearch.Medientyp = containerItem.Medientyp.Name;
                        }
                        else if (containerItem.Medientyp == null && selectedMedientyp != null)
                        {
                            dataSearch.Medientyp = selectedMedientyp.Name;
                        }

                        // The fallback to the current keywords needs Stichworte to be null, which
                        // is what AddIsbnToList leaves when nothing was checked.
                        if ((containerItem.Stichworte != null && containerItem.Stichworte.Count > 0))
                        {
                            dataSearch.Stichworte = containerItem.Stichworte;
                        }
                        else if ((containerItem.Stichworte == null && selectedStichworte != null && selectedStichworte.Count > 0))
                        {
                            dataSearch.Stichworte = selectedStichworte;
                        }

                        // The first extra barcode is used; it is the user barcode text taken when
                        // the row was added and may be empty.
                        if (containerItem.AdditonalBarcode != null && containerItem.AdditonalBarcode.Count > 0)
                        {
                            dataSearch.Barcode = containerItem.AdditonalBarcode[0];
                        }

                        // One book per copy: with Anzahl 3 three books are created, and MedienID
                        // ends up holding the ID of the last one.
                        for (var i = 0; i < containerItem.Anzahl; i++)
                        {
                            try
                            {
                                var id = MediaDataLayer.CreateBookFromTransferData(dataSearch, chkCreateSignatur.Checked, null);

                                var task = new IsbnErfassungsTask
                                {
                                    InvokeObject = this,
                                    LockingObject = SyncLockObject
                                };

                                // An ID of -1 means no book was created. The follow-up tasks and
                                // the success flag are skipped for that copy, and the flag keeps
                                // its value from the previous copy.
                                if (id != -1)
                                {
                                    it.MedienID = id;
                                    var book = tempSession.GetObjectByKey<dboBook>(id);

                                    task.DoTasks(book, chkConfirmSave.Checked, chkSchnellverschlagwortung.Checked, chkEtikettendruck.Checked, cmdCheckAntolin.Checked, Cache);
                                    medienSaved = true;
                                }
                            }
                            catch (Exception exp)
                            {
                                // An exception in one copy is reported and clears the flag, but
                                // the remaining copies are still attempted.
                                medienSaved = false;
                                ErrorHandler.HandleCatchedException(exp);
                            }
                        }
                    }
                    // Raised after the copy loop, whether or not any book was created.
                    ThrowRecordSaved();
                }
            }

            // The flag reflects the last copy that set it. A cancelled run never sets it, so its
            // row ends as FinishedError.
            if (medienSaved)
            {
                it.WorkerState = BatchSearchWorkerState.FinishedFound;
            }
            else
            {
                it.WorkerState = BatchSearchWorkerState.FinishedError;
            }

            // The thread removes itself so CheckNextSaveWorkerThread sees no live save and can
            // start the next queued one.
            var thread = Thread.CurrentThread;
            _saveWorkers.Remove(thread);
            UpdateSearchDialog();
        }

        /// <summary>
        /// The progress indicator stops only when no search is running or unfinished and no save is
        /// queued. Cancel stays usable while any such work remains and cancellation has not been
        /// requested yet.
        /// </summary>
        private void CheckProgressWindow()
        {
            SafeInvokeContext.ExecuteThreadSafe(new MethodInvoker(() =>
                                                                      {
                                                                          if (GetActiveThreads() == 0 && GetUnfinishedThreads() == 0 && _saveWorkers.Count == 0)
                                                                          {
                                                                              StopWorkingProgress("Suchvorgang abgeschlossen");
                                                                          }

                                                                          cmdCancel.Enabled = ((GetActiveThreads() > 0 || GetUnfinishedThreads() > 0 || _saveWorkers.Count > 0) && !CancelLongRunningTask);
                                                                      }));
        }

        /// <summary>
        /// Clears all four auto-assignments; rows already added keep the presets they captured.
        /// </summary>
        private void cmdDeleteZuweisung_Click(object sender, EventArgs e)
        {
            treeListLookupStandort.EditValue = null;
            treeListLookupBereich.EditValue = null;
            treeListLookupMedientyp.EditValue = null;
            foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem it in comStichworte.Properties.Items)
            {
                it.CheckState = CheckState.Unchecked;
            }
        }

        /// <summary>
        /// Same end keys as the ISBN box: adds the entry, whose user barcode is read from this box
        /// in AddIsbnToList, then clears both boxes and returns focus to the ISBN box.
        /// </summary>
        private void txtUserBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.LineFeed || e.KeyCode == Keys.Tab || e.KeyCode == Keys.Crsel)
            {
                cmdAddISBN_Click(sender, e);
                txtIsbn.Text = "";
                txtUserBarcode.Text = "";
                txtIsbn.Focus();
            }
        }

        /// <summary>
        /// With the user barcode option on, the count is locked at 1, so an entry with its own
        /// barcode always creates one copy.
        /// </summary>
        private void chkUserBarcode_CheckedChanged(object sender, EventArgs e)
        {
            txtUserBarcode.Enabled = chkUserBarcode.Checked;
            anzahlMedien.Enabled = !chkUserBarcode.Checked;
            if (chkUserBarcode.Checked)
            {
                anzahlMedien.Value = 1;
            }
        }

        /// <summary>
        /// Counts providers whose IsRunning is true; before _services exists, the count is 0.
        /// </summary>
        public int GetActiveThreads()
        {
            var retVal = 0;

            if (_services == null)
                retVal = 0;
            else
                retVal += _services.Count(provider => provider.IsRunning);

            return retVal;
        }

        /// <summary>
        /// Starts the first queued save thread, but only if no queued thread is alive. Finished
        /// threads remove themselves, so the first entry is the next one not yet started.
        /// </summary>
        public void CheckNextSaveWorkerThread()
        {
            if (_saveWorkers.Count == 0)
            {
                return;
            }
            if (_saveWorkers.Any(e => e.IsAlive))
            {
                return;
            }
            Singleton.Manager.LogDebug("frmBatchSearch", "CheckNextSaveWorkerThread", "Starting Save Worker");
            _saveWorkers.First().Start();
        }

        /// <summary>
        /// Counts providers not marked finished, so running providers are counted here too.
        /// </summary>
        public int GetUnfinishedThreads()
        {
            if (_services == null)
                return 0;

            return _services.Count(provider => !provider.IsFinished);
        }

        /// <summary>
        /// All providers, finished or not; used as the total for taskbar progress.
        /// </summary>
        public int GetTotalThreads()
        {
            if (_services == null)
                return 0;

            return _services.Count;
        }

        /// <summary>
        /// Counts providers that are neither finished nor running, i.e. still waiting to start.
        /// </summary>
        public int GetStandbyThreads()
        {
            if (_services == null)
                return 0;

            return _services.Count(provider => !provider.IsFinished && !provider.IsRunning);
        }

        /// <summary>
        /// Shows the live counts while searches are running or unfinished, e.g. "(1 aktive
        /// Suche(n), 3 unbearbeitet)", and the provider text otherwise.
        /// </summary>
        public void UpdateStatusBar()
        {
            SafeInvokeContext.ExecuteThreadSafe(new MethodInvoker(() =>
                                                                      {
                                                                          if (_services != null && (GetActiveThreads() > 0 || GetUnfinishedThreads() > 0))
                                                                          {
                                                                              lblStatus.Caption = string.Format("ISBN - Onlinesuche ({0} aktive Suche(n), {1} unbearbeitet)", GetActiveThreads(), GetUnfinishedThreads());
                                                                          }
                                                                          else
                                                                          {
                                                                              SetStandardStatusBar();
                                                                          }
                                                                      }));
        }

        /// <summary>
        /// Runs every 1000 ms while clipboard watching is on. New text is added as one copy only if
        /// it is recognised as an ISBN, but it is remembered in any case, so the same text is not
        /// checked again on later ticks.
        /// </summary>
        private void tmrCheckClipboard_Tick(object sender, EventArgs e)
        {
            if (Clipboard.ContainsText())
            {
                var cbContent = Clipboard.GetText();
                if (cbContent != _lastClipboardData)
                {
                    if (ISBN.CheckISBNType(cbContent) != IsbnCodeType.NoIsbnNumber)
                    {
                        AddIsbnToList(cbContent, 1);
                    }
                    _lastClipboardData = cbContent;
                }
            }
        }

        /// <summary>
        /// The current clipboard text is recorded before the timer starts, so text copied earlier
        /// is not imported when watching is turned on.
        /// </summary>
        private void cmdWatchClipboard_CheckedChanged(object sender, EventArgs e)
        {
            if (Clipboard.ContainsText())
            {
                _lastClipboardData = Clipboard.GetText();
            }
            tmrCheckClipboard.Enabled = cmdWatchClipboard.Checked;
        }

        /// <summary>
        /// The validation button checks the trimmed text and reports either failure or the
        /// recognised ISBN type; nothing is added to the list.
        /// </summary>
        private void txtISBN_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (!string.IsNullOrEmpty(txtIsbn.Text))
            {
                var isbn = txtIsbn.Text.Trim();
                var isbnType = ISBN.CheckISBNType(isbn);
                if (isbnType == IsbnCodeType.NoIsbnNumber)
                {
                    VeldaLinMessageBox.Show(this, "Die ISBN-Nummer wurde geprüft, und konnte nicht validiert werden.", "Fehler beim Validieren", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    VeldaLinMessageBox.Show(this, string.Format("Die ISBN-Nummer wurde geprüft, und konnte erfolgreich validiert werden. ISBN Typ: {0}", ISBN.IsbnTypeToString(isbnType)), "Validierung erfolgreich", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                VeldaLinMessageBox.Show(this, "Es wurde keine ISBN-Nummer eingegeben, die geprüft werden könnte.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Fills the status image per row from its WorkerState; any state not matched earlier in
        /// the chain, such as FinishedError, gets the error icon.
        /// </summary>
        private void gridView1_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName.Equals("StatusImage", StringComparison.InvariantCultureIgnoreCase))
            {
                var currentRecord = e.Row as BatchSearchWorkerItem;
                e.Value = currentRecord.WorkerState == BatchSearchWorkerState.Waiting ? IconPending :
                          currentRecord.WorkerState == BatchSearchWorkerState.Searching ? IconWorking :
                          currentRecord.WorkerState == BatchSearchWorkerState.FinishedNotFound ? IconNotFound :
                          currentRecord.WorkerState == BatchSearchWorkerState.FinishedFound ? IconFound :
                          currentRecord.WorkerState == BatchSearchWorkerState.Saving ? IconSaving : IconError;
            }
        }

        /// <summary>
        /// Found rows are drawn green and not-found rows silver; other states keep the default
        /// colour.
        /// </summary>
        private void gridView1_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (gridSuche.GetRow(e.RowHandle) != null)
            {
                var currentRecord = gridSuche.GetRow(e.RowHandle) as BatchSearchWorkerItem;
                if (currentRecord.WorkerState == BatchSearchWorkerState.FinishedFound) e.Appearance.ForeColor = Color.Green;
                else if (currentRecord.WorkerState == BatchSearchWorkerState.FinishedNotFound) e.Appearance.ForeColor = Color.Silver;
            }
        }

        /// <summary>
        /// Shared by the webcam and CS1504 scanners; each barcode is added on the UI thread as one
        /// copy with the default focus and duplicate handling.
        /// </summary>
        private void webCamBarcodeScanner_BarcodeReceived(object sender, BarcodeScannedEventArgs e)
        {
            SafeInvokeContext.ExecuteThreadSafe(new MethodInvoker(() => { AddIsbnToList(e.Barcode, 1); }));
        }

        /// <summary>
        /// The scanner is created and subscribed only once; later clicks just restart monitoring.
        /// Its window is placed at the form's right edge.
        /// </summary>
        private void cmdScannerQuickshot_Click(object sender, EventArgs e)
        {
            if (webCamBarcodeScanner == null)
            {
                webCamBarcodeScanner = new WebCamBarcodeScanner();
                webCamBarcodeScanner.BarcodeReceived += webCamBarcodeScanner_BarcodeReceived;
            }
            webCamBarcodeScanner.StartMonitoring();
            webCamBarcodeScanner.SetFormPosition(new Point(Location.X + Width, Location.Y));
        }

        /// <summary>
        /// Reads barcodes from a CS3000 text file, BARCODES.TXT by default, after asking whether
        /// the scanner memory should be cleared. The reading runs on a background thread, and each
        /// barcode is added on the UI thread without the duplicate prompt. A null result shows an
        /// error message instead.
        /// </summary>
        private void cmdBarcodeFromCS3000_CheckedChanged(object sender, EventArgs e)
        {
            using (var dlg = new OpenFileDialog
            {
                Filter = @"Textdateien (*.txt)|*.txt",
                FileName = "BARCODES.TXT"
            })
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    var scanner = new Cs3000BarcodeScanner(dlg.FileName);
                    var deleteDataFromScanner = VeldaLinMessageBox.Show(this, "Soll der Barcode-Speicher nach dem Abfragen der Barcodes gelöscht werden?", "Speicherscanner löschen?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;

                    ThreadingHelper.Start(() =>
                                          {
                                              var barcodes = scanner.GetDataFromScanner(deleteDataFromScanner);
                                              if (barcodes != null)
                                              {
                                                  foreach (var barcode in barcodes)
                                                  {
                                                      SafeInvokeContext.ExecuteThreadSafe(new MethodInvoker(() =>
                                                      {
                                                          AddIsbnToList(barcode, 1, false, true);
                                                      }));
                                                  }
                                              }
                                              else
                                              {
                                                  SafeInvokeContext.ExecuteThreadSafe(new MethodInvoker(() =>
                                                                                                           {
                                                                                                               VeldaLinMessageBox.Show(this,
                                                                                                                                      "Es konnten keine Barcodes vom Scanner heruntergeladen werden.",
                                                                                                                                      "Fehler beim Auslesen",
                                                                                                                                      MessageBoxButtons.OK,
                                                                                                                                      MessageBoxIcon.Error);
                                                                                                           }));
                                              }
                                          });
                }
            }
        }

        /// <summary>
        /// Keeps an active scanner window docked to the form's right edge when the form changes
        /// size.
        /// </summary>
        private void frmBatchSearch_Resize(object sender, EventArgs e)
        {
            if (webCamBarcodeScanner != null && webCamBarcodeScanner.IsMonitoringActive())
            {
                webCamBarcodeScanner.SetFormPosition(new Point(Location.X + Width, Location.Y));
            }

            if (cs1504Scanner != null && cs1504Scanner.IsMonitoringActive())
            {
                cs1504Scanner.SetFormPosition(new Point(Location.X + Width, Location.Y));
            }
        }

        /// <summary>
        /// Same lazy create-and-subscribe pattern as the webcam button, using the same barcode
        /// handler.
        /// </summary>
        private void cmdBarcodeFromCS1504_Click(object sender, EventArgs e)
        {
            if (cs1504Scanner == null)
            {
                cs1504Scanner = new Cs1504BarcodeScanner();
                cs1504Scanner.BarcodeReceived += webCamBarcodeScanner_BarcodeReceived;
            }
            cs1504Scanner.StartMonitoring();
            cs1504Scanner.SetFormPosition(new Point(Location.X + Width, Location.Y));
        }

        /// <summary>
        /// Opens the single-choice filter dialog at the lookup's screen position. After OK, the
        /// Standort collection is reloaded so entries added in the dialog appear, and the chosen
        /// object's ID becomes the lookup value.
        /// </summary>
        private void cmdAddSelectStandort_Click(object sender, EventArgs e)
        {
            using (var dlg = new frmComboBoxFilter())
            {
                dlg.Top = groupBox1.PointToScreen(treeListLookupStandort.Location).Y;
                dlg.Left = groupBox1.PointToScreen(treeListLookupStandort.Location).X;
                dlg.SingleSelection = true;
                if (dlg.ShowDialog(ComboFilterDialogType.Standort, "", Parent as Form) == DialogResult.OK)
                {
                    SafeInvokeContext.ExecuteThreadSafe(new MethodInvoker(() =>
                    {
                        collectionStandorte.Reload();
                    }));
                    if (dlg.SelectedObject != null)
                    {
                        treeListLookupStandort.EditValue = (dlg.SelectedObject as dboStandort).ID;
                    }
                }
            }
        }

        /// <summary>
        /// Same flow as the Standort button, for Bereich.
        /// </summary>
        private void cmdAddSelectBereich_Click(object sender, EventArgs e)
        {
            using (var dlg = new frmComboBoxFilter())
            {
                dlg.Top = groupBox1.PointToScreen(treeListLookupBereich.Location).Y;
                dlg.Left = groupBox1.PointToScreen(treeListLookupBereich.Location).X;
                dlg.SingleSelection = true;
                if (dlg.ShowDialog(ComboFilterDialogType.Bereich, "", Parent as Form) == DialogResult.OK)
                {
                    SafeInvokeContext.ExecuteThreadSafe(new MethodInvoker(() =>
                    {
                        collectionBereiche.Reload();
                    }));
                    if (dlg.SelectedObject != null)
                    {
                        treeListLookupBereich.EditValue = (dlg.SelectedObject as dboBereich).ID;
                    }
                }
            }
        }

        /// <summary>
        /// Same flow as the Standort button, for Medientyp.
        /// </summary>
        private void cmdAddSelectMedientyp_Click(object sender, EventArgs e)
        {
            using (var dlg = new frmComboBoxFilter())
            {
                dlg.Top = groupBox1.PointToScreen(treeListLookupMedientyp.Location).Y;
                dlg.Left = groupBox1.PointToScreen(treeListLookupMedientyp.Location).X;
                dlg.SingleSelection = true;
                if (dlg.ShowDialog(ComboFilterDialogType.Medientyp, "", Parent as Form) == DialogResult.OK)
                {
                    SafeInvokeContext.ExecuteThreadSafe(new MethodInvoker(() =>
                    {
                        collectionMedientyp.Reload();
                    }));
                    if (dlg.SelectedObject != null)
                    {
                        treeListLookupMedientyp.EditValue = (dlg.SelectedObject as dboMedientyp).ID;
                    }
                }
            }
        }

        /// <summary>
        /// After OK, the keyword list is loaded again asynchronously through loadedStichworte,
        /// which clears and refills the combo items and so resets their check marks.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            using (var dlg = new frmComboBoxFilter())
            {
                dlg.Top = groupBox1.PointToScreen(comStichworte.Location).Y;
                dlg.Left = groupBox1.PointToScreen(comStichworte.Location).X;
                if (dlg.ShowDialog(ComboFilterDialogType.Stichworte, "", Parent as Form) == DialogResult.OK)
                {
                    var sorting = new SortingCollection { new SortProperty("Name", DevExpress.Xpo.DB.SortingDirection.Ascending) };
                    SessionObject.GetObjectsAsync(SessionObject.GetClassInfo<dboStichwort>(), null, sorting, 1000, false, true, loadedStichworte);
                }
            }
        }

        /// <summary>
        /// Acts on the first selected row. Button 0 opens the saved medium by MedienID, and a
        /// failure is reported in a message. Any other button opens a new book dialog prefilled
        /// with the row's ISBN for manual entry.
        /// </summary>
        private void repositoryButtonView_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (GridHelper.HasRowSelected(gridSuche))
            {
                var item = GridHelper.GetSelectedItems<BatchSearchWorkerItem>(gridSuche).First();
                if (item != null)
                {
                    if (e.Button.Index == 0)
                    {
                        try
                        {
                            var dlg = new BookEditDialog(item.MedienID, false);
                            dlg.MdiParent = frmMain.MainForm;
                            dlg.Show();
                        }
                        catch (Exception exp)
                        {
                            ErrorHandler.HandleCatchedException(exp, false, "Anzeigen nicht möglich", true, "&OK", "Das gewählte Medium kann nicht angezeigt werden. Eventuell wurde es nicht korrekt gespeichert.");
                        }
                    }
                    else
                    {
                        var dlg = new BookEditDialog(false, item.ISBN);
                        dlg.MdiParent = frmMain.MainForm;
                        dlg.Show();
                    }
                }
            }
        }

        /// <summary>
        /// int.MinValue is the grid's invalid row handle and is skipped. "View" is drawn enabled
        /// only for a found row with a saved ID above 0; "Manuell hinzufügen" only for error or
        /// not-found rows.
        /// </summary>
        private void gridSuche_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column == colViewBook)
            {
                if (e.RowHandle != int.MinValue)
                {
                    var item = gridSuche.GetRow(e.RowHandle) as BatchSearchWorkerItem;
                    var info = (DevExpress.XtraEditors.ViewInfo.ButtonEditViewInfo)((DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo)e.Cell).ViewInfo;

                    info.RightButtons[0].State = (item.WorkerState == BatchSearchWorkerState.FinishedFound && item.MedienID > 0) ? DevExpress.Utils.Drawing.ObjectState.Normal : DevExpress.Utils.Drawing.ObjectState.Disabled;
                    info.RightButtons[1].State = (item.WorkerState == BatchSearchWorkerState.FinishedError || item.WorkerState == BatchSearchWorkerState.FinishedNotFound) ? DevExpress.Utils.Drawing.ObjectState.Normal : DevExpress.Utils.Drawing.ObjectState.Disabled;
                }
            }
        }

        /// <summary>
        /// The drawing in gridSuche_CustomDrawCell does not affect the live editor, so the same two
        /// rules are applied to the editor's buttons when it opens on the focused row.
        /// </summary>
        private void gridSuche_ShownEditor(object sender, EventArgs e)
        {
            if (gridSuche.ActiveEditor is DevExpress.XtraEditors.ButtonEdit && gridSuche.GetFocusedRow() != null)
            {
                var item = gridSuche.GetFocusedRow() as BatchSearchWorkerItem;
                var editor = gridSuche.ActiveEditor as DevExpress.XtraEditors.ButtonEdit;
                editor.Properties.Buttons[0].Enabled = (item.WorkerState == BatchSearchWorkerState.FinishedFound && item.MedienID > 0) ? true : false;
                editor.Properties.Buttons[1].Enabled = (item.WorkerState == BatchSearchWorkerState.FinishedError || item.WorkerState == BatchSearchWorkerState.FinishedNotFound) ? true : false;
            }
        }

        /// <summary>
        /// Every scanner that is still monitoring is stopped before it is disposed; then the
        /// designer components and the base form are released.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (_scannerItem != null)
            {
                if (_scannerItem.IsMonitoringActive()) _scannerItem.StopMonitoring();
                _scannerItem.Dispose();
            }

            if (webCamBarcodeScanner != null)
            {
                if (webCamBarcodeScanner.IsMonitoringActive()) webCamBarcodeScanner.StopMonitoring();
                webCamBarcodeScanner.Dispose();
            }

            if (cs1504Scanner != null)
            {
                if (cs1504Scanner.IsMonitoringActive()) cs1504Scanner.StopMonitoring();
                cs1504Scanner.Dispose();
            }

            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
