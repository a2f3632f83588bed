/*
 * Covers netBook's start and settings. One test runs the private database check with an empty
 * configuration and expects it to refuse. The other builds a SQLite database and opens the main
 * window. A timer then answers the password dialog twice, closes the refusal message between the
 * tries, ticks the print switch in the configuration form and confirms it. Finally the test checks
 * the signed-in user, the saved setting and the hidden print button.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Xpo.DB;
using VeldaLin.BaseLib.Singleton;
using VeldaLin.Data.XPO;
using Xunit;

namespace VeldaLin.Tests.NetBook
{
    public class NetBookTests
    {
        [Fact]
        public void DatabaseCheckRefusesAnEmptyConfiguration()
        {
            // Each test sets its own empty AppDataPath, so no settings from another run are
            // loaded.
            string path = Path.Combine(Path.GetTempPath(), "netbook-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(path);
            VeldaLin.Configuration.Configuration.AppDataPath = path;
            Manager.Settings = new VeldaLin.Configuration.Configuration();

            MethodInfo check = typeof(netBook.frmMain).Assembly.GetType("netBook.Program")
                .GetMethod("InitDatabaseConnection", BindingFlags.NonPublic | BindingFlags.Static);

            // With no provider set, InitDatabaseConnection returns false and leaves the provider
            // empty, without writing one in.
            Assert.False((bool)check.Invoke(null, null));
            Assert.True(string.IsNullOrEmpty(Manager.Settings.DatabaseProvider));
        }

        /// <summary>
        /// J28: the main window's settings button asks for a user with the configuration right; a
        /// refused user may try again in the same dialog, and the settings saved in the
        /// configuration form apply to the main window.
        /// </summary>
        [Fact]
        public void SettingsOpenForAUserWithTheConfigurationRightAfterARefusedOne()
        {
            if (Environment.GetEnvironmentVariable("TEMP") == null) Environment.SetEnvironmentVariable("TEMP", Path.GetTempPath());
            string path = Path.Combine(Path.GetTempPath(), "netbook-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(path);
            VeldaLin.Configuration.Configuration.AppDataPath = path;
            // The builder produces a correctly formatted SQLite connection string for the path.
            string cs = new System.Data.SQLite.SQLiteConnectionStringBuilder { DataSource = Path.Combine(path, "netbook.veldalin") }.ToString();
            using (var connector = new DatabaseConnector("Provider.SQLite", cs, AutoCreateOption.DatabaseAndSchema))
                Assert.True(connector.ValidDatabase, connector.ErrorMessage);
            Manager.Settings = new VeldaLin.Configuration.Configuration { DatabaseProvider = "Provider.SQLite", UnencryptedConnectionString = cs };
            Manager.Settings.Save();

            // step counts the sign-in tries and then the saved configuration, up to 3. refusals
            // counts the message boxes closed.
            int step = 0, refusals = 0;
            // Clicks are posted, as a click's message box blocks the timer until it is closed.
            var user = new Timer { Interval = 100 };
            user.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible);
                Form password = Application.OpenForms.OfType<netBook.frmPasswordDialog>().FirstOrDefault(f => f.Visible);
                Form settings = Application.OpenForms.OfType<netBook.frmConfiguration>().FirstOrDefault(f => f.Visible);
                // A message box is handled before anything else, as the posted click waits behind
                // it.
                if (box != null)
                {
                    refusals++;
                    box.Close();
                }
                else if (password != null && step < 2)
                {
                    // The administrator ("Verwalter") may only read the configuration.
                    password.Controls["txtUserName"].Text = ++step == 1 ? "Verwalter" : "system";
                    password.BeginInvoke((Action)((IButtonControl)password.AcceptButton).PerformClick);
                }
                else if (settings != null && step == 2)
                {
                    // step is raised before the click, so a later tick cannot change and confirm
                    // the form a second time.
                    step++;
                    ((CheckBox)settings.Controls.Find("chkDisablenetBookPrint", true).Single()).Checked = true;
                    settings.BeginInvoke((Action)((IButtonControl)settings.AcceptButton).PerformClick);
                }
            };
            using (var main = new netBook.frmMain())
            {
                main.Show();
                user.Start();
                ((Button)main.Controls.Find("cmdConfiguration", true).Single()).PerformClick();
                user.Stop();

                // Exactly one refusal: the Verwalter try.
                Assert.Equal(1, refusals);
                Assert.Equal(3, step);
                Assert.Equal("system", Manager.CurrentUser.Benutzername);
                // A fresh Configuration loaded from disk shows the switch was saved, not only
                // changed in memory.
                var saved = new VeldaLin.Configuration.Configuration();
                saved.Load(false);
                Assert.True(saved.netBookDisablePrint);
                // The main window has applied the new setting by hiding its print button.
                Assert.False(main.Controls.Find("cmdPrint", true).Single().Visible);
            }
        }
    }
}
