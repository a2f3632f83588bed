/*
 * A user control that lists the dboDatei file records of one borrower (Leiher) or one medium
 * (Book) in a server-side XPO grid. The host first calls ShowFilesForLeiher or ShowFilesForMedium,
 * which filters the list and remembers the owner. AddFileLink then creates new records for that
 * owner, after the host's EnsureSaved handler confirms the owner is saved. Files can be copied
 * into the document archive and stored under a path relative to it, which viewDateien_DoubleClick
 * resolves again when opening them. Check-box edits are saved per row as they happen, and the
 * delete button deletes the selected records.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;

using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

using VeldaLin.BaseLib;
using VeldaLin.BaseLib.Helpers.GridHelper;
using VeldaLin.BaseLib.ImageTools;
using VeldaLin.BaseLib.Layout.Docking;
using VeldaLin.BaseLib.Layout.GridHelper;
using VeldaLin.BaseLib.Singleton;
using VeldaLin.Data.XPO;
using VeldaLin.BaseLib.ErrorHandling;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using VeldaLin.BaseLib.Controls.Dialogs;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.Modules;

namespace VeldaLin.Verwaltung.Controls
{

    internal class DateiControl : UserControl
    {
        /// <summary>
        /// Win32 attribute flags passed to PathRelativePathTo to say whether each path is a folder
        /// or a file.
        /// </summary>
        private const int FILE_ATTRIBUTE_DIRECTORY = 0x10;
        private const int FILE_ATTRIBUTE_NORMAL = 0x80;

        private DevExpress.XtraGrid.GridControl gridDateien;
        private DevExpress.XtraGrid.Views.Grid.GridView viewDateien;
        private DevExpress.XtraGrid.Columns.GridColumn colDateiname;
        private DevExpress.XtraGrid.Columns.GridColumn colDateiInArchiv;
        /// <summary>
        /// Designer session that collectionDateien reads through; new records and owner lookups use
        /// _dataSession instead.
        /// </summary>
        private DevExpress.Xpo.Session dataSession;
        private DevExpress.Xpo.XPServerCollectionSource collectionDateien;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.SimpleButton btnDeleteFileLink;
        private DevExpress.XtraEditors.SimpleButton btnAddFileLink;
        private DevExpress.XtraGrid.Columns.GridColumn colWebOpac;

        private DevExpress.Xpo.Session _dataSession = new DevExpress.Xpo.Session();
        /// <summary>
        /// The current owner, rebound into _dataSession; AddFileLink checks _book first and uses
        /// _leiher only when _book is null.
        /// </summary>
        private VeldaLin.Data.XPO.dboLeiher _leiher = null;
        private VeldaLin.Data.XPO.dboBook _book = null;
        /// <summary>
        /// File-type icons for the image column; disposed in Dispose.
        /// </summary>
        private ImageDictionary _dictionary = new ImageDictionary();
        private System.ComponentModel.IContainer components = null;

        public DateiControl()
        {
            InitializeComponent();

            GridIconsHelper.AddFiletypeIcons(_dictionary);
            // Adds the image column whose cells are filled in viewDateien_CustomUnboundColumnData.
            GridHelper.AddImageColumn(viewDateien, gridDateien, "", "Symbol", 0, 25, " ");
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1003:UseGenericEventHandlerInstances")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
        public delegate void OnEnsureSaved(object sender, EnsureSavedEventArgs e);

        public event OnEnsureSaved EnsureSaved;
        /// <summary>
        /// Tied directly to the webOPAC column's visibility; AddFileLink also uses it as the
        /// default for new records' ImWebOpacVerfügbar.
        /// </summary>
        public bool PublishInWebOpacAvailable
        {
            get
            {
                return colWebOpac.Visible;
            }
            set
            {
                colWebOpac.Visible = value;
            }
        }

        public void EndUpdateAndEdit()
        {
            viewDateien.CloseEditor();
        }
        #region Dateiverwaltung

        /// <summary>
        /// A null Leiher changes nothing, so the previous list and owner stay in place.
        /// </summary>
        public void ShowFilesForLeiher(VeldaLin.Data.XPO.dboLeiher Leiher)
        {
            if (Leiher != null)
            {
                BinaryOperator Filter = new BinaryOperator("Leiher", Leiher.ID);
                // The filter is only reassigned when its text differs, so showing the same
                // borrower again leaves the server source's filter as it is.
                if (collectionDateien.FixedFilterString != Filter.ToString())
                    collectionDateien.FixedFilterCriteria = Filter;
                gridDateien.DataSource = collectionDateien;
                _leiher = DataLayer.EnsureSession(Leiher, _dataSession);
            }
        }

        public void ShowFilesForMedium(VeldaLin.Data.XPO.dboBook Medium)
        {
            if (Medium != null)
            {
                BinaryOperator Filter = new BinaryOperator("Medium", Medium.ID);
                if (collectionDateien.FixedFilterString != Filter.ToString())
                    collectionDateien.FixedFilterCriteria = Filter;
                gridDateien.DataSource = collectionDateien;
                _book = DataLayer.EnsureSession(Medium, _dataSession);
            }
        }

        internal void UpdateList()
        {
            GridHelper.RefreshServerSideGrid(viewDateien, collectionDateien);
        }

        private void btnAddFileLink_Click(object sender, EventArgs e)
        {
            AddFileLink();
        }

        /// <summary>
        /// Without an EnsureSaved handler this returns at once, even before UpdateList; otherwise
        /// the list is refreshed at the end whether or not files were added.
        /// </summary>
        private void AddFileLink()
        {
            if (EnsureSaved == null)
                return;
            EnsureSavedEventArgs args = new EnsureSavedEventArgs();
            EnsureSaved(this, args);
            if (args.Saved)
            {
                using (OpenFileDialog dlgOpenFile = new OpenFileDialog())
                {
                    dlgOpenFile.Filter = "Alle Dateien (*.*)|*.*";
                    dlgOpenFile.Multiselect = true;
                    if (dlgOpenFile.ShowDialog() == DialogResult.OK)
                    {
                        string[] files = dlgOpenFile.FileNames;
                        // One answer covers every selected file; it also becomes each new record's
                        // DateiInArchiv flag.
                        bool ArchiveFiles = VeldaLinMessageBox.Show(this, "Sollen die Dateien in das VeldaLin-Dateiarchiv kopiert werden? Wählen Sie nein, damit die Dateien im aktuellen Ordner bestehen bleiben?", "Dateien ins Archiv kopieren?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
                        foreach (string file in files)
                        {
                            string Dateiname = file;
                            if (ArchiveFiles)
                            {
                                if (!Directory.Exists(Manager.Settings.DirDokumentenarchiv))
                                    Directory.CreateDirectory(Manager.Settings.DirDokumentenarchiv);
                                // The target is the archive folder plus the bare file name, so two
                                // sources with the same name in different folders map to the same
                                // archive file.
                                string NewFile = Path.Combine(Manager.Settings.DirDokumentenarchiv, new FileInfo(Dateiname).Name);
                                if (!File.Exists(NewFile))
                                    File.Copy(file, NewFile);
                                else
                                {
                                    if (VeldaLinMessageBox.Show(this, "Die gewählte Datei ist bereits vorhanden. Datei überschreiben?", "Datei bereits vorhanden", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                    {
                                        // When the chosen file already is the archive copy (paths
                                        // compared case-insensitively), nothing is copied but the
                                        // record is still created.
                                        if (!String.Equals(Path.GetFullPath(file), Path.GetFullPath(NewFile), StringComparison.OrdinalIgnoreCase))
                                            File.Copy(file, NewFile, true);
                                    }
                                    else
                                        continue;
                                }
                                // The archive copy exists at this point, which GetRelativePath
                                // needs because it checks both paths on disk.
                                Dateiname = GetRelativePath(Manager.Settings.DirDokumentenarchiv, NewFile);
                            }
                            CriteriaOperator Criteria = _book != null
                                ? CriteriaOperator.And(new BinaryOperator("Medium", _book.ID), new BinaryOperator("Dateiname", Dateiname))
                                : CriteriaOperator.And(new BinaryOperator("Leiher", _leiher.ID), new BinaryOperator("Dateiname", Dateiname));
                            // A record with the same owner and Dateiname is never created twice;
                            // repeated picks are skipped silently.
                            if (DataLayer.GetObjectCount<dboDatei>(_dataSession, Criteria) == 0)
                                new dboDatei(_dataSession) { Medium = _book, Leiher = _leiher, Dateiname = Dateiname, DateiInArchiv = ArchiveFiles, ImWebOpacVerfügbar = this.PublishInWebOpacAvailable && Manager.Settings.webOPACAutoSyncNewBooks }.Save();
                        }
                    }
                }
            }
            UpdateList();
        }

        /// <summary>
        /// Creates a relative path from one file or folder to another.
        /// </summary>
        /// <param name="fromPath">Contains the directory that defines the start of the relative path.</param>
        /// <param name="toPath">Contains the path that defines the endpoint of the relative path.</param>
        /// <returns>The relative path from the start directory to the end path.</returns>
        /// <exception cref="FileNotFoundException">If no file or directory could be found.</exception>
        private static String GetRelativePath(String fromPath, String toPath)
        {
            int fromAttr = GetPathAttribute(fromPath);
            int toAttr = GetPathAttribute(toPath);

            // 260 characters is MAX_PATH, the buffer size PathRelativePathTo writes into.
            StringBuilder path = new StringBuilder(260); // MAX_PATH
            if (NativeMethods.PathRelativePathTo(
                path,
                fromPath,
                fromAttr,
                toPath,
                toAttr) == 0)
            {
                throw new ArgumentException("Paths must have a common prefix");
            }
            return path.ToString();
        }

        /// <summary>
        /// Checks for a directory first, so a path naming a folder is always treated as one.
        /// </summary>
        private static int GetPathAttribute(String path)
        {
            DirectoryInfo di = new DirectoryInfo(path);
            if (di.Exists)
            {

                return FILE_ATTRIBUTE_DIRECTORY;
            }

            FileInfo fi = new FileInfo(path);
            if (fi.Exists)
            {
                return FILE_ATTRIBUTE_NORMAL;
            }

            throw new FileNotFoundException();
        }

        private void btnDeleteFileLink_Click(object sender, EventArgs e)
        {
            if (GridHelper.HasRowSelected(viewDateien))
            {
                // collectionDateien has DeleteObjectOnRemove set, so removing the rows also
                // deletes the dboDatei objects.
                viewDateien.DeleteSelectedRows();
            }
        }

        private void viewDateien_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // This handler and the next keep the delete button enabled only while a row is
            // selected.
            btnDeleteFileLink.Enabled = GridHelper.HasRowSelected(viewDateien);
        }

        private void viewDateien_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            btnDeleteFileLink.Enabled = GridHelper.HasRowSelected(viewDateien);
        }

        private void viewDateien_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (GridHelper.HasRowSelected(viewDateien))
            {
                VeldaLin.Data.XPO.dboDatei Datei = e.Row as VeldaLin.Data.XPO.dboDatei;
                if (e.Column.FieldName.Equals(GridHelper.StatusImageColumn))
                {
                    // The file name is lowercased before GetImageForFiletype picks the icon from
                    // _dictionary.
                    e.Value = _dictionary[GridIconsHelper.GetImageForFiletype(Datei.Dateiname.ToLower())];
                }
            }
        }

        private void viewDateien_DoubleClick(object sender, EventArgs e)
        {
            if (GridHelper.HasRowSelected(viewDateien))
            {
                List<dboDatei> Dateien = GridHelper.GetSelectedItems<dboDatei>(viewDateien);
                foreach (dboDatei Datei in Dateien)
                {
                    try
                    {
                        // Non-archived records hold the file's own path, while archived ones hold
                        // a path relative to the archive folder. Process.Start opens either one
                        // with its associated program.
                        if (!Datei.DateiInArchiv)
                            Process.Start(Datei.Dateiname);
                        else
                            Process.Start(Path.Combine(Manager.Settings.DirDokumentenarchiv, Datei.Dateiname));
                    }
                    catch (Exception ex)
                    {
                        // A failure is reported per file, and the loop goes on with the remaining
                        // selected files.
                        ErrorHandler.HandleCatchedException(ex, false, "Datei konnte nicht geöffnet werden", true, "&OK", "");
                    }
                }
            }
        }

        #endregion
        #region Layout

        public string GridCaption
        {
            get
            {
                return viewDateien.ViewCaption;
            }
            set
            {
                viewDateien.ViewCaption = value;
            }
        }

        public void SaveLayout(string FileName)
        {
            // Layouts are stored per user under the key FileName plus ".Dateien"; for example, "X"
            // becomes "X.Dateien", and RestoreLayout must use the same FileName.
            DockLayoutHelper.SaveGridLayout(Manager.UserId, String.Format("{0}.Dateien", FileName), viewDateien, "");
        }

        public void RestoreLayout(string FileName)
        {
            DockLayoutHelper.RestoreGridLayout(Manager.UserId, String.Format("{0}.Dateien", FileName), viewDateien, "");
        }

        #endregion

        /// <summary>
        /// Both check columns share this editor, but only the webOPAC column allows editing.
        /// Posting at once commits each click without waiting for the editor to close.
        /// </summary>
        private void repositoryItemCheckEdit1_EditValueChanged(object sender, EventArgs e)
        {
            viewDateien.PostEditor();
        }

        private void viewDateien_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            // The pending value is written into the focused cell first, so the following Save
            // persists the new value rather than the old one.
            viewDateien.SetFocusedRowCellValue(viewDateien.FocusedColumn, e.Value);
            if (viewDateien.IsValidRowHandle(e.RowHandle))
            {
                dboDatei Datei = viewDateien.GetRow(e.RowHandle) as dboDatei;
                if (Datei != null)
                    Datei.Save();
            }
        }

        #region IDisposable

        protected override void Dispose(bool disposing)
        {
            // components is always created in InitializeComponent, so in practice _dictionary is
            // disposed whenever disposing is true.
            if (disposing && (components != null))
            {
                if (_dictionary != null)
                    _dictionary.Dispose();
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Designer

        /// <summary>
        /// Designer setup: the collection loads dboDatei objects and allows edit and remove. The
        /// file name and archive columns are read-only, and the delete button starts disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gridDateien = new DevExpress.XtraGrid.GridControl();
            this.collectionDateien = new DevExpress.Xpo.XPServerCollectionSource(this.components);
            this.dataSession = new DevExpress.Xpo.Session(this.components);
            this.viewDateien = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDateiname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDateiInArchiv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colWebOpac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnDeleteFileLink = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddFileLink = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridDateien)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.collectionDateien)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSession)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewDateien)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridDateien
            // 
            this.gridDateien.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridDateien.DataSource = this.collectionDateien;
            this.gridDateien.Location = new System.Drawing.Point(0, 0);
            this.gridDateien.MainView = this.viewDateien;
            this.gridDateien.Name = "gridDateien";
            this.gridDateien.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gridDateien.Size = new System.Drawing.Size(537, 239);
            this.gridDateien.TabIndex = 1;
            this.gridDateien.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewDateien});
            // 
            // collectionDateien
            // 
            this.collectionDateien.AllowEdit = true;
            this.collectionDateien.AllowRemove = true;
            this.collectionDateien.DeleteObjectOnRemove = true;
            this.collectionDateien.ObjectType = typeof(VeldaLin.Data.XPO.dboDatei);
            this.collectionDateien.Session = this.dataSession;
            this.collectionDateien.TrackChanges = true;
            // 
            // dataSession
            // 
            this.dataSession.IsObjectModifiedOnNonPersistentPropertyChange = null;
            this.dataSession.TrackPropertiesModifications = true;
            // 
            // viewDateien
            // 
            this.viewDateien.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDateiname,
            this.colDateiInArchiv,
            this.colWebOpac});
            this.viewDateien.GridControl = this.gridDateien;
            this.viewDateien.Name = "viewDateien";
            this.viewDateien.OptionsDetail.EnableMasterViewMode = false;
            this.viewDateien.OptionsView.ShowIndicator = false;
            this.viewDateien.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.viewDateien_SelectionChanged);
            this.viewDateien.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.viewDateien_FocusedRowChanged);
            this.viewDateien.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewDateien_CellValueChanging);
            this.viewDateien.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.viewDateien_CustomUnboundColumnData);
            this.viewDateien.DoubleClick += new System.EventHandler(this.viewDateien_DoubleClick);
            // 
            // colDateiname
            // 
            this.colDateiname.FieldName = "Dateiname";
            this.colDateiname.Name = "colDateiname";
            this.colDateiname.OptionsColumn.AllowEdit = false;
            this.colDateiname.Visible = true;
            this.colDateiname.VisibleIndex = 0;
            // 
            // colDateiInArchiv
            // 
            this.colDateiInArchiv.AppearanceCell.Options.UseTextOptions = true;
            this.colDateiInArchiv.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDateiInArchiv.AppearanceHeader.Options.UseTextOptions = true;
            this.colDateiInArchiv.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDateiInArchiv.Caption = "Im Archiv";
            this.colDateiInArchiv.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colDateiInArchiv.FieldName = "DateiInArchiv";
            this.colDateiInArchiv.MaxWidth = 60;
            this.colDateiInArchiv.MinWidth = 60;
            this.colDateiInArchiv.Name = "colDateiInArchiv";
            this.colDateiInArchiv.OptionsColumn.AllowEdit = false;
            this.colDateiInArchiv.Visible = true;
            this.colDateiInArchiv.VisibleIndex = 1;
            this.colDateiInArchiv.Width = 60;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.PictureChecked = Symbole.Akzeptieren;
            this.repositoryItemCheckEdit1.PictureUnchecked = Symbole.tickDisabled;
            this.repositoryItemCheckEdit1.EditValueChanged += new System.EventHandler(this.repositoryItemCheckEdit1_EditValueChanged);
            // 
            // colWebOpac
            // 
            this.colWebOpac.Caption = "webOPAC";
            this.colWebOpac.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colWebOpac.FieldName = "ImWebOpacVerfügbar";
            this.colWebOpac.MaxWidth = 60;
            this.colWebOpac.MinWidth = 60;
            this.colWebOpac.Name = "colWebOpac";
            this.colWebOpac.Visible = true;
            this.colWebOpac.VisibleIndex = 2;
            this.colWebOpac.Width = 60;
            // 
            // btnDeleteFileLink
            // 
            this.btnDeleteFileLink.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDeleteFileLink.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeleteFileLink.Enabled = false;
            this.btnDeleteFileLink.Image = Symbole.Minus;
            this.btnDeleteFileLink.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnDeleteFileLink.Location = new System.Drawing.Point(415, 245);
            this.btnDeleteFileLink.Name = "btnDeleteFileLink";
            this.btnDeleteFileLink.Size = new System.Drawing.Size(25, 23);
            this.btnDeleteFileLink.TabIndex = 17;
            this.btnDeleteFileLink.Click += new System.EventHandler(this.btnDeleteFileLink_Click);
            // 
            // btnAddFileLink
            // 
            this.btnAddFileLink.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAddFileLink.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddFileLink.Image = Symbole.Plus;
            this.btnAddFileLink.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnAddFileLink.Location = new System.Drawing.Point(446, 245);
            this.btnAddFileLink.Name = "btnAddFileLink";
            this.btnAddFileLink.Size = new System.Drawing.Size(91, 23);
            this.btnAddFileLink.TabIndex = 18;
            this.btnAddFileLink.Text = "&Hinzufügen";
            this.btnAddFileLink.Click += new System.EventHandler(this.btnAddFileLink_Click);
            // 
            // DateiControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.btnDeleteFileLink);
            this.Controls.Add(this.btnAddFileLink);
            this.Controls.Add(this.gridDateien);
            this.Name = "DateiControl";
            this.Size = new System.Drawing.Size(537, 268);
            ((System.ComponentModel.ISupportInitialize)(this.gridDateien)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.collectionDateien)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSession)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewDateien)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }

    /// <summary>
    /// Saved defaults to false, so a handler that does not set it cancels adding files.
    /// </summary>
    internal class EnsureSavedEventArgs : EventArgs
    {
        [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public bool Saved { get; set; }
    }
}
