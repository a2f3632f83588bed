/*
 * Shows a note in a modal editor and hands it back. The setter loads RTF or plain text into a
 * RichEditControl, and the getter returns the edited RTF unless the dialog ended with Cancel, in
 * which case the text that was set comes back unchanged.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraRichEdit;

namespace VeldaLin.BaseLib.Controls.RichTextBoxEx
{
    /// <summary>
    /// A larger editor for a note: RtfText goes in, and comes back changed when the user closes
    /// with OK; Cancel gives back the text as it came in.
    /// </summary>
    public class RichTextEditorForm : Form
    {
        private readonly RichEditControl _editor = new RichEditControl { Dock = DockStyle.Fill };
        /// <summary>
        /// Kept so that a cancelled dialog can return exactly what the caller passed in, with null
        /// turned into an empty string.
        /// </summary>
        private string _originalRtf = string.Empty;

        public RichTextEditorForm()
        {
            Text = "Text bearbeiten";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(640, 480);
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            var cancel = new Button { Text = "&Abbrechen", DialogResult = DialogResult.Cancel };
            var ok = new Button { Text = "&OK", DialogResult = DialogResult.OK };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            Controls.Add(_editor);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public string RtfText
        {
            get { return DialogResult == DialogResult.Cancel ? _originalRtf : _editor.RtfText; }
            set
            {
                _originalRtf = value ?? string.Empty;
                // Text holding the RTF control word rtf1 is loaded as RTF; anything else, such as
                // an empty or plain note, goes in as plain text.
                if (_originalRtf.Contains("rtf1"))
                {
                    _editor.RtfText = _originalRtf;
                }
                else
                {
                    _editor.Text = _originalRtf;
                }
            }
        }
    }
}
