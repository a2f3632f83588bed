/*
 * Provides a settings panel for one kind of report template: the ReportDisplayType passed in picks
 * which template folder setting in Manager.Settings it reads and writes. Deserialize loads that
 * folder into templateDirectory and the path box, and ScanDirectory fills the shared files list
 * that backs the grid with the folder's *.repx files. The buttons and grid events delete, import,
 * duplicate, create and edit templates, and each file change ends in a rescan. Changing the folder
 * goes through CopyFilesToDestDir, which can copy the old templates, then saves the new path and
 * reloads it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using VeldaLin.BaseLib.Controls.Dialogs;
using VeldaLin.BaseLib.ErrorHandling;
using VeldaLin.BaseLib.Layout.GridHelper;
using VeldaLin.BaseLib.Singleton;
using VeldaLin.ReportBase;
using Microsoft.VisualBasic.Devices;

namespace VeldaLin.Settings.Container
{
    internal class setVorlagen : setBase
    {
        /// <summary>
        /// Folder currently shown, taken from the settings by Deserialize; it is the folder that
        /// gets scanned, copied from and handed to the report designer.
        /// </summary>
        private string templateDirectory;
        private readonly ReportDisplayType type;
        /// <summary>
        /// Bound to the grid as its data source and refilled in place by ScanDirectory, so the grid
        /// rows are always these FileInfo objects.
        /// </summary>
        private readonly List<FileInfo> files = new List<FileInfo>();
        private readonly Image reportIcon = Symbole.Report;
        private readonly Image barcodeIcon = Symbole.BarcodeSmall;
        
        #region Contructor. Destructor

        /// <summary>
        /// The type is stored before Deserialize runs because Deserialize and ScanDirectory branch
        /// on it. The "Standard" column is shown only for receipts and labels, the two types that
        /// CustomUnboundColumnData fills with "Ja" values.
        /// </summary>
        public setVorlagen(ReportDisplayType type)
        {
            InitializeComponent();
            GridHelper.AddImageColumn(viewFiles, gridFiles, "", "Symbol", 0, 25, " ");
            this.type = type;
            colStandard.Visible = this.type == ReportDisplayType.Quittungen || this.type == ReportDisplayType.Etiketten;
            Deserialize();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                if (reportIcon != null) reportIcon.Dispose();
                if (barcodeIcon != null) barcodeIcon.Dispose();
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Writes the path box into the one setting that matches this panel's type. A type outside
        /// the eight listed writes nothing.
        /// </summary>
        public override void Serialize()
        {
            if (type == ReportDisplayType.Berichte) Manager.Settings.BasePathBerichte = txtTemplatePath.Text;
            if (type == ReportDisplayType.Etiketten) Manager.Settings.BasePathEtiketten = txtTemplatePath.Text;
            if (type == ReportDisplayType.Mahnungen) Manager.Settings.BasePathMahnungen = txtTemplatePath.Text;
            if (type == ReportDisplayType.Quittungen) Manager.Settings.BasePathQuittungen = txtTemplatePath.Text;
            if (type == ReportDisplayType.Rechnungen) Manager.Settings.BasePathRechnungen = txtTemplatePath.Text;
            if (type == ReportDisplayType.Formulare) Manager.Settings.BasePathFormulare = txtTemplatePath.Text;
            if (type == ReportDisplayType.Rückgabeerinnerung) Manager.Settings.BasePathRueckgabeErinnerungen = txtTemplatePath.Text;
            if (type == ReportDisplayType.Vormerkungserinnerung) Manager.Settings.BasePathVormerkungsErinnerungen = txtTemplatePath.Text;
        }

        public override void Deserialize()
        {
            // Picks the matching setting for the type. Any other type yields "", which
            // Directory.Exists rejects, so the grid stays empty.
            templateDirectory = type == ReportDisplayType.Berichte ? Manager.Settings.BasePathBerichte : type == ReportDisplayType.Etiketten ? Manager.Settings.BasePathEtiketten : type == ReportDisplayType.Mahnungen ? Manager.Settings.BasePathMahnungen : type == ReportDisplayType.Quittungen ? Manager.Settings.BasePathQuittungen : type == ReportDisplayType.Rechnungen ? Manager.Settings.BasePathRechnungen : type == ReportDisplayType.Formulare ? Manager.Settings.BasePathFormulare : type == ReportDisplayType.Rückgabeerinnerung ? Manager.Settings.BasePathRueckgabeErinnerungen : type == ReportDisplayType.Vormerkungserinnerung ? Manager.Settings.BasePathVormerkungsErinnerungen : "";
            txtTemplatePath.Text = templateDirectory;
            ScanDirectory();
        }

        /// <summary>
        /// Rebuilds the grid's rows from the disk. A List&lt;FileInfo&gt; does not notify the grid
        /// of changes, so RefreshDataSource is needed after refilling it. Begin/EndUpdate batch the
        /// redraw. A folder that does not exist leaves the list empty, and only top-level *.repx
        /// files are listed.
        /// </summary>
        public void ScanDirectory()
        {
            gridFiles.BeginUpdate();
            files.Clear();
            gridFiles.DataSource = files;
            if (Directory.Exists(templateDirectory))
            {
                var dirInfo = new DirectoryInfo(templateDirectory);
                foreach (var file in dirInfo.GetFiles("*.repx"))
                {
                    files.Add(file);
                }
            }
            gridFiles.RefreshDataSource();
            gridFiles.EndUpdate();
        }

        #endregion

        #region Event Handling

        private void cmdDeleteReport_Click(object sender, EventArgs e)
        {
            // Runs the rescan whether or not the user confirms. A declined dialog therefore only
            // refreshes the list.
            if (VeldaLinMessageBox.Show(this, "Sind Sie sicher, dass die ausgewählten Berichte tatsächlihch gelöscht werden sollen?", "Wirklich löschen?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Works on every selected row because the view allows multi-select. A file that
                // fails to delete throws out of the loop, and the rest are not deleted.
                var files = GridHelper.GetSelectedItems<FileInfo>(viewFiles);
                foreach (var file in files)
                {
                    file.Delete();
                }
            }
            ScanDirectory();
        }

        private void cmdCreateNew_Click(object sender, EventArgs e)
        {
            // Opens the designer on an empty report with the current folder; the list is not
            // rescanned afterwards, so a saved new file shows up on the next scan.
            using (var report = new DevExpress.XtraReports.UI.XtraReport())
            {
                using (var designer = new ReportDesigner(report, templateDirectory))
                {
                    designer.ShowDialog();
                }
            }
        }

        private void cmdOpenFromFile_Click(object sender, EventArgs e)
        {
            using (var openDialog = new OpenFileDialog())
            {
                openDialog.Filter = "Reportdateien (*.repx)|*.repx";
                if (openDialog.ShowDialog() == DialogResult.OK)
                {
                    // Reads the folder again from the settings rather than from templateDirectory.
                    // The two match unless the path box was edited without being committed.
                    var path = type == ReportDisplayType.Berichte ? Manager.Settings.BasePathBerichte : type == ReportDisplayType.Etiketten ? Manager.Settings.BasePathEtiketten : type == ReportDisplayType.Mahnungen ? Manager.Settings.BasePathMahnungen : type == ReportDisplayType.Quittungen ? Manager.Settings.BasePathQuittungen : type == ReportDisplayType.Rechnungen ? Manager.Settings.BasePathRechnungen : type == ReportDisplayType.Formulare ? Manager.Settings.BasePathFormulare : type == ReportDisplayType.Rückgabeerinnerung ? Manager.Settings.BasePathRueckgabeErinnerungen : type == ReportDisplayType.Vormerkungserinnerung ? Manager.Settings.BasePathVormerkungsErinnerungen : "";
                    try
                    {
                        // Copies under the same file name into the template folder and overwrites
                        // a template of that name. Failures are routed to the error handler, and
                        // the rescan is then skipped.
                        File.Copy(openDialog.FileName, Path.Combine(path, new FileInfo(openDialog.FileName).Name), true);
                        ScanDirectory();
                    }
                    catch (Exception ex)
                    {
                        ErrorHandler.HandleCatchedException(ex, false, "", false, "&OK", "");
                    }
                }
            }
        }

        private void viewFiles_DoubleClick(object sender, EventArgs e)
        {
            EditCurrentRows();
        }

        /// <summary>
        /// Opens one modal designer per selected file, one after another.
        /// </summary>
        private void EditCurrentRows()
        {
            if (viewFiles.HasRowSelected())
            {
                var items = GridHelper.GetSelectedItems<FileInfo>(viewFiles);
                foreach (var item in items)
                {
                    // These four types are previewed with data for one borrower. The user picks a
                    // borrower for each file, and that borrower's ID goes into a one-element list
                    // filtered by Mitgliedsnummer. Cancelling the picker, or picking nothing,
                    // skips that file.
                    if (type == ReportDisplayType.Mahnungen || type == ReportDisplayType.Quittungen || type == ReportDisplayType.Rückgabeerinnerung || type == ReportDisplayType.Vormerkungserinnerung)
                    {
                        using (var frm = new frmLeiherSelection())
                        {
                            if (frm.ShowDialog() == DialogResult.OK && frm.LeiherAuswahl != null)
                            {
                                var path = item.FullName;
                                List<int> data = new List<int>();
                                data.Add(frm.LeiherAuswahl.ID);
                                using (var designer = new ReportDesigner(path, data, reportFilterType.Mitgliedsnummer, templateDirectory))
                                {
                                    designer.ShowDialog();
                                }
                            }
                        }
                    }
                    else
                    {
                        // Checks that the file is still there, because the FileInfo may be older
                        // than the last scan.
                        if (item.Exists)
                        {
                            using (var designer = new ReportDesigner(item.FullName, templateDirectory))
                            {
                                designer.ShowDialog();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Supplies the cell values that the grid does not read from FileInfo properties. The icon
        /// column gets the barcode icon only for labels. Every other column except colStandard is
        /// left alone.
        /// </summary>
        private void viewFiles_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == GridHelper.StatusImageColumn)
            {
                e.Value = (type != ReportDisplayType.Etiketten) ? reportIcon : barcodeIcon;
            }
            if (e.Column.Name != "colStandard") return;

            switch (type)
            {
                case ReportDisplayType.Quittungen:
                    // Compares full paths case-insensitively with the stored file name. For
                    // example, C:\Vorlagen\Quittung.repx matches c:\vorlagen\quittung.repx and
                    // shows "Ja".
                    if ((e.Row as FileInfo).FullName.ToLower().Equals(Manager.Settings.LastQuittungFileName.ToLower()))
                    {
                        e.Value = "Ja";
                    }
                    else
                    {
                        e.Value = "Nein";
                    }
                    break;
                case ReportDisplayType.Etiketten:
                    // A label file can be the stored borrower label or the stored media label. The
                    // borrower match is checked first, so a file equal to both shows "Ja
                    // (Leiher)".
                    if ((e.Row as FileInfo).FullName.ToLower().Equals(Manager.Settings.LastLoadedEtikettLeiher.ToLower()))
                    {
                        e.Value = "Ja (Leiher)";
                    }
                    else if ((e.Row as FileInfo).FullName.ToLower().Equals(Manager.Settings.LastLoadedEtikettBuch.ToLower()))
                    {
                        e.Value = "Ja (Medien)";
                    }
                    else
                    {
                        e.Value = "Nein";
                    }
                    break;
                default:
                    e.Value = "Nein";
                    break;
            }
        }

        private void cmdDir_Click(object sender, EventArgs e)
        {
            using (var dlg = new FolderBrowserDialog())
            {
                dlg.Description = "Bitte wählen Sie einen neuen Ordner für die gewählten Vorlagen aus.";
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    CopyFilesToDestDir(dlg.SelectedPath);
                }
            }
        }

        /// <summary>
        /// Accepts only an existing folder that differs from the current one; otherwise nothing
        /// changes. Answering No to the copy question still switches to the new folder. Only the
        /// copying is skipped.
        /// </summary>
        private void CopyFilesToDestDir(string path)
        {
            if (templateDirectory != path && !String.IsNullOrEmpty(path) && Directory.Exists(path))
            {
                if (VeldaLinMessageBox.Show(this, "Bestehende Vorlagen in den neuen Ordner kopieren?", "Vorlagen kopieren", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    try
                    {
                        // Copies the whole old folder tree, subfolders included, with the Visual
                        // Basic file system helper. Any failure is reported, and the folder switch
                        // still goes ahead.
                        var computer = new Computer();
                        computer.FileSystem.CopyDirectory(templateDirectory, path);
                    }
                    catch (Exception ex)
                    {
                        ErrorHandler.HandleCatchedException(ex, false, "Fehler beim Kopieren",  true, "&OK", "Die Vorlagendateien konnten nicht in den neuen Ordner kopiert werden.");
                    }
                }
                // The path box is the source for Serialize, so it has to be set first. Deserialize
                // then reads the saved value back into templateDirectory and rescans.
                txtTemplatePath.Text = path;
                Serialize();
                Deserialize();
                ScanDirectory();
            }
        }
       
        private void viewFiles_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // Edit and copy need a selection. Delete is not gated here.
            cmdEditReport.Enabled = cmdCopy.Enabled = viewFiles.HasRowSelected();
        }

        #endregion

        /// <summary>
        /// The settings value is cleared, and Deserialize then loads whatever the setting returns
        /// now and rescans.
        /// </summary>
        private void cmdDir_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                //entferne den Pfad aus den Einstellungen, um auf den Volgabepfad zurüchzugreifen
                if (type == ReportDisplayType.Berichte) Manager.Settings.BasePathBerichte = "";
                if (type == ReportDisplayType.Etiketten) Manager.Settings.BasePathEtiketten = "";
                if (type == ReportDisplayType.Mahnungen) Manager.Settings.BasePathMahnungen = "";
                if (type == ReportDisplayType.Quittungen) Manager.Settings.BasePathQuittungen = "";
                if (type == ReportDisplayType.Rechnungen) Manager.Settings.BasePathRechnungen = "";
                if (type == ReportDisplayType.Formulare) Manager.Settings.BasePathFormulare = "";
                if (type == ReportDisplayType.Rückgabeerinnerung) Manager.Settings.BasePathRueckgabeErinnerungen = "";
                if (type == ReportDisplayType.Vormerkungserinnerung) Manager.Settings.BasePathVormerkungsErinnerungen = "";

                Deserialize();
            }
        }

        /// <summary>
        /// The path box starts read-only. A right-click unlocks it for typing, and the new value is
        /// committed on Leave.
        /// </summary>
        private void txtTemplatePath_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                txtTemplatePath.ReadOnly = false;
            }
        }

        private void txtTemplatePath_Leave(object sender, EventArgs e)
        {
            // Commits only a typed change. Leaving with the text unchanged keeps the box editable.
            // A rejected path, such as a missing folder, leaves the setting as it was while the
            // typed text stays.
            if (!txtTemplatePath.ReadOnly && txtTemplatePath.Text != templateDirectory)
            {
                CopyFilesToDestDir(txtTemplatePath.Text);
                txtTemplatePath.ReadOnly = true;
            }
        }

        private void cmdEditReport_Click(object sender, EventArgs e)
        {
            EditCurrentRows();
        }

        private void cmdCopy_Click(object sender, EventArgs e)
        {
            if (viewFiles.HasRowSelected())
            {
                var items = GridHelper.GetSelectedItems<FileInfo>(viewFiles);
                foreach (var item in items)
                {
                    try
                    {
                        // Puts the copy next to the original with a prefix, for example
                        // Rechnung.repx becomes "Kopie von Rechnung.repx". No overwrite is
                        // allowed, so copying the same file twice raises an error. That error is
                        // reported and the loop goes on with the next file.
                        File.Copy(item.FullName, Path.Combine(item.DirectoryName, $"Kopie von {item.Name}"));
                    }
                    catch (Exception ex)
                    {
                        ErrorHandler.HandleCatchedException(ex, false, "", true, "&OK", "");
                    }
                }

                ScanDirectory();
            }

        }

        #region Component Designer generated code

        private IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton cmdDeleteReport;
        private DevExpress.XtraEditors.SimpleButton cmdCreateNew;
        private DevExpress.XtraEditors.SimpleButton cmdOpenFromFile;
        private DevExpress.XtraGrid.GridControl gridFiles;
        private DevExpress.XtraGrid.Views.Grid.GridView viewFiles;
        private GridColumn colFileName;
        private GridColumn colLastChange;
        private GridColumn colStandard;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtTemplatePath;
        private DevExpress.XtraEditors.SimpleButton cmdDir;
        private DevExpress.XtraEditors.SimpleButton cmdEditReport;
        private DevExpress.XtraEditors.SimpleButton cmdCopy;

        /// <summary>
        /// Builds the layout. The grid is multi-select and read-only. Name and LastWriteTime bind
        /// directly to FileInfo, colStandard is an unbound string column, and the path box starts
        /// read-only.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(setVorlagen));
            this.cmdDeleteReport = new DevExpress.XtraEditors.SimpleButton();
            this.cmdCreateNew = new DevExpress.XtraEditors.SimpleButton();
            this.cmdOpenFromFile = new DevExpress.XtraEditors.SimpleButton();
            this.gridFiles = new DevExpress.XtraGrid.GridControl();
            this.viewFiles = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFileName = new GridColumn();
            this.colLastChange = new GridColumn();
            this.colStandard = new GridColumn();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtTemplatePath = new DevExpress.XtraEditors.TextEdit();
            this.cmdDir = new DevExpress.XtraEditors.SimpleButton();
            this.cmdEditReport = new DevExpress.XtraEditors.SimpleButton();
            this.cmdCopy = new DevExpress.XtraEditors.SimpleButton();
            ((ISupportInitialize)(this.gridFiles)).BeginInit();
            ((ISupportInitialize)(this.viewFiles)).BeginInit();
            ((ISupportInitialize)(this.txtTemplatePath.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdDeleteReport
            // 
            this.cmdDeleteReport.Image = Symbole.Abbrechen;
            resources.ApplyResources(this.cmdDeleteReport, "cmdDeleteReport");
            this.cmdDeleteReport.Name = "cmdDeleteReport";
            this.cmdDeleteReport.Click += new EventHandler(this.cmdDeleteReport_Click);
            // 
            // cmdCreateNew
            // 
            this.cmdCreateNew.Image = Symbole.ReportBearbeiten;
            resources.ApplyResources(this.cmdCreateNew, "cmdCreateNew");
            this.cmdCreateNew.Name = "cmdCreateNew";
            this.cmdCreateNew.Click += new EventHandler(this.cmdCreateNew_Click);
            // 
            // cmdOpenFromFile
            // 
            this.cmdOpenFromFile.Image = Symbole.Open;
            resources.ApplyResources(this.cmdOpenFromFile, "cmdOpenFromFile");
            this.cmdOpenFromFile.Name = "cmdOpenFromFile";
            this.cmdOpenFromFile.Click += new EventHandler(this.cmdOpenFromFile_Click);
            // 
            // gridFiles
            // 
            resources.ApplyResources(this.gridFiles, "gridFiles");
            this.gridFiles.MainView = this.viewFiles;
            this.gridFiles.Name = "gridFiles";
            this.gridFiles.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewFiles});
            // 
            // viewFiles
            // 
            this.viewFiles.Columns.AddRange(new GridColumn[] {
            this.colFileName,
            this.colLastChange,
            this.colStandard});
            this.viewFiles.GridControl = this.gridFiles;
            this.viewFiles.Name = "viewFiles";
            this.viewFiles.OptionsBehavior.Editable = false;
            this.viewFiles.OptionsSelection.MultiSelect = true;
            this.viewFiles.OptionsView.ShowGroupPanel = false;
            this.viewFiles.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.viewFiles_SelectionChanged);
            this.viewFiles.CustomUnboundColumnData += new CustomColumnDataEventHandler(this.viewFiles_CustomUnboundColumnData);
            this.viewFiles.DoubleClick += new EventHandler(this.viewFiles_DoubleClick);
            // 
            // colFileName
            // 
            resources.ApplyResources(this.colFileName, "colFileName");
            this.colFileName.FieldName = "Name";
            this.colFileName.Name = "colFileName";
            // 
            // colLastChange
            // 
            resources.ApplyResources(this.colLastChange, "colLastChange");
            this.colLastChange.FieldName = "LastWriteTime";
            this.colLastChange.MaxWidth = 120;
            this.colLastChange.MinWidth = 120;
            this.colLastChange.Name = "colLastChange";
            // 
            // colStandard
            // 
            resources.ApplyResources(this.colStandard, "colStandard");
            this.colStandard.FieldName = "colStandard";
            this.colStandard.Name = "colStandard";
            this.colStandard.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // txtTemplatePath
            // 
            resources.ApplyResources(this.txtTemplatePath, "txtTemplatePath");
            this.txtTemplatePath.Name = "txtTemplatePath";
            this.txtTemplatePath.Properties.ReadOnly = true;
            this.txtTemplatePath.Leave += new EventHandler(this.txtTemplatePath_Leave);
            this.txtTemplatePath.MouseDown += new MouseEventHandler(this.txtTemplatePath_MouseDown);
            // 
            // cmdDir
            // 
            resources.ApplyResources(this.cmdDir, "cmdDir");
            this.cmdDir.Image = ((Image)(resources.GetObject("cmdDir.Image")));
            this.cmdDir.Name = "cmdDir";
            this.cmdDir.Click += new EventHandler(this.cmdDir_Click);
            this.cmdDir.MouseDown += new MouseEventHandler(this.cmdDir_MouseDown);
            // 
            // cmdEditReport
            // 
            resources.ApplyResources(this.cmdEditReport, "cmdEditReport");
            this.cmdEditReport.Image = Symbole.ReportBearbeiten;
            this.cmdEditReport.Name = "cmdEditReport";
            this.cmdEditReport.Click += new EventHandler(this.cmdEditReport_Click);
            // 
            // cmdCopy
            // 
            resources.ApplyResources(this.cmdCopy, "cmdCopy");
            this.cmdCopy.Image = Symbole.Kopieren;
            this.cmdCopy.Name = "cmdCopy";
            this.cmdCopy.Click += new EventHandler(this.cmdCopy_Click);
            // 
            // setVorlagen
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.cmdCopy);
            this.Controls.Add(this.cmdEditReport);
            this.Controls.Add(this.cmdDir);
            this.Controls.Add(this.txtTemplatePath);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.gridFiles);
            this.Controls.Add(this.cmdOpenFromFile);
            this.Controls.Add(this.cmdCreateNew);
            this.Controls.Add(this.cmdDeleteReport);
            this.Name = "setVorlagen";
            ((ISupportInitialize)(this.gridFiles)).EndInit();
            ((ISupportInitialize)(this.viewFiles)).EndInit();
            ((ISupportInitialize)(this.txtTemplatePath.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
