/*
 * Ten Show overloads hand their arguments unchanged to MessageBox.Show and return its result.
 * ShowErrorMessageBox instead builds a fixed 460 by 200 dialog in code, with an icon from GetIcon,
 * the text and one or two buttons. It shows the dialog modally and returns the result of the
 * pressed button.
 */
using System.Drawing;
using System.Windows.Forms;

namespace VeldaLin.BaseLib.Controls.Dialogs
{
    /// <summary>
    /// The program's message boxes; the overloads are those of MessageBox.Show.
    /// </summary>
    public static class VeldaLinMessageBox
    {
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text);
        }

        public static DialogResult Show(string text, string caption)
        {
            return MessageBox.Show(text, caption);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show(text, caption, buttons);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            return MessageBox.Show(text, caption, buttons, icon, defaultButton);
        }

        /// <summary>
        /// The owner overloads show the box in front of the given window.
        /// </summary>
        public static DialogResult Show(IWin32Window owner, string text)
        {
            return MessageBox.Show(owner, text);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption)
        {
            return MessageBox.Show(owner, text, caption);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show(owner, text, caption, buttons);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(owner, text, caption, buttons, icon);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            return MessageBox.Show(owner, text, caption, buttons, icon, defaultButton);
        }

        /// <summary>
        /// Error box with one closing button labelled cancelButtonText, which gives Cancel. With
        /// canReload a second button "Neu laden" gives Retry.
        /// </summary>
        public static DialogResult ShowErrorMessageBox(string text, string caption, MessageBoxIcon icon, bool canReload, string cancelButtonText)
        {
            // The using block disposes the form and its controls after ShowDialog returns. Closing
            // the box with the title bar's close button also yields Cancel.
            using (Form box = new Form())
            {
                box.Text = caption;
                box.FormBorderStyle = FormBorderStyle.FixedDialog;
                box.StartPosition = FormStartPosition.CenterScreen;
                box.MinimizeBox = false;
                box.MaximizeBox = false;
                box.ShowInTaskbar = false;
                box.ClientSize = new Size(460, 200);

                PictureBox picture = new PictureBox { Location = new Point(12, 12), Size = new Size(32, 32), Image = GetIcon(icon) };
                // The label is 392 wide from x 56, ending at 448 like the buttons, and 140 high;
                // longer text is cut off instead of making the box bigger.
                Label label = new Label { Location = new Point(56, 12), Size = new Size(392, 140), Text = text };
                Button cancel = new Button { Text = cancelButtonText, DialogResult = DialogResult.Cancel, Size = new Size(100, 26), Location = new Point(348, 162) };
                box.Controls.Add(picture);
                box.Controls.Add(label);
                box.Controls.Add(cancel);
                box.CancelButton = cancel;
                // Without the reload button, Enter and Esc both press the single button and return
                // Cancel.
                box.AcceptButton = cancel;
                if (canReload)
                {
                    // The reload button sits left of the cancel button, from 240 to 340. The
                    // ampersand makes N its Alt key. It becomes the Enter default, so Enter
                    // returns Retry while Esc still returns Cancel.
                    Button reload = new Button { Text = "&Neu laden", DialogResult = DialogResult.Retry, Size = new Size(100, 26), Location = new Point(240, 162) };
                    box.Controls.Add(reload);
                    box.AcceptButton = reload;
                }
                return box.ShowDialog();
            }
        }

        /// <summary>
        /// Each call makes a new bitmap from the system icon, and None gives no picture.
        /// </summary>
        private static Image GetIcon(MessageBoxIcon icon)
        {
            switch (icon)
            {
                case MessageBoxIcon.Error:
                    return SystemIcons.Error.ToBitmap();
                case MessageBoxIcon.Question:
                    return SystemIcons.Question.ToBitmap();
                case MessageBoxIcon.Information:
                    return SystemIcons.Information.ToBitmap();
                case MessageBoxIcon.None:
                    return null;
                // Hand and Stop share Error's value and match its case, and Asterisk shares
                // Information's value; Warning, Exclamation and any other value end up here.
                default:
                    return SystemIcons.Warning.ToBitmap();
            }
        }
    }
}
