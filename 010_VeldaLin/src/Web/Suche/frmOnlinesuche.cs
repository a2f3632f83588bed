/*
 * Runs an online media search for the text typed into the toolbar editor, treating it as an ISBN
 * when ISBN.Validate accepts it and as a title otherwise, and shows the hits in a grid from which
 * selected rows are saved as books. Start decides between launching and cancelling: launching goes
 * through startSearch and invokeNextTask, which create a new MediaDataSearchObject in Service and
 * subscribe to its progress and finish events. Service_OnProviderFinished appends the hits to
 * ResultItems, rebinds the grid and resets the toolbar. Saving runs on its own thread, which
 * copies the selection on the UI thread and then creates the books. The option checkboxes are
 * loaded from Manager.Settings on Load and written back on FormClosing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using VeldaLin.BaseLib.Controls.Dialogs;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.BaseLib.Controls.Taskbar;
using VeldaLin.BaseLib.ErrorHandling;
using VeldaLin.Configuration;
using VeldaLin.Data.XPO;
using VeldaLin.Data.XPO.Filtering;
using VeldaLin.Data.XPO.ISBN;
using VeldaLin.Formats.SearchFormats;
using VeldaLin.Formats.SearchProvider;
using VeldaLin.BaseLib.Helpers.GridHelper;
using VeldaLin.BaseLib.Layout.Docking;
using VeldaLin.BaseLib.Layout.GridHelper;
using VeldaLin.Main;
using VeldaLin.Modules.Globals;
using VeldaLin.Web.Antolin;
using VeldaLin.BaseLib.Singleton;
using VeldaLin.BaseLib.Layout.Forms;

namespace VeldaLin.Web.Suche
{
    /// <summary>
    /// Form for the online search; ImageCollection, StartWorkingProgress, StopWorkingProgress and
    /// PreventClosingIfBusy are not declared in this class, so they come from the VeldaLinBaseForm
    /// base.
    /// </summary>
    internal class frmOnlinesuche : VeldaLinBaseForm
    {

        #region internal Fields

        /// <summary>
        /// The initializer is only a default: the constructor replaces it with the configured
        /// provider, and the value is used only for the provider name in the status bar.
        /// </summary>
        readonly SearchProviderFactoryType _activeSearchProvider = SearchProviderFactoryType.SearchProvider_Onleihe_ZBC;
        /// <summary>
        /// Mirrors the search editor; it is written by the EditValueChanged and ButtonClick
        /// handlers and read by Start and invokeNextTask.
        /// </summary>
        private string _schnellsucheText;
        /// <summary>
        /// When this list is non-empty and the current search was not cancelled,
        /// Service_OnProviderFinished chains another invokeNextTask instead of finishing.
        /// </summary>
        private readonly List<SearchProviderFactoryType> _searchProviders = new List<SearchProviderFactoryType>();
        /// <summary>
        /// The grid is bound to this same list instance, and each new search clears it before the
        /// results arrive.
        /// </summary>
        private readonly List<TransferData> ResultItems = new List<TransferData>();
        /// <summary>
        /// Search in progress or last finished; null until the first search. Its IsRunning flag
        /// decides whether Start launches or cancels, and it blocks closing the form.
        /// </summary>
        private MediaDataSearchObject Service;
        /// <summary>
        /// Backing field for the lazily created Cache property.
        /// </summary>
        private AntolinCache _cache = null;

        #endregion internal Fields

        #region Designer Fields

        private System.ComponentModel.IContainer components = null;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private LayoutCache realPosition1;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarStaticItem labelStatus;
        private DevExpress.XtraBars.BarSubItem barMenuDatei;
        private DevExpress.XtraBars.BarButtonItem mnuFileStartSearch;
        private DevExpress.XtraBars.BarButtonItem mnuFileSave;
        private DevExpress.XtraBars.BarButtonItem mnuDateiSchließen;
        private DevExpress.XtraBars.BarButtonItem tlbrSearch;
        private DevExpress.XtraBars.BarButtonItem tlbrSave;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarEditItem barSearchEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanelOptions;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarGroup navBarSearchOptions;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private DevExpress.XtraEditors.CheckEdit chkAutoSignatur;
        private DevExpress.XtraEditors.CheckEdit chkOpenForCheck;
        private DevExpress.XtraEditors.CheckEdit chkPrintLabels;
        private DevExpress.XtraGrid.GridControl mainGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridOnlinesuche;
        private DevExpress.XtraGrid.Columns.GridColumn colTitel;
        private DevExpress.XtraGrid.Columns.GridColumn colAutor;
        private DevExpress.XtraGrid.Columns.GridColumn colVerlag;
        private DevExpress.XtraGrid.Columns.GridColumn colISBN;
        private DevExpress.XtraGrid.Columns.GridColumn colISBN13;
        private DevExpress.XtraGrid.Columns.GridColumn colDatenanbieter;
        private DevExpress.XtraGrid.Columns.GridColumn colQuality;
        private DevExpress.XtraGrid.Columns.GridColumn colMedientyp;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        private DevExpress.XtraBars.BarEditItem spinEditMaxResults;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraBars.BarEditItem barEditProgressBar;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;
        private DevExpress.XtraGrid.Columns.GridColumn colGespeichert;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.CheckEdit chkSchnellverschlagwortung;

        #endregion Designer Fields

        #region internal Constructors

        /// <summary>
        /// Builds the controls first, because every later step touches the grid or the status bar.
        /// </summary>
        public frmOnlinesuche()
        {
            InitializeComponent();

            InitIcons();

            // Must run before the next line, which puts this provider's name into the status bar.
            _activeSearchProvider = Globals.GetSearchProviderFromSettings();

            // Calls the row-count handler directly; it ignores its arguments, so nulls are fine
            // and the status bar shows the initial count.
            gridOnlinesuche_RowCountChanged(null, null);

            // Restores the user's saved column layout for this form. FormClosing saves it under
            // the same user, form name and key.
            DockLayoutHelper.RestoreGridLayout(Manager.UserId, Name, gridOnlinesuche, "");
            GridHelper.AddImageColumn(gridOnlinesuche, mainGrid, "", "Symbol", 0, 25, " ");
        }

        /// <summary>
        /// Fills ImageCollection with the media type icons that
        /// gridOnlinesuche_CustomUnboundColumnData looks up by key.
        /// </summary>
        private void InitIcons()
        {
            GridIconsHelper.AddGenericMedientypIcons(ImageCollection);
        }

        #endregion internal Constructors

        #region private methods

        /// <summary>
        /// Toggles the search. With no running search it clears the results and starts a new one;
        /// otherwise it asks the running search to cancel. When the text is a valid ISBN and
        /// WarnDoubleIsbnCodes is on, the user is asked first whether a number already in the
        /// database should be searched again.
        /// </summary>
        private void Start()
        {
            if (ISBN.Validate(_schnellsucheText))
            {
                if (!string.IsNullOrEmpty(_schnellsucheText))
                {
                    var filter = DefaultFilters.FilterSchnellsucheMedien(_schnellsucheText);
                    // The count query runs here as a test and again on the next line to get the
                    // number shown in the question.
                    if (Manager.Settings.WarnDoubleIsbnCodes && DataLayer.GetObjectCount<dboBook>(filter) > 0)
                    {
                        var numb = DataLayer.GetObjectCount<dboBook>(filter);
                        var result = DialogResult.OK;

                        // The message box is marshalled through SafeInvokeContext because Start
                        // can also run on the background worker's thread. The closure writes the
                        // answer into result.
                        SafeInvokeContext.ExecuteThreadSafe(() =>
                        {
                            result = VeldaLinMessageBox.Show(this,
                                $"Die gescannte Nummer befindet sich bereits {numb} mal in der Mediendatenbank. Medium neu aufnehmen?",
                         "Medium doppelt erfassen?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        });

                        // result starts as OK, so only an explicit No stops the search.
                        if (result == DialogResult.No) return;
                    }
                }
            }

            // True before the first search (Service is null) or after the last one finished;
            // otherwise the else branch cancels.
            if (Service == null || (Service != null && !Service.IsRunning))
            {
                ResultItems.Clear();

                startSearch();

                // While a search runs, the search button becomes a cancel button, and saving stays
                // disabled because the list is being rebuilt.
                tlbrSearch.Caption = @"Suche &abbrechen";
                tlbrSearch.Glyph = Symbole.Abbrechen;
                mnuFileSave.Enabled = tlbrSave.Enabled = false;
            }
            else
            {
                tlbrSearch.Caption = @"Suche starten";
                tlbrSearch.Glyph = Symbole.Suchen;
                // Both search entries stay disabled until the final branch of
                // Service_OnProviderFinished enables them again.
                mnuFileStartSearch.Enabled = tlbrSearch.Enabled = false;

                //cancel the operation
                if (Service != null && Service.IsRunning)
                {
                    Service.CancelAsync();
                }
            }
        }

        /// <summary>
        /// Runs Start on the worker thread, which is why Start and startSearch marshal their UI
        /// work.
        /// </summary>
        private void BackgroundWorker1DoWork(object sender, DoWorkEventArgs e)
        {
            Start();
        }

        private void startSearch()
        {
            //empty previous result list
            ResultItems.Clear();

            // Control.Invoke moves the taskbar update to the UI thread. The indeterminate state is
            // cleared in Service_OnProviderFinished.
            Invoke(new MethodInvoker(() =>
            {
                Windows7Taskbar.SetProgressState(frmMain.MainForm.Handle,
                         ThumbnailProgressState.Indeterminate);
            }));

            invokeNextTask();
        }

        /// <summary>
        /// Each call creates a fresh MediaDataSearchObject for books, using the configured provider
        /// and fallback, and stores it in Service. Handlers are attached before StartSearchAsync,
        /// so events raised right after the start are not missed.
        /// </summary>
        private void invokeNextTask()
        {
            //Start search
            Service = new MediaDataSearchObject(Globals.GetSearchProviderFromSettings(),
                SearchProviderMediaType.Media_Book, Globals.GetFallbackSearchProviderFromSettings());
            Service.ReportProgress += Service_ReportProgress;

            if (ISBN.Validate(_schnellsucheText))
            {
                Service.ISBN = _schnellsucheText;
            }
            else
                Service.Titel = _schnellsucheText;

            Service.OnProviderFinished += Service_OnProviderFinished;

            // The spin editor allows whole numbers from 1 to 200 and starts at (short)20, so
            // ToString gives "20" and Limit becomes 20.
            Service.Limit = int.Parse(spinEditMaxResults.EditValue.ToString());

            Service.StartSearchAsync();

            StartWorkingProgress("Onlinesuche wird durchgeführt");
        }

        /// <summary>
        /// Shows the status-bar progress bar on the first report and then follows the search. For
        /// example, TotalSteps 40 and CurrentStep 12 display as "Lade Datensatz 12 von 40".
        /// </summary>
        private void Service_ReportProgress(object sender, ReportProgressArgs args)
        {
            if (barEditProgressBar.Visibility == BarItemVisibility.Never)
            {
                barEditProgressBar.Visibility = BarItemVisibility.Always;
            }

            repositoryItemProgressBar1.Maximum = args.TotalSteps;

            barEditProgressBar.EditValue = args.CurrentStep;
        }

        /// <summary>
        /// Reassigns and refreshes the grid on the UI thread. A List&lt;T&gt; raises no change
        /// notifications, so rows added with AddRange show up only after this refresh.
        /// </summary>
        private void RefreshDialog()
        {
            SafeInvokeContext.ExecuteThreadSafe(() =>
            {
                mainGrid.DataSource = ResultItems;
                gridOnlinesuche.RefreshData();
            });
        }

        /// <summary>
        /// Detaches the progress handler from the search that finished, because each invokeNextTask
        /// attaches it to its new service. Everything else runs on the UI thread.
        /// </summary>
        private void Service_OnProviderFinished(object sender, ProviderFinishedEventArgs e)
        {
            (sender as MediaDataSearchObject).ReportProgress -= Service_ReportProgress;

            SafeInvokeContext.ExecuteThreadSafe(() =>
            {
                if (e.Success)
                {
                    // Only a successful provider adds rows; a failed one still goes on to the
                    // refresh and the reset below.
                    ResultItems.AddRange(e.Mediendaten);
                }

                RefreshDialog();

                // Checks the Service field, which still holds the search that just finished unless
                // invokeNextTask has replaced it.
                if (_searchProviders.Count > 0 && !Service.IsCancelled)
                {
                    StopWorkingProgress("Suchanbieter hat Suche abgeschlossen!");
                    invokeNextTask();
                }
                else
                {
                    tlbrSearch.Caption = @"Suche &starten";
                    tlbrSearch.Glyph = Symbole.Suchen;

                    barEditProgressBar.Visibility = BarItemVisibility.Never;

                    // Saving is possible again only when at least one result row is selected.
                    mnuFileSave.Enabled = tlbrSave.Enabled = GridHelper.HasRowSelected(gridOnlinesuche);
                    mnuFileStartSearch.Enabled = tlbrSearch.Enabled = true;

                    Windows7Taskbar.SetProgressState(frmMain.MainForm.Handle,
                         ThumbnailProgressState.None);

                    StopWorkingProgress("Suche wurde abgeschlossen!");
                }
            });
        }

        /// <summary>
        /// Writes the four option checkboxes and the grid layout back first. Then, while a search
        /// is still running, it cancels the close; the settings have already been saved by then.
        /// </summary>
        private void frmCddvdSearchFormClosing(object sender, FormClosingEventArgs e)
        {
            Manager.Settings.CheckMediaAfterDownload = chkOpenForCheck.Checked;
            Manager.Settings.GenerateSignatureISBNErfassung = chkAutoSignatur.Checked;
            Manager.Settings.EtikettenSchnelldruckIsbnErfassung = chkPrintLabels.Checked;
            Manager.Settings.ShowSchlagwortDialogAfterIsbnSearch =
                chkSchnellverschlagwortung.Checked;

            DockLayoutHelper.SaveGridLayout(Manager.UserId, Name, gridOnlinesuche, "");

            if (Service != null && Service.IsRunning)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Created on first use and reused for every save made from this form instance.
        /// </summary>
        private AntolinCache Cache
        {
            get
            {
                if (_cache == null)
                    _cache =new AntolinCache();
                return _cache;
            }
        }
        #endregion private methods

        #region internal methods

        /// <summary>
        /// Runs on the "Speichern" thread. It copies the selected rows on the UI thread, then
        /// creates a book for each one and runs the IsbnErfassungsTask steps chosen by the
        /// checkboxes. A failed item sets errorWhileSaving and the loop moves on to the next.
        /// </summary>
        public void saveSelectedBooks()
        {
            var errorWhileSaving = false;
            
            using (new WorkingProgressHelper("Datensätze werden gespeichert", this))
            {
                var dataToSave = new List<TransferData>();
                
                SafeInvokeContext.ExecuteThreadSafe(() =>
                {
                    dataToSave.AddRange(gridOnlinesuche.GetSelectedItems<TransferData>());
                    labelStatus.Caption = @"Speichere Datensätze...";
                });

                try
                {
                    // One XPO session serves the whole loop and is used to load each newly created
                    // book by its key.
                    using (var session = new Session())
                    {
                        foreach (var item in dataToSave)
                        {
                            try
                            {
                                var newId = MediaDataLayer.CreateBookFromTransferData(item,
                                chkAutoSignatur.Checked, null);

                                // An id of -1 means the book was not created, so the item is
                                // flagged and its follow-up tasks are skipped.
                                if (newId == -1)
                                {
                                    errorWhileSaving = true;
                                    continue;
                                }

                                var task=new IsbnErfassungsTask();
                                task.InvokeObject = this;

                                if (newId != -1)
                                {
                                    var book = session.GetObjectByKey<dboBook>(newId);
                                    task.DoTasks(book, chkOpenForCheck.Checked, 
                                        chkSchnellverschlagwortung.Checked, chkPrintLabels.Checked,
                                        Manager.Settings.AntolinAbgleichAktiv, Cache);
                                }
                            }
                            catch (Exception ex)
                            {
                                errorWhileSaving = true;

                                // An exception is reported for this item only; the remaining
                                // selected rows are still saved.
                                ErrorHandler.HandleCatchedException(ex, false, "", true, "&OK", "");
                            }
                        }

                        // Redraws the grid so the Saved column and the status icon show the
                        // current values after saving.
                        SafeInvokeContext.ExecuteThreadSafe(() => mainGrid.RefreshDataSource());
                    }
                }
                catch (Exception ex)
                {
                    Manager.LogError("frmOnlinesuche", "saveSelectedBooks", ex);
                }
                finally
                {
                    // Runs whether or not the save loop threw, so the status label always gets a
                    // final message.
                    SafeInvokeContext.ExecuteThreadSafe(() =>
                    {
                        if (!errorWhileSaving)
                            labelStatus.Caption = @"Datensätze erfolgreich gespeichert";
                        else
                            labelStatus.Caption = @"Datensätze mit Fehlern gespeichert";
                    });
                }
            }
        }

        #endregion internal methods

        /// <summary>
        /// The menu entry and the toolbar button both go through Start, with its duplicate check
        /// and its cancel toggle.
        /// </summary>
        private void sucheStarten(object sender, ItemClickEventArgs e)
        {
            Start();
        }

        private void schließen_Click(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        private void tlbrSearch_ItemClick(object sender, ItemClickEventArgs e)
        {
            Start();
        }

        /// <summary>
        /// A cleared editor reports null, which is stored as an empty string.
        /// </summary>
        private void repositoryItemButtonEdit1_EditValueChanged(object sender, EventArgs e)
        {
            var edit = sender as DevExpress.XtraEditors.ButtonEdit;

            if (edit.EditValue != null)
            {
                var txt = edit.EditValue.ToString();
                _schnellsucheText = txt;
            }
            else
            {
                _schnellsucheText = "";
            }
        }

        /// <summary>
        /// Return starts or cancels the search; marking the key as handled and suppressed keeps the
        /// keystroke from being processed further.
        /// </summary>
        private void repositoryItemButtonEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Start();
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Both the search and the delete button end in startSearch, which skips Start's duplicate
        /// check and cancel toggle and leaves the toolbar caption unchanged. Delete first empties
        /// the editor and the stored text.
        /// </summary>
        private void repositoryItemButtonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                barSearchEdit.EditValue = "";
                _schnellsucheText = "";
            }

            startSearch();
        }

        /// <summary>
        /// Saving runs on a background thread, so it does not keep the process alive on exit. The
        /// WorkingProgressHelper inside saveSelectedBooks shows that work is going on.
        /// </summary>
        private void datenÜbernahme_Click(object sender, ItemClickEventArgs e)
        {
            var saveThread = new Thread(saveSelectedBooks);

            Globals.SetThreadInformation(saveThread);
            saveThread.IsBackground = true;
            saveThread.Name = "Speichern";

            saveThread.Start();
        }

        /// <summary>
        /// Shows the row count together with the name of the active provider.
        /// </summary>
        private void gridOnlinesuche_RowCountChanged(object sender, EventArgs e)
        {
            GridHelper.UpdateStatusBar(gridOnlinesuche, labelStatus, null, $"Suchanbieter {Globals.GetNamedStringForSearchProvider(_activeSearchProvider)}");
        }

        /// <summary>
        /// Fills the unbound status image column: saved rows get the "Gespeichert" icon, and others
        /// get the icon for their lower-cased Medientyp.
        /// </summary>
        private void gridOnlinesuche_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            var item = (TransferData)e.Row;

            if (e.Column.FieldName.Equals(GridHelper.StatusImageColumn,
                            StringComparison.InvariantCultureIgnoreCase))
            {
                e.Value = item.Saved
                    ? ImageCollection["Gespeichert"]
                    : ImageCollection[
                        GridIconsHelper.GetImageKeyForMedientyp(item.Medientyp.ToLower())];
            }
        }

        private void gridOnlinesuche_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            mnuFileSave.Enabled = tlbrSave.Enabled = GridHelper.HasRowSelected(gridOnlinesuche);
        }

        private void gridOnlinesuche_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
        }

        private void repositoryItemProgressBar1_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            // Replaces the default percentage text with "record X of Maximum", using the Maximum
            // set in Service_ReportProgress.
            e.DisplayText = $"Lade Datensatz {e.Value} von {repositoryItemProgressBar1.Maximum}";
        }

        /// <summary>
        /// Mirror of the FormClosing handler: the same four settings fill the checkboxes.
        /// </summary>
        private void frmOnlinesuche_Load(object sender, EventArgs e)
        {
            chkPrintLabels.Checked = Manager.Settings.EtikettenSchnelldruckIsbnErfassung;
            chkOpenForCheck.Checked = Manager.Settings.CheckMediaAfterDownload;
            chkAutoSignatur.Checked = Manager.Settings.GenerateSignatureISBNErfassung;
            chkSchnellverschlagwortung.Checked =
                Manager.Settings.ShowSchlagwortDialogAfterIsbnSearch;
        }

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The grid allows several selected rows and sorts by title ascending,
        /// then quality descending. The progress bar starts hidden and both save entries start
        /// disabled. The form sets PreventClosingIfBusy.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.realPosition1 = new LayoutCache(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.dockPanelOptions = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarSearchOptions = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.chkSchnellverschlagwortung = new DevExpress.XtraEditors.CheckEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.tlbrSearch = new DevExpress.XtraBars.BarButtonItem();
            this.tlbrSave = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barSearchEdit = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.spinEditMaxResults = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barMenuDatei = new DevExpress.XtraBars.BarSubItem();
            this.mnuFileStartSearch = new DevExpress.XtraBars.BarButtonItem();
            this.mnuFileSave = new DevExpress.XtraBars.BarButtonItem();
            this.mnuDateiSchließen = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.labelStatus = new DevExpress.XtraBars.BarStaticItem();
            this.barEditProgressBar = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.chkPrintLabels = new DevExpress.XtraEditors.CheckEdit();
            this.chkOpenForCheck = new DevExpress.XtraEditors.CheckEdit();
            this.chkAutoSignatur = new DevExpress.XtraEditors.CheckEdit();
            this.mainGrid = new DevExpress.XtraGrid.GridControl();
            this.gridOnlinesuche = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTitel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAutor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVerlag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colISBN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colISBN13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDatenanbieter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuality = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMedientyp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGespeichert = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.dockPanelOptions.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).BeginInit();
            this.navBarControl1.SuspendLayout();
            this.navBarGroupControlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSchnellverschlagwortung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintLabels.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOpenForCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoSignatur.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOnlinesuche)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BackgroundWorker1DoWork);
            // 
            // realPosition1
            // 
            this.realPosition1.DoNotLoadLayout = false;
            this.realPosition1.DoNotSaveLayout = false;
            this.realPosition1.Parent = this;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.realPosition1.SetRestoreLocation(this.barDockControlTop, false);
            this.barDockControlTop.Size = new System.Drawing.Size(886, 53);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 526);
            this.barDockControlBottom.Manager = this.barManager1;
            this.realPosition1.SetRestoreLocation(this.barDockControlBottom, false);
            this.barDockControlBottom.Size = new System.Drawing.Size(886, 27);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 53);
            this.barDockControlLeft.Manager = this.barManager1;
            this.realPosition1.SetRestoreLocation(this.barDockControlLeft, false);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 473);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(886, 53);
            this.barDockControlRight.Manager = this.barManager1;
            this.realPosition1.SetRestoreLocation(this.barDockControlRight, false);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 473);
            // 
            // dockPanelOptions
            // 
            this.dockPanelOptions.Controls.Add(this.dockPanel1_Container);
            this.dockPanelOptions.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockPanelOptions.ID = new System.Guid("5228d5d9-5d21-48d0-850c-0a5321ba8fa1");
            this.dockPanelOptions.Location = new System.Drawing.Point(710, 53);
            this.dockPanelOptions.Name = "dockPanelOptions";
            this.dockPanelOptions.OriginalSize = new System.Drawing.Size(176, 200);
            this.realPosition1.SetRestoreLocation(this.dockPanelOptions, false);
            this.dockPanelOptions.Size = new System.Drawing.Size(176, 473);
            this.dockPanelOptions.Text = "Optionen";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.navBarControl1);
            this.dockPanel1_Container.Location = new System.Drawing.Point(5, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.realPosition1.SetRestoreLocation(this.dockPanel1_Container, false);
            this.dockPanel1_Container.Size = new System.Drawing.Size(167, 446);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // navBarControl1
            // 
            this.navBarControl1.ActiveGroup = this.navBarSearchOptions;
            this.navBarControl1.Controls.Add(this.navBarGroupControlContainer1);
            this.navBarControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarSearchOptions});
            this.navBarControl1.Location = new System.Drawing.Point(0, 0);
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.OptionsNavPane.ExpandedWidth = 167;
            this.realPosition1.SetRestoreLocation(this.navBarControl1, false);
            this.navBarControl1.Size = new System.Drawing.Size(167, 446);
            this.navBarControl1.TabIndex = 0;
            this.navBarControl1.Text = "navBarControl1";
            // 
            // navBarSearchOptions
            // 
            this.navBarSearchOptions.Caption = "Suchoptionen";
            this.navBarSearchOptions.ControlContainer = this.navBarGroupControlContainer1;
            this.navBarSearchOptions.Expanded = true;
            this.navBarSearchOptions.GroupClientHeight = 158;
            this.navBarSearchOptions.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarSearchOptions.Name = "navBarSearchOptions";
            this.navBarSearchOptions.SmallImage = Symbole.Suchen;
            // 
            // navBarGroupControlContainer1
            // 
            this.navBarGroupControlContainer1.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.navBarGroupControlContainer1.Appearance.Options.UseBackColor = true;
            this.navBarGroupControlContainer1.Controls.Add(this.chkSchnellverschlagwortung);
            this.navBarGroupControlContainer1.Controls.Add(this.chkPrintLabels);
            this.navBarGroupControlContainer1.Controls.Add(this.chkOpenForCheck);
            this.navBarGroupControlContainer1.Controls.Add(this.chkAutoSignatur);
            this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            this.realPosition1.SetRestoreLocation(this.navBarGroupControlContainer1, false);
            this.navBarGroupControlContainer1.Size = new System.Drawing.Size(159, 154);
            this.navBarGroupControlContainer1.TabIndex = 0;
            // 
            // chkSchnellverschlagwortung
            // 
            this.chkSchnellverschlagwortung.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkSchnellverschlagwortung.Location = new System.Drawing.Point(3, 78);
            this.chkSchnellverschlagwortung.MenuManager = this.barManager1;
            this.chkSchnellverschlagwortung.Name = "chkSchnellverschlagwortung";
            this.chkSchnellverschlagwortung.Properties.Caption = "Schnellverschlagwortung";
            this.realPosition1.SetRestoreLocation(this.chkSchnellverschlagwortung, false);
            this.chkSchnellverschlagwortung.Size = new System.Drawing.Size(152, 19);
            this.chkSchnellverschlagwortung.TabIndex = 40;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar2,
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockManager = this.dockManager1;
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.labelStatus,
            this.barMenuDatei,
            this.mnuFileStartSearch,
            this.mnuFileSave,
            this.mnuDateiSchließen,
            this.tlbrSearch,
            this.tlbrSave,
            this.barStaticItem1,
            this.barSearchEdit,
            this.barStaticItem2,
            this.spinEditMaxResults,
            this.barEditProgressBar});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 12;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.repositoryItemSpinEdit1,
            this.repositoryItemProgressBar1});
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar1
            // 
            this.bar1.BarName = "Befehle";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 1;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.tlbrSearch),
            new DevExpress.XtraBars.LinkPersistInfo(this.tlbrSave, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSearchEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.spinEditMaxResults)});
            this.bar1.Text = "Befehle";
            // 
            // tlbrSearch
            // 
            this.tlbrSearch.Caption = "Suche starten";
            this.tlbrSearch.Id = 5;
            this.tlbrSearch.ImageOptions.Image = Symbole.Suchen;
            this.tlbrSearch.Name = "tlbrSearch";
            this.tlbrSearch.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.tlbrSearch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tlbrSearch_ItemClick);
            // 
            // tlbrSave
            // 
            this.tlbrSave.Caption = "Daten übernehmen";
            this.tlbrSave.Enabled = false;
            this.tlbrSave.Id = 6;
            this.tlbrSave.ImageOptions.Image = Symbole.DiskHand;
            this.tlbrSave.Name = "tlbrSave";
            this.tlbrSave.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.tlbrSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.datenÜbernahme_Click);
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "Suchen nach:";
            this.barStaticItem1.Id = 7;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // barSearchEdit
            // 
            this.barSearchEdit.Caption = "Suchfilter";
            this.barSearchEdit.Edit = this.repositoryItemButtonEdit1;
            this.barSearchEdit.EditWidth = 200;
            this.barSearchEdit.Id = 8;
            this.barSearchEdit.Name = "barSearchEdit";
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
            this.repositoryItemButtonEdit1.EditValueChanged += new System.EventHandler(this.repositoryItemButtonEdit1_EditValueChanged);
            this.repositoryItemButtonEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.repositoryItemButtonEdit1_KeyDown);
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Caption = "Max. Anzahl Ergebnisse:";
            this.barStaticItem2.Id = 9;
            this.barStaticItem2.Name = "barStaticItem2";
            // 
            // spinEditMaxResults
            // 
            this.spinEditMaxResults.Caption = "Anzahl maximale Suchergebnisse";
            this.spinEditMaxResults.Edit = this.repositoryItemSpinEdit1;
            this.spinEditMaxResults.EditValue = ((short)(20));
            this.spinEditMaxResults.Id = 10;
            this.spinEditMaxResults.Name = "spinEditMaxResults";
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit1.IsFloatValue = false;
            this.repositoryItemSpinEdit1.Mask.EditMask = "N00";
            this.repositoryItemSpinEdit1.MaxValue = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.repositoryItemSpinEdit1.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // bar2
            // 
            this.bar2.BarName = "Hauptmenü";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barMenuDatei)});
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Hauptmenü";
            // 
            // barMenuDatei
            // 
            this.barMenuDatei.Caption = "&Datei";
            this.barMenuDatei.Id = 1;
            this.barMenuDatei.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuFileStartSearch),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuFileSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuDateiSchließen, true)});
            this.barMenuDatei.Name = "barMenuDatei";
            // 
            // mnuFileStartSearch
            // 
            this.mnuFileStartSearch.Caption = "Suche &starten...";
            this.mnuFileStartSearch.Id = 2;
            this.mnuFileStartSearch.ImageOptions.Image = Symbole.Suchen;
            this.mnuFileStartSearch.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            this.mnuFileStartSearch.Name = "mnuFileStartSearch";
            this.mnuFileStartSearch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.sucheStarten);
            // 
            // mnuFileSave
            // 
            this.mnuFileSave.Caption = "Daten &übernehmen";
            this.mnuFileSave.Enabled = false;
            this.mnuFileSave.Id = 3;
            this.mnuFileSave.ImageOptions.Image = Symbole.DiskHand;
            this.mnuFileSave.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.U));
            this.mnuFileSave.Name = "mnuFileSave";
            this.mnuFileSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.datenÜbernahme_Click);
            // 
            // mnuDateiSchließen
            // 
            this.mnuDateiSchließen.Caption = "Schließen";
            this.mnuDateiSchließen.Id = 4;
            this.mnuDateiSchließen.ImageOptions.Image = Symbole.Exit;
            this.mnuDateiSchließen.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Q));
            this.mnuDateiSchließen.Name = "mnuDateiSchließen";
            this.mnuDateiSchließen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.schließen_Click);
            // 
            // bar3
            // 
            this.bar3.BarName = "Statusleiste";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.labelStatus),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditProgressBar)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Statusleiste";
            // 
            // labelStatus
            // 
            this.labelStatus.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
            this.labelStatus.Caption = "0 Datensätze geladen";
            this.labelStatus.Id = 0;
            this.labelStatus.ImageOptions.Image = Symbole.viewonweb_16x16;
            this.labelStatus.ImageOptions.LargeImage = Symbole.viewonweb_32x32;
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.labelStatus.Size = new System.Drawing.Size(32, 0);
            this.labelStatus.Width = 32;
            // 
            // barEditProgressBar
            // 
            this.barEditProgressBar.Caption = "barEditItem1";
            this.barEditProgressBar.Edit = this.repositoryItemProgressBar1;
            this.barEditProgressBar.EditWidth = 250;
            this.barEditProgressBar.Id = 11;
            this.barEditProgressBar.Name = "barEditProgressBar";
            this.barEditProgressBar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // repositoryItemProgressBar1
            // 
            this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
            this.repositoryItemProgressBar1.PercentView = false;
            this.repositoryItemProgressBar1.ShowTitle = true;
            this.repositoryItemProgressBar1.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.repositoryItemProgressBar1_CustomDisplayText);
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.MenuManager = this.barManager1;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanelOptions});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl",
            "DevExpress.XtraBars.Navigation.OfficeNavigationBar",
            "DevExpress.XtraBars.Navigation.TileNavPane"});
            // 
            // chkPrintLabels
            // 
            this.chkPrintLabels.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkPrintLabels.Location = new System.Drawing.Point(3, 53);
            this.chkPrintLabels.MenuManager = this.barManager1;
            this.chkPrintLabels.Name = "chkPrintLabels";
            this.chkPrintLabels.Properties.Caption = "Etikett nach Übernahme";
            this.realPosition1.SetRestoreLocation(this.chkPrintLabels, false);
            this.chkPrintLabels.Size = new System.Drawing.Size(152, 19);
            this.chkPrintLabels.TabIndex = 38;
            // 
            // chkOpenForCheck
            // 
            this.chkOpenForCheck.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkOpenForCheck.Location = new System.Drawing.Point(3, 28);
            this.chkOpenForCheck.MenuManager = this.barManager1;
            this.chkOpenForCheck.Name = "chkOpenForCheck";
            this.chkOpenForCheck.Properties.Caption = "Zur Prüfung öffnen";
            this.realPosition1.SetRestoreLocation(this.chkOpenForCheck, false);
            this.chkOpenForCheck.Size = new System.Drawing.Size(152, 19);
            this.chkOpenForCheck.TabIndex = 37;
            // 
            // chkAutoSignatur
            // 
            this.chkAutoSignatur.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkAutoSignatur.EditValue = true;
            this.chkAutoSignatur.Location = new System.Drawing.Point(3, 3);
            this.chkAutoSignatur.MenuManager = this.barManager1;
            this.chkAutoSignatur.Name = "chkAutoSignatur";
            this.chkAutoSignatur.Properties.Caption = "Signatur erstellen";
            this.realPosition1.SetRestoreLocation(this.chkAutoSignatur, false);
            this.chkAutoSignatur.Size = new System.Drawing.Size(152, 19);
            this.chkAutoSignatur.TabIndex = 36;
            // 
            // mainGrid
            // 
            this.mainGrid.Cursor = System.Windows.Forms.Cursors.Default;
            this.mainGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainGrid.Location = new System.Drawing.Point(0, 53);
            this.mainGrid.MainView = this.gridOnlinesuche;
            this.mainGrid.MenuManager = this.barManager1;
            this.mainGrid.Name = "mainGrid";
            this.mainGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.realPosition1.SetRestoreLocation(this.mainGrid, false);
            this.mainGrid.Size = new System.Drawing.Size(710, 473);
            this.mainGrid.TabIndex = 36;
            this.mainGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridOnlinesuche});
            // 
            // gridOnlinesuche
            // 
            this.gridOnlinesuche.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTitel,
            this.colAutor,
            this.colVerlag,
            this.colISBN,
            this.colISBN13,
            this.colDatenanbieter,
            this.colQuality,
            this.colMedientyp,
            this.colGespeichert});
            this.gridOnlinesuche.GridControl = this.mainGrid;
            this.gridOnlinesuche.Name = "gridOnlinesuche";
            this.gridOnlinesuche.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridOnlinesuche.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridOnlinesuche.OptionsBehavior.Editable = false;
            this.gridOnlinesuche.OptionsDetail.EnableMasterViewMode = false;
            this.gridOnlinesuche.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridOnlinesuche.OptionsSelection.MultiSelect = true;
            this.gridOnlinesuche.OptionsView.ColumnAutoWidth = false;
            this.gridOnlinesuche.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colTitel, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colQuality, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gridOnlinesuche.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridOnlinesuche_SelectionChanged);
            this.gridOnlinesuche.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridOnlinesuche_FocusedRowChanged);
            this.gridOnlinesuche.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridOnlinesuche_CustomUnboundColumnData);
            this.gridOnlinesuche.RowCountChanged += new System.EventHandler(this.gridOnlinesuche_RowCountChanged);
            // 
            // colTitel
            // 
            this.colTitel.Caption = "Titel";
            this.colTitel.FieldName = "Titel";
            this.colTitel.Name = "colTitel";
            this.colTitel.Visible = true;
            this.colTitel.VisibleIndex = 0;
            this.colTitel.Width = 174;
            // 
            // colAutor
            // 
            this.colAutor.Caption = "Autor";
            this.colAutor.FieldName = "Autor";
            this.colAutor.Name = "colAutor";
            this.colAutor.Visible = true;
            this.colAutor.VisibleIndex = 1;
            this.colAutor.Width = 101;
            // 
            // colVerlag
            // 
            this.colVerlag.Caption = "Verlag";
            this.colVerlag.FieldName = "Verlag";
            this.colVerlag.Name = "colVerlag";
            this.colVerlag.Visible = true;
            this.colVerlag.VisibleIndex = 2;
            this.colVerlag.Width = 110;
            // 
            // colISBN
            // 
            this.colISBN.Caption = "ISBN";
            this.colISBN.FieldName = "ISBN";
            this.colISBN.Name = "colISBN";
            this.colISBN.Visible = true;
            this.colISBN.VisibleIndex = 3;
            // 
            // colISBN13
            // 
            this.colISBN13.Caption = "ISBN-13";
            this.colISBN13.FieldName = "ISBN13";
            this.colISBN13.Name = "colISBN13";
            this.colISBN13.Visible = true;
            this.colISBN13.VisibleIndex = 4;
            // 
            // colDatenanbieter
            // 
            this.colDatenanbieter.Caption = "Datenanbieter";
            this.colDatenanbieter.FieldName = "Format";
            this.colDatenanbieter.Name = "colDatenanbieter";
            this.colDatenanbieter.Visible = true;
            this.colDatenanbieter.VisibleIndex = 5;
            // 
            // colQuality
            // 
            this.colQuality.AppearanceHeader.Options.UseTextOptions = true;
            this.colQuality.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colQuality.Caption = "Qualität";
            this.colQuality.DisplayFormat.FormatString = "{0:f}%";
            this.colQuality.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuality.FieldName = "Quality";
            this.colQuality.MaxWidth = 60;
            this.colQuality.MinWidth = 60;
            this.colQuality.Name = "colQuality";
            this.colQuality.Visible = true;
            this.colQuality.VisibleIndex = 6;
            this.colQuality.Width = 60;
            // 
            // colMedientyp
            // 
            this.colMedientyp.Caption = "Medientyp";
            this.colMedientyp.FieldName = "Medientyp";
            this.colMedientyp.Name = "colMedientyp";
            this.colMedientyp.Visible = true;
            this.colMedientyp.VisibleIndex = 7;
            // 
            // colGespeichert
            // 
            this.colGespeichert.Caption = "Gespeichert";
            this.colGespeichert.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colGespeichert.FieldName = "Saved";
            this.colGespeichert.Name = "colGespeichert";
            this.colGespeichert.Visible = true;
            this.colGespeichert.VisibleIndex = 8;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.PictureChecked = Symbole.Akzeptieren;
            this.repositoryItemCheckEdit1.PictureUnchecked = Symbole.tickDisabled;
            // 
            // frmOnlinesuche
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(886, 553);
            this.Controls.Add(this.mainGrid);
            this.Controls.Add(this.dockPanelOptions);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.HelpKeyword = "Onlinesuche";
            this.Icon = Symbole.VeldaLin;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmOnlinesuche";
            this.PreventClosingIfBusy = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VeldaLin Online Mediensuche";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCddvdSearchFormClosing);
            this.Load += new System.EventHandler(this.frmOnlinesuche_Load);
            this.dockPanelOptions.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).EndInit();
            this.navBarControl1.ResumeLayout(false);
            this.navBarGroupControlContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSchnellverschlagwortung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintLabels.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOpenForCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoSignatur.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOnlinesuche)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Designer
    }
}
