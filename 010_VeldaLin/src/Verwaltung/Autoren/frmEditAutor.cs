/*
 * Edit dialog for a single author record, held in its own XPO session (autorSession). Each
 * constructor picks or creates the dboAutor and then calls AfterConstruct, which sets up icons,
 * the grid layout and the drop-down buttons; no data is read yet. When the form is shown,
 * InitDialog marshals back to the UI thread to load the field captions asynchronously and fill the
 * controls through LoadAutor. Edits flip DataChanged through shared change handlers. SaveData
 * writes the control values back, saves and clears the flag; both the OK button and the base
 * form's save-before-close event call it. The author picture lives in ImageCacheAutor, keyed by
 * the author's GUID and saved apart from SaveData.
 */
#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using VeldaLin.BaseLib;
using VeldaLin.BaseLib.Layout.Forms;
using VeldaLin.BaseLib.Layout.Docking;
using VeldaLin.BaseLib.Layout.GridHelper;
using VeldaLin.BaseLib.Helpers.PrintHelper;
using VeldaLin.BaseLib.ORM;
using VeldaLin.BaseLib.ErrorHandling;
using VeldaLin.BaseLib.Helpers.GridHelper;
using VeldaLin.BaseLib.Controls.Forms;

using VeldaLin.Data.XPO;
using VeldaLin.Verwaltung.Medien.Dialoge;
using VeldaLin.Modules.Globals;

using DevExpress.XtraEditors;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.XtraBars;
using DevExpress.XtraTab;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using VeldaLin.BaseLib.ImageTools;
using VeldaLin.BaseLib.Controls.Dialogs;
using DevExpress.Xpo.DB.Exceptions;
using VeldaLin.BaseLib.Controls.SecurityRights;
using VeldaLin.BaseLib.Controls.TextBox;
using Singleton = VeldaLin.BaseLib.Singleton;

#endregion

namespace VeldaLin.Verwaltung.Autoren
{
    /// <summary>
    /// Bearbeiten eines vorhandenen Autors
    /// </summary>
    partial class frmEditAutor : VeldaLinBaseForm
    {
        /// <summary>
        /// Objekt-Referenz der Einstellungen zu Drop-Down-Menüs bei den Freifelder
        /// </summary>
        private AutorFreifelderDropDownSettings _settingsDropDown = new AutorFreifelderDropDownSettings();
        /// <summary>
        /// Referenz auf das aktuell selektierte Objekt
        /// </summary>
        private dboAutor _dataSource;

        /// <summary>
        /// Erstellt eine neue Instanz von <see cref="frmEditAutor"/>.
        /// </summary>
        /// <param name="iAutor">The id of the autor.</param>
        public frmEditAutor(int iAutor)
        {
            // InitializeComponent must run first, because gridMedien and mainGrid only exist after
            // it; the added image column gets its cell values in
            // gridMedien_CustomUnboundColumnData.
            InitializeComponent();
            GridHelper.AddImageColumn(gridMedien, mainGrid, string.Empty, "Symbol", 0, 25, " ");

            // Both iAutor <= 0 and an ID with no matching row give a fresh dboAutor in
            // autorSession, so _dataSource is set either way: iAutor 0 gives a new author, and so
            // does iAutor 17 when no row 17 exists.
            _dataSource = iAutor > 0 ? autorSession.GetObjectByKey<dboAutor>(iAutor) ?? new dboAutor(autorSession) : new dboAutor(autorSession);
            AfterConstruct();
        }
        public frmEditAutor()
        {
            InitializeComponent();
            GridHelper.AddImageColumn(gridMedien, mainGrid, string.Empty, "Symbol", 0, 25, " ");

            // The parameterless constructor always edits a new, unsaved author.
            _dataSource = new dboAutor(autorSession);
            AfterConstruct();
        }

