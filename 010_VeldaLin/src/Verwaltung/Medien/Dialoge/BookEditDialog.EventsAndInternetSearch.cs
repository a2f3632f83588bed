/*
 * Event handlers and helpers for the book edit dialog. They cover page and label printing, keyword
 * assignment, the lock and departure state, favorites, the borrower search and an ISBN-based
 * internet lookup. Most actions that need a database record first call EnsureSaved(false, false)
 * and continue only when it returns true, so they work with a stored record and its ID. Field
 * edits mark the form dirty through DataChanged, and some edits skip this while
 * DisableTextChangedEvents is set. The internet lookup runs in four steps. StartInternetsuche
 * checks the ISBN. LoadBookDataFromInternet shows a wait control and starts an asynchronous
 * search. ServerObjectOnProviderFinished applies the best result on the UI thread, mostly into
 * empty fields. SaveAfterIsbnDataDownload then saves, runs the follow-up tasks and stores a
 * pending cover image.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.Xpo;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Nodes.Operations;
using VeldaLin.BaseLib.Controls;
using VeldaLin.BaseLib.Controls.Dialogs;
using VeldaLin.BaseLib.Helpers.Ausleihe;
using VeldaLin.BaseLib.Helpers.Threading;
using VeldaLin.BaseLib.ImageTools;
using VeldaLin.BaseLib.Singleton;
using VeldaLin.Configuration;
using VeldaLin.Data.XPO;
using VeldaLin.Data.XPO.ISBN;
using VeldaLin.Dialoge.Filter.Dialoge;
using VeldaLin.Dialoge.Filter.Klassen;
using VeldaLin.Formats.SearchProvider;
using VeldaLin.ReportBase;
using VeldaLin.Verwaltung.Berichte.Etiketten;
using VeldaLin.Verwaltung.Medien.Dialoge;
using VeldaLin.BaseLib.Helpers;
using VeldaLin.BaseLib.ErrorHandling;
using VeldaLin.BaseLib.Controls.Forms;
using DevExpress.Xpo.DB;
using System.IO;
using System.Diagnostics;
using VeldaLin.Web.Antolin;
using VeldaLin.Formats.SearchFormats;
using VeldaLin.Web.Suche;
using VeldaLin.Modules;
using VeldaLin.Modules.Globals;

namespace VeldaLin.Verwaltung.Medien.Dialoge
{
    internal partial class BookEditDialog : VeldaLinBaseForm
    {
        #region events

        /// <summary>
        /// Prints the page for the current medium only. The report template Medienseite.repx is
        /// looked up in the configured report folder, and a missing file ends with an error box.
        /// Nothing is printed if EnsureSaved fails.
        /// </summary>
        private void cmdPrintPage_Click(object sender, EventArgs e)
        {
            if (EnsureSaved(false, false))
            {
                var reportFilename = Path.Combine(Manager.Settings.BasePathBerichte, "Medienseite.repx");
                if (!File.Exists(reportFilename))
                {
                    VeldaLinMessageBox.Show(this,
                            "Die Berichts-Vorlage für die Medienseite konnte nicht gefunden werden.", "Fehlende Vorlage",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    using (var report = XtraReport.FromFile(reportFilename, true))
                    {
                        // The data source and the report filter both get a one-element list
                        // holding the current record's ID, so the preview contains just this
                        // medium.
                        var list = new List<int> { _dataSource.ID };
                        using (var rda = new ReportDataSource(list, reportFilterType.Medium))
                        {
                            rda.PublishDataToXtraReport(report);

                            var helper = new ReportHelper(report);
                            helper.AppendFilterMedien(new List<int> { _dataSource.ID });

                            using (var reportPrintTool = new ReportPrintTool(report))
                            {
                                reportPrintTool.ShowPreviewDialog();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Passes the key to KeyHandler and uses its result as e.Handled. When KeyHandler returns
        /// true, the list view does no further processing of the key.
        /// </summary>
        private void listView1_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = KeyHandler(e.KeyCode);
        }

        /// <summary>
        /// Shared change handler for input controls. Changes made while DisableTextChangedEvents is
        /// true do not mark the record as changed.
        /// </summary>
        private void InputCtrlChanged(object sender, EventArgs e)
        {
            if (!DisableTextChangedEvents)
            {
                DataChanged = true;
            }
        }

        /// <summary>
        /// Quick-prints a label for the saved medium. The Etikettiert flag is set and saved, and
        /// the form is redisplayed, only when QuickPrint returns true. Any exception goes to the
        /// error handler with a label-printing caption, and the record is left as it was.
        /// </summary>
        private void cmdEtikett_Click(object sender, EventArgs e)
        {
            if (EnsureSaved(false, false))
            {
                try
                {
                    if (QuickPrintHelper.QuickPrint(reportFilterType.Medium, _dataSource.ID))
                    {
                        _dataSource.Etikettiert = true;
                        _dataSource.Save();
                        DisplayData();
                    }
                }
                catch (Exception ex)
                {
                    // Fehler beim Etikettieren
                    ErrorHandler.HandleCatchedException(ex, false, "Fehler beim Etiketten-Druck", false, "OK", "");
                }
            }
        }

        /// <summary>
        /// Unlike InputCtrlChanged, this marks the record changed even while
        /// DisableTextChangedEvents is set.
        /// </summary>
        private void txtNotiz_TextChanged(object sender, EventArgs e)
        {
            DataChanged = true;
        }

        /// <summary>
        /// The record is marked changed on every value change, whether or not the cache was
        /// updated.
        /// </summary>
        private void verliehenVon_ValueChanged(object sender, EventArgs e)
        {
            if (AusleiheCache != null && verliehenVon.EditValue is DateTime von)
            {
                // The lending cache is kept in step with the date picker. Only a DateTime value is
                // copied; a cleared field leaves the cached date as it is.
                AusleiheCache.AusleiheVon = von;
            }

            DataChanged = true;
        }

        /// <summary>
        /// The dialog is placed at the tree's half width and half height, measured from this form's
        /// client origin and converted to screen coordinates. For example, a 400×300 tree gives
        /// client point (200,150). The keyword IDs the user picks arrive through OnGetObjects while
        /// ShowDialog is running.
        /// </summary>
        private void cmdAddKeyword_Click(object sender, EventArgs e)
        {
            if (EnsureSaved(false, false))
            {
                using (var filterDialog = new frmComboBoxFilter { Location = PointToScreen(new Point(treeStichworte.Width / 2, treeStichworte.Height / 2)) })
                {
                    filterDialog.OnGetObjects += filterDialog_OnGetObjects;
                    filterDialog.ShowDialog(ComboFilterDialogType.Stichworte, "", this);
                }
            }
        }

        /// <summary>
        /// Handles each picked keyword in turn. The keyword is loaded by key, the user is asked
        /// whether to include its parents and its children, and it is assigned through
        /// DataLayer.StichwortZuweisen. The questions are asked per keyword, so picking three
        /// keywords that have parents gives three parent questions. The grids are refreshed once,
        /// after all keywords are handled.
        /// </summary>
        private void filterDialog_OnGetObjects(object sender, getObjectEventArgs e)
        {
            if (e.List != null && e.List.Count > 0)
            {
                // Each element of e.List is cast to int, so the list has to hold boxed int keyword
                // IDs.
                foreach (int s in e.List)
                {
                    var dboKeyword = DataSession.GetObjectByKey<dboStichwort>(s);
                    var addParents = false;
                    var addChildren = false;

                    if (dboKeyword.ParentKeyword is not null)
                    {
                        addParents = VeldaLinMessageBox.Show(this, "Sollen alle Eltern-Schlagwörter bis zur 1. Ebene ebenfalls übernommen werden?", "Rekursives Hinzufügen", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
                    }

                    if (dboKeyword.ChildrenKeyword is not null && dboKeyword.ChildrenKeyword.Any())
                    {
                        addChildren = VeldaLinMessageBox.Show(this, "Sollen die nachfolgenden Kind-Elemente ebenfalls übernommen werden?", "Rekursives Hinzufügen", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
                    }

                    if (dboKeyword is not null)
                    {
                        // A false result from StichwortZuweisen means the keyword is already
                        // linked to this medium. It is reported through the error handler, and the
                        // loop goes on with the next keyword.
                        if (!DataLayer.StichwortZuweisen(_dataSource, dboKeyword, DataSession, addParents, addChildren))
                        {
                            var exception = new ArgumentException(string.Format("Das Stichwort \"{0}\" ist bereits mit dem Medium verknüpft.", dboKeyword.Name));
                            ErrorHandler.HandleCatchedException(exception, false, "Stichwort bereits verknüpft", false, "&OK", "");
                        }
                    }
                }

                RefreshGrids(false);
            }
        }

        /// <summary>
        /// Removes the keyword links selected in the tree after a confirmation. Nothing happens
        /// when the selection is empty.
        /// </summary>
        private void cmdRemoveKeyword_Click(object sender, EventArgs e)
        {
            if (treeStichworte.Selection is not null && treeStichworte.Selection.Count > 0)
            {
                // Singular and plural texts are chosen by the selection count. For example, three
                // selected rows give "Es sind 3 Datensätze ausgewählt. Datensätze löschen?".
                var message = treeStichworte.Selection.Count == 1
                    ? "Es wurde ein Datensatz gewählt. Datensatz löschen?"
                    : $"Es sind {treeStichworte.Selection.Count} Datensätze ausgewählt. Datensätze löschen?";

                var title = treeStichworte.Selection.Count == 1
                    ? "Einen Datensatz löschen?"
                    : $"{treeStichworte.Selection.Count} Datensätze löschen?";

                var result = VeldaLinMessageBox.Show(this, message, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    // All selected records are collected first, so the tree selection is not
                    // enumerated while the removals change the data.
                    var deleteTags = new List<dboStichworteBook>();
                    foreach (TreeListNode n in treeStichworte.Selection)
                    {
                        deleteTags.Add((dboStichworteBook)treeStichworte.GetDataRecordByNode(n));
                    }

                    foreach (var tag in deleteTags)
                    {
                        // Each removal has its own try block. A failing keyword shows an error
                        // box, and the remaining keywords are still removed.
                        try
                        {
                            if (tag is not null)
                            {
                                DataLayer.StichwortEntfernen(_dataSource, tag.Stichwort, DataSession);
                            }
                        }
                        catch (Exception ex)
                        {
                            VeldaLinMessageBox.Show(this, $"Das Stichwort konnte nicht gelöscht werden.\n{ex}", "Datenbankfehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }

                    RefreshGrids(false);
                }
            }
        }

        /// <summary>
        /// Locking disables the loan group and shows the checkbox in red. A departure date and a
        /// reason naming the current user and today's date are written only when no departure date
        /// exists yet. An existing date and reason are kept. Unlocking re-enables the loan group
        /// but does not clear the date or the reason.
        /// </summary>
        private void chkMediumGesperrt_CheckedChanged(object sender, EventArgs e)
        {
            DataChanged = true;
            groupVerliehen.Enabled = !chkMediumGesperrt.Checked;
            if (chkMediumGesperrt.Checked)
            {
                if (dateAbgang.EditValue is null)
                {
                    dateAbgang.EditValue = DateTime.Now;
                    txtGrundAbgang.Text = $"Medium wurde von {Manager.UserName} am {DateTime.Now.ToShortDateString()} gesperrt.";
                }
            }
            chkMediumGesperrt.ForeColor = chkMediumGesperrt.Checked ? Color.Red : Color.Black;
        }

        /// <summary>
        /// Any change of this checkbox clears the loaned checkbox, on checking and on unchecking
        /// alike. The date and reason fields are enabled only while the checkbox is checked, and an
        /// empty date is filled with today.
        /// </summary>
        private void chkAbgang_CheckedChanged(object sender, EventArgs e)
        {
            chkVerliehen.Checked = false;

            dateAbgang.Enabled = txtGrundAbgang.Enabled = chkAbgang.Checked;

            if (chkAbgang.Checked && dateAbgang.EditValue is null) dateAbgang.DateTime = DateTime.Today;
        }

        /// <summary>
        /// Shows the last-change history of the record after it has been saved.
        /// </summary>
        private void cmdTrackLastChange_Click(object sender, EventArgs e)
        {
            if (EnsureSaved(false, false))
            {
                using (var frm = new frmLastChange(_dataSource))
                {
                    frm.ShowDialog(this);
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Starts loading the field definitions whose Modul is "Buch" without waiting for them. The
        /// results are delivered to the LoadedZusatzfelder callback.
        /// </summary>
        private void StartLoadZusatzfelder()
        {
            DataSession.GetObjectsAsync(DataSession.GetClassInfo<dboFieldDefinition>()
                , new BinaryOperator("Modul", "Buch")
                , null, // sorting
                0, // topSelectedRecords
                false, // selectDeleted
                true, // force
                LoadedZusatzfelder);
        }

        /// <summary>
        /// zentrale Initialisierung für reuse der Form
        /// </summary>
        private void InitDialog()
        {
            // The inventory number can't be edited while the settings generate inventory numbers.
            // The security extender is refreshed for this control right after the change.
            txtInventarNummer.Properties.ReadOnly = Manager.Settings.InventarNummernGenerieren;
            securityMenuExtender1.ForceRefreshOfControl(txtInventarNummer);
            StartLoadZusatzfelder();
            DisplayData();
            gridExemplare.ExpandAllGroups();
        }

        /// <summary>
        /// Starts initialisation on a background thread so the Shown event returns at once.
        /// </summary>
        private void frmEditBook_Shown(object sender, EventArgs e)
        {
            ThreadingHelper.Start(StartInitDialog);
        }

        /// <summary>
        /// The progress display starts on the background thread. Then InitDialog runs, and the
        /// progress display is stopped, inside ExecuteThreadSafe, because InitDialog works on the
        /// form's controls.
        /// </summary>
        private void StartInitDialog()
        {
            StartWorkingProgress("Daten werden geladen", 100);
            SafeInvokeContext.ExecuteThreadSafe(() =>
            {
                InitDialog();
                StopWorkingProgress("Daten werden geladen");
            });
        }

        /// <summary>
        /// CloseDialogAfterSave decides whether a successful save redisplays the data or closes the
        /// form. When the save fails, the form stays open with the user's edits.
        /// </summary>
        private void cmdSave_Click(object sender, EventArgs e)
        {
            if (!CloseDialogAfterSave)
            {
                if (SaveData())
                    DisplayData();
            }
            else
            {
                if (SaveData())
                    Close();
            }
        }

        /// <summary>
        /// Opens the completion/merge form for this record as a non-modal MDI child of the same
        /// parent. A record saved in that form reloads this book. When that form closes, both
        /// handlers are detached again.
        /// </summary>
        private void btnKomplettierung_Click(object sender, EventArgs e)
        {
            if (EnsureSaved(false, false))
            {
                var idl = new List<int> { _dataSource.ID };

                var frm = new frmDiffMerge(idl) { MdiParent = MdiParent };
                frm.FormClosed += onlineMerge_FormClosed;
                frm.RecordSaved += OnlineMerge_RecordSaved;
                frm.Show();
            }
        }

        private void OnlineMerge_RecordSaved(object sender, EventArgs e)
        {
            ReloadBook();
        }

        /// <summary>
        /// The sender is cast with as. A sender that is not a frmDiffMerge gives null, and the
        /// resulting exception ends in the warning log.
        /// </summary>
        private void onlineMerge_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Any exception from detaching the handlers is only logged.
                var merge = sender as frmDiffMerge;
                merge.FormClosed -= onlineMerge_FormClosed;
                merge.RecordSaved -= OnlineMerge_RecordSaved;
            }
            catch (Exception ex)
            {
                Manager.LogWarning(nameof(BookEditDialog), "onlineMerge_FormClosed", ex);
            }
        }

        /// <summary>
        /// Opens the Antolin detail page for the record's AntolinID in the external browser. A
        /// failure to start is logged as an error and shown to the user. The outer catch logs
        /// anything thrown inside that error handling as a warning.
        /// </summary>
        private void cmdOpenAntolin_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    Process.Start(string.Format(@"http://www.antolin.de/all/bookdetail.jsp?book_id={0}", _dataSource.AntolinID));
                }
                catch (Exception ex)
                {
                    Manager.LogError(nameof(BookEditDialog), "cmdOpenAntolin_Click", ex);
                    VeldaLinMessageBox.Show(this, "Externer Browser konnte nicht geöffnet werden.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                Manager.LogWarning(nameof(BookEditDialog), "cmdOpenAntolin_Click", ex);
            }
        }

        /// <summary>
        /// The favorite state is stored, and the button image switched, only after a successful
        /// save. If EnsureSaved fails, the button stays checked or unchecked, but neither the
        /// favorite nor the image is updated.
        /// </summary>
        private void cmdAddFavorite_CheckedChanged(object sender, EventArgs e)
        {
            if (EnsureSaved(false, false))
            {
                Globals.SetFavorite(_dataSource.ID, cmdAddFavorite.Checked);

                cmdAddFavorite.Image = cmdAddFavorite.Checked ? Symbole.Schlagwort : Symbole.SternLeer;
            }
        }

        /// <summary>
        /// Places the shared ComboFilter at the screen position of the borrower text box and tags
        /// the request with "CheckLeiher". It opens the borrower filter with the current text as
        /// the initial search.
        /// </summary>
        private void cmdSearchLeiher_Click(object sender, EventArgs e)
        {
            ComboFilter.Top = groupVerliehen.PointToScreen(txtVerliehenAn.Location).Y;
            ComboFilter.Left = groupVerliehen.PointToScreen(txtVerliehenAn.Location).X;
            ComboFilter.Tag = "CheckLeiher";

            ComboFilter.ShowDialog(ComboFilterDialogType.Leiher, txtVerliehenAn.Text, this);
        }

        /// <summary>
        /// A user edit clears whatever txtVerliehenAn.Tag held and marks the record changed.
        /// InputCtrlChanged then applies the same DisableTextChangedEvents check again.
        /// </summary>
        private void txtLeiher_TextChanged(object sender, EventArgs e)
        {
            if (!DisableTextChangedEvents)
            {
                txtVerliehenAn.Tag = null;

                DataChanged = true;
            }

            InputCtrlChanged(sender, e);
        }

        #endregion

        #region Internetsuche

        /// <summary>
        /// An empty ISBN starts no search. For an ISBN that fails the type check, the search goes
        /// ahead only if the user answers Yes. The provider is taken from the settings.
        /// </summary>
        private void StartInternetsuche()
        {
            if (!string.IsNullOrEmpty(Grunddaten.Isbn))
            {
                if (ISBN.CheckISBNType(Grunddaten.Isbn) == IsbnCodeType.Invalid)
                {
                    if (VeldaLinMessageBox.Show(this, "Es wurde eine ungültige ISBN-Nummer eingegeben. Onlinesuche fortfahren?", "ISBN-Suche mit ungültiger Nummer?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                        return;
                }

                LoadBookDataFromInternet(Globals.GetSearchProviderFromSettingsXpo());
            }
        }

        /// <summary>
        /// Adds a cancellable wait control on top of this form. It then starts an asynchronous
        /// search with the chosen provider, the fallback provider from the settings, the ISBN
        /// formatted as ISBN-13 and the media type derived from the current text. Limit is set to
        /// 1. The result arrives in ServerObjectOnProviderFinished.
        /// </summary>
        private void LoadBookDataFromInternet(Configuration.SearchProviderFactoryType factoryType)
        {
            ISBNWartedialog = new waitControl(this, true)
            {
                Text = "Kontaktiere Datenanbieter",
                Visible = true
            };

            ISBNWartedialog.OnCancel += ISBNWartedialog_OnCancel;

            Controls.Add(ISBNWartedialog);
            ISBNWartedialog.BringToFront();
            SearchProvider = new MediaDataSearchObject(factoryType, SearchProviderMediaType.Buch, Globals.GetFallbackSearchProviderFromSettings())
            {
                ISBN = ISBN.FormatIsbn(Grunddaten.Isbn, IsbnFormatType.Isbn13),
                Medientyp = Globals.GetMediaTypeFromString(Grunddaten.Medientyp)
            };
            SearchProvider.OnProviderFinished += ServerObjectOnProviderFinished;
            SearchProvider.Limit = 1;
            SearchProvider.StartSearchAsync();
        }

        /// <summary>
        /// The finish handler is detached before CancelAsync, so a result that arrives late is not
        /// applied. The wait control is hidden and disposed on the UI thread, and the main window
        /// is brought to the foreground.
        /// </summary>
        private void ISBNWartedialog_OnCancel(object sender, EventArgs e)
        {
            if (SearchProvider is not null)
            {
                SearchProvider.OnProviderFinished -= ServerObjectOnProviderFinished;
                SearchProvider.CancelAsync();
            }

            if (ISBNWartedialog is not null)
            {
                SafeInvokeContext.ExecuteThreadSafe(() =>
                {
                    ISBNWartedialog.Visible = false;
                    ISBNWartedialog.Dispose();
                    NativeMethods.SetForegroundWindow(VeldaLin.Main.frmMain.MainForm.Handle);
                });
            }
        }

        private void ServerObjectOnProviderFinished(object sender, ProviderFinishedEventArgs e)
        {
            // When neither the wait control nor this form still has a valid window handle, the
            // result is dropped.
            if (!Globals.ValidWindowHandle(ISBNWartedialog) && !Globals.ValidWindowHandle(this))
            {
                return;
            }

            SafeInvokeContext.ExecuteThreadSafe(() =>
            {
                if (ISBNWartedialog is not null)
                {
                    ISBNWartedialog.Text = "Daten erhalten";
                }

                if (e.Success)
                {
                    // Picks the result with the highest Quality. The list is sorted ascending and
                    // the last entry taken. For example, qualities 2, 5 and 3 sort to 2, 3, 5, so
                    // the entry with 5 is used. Because OrderBy is stable, the last of several
                    // equal top values wins.
                    var ordered = e.Mediendaten.OrderBy(data => data.Quality).ToList();
                    TransferData data = ordered.Last();
                    if (string.IsNullOrEmpty(Grunddaten.Titel))
                    {
                        Grunddaten.Titel = data.Titel;
                    }
                    if (string.IsNullOrEmpty(Grunddaten.Untertitel))
                    {
                        Grunddaten.Untertitel = data.Untertitel;
                    }

                    // The author is replaced when it is empty, or when it holds "keine Angabe" and
                    // the result has an author. The related lookup record is then searched for or
                    // inserted. Verlag and Bereich below follow the same rule.
                    if (string.IsNullOrEmpty(Grunddaten.Autor) ||
                        (Grunddaten.Autor == "keine Angabe" && !string.IsNullOrEmpty(data.Autor)))
                    {
                        Grunddaten.Autor = data.Autor;
                        Grunddaten.SearchOrInsertAuthor(true);
                    }

                    if (string.IsNullOrEmpty(Grunddaten.Verlag) ||
                        (Grunddaten.Verlag == "keine Angabe" && !string.IsNullOrEmpty(data.Verlag)))
                    {
                        Grunddaten.Verlag = data.Verlag;
                        Grunddaten.SearchOrInsertVerlag(true);
                    }

                    if (string.IsNullOrEmpty(Grunddaten.Bereich) ||
                        (Grunddaten.Bereich == "keine Angabe" && !string.IsNullOrEmpty(data.Bereich)))
                    {
                        Grunddaten.Bereich = data.Bereich;
                        Grunddaten.SearchOrInsertBereich(true);
                    }

                    // The fields from here up to the note are filled only when they are empty, so
                    // values the user has entered are kept.
                    if (string.IsNullOrEmpty(Grunddaten.Seitenzahl))
                        Grunddaten.Seitenzahl = data.Seitenanzahl;
                    if (string.IsNullOrEmpty(Grunddaten.Erscheinungsjahr))
                        Grunddaten.Erscheinungsjahr = data.Veröffentlichung;

                    if (string.IsNullOrEmpty(Grunddaten.Auflage))
                        Grunddaten.Auflage = data.Auflage;
                    if (string.IsNullOrEmpty(Grunddaten.Preis))
                        Grunddaten.Preis = data.Preis;

                    if (string.IsNullOrEmpty(Grunddaten.Publikationsort))
                        Grunddaten.Publikationsort = data.Publikationsort;

                    if (txtNotiz.RawTextLength == 0)
                    {
                        txtNotiz.Text = data.Notiz;
                    }

                    // Unlike the fields above, the media type is overwritten whenever the result
                    // supplies one.
                    if (!string.IsNullOrEmpty(data.Medientyp))
                    {
                        Grunddaten.Medientyp = data.Medientyp;
                        Grunddaten.SearchOrInsertMedientyp(true);
                    }

                    // The access date, the data source, the Signatur field, the age group and the
                    // ISBN fields below are set from any successful result, even when they already
                    // hold a value. The Signatur field is set even to an empty value.
                    dateZugang.EditValue = DateTime.Now;
                    txtDatenquelle.Text = data.Bezugsquelle;

                    if (string.IsNullOrEmpty(Grunddaten.Seitenzahl))
                        Grunddaten.Seitenzahl = data.Seitenanzahl;
                    Grunddaten.Signatur = data.Signatur;
                    if (string.IsNullOrEmpty(Grunddaten.Zusatzfeld))
                        Grunddaten.Zusatzfeld = data.Zusatz;
                    if (string.IsNullOrEmpty(Benutzerfelder.Zusatzfeld2))
                        Benutzerfelder.Zusatzfeld2 = data.Zusatzfeld2;

                    if (string.IsNullOrEmpty(Systemfelder.Benutzerbarcode))
                        Systemfelder.Benutzerbarcode = data.Barcode;

                    if (!string.IsNullOrEmpty(data.Altersgruppe))
                    {
                        Systemfelder.Altersstufe = data.Altersgruppe;
                        Systemfelder.SearchOrInsertAltersstufe(true);
                    }

                    if (!string.IsNullOrEmpty(data.ISBN))
                    {
                        Grunddaten.IsbnTypeContainer.ISBN10 = data.ISBN;
                    }

                    if (!string.IsNullOrEmpty(data.ISBN13))
                    {
                        Grunddaten.IsbnTypeContainer.ISBN13 = data.ISBN13;
                    }

                    // The URL is taken only when it is present and at most 255 characters long. A
                    // 300-character URL, for example, leaves Erweitert.Url unchanged.
                    if (data.Url is not null && data.Url.Length <= 255)
                        Erweitert.Url = data.Url;
                    if (string.IsNullOrEmpty(txtNotiz.Text))
                        txtNotiz.Text = data.Notiz;

                    // Saving and the follow-up tasks run inside this UI-thread block, after all
                    // fields are filled.
                    SaveAfterIsbnDataDownload();
                }
            });
            if (ISBNWartedialog is not null)
            {
                ISBNWartedialog.Text = "Datensuche abgeschlossen";
            }

            // The wait control is removed on the UI thread after every finished search, whether it
            // succeeded or failed.
            if (ISBNWartedialog is not null)
            {
                SafeInvokeContext.ExecuteThreadSafe(() =>
                {
                    ISBNWartedialog.Visible = false;
                    ISBNWartedialog.Dispose();
                    NativeMethods.SetForegroundWindow(VeldaLin.Main.frmMain.MainForm.Handle);
                });

            }

            // On failure, the form is repainted and a hint box is shown after the wait control has
            // been removed.
            if (!e.Success)
            {
                SafeInvokeContext.ExecuteThreadSafe(() =>
                {
                    Refresh();
                    VeldaLinMessageBox.Show("Zum gewählten Medium konnten leider keine Informationen abgerufen werden", Strings.StringHint, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                });
            }
        }

        /// <summary>
        /// The Antolin cache is created on first access and reused for later ISBN follow-up tasks
        /// of this dialog instance.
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
        /// Runs only after a successful save. When the label quick print is enabled in the
        /// settings, the user is asked on the UI thread whether to print one. The ISBN tasks then
        /// run with the Antolin check from the settings and the shared cache, and the book is
        /// reloaded. Exceptions from the tasks are reported, and the method continues with
        /// DisplayData. A pending cover image is stored in the medium's image cache by GUID, and
        /// the image is loaded after another successful save. The pending image is cleared at the
        /// end in every case.
        /// </summary>
        private void SaveAfterIsbnDataDownload()
        {
            if (SaveData())
            {
                try
                {
                    var isbnTask = new IsbnErfassungsTask
                    {
                        InvokeObject = this
                    };

                    var doSchnelldruck = false;
                    if (Manager.Settings.EtikettenSchnelldruckIsbnErfassung)
                    {
                        SafeInvokeContext.ExecuteThreadSafe(() =>
                        {
                            doSchnelldruck = VeldaLinMessageBox.Show(this, "Soll jetzt ein Etikett für das soeben erfasste Medium gedruckt werden?", Strings.StringHint, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
                        });
                    }

                    // Quick print is requested only when the setting is on and the user answered
                    // Yes. When the setting is off, doSchnelldruck stays false.
                    isbnTask.DoTasks(_dataSource, false, false
                        , Manager.Settings.EtikettenSchnelldruckIsbnErfassung & doSchnelldruck
                        , Manager.Settings.AntolinAbgleichAktiv
                        , Cache);

                    ReloadBook();
                }
                catch (Exception exception)
                {
                    ErrorHandler.HandleCatchedException(exception, false, "", true, "&OK", "");
                }

                DisplayData();
                if (_tempCoverImage is not null)
                {
                    using (var cache = new ImageCacheMedien(_dataSource.GUID))
                    {
                        cache.Bilddatei = _tempCoverImage;
                        cache.Save(Manager.Settings.JpgQuality);
                    }
                    if (SaveData())
                    {
                        LoadImage();
                    }
                }
            }
            _tempCoverImage = null;
        }
        #endregion
    }
}
