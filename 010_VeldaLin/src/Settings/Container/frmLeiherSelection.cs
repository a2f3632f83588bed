/*
 * Shows every borrower sorted by full name and returns the highlighted one through LeiherAuswahl.
 * The list is loaded once, in the constructor, through a session the form owns and disposes with
 * itself.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using VeldaLin.Data.XPO;

namespace VeldaLin.Settings.Container
{
    /// <summary>
    /// Lets the user pick one borrower, whose data the template designer shows as sample data.
    /// </summary>
    internal class frmLeiherSelection : Form
    {
        /// <summary>
        /// The borrowers in the list, and so the one returned, were loaded through this session,
        /// which Dispose below disposes.
        /// </summary>
        private readonly Session _session = new Session();
        private readonly ListBox lstLeiher = new ListBox { Dock = DockStyle.Fill };

        public frmLeiherSelection()
        {
            Text = "Leiher auswählen";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(360, 400);
            var panel = new Panel { Dock = DockStyle.Bottom, Height = 36 };
            var cmdOk = new Button { Left = 190, Top = 6, Width = 75, Text = "OK", DialogResult = DialogResult.OK };
            var cmdCancel = new Button { Left = 271, Top = 6, Width = 75, Text = "Abbrechen", DialogResult = DialogResult.Cancel };
            panel.Controls.AddRange(new Control[] { cmdOk, cmdCancel });
            Controls.Add(lstLeiher);
            Controls.Add(panel);
            AcceptButton = cmdOk;
            CancelButton = cmdCancel;
            lstLeiher.DisplayMember = "CompleteName";
            // Loads all borrowers and sorts them in memory. With no borrowers the list is empty
            // and LeiherAuswahl stays null.
            lstLeiher.Items.AddRange(new XPCollection<dboLeiher>(_session).OrderBy(x => x.CompleteName).ToArray());
            // A double-click closes the dialog only on an item, but the OK button closes it even
            // with nothing selected, so callers still get null then.
            lstLeiher.DoubleClick += (s, e) => { if (LeiherAuswahl != null) DialogResult = DialogResult.OK; };
        }

        /// <summary>
        /// The chosen borrower; null when none is selected.
        /// </summary>
        public dboLeiher LeiherAuswahl => lstLeiher.SelectedItem as dboLeiher;

        protected override void Dispose(bool disposing)
        {
            if (disposing) _session.Dispose();
            base.Dispose(disposing);
        }
    }
}
