/*
 * Runs a step-by-step wizard that imports rows from an Excel, CSV or XML table into book records
 * (dboBook) or borrower records (dboLeiher). Leaving the format page creates the matching
 * tableBase editor, which supplies the source DataTable. Entering the column page rebuilds
 * columnSettings from the target type's ImportAttribute properties and fills the source-column
 * dropdown. Entering the import page starts bgRunImport, whose DoWork finds or creates one object
 * per row, sets its properties by reflection through SetObjectPropertyValue and saves it. Shared
 * state across pages is held in columnSettings, tableSettings and booksForKomplettierung, and the
 * finished page shows the counts and can pass the saved book IDs on to frmMergeOnline.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraWizard;
using System;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using VeldaLin.BaseLib.Controls.Dialogs;
using VeldaLin.BaseLib.Singleton;
using VeldaLin.Data.XPO.Import;
using VeldaLin.Data.XPO;
using System.IO;
using VeldaLin.BaseLib.Controls.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace VeldaLin.Database.Import
{
    /// <summary>
    /// Wizard form whose page-change handler drives the whole import; the pages run in the order
    /// set in InitializeComponent: welcome, format, file settings, target type, columns, import,
    /// finished.
    /// </summary>
    class frmImport : VeldaLinBaseForm
    {
        /// <summary>
        /// One ImportSpalte per importable target property, pairing it with a source column. The
        /// grid is bound to its Spalten list once in the constructor, so the list is cleared and
        /// refilled in place rather than replaced, and the grid is then refreshed.
        /// </summary>
        private readonly ImportColumnSettings columnSettings;
        /// <summary>
        /// The source-file editor created when moving forward from the format page. It stays null
        /// until then, which is why the validity check and the help preview test for null first.
        /// </summary>
        private tableBase tableSettings;

        /// <summary>
        /// IDs of the books saved by the current run. It is reset to null at the start of every run
        /// and is only created when a media import reaches its first row with data, so it stays
        /// null for a borrower import; the finished page shows its link only when it is not null.
        /// </summary>
        private List<int> booksForKomplettierung;

        public frmImport()
        {
            InitializeComponent();
            columnSettings = new ImportColumnSettings();

            // The binding is set once here; every later change to Spalten reaches the grid through
            // RefreshData or RefreshDataSource.
            mainGrid.DataSource = columnSettings.Spalten;
        }

        protected override void WndProc(ref Message m)
        {
            // Cursor areas of the form which are not handled by controls
            // (e.g. title bar, border area)
            if (m.Msg == 0x0020 && !this.RectangleToScreen(this.ClientRectangle).Contains(Cursor.Position)) // WM_SETCURSOR
            {
                // Outside the client area the message is answered here and not passed to
                // base.WndProc, so the default arrow is set; every other message, including this
                // one inside the client area, takes the normal path.
                NativeMethods.SetCursor(Cursors.Default.Handle);
            }
            else
                base.WndProc(ref m);
        }

        /// <summary>
        /// A running import makes Yes request cancellation and let the close go on, while No keeps
        /// the form open. Without a running import, a user close before the finished page needs a
        /// second confirmation; on the finished page the form closes without a question.
        /// </summary>
        private void frmImport_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (bgRunImport.IsBusy)
            {
                if (VeldaLinMessageBox.Show(this, "Der Import ist noch aktiv. Import abbrechen?", "Import abbrechen", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    bgRunImport.CancelAsync();
                }
                else
                {
                    e.Cancel = true;
                }
            }
            else
            {
                if (e.CloseReason == CloseReason.UserClosing && mainWizard.SelectedPage != wpFinished)
                {
                    if (VeldaLinMessageBox.Show(this, "Import-Assistenten wirklich beenden?", "Sicherheitsfrage", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Matches each target's DisplayName against source column names, exactly and
        /// case-sensitively. Targets without a match keep their current assignment. Name and index
        /// are copied into a new DestinationColumnName object.
        /// </summary>
        private void cmdAuto_Click(object sender, EventArgs e)
        {
            // Also called with null arguments at the end of building the column page, so it
            // depends on GenerateImportDataDropDown having filled the dropdown first. Example: a
            // target shown as "Titel" and a source column "Titel" at index 3 get {Titel, 3}; a
            // source column "titel" gives no match.
            foreach (var spalte in columnSettings.Spalten)
            {
                var i = 0;
                foreach (SourceDataColumn col in repositoryItemComboBox1.Items)
                {
                    if (col.ColumnName.Equals(spalte.SourceColumn.DisplayName))
                    {
                        spalte.DestinationColumnName = new SourceDataColumn() { ColumnName = col.ColumnName, ColumnIndex = col.ColumnIndex };
                        break;
                    }
                    i++;
                }
            }
        }

        /// <summary>
        /// Returns true at the first cell whose text is not empty. DBNull.Value turns into an empty
        /// string, so a row of only nulls counts as empty, while a cell holding only spaces counts
        /// as data.
        /// </summary>
        private static bool rowHasData(DataRow dr)
        {
            foreach (var col in dr.ItemArray)
            {
                if (col != null && !string.IsNullOrEmpty(col.ToString()))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Runs on the worker thread and changes controls only through
        /// SafeInvokeContext.ExecuteThreadSafe. Each row ends in exactly one of four outcomes:
        /// saved, ignored, error, or not yet processed when the loop stops early.
        /// </summary>
        private void bgRunImport_DoWork(object sender, DoWorkEventArgs e)
        {
            using (new WorkingProgressHelper("Datenimport wird durchgeführt", this))
            {
                var rowCount = 0;
                var curCount = 0;

                var rowsIgnored = 0;
                var rowsWithError = 0;
                var rowsSuccess = 0;
                var rowsToProceed = 0;

                //Datenimport
                try
                {
                    // The whole source table is read once, before the loop. If this throws, the
                    // outer catch logs the error and the summary reports zero rows.
                    var table = tableSettings.getDataForImport();
                    SafeInvokeContext.ExecuteThreadSafe(
                        delegate
                        { rowCount = table.Rows.Count; });

                    rowsToProceed = table.Rows.Count;
                    // Set to null so that IDs from an earlier run in the same form are not offered
                    // again on the finished page.
                    booksForKomplettierung = null;

                    foreach (DataRow dr in table.Rows)
                    {
                        // The flag is set by mainWizard_CancelClick. It is checked before the
                        // countdown, so rows not yet reached stay in rowsToProceed. Example: 10
                        // rows, cancelled after 4, gives 6 reported as not processed.
                        if (CancelLongRunningTask)
                        {
                            break;
                        }

                        try
                        {
                            // The countdown comes before any work, so a row that throws counts as
                            // an error and not as pending. When the loop runs to the end, saved +
                            // errors + ignored + pending equals the total.
                            rowsToProceed -= 1;

                            // Rows with no data are counted as ignored and do not move the
                            // progress bar.
                            if (rowHasData(dr))
                            {
                                curCount += 1;

                                #region Medienimport
                                if (chkImportMediendaten.Checked)
                                {
                                    if (booksForKomplettierung == null)
                                        booksForKomplettierung = new List<int>();

                                    dboBook book = null;
                                    // In update mode the criteria depend on the selected combo
                                    // item (0 = ID, 1 = Titel, as filled on the column page) and
                                    // on the source table having that exact column. If no
                                    // criterion applies, no lookup runs and a new book is created.
                                    if (chkUpdateExisting.Checked)
                                    {
                                        //Existierende Daten aktualisieren
                                        //Aufbauen einer Suche aus den vorliegenden Parametern
                                        try
                                        {
                                            var fields = new List<CriteriaOperator>();

                                            //wenn die Quelldatei eine ID enthält
                                            if (table.Columns.Contains("ID") && comUpdateFieldName.SelectedIndex == 0)
                                            {
                                                // The cell is parsed as a double and truncated by
                                                // the cast, so "12" gives 12. Text that cannot be
                                                // parsed throws a FormatException; the
                                                // NullReferenceException catch below does not handle
                                                // it, so the row is counted as an error.
                                                var id = (int)double.Parse(dr["ID"].ToString());
                                                fields.Add(new BinaryOperator("ID", id));
                                            }

                                            //wenn die Quelldatei den Titel enthält
                                            if (table.Columns.Contains("Titel") && comUpdateFieldName.SelectedIndex == 1)
                                            {
                                                var title = dr["Titel"].ToString();
                                                fields.Add(new BinaryOperator("Titel", title));
                                            }

                                            if (fields != null && fields.Any())
                                            {
                                                using (var coll = new XPCollection<dboBook>(SessionObject, CriteriaOperator.And(fields)))
                                                {
                                                    // Only a single match updates an existing record;
                                                    // zero matches or several matches leave book null,
                                                    // and a new record is created.
                                                    if (coll != null && coll.Count == 1)
                                                    {
                                                        book = coll.First();
                                                    }
                                                }
                                            }
                                        }
                                        catch (NullReferenceException ex)
                                        {
                                            // Only NullReferenceException is handled here; after
                                            // it is logged, book is still null and the row goes on
                                            // as a new record.
                                            Manager.LogError(this.Name, MethodBase.GetCurrentMethod().Name, ex);
                                        }
                                    }

                                    if (book == null)
                                    {
                                        // New books start with references looked up by the names
                                        // "keine Angabe" and "Buch". The mapping loop below runs
                                        // afterwards, so mapped columns can replace these
                                        // defaults.
                                        book = new dboBook(SessionObject)
                                        {
                                            Autor = DataLayer.SearchAutorByName("keine Angabe", SessionObject),
                                            Verlag = DataLayer.SearchVerlagByName("keine Angabe", SessionObject),
                                            Bereich = DataLayer.SearchBereichByName("keine Angabe", SessionObject),
                                            Standort = DataLayer.SearchStandortByName("keine Angabe", SessionObject),
                                            Medientyp = DataLayer.SearchMedientypByName("Buch", SessionObject),
                                        };
                                        book.ErstelltVon = Manager.UserName;
                                        book.ErstelltAm = DateTime.Now;
                                        book.ZugangAm = DateTime.Today;
                                    }

                                    // A target set to "Nicht importieren" (index -1) or pointing
                                    // past the row's cells yields "" and is skipped, so in update
                                    // mode unmapped fields keep their stored values. "||" becomes
                                    // a line break and both ends are trimmed again, so "abc||"
                                    // ends as "abc".
                                    foreach (var entry in columnSettings.Spalten.Where(p=> p.SourceColumn.IsManualImport == false))
                                    {
                                        var dataValue = (entry.DestinationColumnName.ColumnIndex > -1 && entry.DestinationColumnName.ColumnIndex < dr.ItemArray.Length) ? dr.ItemArray[entry.DestinationColumnName.ColumnIndex].ToString().Trim().Replace("||", Environment.NewLine).Trim() : "";
                                        if (!string.IsNullOrEmpty(dataValue))
                                        {
                                            SetObjectPropertyValue(book, entry, dataValue, SessionObject);
                                        }
                                    }

                                    // A book without a title is not saved and counts as ignored.
                                    // When the current user has a Standort, it is set after the
                                    // mapping and so replaces any mapped Standort. The inventory
                                    // number is generated again on every save, including updates.
                                    if (!string.IsNullOrEmpty(book.Titel))
                                    {
                                        if (Manager.CurrentUser.Standort != null)
                                            book.Standort = DataLayer.EnsureSession(Manager.CurrentUser.Standort, book.Session);
                                        book.LetzteÄnderung = DateTime.Now;
                                        book.LetzteÄnderungVon = Manager.UserName;
                                        book.InventarNummer = Modules.Signaturen.InventarnummernGenerator.GenerateInventarNummer(book);
                                        book.Save();

                                        // booksForKomplettierung is always created above before
                                        // this point, because the block runs only in media mode.
                                        booksForKomplettierung.Add(book.ID);

                                        rowsSuccess += 1;
                                    }
                                    else
                                    {
                                        rowsIgnored += 1;
                                    }
                                }
                                #endregion
                                #region Leserimport
                                else
                                {
                                    dboLeiher leiher = null;
                                    // Borrower lookup uses combo index 0 = ID, 1 = Name, 2 = Name
                                    // + Vorname (both equal). Each choice applies only when the
                                    // source table has those exact columns.
                                    if (chkUpdateExisting.Checked)
                                    {
                                        //Existierende Daten aktualisieren
                                        //Aufbauen einer Suche aus den vorliegenden Parametern
                                        try
                                        {
                                            var fields = new List<CriteriaOperator>();

                                            //wenn die Quelldatei eine ID enthält
                                            if (table.Columns.Contains("ID") && comUpdateFieldName.SelectedIndex == 0)
                                            {
                                                var id = (int)double.Parse(dr["ID"].ToString());
                                                fields.Add(new BinaryOperator("ID", id));
                                            }

                                            //wenn die Quelldatei Nachname enthält
                                            if (table.Columns.Contains("Name") && comUpdateFieldName.SelectedIndex == 1)
                                            {
                                                var name = dr["Name"].ToString();
                                                fields.Add(new BinaryOperator("Name", name));
                                            }

                                            //wenn die Quelldatei Name und Vorname enthält
                                            if (table.Columns.Contains("Name") && table.Columns.Contains("Vorname") && comUpdateFieldName.SelectedIndex == 2)
                                            {
                                                var vorname = dr["Vorname"].ToString();
                                                var nachname = dr["Name"].ToString();
                                                fields.Add(new BinaryOperator("Name", nachname));
                                                fields.Add(new BinaryOperator("Vorname", vorname));
                                            }

                                            if (fields != null && fields.Any())
                                            {
                                                using (var coll = new XPCollection<dboLeiher>(SessionObject, CriteriaOperator.And(fields)))
                                                {
                                                    if (coll != null && coll.Count == 1)
                                                    {
                                                        leiher = coll.First();
                                                    }
                                                }
                                            }
                                        }
                                        catch (NullReferenceException ex)
                                        {
                                            Manager.LogError(this.Name, MethodBase.GetCurrentMethod().Name, ex);
                                        }
                                    }

                                    if (leiher == null)
                                    {
                                        leiher = new dboLeiher(SessionObject)
                                        {
                                            ErstelltAm = DateTime.Now,
                                            ErstelltVon = Manager.UserName
                                        };
                                    }

                                    foreach (var entry in columnSettings.Spalten.Where(p => p.SourceColumn.IsManualImport == false))
                                    {
                                        var dataValue = (entry.DestinationColumnName.ColumnIndex > -1 && entry.DestinationColumnName.ColumnIndex < dr.ItemArray.Length) ? dr.ItemArray[entry.DestinationColumnName.ColumnIndex].ToString().Trim().Replace("||", Environment.NewLine).Trim() : "";
                                        if (!string.IsNullOrEmpty(dataValue))
                                        {
                                            SetObjectPropertyValue(leiher, entry, dataValue, SessionObject);
                                        }
                                    }

                                    // Manual entries are not set by reflection. Only Bezahlstatus
                                    // is interpreted, and only the exact values "Kind" or "ohne
                                    // Bezahlung" set all four exemption flags; other values such
                                    // as "JK" change nothing, and the flags are never set to false
                                    // here.
                                    var import_manual = columnSettings.Spalten.Where(p => p.SourceColumn.IsManualImport == true);
                                    foreach (var entry in import_manual)
                                    {
                                        var dataValue = (entry.DestinationColumnName.ColumnIndex > -1 && entry.DestinationColumnName.ColumnIndex < dr.ItemArray.Length) ? dr.ItemArray[entry.DestinationColumnName.ColumnIndex].ToString().Trim().Replace("||", Environment.NewLine).Trim() : "";
                                        if (!string.IsNullOrEmpty(dataValue))
                                        {
                                            if (entry.PropertyName.Equals("Bezahlstatus"))
                                            {
                                                if (dataValue == "Kind" || dataValue == "ohne Bezahlung")
                                                {
                                                    leiher.BefreiungAusleihgebuehren = true;
                                                    leiher.BefreiungAusweisgebuehren = true;
                                                    leiher.BefreiungJahresgebuehren = true;
                                                    leiher.BefreiungUeberfaelligkeitsgebuehren = true;
                                                }
                                            }
                                        }
                                    }

                                    // A borrower is saved when it has a surname or a first name;
                                    // otherwise the row is ignored. DateTime.MinValue serves as
                                    // "no date" for the annual card.
                                    if (!string.IsNullOrEmpty(leiher.Name) || !string.IsNullOrEmpty(leiher.Vorname))
                                    {
                                        // With only a start date, the end becomes one year minus
                                        // one day later, for example a start on the first of a
                                        // month gives an end on the last day of the previous month
                                        // a year later. The next branch does the reverse when only
                                        // the end is known.
                                        if (leiher.JahreskarteGueltigAb > DateTime.MinValue && leiher.JahreskarteGueltigBis <= DateTime.MinValue)
                                        {
                                            leiher.JahreskarteGueltigBis = leiher.JahreskarteGueltigAb.AddYears(1).AddDays(-1);
                                        }
                                        if (leiher.JahreskarteGueltigAb <= DateTime.MinValue && leiher.JahreskarteGueltigBis > DateTime.MinValue)
                                        {
                                            leiher.JahreskarteGueltigAb = leiher.JahreskarteGueltigBis.AddYears(-1).AddDays(1);
                                        }

                                        leiher.LetzteÄnderung = DateTime.Now;
                                        leiher.LetzteÄnderungVon = Manager.UserName;
                                        leiher.Save();

                                        rowsSuccess += 1;
                                    }
                                    else
                                    {
                                        rowsIgnored += 1;
                                    }
                                }
                                #endregion

                                // Runs once per row with data. The maximum is the total row count,
                                // including empty rows, while the value counts only rows with
                                // data.
                                SafeInvokeContext.ExecuteThreadSafe(
                                delegate
                                {
                                    progressImport.Properties.Maximum = rowCount;
                                    progressImport.EditValue = curCount;
                                });
                            }
                            else
                            {
                                rowsIgnored += 1;
                            }
                        }
                        catch (Exception ex)
                        {
                            // Any failure while building or saving one row counts it as an error,
                            // logs only the message, and moves on to the next row.
                            rowsWithError += 1;
                            SafeInvokeContext.ExecuteThreadSafe(
                            delegate
                            { Manager.LogError(this.Name, nameof(bgRunImport_DoWork), ex.Message); });
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Reached only when the table itself cannot be read or the loop fails outside
                    // the per-row try; the summary is still written with the counts reached so
                    // far.
                    Manager.LogError(this.Name, MethodBase.GetCurrentMethod().Name, ex);
                }


                SafeInvokeContext.ExecuteThreadSafe(
                delegate {
                    txtImportResult.Text = string.Format("Die Datensätze wurden importiert.{0}{0}{1}\tDatensätze insgesamt{0}{0}{2}\tDatensätze erfolgreich gespeichert{0}{3}\tDatensätze fehlerhaft{0}{4}\tDatensätze ignoriert{0}{5}\tDatensätze noch nicht abgearbeitet", Environment.NewLine, rowCount, rowsSuccess, rowsWithError, rowsIgnored, rowsToProceed); 
                });
            }//using WorkingProgressHelper
        }

        /// <summary>
        /// Looks up the target property by its exact name and converts the text according to the
        /// attribute's FieldType; these FieldType checks are independent, but one Type can equal
        /// only one of them. Types not handled here, or a name with no matching property, leave the
        /// object unchanged.
        /// </summary>
        private static void SetObjectPropertyValue(object objectToSetValueFor, ImportSpalte entry, string data, DevExpress.Xpo.Session SessionObject)
        {
            var propertyToSet = objectToSetValueFor.GetType().GetProperties().Where(x => x.Name.Equals(entry.PropertyName));

            if (propertyToSet.Any())
            {
                if (entry.SourceColumn.FieldType == typeof(string))
                    propertyToSet.FirstOrDefault().SetValue(objectToSetValueFor, data, null);

                // Reference fields are resolved by name through DataLayer in the same session as
                // the object being filled.
                if (entry.SourceColumn.FieldType == typeof(dboAutor))
                    propertyToSet.FirstOrDefault().SetValue(objectToSetValueFor, DataLayer.SearchAutorByName(data, SessionObject), null);

                if (entry.SourceColumn.FieldType == typeof(dboBereich))
                    propertyToSet.FirstOrDefault().SetValue(objectToSetValueFor, DataLayer.SearchBereichByName(data, SessionObject), null);

                if (entry.SourceColumn.FieldType == typeof(dboStandort))
                    propertyToSet.FirstOrDefault().SetValue(objectToSetValueFor, DataLayer.SearchStandortByName(data, SessionObject), null);

                if (entry.SourceColumn.FieldType == typeof(dboVerlag))
                    propertyToSet.FirstOrDefault().SetValue(objectToSetValueFor, DataLayer.SearchVerlagByName(data, SessionObject), null);

                if (entry.SourceColumn.FieldType == typeof(dboMedientyp))
                    propertyToSet.FirstOrDefault().SetValue(objectToSetValueFor, DataLayer.SearchMedientypByName(data, SessionObject), null);

                if (entry.SourceColumn.FieldType == typeof(dboAusleihrechteStufe))
                    propertyToSet.FirstOrDefault().SetValue(objectToSetValueFor, DataLayer.SearchAusleihrechteStufeByName(data, true, SessionObject), null);

                if (entry.SourceColumn.FieldType == typeof(dboAltersstufe))
                    propertyToSet.FirstOrDefault().SetValue(objectToSetValueFor, DataLayer.SearchAltersstufeByName(data, SessionObject), null);

                if (entry.SourceColumn.FieldType == typeof(dboAusleihstapel))
                    propertyToSet.FirstOrDefault().SetValue(objectToSetValueFor, DataLayer.SearchAusleihstapelByName(data, SessionObject), null);

                if (entry.SourceColumn.FieldType == typeof(dboBuchband))
                    propertyToSet.FirstOrDefault().SetValue(objectToSetValueFor, DataLayer.SearchBuchbandByName(data, SessionObject), null);

                // DateTime and Double use TryParse with the current culture; text that does not
                // parse leaves the property as it was instead of failing the row.
                if (entry.SourceColumn.FieldType == typeof(DateTime))
                {
                    var parsedDate = DateTime.MinValue;
                    if(DateTime.TryParse(data, out parsedDate))
                    {
                        propertyToSet.FirstOrDefault().SetValue(objectToSetValueFor, parsedDate, null);
                    }
                }

                if (entry.SourceColumn.FieldType == typeof(Double))
                {
                    var tmp = 0.0;
                    if(double.TryParse(data, out tmp))
                    {
                        propertyToSet.FirstOrDefault().SetValue(objectToSetValueFor, tmp, null);
                    }
                }

                // "true" or "false" in any case parses directly; any other text gives true only
                // for "Ja" in any case. For example "ja" gives true, while "nein" or "1" gives
                // false.
                if (entry.SourceColumn.FieldType == typeof(bool))
                {
                    bool tmp = false;
                    if(bool.TryParse(data, out tmp))
                    {
                        propertyToSet.FirstOrDefault().SetValue(objectToSetValueFor, tmp, null);
                    }
                    else
                    {
                        propertyToSet.FirstOrDefault().SetValue(objectToSetValueFor, !string.IsNullOrEmpty(data) && data.Equals("Ja", StringComparison.InvariantCultureIgnoreCase), null);
                    }
                }
            }
        }

        private void bgRunImport_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs after DoWork ends, whether it finished, was cancelled or failed, and always
            // moves to the summary page and empties the progress bar.
            mainWizard.SelectedPage = wpFinished;
            progressImport.EditValue = 0;
        }

        private void ImportStichworte(string data, dboBook buch)
        {
            // Example: "Krimi~ Berlin ~~" gives the keywords "Krimi" and "Berlin", because empty
            // parts are dropped and each part is trimmed. Text without "~" is passed on as one
            // untrimmed keyword.
            if (data.Contains("~"))
            {
                var stichworte = data.Split(new[] { "~" }, StringSplitOptions.RemoveEmptyEntries);
                foreach (var ikw in stichworte)
                {
                    DataLayer.StichwortZuweisen(buch, ikw.Trim().Trim('~').Trim(), SessionObject);
                }
            }
            else
            {
                DataLayer.StichwortZuweisen(buch, data, SessionObject);
            }
        }

        private void mainWizard_SelectedPageChanging(object sender, WizardPageChangingEventArgs e)
        {
            // Going back from the summary skips the import page and lands on the column page, so a
            // new run can start from the current assignment.
            if (e.PrevPage == wpFinished && e.Direction == Direction.Backward)
            {
                e.Page = wpSpalten;
            }
            else
            {
                if (e.PrevPage == wpSelectFormat && e.Direction == Direction.Forward)
                {
                    // Each forward move from the format page drops the earlier editor and creates
                    // a new one, so any file choice made before is lost.
                    wpImportFileSettings.Controls.Clear();

                    if (chkImportExcel.Checked)
                    {
                        tableSettings = new tableExcel();
                    }
                    else if (chkImportCSV.Checked)
                    {
                        tableSettings = new tableCSV();
                    }
                    else if (chkImportXML.Checked)
                    {
                        tableSettings = new tableXML();
                    }

                    tableSettings.Location = new System.Drawing.Point(34, 3);
                    tableSettings.Dock = System.Windows.Forms.DockStyle.Fill;
                    tableSettings.Visible = true;

                    wpImportFileSettings.Controls.Add(tableSettings);
                }

                if (e.PrevPage == wpImportFileSettings && e.Direction == Direction.Forward)
                {
                    // An invalid or missing source cancels the page change; the next block runs
                    // only for valid data, so both outcomes never happen together.
                    if (tableSettings == null || !tableSettings.DataValid)
                    {
                        VeldaLinMessageBox.Show(this, "Die Eingabedatei oder die Eingabedaten sind ungültig. Bitte wählen Sie eine andere Import-Datei.", "Hinweis - Importdatei", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        e.Cancel = true;
                    }


                    if (tableSettings != null && tableSettings.DataValid)
                    {
                        // Guesses the target type from the first column, in column order, whose
                        // lowercased name contains "name" (borrowers) or "titel" (media). Example:
                        // "Titel, Autorname" selects media, while "Verlagsname, Titel" selects
                        // borrowers. The user can still change the choice on the next page.
                        foreach (DataColumn datacolumnname in tableSettings.getDataForImport().Columns)
                        {
                            if (datacolumnname.ColumnName.ToLower().Contains("name") || datacolumnname.ColumnName.ToLower().Contains("vorname"))
                            {
                                chkImportLeserdaten.Checked = true;
                                break;
                            }
                            else if (datacolumnname.ColumnName.ToLower().Contains("titel"))
                            {
                                chkImportMediendaten.Checked = true;
                                break;
                            }
                        }
                    }
                }

                if (e.Page == wpFinished)
                {
                    // The link appears only for a media import in which at least one row with data
                    // was reached.
                    linkMedienKomplettieren.Visible = chkImportMediendaten.Checked && booksForKomplettierung != null;
                }

                if (e.Page == wpSpalten)
                {
                    // The column page is rebuilt on every entry: the lookup choices, the Spalten
                    // list and the dropdown are refilled, so assignments made or loaded before are
                    // lost, and cmdAuto_Click then reapplies exact name matches.
                    var objectType = chkImportMediendaten.Checked ? typeof(dboBook) : typeof(dboLeiher);

                    comUpdateFieldName.Properties.Items.Clear();
                    if (chkImportMediendaten.Checked)
                    {
                        comUpdateFieldName.Properties.Items.Add(@"ID");
                        comUpdateFieldName.Properties.Items.Add(@"Titel");
                    }
                    else
                    {
                        comUpdateFieldName.Properties.Items.Add(@"ID");
                        comUpdateFieldName.Properties.Items.Add(@"Name");
                        comUpdateFieldName.Properties.Items.Add(@"Name + Vorname");
                    }
                    // ID is the default lookup key in both modes.
                    comUpdateFieldName.SelectedIndex = 0;

                    columnSettings.Spalten.Clear();
                    var columns = objectType.GetProperties().Where(field => field.IsDefined(typeof(ImportAttribute), false));
                    foreach (PropertyInfo propertyInfo in columns)
                    {
                        var custom_impaties = Attribute.GetCustomAttributes(propertyInfo).Where(att => att is ImportAttribute);
                        if (custom_impaties.Any())
                        {
                            // The first ImportAttribute supplies the DisplayName, Comment and
                            // FieldType that the grid shows through SourceColumn.DisplayName and
                            // SourceColumn.Comment. Every target starts at "Nicht importieren"
                            // (-1).
                            var impastie = custom_impaties.FirstOrDefault() as ImportAttribute;
                            columnSettings.Spalten.Add(new ImportSpalte(impastie, new SourceDataColumn() { ColumnIndex = -1, ColumnName = "Nicht importieren" }, propertyInfo.Name));
                        }
                    }


                    //Manuelle Importeinstellungen
                    columnSettings.Spalten.Add(new ImportSpalte(new ImportAttribute(@"Bezahlstatus") { IsManualImport=true, Comment="JK = Jahreskarte, Kind = Befreit, ohne Bezahlung = Befreit", FieldType = typeof(string), DisplayName= "Bezahlstatus" }, new SourceDataColumn() { ColumnIndex = -1, ColumnName = "Nicht importieren" }, "Bezahlstatus"));



                    // Must run before cmdAuto_Click, which matches against the dropdown items.
                    GenerateImportDataDropDown();

                    mainView.RefreshData();

                    cmdAuto_Click(null, null);
                }



                if (e.Page == wpImport)
                {
                    // Back and Next stay disabled for the whole run; only Cancel is offered, which
                    // sets the stop flag.
                    wpImport.AllowNext = false;
                    wpImport.AllowBack = false;
                    wpImport.AllowCancel = true;

                    bgRunImport.RunWorkerAsync();
                }
            }
        }

        /// <summary>
        /// Lists one item per named source column with a running index, then "Nicht importieren"
        /// with -1. DoWork uses that index to read the row's cells. Example: columns A, B, C give
        /// 0, 1, 2 and then -1.
        /// </summary>
        private void GenerateImportDataDropDown()
        {
            repositoryItemComboBox1.Items.Clear();
            if (tableSettings.getDataForImport() != null && tableSettings.getDataForImport().Columns.Count > 0)
            {
                var i = 0;
                foreach (DataColumn col in tableSettings.getDataForImport().Columns)
                {
                    if (col != null && !string.IsNullOrEmpty(col.ColumnName))
                    {
                        repositoryItemComboBox1.Items.Add(new SourceDataColumn() { ColumnName = col.ColumnName, ColumnIndex = i });
                        i += 1;
                    }
                }
                repositoryItemComboBox1.Items.Add(new SourceDataColumn() { ColumnName = "Nicht importieren", ColumnIndex = -1 });
            }
        }

        private void mainWizard_CancelClick(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // During a running import, Cancel only sets the flag checked once per row, so the
            // current row finishes and the wizard then moves to the summary. In every other case
            // the form is closed, and FormClosing may ask for confirmation.
            if (mainWizard.SelectedPage == wpImport && IsWorkInProgress)
            {
                CancelLongRunningTask = true;
            }
            else
            {
                this.Close();
            }
        }

        private void mainWizard_FinishClick(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.Close();
        }

        private void mainWizard_CustomizeCommandButtons(object sender, DevExpress.XtraWizard.CustomizeCommandButtonsEventArgs e)
        {
            // The Help button is shown only on the file-settings page, where it opens the data
            // preview.
            if (e.Page == wpImportFileSettings)
            {
                mainWizard.HelpVisible = true;
            }
            else
            {
                mainWizard.HelpVisible = false;
            }
        }

        private void mainWizard_HelpClick(object sender, WizardButtonClickEventArgs e)
        {
            if (tableSettings != null && tableSettings.DataValid)
            {
                // Shows tableSettings.Table only after the editor reports valid data; otherwise a
                // notice is shown instead.
                using (DialogPreview dialog = new DialogPreview(tableSettings.Table))
                {
                    dialog.ShowDialog();
                }
            }
            else
            {
                VeldaLinMessageBox.Show(this, "Die Eingabedaten sind nicht gültig. Eine Vorschau ist nicht möglich", "Eingabedaten ungültig", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void cmdSaveAssignment_Click(object sender, EventArgs e)
        {
            using (var dialog = new SaveFileDialog()
            {
                Filter = "Zuweisungsdateien (*.dat)|*.dat"
            })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // Only IOException is caught and reported; the assignment list is not changed
                    // by saving.
                    try
                    {
                        columnSettings.Serialize(dialog.FileName);
                    }
                    catch (IOException ex)
                    {
                        Manager.LogError(this.Name, MethodBase.GetCurrentMethod().Name, ex);
                        VeldaLinMessageBox.Show(this, "Die Zuweisungsdatei konnte nicht gespeichert werden.", "Fehler beim Speichern", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
        }

        private void cmdLoadAssignment_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog()
            {
                Filter = "Zuweisungsdateien (*.dat)|*.dat"
            })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // Because re-entering the column page rebuilds Spalten, a loaded
                        // assignment lasts only until the page is next entered; the grid is
                        // refreshed so the loaded values show at once.
                        columnSettings.Deserialize(dialog.FileName);
                        mainGrid.RefreshDataSource();
                        mainView.RefreshData();
                    }
                    catch (IOException ex)
                    {
                        Manager.LogError(this.Name, MethodBase.GetCurrentMethod().Name, ex);
                        VeldaLinMessageBox.Show(this, "Die Zuweisungsdatei konnte nicht geladen werden.", "Fehler beim Laden", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
        }

        private void chkUpdateExisting_CheckedChanged(object sender, EventArgs e)
        {
            if (chkUpdateExisting.Checked)
            {
                // The notice appears each time update mode is turned on; turning it off shows
                // nothing.
                VeldaLinMessageBox.Show(this, "Bitte beachten Sie im Update-Modus dass ein Suchergebnis nur zu einem Treffer führen darf. Werden mehrere Einträge gefunden, die zum Import-Datensatz passen würden, wird keine Aktualisierung durchgeführt, sondenr der Eintrag neu importiert.", "Aktualisierungs-Modus", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            // The lookup field can be chosen only in update mode, which is also the only mode in
            // which DoWork reads it.
            comUpdateFieldName.Enabled = chkUpdateExisting.Checked;
        }

        private void linkMedienKomplettieren_HyperlinkClick(object sender, DevExpress.Utils.HyperlinkClickEventArgs e)
        {
            // The form is closed first; the ID list is passed by reference to the new form, which
            // opens as a child window of the main form.
            Close();
            new Web.Suche.frmMergeOnline(booksForKomplettierung) { MdiParent = Main.frmMain.MainForm }.Show();
        }

        protected override void Dispose(bool disposing)
        {
            // components holds the LayoutCache and any other designer components; the wizard
            // controls are released by base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. The three format options share radio group 1 and the two target
        /// types share group 2, so only one option per group can be checked. The order in
        /// mainWizard.Pages, not the order of the Controls.Add calls, sets the page sequence.
        /// bgRunImport is created with cancellation support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImport));
            this.mainWizard = new DevExpress.XtraWizard.WizardControl();
            this.pgWelcome = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.wpSelectFormat = new DevExpress.XtraWizard.WizardPage();
            this.labelX3 = new DevExpress.XtraEditors.LabelControl();
            this.chkImportXML = new DevExpress.XtraEditors.CheckEdit();
            this.labelX2 = new DevExpress.XtraEditors.LabelControl();
            this.chkImportCSV = new DevExpress.XtraEditors.CheckEdit();
            this.labelX1 = new DevExpress.XtraEditors.LabelControl();
            this.chkImportExcel = new DevExpress.XtraEditors.CheckEdit();
            this.wpSetTargetType = new DevExpress.XtraWizard.WizardPage();
            this.labelX4 = new DevExpress.XtraEditors.LabelControl();
            this.chkImportLeserdaten = new DevExpress.XtraEditors.CheckEdit();
            this.labelX5 = new DevExpress.XtraEditors.LabelControl();
            this.chkImportMediendaten = new DevExpress.XtraEditors.CheckEdit();
            this.wpSpalten = new DevExpress.XtraWizard.WizardPage();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.comUpdateFieldName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkUpdateExisting = new DevExpress.XtraEditors.CheckEdit();
            this.cmdLoadAssignment = new DevExpress.XtraEditors.SimpleButton();
            this.cmdSaveAssignment = new DevExpress.XtraEditors.SimpleButton();
            this.mainGrid = new DevExpress.XtraGrid.GridControl();
            this.mainView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colQuelle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZielspalte = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colComment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmdAuto = new DevExpress.XtraEditors.SimpleButton();
            this.wpImport = new DevExpress.XtraWizard.WizardPage();
            this.progressImport = new DevExpress.XtraEditors.ProgressBarControl();
            this.wpImportFileSettings = new DevExpress.XtraWizard.WizardPage();
            this.wpFinished = new DevExpress.XtraWizard.CompletionWizardPage();
            this.linkMedienKomplettieren = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.txtImportResult = new DevExpress.XtraEditors.MemoEdit();
            this.bgRunImport = new System.ComponentModel.BackgroundWorker();
            this.realPosition1 = new VeldaLin.BaseLib.Layout.Forms.LayoutCache(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.mainWizard)).BeginInit();
            this.mainWizard.SuspendLayout();
            this.wpSelectFormat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkImportXML.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImportCSV.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImportExcel.Properties)).BeginInit();
            this.wpSetTargetType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkImportLeserdaten.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImportMediendaten.Properties)).BeginInit();
            this.wpSpalten.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comUpdateFieldName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUpdateExisting.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            this.wpImport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressImport.Properties)).BeginInit();
            this.wpFinished.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtImportResult.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mainWizard
            // 
            this.mainWizard.Controls.Add(this.pgWelcome);
            this.mainWizard.Controls.Add(this.wpSelectFormat);
            this.mainWizard.Controls.Add(this.wpSetTargetType);
            this.mainWizard.Controls.Add(this.wpSpalten);
            this.mainWizard.Controls.Add(this.wpImport);
            this.mainWizard.Controls.Add(this.wpImportFileSettings);
            this.mainWizard.Controls.Add(this.wpFinished);
            this.mainWizard.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.mainWizard, "mainWizard");
            this.mainWizard.HeaderImage = ((System.Drawing.Image)(resources.GetObject("mainWizard.HeaderImage")));
            this.mainWizard.Image = ((System.Drawing.Image)(resources.GetObject("mainWizard.Image")));
            this.mainWizard.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.mainWizard.ImageWidth = 128;
            this.mainWizard.Name = "mainWizard";
            this.mainWizard.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.pgWelcome,
            this.wpSelectFormat,
            this.wpImportFileSettings,
            this.wpSetTargetType,
            this.wpSpalten,
            this.wpImport,
            this.wpFinished});
            this.realPosition1.SetRestoreLocation(this.mainWizard, false);
            this.mainWizard.SelectedPageChanging += new DevExpress.XtraWizard.WizardPageChangingEventHandler(this.mainWizard_SelectedPageChanging);
            this.mainWizard.CancelClick += new System.ComponentModel.CancelEventHandler(this.mainWizard_CancelClick);
            this.mainWizard.FinishClick += new System.ComponentModel.CancelEventHandler(this.mainWizard_FinishClick);
            this.mainWizard.HelpClick += new DevExpress.XtraWizard.WizardButtonClickEventHandler(this.mainWizard_HelpClick);
            this.mainWizard.CustomizeCommandButtons += new DevExpress.XtraWizard.WizardCustomizeCommandButtonsEventHandler(this.mainWizard_CustomizeCommandButtons);
            // 
            // pgWelcome
            // 
            resources.ApplyResources(this.pgWelcome, "pgWelcome");
            this.pgWelcome.Name = "pgWelcome";
            this.realPosition1.SetRestoreLocation(this.pgWelcome, false);
            // 
            // wpSelectFormat
            // 
            this.wpSelectFormat.Controls.Add(this.labelX3);
            this.wpSelectFormat.Controls.Add(this.chkImportXML);
            this.wpSelectFormat.Controls.Add(this.labelX2);
            this.wpSelectFormat.Controls.Add(this.chkImportCSV);
            this.wpSelectFormat.Controls.Add(this.labelX1);
            this.wpSelectFormat.Controls.Add(this.chkImportExcel);
            resources.ApplyResources(this.wpSelectFormat, "wpSelectFormat");
            this.wpSelectFormat.Name = "wpSelectFormat";
            this.realPosition1.SetRestoreLocation(this.wpSelectFormat, false);
            // 
            // labelX3
            // 
            this.labelX3.Appearance.Options.UseTextOptions = true;
            this.labelX3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelX3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.labelX3, "labelX3");
            this.labelX3.Name = "labelX3";
            this.realPosition1.SetRestoreLocation(this.labelX3, false);
            // 
            // chkImportXML
            // 
            resources.ApplyResources(this.chkImportXML, "chkImportXML");
            this.chkImportXML.Name = "chkImportXML";
            this.chkImportXML.Properties.Caption = resources.GetString("chkImportXML.Properties.Caption");
            this.chkImportXML.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkImportXML.Properties.RadioGroupIndex = 1;
            this.realPosition1.SetRestoreLocation(this.chkImportXML, false);
            this.chkImportXML.TabStop = false;
            // 
            // labelX2
            // 
            this.labelX2.Appearance.Options.UseTextOptions = true;
            this.labelX2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelX2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.labelX2, "labelX2");
            this.labelX2.Name = "labelX2";
            this.realPosition1.SetRestoreLocation(this.labelX2, false);
            // 
            // chkImportCSV
            // 
            resources.ApplyResources(this.chkImportCSV, "chkImportCSV");
            this.chkImportCSV.Name = "chkImportCSV";
            this.chkImportCSV.Properties.Caption = resources.GetString("chkImportCSV.Properties.Caption");
            this.chkImportCSV.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkImportCSV.Properties.RadioGroupIndex = 1;
            this.realPosition1.SetRestoreLocation(this.chkImportCSV, false);
            // 
            // labelX1
            // 
            this.labelX1.Appearance.Options.UseTextOptions = true;
            this.labelX1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelX1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.labelX1, "labelX1");
            this.labelX1.Name = "labelX1";
            this.realPosition1.SetRestoreLocation(this.labelX1, false);
            // 
            // chkImportExcel
            // 
            resources.ApplyResources(this.chkImportExcel, "chkImportExcel");
            this.chkImportExcel.Name = "chkImportExcel";
            this.chkImportExcel.Properties.Caption = resources.GetString("chkImportExcel.Properties.Caption");
            this.chkImportExcel.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkImportExcel.Properties.RadioGroupIndex = 1;
            this.realPosition1.SetRestoreLocation(this.chkImportExcel, false);
            this.chkImportExcel.TabStop = false;
            // 
            // wpSetTargetType
            // 
            this.wpSetTargetType.Controls.Add(this.labelX4);
            this.wpSetTargetType.Controls.Add(this.chkImportLeserdaten);
            this.wpSetTargetType.Controls.Add(this.labelX5);
            this.wpSetTargetType.Controls.Add(this.chkImportMediendaten);
            resources.ApplyResources(this.wpSetTargetType, "wpSetTargetType");
            this.wpSetTargetType.Name = "wpSetTargetType";
            this.realPosition1.SetRestoreLocation(this.wpSetTargetType, false);
            // 
            // labelX4
            // 
            this.labelX4.Appearance.Options.UseTextOptions = true;
            this.labelX4.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelX4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.labelX4, "labelX4");
            this.labelX4.Name = "labelX4";
            this.realPosition1.SetRestoreLocation(this.labelX4, false);
            // 
            // chkImportLeserdaten
            // 
            resources.ApplyResources(this.chkImportLeserdaten, "chkImportLeserdaten");
            this.chkImportLeserdaten.Name = "chkImportLeserdaten";
            this.chkImportLeserdaten.Properties.Caption = resources.GetString("chkImportLeserdaten.Properties.Caption");
            this.chkImportLeserdaten.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkImportLeserdaten.Properties.RadioGroupIndex = 2;
            this.realPosition1.SetRestoreLocation(this.chkImportLeserdaten, false);
            this.chkImportLeserdaten.TabStop = false;
            // 
            // labelX5
            // 
            this.labelX5.Appearance.Options.UseTextOptions = true;
            this.labelX5.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelX5.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.labelX5, "labelX5");
            this.labelX5.Name = "labelX5";
            this.realPosition1.SetRestoreLocation(this.labelX5, false);
            // 
            // chkImportMediendaten
            // 
            resources.ApplyResources(this.chkImportMediendaten, "chkImportMediendaten");
            this.chkImportMediendaten.Name = "chkImportMediendaten";
            this.chkImportMediendaten.Properties.Caption = resources.GetString("chkImportMediendaten.Properties.Caption");
            this.chkImportMediendaten.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkImportMediendaten.Properties.RadioGroupIndex = 2;
            this.realPosition1.SetRestoreLocation(this.chkImportMediendaten, false);
            // 
            // wpSpalten
            // 
            this.wpSpalten.Controls.Add(this.groupControl1);
            this.wpSpalten.Controls.Add(this.cmdLoadAssignment);
            this.wpSpalten.Controls.Add(this.cmdSaveAssignment);
            this.wpSpalten.Controls.Add(this.mainGrid);
            this.wpSpalten.Controls.Add(this.cmdAuto);
            resources.ApplyResources(this.wpSpalten, "wpSpalten");
            this.wpSpalten.Name = "wpSpalten";
            this.realPosition1.SetRestoreLocation(this.wpSpalten, false);
            // 
            // groupControl1
            // 
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.Controls.Add(this.comUpdateFieldName);
            this.groupControl1.Controls.Add(this.chkUpdateExisting);
            this.groupControl1.Name = "groupControl1";
            this.realPosition1.SetRestoreLocation(this.groupControl1, false);
            // 
            // comUpdateFieldName
            // 
            resources.ApplyResources(this.comUpdateFieldName, "comUpdateFieldName");
            this.comUpdateFieldName.Name = "comUpdateFieldName";
            this.comUpdateFieldName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comUpdateFieldName.Properties.Buttons"))))});
            this.comUpdateFieldName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.realPosition1.SetRestoreLocation(this.comUpdateFieldName, false);
            // 
            // chkUpdateExisting
            // 
            resources.ApplyResources(this.chkUpdateExisting, "chkUpdateExisting");
            this.chkUpdateExisting.Name = "chkUpdateExisting";
            this.chkUpdateExisting.Properties.Caption = resources.GetString("chkUpdateExisting.Properties.Caption");
            this.realPosition1.SetRestoreLocation(this.chkUpdateExisting, false);
            this.chkUpdateExisting.CheckedChanged += new System.EventHandler(this.chkUpdateExisting_CheckedChanged);
            // 
            // cmdLoadAssignment
            // 
            resources.ApplyResources(this.cmdLoadAssignment, "cmdLoadAssignment");
            this.cmdLoadAssignment.ImageOptions.Image = Symbole.Open;
            this.cmdLoadAssignment.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.cmdLoadAssignment.Name = "cmdLoadAssignment";
            this.realPosition1.SetRestoreLocation(this.cmdLoadAssignment, false);
            this.cmdLoadAssignment.Click += new System.EventHandler(this.cmdLoadAssignment_Click);
            // 
            // cmdSaveAssignment
            // 
            resources.ApplyResources(this.cmdSaveAssignment, "cmdSaveAssignment");
            this.cmdSaveAssignment.ImageOptions.Image = Symbole.Speichern;
            this.cmdSaveAssignment.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.cmdSaveAssignment.Name = "cmdSaveAssignment";
            this.realPosition1.SetRestoreLocation(this.cmdSaveAssignment, false);
            this.cmdSaveAssignment.Click += new System.EventHandler(this.cmdSaveAssignment_Click);
            // 
            // mainGrid
            // 
            resources.ApplyResources(this.mainGrid, "mainGrid");
            this.mainGrid.Cursor = System.Windows.Forms.Cursors.Default;
            this.mainGrid.MainView = this.mainView;
            this.mainGrid.Name = "mainGrid";
            this.mainGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1});
            this.realPosition1.SetRestoreLocation(this.mainGrid, false);
            this.mainGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mainView});
            // 
            // mainView
            // 
            this.mainView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colQuelle,
            this.colZielspalte,
            this.colComment});
            this.mainView.GridControl = this.mainGrid;
            this.mainView.Name = "mainView";
            this.mainView.OptionsView.ShowGroupPanel = false;
            this.mainView.OptionsView.ShowIndicator = false;
            // 
            // colQuelle
            // 
            resources.ApplyResources(this.colQuelle, "colQuelle");
            this.colQuelle.FieldName = "SourceColumn.DisplayName";
            this.colQuelle.Name = "colQuelle";
            this.colQuelle.OptionsColumn.AllowEdit = false;
            // 
            // colZielspalte
            // 
            resources.ApplyResources(this.colZielspalte, "colZielspalte");
            this.colZielspalte.ColumnEdit = this.repositoryItemComboBox1;
            this.colZielspalte.FieldName = "DestinationColumnName";
            this.colZielspalte.Name = "colZielspalte";
            // 
            // repositoryItemComboBox1
            // 
            resources.ApplyResources(this.repositoryItemComboBox1, "repositoryItemComboBox1");
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBox1.Buttons"))))});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // colComment
            // 
            resources.ApplyResources(this.colComment, "colComment");
            this.colComment.FieldName = "SourceColumn.Comment";
            this.colComment.Name = "colComment";
            this.colComment.OptionsColumn.AllowEdit = false;
            // 
            // cmdAuto
            // 
            resources.ApplyResources(this.cmdAuto, "cmdAuto");
            this.cmdAuto.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("cmdAuto.ImageOptions.Image")));
            this.cmdAuto.Name = "cmdAuto";
            this.realPosition1.SetRestoreLocation(this.cmdAuto, false);
            this.cmdAuto.Click += new System.EventHandler(this.cmdAuto_Click);
            // 
            // wpImport
            // 
            this.wpImport.Controls.Add(this.progressImport);
            resources.ApplyResources(this.wpImport, "wpImport");
            this.wpImport.Name = "wpImport";
            this.realPosition1.SetRestoreLocation(this.wpImport, false);
            // 
            // progressImport
            // 
            resources.ApplyResources(this.progressImport, "progressImport");
            this.progressImport.Name = "progressImport";
            this.realPosition1.SetRestoreLocation(this.progressImport, false);
            this.progressImport.ShowProgressInTaskBar = true;
            // 
            // wpImportFileSettings
            // 
            resources.ApplyResources(this.wpImportFileSettings, "wpImportFileSettings");
            this.wpImportFileSettings.Name = "wpImportFileSettings";
            this.realPosition1.SetRestoreLocation(this.wpImportFileSettings, false);
            // 
            // wpFinished
            // 
            this.wpFinished.AllowCancel = false;
            this.wpFinished.Controls.Add(this.linkMedienKomplettieren);
            this.wpFinished.Controls.Add(this.txtImportResult);
            this.wpFinished.Name = "wpFinished";
            resources.ApplyResources(this.wpFinished, "wpFinished");
            this.realPosition1.SetRestoreLocation(this.wpFinished, false);
            // 
            // linkMedienKomplettieren
            // 
            this.linkMedienKomplettieren.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.linkMedienKomplettieren, "linkMedienKomplettieren");
            this.linkMedienKomplettieren.Name = "linkMedienKomplettieren";
            this.realPosition1.SetRestoreLocation(this.linkMedienKomplettieren, false);
            this.linkMedienKomplettieren.HyperlinkClick += new DevExpress.Utils.HyperlinkClickEventHandler(this.linkMedienKomplettieren_HyperlinkClick);
            // 
            // txtImportResult
            // 
            resources.ApplyResources(this.txtImportResult, "txtImportResult");
            this.txtImportResult.Name = "txtImportResult";
            this.realPosition1.SetRestoreLocation(this.txtImportResult, false);
            // 
            // bgRunImport
            // 
            this.bgRunImport.WorkerReportsProgress = true;
            this.bgRunImport.WorkerSupportsCancellation = true;
            this.bgRunImport.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgRunImport_DoWork);
            this.bgRunImport.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgRunImport_RunWorkerCompleted);
            // 
            // realPosition1
            // 
            this.realPosition1.DoNotLoadLayout = false;
            this.realPosition1.DoNotSaveLayout = false;
            this.realPosition1.Parent = this;
            // 
            // frmImport
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mainWizard);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = Symbole.VeldaLin;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmImport";
            this.PreventClosingIfBusy = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmImport_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.mainWizard)).EndInit();
            this.mainWizard.ResumeLayout(false);
            this.wpSelectFormat.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkImportXML.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImportCSV.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImportExcel.Properties)).EndInit();
            this.wpSetTargetType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkImportLeserdaten.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImportMediendaten.Properties)).EndInit();
            this.wpSpalten.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comUpdateFieldName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUpdateExisting.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            this.wpImport.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressImport.Properties)).EndInit();
            this.wpFinished.ResumeLayout(false);
            this.wpFinished.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtImportResult.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraWizard.WizardControl mainWizard;
        private DevExpress.XtraWizard.WelcomeWizardPage pgWelcome;
        private DevExpress.XtraWizard.WizardPage wpSelectFormat;
        private DevExpress.XtraEditors.CheckEdit chkImportExcel;
        private DevExpress.XtraEditors.LabelControl labelX1;
        private DevExpress.XtraEditors.LabelControl labelX2;
        private DevExpress.XtraEditors.CheckEdit chkImportCSV;
        private DevExpress.XtraEditors.LabelControl labelX3;
        private DevExpress.XtraEditors.CheckEdit chkImportXML;
        /// <summary>
        /// Empty at design time; mainWizard_SelectedPageChanging puts the chosen tableBase editor
        /// in it.
        /// </summary>
        private DevExpress.XtraWizard.WizardPage wpImportFileSettings;
        private DevExpress.XtraWizard.WizardPage wpSetTargetType;
        private DevExpress.XtraEditors.LabelControl labelX4;
        private DevExpress.XtraEditors.CheckEdit chkImportLeserdaten;
        private DevExpress.XtraEditors.LabelControl labelX5;
        private DevExpress.XtraEditors.CheckEdit chkImportMediendaten;
        private DevExpress.XtraWizard.WizardPage wpSpalten;
        private DevExpress.XtraEditors.SimpleButton cmdAuto;
        private DevExpress.XtraWizard.WizardPage wpImport;
        /// <summary>
        /// Runs bgRunImport_DoWork off the UI thread; its IsBusy state decides how FormClosing
        /// behaves.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bgRunImport;
        private DevExpress.XtraWizard.CompletionWizardPage wpFinished;
        private DevExpress.XtraEditors.MemoEdit txtImportResult;
        private VeldaLin.BaseLib.Layout.Forms.LayoutCache realPosition1;
        private DevExpress.XtraEditors.ProgressBarControl progressImport;
        private DevExpress.XtraGrid.GridControl mainGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView mainView;
        private DevExpress.XtraGrid.Columns.GridColumn colQuelle;
        private DevExpress.XtraGrid.Columns.GridColumn colZielspalte;
        /// <summary>
        /// Dropdown editor for the Zielspalte column, holding SourceDataColumn items built by
        /// GenerateImportDataDropDown.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.CheckEdit chkUpdateExisting;
        private DevExpress.XtraEditors.SimpleButton cmdSaveAssignment;
        private DevExpress.XtraEditors.SimpleButton cmdLoadAssignment;
        private DevExpress.XtraGrid.Columns.GridColumn colComment;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        /// <summary>
        /// Lookup field for update mode; its items are refilled per target type whenever the column
        /// page is entered.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comUpdateFieldName;
        private DevExpress.XtraEditors.HyperlinkLabelControl linkMedienKomplettieren;
        private System.ComponentModel.IContainer components = null;
    }
}
