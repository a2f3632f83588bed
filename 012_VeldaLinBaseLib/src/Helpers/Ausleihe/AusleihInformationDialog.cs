using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using VeldaLin.Data.XPO;

namespace VeldaLin.BaseLib.Helpers.Ausleihe
{
    /// <summary>
    /// Shows a note on a lending (error or hint) with the borrower and the medium it concerns.
    /// The note's markup (&lt;b&gt;, &lt;br&gt;, &lt;color=...&gt;) becomes plain lines.
    /// </summary>
    public class AusleihInformationDialog : Form
    {
        private readonly Label _leiher = new Label { Dock = DockStyle.Top, Height = 40 };
        private readonly Label _medium = new Label { Dock = DockStyle.Top, Height = 40 };
        private readonly Label _notiz = new Label { Dock = DockStyle.Fill };

        public AusleihInformationDialog()
        {
            Text = "Hinweis zur Ausleihe";
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(480, 260);
            Button ok = new Button { Text = "&OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom, Height = 28 };
            Controls.Add(_notiz);
            Controls.Add(_medium);
            Controls.Add(_leiher);
            Controls.Add(ok);
            AcceptButton = ok;
            CancelButton = ok;
        }

        public void SetLeiher(dboLeiher leiher)
        {
            SetLeiher(leiher, true);
        }

        /// <summary>
        /// isNewAusleiher tells whether the borrower was just chosen or was already being served.
        /// </summary>
        public void SetLeiher(dboLeiher leiher, bool isNewAusleiher)
        {
            _leiher.Text = string.Format("{0}: {1} ({2})", isNewAusleiher ? "Gewählter Leiher" : "Leiher", leiher.CompleteName, leiher.Benutzerbarcode);
        }

        public void SetMedium(dboBook medium)
        {
            _medium.Text = string.Format("Medium: {0} ({1})", medium.Titel, medium.Benutzerbarcode);
        }

        public void SetNotiz(string notiz)
        {
            string text = Regex.Replace(notiz ?? string.Empty, "<br>", "\n", RegexOptions.IgnoreCase);
            _notiz.Text = Regex.Replace(text, "<[^>]*>", string.Empty);
        }
    }
}
