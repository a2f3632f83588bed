/*
 * Edits the Titel, Untertitel, Signatur and Notiz of one book record in a form laid out in code.
 * The constructor loads or creates the record in the form's own XPO session and fills the editors.
 * The save button writes the editors back, saves and closes the form, and closing disposes the
 * session.
 */
using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.Data.XPO;

// Namespace of the customer functions ("siehe Kundenfunktionen"), which every caller imports.
namespace VeldaLin.Kundenfunktionen
{
    /// <summary>
    /// Media editor for customers with tactile media (customer code 022355), opened instead of the
    /// book dialog. A medium ID of -1 (or one with no record) edits a new medium.
    /// </summary>
    internal class frmTaktileMedien : VeldaLinBaseForm
    {
        private readonly Session DataSession = new Session();
        private readonly dboBook _dataSource;
        private DevExpress.XtraEditors.TextEdit txtTitel = new DevExpress.XtraEditors.TextEdit();
        private DevExpress.XtraEditors.TextEdit txtUntertitel = new DevExpress.XtraEditors.TextEdit();
        private DevExpress.XtraEditors.TextEdit txtSignatur = new DevExpress.XtraEditors.TextEdit();
        private DevExpress.XtraEditors.MemoEdit txtNotiz = new DevExpress.XtraEditors.MemoEdit();
        private DevExpress.XtraEditors.SimpleButton cmdSave = new DevExpress.XtraEditors.SimpleButton();

        public frmTaktileMedien(int mediumId)
        {
            // Any ID of 0 or below skips the lookup, and an ID with no record also gets a new
            // unsaved object; for example, 57 with no row opens a blank form.
            _dataSource = (mediumId <= 0) ? new dboBook(DataSession) : DataSession.GetObjectByKey<dboBook>(mediumId) ?? new dboBook(DataSession);
            Text = "Taktile Medien";
            ClientSize = new System.Drawing.Size(420, 260);
            AddRow("Titel", txtTitel, 12);
            AddRow("Untertitel", txtUntertitel, 40);
            AddRow("Signatur", txtSignatur, 68);
            AddRow("Notiz", txtNotiz, 96);
            // This is set after AddRow, which gives every editor a height of 22; the memo runs
            // from 96 to 206, above the button at 220.
            txtNotiz.Height = 110;
            cmdSave.Text = "Speichern";
            cmdSave.SetBounds(310, 220, 100, 26);
            cmdSave.Click += cmdSave_Click;
            Controls.Add(cmdSave);
            txtTitel.Text = _dataSource.Titel;
            txtUntertitel.Text = _dataSource.Untertitel;
            txtSignatur.Text = _dataSource.Signatur;
            txtNotiz.Text = _dataSource.Notiz;
        }

        /// <summary>
        /// Rows are 28 pixels apart, and each label sits 3 pixels lower so it lines up with its
        /// 22-high editor at x 100.
        /// </summary>
        private void AddRow(string caption, Control editor, int top)
        {
            Controls.Add(new DevExpress.XtraEditors.LabelControl { Text = caption, Left = 12, Top = top + 3, AutoSize = true });
            editor.SetBounds(100, top, 310, 22);
            Controls.Add(editor);
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            _dataSource.Titel = txtTitel.Text;
            _dataSource.Untertitel = txtUntertitel.Text;
            _dataSource.Signatur = txtSignatur.Text;
            _dataSource.Notiz = txtNotiz.Text;
            // The fields are copied first; if Save throws, the form stays open with the edits.
            _dataSource.Save();
            ThrowRecordSaved();
            Close();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // The session is disposed before base.OnFormClosed, so FormClosed handlers run after
            // it is gone.
            DataSession.Dispose();
            base.OnFormClosed(e);
        }
    }
}
