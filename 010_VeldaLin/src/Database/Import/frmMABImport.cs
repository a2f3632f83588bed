/*
 * Lets the user pick bibliographic files, parses them into a grid of pending rows, and then
 * creates book records in the database from those rows. barMenuFileOpen_ItemClick runs on a
 * background thread, clears the shared _items list and calls DoImport once for each chosen file.
 * DoImport picks the MAB2 or USMARC parser from the file's extension and appends one
 * MabImportRecord per usable entry. barMenuFileImport_ItemClick later walks the same list on
 * another background thread, creates a book for each row, copies the row's extra values onto it
 * and sets ImportSuccess. All grid and progress bar updates from those threads go through
 * SafeInvokeContext.ExecuteThreadSafe, and a cancel flag stops the import loop between rows.
 */
namespace VeldaLin.Database.Import
{
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Resources;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;
    using VeldaLin.BaseLib;
    using VeldaLin.BaseLib.Controls.Dialogs;
    using VeldaLin.BaseLib.Controls.Forms;
    using VeldaLin.Data.XPO;
    using VeldaLin.Formats.MAB2;
    using VeldaLin.Formats.USMARC;
    using VeldaLin.Modules.Globals;
    using Singleton = VeldaLin.BaseLib.Singleton;

    /// <summary>
    /// Form built in the designer; the menu items and the toolbar buttons are wired to the same
    /// click handlers, so File &gt; Open and the open toolbar button behave the same.
    /// </summary>
    internal class frmMABImport : VeldaLinBaseForm
    {
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private BarManager barManager1;
        private Bar bar4;
        private Bar bar5;
        private Bar bar6;
        private BarSubItem barMenuFile;
        private BarButtonItem barMenuFileOpen;
        private BarButtonItem barMenuFileImport;
        private BarButtonItem barMenuFileClose;
        private BarButtonItem tlbrOpenImportFile;
        private BarButtonItem tlbrStartImport;
        private BarStaticItem statusLabel;
        private BarEditItem progressBar;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar2;
        private BarSubItem barMenuOptionen;
        private BarSubItem barSubItem1;
        /// <summary>
        /// The format items share GroupIndex 1 and the encoding items GroupIndex 2, so checking one
        /// item unchecks the others in its group; MAB2 and the Western European encoding start
        /// checked.
        /// </summary>
        private BarCheckItem chkFormatEKZ;
        private BarCheckItem chkFormatMAB2;
        private BarCheckItem chkFormatUSMARC;
        private BarSubItem barSubItem2;
        private BarCheckItem chkEncoding850;
        private BarCheckItem chkEncodingWesternEuropean;
        private GridControl mainGrid;
        private GridView gridViewMAB;
        private GridColumn colMAB;
        private GridColumn colUSMARC;
        private GridColumn colExemplare;
        private GridColumn colBarcode;
        private GridColumn colSignatur;
        private GridColumn colZusatzfeld;
        private GridColumn colZusatzfeld2;
        private GridColumn colImportSuccess;
        private BarButtonItem barButtonCancelImport;
        /// <summary>
        /// Rows shown in the grid and consumed by the import. List&lt;T&gt; raises no change
        /// notifications, so each change only appears after gridViewMAB.RefreshData is called.
        /// </summary>
        private readonly List<MabImportRecord> _items = new List<MabImportRecord>();

        public frmMABImport()
        {
            this.InitializeComponent();
            this.mainGrid.DataSource = _items;
        }

