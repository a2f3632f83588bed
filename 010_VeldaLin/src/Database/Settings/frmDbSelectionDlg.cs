/*
 * Lets the user pick the database to work with from the list of recently used databases in the
 * shared settings, or add one via a wizard, a new simple database or an opened database file. The
 * grid is bound directly to Settings.LetzteDatenbanken, and every change to that list (delete,
 * clean-up, alias edit, new database) is followed by Settings.Save and a RebuildDataList call that
 * rebinds the grid and refocuses a row. Confirming runs CheckDatabase against the chosen entry;
 * only if it answers does the entry become the active connection string and provider and the
 * dialog close with OK. The entry whose connection string equals the active one is shown bold with
 * status "Aktiv", and it is never removed by deleting or cleaning.
 */
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.BaseLib.Controls.Dialogs;
using VeldaLin.BaseLib.ErrorHandling;
using VeldaLin.BaseLib.Helpers.Threading;
using VeldaLin.BaseLib.Layout.GridHelper;
using DevExpress.XtraEditors;
using MySql.Data.MySqlClient;
using VeldaLin.Configuration;
using VeldaLin.Data.XPO;
using DevExpress.Xpo.DB;

namespace VeldaLin.Database.Settings
{
    internal partial class frmDbSelectionDlg : VeldaLinBaseForm
    {
        /// <summary>
        /// SelectedDatabase stays null unless ConfirmOk accepts an entry. The six provider images
        /// are handed to the base form's ObjectsToDispose list. The hide checkbox is the inverse of
        /// ShowDatabaseSelectionDlg, and ConfirmOk writes it back inverted. The buttons are
        /// registered with WorkState, which is the same base-form state that StartWorkingProgress
        /// and StopWorkingProgress use in CleanList.
        /// </summary>
        public frmDbSelectionDlg()
        {
            SelectedDatabase = null;
            InitializeComponent();
            ObjectsToDispose.Add(_dbAccess);
            ObjectsToDispose.Add(_dbMySql);
            ObjectsToDispose.Add(_dbMsSql);
            ObjectsToDispose.Add(_dbUnknown);
            ObjectsToDispose.Add(_dbDemo);
            ObjectsToDispose.Add(_dbSQLite);
            chkHIdeDatabaseSelection.Checked = !BaseLib.Singleton.Manager.Settings.ShowDatabaseSelectionDlg;

            // Wichtig: Der Verbindungsstring ist als "Unencrypted" anzugeben! Ansonsten wird der Vergleich unten nie wahr!
            _initialConnectionString = BaseLib.Singleton.Manager.Settings.UnencryptedConnectionString;
            WorkState.AddControl(cmdOK);
            WorkState.AddControl(cmdCancel);
            WorkState.AddControl(cmdNewConnection);
            WorkState.AddControl(cmdNewSimpleDatabase);
            WorkState.AddControl(cmdOpenDatabase);
            WorkState.AddControl(cmdCleanList);
        }

        /// <summary>
        /// Nothing in this class sets DatabaseCreationError or CatchedException; they are only read
        /// in the Shown handler to report a failed open of the active database.
        /// </summary>
        public bool DatabaseCreationError { get; set; }
        public Exception CatchedException { get; set; }
        /// <summary>
        /// Set only by ConfirmOk after CheckDatabase succeeded, so a non-null value always refers
        /// to an entry that was reachable at that moment.
        /// </summary>
        public LastUsedDatabase SelectedDatabase { get; private set; }
        public bool DatabaseChanged { get; set; }

        /// <summary>
        /// Images returned for the unbound status column; the same instances are reused for every
        /// row, so each is disposed once with the form.
        /// </summary>
        private readonly Image _dbAccess = Symbole.DatenbankAccess;
        private readonly Image _dbDemo = Symbole.Library_16;
        private readonly Image _dbMsSql = Symbole.DatenbankMsSql;
        private readonly Image _dbMySql = Symbole.DatenbankMySQL;
        private readonly Image _dbSQLite = Symbole.DatenbankSQLite;
        private readonly Image _dbUnknown = Symbole.Question;
        /// <summary>
        /// The empty initializer is always replaced in the constructor by the unencrypted
        /// connection string active when the dialog was created.
        /// </summary>
        private readonly string _initialConnectionString = "";

