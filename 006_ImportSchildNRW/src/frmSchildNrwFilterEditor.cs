/*
 * A dialog that lists, with check boxes, the distinct class names found among all pupils of the
 * given session. OK turns the checked classes into one criterion joined by Or. Cancel leaves
 * FilterQuery null, the same as checking nothing. The form takes over the given session and
 * disposes of it with itself.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using ImportSchildNRW.TestHauptschule20112;

namespace ImportSchildNRW
{
    /// <summary>
    /// Chooses the classes of the SchILD-NRW database whose pupils are loaded. The classes are
    /// read from the given session; FilterQuery holds the pupils of the checked classes, or null
    /// (all pupils) when none is checked.
    /// </summary>
    internal class frmSchildNrwFilterEditor : XtraForm
    {
        private readonly Session _session;

        public frmSchildNrwFilterEditor(Session session)
        {
            _session = session;
            InitializeComponent();

            // All pupils are loaded just to collect their class names. Null and empty names are
            // dropped and duplicates removed before sorting.
            using (XPCollection<Schueler> schueler = new XPCollection<Schueler>(_session))
            {
                foreach (string klasse in schueler.Select(s => s.schildKlasse).Where(k => !string.IsNullOrEmpty(k)).Distinct().OrderBy(k => k))
                {
                    lstKlassen.Items.Add(klasse);
                }
            }
        }

        public CriteriaOperator FilterQuery { get; private set; }

        private void cmdOk_Click(object sender, System.EventArgs e)
        {
            List<CriteriaOperator> klassen = lstKlassen.CheckedItems.Cast<string>().Select(k => (CriteriaOperator)new BinaryOperator("schildKlasse", k)).ToList();
            // Example: checking 5a and 6b yields schildKlasse = '5a' Or schildKlasse = '6b'. With
            // nothing checked, the result is null.
            FilterQuery = klassen.Count == 0 ? null : CriteriaOperator.Or(klassen);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The session came from the caller, yet its lifetime ends here with the form.
                _session.Dispose();
            }
            base.Dispose(disposing);
        }

        private CheckedListBoxControl lstKlassen;
        private LabelControl lblKlassen;
        private SimpleButton cmdOk;
        private SimpleButton cmdCancel;

        private void InitializeComponent()
        {
            this.lblKlassen = new LabelControl();
            this.lstKlassen = new CheckedListBoxControl();
            this.cmdOk = new SimpleButton();
            this.cmdCancel = new SimpleButton();
            this.SuspendLayout();
            // 
            // lblKlassen
            // 
            this.lblKlassen.Location = new System.Drawing.Point(12, 12);
            this.lblKlassen.Name = "lblKlassen";
            this.lblKlassen.Text = "Nur Schüler dieser Klassen einlesen:";
            // 
            // lstKlassen
            // 
            this.lstKlassen.Location = new System.Drawing.Point(12, 32);
            this.lstKlassen.Name = "lstKlassen";
            this.lstKlassen.Size = new System.Drawing.Size(260, 200);
            // 
            // cmdOk
            // 
            this.cmdOk.DialogResult = DialogResult.OK;
            this.cmdOk.Location = new System.Drawing.Point(116, 240);
            this.cmdOk.Name = "cmdOk";
            this.cmdOk.Size = new System.Drawing.Size(75, 23);
            this.cmdOk.Text = "&OK";
            this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(197, 240);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 23);
            this.cmdCancel.Text = "&Abbrechen";
            // 
            // frmSchildNrwFilterEditor
            // 
            this.AcceptButton = this.cmdOk;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(284, 275);
            this.Controls.Add(this.lblKlassen);
            this.Controls.Add(this.lstKlassen);
            this.Controls.Add(this.cmdOk);
            this.Controls.Add(this.cmdCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSchildNrwFilterEditor";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Filter für SchildNRW";
            this.ResumeLayout(false);
        }
    }
}
