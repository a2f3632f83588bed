/*
 * Reads student records from a school database, either an Access file or SQL Server, on a
 * background thread and matches each one against the existing borrower records (dboLeiher). Each
 * student becomes one UpdateInfoClass row in the shared _itemsToUpdate list, which is bound to the
 * grid and marked Insert, Update, Delete, Lock or Nothing. The user can untick rows or pick a
 * different borrower in the lookup column. A second background run then saves, deletes or locks
 * every ticked row in a fresh session and marks it Importiert. All control access from worker
 * threads goes through SafeInvokeContext. The start-import and refresh handlers will not start
 * while IsWorkInProgress is set.
 */
#region Using-Direktiven

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using ImportSchildNRW.TestHauptschule20112;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;
using System.Reflection;
using DevExpress.Xpo.Logger;
using DevExpress.XtraBars;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.Data.XPO;
using VeldaLin.Logging;
using VeldaLin.BaseLib.Helpers.Threading;
using VeldaLin.BaseLib.Layout.GridHelper;
using DevExpress.XtraEditors.Controls;
using System.Threading;
using VeldaLin.BaseLib.Helpers.Debugging;
using VeldaLin.Configuration;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Data;

#endregion

namespace ImportSchildNRW
{
    internal partial class frmImportSchild : VeldaLinBaseForm
    {
        /// <summary>
        /// Filter for the source students, used both by the Count() evaluation and by the student
        /// collection in the loader. Null means every student is read. The filter editor sets it
        /// and the clear-filter link resets it.
        /// </summary>
        private CriteriaOperator _filterQuery = null;

        public frmImportSchild()
        {
            // The designer controls must exist before the grid binding and the extra column below
            // can refer to them.
            this.InitializeComponent();

            VeldaLin.Configuration.Configuration config = new VeldaLin.Configuration.Configuration();
            // The loaded provider and connection string feed the default data layer set up at the
            // end of the constructor.
            config.Load(false);

            // The grid is bound to this list once. Later Clear/Add calls only become visible after
            // gridView.RefreshData, which is why the loader and the saver both refresh explicitly.
            mainGrid.DataSource = _itemsToUpdate;
            // Adds the unbound status column, whose images are supplied by
            // gridView_CustomUnboundColumnData.
            GridHelper.AddImageColumn(gridView, mainGrid, GridHelper.StatusImageColumn, "", gridView.Columns.Count, 100, "Status");
            // Index 0 is cast to BarcodeImportMode.NoBarcode in the save step, so by default no
            // barcode is imported for existing borrowers.
            comBarCodeMode.SelectedIndex = 0;

            // The default data layer points at the borrower database. The parameterless Session
            // created in the save step binds to XpoDefault.DataLayer, so saves go through this
            // layer.
            DevExpress.Xpo.XpoDefault.DataLayer = DatabaseHelper.GetThreadSafeDataLayer(config.DatabaseProvider, config.UnencryptedConnectionString, AutoCreateOption.SchemaOnly);
            DevExpress.Xpo.XpoDefault.Session = new DevExpress.Xpo.Session();
        }

        #region Xpo Einstellungen
        // Xpo

        public IDataLayer GetDataLayer(AutoCreateOption autoCreateOption)
        {
            // The dictionary is built from the assembly that holds Schueler, so every persistent
            // class in that assembly is mapped to the source database.
            ReflectionDictionary dictionary = new ReflectionDictionary();
            dictionary.GetDataStoreSchema(typeof(ImportSchildNRW.TestHauptschule20112.Schueler).Assembly);
            // The connection comes from ConnectionHelper.ConnectionString, which the loader
            // assigns before it calls this method. SchemaAlreadyExists stops XPO from creating or
            // altering tables in the source database.
            IDataStore dataStore = XpoDefault.GetConnectionProvider(ConnectionHelper.ConnectionString, AutoCreateOption.SchemaAlreadyExists);

            // Thread-safe, so the layer can be used from the worker thread that runs the loader.
            return new ThreadSafeDataLayer(dictionary, dataStore);
        }

        #endregion

        #region DataLoader