        /// <summary>
        /// The list is rebuilt first so the grid is filled behind the error message. Without a
        /// stored exception, a FileNotFoundException carrying the explanation is reported;
        /// otherwise the caught exception is reported with that explanation as extra text.
        /// </summary>
        private void frmDbSelectionDlg_Shown(object sender, EventArgs e)
        {
            RebuildDataList();
            if (DatabaseCreationError)
            {
                if (CatchedException == null)
                    ErrorHandler.HandleCatchedException(new FileNotFoundException("Die aktive Datenbank konnte nicht geöffnet werden. Bitte prüfen Sie, ob die aktive Datenbank existiert und zugreifbar ist. Sollte die Datenbank nicht mehr existieren, wählen Sie eine andere Datenbank aus, oder erstellen Sie eine neue Datenbank."),
                        false, "Datenbank nicht zugreifbar", false, "&OK", "");
                else
                    ErrorHandler.HandleCatchedException(CatchedException, false, "Datenbank nicht zugreifbar",
                        true, "&OK", "Die aktive Datenbank konnte nicht geöffnet werden. Bitte prüfen Sie, ob die aktive Datenbank existiert und zugreifbar ist. Sollte die Datenbank nicht mehr existieren, wählen Sie eine andere Datenbank aus, oder erstellen Sie eine neue Datenbank.");
            }
        }

        /// <summary>
        /// Rebinds the grid to the settings list and focuses the row whose unencrypted connection
        /// string matches the argument, or the active connection string when the argument is empty.
        /// The grid work runs through SafeInvokeContext.ExecuteThreadSafe inside
        /// ThreadingHelper.Start, so callers on other threads, such as the CleanList thread, can
        /// use it too.
        /// </summary>
        private void RebuildDataList(string databaseConnectionString = "")
        {
            ThreadingHelper.Start(delegate
            {
                SafeInvokeContext.ExecuteThreadSafe(new MethodInvoker(() =>
                {
                    gridDatabase.BeginUpdate();
                    mainGrid.DataSource = BaseLib.Singleton.Manager.Settings.LetzteDatenbanken;
                    mainGrid.RefreshDataSource();
                    gridDatabase.EndUpdate();
                    // Rebinding happens on every call, so the image column is added again after
                    // each RefreshDataSource.
                    GridHelper.AddImageColumn(gridDatabase, mainGrid, "", "Symbol", 0, 25, " ");

                    if (string.IsNullOrEmpty(databaseConnectionString))
                        databaseConnectionString = BaseLib.Singleton.Manager.Settings.UnencryptedConnectionString;

                    // LocateByValue returns int.MinValue (the grid's invalid row handle) when no
                    // row matches; in that case the current selection is left untouched.
                    int row = gridDatabase.LocateByValue("UnencryptedConnectionString", databaseConnectionString);
                    if (row != int.MinValue)
                    {
                        gridDatabase.ClearSelection();
                        gridDatabase.FocusedRowHandle = row;
                        gridDatabase.SelectRow(row);
                    }

                    // The view allows multi-select, so OK is enabled only with exactly one
                    // selected row; with three rows selected it stays disabled.
                    cmdOK.Enabled = GridHelper.HasRowSelected(gridDatabase) && gridDatabase.SelectedRowsCount == 1;
                }));
            });
        }

