/*
 * Edits one publisher record (dboVerlag) in a dialog. The record is loaded or created in
 * DataSession, and a grid lists its books through a separate medienSession. The constructor picks
 * the record and AfterConstruct prepares the combos, icons and grid layout. When the form is
 * shown, InitDialog runs on a worker thread and hands its body to ExecuteThreadSafe. That body
 * starts the asynchronous label load and calls DisplayData, which fills the controls, filters the
 * grid, loads the image and free-field suggestions, then clears DataChanged. Edits set DataChanged
 * again, and SaveData writes the controls back, reloading from the database when the error handler
 * asks for it.
 */
using DevExpress.XtraGrid.Views.Base;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.Xpo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars;
using DevExpress.Data.Filtering;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;


using VeldaLin.BaseLib;
using VeldaLin.BaseLib.Controls;
using VeldaLin.BaseLib.Controls.Dialogs;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.BaseLib.Controls.RichTextBoxEx;
using VeldaLin.BaseLib.Controls.TextBox;
using VeldaLin.BaseLib.Controls.SecurityRights;
using VeldaLin.BaseLib.ErrorHandling;
using VeldaLin.BaseLib.ORM;
using VeldaLin.BaseLib.Layout.GridHelper;
using VeldaLin.BaseLib.Layout.Docking;
using VeldaLin.BaseLib.Helpers.GridHelper;
using VeldaLin.BaseLib.Helpers.PrintHelper;
using VeldaLin.BaseLib.Helpers.Threading;
using VeldaLin.BaseLib.ImageTools;
using VeldaLin.BaseLib.Layout.Forms;

using VeldaLin.Data.XPO;

using VeldaLin.Verwaltung.Medien.Dialoge;

using VeldaLin.Modules.Globals;
using Singleton = VeldaLin.BaseLib.Singleton;
namespace VeldaLin.Verwaltung.Verleger
{
    /// <summary>
    /// Relies on members of VeldaLinBaseForm such as DataChanged, ValidData, IsWorkInProgress, the
    /// progress calls and the SaveChangesBeforeClose and BeforeFormClosing events.
    /// </summary>
    internal class frmEditVerlag : VeldaLinBaseForm
    {
        /// <summary>
        /// The record being edited, owned by DataSession. ReloadVerlag replaces it, and DisplayData
        /// does nothing while it is null.
        /// </summary>
        private dboVerlag _dataSource;
        private DevExpress.XtraGrid.Columns.GridColumn colAutor;
        private DevExpress.XtraGrid.Columns.GridColumn columnBereich;
        private DevExpress.XtraGrid.Columns.GridColumn columnMedientyp;
        private DevExpress.XtraGrid.Columns.GridColumn columnStandort;
        private DevExpress.XtraGrid.Columns.GridColumn columnTitel;
        private DevExpress.XtraBars.BarButtonItem ctxPrintGrid;
        /// <summary>
        /// Session for the publisher only. The book grid reads through medienSession instead, so
        /// reloading this session's identity map does not touch the grid's objects.
        /// </summary>
        private DevExpress.Xpo.Session DataSession;
        private VeldaLin.BaseLib.Controls.Forms.DialogHeaderControl dialogHeader;
        private DevExpress.XtraGrid.Views.Grid.GridView gridMedien;
        private DevExpress.XtraGrid.GridControl mainGrid;
        /// <summary>
        /// Server-side source of dboBook rows. DisplayData narrows it by setting
        /// ActiveFilterCriteria on gridMedien.
        /// </summary>
        private DevExpress.Xpo.XPServerCollectionSource medienCollection;
        private DevExpress.XtraBars.PopupMenu popupGrid;
        private VeldaLin.BaseLib.Controls.SecurityRights.SecurityRightExtender securityMenuExtender1;
        private DevExpress.XtraEditors.SimpleButton cmdCancel;
        private DevExpress.XtraEditors.SimpleButton cmdOK;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.LabelControl Textfield1;
        private DevExpress.XtraEditors.LabelControl Textfield2;
        private DevExpress.XtraEditors.LabelControl Textfield3;
        private DevExpress.XtraEditors.LabelControl Textfield4;
        private VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox txtName;
        private VeldaLin.BaseLib.Controls.RichTextBoxEx.SimpleRichTextBox txtNotiz;
        private DevExpress.XtraEditors.TextEdit txtOrt;
        private DevExpress.XtraEditors.DropDownButton cmdSetImage;
        private System.Windows.Forms.PictureBox picUser;
        private System.Windows.Forms.PictureBox pictureBox3;
        private VeldaLin.BaseLib.Layout.Forms.LayoutCache realPosition1;
        private DevExpress.XtraTab.XtraTabPage tabBild;
        private DevExpress.XtraTab.XtraTabControl mainTab;
        private DevExpress.XtraTab.XtraTabPage tabGrunddaten;
        private DevExpress.XtraTab.XtraTabPage tabMedien;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem cmdDeleteImage;
        private DevExpress.XtraTab.XtraTabPage tabNotizen;
        private DevExpress.Xpo.Session medienSession;
        private DevExpress.XtraEditors.ComboBoxEdit inputFieldZusatz4;
        private DevExpress.XtraEditors.ComboBoxEdit inputFieldZusatz3;
        private DevExpress.XtraEditors.ComboBoxEdit inputFieldZusatz2;
        private DevExpress.XtraEditors.ComboBoxEdit inputFieldZusatz1;
        private DevExpress.XtraEditors.SimpleButton cmdOpenRichTextInEditor;
        /// <summary>
        /// The Freifeld1–4 flags decide two things for each matching combo: whether its dropdown
        /// button is shown, and whether LoadDataFreifelder fills its suggestions.
        /// </summary>
        private VerlageFreifelderDropDownSettings _settings = new VerlageFreifelderDropDownSettings();
        private System.ComponentModel.IContainer components = null;

        public frmEditVerlag(Int32 iVerlag)
            : base()
        {
            InitializeComponent();              
            // Adds the unbound status-image column before any data is shown.
            // gridMedien_CustomUnboundColumnData supplies its values.
            GridHelper.AddImageColumn(gridMedien, mainGrid);
           
            // A key of zero or less gives a new unsaved record. A positive key that is not found
            // also falls back to a new record, because GetObjectByKey returns null. Example:
            // iVerlag 0 gives a new record; iVerlag 42 with no row 42 also gives a new record.
            _dataSource = (iVerlag <= 0) ? new dboVerlag(DataSession) : DataSession.GetObjectByKey<dboVerlag>(iVerlag) ?? new dboVerlag(DataSession);

            AfterConstruct();
        }

        /// <summary>
        /// Always starts with a new, unsaved publisher.
        /// </summary>
        public frmEditVerlag()
            : base()
        {
            InitializeComponent();
            GridHelper.AddImageColumn(gridMedien, mainGrid);

            _dataSource = new dboVerlag(DataSession);

            AfterConstruct();
        }

