/*
 * Loads a set of book records by id into a grid, searches online for fresh data for each one, and
 * saves the rows the user keeps. A thread started from Shown builds one mergeListItem per record
 * into _workingItems, which is the grid's data source. Start creates one MediaDataSearchObject per
 * row in _services and launches only the first _maxTasks of them. Each finished search is
 * marshalled to the UI thread, compares the best result with the stored record under the mode
 * chosen in comModus, and then calls SearchFinished, which starts waiting jobs. Save is enabled
 * only once SearchFinished sees no active or waiting job, and it writes the ticked rows on
 * bgSaveData.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using VeldaLin.BaseLib.Singleton;
using VeldaLin.Configuration;
using VeldaLin.Data.XPO;
using VeldaLin.Modules.Globals;
using VeldaLin.Formats.SearchFormats;
using VeldaLin.Formats.SearchProvider;
using VeldaLin.Data.XPO.ISBN;
using VeldaLin.BaseLib.Layout.Forms;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.BaseLib.Controls.Dialogs;
using DevExpress.XtraGrid.Views.Grid;
using VeldaLin.BaseLib.ErrorHandling;
using VeldaLin.Web.Antolin;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;

namespace VeldaLin.Web.Suche {
    internal class frmMergeOnline : VeldaLinBaseForm {
        /// <summary>
        /// The grid is bound to the still empty list here; rows are added later by the loader
        /// thread in Shown, so only the ids are kept at this point.
        /// </summary>
        public frmMergeOnline(List<int> iMedien) {
            InitializeComponent();
            mainGrid.DataSource = this._workingItems;
            _medienIds = iMedien;
        }

        #region Variables

        /// <summary>
        /// Ids of the records to complete; they are read only by the loader thread in Shown.
        /// </summary>
        private readonly List<int> _medienIds;

        /// <summary>
        /// Grid data source. Rows are added by the loader and removed after saving, both through
        /// SafeInvokeContext on the UI thread.
        /// </summary>
        private readonly List<mergeListItem> _workingItems = new List<mergeListItem>();
        /// <summary>
        /// Limit on searches running at once; cmdStart_Click resets it to 3 on every start.
        /// </summary>
        private int _maxTasks = 3;
        /// <summary>
        /// Set by the cancel click; SearchFinished checks it so that no waiting job is started
        /// after a cancel.
        /// </summary>
        private bool _cancelSearch;
        /// <summary>
        /// One search job per grid row, started or not. It is null before the first search and
        /// after SearchFinished completes, and both counters then return 0.
        /// </summary>
        private List<MediaDataSearchObject> _services;
        private List<dboBook> medien;

        private AntolinCache _cache = null;
        /// <summary>
        /// Created on first use, so every record saved in this form shares one cache instance in
        /// its post-save tasks.
        /// </summary>
        private VeldaLin.Web.Antolin.AntolinCache Cache {
            get {
                if (_cache == null)
                    _cache = new AntolinCache();
                return _cache;
            }
        }
        #endregion Variables

        #region Event handling
        /// <summary>
        /// Restores the checkboxes and merge mode from settings; FormClosing writes them back. The
        /// mode is stored as a MergeOptions enum cast to the combo index, so the combo item order
        /// must match the enum.
        /// </summary>
        void frmMergeOnline_Load(object sender, EventArgs e) {
            chkPrintLabelsAfterSave.Checked = Manager.Settings.EtikettenSchnelldruckIsbnErfassung;
            chkOpenBookForCheck.Checked = Manager.Settings.CheckMediaAfterDownload;
            chkAutoCreateSignatur.Checked = Manager.Settings.GenerateSignatureISBNErfassung;
            comModus.SelectedIndex = (int)Manager.Settings.OptionsForMerge;

        }

        /// <summary>
        /// The button text is the state: the idle text starts a search, and any other text means a
        /// search is running, so the click cancels it.
        /// </summary>
        private void cmdStart_Click(object sender, EventArgs e) {
            if (cmdStart.Text == "Suche &starten") {
                _cancelSearch = false;
                barEditItem1.EditValue = 0;
                repositoryItemProgressBar1.Maximum = _workingItems.Count;
                _services = new List<MediaDataSearchObject>();
                int running = 0;
                _maxTasks = 3;
                foreach (mergeListItem item in _workingItems) {
                    dboBook book = item.DataStore.OriginalBook;
                    // Tag carries the grid row, so the finish callback can tell which row a result
                    // belongs to.
                    MediaDataSearchObject searchJob = new MediaDataSearchObject(Globals.GetSearchProviderFromSettings(), SearchProviderMediaType.Book, Globals.GetFallbackSearchProviderFromSettings()) { Tag = item };
                    // Key priority: the ISBN field, then ISBN13, each formatted as ISBN-13; a
                    // record with neither is searched by title, author and publisher. Every branch
                    // asks for one result.
                    if (!String.IsNullOrEmpty(book.ISBN)) {
                        searchJob.Limit = 1;
                        searchJob.ISBN = ISBN.FormatIsbn(book.ISBN, IsbnFormatType.Isbn13);
                    } else if (!String.IsNullOrEmpty(book.ISBN13)) {
                        searchJob.Limit = 1;
                        searchJob.ISBN = ISBN.FormatIsbn(book.ISBN13, IsbnFormatType.Isbn13);
                    } else {
                        searchJob.Limit = 1;
                        searchJob.Titel = book.Titel;
                        searchJob.Autor = book.Autor != null ? book.Autor.Name : null;
                        searchJob.Verlag = book.Verlag != null ? book.Verlag.Name : null;
                    }
                    // Medium type names other than the four listed fall back to Book.
                    switch (book.Medientyp.Name) {
                        case "Buch": searchJob.Medientyp = SearchProviderMediaType.Book; break;
                        case "CD": searchJob.Medientyp = SearchProviderMediaType.CD; break;
                        case "DVD": searchJob.Medientyp = SearchProviderMediaType.DVD; break;
                        case "Video": searchJob.Medientyp = SearchProviderMediaType.Video; break;
                        default: searchJob.Medientyp = SearchProviderMediaType.Book; break;
                    }
                    // The handler is attached before the job is started, so a job that finishes at
                    // once is still reported.
                    searchJob.OnProviderFinished += provider_OnProviderFinished;


                    // Only the first _maxTasks jobs start here. With 5 rows, jobs 1 to 3 start and
                    // jobs 4 and 5 wait until SearchFinished starts them.
                    if (++running <= _maxTasks) {
                        item.Status = "Suche aktiv";
                        searchJob.StartSearchAsync();
                    }
                    // Waiting jobs are added too, because SearchFinished finds them in this list.
                    _services.Add(searchJob);

                }

                cmdStart.Text = "Suche &abbrechen";
                StartWorkingProgress("Mediendaten werden gesucht...");
                // Saving stays blocked until SearchFinished re-enables it after the last job.
                cmdSave.Enabled = false;
            } else {
                // Cancel path: the flag stops waiting jobs from starting, and running jobs get
                // CancelAsync. Only SearchFinished sets the button text back.
                _cancelSearch = true;
                cmdStart.Text = "Warte auf Abbruch";
                foreach (MediaDataSearchObject searchJob in _services) {
                    if (searchJob != null && !searchJob.IsFinished)
                        searchJob.CancelAsync();
                }

            }
            UpdateStatusBar();
        }

        void provider_OnProviderFinished(object sender, ProviderFinishedEventArgs e) {
            // The callback may come on a search thread; the body touches grid rows and comModus,
            // so it runs through SafeInvokeContext.
            SafeInvokeContext.ExecuteThreadSafe(new MethodInvoker(() => {
                mergeListItem item = e.Tag as mergeListItem;
                if (item != null) {
                    if (e.Success) {
                        // Ascending sort, then Last picks the highest quality. With qualities 40,
                        // 80, 80 the stable sort keeps the later 80 last, so that result is taken.
                        var sortedData = e.Mediendaten.OrderBy(data => data.Quality);
                        TransferData transferData = sortedData.Last();
                        MergeHandling mh = new MergeHandling();
                        mh.Options = (MergeOptions)comModus.SelectedIndex;
                        // False means no difference under the chosen mode. The row is then marked
                        // current, and SaveChanges is not set here.
                        if (!mh.CompareRecords(item.DataStore.OriginalBook, transferData)) {
                            item.Changed = false;
                            item.Status = "Bereits aktuell";
                        } else {
                            item.TitelNeu = transferData.Titel;
                            item.AutorNeu = transferData.Autor;
                            item.VerlagNeu = transferData.Verlag;
                            item.Changed = true;
                            // The save box is pre-ticked only above 50: quality 50 stays unticked,
                            // 51 is ticked. The user can still change it in the grid.
                            item.SaveChanges = item.Changed && transferData.Quality > 50;
                            item.Status = "Aktualisierte Daten vorhanden";
                        }
                        // Quality and the result are stored even for rows that are already
                        // current, so ticking such a row by hand still gives the save loop data to
                        // write.
                        item.Quality = transferData.Quality;
                        item.DataStore.NewData = transferData;
                    } else {
                        item.Changed = false;
                        item.Status = "Keine Daten gefunden";
                    }
                }


                // Called inside the UI invocation, so the counts it reads already include this
                // row's finished job.
                SearchFinished();
            }));
            UpdateStatusBar();
        }

        /// <summary>
        /// Runs after every finished job. If nothing is active or waiting, it ends the search.
        /// Otherwise it starts waiting jobs until _maxTasks are running.
        /// </summary>
        private void SearchFinished() {
            if (GetActiveThreads() == 0 && GetUnworkedThreads() == 0) {
                UpdateStatusBar();
                
                cmdStart.Text = "Suche &starten";
                StopWorkingProgress("Mediendaten wurden gesucht!");
                cmdSave.Enabled = true;
                cmdStart.Enabled = true;
                // Clearing the list makes both counters return 0, skips the refill block below,
                // and lets FormClosing pass the active-search check.
                this._services = null;
                VeldaLinMessageBox.Show(this, "Die Suche nach aktualisierten Mediendaten wurde abgeschlossen. Sie können die gefundenen Ergebnisse nun übernehmen.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }


            if (GetUnworkedThreads() > 0) {
                // The count starts at the running jobs and grows by one for each waiting job. With
                // 2 running and 4 waiting, the first waiting job makes 3 and starts, and the rest
                // wait.
                int running = GetActiveThreads();
                if (_services != null) {
                    foreach (var provider in _services) {
                        // After a cancel no waiting job is started, so such jobs stay unstarted.
                        if (!provider.IsRunning && !provider.IsFinished && !_cancelSearch) {                            
                            if (++running <= _maxTasks) {
                                ((mergeListItem)provider.Tag).Status = "Suche aktiv";
                                provider.StartSearchAsync();
                            }
                        }
                    }
                }
            }
            UpdateStatusBar();

        }


        /// <summary>
        /// One button both starts the save worker and asks it to stop. The worker checks for
        /// cancellation only between rows, so the current row still finishes.
        /// </summary>
        private void cmdSave_Click(object sender, EventArgs e) {
            if (!bgSaveData.IsBusy) {
                this.barEditItem1.EditValue = 0;
                cmdStart.Enabled = false;
                cmdSave.Text = "Abbrechen";
                bgSaveData.RunWorkerAsync();
            } else {
                bgSaveData.CancelAsync();
            }
        }

        /// <summary>
        /// Rows whose online title is empty are skipped without saving. Otherwise the online data
        /// and the existing record go to CreateBookFromTransferData, and the save event is raised.
        /// </summary>
        public void SaveToDb(dboBook bookData, TransferData onlineData) {
            if (String.IsNullOrEmpty(onlineData.Titel)) return;
            
            MediaDataLayer.CreateBookFromTransferData(onlineData, true, bookData);
            ThrowRecordSaved();
        }

        private void frmMergeOnline_FormClosing(object sender, FormClosingEventArgs e) {
            // Closing is refused while a search is running or the worker is saving.
            if (GetActiveThreads() > 0) {
                VeldaLinMessageBox.Show(this, "Es sind noch Suchvorgänge aktiv.\nBitte warten Sie die Fertigstellung ab, oder brechen Sie die Suchvorgänge ab.", Strings.StringHint, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                e.Cancel = true;
            }
            if (bgSaveData.IsBusy) {
                VeldaLinMessageBox.Show(this, "Es werden noch Medien gespeichert. Bitte brechen Sie vor dem Beenden die Speicherung ab!", Strings.StringHint, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                e.Cancel = true;
            } else {
                Manager.Settings.EtikettenSchnelldruckIsbnErfassung = chkPrintLabelsAfterSave.Checked;
                Manager.Settings.GenerateSignatureISBNErfassung = chkAutoCreateSignatur.Checked;
                Manager.Settings.CheckMediaAfterDownload = chkOpenBookForCheck.Checked;
                Manager.Settings.OptionsForMerge = (MergeOptions)comModus.SelectedIndex;
            }

        }

        /// <summary>
        /// Runs on the worker thread, so every UI change goes through SafeInvokeContext. Only rows
        /// with SaveChanges ticked are handled, and the count is taken once before the loop.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e) {
            #region UpdateData
            StartWorkingProgress("Mediendaten werden gespeichert...");
            List<mergeListItem> itemsToDelete = new List<mergeListItem>();
            int count = (from t in this._workingItems where t.SaveChanges select t).Count();
            foreach (mergeListItem item in from t in this._workingItems where t.SaveChanges select t) {
                // Rows handled before the cancel are still removed from the grid after the loop.
                if (bgSaveData.CancellationPending) {
                    break;
                }
                DbDataStore dataSource = item.DataStore;
                // Ticked rows without search data skip the write but are still removed from the
                // grid.
                if (dataSource.NewData != null) {
                    SafeInvokeContext.ExecuteThreadSafe(new MethodInvoker(() => {
                        repositoryItemProgressBar1.Maximum = count;
                        // The bar is advanced before each row is saved, so it shows rows started,
                        // not rows finished.
                        barEditItem1.EditValue = ((int)barEditItem1.EditValue + 1);
                    }));
                    try {

                        SaveToDb(dataSource.OriginalBook, dataSource.NewData);

                        IsbnErfassungsTask t = new IsbnErfassungsTask();
                        t.InvokeObject = this;
                        // The post-save tasks get the checkbox values, the Antolin setting and the
                        // shared cache.
                        t.DoTasks(dataSource.OriginalBook, chkOpenBookForCheck.Checked, false, chkPrintLabelsAfterSave.Checked,
                            Manager.Settings.AntolinAbgleichAktiv, Cache);
                        

                    } catch (Exception exception) {
                        // An error on one row is reported and the loop goes on; that row is still
                        // removed from the grid.
                        ErrorHandler.HandleCatchedException(exception, false, "", true, "&OK", "");
                    }
                }
                itemsToDelete.Add(item);
            }
            // Rows are removed in one batch on the UI thread after the loop, so the list is not
            // changed while the loop is still going through it.
            SafeInvokeContext.ExecuteThreadSafe(new MethodInvoker(() => {
                foreach (var item in itemsToDelete) {
                    _workingItems.Remove(item);
                }
                mainGrid.RefreshDataSource();
                StopWorkingProgress("Mediendaten wurden gespeichert!");
            }));
            #endregion UpdateData
            // This message is shown whether or not the save was cancelled.
            SafeInvokeContext.ExecuteThreadSafe(new MethodInvoker(() => VeldaLinMessageBox.Show(this, "Komplettierung abgeschlossen!", Properties.Resources.GlobalSuccessString, MessageBoxButtons.OK, MessageBoxIcon.Asterisk)));
        }

        /// <summary>
        /// Runs after DoWork and re-enables both buttons.
        /// </summary>
        private void bgSaveData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            cmdStart.Enabled = true;
            cmdSave.Enabled = true;
            cmdSave.Text = @"Übernehmen";
        }

        #endregion EventHandling

        #region Methods

        private void frmMergeOnline_Resize(object sender, EventArgs e) {

        }

        /// <summary>
        /// Counts running jobs; returns 0 when there is no search list.
        /// </summary>
        public int GetActiveThreads() {
            if (_services == null) {
                return 0;
            }
            return (_services.Count(provider => provider.IsRunning));
        }

        /// <summary>
        /// Waiting means neither running nor finished: jobs not yet started, or never started
        /// because of a cancel.
        /// </summary>
        public int GetUnworkedThreads(){
            if (_services == null) {
                return 0;
            }
            return (_services.Count(provider => !provider.IsFinished && !provider.IsRunning));
        }

        /// <summary>
        /// Marshals onto the UI thread itself, so any thread may call it. Progress counts jobs that
        /// are no longer waiting: 10 jobs with 4 waiting shows 6 of 10, running jobs included.
        /// </summary>
        public void UpdateStatusBar() {
            SafeInvokeContext.ExecuteThreadSafe(new MethodInvoker(() => {
                mainView.RefreshData();
                if (_services != null && (GetActiveThreads() > 0 || GetUnworkedThreads() > 0)) {
                    this.lblStatus.Caption = String.Format("Medienkomplettierung ({0} aktive Suche(n), {1} unbearbeitet)", GetActiveThreads(), GetUnworkedThreads());
                    this.repositoryItemProgressBar1.Maximum = _services.Count;
                    this.barEditItem1.EditValue = _services.Count - GetUnworkedThreads();
                } else {
                    this.lblStatus.Caption = "Medienkomplettierung";
                }
            }));
        }


        #endregion Methods



        #region HelpClasses

        public delegate void dLogMessage(string str);
        public delegate void updatedBook(int index);
        #endregion

        private void frmMergeOnline_Shown(object sender, EventArgs e) {
            // Records are loaded after the form is shown, on their own thread, so the window
            // appears before the database reads. Each row is added to the bound list on the UI
            // thread.
            Thread ladeBuecher = new Thread(() => {
                StartWorkingProgress("Mediendaten werden geladen...");
                medien = new List<dboBook>();
                // One lookup per id, in the given order, so rows appear in the order of the ids.
                foreach (int id in _medienIds) {
                    medien.Add(SessionObject.GetObjectByKey<dboBook>(id));
                }
                foreach (dboBook book in medien) {
                    dboBook book1 = book;
                    mergeListItem listItem = new mergeListItem() {
                        Medium = book,
                        AutorNeu = book1.AutorName,
                        VerlagNeu = book1.VerlagsName,
                        TitelNeu = book1.Titel,
                        Changed = false,
                        Status = "Überprüfung ausstehend",
                        DataStore = new DbDataStore(book, null)
                    };
                    SafeInvokeContext.ExecuteThreadSafe(new MethodInvoker(() => {
                        _workingItems.Add(listItem);
                    }));
                }
                // One refresh after all rows are added, so the grid shows the full list.
                SafeInvokeContext.ExecuteThreadSafe(new MethodInvoker(() => { mainView.RefreshData(); }));
                StopWorkingProgress("Mediendaten wurden geladen!");
            });

            Globals.SetThreadInformation(ladeBuecher);
            ladeBuecher.Start();
        }

        /// <summary>
        /// The glyph button (index 1) is shown only for the third mode, the one that uses the field
        /// selection.
        /// </summary>
        private void comModus_SelectedIndexChanged(object sender, EventArgs e) {
            comModus.Properties.Buttons[1].Visible = (comModus.SelectedIndex == 2);
        }

        /// <summary>
        /// Only the glyph button opens the field selection dialog; the drop-down button keeps its
        /// normal behaviour.
        /// </summary>
        private void comModus_ButtonClick(object sender, ButtonPressedEventArgs e) {
            if (e.Button.Kind == ButtonPredefines.Glyph) 
                new frmMergeFieldSelection().ShowDialog();
        }

        #region Designer

        private LayoutCache realPosition1;
        private BackgroundWorker bgSaveData;
        private SimpleButton cmdStart;
        private SimpleButton cmdSave;
        private GroupBox groupBox1;
        private CheckEdit chkOpenBookForCheck;
        private CheckEdit chkAutoCreateSignatur;
        private CheckEdit chkPrintLabelsAfterSave;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlTop;
        private BarManager barManager1;
        private Bar bar3;
        private BarStaticItem lblStatus;
        private BarEditItem barEditItem1;
        private RepositoryItemProgressBar repositoryItemProgressBar1;
        private GridControl mainGrid;
        private GridView mainView;
        private GridColumn gridColTitel;
        private GridColumn gridColStatus;
        private GridColumn gridColChanged;
        private GridColumn colAutor;
        private GridColumn colVerlag;
        private GridColumn colQuality;
        private GridColumn colTitelNeu;
        private GridColumn colAutorNeu;
        private GridColumn colVerlagNeu;
        private GridColumn colSaveChanges;
        private ComboBoxEdit comModus;
        private IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires every form event. The worker supports cancellation, and the grid sorts changed
        /// rows to the top. The save column is the only one that does not block editing, and the
        /// three combo items must stay in MergeOptions order.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmMergeOnline));
            SerializableAppearanceObject serializableAppearanceObject1 = new SerializableAppearanceObject();
            this.bgSaveData = new BackgroundWorker();
            this.realPosition1 = new LayoutCache(this.components);
            this.cmdStart = new SimpleButton();
            this.cmdSave = new SimpleButton();
            this.groupBox1 = new GroupBox();
            this.comModus = new ComboBoxEdit();
            this.barManager1 = new BarManager(this.components);
            this.bar3 = new Bar();
            this.lblStatus = new BarStaticItem();
            this.barEditItem1 = new BarEditItem();
            this.repositoryItemProgressBar1 = new RepositoryItemProgressBar();
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            this.chkPrintLabelsAfterSave = new CheckEdit();
            this.chkAutoCreateSignatur = new CheckEdit();
            this.chkOpenBookForCheck = new CheckEdit();
            this.mainGrid = new GridControl();
            this.mainView = new GridView();
            this.gridColTitel = new GridColumn();
            this.colTitelNeu = new GridColumn();
            this.colAutor = new GridColumn();
            this.colAutorNeu = new GridColumn();
            this.colVerlag = new GridColumn();
            this.colVerlagNeu = new GridColumn();
            this.gridColStatus = new GridColumn();
            this.gridColChanged = new GridColumn();
            this.colQuality = new GridColumn();
            this.colSaveChanges = new GridColumn();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.comModus.Properties)).BeginInit();
            ((ISupportInitialize)(this.barManager1)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
            ((ISupportInitialize)(this.chkPrintLabelsAfterSave.Properties)).BeginInit();
            ((ISupportInitialize)(this.chkAutoCreateSignatur.Properties)).BeginInit();
            ((ISupportInitialize)(this.chkOpenBookForCheck.Properties)).BeginInit();
            ((ISupportInitialize)(this.mainGrid)).BeginInit();
            ((ISupportInitialize)(this.mainView)).BeginInit();
            this.SuspendLayout();
            // 
            // bgSaveData
            // 
            this.bgSaveData.WorkerSupportsCancellation = true;
            this.bgSaveData.DoWork += new DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.bgSaveData.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bgSaveData_RunWorkerCompleted);
            // 
            // realPosition1
            // 
            this.realPosition1.DoNotLoadLayout = false;
            this.realPosition1.DoNotSaveLayout = false;
            this.realPosition1.Parent = this;
            // 
            // cmdStart
            // 
            this.cmdStart.AccessibleRole = AccessibleRole.PushButton;
            this.cmdStart.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cmdStart.Image = Symbole.Suchen;
            this.cmdStart.Location = new Point(636, 372);
            this.cmdStart.Name = "cmdStart";
            this.realPosition1.SetRestoreLocation(this.cmdStart, false);
            this.cmdStart.Size = new Size(130, 30);
            this.cmdStart.TabIndex = 11;
            this.cmdStart.Text = "Suche &starten";
            this.cmdStart.Click += new EventHandler(this.cmdStart_Click);
            // 
            // cmdSave
            // 
            this.cmdSave.AccessibleRole = AccessibleRole.PushButton;
            this.cmdSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cmdSave.Image = Symbole.DiskHand;
            this.cmdSave.Location = new Point(636, 408);
            this.cmdSave.Name = "cmdSave";
            this.realPosition1.SetRestoreLocation(this.cmdSave, false);
            this.cmdSave.Size = new Size(130, 30);
            this.cmdSave.TabIndex = 12;
            this.cmdSave.Text = "&Daten speichern";
            this.cmdSave.Click += new EventHandler(this.cmdSave_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.comModus);
            this.groupBox1.Controls.Add(this.chkPrintLabelsAfterSave);
            this.groupBox1.Controls.Add(this.chkAutoCreateSignatur);
            this.groupBox1.Controls.Add(this.chkOpenBookForCheck);
            this.groupBox1.Location = new Point(12, 361);
            this.groupBox1.Name = "groupBox1";
            this.realPosition1.SetRestoreLocation(this.groupBox1, false);
            this.groupBox1.Size = new Size(609, 81);
            this.groupBox1.TabIndex = 21;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Komplettierungs-Einstellungen";
            // 
            // comModus
            // 
            this.comModus.Location = new Point(6, 24);
            this.comModus.MenuManager = this.barManager1;
            this.comModus.Name = "comModus";
            this.comModus.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo),
                new EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((Image)(resources.GetObject("comModus.Properties.Buttons"))), new KeyShortcut(Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.comModus.Properties.Items.AddRange(new object[] {
                "Alle VeldaLin-Daten mit Online-Daten ersetzen",
                "Nur leere VeldaLin-Felder mit Online-Daten auffüllen",
                "Daten entsprechend der Feld-Auswahl mit Online-Daten auffüllen"});
            this.comModus.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.realPosition1.SetRestoreLocation(this.comModus, false);
            this.comModus.Size = new Size(349, 22);
            this.comModus.TabIndex = 23;
            this.comModus.SelectedIndexChanged += new EventHandler(this.comModus_SelectedIndexChanged);
            this.comModus.ButtonClick += new ButtonPressedEventHandler(this.comModus_ButtonClick);
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new Bar[] {
                this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new BarItem[] {
                this.lblStatus,
                this.barEditItem1});
            this.barManager1.MaxItemId = 2;
            this.barManager1.RepositoryItems.AddRange(new RepositoryItem[] {
                this.repositoryItemProgressBar1});
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar3
            // 
            this.bar3.BarName = "Statusleiste";
            this.bar3.CanDockStyle = BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(this.lblStatus),
                new LinkPersistInfo(this.barEditItem1)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Statusleiste";
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = BarStaticItemSize.Spring;
            this.lblStatus.Caption = "Medienkomplettierung";
            this.lblStatus.Id = 0;
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new Size(32, 0);
            this.lblStatus.TextAlignment = StringAlignment.Near;
            this.lblStatus.Width = 32;
            // 
            // barEditItem1
            // 
            this.barEditItem1.Caption = "Suchstatus";
            this.barEditItem1.Edit = this.repositoryItemProgressBar1;
            this.barEditItem1.EditWidth = 150;
            this.barEditItem1.Id = 1;
            this.barEditItem1.Name = "barEditItem1";
            // 
            // repositoryItemProgressBar1
            // 
            this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = DockStyle.Top;
            this.barDockControlTop.Location = new Point(0, 0);
            this.realPosition1.SetRestoreLocation(this.barDockControlTop, false);
            this.barDockControlTop.Size = new Size(780, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = DockStyle.Bottom;
            this.barDockControlBottom.Location = new Point(0, 451);
            this.realPosition1.SetRestoreLocation(this.barDockControlBottom, false);
            this.barDockControlBottom.Size = new Size(780, 25);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = DockStyle.Left;
            this.barDockControlLeft.Location = new Point(0, 0);
            this.realPosition1.SetRestoreLocation(this.barDockControlLeft, false);
            this.barDockControlLeft.Size = new Size(0, 451);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = DockStyle.Right;
            this.barDockControlRight.Location = new Point(780, 0);
            this.realPosition1.SetRestoreLocation(this.barDockControlRight, false);
            this.barDockControlRight.Size = new Size(0, 451);
            // 
            // chkPrintLabelsAfterSave
            // 
            this.chkPrintLabelsAfterSave.Location = new Point(397, 48);
            this.chkPrintLabelsAfterSave.Name = "chkPrintLabelsAfterSave";
            this.chkPrintLabelsAfterSave.Properties.Caption = "Etikettendruck nach Speichern";
            this.realPosition1.SetRestoreLocation(this.chkPrintLabelsAfterSave, false);
            this.chkPrintLabelsAfterSave.Size = new Size(173, 19);
            this.chkPrintLabelsAfterSave.TabIndex = 22;
            // 
            // chkAutoCreateSignatur
            // 
            this.chkAutoCreateSignatur.Location = new Point(397, 25);
            this.chkAutoCreateSignatur.Name = "chkAutoCreateSignatur";
            this.chkAutoCreateSignatur.Properties.Caption = "Automatisch Signatur erstellen";
            this.realPosition1.SetRestoreLocation(this.chkAutoCreateSignatur, false);
            this.chkAutoCreateSignatur.Size = new Size(168, 19);
            this.chkAutoCreateSignatur.TabIndex = 21;
            // 
            // chkOpenBookForCheck
            // 
            this.chkOpenBookForCheck.Location = new Point(6, 48);
            this.chkOpenBookForCheck.Name = "chkOpenBookForCheck";
            this.chkOpenBookForCheck.Properties.Caption = "Medien nach Komplettierung zum Prüfen öffnen";
            this.realPosition1.SetRestoreLocation(this.chkOpenBookForCheck, false);
            this.chkOpenBookForCheck.Size = new Size(349, 19);
            this.chkOpenBookForCheck.TabIndex = 20;
            // 
            // mainGrid
            // 
            this.mainGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.mainGrid.Cursor = Cursors.Default;
            this.mainGrid.Location = new Point(12, 12);
            this.mainGrid.MainView = this.mainView;
            this.mainGrid.MenuManager = this.barManager1;
            this.mainGrid.Name = "mainGrid";
            this.realPosition1.SetRestoreLocation(this.mainGrid, false);
            this.mainGrid.Size = new Size(754, 343);
            this.mainGrid.TabIndex = 26;
            this.mainGrid.ViewCollection.AddRange(new BaseView[] {
                this.mainView});
            // 
            // mainView
            // 
            this.mainView.Columns.AddRange(new GridColumn[] {
                this.gridColTitel,
                this.colTitelNeu,
                this.colAutor,
                this.colAutorNeu,
                this.colVerlag,
                this.colVerlagNeu,
                this.gridColStatus,
                this.gridColChanged,
                this.colQuality,
                this.colSaveChanges});
            this.mainView.GridControl = this.mainGrid;
            this.mainView.Name = "mainView";
            this.mainView.SortInfo.AddRange(new GridColumnSortInfo[] {
                new GridColumnSortInfo(this.gridColChanged, DevExpress.Data.ColumnSortOrder.Descending)});
            // 
            // gridColTitel
            // 
            this.gridColTitel.Caption = "Titel";
            this.gridColTitel.FieldName = "Medium.Titel";
            this.gridColTitel.Name = "gridColTitel";
            this.gridColTitel.OptionsColumn.AllowEdit = false;
            this.gridColTitel.Visible = true;
            this.gridColTitel.VisibleIndex = 0;
            this.gridColTitel.Width = 110;
            // 
            // colTitelNeu
            // 
            this.colTitelNeu.Caption = "Titel (Neu)";
            this.colTitelNeu.FieldName = "TitelNeu";
            this.colTitelNeu.Name = "colTitelNeu";
            this.colTitelNeu.OptionsColumn.AllowEdit = false;
            this.colTitelNeu.Visible = true;
            this.colTitelNeu.VisibleIndex = 1;
            // 
            // colAutor
            // 
            this.colAutor.Caption = "Autor";
            this.colAutor.FieldName = "Medium.AutorName";
            this.colAutor.Name = "colAutor";
            this.colAutor.OptionsColumn.AllowEdit = false;
            this.colAutor.Visible = true;
            this.colAutor.VisibleIndex = 2;
            this.colAutor.Width = 110;
            // 
            // colAutorNeu
            // 
            this.colAutorNeu.Caption = "Autor (Neu)";
            this.colAutorNeu.FieldName = "AutorNeu";
            this.colAutorNeu.Name = "colAutorNeu";
            this.colAutorNeu.OptionsColumn.AllowEdit = false;
            this.colAutorNeu.Visible = true;
            this.colAutorNeu.VisibleIndex = 3;
            // 
            // colVerlag
            // 
            this.colVerlag.Caption = "Verlag";
            this.colVerlag.FieldName = "Medium.VerlagsName";
            this.colVerlag.Name = "colVerlag";
            this.colVerlag.OptionsColumn.AllowEdit = false;
            this.colVerlag.Visible = true;
            this.colVerlag.VisibleIndex = 4;
            this.colVerlag.Width = 110;
            // 
            // colVerlagNeu
            // 
            this.colVerlagNeu.Caption = "Verlag (Neu)";
            this.colVerlagNeu.FieldName = "VerlagNeu";
            this.colVerlagNeu.Name = "colVerlagNeu";
            this.colVerlagNeu.OptionsColumn.AllowEdit = false;
            this.colVerlagNeu.Visible = true;
            this.colVerlagNeu.VisibleIndex = 5;
            // 
            // gridColStatus
            // 
            this.gridColStatus.Caption = "Status";
            this.gridColStatus.FieldName = "Status";
            this.gridColStatus.Name = "gridColStatus";
            this.gridColStatus.OptionsColumn.AllowEdit = false;
            this.gridColStatus.Visible = true;
            this.gridColStatus.VisibleIndex = 6;
            this.gridColStatus.Width = 110;
            // 
            // gridColChanged
            // 
            this.gridColChanged.AppearanceCell.Options.UseTextOptions = true;
            this.gridColChanged.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridColChanged.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColChanged.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridColChanged.Caption = "Geändert";
            this.gridColChanged.FieldName = "Changed";
            this.gridColChanged.MaxWidth = 60;
            this.gridColChanged.MinWidth = 60;
            this.gridColChanged.Name = "gridColChanged";
            this.gridColChanged.OptionsColumn.AllowEdit = false;
            this.gridColChanged.Visible = true;
            this.gridColChanged.VisibleIndex = 7;
            this.gridColChanged.Width = 60;
            // 
            // colQuality
            // 
            this.colQuality.AppearanceHeader.Options.UseTextOptions = true;
            this.colQuality.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
            this.colQuality.Caption = "Qualität";
            this.colQuality.DisplayFormat.FormatString = "{0:f}%";
            this.colQuality.DisplayFormat.FormatType = FormatType.Numeric;
            this.colQuality.FieldName = "Quality";
            this.colQuality.MaxWidth = 60;
            this.colQuality.MinWidth = 60;
            this.colQuality.Name = "colQuality";
            this.colQuality.OptionsColumn.AllowEdit = false;
            this.colQuality.Visible = true;
            this.colQuality.VisibleIndex = 8;
            this.colQuality.Width = 60;
            // 
            // colSaveChanges
            // 
            this.colSaveChanges.Caption = "Übernehmen";
            this.colSaveChanges.FieldName = "SaveChanges";
            this.colSaveChanges.Name = "colSaveChanges";
            this.colSaveChanges.Visible = true;
            this.colSaveChanges.VisibleIndex = 9;
            // 
            // frmMergeOnline
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(780, 476);
            this.Controls.Add(this.mainGrid);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cmdSave);
            this.Controls.Add(this.cmdStart);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = Symbole.VeldaLin;
            this.MaximizeBox = false;
            this.Name = "frmMergeOnline";
            this.PreventClosingIfBusy = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Mediensätze online komplettieren";
            this.FormClosing += new FormClosingEventHandler(this.frmMergeOnline_FormClosing);
            this.Load += new EventHandler(this.frmMergeOnline_Load);
            this.Shown += new EventHandler(this.frmMergeOnline_Shown);
            this.Resize += new EventHandler(this.frmMergeOnline_Resize);
            this.groupBox1.ResumeLayout(false);
            ((ISupportInitialize)(this.comModus.Properties)).EndInit();
            ((ISupportInitialize)(this.barManager1)).EndInit();
            ((ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
            ((ISupportInitialize)(this.chkPrintLabelsAfterSave.Properties)).EndInit();
            ((ISupportInitialize)(this.chkAutoCreateSignatur.Properties)).EndInit();
            ((ISupportInitialize)(this.chkOpenBookForCheck.Properties)).EndInit();
            ((ISupportInitialize)(this.mainGrid)).EndInit();
            ((ISupportInitialize)(this.mainView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Designer
    }
}
