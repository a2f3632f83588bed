/*
 * Handles the book edit dialog's attached files, note import, loan-status icon, reservation
 * (Vormerkung) handling, scanned cover images, keyboard shortcuts and borrower-name checks. Many
 * handlers work on the shared _dataSource record, DataSession and AusleiheCache, and mark pending
 * edits through DataChanged, which SaveData later writes. The flags DisableTextChangedEvents and
 * DisableVerliehenCheckBoxChange let code change controls without the side effects of user edits.
 * The borrower text boxes keep the chosen leiher's ID in their Tag: typing clears it and picking
 * from the filter dialog sets it. Input validation then marks the box as checked when a matching
 * dboLeiher exists.
 */
namespace VeldaLin.Verwaltung.Medien.Dialoge {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Windows.Forms;
    using Vintasoft.Twain;
    using DevExpress.Data.Filtering;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.Xpo;
    using DevExpress.XtraLayout;
    using DevExpress.XtraTab;
    using DevExpress.XtraTreeList;
    using VeldaLin.BaseLib.Controls.Dialogs;
    using VeldaLin.BaseLib.Controls.Forms;
    using VeldaLin.BaseLib.Controls.RichTextBoxEx;
    using VeldaLin.BaseLib.Controls.TextBox;
    using VeldaLin.BaseLib.ErrorHandling;
    using VeldaLin.BaseLib.Helpers.Ausleihe;
    using VeldaLin.BaseLib.ImageTools;
    using VeldaLin.BaseLib.Singleton;
    using VeldaLin.Data.XPO;
    using VeldaLin.Dialoge.Filter.Dialoge;
    using VeldaLin.Dialoge.Filter.Klassen;
    using VeldaLin.Modules;
    using VeldaLin.Verwaltung.Medien;
    using Singleton = VeldaLin.BaseLib.Singleton;

    internal partial class BookEditDialog : VeldaLinBaseForm {

