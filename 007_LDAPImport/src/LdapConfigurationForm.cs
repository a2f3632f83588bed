using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using LDAPImport.ManagementClasses;

namespace LDAPImport
{
    /// <summary>
    /// Verzeichnisdienst-Einstellungen (Pfad, Anmeldung, Gruppen) bearbeiten und speichern
    /// </summary>
    internal class LdapConfigurationForm : XtraForm
    {
        private readonly BindingList<LdapGroupSettings> _groups;
        private TextEdit textLdapPath;
        private TextEdit textLdapUser;
        private TextEdit textLdapPassword;
        private DataGridView gridGroups;

        public LdapConfigurationForm()
        {
            InitializeComponent();

            textLdapPath.Text = Manager.Settings.LdapPath;
            textLdapUser.Text = Manager.Settings.LdapUser;
            textLdapPassword.Text = Manager.Settings.LdapPassword;
            // BindingList wraps the list it is given without copying, so grid adds and removals
            // change that settings list itself.
            _groups = new BindingList<LdapGroupSettings>(Manager.Settings.LdapGroupSettings);
            gridGroups.DataSource = _groups;
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            // Commits a cell still being edited, so its value reaches the list before Save.
            gridGroups.EndEdit();
            Manager.Settings.LdapPath = textLdapPath.Text;
            Manager.Settings.LdapUser = textLdapUser.Text;
            Manager.Settings.LdapPassword = textLdapPassword.Text;
            Manager.Settings.Save();
            Close();
        }

        private void buttonAddGroup_Click(object sender, EventArgs e)
        {
            _groups.Add(new LdapGroupSettings());
        }

        private void buttonRemoveGroup_Click(object sender, EventArgs e)
        {
            // CurrentRow is null while the grid is empty. The row index is the list index, since
            // the grid shows no extra new-row line.
            if (gridGroups.CurrentRow != null)
            {
                _groups.RemoveAt(gridGroups.CurrentRow.Index);
            }
        }

        private void InitializeComponent()
        {
            textLdapPath = new TextEdit();
            textLdapUser = new TextEdit();
            textLdapPassword = new TextEdit();
            gridGroups = new DataGridView();
            var buttonSave = new SimpleButton();
            var buttonCancel = new SimpleButton();
            var buttonAddGroup = new SimpleButton();
            var buttonRemoveGroup = new SimpleButton();
            ClientSize = new Size(524, 347);

            AddRow("LDAP-Pfad:", textLdapPath, 12);
            AddRow("Benutzer:", textLdapUser, 40);
            AddRow("Passwort:", textLdapPassword, 68);
            textLdapPassword.Properties.UseSystemPasswordChar = true;

            gridGroups.AutoGenerateColumns = false;
            gridGroups.AllowUserToAddRows = false;
            gridGroups.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "LdapGruppenName", HeaderText = "LDAP-Gruppe", Width = 180 });
            gridGroups.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "VeldaLinStandortName", HeaderText = "Standort", Width = 150 });
            gridGroups.Columns.Add(new DataGridViewComboBoxColumn { DataPropertyName = "VeldaLinBenutzerGruppe", HeaderText = "Benutzergruppe", Width = 120, DataSource = Enum.GetValues(typeof(VeldaLinUserLevel)), ValueType = typeof(VeldaLinUserLevel) });
            gridGroups.Location = new Point(12, 100);
            gridGroups.Size = new Size(500, 200);
            gridGroups.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

            buttonAddGroup.Text = "Gruppe hinzufügen";
            buttonAddGroup.Location = new Point(12, 312);
            buttonAddGroup.Size = new Size(120, 23);
            buttonAddGroup.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            buttonAddGroup.Click += buttonAddGroup_Click;
            buttonRemoveGroup.Text = "Gruppe entfernen";
            buttonRemoveGroup.Location = new Point(138, 312);
            buttonRemoveGroup.Size = new Size(120, 23);
            buttonRemoveGroup.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            buttonRemoveGroup.Click += buttonRemoveGroup_Click;

            buttonSave.Text = "Speichern";
            buttonSave.Location = new Point(356, 312);
            buttonSave.Size = new Size(75, 23);
            buttonSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonSave.Click += buttonSave_Click;
            buttonCancel.Text = "Abbrechen";
            buttonCancel.Location = new Point(437, 312);
            buttonCancel.Size = new Size(75, 23);
            buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonCancel.DialogResult = DialogResult.Cancel;

            Controls.Add(gridGroups);
            Controls.Add(buttonAddGroup);
            Controls.Add(buttonRemoveGroup);
            Controls.Add(buttonSave);
            Controls.Add(buttonCancel);
            CancelButton = buttonCancel;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Active Directory konfigurieren";
        }

        private void AddRow(string caption, TextEdit edit, int top)
        {
            // Labels sit 3 below their field so the texts line up.
            Controls.Add(new LabelControl { Text = caption, Location = new Point(12, top + 3), AutoSize = true });
            edit.Location = new Point(100, top);
            edit.Size = new Size(412, 20);
            edit.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            Controls.Add(edit);
        }
    }
}