        #region Construction
        /// <summary>
        /// Only configures the form; the record's values are loaded later, from the Shown event.
        /// </summary>
        private void AfterConstruct()
        {
            // Fills the form's ImageCollection, which gridMedien_CustomUnboundColumnData indexes
            // to draw each book's icon.
            GridIconsHelper.AddMedienlistIcons(ImageCollection);

            // The grid layout is restored per user ID and form Name; frmEditAutor_FormClosing
            // saves it under the same key.
            DockLayoutHelper.RestoreGridLayout(Singleton.Manager.UserId, Name, gridMedien, string.Empty);

            // A combo's drop-down button is visible only when its setting flag is on;
            // LoadDataFreifelder checks the same flags before filling the items.
            inputFieldZusatz1.Properties.Buttons[0].Visible = _settingsDropDown.Freifeld1;
            inputFieldZusatz2.Properties.Buttons[0].Visible = _settingsDropDown.Freifeld2;
            inputFieldZusatz3.Properties.Buttons[0].Visible = _settingsDropDown.Freifeld3;
            inputFieldZusatz4.Properties.Buttons[0].Visible = _settingsDropDown.Freifeld4;

            // For one configured customer code the dialog is relabelled and the place field is
            // hidden; SaveData still copies txtOrt.Text, so the stored value stays as loaded.
            if (Singleton.Manager.Settings.CustomerCode == "K12072015")
            {
                Text = "Mandant bearbeiten";
                dialogHeader.HeaderText = "<b><size=12><i>Mandant </i><color=#B02B2C>bearbeiten</color></size></b>";
                label1.Text = "Name:";
                label2.Visible = txtOrt.Visible = false;
            }
        }
        #endregion Construction

        #region Methods

        /// <summary>
        /// Lädt die Daten des selektierten Autors in die Felder der Maske
        /// </summary>
        private void LoadAutor()
        {
            // Returns early when ReloadAutor found no record, leaving the controls unchanged.
            if (_dataSource == null)
                return;

            txtName.Text = _dataSource.Name;
            txtOrt.Text = _dataSource.Ort;
            inputFieldZusatz1.Text = _dataSource.Zusatz;
            inputFieldZusatz2.Text = _dataSource.Zusatz2;
            inputFieldZusatz3.Text = _dataSource.Zusatz3;
            inputFieldZusatz4.Text = _dataSource.Zusatz4;
            txtNotiz.Text = _dataSource.Notiz;
            txtEMail.Text = _dataSource.email;
            txtMobil.Text = _dataSource.Handynummer;
            txtTelefon.Text = _dataSource.Telefonnummer;

            // The media grid shows only non-archived books whose Autor.ID equals this author's ID.
            gridMedien.ActiveFilterCriteria = CriteriaOperator.And(new BinaryOperator("Autor.ID", _dataSource.ID), new BinaryOperator("Archiviert", false));
            gridMedien.ViewCaption = String.Format("Medien von Autor \"{0}\"", _dataSource.Name);
            StartLoadBooks();

            // LoadImage looks the picture up by _dataSource.GUID.
            LoadImage(_dataSource.ID);

            LoadDataFreifelder();
            // Must stay last: setting Text on the controls above fires their TextChanged handlers,
            // which set DataChanged to true.
            DataChanged = false;
        }

        /// <summary>
        /// Reloads the author from the database, discarding unsaved edits in the controls.
        /// </summary>
        private void ReloadAutor()
        {
            int oid = _dataSource.ID;
            // Dropping the identity map makes GetObjectByKey read fresh values instead of
            // returning the cached, possibly modified instance; if the row is gone it returns null
            // and LoadAutor returns early.
            autorSession.DropIdentityMap();

            _dataSource = autorSession.GetObjectByKey<dboAutor>(oid);
            LoadAutor();
        }