        /// <summary>
        /// Returns true only if a connection opens and "select count(*) from books" executes
        /// without throwing. For Access and SQLite, the file named by DataSource must exist first,
        /// otherwise false is returned without trying to connect. Any exception is logged and
        /// yields false. A provider string not matched by a case, including a differently cased
        /// one, also returns false.
        /// </summary>
        private static bool CheckDatabase(LastUsedDatabase database)
        {
            bool _checkResult = false;

            switch (database.DatabaseProvider)
            {
                case "Provider.Access":
                    OleDbConnectionStringBuilder oles = new OleDbConnectionStringBuilder(database.UnencryptedConnectionString);
                    if (!File.Exists(oles.DataSource))
                    {
                        _checkResult = false;
                        break;
                    }
                    try
                    {
                        using (OleDbConnection checkConnection = new OleDbConnection(database.UnencryptedConnectionString))
                        {
                            checkConnection.Open();
                            OleDbCommand cmdCheck = new OleDbCommand("select count(*) from books", checkConnection);
                            cmdCheck.ExecuteScalar();
                            _checkResult = true;
                        }
                    }
                    catch (Exception exc)
                    {
                        BaseLib.Singleton.Manager.LogError(nameof(frmDbSelectionDlg), nameof(CheckDatabase), exc);
                        _checkResult = false;
                    }
                    break;

                case "Provider.SQLite":
                    SQLiteConnectionStringBuilder oleSq = new SQLiteConnectionStringBuilder(database.UnencryptedConnectionString);
                    if (!File.Exists(oleSq.DataSource))
                    {
                        _checkResult = false;
                        break;
                    }
                    try
                    {
                        using (SQLiteConnection checkConnection = new SQLiteConnection(database.UnencryptedConnectionString))
                        {
                            checkConnection.Open();
                            SQLiteCommand cmdCheck = new SQLiteCommand("select count(*) from books", checkConnection);
                            cmdCheck.ExecuteScalar();
                            _checkResult = true;
                        }
                    }
                    catch (Exception exc)
                    {
                        BaseLib.Singleton.Manager.LogError(nameof(frmDbSelectionDlg), nameof(CheckDatabase), exc);
                        _checkResult = false;
                    }
                    break;

                case "Provider.MySQL":
                    try
                    {
                        MySqlConnectionStringBuilder csb = new MySqlConnectionStringBuilder(
                            database.UnencryptedConnectionString);

                        // The search is case-insensitive because the string is lowered first; for
                        // example, "SslMode=Required" keeps its mode, while a string without any
                        // sslmode setting is opened with SslMode None.
                        if (!database.UnencryptedConnectionString.ToLower().Contains("sslmode"))
                            csb.SslMode = MySqlSslMode.None;

                        using (MySqlConnection checkConnection = new MySqlConnection(csb.ToString()))
                        {
                            checkConnection.Open();
                            MySqlCommand cmdCheck = new MySqlCommand("select count(*) from books", checkConnection);
                            cmdCheck.ExecuteScalar();
                            _checkResult = true;
                        }
                    }
                    catch (Exception exc)
                    {
                        BaseLib.Singleton.Manager.LogError(nameof(frmDbSelectionDlg), nameof(CheckDatabase), exc);
                        _checkResult = false;
                    }
                    break;

                case "Provider.SQLServer":
                    try
                    {
                        using (System.Data.SqlClient.SqlConnection checkConnection = new System.Data.SqlClient.SqlConnection(database.UnencryptedConnectionString))
                        {
                            checkConnection.Open();
                            System.Data.SqlClient.SqlCommand cmdCheck = new System.Data.SqlClient.SqlCommand("select count(*) from books", checkConnection);
                            cmdCheck.ExecuteScalar();
                            _checkResult = true;
                        }
                    }
                    catch (Exception exc)
                    {
                        BaseLib.Singleton.Manager.LogError(nameof(frmDbSelectionDlg), nameof(CheckDatabase), exc);
                        _checkResult = false;
                    }
                    break;
            }

            return _checkResult;
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            ConfirmOk();
        }

