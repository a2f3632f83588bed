using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace VeldaLin.BaseLib.Controls.Forms {
    /// <summary>
    /// The white band at the top of a dialog: an image and a heading. The heading may carry the
    /// markup tags of the designers (&lt;b&gt;, &lt;size=12&gt;, &lt;color=...&gt;); they are
    /// left out of the shown text.
    /// </summary>
    public class DialogHeaderControl : UserControl {
        private readonly PictureBox _picture = new PictureBox();
        private readonly Label _label = new Label();
        private string _headerText = string.Empty;

        public DialogHeaderControl() {
            BackColor = Color.White;
            _picture.Dock = DockStyle.Left;
            _picture.Width = 48;
            _picture.SizeMode = PictureBoxSizeMode.CenterImage;
            _label.Dock = DockStyle.Fill;
            _label.TextAlign = ContentAlignment.MiddleLeft;
            _label.Font = new Font(Font.FontFamily, 12F, FontStyle.Bold);
            Controls.Add(_label);
            Controls.Add(_picture);
        }

        [DefaultValue(null)]
        public Image HeaderImage {
            get { return _picture.Image; }
            set { _picture.Image = value; }
        }

        [DefaultValue("")]
        public string HeaderText {
            get { return _headerText; }
            set {
                _headerText = value ?? string.Empty;
                _label.Text = Regex.Replace(_headerText, "<[^>]*>", string.Empty);
            }
        }
    }
}