        // Daten aus SchildNRW laden
        private void LoadSchuelerFromSchildNrw(string XpoConnectionString)
        {
            // Any exception during loading, whether on connecting, counting or matching, ends in
            // an error message box shown on the UI thread. Rows added before the failure stay in
            // the list.
            try
            {
                this.SafeInvokeContext.ExecuteThreadSafe((MethodInvoker)(() =>
                    {
                        // Dropping the identity maps and reloading the lookup source makes
                        // borrower objects load fresh from the database. For example, borrowers
                        // created by a previous import become available for matching and in the
                        // lookup.
                        dataSession.DropIdentityMap();
                        dataBindingLeiher.Reload();
                        repositoryItemGridLookUpEdit1View.RefreshData();

                        SessionObject.DropIdentityMap();
                    }));
                using (new WorkingProgressHelper("Daten werden geladen...", this))
                {
                    // This must be set before GetDataLayer is called at the session below, because
                    // GetDataLayer reads this static connection string.
                    ConnectionHelper.ConnectionString = XpoConnectionString;
                    // The checkbox is read once, so the whole run uses a single matching mode.
                    bool searchByName = chkSearchNameVorname.Checked;

                    int totalCount = 0;

                    DevExpress.Xpo.Metadata.XPDictionary myDict = new ReflectionDictionary();
                    myDict.GetDataStoreSchema(typeof(Schueler).Assembly);
                    using (DevExpress.Xpo.Session sess = new DevExpress.Xpo.Session(GetDataLayer(DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema)))
                    {
                        // The filtered student count becomes the progress bar maximum and, through
                        // totalCount, decides whether the "nothing found" message is shown.
                        int totalObjectCount = (int)sess.Evaluate<Schueler>(CriteriaOperator.Parse("Count()"), _filterQuery);
                        this.SafeInvokeContext.ExecuteThreadSafe((MethodInvoker)(() =>
                            {
                                // Results of a previous load are discarded before the list is
                                // refilled.
                                _itemsToUpdate.Clear();
                                gridView.RefreshData();

                                this.labelStatus.Caption = "Daten werden eingelesen";
                                this.barEditItem1.EditValue = 0;
                                this.barEditItem1.Visibility = BarItemVisibility.Always;
                                totalCount = repositoryItemProgressBar1.Maximum = totalObjectCount;
                                repositoryItemProgressBar1.Minimum = 0;
                            }));

                        using (XPCollection<Schueler> SchuelerDaten = new XPCollection<Schueler>(sess, _filterQuery))
                        {
                            foreach (Schueler eachStudent in SchuelerDaten)
                            {
                                // Every row starts as an Insert with no target. The status switch
                                // and the matching below then refine it.
                                UpdateInfoClass element = new UpdateInfoClass() { TargetLeiherDaten = null, ImportStatus = SchildOperation.Insert, ImportDaten = new SchildLeiherDaten() };
                                element.ImportDaten.Name = eachStudent.schildName;
                                element.ImportDaten.Vorname = eachStudent.schildVorname;
                                element.ImportDaten.Strasse = eachStudent.schildStrasse;
                                element.ImportDaten.PLZ = eachStudent.schildPLZ;

                                element.ImportDaten.Ort = eachStudent.schildOrtAbk;
                                element.ImportDaten.Klasse = eachStudent.schildKlasse;
                                element.ImportDaten.GebDatum = eachStudent.schildGeburtsdatum;
                                element.ImportDaten.Telefon = eachStudent.schildTelefon;
                                element.ImportDaten.ID = eachStudent.schildID;

                                element.ImportDaten.Geschlecht = eachStudent.schildGeschlecht;
                                element.ImportDaten.Schuljahr = eachStudent.schildAktSchuljahr;
                                element.ImportDaten.Status = eachStudent.schildStatus;
                                element.ImportDaten.GUID = eachStudent.schildGU_ID;
                                element.ImportDaten.Ausweis = eachStudent.schildAusweisnummer;
                                element.ImportDaten.Aufnahme = eachStudent.schildAufnahmedatum;
                                element.ImportDaten.IDExt = eachStudent.schildIDext;
                                element.ImportDaten.Mobil = eachStudent.schildFax;

                                element.SchildSchuelerDaten = eachStudent;

                                // Only source status values 8 and 9 turn a row into a Delete
                                // candidate, and only while the delete-mode toggle is checked.
                                // Every other status, or delete mode switched off, leaves the row
                                // as Insert.
                                switch (element.ImportDaten.Status)
                                {
                                    case 8:
                                        if (tlbrDeleteMode.Checked)
                                        {
                                            element.ImportStatus = SchildOperation.Delete;
                                        }
                                        break;

                                    case 9:
                                        if (tlbrDeleteMode.Checked)
                                        {
                                            element.ImportStatus = SchildOperation.Delete;
                                        }
                                        break;
                                }

                                // Matching for insert candidates. The row becomes Update when
                                // exactly one borrower has the same GUID. Otherwise, with name
                                // matching on, it checks name plus first name plus birth date,
                                // then name plus first name alone. For example, two borrowers
                                // sharing the GUID give a count of 2, so the GUID test fails and
                                // only the name search can change the status.
                                if (element.ImportStatus == SchildOperation.Insert)
                                {
                                    if (VeldaLin.Data.XPO.DataLayer.GetObjectCount<dboLeiher>(SessionObject,
                                            new DevExpress.Data.Filtering.BinaryOperator("SchildNRWGuid", element.ImportDaten.GUID, BinaryOperatorType.Equal)) == 1)
                                    {
                                        element.ImportStatus = SchildOperation.Update;
                                    }
                                    else
                                    {
                                        if (searchByName)
                                        {
                                            List<CriteriaOperator> binOps = new List<CriteriaOperator>();
                                            binOps.Add(new BinaryOperator("Name", element.ImportDaten.Name));
                                            binOps.Add(new BinaryOperator("Vorname", element.ImportDaten.Vorname));
                                            binOps.Add(new BinaryOperator("Geburtsdatum", element.ImportDaten.GebDatum));

                                            if (VeldaLin.Data.XPO.DataLayer.GetObjectCount<dboLeiher>(SessionObject, CriteriaOperator.And(binOps)) > 0)
                                            {
                                                element.ImportStatus = SchildOperation.Update;
                                            }
                                            else
                                            {
                                                // The birth date was added third, so removing index
                                                // 2 leaves name plus first name as the looser second
                                                // attempt.
                                                binOps.RemoveAt(2);
                                                if (VeldaLin.Data.XPO.DataLayer.GetObjectCount<dboLeiher>(SessionObject, CriteriaOperator.And(binOps)) > 0)
                                                {
                                                    element.ImportStatus = SchildOperation.Update;
                                                }
                                            }
                                        }
                                    }
                                }
                                else if (element.ImportStatus == SchildOperation.Delete)
                                {
                                    // Delete candidates with at least one GUID match are deleted
                                    // only when the first match has no Historie entry with
                                    // Abgeschlossen false. Otherwise they are locked. Without a
                                    // GUID match the row becomes Nothing, and no name search is
                                    // tried here.
                                    if (VeldaLin.Data.XPO.DataLayer.GetObjectCount<dboLeiher>(SessionObject,
                                        new DevExpress.Data.Filtering.BinaryOperator("SchildNRWGuid", element.ImportDaten.GUID, BinaryOperatorType.Equal)) > 0)
                                    {
                                        // Prüfe, ob Leser nicht mehr gültig ist
                                        if (new XPCollection<dboLeiher>(SessionObject,
                                            new DevExpress.Data.Filtering.BinaryOperator("SchildNRWGuid", element.ImportDaten.GUID, BinaryOperatorType.Equal)).First().Historie.Where(h => h.Abgeschlossen == false).Count() == 0)
                                        {
                                            element.ImportStatus = SchildOperation.Delete;
                                        }
                                        else
                                        {
                                            element.ImportStatus = SchildOperation.Lock;
                                        }
                                    }
                                    else
                                    {
                                        element.ImportStatus = SchildOperation.Nothing;
                                    }
                                }
                                element.Schuljahr = element.ImportDaten.Schuljahr.ToString();

                                // Every row is ticked for import by default. The user unticks rows
                                // in the grid to skip them.
                                element.Import = true;

                                // dbLeiher-Objekt ermitteln
                                dboLeiher CheckLeiher = null;
                                // Resolves the borrower that the save step will modify. Insert and
                                // Nothing rows keep a null target. Update, Lock and Delete rows
                                // take the first GUID match and fall back to the same two-step
                                // name search.
                                if (element.ImportStatus == SchildOperation.Insert)
                                {
                                    CheckLeiher = null;

                                }
                                else if (element.ImportStatus == SchildOperation.Update || element.ImportStatus == SchildOperation.Lock || element.ImportStatus == SchildOperation.Delete)
                                {
                                    XPCollection<dboLeiher> leihers = new XPCollection<dboLeiher>(SessionObject, new DevExpress.Data.Filtering.BinaryOperator("SchildNRWGuid", element.ImportDaten.GUID, BinaryOperatorType.Equal));
                                    // When the GUID query returns several borrowers, the first one
                                    // is taken even if the row was marked Update by the name
                                    // search above.
                                    if (leihers.Count > 0)
                                    {
                                        CheckLeiher = leihers[0];
                                    }
                                    else if (leihers.Count == 0)
                                    {
                                        if (searchByName)
                                        {
                                            // Wenn keine ID-Referenz vorhanden ist, prüfe anhand des Namens, Vornamen und Geburtsdatums
                                            List<CriteriaOperator> binOps = new List<CriteriaOperator>();
                                            binOps.Add(new BinaryOperator("Name", element.ImportDaten.Name));
                                            binOps.Add(new BinaryOperator("Vorname", element.ImportDaten.Vorname));
                                            binOps.Add(new BinaryOperator("Geburtsdatum", element.ImportDaten.GebDatum));

                                            leihers = new XPCollection<dboLeiher>(SessionObject, CriteriaOperator.And(binOps));
                                            if (leihers.Count > 0)
                                            {
                                                CheckLeiher = leihers[0];
                                            }
                                            else
                                            {
                                                binOps.RemoveAt(2);
                                                leihers = new XPCollection<dboLeiher>(SessionObject, CriteriaOperator.And(binOps));
                                                if (leihers.Count > 0)
                                                {
                                                    CheckLeiher = leihers[0];
                                                }
                                            }
                                        }
                                    }
                                }
                                element.TargetLeiherDaten = CheckLeiher;

                                // The progress step is queued asynchronously, so the worker does
                                // not wait for the UI. The caption reads the counter value after
                                // the increment.
                                SafeInvokeContext.BeginExecuteThreadSafe((MethodInvoker)(() =>
                                {
                                    this.barEditItem1.EditValue = (int)this.barEditItem1.EditValue + 1;

                                    this.labelStatus.Caption = string.Format("Prüfe Datensatz {0} von {1}", (int)barEditItem1.EditValue, repositoryItemProgressBar1.Maximum);
                                }));
                                // Rows are added from the worker thread. The grid shows them only
                                // after the RefreshData call that follows the loop.
                                _itemsToUpdate.Add(element);
                            }
                        }

                        this.SafeInvokeContext.ExecuteThreadSafe((MethodInvoker)(() =>
                            {
                                gridView.RefreshData();
                                // totalCount holds the count assigned in the earlier UI callback.
                                // Zero means the filter matched no students.
                                if (totalCount == 0)
                                {
                                    MessageBox.Show(this, "Es wurden keine Leser-Einträge in der Schild-NRW Datenbank gefunden, die auf die angegebenen Suchparameter zutreffen", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                            }));
                    }
                    // Runs after the source session has been disposed and resets the progress
                    // display whether or not any rows were found.
                    this.SafeInvokeContext.ExecuteThreadSafe((MethodInvoker)(() =>
                        {
                            this.barEditItem1.EditValue = 0;
                            this.barEditItem1.Visibility = BarItemVisibility.Never;
                            this.labelStatus.Caption = "Prüfung abgeschlossen!";
                        }));

                }
            }
            catch (Exception errorWhileLoading)
            {
                this.SafeInvokeContext.ExecuteThreadSafe((MethodInvoker)(() =>
                {
                    MessageBox.Show(this, "Es ist ein Fehler beim Laden der Daten aus SchildNRW aufgetreten.\n\n" + errorWhileLoading.Message, "Fehler beim Laden der Daten", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }));
            }
        }

        /// <summary>
        /// Shared row list: filled by the loader, edited through the grid, and read by the save
        /// step, which selects only rows with Import set.
        /// </summary>
        private System.Collections.Generic.List<UpdateInfoClass> _itemsToUpdate = new List<UpdateInfoClass>();

        /// <summary>
        /// Joins criteria with " OR ". For example, ("", "A") gives "A", ("A", "B") gives "A OR B",
        /// and a null input is treated like an empty one, giving just toAppend.
        /// </summary>
        private string AppendQuery(string inputString, string toAppend)
        {
            if (string.IsNullOrEmpty(inputString) == false)
            {
                inputString += " OR ";
            }
            inputString += toAppend;
            return inputString;
        }
        #endregion

        #region Daten zu VeldaLin speichern
        private void SaveDataToVeldaLin()
        {
            // Counts rows whose persistence threw an exception. The final message switches from
            // success to a warning when this is above zero.
            int errorCount = 0;
            using (new WorkingProgressHelper("Daten werden gespeichert...", this))
            {
                // Placeholder values that the UI-thread callback below overwrites with the current
                // control settings before the loop starts.
                BarcodeImportMode importOfBarcodes = BarcodeImportMode.NoBarcode;
                decimal barCodeLength = 0;
                bool clearZusatz2 = false;

                // Only ticked rows count toward the progress maximum, matching the filter used in
                // the loop.
                int importItemsCount = _itemsToUpdate.Where(item => item.Import == true).Count();

                this.SafeInvokeContext.ExecuteThreadSafe((MethodInvoker)(() =>
                {
                    importOfBarcodes = (BarcodeImportMode)comBarCodeMode.SelectedIndex;
                    barCodeLength = spinBarCodeLength.Value;
                    clearZusatz2 = chkResetZusatz2.Checked;

                    repositoryItemProgressBar1.Maximum = importItemsCount;
                    this.barEditItem1.EditValue = 0;
                    this.barEditItem1.Visibility = BarItemVisibility.Always;
                }));
                // A parameterless session uses XpoDefault.DataLayer, which the constructor set. An
                // XPO Session outside a transaction writes each Save or Delete immediately, so
                // rows processed before a failure stay persisted.
                using (DevExpress.Xpo.Session sess = new DevExpress.Xpo.Session())
                {
                    foreach (UpdateInfoClass element in _itemsToUpdate.Where(item => item.Import == true))
                    {
                        dboLeiher Leiher = null;

                        // A null target creates a new borrower. Otherwise the chosen borrower,
                        // which belongs to another session, is brought into this one through
                        // DataLayer.EnsureSession before its fields are changed.
                        if (element.TargetLeiherDaten == null)
                        {
                            Leiher = new dboLeiher(sess);
                        }
                        else
                        {
                            Leiher = DataLayer.EnsureSession(element.TargetLeiherDaten, sess);
                        }
                        if (Leiher != null)
                        {
                            Leiher.Name = element.ImportDaten.Name;
                            Leiher.Vorname = element.ImportDaten.Vorname;
                            Leiher.Strasse = element.ImportDaten.Strasse;
                            Leiher.PLZ = element.ImportDaten.PLZ;
                            Leiher.Ort = element.ImportDaten.Ort;
                            Leiher.Klasse = element.ImportDaten.Klasse;
                            Leiher.Geburtsdatum = element.ImportDaten.GebDatum;
                            Leiher.Eintrittsdatum = element.ImportDaten.Aufnahme;
                            Leiher.Telefonnummer = element.ImportDaten.Telefon;
                            Leiher.Zusatz = element.ImportDaten.Telefon;
                            // When the option is unticked, an existing Zusatz2 value is left
                            // untouched.
                            if(clearZusatz2)
                            {
                                Leiher.Zusatz2 = "";
                            }
                            Leiher.Zusatz3 = element.ImportDaten.IDExt;
                            Leiher.Mobil = element.ImportDaten.Mobil;
                            // The source gender value 3 sets Männlich and 4 sets Weiblich. Any
                            // other value clears both flags.
                            Leiher.Männlich = element.ImportDaten.Geschlecht == 3;
                            Leiher.Weiblich = element.ImportDaten.Geschlecht == 4;
                            Leiher.SchildNRWGuid = element.ImportDaten.GUID;

                            // The creator and creation time are stamped only on borrowers that
                            // have none, so existing records keep their original values. The
                            // last-change fields are overwritten on every import.
                            if (string.IsNullOrEmpty(Leiher.ErstelltVon))
                            {
                                Leiher.ErstelltVon = "SchildImport";
                                Leiher.ErstelltAm = DateTime.Now;
                            }
                            Leiher.LetzteÄnderungVon = "SchildImport";
                            Leiher.LetzteÄnderung = DateTime.Now;

                            // The numeric ID is zero-padded only when a length is set that exceeds
                            // its digit count. For example, ID 42 with length 6 gives "000042".
                            // Length 0 or length 2 gives "42", and length 1 also gives "42"
                            // because 1 <= 2.
                            if (importOfBarcodes == BarcodeImportMode.BarcodeOfId)
                            {
                                int final = element.ImportDaten.ID;
                                string finalString = final.ToString();
                                if (barCodeLength == 0 || barCodeLength <= finalString.Length)
                                {
                                    Leiher.Benutzerbarcode = finalString;
                                }
                                else
                                {
                                    Leiher.Benutzerbarcode = finalString.PadLeft((int)barCodeLength, '0');
                                }
                            }
                            // Without barcode import only a new borrower gets the school card
                            // number; an existing one keeps its barcode.
                            else if (importOfBarcodes == BarcodeImportMode.BarcodeOfSchild || element.TargetLeiherDaten == null)
                            {
                                Leiher.Benutzerbarcode = element.ImportDaten.Ausweis;
                            }
                        }
                        // Only persistence sits inside the try. A failing row is counted and keeps
                        // its Import tick and status, so a second start includes it again.
                        try
                        {
                            // Rows with status Nothing match none of these branches and are still
                            // marked as imported below.
                            if (element.ImportStatus == SchildOperation.Update || element.ImportStatus == SchildOperation.Insert)
                            {
                                if (Leiher != null)
                                {
                                    sess.Save(Leiher);
                                }
                            }
                            else if (element.ImportStatus == SchildOperation.Delete)
                            {
                                if (Leiher != null)
                                {
                                    sess.Delete(Leiher);
                                }
                            }
                            else if (element.ImportStatus == SchildOperation.Lock)
                            {
                                if (Leiher != null)
                                {
                                    Leiher.Gesperrt = true;
                                    sess.Save(Leiher);
                                }
                            }
                            // Clearing Import makes later start-import runs skip rows that were
                            // already written. Importiert switches their status icon to the OK
                            // image.
                            this.SafeInvokeContext.ExecuteThreadSafe((MethodInvoker)(() =>
                            {
                                element.Import = false;
                                element.ImportFinished = true;
                                element.ImportStatus = SchildOperation.Importiert;
                            }));
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine(ex.ToString());
                            errorCount++;
                        }
                        // Runs for failed rows too, so the progress bar always reaches the number
                        // of ticked rows.
                        this.SafeInvokeContext.ExecuteThreadSafe((MethodInvoker)(() =>
                            {
                                if (Leiher != null)
                                {
                                    this.labelStatus.Caption = string.Format("Importiere Leiher \"{0}\"", Leiher.CompleteName);
                                }
                                this.barEditItem1.EditValue = (int)this.barEditItem1.EditValue + 1;
                            }));
                    }
                }
            }

            // Runs after the session is disposed. The status caption goes back to its initial text
            // and the outcome is reported from errorCount.
            this.SafeInvokeContext.ExecuteThreadSafe((MethodInvoker)(() =>
                {
                    this.gridView.RefreshData();

                    this.labelStatus.Caption = "Import nicht gestartet";
                    this.barEditItem1.EditValue = 0;
                    this.barEditItem1.Visibility = BarItemVisibility.Never;
                    if (errorCount == 0)
                        MessageBox.Show(this, "Der Datenimport wurde erfolgreich abgeschlossen", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    else
                        MessageBox.Show(this, string.Format("Der Import wurde abgeschlossen.\n{0} Datensätze konnten nicht korrekt importiert werden", errorCount), "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }));

        }
        #endregion

        #region Menüaktionen
        /// <summary>
        /// Opens an Access file as the source database. The connection string is built and the load
        /// runs on a worker thread, so the dialog returns at once.
        /// </summary>
        private void menuOpenSchildNrwDb_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (OpenFileDialog fileDialog = new OpenFileDialog())
            {
                fileDialog.Filter = "Access-Datenbanken (*.mdb)|*.mdb";
                fileDialog.InitialDirectory = @"C:\Programme\SchILD-NRW\DB";

                if (fileDialog.ShowDialog(this) == DialogResult.OK)
                {
                    this.lnkRefresh.Enabled = true;
                    // At first this holds only the file path. The worker replaces it with the full
                    // connection string, which the refresh link and the filter links reuse later.
                    lastConnectionString = fileDialog.FileName;

                    ThreadingHelper.Start(new ThreadStart(delegate()
                        {
                            lastConnectionString = AccessConnectionProvider.GetConnectionString(lastConnectionString, "Admin", "ACCESS_DB_PASSWORD");
                            LoadSchuelerFromSchildNrw(lastConnectionString);
                        }));
                }
            }
        }

        private void menuStartImport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Prevents a second save run from starting while a load or save is still busy.
            if (!this.IsWorkInProgress)
            {
                // The save runs off the UI thread. The handler returns immediately and results
                // appear through the SafeInvokeContext callbacks.
                ThreadingHelper.Start(new ThreadStart(delegate() { SaveDataToVeldaLin(); }));
            }
            else
            {
                MessageBox.Show(this, "Der Import wurde bereits gestartet. Bitte warten Sie, bis der Import abgeschlossen ist.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void menuClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        private void lnkRefresh_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Reloads from the last chosen source and current filter, and refuses while other work
            // is running.
            if (!this.IsWorkInProgress)
            {
                ThreadingHelper.Start(new ThreadStart(delegate() { LoadSchuelerFromSchildNrw(lastConnectionString); }));
            }
            else
            {
                MessageBox.Show(this, "Die Liste wird aktuell noch aufgebaut. Bitte warten Sie, bis dieser Vorgang abgeschlossen wurde", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Status icons shared by all rows, picked per SchildOperation in
        /// gridView_CustomUnboundColumnData.
        /// </summary>
        private static Image RefreshStatus = Symbole.StatusRefresh;
        private static Image CreateNewStatus = Symbole.StatusNeu;
        private static Image StatusDelete = Symbole.StatusDelete;
        private static Image StatusLock = Symbole.Schloss;
        private static Image StatusNothing = Symbole.exclamation_white;
        private static Image StatusOk = Symbole.StatusOk;

        /// <summary>
        /// Uses SQL Server as the source. The connection string is built from the dialog's server,
        /// user, password and catalog values before the load starts on a worker thread.
        /// </summary>
        private void menuOpenSchildNrwDbMSSQL_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (frmSqlServerConfigDialog sqlConfigDialog = new frmSqlServerConfigDialog())
            {
                if (sqlConfigDialog.ShowDialog(this) == DialogResult.OK)
                {
                    this.lnkRefresh.Enabled = true;
                    SqlConnectionStringBuilder strbuilder = sqlConfigDialog.SqlConnectionString;
                    lastConnectionString = MSSqlConnectionProvider.GetConnectionString(strbuilder.DataSource, strbuilder.UserID, strbuilder.Password, strbuilder.InitialCatalog);

                    ThreadingHelper.Start(new ThreadStart(delegate()
                    {
                        LoadSchuelerFromSchildNrw(lastConnectionString);
                    }));
                }
            }
        }

        /// <summary>
        /// Empty until one of the open handlers runs. The refresh link is enabled only by those
        /// handlers.
        /// </summary>
        private string lastConnectionString = "";

        #endregion

        #region Events des Ergebnis-Grids

        private void gridView_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // Only the unbound status column is handled here. Every other column takes its value
            // from the row object.
            if (e.Column.FieldName == GridHelper.StatusImageColumn)
            {
                UpdateInfoClass updateInfo = e.Row as UpdateInfoClass;

                if (updateInfo != null)
                {
                    switch (updateInfo.ImportStatus)
                    {
                        case SchildOperation.Insert: e.Value = CreateNewStatus; break;
                        case SchildOperation.Update: e.Value = RefreshStatus; break;
                        case SchildOperation.Delete: e.Value = StatusDelete; break;
                        case SchildOperation.Lock: e.Value = StatusLock; break;
                        case SchildOperation.Nothing: e.Value = StatusNothing; break;
                        case SchildOperation.Importiert: e.Value = StatusOk; break;
                        // Any status without its own icon is shown with the update image.
                        default: e.Value = RefreshStatus; break;
                    }
                }
            }
        }

        /// <summary>
        /// Handles a borrower picked by hand in the lookup column. It acts only when the new value
        /// is a dboLeiher and the row's target has an ID above zero. The target is then reloaded
        /// from dataSession by the picked ID and the row is forced to Update.
        /// </summary>
        private void gridView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "TargetLeiherDaten")
            {
                if (e.Value != null && e.Value is dboLeiher)
                {
                    UpdateInfoClass updateInfo = gridView.GetRow(e.RowHandle) as UpdateInfoClass;
                    if (updateInfo.TargetLeiherDaten != null)
                    {
                        if ((updateInfo.TargetLeiherDaten.ID > 0))
                        {
                            updateInfo.TargetLeiherDaten = this.dataSession.GetObjectByKey<dboLeiher>((e.Value as dboLeiher).ID);
                            updateInfo.ImportStatus = SchildOperation.Update;
                        }
                    }
                }
            }
        }
        #endregion

        private void comBarCodeMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only index 1, BarcodeOfId, uses a length, so the spin editor and its label are
            // enabled only for that mode.
            spinBarCodeLength.Enabled = labelControl1.Enabled = comBarCodeMode.SelectedIndex == 1;
        }

        private void lnkEditFilter_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The filter editor gets a session on the source data layer, which GetDataLayer builds
            // from the connection string of the last load.
            using (frmSchildNrwFilterEditor filterEditor = new frmSchildNrwFilterEditor(new DevExpress.Xpo.Session(this.GetDataLayer(AutoCreateOption.DatabaseAndSchema))))
            {
                if (filterEditor.ShowDialog() == DialogResult.OK)
                {
                    // On OK the new criteria are stored and the list is reloaded directly in this
                    // handler, so they take effect at once.
                    _filterQuery = filterEditor.FilterQuery;

                    LoadSchuelerFromSchildNrw(lastConnectionString);
                }
            }
        }

        private void lnkClearFilter_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Reloads without a filter, so every student in the source is read again.
            _filterQuery = null;

            LoadSchuelerFromSchildNrw(lastConnectionString);
        }

        #region Designer

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.Bar barMainMenu;
        private DevExpress.XtraBars.BarSubItem menuSchildNrw;
        private DevExpress.XtraBars.BarButtonItem menuOpenSchildNrwDb;
        private DevExpress.XtraBars.Bar barStatusBar;
        private DevExpress.XtraBars.BarButtonItem menuStartImport;
        private DevExpress.XtraBars.BarButtonItem menuClose;
        private DevExpress.XtraBars.BarButtonItem tlbrStartImport;
        /// <summary>
        /// Checked state enables Delete candidates for the two source status values handled in the
        /// loader.
        /// </summary>
        private DevExpress.XtraBars.BarCheckItem tlbrDeleteMode;
        /// <summary>
        /// Progress bar in the status bar. Its EditValue is used as the running counter by both the
        /// loader and the saver.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;
        private DevExpress.XtraBars.BarStaticItem labelStatus;
        private DevExpress.XtraBars.Docking.DockPanel filterDockPanel;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup3;
        private DevExpress.XtraNavBar.NavBarItem lnkRefresh;
        private DevExpress.XtraGrid.GridControl mainGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn colImportieren;
        private DevExpress.XtraGrid.Columns.GridColumn colLeiherName;
        private DevExpress.XtraGrid.Columns.GridColumn colSchuljahr;
        private DevExpress.XtraGrid.Columns.GridColumn colStraße;
        private DevExpress.XtraGrid.Columns.GridColumn colPLZ;
        private DevExpress.XtraGrid.Columns.GridColumn colOrt;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraBars.BarButtonItem menuOpenSchildNrwDbMSSQL;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer3;
        /// <summary>
        /// Turns on the name-based fallback matching in the loader.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkSearchNameVorname;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup4;
        private DevExpress.XtraGrid.Columns.GridColumn colLookup;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit lookUpLeiher;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
        /// <summary>
        /// Server-mode source on dataSession that feeds the borrower lookup. The loader reloads it
        /// before each run.
        /// </summary>
        private DevExpress.Xpo.XPServerCollectionSource dataBindingLeiher;
        /// <summary>
        /// Session of the lookup. gridView_CellValueChanged resolves manually chosen borrowers
        /// through it.
        /// </summary>
        private DevExpress.Xpo.Session dataSession;
        /// <summary>
        /// The item order must match BarcodeImportMode, because the selected index is cast directly
        /// to that enum.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comBarCodeMode;
        /// <summary>
        /// Target barcode length for ID barcodes, from 0 (no padding) to a maximum of 10 set by the
        /// designer.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinBarCodeLength;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer4;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup5;
        /// <summary>
        /// When ticked, the save step empties Zusatz2 on every imported borrower.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkResetZusatz2;
        private DevExpress.XtraGrid.Columns.GridColumn colKlasse;
        private DevExpress.XtraNavBar.NavBarItem lnkEditFilter;
        private DevExpress.XtraNavBar.NavBarItem lnkClearFilter;

        /// <summary>
        /// Disposes the designer container and, through it, the components registered with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls. Both the toolbar and menu start-import items are
        /// wired to menuStartImport_ItemClick, and the grid is wired to the unbound-column and
        /// cell-change handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImportSchild));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.tlbrStartImport = new DevExpress.XtraBars.BarButtonItem();
            this.tlbrDeleteMode = new DevExpress.XtraBars.BarCheckItem();
            this.barMainMenu = new DevExpress.XtraBars.Bar();
            this.menuSchildNrw = new DevExpress.XtraBars.BarSubItem();
            this.menuOpenSchildNrwDb = new DevExpress.XtraBars.BarButtonItem();
            this.menuOpenSchildNrwDbMSSQL = new DevExpress.XtraBars.BarButtonItem();
            this.menuStartImport = new DevExpress.XtraBars.BarButtonItem();
            this.menuClose = new DevExpress.XtraBars.BarButtonItem();
            this.barStatusBar = new DevExpress.XtraBars.Bar();
            this.labelStatus = new DevExpress.XtraBars.BarStaticItem();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.filterDockPanel = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup3 = new DevExpress.XtraNavBar.NavBarGroup();
            this.lnkRefresh = new DevExpress.XtraNavBar.NavBarItem();
            this.lnkEditFilter = new DevExpress.XtraNavBar.NavBarItem();
            this.lnkClearFilter = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroupControlContainer3 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.chkSearchNameVorname = new DevExpress.XtraEditors.CheckEdit();
            this.navBarGroupControlContainer4 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.chkResetZusatz2 = new DevExpress.XtraEditors.CheckEdit();
            this.spinBarCodeLength = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.comBarCodeMode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.navBarGroup4 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroup5 = new DevExpress.XtraNavBar.NavBarGroup();
            this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.mainGrid = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colImportieren = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeiherName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStraße = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPLZ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSchuljahr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLookup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lookUpLeiher = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.dataBindingLeiher = new DevExpress.Xpo.XPServerCollectionSource(this.components);
            this.dataSession = new DevExpress.Xpo.Session(this.components);
            this.repositoryItemGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colKlasse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
            this.filterDockPanel.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).BeginInit();
            this.navBarControl1.SuspendLayout();
            this.navBarGroupControlContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSearchNameVorname.Properties)).BeginInit();
            this.navBarGroupControlContainer4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkResetZusatz2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinBarCodeLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comBarCodeMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpLeiher)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataBindingLeiher)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSession)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.MenuManager = this.barManager1;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.filterDockPanel});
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
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.barMainMenu,
            this.barStatusBar});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockManager = this.dockManager1;
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.menuSchildNrw,
            this.menuOpenSchildNrwDb,
            this.menuStartImport,
            this.menuClose,
            this.tlbrStartImport,
            this.tlbrDeleteMode,
            this.barEditItem1,
            this.labelStatus,
            this.menuOpenSchildNrwDbMSSQL});
            this.barManager1.MainMenu = this.barMainMenu;
            this.barManager1.MaxItemId = 12;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemProgressBar1});
            this.barManager1.StatusBar = this.barStatusBar;
            // 
            // bar1
            // 
            this.bar1.BarName = "Befehle";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 1;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.tlbrStartImport, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tlbrDeleteMode, true)});
            this.bar1.Text = "Befehle";
            // 
            // tlbrStartImport
            // 
            this.tlbrStartImport.Caption = "Import / Aktualisierung starten";
            this.tlbrStartImport.Glyph = ((System.Drawing.Image)(resources.GetObject("tlbrStartImport.Glyph")));
            this.tlbrStartImport.Id = 6;
            this.tlbrStartImport.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("tlbrStartImport.LargeGlyph")));
            this.tlbrStartImport.Name = "tlbrStartImport";
            this.tlbrStartImport.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            toolTipTitleItem1.Text = "Import / Aktualisierung starten";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Übernimmt alle Änderungen, die in der Liste dargestellt werden und ausgewählt sind in die VeldaLin-Datenbank. Mit Klick auf diese Schaltfläche wird der Importvorgang abgeschlossen.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.tlbrStartImport.SuperTip = superToolTip1;
            this.tlbrStartImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menuStartImport_ItemClick);
            // 
            // tlbrDeleteMode
            // 
            this.tlbrDeleteMode.Caption = "Löschmodus aktiv";
            this.tlbrDeleteMode.Glyph = ((System.Drawing.Image)(resources.GetObject("tlbrDeleteMode.Glyph")));
            this.tlbrDeleteMode.Id = 8;
            this.tlbrDeleteMode.ImageIndex = 3;
            this.tlbrDeleteMode.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("tlbrDeleteMode.LargeGlyph")));
            this.tlbrDeleteMode.Name = "tlbrDeleteMode";
            this.tlbrDeleteMode.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            toolTipTitleItem2.Text = "Löschmodus aktiv";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = resources.GetString("toolTipItem2.Text");
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.tlbrDeleteMode.SuperTip = superToolTip2;
            // 
            // barMainMenu
            // 
            this.barMainMenu.BarName = "Hauptmenü";
            this.barMainMenu.DockCol = 0;
            this.barMainMenu.DockRow = 0;
            this.barMainMenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barMainMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.menuSchildNrw)});
            this.barMainMenu.OptionsBar.MultiLine = true;
            this.barMainMenu.OptionsBar.UseWholeRow = true;
            this.barMainMenu.Text = "Hauptmenü";
            // 
            // menuSchildNrw
            // 
            this.menuSchildNrw.Caption = "SchildNRW";
            this.menuSchildNrw.Id = 1;
            this.menuSchildNrw.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.menuOpenSchildNrwDb),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuOpenSchildNrwDbMSSQL),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuStartImport, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuClose, true)});
            this.menuSchildNrw.Name = "menuSchildNrw";
            // 
            // menuOpenSchildNrwDb
            // 
            this.menuOpenSchildNrwDb.Caption = "SchildNRW Datenbank einlesen";
            this.menuOpenSchildNrwDb.Glyph = ((System.Drawing.Image)(resources.GetObject("menuOpenSchildNrwDb.Glyph")));
            this.menuOpenSchildNrwDb.Id = 2;
            this.menuOpenSchildNrwDb.ImageIndex = 0;
            this.menuOpenSchildNrwDb.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("menuOpenSchildNrwDb.LargeGlyph")));
            this.menuOpenSchildNrwDb.Name = "menuOpenSchildNrwDb";
            this.menuOpenSchildNrwDb.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menuOpenSchildNrwDb_ItemClick);
            // 
            // menuOpenSchildNrwDbMSSQL
            // 
            this.menuOpenSchildNrwDbMSSQL.Caption = "SchildNRW aus SQL-Server importieren";
            this.menuOpenSchildNrwDbMSSQL.Glyph = Symbole.server_cast;
            this.menuOpenSchildNrwDbMSSQL.Id = 11;
            this.menuOpenSchildNrwDbMSSQL.Name = "menuOpenSchildNrwDbMSSQL";
            this.menuOpenSchildNrwDbMSSQL.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menuOpenSchildNrwDbMSSQL_ItemClick);
            // 
            // menuStartImport
            // 
            this.menuStartImport.Caption = "Import / Aktualisierung starten";
            this.menuStartImport.Glyph = ((System.Drawing.Image)(resources.GetObject("menuStartImport.Glyph")));
            this.menuStartImport.Id = 3;
            this.menuStartImport.ImageIndex = 1;
            this.menuStartImport.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("menuStartImport.LargeGlyph")));
            this.menuStartImport.Name = "menuStartImport";
            this.menuStartImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menuStartImport_ItemClick);
            // 
            // menuClose
            // 
            this.menuClose.Caption = "&Schließen";
            this.menuClose.Glyph = ((System.Drawing.Image)(resources.GetObject("menuClose.Glyph")));
            this.menuClose.Id = 4;
            this.menuClose.ImageIndex = 2;
            this.menuClose.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("menuClose.LargeGlyph")));
            this.menuClose.Name = "menuClose";
            this.menuClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menuClose_ItemClick);
            // 
            // barStatusBar
            // 
            this.barStatusBar.BarName = "Statusleiste";
            this.barStatusBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.barStatusBar.DockCol = 0;
            this.barStatusBar.DockRow = 0;
            this.barStatusBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.barStatusBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.labelStatus, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItem1)});
            this.barStatusBar.OptionsBar.AllowQuickCustomization = false;
            this.barStatusBar.OptionsBar.DrawDragBorder = false;
            this.barStatusBar.OptionsBar.UseWholeRow = true;
            this.barStatusBar.Text = "Statusleiste";
            // 
            // labelStatus
            // 
            this.labelStatus.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
            this.labelStatus.Caption = "Import nicht gestartet";
            this.labelStatus.Id = 10;
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(32, 0);
            this.labelStatus.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelStatus.Width = 32;
            // 
            // barEditItem1
            // 
            this.barEditItem1.Caption = "barEditItem1";
            this.barEditItem1.Edit = this.repositoryItemProgressBar1;
            this.barEditItem1.EditWidth = 200;
            this.barEditItem1.Id = 9;
            this.barEditItem1.Name = "barEditItem1";
            this.barEditItem1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // repositoryItemProgressBar1
            // 
            this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(995, 53);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 620);
            this.barDockControlBottom.Size = new System.Drawing.Size(995, 25);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 53);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 567);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(995, 53);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 567);
            // 
            // filterDockPanel
            // 
            this.filterDockPanel.Controls.Add(this.dockPanel1_Container);
            this.filterDockPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.filterDockPanel.ID = new System.Guid("4d26df49-56ae-4b78-b683-b5ffd0028b74");
            this.filterDockPanel.Location = new System.Drawing.Point(818, 53);
            this.filterDockPanel.Name = "filterDockPanel";
            this.filterDockPanel.OriginalSize = new System.Drawing.Size(177, 200);
            this.filterDockPanel.Size = new System.Drawing.Size(177, 567);
            this.filterDockPanel.Text = "Einstellungen";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.navBarControl1);
            this.dockPanel1_Container.Location = new System.Drawing.Point(5, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(168, 540);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // navBarControl1
            // 
            this.navBarControl1.ActiveGroup = this.navBarGroup3;
            this.navBarControl1.Controls.Add(this.navBarGroupControlContainer3);
            this.navBarControl1.Controls.Add(this.navBarGroupControlContainer4);
            this.navBarControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup3,
            this.navBarGroup4,
            this.navBarGroup5});
            this.navBarControl1.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.lnkRefresh,
            this.lnkEditFilter,
            this.lnkClearFilter});
            this.navBarControl1.Location = new System.Drawing.Point(0, 0);
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.OptionsNavPane.ExpandedWidth = 168;
            this.navBarControl1.Size = new System.Drawing.Size(168, 540);
            this.navBarControl1.TabIndex = 0;
            this.navBarControl1.Text = "navBarControl1";
            // 
            // navBarGroup3
            // 
            this.navBarGroup3.Caption = "Datenquelle";
            this.navBarGroup3.Expanded = true;
            this.navBarGroup3.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.lnkRefresh),
            new DevExpress.XtraNavBar.NavBarItemLink(this.lnkEditFilter),
            new DevExpress.XtraNavBar.NavBarItemLink(this.lnkClearFilter)});
            this.navBarGroup3.Name = "navBarGroup3";
            this.navBarGroup3.SmallImage = ((System.Drawing.Image)(resources.GetObject("navBarGroup3.SmallImage")));
            // 
            // lnkRefresh
            // 
            this.lnkRefresh.Caption = "Liste aktualisieren";
            this.lnkRefresh.Name = "lnkRefresh";
            this.lnkRefresh.SmallImage = ((System.Drawing.Image)(resources.GetObject("lnkRefresh.SmallImage")));
            this.lnkRefresh.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.lnkRefresh_LinkClicked);
            // 
            // lnkEditFilter
            // 
            this.lnkEditFilter.Caption = "Filter bearbeiten";
            this.lnkEditFilter.Name = "lnkEditFilter";
            this.lnkEditFilter.SmallImage = ((System.Drawing.Image)(resources.GetObject("lnkEditFilter.SmallImage")));
            this.lnkEditFilter.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.lnkEditFilter_LinkClicked);
            // 
            // lnkClearFilter
            // 
            this.lnkClearFilter.Caption = "Filter löschen";
            this.lnkClearFilter.Name = "lnkClearFilter";
            this.lnkClearFilter.SmallImage = ((System.Drawing.Image)(resources.GetObject("lnkClearFilter.SmallImage")));
            this.lnkClearFilter.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.lnkClearFilter_LinkClicked);
            // 
            // navBarGroupControlContainer3
            // 
            this.navBarGroupControlContainer3.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.navBarGroupControlContainer3.Appearance.Options.UseBackColor = true;
            this.navBarGroupControlContainer3.Controls.Add(this.chkSearchNameVorname);
            this.navBarGroupControlContainer3.Name = "navBarGroupControlContainer3";
            this.navBarGroupControlContainer3.Size = new System.Drawing.Size(160, 28);
            this.navBarGroupControlContainer3.TabIndex = 2;
            // 
            // chkSearchNameVorname
            // 
            this.chkSearchNameVorname.Location = new System.Drawing.Point(3, 3);
            this.chkSearchNameVorname.MenuManager = this.barManager1;
            this.chkSearchNameVorname.Name = "chkSearchNameVorname";
            this.chkSearchNameVorname.Properties.Caption = "Zuweisung mit Name";
            this.chkSearchNameVorname.Size = new System.Drawing.Size(154, 19);
            this.chkSearchNameVorname.TabIndex = 0;
            // 
            // navBarGroupControlContainer4
            // 
            this.navBarGroupControlContainer4.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.navBarGroupControlContainer4.Appearance.Options.UseBackColor = true;
            this.navBarGroupControlContainer4.Controls.Add(this.chkResetZusatz2);
            this.navBarGroupControlContainer4.Controls.Add(this.spinBarCodeLength);
            this.navBarGroupControlContainer4.Controls.Add(this.labelControl1);
            this.navBarGroupControlContainer4.Controls.Add(this.comBarCodeMode);
            this.navBarGroupControlContainer4.Name = "navBarGroupControlContainer4";
            this.navBarGroupControlContainer4.Size = new System.Drawing.Size(160, 82);
            this.navBarGroupControlContainer4.TabIndex = 3;
            // 
            // chkResetZusatz2
            // 
            this.chkResetZusatz2.Location = new System.Drawing.Point(4, 54);
            this.chkResetZusatz2.MenuManager = this.barManager1;
            this.chkResetZusatz2.Name = "chkResetZusatz2";
            this.chkResetZusatz2.Properties.Caption = "Zusatzfeld 2 löschen";
            this.chkResetZusatz2.Size = new System.Drawing.Size(153, 19);
            this.chkResetZusatz2.TabIndex = 5;
            // 
            // spinBarCodeLength
            // 
            this.spinBarCodeLength.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spinBarCodeLength.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinBarCodeLength.Enabled = false;
            this.spinBarCodeLength.Location = new System.Drawing.Point(85, 28);
            this.spinBarCodeLength.MenuManager = this.barManager1;
            this.spinBarCodeLength.Name = "spinBarCodeLength";
            this.spinBarCodeLength.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinBarCodeLength.Properties.MaxValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinBarCodeLength.Size = new System.Drawing.Size(72, 20);
            this.spinBarCodeLength.TabIndex = 4;
            // 
            // labelControl1
            // 
            this.labelControl1.Enabled = false;
            this.labelControl1.Location = new System.Drawing.Point(4, 31);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(75, 13);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "Länge Barcode:";
            // 
            // comBarCodeMode
            // 
            this.comBarCodeMode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comBarCodeMode.Location = new System.Drawing.Point(4, 3);
            this.comBarCodeMode.MenuManager = this.barManager1;
            this.comBarCodeMode.Name = "comBarCodeMode";
            this.comBarCodeMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comBarCodeMode.Properties.Items.AddRange(new object[] {
            "kein Barcode importieren",
            "Schild-ID-Nummer als Barcode",
            "Schild-Barcode als Barcode"});
            this.comBarCodeMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comBarCodeMode.Size = new System.Drawing.Size(154, 20);
            this.comBarCodeMode.TabIndex = 1;
            this.comBarCodeMode.SelectedIndexChanged += new System.EventHandler(this.comBarCodeMode_SelectedIndexChanged);
            // 
            // navBarGroup4
            // 
            this.navBarGroup4.Caption = "Einstellungen";
            this.navBarGroup4.ControlContainer = this.navBarGroupControlContainer3;
            this.navBarGroup4.Expanded = true;
            this.navBarGroup4.GroupClientHeight = 32;
            this.navBarGroup4.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup4.Name = "navBarGroup4";
            this.navBarGroup4.SmallImage = ((System.Drawing.Image)(resources.GetObject("navBarGroup4.SmallImage")));
            // 
            // navBarGroup5
            // 
            this.navBarGroup5.Caption = "Barcodes";
            this.navBarGroup5.ControlContainer = this.navBarGroupControlContainer4;
            this.navBarGroup5.Expanded = true;
            this.navBarGroup5.GroupClientHeight = 86;
            this.navBarGroup5.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup5.Name = "navBarGroup5";
            this.navBarGroup5.SmallImage = ((System.Drawing.Image)(resources.GetObject("navBarGroup5.SmallImage")));
            // 
            // mainGrid
            // 
            this.mainGrid.Cursor = System.Windows.Forms.Cursors.Default;
            this.mainGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainGrid.Location = new System.Drawing.Point(0, 53);
            this.mainGrid.MainView = this.gridView;
            this.mainGrid.MenuManager = this.barManager1;
            this.mainGrid.Name = "mainGrid";
            this.mainGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.lookUpLeiher});
            this.mainGrid.Size = new System.Drawing.Size(818, 567);
            this.mainGrid.TabIndex = 21;
            this.mainGrid.UseEmbeddedNavigator = true;
            this.mainGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colImportieren,
            this.colLeiherName,
            this.colStraße,
            this.colPLZ,
            this.colOrt,
            this.colSchuljahr,
            this.colLookup,
            this.colKlasse});
            this.gridView.GridControl = this.mainGrid;
            this.gridView.Name = "gridView";
            this.gridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView_CellValueChanged);
            this.gridView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView_CustomUnboundColumnData);
            // 
            // colImportieren
            // 
            this.colImportieren.AppearanceCell.Options.UseTextOptions = true;
            this.colImportieren.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colImportieren.AppearanceHeader.Options.UseTextOptions = true;
            this.colImportieren.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colImportieren.Caption = "Importieren";
            this.colImportieren.FieldName = "Import";
            this.colImportieren.MaxWidth = 70;
            this.colImportieren.MinWidth = 70;
            this.colImportieren.Name = "colImportieren";
            this.colImportieren.Visible = true;
            this.colImportieren.VisibleIndex = 0;
            this.colImportieren.Width = 70;
            // 
            // colLeiherName
            // 
            this.colLeiherName.AppearanceCell.Options.UseTextOptions = true;
            this.colLeiherName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLeiherName.AppearanceHeader.Options.UseTextOptions = true;
            this.colLeiherName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLeiherName.Caption = "Name";
            this.colLeiherName.CustomizationCaption = "Name";
            this.colLeiherName.FieldName = "ImportDaten.CompleteName";
            this.colLeiherName.Name = "colLeiherName";
            this.colLeiherName.OptionsColumn.AllowEdit = false;
            this.colLeiherName.OptionsColumn.ReadOnly = true;
            this.colLeiherName.Visible = true;
            this.colLeiherName.VisibleIndex = 1;
            // 
            // colStraße
            // 
            this.colStraße.AppearanceCell.Options.UseTextOptions = true;
            this.colStraße.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colStraße.AppearanceHeader.Options.UseTextOptions = true;
            this.colStraße.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colStraße.Caption = "Straße";
            this.colStraße.FieldName = "ImportDaten.Strasse";
            this.colStraße.Name = "colStraße";
            this.colStraße.OptionsColumn.AllowEdit = false;
            this.colStraße.OptionsColumn.ReadOnly = true;
            this.colStraße.Visible = true;
            this.colStraße.VisibleIndex = 2;
            // 
            // colPLZ
            // 
            this.colPLZ.AppearanceCell.Options.UseTextOptions = true;
            this.colPLZ.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPLZ.AppearanceHeader.Options.UseTextOptions = true;
            this.colPLZ.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPLZ.Caption = "PLZ";
            this.colPLZ.FieldName = "ImportDaten.PLZ";
            this.colPLZ.Name = "colPLZ";
            this.colPLZ.OptionsColumn.AllowEdit = false;
            this.colPLZ.OptionsColumn.ReadOnly = true;
            this.colPLZ.Visible = true;
            this.colPLZ.VisibleIndex = 3;
            // 
            // colOrt
            // 
            this.colOrt.AppearanceCell.Options.UseTextOptions = true;
            this.colOrt.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrt.AppearanceHeader.Options.UseTextOptions = true;
            this.colOrt.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrt.Caption = "Ort";
            this.colOrt.FieldName = "ImportDaten.Ort";
            this.colOrt.Name = "colOrt";
            this.colOrt.OptionsColumn.AllowEdit = false;
            this.colOrt.OptionsColumn.ReadOnly = true;
            this.colOrt.Visible = true;
            this.colOrt.VisibleIndex = 4;
            // 
            // colSchuljahr
            // 
            this.colSchuljahr.AppearanceCell.Options.UseTextOptions = true;
            this.colSchuljahr.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSchuljahr.AppearanceHeader.Options.UseTextOptions = true;
            this.colSchuljahr.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSchuljahr.Caption = "Schuljahr";
            this.colSchuljahr.FieldName = "ImportDaten.Schuljahr";
            this.colSchuljahr.Name = "colSchuljahr";
            this.colSchuljahr.OptionsColumn.AllowEdit = false;
            this.colSchuljahr.OptionsColumn.ReadOnly = true;
            this.colSchuljahr.Visible = true;
            this.colSchuljahr.VisibleIndex = 5;
            // 
            // colLookup
            // 
            this.colLookup.AppearanceCell.Options.UseTextOptions = true;
            this.colLookup.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLookup.AppearanceHeader.Options.UseTextOptions = true;
            this.colLookup.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLookup.Caption = "VeldaLin-Datensatz";
            this.colLookup.ColumnEdit = this.lookUpLeiher;
            this.colLookup.FieldName = "TargetLeiherDaten";
            this.colLookup.Name = "colLookup";
            this.colLookup.Visible = true;
            this.colLookup.VisibleIndex = 6;
            // 
            // lookUpLeiher
            // 
            this.lookUpLeiher.AutoHeight = false;
            this.lookUpLeiher.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpLeiher.DataSource = this.dataBindingLeiher;
            this.lookUpLeiher.Name = "lookUpLeiher";
            this.lookUpLeiher.NullText = "Neuanlage";
            this.lookUpLeiher.NullValuePromptShowForEmptyValue = true;
            this.lookUpLeiher.View = this.repositoryItemGridLookUpEdit1View;
            // 
            // dataBindingLeiher
            // 
            this.dataBindingLeiher.DisplayableProperties = "ID;Name;Vorname;PLZ;Ort;Strasse;Geburtsdatum;Männlich;Weiblich;Klasse";
            this.dataBindingLeiher.ObjectType = typeof(VeldaLin.Data.XPO.dboLeiher);
            this.dataBindingLeiher.Session = this.dataSession;
            // 
            // dataSession
            // 
            this.dataSession.IsObjectModifiedOnNonPersistentPropertyChange = null;
            this.dataSession.TrackPropertiesModifications = false;
            // 
            // repositoryItemGridLookUpEdit1View
            // 
            this.repositoryItemGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
            this.repositoryItemGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colKlasse
            // 
            this.colKlasse.AppearanceCell.Options.UseTextOptions = true;
            this.colKlasse.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colKlasse.AppearanceHeader.Options.UseTextOptions = true;
            this.colKlasse.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colKlasse.Caption = "Klasse";
            this.colKlasse.FieldName = "ImportDaten.Klasse";
            this.colKlasse.Name = "colKlasse";
            this.colKlasse.Visible = true;
            this.colKlasse.VisibleIndex = 7;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.PictureChecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit1.PictureChecked")));
            this.repositoryItemCheckEdit1.PictureUnchecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit1.PictureUnchecked")));
            // 
            // frmImportSchild
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(995, 645);
            this.Controls.Add(this.mainGrid);
            this.Controls.Add(this.filterDockPanel);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmImportSchild";
            this.PreventClosingIfBusy = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Import aus SchildNRW";
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
            this.filterDockPanel.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).EndInit();
            this.navBarControl1.ResumeLayout(false);
            this.navBarGroupControlContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSearchNameVorname.Properties)).EndInit();
            this.navBarGroupControlContainer4.ResumeLayout(false);
            this.navBarGroupControlContainer4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkResetZusatz2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinBarCodeLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comBarCodeMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpLeiher)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataBindingLeiher)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSession)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }

    /// <summary>
    /// Barcode handling for the save step. Values are obtained by casting
    /// comBarCodeMode.SelectedIndex, so their numbers must stay in the same order as the combo
    /// items.
    /// </summary>
    internal enum BarcodeImportMode
    {
        /// <summary>
        /// Existing borrowers keep their barcode. New ones get the card number from the source.
        /// </summary>
        NoBarcode = 0,
        /// <summary>
        /// Uses the numeric source ID, zero-padded to the chosen length.
        /// </summary>
        BarcodeOfId = 1,
        /// <summary>
        /// Uses the card number from the source for every imported borrower.
        /// </summary>
        BarcodeOfSchild = 2,
    }
}