        /// <summary>
        /// Uses the first selected row only. On success the entry becomes the active connection and
        /// provider, the show-dialog flag is stored, the settings are saved and the dialog closes
        /// with OK. On failure the user may delete the selected rows, and DeleteSelectedRows still
        /// skips the active entry.
        /// </summary>
        private void ConfirmOk()
        {
            if (!GridHelper.HasRowSelected(gridDatabase))
                return;

            LastUsedDatabase _lastUsedDatabase = gridDatabase.GetRow(gridDatabase.GetSelectedRows()[0]) as LastUsedDatabase;
            if (_lastUsedDatabase == null)
                return;

            if (CheckDatabase(_lastUsedDatabase))
            {
                SelectedDatabase = _lastUsedDatabase;
                DatabaseChanged = _lastUsedDatabase.UnencryptedConnectionString != BaseLib.Singleton.Manager.Settings.UnencryptedConnectionString;
                BaseLib.Singleton.Manager.Settings.UnencryptedConnectionString = _lastUsedDatabase.UnencryptedConnectionString;
                BaseLib.Singleton.Manager.Settings.DatabaseProvider = _lastUsedDatabase.DatabaseProvider;
                BaseLib.Singleton.Manager.Settings.ShowDatabaseSelectionDlg = !chkHIdeDatabaseSelection.Checked;
                BaseLib.Singleton.Manager.Settings.Save();
                // This assignment replaces the value set above, so DatabaseChanged finally reports
                // whether the chosen string differs from the one captured in the constructor, not
                // from the settings value just before the save.
                DatabaseChanged = !_initialConnectionString.Equals(_lastUsedDatabase.UnencryptedConnectionString);

                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                if (VeldaLinMessageBox.Show(this, "Die angegebene Datenbank ist nicht zugreifbar. Soll der Eintrag gelöscht werden?",
                    "Hinweis", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
                {
                    DeleteSelectedRows();
                }
            }
        }

        private void ctxButtonDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            DeleteSelectedRows();
        }

        /// <summary>
        /// Entries are gathered first and removed afterwards, so row handles read from the grid
        /// stay valid while the list changes. The active entry is filtered out: selecting the
        /// active entry and two others removes only the two others. Settings are saved and the grid
        /// is rebuilt even if nothing was removed.
        /// </summary>
        private void DeleteSelectedRows()
        {
            if (!GridHelper.HasRowSelected(gridDatabase))
                return;

            List<int> rows = new List<int>(gridDatabase.GetSelectedRows());
            List<LastUsedDatabase> toBeDeleted = new List<LastUsedDatabase>();

            foreach (int row in rows)
            {
                LastUsedDatabase _lastUsedDatabase = gridDatabase.GetRow(row) as LastUsedDatabase;
                if (_lastUsedDatabase != null && _lastUsedDatabase.UnencryptedConnectionString != BaseLib.Singleton.Manager.Settings.UnencryptedConnectionString)
                {
                    toBeDeleted.Add(_lastUsedDatabase);
                }
            }

            foreach (LastUsedDatabase ludb in toBeDeleted)
            {
                BaseLib.Singleton.Manager.Settings.LetzteDatenbanken.Remove(ludb);
            }

            BaseLib.Singleton.Manager.Settings.Save();
            RebuildDataList();
        }

        private void popupMenu1_BeforePopup(object sender, CancelEventArgs e)
        {
            // The delete item is enabled only when the menu opens over a grid row at the cursor
            // position.
            ctxButtonDelete.Enabled = GridHelper.GridRowForContextMenuSelected(gridDatabase, Cursor.Position);
        }

        /// <summary>
        /// Fills the unbound columns. The demo test runs before the provider tests, so an Access
        /// connection string containing "demo.mdb" gets the demo icon and not the Access icon. The
        /// status text "Aktiv" or "Gespeichert" is also the column the view sorts ascending on, so
        /// the active entry ("A") is listed before stored ones ("G").
        /// </summary>
        private void gridDatabase_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName.Equals("StatusImage", StringComparison.OrdinalIgnoreCase))
            {
                if (e.Row is LastUsedDatabase _lastUsedDatabase)
                {
                    if (_lastUsedDatabase.UnencryptedConnectionString.ToLower().Contains("demo.mdb") || _lastUsedDatabase.UnencryptedConnectionString.ToLower().Contains("demo.veldalin"))
                        e.Value = _dbDemo;
                    else if (_lastUsedDatabase.DatabaseProvider.ToLower().Equals("Provider.Access", StringComparison.OrdinalIgnoreCase))
                        e.Value = _dbAccess;
                    else if (_lastUsedDatabase.DatabaseProvider.ToLower().Equals("Provider.MySQL", StringComparison.OrdinalIgnoreCase))
                        e.Value = _dbMySql;
                    else if (_lastUsedDatabase.DatabaseProvider.ToLower().Equals("Provider.SQLServer", StringComparison.OrdinalIgnoreCase))
                        e.Value = _dbMsSql;
                    else if (_lastUsedDatabase.DatabaseProvider.ToLower().Equals("Provider.SQLite", StringComparison.OrdinalIgnoreCase))
                        e.Value = _dbSQLite;
                    else
                        e.Value = _dbUnknown;
                }
            }

