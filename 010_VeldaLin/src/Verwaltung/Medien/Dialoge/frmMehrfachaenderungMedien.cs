/*
 * Applies one set of edits to many media records at once. The form is built with a list of record
 * ids, the user fills in only the fields to change, and the save handler walks every id on a
 * worker thread with its own XPO Session, writing only what was entered or ticked. Nine lookup
 * text boxes resolve typed names to database objects through the SearchOrInsert methods and the
 * shared filter dialog, and store the chosen object's ID in the box's Tag, which the save loop
 * reads back later. Validation events from those boxes run the lookup first and then set the box's
 * check or error image from a name-existence query. The Activate and Set check boxes decide
 * whether a status or value is written at all, and they enable the controls that hold the value to
 * write.
 */
#define CODE_ANALYSIS
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

using DevExpress.Xpo;

using VeldaLin.BaseLib.Controls.Dialogs;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.BaseLib.Controls.TextBox;
using VeldaLin.BaseLib.ErrorHandling;
using VeldaLin.BaseLib.Helpers.Threading;
using VeldaLin.BaseLib.Singleton;
using VeldaLin.Data.XPO;
using VeldaLin.Dialoge.Filter.Dialoge;
using VeldaLin.Dialoge.Filter.Klassen;

namespace VeldaLin.Verwaltung.Medien.Dialoge
{
    internal partial class frmMehrfachaenderungMedien : VeldaLinBaseForm
    {
        /// <summary>
        /// Ids of the dboBook records to change, in the caller's order. The constructor uses its
        /// Count for the window title, and the save loop fetches and edits each id in turn. A
        /// duplicate id is processed twice, so a format text such as "{0} neu" is applied twice to
        /// that record.
        /// </summary>
        private readonly List<int> Medien;

        /// <summary>
        /// Backing field for FilterDialog. It stays null until the first lookup dialog is needed.
        /// </summary>
        private frmComboBoxFilter filterDialog;

        /// <summary>
        /// Stores the id list without copying it. The caller's list must not change while a save is
        /// running, because the worker thread enumerates it.
        /// </summary>
        public frmMehrfachaenderungMedien(List<int> iMedien)
        {
            InitializeComponent();

            this.Medien = iMedien;
            // For example, a list of 25 ids gives the title "Mehrfachänderung an 25 Medien".
            this.Text = String.Format("Mehrfachänderung an {0} Medien", this.Medien.Count);

            WorkState.AddControl(cmdClose);
            WorkState.AddControl(cmdSave);
            WorkState.AddControls(groupControl1.Controls);
            WorkState.AddControls(groupControl2.Controls);
            WorkState.AddControls(groupControl3.Controls);
        }

        /// <summary>
        /// Creates the filter dialog on first access and reuses that one instance afterwards. The
        /// OnGetObjects handler is attached only at creation, so it is never subscribed twice.
        /// </summary>
        private frmComboBoxFilter FilterDialog
        {
            get
            {
                if (this.filterDialog == null)
                {
                    this.filterDialog = new frmComboBoxFilter();
                    this.filterDialog.OnGetObjects +=
                        this.FilterDialogObjectsRetrieved;
                }
                return this.filterDialog;
            }
        }

        /// <summary>
        /// Read only by ValidateDatabaseFields, where it is combined with IsDisposed in the guard
        /// that decides whether image states are computed.
        /// </summary>
        bool DisableValidation { get; set; }

        #region UI-Event-Handler

