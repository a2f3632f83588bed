/*
 * Shows a wizard for choosing a database provider and editing its connection string in a property
 * grid, then saves both to Manager.Settings on Finish. The provider radio buttons swap the
 * connection-string builder that the grid edits. Any edit sets DataChanged and clears ValidData,
 * and the ValidData state controls whether the grid page allows Next. The Help button on the grid
 * page serves as a connection test that runs on a worker thread and sets ValidData again on
 * success.
 */
using System;
using System.ComponentModel;
using System.Data.Common;
using System.Data.SqlClient;
using System.Windows.Forms;
using VeldaLin.BaseLib;
using VeldaLin.BaseLib.Singleton;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.BaseLib.Controls.Dialogs;
using VeldaLin.Database;
using VeldaLin.Data.XPO;
using System.Threading;
using DevExpress.Xpo.DB;
using MySql.Data.MySqlClient;
using DevExpress.XtraWizard;
using DevExpress.XtraVerticalGrid.Events;

namespace VeldaLin.Database.Settings
{
    internal partial class frmDatabaseWizard : VeldaLinBaseForm
    {

        private DbConnectionStringBuilder ConnectionStringBuilder { get; set; }
        private int InitialSelectionIndex { get; set; }

        public frmDatabaseWizard()
        {
            InitializeComponent();

            // The Checked assignment comes before the builder assignment on purpose: the change
            // raises providerCheckBoxChanged, which stores an empty builder, and the next line
            // replaces it with one parsed from the saved connection string.
            switch (Manager.Settings.DatabaseProvider)
            {
                case "Provider.SQLServer":
                    rdMSSQL.Checked = true;
                    ConnectionStringBuilder = new SqlConnectionStringBuilder(Manager.Settings.UnencryptedConnectionString);
                    InitialSelectionIndex = 1;
                    break;
                case "Provider.MySQL":
                    rdMySQL.Checked = true;
                    ConnectionStringBuilder = new MySqlConnectionStringBuilder(Manager.Settings.UnencryptedConnectionString);
                    InitialSelectionIndex = 2;
                    break;
                case "Provider.Access":
                    rdAccessDatabase.Checked = true;
                    ConnectionStringBuilder = new System.Data.OleDb.OleDbConnectionStringBuilder(Manager.Settings.UnencryptedConnectionString);
                    InitialSelectionIndex = 0;
                    break;
                // An unknown or empty provider name (SQLite too) falls back to Access with an empty
                // builder. Access needs OLE DB: where the runtime has none (Mono), Access can't be
                // chosen and MySQL is the fallback.
                default:
                    if (OleDbAvailable())
                    {
                        rdAccessDatabase.Checked = true;
                        ConnectionStringBuilder = new System.Data.OleDb.OleDbConnectionStringBuilder();
                    }
                    else
                    {
                        // Setting rdMySQL.Checked lets providerCheckBoxChanged supply an empty
                        // MySQL builder, so ConnectionStringBuilder is not null when the grid
                        // binds to it below.
                        rdAccessDatabase.Enabled = false;
                        rdMySQL.Checked = true;
                    }
                    break;
            }
            propertyGridControl1.SelectedObject = ConnectionStringBuilder;
            // The handlers fired during setup marked the form as changed and invalid, so both
            // flags are reset to reflect the stored settings.
            ValidData = true;
            DataChanged = false;
        }

        /// <summary>
        /// Any exception other than NotImplementedException from the constructor is not caught here
        /// and propagates to the caller.
        /// </summary>
        private static bool OleDbAvailable()
        {
            try
            {
                new System.Data.OleDb.OleDbConnectionStringBuilder();
                return true;
            }
            catch (NotImplementedException)
            {
                return false;
            }
        }

        private void BuildConnectionStringProvider()
        {
            // The rows are cleared so that the grid rebuilds them from the new builder type's
            // properties instead of keeping rows from the previous provider.
            propertyGridControl1.BeginUpdate();
            propertyGridControl1.SelectedObject = null;
            propertyGridControl1.Rows.Clear();
            propertyGridControl1.SelectedObject = ConnectionStringBuilder;
            propertyGridControl1.EndUpdate();
        }

        /// <summary>
        /// Returns the same provider names that the constructor's switch recognises, so saved
        /// settings map back to the same radio button. Access is the result whenever neither MSSQL
        /// nor MySQL is checked.
        /// </summary>
        public string GetVeldaLinProviderName()
        {
            if (rdMSSQL.Checked)
            {
                return "Provider.SQLServer";
            }
            else if (rdMySQL.Checked)
            {
                return "Provider.MySQL";
            }
            // Default Database Provider Access OLEDB
            else
            {
                return "Provider.Access";
            }
        }

        private void mainWizard_FinishClick(object sender, CancelEventArgs e)
        {
            // DataChanged is cleared before Close, because otherwise
            // PreventClosingWithUnsavedChanges would raise SaveChangesBeforeClose, and that
            // handler cancels the close.
            DataChanged = false;
            DialogResult = DialogResult.OK;

            Manager.Settings.UnencryptedConnectionString = ConnectionStringBuilder.ToString();
            Manager.Settings.DatabaseProvider = GetVeldaLinProviderName();

            Manager.Settings.SyncLastUsedDatabases();
            Manager.Settings.Save();

            this.Close();
        }

