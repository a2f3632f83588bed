using System.Data;
using System.Windows.Forms;

namespace VeldaLin.Database.Import
{
    /// <summary>
    /// Shows the data read from the import file.
    /// </summary>
    internal class DialogPreview : Form
    {
        public DialogPreview(DataTable table)
        {
            Text = "Vorschau der Importdaten";
            Width = 800;
            Height = 500;
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(new DataGridView { Dock = DockStyle.Fill, DataSource = table, ReadOnly = true, AllowUserToAddRows = false });
        }
    }
}
