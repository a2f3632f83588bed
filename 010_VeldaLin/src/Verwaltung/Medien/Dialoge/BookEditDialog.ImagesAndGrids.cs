/*
 * Event handlers of the book edit dialog: they check that an inventory number is unique, lock the
 * form while a blocked medium is being worked on, and keep a caption only on the selected tab.
 * They also attach, replace or delete the medium's cover image and drive the copy, series,
 * history, reservation and file grids. The image handlers first require EnsureSaved(false, false)
 * to return true, then work on an ImageCacheMedien keyed by _dataSource.GUID and reload the
 * picture. The grid handlers share one context menu, and mainTab.SelectedTabPage decides which
 * grid each menu action uses.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using DevExpress.XtraScheduler;
using DevExpress.XtraTab;
using VeldaLin.BaseLib;
using VeldaLin.BaseLib.Controls;
using VeldaLin.BaseLib.Controls.Dialogs;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.BaseLib.ErrorHandling;
using VeldaLin.BaseLib.Helpers;
using VeldaLin.BaseLib.Helpers.GridHelper;
using VeldaLin.BaseLib.Helpers.PrintHelper;
using VeldaLin.BaseLib.ImageTools;
using VeldaLin.BaseLib.Layout.GridHelper;
using VeldaLin.Data.XPO;
using VeldaLin.Modules;
using VeldaLin.Verwaltung.Leiher;
using BarcodeBaseForm = VeldaLin.BarcodeScanner.Dialoge.frmQuickShot;
using Singleton = VeldaLin.BaseLib.Singleton;

namespace VeldaLin.Verwaltung.Medien.Dialoge
{
    internal partial class BookEditDialog : VeldaLinBaseForm
    {
        /// <summary>
        /// Perform a check for an existing inventory number
        /// </summary>
        /// <param name="sender">The sending object</param>
        /// <param name="e">The validation event arguments</param>
        private void txtInventarNummer_InputValidation(object sender, ValidationEventArgs e)
        {
            // if there's no text in the control, or the form was dispose, since this could
            // be an AsyncSelectBox, leave immediately
            if (string.IsNullOrEmpty(txtInventarNummer.Text) || FormDisposed)
            {
                // Returning here skips the database count, so neither ImageState nor Handled is
                // set by this method. With text present, the count leaves out this book's own ID,
                // so re-checking the saved number of this book gives CheckOkay, while any other
                // book holding the same number gives CheckNotOkay.
                return;
            }

            // add the new image state
            e.ImageState = DataLayer.GetObjectCount<dboBook>(DataSession,
                "InventarNummer = ? AND ID != ?", new object[] { txtInventarNummer.Text, _dataSource.ID }) > 0
                ? VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBoxImageState.CheckNotOkay
                : VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBoxImageState.CheckOkay;

            // set the handled flag
            e.Handled = true;
        }

        /// <summary>
        /// Process the <see cref="EventBase.WorkingStatusChanged"/> event
        /// </summary>
        /// <param name="sender">The source of the event</param>
        /// <param name="args">A <see cref="ChangedWorkingStatusArgs"/> which contains neccassry the information about this event</param>
        private void frmEditBook_WorkingStatusChanged(object sender,
            ChangedWorkingStatusArgs args)
        {
            // only while work is in progress
            if (args.WorkInProgress)
            {
                // disable needed tab pages
                if (chkMediumGesperrt.Checked)
                {
                    // disable all controls of all tab pages
                    foreach (XtraTabPage page in mainTab.TabPages)
                    {
                        // Only the direct child controls of each page are switched off. In
                        // WinForms a disabled container also disables everything inside it, so the
                        // controls that must stay usable are re-enabled explicitly after the
                        // loops.
                        foreach (Control ctrl in page.Controls)
                        {
                            // This runs only when work starts and the medium is blocked; nothing
                            // in this handler turns the controls back on when the flag changes
                            // again.
                            ctrl.Enabled = false;
                        }
                    }

                    // exceptions->tab must stay enabled
                    mainTab.Enabled = true;

                    // exception->ausleihen-gruppe must stay enabled
                    groupBox5.Enabled = true;

                    // uncheck verliehen
                    chkVerliehen.Checked = false;

                    // exception->chkMediumGesperrt must stay enabled
                    chkMediumGesperrt.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Clears the caption of every page and gives only the target page its text, taken from its
        /// Tag. A page whose Tag is not a string gets null text, because of the "as string" cast.
        /// BeginUpdate/EndUpdate batch the changes into one redraw.
        /// </summary>
        private void mainTab_SelectedPageChanging(object sender, TabPageChangingEventArgs e)
        {
            // begin update
            mainTab.BeginUpdate();

            // replace all texts
            for (var i = 0; i < mainTab.TabPages.Count; i++)
            {
                // Every page is blanked first, so the page that is being left loses its caption
                // too.
                mainTab.TabPages[i].Text = "";
            }

            // set real text
            e.Page.Text = e.Page.Tag as string;

            // end update
            mainTab.EndUpdate();
        }

        /// <summary>
        /// After the switch the grids are refreshed, so the grid on the newly shown page is
        /// reloaded before the user sees it.
        /// </summary>
        private void mainTab_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // log for debug
            Singleton.Manager.LogDebug(nameof(BookEditDialog), nameof(mainTab_SelectedPageChanging),
                "New tab page selected: {0}", e.Page.Name);

            // refresh grids
            RefreshGrids(false);
        }

        private void txtVorgemerktAn_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only the predefined Search button forwards to the borrower search for reservations;
            // any other button of the editor is ignored here.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Search)
                cmdSearchLeiherVormerk_Click(sender, e);
        }

        private void txtVerliehenAn_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Same forwarding as the reservation box, but to the borrower search for the current
            // loan.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Search)
                cmdSearchLeiher_Click(sender, e);
        }

        #region Bilder

        /// <summary>
        /// Event zum hinzufügen eines neuen Bildes
        /// </summary>
        /// <param name="sender">Das sendende Objekt</param>
        /// <param name="e">Die übergebenen Event-Argumente</param>
        private void cmdAddImage_Click(object sender, EventArgs e)
        {
            // save first
            if (EnsureSaved(false, false))
            {
                // Any failure while reading the file or saving it to the image cache is only
                // logged as a warning; the user gets no message and the picture is not reloaded.
                try
                {
                    // create new dialog
                    using (OpenFileDialog ofd = new OpenFileDialog())
                    {
                        // set filter
                        ofd.Filter = "JPG-Dateien (*.jpg)|*.jpg";

                        // show dialog and process result
                        if (ofd.ShowDialog(this) == DialogResult.OK)
                        {
                            // store the new image in the image cache of the medium
                            using (ImageCacheMedien image = new ImageCacheMedien(_dataSource.GUID))
                            {
                                // load image
                                image.Bilddatei = Image.FromFile(ofd.FileName);

                                // save with the configured jpg quality
                                image.Save(Singleton.Manager.Settings.JpgQuality);
                            }

                            // load the image from the database
                            LoadImageFromDatabase();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The exception object is passed whole to the logger, under this dialog's and
                    // method's names.
                    Singleton.Manager.LogWarning("BookEditDialog", "cmdAddImage_Click", ex);
                }
            }
        }

        /// <summary>
        /// Event zum hinzufügen eines neuen Bildes über das Menü
        /// </summary>
        /// <param name="sender">Das sendende Objekt</param>
        /// <param name="e">Die übergebenen Event-Argumente</param>
        private void cmdAddImage_Click(object sender, ItemClickEventArgs e)
        {
            // same handling as the button
            EventArgs args = e;
            // The cast to an EventArgs variable is needed. Calling with the ItemClickEventArgs
            // directly would bind to this more specific overload again and recurse without end;
            // through the variable, the button overload is chosen.
            cmdAddImage_Click(sender, args);
        }

        /// <summary>
        /// Reload the image
        /// </summary>
        /// <param name="sender">The sending control</param>
        /// <param name="e">The event arugments</param>
        private void dropDownButtonReloadImage_ItemClick(object sender, ItemClickEventArgs e)
        {
            // save first
            if (EnsureSaved(false, false))
            {
                // The default dynamic cover is shown and stretched first. It stays visible if
                // LoadImage finds no stored image afterwards.
                picCover.SetImage(Api.DynamicBookCover);

                // force size
                picCover.SizeMode = PictureBoxSizeMode.StretchImage;

                // check if current ImageCache exists
                using (ImageCacheMedien bilder = new ImageCacheMedien(_dataSource.GUID))
                {
                    // The user is asked only when an image is already stored; answering No keeps
                    // it, and LoadImage then shows that stored image again.
                    if (bilder.DoesImageExist)
                    {
                        // YES: ask user if need to remove?
                        if (VeldaLinMessageBox.Show(this, "Dem Medium ist bereits ein Bild zugeordnet.\nVorhandenes Bild löschen?",
                        Strings.StringHint, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // The stored image is removed before LoadImage runs, so the reload
                            // below starts without a cached image.
                            bilder.Delete();
                        }
                    }
                }

                // load the image
                LoadImage();
            }

        }

        /// <summary>
        /// The device manager is kept in the _twainManager field and the device in _device. The
        /// image itself arrives later through device_ImageAcquired, not in this method.
        /// </summary>
        private void dropDownButtonImageFromTWAIN_ItemClick(object sender, ItemClickEventArgs e)
        {
            // save first
            if (EnsureSaved(false, false))
            {
                // Any exception, from creating the manager up to Acquire, ends in the warning box
                // below, which shows the full exception text.
                try
                {
                    // create device manager
                    _twainManager = new Vintasoft.Twain.DeviceManager(this);

                    // When TWAIN is not available, or the user cancels the device selection, the
                    // method ends without any message.
                    if (_twainManager.IsTwainAvailable)
                    {
                        // open manager
                        _twainManager.Open();
                        // try to select device
                        if (_twainManager.Devices.Select())
                        {
                            // get device
                            _device = _twainManager.Devices.Current;
                            // attach event handler
                            _device.ImageAcquired +=
                                device_ImageAcquired;
                            // open device
                            _device.Open();

                            // set transfer count to one the user must click again for another photo plus TWAINDialog
                            _device.XferCount = 1;

                            // acquire
                            _device.Acquire();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The interpolated exception uses its ToString output, so the message, type
                    // and stack trace all appear in the dialog.
                    VeldaLinMessageBox.Show(this,
                        $"Konnte die Scanner-Funktionalität nicht aktivieren. Mögliche Ursachen sind ein nicht unterstütztes TWAIN-System oder fehlerhafte / falsche Treiber. Fehlermeldung des TWAIN-Systems:\n\n{ex}",
                        Strings.StringHint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Unlike the file and webcam paths, this path also calls SaveData after storing the image
        /// and reloads the picture only if that save returns true.
        /// </summary>
        private void dropDownButtonImageFromClipboard_ItemClick(object sender, ItemClickEventArgs e)
        {
            // save first
            if (EnsureSaved(false, false))
            {
                // Clipboard.GetImage returns null when the clipboard holds no image; that case
                // leads to the default cover branch below.
                Image image = Clipboard.GetImage();

                // if image not null
                if (image != null)
                {
                    // Exceptions from the image cache or from SaveData are logged as warnings and
                    // reported to the user with the same access message as the delete path.
                    try
                    {
                        // The pasted image goes into the cache of this medium's GUID and is
                        // written with the JPG quality from the settings.
                        using (ImageCacheMedien bilder = new ImageCacheMedien(_dataSource.GUID))
                        {
                            // load image
                            bilder.Bilddatei = image;

                            // save with the configured jpg quality
                            bilder.Save(Singleton.Manager.Settings.JpgQuality);
                        }

                        // save data
                        if (SaveData())
                        {
                            // reload
                            LoadImage();
                        }
                    }
                    catch (Exception ex)
                    {
                        // log
                        Singleton.Manager.LogWarning("BookEditDialog", "dropDownButtonImageFromClipboard_ItemClick", ex);

                        // inform user
                        VeldaLinMessageBox.Show(this,
                            "VeldaLin konnte auf das Bild nicht zugreifen. Bitte schließen Sie VeldaLin, und versuchen Sie den Vorgang erneut",
                            Strings.StringHint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    // show the default cover
                    picCover.SetImage(Api.DynamicBookCover);

                    // force size
                    picCover.SizeMode = PictureBoxSizeMode.CenterImage;
                }
            }
        }

        /// <summary>
        /// Deletes the cached cover of this medium and reloads the picture. A failure is logged as
        /// an error, not a warning, and the user is asked to restart and try again.
        /// </summary>
        private void dropDownButtonDeleteImage_ItemClick(object sender, ItemClickEventArgs e)
        {
            // save first
            if (EnsureSaved(false, false))
            {
                try
                {
                    // The cache object is disposed right after Delete, before LoadImage reads the
                    // image again.
                    using (ImageCacheMedien bilder = new ImageCacheMedien(_dataSource.GUID))
                    {
                        // delete image
                        bilder.Delete();
                    }

                    // reload the image
                    LoadImage();
                }
                catch (Exception ex)
                {
                    // log
                    Singleton.Manager.LogError("BookEditDialog", "dropDownButtonDeleteImage_ItemClick", ex);

                    // show message
                    VeldaLinMessageBox.Show(this,
                        "VeldaLin konnte auf das Bild nicht zugreifen. Bitte schließen Sie VeldaLin, und versuchen Sie den Vorgang erneut",
                        Strings.StringHint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Runs each time the image drop-down opens, so both items reflect the current clipboard
        /// and cache state, not the state at form load.
        /// </summary>
        private void popupImageButton_Popup(object sender, EventArgs e)
        {
            // pasting is only possible with an image in the clipboard
            dropDownButtonImageFromClipboard.Enabled = Clipboard.ContainsImage();

            // deleting is only possible with an existing image
            using (ImageCacheMedien bilder = new ImageCacheMedien(_dataSource.GUID))
            {
                // FileExists is read here, while the reload handler checks DoesImageExist; the two
                // handlers use different properties of the cache.
                dropDownButtonDeleteImage.Enabled = bilder.FileExists;
            }
        }

        /// <summary>
        /// The webcam photo comes from the barcode scanner form, opened modally without an owner.
        /// Only an OK result stores ReturnImage into this medium's image cache and reloads the
        /// picture from the database.
        /// </summary>
        private void dropDownButtonImageFromWebcam_ItemClick(object sender, ItemClickEventArgs e)
        {
            // save first
            if (EnsureSaved(false, false))
            {
                // create a new barcodeform
                using (BarcodeBaseForm barcodeScannerForm = new BarcodeBaseForm(true, false, false))
                {
                    // try to take photo
                    if (barcodeScannerForm.ShowDialog() == DialogResult.OK)
                    {
                        // store the new image in the image cache of the medium
                        using (ImageCacheMedien bilder = new ImageCacheMedien(_dataSource.GUID))
                        {
                            // load image
                            bilder.Bilddatei = barcodeScannerForm.ReturnImage;

                            // save with the configured jpg quality
                            bilder.Save(Singleton.Manager.Settings.JpgQuality);
                        }

                        // load the image from the database
                        LoadImageFromDatabase();
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// The ItemClickEventArgs is not a DXMouseEventArgs, so GridView_DoubleClick sees no mouse
        /// data and skips its hit test. Every selected row of the copies grid, or else the series
        /// grid, is opened.
        /// </summary>
        private void ctxMenuMediumBearbeiten(object sender, ItemClickEventArgs e)
        {
            // open the selected media of the current grid
            GridView_DoubleClick(mainTab.SelectedTabPage == tabExemplare ? gridExemplare : gridBuchbaender, e);
        }

        /// <summary>
        /// When the reservation page is not selected, the history grid is used, whatever page is
        /// actually showing.
        /// </summary>
        private void ctxMenuLeiherBearbeiten(object sender, ItemClickEventArgs e)
        {
            // open the selected borrowers of the current grid
            GridView_DoubleClick(mainTab.SelectedTabPage == tabVormerkungen ? gridVormerkungen : gridHistory, e);
        }

        /// <summary>
        /// Sets, before the shared context menu opens, which items are visible and enabled for the
        /// grid on the current page.
        /// </summary>
        private void contextMenuHistorie_BeforePopup(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Editing a medium is enabled only on the copies or series page, and only when that
            // page's grid has a selected row.
            bool mediumSelected =
                (mainTab.SelectedTabPage == tabExemplare && GridHelper.HasRowSelected(gridExemplare)) ||
                (mainTab.SelectedTabPage == tabReihe && GridHelper.HasRowSelected(gridBuchbaender));
            // Editing a borrower is enabled only on the history or reservation page, and only when
            // that page's grid has a selected row.
            bool leiherSelected =
                (mainTab.SelectedTabPage == tabHistorie && GridHelper.HasRowSelected(gridHistory)) ||
                (mainTab.SelectedTabPage == tabVormerkungen && GridHelper.HasRowSelected(gridVormerkungen));
            // Both reservation actions require the reservation page and at least one selected
            // reservation.
            bool vormerkungSelected = mainTab.SelectedTabPage == tabVormerkungen && GridHelper.HasRowSelected(gridVormerkungen);

            // reservation items only on the reservation page
            BarItemVisibility vormerkungVisibility = mainTab.SelectedTabPage == tabVormerkungen
                ? BarItemVisibility.Always
                : BarItemVisibility.Never;
            // On every other page both reservation items are hidden, so their enabled state below
            // matters only on the reservation page.
            ctxItemHistoryVormerkungLöschen.Visibility = vormerkungVisibility;
            ctxItemHistoryVormerkungWeiterführen.Visibility = vormerkungVisibility;

            // enable items
            ctxItemHistoryMediumBearbeiten.Enabled = mediumSelected;
            ctxItemHistoryLeiherBearbeiten.Enabled = leiherSelected;
            ctxItemHistoryVormerkungWeiterführen.Enabled = vormerkungSelected;
            ctxItemHistoryVormerkungLöschen.Enabled = vormerkungSelected;
        }

        /// <summary>
        /// Prints the grid of the current page, titled with the form's Name and a suffix; for
        /// example, a form named BookEditDialog prints the history as "BookEditDialog.Historie".
        /// Any other page prints nothing.
        /// </summary>
        private void ctxMenuPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            // print the grid of the current page
            if (mainTab.SelectedTabPage == tabVormerkungen)
            {
                GridPrintExtension.PrintGrid(gridVormerkungen, string.Format("{0}.Vormerkungen", Name), this);
            }

            if (mainTab.SelectedTabPage == tabHistorie)
            {
                GridPrintExtension.PrintGrid(gridHistory, string.Format("{0}.Historie", Name), this);
            }

            if (mainTab.SelectedTabPage == tabExemplare)
            {
                GridPrintExtension.PrintGrid(gridExemplare, string.Format("{0}.Exemplare", Name), this);
            }

            if (mainTab.SelectedTabPage == tabReihe)
            {
                GridPrintExtension.PrintGrid(gridBuchbaender, string.Format("{0}.Buchband", Name), this);
            }
        }

        /// <summary>
        /// Turns each selected reservation into a loan, then refreshes the grids once after the
        /// loop.
        /// </summary>
        private void ctxItemHistoryVormerkungWeiterführen_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (GridHelper.HasRowSelected(gridVormerkungen))
            {
                // turn each selected reservation into a loan
                foreach (dboVormerkung vormerkung in GridHelper.GetSelectedItems<dboVormerkung>(gridVormerkungen))
                {
                    // Each reservation is fetched again by ID through DataSession before it is
                    // moved, instead of passing the row object from the grid. Null rows are
                    // skipped.
                    if (vormerkung != null &&
                        MoveVormerkungToAusleihe(DataSession.GetObjectByKey<dboVormerkung>(vormerkung.ID)))
                    {
                        // After each successful move the form is marked unchanged; a failed move
                        // leaves DataChanged as it was.
                        DataChanged = false;
                    }
                }

                // refresh grids
                RefreshGrids(false);
            }
        }

        /// <summary>
        /// Deletes the selected reservations through an Ausleihe helper bound to this form's
        /// DataSession.
        /// </summary>
        private void ctxItemHistoryVormerkungLöschen_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (GridHelper.HasRowSelected(gridVormerkungen))
            {
                VeldaLin.BaseLib.Helpers.Ausleihe.Ausleihe ausleihe = new VeldaLin.BaseLib.Helpers.Ausleihe.Ausleihe(DataSession);

                // remember the changed state
                bool dataChanged = DataChanged;

                // The changed flag is saved before the deletions and restored at the end, so
                // deleting reservations does not by itself change the form's unsaved state.
                try
                {
                    // delete each selected reservation
                    foreach (dboVormerkung vormerkung in GridHelper.GetSelectedItems<dboVormerkung>(gridVormerkungen))
                    {
                        // An exception stops the loop, so the reservations after the failing one
                        // are not deleted.
                        ausleihe.VormerkungLoeschen(vormerkung.ID);
                    }
                }
                catch (Exception ex)
                {
                    // After an error the method goes on: the grids are still refreshed and the
                    // changed flag is still restored.
                    ErrorHandler.HandleCatchedException(ex, false, "", true, "&OK", "");
                }

                // refresh grids
                RefreshGrids(false);
                DisplayNextVormerkung();

                // restore the changed state
                DataChanged = dataChanged;
            }
        }

        /// <summary>
        /// Runs the update through SafeInvokeContext, so it is safe when the changed flag is raised
        /// off the UI thread.
        /// </summary>
        private void frmEditBook_DataChangedChanged(object sender, DataChangedEventArgs args)
        {
            SafeInvokeContext.ExecuteThreadSafe(new MethodInvoker(() =>
            {
                // The ID box gets an asterisk while there are unsaved changes.
                DisplayIDInTextBox(args.NewValue);

                // reset the changed state of all pages
                if (!args.NewValue)
                {
                    // When the form becomes unchanged, the four page objects are reset as well, so
                    // none of them still reports changes of its own.
                    Systemfelder.DataChanged = false;
                    Grunddaten.DataChanged = false;
                    Benutzerfelder.DataChanged = false;
                    Erweitert.DataChanged = false;
                }
            }));
        }

        private void DisplayIDInTextBox(bool dataChanged)
        {
            // For example, ID 42 shows "42*" with unsaved changes and "42" without. An unsaved
            // record with ID 0 shows "Neu" whether or not it has changes.
            txtID.Text = _dataSource.ID > 0
                ? string.Format("{0}{1}", _dataSource.ID, dataChanged ? "*" : "")
                : "Neu";
        }

        private void frmEditBook_SaveChangesBeforeClose(object sender, SaveChangesArgs args)
        {
            // Closing is cancelled whenever SaveData returns false, so a failed save keeps the
            // dialog open.
            args.CancelClose = !SaveData();
        }

        private void frmEditBook_ValidateDataExtern(object sender, ExternValidationEventArgs args)
        {
            // The by-ref flag is needed only to call ValidateNeededControls; its value is thrown
            // away.
            bool ignored = false;
            args.DataValid = ValidateNeededControls(ref ignored, args.IsFormClosing);
        }

        /// <summary>
        /// Replaces only zero or empty values with text; any other value keeps the grid's normal
        /// display text.
        /// </summary>
        private void gridHistory_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // show correct infos
            if (e.Column.FieldName == "Ueberfaelligkeit")
            {
                // Convert.ToDecimal turns a null value into 0, so a missing overdue value also
                // shows "Nicht überfällig".
                if (Convert.ToDecimal(e.Value) == decimal.Zero) e.DisplayText = "Nicht überfällig";
            }
            else if (e.Column.FieldName == "Mahnstufe")
            {
                if (Convert.ToDecimal(e.Value) == decimal.Zero) e.DisplayText = "Keine";
            }
            else if (e.Column.FieldName == "Leiher.Klasse")
            {
                // Casting a null value to string is allowed, so a missing class shows "Keine
                // Klasse" too.
                if (string.IsNullOrEmpty((string)e.Value)) e.DisplayText = "Keine Klasse";
            }
        }

        /// <summary>
        /// The sender must be a GridView; the context menu handlers pass the grid view fields
        /// directly, together with non-mouse arguments.
        /// </summary>
        private void GridView_DoubleClick(object sender, EventArgs e)
        {
            GridView view = sender as GridView;
            GridControl grid = view.GridControl;
            // Null when the call comes from a menu item rather than from a mouse click.
            DevExpress.Utils.DXMouseEventArgs mouseArgs = e as DevExpress.Utils.DXMouseEventArgs;

            // only a left click into a row, or a call without mouse
            if (mouseArgs == null ||
                mouseArgs.Button == MouseButtons.Left &&
                view.CalcHitInfo(grid.PointToClient(Control.MousePosition)).InRow)
            {
                // Each selected row opens its own non-modal dialog under the same MDI parent,
                // registered through RegisterRecordEditDialog. Exactly one of the four branches
                // matches the sender.
                if (view == gridHistory && GridHelper.HasRowSelected(gridHistory))
                {
                    foreach (dboHistory history in GridHelper.GetSelectedItems<dboHistory>(gridHistory))
                    {
                        if (history != null)
                        {
                            // Opens the borrower of that history entry, not the medium.
                            frmEditLeiher dialog = new frmEditLeiher(history.Leiher.ID) { MdiParent = MdiParent };
                            RegisterRecordEditDialog(dialog);
                            dialog.Show();
                        }
                    }
                }

                if (view == gridVormerkungen && GridHelper.HasRowSelected(gridVormerkungen))
                {
                    foreach (dboVormerkung vormerkung in GridHelper.GetSelectedItems<dboVormerkung>(gridVormerkungen))
                    {
                        if (vormerkung != null)
                        {
                            frmEditLeiher dialog = new frmEditLeiher(vormerkung.Leiher.ID) { MdiParent = MdiParent };
                            RegisterRecordEditDialog(dialog);
                            dialog.Show();
                        }
                    }
                }

                // Each selected series volume opens in its own new BookEditDialog.
                if (view == gridBuchbaender && GridHelper.HasRowSelected(gridBuchbaender))
                {
                    foreach (dboBook book in GridHelper.GetSelectedItems<dboBook>(gridBuchbaender))
                    {
                        if (book != null)
                        {
                            BookEditDialog dialog = new BookEditDialog(book.ID, false, "") { MdiParent = MdiParent };
                            RegisterRecordEditDialog(dialog);
                            dialog.Show();
                        }
                    }
                }

                // Nothing here skips the current medium, so opening its own row starts a second
                // dialog for the same ID.
                if (view == gridExemplare && GridHelper.HasRowSelected(gridExemplare))
                {
                    foreach (dboBook book in GridHelper.GetSelectedItems<dboBook>(gridExemplare))
                    {
                        if (book != null)
                        {
                            BookEditDialog dialog = new BookEditDialog(book.ID, false, "") { MdiParent = MdiParent };
                            RegisterRecordEditDialog(dialog);
                            dialog.Show();
                        }
                    }
                }
            }
        }

        private void GridView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // Only row menus and menus on empty grid space are replaced by the shared menu; other
            // menu types keep the grid's own menu.
            if (e.MenuType == GridMenuType.Row || e.MenuType == GridMenuType.User)
            {
                GridView view = sender as GridView;
                if (view != null)
                {
                    // show the context menu at the clicked point
                    contextMenuHistorie.ShowPopup(view.GridControl.PointToScreen(e.Point));
                }
            }
        }

        private void gridVormerkungen_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // Every reservation row gets the same status image.
            if (e.Column.FieldName.Equals("StatusImage", StringComparison.InvariantCultureIgnoreCase))
                e.Value = _vormerkungsImage;
        }

        /// <summary>
        /// The history grid can hold dboHistory rows or dboBook rows; a book that is currently lent
        /// uses its open loan to choose the icon.
        /// </summary>
        private void gridHistory_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName.Equals("StatusImage", StringComparison.InvariantCultureIgnoreCase))
            {
                // get the loan of the row
                dboHistory history = e.Row as dboHistory;
                if (history == null)
                {
                    dboBook book = e.Row as dboBook;
                    if (book != null && book.Verliehen && book.Leihvorgang != null)
                        history = book.Leihvorgang;
                }

                // A loan, direct or found through the book, selects the icon from the loan's
                // state.
                if (history != null)
                {
                    e.Value = ImageCollection[GridIconsHelper.GetImageForHistory(history)];
                }
                else
                {
                    // Without a loan, the icon is chosen from the medium itself: either the row's
                    // book or the medium of the history entry.
                    e.Value = ImageCollection[GridIconsHelper.GetImageForBookItem(
                        e.Row is dboBook ? e.Row as dboBook : (e.Row as dboHistory).Medium)];
                }
            }
        }

        private void gridExemplare_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView view = sender as GridView;
            // Negative handles, such as group rows, get no special style.
            if (e.RowHandle < 0) return;

            if (view != null)
            {
                // grey out the current medium
                int id = (int)view.GetRowCellValue(e.RowHandle, view.Columns["ID"]);
                // For example, in the copies of a book with ID 7, the row with ID 7 is shown grey
                // and in italics, to mark the book being edited.
                if (id == _dataSource.ID)
                {
                    e.Appearance.ForeColor = Color.Silver;
                    // A new italic Font is built from the current one on every style call.
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Italic);
                }
            }
        }

        private void gridFiles_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // Every file row gets the same status image.
            if (e.Column.FieldName.Equals("StatusImage", StringComparison.InvariantCultureIgnoreCase))
                e.Value = _datei;

            if (e.Column.FieldName.Equals("Dateigröße"))
            {
                dboDatei datei = e.Row as dboDatei;
                if (datei != null)
                {
                    // Files kept in the archive are looked up under the archive folder from the
                    // settings; otherwise Dateiname is used as stored.
                    string fileName = datei.DateiInArchiv
                        ? Path.Combine(Singleton.Manager.Settings.DirDokumentenarchiv, datei.Dateiname)
                        : datei.Dateiname;
                    try
                    {
                        // Integer division drops the remainder before formatting. For example,
                        // 2560 bytes gives 2, which is shown with the culture's default number of
                        // decimals, usually "2.00 KB" or "2,00 KB".
                        e.Value = string.Format("{0:f} KB", new FileInfo(fileName).Length / 1024L);
                    }
                    catch (Exception ex)
                    {
                        Singleton.Manager.LogWarning("BookEditDialog", "gridFiles_CustomUnboundColumnData", ex);
                        // A missing or unreadable file gives "NaN KB" and a warning in the log,
                        // instead of an error in the grid.
                        e.Value = "NaN KB";
                    }
                }
                else
                {
                    e.Value = "NaN KB";
                }
            }

            if (e.Column.FieldName.Equals("Dateityp"))
            {
                dboDatei datei = e.Row as dboDatei;
                if (datei != null)
                {
                    string fileName = datei.DateiInArchiv
                        ? Path.Combine(Singleton.Manager.Settings.DirDokumentenarchiv, datei.Dateiname)
                        : datei.Dateiname;
                    try
                    {
                        // The extension loses its dot and is upper-cased, so "bericht.pdf" shows
                        // "PDF"; a name without an extension shows an empty type.
                        e.Value = new FileInfo(fileName).Extension.Trim('.').ToUpper();
                    }
                    catch (Exception ex)
                    {
                        Singleton.Manager.LogWarning("BookEditDialog", "gridFiles_CustomUnboundColumnData", ex);
                        // The same fallback as the size column, but without the unit.
                        e.Value = "NaN";
                    }
                }
                else
                {
                    e.Value = "NaN";
                }
            }
        }
    }
}
