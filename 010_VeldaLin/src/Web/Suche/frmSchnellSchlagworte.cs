/*
 * Lets the user assign keywords to one book in a small fixed dialog. The constructor reads only
 * the book's title for the prompt. OK splits the typed text and assigns every part inside one unit
 * of work, commits it as a whole, then closes the dialog with OK.
 */
using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using VeldaLin.Data.XPO;

namespace VeldaLin.Web.Suche
{
    /// <summary>
    /// Quick keywording of one captured medium: the keywords are typed separated by backslashes,
    /// as in the quick search, e.g. "Jazz\Musik". OK assigns each (new keywords are created) and
    /// saves; Cancel changes nothing.
    /// </summary>
    internal class frmSchnellSchlagworte : Form
    {
        private readonly int _bookId;
        private readonly TextBox txtSchlagworte = new TextBox { Left = 12, Top = 40, Width = 400 };
        private readonly Button cmdOk = new Button { Text = "OK", Left = 256, Top = 72 };
        private readonly Button cmdCancel = new Button { Text = "Abbrechen", Left = 337, Top = 72, DialogResult = DialogResult.Cancel };

        public frmSchnellSchlagworte(int bookId)
        {
            _bookId = bookId;
            Text = "Schnell-Verschlagwortung";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = false;
            MaximizeBox = false;
            ClientSize = new System.Drawing.Size(424, 106);
            // A short-lived session is opened just to read the title; a missing book shows empty
            // quotes.
            using (var s = new Session())
            {
                var book = s.GetObjectByKey<dboBook>(bookId);
                Controls.Add(new Label { Left = 12, Top = 12, Width = 400, Text = "Schlagwörter für \"" + (book != null ? book.Titel : "") + "\" (getrennt durch \\):" });
            }
            Controls.AddRange(new Control[] { txtSchlagworte, cmdOk, cmdCancel });
            AcceptButton = cmdOk;
            CancelButton = cmdCancel;
            cmdOk.Click += cmdOk_Click;
        }

        private void cmdOk_Click(object sender, EventArgs e)
        {
            using (var uow = new UnitOfWork())
            {
                var book = uow.GetObjectByKey<dboBook>(_bookId);
                // RemoveEmptyEntries drops the empty parts left by doubled or trailing
                // backslashes; for example, Jazz, two backslashes, Musik and one backslash gives
                // Jazz and Musik. Trim runs only after the split.
                foreach (var stichwort in txtSchlagworte.Text.Split(new[] { '\\' }, StringSplitOptions.RemoveEmptyEntries))
                    DataLayer.StichwortZuweisen(book, stichwort.Trim(), uow);
                uow.CommitChanges();
            }
            // This is reached only after the commit succeeded, and setting DialogResult closes the
            // modal dialog; Cancel closes through its button's DialogResult without touching the
            // data.
            DialogResult = DialogResult.OK;
        }
    }
}
