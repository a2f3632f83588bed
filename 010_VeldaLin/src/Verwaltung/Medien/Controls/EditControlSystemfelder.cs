/*
 * A DevExpress WinForms user control that shows and edits the system fields of a dboBook:
 * classification, user barcode, Systematik, and four references (Buchband, Altersstufe,
 * Ausleihstapel, AusleihrechteStufe). Each reference box keeps the display name in Text and the
 * referenced object's ID in Tag. DisplayDataFromBook fills both, and any text change clears Tag
 * through ControlDataChanged. Validation then turns the typed name back into an ID, either through
 * a DataLayer search or through the shared filter dialog. PersistDataToBook later loads each
 * referenced object by its Tag ID from SessionObject, so only resolved boxes reach the book.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.BaseLib.Controls.TextBox;
using VeldaLin.Data.XPO;
using VeldaLin.Dialoge.Filter.Dialoge;
using VeldaLin.Dialoge.Filter.Klassen;

namespace VeldaLin.Verwaltung.Medien.Controls
{
    /// <summary>
    /// SessionObject, DataChanged and IsDisposed come from inherited members; SessionObject must be
    /// connected for the SearchOrInsert methods to do anything.
    /// </summary>
    internal class EditControlSystemfelder : editControlBase
    {
        private DevExpress.XtraEditors.GroupControl GroupSystemfelder;
        private VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox txtAusleihstapel;
        private DevExpress.XtraEditors.LabelControl labelAusleihstapel;
        private VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox txtReihe;
        private VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox txtAltersstufe;
        private DevExpress.XtraEditors.LabelControl labelReihe;
        private DevExpress.XtraEditors.LabelControl labelAltersstufe;
        private VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox txtUserBarcode;
        private DevExpress.XtraEditors.LabelControl labelBenutzerbarcode;
        private DevExpress.XtraEditors.TextEdit txtKlassifikation;
        private DevExpress.XtraEditors.LabelControl labelKlassifikation;
        private VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox txtAusleihrechte;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private VeldaLin.BaseLib.Controls.SecurityRights.SecurityRightExtender securityMenuExtender1;
        private VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox txtSystematik;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// ID of the book last passed to DisplayDataFromBook; ValidateUserBarcode uses it to
        /// exclude that book when checking barcode uniqueness.
        /// </summary>
        private int OidBookId { get; set; }

        /// <summary>
        /// Set by DisplayDataFromBook to the book being shown.
        /// </summary>
        public dboBook BookData { get; set; }

        private frmComboBoxFilter _filterDialog;
        /// <summary>
        /// Created on first use and then reused for all four lookups, so it is subscribed to
        /// OnGetObjects only once; Dispose unsubscribes and releases it.
        /// </summary>
        private frmComboBoxFilter FilterDialog
        {
            get
            {
                if (_filterDialog == null)
                {
                    _filterDialog = new frmComboBoxFilter();
                    _filterDialog.OnGetObjects += FilterDialogObjectsRetrieved;
                }
                return _filterDialog;
            }
        }

        public string LabelTextReihe
        {
            set { this.labelReihe.Text = value; }
        }

        public string Altersstufe
        {
            set { this.txtAltersstufe.Text = value; }
        }

        /// <summary>
        /// ID of the resolved Altersstufe, or null when none is set or the text was edited since it
        /// was last resolved.
        /// </summary>
        public object AltersstufeTag
        {
            get
            {
                return this.txtAltersstufe.Tag;
            }
        }

        public string Benutzerbarcode
        {
            get { return this.txtUserBarcode.Text; }
            set { this.txtUserBarcode.Text = value; }
        }

        public string Systematik
        {
            get { return this.txtSystematik.Text; }
            set { this.txtSystematik.Text = value; }
        }

        /// <summary>
        /// Ist die Eingabe der Altersstufe gültig (oder wird gerade bearbeitet)?
        /// </summary>
        public bool AltersstufeValid { get { return this.txtAltersstufe.InputValid; } }

        /// <summary>
        /// Ist die Eingabe des Ausleihstapels gültig (oder wird gerade bearbeitet)?
        /// </summary>
        public bool AusleihstapelValid { get { return this.txtAusleihstapel.InputValid; } }

        /// <summary>
        /// Ist die Eingabe der Buchband-Reihe gültig (oder wird gerade bearbeitet)?
        /// </summary>
        public bool ReiheValid { get { return this.txtReihe.InputValid; } }

        /// <summary>
        /// Ist die Eingabe des Ausleihrechte gültig (oder wird gerade bearbeitet)?
        /// </summary>
        public bool AusleihrechteValid { get { return this.txtAusleihrechte.InputValid; } }

        /// <summary>
        /// Validation stays off for Altersstufe, Ausleihstapel and Reihe until DisplayDataFromBook
        /// turns it back on at its end; Ausleihrechte is not included here.
        /// </summary>
        public EditControlSystemfelder()
        {
            InitializeComponent();
            this.txtAltersstufe.DisableValidation = this.txtAusleihstapel.DisableValidation = this.txtReihe.DisableValidation = true;
            this.securityMenuExtender1.ForceRefreshOfControls(false);
        }

        public void RemoveHandler()
        {
            this.securityMenuExtender1.RemoveHandler();
        }

        /// <summary>
        /// Receives selections made in the filter dialog; only the first element of e.List is used,
        /// and a null or empty list leaves every box unchanged. FilterType picks the target box,
        /// Text takes the object's ToString and Tag its ID; the cast assumes the list element
        /// matches the filter type. No branch handles other filter types, so they are ignored.
        /// </summary>
        private void FilterDialogObjectsRetrieved(object sender, getObjectEventArgs e)
        {
            if (e.List != null && e.List.Count > 0)
            {
                switch (e.FilterType)
                {
                    case ComboFilterDialogType.Buchband:
                        // Text is assigned before Tag because the text change runs
                        // ControlDataChanged, which nulls Tag.
                        this.txtReihe.Text = e.List[0].ToString();
                        this.txtReihe.Tag = ((dboBuchband)e.List[0]).ID;
                        break;
                    case ComboFilterDialogType.Altersstufen:
                        this.txtAltersstufe.Text = e.List[0].ToString();
                        this.txtAltersstufe.Tag = ((dboAltersstufe)e.List[0]).ID;
                        break;
                    case ComboFilterDialogType.Ausleihstapel:
                        this.txtAusleihstapel.Text = e.List[0].ToString();
                        this.txtAusleihstapel.Tag = ((dboAusleihstapel)e.List[0]).ID;
                        break;
                    case ComboFilterDialogType.AusleihrechteStufe:
                        this.txtAusleihrechte.Text = e.List[0].ToString();
                        this.txtAusleihrechte.Tag = ((dboAusleihrechteStufe)e.List[0]).ID;
                        break;
                }
            }
        }

        /// <summary>
        /// Plain text fields are copied as they are; each reference is fetched by the ID held in
        /// its box's Tag. A box whose text was typed but never resolved has a null Tag, so the
        /// book's reference is cleared. For example, typing "Krimi" into Reihe and saving without
        /// lookup sets Buchband to null.
        /// </summary>
        public void PersistDataToBook(dboBook medium)
        {
            medium.Klassifikation = this.txtKlassifikation.Text;
            medium.Benutzerbarcode = this.txtUserBarcode.Text;
            medium.Systematik = this.txtSystematik.Text;
            medium.Buchband = this.txtReihe.Tag != null ? (dboBuchband)SessionObject.GetObjectByKey(typeof(dboBuchband), this.txtReihe.Tag) : null;
            medium.Altersstufe = this.txtAltersstufe.Tag != null ? (dboAltersstufe)SessionObject.GetObjectByKey(typeof(dboAltersstufe), this.txtAltersstufe.Tag) : null;
            medium.Ausleihstapel = this.txtAusleihstapel.Tag != null ? (dboAusleihstapel)SessionObject.GetObjectByKey(typeof(dboAusleihstapel), this.txtAusleihstapel.Tag) : null;
            medium.AusleihrechteStufe = this.txtAusleihrechte.Tag != null ? (dboAusleihrechteStufe)SessionObject.GetObjectByKey(typeof(dboAusleihrechteStufe), this.txtAusleihrechte.Tag) : null;
        }

        /// <summary>
        /// Zeigt die Datenfelder die zu den System-Feldern gehören eines dboBooks an.
        /// </summary>
        /// <param name="medium">Anzuzeigendes Book-Objekt</param>
        public void DisplayDataFromBook(dboBook medium)
        {
            // Stored for the barcode duplicate check, which must not count this book against
            // itself.
            this.OidBookId = medium.ID;
            this.BookData = medium;
            this.txtKlassifikation.Text = medium.Klassifikation;
            this.txtUserBarcode.Text = medium.Benutzerbarcode;
            this.txtSystematik.Text = medium.Systematik;

            // Each reference box gets Name and then ID. Assigning Text runs ControlDataChanged
            // when the text changes, which clears Tag and sets DataChanged, so Tag must be set
            // afterwards.
            if (medium.Buchband != null)
            {
                this.txtReihe.Text = medium.Buchband.Name;
                this.txtReihe.Tag = medium.Buchband.ID;
            }
            else
            {
                // A missing reference resets Tag as well, so the previous book's ID cannot carry
                // over into PersistDataToBook.
                this.txtReihe.Text = "";
                this.txtReihe.Tag = null;
            }

            if (medium.Altersstufe != null)
            {
                this.txtAltersstufe.Text = medium.Altersstufe.Name;
                this.txtAltersstufe.Tag = medium.Altersstufe.ID;
            }
            else
            {
                this.txtAltersstufe.Text = "";
                this.txtAltersstufe.Tag = null;
            }

            if (medium.Ausleihstapel != null)
            {
                this.txtAusleihstapel.Text = medium.Ausleihstapel.Name;
                this.txtAusleihstapel.Tag = medium.Ausleihstapel.ID;
            }
            else
            {
                this.txtAusleihstapel.Text = "";
                this.txtAusleihstapel.Tag = null;
            }

            if (medium.AusleihrechteStufe != null)
            {
                this.txtAusleihrechte.Text = medium.AusleihrechteStufe.Name;
                this.txtAusleihrechte.Tag = medium.AusleihrechteStufe.ID;
            }
            else
            {
                this.txtAusleihrechte.Text = "";
                this.txtAusleihrechte.Tag = null;
            }

            // Re-enables validation for the three boxes the constructor disabled, now that they
            // hold the loaded book's values.
            this.txtAltersstufe.DisableValidation = this.txtAusleihstapel.DisableValidation
            = this.txtReihe.DisableValidation = false;
        }

        /// <summary>
        /// Wired to TextChanged of every editable box. Any edit drops the resolved ID in Tag, so a
        /// reference box counts as unresolved until validation or the dialog sets Tag again; the
        /// control is also marked changed.
        /// </summary>
        private void ControlDataChanged(object sender, EventArgs e)
        {
            if (sender != null)
            {
                Control temp = sender as Control;
                if (temp != null) temp.Tag = null;
            }
            this.DataChanged = true;
        }

        /// <summary>
        /// Überprüft ob alle vorhanden Felder einen gültigen Rückgabewert aufweisen.
        /// </summary>
        /// <returns>ist der Inhalt aller Felder gültig?</returns>
        public bool IsInputValid()
        {
            // Combines only the four reference boxes; barcode and Systematik results do not take
            // part.
            return AltersstufeValid && AusleihstapelValid && ReiheValid && AusleihrechteValid;
        }

        /// <summary>
        /// Checks only the sender box. Empty text counts as valid; otherwise a dboBuchband,
        /// dboAltersstufe, dboAusleihstapel or dboAusleihrechteStufe with exactly that Name must
        /// exist. Tag is not looked at, so existing text with an unresolved Tag still shows Valid.
        /// </summary>
        private void ValidateDatabaseFields(object sender, ValidationEventArgs e)
        {
            if (this.IsDisposed) return;

            if (sender == this.txtReihe)
            {
                bool exists = string.IsNullOrEmpty(this.txtReihe.Text) || DataLayer.DoesObjectExist<dboBuchband>(SessionObject,
                    new DevExpress.Data.Filtering.BinaryOperator("Name", this.txtReihe.Text, DevExpress.Data.Filtering.BinaryOperatorType.Equal));
                e.ImageState = exists ? AutoCheckTextBoxImageState.Valid : AutoCheckTextBoxImageState.Invalid;
            }

            if (sender == this.txtAltersstufe)
            {
                bool exists = string.IsNullOrEmpty(this.txtAltersstufe.Text) || DataLayer.DoesObjectExist<dboAltersstufe>(SessionObject,
                     new DevExpress.Data.Filtering.BinaryOperator("Name", this.txtAltersstufe.Text, DevExpress.Data.Filtering.BinaryOperatorType.Equal));
                e.ImageState = exists ? AutoCheckTextBoxImageState.Valid : AutoCheckTextBoxImageState.Invalid;
            }

            if (sender == this.txtAusleihstapel)
            {
                bool exists = string.IsNullOrEmpty(this.txtAusleihstapel.Text) || DataLayer.DoesObjectExist<dboAusleihstapel>(SessionObject,
                    new DevExpress.Data.Filtering.BinaryOperator("Name", this.txtAusleihstapel.Text, DevExpress.Data.Filtering.BinaryOperatorType.Equal));
                e.ImageState = exists ? AutoCheckTextBoxImageState.Valid : AutoCheckTextBoxImageState.Invalid;
            }

            if (sender == this.txtAusleihrechte)
            {
                bool exists = string.IsNullOrEmpty(this.txtAusleihrechte.Text) || DataLayer.DoesObjectExist<dboAusleihrechteStufe>(SessionObject,
                    new DevExpress.Data.Filtering.BinaryOperator("Name", this.txtAusleihrechte.Text, DevExpress.Data.Filtering.BinaryOperatorType.Equal));
                e.ImageState = exists ? AutoCheckTextBoxImageState.Valid : AutoCheckTextBoxImageState.Invalid;
            }
        }

        /// <summary>
        /// Leaving the field only runs the existence check. Any other validation source first tries
        /// to resolve the text to an ID; a ProgramClose source passes onlyCreate as true to the
        /// search. The existence check always runs afterwards, and the event is marked handled.
        /// </summary>
        private void ValidateFieldInput(object sender, ValidationEventArgs e)
        {
            if (e.SourceOfValidation != ValidationSource.UserLeave)
            {
                if (sender == this.txtReihe) SearchOrInsertBuchband(e.SourceOfValidation == ValidationSource.ProgramClose);
                if (sender == this.txtAltersstufe) SearchOrInsertAltersstufe(e.SourceOfValidation == ValidationSource.ProgramClose);
                if (sender == this.txtAusleihstapel) SearchOrInsertAusleihstapel(e.SourceOfValidation == ValidationSource.ProgramClose);
                if (sender == this.txtAusleihrechte) SearchOrInsertAusleihrechteStufe(e.SourceOfValidation == ValidationSource.ProgramClose);
            }
            ValidateDatabaseFields(sender, e);

            e.Handled = true;
        }

        /// <summary>
        /// Returns false when the control is disposed, the session is missing or disconnected, or
        /// the text is empty. A box that already has a Tag counts as resolved and returns true
        /// without a lookup. Otherwise the DataLayer search runs with onlyCreate; on a hit the
        /// canonical name and ID are taken over. On a miss the filter dialog opens, and the result
        /// is true exactly when it closes with OK.
        /// </summary>
        public bool SearchOrInsertBuchband(bool onlyCreate = false)
        {
            if (this.IsDisposed || SessionObject == null || !SessionObject.IsConnected || string.IsNullOrEmpty(this.txtReihe.Text))
            {
                return false;
            }
            else
                if (this.txtReihe.Tag == null)
                {
                    dboBuchband buchband = DataLayer.SearchBuchbandByName(this.txtReihe.Text, onlyCreate, SessionObject);
                    if (buchband != null)
                    {
                        // Name is written before ID, because the text change may clear Tag through
                        // ControlDataChanged.
                        this.txtReihe.Text = buchband.Name;
                        this.txtReihe.Tag = buchband.ID;
                        return true;
                    }
                    else
                    {
                        // The box lies inside GroupSystemfelder, so its Location is converted with
                        // the group's PointToScreen. For example, Location (397,26) with the
                        // group's client origin at screen (100,200) places the dialog at
                        // (497,226).
                        this.FilterDialog.Top = GroupSystemfelder.PointToScreen(this.txtReihe.Location).Y;
                        this.FilterDialog.Left = GroupSystemfelder.PointToScreen(this.txtReihe.Location).X;

                        // The typed text is handed over as the search start; the owner is null
                        // when Parent is not a Form.
                        FilterDialog.ShowDialog(ComboFilterDialogType.Buchband, this.txtReihe.Text, this.Parent as Form);

                        // OK with no selected object still makes the method return true while the
                        // box stays unresolved.
                        if (FilterDialog.DialogResult == System.Windows.Forms.DialogResult.OK && FilterDialog.SelectedObject != null)
                        {
                            this.txtReihe.Text = ((dboBuchband)FilterDialog.SelectedObject).Name;
                            this.txtReihe.Tag = ((dboBuchband)FilterDialog.SelectedObject).ID;
                        }
                        return FilterDialog.DialogResult == System.Windows.Forms.DialogResult.OK;
                    }
                }
                else return true;
        }

        /// <summary>
        /// Same flow as SearchOrInsertBuchband, applied to txtAusleihrechte and
        /// dboAusleihrechteStufe.
        /// </summary>
        public bool SearchOrInsertAusleihrechteStufe(bool onlyCreate = false)
        {
            if (this.IsDisposed || SessionObject == null || !SessionObject.IsConnected || string.IsNullOrEmpty(this.txtAusleihrechte.Text))
            {
                return false;
            }
            else
                if (this.txtAusleihrechte.Tag == null)
                {
                    dboAusleihrechteStufe ausleihrechte = DataLayer.SearchAusleihrechteStufeByName(this.txtAusleihrechte.Text, onlyCreate, SessionObject);
                    if (ausleihrechte != null)
                    {
                        this.txtAusleihrechte.Text = ausleihrechte.Name;
                        this.txtAusleihrechte.Tag = ausleihrechte.ID;
                        return true;
                    }
                    else
                    {
                        this.FilterDialog.Top = GroupSystemfelder.PointToScreen(this.txtAusleihrechte.Location).Y;
                        this.FilterDialog.Left = GroupSystemfelder.PointToScreen(this.txtAusleihrechte.Location).X;

                        FilterDialog.ShowDialog(ComboFilterDialogType.AusleihrechteStufe, this.txtAusleihrechte.Text, this.Parent as Form);

                        if (FilterDialog.DialogResult == System.Windows.Forms.DialogResult.OK && FilterDialog.SelectedObject != null)
                        {
                            this.txtAusleihrechte.Text = ((dboAusleihrechteStufe)FilterDialog.SelectedObject).Name;
                            this.txtAusleihrechte.Tag = ((dboAusleihrechteStufe)FilterDialog.SelectedObject).ID;
                        }
                        return FilterDialog.DialogResult == System.Windows.Forms.DialogResult.OK;
                    }
                }
                else return true;
        }

        /// <summary>
        /// Same flow as SearchOrInsertBuchband, but it returns nothing, so callers cannot tell
        /// whether the Ausleihstapel was resolved.
        /// </summary>
        public void SearchOrInsertAusleihstapel(bool onlyCreate = false)
        {
            if (this.IsDisposed || SessionObject == null || !SessionObject.IsConnected || string.IsNullOrEmpty(this.txtAusleihstapel.Text))
            {
                return;
            }

            if (this.txtAusleihstapel.Tag == null)
            {
                dboAusleihstapel ausleihstapel = DataLayer.SearchAusleihstapelByName(this.txtAusleihstapel.Text, onlyCreate, SessionObject);
                if (ausleihstapel != null)
                {
                    this.txtAusleihstapel.Text = ausleihstapel.Name;
                    this.txtAusleihstapel.Tag = ausleihstapel.ID;
                }
                else
                {
                    this.FilterDialog.Top = GroupSystemfelder.PointToScreen(this.txtAusleihstapel.Location).Y;
                    this.FilterDialog.Left = GroupSystemfelder.PointToScreen(this.txtAusleihstapel.Location).X;

                    FilterDialog.ShowDialog(ComboFilterDialogType.Ausleihstapel, this.txtAusleihstapel.Text, this.Parent as Form);

                    if (FilterDialog.DialogResult == System.Windows.Forms.DialogResult.OK && FilterDialog.SelectedObject != null)
                    {
                        this.txtAusleihstapel.Text = ((dboAusleihstapel)FilterDialog.SelectedObject).Name;
                        this.txtAusleihstapel.Tag = ((dboAusleihstapel)FilterDialog.SelectedObject).ID;
                    }
                }
            }
        }

        /// <summary>
        /// Same flow as SearchOrInsertBuchband, applied to txtAltersstufe and dboAltersstufe, using
        /// the Altersstufen filter type.
        /// </summary>
        public bool SearchOrInsertAltersstufe(bool onlyCreate = false)
        {
            if (this.IsDisposed || SessionObject == null || !SessionObject.IsConnected || string.IsNullOrEmpty(this.txtAltersstufe.Text))
            {
                return false;
            }
            else
                if (this.txtAltersstufe.Tag == null)
                {
                    dboAltersstufe altersstufe = DataLayer.SearchAltersstufeByName(this.txtAltersstufe.Text, onlyCreate, SessionObject);
                    if (altersstufe != null)
                    {
                        this.txtAltersstufe.Text = altersstufe.Name;
                        this.txtAltersstufe.Tag = altersstufe.ID;
                        return true;
                    }
                    else
                    {
                        this.FilterDialog.Top = GroupSystemfelder.PointToScreen(this.txtAltersstufe.Location).Y;
                        this.FilterDialog.Left = GroupSystemfelder.PointToScreen(this.txtAltersstufe.Location).X;

                        FilterDialog.ShowDialog(ComboFilterDialogType.Altersstufen, this.txtAltersstufe.Text, this.Parent as Form);

                        if (FilterDialog.DialogResult == System.Windows.Forms.DialogResult.OK && FilterDialog.SelectedObject != null)
                        {
                            this.txtAltersstufe.Text = ((dboAltersstufe)FilterDialog.SelectedObject).Name;
                            this.txtAltersstufe.Tag = ((dboAltersstufe)FilterDialog.SelectedObject).ID;
                        }
                        return FilterDialog.DialogResult == System.Windows.Forms.DialogResult.OK;
                    }
                }
                else return true;
        }

        /// <summary>
        /// Maps the sender to a filter type; any sender other than Reihe, Altersstufe or
        /// Ausleihstapel falls through to AusleihrechteStufe. The dialog opens with an empty search
        /// text. Its result is not read here but arrives through OnGetObjects in
        /// FilterDialogObjectsRetrieved.
        /// </summary>
        private void BrowseForDataField(object sender, EventArgs e)
        {
            ComboFilterDialogType filterType = sender == this.txtReihe ? ComboFilterDialogType.Buchband : sender == this.txtAltersstufe ? ComboFilterDialogType.Altersstufen : sender == this.txtAusleihstapel ? ComboFilterDialogType.Ausleihstapel : ComboFilterDialogType.AusleihrechteStufe;
            Control control = sender as Control;
            if (control != null)
            {
                FilterDialog.Top = GroupSystemfelder.PointToScreen(control.Location).Y;
                FilterDialog.Left = GroupSystemfelder.PointToScreen((sender as Control).Location).X;
            }

            FilterDialog.ShowDialog(filterType, "", this.Parent as Form);
        }

        /// <summary>
        /// Empty text or a disposed control returns without setting Handled. Otherwise the box is
        /// Invalid when any other book holds the same barcode. For example, barcode "123" on book 7
        /// with book 9 also "123" gives a count of 1, so it is Invalid.
        /// </summary>
        private void ValidateUserBarcode(object sender, ValidationEventArgs e)
        {
            if (string.IsNullOrEmpty(this.txtUserBarcode.Text) || this.IsDisposed) return;
            e.ImageState = DataLayer.GetObjectCount<dboBook>(SessionObject, "Benutzerbarcode = ? AND ID != ?", this.txtUserBarcode.Text, this.OidBookId) > 0 ? AutoCheckTextBoxImageState.Invalid : AutoCheckTextBoxImageState.Valid;
            e.Handled = true;
        }

        /// <summary>
        /// Only the ellipsis button opens the browser; clicks on the status glyph button are
        /// ignored.
        /// </summary>
        private void txtAltersstufe_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis) BrowseForDataField(sender, e);
        }

        /// <summary>
        /// Same ellipsis filter, for the Reihe box.
        /// </summary>
        private void txtBuchband_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis) BrowseForDataField(sender, e);
        }

        /// <summary>
        /// Same ellipsis filter, for the Ausleihstapel box.
        /// </summary>
        private void txtAusleihstapel_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis) BrowseForDataField(sender, e);
        }

        /// <summary>
        /// Same ellipsis filter; txtSystematik is also wired here, but it has only a glyph button,
        /// so nothing opens for it.
        /// </summary>
        private void txtAusleihrechte_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis) BrowseForDataField(sender, e);
        }        

        /// <summary>
        /// Empty text or a disposed control returns unhandled. A matching dboBereich Systematik
        /// gives Valid; no match gives the Empty state rather than Invalid, so an unknown
        /// Systematik is not shown as an error.
        /// </summary>
        private void txtSystematik_InputValidation(object sender, ValidationEventArgs e)
        {
            if (string.IsNullOrEmpty(this.txtSystematik.Text) || this.IsDisposed) return;
            e.ImageState = DataLayer.GetObjectCount<dboBereich>(SessionObject, "Systematik = ?", this.txtSystematik.Text, this.OidBookId) > 0 ? AutoCheckTextBoxImageState.Valid : AutoCheckTextBoxImageState.Empty;
            e.Handled = true;
        }

        /// <summary>
        /// The filter dialog is unsubscribed and disposed whatever the disposing flag is; the
        /// components container is disposed only when disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (_filterDialog != null)
            {
                _filterDialog.OnGetObjects -= FilterDialogObjectsRetrieved;
                _filterDialog.Dispose();
                _filterDialog = null;
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires events. The four reference boxes validate through
        /// ValidateFieldInput, barcode and Systematik use their own validators, and every editable
        /// box reports edits through ControlDataChanged.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditControlSystemfelder));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            this.GroupSystemfelder = new DevExpress.XtraEditors.GroupControl();
            this.txtSystematik = new VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtAusleihrechte = new VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtAusleihstapel = new VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox();
            this.labelAusleihstapel = new DevExpress.XtraEditors.LabelControl();
            this.txtReihe = new VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox();
            this.txtAltersstufe = new VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox();
            this.labelReihe = new DevExpress.XtraEditors.LabelControl();
            this.labelAltersstufe = new DevExpress.XtraEditors.LabelControl();
            this.txtUserBarcode = new VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox();
            this.labelBenutzerbarcode = new DevExpress.XtraEditors.LabelControl();
            this.txtKlassifikation = new DevExpress.XtraEditors.TextEdit();
            this.labelKlassifikation = new DevExpress.XtraEditors.LabelControl();
            this.securityMenuExtender1 = new VeldaLin.BaseLib.Controls.SecurityRights.SecurityRightExtender();
            ((System.ComponentModel.ISupportInitialize)(this.GroupSystemfelder)).BeginInit();
            this.GroupSystemfelder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSystematik.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAusleihrechte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAusleihstapel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReihe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAltersstufe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserBarcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKlassifikation.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // GroupSystemfelder
            // 
            this.GroupSystemfelder.Appearance.BackColor = System.Drawing.Color.White;
            this.GroupSystemfelder.Appearance.Options.UseBackColor = true;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.GroupSystemfelder, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.GroupSystemfelder, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.GroupSystemfelder.Controls.Add(this.txtSystematik);
            this.GroupSystemfelder.Controls.Add(this.labelControl2);
            this.GroupSystemfelder.Controls.Add(this.txtAusleihrechte);
            this.GroupSystemfelder.Controls.Add(this.labelControl1);
            this.GroupSystemfelder.Controls.Add(this.txtAusleihstapel);
            this.GroupSystemfelder.Controls.Add(this.labelAusleihstapel);
            this.GroupSystemfelder.Controls.Add(this.txtReihe);
            this.GroupSystemfelder.Controls.Add(this.txtAltersstufe);
            this.GroupSystemfelder.Controls.Add(this.labelReihe);
            this.GroupSystemfelder.Controls.Add(this.labelAltersstufe);
            this.GroupSystemfelder.Controls.Add(this.txtUserBarcode);
            this.GroupSystemfelder.Controls.Add(this.labelBenutzerbarcode);
            this.GroupSystemfelder.Controls.Add(this.txtKlassifikation);
            this.GroupSystemfelder.Controls.Add(this.labelKlassifikation);
            this.GroupSystemfelder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GroupSystemfelder.Location = new System.Drawing.Point(0, 0);
            this.GroupSystemfelder.Name = "GroupSystemfelder";
            this.GroupSystemfelder.Size = new System.Drawing.Size(569, 131);
            this.GroupSystemfelder.TabIndex = 0;
            this.GroupSystemfelder.Text = "Systemfelder";
            // 
            // txtSystematik
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.txtSystematik, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.txtSystematik, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.txtSystematik, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.txtSystematik, VeldaLin.Data.XPO.SecurityUserRight.Write);
            this.txtSystematik.DisableValidation = false;
            this.txtSystematik.IsFieldInputRequired = false;
            this.txtSystematik.IsFieldInputRequiredWhenEnabled = false;
            this.txtSystematik.Location = new System.Drawing.Point(108, 102);
            this.txtSystematik.Name = "txtSystematik";
            editorButtonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions1.Image")));
            this.txtSystematik.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "Eingabe gültig!", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtSystematik.Properties.MaxLength = 255;
            this.txtSystematik.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtAusleihrechte_Properties_ButtonClick);
            this.txtSystematik.Size = new System.Drawing.Size(160, 22);
            this.txtSystematik.TabIndex = 53;
            this.securityMenuExtender1.SetTextEditSecurityRightsCategory(this.txtSystematik, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.securityMenuExtender1.SetTextEditSecurityRightsEnabled(this.txtSystematik, true);
            this.securityMenuExtender1.SetTextEditSecurityUserRight(this.txtSystematik, VeldaLin.Data.XPO.SecurityUserRight.Write);
            this.txtSystematik.ValidationMethod = VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBoxValidationMethod.Default;
            this.txtSystematik.InputValidation += new VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox.validateInput(this.txtSystematik_InputValidation);
            this.txtSystematik.TextChanged += new System.EventHandler(this.ControlDataChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.labelControl2, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.labelControl2, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.labelControl2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelControl2.Location = new System.Drawing.Point(11, 104);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(91, 20);
            this.labelControl2.TabIndex = 54;
            this.labelControl2.Text = "Systematik:";
            // 
            // txtAusleihrechte
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.txtAusleihrechte, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.txtAusleihrechte, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.txtAusleihrechte, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.txtAusleihrechte, VeldaLin.Data.XPO.SecurityUserRight.Write);
            this.txtAusleihrechte.DisableValidation = false;
            this.txtAusleihrechte.IsFieldInputRequired = false;
            this.txtAusleihrechte.IsFieldInputRequiredWhenEnabled = false;
            this.txtAusleihrechte.Location = new System.Drawing.Point(108, 76);
            this.txtAusleihrechte.Name = "txtAusleihrechte";
            editorButtonImageOptions2.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions2.Image")));
            this.txtAusleihrechte.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "Eingabe gültig!", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.txtAusleihrechte.Properties.MaxLength = 255;
            this.txtAusleihrechte.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtAusleihrechte_Properties_ButtonClick);
            this.txtAusleihrechte.Size = new System.Drawing.Size(160, 22);
            this.txtAusleihrechte.TabIndex = 51;
            this.securityMenuExtender1.SetTextEditSecurityRightsCategory(this.txtAusleihrechte, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.securityMenuExtender1.SetTextEditSecurityRightsEnabled(this.txtAusleihrechte, true);
            this.securityMenuExtender1.SetTextEditSecurityUserRight(this.txtAusleihrechte, VeldaLin.Data.XPO.SecurityUserRight.Write);
            this.txtAusleihrechte.ValidationMethod = VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBoxValidationMethod.Default;
            this.txtAusleihrechte.InputValidation += new VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox.validateInput(this.ValidateFieldInput);
            this.txtAusleihrechte.TextChanged += new System.EventHandler(this.ControlDataChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.labelControl1, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.labelControl1, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.labelControl1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelControl1.Location = new System.Drawing.Point(11, 78);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(91, 20);
            this.labelControl1.TabIndex = 52;
            this.labelControl1.Text = "Ausleihrechte:";
            // 
            // txtAusleihstapel
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.txtAusleihstapel, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.txtAusleihstapel, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.txtAusleihstapel, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.txtAusleihstapel, VeldaLin.Data.XPO.SecurityUserRight.Write);
            this.txtAusleihstapel.DisableValidation = false;
            this.txtAusleihstapel.IsFieldInputRequired = false;
            this.txtAusleihstapel.IsFieldInputRequiredWhenEnabled = false;
            this.txtAusleihstapel.Location = new System.Drawing.Point(397, 52);
            this.txtAusleihstapel.Name = "txtAusleihstapel";
            editorButtonImageOptions3.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions3.Image")));
            this.txtAusleihstapel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "Eingabe gültig!", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.txtAusleihstapel.Properties.MaxLength = 255;
            this.txtAusleihstapel.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtAusleihstapel_Properties_ButtonClick);
            this.txtAusleihstapel.Size = new System.Drawing.Size(160, 22);
            this.txtAusleihstapel.TabIndex = 3;
            this.securityMenuExtender1.SetTextEditSecurityRightsCategory(this.txtAusleihstapel, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.securityMenuExtender1.SetTextEditSecurityRightsEnabled(this.txtAusleihstapel, true);
            this.securityMenuExtender1.SetTextEditSecurityUserRight(this.txtAusleihstapel, VeldaLin.Data.XPO.SecurityUserRight.Write);
            this.txtAusleihstapel.ValidationMethod = VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBoxValidationMethod.Default;
            this.txtAusleihstapel.InputValidation += new VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox.validateInput(this.ValidateFieldInput);
            this.txtAusleihstapel.TextChanged += new System.EventHandler(this.ControlDataChanged);
            // 
            // labelAusleihstapel
            // 
            this.labelAusleihstapel.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelAusleihstapel.Appearance.Options.UseFont = true;
            this.labelAusleihstapel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.labelAusleihstapel, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.labelAusleihstapel, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.labelAusleihstapel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelAusleihstapel.Location = new System.Drawing.Point(289, 52);
            this.labelAusleihstapel.Name = "labelAusleihstapel";
            this.labelAusleihstapel.Size = new System.Drawing.Size(65, 22);
            this.labelAusleihstapel.TabIndex = 50;
            this.labelAusleihstapel.Text = "Ausleihstapel:";
            // 
            // txtReihe
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.txtReihe, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.txtReihe, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.txtReihe, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.txtReihe, VeldaLin.Data.XPO.SecurityUserRight.Write);
            this.txtReihe.DisableValidation = false;
            this.txtReihe.IsFieldInputRequired = false;
            this.txtReihe.IsFieldInputRequiredWhenEnabled = false;
            this.txtReihe.Location = new System.Drawing.Point(397, 26);
            this.txtReihe.Name = "txtReihe";
            editorButtonImageOptions4.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions4.Image")));
            this.txtReihe.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "Eingabe gültig!", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.txtReihe.Properties.MaxLength = 255;
            this.txtReihe.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtBuchband_Properties_ButtonClick);
            this.txtReihe.Size = new System.Drawing.Size(160, 22);
            this.txtReihe.TabIndex = 1;
            this.securityMenuExtender1.SetTextEditSecurityRightsCategory(this.txtReihe, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.securityMenuExtender1.SetTextEditSecurityRightsEnabled(this.txtReihe, true);
            this.securityMenuExtender1.SetTextEditSecurityUserRight(this.txtReihe, VeldaLin.Data.XPO.SecurityUserRight.Write);
            this.txtReihe.ValidationMethod = VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBoxValidationMethod.Default;
            this.txtReihe.InputValidation += new VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox.validateInput(this.ValidateFieldInput);
            this.txtReihe.TextChanged += new System.EventHandler(this.ControlDataChanged);
            // 
            // txtAltersstufe
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.txtAltersstufe, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.txtAltersstufe, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.txtAltersstufe, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.txtAltersstufe, VeldaLin.Data.XPO.SecurityUserRight.Write);
            this.txtAltersstufe.DisableValidation = false;
            this.txtAltersstufe.IsFieldInputRequired = false;
            this.txtAltersstufe.IsFieldInputRequiredWhenEnabled = false;
            this.txtAltersstufe.Location = new System.Drawing.Point(108, 51);
            this.txtAltersstufe.Name = "txtAltersstufe";
            editorButtonImageOptions5.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions5.Image")));
            this.txtAltersstufe.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "Eingabe gültig!", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.txtAltersstufe.Properties.MaxLength = 255;
            this.txtAltersstufe.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtAltersstufe_Properties_ButtonClick);
            this.txtAltersstufe.Size = new System.Drawing.Size(160, 22);
            this.txtAltersstufe.TabIndex = 4;
            this.securityMenuExtender1.SetTextEditSecurityRightsCategory(this.txtAltersstufe, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.securityMenuExtender1.SetTextEditSecurityRightsEnabled(this.txtAltersstufe, true);
            this.securityMenuExtender1.SetTextEditSecurityUserRight(this.txtAltersstufe, VeldaLin.Data.XPO.SecurityUserRight.Write);
            this.txtAltersstufe.ValidationMethod = VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBoxValidationMethod.Default;
            this.txtAltersstufe.InputValidation += new VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox.validateInput(this.ValidateFieldInput);
            this.txtAltersstufe.TextChanged += new System.EventHandler(this.ControlDataChanged);
            // 
            // labelReihe
            // 
            this.labelReihe.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelReihe.Appearance.Options.UseFont = true;
            this.labelReihe.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.labelReihe, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.labelReihe, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.labelReihe.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelReihe.Location = new System.Drawing.Point(289, 26);
            this.labelReihe.Name = "labelReihe";
            this.labelReihe.Size = new System.Drawing.Size(65, 20);
            this.labelReihe.TabIndex = 45;
            this.labelReihe.Text = "Reihe:";
            // 
            // labelAltersstufe
            // 
            this.labelAltersstufe.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelAltersstufe.Appearance.Options.UseFont = true;
            this.labelAltersstufe.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.labelAltersstufe, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.labelAltersstufe, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.labelAltersstufe.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelAltersstufe.Location = new System.Drawing.Point(11, 53);
            this.labelAltersstufe.Name = "labelAltersstufe";
            this.labelAltersstufe.Size = new System.Drawing.Size(80, 20);
            this.labelAltersstufe.TabIndex = 43;
            this.labelAltersstufe.Text = "Altersstufe:";
            // 
            // txtUserBarcode
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.txtUserBarcode, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.txtUserBarcode, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.txtUserBarcode, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.txtUserBarcode, VeldaLin.Data.XPO.SecurityUserRight.Write);
            this.txtUserBarcode.DisableValidation = false;
            this.txtUserBarcode.IsFieldInputRequired = false;
            this.txtUserBarcode.IsFieldInputRequiredWhenEnabled = false;
            this.txtUserBarcode.Location = new System.Drawing.Point(108, 26);
            this.txtUserBarcode.Name = "txtUserBarcode";
            editorButtonImageOptions6.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions6.Image")));
            this.txtUserBarcode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "Eingabe gültig!", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtUserBarcode.Properties.MaxLength = 255;
            this.txtUserBarcode.Size = new System.Drawing.Size(160, 22);
            this.txtUserBarcode.TabIndex = 2;
            this.securityMenuExtender1.SetTextEditSecurityRightsCategory(this.txtUserBarcode, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.securityMenuExtender1.SetTextEditSecurityRightsEnabled(this.txtUserBarcode, true);
            this.securityMenuExtender1.SetTextEditSecurityUserRight(this.txtUserBarcode, VeldaLin.Data.XPO.SecurityUserRight.Write);
            this.txtUserBarcode.ValidationMethod = VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBoxValidationMethod.Default;
            this.txtUserBarcode.InputValidation += new VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox.validateInput(this.ValidateUserBarcode);
            this.txtUserBarcode.TextChanged += new System.EventHandler(this.ControlDataChanged);
            // 
            // labelBenutzerbarcode
            // 
            this.labelBenutzerbarcode.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelBenutzerbarcode.Appearance.Options.UseFont = true;
            this.labelBenutzerbarcode.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.labelBenutzerbarcode, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.labelBenutzerbarcode, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.labelBenutzerbarcode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelBenutzerbarcode.Location = new System.Drawing.Point(11, 26);
            this.labelBenutzerbarcode.Name = "labelBenutzerbarcode";
            this.labelBenutzerbarcode.Size = new System.Drawing.Size(43, 22);
            this.labelBenutzerbarcode.TabIndex = 41;
            this.labelBenutzerbarcode.Text = "Barcode:";
            // 
            // txtKlassifikation
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.txtKlassifikation, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.txtKlassifikation, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.txtKlassifikation, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.txtKlassifikation, VeldaLin.Data.XPO.SecurityUserRight.Write);
            this.txtKlassifikation.Location = new System.Drawing.Point(397, 77);
            this.txtKlassifikation.Name = "txtKlassifikation";
            this.txtKlassifikation.Properties.MaxLength = 255;
            this.txtKlassifikation.Size = new System.Drawing.Size(160, 20);
            this.txtKlassifikation.TabIndex = 0;
            this.securityMenuExtender1.SetTextEditSecurityRightsCategory(this.txtKlassifikation, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.securityMenuExtender1.SetTextEditSecurityRightsEnabled(this.txtKlassifikation, true);
            this.securityMenuExtender1.SetTextEditSecurityUserRight(this.txtKlassifikation, VeldaLin.Data.XPO.SecurityUserRight.Write);
            this.txtKlassifikation.TextChanged += new System.EventHandler(this.ControlDataChanged);
            // 
            // labelKlassifikation
            // 
            this.labelKlassifikation.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelKlassifikation.Appearance.Options.UseFont = true;
            this.labelKlassifikation.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.labelKlassifikation, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.labelKlassifikation, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.labelKlassifikation.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelKlassifikation.Location = new System.Drawing.Point(289, 78);
            this.labelKlassifikation.Name = "labelKlassifikation";
            this.labelKlassifikation.Size = new System.Drawing.Size(102, 20);
            this.labelKlassifikation.TabIndex = 39;
            this.labelKlassifikation.Text = "Klassifikation:";
            // 
            // securityMenuExtender1
            // 
            this.securityMenuExtender1.BarManager = null;
            this.securityMenuExtender1.Parent = null;
            // 
            // EditControlSystemfelder
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.White;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.Controls.Add(this.GroupSystemfelder);
            this.Name = "EditControlSystemfelder";
            this.Size = new System.Drawing.Size(569, 131);
            ((System.ComponentModel.ISupportInitialize)(this.GroupSystemfelder)).EndInit();
            this.GroupSystemfelder.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSystematik.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAusleihrechte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAusleihstapel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReihe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAltersstufe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserBarcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKlassifikation.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
