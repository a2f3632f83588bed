using System;
using System.Windows.Forms;

namespace VeldaLin.Dialoge.Systematik
{
    /// <summary>
    /// Imports one of the built-in classifications as areas (Bereiche), and on request also as
    /// keywords. Each entry shows its number of records and the date of its list.
    /// </summary>
    internal class frmImportSystematik : Form
    {
        private readonly ListBox lstSystematik = new ListBox { Left = 12, Top = 12, Width = 400, Height = 134 };
        private readonly CheckBox chkKeywords = new CheckBox { Left = 12, Top = 152, Width = 400, Text = "Auch als Schlagwörter importieren" };
        private readonly ProgressBar progress = new ProgressBar { Left = 12, Top = 180, Width = 400 };
        private readonly Button cmdImport = new Button { Left = 256, Top = 212, Text = "Importieren" };
        private readonly Button cmdClose = new Button { Left = 337, Top = 212, Text = "Schließen", DialogResult = DialogResult.Cancel };

        /// <summary>
        /// The position in this array must match the case numbers in Create. The list box index is
        /// passed straight to Create.
        /// </summary>
        private static readonly string[] Names =
        {
            "ASB (kurz)", "ASB (mittel)", "ASB/KAB", "DDC (Dewey)", "Klartext Erwachsene",
            "Klartext Jugendliteratur", "ÖSÖB", "SKJ (Kinder- und Jugendmedien)"
        };

        public frmImportSystematik()
        {
            Text = "Systematik importieren";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ClientSize = new System.Drawing.Size(424, 246);
            // A throwaway instance per entry, disposed at once, only to read its record count and
            // list date.
            for (int i = 0; i < Names.Length; i++)
                using (var systematik = Create(i))
                    lstSystematik.Items.Add(string.Format("{0} ({1} Einträge, Stand {2:d})", Names[i], systematik.TotalRecords, systematik.ImportDate));
            // Preselects the first entry so the import never sees index -1.
            lstSystematik.SelectedIndex = 0;
            Controls.AddRange(new Control[] { lstSystematik, chkKeywords, progress, cmdImport, cmdClose });
            CancelButton = cmdClose;
            cmdImport.Click += cmdImport_Click;
        }

        /// <summary>
        /// Index 7 and any other value, including -1, fall to SKJ.
        /// </summary>
        private static Systematiken Create(int index)
        {
            switch (index)
            {
                case 0: return new AsbKurz();
                case 1: return new AsbMittel();
                case 2: return new Asbkab();
                case 3: return new DDC();
                case 4: return new KlartextErwachsene();
                case 5: return new KlartextJugendliteratur();
                case 6: return new OESOEB();
                default: return new SKJ();
            }
        }

        private void cmdImport_Click(object sender, EventArgs e)
        {
            // Blocks a second import while this one runs on the UI thread.
            cmdImport.Enabled = false;
            Cursor = Cursors.WaitCursor;
            try
            {
                using (var systematik = Create(lstSystematik.SelectedIndex))
                {
                    systematik.OnRecordImported += (s, args) =>
                    {
                        // Maximum is at least 1 and Value is clamped to it. With TotalRecords 0
                        // and CurrentRecord 1, both become 1 instead of throwing.
                        progress.Maximum = Math.Max(args.TotalRecords, 1);
                        progress.Value = Math.Min(args.CurrentRecord, progress.Maximum);
                        // Repaints now, because the running import keeps the message loop from
                        // painting.
                        progress.Refresh();
                    };
                    systematik.ImportSystematik(chkKeywords.Checked);
                }
                // Shown only if the import did not throw. The finally restores cursor and button
                // either way, and an exception propagates.
                MessageBox.Show(this, "Die Systematik wurde importiert.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
                Cursor = Cursors.Default;
                cmdImport.Enabled = true;
            }
        }
    }
}
