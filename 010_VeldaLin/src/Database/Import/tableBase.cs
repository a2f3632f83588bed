using System;
using System.Data;
using System.Windows.Forms;
using VeldaLin.BaseLib.Controls.Dialogs;

namespace VeldaLin.Database.Import
{
    /// <summary>
    /// File settings page of the import wizard: the user picks the source file, the format's
    /// subclass reads it into Table.
    /// </summary>
    internal abstract class tableBase : UserControl
    {
        protected readonly TextBox txtFile = new TextBox { Left = 3, Top = 24, Width = 400, ReadOnly = true };
        private readonly Button cmdBrowse = new Button { Left = 409, Top = 22, Width = 90, Text = "Auswählen..." };

        protected tableBase()
        {
            Controls.Add(new Label { Left = 3, Top = 5, Width = 400, Text = "Importdatei:" });
            Controls.Add(txtFile);
            Controls.Add(cmdBrowse);
            cmdBrowse.Click += cmdBrowse_Click;
        }

        /// <summary>
        /// The data read from the file; null until a file was read.
        /// </summary>
        public DataTable Table { get; private set; }

        public bool DataValid => Table != null && Table.Columns.Count > 0;

        public DataTable getDataForImport()
        {
            return Table;
        }

        /// <summary>
        /// Filter of the file dialog.
        /// </summary>
        protected abstract string FileFilter { get; }

        protected abstract DataTable ReadTable(string fileName);

        /// <summary>
        /// Reads the chosen file again; a file that can't be read leaves Table null.
        /// </summary>
        protected void LoadFile()
        {
            Table = null;
            if (string.IsNullOrEmpty(txtFile.Text))
                return;
            try
            {
                Table = ReadTable(txtFile.Text);
            }
            catch (Exception ex)
            {
                VeldaLinMessageBox.Show(this, "Die Datei konnte nicht gelesen werden: " + ex.Message, "Importdatei", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void cmdBrowse_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog { Filter = FileFilter })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    txtFile.Text = dialog.FileName;
                    LoadFile();
                }
            }
        }
    }
}
