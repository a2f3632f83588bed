using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using VeldaLin.Data.XPO;

namespace VeldaLin.Database.Settings
{
    /// <summary>
    /// Service dialog (Ctrl+Alt+F6 in the main window): removes the record of a chosen schema
    /// upgrade, so that upgrade runs again on the next start.
    /// </summary>
    internal class frmResetDatabaseUpgrade : Form
    {
        private readonly Session _session = new Session();
        private readonly ListBox lstVersionen = new ListBox { Dock = DockStyle.Fill };

        public frmResetDatabaseUpgrade()
        {
            Text = "Datenbank-Upgrade zurücksetzen";
            Width = 320;
            Height = 360;
            var cmdReset = new Button { Dock = DockStyle.Bottom, Text = "Upgrade zurücksetzen" };
            cmdReset.Click += (s, e) =>
            {
                var version = lstVersionen.SelectedItem as dboDatabaseVersion;
                if (version == null) return;
                // Deletes the upgrade record straight away, without confirmation; nothing else
                // here saves.
                version.Delete();
                // Dropped from the list too, so the same record cannot be deleted twice.
                lstVersionen.Items.Remove(version);
            };
            Controls.Add(lstVersionen);
            Controls.Add(cmdReset);
            lstVersionen.DisplayMember = "Version";
            // The items are the persistent objects themselves, sorted ascending by Version, which
            // DisplayMember shows.
            lstVersionen.Items.AddRange(new XPCollection<dboDatabaseVersion>(_session).OrderBy(x => x.Version).ToArray());
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _session.Dispose();
            base.Dispose(disposing);
        }
    }
}
