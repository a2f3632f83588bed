/*
 * A dialog with four text fields laid out by AddRow. SqlConnectionString reads their current text
 * into a new builder on every access. Nothing here checks or tests the connection.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ImportSchildNRW
{
    /// <summary>
    /// Asks for the SQL Server that holds the SchILD-NRW database: server, user, password and
    /// database name, given back as SqlConnectionString.
    /// </summary>
    internal class frmSqlServerConfigDialog : XtraForm
    {
        public frmSqlServerConfigDialog()
        {
            InitializeComponent();
        }

        public SqlConnectionStringBuilder SqlConnectionString
        {
            get
            {
                // With no integrated security set, the builder uses SQL Server authentication with
                // the given user and password. It is not cached, so later edits show up in the
                // next read.
                return new SqlConnectionStringBuilder
                {
                    DataSource = txtServer.Text,
                    UserID = txtUser.Text,
                    Password = txtPassword.Text,
                    InitialCatalog = txtDatabase.Text
                };
            }
        }

        private TextEdit txtServer;
        private TextEdit txtUser;
        private TextEdit txtPassword;
        private TextEdit txtDatabase;
        private SimpleButton cmdOk;
        private SimpleButton cmdCancel;

        private void InitializeComponent()
        {
            this.txtServer = new TextEdit();
            this.txtUser = new TextEdit();
            this.txtPassword = new TextEdit();
            this.txtDatabase = new TextEdit();
            this.cmdOk = new SimpleButton();
            this.cmdCancel = new SimpleButton();
            this.SuspendLayout();
            AddRow("Server:", this.txtServer, 0);
            AddRow("Benutzer:", this.txtUser, 1);
            AddRow("Kennwort:", this.txtPassword, 2);
            AddRow("Datenbank:", this.txtDatabase, 3);
            this.txtPassword.Properties.PasswordChar = '*';
            // 
            // cmdOk
            // 
            this.cmdOk.DialogResult = DialogResult.OK;
            this.cmdOk.Location = new System.Drawing.Point(116, 120);
            this.cmdOk.Name = "cmdOk";
            this.cmdOk.Size = new System.Drawing.Size(75, 23);
            this.cmdOk.Text = "&OK";
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(197, 120);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 23);
            this.cmdCancel.Text = "&Abbrechen";
            // 
            // frmSqlServerConfigDialog
            // 
            this.AcceptButton = this.cmdOk;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(284, 155);
            this.Controls.Add(this.cmdOk);
            this.Controls.Add(this.cmdCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSqlServerConfigDialog";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "SchildNRW auf SQL Server";
            this.ResumeLayout(false);
        }

        private void AddRow(string caption, TextEdit edit, int row)
        {
            // Rows are 26 pixels apart, and the caption sits 3 pixels lower than its edit. For
            // example, row 2 puts the label at y 67 and the edit at y 64.
            LabelControl label = new LabelControl { Text = caption, Location = new System.Drawing.Point(12, 15 + row * 26) };
            edit.Location = new System.Drawing.Point(90, 12 + row * 26);
            edit.Size = new System.Drawing.Size(182, 20);
            this.Controls.Add(label);
            this.Controls.Add(edit);
        }
    }
}
