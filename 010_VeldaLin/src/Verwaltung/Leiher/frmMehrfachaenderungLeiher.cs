/*
 * Applies one set of edits to many dboLeiher records, whose integer keys are passed to the
 * constructor. On save, a background thread opens its own Session and loads each record by key. It
 * copies only the fields the user filled in or enabled, saves the records that changed, and
 * advances a progress bar through thread-safe invokes. A message box then reports success or
 * errors. The Ausleihrechte field turns typed text into a database level and keeps that level's ID
 * in the control's Tag; the lookup, the filter dialog and its callback all set Text before Tag,
 * because any text change clears Tag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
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

namespace VeldaLin.Verwaltung.Leiher
{
    internal class frmMehrfachaenderungLeiher : VeldaLinBaseForm
    {
        /// <summary>
        /// Keys of the records to change; its Count drives both the window title and the progress
        /// bar's Maximum.
        /// </summary>
        private readonly List<int> Leiher;
        /// <summary>
        /// Created on first use by FilterDialog and reused afterwards.
        /// </summary>
        private frmComboBoxFilter filterDialog;

        private DevExpress.XtraEditors.SimpleButton cmdSave;
        private DevExpress.XtraEditors.SimpleButton cmdClose;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
        private DialogHeaderControl dialogHeader;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private AutoCheckTextBox txtAusleihrechte;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.CheckEdit chkLeiherGesperrt;
        private DevExpress.XtraEditors.CheckEdit chkActivateGesperrt;
        private DevExpress.XtraEditors.CheckEdit chkActivateAusweisStatus;
        private DevExpress.XtraEditors.CheckEdit chkAusweisGedruckt;
        private DevExpress.XtraEditors.ButtonEdit txtBundesland;
        private DevExpress.XtraEditors.ButtonEdit txtOrt;
        private DevExpress.XtraEditors.ButtonEdit txtPLZ;
        private DevExpress.XtraEditors.ButtonEdit txtLand;
        private DevExpress.XtraEditors.LabelControl lblBundesland;
        private DevExpress.XtraEditors.LabelControl lblOrt;
        private DevExpress.XtraEditors.LabelControl lblLand;
        private DevExpress.XtraEditors.LabelControl lblPlz;
        private DevExpress.XtraEditors.LabelControl lblStraße;
        public DevExpress.XtraEditors.TextEdit txtStraße;
        private DevExpress.XtraEditors.ButtonEdit txtKlasse;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit1;
        private XPCollection collectionAnrede;
        private Session session1;
        private DevExpress.XtraEditors.DateEdit dateEditLetzterBeitrag;
        private DevExpress.XtraEditors.CheckEdit chkSetLetzterBeitrag;
        private DevExpress.XtraEditors.CheckEdit chkBeitragszahlungAufEintrittsdatum;
        private IContainer components = null;

        public frmMehrfachaenderungLeiher(List<int> iLeiher)
        {
            InitializeComponent();
            Leiher = iLeiher;
            // Must run after InitializeComponent, which sets Text to "Mehrfachänderung"; with
            // three keys the title becomes "Mehrfachänderung an 3 Leihern".
            Text = string.Format("Mehrfachänderung an {0} Leihern", Leiher.Count);

            WorkState.AddControl(cmdClose);
            WorkState.AddControl(cmdSave);
            WorkState.AddControls(groupControl2.Controls);
            WorkState.AddControls(groupControl3.Controls);
        }


        /// <summary>
        /// Builds the dialog once and subscribes FilterDialogObjectsRetrieved only at creation, so
        /// the handler is attached a single time however often the dialog is shown.
        /// </summary>
        private frmComboBoxFilter FilterDialog
        {
            get
            {
                if (filterDialog == null)
                {
                    filterDialog = new frmComboBoxFilter();
                    filterDialog.OnGetObjects += FilterDialogObjectsRetrieved;
                }
                return filterDialog;
            }
        }

        #region [Validation]

        private bool DisableValidation { get; set; }

        #endregion

        #region [Control Events]


        /// <summary>
        /// The work runs on a thread started through ThreadingHelper, so every progress bar and
        /// message box update is wrapped in SafeInvokeContext.ExecuteThreadSafe; hadErrors is
        /// shared by the loop and the final message through the closure.
        /// </summary>
        private void cmdSave_Click(object sender, EventArgs e)
        {
            bool hadErrors = false;
            ThreadingHelper.Start(new ThreadStart(delegate
            {
                // A fresh Session per run keeps the loaded and saved records separate from the
                // form's SessionObject and session1; it is disposed before the result message is
                // shown.
                using (var session = new Session())
                {
                    //Show WorkingProgress
                    using (new WorkingProgressHelper("Daten werden geändert...", this))
                    {
                        SafeInvokeContext.ExecuteThreadSafe(new MethodInvoker(() =>
                        {
                            progressBarControl1.EditValue = 0;
                            progressBarControl1.Properties.Maximum = Leiher.Count;
                        }));

                        foreach (int id in Leiher)
                        {
                            // Only records with at least one applied change are saved.
                            bool recordChanged = false;

                            dboLeiher leiher = session.GetObjectByKey<dboLeiher>(id);
                            // Deleted by another user since the list was read: nothing to change.
                            if (leiher == null) continue;

                            if (chkActivateGesperrt.Checked)
                            {
                                leiher.Gesperrt = chkLeiherGesperrt.Checked;
                                recordChanged = true;
                            }

                            if (chkActivateAusweisStatus.Checked)
                            {
                                leiher.EtikettGedruckt = chkAusweisGedruckt.Checked;
                                recordChanged = true;
                            }

                            // An empty text box means "leave unchanged", so these fields can be
                            // overwritten but never cleared here; txtLand starts as "Deutschland",
                            // so Land is written to every record unless the user empties it.
                            if (!string.IsNullOrEmpty(txtStraße.Text))
                            {
                                leiher.Strasse = txtStraße.Text;
                                recordChanged = true;
                            }

                            if (!string.IsNullOrEmpty(txtOrt.Text))
                            {
                                leiher.Ort = txtOrt.Text;
                                recordChanged = true;
                            }

                            if (!string.IsNullOrEmpty(txtLand.Text))
                            {
                                leiher.Land = txtLand.Text;
                                recordChanged = true;
                            }

                            if (!string.IsNullOrEmpty(txtPLZ.Text))
                            {
                                leiher.PLZ = txtPLZ.Text;
                                recordChanged = true;
                            }

                            if (!string.IsNullOrEmpty(txtBundesland.Text))
                            {
                                leiher.Bundesland = txtBundesland.Text;
                                recordChanged = true;
                            }

                            if (!string.IsNullOrEmpty(txtKlasse.Text))
                            {
                                leiher.Klasse = txtKlasse.Text;
                                recordChanged = true;
                            }

                            // A checked box with no date picked changes nothing.
                            if (chkSetLetzterBeitrag.Checked && dateEditLetzterBeitrag.EditValue != null)
                            {
                                leiher.LetzteBeitragszahlung = dateEditLetzterBeitrag.DateTime;
                                recordChanged = true;
                            }

                            // Runs after the date block, so if both boxes are checked this one
                            // wins: with a picked date of 01.01. and an Eintrittsdatum of 15.03.,
                            // the record ends with 15.03.
                            if (chkBeitragszahlungAufEintrittsdatum.Checked)
                            {
                                leiher.LetzteBeitragszahlung = leiher.Eintrittsdatum;
                                recordChanged = true;
                            }

                            // lookUpEdit1 uses ValueMember "This", so EditValue is a dboAnrede
                            // loaded through session1; it is passed with the loop's session to
                            // DataLayer.RecallObjectWithSession before being assigned. AnredeText
                            // is computed after Anrede, from the record and the new Anrede.
                            if (lookUpEdit1.EditValue != null)
                            {
                                var anrede = DataLayer.RecallObjectWithSession(lookUpEdit1.EditValue as dboAnrede, session);
                                leiher.Anrede = anrede;
                                leiher.AnredeText = DataLayer.AnredeStringForLeiher(leiher, anrede);
                                recordChanged = true;
                            }

                            try
                            {
                                // Tag holds the level's ID, set by SearchOrInsertAusleihrechte or
                                // the filter dialog and cleared when the text changes. A failure
                                // here is only logged and does not count toward hadErrors.
                                if (txtAusleihrechte.InputValid && txtAusleihrechte.Tag != null)
                                {
                                    var ausleihrechte = session.GetObjectByKey<dboAusleihrechteStufe>((int)txtAusleihrechte.Tag);
                                    if (ausleihrechte != null)
                                    {
                                        recordChanged = true;
                                        leiher.AusleihrechteStufe = ausleihrechte;
                                    }
                                }
                            }
                            catch (Exception exc)
                            {
                                Manager.LogError("frmMehrfachaenderung", "cmdSave_Click", exc);
                            }

                            // A change alone is not enough; records flagged IsDeleted are skipped.
                            if (recordChanged && !leiher.IsDeleted)
                            {
                                try
                                {
                                    leiher.Save();
                                }
                                catch (Exception exc)
                                {
                                    // A failed save is reported and marks the run as failed, and
                                    // the loop goes on with the next key.
                                    hadErrors = true;
                                    exc.HandleCatchedException(false, "", true, "&OK", "");
                                }
                            }

                            // Advances once per id found, whether or not the record was saved, so
                            // the bar reaches Maximum (= Leiher.Count) unless one was deleted.
                            SafeInvokeContext.ExecuteThreadSafe(new MethodInvoker(() =>
                            {
                                progressBarControl1.EditValue = (int)progressBarControl1.EditValue + 1;
                            }));
                        }
                        // Called once after all keys are processed, still inside the progress
                        // scope.
                        ThrowRecordSaved();
                    }
                }
                // Resets the bar to 0 and picks the information or warning message from hadErrors.
                SafeInvokeContext.ExecuteThreadSafe(new MethodInvoker(() =>
                {
                    progressBarControl1.EditValue = 0;
                    if (!hadErrors)
                    {
                        VeldaLinMessageBox.Show(this, "Mehrfachänderung erfolgreich abgeschlossen!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        VeldaLinMessageBox.Show(this, "Mehrfachänderung wurde mit Fehlern abgeschlossen!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }));
            }));
        }

        private void frmMehrfachaenderung_Shown(object sender, EventArgs e)
        {
            
        }


        /// <summary>
        /// cmdClose is also the CancelButton and carries DialogResult.Cancel, so Escape closes the
        /// form too.
        /// </summary>
        private void cmdClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region [Validation]

        /// <summary>
        /// Only the Search button opens the picker; the first, glyph button of txtAusleihrechte is
        /// ignored here.
        /// </summary>
        private void BrowseExtendedDataField(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Search)
            {
                ShowComboBoxFilterDialog(sender as DevExpress.XtraEditors.TextEdit, ComboFilterDialogType.AusleihrechteStufe);
            }
        }

        /// <summary>
        /// Timer-driven validation only refreshes the icon. Other sources first try to resolve the
        /// text, and an ActiveChange passes true as onlyCreate to the name search.
        /// </summary>
        private void ValidateFieldInput(object sender, ValidationEventArgs e)
        {
            //If validation was caused by the validate timers, execute nothing else
            if (e.SourceOfValidation != ValidationSource.Timer)
            {
                if (sender == txtAusleihrechte) SearchOrInsertAusleihrechte(e.SourceOfValidation == ValidationSource.ActiveChange);
            }

            ValidateDatabaseFields(sender, e);

            e.Handled = true;
        }

        private void ValidateDatabaseFields(object sender, ValidationEventArgs e)
        {
            if (!IsDisposed || !DisableValidation)
            {
                #region QUERY TEST
                if (sender == txtAusleihrechte)
                {
                    // Empty text counts as valid and shows the Ok icon; the save loop then finds
                    // Tag null and leaves the level unchanged.
                    bool found = String.IsNullOrEmpty(txtAusleihrechte.Text) || DataLayer.DoesObjectExist<dboAusleihrechteStufe>(SessionObject,
                                    new BinaryOperator("Name", txtAusleihrechte.Text));
                    e.ImageState = found ? AutoCheckTextBoxImageState.Ok : AutoCheckTextBoxImageState.Error; 
                }
                #endregion
            }
        }

        /// <summary>
        /// Returns false when the form is disposed, the session is missing or disconnected, or the
        /// text is empty. If Tag already holds an ID it returns true without a lookup. Otherwise it
        /// searches by name, and when nothing is found it opens the filter dialog and returns
        /// whether the user confirmed it.
        /// </summary>
        public bool SearchOrInsertAusleihrechte(bool onlyCreate = false)
        {
            if (IsDisposed || SessionObject == null || !SessionObject.IsConnected || String.IsNullOrEmpty(txtAusleihrechte.Text)) return false;

            if (txtAusleihrechte.Tag == null)
            {
                var ausleihrechteObj = DataLayer.SearchAusleihrechteStufeByName(txtAusleihrechte.Text, onlyCreate, SessionObject);
                if (ausleihrechteObj != null)
                {
                    // Text must be set before Tag, because the TextChanged handler clears Tag.
                    txtAusleihrechte.Text = ausleihrechteObj.Name;
                    txtAusleihrechte.Tag = ausleihrechteObj.ID;
                    return true;
                }

                return ShowComboBoxFilterDialog(txtAusleihrechte, ComboFilterDialogType.AusleihrechteStufe);
            }

            return true;
        }

        /// <summary>
        /// Any change of the text, typed or not, discards the resolved level, so it is looked up
        /// again. Code that resolves a level sets Text first, then Tag.
        /// </summary>
        private void txtAusleihrechte_TextChanged(object sender, EventArgs e)
        {
            txtAusleihrechte.Tag = null;
        }

        private bool ShowComboBoxFilterDialog(DevExpress.XtraEditors.TextEdit editorControl, ComboFilterDialogType comboFilterType)
        {
            // Converts the editor's location with groupControl2's PointToScreen, so the editor
            // passed in is expected to be a child of groupControl2, as txtAusleihrechte is.
            FilterDialog.Top = groupControl2.PointToScreen(editorControl.Location).Y;
            FilterDialog.Left = groupControl2.PointToScreen(editorControl.Location).X;

            FilterDialog.ShowDialog(comboFilterType, editorControl.Text, Parent as Form);
            
            // The chosen level is applied only when a selection exists, again Text first and then
            // Tag.
            if(FilterDialog.DialogResult == DialogResult.OK && FilterDialog.SelectedObject != null)
            {
                switch (comboFilterType)
                {
                    case ComboFilterDialogType.AusleihrechteStufe:
                        editorControl.Text = ((dboAusleihrechteStufe)FilterDialog.SelectedObject).Name;
                        editorControl.Tag = ((dboAusleihrechteStufe)FilterDialog.SelectedObject).ID;
                        break;
                    default:
                        break;
                }
            }

            // Reports OK even when SelectedObject was null and nothing was applied.
            return FilterDialog.DialogResult == DialogResult.OK;
        }

        /// <summary>
        /// Called when the dialog retrieves its objects; a non-empty list fills the field with its
        /// first entry, using ToString for the Text and the level's ID for the Tag.
        /// </summary>
        private void FilterDialogObjectsRetrieved(object sender, getObjectEventArgs e)
        {
            if (e.List != null && e.List.Count > 0)
            {
                switch (e.FilterType)
                {
                    case ComboFilterDialogType.AusleihrechteStufe:
                        txtAusleihrechte.Text = e.List[0].ToString();
                        txtAusleihrechte.Tag = ((dboAusleihrechteStufe)e.List[0]).ID;
                        break;
                    default:
                        break;
                }
            }
        }

        #endregion

        /// <summary>
        /// The value box is usable only while its activating box is checked; the save loop reads
        /// the activating box, not the Enabled state.
        /// </summary>
        private void chkActivateNew_CheckedChanged(object sender, EventArgs e)
        {
            chkLeiherGesperrt.Enabled = chkActivateGesperrt.Checked;
        }

        /// <summary>
        /// Same pairing for the Ausweis status: the loop writes EtikettGedruckt only when
        /// chkActivateAusweisStatus is checked.
        /// </summary>
        private void chkActivateEtikett_CheckedChanged(object sender, EventArgs e)
        {
            chkAusweisGedruckt.Enabled = chkActivateAusweisStatus.Checked;
        }

        private void lblLand_Click(object sender, EventArgs e)
        {

        }

        private void txtPLZ_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

        }

        /// <summary>
        /// components owns collectionAnrede and session1, which were constructed with it in
        /// InitializeComponent.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout. lookUpEdit1 lists collectionAnrede, the dboAnrede objects of session1
        /// sorted by Anrede, and returns the object itself; the two value checkboxes start
        /// disabled; txtAusleihrechte wires validation, the search button and TextChanged to the
        /// handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMehrfachaenderungLeiher));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            this.cmdSave = new DevExpress.XtraEditors.SimpleButton();
            this.cmdClose = new DevExpress.XtraEditors.SimpleButton();
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.dialogHeader = new VeldaLin.BaseLib.Controls.Forms.DialogHeaderControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit1 = new DevExpress.XtraEditors.LookUpEdit();
            this.collectionAnrede = new DevExpress.Xpo.XPCollection(this.components);
            this.session1 = new DevExpress.Xpo.Session(this.components);
            this.txtKlasse = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtBundesland = new DevExpress.XtraEditors.ButtonEdit();
            this.txtOrt = new DevExpress.XtraEditors.ButtonEdit();
            this.txtPLZ = new DevExpress.XtraEditors.ButtonEdit();
            this.txtLand = new DevExpress.XtraEditors.ButtonEdit();
            this.txtAusleihrechte = new VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.lblBundesland = new DevExpress.XtraEditors.LabelControl();
            this.lblOrt = new DevExpress.XtraEditors.LabelControl();
            this.lblLand = new DevExpress.XtraEditors.LabelControl();
            this.lblPlz = new DevExpress.XtraEditors.LabelControl();
            this.txtStraße = new DevExpress.XtraEditors.TextEdit();
            this.lblStraße = new DevExpress.XtraEditors.LabelControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.dateEditLetzterBeitrag = new DevExpress.XtraEditors.DateEdit();
            this.chkSetLetzterBeitrag = new DevExpress.XtraEditors.CheckEdit();
            this.chkActivateAusweisStatus = new DevExpress.XtraEditors.CheckEdit();
            this.chkAusweisGedruckt = new DevExpress.XtraEditors.CheckEdit();
            this.chkActivateGesperrt = new DevExpress.XtraEditors.CheckEdit();
            this.chkLeiherGesperrt = new DevExpress.XtraEditors.CheckEdit();
            this.chkBeitragszahlungAufEintrittsdatum = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.collectionAnrede)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.session1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKlasse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBundesland.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPLZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAusleihrechte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStraße.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditLetzterBeitrag.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditLetzterBeitrag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSetLetzterBeitrag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkActivateAusweisStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAusweisGedruckt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkActivateGesperrt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLeiherGesperrt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBeitragszahlungAufEintrittsdatum.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdSave
            // 
            this.cmdSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdSave.Image = Symbole.Akzeptieren;
            this.cmdSave.Location = new System.Drawing.Point(539, 280);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(100, 28);
            this.cmdSave.TabIndex = 4;
            this.cmdSave.Text = "&Übernehmen";
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // cmdClose
            // 
            this.cmdClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdClose.Image = Symbole.Abbrechen;
            this.cmdClose.Location = new System.Drawing.Point(442, 280);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(91, 28);
            this.cmdClose.TabIndex = 5;
            this.cmdClose.Text = "&Schließen";
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // progressBarControl1
            // 
            this.progressBarControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBarControl1.Location = new System.Drawing.Point(16, 284);
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Size = new System.Drawing.Size(405, 20);
            this.progressBarControl1.TabIndex = 32;
            // 
            // dialogHeader
            // 
            this.dialogHeader.BackColor = System.Drawing.Color.White;
            this.dialogHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogHeader.HeaderImage = Symbole.LeiherBearbeiten;
            this.dialogHeader.HeaderText = "<b><size=12><i>Leiher-</i><color=#B02B2C>Mehrfachänderung</color></size></b>";
            this.dialogHeader.Location = new System.Drawing.Point(0, 0);
            this.dialogHeader.Name = "dialogHeader";
            this.dialogHeader.Size = new System.Drawing.Size(654, 36);
            this.dialogHeader.TabIndex = 33;
            // 
            // groupControl2
            // 
            this.groupControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl2.Controls.Add(this.labelControl2);
            this.groupControl2.Controls.Add(this.lookUpEdit1);
            this.groupControl2.Controls.Add(this.txtKlasse);
            this.groupControl2.Controls.Add(this.labelControl1);
            this.groupControl2.Controls.Add(this.txtBundesland);
            this.groupControl2.Controls.Add(this.txtOrt);
            this.groupControl2.Controls.Add(this.txtPLZ);
            this.groupControl2.Controls.Add(this.txtLand);
            this.groupControl2.Controls.Add(this.txtAusleihrechte);
            this.groupControl2.Controls.Add(this.labelControl13);
            this.groupControl2.Controls.Add(this.lblBundesland);
            this.groupControl2.Controls.Add(this.lblOrt);
            this.groupControl2.Controls.Add(this.lblLand);
            this.groupControl2.Controls.Add(this.lblPlz);
            this.groupControl2.Controls.Add(this.txtStraße);
            this.groupControl2.Controls.Add(this.lblStraße);
            this.groupControl2.Location = new System.Drawing.Point(16, 42);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(623, 136);
            this.groupControl2.TabIndex = 35;
            this.groupControl2.Text = "Standardfelder";
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelControl2.Location = new System.Drawing.Point(314, 103);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(77, 22);
            this.labelControl2.TabIndex = 100;
            this.labelControl2.Text = "Anrede:";
            // 
            // lookUpEdit1
            // 
            this.lookUpEdit1.Location = new System.Drawing.Point(402, 103);
            this.lookUpEdit1.Name = "lookUpEdit1";
            this.lookUpEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit1.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Anrede", "Anrede", 45, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lookUpEdit1.Properties.DataSource = this.collectionAnrede;
            this.lookUpEdit1.Properties.DisplayMember = "Anrede";
            this.lookUpEdit1.Properties.ValueMember = "This";
            this.lookUpEdit1.Size = new System.Drawing.Size(197, 20);
            this.lookUpEdit1.TabIndex = 99;
            // 
            // collectionAnrede
            // 
            this.collectionAnrede.BindingBehavior = DevExpress.Xpo.CollectionBindingBehavior.AllowNone;
            this.collectionAnrede.ObjectType = typeof(VeldaLin.Data.XPO.dboAnrede);
            this.collectionAnrede.Session = this.session1;
            this.collectionAnrede.Sorting.AddRange(new DevExpress.Xpo.SortProperty[] {
            new DevExpress.Xpo.SortProperty("[Anrede]", DevExpress.Xpo.DB.SortingDirection.Ascending)});
            // 
            // session1
            // 
            this.session1.IsObjectModifiedOnNonPersistentPropertyChange = null;
            this.session1.TrackPropertiesModifications = false;
            // 
            // txtKlasse
            // 
            this.txtKlasse.Location = new System.Drawing.Point(63, 104);
            this.txtKlasse.Name = "txtKlasse";
            this.txtKlasse.Size = new System.Drawing.Size(197, 20);
            this.txtKlasse.TabIndex = 98;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelControl1.Location = new System.Drawing.Point(16, 103);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 20);
            this.labelControl1.TabIndex = 97;
            this.labelControl1.Text = "Klasse:";
            // 
            // txtBundesland
            // 
            this.txtBundesland.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBundesland.Location = new System.Drawing.Point(402, 27);
            this.txtBundesland.Name = "txtBundesland";
            this.txtBundesland.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, Symbole.Suchen, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, true)});
            this.txtBundesland.Properties.MaxLength = 255;
            this.txtBundesland.Size = new System.Drawing.Size(197, 22);
            this.txtBundesland.TabIndex = 96;
            this.txtBundesland.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtPLZ_ButtonClick);
            // 
            // txtOrt
            // 
            this.txtOrt.Location = new System.Drawing.Point(63, 77);
            this.txtOrt.Name = "txtOrt";
            this.txtOrt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, Symbole.Suchen, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, true)});
            this.txtOrt.Size = new System.Drawing.Size(197, 22);
            this.txtOrt.TabIndex = 95;
            this.txtOrt.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtPLZ_ButtonClick);
            // 
            // txtPLZ
            // 
            this.txtPLZ.Location = new System.Drawing.Point(63, 51);
            this.txtPLZ.Name = "txtPLZ";
            this.txtPLZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, Symbole.Suchen, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, true)});
            this.txtPLZ.Properties.MaxLength = 255;
            this.txtPLZ.Size = new System.Drawing.Size(197, 22);
            this.txtPLZ.TabIndex = 94;
            this.txtPLZ.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtPLZ_ButtonClick);
            // 
            // txtLand
            // 
            this.txtLand.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLand.EditValue = "Deutschland";
            this.txtLand.Location = new System.Drawing.Point(402, 51);
            this.txtLand.Name = "txtLand";
            this.txtLand.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, Symbole.Suchen, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, true)});
            this.txtLand.Properties.MaxLength = 255;
            this.txtLand.Size = new System.Drawing.Size(197, 22);
            this.txtLand.TabIndex = 88;
            this.txtLand.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtPLZ_ButtonClick);
            // 
            // txtAusleihrechte
            // 
            this.txtAusleihrechte.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAusleihrechte.DisableValidation = false;
            this.txtAusleihrechte.IsFieldInputRequired = false;
            this.txtAusleihrechte.IsFieldInputRequiredWhenEnabled = false;
            this.txtAusleihrechte.Location = new System.Drawing.Point(402, 77);
            this.txtAusleihrechte.Name = "txtAusleihrechte";
            this.txtAusleihrechte.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("txtAusleihrechte.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "Eingabe gültig!", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search)});
            this.txtAusleihrechte.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.BrowseExtendedDataField);
            this.txtAusleihrechte.Size = new System.Drawing.Size(197, 22);
            this.txtAusleihrechte.TabIndex = 50;
            this.txtAusleihrechte.ValidationMethod = default(VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBoxValidationMethod);
            this.txtAusleihrechte.InputValidation += new VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox.validateInput(this.ValidateFieldInput);
            this.txtAusleihrechte.TextChanged += new System.EventHandler(this.txtAusleihrechte_TextChanged);
            // 
            // labelControl13
            // 
            this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelControl13.Location = new System.Drawing.Point(314, 78);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(77, 22);
            this.labelControl13.TabIndex = 51;
            this.labelControl13.Text = "Ausleihrechte:";
            // 
            // lblBundesland
            // 
            this.lblBundesland.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblBundesland.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblBundesland.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBundesland.Location = new System.Drawing.Point(314, 28);
            this.lblBundesland.Name = "lblBundesland";
            this.lblBundesland.Size = new System.Drawing.Size(59, 17);
            this.lblBundesland.TabIndex = 93;
            this.lblBundesland.Text = "Bundesland:";
            // 
            // lblOrt
            // 
            this.lblOrt.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblOrt.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOrt.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblOrt.Location = new System.Drawing.Point(16, 79);
            this.lblOrt.Name = "lblOrt";
            this.lblOrt.Size = new System.Drawing.Size(60, 20);
            this.lblOrt.TabIndex = 91;
            this.lblOrt.Text = "Ort:";
            // 
            // lblLand
            // 
            this.lblLand.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblLand.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblLand.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLand.Location = new System.Drawing.Point(314, 53);
            this.lblLand.Name = "lblLand";
            this.lblLand.Size = new System.Drawing.Size(59, 17);
            this.lblLand.TabIndex = 92;
            this.lblLand.Text = "Land:";
            this.lblLand.Click += new System.EventHandler(this.lblLand_Click);
            // 
            // lblPlz
            // 
            this.lblPlz.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblPlz.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPlz.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPlz.Location = new System.Drawing.Point(17, 53);
            this.lblPlz.Name = "lblPlz";
            this.lblPlz.Size = new System.Drawing.Size(59, 18);
            this.lblPlz.TabIndex = 90;
            this.lblPlz.Text = "PLZ:";
            // 
            // txtStraße
            // 
            this.txtStraße.Location = new System.Drawing.Point(63, 27);
            this.txtStraße.Name = "txtStraße";
            this.txtStraße.Properties.MaxLength = 255;
            this.txtStraße.Size = new System.Drawing.Size(197, 20);
            this.txtStraße.TabIndex = 87;
            // 
            // lblStraße
            // 
            this.lblStraße.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblStraße.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblStraße.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblStraße.Location = new System.Drawing.Point(17, 28);
            this.lblStraße.Name = "lblStraße";
            this.lblStraße.Size = new System.Drawing.Size(59, 17);
            this.lblStraße.TabIndex = 89;
            this.lblStraße.Text = "Straße:";
            // 
            // groupControl3
            // 
            this.groupControl3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl3.Controls.Add(this.chkBeitragszahlungAufEintrittsdatum);
            this.groupControl3.Controls.Add(this.dateEditLetzterBeitrag);
            this.groupControl3.Controls.Add(this.chkSetLetzterBeitrag);
            this.groupControl3.Controls.Add(this.chkActivateAusweisStatus);
            this.groupControl3.Controls.Add(this.chkAusweisGedruckt);
            this.groupControl3.Controls.Add(this.chkActivateGesperrt);
            this.groupControl3.Controls.Add(this.chkLeiherGesperrt);
            this.groupControl3.Location = new System.Drawing.Point(16, 186);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(623, 89);
            this.groupControl3.TabIndex = 36;
            this.groupControl3.Text = "Weitere Datenfelder (optionale Felder)";
            // 
            // dateEditLetzterBeitrag
            // 
            this.dateEditLetzterBeitrag.EditValue = null;
            this.dateEditLetzterBeitrag.Location = new System.Drawing.Point(485, 30);
            this.dateEditLetzterBeitrag.Name = "dateEditLetzterBeitrag";
            this.dateEditLetzterBeitrag.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditLetzterBeitrag.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditLetzterBeitrag.Size = new System.Drawing.Size(114, 20);
            this.dateEditLetzterBeitrag.TabIndex = 61;
            // 
            // chkSetLetzterBeitrag
            // 
            this.chkSetLetzterBeitrag.Location = new System.Drawing.Point(342, 30);
            this.chkSetLetzterBeitrag.Name = "chkSetLetzterBeitrag";
            this.chkSetLetzterBeitrag.Properties.Caption = "Letzte Beitragszahlung:";
            this.chkSetLetzterBeitrag.Size = new System.Drawing.Size(137, 19);
            this.chkSetLetzterBeitrag.TabIndex = 60;
            // 
            // chkActivateAusweisStatus
            // 
            this.chkActivateAusweisStatus.Location = new System.Drawing.Point(17, 57);
            this.chkActivateAusweisStatus.Name = "chkActivateAusweisStatus";
            this.chkActivateAusweisStatus.Properties.Caption = "Ausweis-Status";
            this.chkActivateAusweisStatus.Size = new System.Drawing.Size(118, 19);
            this.chkActivateAusweisStatus.TabIndex = 59;
            this.chkActivateAusweisStatus.CheckedChanged += new System.EventHandler(this.chkActivateEtikett_CheckedChanged);
            // 
            // chkAusweisGedruckt
            // 
            this.chkAusweisGedruckt.Enabled = false;
            this.chkAusweisGedruckt.Location = new System.Drawing.Point(139, 57);
            this.chkAusweisGedruckt.Name = "chkAusweisGedruckt";
            this.chkAusweisGedruckt.Properties.Caption = "Ausweis bereits gedruckt";
            this.chkAusweisGedruckt.Size = new System.Drawing.Size(173, 19);
            this.chkAusweisGedruckt.TabIndex = 58;
            // 
            // chkActivateGesperrt
            // 
            this.chkActivateGesperrt.Location = new System.Drawing.Point(17, 30);
            this.chkActivateGesperrt.Name = "chkActivateGesperrt";
            this.chkActivateGesperrt.Properties.Caption = "Gesperrt-Status";
            this.chkActivateGesperrt.Size = new System.Drawing.Size(101, 19);
            this.chkActivateGesperrt.TabIndex = 55;
            this.chkActivateGesperrt.CheckedChanged += new System.EventHandler(this.chkActivateNew_CheckedChanged);
            // 
            // chkLeiherGesperrt
            // 
            this.chkLeiherGesperrt.Enabled = false;
            this.chkLeiherGesperrt.Location = new System.Drawing.Point(139, 30);
            this.chkLeiherGesperrt.Name = "chkLeiherGesperrt";
            this.chkLeiherGesperrt.Properties.Caption = "Leiher als \"Gesperrt\" markieren";
            this.chkLeiherGesperrt.Size = new System.Drawing.Size(175, 19);
            this.chkLeiherGesperrt.TabIndex = 54;
            // 
            // chkBeitragszahlungAufEintrittsdatum
            // 
            this.chkBeitragszahlungAufEintrittsdatum.Location = new System.Drawing.Point(342, 57);
            this.chkBeitragszahlungAufEintrittsdatum.Name = "chkBeitragszahlungAufEintrittsdatum";
            this.chkBeitragszahlungAufEintrittsdatum.Properties.Caption = "Letzte Beitragszahlung auf Eintrittsdatum setzen";
            this.chkBeitragszahlungAufEintrittsdatum.Size = new System.Drawing.Size(257, 19);
            this.chkBeitragszahlungAufEintrittsdatum.TabIndex = 62;
            // 
            // frmMehrfachaenderungLeiher
            // 
            this.AcceptButton = this.cmdSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.cmdClose;
            this.ClientSize = new System.Drawing.Size(654, 315);
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.dialogHeader);
            this.Controls.Add(this.progressBarControl1);
            this.Controls.Add(this.cmdClose);
            this.Controls.Add(this.cmdSave);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(670, 354);
            this.Name = "frmMehrfachaenderung";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Mehrfachänderung";
            this.Shown += new System.EventHandler(this.frmMehrfachaenderung_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.collectionAnrede)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.session1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKlasse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBundesland.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPLZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAusleihrechte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStraße.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateEditLetzterBeitrag.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditLetzterBeitrag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSetLetzterBeitrag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkActivateAusweisStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAusweisGedruckt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkActivateGesperrt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLeiherGesperrt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBeitragszahlungAufEintrittsdatum.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
