/*
 * Shows an SMS text set through SetSmsText in a read-only box; Senden, also reached with Enter as
 * AcceptButton, closes the form with DialogResult OK, and there is no cancel button.
 */
using System.Windows.Forms;
using VeldaLin.BaseLib.Controls.Forms;

namespace VeldaLin.Verwaltung.Historie.Erinnerungen
{
    /// <summary>
    /// Shows the text of a reminder SMS before it is sent.
    /// </summary>
    internal class frmSmsPreview : VeldaLinBaseForm
    {
        private readonly TextBox txtSms = new TextBox { Multiline = true, ReadOnly = true, Dock = DockStyle.Fill };

        public frmSmsPreview()
        {
            Text = "SMS-Vorschau";
            StartPosition = FormStartPosition.CenterParent;
            var cmdOk = new Button { Text = "Senden", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            Controls.Add(txtSms);
            Controls.Add(cmdOk);
            AcceptButton = cmdOk;
        }

        public void SetSmsText(string text)
        {
            txtSms.Text = text;
        }
    }
}
