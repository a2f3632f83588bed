using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using VeldaLin.BaseLib.Singleton;
using VeldaLin.Data.XPO;

namespace VeldaLin.Verwaltung.Funktionen.Leiher
{
    /// <summary>
    /// School-year change (Extras menu, and the to-do entry when a date from the class change
    /// settings has passed): lists each borrower class with its proposed new class, which the user
    /// may edit; carrying it out moves the borrowers and records the change date, which ends the
    /// to-do reminder.
    /// </summary>
    internal class frmJahresWechsel : XtraForm
    {
        private readonly DataGridView gridKlassen = new DataGridView { Left = 12, Top = 12, Width = 400, Height = 300, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false };
        private readonly Button cmdAusfuehren = new Button { Left = 292, Top = 320, Width = 120, Text = "Durchführen" };

        public frmJahresWechsel()
        {
            Text = "Klassen- & Jahreswechsel";
            ClientSize = new System.Drawing.Size(424, 355);
            gridKlassen.Columns.Add("Alt", "Bisherige Klasse");
            gridKlassen.Columns.Add("Neu", "Neue Klasse");
            gridKlassen.Columns[0].ReadOnly = true;
            gridKlassen.Columns[0].Width = 190;
            gridKlassen.Columns[1].Width = 190;
            using (var uow = new UnitOfWork())
            {
                foreach (var klasse in new XPCollection<dboLeiher>(uow).Select(x => x.Klasse)
                             .Where(x => !string.IsNullOrEmpty(x)).Distinct().OrderBy(x => x))
                    gridKlassen.Rows.Add(klasse, NextKlasse(klasse));
            }
            cmdAusfuehren.Click += cmdAusfuehren_Click;
            Controls.AddRange(new Control[] { gridKlassen, cmdAusfuehren });
        }

        private void cmdAusfuehren_Click(object sender, EventArgs e)
        {
            var zuweisung = gridKlassen.Rows.Cast<DataGridViewRow>()
                .ToDictionary(r => (string)r.Cells[0].Value, r => (string)r.Cells[1].Value ?? "");
            var count = Klassenwechsel(zuweisung);
            MessageBox.Show(this, $"{count} Leiher wurden umgestellt.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            Close();
        }

        /// <summary>
        /// The proposed next class: the leading year number is raised by one ("5a" gives "6a");
        /// a class without a leading number stays as it is.
        /// </summary>
        internal static string NextKlasse(string klasse)
        {
            var match = Regex.Match(klasse, @"^(\d+)(.*)$");
            return match.Success ? (int.Parse(match.Groups[1].Value) + 1) + match.Groups[2].Value : klasse;
        }

        /// <summary>
        /// Moves each borrower from its old class to the assigned new one, records today as the
        /// last class change and returns how many borrowers were moved.
        /// </summary>
        internal static int Klassenwechsel(IDictionary<string, string> zuweisung)
        {
            var count = 0;
            using (var uow = new UnitOfWork())
            {
                foreach (var leiher in new XPCollection<dboLeiher>(uow))
                {
                    if (leiher.Klasse != null && zuweisung.TryGetValue(leiher.Klasse, out var neu) && neu != leiher.Klasse)
                    {
                        leiher.Klasse = neu;
                        count++;
                    }
                }
                uow.CommitChanges();
            }
            Manager.Settings.LastClassUpset = DateTime.Today;
            Manager.Settings.Save();
            return count;
        }
    }
}