        private void propertyGridControl1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            DataChanged = true;
            ValidData = false;
        }

        private void mainWizard_HelpClick(object sender, DevExpress.XtraWizard.WizardButtonClickEventArgs e)
        {

            // Old Connectiondata
            string oldConnectionString = Manager.Settings.UnencryptedConnectionString;
            string oldConnectionProvider = Manager.Settings.DatabaseProvider;

            // Commits any value still in an open grid editor to the builder, so the test runs
            // against what the user typed.
            propertyGridControl1.CloseEditor();

            // The test runs on a separate thread so the dialog stays responsive. Both message
            // boxes are marshalled back through SafeInvokeContext.
            Thread ta = new Thread(new ThreadStart(() =>
              {
                  bool newDatabaseOK = false;
                  string databaseErrorMessage = "";
                  using (new WorkingProgressHelper("Verbindungsprüfung...", this))
                  {

                      using (DatabaseConnector odc = new DatabaseConnector(GetVeldaLinProviderName(), ConnectionStringBuilder.ToString(), AutoCreateOption.SchemaOnly))
                      {
                          newDatabaseOK = odc.ValidDatabase;
                          if (newDatabaseOK == false)
                          {
                              databaseErrorMessage = odc.ErrorMessage;
                              // On failure, a connector is created and disposed for the previously
                              // saved provider and connection string, which are read before the
                              // thread starts.
                              using (DatabaseConnector odcOld = new DatabaseConnector(oldConnectionProvider, oldConnectionString, AutoCreateOption.SchemaOnly))
                              {
                              }
                          }
                      }
                  }

                  if (newDatabaseOK == false)
                  {
                      SafeInvokeContext.ExecuteThreadSafe(new MethodInvoker(() =>
                      {
                          VeldaLinMessageBox.Show(this, "Die von Ihnen gewählte Datenbank konnte nicht geöffnet oder erstellt werden. Es wurde ein Eintrag im VeldaLin-Protokoll erstellt. Bitte wenden Sie sich an den Support, sollte das Problem weiterhin bestehen. Die Fehlermeldung lautet:\n\n" + databaseErrorMessage,"Datenbank konnte nicht geöffnet oder erstellt werden",
                              MessageBoxButtons.OK, MessageBoxIcon.Error);
                      }));
                  }
                  else
                  {
                      // ValidData is set from the worker thread, which is why
                      // frmDatabaseWizard_ValidDataStateChanged marshals its UI update.
                      ValidData = true;
                      SafeInvokeContext.ExecuteThreadSafe(new MethodInvoker(() =>
                      {
                          VeldaLinMessageBox.Show(this, "Die Datenbankverbindung wurde erfolgreich hergestellt!", "Information",
                              MessageBoxButtons.OK, MessageBoxIcon.Information);
                      }));
                  }
              }));
            ta.Start();
        }

        private void mainWizard_SelectedPageChanging(object sender, WizardPageChangingEventArgs e)
        {
            // The Help button is visible only on the property grid page, because the connection
            // test needs a builder that the user has edited.
            mainWizard.HelpVisible = (e.Page == wizardPagePropertyGrid);
        }

        private void providerCheckBoxChanged(object sender, EventArgs e)
        {

            // All three buttons share RadioGroupIndex 0, so switching from MSSQL to MySQL raises
            // this handler twice. For the button being unchecked it returns early, and for the one
            // being checked it installs a new empty builder. The final else branch handles
            // rdAccessDatabase.
            if (sender == rdMSSQL)
            {
                if (rdMSSQL.Checked) ConnectionStringBuilder = new SqlConnectionStringBuilder();
                else return;
            } else if (sender == rdMySQL)
            {
                if (rdMySQL.Checked) ConnectionStringBuilder = new MySqlConnectionStringBuilder();
                else return;
            } else
            {
                if (rdAccessDatabase.Checked) ConnectionStringBuilder = new System.Data.OleDb.OleDbConnectionStringBuilder();
                else return;
            }

            DataChanged = true;
            ValidData = false;

            BuildConnectionStringProvider();
        }

        /// <summary>
        /// When the form is closed with unsaved changes, the wizard returns to the grid page and
        /// cancels the close.
        /// </summary>
        private void frmDatabaseWizard_SaveChangesBeforeClose(object sender, SaveChangesArgs args)
        {
            mainWizard.SelectedPage = wizardPagePropertyGrid;
            args.CancelClose = true;
        }

        private void propertyGridControl1_RowChanged(object sender, RowChangedEventArgs e)
        {
            ValidData = false;
            DataChanged = true;
        }

        private void frmDatabaseWizard_ValidDataStateChanged(object sender, ValidDataChangedEventArgs args)
        {
            // The grid page allows Next only while ValidData is true, so after any edit the user
            // must pass the connection test before going on to the completion page.
            SafeInvokeContext.ExecuteThreadSafe(new MethodInvoker(() => { wizardPagePropertyGrid.AllowNext = args.NewState; }));
        }

        /// <summary>
        /// Every key press in the grid counts as an edit, even one that leaves the value unchanged.
        /// </summary>
        private void propertyGridControl1_KeyDown(object sender, KeyEventArgs e)
        {
            ValidData = false;
            DataChanged = true;
        }
    }
}
