using System;
using System.Windows.Forms;

namespace VeldaLin.Dialoge
{
    /// <summary>
    /// Asks the user for one line of text. InputResponse holds the text after OK and stays empty
    /// when the dialog is cancelled.
    /// </summary>
    internal class InputBoxDialog : Form
    {
        private readonly Label lblPrompt = new Label { Left = 12, Top = 12, Width = 360, Height = 32 };
        private readonly TextBox txtInput = new TextBox { Left = 12, Top = 48, Width = 360 };
        private readonly Button cmdOk = new Button { Text = "OK", Left = 216, Top = 80, DialogResult = DialogResult.OK };
        private readonly Button cmdCancel = new Button { Text = "Abbrechen", Left = 297, Top = 80, DialogResult = DialogResult.Cancel };

        public InputBoxDialog()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new System.Drawing.Size(384, 114);
            Controls.AddRange(new Control[] { lblPrompt, txtInput, cmdOk, cmdCancel });
            AcceptButton = cmdOk;
            CancelButton = cmdCancel;
            // Only this Click copies the text. Enter reaches it through AcceptButton, while
            // Cancel, Esc or closing leave InputResponse as it was.
            cmdOk.Click += delegate { InputResponse = txtInput.Text; };
        }

        public string FormPrompt { get { return lblPrompt.Text; } set { lblPrompt.Text = value; } }

        public string FormCaption { get { return Text; } set { Text = value; } }

        /// <summary>
        /// Returns the live text box contents, so after a cancel it still holds whatever was typed.
        /// </summary>
        public string DefaultValue { get { return txtInput.Text; } set { txtInput.Text = value; } }

        /// <summary>
        /// Starts empty, and an OK with an empty box also gives empty. Tell the two apart by
        /// DialogResult.
        /// </summary>
        public string InputResponse { get; private set; } = String.Empty;
    }
}