        /// <summary>
        /// Parses one file and appends its rows to _items. It runs on the open thread, so it
        /// reaches the grid only through ExecuteThreadSafe, and it logs errors instead of
        /// rethrowing them, so one bad file does not stop the files after it.
        /// </summary>
        private void DoImport(string File)
        {
            // The test reduces to: an extension containing "mab", "ms5" or "dat" goes to the MAB2
            // parser, and anything else, such as ".usmarc", goes to the USMARC parser.
            // String.Contains is case-sensitive, so ".MAB" takes the USMARC branch.
            if (!(!new FileInfo(File).Extension.Contains("mab") && !new FileInfo(File).Extension.Contains("ms5")) || new FileInfo(File).Extension.Contains("dat"))
            {
                try
                {
                // Code page 850 is used only when that menu option is checked; otherwise the
                // parser's own default encoding applies.
                var mabTeList = this.chkEncoding850.Checked ? MAB2.ParseTextFile(File, Encoding.GetEncoding(850)) : MAB2.ParseTextFile(File);

                foreach (var it in mabTeList)
                {
                    // Entries whose main title field is empty are dropped without any message.
                    if (!it.Hauptsachtitel.IsFieldEmpty)
                    {
                        // A record without copies gives one row whose barcode and other values
                        // come from the record itself. Otherwise each copy gives one row with that
                        // copy's values, so a record with 3 copies yields 3 rows sharing the same
                        // MAB object.
                        if (it.Exemplare.Count == 0)
                        {
                            MabImportRecord item = new MabImportRecord();
                            item.Dateiname = File;
                            item.Exemplare = 1;
                            item.MAB = it;
                            item.Barcode = it.Barcode.ToString();
                            item.Signatur = it.verfasser.ToString();
                            item.Zusatzfeld = it.Zusatzfeld1.ToString();
                            item.Zusatzfeld2 = it.zusatzfeld2.ToString();
                            _items.Add(item);
                        }
                        else
                        {
                            for (var i = 0; i < it.exemplare.Count; i++)
                            {
                                MabImportRecord item = new MabImportRecord();
                                item.Dateiname = File;
                                item.Exemplare = it.Exemplare.Count + 1;
                                item.MAB = it;
                                item.Barcode = it.Exemplare[i].Barcode.ToString();
                                item.Signatur = it.exemplare[i].verfasser.ToString();
                                item.Zusatzfeld = it.exemplare[i].Zusatzfeld1.ToString();
                                item.Zusatzfeld2 = it.exemplare[i].zusatzfeld2.ToString();
                                _items.Add(item);
                            }
                        }
                    }
                }
                }
                catch (Exception e)
                {
                    // The try also covers the loop, so rows added before a failure stay in _items.
                    Singleton.Manager.LogError("frmMABImport", "DoImport", e);
                }
                // This refresh runs even after a failure, so partial results still appear.
                this.SafeInvokeContext.ExecuteThreadSafe(() => this.gridViewMAB.RefreshData());
            }
            else
            {
                var mabTeList = new List<USMARC>();
                try
                {
                    // If parsing fails, the list stays empty and this file adds no rows, but the
                    // grid is still refreshed.
                    mabTeList = USMARC.ParseMultiTextFile(File);
                }
                catch (Exception e)
                {
                    Singleton.Manager.LogError("frmMABImport", "DoImport", e);
                }
                foreach (var it in mabTeList)
                {
                    if (!it.Hauptsachtitel.IsFieldEmpty)
                    {
                        // USMARC rows carry only the parsed record; Barcode, Signatur and the
                        // extra fields are not assigned here, and the import step skips null or
                        // empty values.
                        MabImportRecord item = new MabImportRecord();
                        item.Dateiname = File;
                        item.Exemplare = 1;
                        item.USMARC = it;
                        _items.Add(item);
                    }
                }
                this.SafeInvokeContext.ExecuteThreadSafe(() => this.gridViewMAB.RefreshData());
            }
        }