        /// <summary>
        /// Buttons[0] is the Combo button added in InitializeComponent. Hiding it leaves a plain
        /// text box for a disabled free field.
        /// </summary>
        private void AfterConstruct()
        {
            inputFieldZusatz1.Properties.Buttons[0].Visible = _settings.Freifeld1;
            inputFieldZusatz2.Properties.Buttons[0].Visible = _settings.Freifeld2;
            inputFieldZusatz3.Properties.Buttons[0].Visible = _settings.Freifeld3;
            inputFieldZusatz4.Properties.Buttons[0].Visible = _settings.Freifeld4;

            // Registers the book icons in ImageCollection so that
            // gridMedien_CustomUnboundColumnData can index them.
            GridIconsHelper.AddMedienlistIcons(ImageCollection);

            // Restores the layout stored per user and form name. frmEditVerlag_FormClosing saves
            // it under the same key.
            DockLayoutHelper.RestoreGridLayout(Singleton.Manager.UserId, this.Name, gridMedien);
        }

        /// <summary>
        /// Setting the control texts fires the TextChanged handlers, which set DataChanged. That is
        /// why DataChanged is reset to false only at the very end.
        /// </summary>
        private void DisplayData()
        {
            if (_dataSource == null)
                return;

            txtName.Text = _dataSource.Name;
            txtOrt.Text = _dataSource.Ort;
            inputFieldZusatz1.Text = _dataSource.Zusatz;
            inputFieldZusatz2.Text = _dataSource.Zusatz2;
            inputFieldZusatz3.Text = _dataSource.Zusatz3;
            inputFieldZusatz4.Text = _dataSource.Zusatz4;
            txtNotiz.Text = _dataSource.Notiz;

            // Shows only books whose Verlag.ID equals this record's ID and whose Archiviert flag
            // is false.
            gridMedien.ActiveFilterCriteria = CriteriaOperator.And(new BinaryOperator("Verlag.ID", _dataSource.ID), new BinaryOperator("Archiviert", false));            
            gridMedien.ViewCaption = string.Format("Medien von Verlag \"{0}\"", _dataSource.Name);

            StartLoadBooks();
            LoadImage();
            LoadDataFreifelder();

            DataChanged = false;
        }

        /// <summary>
        /// DropIdentityMap discards the session's cached objects, so GetObjectByKey reads the row
        /// fresh and any unsaved edits in _dataSource are lost. If the row was deleted, the result
        /// is null and DisplayData returns without changing the controls.
        /// </summary>
        private void ReloadVerlag()
        {
            Int32 id = _dataSource.ID;
            DataSession.DropIdentityMap();

            _dataSource = DataSession.GetObjectByKey<dboVerlag>(id);
            DisplayData();
        }

        /// <summary>
        /// Returns true after a successful save, or after a reload the error handler asked for;
        /// otherwise it returns false. cmdOK_Click ignores the result, while
        /// frmEditVerlag_SaveChangesBeforeClose cancels the close on false.
        /// </summary>
        private Boolean SaveData()
        {
            // Passed to the error handler so it can tell a record deleted elsewhere apart from
            // other save failures.
            Boolean previouslyExisted = true;
            try
            {
                // A positive ID means the record was stored before. If it has since vanished from
                // the database, a LockingException is raised so it goes through the same catch
                // path with previouslyExisted set to false. New records skip this check.
                if (_dataSource.ID > 0 && !DataLayer.DoesObjectExist<dboVerlag>(_dataSource.ID))
                {
                    previouslyExisted = false;
                    throw new DevExpress.Xpo.DB.Exceptions.LockingException();
                }

                _dataSource.Name = txtName.Text;
                _dataSource.Ort = txtOrt.Text;
                _dataSource.Zusatz = inputFieldZusatz1.Text;
                _dataSource.Zusatz2 = inputFieldZusatz2.Text;
                _dataSource.Zusatz3 = inputFieldZusatz3.Text;
                _dataSource.Zusatz4 = inputFieldZusatz4.Text;
                _dataSource.Notiz = txtNotiz.Text;
                _dataSource.Save();
                ThrowRecordSaved();
                // Reloads the suggestion lists so a value saved just now appears in its combo.
                LoadDataFreifelder();
                DataChanged = false;

                return true;
            }
            catch (Exception ex)
            {             
                // Reloads only when the handler answers Reload and the record still exists.
                // Returning true then lets a pending close go ahead with the database state.
                if (ErrorHandler.HandleCatchedException(ex, previouslyExisted) == ErrorHandlingResult.Reload && DataLayer.DoesObjectExist<dboVerlag>(_dataSource.ID))
                {
                    ReloadVerlag();
                    return true;
                }
                else
                    return false;
            }
        }

        /// <summary>
        /// Disposes the previous image, then shows the cached image scaled to the picture box, or
        /// the default symbol when none is cached.
        /// </summary>
        private void LoadImage()
        {
            if (picUser.Image != null)
            {
                picUser.Image.Dispose();
            }
            // The else belongs to the DoesImageExist check. The source image img is disposed when
            // its using block ends, so the picture box keeps the result of ImageResizing.
            using (ImageCacheVerlag imgCache = new ImageCacheVerlag(_dataSource.GUID))
                if (imgCache.DoesImageExist)
                    using (Image img = imgCache.Bilddatei)
                        picUser.Image = ImageTools.ImageResizing(img, picUser.Width, picUser.Height, true, true, true);
                else
                    picUser.Image = Symbole.UserGroß;
            
            // Zoom shrinks images larger than the box; smaller ones stay centered at their own
            // size. Example: a 100×80 image in the 131×133 box gets CenterImage.
            if (picUser.Image.Width > picUser.Width || picUser.Image.Height > picUser.Height)
                picUser.SizeMode = PictureBoxSizeMode.Zoom;
            else
                picUser.SizeMode = PictureBoxSizeMode.CenterImage;
        }