        /// <summary>
        /// Validates the five main lookup boxes, then does all the work on a background thread and
        /// returns at once. Per record, each field is written only when its input is non-empty, its
        /// gate check box is ticked, or its lookup Tag is set. Untouched fields keep their stored
        /// values.
        /// </summary>
        [SuppressMessage(
            "Microsoft.Maintainability",
            "CA1502:AvoidExcessiveComplexity")]
        private void cmdSave_Click(
            object sender,
            EventArgs e)
        {
            // Captured by the worker and the final UI callback. Only a failed Save sets it;
            // exceptions caught and logged in the reference-field block do not.
            bool hadErrors = false;

            // Only these five boxes block the save here. Altersstufe, Ausleihstapel, Reihe and
            // Ausleihrechte are not checked at this point. If one of those four is invalid, the
            // loop below simply skips that field for every record.
            if (!this.txtAutor.InputValid || 
                !this.txtVerlag.InputValid || 
                !this.txtMedienTyp.InputValid || 
                !this.txtStandort.InputValid ||
                !this.txtBereich.InputValid)
            {
                VeldaLinMessageBox.Show(this,
                    "Die Auswahlfelder enthalten ungültige Werte. " +
                        "Bitte korrigieren Sie die Eingaben!",
                    "Ungültige Eingaben",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);

                return;
            }

            // Everything inside this delegate runs off the UI thread. Control updates are
            // marshalled through SafeInvokeContext, but the edit controls' Text, Checked and Tag
            // values are read directly from the worker.
            ThreadingHelper.Start(new ThreadStart(delegate ()
            {
                // A fresh Session, separate from the form's SessionObject that the validation code
                // uses. All books and referenced objects are loaded into this session by key, so
                // the assignments below link objects from the same session.
                using (var SessionObject = new Session())
                {
                    using (var progressHelper = new WorkingProgressHelper("Daten werden geändert...", this))
                    {
                        // Resets the bar on the UI thread before the loop. With 25 ids the Maximum
                        // is 25, and each finished record adds 1.
                        this.SafeInvokeContext.ExecuteThreadSafe(
                            new MethodInvoker(() =>
                            {
                                progressBarControl1.EditValue = 0;
                                progressBarControl1.Properties.Maximum = Medien.Count;
                            }));

                        foreach (int id in Medien)
                        {
                            var changedObject = false;

                            // Fetches the record in the worker's session by its integer key. Every
                            // later step reads and writes this instance.
                            var editedObject = SessionObject.GetObjectByKey<dboBook>(id);

                            // Alle änderbaren Medientitel-Felder prüfen
                            if (!string.IsNullOrEmpty(txtTitel.Text))
                            {
                                // The entered text is used as a format string with the old value
                                // as argument {0}. Example: with old title "Faust", the input "{0}
                                // (Neuauflage)" yields "Faust (Neuauflage)", while "Faust" alone
                                // replaces the title outright. A literal brace must be written
                                // doubled ({{ or }}) to survive string.Format.
                                editedObject.Titel = 
                                    string.Format(txtTitel.Text, editedObject.Titel);

                                changedObject = true;
                            }

                            if (!string.IsNullOrEmpty(txtUntertitel.Text))
                            {
                                // Same {0} substitution as the title, applied to the old subtitle.
                                editedObject.Untertitel = 
                                    string.Format(txtUntertitel.Text, editedObject.Untertitel);

                                changedObject = true;
                            }

                            if (!string.IsNullOrEmpty(txtISBN10.Text) && 
                                editedObject.ISBN != txtISBN10.Text)
                            {
                                // ISBN values are copied verbatim with no {0} substitution. The
                                // inequality test avoids flagging records that already hold this
                                // value.
                                editedObject.ISBN = txtISBN10.Text;
                                changedObject = true;
                            }

                            if (!string.IsNullOrEmpty(txtISBN13.Text) && 
                                editedObject.ISBN13 != txtISBN13.Text)
                            {
                                editedObject.ISBN13 = txtISBN13.Text;
                                changedObject = true;
                            }

                            if (!string.IsNullOrEmpty(txtAuflage.Text))
                            {
                                // Auflage uses the same format-string rule, so "{0}, 2. Aufl."
                                // appends text to each record's existing edition.
                                editedObject.Auflage = 
                                    string.Format(txtAuflage.Text, editedObject.Auflage);

                                changedObject = true;
                            }

                            if (!string.IsNullOrEmpty(txtZusatz.Text))
                            {
                                // Zusatzfeld follows the same {0} rule as the other free-text
                                // fields.
                                editedObject.Zusatzfeld = 
                                    string.Format(txtZusatz.Text, editedObject.Zusatzfeld);
                                
                                changedObject = true;
                            }

                            // Alle änderbaren Medien-Status-Felder prüfen
                            if (chkActivateNew.Checked && !editedObject.Neu)
                            {
                                // Reached only when Neu-Status is ticked and the record's Neu flag
                                // is currently false. A record that is already Neu is not touched,
                                // whatever chkBookNeu says.
                                editedObject.Neu = chkBookNeu.Checked;
                                changedObject = true;
                            }

                            if (chkActivateOPAC.Checked && !editedObject.ImWebOpacSichtbar)
                            {
                                // Same gating as the Neu flag. Only records not yet visible in the
                                // webOPAC get the value of chkBookOPAC.
                                editedObject.ImWebOpacSichtbar = chkBookOPAC.Checked;
                                changedObject = true;
                            }

                            if (chkActivateOPAC.Checked && !editedObject.Standort.SyncWebOpac &&
                                editedObject.Standort.SyncWebOpac != chkStandortWebOPAC.Checked)
                            {
                                // Acts on the record's current Standort, before any new Standort
                                // from txtStandort is assigned further down. The two conditions
                                // together mean it runs only when the flag is false and the box is
                                // ticked. The location is saved here on its own and does not set
                                // changedObject.
                                editedObject.Standort.SyncWebOpac = chkStandortWebOPAC.Checked;
                                editedObject.Standort.Save();
                            }

                            if (chkActivateEtikett.Checked && !editedObject.Etikettiert)
                            {
                                // Only records not yet etikettiert are written, and they get the
                                // value of chkMediumEtikettiert.
                                editedObject.Etikettiert = chkMediumEtikettiert.Checked;
                                changedObject = true;
                            }

                            if (chkVerlust.Checked && !editedObject.Verlust)
                            {
                                // Verlust can only be switched on here, never off.
                                editedObject.Verlust = true;
                                changedObject = true;
                            }

                            if (chkGesperrt.Checked && !editedObject.Gesperrt)
                            {
                                // Gesperrt can likewise only be set to true.
                                editedObject.Gesperrt = true;
                                changedObject = true;
                            }

                            if (chkSetInventarStatus.Checked)
                            {
                                // Index 0 is "Inventarisiert" and index 1 is "Nicht
                                // inventarisiert". A SelectedIndex of -1, when nothing is
                                // selected, also yields false.
                                editedObject.Inventarisiert = (comInventStatus.SelectedIndex == 0);
                                if (dateZuletztInventarisiert.EditValue != null)
                                {
                                    // The date is written only when the editor holds a value. An
                                    // empty date, shown as "Nicht Inventarisiert", leaves
                                    // InventarisiertAm as it was.
                                    editedObject.InventarisiertAm = dateZuletztInventarisiert.DateTime;
                                }

                                changedObject = true;
                            }

                            // Alle änderbaren Datenfelder
                            try
                            {
                                // Each lookup box follows the same pattern. A valid box with a Tag
                                // holding an ID loads that object in the worker session, and only
                                // a found object is assigned. The (int) cast expects Tag to
                                // contain an int; the SearchOrInsert and dialog code store it as
                                // (int?), which boxes to an int.
                                if (txtAutor.InputValid && txtAutor.Tag != null)
                                {
                                    var selObj = SessionObject.GetObjectByKey<dboAutor>((int)txtAutor.Tag);
                                    if (selObj != null)
                                    {
                                        changedObject = true;
                                        editedObject.Autor = selObj;
                                    }
                                }
                                if (txtVerlag.InputValid && txtVerlag.Tag != null)
                                {
                                    // Verlag reference, resolved from the Tag just like Autor.
                                    var selObj = SessionObject.GetObjectByKey<dboVerlag>((int)txtVerlag.Tag);
                                    if (selObj != null)
                                    {
                                        changedObject = true;
                                        editedObject.Verlag = selObj;
                                    }
                                }
                                if (txtBereich.InputValid && txtBereich.Tag != null)
                                {
                                    // Bereich reference, resolved the same way.
                                    var selObj = SessionObject.GetObjectByKey<dboBereich>((int)txtBereich.Tag);
                                    if (selObj != null)
                                    {
                                        changedObject = true;
                                        editedObject.Bereich = selObj;
                                    }
                                }
                                if (txtStandort.InputValid && txtStandort.Tag != null)
                                {
                                    // Standort reference. Because this runs after the SyncWebOpac
                                    // step, that step always saw the previous location.
                                    var selObj = SessionObject.GetObjectByKey<dboStandort>((int)txtStandort.Tag);
                                    if (selObj != null)
                                    {
                                        changedObject = true;
                                        editedObject.Standort = selObj;
                                    }
                                }
                                if (txtMedienTyp.InputValid && txtMedienTyp.Tag != null)
                                {
                                    // Medientyp reference, resolved the same way.
                                    var selObj = SessionObject.GetObjectByKey<dboMedientyp>((int)txtMedienTyp.Tag);
                                    if (selObj != null)
                                    {
                                        changedObject = true;
                                        editedObject.Medientyp = selObj;
                                    }
                                }
                                if (txtAusleihstapel.InputValid && txtAusleihstapel.Tag != null)
                                {
                                    // Ausleihstapel reference. The InputValid check here is the
                                    // only validity check this box gets during saving.
                                    var selObj = SessionObject.GetObjectByKey<dboAusleihstapel>((int)txtAusleihstapel.Tag);
                                    if (selObj != null)
                                    {
                                        changedObject = true;
                                        editedObject.Ausleihstapel = selObj;
                                    }
                                }
                                if (txtReihe.InputValid && txtReihe.Tag != null)
                                {
                                    // The Reihe box maps to the Buchband property and the
                                    // dboBuchband type.
                                    var selObj = SessionObject.GetObjectByKey<dboBuchband>((int)txtReihe.Tag);
                                    if (selObj != null)
                                    {
                                        changedObject = true;
                                        editedObject.Buchband = selObj;
                                    }
                                }
                                if (txtAltersstufe.InputValid && txtAltersstufe.Tag != null)
                                {
                                    // Altersstufe reference, resolved the same way.
                                    var selObj = SessionObject.GetObjectByKey<dboAltersstufe>((int)txtAltersstufe.Tag);
                                    if (selObj != null)
                                    {
                                        changedObject = true;
                                        editedObject.Altersstufe = selObj;
                                    }
                                }
                                if (txtAusleihrechte.InputValid && txtAusleihrechte.Tag != null)
                                {
                                    // The Ausleihrechte box maps to the AusleihrechteStufe
                                    // property.
                                    var selObj = SessionObject.GetObjectByKey<dboAusleihrechteStufe>((int)txtAusleihrechte.Tag);
                                    if (selObj != null)
                                    {
                                        changedObject = true;
                                        editedObject.AusleihrechteStufe = selObj;
                                    }
                                }
                                // The price is applied only when its check box is ticked. An
                                // entered price alone does nothing.
                                if (chkSetPreis.Checked && doublePreis.EditValue != null)
                                {
                                    changedObject = true;
                                    // The spin editor's decimal Value is converted to double for
                                    // the Preis property.
                                    editedObject.Preis = (double)doublePreis.Value;
                                }
                            }
                            catch (Exception ex)
                            {
                                // Any exception in the reference block is logged, and the loop
                                // goes on with this record. Assignments made before the failure
                                // stay on the object and are still saved if changedObject was set.
                                Manager.LogError("frmMehrfachaenderung", "cmdSave_Click", ex);
                            }

                            // Records with no requested change are not saved. Deleted records are
                            // skipped even when changed.
                            if (changedObject && !editedObject.IsDeleted)
                            {
                                try
                                {
                                    editedObject.Save();
                                }
                                catch (Exception ex)
                                {
                                    // One failed record does not stop the batch. The flag only
                                    // changes the final message.
                                    hadErrors = true;
                                    ErrorHandler.HandleCatchedException(ex);
                                }
                            }

                            SafeInvokeContext.ExecuteThreadSafe(new MethodInvoker(() =>
                            {
                                // Runs for every id, changed or not, so the bar reaches Maximum
                                // when the loop ends.
                                progressBarControl1.EditValue = (int)progressBarControl1.EditValue + 1;
                            }));
                        }

                        // Called once after the whole batch, not per record, and before the
                        // session and progress helper are disposed.
                        this.ThrowRecordSaved();
                    }
                }

                // Runs on the UI thread after the using blocks have disposed the worker session.
                // It resets the bar and reports the outcome.
                this.SafeInvokeContext.ExecuteThreadSafe(new MethodInvoker(() => {
                    progressBarControl1.EditValue = 0;

                    // Only Save failures count as errors. Logged lookup exceptions still produce
                    // the success message.
                    if (!hadErrors)
                    {
                        VeldaLinMessageBox.Show(this,
                            "Mehrfachänderung erfolgreich abgeschlossen!",
                            "Information",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                    }
                    else
                    {
                        VeldaLinMessageBox.Show(this,
                            "Mehrfachänderung wurde mit Fehlern abgeschlossen!",
                            "Information",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                    }
                }));

            }));
        }

        private void frmMehrfachaenderung_Shown(object sender,
            EventArgs e)
        { }

        /// <summary>
        /// The button also carries DialogResult.Cancel and is the form's CancelButton, so Esc takes
        /// the same path.
        /// </summary>
        private void cmdClose_Click(object sender,
            EventArgs e)
        { this.Close(); }

        /// <summary>
        /// Shared ButtonClick handler of all nine lookup boxes. Each box has two buttons: a glyph
        /// that shows validity and an ellipsis that opens the picker.
        /// </summary>
        private void BrowseExtendedDataField(
            object sender,
            DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Clicks on the validity glyph fall through here and do nothing.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                // Maps the sending box to its filter type. A sender that matches none of the nine
                // boxes falls back to the Autor filter.
                this.ShowComboBoxFilterDialog(
                    sender as DevExpress.XtraEditors.TextEdit,
                    sender == txtAutor ?
                        ComboFilterDialogType.Autor :
                            sender == txtMedienTyp ?
                                ComboFilterDialogType.Medientyp :
                            sender == txtBereich ?
                                ComboFilterDialogType.Bereich :
                            sender == txtVerlag ?
                                ComboFilterDialogType.Verlag :
                            sender == txtStandort ?
                                ComboFilterDialogType.Standort :
                            sender == txtAltersstufe ?
                                ComboFilterDialogType.Altersstufen :
                            sender == txtReihe ?
                                ComboFilterDialogType.Buchband :
                            sender == txtAusleihrechte ?
                                ComboFilterDialogType.AusleihrechteStufe :
                            sender == txtAusleihstapel ?
                                ComboFilterDialogType.Ausleihstapel :
                                ComboFilterDialogType.Autor
                );
            }
        }

        /// <summary>
        /// Handler for InputValidation on all nine lookup boxes. Outside the Validating phase it
        /// first tries to resolve the typed text to a record, then always updates the validity
        /// image and marks the event handled.
        /// </summary>
        private void ValidateFieldInput(
            object sender,
            ValidationEventArgs e)
        {
            // During the Validating phase only the image check below runs, with no lookup or
            // dialog. For the other sources, onlyCreate is true exactly when the source is
            // ValueChanged.
            if (e.SourceOfValidation != ValidationSource.Validating)
            {
                if (sender == this.txtAutor)
                    this.SearchOrInsertAuthor(
                        e.SourceOfValidation == ValidationSource.ValueChanged);

                if (sender == this.txtBereich)
                    this.SearchOrInsertBereich(
                        e.SourceOfValidation == ValidationSource.ValueChanged);

                if (sender == this.txtStandort)
                    this.SearchOrInsertStandort(
                        e.SourceOfValidation == ValidationSource.ValueChanged);

                if (sender == this.txtVerlag)
                    this.SearchOrInsertVerlag(
                        e.SourceOfValidation == ValidationSource.ValueChanged);

                if (sender == this.txtMedienTyp)
                    this.SearchOrInsertMedientyp(
                        e.SourceOfValidation == ValidationSource.ValueChanged);

                if (sender == this.txtAusleihstapel)
                    this.SearchOrInsertAusleihstapel(
                        e.SourceOfValidation == ValidationSource.ValueChanged);

                if (sender == this.txtAusleihrechte)
                    this.SearchOrInsertAusleihrechte(
                        e.SourceOfValidation == ValidationSource.ValueChanged);

                if (sender == this.txtReihe)
                    this.SearchOrInsertReihe(
                        e.SourceOfValidation == ValidationSource.ValueChanged);

                if (sender == this.txtAltersstufe)
                    this.SearchOrInsertAltersstufe(
                        e.SourceOfValidation == ValidationSource.ValueChanged);
            }

            // Runs after the lookup, so a name that the lookup has just normalised or picked is
            // the one that gets checked.
            this.ValidateDatabaseFields(
                sender, e);

            e.Handled = true;
        }

        /// <summary>
        /// Error only when the box has text and no dboAutor with exactly that Name exists in the
        /// form's SessionObject. Empty text counts as Check. Example: "Goethe" with no such Name
        /// row yields Error, and "" yields Check.
        /// </summary>
        private AutoCheckTextBoxImageState ValidAutor
        {
            get
            {
                return !string.IsNullOrEmpty(txtAutor.Text) &&
                    !DataLayer.DoesObjectExist<dboAutor>(this.SessionObject,
                        new DevExpress.Data.Filtering.BinaryOperator(
                            "Name",
                            txtAutor.Text,
                            DevExpress.Data.Filtering.BinaryOperatorType.Equal)) ?
                    AutoCheckTextBoxImageState.Error :
                    AutoCheckTextBoxImageState.Check;
            }
        }

        /// <summary>
        /// Same rule as ValidAutor, checked against dboVerlag names.
        /// </summary>
        private AutoCheckTextBoxImageState ValidVerlag
        {
            get
            {
                return !string.IsNullOrEmpty(txtVerlag.Text) &&
                    !DataLayer.DoesObjectExist<dboVerlag>(this.SessionObject,
                        new DevExpress.Data.Filtering.BinaryOperator(
                            "Name",
                            txtVerlag.Text,
                            DevExpress.Data.Filtering.BinaryOperatorType.Equal)) ?
                    AutoCheckTextBoxImageState.Error :
                    AutoCheckTextBoxImageState.Check;
            }
        }

        /// <summary>
        /// Same rule, checked against dboStandort names.
        /// </summary>
        private AutoCheckTextBoxImageState ValidStandort
        {
            get
            {
                return !string.IsNullOrEmpty(txtStandort.Text) &&
                    !DataLayer.DoesObjectExist<dboStandort>(this.SessionObject,
                        new DevExpress.Data.Filtering.BinaryOperator(
                            "Name",
                            txtStandort.Text,
                            DevExpress.Data.Filtering.BinaryOperatorType.Equal)) ?
                    AutoCheckTextBoxImageState.Error :
                    AutoCheckTextBoxImageState.Check;
            }
        }

        /// <summary>
        /// Same rule, checked against dboMedientyp names.
        /// </summary>
        private AutoCheckTextBoxImageState ValidMedientyp
        {
            get
            {
                return !string.IsNullOrEmpty(txtMedienTyp.Text) &&
                    !DataLayer.DoesObjectExist<dboMedientyp>(this.SessionObject,
                        new DevExpress.Data.Filtering.BinaryOperator(
                            "Name",
                            txtMedienTyp.Text,
                            DevExpress.Data.Filtering.BinaryOperatorType.Equal)) ?
                    AutoCheckTextBoxImageState.Error :
                    AutoCheckTextBoxImageState.Check;
            }
        }

        /// <summary>
        /// Same rule, checked against dboBereich names.
        /// </summary>
        private AutoCheckTextBoxImageState ValidBereich
        {
            get
            {
                return !string.IsNullOrEmpty(txtBereich.Text) &&
                    !DataLayer.DoesObjectExist<dboBereich>(this.SessionObject,
                        new DevExpress.Data.Filtering.BinaryOperator(
                            "Name",
                            txtBereich.Text,
                            DevExpress.Data.Filtering.BinaryOperatorType.Equal)) ?
                    AutoCheckTextBoxImageState.Error :
                    AutoCheckTextBoxImageState.Check;
            }
        }

        /// <summary>
        /// Same rule, checked against dboAusleihrechteStufe names.
        /// </summary>
        private AutoCheckTextBoxImageState ValidAusleihrechte
        {
            get
            {
                return !string.IsNullOrEmpty(txtAusleihrechte.Text) &&
                    !DataLayer.DoesObjectExist<dboAusleihrechteStufe>(this.SessionObject,
                        new DevExpress.Data.Filtering.BinaryOperator(
                            "Name",
                            txtAusleihrechte.Text,
                            DevExpress.Data.Filtering.BinaryOperatorType.Equal)) ?
                    AutoCheckTextBoxImageState.Error :
                    AutoCheckTextBoxImageState.Check;
            }
        }

        /// <summary>
        /// Same rule; the Reihe box is checked against dboBuchband names.
        /// </summary>
        private AutoCheckTextBoxImageState ValidReihe
        {
            get
            {
                return !string.IsNullOrEmpty(txtReihe.Text) &&
                    !DataLayer.DoesObjectExist<dboBuchband>(this.SessionObject,
                        new DevExpress.Data.Filtering.BinaryOperator(
                            "Name",
                            txtReihe.Text,
                            DevExpress.Data.Filtering.BinaryOperatorType.Equal)) ?
                    AutoCheckTextBoxImageState.Error :
                    AutoCheckTextBoxImageState.Check;
            }
        }

        /// <summary>
        /// Same rule, checked against dboAusleihstapel names.
        /// </summary>
        private AutoCheckTextBoxImageState ValidAusleihstapel
        {
            get
            {
                return !string.IsNullOrEmpty(txtAusleihstapel.Text) &&
                    !DataLayer.DoesObjectExist<dboAusleihstapel>(this.SessionObject,
                        new DevExpress.Data.Filtering.BinaryOperator(
                            "Name",
                            txtAusleihstapel.Text,
                            DevExpress.Data.Filtering.BinaryOperatorType.Equal)) ?
                    AutoCheckTextBoxImageState.Error :
                    AutoCheckTextBoxImageState.Check;
            }
        }

        /// <summary>
        /// Same rule, checked against dboAltersstufe names.
        /// </summary>
        private AutoCheckTextBoxImageState ValidAltersstufe
        {
            get
            {
                return !string.IsNullOrEmpty(txtAltersstufe.Text) &&
                    !DataLayer.DoesObjectExist<dboAltersstufe>(this.SessionObject,
                        new DevExpress.Data.Filtering.BinaryOperator(
                            "Name",
                            txtAltersstufe.Text,
                            DevExpress.Data.Filtering.BinaryOperatorType.Equal)) ?
                    AutoCheckTextBoxImageState.Error :
                    AutoCheckTextBoxImageState.Check;
            }
        }

        /// <summary>
        /// Writes the image state for whichever box raised the event. Each getter sends one
        /// existence query to the database.
        /// </summary>
        private void ValidateDatabaseFields(
            object sender,
            ValidationEventArgs e)
        {
            // Because of the ||, the block is skipped only when the form is disposed and
            // DisableValidation is true at the same time.
            if (!this.IsDisposed || !this.DisableValidation)
            {
                if (sender == this.txtAutor)
                {
                    e.ImageState = this.ValidAutor;
                }

                if (sender == this.txtVerlag)
                {
                    e.ImageState = this.ValidVerlag;
                }

                if (sender == this.txtStandort)
                {
                    e.ImageState = this.ValidStandort;
                }

                if (sender == this.txtMedienTyp)
                {
                    e.ImageState = this.ValidMedientyp;
                }

                if (sender == this.txtBereich)
                {
                    e.ImageState = this.ValidBereich;
                }

                if (sender == this.txtAusleihrechte)
                {
                    e.ImageState = this.ValidAusleihrechte;
                }

                if (sender == this.txtReihe)
                {
                    e.ImageState = this.ValidReihe;
                }

                if (sender == this.txtAusleihstapel)
                {
                    e.ImageState = this.ValidAusleihstapel;
                }

                if (sender == this.txtAltersstufe)
                {
                    e.ImageState = this.ValidAltersstufe;
                }
            }
        }

        /// <summary>
        /// Returns false without touching the box when the form is disposed, the session is missing
        /// or disconnected, or the text is empty. If Tag is still null, it searches by name and,
        /// failing that, opens the picker. If a Tag is already set, it returns true without any
        /// lookup.
        /// </summary>
        public bool SearchOrInsertAusleihrechte(bool onlyCreate = false)
        {
            if (this.IsDisposed ||
                this.SessionObject == null ||
                !this.SessionObject.IsConnected)
                return false;

            if (string.IsNullOrEmpty(txtAusleihrechte.Text))
                return false;

            // A set Tag short-circuits the lookup. The shown code never clears Tag, so an ID
            // chosen earlier stays in force for the save.
            if (txtAusleihrechte.Tag == null)
            {
                // This DataLayer search takes (text, onlyCreate, session). Medientyp, Verlag,
                // Standort, Bereich and Autor use (text, session, onlyCreate), so keep the
                // argument order when copying these calls.
                var obj = DataLayer.SearchAusleihrechteStufeByName(
                    txtAusleihrechte.Text, onlyCreate, SessionObject);
                if (obj != null)
                {
                    // Replaces the typed text with the stored Name, so the later existence check
                    // matches exactly.
                    txtAusleihrechte.Text = obj.Name;
                    txtAusleihrechte.Tag = (int?)obj.ID;
                    return true;
                }
                else
                {
                    // Returns whether the picker closed with OK, so a cancelled picker yields
                    // false.
                    return this.ShowComboBoxFilterDialog(txtAusleihrechte,
                        ComboFilterDialogType.AusleihrechteStufe);
                }
            }

            return true;
        }

        /// <summary>
        /// Same flow as SearchOrInsertAusleihrechte, for the Altersstufe box and the Altersstufen
        /// filter.
        /// </summary>
        public bool SearchOrInsertAltersstufe(bool onlyCreate = false)
        {
            if (this.IsDisposed ||
                this.SessionObject == null ||
                !this.SessionObject.IsConnected)
                return false;

            if (string.IsNullOrEmpty(txtAltersstufe.Text))
                return false;

            if (txtAltersstufe.Tag == null)
            {
                var obj = DataLayer.SearchAltersstufeByName(
                    txtAltersstufe.Text, onlyCreate, SessionObject);
                if (obj != null)
                {
                    txtAltersstufe.Text = obj.Name;
                    txtAltersstufe.Tag = (int?)obj.ID;
                    return true;
                }
                else
                {
                    return this.ShowComboBoxFilterDialog(txtAltersstufe,
                        ComboFilterDialogType.Altersstufen);
                }
            }

            return true;
        }

        /// <summary>
        /// Same flow for Medientyp. Note the session-before-onlyCreate argument order in the search
        /// call.
        /// </summary>
        public bool SearchOrInsertMedientyp(bool onlyCreate = false)
        {
            if (this.IsDisposed ||
                this.SessionObject == null ||
                !this.SessionObject.IsConnected)
                return false;

            if (string.IsNullOrEmpty(txtMedienTyp.Text))
                return false;

            if (txtMedienTyp.Tag == null)
            {
                var obj = DataLayer.SearchMedientypByName(
                    txtMedienTyp.Text, SessionObject, onlyCreate);
                if (obj != null)
                {
                    txtMedienTyp.Text = obj.Name;
                    txtMedienTyp.Tag = (int?)obj.ID;
                    return true;
                }
                else
                {
                    return this.ShowComboBoxFilterDialog(txtMedienTyp,
                        ComboFilterDialogType.Medientyp);
                }
            }

            return true;
        }

        /// <summary>
        /// Same flow for the Reihe box, which is backed by dboBuchband records.
        /// </summary>
        public bool SearchOrInsertReihe(bool onlyCreate = false)
        {
            if (this.IsDisposed ||
                this.SessionObject == null ||
                !this.SessionObject.IsConnected)
                return false;

            if (string.IsNullOrEmpty(txtReihe.Text))
                return false;

            if (txtReihe.Tag == null)
            {
                var obj = DataLayer.SearchBuchbandByName(
                    txtReihe.Text, onlyCreate, SessionObject);
                if (obj != null)
                {
                    txtReihe.Text = obj.Name;
                    txtReihe.Tag = (int?)obj.ID;
                    return true;
                }
                else
                {
                    return this.ShowComboBoxFilterDialog(txtReihe,
                        ComboFilterDialogType.Buchband);
                }
            }

            return true;
        }

        /// <summary>
        /// Same flow for Ausleihstapel; it returns the picker's OK result when nothing is found.
        /// </summary>
        public bool SearchOrInsertAusleihstapel(bool onlyCreate = false)
        {
            if (this.IsDisposed ||
                this.SessionObject == null ||
                !this.SessionObject.IsConnected)
                return false;

            if (string.IsNullOrEmpty(txtAusleihstapel.Text))
                return false;

            if (txtAusleihstapel.Tag == null)
            {
                var obj = DataLayer.SearchAusleihstapelByName(
                    txtAusleihstapel.Text, onlyCreate, SessionObject);
                if (obj != null)
                {
                    txtAusleihstapel.Text = obj.Name;
                    txtAusleihstapel.Tag = (int?)obj.ID;
                    return true;
                }
                else
                {
                    return this.ShowComboBoxFilterDialog(txtAusleihstapel,
                        ComboFilterDialogType.Ausleihstapel);
                }
            }

            return true;
        }

        /// <summary>
        /// Same flow for Verlag, with the session-before-onlyCreate argument order.
        /// </summary>
        public bool SearchOrInsertVerlag(bool onlyCreate = false)
        {
            if (this.IsDisposed ||
                this.SessionObject == null ||
                !this.SessionObject.IsConnected)
                return false;

            if (string.IsNullOrEmpty(txtVerlag.Text))
                return false;

            if (txtVerlag.Tag == null)
            {
                var obj = DataLayer.SearchVerlagByName(
                    txtVerlag.Text, SessionObject, onlyCreate);
                if (obj != null)
                {
                    txtVerlag.Text = obj.Name;
                    txtVerlag.Tag = (int?)obj.ID;
                    return true;
                }
                else
                {
                    return this.ShowComboBoxFilterDialog(txtVerlag,
                        ComboFilterDialogType.Verlag);
                }
            }

            return true;
        }

        /// <summary>
        /// Unlike the first five lookup methods, this one returns true after the picker whatever
        /// the dialog result was.
        /// </summary>
        public bool SearchOrInsertStandort(bool onlyCreate = false)
        {
            if (this.IsDisposed ||
                this.SessionObject == null ||
                !this.SessionObject.IsConnected)
                return false;

            if (string.IsNullOrEmpty(txtStandort.Text))
                return false;

            if (txtStandort.Tag == null)
            {
                var obj = DataLayer.SearchStandortByName(txtStandort.Text,
                    SessionObject, onlyCreate);
                if (obj != null)
                {
                    txtStandort.Text = obj.Name;
                    txtStandort.Tag = (int?)obj.ID;
                    return true;
                }

                // The picker's result is discarded here. A cancelled picker leaves Tag null and
                // the text unchanged.
                this.ShowComboBoxFilterDialog(txtStandort,
                    ComboFilterDialogType.Standort);
            }

            return true;
        }

        /// <summary>
        /// Bereich lookup. Like Standort and Autor, it returns true even when the picker is
        /// cancelled.
        /// </summary>
        public bool SearchOrInsertBereich(bool onlyCreate = false)
        {
            if (this.IsDisposed ||
                this.SessionObject == null ||
                !this.SessionObject.IsConnected)
                return false;

            if (string.IsNullOrEmpty(txtBereich.Text))
                return false;

            if (txtBereich.Tag == null)
            {
                var obj = DataLayer.SearchBereichByName(
                    txtBereich.Text, SessionObject, onlyCreate);
                if (obj != null)
                {
                    txtBereich.Text = obj.Name;
                    txtBereich.Tag = (int?)obj.ID;
                    return true;
                }

                this.ShowComboBoxFilterDialog(txtBereich,
                    ComboFilterDialogType.Bereich);
            }

            return true;
        }

        /// <summary>
        /// Autor lookup. Empty text or an unavailable session returns false. Otherwise it returns
        /// true whether or not an author was found or picked.
        /// </summary>
        public bool SearchOrInsertAuthor(bool onlyCreate = false)
        {
            if (this.IsDisposed ||
                this.SessionObject == null ||
                !this.SessionObject.IsConnected)
                return false;

            if (string.IsNullOrEmpty(txtAutor.Text))
                return false;

            if (txtAutor.Tag == null)
            {
                var obj = DataLayer.SearchAutorByName(
                    txtAutor.Text, SessionObject, onlyCreate);
                if (obj != null)
                {
                    txtAutor.Text = obj.Name;
                    txtAutor.Tag = (int?)obj.ID;
                    return true;
                }

                this.ShowComboBoxFilterDialog(txtAutor,
                    ComboFilterDialogType.Autor);
            }
            return true;
        }

        /// <summary>
        /// Opens the shared picker near the editor and copies the chosen object's Name and ID into
        /// that editor. It returns true on OK even when nothing was selected.
        /// </summary>
        private bool ShowComboBoxFilterDialog(
            DevExpress.XtraEditors.TextEdit editorControl, 
            ComboFilterDialogType comboFilterType)
        {
            // The editor's Location is converted to screen coordinates with groupControl2 as the
            // reference, for every editor passed in.
            this.FilterDialog.Top =
                this.groupControl2.PointToScreen(editorControl.Location).Y;
            this.FilterDialog.Left =
                this.groupControl2.PointToScreen(editorControl.Location).X;

            // The call is modal and returns after the user closes the picker; DialogResult is read
            // below.
            this.FilterDialog.ShowDialog(comboFilterType, editorControl.Text,
                this.Parent as Form);

            // Both conditions are needed: OK with no selection leaves the editor untouched.
            if (this.FilterDialog.DialogResult == DialogResult.OK &&
                this.FilterDialog.SelectedObject != null)
            {
                // SelectedObject is cast to the type matching the filter, so the filter type must
                // agree with what the picker returns.
                switch (comboFilterType)
                {
                    case ComboFilterDialogType.Medientyp:
                        editorControl.Text = ((dboMedientyp)this.FilterDialog.SelectedObject).Name;
                        editorControl.Tag = (int?)((dboMedientyp)this.FilterDialog.SelectedObject).ID;
                        break;
                    case ComboFilterDialogType.Verlag:
                        editorControl.Text = ((dboVerlag)this.FilterDialog.SelectedObject).Name;
                        editorControl.Tag = (int?)((dboVerlag)this.FilterDialog.SelectedObject).ID;
                        break;
                    case ComboFilterDialogType.Bereich:
                        editorControl.Text = ((dboBereich)this.FilterDialog.SelectedObject).Name;
                        editorControl.Tag = (int?)((dboBereich)this.FilterDialog.SelectedObject).ID;
                        break;
                    case ComboFilterDialogType.Autor:
                        editorControl.Text = ((dboAutor)this.FilterDialog.SelectedObject).Name;
                        editorControl.Tag = (int?)((dboAutor)this.FilterDialog.SelectedObject).ID;
                        break;
                    case ComboFilterDialogType.Standort:
                        editorControl.Text = ((dboStandort)this.FilterDialog.SelectedObject).Name;
                        editorControl.Tag = (int?)((dboStandort)this.FilterDialog.SelectedObject).ID;
                        break;
                    case ComboFilterDialogType.Buchband:
                        editorControl.Text = ((dboBuchband)this.FilterDialog.SelectedObject).Name;
                        editorControl.Tag = (int?)((dboBuchband)this.FilterDialog.SelectedObject).ID;
                        break;
                    case ComboFilterDialogType.Altersstufen:
                        editorControl.Text = ((dboAltersstufe)this.FilterDialog.SelectedObject).Name;
                        editorControl.Tag = (int?)((dboAltersstufe)this.FilterDialog.SelectedObject).ID;
                        break;
                    case ComboFilterDialogType.Ausleihstapel:
                        editorControl.Text = ((dboAusleihstapel)this.FilterDialog.SelectedObject).Name;
                        editorControl.Tag = (int?)((dboAusleihstapel)this.FilterDialog.SelectedObject).ID;
                        break;
                    case ComboFilterDialogType.AusleihrechteStufe:
                        editorControl.Text = ((dboAusleihrechteStufe)this.FilterDialog.SelectedObject).Name;
                        editorControl.Tag = (int?)((dboAusleihrechteStufe)this.FilterDialog.SelectedObject).ID;
                        break;
                }
            }

            // Callers that return this value treat a cancelled picker as a failed lookup.
            return this.FilterDialog.DialogResult == DialogResult.OK;
        }

        /// <summary>
        /// OnGetObjects handler of the shared picker. When results arrive, it fills the matching
        /// box with the first result's ToString() text and ID.
        /// </summary>
        private void FilterDialogObjectsRetrieved(
            object sender,
            getObjectEventArgs e)
        {
            // A null or empty list changes nothing.
            if (e.List != null && e.List.Count > 0)
            {
                // Only Autor, Verlag, Medientyp, Standort and Bereich are handled here. Results
                // for the other four filter types are ignored.
                switch (e.FilterType)
                {
                    case ComboFilterDialogType.Autor:
                        this.txtAutor.Text = e.List[0].ToString();
                        this.txtAutor.Tag = (int?)((dboAutor)e.List[0]).ID;
                        break;
                    case ComboFilterDialogType.Verlag:
                        this.txtVerlag.Text = e.List[0].ToString();
                        this.txtVerlag.Tag = (int?)((dboVerlag)e.List[0]).ID;
                        break;
                    case ComboFilterDialogType.Medientyp:
                        this.txtMedienTyp.Text = e.List[0].ToString();
                        this.txtMedienTyp.Tag = (int?)((dboMedientyp)e.List[0]).ID;
                        break;
                    case ComboFilterDialogType.Standort:
                        this.txtStandort.Text = e.List[0].ToString();
                        this.txtStandort.Tag = (int?)((dboStandort)e.List[0]).ID;
                        break;
                    case ComboFilterDialogType.Bereich:
                        this.txtBereich.Text = e.List[0].ToString();
                        this.txtBereich.Tag = (int?)((dboBereich)e.List[0]).ID;
                        break;
                }
            }
        }

        /// <summary>
        /// The target check box is disabled in the designer and becomes usable only while
        /// Neu-Status is ticked, matching the gate in the save loop.
        /// </summary>
        private void chkActivateNew_CheckedChanged(object sender, EventArgs e)
        {
            this.chkBookNeu.Enabled = this.chkActivateNew.Checked;
        }

        /// <summary>
        /// One gate controls two targets: the medium's webOPAC flag and the location's webOPAC sync
        /// flag.
        /// </summary>
        private void chkActivateOPAC_CheckedChanged(object sender, EventArgs e)
        {
            this.chkBookOPAC.Enabled = this.chkActivateOPAC.Checked;
            this.chkStandortWebOPAC.Enabled = this.chkActivateOPAC.Checked;
        }

        /// <summary>
        /// Enables the Etikettiert value box only while the Etikettiert-Status gate is ticked.
        /// </summary>
        private void chkActivateEtikett_CheckedChanged(object sender, EventArgs e)
        {
            this.chkMediumEtikettiert.Enabled = this.chkActivateEtikett.Checked;
        }

        /// <summary>
        /// The chained assignment enables or disables the date and the status combo together with
        /// the Setzen box.
        /// </summary>
        private void chkSetInventarStatus_CheckedChanged(object sender, EventArgs e)
        {
            this.dateZuletztInventarisiert.Enabled = this.comInventStatus.Enabled = this.chkSetInventarStatus.Checked;
        }

        #endregion
    }


}
