/*
 * Edits one appointment record in a dialog. The constructor either loads an existing dboTermin by
 * key from the form's own XPO session or creates a new one. LoadData copies it into the editors
 * when the form is first shown, and SaveData writes the editors back, saves through the session
 * and raises OnSavedAppointment. The editors' change events set DataChanged, and the base form's
 * SaveChangesBeforeClose event also calls SaveData. Medium, borrower and user lookups keep the
 * chosen object in the text box's Tag, and SaveData stores that Tag as the reference.
 */
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using System;
using System.Linq;
using System.Windows.Forms;
using VeldaLin.Data.XPO;
using VeldaLin.Dialoge.Filter.Dialoge;
using VeldaLin.Dialoge.Filter.Klassen;

namespace VeldaLin.Verwaltung.Historie.Termine
{
    internal partial class frmTermin : VeldaLin.BaseLib.Controls.Forms.VeldaLinBaseForm
    {
        /// <summary>
        /// The record being edited, bound to DataSession, so loading and saving both go through
        /// that one session.
        /// </summary>
        private readonly dboTermin Termin;

        public frmTermin(int TerminID)
        {
            InitializeComponent();

            // A negative ID means a new record, which gets a default subject and today from 08:00
            // to 08:30 (AddHours(8) and AddHours(8.5)).
            if (TerminID >= 0)
            {
                Termin = DataSession.GetObjectByKey<dboTermin>(TerminID);
            }
            else
            {
                // Created in DataSession but only written when SaveData calls Save.
                Termin = new dboTermin(DataSession);
                Termin.Betreff = "Neuer Termin";
                Termin.Beginn = DateTime.Today.AddHours(8);
                Termin.Ende = DateTime.Today.AddHours(8.5);
            }

            // The position of each entry matters: SelectedIndex is stored as Terminstatus, so
            // index 2 is "Erledigt" and index 4 is "Zurückgestellt".
            comStatus.Properties.Items.BeginUpdate();
            comStatus.Properties.Items.Add("Nicht begonnen");
            comStatus.Properties.Items.Add("In Bearbeitung");
            comStatus.Properties.Items.Add("Erledigt");
            comStatus.Properties.Items.Add("Warten");
            comStatus.Properties.Items.Add("Zurückgestellt");
            comStatus.Properties.Items.EndUpdate();
        }

        /// <summary>
        /// Like the first constructor, but a new record takes its time range, label and status from
        /// the caller; these arguments are ignored when an existing ID is given.
        /// </summary>
        public frmTermin(int TerminID, DateTime StartDate, DateTime EndDate, int LabelId, int StatusId)
        {
            InitializeComponent();

            if (TerminID >= 0)
            {
                Termin = DataSession.GetObjectByKey<dboTermin>(TerminID);
            }
            else
            {
                Termin = new dboTermin(DataSession);
                Termin.Betreff = "Neuer Termin";
                Termin.Beginn = StartDate;
                Termin.Ende = EndDate;
                Termin.Label = LabelId;
                Termin.Status2 = StatusId;
            }

            comStatus.Properties.Items.BeginUpdate();
            comStatus.Properties.Items.Add("Nicht begonnen");
            comStatus.Properties.Items.Add("In Bearbeitung");
            comStatus.Properties.Items.Add("Erledigt");
            comStatus.Properties.Items.Add("Warten");
            comStatus.Properties.Items.Add("Zurückgestellt");
            comStatus.Properties.Items.EndUpdate();
        }

        /// <summary>
        /// Ereignis, dass Änderungen gespeichert wurden.
        /// </summary>
        public event AppointmentSaved OnSavedAppointment;