        /// <summary>
        /// Called from DisplayData, on F5, when the Medien tab is selected and after a child dialog
        /// saves.
        /// </summary>
        private void StartLoadBooks()
        {
            GridHelper.RefreshServerSideGrid(gridMedien, medienCollection);
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Ignored while background work is running. The form stays open after saving.
        /// </summary>
        private void cmdOK_Click(object sender, EventArgs e)
        {
            if (!IsWorkInProgress)
                SaveData();
        }

        /// <summary>
        /// Keeps focus in the box when the text is longer than MaxLength. Example: txtOrt has
        /// MaxLength 50, so 51 characters cancel the focus change.
        /// </summary>
        private void ValidateText(object sender, CancelEventArgs e)
        {
            TextEdit ctrl = (TextEdit)sender;
            if (ctrl.Text.Length > ctrl.Properties.MaxLength)
                e.Cancel = true;
        }

        /// <summary>
        /// The progress started here is stopped in LoadedZusatzfelder, which is the callback for
        /// this asynchronous query of field definitions for module "Verlag".
        /// </summary>
        private void StartLoadZusatzfelder()
        {
            base.StartWorkingProgress("Zusatzfelder werden geladen...");

            DataSession.GetObjectsAsync(
                DataSession.GetClassInfo<dboFieldDefinition>(),
                new BinaryOperator("Modul", "Verlag"),
                null,
                0,
                false,
                true,
                LoadedZusatzfelder);
        }

        /// <summary>
        /// zusatzfelder[0] holds the one query's result. Each definition's Feldname names a
        /// control, for example Textfield1, whose caption becomes Feldtext plus a colon.
        /// ObjectDisposedException is only logged as a warning, and progress is stopped on every
        /// path.
        /// </summary>
        private void LoadedZusatzfelder(ICollection[] zusatzfelder, Exception ex)
        {
            if (ex == null)
            {
                try
                {
                    foreach(dboFieldDefinition field in zusatzfelder[0] )
                        Controls.Find(field.Feldname, true)[0].Text = field.Feldtext + ":";
                }
                catch (ObjectDisposedException objex)
                {
                    Singleton.Manager.LogWarning("frmEditVerlag", "LoadedZusatzfelder", objex.Message);
                }
            }
            else
                Singleton.Manager.LogError("frmEditVerlag", "LoadedZusatzfelder", ex);

            base.StopWorkingProgress("Zusatzfelder wurden geladen!");
        }

        private void txtName_TextChanged(object sender, EventArgs e)
        {
            DataChanged = true;
        }

        /// <summary>
        /// The body touches controls, so it is passed to ExecuteThreadSafe instead of running
        /// directly on the worker thread that frmEditVerlag_Shown starts.
        /// </summary>
        private void InitDialog()
        {
            StartWorkingProgress("Daten werden geladen", 100);
            SafeInvokeContext.ExecuteThreadSafe(new MethodInvoker(delegate()
            {
                StartLoadZusatzfelder();
                DisplayData();
                StopWorkingProgress("Daten werden geladen");
            }));
        }

        private void frmEditVerlag_Shown(object sender, EventArgs e)
        {
            ThreadingHelper.Start(InitDialog);
        }

        private void txtNotiz_OnDataChanged(object sender, EventArgs e)
        {
            DataChanged = true;
        }

        /// <summary>
        /// Counterpart of RestoreGridLayout in AfterConstruct, stored under the same user and form
        /// name.
        /// </summary>
        private void frmEditVerlag_FormClosing(object sender, FormClosingEventArgs e)
        {
            DockLayoutHelper.SaveGridLayout(Singleton.Manager.UserId, this.Name, gridMedien);
        }        

        /// <summary>
        /// Stores the chosen file under the record's GUID, then redisplays it through LoadImage.
        /// The current picture is disposed and cleared first, before the cache is written.
        /// </summary>
        private void cmdSetImage_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Filter = "Billddateien (*.jpg;*gif;*.bmp)|*.jpg;*.gif;*.bmp";
                if (ofd.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    try
                    {
                        if (picUser.Image != null)
                            picUser.Image.Dispose();
                        picUser.Image = null;

                        using (ImageCacheVerlag imgCache = new ImageCacheVerlag(_dataSource.GUID))
                        {
                            // The stored copy is resized to 120×166 and saved with the configured
                            // JPEG quality.
                            imgCache.Bilddatei = ImageTools.ImageResizing(Image.FromFile(ofd.FileName), 
                            120, 166, false, true, true);
                            imgCache.Save(Singleton.Manager.Settings.JpgQuality);
                        }

                        LoadImage();
                    }
                    catch (System.IO.IOException ex)
                    {
                        VeldaLinMessageBox.Show(this, "Das Bild konnte nicht gespeichert werden." +
                            "\nFehler:" + ex.Message, "Fehler beim Speichern", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                    catch (Exception ex)
                    {
                        VeldaLinMessageBox.Show(this, "Das Bild konnte nicht gespeichert werden." +
                            "\nFehler:" + ex.Message, "Fehler beim Speichern", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                }
            }
        }

        /// <summary>
        /// Shows the default symbol, deletes the cached file and calls LoadImage, which falls back
        /// to the symbol because no image exists any more. Failures are only logged.
        /// </summary>
        private void cmdDeleteImage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (picUser.Image != null)
                    picUser.Image.Dispose();

                picUser.Image = Symbole.UserGroß;
                picUser.SizeMode = PictureBoxSizeMode.Zoom;

                using (ImageCacheVerlag imgCache = new ImageCacheVerlag(_dataSource.GUID))                
                    imgCache.Delete();

                LoadImage();
            }
            catch (Exception ex)
            {
                Singleton.Manager.LogError("frmEditVerlag", "cmdDeleteImage_ItemClick", ex);
            }
        }

        /// <summary>
        /// Valid means non-empty and no other publisher with the same name; the own ID is excluded,
        /// so keeping the name unchanged passes. Example: editing ID 5 named "X" while ID 7 is also
        /// "X" is invalid and disables cmdOK. Returns at once if the session is already disposed.
        /// </summary>
        private void txtName_InputValidation(object sender, ValidationEventArgs e)
        {
            if (SessionDisposed)
                return;

            bool valid = !string.IsNullOrEmpty(txtName.Text) && !DataLayer.DoesObjectExist<dboVerlag>(DataSession,
                CriteriaOperator.And(new BinaryOperator("Name", txtName.Text), new BinaryOperator("ID", _dataSource.ID, BinaryOperatorType.NotEqual)));
            cmdOK.Enabled = valid;

            e.ImageState = valid ? AutoCheckTextBoxImageState.Valid : AutoCheckTextBoxImageState.Invalid;
            e.Handled = true;
        }

        /// <summary>
        /// Raised by the base form before closing with unsaved changes. A failed save keeps the
        /// dialog open.
        /// </summary>
        private void frmEditVerlag_SaveChangesBeforeClose(object sender, SaveChangesArgs args)
        {
            if (!SaveData()) args.CancelClose = true;
        }

        private void txtName_InputValidated(object sender, ValidatedEventArgs e)
        {
            ValidData = e.ValidInput;
        }

        /// <summary>
        /// Acts only on a left-button double-click that lands on a data row. Then it opens one book
        /// dialog for each selected book, as a sibling inside the same MDI parent.
        /// </summary>
        private void gridMedien_DoubleClick(object sender, EventArgs e)
        {
            var me = e as DevExpress.Utils.DXMouseEventArgs;

            if (me != null && me.Button == MouseButtons.Left && gridMedien.CalcHitInfo(mainGrid.PointToClient(Control.MousePosition)).InRow)
            {
                int[] selectedRows = gridMedien.GetSelectedRows();

                foreach (int row in selectedRows)
                {
                    dboBook book = gridMedien.GetRow(row) as dboBook;
                    if (book != null)
                    {
                        BookEditDialog dlg = new BookEditDialog(book.ID, false);
                        dlg.MdiParent = this.MdiParent;
                        dlg.FormClosed += new FormClosedEventHandler(EditDialog_FormClosed);
                        dlg.RecordSaved += new VeldaLinBaseForm.dRecordSaved(EditDialog_RecordSaved);
                        dlg.Show();
                    }
                }
            }
        }

        /// <summary>
        /// With unsaved edits here, only the grid is refreshed so the edits survive. Otherwise the
        /// whole record is reloaded, and DisplayData refreshes the grid as well.
        /// </summary>
        private void EditDialog_RecordSaved(object sender, EventArgs e)
        {
            if (DataChanged)
                StartLoadBooks();
            else
                ReloadVerlag();
        }

        /// <summary>
        /// Removes both handlers that gridMedien_DoubleClick attached, so the closed dialog no
        /// longer calls back into this form.
        /// </summary>
        private void EditDialog_FormClosed(object sender, FormClosedEventArgs e)
        {
            (sender as VeldaLinBaseForm).FormClosed -= EditDialog_FormClosed;
            (sender as VeldaLinBaseForm).RecordSaved -= new VeldaLinBaseForm.dRecordSaved(EditDialog_RecordSaved);
        }

        private void mainGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5) StartLoadBooks();
        }

