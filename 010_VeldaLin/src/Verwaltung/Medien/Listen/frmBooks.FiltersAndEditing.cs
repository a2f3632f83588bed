/*
 * Drives the actions of the media list grid: printing or exporting a media page report, building
 * filter menus, deleting, printing reports, duplicating media, enabling toolbar items by selection
 * and opening edit windows. Most actions turn the selected grid rows into a list of book IDs,
 * skipping rows that are not books. That list then goes to a report data source, the print helper,
 * or a separate Session that reloads each book by key. Every filter menu button ends in SetFilter
 * with a criteria object: one parsed from a saved query string, or one built by QueryHelper from a
 * keyword ID, media type ID or borrower class. Deletion runs on a new thread, and duplication
 * wraps its dialogs and UI changes in SafeInvokeContext.ExecuteThreadSafe. Both end by calling
 * LoadListe so the grid shows the database state.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using VeldaLin.BaseLib.Controls;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.BaseLib.ImageTools;
using VeldaLin.BaseLib.Layout.GridHelper;
using VeldaLin.BaseLib.Singleton;
using VeldaLin.Data.XPO;
using VeldaLin.Modules.Signaturen;
using VeldaLin.ReportBase;
using VeldaLin.BaseLib.Helpers.Query;
using VeldaLin.BaseLib.ErrorHandling;
using VeldaLin.Configuration;
using VeldaLin.Modules.Reports;
using VeldaLin.Kundenfunktionen;
using VeldaLin.Kundenfunktionen.Signaturen;
using System.Windows.Forms.VisualStyles;
using VeldaLin.Verwaltung.Medien.Listen;
using DevExpress.XtraGrid.Blending;

namespace VeldaLin.Verwaltung.Medien.Listen
{
    internal partial class frmBooks : VeldaLinBaseForm
    {

        /// <summary>
        /// Format selects the output. A null or empty value opens a print preview, and "pdf" in any
        /// letter case asks for a file name and exports. Any other value only binds the data to the
        /// report. With no row selected the method returns without a message.
        /// </summary>
        private void PrintMedienseite(string Format)
        {
            if (GridHelper.HasRowSelected(gridBooks))
            {
                // The template is looked up by fixed file name in the configured report folder. If
                // it is missing, only an error box is shown.
                var medienseite_path = Path.Combine(Manager.Settings.BasePathBerichte, "Medienseite.repx");
                if (File.Exists(medienseite_path))
                {
                    // The loaded report is disposed at the end of the using block, after the
                    // preview closes or the export finishes.
                    using (XtraReport viewReport = XtraReport.FromFile(medienseite_path, true))
                    {
                        var report_helper = new ReportHelper(viewReport);
                        // Templates not bound to media data are rejected before any data is
                        // loaded, and an error box explains why.
                        if (report_helper.IsValidMedienReport())
                        {
                            var ids = new List<int>();
                            // Null entries are skipped, so the ID list can be shorter than the
                            // selection count, and it can be empty.
                            foreach (dboBook medium in GridHelper.GetSelectedItems<dboBook>(gridBooks))
                            {
                                if (medium != null) ids.Add(medium.ID);
                            }
                            using (ReportDataSource db = new ReportDataSource(ids, reportFilterType.MedienReportFilterType, -1))
                            {
                                // The data is published to the report first, and then the media
                                // filter for the same IDs is added. Both use the same ID list, so
                                // the report shows only the selected media.
                                db.PublishDataToXtraReport(viewReport, string.Empty);
                                report_helper.AppendFilterMedien(ids, true);

                                if (string.IsNullOrEmpty(Format))
                                {
                                    // kein Exportformat -> Druckvorschau
                                    using (ReportPrintTool printTool = new ReportPrintTool(viewReport))
                                    {
                                        printTool.ShowPreviewDialog();
                                    }
                                }
                                else
                                {
                                    if (Format.ToLower() == "pdf")
                                    {
                                        using (SaveFileDialog saveDialog = new SaveFileDialog())
                                        {
                                            saveDialog.FileName = @"Medienseite.pdf";
                                            saveDialog.Filter = @"PDF-Datei (*.pdf)|*.pdf";

                                            // Cancelling the save dialog skips the export without
                                            // any message.
                                            if (saveDialog.ShowDialog(this) == DialogResult.OK)
                                            {
                                                viewReport.ExportToPdf(saveDialog.FileName);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            VeldaLin.BaseLib.Controls.Dialogs.VeldaLinMessageBox.Show(this, "Dieser Bericht ist kein Bericht, der mit Mediendaten verknüpft ist.", "Kein gültiger Medienbericht", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
                else
                {
                    VeldaLin.BaseLib.Controls.Dialogs.VeldaLinMessageBox.Show(this, "Die Berichts-Vorlage für die Medienseite konnte nicht gefunden werden.", "Fehlende Vorlage", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Rebuilds both saved-filter submenus from the settings. Clearing the links first keeps
        /// repeated calls from adding duplicate entries.
        /// </summary>
        private void LoadLastUsedFilter()
        {
            barFilterZuletztVerwendet.ClearLinks();
            barFilterBenutzerFilter.ClearLinks();

            // user filter
            if (Manager.Settings.LetzteFilterMedien != null && Manager.Settings.LetzteFilterMedien.Count > 0)
            {
                // A copy: this runs on the preload thread while the main window's full-text search adds to the list.
                foreach (var filter in Manager.Settings.LetzteFilterMedien.ToList())
                {
                    // Each entry becomes one button that carries the saved filter in Tag and
                    // shares the glyph of its parent submenu.
                    var newbar = new DevExpress.XtraBars.BarButtonItem();
                    newbar.Caption = filter.Bezeichner;
                    newbar.Tag = filter;
                    newbar.Glyph = barFilterZuletztVerwendet.Glyph;
                    newbar.ItemClick += (a, b) =>
                    {
                        // The query string is parsed only when the button is clicked, so an
                        // unparsable stored query fails at click time, not while the menu is
                        // built. The foreach variable is captured fresh on each pass, so each
                        // button applies its own filter.
                        SetFilter(CriteriaOperator.Parse(filter.Query));
                    };
                    barFilterZuletztVerwendet.AddItem(newbar);
                }
            }

            // important user filter
            if (Manager.Settings.LetzteFilterUserMedien != null && Manager.Settings.LetzteFilterUserMedien.Count > 0)
            {
                // This list is enumerated directly, with no snapshot copy like the one used for
                // the recently used list.
                foreach (var filter in Manager.Settings.LetzteFilterUserMedien)
                {
                    var newbar = new DevExpress.XtraBars.BarButtonItem();
                    newbar.Caption = filter.Bezeichner;
                    newbar.Tag = filter;
                    newbar.Glyph = barFilterBenutzerFilter.Glyph;
                    newbar.ItemClick += (a, b) =>
                    {
                        SetFilter(CriteriaOperator.Parse(filter.Query));
                    };
                    barFilterBenutzerFilter.AddItem(newbar);
                }
            }

            // A submenu with no entries is disabled, which also covers a null or empty settings
            // list.
            barFilterBenutzerFilter.Enabled = barFilterBenutzerFilter.ItemLinks.Count > 0;
            barFilterZuletztVerwendet.Enabled = barFilterZuletztVerwendet.ItemLinks.Count > 0;
        }


        /// <summary>
        /// The deletion runs on a newly started thread and is not awaited, so this method returns
        /// at once. The thread is a foreground thread by default.
        /// </summary>
        private void DeleteSelected()
        {
            var DeleteThread = new Thread(() =>
            {
                try
                {
                    // The boolean is true only when the archive setting is on and the recycle bin
                    // filter is off, so it is false whenever the recycle bin view is shown.
                    var helper = new gridViewDeletionHelper(gridBooks, this, Manager.Settings.UseBookArchive && !barFilterPapierkorb.Checked).DeleteSelectedGridItemsFromDatabase<dboBook>(false);
                    // The list reloads only when the deletion helper reports that it is needed.
                    // After an exception it always reloads, so the grid matches the database
                    // again.
                    if (helper.ReloadNeeded) LoadListe();
                }
                catch (Exception ex)
                {
                    ErrorHandler.HandleCatchedException(ex);
                    LoadListe();
                }
            });
            DeleteThread.Start();
        }

        #region Filter

        #region Loading Stichworte
        /// <summary>
        /// Loads all keywords asynchronously, sorted by name. The top count of 50 limits the menu
        /// to the first 50 names, while the other loaders pass 0, meaning no limit. The null
        /// criteria selects every keyword, deleted objects are excluded, and force makes the data
        /// load fresh from the database.
        /// </summary>
        private void StartLoadStichworte()
        {
            base.DataSession.GetObjectsAsync(base.DataSession.GetClassInfo<dboStichwort>(), null, new SortingCollection(new SortProperty[]
            {
                    new SortProperty("Name", DevExpress.Xpo.DB.SortingDirection.Ascending)
            }), 50, false, true, new AsyncLoadObjectsCallback(LoadedStichworte));
        }
        /// <summary>
        /// The async callback passes one collection per requested query. Only one query is made
        /// here, so index 0 holds the keywords.
        /// </summary>
        private void LoadedStichworte(ICollection[] Stichworte, Exception error)
        {
            if (error == null)
            {
                List<DevExpress.XtraBars.BarButtonItem> buttons = new List<DevExpress.XtraBars.BarButtonItem>();
                foreach (dboStichwort stichwort in Stichworte[0])
                {
                    DevExpress.XtraBars.BarButtonItem newButton = new DevExpress.XtraBars.BarButtonItem();
                    newButton.Caption = stichwort.Name;
                    newButton.Tag = stichwort.ID;
                    newButton.Glyph = Symbole.Schlagwort;
                    newButton.ItemClick += (a, b) =>
                    {
                        // The keyword ID is captured when the button is created, and the filter is
                        // built by QueryHelper at click time.
                        SetFilter(QueryHelper.MedienFilterStichwort(stichwort.ID));
                    };
                    buttons.Add(newButton);
                }
                // All buttons are added in one call after the loop. On error the menu is left
                // unchanged and only a log entry is written.
                barButtonFilterDropStichworte.AddItems(buttons.ToArray());
            }
            else
            {
                Manager.LogError(nameof(frmBooks), nameof(LoadedStichworte), error);
            }
        }
        #endregion

        #region Loading Medientypen
        /// <summary>
        /// Loads every media type, sorted by name, into the media type filter menu. The top count
        /// of 0 means no limit.
        /// </summary>
        private void StartLoadMedientypen()
        {
            base.DataSession.GetObjectsAsync(base.DataSession.GetClassInfo<dboMedientyp>(), null, new SortingCollection(new SortProperty[]
            {
                    new SortProperty("Name", DevExpress.Xpo.DB.SortingDirection.Ascending)
            }), 0, false, true, new AsyncLoadObjectsCallback(LoadedMedientypen));
        }
        private void LoadedMedientypen(ICollection[] medientypen, Exception ex)
        {
            if (ex == null)
            {
                List<DevExpress.XtraBars.BarButtonItem> buttons = new List<DevExpress.XtraBars.BarButtonItem>();
                foreach (dboMedientyp medientyp in medientypen[0])
                {
                    DevExpress.XtraBars.BarButtonItem newButton = new DevExpress.XtraBars.BarButtonItem();
                    newButton.Caption = medientyp.Name;
                    newButton.Tag = medientyp.ID;
                    // The icon is looked up in the form's image collection by a key derived from
                    // the media type name, so it matches the icons used in the grid.
                    newButton.Glyph = ImageCollection[VeldaLin.BaseLib.Helpers.GridHelper.GridIconsHelper.GetImageKeyForMedientyp(medientyp.Name)];
                    newButton.ItemClick += (a, b) =>
                    {
                        SetFilter(QueryHelper.MedienFilterMedientyp(medientyp.ID));
                    };
                    buttons.Add(newButton);
                }
                barButtonFilterDropMedientyp.AddItems(buttons.ToArray());
            }
            else
            {
                // The menu keeps its previous content, and the error is only logged.
                Manager.LogError(nameof(frmBooks), nameof(LoadedMedientypen), ex);
            }
        }
        #endregion

        #region Loading filter by klasse
        /// <summary>
        /// Loads every borrower, sorted by name, only to collect the distinct class names for the
        /// class filter menu.
        /// </summary>
        private void StartLoadFiltersKlasse()
        {
            base.DataSession.GetObjectsAsync(base.DataSession.GetClassInfo<dboLeiher>(), null, new SortingCollection(new SortProperty[]
            {
                    new SortProperty("Name", DevExpress.Xpo.DB.SortingDirection.Ascending)
            }), 0, false, true, new AsyncLoadObjectsCallback(LoadedFiltersKlasse));
        }
        /// <summary>
        /// Each class name keeps the position of its first borrower in name order. For borrowers A
        /// in 5a, B in 5b, C in 5a and D with no class, the buttons are 5a, 5b and then "Ohne
        /// Klasse".
        /// </summary>
        private void LoadedFiltersKlasse(ICollection[] Leiher, Exception error)
        {
            if (error == null)
            {
                List<string> Klassen = new List<string>();
                List<DevExpress.XtraBars.BarButtonItem> buttons = new List<DevExpress.XtraBars.BarButtonItem>();
                foreach (dboLeiher l in Leiher[0])
                {
                    // Null and empty class values are left out, and List.Contains drops repeats.
                    // Contains is a linear search, so the cost grows with borrowers times distinct
                    // classes.
                    if (!string.IsNullOrEmpty(l.Klasse) && !Klassen.Contains(l.Klasse))
                    {
                        Klassen.Add(l.Klasse);
                    }
                }
                foreach (string s in Klassen)
                {
                    DevExpress.XtraBars.BarButtonItem newButton = new DevExpress.XtraBars.BarButtonItem();
                    newButton.Caption = s;
                    newButton.Tag = s;
                    newButton.Glyph = Symbole.Leiher;
                    newButton.ItemClick += (a, b) =>
                    {
                        // The class string s is captured per iteration, so each button filters by
                        // its own class.
                        SetFilter(QueryHelper.LeiherFilterKlasse(s));
                    };
                    buttons.Add(newButton);
                }
                // The "Ohne Klasse" entry is always added last, even when no borrower has a class.
                // Its Tag is null, and it uses a separate filter for borrowers without a class.
                DevExpress.XtraBars.BarButtonItem newButton2 = new DevExpress.XtraBars.BarButtonItem();
                newButton2.Caption = "Ohne Klasse";
                newButton2.Tag = null;
                newButton2.Glyph = Symbole.Leiher;
                newButton2.ItemClick += (a, b) =>
                {
                    SetFilter(QueryHelper.LeiherFilterOhneKlasse());
                };
                buttons.Add(newButton2);
                barButtonFilterDropKlasse.AddItems(buttons.ToArray());
            }
            else
            {
                Manager.LogError(nameof(frmBooks), nameof(LoadedFiltersKlasse), error);
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// The modifier keys are read when this runs, so Shift or Ctrl has to be held while the
        /// print action is triggered for those options to apply.
        /// </summary>
        private void PrintReport(string printerName, string fileName)
        {
            // shift: Report an alle / strg: Verlauf mitdrucken
            Boolean bSendAll = ModifierKeys.HasFlag(Keys.Shift) == true;
            Boolean bAddHistory = ModifierKeys.HasFlag(Keys.Control) == true;
            // Daten übertragen
            List<int> items = new List<int>();

            // The wait cursor is set before the IDs are collected and cleared after the print
            // helper returns.
            UseWaitCursor = true;
            foreach (dboBook m in GridHelper.GetSelectedItems<dboBook>(gridBooks))
            {
                if (m != null) items.Add(m.ID);
            }

            // The print helper returns a result, and ThrowErrorIfNeeded reports it with this form
            // as owner.
            PrintHelper.ThrowErrorIfNeeded(PrintHelper.PrintReport(fileName, printerName, reportFilterType.MedienReportFilterType, items, bAddHistory, "", bSendAll), this);
            UseWaitCursor = false;
            Invalidate();
        }

        #region CustomActions

        /// <summary>
        /// The callback argument is not used. The call is passed straight to modifySelectedItems.
        /// </summary>
        private void DuplicateSelected(object callback)
        {
            modifySelectedItems();
        }

        #endregion CustomActions

        #region UI

        /// <summary>
        /// Recomputes every selection-dependent toolbar and context menu item. Call it whenever the
        /// selection or the recycle bin filter changes.
        /// </summary>
        private void UpdateToolbarButtons()
        {
            // update toolbar and context menu
            bool RowSelected = GridHelper.HasRowSelected(gridBooks);
            int selectedRowCount = GridHelper.SelectedRowCount(gridBooks);

            barButtonMediumBearbeiten.Enabled = ctxButtonMediumBearbeiten.Enabled = RowSelected;
            barButtonMediumLöschen.Enabled = barStatusMediumLöschen.Enabled = ctxButtonMediumLöschen.Enabled = RowSelected;
            // The borrower items are reset to disabled first. Further down they are enabled again
            // only when the first selected medium is lent or reserved.
            barButtonLeiherBearbeiten.Enabled = ctxButtonLeiherBearbeiten.Enabled = false;
            // Restoring from the recycle bin needs both the recycle bin filter on and a selection.
            ctxButtonPapierkorbWiederherstellen.Enabled = barFilterPapierkorb.Checked && RowSelected;
            ctxButtonKopieren.Enabled = RowSelected;
            ctxButtonZusatzfunktionenKomplettieren.Enabled = RowSelected;

            ctxButtonMedienseite.Enabled = ctxButtonZusatzfunktionen.Enabled = RowSelected;
            ctxButtonZusatzfunktionenInZwischenablage.Enabled = RowSelected;
            ctxButtonDruckaufgaben.Enabled = RowSelected;
            // The print submenus are enabled only when they contain entries. Because both sides
            // are bool, the single & gives the same result as &&, just without short-circuiting.
            ctxButtonDruckaufgabenEtikett.Enabled = ctxButtonDruckaufgabenEtikett.ItemLinks.Count > 0 & RowSelected;
            ctxButtonDruckaufgabenReport.Enabled = ctxButtonDruckaufgabenReport.ItemLinks.Count > 0 & RowSelected;
            // "Similar" requires exactly one selected row, and multiple change requires at least
            // two. For a selection of three, only the multiple change item is enabled.
            ctxButtonZusatzfunktionenÄhnliche.Enabled = RowSelected && selectedRowCount == 1;
            ctxButtonZusatzfunktionenMehrfachänderung.Enabled = RowSelected && selectedRowCount > 1;

            if (!RowSelected)
                return;

            if (selectedRowCount > 0)
            {
                // Only the first selected row decides the Antolin and borrower items, even when
                // several rows are selected.
                if (gridBooks.GetRow(gridBooks.GetSelectedRows()[0]) is dboBook m)
                {
                    ctxButtonAntolinÖffnen.Enabled = m.Antolin;
                    ctxButtonLeiherBearbeiten.Enabled = barButtonLeiherBearbeiten.Enabled = (m.Verliehen || m.Vorgemerkt);
                }

            }
        }

        #endregion

        /// <summary>
        /// Duplicates each selected book the number of times chosen in the dialog. A separate
        /// Session is used, not the form's DataSession, and it is disposed when the method ends.
        /// </summary>
        private void modifySelectedItems()
        {
            bool confirmation = false;
            List<int> itemsToModify = new List<int>();
            List<int> newItems = new List<int>();

            int duplicateCount = 0;
            bool createDuplicateSignatur = false;
            bool openBookForCheck = false;

            using (Session s = new Session())
            {
                try
                {
                    #region Bestätigung
                    // The IDs are collected and the modal count dialog is shown through the
                    // thread-safe invoker, because both touch UI controls. The dialog's options
                    // are copied into locals before it is disposed.
                    SafeInvokeContext.ExecuteThreadSafe(new MethodInvoker(() =>
                    {
                        foreach (dboBook m in GridHelper.GetSelectedItems<dboBook>(gridBooks))
                        {
                            if (m != null) itemsToModify.Add(m.ID);
                        }

                        confirmation = true;
                        using (VeldaLin.Verwaltung.Medien.Dialoge.frmDuplicateCount dupDialog = new Dialoge.frmDuplicateCount())
                        {
                            confirmation = dupDialog.ShowDialog(this) == DialogResult.OK;
                            duplicateCount = dupDialog.DuplicateCount;
                            createDuplicateSignatur = dupDialog.AutoCreateSignatur;
                            openBookForCheck = dupDialog.OpenBooksForCheck;
                        }
                    }));
                    // Returning from inside try still runs the finally block, so the list is
                    // reloaded and StopWorkingProgress is called even when the dialog is
                    // cancelled.
                    if (confirmation == false) return;

                    #endregion kleiner Status
                    StartWorkingProgress("Aktionen werden durchgeführt");
                    SafeInvokeContext.ExecuteThreadSafe(new MethodInvoker(() =>
                    {
                        UseWaitCursor = true;
                        Invalidate();
                    }));

                    #region Datenbankoperationen abschicken
                    if (confirmation)
                    {
                        // The IDs are processed from last to first. The cancel flag is checked
                        // only before each original book, so a book whose copies have started
                        // always gets all of them.
                        for (int m = itemsToModify.Count - 1; m >= 0; m--)
                        {
                            bool deleteOriginal = false;
                            if (CancelLongRunningTask == true)
                            {
                                break;
                            }

                            // colBook never changes inside the copy loop, so every copy is made
                            // from the original and not from the previous copy.
                            dboBook originalBook = s.GetObjectByKey<dboBook>(itemsToModify[m]);
                            dboBook colBook = originalBook;

                            // A count of 0 creates no copies. Two selected books with a count of 3
                            // give six new books.
                            for (int d = 0; d < duplicateCount; d++)
                            {
                                // Because this is a plain Session and not a unit of work, each
                                // Save is written at once. Copies saved before an exception or
                                // cancel remain in the database.
                                dboBook newBook = DataLayer.CopyBookDetails(colBook, false, s, false, Manager.UserName, false);

                                // clone cached cover image of original book to preserve the cover image of the original book
                                using (ImageCacheMedien origImage = new ImageCacheMedien(colBook.GUID))
                                {
                                    // The cover is cloned only when the original has a cached
                                    // image file. It is stored under the new book's GUID at the
                                    // configured JPEG quality.
                                    if (origImage.FileExists)
                                    {
                                        using (ImageCacheMedien newImage = new ImageCacheMedien(newBook.GUID))
                                        {
                                            newImage.Bilddatei = origImage.Bilddatei;
                                            newImage.Save(Manager.Settings.JpgQuality);
                                        }
                                    }
                                }

                                // Signatur innerhalb des Loops generieren -> N Exemplare sind damit immer komplett unterschiedlich
                                if (Manager.Settings.CustomerCode.StartsWith("022355"))
                                {
                                    // spezielle Signatur für Medienzentren
                                    newBook.Signatur = SignaturenMedienzentren.GetMedienSignaturMedienzentren(newBook.ID);
                                }
                                else
                                {
                                    // When the signature is generated, the new one is assigned
                                    // only if generation succeeds. If it fails, the signature
                                    // stays as CopyBookDetails set it.
                                    if (createDuplicateSignatur)
                                    {
                                        AutoSignaturHandler signHandler = new AutoSignaturHandler(newBook);
                                        if (signHandler.GenerateSignature(true))
                                            newBook.Signatur = signHandler.Signatur; // neue Signatur zuordnen
                                    }
                                    else
                                    {
                                        newBook.Signatur =
                                            colBook
                                                .Signatur; // Signatur zurücksetzen -> N Exemplare sind komplett gleich
                                    }
                                }
                                // The acquisition date is set to now, not copied from the
                                // original.
                                newBook.ZugangAm = DateTime.Now;

                                // Inventarnummer generieren
                                if (Manager.Settings.InventarNummernGenerieren)
                                {
                                    // When enabled, each copy gets its own inventory number from
                                    // the generator.
                                    newBook.InventarNummer =
                                        InventarnummernGenerator.GenerateInventarNummer(newBook);
                                }

                                newBook.Save();
                                // Reload re-reads the saved object from the database before its ID
                                // is recorded and before it is opened for checking.
                                newBook.Reload();
                                newItems.Add(newBook.ID);
                                // The edit window is opened on the UI thread once per copy.
                                // BookEditDialog is modal and blocks the copy loop until it is
                                // closed, while frmTaktileMedien opens without blocking.
                                SafeInvokeContext.ExecuteThreadSafe(new MethodInvoker(() =>
                                {
                                    if (openBookForCheck)
                                    {
                                        if (Manager.Settings.CustomerCode.StartsWith("022355"))
                                        {
                                            frmTaktileMedien f = new frmTaktileMedien(newBook.ID);
                                            f.Show();
                                        }
                                        else
                                        {
                                            using (var UseMediaEditDialog = new Dialoge.BookEditDialog(newBook.ID, false, ""))
                                            {
                                                UseMediaEditDialog.ShowDialog(this);
                                            }
                                        }
                                    }
                                }));
                            }

                            if (deleteOriginal)
                            {
                                // create and assign new signature
                                AutoSignaturHandler hdlr = new AutoSignaturHandler(originalBook);
                                if (hdlr.GenerateSignature(false))
                                {
                                    originalBook.Etikettiert = false; // mark as non-restickerized
                                    originalBook.Signatur = hdlr.Signatur; // apply new signature
                                    originalBook.Save();
                                }
                            }
                        }
                    }
                    #endregion Datenbankoperationen abschicken
                }
                catch (Exception ex)
                {
                    // The exception is marshalled to the UI thread so the error handler can show
                    // its message. The copies already saved are kept.
                    SafeInvokeContext.ExecuteThreadSafe(new MethodInvoker(() =>
                    {
                        ErrorHandler.HandleCatchedException(ex);
                    }));
                }

                finally
                {
                    // erst dann Liste neu laden
                    SafeInvokeContext.ExecuteThreadSafe(new MethodInvoker(() =>
                    {
                        // The reload runs first, and the nested call then stops the progress
                        // display and restores the cursor after it.
                        LoadListe();
                        SafeInvokeContext.ExecuteThreadSafe(new MethodInvoker(() =>
                        {
                            StopWorkingProgress("Aktionen wurden durchgeführt");
                            UseWaitCursor = false;
                            Invalidate();
                        }));

                    }));
                }
            }

        }

        #region Events

        /// <summary>
        /// Customer codes with this prefix open frmTaktileMedien with -1 for a new record. All
        /// others open the standard edit dialog with no medium. Here the code is checked for null
        /// or empty before StartsWith.
        /// </summary>
        private void mediumHinzufügen(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Taktil: abweichender Ablauf für Medien hinzufügen, siehe Kundenfunktionen
            if (!string.IsNullOrEmpty(Manager.Settings.CustomerCode) && Manager.Settings.CustomerCode.StartsWith("022355"))
            {
                frmTaktileMedien taktileMedien = new frmTaktileMedien(-1);
                taktileMedien.Show();
            }
            else
            {
                openBookEditDialog(null);
            }
        }

        /// <summary>
        /// A null medium opens the dialog in new-record mode, and otherwise it opens by the
        /// medium's ID. The dialog gets this form's MDI parent and opens without blocking, as a
        /// sibling window.
        /// </summary>
        private void openBookEditDialog(dboBook Medium)
        {
            VeldaLin.Verwaltung.Medien.Dialoge.BookEditDialog f;
            if (Medium != null)
            {
                f = new Dialoge.BookEditDialog(Medium.ID, false, "");
            }
            else
            {
                f = new Dialoge.BookEditDialog(false, "");
            }
            // The edit dialog is registered with the base form before it is shown.
            RegisterRecordEditDialog(f);
            f.MdiParent = this.MdiParent;
            f.Show();
        }

        /// <summary>
        /// Works like openBookEditDialog for borrowers. A null borrower opens an empty borrower
        /// form.
        /// </summary>
        private void openLeiherEditDialog(dboLeiher Leiher)
        {
            Verwaltung.Leiher.frmEditLeiher f;
            if (Leiher != null)
            {
                f = new Verwaltung.Leiher.frmEditLeiher(Leiher.ID);
            }
            else
            {
                f = new Verwaltung.Leiher.frmEditLeiher();
            }
            RegisterRecordEditDialog(f);
            f.MdiParent = this.MdiParent;
            f.Show();
        }

        /// <summary>
        /// One edit window is opened per selected medium, so selecting five rows opens five
        /// windows. Null rows are skipped.
        /// </summary>
        private void mediumBearbeiten(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (GridHelper.HasRowSelected(gridBooks))
            {
                foreach (dboBook m in GridHelper.GetSelectedItems<dboBook>(gridBooks))
                {
                    if (m != null)
                    {
                        // Taktil: abweichender Ablauf für Medien bearbeiten, siehe Kundenfunktionen
                        if (!string.IsNullOrEmpty(Manager.Settings.CustomerCode) && Manager.Settings.CustomerCode.StartsWith("022355"))
                        {
                            frmTaktileMedien taktileMedien = new frmTaktileMedien(m.ID);
                            taktileMedien.Show();
                        }
                        else
                        {
                            openBookEditDialog(m);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Starts the background deletion and returns without waiting for it.
        /// </summary>
        private void mediumLöschen(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DeleteSelected();
        }

        /// <summary>
        /// Opens one borrower window per selected medium. The borrower comes from the loan when the
        /// medium is lent and has one, otherwise from the reservation when it is reserved. A medium
        /// that is neither gets null, which opens an empty new-borrower form.
        /// </summary>
        private void leiherBearbeiten(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (GridHelper.HasRowSelected(gridBooks))
            {
                foreach (dboBook m in GridHelper.GetSelectedItems<dboBook>(gridBooks))
                {
                    if (m != null)
                    {
                        // Lending takes precedence, so a medium that is both lent and reserved
                        // opens the borrower of its loan.
                        openLeiherEditDialog(m.Verliehen && m.Leihvorgang != null ? m.Leihvorgang.Leiher
                                                : ((m.Vorgemerkt && m.Vormerkung != null) ? m.Vormerkung.Leiher : null));
                    }
                }
            }
        }


        #endregion Events
    }
}