        /// <summary>
        /// Speichert den Autor in der Datenbank bzw. aktualisiert wenn
        /// das Objekt bereits vorhanden war.
        /// </summary>
        /// <returns>True wenn der Autor erfolgreich gespeichert wurde, sonst False</returns>
        public bool SaveData()
        {
            // Passed to the error handler; it becomes false only when a previously saved author no
            // longer exists.
            bool recordExists = true;

            try
            {
                // ID > 0 marks an author that was already stored; if its row has been deleted
                // since, a LockingException sends the case through the same handling as other save
                // conflicts.
                if (_dataSource.ID > 0 && !DataLayer.DoesObjectExist<dboAutor>(_dataSource.ID))
                {
                    recordExists = false;
                    throw new LockingException();
                }

                // Every editable field is copied over, including fields on tabs the user never
                // opened.
                _dataSource.Name = txtName.Text;
                _dataSource.Ort = txtOrt.Text;
                _dataSource.Zusatz = inputFieldZusatz1.Text;
                _dataSource.Zusatz2 = inputFieldZusatz2.Text;
                _dataSource.Zusatz3 = inputFieldZusatz3.Text;
                _dataSource.Zusatz4 = inputFieldZusatz4.Text;
                _dataSource.Notiz = txtNotiz.Text;
                _dataSource.Telefonnummer = txtTelefon.Text;
                _dataSource.Handynummer = txtMobil.Text;
                _dataSource.email = txtEMail.Text;

                _dataSource.Save();

                // Reloading the free fields after saving lets newly entered values appear in the
                // drop-down lists.
                ThrowRecordSaved();
                LoadDataFreifelder();
                DataChanged = false;
                return true;
            }
            catch (Exception ex)
            {
                // When the handler asks for a session reset and the record still exists, the
                // author is reloaded from the database and true is returned, so a pending close
                // can go ahead; every other failure returns false.
                ErrorHandlingResult result = ErrorHandler.HandleCatchedException(ex, recordExists, String.Empty, true, "&OK", String.Empty);
                
                if (result == ErrorHandlingResult.SessionResetRequired && DataLayer.DoesObjectExist<dboAutor>(_dataSource.ID))
                {
					ReloadAutor();
                    return true;
                }
            }

            return false;
        }
        /// <summary>
        /// Ladet das Bild des Autors
        /// </summary>
        /// <param name="oidAutorId">ID des Autors in der Datenbank</param>
        private void LoadImage(int oidAutorId)
        {
            // May be called off the UI thread; it then re-runs itself on the UI thread and
            // returns.
            if (InvokeRequired)
            {
                SafeInvokeContext.ExecuteThreadSafe(new MethodInvoker(() => LoadImage(oidAutorId)));
                return;
            }

            using (ImageCacheAutor image = new ImageCacheAutor(_dataSource.GUID))
            {
                // Releases the previous bitmap before it is replaced.
                if (picUser.Image != null)
                {
                    picUser.Image.Dispose();
                }

                if (image.DoesImageExist)
                {
                    // The cached source image is disposed once the resized copy sized to picUser
                    // exists.
                    using (Image temp = image.Bilddatei)
                    {
                        picUser.Image = ImageTools.ImageResizing(temp, picUser.Width, picUser.Height, true, true, true);
                    }
                }
                else
                {
                    // With no stored picture the default symbol is shown.
                    picUser.Image = Symbole.UserGroß;
                }
            }

            // Zoom only when the image is larger than the box in either dimension, otherwise it is
            // centred at full size: in a 131x133 box a 120x166 image zooms (166 > 133), while
            // 120x120 is centred.
            if (picUser.Image.Width > picUser.Width || picUser.Image.Height > picUser.Height)
            {
                picUser.SizeMode = PictureBoxSizeMode.Zoom;
            }
            else
            {
                picUser.SizeMode = PictureBoxSizeMode.CenterImage;
            }
        }
        /// <summary>
        /// Liest alle dem Autor zugeordneten Medien ein
        /// </summary>
        private void StartLoadBooks()
        {
            // Reloads the server-side collection behind the media grid with its current filter.
            GridHelper.RefreshServerSideGrid(gridMedien, medienCollection);
        }


        #endregion Methods

