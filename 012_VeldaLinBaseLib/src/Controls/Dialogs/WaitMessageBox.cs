using System.Drawing;
using System.Windows.Forms;

namespace VeldaLin.BaseLib.Controls.Dialogs
{
    /// <summary>
    /// A small window without buttons that tells the user to wait (DisplayText as title,
    /// MessageText inside) while the program works; the caller closes it.
    /// </summary>
    public class WaitMessageBox : Form
    {
        private readonly Label _message = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };

        public WaitMessageBox()
        {
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterScreen;
            ControlBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(340, 90);
            Controls.Add(_message);
            Controls.Add(new ProgressBar { Dock = DockStyle.Bottom, Height = 14, Style = ProgressBarStyle.Marquee });
        }

        public string MessageText
        {
            get { return _message.Text; }
            set { _message.Text = value; }
        }

        public string DisplayText
        {
            get { return Text; }
            set { Text = value; }
        }
    }
}
