/*
 * Asks which label on the sheet printing starts at, and converts between that 1-based start label
 * and the count of blank labels before it (LabelsOffset).
 */
using System;
using System.Windows.Forms;

namespace VeldaLin.ReportBase.Etiketten.Dialoge
{
    /// <summary>
    /// Asks before printing labels at which label of the sheet to start. LabelsOffset is the
    /// number of labels left blank before it: start label 1 gives 0.
    /// </summary>
    public class frmBeforePrintLabels : Form
    {
        private readonly NumericUpDown numStartLabel;

        public frmBeforePrintLabels()
        {
            Text = "Etiketten drucken";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new System.Drawing.Size(300, 90);
            var label = new Label { Text = "Mit Etikett Nr. beginnen:", Left = 12, Top = 16, Width = 160 };
            // The start label runs from 1 to 1000, so LabelsOffset can hold 0 to 999; a larger
            // value makes NumericUpDown throw ArgumentOutOfRangeException.
            numStartLabel = new NumericUpDown { Left = 180, Top = 12, Width = 100, Minimum = 1, Maximum = 1000, Name = "numStartLabel" };
            // Setting DialogResult on each button closes the modal dialog with that result, and
            // AcceptButton and CancelButton bind these buttons to Enter and Esc.
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 124, Top = 52, Width = 75 };
            var cancel = new Button { Text = "Abbrechen", DialogResult = DialogResult.Cancel, Left = 205, Top = 52, Width = 75 };
            Controls.AddRange(new Control[] { label, numStartLabel, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public int LabelsOffset
        {
            // For example, start label 5 gives offset 4.
            get { return (int)numStartLabel.Value - 1; }
            // A negative offset is clamped to 0, so it shows start label 1; offset 3 shows 4.
            set { numStartLabel.Value = Math.Max(0, value) + 1; }
        }
    }
}