        private void barMenuFileOpen_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (var dlg = new OpenFileDialog())
            {
                // The selected filter does not affect parsing; DoImport decides the parser from
                // each file's extension.
                dlg.Filter = "Alle Formate(*.mab,*.usmarc;*.ms5;*.dat)|*.mab;*.usmarc;*.dat;*.ms5|MAB2-Dateien (*.mab)|*.mab|MARC-Dateien (*.usmarc)|*.usmarc|EKZ-Formate (*.dat;*.ms5)|*.dat;*.ms5";
                dlg.Multiselect = true;
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // Parsing runs on a background thread so the form stays responsive.
                    var thr = new Thread(() =>
                    {
                        // The list is cleared before any file is parsed, so each open replaces the
                        // previous rows instead of adding to them.
                        _items.Clear();
                        this.SafeInvokeContext.ExecuteThreadSafe(() =>
                        {
                            this.progressBar.EditValue = 0;
                            this.repositoryItemProgressBar2.Maximum = dlg.FileNames.Length;
                        });
                        foreach (var it in dlg.FileNames)
                        {
                            DoImport(it);
                        }
                        // The count comes from the grid view's rows, which cover every selected
                        // file.
                        this.SafeInvokeContext.ExecuteThreadSafe(() => VeldaLinMessageBox.Show(this, "Einlesen der Importdatei abgeschlossen. Es wurden " + this.gridViewMAB.RowCount + " Einträge eingelesen", "Einlesen abgeschlossen", MessageBoxButtons.OK, MessageBoxIcon.Information));
                    });
                    Globals.SetThreadInformation(thr);
                    // IsBackground lets the process exit without waiting for this thread.
                    thr.IsBackground = true;
                    thr.Start();
                }
            }
        }

        /// <summary>
        /// Creates one book per row in _items on a background thread. The progress bar maximum is
        /// the grid's row count, and the bar advances by one for each processed row, whether that
        /// row succeeded or failed.
        /// </summary>
        private void barMenuFileImport_ItemClick(object sender, ItemClickEventArgs e)
        {
            var thr = new Thread(() =>
            {
                this.StartWorkingProgress("Mediendaten werden importiert");
                try
                {
                    // The session is used only to load each newly created book by its key, so that
                    // the row's values can be written onto it.
                    using (var unitOfWork = new DevExpress.Xpo.Session())
                    {
                        this.SafeInvokeContext.ExecuteThreadSafe(() =>
                        {
                            this.progressBar.EditValue = 0;
                            this.repositoryItemProgressBar2.Maximum = this.gridViewMAB.RowCount;
                        });
                        // TakeWhile checks the cancel flag before each row, so a cancel lets the
                        // current row finish and leaves all later rows unprocessed.
                        foreach (var it in _items.TakeWhile(it => !this.CancelLongRunningTask))
                        {
                            try
                            {
                                // The row's MAB record is used when present, otherwise its USMARC
                                // record; rows from DoImport carry exactly one of the two. The
                                // returned key is used for the lookup below.
                                var newId = MediaDataLayer.CreateBookFromTransferData(it.MAB != null ? it.MAB.ToExchangeData() : it.USMARC.ToExchangeData(), false, null);
                                var book = unitOfWork.GetObjectByKey<dboBook>(newId);
                                // If the book cannot be loaded, the row's ImportSuccess keeps its
                                // previous value.
                                if (book != null)
                                {
                                    // Only non-empty values overwrite what
                                    // CreateBookFromTransferData stored.
                                    if (!string.IsNullOrEmpty(it.Barcode))
                                        book.Benutzerbarcode = it.Barcode;
                                    if (!string.IsNullOrEmpty(it.Zusatzfeld))
                                        book.Zusatzfeld = it.Zusatzfeld;
                                    if (!string.IsNullOrEmpty(it.Zusatzfeld2))
                                        book.Zusatzfeld2 = it.Zusatzfeld2;
                                    if (!string.IsNullOrEmpty(it.Signatur))
                                        book.Signatur = it.Signatur;
                                    book.Save();
                                    it.ImportSuccess = true;
                                }
                            }
                            catch (Exception ex)
                            {
                                // A failure marks only this row; the loop goes on to the next row.
                                it.ImportSuccess = false;
                                Singleton.Manager.LogError("frmMABImport", "barMenuFileImport_ItemClick", ex);
                            }
                            this.SafeInvokeContext.ExecuteThreadSafe(() =>
                            {
                                this.progressBar.EditValue = (int)this.progressBar.EditValue + 1;
                                this.gridViewMAB.RefreshData();
                            });
                        }
                    }
                }
                catch(Exception ex)
                {
                    Singleton.Manager.LogError("frmMABImport", "barMenuFileImport_ItemClick", ex);
                }
                finally
                {
                    // Runs after success, error and cancel alike, so the progress bar is always
                    // reset and the completion message always shows.
                    this.SafeInvokeContext.ExecuteThreadSafe(() =>
                    {
                        this.StopWorkingProgress("");
                        this.progressBar.EditValue = 0;
                        VeldaLinMessageBox.Show(this, "Import abgeschlossen", "Import abgeschlossen", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    });
                }
            });
            Globals.SetThreadInformation(thr);
            thr.IsBackground = true;
            thr.Start();
        }


        private void barMenuFileClose_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        private void frmMABImport_WorkingStatusChanged(object sender, ChangedWorkingStatusArgs args)
        {
            // Cancel is enabled only while work is in progress, and open and import are disabled
            // during that time, so a second run cannot be started from these items.
            this.barButtonCancelImport.Enabled = args.WorkInProgress;
            this.barMenuFileOpen.Enabled = this.tlbrOpenImportFile.Enabled = !args.WorkInProgress;
            this.barMenuFileImport.Enabled = this.tlbrStartImport.Enabled = !args.WorkInProgress;
        }

        private void barButtonCancelImport_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Only sets the flag; the import loop reads it before taking the next row.
            this.CancelLongRunningTask = true;
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created components such as barManager1 and is disposed
            // only when disposing is true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMABImport));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar4 = new DevExpress.XtraBars.Bar();
            this.tlbrOpenImportFile = new DevExpress.XtraBars.BarButtonItem();
            this.tlbrStartImport = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonCancelImport = new DevExpress.XtraBars.BarButtonItem();
            this.bar5 = new DevExpress.XtraBars.Bar();
            this.barMenuFile = new DevExpress.XtraBars.BarSubItem();
            this.barMenuFileOpen = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuFileImport = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuFileClose = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuOptionen = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.chkFormatEKZ = new DevExpress.XtraBars.BarCheckItem();
            this.chkFormatMAB2 = new DevExpress.XtraBars.BarCheckItem();
            this.chkFormatUSMARC = new DevExpress.XtraBars.BarCheckItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.chkEncoding850 = new DevExpress.XtraBars.BarCheckItem();
            this.chkEncodingWesternEuropean = new DevExpress.XtraBars.BarCheckItem();
            this.bar6 = new DevExpress.XtraBars.Bar();
            this.statusLabel = new DevExpress.XtraBars.BarStaticItem();
            this.progressBar = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemProgressBar2 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.mainGrid = new DevExpress.XtraGrid.GridControl();
            this.gridViewMAB = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMAB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUSMARC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExemplare = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSignatur = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZusatzfeld = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZusatzfeld2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImportSuccess = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMAB)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar4,
            this.bar5,
            this.bar6});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barMenuFile,
            this.barMenuFileOpen,
            this.barMenuFileImport,
            this.barMenuFileClose,
            this.tlbrOpenImportFile,
            this.tlbrStartImport,
            this.statusLabel,
            this.progressBar,
            this.barMenuOptionen,
            this.barSubItem1,
            this.chkFormatEKZ,
            this.chkFormatMAB2,
            this.chkFormatUSMARC,
            this.barSubItem2,
            this.chkEncoding850,
            this.chkEncodingWesternEuropean,
            this.barButtonCancelImport});
            this.barManager1.MainMenu = this.bar5;
            this.barManager1.MaxItemId = 19;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemProgressBar2});
            this.barManager1.StatusBar = this.bar6;
            // 
            // bar4
            // 
            this.bar4.BarName = "Symbolleiste";
            this.bar4.DockCol = 0;
            this.bar4.DockRow = 1;
            this.bar4.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar4.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.tlbrOpenImportFile),
            new DevExpress.XtraBars.LinkPersistInfo(this.tlbrStartImport),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonCancelImport, true)});
            resources.ApplyResources(this.bar4, "bar4");
            // 
            // tlbrOpenImportFile
            // 
            resources.ApplyResources(this.tlbrOpenImportFile, "tlbrOpenImportFile");
            this.tlbrOpenImportFile.Glyph = global::VeldaLin.Symbole.Open;
            this.tlbrOpenImportFile.Id = 4;
            this.tlbrOpenImportFile.Name = "tlbrOpenImportFile";
            this.tlbrOpenImportFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMenuFileOpen_ItemClick);
            // 
            // tlbrStartImport
            // 
            resources.ApplyResources(this.tlbrStartImport, "tlbrStartImport");
            this.tlbrStartImport.Glyph = global::VeldaLin.Symbole.AddNewDataSource;
            this.tlbrStartImport.Id = 5;
            this.tlbrStartImport.Name = "tlbrStartImport";
            this.tlbrStartImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMenuFileImport_ItemClick);
            // 
            // barButtonCancelImport
            // 
            resources.ApplyResources(this.barButtonCancelImport, "barButtonCancelImport");
            this.barButtonCancelImport.Enabled = false;
            this.barButtonCancelImport.Glyph = global::VeldaLin.Symbole.Abbrechen;
            this.barButtonCancelImport.Id = 18;
            this.barButtonCancelImport.Name = "barButtonCancelImport";
            this.barButtonCancelImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonCancelImport_ItemClick);
            // 
            // bar5
            // 
            this.bar5.BarName = "Hauptmenü";
            this.bar5.DockCol = 0;
            this.bar5.DockRow = 0;
            this.bar5.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar5.FloatLocation = new System.Drawing.Point(309, 149);
            this.bar5.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barMenuFile),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMenuOptionen)});
            this.bar5.OptionsBar.MultiLine = true;
            this.bar5.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.bar5, "bar5");
            // 
            // barMenuFile
            // 
            resources.ApplyResources(this.barMenuFile, "barMenuFile");
            this.barMenuFile.Id = 0;
            this.barMenuFile.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barMenuFileOpen),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMenuFileImport),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMenuFileClose, true)});
            this.barMenuFile.Name = "barMenuFile";
            // 
            // barMenuFileOpen
            // 
            resources.ApplyResources(this.barMenuFileOpen, "barMenuFileOpen");
            this.barMenuFileOpen.Glyph = global::VeldaLin.Symbole.Open;
            this.barMenuFileOpen.Id = 1;
            this.barMenuFileOpen.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O));
            this.barMenuFileOpen.Name = "barMenuFileOpen";
            this.barMenuFileOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMenuFileOpen_ItemClick);
            // 
            // barMenuFileImport
            // 
            resources.ApplyResources(this.barMenuFileImport, "barMenuFileImport");
            this.barMenuFileImport.Glyph = global::VeldaLin.Symbole.AddNewDataSource;
            this.barMenuFileImport.Id = 2;
            this.barMenuFileImport.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I));
            this.barMenuFileImport.Name = "barMenuFileImport";
            this.barMenuFileImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMenuFileImport_ItemClick);
            // 
            // barMenuFileClose
            // 
            resources.ApplyResources(this.barMenuFileClose, "barMenuFileClose");
            this.barMenuFileClose.Glyph = global::VeldaLin.Symbole.Exit;
            this.barMenuFileClose.Id = 3;
            this.barMenuFileClose.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Q));
            this.barMenuFileClose.Name = "barMenuFileClose";
            this.barMenuFileClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMenuFileClose_ItemClick);
            // 
            // barMenuOptionen
            // 
            resources.ApplyResources(this.barMenuOptionen, "barMenuOptionen");
            this.barMenuOptionen.Id = 10;
            this.barMenuOptionen.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem2)});
            this.barMenuOptionen.Name = "barMenuOptionen";
            // 
            // barSubItem1
            // 
            resources.ApplyResources(this.barSubItem1, "barSubItem1");
            this.barSubItem1.Id = 11;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.chkFormatEKZ),
            new DevExpress.XtraBars.LinkPersistInfo(this.chkFormatMAB2),
            new DevExpress.XtraBars.LinkPersistInfo(this.chkFormatUSMARC)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // chkFormatEKZ
            // 
            resources.ApplyResources(this.chkFormatEKZ, "chkFormatEKZ");
            this.chkFormatEKZ.GroupIndex = 1;
            this.chkFormatEKZ.Id = 12;
            this.chkFormatEKZ.Name = "chkFormatEKZ";
            // 
            // chkFormatMAB2
            // 
            this.chkFormatMAB2.BindableChecked = true;
            resources.ApplyResources(this.chkFormatMAB2, "chkFormatMAB2");
            this.chkFormatMAB2.Checked = true;
            this.chkFormatMAB2.GroupIndex = 1;
            this.chkFormatMAB2.Id = 13;
            this.chkFormatMAB2.Name = "chkFormatMAB2";
            // 
            // chkFormatUSMARC
            // 
            resources.ApplyResources(this.chkFormatUSMARC, "chkFormatUSMARC");
            this.chkFormatUSMARC.GroupIndex = 1;
            this.chkFormatUSMARC.Id = 14;
            this.chkFormatUSMARC.Name = "chkFormatUSMARC";
            // 
            // barSubItem2
            // 
            resources.ApplyResources(this.barSubItem2, "barSubItem2");
            this.barSubItem2.Id = 15;
            this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.chkEncoding850),
            new DevExpress.XtraBars.LinkPersistInfo(this.chkEncodingWesternEuropean)});
            this.barSubItem2.Name = "barSubItem2";
            // 
            // chkEncoding850
            // 
            resources.ApplyResources(this.chkEncoding850, "chkEncoding850");
            this.chkEncoding850.GroupIndex = 2;
            this.chkEncoding850.Id = 16;
            this.chkEncoding850.Name = "chkEncoding850";
            // 
            // chkEncodingWesternEuropean
            // 
            this.chkEncodingWesternEuropean.BindableChecked = true;
            resources.ApplyResources(this.chkEncodingWesternEuropean, "chkEncodingWesternEuropean");
            this.chkEncodingWesternEuropean.Checked = true;
            this.chkEncodingWesternEuropean.GroupIndex = 2;
            this.chkEncodingWesternEuropean.Id = 17;
            this.chkEncodingWesternEuropean.Name = "chkEncodingWesternEuropean";
            // 
            // bar6
            // 
            this.bar6.BarName = "Statusleiste";
            this.bar6.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar6.DockCol = 0;
            this.bar6.DockRow = 0;
            this.bar6.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar6.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.statusLabel),
            new DevExpress.XtraBars.LinkPersistInfo(this.progressBar)});
            this.bar6.OptionsBar.AllowQuickCustomization = false;
            this.bar6.OptionsBar.DrawDragBorder = false;
            this.bar6.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.bar6, "bar6");
            // 
            // statusLabel
            // 
            this.statusLabel.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
            resources.ApplyResources(this.statusLabel, "statusLabel");
            this.statusLabel.Id = 7;
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // progressBar
            // 
            resources.ApplyResources(this.progressBar, "progressBar");
            this.progressBar.Edit = this.repositoryItemProgressBar2;
            this.progressBar.Id = 9;
            this.progressBar.Name = "progressBar";
            // 
            // repositoryItemProgressBar2
            // 
            this.repositoryItemProgressBar2.Name = "repositoryItemProgressBar2";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            // 
            // mainGrid
            // 
            this.mainGrid.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.mainGrid, "mainGrid");
            this.mainGrid.MainView = this.gridViewMAB;
            this.mainGrid.MenuManager = this.barManager1;
            this.mainGrid.Name = "mainGrid";
            this.mainGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMAB});
            // 
            // gridViewMAB
            // 
            this.gridViewMAB.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMAB,
            this.colUSMARC,
            this.colExemplare,
            this.colBarcode,
            this.colSignatur,
            this.colZusatzfeld,
            this.colZusatzfeld2,
            this.colImportSuccess});
            this.gridViewMAB.GridControl = this.mainGrid;
            this.gridViewMAB.Name = "gridViewMAB";
            // 
            // colMAB
            // 
            resources.ApplyResources(this.colMAB, "colMAB");
            this.colMAB.FieldName = "MAB";
            this.colMAB.Name = "colMAB";
            // 
            // colUSMARC
            // 
            resources.ApplyResources(this.colUSMARC, "colUSMARC");
            this.colUSMARC.FieldName = "USMARC";
            this.colUSMARC.Name = "colUSMARC";
            // 
            // colExemplare
            // 
            resources.ApplyResources(this.colExemplare, "colExemplare");
            this.colExemplare.FieldName = "Exemplare";
            this.colExemplare.Name = "colExemplare";
            // 
            // colBarcode
            // 
            resources.ApplyResources(this.colBarcode, "colBarcode");
            this.colBarcode.FieldName = "Barcode";
            this.colBarcode.Name = "colBarcode";
            // 
            // colSignatur
            // 
            resources.ApplyResources(this.colSignatur, "colSignatur");
            this.colSignatur.FieldName = "Signatur";
            this.colSignatur.Name = "colSignatur";
            // 
            // colZusatzfeld
            // 
            resources.ApplyResources(this.colZusatzfeld, "colZusatzfeld");
            this.colZusatzfeld.FieldName = "Zusatzfeld";
            this.colZusatzfeld.Name = "colZusatzfeld";
            // 
            // colZusatzfeld2
            // 
            resources.ApplyResources(this.colZusatzfeld2, "colZusatzfeld2");
            this.colZusatzfeld2.FieldName = "Zusatzfeld2";
            this.colZusatzfeld2.Name = "colZusatzfeld2";
            // 
            // colImportSuccess
            // 
            this.colImportSuccess.AppearanceCell.Options.UseTextOptions = true;
            this.colImportSuccess.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colImportSuccess.AppearanceHeader.Options.UseTextOptions = true;
            this.colImportSuccess.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colImportSuccess, "colImportSuccess");
            this.colImportSuccess.FieldName = "ImportSuccess";
            this.colImportSuccess.Name = "colImportSuccess";
            // 
            // frmMABImport
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.mainGrid);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = global::VeldaLin.Symbole.VeldaLin;
            this.MaximizeBox = false;
            this.Name = "frmMABImport";
            this.PreventClosingIfBusy = true;
            this.WorkingStatusChanged += new VeldaLin.BaseLib.Controls.Forms.VeldaLinBaseForm.dWorkingStatusChanged(this.frmMABImport_WorkingStatusChanged);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMAB)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
