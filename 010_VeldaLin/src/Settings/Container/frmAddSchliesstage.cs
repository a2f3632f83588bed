/*
 * Collects one closing day, or a from–to range of them, plus a name and a public-holiday flag, and
 * exposes them as read-only properties for the caller after the dialog closes. The dialog itself
 * checks nothing and stores nothing.
 */
using System;
using System.Windows.Forms;

namespace VeldaLin.Settings.Container
{
    /// <summary>
    /// Asks for a new closing day or a range of closing days, its name and whether it is a public
    /// holiday.
    /// </summary>
    internal class frmAddSchliesstage : Form
    {
        private readonly CheckBox chkRange = new CheckBox { Left = 12, Top = 12, Width = 300, Text = "Zeitraum (von - bis)" };
        private readonly DateTimePicker dateVon = new DateTimePicker { Left = 12, Top = 40, Width = 140, Format = DateTimePickerFormat.Short };
        /// <summary>
        /// The end date starts disabled and follows the range checkbox (see the handler below), so
        /// it can be edited only while a range is selected.
        /// </summary>
        private readonly DateTimePicker dateBis = new DateTimePicker { Left = 160, Top = 40, Width = 140, Format = DateTimePickerFormat.Short, Enabled = false };
        private readonly TextBox txtBezeichner = new TextBox { Left = 12, Top = 88, Width = 288 };
        private readonly CheckBox chkFeiertag = new CheckBox { Left = 12, Top = 116, Width = 288, Text = "Feiertag" };

        public frmAddSchliesstage()
        {
            Text = "Schließtag hinzufügen";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(316, 184);
            // Both buttons carry a DialogResult, so when the form is shown with ShowDialog a click
            // closes it with that result and no validation runs.
            var cmdOk = new Button { Left = 144, Top = 148, Width = 75, Text = "OK", DialogResult = DialogResult.OK };
            var cmdCancel = new Button { Left = 225, Top = 148, Width = 75, Text = "Abbrechen", DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { chkRange, dateVon, dateBis, new Label { Left = 12, Top = 70, Width = 288, Text = "Bezeichnung:" }, txtBezeichner, chkFeiertag, cmdOk, cmdCancel });
            AcceptButton = cmdOk;
            CancelButton = cmdCancel;
            chkRange.CheckedChanged += (s, e) => dateBis.Enabled = chkRange.Checked;
        }

        public bool IsRangeDefined => chkRange.Checked;
        /// <summary>
        /// DateSingleDay and DateRangeVon both read the first picker, and .Date drops the time of
        /// day; the caller uses IsRangeDefined to decide which pair to read.
        /// </summary>
        public DateTime DateSingleDay => dateVon.Value.Date;
        public DateTime DateRangeVon => dateVon.Value.Date;
        public DateTime DateRangeBis => dateBis.Value.Date;
        public string Bezeichner => txtBezeichner.Text;
        public bool IstFeiertag => chkFeiertag.Checked;
    }
}
