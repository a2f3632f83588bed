using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using VeldaLin.Data.XPO;

namespace VeldaLin.Database.Management
{
    /// <summary>
    /// The sessions open on the database (who is logged in, since when, from where); a selected
    /// session can be ended, which removes its entry.
    /// </summary>
    internal class frmSessions : Form
    {
        private readonly Session _session = new Session();
        private readonly DataGridView gridSessions = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };

        public frmSessions()
        {
            Text = "Sitzungen";
            Width = 640;
            Height = 400;
            var tools = new ToolStrip();
            tools.Items.Add("Aktualisieren", null, (s, e) => LoadSessions());
            tools.Items.Add("Sitzung beenden", null, (s, e) => EndSelectedSessions());
            Controls.Add(gridSessions);
            Controls.Add(tools);
            LoadSessions();
        }

        private void LoadSessions()
        {
            // Discards cached objects so the reload reads current rows; otherwise entries already
            // ended elsewhere could still be listed.
            _session.DropIdentityMap();
            // The grid gets a plain snapshot list. EndSelectedSessions reads the "ID" column by
            // name, so keep that member name in the projection.
            gridSessions.DataSource = new XPCollection<dboSession>(_session).Select(x => new { x.ID, x.BenutzerName, x.Timestamp, x.IPAdresse }).ToList();
        }

        private void EndSelectedSessions()
        {
            foreach (DataGridViewRow row in gridSessions.SelectedRows)
                _session.GetObjectByKey<dboSession>((int)row.Cells["ID"].Value)?.Delete();
            LoadSessions();
        }

        protected override void Dispose(bool disposing)
        {
            // The form owns its session and disposes it with itself.
            if (disposing) _session.Dispose();
            base.Dispose(disposing);
        }
    }
}
