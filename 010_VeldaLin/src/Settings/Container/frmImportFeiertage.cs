/*
 * Adds the public holidays of one chosen year to the configured closing-day list. It skips any
 * date already listed, whatever that entry is called. The import runs inside the Import button's
 * click handler, which then sets DialogResult itself to close the dialog. ImportFeiertage is
 * static, so it can also be called without the form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using VeldaLin.BaseLib.Helpers.Feiertage;
using VeldaLin.Configuration;

namespace VeldaLin.Settings.Container
{
    /// <summary>
    /// Adds the public holidays of a chosen year (012 FeiertagLogic) to the closing days; dates
    /// already listed are left as they are.
    /// </summary>
    internal class frmImportFeiertage : Form
    {
        /// <summary>
        /// The year is limited to 1900 to 2200 and starts at the current year.
        /// </summary>
        private readonly NumericUpDown numJahr = new NumericUpDown { Left = 12, Top = 30, Width = 100, Minimum = 1900, Maximum = 2200, Value = DateTime.Today.Year };

        public frmImportFeiertage()
        {
            Text = "Feiertage importieren";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(260, 100);
            // This button has no DialogResult, so the handler below can run the import first and
            // then close the dialog with OK; Cancel closes without importing.
            var cmdOk = new Button { Left = 88, Top = 64, Width = 75, Text = "Importieren" };
            var cmdCancel = new Button { Left = 169, Top = 64, Width = 75, Text = "Abbrechen", DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { new Label { Left = 12, Top = 10, Width = 230, Text = "Jahr:" }, numJahr, cmdOk, cmdCancel });
            AcceptButton = cmdOk;
            CancelButton = cmdCancel;
            cmdOk.Click += (s, e) => { ImportFeiertage((int)numJahr.Value); DialogResult = DialogResult.OK; };
        }

        /// <summary>
        /// Changes the settings list in place and saves nothing itself.
        /// </summary>
        internal static void ImportFeiertage(int jahr)
        {
            var liste = BaseLib.Singleton.Manager.Settings.SchliesstageKonfiguration.ListeSchliesstage;
            foreach (var feiertag in FeiertagLogic.GetInstance(jahr).Feiertage)
            {
                // The check compares only dates, so an existing entry on 25 Dec keeps its own name
                // and flag. A second holiday on a date added earlier in the same loop is also
                // skipped.
                if (!liste.Any(x => x.SchliesstagDatum.Date == feiertag.Datum.Date))
                    liste.Add(new Schliesstag { SchliesstagDatum = feiertag.Datum.Date, SchliesstagName = feiertag.Name, IstFeiertag = true });
            }
        }
    }
}