            if (e.Column.FieldName.Equals("colDbStandard", StringComparison.OrdinalIgnoreCase))
            {
                e.Value = (e.Row as LastUsedDatabase).UnencryptedConnectionString
                          == BaseLib.Singleton.Manager.Settings.UnencryptedConnectionString ? "Aktiv" : "Gespeichert";
            }
        }

        /// <summary>
        /// Uses the same comparison as the status column, so the row shown as "Aktiv" is also the
        /// row drawn in bold.
        /// </summary>
        private void gridDatabase_RowStyle(object sender, RowStyleEventArgs e)
        {
            LastUsedDatabase _lastUsedDatabase = gridDatabase.GetRow(e.RowHandle) as LastUsedDatabase;
            if (_lastUsedDatabase != null)
            {
                if (_lastUsedDatabase.UnencryptedConnectionString == BaseLib.Singleton.Manager.Settings.UnencryptedConnectionString)
                    e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Bold);
            }
        }

        /// <summary>
        /// Confirms only for a left-button double click whose cursor position hits a data row while
        /// a row is selected, so double clicks on headers or empty space do nothing.
        /// </summary>
        private void gridDatabase_DoubleClick(object sender, EventArgs e)
        {
            DevExpress.Utils.DXMouseEventArgs me = e as DevExpress.Utils.DXMouseEventArgs;
            if (me != null && me.Button == MouseButtons.Left && gridDatabase.CalcHitInfo(mainGrid.PointToClient(Cursor.Position)).InRow && GridHelper.HasRowSelected(gridDatabase))
            {
                ConfirmOk();
            }
        }

        /// <summary>
        /// After OK in the wizard, the settings are reloaded before the grid is rebuilt, so the
        /// grid is bound to the list as loaded.
        /// </summary>
        private void cmdNewConnection_Click(object sender, EventArgs e)
        {
            using (frmDatabaseWizard _dlg = new frmDatabaseWizard())
            {
                if (_dlg.ShowDialog() == DialogResult.OK)
                {
                    BaseLib.Singleton.Manager.Settings.Load(false);
                    RebuildDataList();
                }
            }
        }

        /// <summary>
        /// The shared popup menu opens for row and column-header right clicks, at the event point
        /// converted to screen coordinates.
        /// </summary>
        private void gridDatabase_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.MenuType == GridMenuType.Row || e.MenuType == GridMenuType.Column)
            {
                popupMenu1.ShowPopup(mainGrid.PointToScreen(e.Point));
            }
        }

        /// <summary>
        /// Same rule as the end of RebuildDataList: exactly one selected row enables OK.
        /// </summary>
        private void gridDatabase_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            cmdOK.Enabled = GridHelper.HasRowSelected(gridDatabase) && gridDatabase.SelectedRowsCount == 1;
        }

        private void cmdNewSimpleDatabase_Click(object sender, EventArgs e)
        {
            CreateOrOpenDatabase(true);
        }

        /// <summary>
        /// createDatabase chooses the auto-create option passed to DatabaseConnector: true creates
        /// database and schema, false only the schema. Only when the connector reports
        /// ValidDatabase do the new string and provider become active, the recent list is synced,
        /// settings are saved, and the grid is rebuilt with the new row focused.
        /// </summary>
        private void CreateOrOpenDatabase(bool createDatabase)
        {
            // Wenn die neuen Einstellungen zu einer fehlerhaften Verbindung führen, sollen alte Einstellungen im nachhinein verfügbar bleiben
            string oldConnectionString = BaseLib.Singleton.Manager.Settings.UnencryptedConnectionString;
            string oldConnectionProvider = BaseLib.Singleton.Manager.Settings.DatabaseProvider;

            SafeInvokeContext.ExecuteThreadSafe(new MethodInvoker(() =>
            {
                DbConnectionSettings _openedDatabaseSettings = DatabaseHelper.ShowDatabaseOpenDialog(createDatabase);
                if (_openedDatabaseSettings != null)
                {
                    using (DatabaseConnector _xpoConnection = new DatabaseConnector(
                        _openedDatabaseSettings.DbDatabaseProvider,
                        _openedDatabaseSettings.DbConnectionString,
                        createDatabase ? AutoCreateOption.DatabaseAndSchema : AutoCreateOption.SchemaOnly))
                    {
                        if (_xpoConnection.ValidDatabase)
                        {
                            BaseLib.Singleton.Manager.Settings.UnencryptedConnectionString = _openedDatabaseSettings.DbConnectionString;
                            BaseLib.Singleton.Manager.Settings.DatabaseProvider = _openedDatabaseSettings.DbDatabaseProvider;
                            BaseLib.Singleton.Manager.Settings.SyncLastUsedDatabases();
                            BaseLib.Singleton.Manager.Settings.Save();
                            RebuildDataList(_openedDatabaseSettings.DbConnectionString);

                            VeldaLinMessageBox.Show(this,
                                "Die Datenbank wurde erstellt und ausgewählt. Mit OK können Sie die neue Datenbank sofort verwenden.",
                                "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            VeldaLinMessageBox.Show(this, "Die von Ihnen gewählte Datenbank konnte nicht geöffnet oder erstellt werden. Es wurde ein Eintrag im VeldaLin-Protokoll erstellt. Bitte wenden Sie sich an den Support, sollte das Problem weiterhin bestehen.",
                                "Datenbank konnte nicht geöffnet oder erstellt werden",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);

                            // A connector for the previous provider and connection string is
                            // created with the same auto-create option and disposed right away;
                            // the settings themselves are not changed in this branch.
                            using (DatabaseConnector _checkConnection = new DatabaseConnector(oldConnectionProvider, oldConnectionString, createDatabase ? AutoCreateOption.DatabaseAndSchema : AutoCreateOption.SchemaOnly))
                            {
                            }
                        }
                    }
                }
            }));
        }

        /// <summary>
        /// Persists the settings after any committed row edit, which in practice is the editable
        /// alias column.
        /// </summary>
        private void gridDatabase_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            BaseLib.Singleton.Manager.Settings.Save();
        }

        /// <summary>
        /// Return confirms only when no cell editor is open, so Enter while editing an alias
        /// commits the edit instead of closing the dialog.
        /// </summary>
        private void gridDatabase_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && !gridDatabase.IsEditing)
                cmdOK_Click(sender, e);
        }

        private void ctxButtonDeleteNonAccessable_ItemClick(object sender, ItemClickEventArgs e)
        {
            CleanList();
        }

        private void cmdCleanList_Click(object sender, EventArgs e)
        {
            CleanList();
        }

        /// <summary>
        /// Checks entries on a separate thread under the base form's working progress, stopping
        /// early when CancelLongRunningTask is set. The grid is rebuilt from this thread
        /// afterwards, which RebuildDataList allows.
        /// </summary>
        private void CleanList()
        {
            System.Threading.Thread Cleaner = new System.Threading.Thread(() =>
            {
                StartWorkingProgress("Datenbankeinträge werden geprüft");

                // Erste verwendete Datenbank, also die Datenbank, die in den settings geführt wird nicht prüfen!
                for (int x = BaseLib.Singleton.Manager.Settings.LetzteDatenbanken.Count - 1; x > 0; x--)
                {
                    if (CancelLongRunningTask)
                    {
                        break;
                    }

                    // The loop walks downward, so removing entry x only shifts entries already checked.
                    // Index 0 is the entry held in the settings and is skipped by the loop bound.
                    bool toBeDeleted = DatabaseHelper.GetMedienzahlForMru(
                         BaseLib.Singleton.Manager.Settings.LetzteDatenbanken[x].DatabaseProvider,
                         BaseLib.Singleton.Manager.Settings.LetzteDatenbanken[x].UnencryptedConnectionString) == -99;

                    // An entry is removed only when the helper returns exactly -99; any other
                    // count keeps it.
                    if (toBeDeleted)
                    {
                        // The entry object is captured before marshalling, so the UI-thread
                        // removal works on that object and not on whatever sits at index x when it
                        // runs. The list is the grid's data source, so it is changed only through
                        // SafeInvokeContext.
                        var entry = BaseLib.Singleton.Manager.Settings.LetzteDatenbanken[x];
                        SafeInvokeContext.ExecuteThreadSafe(new MethodInvoker(() =>
                            BaseLib.Singleton.Manager.Settings.LetzteDatenbanken.Remove(entry)));
                    }
                }

                // Uses the same text as StartWorkingProgress, which also runs when the loop ended
                // early because of cancellation.
                StopWorkingProgress("Datenbankeinträge werden geprüft");
                RebuildDataList();
            });
            Cleaner.Start();
        }

        private void cmdOpenDatabase_Click(object sender, EventArgs e)
        {
            CreateOrOpenDatabase(false);
        }

        /// <summary>
        /// Validates alias edits on the first selected entry. An empty or null alias, or an alias
        /// already used by an entry with a different ConnectionString, is reverted to the editor's
        /// old value and an error is shown. Example: if entry A is named "Archiv" and entry B is
        /// renamed to "Archiv", B gets its previous alias back.
        /// </summary>
        private void gridDatabase_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (GridHelper.HasRowSelected(gridDatabase) && e.Column.FieldName == "DatabaseAlias")
            {
                LastUsedDatabase selectdDatabase = GridHelper.GetSelectedItems<LastUsedDatabase>(gridDatabase).First();
                if (e.Value == null || string.IsNullOrEmpty((string)e.Value))
                {
                    // The model and the open editor are both reset, so the grid does not post the
                    // rejected value back when the editor closes.
                    selectdDatabase.DatabaseAlias = (string)gridDatabase.ActiveEditor.OldEditValue;
                    gridDatabase.ActiveEditor.EditValue = gridDatabase.ActiveEditor.OldEditValue;
                    VeldaLinMessageBox.Show(this, "Der Datenbank-Alias darf nicht leer sein.", "Alias nicht erlaubt", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                bool usedName = BaseLib.Singleton.Manager.Settings.LetzteDatenbanken.
                    Where(a => a.DatabaseAlias == (string)e.Value && a.ConnectionString != selectdDatabase.ConnectionString).Any();

                if (usedName)
                {
                    selectdDatabase.DatabaseAlias = (string)gridDatabase.ActiveEditor.OldEditValue;
                    gridDatabase.ActiveEditor.EditValue = gridDatabase.ActiveEditor.OldEditValue;
                    VeldaLinMessageBox.Show(this, "Eine Datenbank mit dem selben Namen existiert bereits.", "Name bereits vorhanden", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
    }
}
