using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using VeldaLin.BaseLib.Controls.Dialogs;
using VeldaLin.Data.XPO;

namespace VeldaLin.Database.Management
{
    /// <summary>
    /// Brings all author names into one form: "Nachname, Vorname" or "Vorname Nachname".
    /// </summary>
    internal class frmFormatAutor : Form
    {
        private readonly RadioButton optNachnameVorname = new RadioButton { Left = 12, Top = 12, Width = 300, Text = "Nachname, Vorname", Checked = true };
        private readonly RadioButton optVornameNachname = new RadioButton { Left = 12, Top = 36, Width = 300, Text = "Vorname Nachname" };

        public frmFormatAutor()
        {
            Text = "Autoren-Namen formatieren";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(320, 104);
            var cmdOk = new Button { Left = 148, Top = 68, Width = 75, Text = "Formatieren" };
            var cmdCancel = new Button { Left = 229, Top = 68, Width = 75, Text = "Schließen", DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { optNachnameVorname, optVornameNachname, cmdOk, cmdCancel });
            CancelButton = cmdCancel;
            cmdOk.Click += (s, e) =>
            {
                var count = FormatAutoren(optNachnameVorname.Checked);
                VeldaLinMessageBox.Show(this, $"{count} Autoren-Namen wurden geändert.", "Autoren-Namen formatieren", MessageBoxButtons.OK, MessageBoxIcon.Information);
                DialogResult = DialogResult.OK;
            };
        }

        /// <summary>
        /// Rewrites every author name into the chosen form and returns how many were changed.
        /// </summary>
        internal static int FormatAutoren(bool nachnameZuerst)
        {
            var count = 0;
            using (var uow = new UnitOfWork())
            {
                foreach (var autor in new XPCollection<dboAutor>(uow))
                {
                    var name = FormatName(autor.Name, nachnameZuerst);
                    if (name != autor.Name)
                    {
                        autor.Name = name;
                        count++;
                    }
                }
                uow.CommitChanges();
            }
            return count;
        }

        /// <summary>
        /// "Vorname Nachname" to "Nachname, Vorname" (the last word is the surname) or back; a
        /// name already in the chosen form, or of one word, stays as it is.
        /// </summary>
        internal static string FormatName(string name, bool nachnameZuerst)
        {
            if (string.IsNullOrWhiteSpace(name)) return name;
            name = name.Trim();
            var comma = name.IndexOf(',');
            if (nachnameZuerst)
            {
                var space = name.LastIndexOf(' ');
                return comma >= 0 || space < 0 ? name : name.Substring(space + 1) + ", " + name.Substring(0, space).Trim();
            }
            return comma < 0 ? name : (name.Substring(comma + 1).Trim() + " " + name.Substring(0, comma).Trim()).Trim();
        }
    }
}