        #region Event Handling

		#region Dialog Events
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            // Closing goes through the base form's close handling, which can call SaveData through
            // frmEditAutor_SaveChangesBeforeClose.
            Close();
        }
        private void cmdOK_Click(object sender, EventArgs e)
        {
            // Saving leaves the dialog open, and its result is ignored here; error messages come
            // from SaveData's error handler.
            SaveData();
        }
        /// <summary>
        /// Überprüft, ob der Text in einem Eingabefeld nicht länger ist, als in seiner maximalen Länge definiert.
        /// Falls er jedoch länger als erlaubt ist, wird der Wert "e.Cancel" auf true gesetzt
        /// </summary>
        /// <param name="sender">Das aufrufende Steuerelemen (Typ <see cref = "TextEdit"/>)</param>
        /// <param name="e">Argumente, die Fehlschlag der Aktion signalisieren</param>
        private void ValidateText(object sender, CancelEventArgs e)
        {
            // Wired to txtOrt, whose MaxLength is 50: 51 characters cancel the Validating event
            // and keep the focus in the field.
            TextEdit text = (TextEdit)sender;

            if (text.Text.Length > text.Properties.MaxLength)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Startet die asynchrone Abfrage der Zusatzfelder
        /// </summary>
        private void StartLoadZusatzfelder()
        {
            // The progress started here is stopped in LoadedZusatzfelder, the async callback,
            // which covers both success and failure.
            StartWorkingProgress("Zusatzfelder werden geladen...");
            autorSession.GetObjectsAsync(autorSession.GetClassInfo<dboFieldDefinition>(), new BinaryOperator("Modul", "Autor"), null, 0, false, true, LoadedZusatzfelder);
        }

        /// <summary>
        /// Wird aufgerufen, wenn die asynchrone Abfrage der Zusatzfelder beendet ist
        /// </summary>
        private void LoadedZusatzfelder(ICollection[] zusatzfelder, Exception ex)
        {
            // The callback may run off the UI thread, so the caption updates are invoked onto it.
            if (ex == null)
            {
                try
                {
                    Invoke(new MethodInvoker(() =>
                    {
                        // Each field definition relabels the control whose name, searched
                        // recursively, equals Feldname, e.g. Feldtext "Genre" becomes "Genre:".
                        foreach (dboFieldDefinition field in zusatzfelder[0])
                        {
                            Controls.Find(field.Feldname, true)[0].Text = field.Feldtext + ":";
                        }
                    }));
                }
                catch (ObjectDisposedException exc)
                {
                    // Happens when the form was disposed before the query returned; only a warning
                    // is logged.
                    Singleton.Manager.LogWarning("frmEditAutor", "LoadedZusatzfelder", exc.Message);
                }
            }
            else
            {
                Singleton.Manager.LogError("frmEditAutor", "LoadedZusatzfelder", ex);
            }
            StopWorkingProgress("Zusatzfelder wurden geladen!");
        }
        #endregion Dialog Events

		#region Control Events        
        #region txtName Textbox Event
        /// <summary>
        /// Shared by txtName, txtOrt, txtNotiz and the four free-field combos, so any edit marks
        /// the record as changed.
        /// </summary>
        private void txtName_TextChanged(object sender, EventArgs e)
        {
            DataChanged = true;
        }
        #endregion txtName Textbox Event

        #region cmdSetImage Image Event
        private void cmdSetImage_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                // Only JPG, GIF and BMP files are offered.
                dialog.Filter = "Billddateien (*.jpg;*gif;*.bmp)|*.jpg;*.gif;*.bmp";

                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    try
                    {
                        // The old bitmap is released and cleared first; if saving fails, the box
                        // stays empty until LoadImage runs again.
                        if (picUser.Image != null)
                        {
                            picUser.Image.Dispose();
                            picUser.Image = null;
                        }

                        using (ImageCacheAutor image = new ImageCacheAutor(_dataSource.GUID))
                        using (Image source = System.Drawing.Image.FromFile(dialog.FileName))
                        {
                            // The picture is scaled to 120x166 and written to the image cache at
                            // the configured JPEG quality right away, independent of SaveData, so
                            // cancelling the dialog does not undo it.
                            image.Bilddatei = ImageTools.ImageResizing(source, 120, 166, false, true, true);
                            image.Save(Singleton.Manager.Settings.JpgQuality);
                        }

                        // Reading back from the cache shows what was actually stored and picks the
                        // size mode.
                        LoadImage(_dataSource.ID);
                    }
                    catch (Exception exc)
                    {
                        VeldaLinMessageBox.Show(this, String.Format("Das Bild konnte nicht gespeichert werden.\nFehler:{0}", exc.Message), "Fehler beim Speichern", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
        }
        #endregion cmdSetImage Image Event

        #region Form Event: frmEditAutor_Shown
        /// <summary>
        /// Wird nachdem Öffnen des Dialogs aufgerufen
        /// Daten werden geladen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmEditAutor_Shown(object sender, EventArgs e)
        {
            // Starts InitDialog on a worker thread so the Shown event returns at once.
            VeldaLin.BaseLib.Helpers.Threading.ThreadingHelper.Start(InitDialog);
        }
        /// <summary>
        /// Initialisiert den Dialog
        /// </summary>
        private void InitDialog()
        {
            StartWorkingProgress("Daten werden geladen", 100);
            // All loading is marshalled back to the UI thread: the caption query starts first and
            // runs asynchronously, while LoadAutor fills the controls synchronously.
            SafeInvokeContext.ExecuteThreadSafe(new MethodInvoker(() =>
            {
                StartLoadZusatzfelder();
                LoadAutor();
                StopWorkingProgress("Daten werden geladen");
            }));
        }
        private void txtNotiz_OnDataChanged(object sender, EventArgs e)
        {
            // Rich text edits mark the record as changed, like the TextChanged handlers.
            DataChanged = true;
        }
        #endregion

        #region Form Event: frmEditAutor_FormClosing
        private void frmEditAutor_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves the grid layout under the same user and form key that AfterConstruct restores.
            DockLayoutHelper.SaveGridLayout(Singleton.Manager.UserId, Name, gridMedien, string.Empty);
        }
        #endregion Form Event: frmEditAutor_FormClosing

        #region cmdDeleteImage DropDown Event
        private void cmdDeleteImage_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (picUser.Image != null)
                {
                    picUser.Image.Dispose();
                }

                // The default picture is shown right away; the LoadImage call below then also
                // finds no stored image and sets the size mode again.
                picUser.Image = Symbole.UserGroß;
                picUser.SizeMode = PictureBoxSizeMode.Zoom;

                using (ImageCacheAutor image = new ImageCacheAutor(_dataSource.GUID))
                {
                    // Deletes the stored picture immediately, whether or not the author is saved
                    // later.
                    image.Delete();
                }

                LoadImage(_dataSource.ID);
            }
            catch (Exception exc)
            {
                // Failures are only logged; the user sees no message, unlike in cmdSetImage_Click.
                Singleton.Manager.LogError("frmEditAutor", "cmdDeleteImage", exc);
            }
        }
        #endregion cmdDeleteImage DropDown Event
        #endregion Control Events

        #region Window Events
        private void txtName_InputValidation(object sender, ValidationEventArgs e)
        {
            // Validation can still fire while the form tears down its session; the check is
            // skipped then.
            if (SessionDisposed)
                return;

            // Valid when the name is non-empty and no other author has it; the author's own ID is
            // excluded, so keeping the current name passes, while taking another author's name
            // fails.
            bool validationPassed = !string.IsNullOrEmpty(txtName.Text) &&
                !DataLayer.DoesObjectExist<dboAutor>(autorSession, CriteriaOperator.And(new BinaryOperator("Name", txtName.Text), new BinaryOperator("ID", _dataSource.ID, BinaryOperatorType.NotEqual)));

            // The OK button follows the validation result, so a blank or duplicate name cannot be
            // saved through it.
            cmdOK.Enabled = validationPassed;
            e.ImageState = validationPassed ? AutoCheckTextBoxImageState.Valid : AutoCheckTextBoxImageState.Invalid;

            // prevent any further checks
            e.Handled = true;

            // Remember if last validation passed
            ValidData = validationPassed;
        }

        private void frmEditAutor_SaveChangesBeforeClose(object sender, SaveChangesArgs args)
        {
            // Raised by the base form when closing with unsaved changes; a failed save cancels the
            // close, so no edits are lost silently.
            if (!SaveData())
                args.CancelClose = true;
        }

        private void txtName_InputValidated(object sender, ValidatedEventArgs e)
        {
            // Keeps ValidData in step with the text box's own validation result.
            ValidData = e.ValidInput;
        }
        #endregion

		#region Grid-Events
        #region Grid gridMedien DoubleClick Event
        /// <summary>
        /// Startet das Medienmodul und öffnet den Editierbildschirm fu das ausgewählte Medium
        /// </summary>
        /// <param name="sender">Das aufrufende Steuerelemen</param>
        /// <param name="e">EventArguments</param>
        private void gridMedien_DoubleClick(object sender, EventArgs e)
        {
            DXMouseEventArgs args = e as DXMouseEventArgs;

            // Only a left double-click on a data row counts; clicks on headers or empty space are
            // ignored.
            if (args != null && args.Button == MouseButtons.Left && gridMedien.CalcHitInfo(mainGrid.PointToClient(Control.MousePosition)).InRow)
            {
                // Each selected row opens its own non-modal book dialog under this form's MDI
                // parent.
                int[] selectedRowHandle = gridMedien.GetSelectedRows();

                foreach (int rowHandle in selectedRowHandle)
                {
                    dboBook book = gridMedien.GetRow(rowHandle) as dboBook;

                    if (book != null)
                    {
                        BookEditDialog editForm = new BookEditDialog(book.ID, false, String.Empty);
                        editForm.MdiParent = MdiParent;
                        // When a medium is saved, the media grid is refreshed; this author is
                        // reloaded as well unless it has unsaved edits.
                        editForm.RecordSaved += EditDialog_RecordSaved;
                        // Unsubscribed in EditDialog_FormClosed, so closed dialogs stop calling
                        // back into this form.
                        editForm.FormClosed += EditDialog_FormClosed;
                        editForm.Show();
                    }
                }
            }
        }

        private void EditDialog_FormClosed(object sender, FormClosedEventArgs e)
        {
            (sender as VeldaLinBaseForm).RecordSaved -= EditDialog_RecordSaved;
            (sender as VeldaLinBaseForm).FormClosed -= EditDialog_FormClosed;
        }

        void EditDialog_RecordSaved(object sender, EventArgs e)
        {
            // With unsaved edits, only the book list is refreshed so the user's input survives;
            // otherwise the whole author is reloaded from the database.
            if (DataChanged)
                StartLoadBooks();
            else
                ReloadAutor();
        }

        private void mainGrid_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 refreshes the book list without touching the author's fields.
            if (e.KeyCode == Keys.F5)
                StartLoadBooks();
        }
        #endregion Grid gridMedien DoubleClick Event

        #region Grid gridMedien Events
        private void gridMedien_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // The column name is compared case-insensitively, and the book's icon index is chosen
            // by GridIconsHelper.
            if (e.Column.FieldName.Equals(GridHelper.StatusImageColumn, StringComparison.InvariantCultureIgnoreCase))
            {
                e.Value = ImageCollection[VeldaLin.BaseLib.Helpers.GridHelper.GridIconsHelper.GetImageForBookItem(e.Row as dboBook)];
            }
        }
        private void gridMedien_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // Only row and column menus are replaced by the print/export popup; other menu types
            // keep the grid's default.
            if (e.MenuType == GridMenuType.Row || e.MenuType == GridMenuType.Column)
            {
                popupGrid.ShowPopup(mainGrid.PointToScreen(e.Point));
            }
        }
        private void ctxPrintGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Prints or exports the grid as it is currently filtered and sorted.
            gridMedien.PrintGrid(string.Empty, this);
        }
        private void gridMedien_CustomDrawGroupRow(object sender, RowObjectCustomDrawEventArgs e)
        {
            // Group rows are drawn with their row counts by the shared helper.
            GridHelper.GridCustomDrawGroupHeaderWithCount(sender, e);
        }
        #endregion Grid gridMedien Event Handling
        #endregion

		#region TabPage Events
        /// <summary>
        /// Medien werden beim Selektieren des Tabs geladen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mainTab_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // Selecting the Medien tab reloads the books every time, so changes made elsewhere
            // show up.
            if (e.Page == tabMedien)
            {
                StartLoadBooks();
            }
        }
		#endregion

		#region EditorControl Events
		#region FreifelderDropDown Events
        private static void LoadFreifelderDataForComboBox(DevExpress.XtraEditors.ComboBoxEdit comboBox, string FieldName, string Query, NativeDatabaseInterface itface)
        {
            // Reads all rows and skips null or empty values, then replaces the combo's items in
            // one batch update.
            itface.openDataReader(Query);
            List<string> dataItems = new List<string>();
            string tempString;

            while (itface.hasMoreRecords())
            {
                tempString = itface.getFieldFromReader(FieldName);

                if (!string.IsNullOrEmpty(tempString))
                {
                    dataItems.Add(tempString);
                }
            }

            comboBox.Properties.Items.BeginUpdate();
            comboBox.Properties.Items.Clear();
            comboBox.Properties.Items.AddRange(dataItems.ToArray());
            // Sorted re-sorts the items on the client even though the query already orders them.
            comboBox.Properties.Sorted = true;
            comboBox.Properties.Items.EndUpdate();
        }

        private void LoadDataFreifelder()
        {
            // One database connection serves all enabled queries and is disposed at the end; each
            // query returns the distinct non-empty values of one free-field column.
            using (NativeDatabaseInterface databaseInterface = new NativeDatabaseInterface())
            {
                // Freifeld 1
                if (_settingsDropDown.Freifeld1)
                    LoadFreifelderDataForComboBox(inputFieldZusatz1, "azusatz1", "select distinct(azusatz1) from autor where azusatz1 <> '' order by azusatz1 ASC", databaseInterface);

                // Freifeld 2
                if (_settingsDropDown.Freifeld2)
                    LoadFreifelderDataForComboBox(inputFieldZusatz2, "azusatz2", "select distinct(azusatz2) from autor where azusatz2 <> '' order by azusatz2 ASC", databaseInterface);

                // Freifeld 3
                if (_settingsDropDown.Freifeld3)
                    LoadFreifelderDataForComboBox(inputFieldZusatz3, "azusatz3", "select distinct(azusatz3) from autor where azusatz3 <> '' order by azusatz3 ASC", databaseInterface);

                // Freifeld 4
                if (_settingsDropDown.Freifeld4)
                    LoadFreifelderDataForComboBox(inputFieldZusatz4, "azusatz4", "select distinct(azusatz4) from autor where azusatz4 <> '' order by azusatz4 ASC", databaseInterface);
            }
        }

        

		#endregion FreifelderDropDown Events
		#endregion


        #endregion Event Handling

        private void frmEditAutor_BeforeFormClosing(object sender, FormClosingEventArgs e)
        {
            // Detaching the data source before closing stops the grid from using medienCollection
            // while the form tears down.
            mainGrid.DataSource = null;
        }

        private void cmdOpenRichTextInEditor_Click(object sender, EventArgs e)
        {
            // Opens the note text in the external editor provided by the rich text control.
            txtNotiz.OpenEditor();
        }
    }
}