        /// <summary>
        /// Attaches files picked by the user to the current book as dboDatei records. With
        /// CopyToArchive false the absolute source path is stored and DateiInArchiv is false. With
        /// true each file is copied into a per-book folder under the document archive, and its path
        /// relative to the archive root is stored with DateiInArchiv true. In both modes a record
        /// is only created when none exists with the same Medium and Dateiname, so picking a file
        /// twice adds no duplicate.
        /// </summary>
        private void AddFileLink(bool CopyToArchive) {
            // The book must be saved first, because the new records reference _dataSource.ID; when
            // EnsureSaved returns false nothing happens, not even the grid refresh.
            if (EnsureSaved()) {
                using (var dlg = new OpenFileDialog()) {
                    dlg.Filter = "Alle Dateien (*.*)|*.*";
                    dlg.Multiselect = true;

                    if (dlg.ShowDialog() == DialogResult.OK) {
                        var dateien = dlg.FileNames;

                        foreach (var datei in dateien) {
                            if (!CopyToArchive) {
                                var filter = CriteriaOperator.And(
                                    new BinaryOperator("Medium", _dataSource.ID, BinaryOperatorType.Equal),
                                    new BinaryOperator("Dateiname", datei, BinaryOperatorType.Equal));

                                // The count check is the duplicate guard: an existing record with
                                // the same medium and path is left untouched.
                                if (DataLayer.GetObjectCount<dboDatei>(DataSession, filter) == 0) {
                                    new dboDatei(DataSession) {
                                        Medium = _dataSource,
                                        Dateiname = datei,
                                        DateiInArchiv = false
                                    }.Save();
                                }
                            }
                            else {
                                // Each book gets its own archive subfolder named B plus its ID;
                                // for ID 42 a file report.pdf ends up as B42\report.pdf below
                                // DirDokumentenarchiv.
                                var dir = Path.Combine(Singleton.Manager.Settings.DirDokumentenarchiv, $@"B{_dataSource.ID}\");
                                // Only the archive branch is wrapped: an error copying one file is
                                // passed to the error handler, and the loop goes on with the next
                                // selected file.
                                try {
                                    if (!Directory.Exists(dir))
                                        Directory.CreateDirectory(dir);

                                    // Only the file name is kept, so two sources with the same
                                    // name in different folders map to the same archive target and
                                    // trigger the overwrite prompt.
                                    var targetName = Path.Combine(dir, new FileInfo(datei).Name);
                                    if (!File.Exists(targetName))
                                        File.Copy(datei, targetName);
                                    else {
                                        // Answering No skips only this file. The files still to
                                        // come in the list are handled as usual.
                                        if (VeldaLinMessageBox.Show(this, "Die gewählte Datei ist bereits vorhanden. Datei überschreiben?", "Datei bereits vorhanden", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                                            File.Copy(datei, targetName, true);
                                        }
                                        else
                                            continue;
                                    }

                                    // GetRelativePath needs both paths to exist on disk, which
                                    // holds here because the folder was created and the file was
                                    // copied above.
                                    var relativeName = GetRelativePath(Singleton.Manager.Settings.DirDokumentenarchiv, targetName);

                                    var filter = CriteriaOperator.And(
                                        new BinaryOperator("Medium", _dataSource.ID, BinaryOperatorType.Equal),
                                        new BinaryOperator("Dateiname", relativeName, BinaryOperatorType.Equal));

                                    //WICHTIG!! Hier muss der relative Name im Datenbankfeld gespeichert werden
                                    if (DataLayer.GetObjectCount<dboDatei>(DataSession, filter) == 0) {
                                        // The stored name is relative to DirDokumentenarchiv, so
                                        // the archive root can change in the settings without
                                        // touching these records.
                                        new dboDatei(DataSession) {
                                            Medium = _dataSource,
                                            Dateiname = relativeName,
                                            DateiInArchiv = true
                                        }.Save();
                                    }
                                }
                                catch (Exception ex) {
                                    ErrorHandler.HandleCatchedException(ex, false);
                                }
                            }
                        }
                    }
                }
                // Runs once after all files, including when the file dialog was cancelled, so the
                // file grids show the new records.
                RefreshGrids();
            }
        }
        /// <summary>
        /// Computes the path from fromPath to toPath through the Win32 PathRelativePathTo call.
        /// Each path's kind (directory or file) is looked up first, so both must exist, or
        /// GetPathAttribute throws FileNotFoundException. A zero result means no relative path
        /// could be formed, for example for paths on different drives, and is turned into an
        /// ArgumentException. The 260-character buffer matches the classic Windows MAX_PATH limit
        /// that this API works with.
        /// </summary>
        public static string GetRelativePath(string fromPath, string toPath) {
            var fromAttr = GetPathAttribute(fromPath);
            var toAttr = GetPathAttribute(toPath);

            var path = new StringBuilder(260);
            if (NativeMethods.PathRelativePathTo(path,
                fromPath, fromAttr, toPath, toAttr) == 0) {
                throw new ArgumentException("Paths must have a common prefix");
            }
            return path.ToString();
        }

        /// <summary>
        /// Returns the attribute flag PathRelativePathTo needs to treat a path as folder or file.
        /// Directories are tested first, so a path naming an existing folder is always treated as a
        /// directory. A path that exists as neither throws instead of guessing.
        /// </summary>
        private static int GetPathAttribute(string path) {
            var di = new DirectoryInfo(path);
            if (di.Exists) {
                return FILE_ATTRIBUTE_DIRECTORY;
            }

            var fi = new FileInfo(path);
            if (fi.Exists) {
                return FILE_ATTRIBUTE_NORMAL;
            }

            throw new FileNotFoundException();
        }

        /// <summary>
        /// Lets the user load a note from an RTF file into txtNotiz; nothing changes when the
        /// dialog is cancelled.
        /// </summary>
        private void btnLoadRtfNote_Click(object sender, EventArgs e) {
            using (var dlg = new OpenFileDialog()) {
                dlg.Filter = "RTF-Dateien (*.rtf)|*.rtf";
                if (dlg.ShowDialog(this) == DialogResult.OK) {
                    txtNotiz.LoadFile(dlg.FileName);
                }
            }
        }

        /// <summary>
        /// Same flow as the RTF loader: only the file filter differs, and the chosen path goes to
        /// the same txtNotiz.LoadFile call.
        /// </summary>
        private void btnLoadTxtNote_Click(object sender, EventArgs e) {
            using (var dlg = new OpenFileDialog()) {
                dlg.Filter = "TXT-Dateien (*.txt)|*.txt";
                if (dlg.ShowDialog(this) == DialogResult.OK) {
                    txtNotiz.LoadFile(dlg.FileName);
                }
            }
        }

        /// <summary>
        /// Builds a new two-part tooltip (title, then message with the status icon) and attaches it
        /// to picAusleihe, replacing the one set on the previous call.
        /// </summary>
        private void SetAusleiheTooltip(Image stateIcon, string Title, string Message) {
            var superToolTip1 = new SuperToolTip();
            var toolTipTitleItem1 = new ToolTipTitleItem();
            var toolTipItem1 = new ToolTipItem();

            toolTipTitleItem1.Text = Title;

            toolTipItem1.Text = Message;
            toolTipItem1.Image = stateIcon;

            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            toolTipController1.SetSuperTip(picAusleihe, superToolTip1);
        }

        /// <summary>
        /// Sets picAusleihe's icon and tooltip from the book's loan state. Image indices: 0
        /// available, 2 loaned and not yet due, 3 overdue before any reminder, 3 plus the computed
        /// reminder level once Mahnstufe is above zero. A null or deleted book leaves icon and
        /// tooltip as they were.
        /// </summary>
        private void SetStatusIconAusleihe(dboBook iCachedBook) {
            if (iCachedBook != null && !iCachedBook.IsDeleted) {
                var book = iCachedBook;

                if (!book.CheckVerliehen())
                {
                    picAusleihe.Image = imgAusleihStatus.Images[0];
                    SetAusleiheTooltip(picAusleihe.Image, "Verfügbar",
                        "Das Medium ist nicht verliehen und in der Bibliothek verfügbar.");
                }
                else
                {
                    using (var helper = new Ausleihe(book)) {
                        // First() requires at least one open (not Abgeschlossen) history entry
                        // whenever CheckVerliehen reports the book as loaned; otherwise it throws
                        // InvalidOperationException.
                        var akAusleihe = book.Historie.Where(h => !h.Abgeschlossen).First();

                        // The reminder case is tested before plain overdue, so an entry with a
                        // Mahnstufe always shows the reminder icon even though it is also overdue.
                        if (akAusleihe.Mahnstufe > 0) {
                            double Betrag = helper.CalculateMahngebuehr(akAusleihe);
                            int Mahnstufe = helper.CalculateMahnstufe(akAusleihe);
                            // The icon uses the level computed by the helper, while the tooltip
                            // text shows the stored akAusleihe.Mahnstufe. A computed level of 2
                            // selects image 5.
                            picAusleihe.Image = imgAusleihStatus.Images[3 + Mahnstufe];
                            SetAusleiheTooltip(picAusleihe.Image, $"Medium überfällig (Mahnstufe {akAusleihe.Mahnstufe})",
                                $"Das Medium ist momenten ausgeliehen und hätte am {akAusleihe.AusleiheBis.ToShortDateString()} zurückgegeben werden müssen.<br><br>Aktuelle Mahngebühr: {Betrag:c}<br>Mahnstufe: {akAusleihe.Mahnstufe}");
                        }
                        else if (akAusleihe.Ueberfaelligkeit >= 1) {
                            picAusleihe.Image = imgAusleihStatus.Images[3];
                            SetAusleiheTooltip(picAusleihe.Image, "Ausgeliehen (Überfällig)",
                                $"Das Medium ist momenten ausgeliehen und hätte am {akAusleihe.AusleiheBis.ToShortDateString()} zurückgegeben werden sollen.<br><br>Die Überfälligkeit fällt noch in keinen Mahnzeitraum.");
                        }
                        else {
                            picAusleihe.Image = imgAusleihStatus.Images[2];
                            // For a Dauerleihgabe the format string has no {0} placeholder, so the
                            // return date passed in is ignored and no date is shown.
                            SetAusleiheTooltip(picAusleihe.Image, "Ausgeliehen",
                                string.Format(akAusleihe.Dauerleihgabe
                                    ? "Das Medium ist momenten ausgeliehen. Da es sich um eine Dauerleihgabe handelt, kann kein genaues Rückgabedatum angegeben werden."
                                    : "Das Medium ist momenten ausgeliehen und wird vorraussichtlich am {0} zurückgegeben.", akAusleihe.AusleiheBis.ToShortDateString()));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens the borrower search dialog at the screen position of txtVorgemerktAn and takes
        /// over the selection only when the dialog returns OK with a dboLeiher.
        /// </summary>
        private void cmdSearchLeiherVormerk_Click(object sender, EventArgs e) {
            ComboFilter.Top = groupVerliehen.PointToScreen(txtVorgemerktAn.Location).Y;
            ComboFilter.Left = groupVerliehen.PointToScreen(txtVorgemerktAn.Location).X;
            ComboFilter.Tag = "CheckVormerkung";
            ComboFilter.ShowDialog(ComboFilterDialogType.Leiher, txtVorgemerktAn.Text, this);
            if (ComboFilter.DialogResult == DialogResult.OK && ComboFilter.SelectedObject != null) {
                if (ComboFilter.SelectedObject is dboLeiher leiher) {
                    // Text must be set before Tag: the TextChanged handler clears Tag, so
                    // assigning the ID first would lose it.
                    txtVorgemerktAn.Text = ComboFilter.SelectedObject.ToString();
                    txtVorgemerktAn.Tag = leiher.ID;
                }
            }
        }

        /// <summary>
        /// Reacts to the reservation checkbox. Unchecking it while a reservation is shown asks for
        /// confirmation and deletes that reservation by the ID kept in chkVorgemerkt.Tag. Checking
        /// it with no borrower chosen yet fills in a default due date. Both date pickers follow the
        /// checkbox state.
        /// </summary>
        private void chkVorgemerkt_CheckedChanged(object sender, EventArgs e) {
            // Skips everything while code is setting the checkbox, so programmatic updates neither
            // delete reservations nor change the dates.
            if (DisableVerliehenCheckBoxChange)
                return;

            if (!chkVorgemerkt.Checked && _dataSource.Vormerkungen.Count > 0 && chkVorgemerkt.Tag != null) {
                if (VeldaLinMessageBox.Show(this, "Die aktuell angezeigte Vormerkung wird gelöscht. Fortfahren?", "Vormerkung löschen", MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                    DialogResult.Yes) {
                    //Vormerkung löschen
                    try {
                        var helper = new Ausleihe(DataSession);
                        helper.VormerkungLoeschen((int)chkVorgemerkt.Tag);
                        // After a successful delete the method returns at once, so the date fields
                        // and DoUpdateTasks are left to whatever SaveData triggers.
                        SaveData();
                        return;
                    }
                    catch (Exception ex) {
                        var errResult = ErrorHandler.HandleCatchedException(ex, true);
                        // If the reservation was removed elsewhere but the book still exists, the
                        // dialog reloads the book and stops; other errors fall through to the
                        // normal field updates.
                        if (errResult == ErrorHandlingResult.DatabaseObjectDeleted && DataLayer.DoesObjectExist<dboBook>(_dataSource.ID)) {
                            ReloadBook();
                            return;
                        }
                    }
                }
            }
            else if (chkVorgemerkt.Checked && txtVorgemerktAn.Tag == null) {
                // Applies only while no borrower has been picked (Tag null), so an existing
                // reservation keeps its dates.
                vorgemerktBis.DateTime = GetDefaultAusleihDauer();
            }

            vorgemerktBis.Enabled = chkVorgemerkt.Checked;
            vorgemerktVon.Enabled = chkVorgemerkt.Checked;

            DoUpdateTasks();
        }

        /// <summary>
        /// Any user edit of the reservation borrower name drops the remembered leiher ID, so a
        /// stale ID is never saved with a changed name. Programmatic changes under
        /// DisableTextChangedEvents keep the ID.
        /// </summary>
        private void txtVorgemerktAn_TextChanged(object sender, EventArgs e) {
            if (!DisableTextChangedEvents) {
                txtVorgemerktAn.Tag = null;
                DataChanged = true;
            }

            InputCtrlChanged(sender, e);
        }

        /// <summary>
        /// Turns a reservation into a loan of this book. It returns false when the book is already
        /// loaned (after showing the error) or when the loan checkbox does not stay checked. On
        /// success it copies the period and borrower into the loan fields, deletes the reservation,
        /// clears the reservation fields, saves and shows the next reservation. The result reports
        /// the transfer, not whether the save worked.
        /// </summary>
        public bool MoveVormerkungToAusleihe(dboVormerkung vormerkung) {
            if (AusleiheCache.Verliehen) {
                AusleihHelper.ThrowAusleihError(AusleihHelperErrorResults.MediumIstBereitsVerliehen, this, null, _dataSource);
                return false;
            }

            // Compares calendar dates only, so a reservation starting earlier today counts as
            // starting today and no question is asked.
            if (vormerkung.VormerkungVon.Date != DateTime.Now.Date) {
                //Prüfen, ob Vormerkung mit bisherigem Zeitraum übernommen werden soll?
                if (VeldaLinMessageBox.Show(this, "Der Start der Vormerkung weicht vom heutigen Datum ab. Soll die Vormerkung mit dem angegebenen Zeitraum übernommen (=Ja) oder das heutige Datum als Verleihstart (=Nein) benutzt werden?", "Benutzerabfrage",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) {
                    // Answering No restarts the period today, with the end taken from the loan
                    // length for this medium type, e.g. today plus that type's loan period.
                    vormerkung.VormerkungVon = DateTime.Now;
                    using (var ausleiheHelper = new Ausleihe(_dataSource.Medientyp)) {
                        vormerkung.VormerkungBis = ausleiheHelper.CalculateAusleihdauer(_dataSource.Medientyp, DateTime.Now);
                    }
                }
            }
            // Checking chkVerliehen runs its own handler, which may refuse the loan; the check
            // right after catches that case.
            chkVerliehen.Checked = true;

            //Wenn chkVerliehen nicht checked werden kann (Warum auch immer)
            if (!chkVerliehen.Checked) {
                return false;
            }

            // The dates are copied only after the loan checkbox stuck, so a refused loan leaves
            // the loan fields untouched.
            verliehenVon.DateTime = vormerkung.VormerkungVon;
            verliehenBis.EditValue = vormerkung.VormerkungBis;

            //Leiher setzen
            SetVerliehenAnToLeiher(vormerkung.Leiher);

            //Vormerkung löschen
            var helper = new Ausleihe(_dataSource.Session);
            // The reservation is deleted before the save, so SaveData writes the new loan and the
            // removal together.
            helper.VormerkungLoeschen(vormerkung);

            //Vormerkung auf Tabellenseite nullen - obwohl Save später noch mal aufgerufen wird
            txtVorgemerktAn.Text = "";
            // The Tag is cleared after the Text, because setting Text may already have cleared it
            // through TextChanged; this way it ends up null in every case.
            txtVorgemerktAn.Tag = null;
            chkVorgemerkt.Checked = false;

            // DisplayNextVormerkung runs only when the save succeeded, so a failed save does not
            // bring up another reservation over the unsaved loan.
            if (SaveData()) {
                DisplayNextVormerkung();
            }

            return true;
        }

        /// <summary>
        /// Handles an image from the TWAIN scanner: it decodes the image as JPEG, caps it at 500
        /// pixels per side, stores it in the medium's image cache and reloads the picture after
        /// saving the book. Decoding failures and cache failures are both logged and shown as a
        /// warning.
        /// </summary>
        private void device_ImageAcquired(object sender, ImageAcquiredEventArgs e) {
            try {
                var bmpTemp = Image.FromStream(e.Image.GetAsStream(ImageFileFormat.Jpeg));
                var result = new Bitmap(bmpTemp);
                // The 75 dpi setting applies to the copy result. When neither side exceeds 500,
                // bmpTemp still holds the originally decoded image, and that is what gets cached.
                result.SetResolution(75, 75);
                // Resizing is needed only if one side is larger; for example 1200×800 is scaled
                // down to fit a 500×500 bound.
                if (result.Width > 500 || result.Height > 500) {
                    bmpTemp = result.ImageResizing(500, 500, false, true);
                }

                //Bild im Cache laden, hier werden die Dimensionen ermittelt, und dann wird die Bilddatei gespeichert
                try {
                    // The cache is keyed by the book's GUID and is disposed right after saving,
                    // before SaveData and LoadImage read the picture again.
                    using (var cache = new ImageCacheMedien(_dataSource.GUID)) {
                        cache.Bilddatei = bmpTemp;
                        cache.Save(Singleton.Manager.Settings.JpgQuality);
                    }

                    if (SaveData()) {
                        LoadImage();
                    }
                }
                catch (Exception ex) {
                    Singleton.Manager.LogWarning(nameof(BookEditDialog), nameof(device_ImageAcquired), ex);
                    VeldaLinMessageBox.Show(this, "VeldaLin konnte auf das Bild nicht zugreifen. Bitte schließen Sie VeldaLin, und versuchen Sie den Vorgang erneut", Strings.StringHint, MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                }
                // The device is closed after both success and a cache failure; an exception while
                // decoding skips this close.
                if (_twainManager != null && _twainManager.State == DeviceManagerState.DeviceOpened)
                    _twainManager.Close();
            }
            catch (Exception ex) {
                Singleton.Manager.LogWarning(nameof(BookEditDialog), nameof(device_ImageAcquired), ex);
                VeldaLinMessageBox.Show(this, "VeldaLin konnte auf das Bild nicht zugreifen. Bitte schließen Sie VeldaLin, und versuchen Sie den Vorgang erneut", Strings.StringHint, MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// A permanent loan has no due date, so the date field is locked, and the flag is mirrored
        /// into AusleiheCache.
        /// </summary>
        private void chkDauerleihgabe_CheckedChanged(object sender, EventArgs e) {
            verliehenBis.Enabled = !chkDauerleihgabe.Checked;
            AusleiheCache.Dauerleihgabe = chkDauerleihgabe.Checked;
        }

        /// <summary>
        /// Passes every key to the shared shortcut handler; Handled becomes true for F5 and for any
        /// key pressed while Ctrl is down.
        /// </summary>
        private void frmEditBook_KeyDown(object sender, KeyEventArgs e) {
            e.Handled = KeyHandler(e.KeyCode);
        }

        /// <summary>
        /// Shortcuts: F5 refreshes the grids; Ctrl with numpad 1 to 9 selects tab pages 0 to 8;
        /// Ctrl with numpad plus or minus steps one tab forward or back.
        /// </summary>
        private bool KeyHandler(Keys keys) {
            if (keys == Keys.F5) {
                RefreshGrids();
                return true;
            }

            // The Ctrl state is read from the current keyboard through the VisualBasic Keyboard
            // class, because only the key code is passed in.
            if (new Microsoft.VisualBasic.Devices.Keyboard().CtrlKeyDown) {
                switch (keys) {
                    case Keys.NumPad1:
                        mainTab.SelectedTabPageIndex = 0;
                        break;
                    case Keys.NumPad2:
                        mainTab.SelectedTabPageIndex = 1;
                        break;
                    case Keys.NumPad3:
                        mainTab.SelectedTabPageIndex = 2;
                        break;
                    case Keys.NumPad4:
                        mainTab.SelectedTabPageIndex = 3;
                        break;
                    case Keys.NumPad5:
                        mainTab.SelectedTabPageIndex = 4;
                        break;
                    case Keys.NumPad6:
                        mainTab.SelectedTabPageIndex = 5;
                        break;
                    case Keys.NumPad7:
                        mainTab.SelectedTabPageIndex = 6;
                        break;
                    case Keys.NumPad8:
                        mainTab.SelectedTabPageIndex = 7;
                        break;
                    case Keys.NumPad9:
                        mainTab.SelectedTabPageIndex = 8;
                        break;
                    case Keys.Add:
                        // The bounds checks stop stepping at the first and last tab instead of
                        // wrapping around.
                        if (mainTab.SelectedTabPageIndex < mainTab.TabPages.Count - 1)
                            mainTab.SelectedTabPageIndex++;
                        break;
                    case Keys.Subtract:
                        if (mainTab.SelectedTabPageIndex > 0)
                            mainTab.SelectedTabPageIndex--;
                        break;
                    default:
                        break;
                }
                // Returns true for any key while Ctrl is held, unlisted ones included, so the
                // caller marks all Ctrl combinations as handled.
                return true;
            }

            return false;
        }

        /// <summary>
        /// Lets the same shortcuts work while the linked-files list has focus.
        /// </summary>
        private void lstLinkedFiles_KeyDown(object sender, KeyEventArgs e) {
            e.Handled = KeyHandler(e.KeyCode);
        }

        /// <summary>
        /// Edits to the note only mark the dialog as changed; saving happens elsewhere through
        /// SaveData.
        /// </summary>
        private void txtNotiz_OnDataChanged(object sender, EventArgs e) {
            DataChanged = true;
        }

        #region Vormerkung

        /// <summary>
        /// Starts a new reservation. Pending edits are saved first and the method stops if that
        /// fails or if the book is no longer in the database. It then clears borrower and
        /// reservation ID, sets the period from today to the loan length for this medium type,
        /// opens the borrower box for input, and applies the field locks.
        /// </summary>
        private void cmdAddVormerkung_Click(object sender, EventArgs e) {
            if (DataChanged) {
                if (!SaveData()) {
                    return;
                }
            }

            if (!DataLayer.DoesObjectExist<dboBook>(_dataSource.ID, DataSession)) {
                return;
            }

            using (var helper = new Ausleihe(DataSession)) {
                chkVorgemerkt.Tag = null;
                txtVorgemerktAn.Tag = null;
                txtVorgemerktAn.Text = "";
                vorgemerktVon.DateTime = DateTime.Now;
                vorgemerktBis.DateTime = helper.CalculateAusleihdauer(_dataSource.Medientyp, DateTime.Now);
                txtVorgemerktAn.Enabled = true;
                txtVorgemerktAn.Properties.ReadOnly = false;
                // Checking the box last runs chkVorgemerkt_CheckedChanged, which enables the date
                // pickers. Because the borrower Tag is already null, that handler may replace
                // vorgemerktBis with GetDefaultAusleihDauer, unless DisableVerliehenCheckBoxChange
                // is set.
                chkVorgemerkt.Checked = true;
            }

            UpdateFieldLockVormerkung();
        }

        #endregion Vormerkung

        /// <summary>
        /// Keeps AusleiheCache's due date in step with the date picker and always marks the dialog
        /// as changed.
        /// </summary>
        private void verliehenBis_ValueChanged(object sender, EventArgs e) {
            if (AusleiheCache != null && verliehenBis.EditValue is DateTime bis) {
                // Only a DateTime value is copied; a cleared field leaves the cached date as it is.
                AusleiheCache.AusleiheBis = bis;
            }
            DataChanged = true;
        }

        /// <summary>
        /// Checks whether the text in txtVerliehenAn names an existing dboLeiher and sets the box's
        /// check image to match. Input with a comma is read as Name, Vorname: "Müller, Anna" gives
        /// Name Müller and Vorname Anna. Input with a space uses the first word as Name and the
        /// second as Vorname, so "Anna Müller" searches Name Anna; words after the second are
        /// ignored. A single word matches either Name or Vorname. If nothing is found, the whole
        /// text is tried once more against Name or Vorname.
        /// </summary>
        private void ValidateLeiherSelectionAusleihe(object sender, ValidationEventArgs e) {
            // After the form is disposed the image is not touched, but the event is still marked
            // as handled.
            if (!FormDisposed) {
                var exists = false;
                if (!string.IsNullOrEmpty(txtVerliehenAn.Text)) {
                    Singleton.Manager.LogDebug("BookEditDialog", "ValidateLeiherSelectionAusleihe", "Start searching leiher {0}", txtVerliehenAn.Text);
                    var filterOperators = new List<BinaryOperator>();

                    if (txtVerliehenAn.Text.IndexOf(',') != -1) {
                        var Name = txtVerliehenAn.Text.Split(',')[0].Trim();
                        var Vorname = txtVerliehenAn.Text.Split(',')[1].Trim();

                        filterOperators.Add(new BinaryOperator("Name", Name));
			            filterOperators.Add(new BinaryOperator("Vorname", Vorname));
                        exists = DataLayer.DoesObjectExist<dboLeiher>(DataSession, CriteriaOperator.And(filterOperators));
                    } else if (txtVerliehenAn.Text.IndexOf(' ') != -1) {
                        var Name = txtVerliehenAn.Text.Split(' ')[0].Trim();
                        var Vorname = txtVerliehenAn.Text.Split(' ')[1].Trim();

                        filterOperators.Add(new BinaryOperator("Name", Name));
			            filterOperators.Add(new BinaryOperator("Vorname", Vorname));
                        exists = DataLayer.DoesObjectExist<dboLeiher>(DataSession, CriteriaOperator.And(filterOperators));
                    } else {
                        var Name = txtVerliehenAn.Text;

                        filterOperators.Add(new BinaryOperator("Name", Name));
			            filterOperators.Add(new BinaryOperator("Vorname", Name));
                        exists = DataLayer.DoesObjectExist<dboLeiher>(DataSession, CriteriaOperator.Or(filterOperators));
                    }
                    if(!exists){
                        //Eingelesener Begriff könnte eine Kundennummer darstellen
                        var KundenNummer = txtVerliehenAn.Text;

                        filterOperators = new List<BinaryOperator>(){
                            new BinaryOperator("Name", KundenNummer), 
                            new BinaryOperator("Vorname", KundenNummer)
                        };
                        exists = DataLayer.DoesObjectExist<dboLeiher>(DataSession, new GroupOperator(GroupOperatorType.Or, filterOperators));
                    }
                    Singleton.Manager.LogDebug("BookEditDialog", "ValidateLeiherSelectionAusleihe", "Leiher exists: {0}", exists);
                }

                // The image state is set through SafeInvokeContext because validation may run off
                // the UI thread; empty text gives exists false and so the unchecked image.
                SafeInvokeContext.ExecuteThreadSafe(new MethodInvoker(() => {
                    e.ImageState = exists ? AutoCheckTextBoxImageState.Checked : AutoCheckTextBoxImageState.Unchecked;
                }));
            }
            e.Handled = true;
        }

        /// <summary>
        /// Runs the same lookup as ValidateLeiherSelectionAusleihe for the reservation borrower box
        /// txtVorgemerktAn, with the same comma, space and single-word rules and the same
        /// whole-text retry, but without debug logging.
        /// </summary>
        private void ValidateLeiherSelectionVormerkung(object sender, ValidationEventArgs e) {
            if (!FormDisposed) {
                var filterOperators = new List<BinaryOperator>();

                var exists = false;
                if (!string.IsNullOrEmpty(txtVorgemerktAn.Text)) {
                    if (txtVorgemerktAn.Text.IndexOf(',') != -1) {
                        var Name = txtVorgemerktAn.Text.Split(',')[0].Trim();
                        var Vorname = txtVorgemerktAn.Text.Split(',')[1].Trim();

                        filterOperators.Add(new BinaryOperator("Name", Name));
			            filterOperators.Add(new BinaryOperator("Vorname", Vorname));
                        exists = DataLayer.DoesObjectExist<dboLeiher>(DataSession, CriteriaOperator.And(filterOperators));
                    } else if (txtVorgemerktAn.Text.IndexOf(' ') != -1) {
                        var Name = txtVorgemerktAn.Text.Split(' ')[0].Trim();
                        var Vorname = txtVorgemerktAn.Text.Split(' ')[1].Trim();

                        filterOperators.Add(new BinaryOperator("Name", Name));
			            filterOperators.Add(new BinaryOperator("Vorname", Vorname));
                        exists = DataLayer.DoesObjectExist<dboLeiher>(DataSession, CriteriaOperator.And(filterOperators));
                    } else {
                        var Name = txtVorgemerktAn.Text;

                        filterOperators.Add(new BinaryOperator("Name", Name));
			            filterOperators.Add(new BinaryOperator("Vorname", Name));
                        exists = DataLayer.DoesObjectExist<dboLeiher>(DataSession, CriteriaOperator.Or(filterOperators));
                    }
                    if(!exists){
                        //Eingelesener Begriff könnte eine Kundennummer darstellen
                        var KundenNummer = txtVorgemerktAn.Text;

                        filterOperators = new List<BinaryOperator>(){
                            new BinaryOperator("Name", KundenNummer), 
                            new BinaryOperator("Vorname", KundenNummer)
                        };
                        exists = DataLayer.DoesObjectExist<dboLeiher>(DataSession, new GroupOperator(GroupOperatorType.Or, filterOperators));
                    }
                }

                SafeInvokeContext.ExecuteThreadSafe(new MethodInvoker(() => {
                    e.ImageState = exists ? AutoCheckTextBoxImageState.Checked : AutoCheckTextBoxImageState.Unchecked;
                }));
            }

            e.Handled = true;
        }

        /// <summary>
        /// Revalidates when the reservation box is enabled or disabled, so its check image follows
        /// the new state.
        /// </summary>
        private void txtVorgemerktAn_EnabledChanged(object sender, EventArgs e) {
            txtVorgemerktAn.Revalidate();
        }

        /// <summary>
        /// Searches for or inserts the reservation borrower unless the form is loading, and passes
        /// whether the validation came from user input; the check image is then updated for the
        /// resulting text.
        /// </summary>
        private void txtVorgemerktAn_InputValidation(object sender, ValidationEventArgs e) {
            // Producer Thread
            if (e.SourceOfValidation != ValidationSource.FormLoad)
                SearchOrInsertLeiherVormerkung(e.SourceOfValidation == ValidationSource.UserInput);

            // SafeinvokeContext
            ValidateLeiherSelectionVormerkung(sender, e);
        }

        /// <summary>
        /// Same order for the loan borrower box: SearchOrInsertLeiher runs except on form load,
        /// then ValidateLeiherSelectionAusleihe sets the check image.
        /// </summary>
        private void txtVerliehenAn_InputValidation(object sender, ValidationEventArgs e) {
            // Producer Thread
            if (e.SourceOfValidation != ValidationSource.FormLoad)
                SearchOrInsertLeiher(e.SourceOfValidation == ValidationSource.UserInput);

            // SafeinvokeContext
            ValidateLeiherSelectionAusleihe(sender, e);
        }

    }
}