        /// <summary>
        /// Runs from Shown, after both constructors have set Termin and filled the status list,
        /// which must happen before SelectedIndex is assigned.
        /// </summary>
        private void LoadData()
        {
            txtBetreff.Text = Termin.Betreff;
            txtNotiz.Text = Termin.Notiz;
            dateBeginn.DateTime = Termin.Beginn;
            dateEnde.DateTime = Termin.Ende;
            comStatus.SelectedIndex = Termin.Terminstatus;
            chkTerminPrivat.Checked = Termin.TerminPrivat;
            // The label and status editors use their index directly as the stored integer, and
            // SaveData reads them back the same way.
            appointmentLabelEdit1.SelectedIndex = Termin.Label;
            appointmentStatusEdit1.SelectedIndex = Termin.Status2;
            chkShowRemainders.Checked = Termin.Erinnerung;

            // Each referenced object goes into the Tag as well as the text, because SaveData reads
            // only the Tag.
            if (Termin.ZugewiesenesBuch != null)
            {
                txtMedium.Text = Termin.ZugewiesenesBuch.Titel;
                txtMedium.Tag = Termin.ZugewiesenesBuch;
            }
            if (Termin.ZugewiesenerLeiher != null)
            {
                txtLeiher.Text = Termin.ZugewiesenerLeiher.CompleteName;
                txtLeiher.Tag = Termin.ZugewiesenerLeiher;
            }
            if (Termin.ZugewiesenerBenutzer != null)
            {
                txtBenutzer.Text = Termin.ZugewiesenerBenutzer.Name;
                txtBenutzer.Tag = Termin.ZugewiesenerBenutzer;
                chkTerminPrivat.Enabled = true;
            }
            // Filling the editors fires their change handlers, which set DataChanged; resetting it
            // here makes an untouched form count as unchanged.
            DataChanged = false;
            // Runs the user validation, which looks the name up again, refreshes the Tag and sets
            // whether Privat and OK are enabled.
            txtBenutzer.Revalidate();
        }

        /// <summary>
        /// Copies every editor back into Termin, saves it, notifies subscribers and clears
        /// DataChanged. For each reference, a null Tag clears the stored object rather than keeping
        /// the old one.
        /// </summary>
        private void SaveData()
        {
            Termin.Betreff = txtBetreff.Text;
            Termin.Notiz = txtNotiz.Text;

            Termin.Beginn = dateBeginn.DateTime;
            Termin.Ende = dateEnde.DateTime;

            Termin.TerminPrivat = chkTerminPrivat.Checked;
            Termin.Terminstatus = comStatus.SelectedIndex;
            Termin.Label = appointmentLabelEdit1.SelectedIndex;
            Termin.Status2 = appointmentStatusEdit1.SelectedIndex;

            Termin.Erinnerung = chkShowRemainders.Checked;

            if (txtLeiher.Tag != null)
                Termin.ZugewiesenerLeiher = (dboLeiher)txtLeiher.Tag;
            else
                Termin.ZugewiesenerLeiher = null;

            if (txtBenutzer.Tag != null)
                Termin.ZugewiesenerBenutzer = (dboUser)txtBenutzer.Tag;
            else
                Termin.ZugewiesenerBenutzer = null;

            if (txtMedium.Tag != null)
                Termin.ZugewiesenesBuch = (dboBook)txtMedium.Tag;
            else
                Termin.ZugewiesenesBuch = null;

            DataSession.Save(Termin);

            if (OnSavedAppointment != null)
            {
                OnSavedAppointment(this, Termin);
            }

            DataChanged = false;
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// SaveData clears DataChanged before Close is called.
        /// </summary>
        private void cmdOK_Click(object sender, EventArgs e)
        {
            SaveData();
            Close();
        }

        private void frmTermin_Shown(object sender, EventArgs e)
        {
            LoadData();
        }

        private void txtBetreff_TextChanged(object sender, EventArgs e)
        {
            Text = "Termin bearbeiten - " + txtBetreff.Text;
        }

        /// <summary>
        /// Sets Erledigt on the record as soon as the selection changes, by comparing the visible
        /// text with "Erledigt", not in SaveData.
        /// </summary>
        private void comStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            Termin.Erledigt = comStatus.Text == "Erledigt";
        }

        private void txtMedium_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Button 0 opens the medium filter prefilled with the current title; any other button
            // clears both the text and the Tag.
            if (e.Button.Index == 0) // Search
            {
                using (frmComboBoxFilter frm = new frmComboBoxFilter())
                {
                    frm.Top = PointToScreen(txtLeiher.Location).Y;
                    frm.Left = PointToScreen(txtLeiher.Location).X;
                    frm.ShowDialog(ComboFilterDialogType.Medium, txtMedium.Text, this);

                    if (frm.DialogResult == DialogResult.OK)
                    {
                        txtMedium.Text = ((dboBook)frm.SelectedObject).Titel;
                        txtMedium.Tag = frm.SelectedObject;
                    }
                }
            }
            else // clear
            {
                txtMedium.Text = "";
                txtMedium.Tag = null;
            }
        }

