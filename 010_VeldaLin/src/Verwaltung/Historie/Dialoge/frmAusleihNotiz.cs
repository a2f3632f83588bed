/*
 * Edits a loan note that is read and written through Ausleihnotiz; the buttons close the form
 * through their DialogResult values, and Escape maps to Abbrechen through CancelButton.
 */
using System.Windows.Forms;
using VeldaLin.BaseLib.Controls.Forms;

namespace VeldaLin.Verwaltung.Historie.Dialoge
{
    /// <summary>
    /// Edits the note of a loan (Ausleihnotiz); OK keeps the text, Cancel drops it.
    /// </summary>
    internal class frmAusleihNotiz : VeldaLinBaseForm
    {
        private readonly TextBox txtNotiz = new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill };

        public frmAusleihNotiz()
        {
            Text = "Ausleihnotiz";
            StartPosition = FormStartPosition.CenterParent;
            // With right-to-left flow, Abbrechen, added first, sits at the right edge, and OK sits
            // to its left.
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            var cmdCancel = new Button { Text = "Abbrechen", DialogResult = DialogResult.Cancel };
            var cmdOk = new Button { Text = "OK", DialogResult = DialogResult.OK };
            buttons.Controls.Add(cmdCancel);
            buttons.Controls.Add(cmdOk);
            // The filling text box is added before the bottom panel, so the panel docks first and
            // the text box takes the remaining space.
            Controls.Add(txtNotiz);
            Controls.Add(buttons);
            CancelButton = cmdCancel;
        }

        public string Ausleihnotiz
        {
            get { return txtNotiz.Text; }
            set { txtNotiz.Text = value; }
        }
    }
}