        /// <summary>
        /// Fills the status-image column with the icon GridIconsHelper picks for the row's book,
        /// looked up in ImageCollection.
        /// </summary>
        private void gridMedien_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName.Equals(GridHelper.StatusImageColumn, StringComparison.InvariantCultureIgnoreCase))
            {
                e.Value = ImageCollection[GridIconsHelper.GetImageForBookItem(e.Row as dboBook)];
            }
        }

        /// <summary>
        /// Only Row and User menus show popupGrid. e.Point is in grid coordinates, so it is
        /// converted to screen coordinates.
        /// </summary>
        private void gridMedien_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.MenuType == GridMenuType.Row || e.MenuType == GridMenuType.User)
            {
                popupGrid.ShowPopup(mainGrid.PointToScreen(e.Point));
            }
        }

        private void ctxPrintGrid_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridMedien.PrintGrid("", this);
        }

        private void gridMedien_CustomDrawGroupRow(object sender, RowObjectCustomDrawEventArgs e)
        {
            GridHelper.GridCustomDrawGroupHeaderWithCount(sender, e);
        }

        /// <summary>
        /// Reloads the books each time the Medien tab is selected.
        /// </summary>
        private void mainTab_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            if (e.Page == tabMedien)
            {
                StartLoadBooks();
            }
        }

        /// <summary>
        /// Reads FieldName from every record of Query and skips null or empty values. It then
        /// replaces the combo's items inside BeginUpdate and EndUpdate and keeps them sorted.
        /// </summary>
        private static void LoadFreifelderDataForComboBox(ComboBoxEdit comboBox, string FieldName, string Query,
            NativeDatabaseInterface itface)
        {
            itface.openDataReader(Query);
            List<String> items = new List<string>();

            String str;
            while (itface.hasMoreRecords())
            {
                str = itface.getFieldFromReader(FieldName);

                if (!String.IsNullOrEmpty(str))
                {
                    items.Add(str);
                }
            }

            comboBox.Properties.Items.BeginUpdate();
            comboBox.Properties.Items.Clear();
            comboBox.Properties.Items.AddRange(items.ToArray());
            comboBox.Properties.Sorted = true;
            comboBox.Properties.Items.EndUpdate();
        }

        /// <summary>
        /// Uses one database interface for up to four queries. Each query lists the distinct
        /// non-empty values of one column across all publishers, and only enabled free fields are
        /// queried.
        /// </summary>
        private void LoadDataFreifelder()
        {
            using (var itface = new NativeDatabaseInterface())
            {
                if (_settings.Freifeld1)
                    LoadFreifelderDataForComboBox(inputFieldZusatz1, "vzusatz1", "select distinct(vzusatz1) from verlage where vzusatz1 <> '' order by vzusatz1 ASC", itface);
                if (_settings.Freifeld2)
                    LoadFreifelderDataForComboBox(inputFieldZusatz2, "vzusatz2", "select distinct(vzusatz2) from verlage where vzusatz2 <> '' order by vzusatz2 ASC", itface);
                if (_settings.Freifeld3)
                    LoadFreifelderDataForComboBox(inputFieldZusatz3, "vzusatz3", "select distinct(vzusatz3) from verlage where vzusatz3 <> '' order by vzusatz3 ASC", itface);
                if (_settings.Freifeld4)
                    LoadFreifelderDataForComboBox(inputFieldZusatz4, "vzusatz4", "select distinct(vzusatz4) from verlage where vzusatz4 <> '' order by vzusatz4 ASC", itface);
            }
        }

        /// <summary>
        /// Detaches the grid from medienCollection before the form closes.
        /// </summary>
        private void frmEditVerlag_BeforeFormClosing(object sender, FormClosingEventArgs e)
        {
            mainGrid.DataSource = null;
        }

        private void cmdOpenRichTextInEditor_Click(object sender, EventArgs e)
        {
            txtNotiz.OpenEditor();
        }

        /// <summary>
        /// Disposes only the designer container's components before handing off to the base class.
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
        /// Designer layout and wiring. txtOrt, txtNotiz and the four free-field combos all reuse
        /// txtName_TextChanged to set DataChanged. PreventClosingWithUnsavedChanges is what makes
        /// the base form raise SaveChangesBeforeClose.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditVerlag));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.txtOrt = new DevExpress.XtraEditors.TextEdit();
            this.txtName = new VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox();
            this.Textfield4 = new DevExpress.XtraEditors.LabelControl();
            this.Textfield3 = new DevExpress.XtraEditors.LabelControl();
            this.Textfield2 = new DevExpress.XtraEditors.LabelControl();
            this.Textfield1 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.txtNotiz = new VeldaLin.BaseLib.Controls.RichTextBoxEx.SimpleRichTextBox();
            this.picUser = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.cmdOK = new DevExpress.XtraEditors.SimpleButton();
            this.cmdCancel = new DevExpress.XtraEditors.SimpleButton();
            this.cmdSetImage = new DevExpress.XtraEditors.DropDownButton();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu();
            this.cmdDeleteImage = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.ctxPrintGrid = new DevExpress.XtraBars.BarButtonItem();
            this.realPosition1 = new VeldaLin.BaseLib.Layout.Forms.LayoutCache();
            this.mainTab = new DevExpress.XtraTab.XtraTabControl();
            this.tabGrunddaten = new DevExpress.XtraTab.XtraTabPage();
            this.inputFieldZusatz4 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.inputFieldZusatz3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.inputFieldZusatz2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.inputFieldZusatz1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tabNotizen = new DevExpress.XtraTab.XtraTabPage();
            this.tabMedien = new DevExpress.XtraTab.XtraTabPage();
            this.mainGrid = new DevExpress.XtraGrid.GridControl();
            this.medienCollection = new DevExpress.Xpo.XPServerCollectionSource();
            this.medienSession = new DevExpress.Xpo.Session();
            this.gridMedien = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.columnTitel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAutor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnBereich = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnStandort = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnMedientyp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabBild = new DevExpress.XtraTab.XtraTabPage();
            this.dialogHeader = new VeldaLin.BaseLib.Controls.Forms.DialogHeaderControl();
            this.DataSession = new DevExpress.Xpo.Session();
            this.securityMenuExtender1 = new VeldaLin.BaseLib.Controls.SecurityRights.SecurityRightExtender();
            this.popupGrid = new DevExpress.XtraBars.PopupMenu();
            this.cmdOpenRichTextInEditor = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainTab)).BeginInit();
            this.mainTab.SuspendLayout();
            this.tabGrunddaten.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inputFieldZusatz4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputFieldZusatz3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputFieldZusatz2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputFieldZusatz1.Properties)).BeginInit();
            this.tabNotizen.SuspendLayout();
            this.tabMedien.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mainGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.medienCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.medienSession)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMedien)).BeginInit();
            this.tabBild.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataSession)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // txtOrt
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.txtOrt, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.txtOrt, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.txtOrt, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.txtOrt, VeldaLin.Data.XPO.SecurityUserRight.Write);
            this.txtOrt.Location = new System.Drawing.Point(114, 35);
            this.txtOrt.Name = "txtOrt";
            this.txtOrt.Properties.MaxLength = 50;
            this.realPosition1.SetRestoreLocation(this.txtOrt, false);
            this.txtOrt.Size = new System.Drawing.Size(341, 20);
            this.txtOrt.TabIndex = 1;
            this.securityMenuExtender1.SetTextEditSecurityRightsCategory(this.txtOrt, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.securityMenuExtender1.SetTextEditSecurityRightsEnabled(this.txtOrt, true);
            this.securityMenuExtender1.SetTextEditSecurityUserRight(this.txtOrt, VeldaLin.Data.XPO.SecurityUserRight.Write);
            this.txtOrt.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            this.txtOrt.Validating += new System.ComponentModel.CancelEventHandler(this.ValidateText);
            // 
            // txtName
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.txtName, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.txtName, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.txtName, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.txtName, VeldaLin.Data.XPO.SecurityUserRight.Write);
            this.txtName.DisableValidation = false;
            this.txtName.IsFieldInputRequired = true;
            this.txtName.IsFieldInputRequiredWhenEnabled = false;
            this.txtName.Location = new System.Drawing.Point(114, 11);
            this.txtName.Name = "txtName";
            editorButtonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions1.Image")));
            this.txtName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "Eingabe ungültig!", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.realPosition1.SetRestoreLocation(this.txtName, false);
            this.txtName.Size = new System.Drawing.Size(341, 22);
            this.txtName.TabIndex = 0;
            this.securityMenuExtender1.SetTextEditSecurityRightsCategory(this.txtName, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.securityMenuExtender1.SetTextEditSecurityRightsEnabled(this.txtName, true);
            this.securityMenuExtender1.SetTextEditSecurityUserRight(this.txtName, VeldaLin.Data.XPO.SecurityUserRight.Write);
            this.txtName.ValidationMethod = VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBoxValidationMethod.Custom;
            this.txtName.InputValidation += new VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox.validateInput(this.txtName_InputValidation);
            this.txtName.InputValidated += new VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox.validatedInput(this.txtName_InputValidated);
            this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            // 
            // Textfield4
            // 
            this.Textfield4.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Textfield4.Appearance.Options.UseBackColor = true;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.Textfield4, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.Textfield4, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.Textfield4.Location = new System.Drawing.Point(10, 140);
            this.Textfield4.Name = "Textfield4";
            this.realPosition1.SetRestoreLocation(this.Textfield4, false);
            this.Textfield4.Size = new System.Drawing.Size(63, 13);
            this.Textfield4.TabIndex = 44;
            this.Textfield4.Text = "Zusatzinfo 4:";
            // 
            // Textfield3
            // 
            this.Textfield3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Textfield3.Appearance.Options.UseBackColor = true;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.Textfield3, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.Textfield3, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.Textfield3.Location = new System.Drawing.Point(10, 117);
            this.Textfield3.Name = "Textfield3";
            this.realPosition1.SetRestoreLocation(this.Textfield3, false);
            this.Textfield3.Size = new System.Drawing.Size(63, 13);
            this.Textfield3.TabIndex = 42;
            this.Textfield3.Text = "Zusatzinfo 3:";
            // 
            // Textfield2
            // 
            this.Textfield2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Textfield2.Appearance.Options.UseBackColor = true;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.Textfield2, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.Textfield2, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.Textfield2.Location = new System.Drawing.Point(10, 95);
            this.Textfield2.Name = "Textfield2";
            this.realPosition1.SetRestoreLocation(this.Textfield2, false);
            this.Textfield2.Size = new System.Drawing.Size(63, 13);
            this.Textfield2.TabIndex = 40;
            this.Textfield2.Text = "Zusatzinfo 2:";
            // 
            // Textfield1
            // 
            this.Textfield1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Textfield1.Appearance.Options.UseBackColor = true;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.Textfield1, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.Textfield1, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.Textfield1.Location = new System.Drawing.Point(10, 73);
            this.Textfield1.Name = "Textfield1";
            this.realPosition1.SetRestoreLocation(this.Textfield1, false);
            this.Textfield1.Size = new System.Drawing.Size(63, 13);
            this.Textfield1.TabIndex = 38;
            this.Textfield1.Text = "Zusatzinfo 1:";
            // 
            // label2
            // 
            this.label2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.label2.Appearance.Options.UseBackColor = true;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.label2, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.label2, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.label2.Location = new System.Drawing.Point(10, 38);
            this.label2.Name = "label2";
            this.realPosition1.SetRestoreLocation(this.label2, false);
            this.label2.Size = new System.Drawing.Size(20, 13);
            this.label2.TabIndex = 36;
            this.label2.Text = "Ort:";
            // 
            // label1
            // 
            this.label1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.label1.Appearance.Options.UseBackColor = true;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.label1, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.label1, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.label1.Location = new System.Drawing.Point(10, 15);
            this.label1.Name = "label1";
            this.realPosition1.SetRestoreLocation(this.label1, false);
            this.label1.Size = new System.Drawing.Size(65, 13);
            this.label1.TabIndex = 34;
            this.label1.Text = "Verlagsname:";
            // 
            // txtNotiz
            // 
            this.txtNotiz.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.txtNotiz, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.txtNotiz, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.txtNotiz, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.txtNotiz, VeldaLin.Data.XPO.SecurityUserRight.Write);
            this.txtNotiz.Location = new System.Drawing.Point(5, 3);
            this.txtNotiz.Name = "txtNotiz";
            this.realPosition1.SetRestoreLocation(this.txtNotiz, false);
            this.txtNotiz.Size = new System.Drawing.Size(454, 130);
            this.txtNotiz.TabIndex = 0;
            this.txtNotiz.DataChanged += new VeldaLin.BaseLib.Controls.RichTextBoxEx.SimpleRichTextBox.dDataChanged(this.txtNotiz_OnDataChanged);
            this.txtNotiz.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            // 
            // picUser
            // 
            this.picUser.BackColor = System.Drawing.Color.Transparent;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.picUser, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.picUser, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.picUser.Image = Symbole.UserGroß;
            this.picUser.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.picUser.Location = new System.Drawing.Point(170, 16);
            this.picUser.Name = "picUser";
            this.realPosition1.SetRestoreLocation(this.picUser, false);
            this.picUser.Size = new System.Drawing.Size(131, 133);
            this.picUser.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picUser.TabIndex = 70;
            this.picUser.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.pictureBox3, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.pictureBox3, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.pictureBox3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox3.Location = new System.Drawing.Point(148, 4);
            this.pictureBox3.Name = "pictureBox3";
            this.realPosition1.SetRestoreLocation(this.pictureBox3, false);
            this.pictureBox3.Size = new System.Drawing.Size(175, 159);
            this.pictureBox3.TabIndex = 71;
            this.pictureBox3.TabStop = false;
            // 
            // cmdOK
            // 
            this.cmdOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmdOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.securityMenuExtender1.SetBaseButtonRequiredLicenseRight(this.cmdOK, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseButtonSecurityRightsCategory(this.cmdOK, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.securityMenuExtender1.SetBaseButtonSecurityRightsEnabled(this.cmdOK, true);
            this.securityMenuExtender1.SetBaseButtonSecurityUserRight(this.cmdOK, VeldaLin.Data.XPO.SecurityUserRight.Write);
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.cmdOK, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.cmdOK, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.cmdOK, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.cmdOK, VeldaLin.Data.XPO.SecurityUserRight.Write);
            this.cmdOK.ImageOptions.Image = Symbole.Akzeptieren;
            this.cmdOK.Location = new System.Drawing.Point(386, 252);
            this.cmdOK.Name = "cmdOK";
            this.realPosition1.SetRestoreLocation(this.cmdOK, false);
            this.cmdOK.Size = new System.Drawing.Size(86, 23);
            this.cmdOK.TabIndex = 0;
            this.cmdOK.Text = "Speichern";
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.securityMenuExtender1.SetBaseButtonRequiredLicenseRight(this.cmdCancel, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseButtonSecurityRightsCategory(this.cmdCancel, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.cmdCancel, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.cmdCancel, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.ImageOptions.Image = Symbole.Abbrechen;
            this.cmdCancel.Location = new System.Drawing.Point(294, 252);
            this.cmdCancel.Name = "cmdCancel";
            this.realPosition1.SetRestoreLocation(this.cmdCancel, false);
            this.cmdCancel.Size = new System.Drawing.Size(86, 23);
            this.cmdCancel.TabIndex = 1;
            this.cmdCancel.Text = "&Schließen";
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdSetImage
            // 
            this.cmdSetImage.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.securityMenuExtender1.SetBaseButtonRequiredLicenseRight(this.cmdSetImage, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseButtonSecurityRightsCategory(this.cmdSetImage, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.securityMenuExtender1.SetBaseButtonSecurityRightsEnabled(this.cmdSetImage, true);
            this.securityMenuExtender1.SetBaseButtonSecurityUserRight(this.cmdSetImage, VeldaLin.Data.XPO.SecurityUserRight.Write);
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.cmdSetImage, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.cmdSetImage, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.cmdSetImage, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.cmdSetImage, VeldaLin.Data.XPO.SecurityUserRight.Write);
            this.cmdSetImage.DropDownControl = this.popupMenu1;
            this.cmdSetImage.ImageOptions.Image = Symbole.ImportImage;
            this.cmdSetImage.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdSetImage.Location = new System.Drawing.Point(7, 252);
            this.cmdSetImage.Name = "cmdSetImage";
            this.realPosition1.SetRestoreLocation(this.cmdSetImage, false);
            this.cmdSetImage.Size = new System.Drawing.Size(43, 23);
            toolTipTitleItem1.Appearance.Image = Symbole.ImportImage;
            toolTipTitleItem1.Appearance.Options.UseImage = true;
            toolTipTitleItem1.ImageOptions.Image = Symbole.ImportImage;
            toolTipTitleItem1.Text = "Bilddatei hinterlegen";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Hinterlegt eine vom Benutzer auswählbare Bilddatei für den Verlag. Über das Drop-Down-Menü kann die Bilddatei wieder gelöscht und auf den Standard festgelegt werden.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.cmdSetImage.SuperTip = superToolTip1;
            this.cmdSetImage.TabIndex = 3;
            this.cmdSetImage.Click += new System.EventHandler(this.cmdSetImage_Click);
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.cmdDeleteImage)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // cmdDeleteImage
            // 
            this.cmdDeleteImage.Caption = "Bilddatei löschen";
            this.cmdDeleteImage.Id = 0;
            this.cmdDeleteImage.ImageOptions.ImageIndex = 0;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.cmdDeleteImage, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.cmdDeleteImage, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.cmdDeleteImage.Name = "cmdDeleteImage";
            this.cmdDeleteImage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.cmdDeleteImage_ItemClick);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.cmdDeleteImage,
            this.ctxPrintGrid});
            this.barManager1.MaxItemId = 2;
            // 
            // barDockControlTop
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.barDockControlTop, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.barDockControlTop, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.realPosition1.SetRestoreLocation(this.barDockControlTop, false);
            this.barDockControlTop.Size = new System.Drawing.Size(480, 0);
            // 
            // barDockControlBottom
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.barDockControlBottom, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.barDockControlBottom, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 281);
            this.barDockControlBottom.Manager = this.barManager1;
            this.realPosition1.SetRestoreLocation(this.barDockControlBottom, false);
            this.barDockControlBottom.Size = new System.Drawing.Size(480, 0);
            // 
            // barDockControlLeft
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.barDockControlLeft, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.barDockControlLeft, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.realPosition1.SetRestoreLocation(this.barDockControlLeft, false);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 281);
            // 
            // barDockControlRight
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.barDockControlRight, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.barDockControlRight, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(480, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.realPosition1.SetRestoreLocation(this.barDockControlRight, false);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 281);
            // 
            // ctxPrintGrid
            // 
            this.ctxPrintGrid.Caption = "Drucken && Export";
            this.ctxPrintGrid.Id = 1;
            this.ctxPrintGrid.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ctxPrintGrid.ImageOptions.Image")));
            this.ctxPrintGrid.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("ctxPrintGrid.ImageOptions.LargeImage")));
            this.ctxPrintGrid.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P));
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.ctxPrintGrid, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.ctxPrintGrid, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.ctxPrintGrid.Name = "ctxPrintGrid";
            this.ctxPrintGrid.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ctxPrintGrid_ItemClick);
            // 
            // realPosition1
            // 
            this.realPosition1.DoNotLoadLayout = false;
            this.realPosition1.DoNotSaveLayout = false;
            this.realPosition1.Parent = this;
            // 
            // mainTab
            // 
            this.mainTab.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.mainTab, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.mainTab, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.mainTab.Location = new System.Drawing.Point(7, 50);
            this.mainTab.Name = "mainTab";
            this.realPosition1.SetRestoreLocation(this.mainTab, false);
            this.mainTab.SelectedTabPage = this.tabGrunddaten;
            this.mainTab.Size = new System.Drawing.Size(470, 200);
            this.mainTab.TabIndex = 77;
            this.mainTab.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabGrunddaten,
            this.tabNotizen,
            this.tabMedien,
            this.tabBild});
            // 
            // tabGrunddaten
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.tabGrunddaten, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.tabGrunddaten, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.tabGrunddaten.Controls.Add(this.inputFieldZusatz4);
            this.tabGrunddaten.Controls.Add(this.inputFieldZusatz3);
            this.tabGrunddaten.Controls.Add(this.inputFieldZusatz2);
            this.tabGrunddaten.Controls.Add(this.inputFieldZusatz1);
            this.tabGrunddaten.Controls.Add(this.txtName);
            this.tabGrunddaten.Controls.Add(this.label1);
            this.tabGrunddaten.Controls.Add(this.Textfield4);
            this.tabGrunddaten.Controls.Add(this.Textfield3);
            this.tabGrunddaten.Controls.Add(this.label2);
            this.tabGrunddaten.Controls.Add(this.txtOrt);
            this.tabGrunddaten.Controls.Add(this.Textfield2);
            this.tabGrunddaten.Controls.Add(this.Textfield1);
            this.tabGrunddaten.ImageOptions.Image = Symbole.Verlag;
            this.tabGrunddaten.Name = "tabGrunddaten";
            this.realPosition1.SetRestoreLocation(this.tabGrunddaten, false);
            this.tabGrunddaten.Size = new System.Drawing.Size(464, 169);
            this.tabGrunddaten.Text = "Grunddaten";
            // 
            // inputFieldZusatz4
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.inputFieldZusatz4, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.inputFieldZusatz4, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.inputFieldZusatz4.Location = new System.Drawing.Point(114, 137);
            this.inputFieldZusatz4.MenuManager = this.barManager1;
            this.inputFieldZusatz4.Name = "inputFieldZusatz4";
            this.inputFieldZusatz4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.realPosition1.SetRestoreLocation(this.inputFieldZusatz4, false);
            this.inputFieldZusatz4.Size = new System.Drawing.Size(341, 20);
            this.inputFieldZusatz4.TabIndex = 48;
            this.securityMenuExtender1.SetTextEditSecurityRightsCategory(this.inputFieldZusatz4, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.inputFieldZusatz4.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            // 
            // inputFieldZusatz3
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.inputFieldZusatz3, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.inputFieldZusatz3, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.inputFieldZusatz3.Location = new System.Drawing.Point(114, 114);
            this.inputFieldZusatz3.MenuManager = this.barManager1;
            this.inputFieldZusatz3.Name = "inputFieldZusatz3";
            this.inputFieldZusatz3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.realPosition1.SetRestoreLocation(this.inputFieldZusatz3, false);
            this.inputFieldZusatz3.Size = new System.Drawing.Size(341, 20);
            this.inputFieldZusatz3.TabIndex = 47;
            this.securityMenuExtender1.SetTextEditSecurityRightsCategory(this.inputFieldZusatz3, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.inputFieldZusatz3.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            // 
            // inputFieldZusatz2
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.inputFieldZusatz2, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.inputFieldZusatz2, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.inputFieldZusatz2.Location = new System.Drawing.Point(114, 92);
            this.inputFieldZusatz2.MenuManager = this.barManager1;
            this.inputFieldZusatz2.Name = "inputFieldZusatz2";
            this.inputFieldZusatz2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.realPosition1.SetRestoreLocation(this.inputFieldZusatz2, false);
            this.inputFieldZusatz2.Size = new System.Drawing.Size(341, 20);
            this.inputFieldZusatz2.TabIndex = 46;
            this.securityMenuExtender1.SetTextEditSecurityRightsCategory(this.inputFieldZusatz2, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.inputFieldZusatz2.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            // 
            // inputFieldZusatz1
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.inputFieldZusatz1, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.inputFieldZusatz1, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.inputFieldZusatz1.Location = new System.Drawing.Point(114, 70);
            this.inputFieldZusatz1.MenuManager = this.barManager1;
            this.inputFieldZusatz1.Name = "inputFieldZusatz1";
            this.inputFieldZusatz1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.realPosition1.SetRestoreLocation(this.inputFieldZusatz1, false);
            this.inputFieldZusatz1.Size = new System.Drawing.Size(341, 20);
            this.inputFieldZusatz1.TabIndex = 45;
            this.securityMenuExtender1.SetTextEditSecurityRightsCategory(this.inputFieldZusatz1, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.inputFieldZusatz1.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            // 
            // tabNotizen
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.tabNotizen, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.tabNotizen, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.tabNotizen.Controls.Add(this.cmdOpenRichTextInEditor);
            this.tabNotizen.Controls.Add(this.txtNotiz);
            this.tabNotizen.ImageOptions.Image = Symbole.Notiz;
            this.tabNotizen.Name = "tabNotizen";
            this.realPosition1.SetRestoreLocation(this.tabNotizen, false);
            this.tabNotizen.Size = new System.Drawing.Size(464, 169);
            this.tabNotizen.Text = "Notiz(en)";
            // 
            // tabMedien
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.tabMedien, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.tabMedien, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.tabMedien.Controls.Add(this.mainGrid);
            this.tabMedien.ImageOptions.Image = Symbole.MediumOffen;
            this.tabMedien.Name = "tabMedien";
            this.realPosition1.SetRestoreLocation(this.tabMedien, false);
            this.tabMedien.Size = new System.Drawing.Size(464, 169);
            this.tabMedien.Text = "Medien";
            // 
            // mainGrid
            // 
            this.mainGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.mainGrid, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.mainGrid, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.mainGrid.Cursor = System.Windows.Forms.Cursors.Default;
            this.mainGrid.DataSource = this.medienCollection;
            this.mainGrid.Location = new System.Drawing.Point(5, 3);
            this.mainGrid.MainView = this.gridMedien;
            this.mainGrid.MenuManager = this.barManager1;
            this.mainGrid.Name = "mainGrid";
            this.realPosition1.SetRestoreLocation(this.mainGrid, false);
            this.mainGrid.Size = new System.Drawing.Size(454, 163);
            this.mainGrid.TabIndex = 2;
            this.mainGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridMedien});
            this.mainGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mainGrid_KeyDown);
            // 
            // medienCollection
            // 
            this.medienCollection.DefaultSorting = "Titel";
            this.medienCollection.DisplayableProperties = "Titel;Autor.Name;Bereich.Name;Standort.Name;Medientyp.Name";
            this.medienCollection.ObjectType = typeof(VeldaLin.Data.XPO.dboBook);
            this.medienCollection.Session = this.medienSession;
            // 
            // medienSession
            // 
            this.medienSession.IsObjectModifiedOnNonPersistentPropertyChange = null;
            this.medienSession.TrackPropertiesModifications = false;
            // 
            // gridMedien
            // 
            this.gridMedien.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.columnTitel,
            this.colAutor,
            this.columnBereich,
            this.columnStandort,
            this.columnMedientyp});
            this.gridMedien.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridMedien.GridControl = this.mainGrid;
            this.gridMedien.Name = "gridMedien";
            this.gridMedien.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridMedien.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridMedien.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.False;
            this.gridMedien.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridMedien.OptionsBehavior.Editable = false;
            this.gridMedien.OptionsDetail.EnableMasterViewMode = false;
            this.gridMedien.OptionsLayout.StoreAppearance = true;
            this.gridMedien.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridMedien.OptionsView.ShowIndicator = false;
            this.gridMedien.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.columnTitel, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridMedien.CustomDrawGroupRow += new DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler(this.gridMedien_CustomDrawGroupRow);
            this.gridMedien.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridMedien_PopupMenuShowing);
            this.gridMedien.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridMedien_CustomUnboundColumnData);
            this.gridMedien.DoubleClick += new System.EventHandler(this.gridMedien_DoubleClick);
            // 
            // columnTitel
            // 
            this.columnTitel.Caption = "Titel";
            this.columnTitel.FieldName = "Titel";
            this.columnTitel.Name = "columnTitel";
            this.columnTitel.Visible = true;
            this.columnTitel.VisibleIndex = 0;
            // 
            // colAutor
            // 
            this.colAutor.Caption = "Autor";
            this.colAutor.FieldName = "Autor.Name";
            this.colAutor.Name = "colAutor";
            this.colAutor.Visible = true;
            this.colAutor.VisibleIndex = 1;
            // 
            // columnBereich
            // 
            this.columnBereich.Caption = "Bereich";
            this.columnBereich.FieldName = "Bereich.Name";
            this.columnBereich.Name = "columnBereich";
            this.columnBereich.Visible = true;
            this.columnBereich.VisibleIndex = 2;
            // 
            // columnStandort
            // 
            this.columnStandort.Caption = "Standort";
            this.columnStandort.FieldName = "Standort.Name";
            this.columnStandort.Name = "columnStandort";
            this.columnStandort.Visible = true;
            this.columnStandort.VisibleIndex = 3;
            // 
            // columnMedientyp
            // 
            this.columnMedientyp.Caption = "Medientyp";
            this.columnMedientyp.FieldName = "Medientyp.Name";
            this.columnMedientyp.Name = "columnMedientyp";
            this.columnMedientyp.Visible = true;
            this.columnMedientyp.VisibleIndex = 4;
            // 
            // tabBild
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.tabBild, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.tabBild, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.tabBild.Controls.Add(this.picUser);
            this.tabBild.Controls.Add(this.pictureBox3);
            this.tabBild.ImageOptions.Image = Symbole.Covers;
            this.tabBild.Name = "tabBild";
            this.realPosition1.SetRestoreLocation(this.tabBild, false);
            this.tabBild.Size = new System.Drawing.Size(464, 169);
            this.tabBild.Text = "Bild";
            // 
            // dialogHeader
            // 
            this.dialogHeader.BackColor = System.Drawing.Color.White;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.dialogHeader, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.dialogHeader, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.dialogHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogHeader.HeaderImage = Symbole.Verlag;
            this.dialogHeader.HeaderText = "<b><size=12><i>Verlag </i><color=#B02B2C>bearbeiten</color></size></b>";
            this.dialogHeader.Location = new System.Drawing.Point(0, 0);
            this.dialogHeader.Name = "dialogHeader";
            this.realPosition1.SetRestoreLocation(this.dialogHeader, false);
            this.dialogHeader.Size = new System.Drawing.Size(480, 45);
            this.dialogHeader.TabIndex = 85;
            // 
            // DataSession
            // 
            this.DataSession.IsObjectModifiedOnNonPersistentPropertyChange = null;
            this.DataSession.TrackPropertiesModifications = false;
            // 
            // securityMenuExtender1
            // 
            this.securityMenuExtender1.BarManager = this.barManager1;
            this.securityMenuExtender1.Parent = this;
            // 
            // popupGrid
            // 
            this.popupGrid.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ctxPrintGrid)});
            this.popupGrid.Manager = this.barManager1;
            this.popupGrid.Name = "popupGrid";
            // 
            // cmdOpenRichTextInEditor
            // 
            this.cmdOpenRichTextInEditor.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.securityMenuExtender1.SetBaseButtonRequiredLicenseRight(this.cmdOpenRichTextInEditor, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseButtonSecurityRightsCategory(this.cmdOpenRichTextInEditor, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.securityMenuExtender1.SetBaseButtonSecurityRightsEnabled(this.cmdOpenRichTextInEditor, true);
            this.securityMenuExtender1.SetBaseButtonSecurityUserRight(this.cmdOpenRichTextInEditor, VeldaLin.Data.XPO.SecurityUserRight.Write);
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.cmdOpenRichTextInEditor, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.cmdOpenRichTextInEditor, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.cmdOpenRichTextInEditor, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.cmdOpenRichTextInEditor, VeldaLin.Data.XPO.SecurityUserRight.Write);
            this.cmdOpenRichTextInEditor.ImageOptions.Image = Symbole.edit;
            this.cmdOpenRichTextInEditor.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdOpenRichTextInEditor.Location = new System.Drawing.Point(5, 139);
            this.cmdOpenRichTextInEditor.Name = "cmdOpenRichTextInEditor";
            this.realPosition1.SetRestoreLocation(this.cmdOpenRichTextInEditor, false);
            this.cmdOpenRichTextInEditor.Size = new System.Drawing.Size(163, 23);
            this.cmdOpenRichTextInEditor.TabIndex = 11;
            this.cmdOpenRichTextInEditor.Text = "Im VeldaLin-Editor öffnen";
            this.cmdOpenRichTextInEditor.Click += new System.EventHandler(this.cmdOpenRichTextInEditor_Click);
            // 
            // frmEditVerlag
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(480, 281);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdSetImage);
            this.Controls.Add(this.dialogHeader);
            this.Controls.Add(this.mainTab);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = Symbole.VeldaLin;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEditVerlag";
            this.PreventClosingIfBusy = true;
            this.PreventClosingWithUnsavedChanges = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Verlag bearbeiten";
            this.BeforeFormClosing += new VeldaLin.BaseLib.Controls.Forms.VeldaLinBaseForm.onBeforeFormClosing(this.frmEditVerlag_BeforeFormClosing);
            this.SaveChangesBeforeClose += new VeldaLin.BaseLib.Controls.Forms.VeldaLinBaseForm.dSaveChangedBeforeClose(this.frmEditVerlag_SaveChangesBeforeClose);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmEditVerlag_FormClosing);
            this.Shown += new System.EventHandler(this.frmEditVerlag_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.txtOrt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainTab)).EndInit();
            this.mainTab.ResumeLayout(false);
            this.tabGrunddaten.ResumeLayout(false);
            this.tabGrunddaten.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inputFieldZusatz4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputFieldZusatz3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputFieldZusatz2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputFieldZusatz1.Properties)).EndInit();
            this.tabNotizen.ResumeLayout(false);
            this.tabMedien.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mainGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.medienCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.medienSession)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMedien)).EndInit();
            this.tabBild.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DataSession)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
