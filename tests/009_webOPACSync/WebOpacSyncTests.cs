/*
 * Covers the webOPAC sync window. The first test fills a SQLite database with two media and one
 * archived book. It points the saved webOPAC settings at a local WebOpacServer, presses the
 * window's convert handler and waits for the end message; the server must then hold only the two
 * titles that are not archived. The second test runs the program's Main, types an address and key,
 * presses Abbrechen, and checks that the window closed and the values were saved. Message boxes
 * and typing are handled by timers, which tick inside the modal loops.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using VeldaLin.BaseLib.Singleton;
using VeldaLin.Data.XPO;
using Xunit;

namespace VeldaLin.Tests.WebOpacSync
{
    public class WebOpacSyncTests
    {
        /// <summary>
        /// J30: the sync window, with the program's webOPAC address pointed at the local stand-in
        /// server (stubs/WebOpacServer), sends the library's media when its start button is clicked.
        /// </summary>
        [Fact]
        public void SyncSendsTheLibrarysMediaToTheWebOpac()
        {
            if (Environment.GetEnvironmentVariable("TEMP") == null) Environment.SetEnvironmentVariable("TEMP", Path.GetTempPath());
            string file = Path.Combine(Path.GetTempPath(), "webopac-sync-" + Guid.NewGuid().ToString("N") + ".veldalin");
            // The connector creates the new file and its tables; the Session below works on
            // XpoDefault.DataLayer.
            using (var connector = new DatabaseConnector("Provider.SQLite", new System.Data.SQLite.SQLiteConnectionStringBuilder { DataSource = file }.ToString(), AutoCreateOption.DatabaseAndSchema))
                Assert.True(connector.ValidDatabase, connector.ErrorMessage);
            using (var session = new Session(XpoDefault.DataLayer))
            {
                new dboBook(session) { Titel = "Momo" }.Save();
                new dboBook(session) { Titel = "Krabat" }.Save();
                // An archived book is expected to stay off the server.
                new dboBook(session) { Titel = "Alt", Archiviert = true }.Save();
            }

            using (var server = new WebOpacServer.WebOpacServer("schluessel"))
            {
                server.Start();
                var config = new VeldaLin.Configuration.Configuration();
                config.Load(false);
                config.webOpacSyncUrl = server.Url;
                config.webOpacSyncKey = "schluessel";
                config.webOpacSyncImages = false;
                config.Save();

                // Without a webOPAC licence the window says so before the sync, and it reports the
                // end of the sync in a message box.
                bool finished = false;
                // Closes every message box and notes whether any had the title Abgeschlossen; a
                // licence notice is closed in the same way.
                var answer = new Timer { Interval = 100 };
                answer.Tick += (s, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        finished |= box.Text == "Abgeschlossen";
                        box.Close();
                    }
                };
                using (var form = new webOPACSync.frmSyncWebOPAC(false))
                {
                    form.Show();
                    answer.Start();
                    typeof(webOPACSync.frmSyncWebOPAC).GetMethod("cmdConvert_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
                    // Polls up to 600 times with a 50 ms sleep, at least 30 seconds, until the end
                    // message has been seen.
                    for (int i = 0; i < 600 && !finished; i++)
                    {
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(50);
                    }
                    answer.Stop();
                }
                Assert.True(finished);
                // Only the two titles that are not archived reach the server's Book table; they
                // are sorted because the order of arrival is not fixed.
                Assert.Equal(new[] { "Krabat", "Momo" }, server.Tables["Book"].Select(b => b["Titel"]).OrderBy(t => t));
            }
        }

        /// <summary>
        /// The sync window, started as the program starts it, closes on Abbrechen and keeps the
        /// address and key typed into it.
        /// </summary>
        [Fact]
        public void CancelClosesTheWindowAndKeepsTheAddressAndKey()
        {
            if (Environment.GetEnvironmentVariable("TEMP") == null) Environment.SetEnvironmentVariable("TEMP", Path.GetTempPath());
            string file = Path.Combine(Path.GetTempPath(), "webopac-cancel-" + Guid.NewGuid().ToString("N") + ".veldalin");
            var config = new VeldaLin.Configuration.Configuration();
            config.Load(false);
            config.DatabaseProvider = "Provider.SQLite";
            config.UnencryptedConnectionString = new System.Data.SQLite.SQLiteConnectionStringBuilder { DataSource = file }.ToString();
            config.Save();
            using (var connector = new DatabaseConnector(config.DatabaseProvider, config.UnencryptedConnectionString, AutoCreateOption.DatabaseAndSchema))
                Assert.True(connector.ValidDatabase, connector.ErrorMessage);

            // Set by the timer if the window is still visible one tick after Abbrechen.
            bool stillOpen = false;
            using (var press = new Timer { Interval = 200 })
            {
                bool pressed = false;
                // On the first tick with a visible window, types the address and key and clicks
                // Abbrechen.
                press.Tick += (s, e) =>
                {
                    var form = Application.OpenForms.OfType<webOPACSync.frmSyncWebOPAC>().FirstOrDefault(f => f.Visible);
                    if (form == null) return;
                    // A window still open at the next tick is closed otherwise, so that the start returns.
                    if (stillOpen = pressed)
                    {
                        form.Close();
                        return;
                    }
                    Main.Mouse.Type(Field<Control>(form, "txtUrl"), "http://127.0.0.1:8091/connector/webopac.php");
                    Main.Mouse.Type(Field<Control>(form, "txtKey"), "abgebrochen");
                    Main.Mouse.Click(Field<Control>(form, "cmdCancel"));
                    pressed = true;
                };
                press.Start();
                // Main blocks until the window closes; the timer runs inside its message loop.
                typeof(webOPACSync.frmSyncWebOPAC).Assembly.GetType("webOPACSync.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            }
            // Abbrechen alone closed the window, so the timer never had to.
            Assert.False(stillOpen);
            // Reloading from disk shows that the typed address and key were saved on Abbrechen.
            config.Load(false);
            Assert.Equal("http://127.0.0.1:8091/connector/webopac.php", config.webOpacSyncUrl);
            Assert.Equal("abgebrochen", config.webOpacSyncKey);
        }

        /// <summary>
        /// Looks the field up on the runtime type of owner, so it works for any form passed in.
        /// </summary>
        static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }
    }
}