        private void txtBenutzer_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // For the user box the search button is index 1. There is no clear branch: clearing
            // the text goes through input validation, which resets the Tag.
            if (e.Button.Index == 1) // Search
            {
                using (frmComboBoxFilter frm = new frmComboBoxFilter())
                {
                    frm.Top = PointToScreen(txtLeiher.Location).Y;
                    frm.Left = PointToScreen(txtLeiher.Location).X;
                    frm.ShowDialog(ComboFilterDialogType.Benutzer, txtBenutzer.Text, this);

                    if (frm.DialogResult == DialogResult.OK)
                    {
                        txtBenutzer.Text = ((dboUser)frm.SelectedObject).Name;
                        txtBenutzer.Tag = frm.SelectedObject;
                    }
                }
            }
        }

        private void txtLeiher_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 0) // Search
            {
                using (frmComboBoxFilter frm = new frmComboBoxFilter())
                {
                    frm.Top = PointToScreen(txtLeiher.Location).Y;
                    frm.Left = PointToScreen(txtLeiher.Location).X;
                    // Unlike the medium search, the borrower filter always opens with an empty
                    // search text.
                    frm.ShowDialog(ComboFilterDialogType.Leiher, "", this);

                    if (frm.DialogResult == DialogResult.OK)
                    {
                        txtLeiher.Text = ((dboLeiher)frm.SelectedObject).CompleteName;
                        txtLeiher.Tag = frm.SelectedObject;
                    }
                }
            }
            else // clear
            {
                txtLeiher.Text = "";
                txtLeiher.Tag = null;
            }
        }

        /// <summary>
        /// Looks up the typed user name and reports the result through the image state. Once the
        /// session is disposed, nothing is looked up.
        /// </summary>
        private void txtBenutzer_InputValidation(object sender, BaseLib.Controls.Forms.ValidationEventArgs e)
        {
            if (!SessionDisposed)
            {
                // Cleared first, so a name that is not found or an empty box leaves no user
                // assigned.
                txtBenutzer.Tag = null;
                // An empty box counts as valid, meaning no user. For example, a name with no
                // matching dboUser makes eingabeOk false and the box shows the invalid state.
                bool eingabeOk = string.IsNullOrEmpty(txtBenutzer.Text) || DataLayer.DoesObjectExist<dboUser>(DataSession, new BinaryOperator("Name", txtBenutzer.Text, BinaryOperatorType.Equal));
                if (!string.IsNullOrEmpty(txtBenutzer.Text) & eingabeOk)
                {
                    using (XPCollection<dboUser> items = new XPCollection<dboUser>(DataSession, new BinaryOperator("Name", txtBenutzer.Text, BinaryOperatorType.Equal)))
                    {
                        // If several users share the name, the first in the collection is used.
                        txtBenutzer.Tag = items.FirstOrDefault();
                    }
                }
                e.ImageState = eingabeOk ? VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBoxImageState.ValidInput : VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBoxImageState.InvalidInput;
                e.Handled = true;
            }
        }

        /// <summary>
        /// Private visibility needs a valid, non-empty user: it is unchecked and disabled when the
        /// user is lost, and OK stays disabled while the input is invalid.
        /// </summary>
        private void txtBenutzer_InputValidated(object sender, BaseLib.Controls.TextBox.ValidatedEventArgs e)
        {
            if (chkTerminPrivat.Checked && (!e.ValidInput || string.IsNullOrEmpty(txtBenutzer.Text)))
                chkTerminPrivat.Checked = false;
            chkTerminPrivat.Enabled = (e.ValidInput && !string.IsNullOrEmpty(txtBenutzer.Text));

            ValidData = e.ValidInput;
            cmdOK.Enabled = e.ValidInput;
        }

        /// <summary>
        /// Shared by the editors' change events, including the reminder checkbox, to mark the form
        /// as modified.
        /// </summary>
        private void txtBetreff_EditValueChanged(object sender, EventArgs e)
        {
            DataChanged = true;
        }

        /// <summary>
        /// Save requested by the base form before it closes, so closing with changes stores them
        /// the same way OK does.
        /// </summary>
        private void frmTermin_SaveChangesBeforeClose(object sender, EventArgs args)
        {
            SaveData();
        }

        /// <summary>
        /// Receives the form and the record just saved.
        /// </summary>
        public delegate void AppointmentSaved(object sender, dboTermin termin);
    }
}
