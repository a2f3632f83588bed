using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using VeldaLin.Configuration;
using VeldaLin.Data.XPO;
using VeldaLin.Verwaltung.Funktionen.Leiher.Passwords;

namespace VeldaLin.Verwaltung.Funktionen.Leiher
{
    /// <summary>
    /// Sets initial webOPAC passwords for the borrowers (Extras menu): each password is built by
    /// PasswordGenerator from the chosen borrower data, stored as its MD5 hash, and listed in
    /// clear text so it can be handed out.
    /// </summary>
    internal class frmInitOpacPasswords : XtraForm
    {
        private readonly ComboBox cboMode = new ComboBox { Left = 12, Top = 12, Width = 200, DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly CheckBox chkOverwrite = new CheckBox { Left = 220, Top = 12, Width = 250, Text = "Vorhandene Passwörter überschreiben" };
        private readonly Button cmdGenerate = new Button { Left = 477, Top = 11, Width = 95, Text = "Erzeugen" };
        private readonly ListView lstPasswords = new ListView { Left = 12, Top = 44, Width = 560, Height = 300, View = View.Details, FullRowSelect = true };

        public frmInitOpacPasswords()
        {
            Text = "webOPAC-Passwörter erzeugen";
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new System.Drawing.Size(584, 356);
            cboMode.Items.AddRange(new object[] { PasswordGenerationMode.LastNameId, PasswordGenerationMode.NameVorname, PasswordGenerationMode.Geburtstag });
            cboMode.SelectedIndex = 0;
            lstPasswords.Columns.Add("Leiher", 300);
            lstPasswords.Columns.Add("Passwort", 230);
            cmdGenerate.Click += cmdGenerate_Click;
            Controls.AddRange(new Control[] { cboMode, chkOverwrite, cmdGenerate, lstPasswords });
        }

        private void cmdGenerate_Click(object sender, EventArgs e)
        {
            lstPasswords.Items.Clear();
            foreach (var item in GeneratePasswords((PasswordGenerationMode)cboMode.SelectedItem, chkOverwrite.Checked))
                lstPasswords.Items.Add(new ListViewItem(new[] { item.LeiherName, item.LeiherPassword }));
        }

        /// <summary>
        /// Gives every borrower without a webOPAC password (or every borrower, when overwrite is
        /// set) a generated one and returns the borrowers with their passwords in clear text.
        /// </summary>
        internal static List<PasswordGenerationCache> GeneratePasswords(PasswordGenerationMode mode, bool overwrite)
        {
            var result = new List<PasswordGenerationCache>();
            using (var uow = new UnitOfWork())
            {
                foreach (var leiher in new XPCollection<dboLeiher>(uow))
                {
                    if (!overwrite && !string.IsNullOrEmpty(leiher.OPACPasswort)) continue;
                    var password = new PasswordGenerator(leiher, mode).InClearPassword;
                    leiher.OPACPasswort = Encryption.getMD5(password);
                    result.Add(new PasswordGenerationCache { LeiherName = leiher.ToLeiherKlasseString, LeiherPassword = password });
                }
                uow.CommitChanges();
            }
            return result;
        }
    }
}
