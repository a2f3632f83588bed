/*
 * Drives the medium edit dialog and the batch-lending form through their real WinForms controls,
 * against a new SQLite database for each test instance. Private controls and handlers are reached
 * by reflection. The constructor creates the database, replaces the global settings and makes the
 * seeded "system" user current, and Dispose clears that user again. Each test types into controls
 * and fires their leave or click handlers, saves, then reads the stored records back through a new
 * XPO session. The online merge test also starts a local catalogue server and points the settings'
 * proxy at it.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using VeldaLin.BaseLib.Controls.SecurityRights;
using VeldaLin.BaseLib.Controls.TextBox;
using VeldaLin.BaseLib.Singleton;
using VeldaLin.Data.XPO;
using VeldaLin.Verwaltung.Historie.Ausleihe;
using VeldaLin.Verwaltung.Medien.Controls;
using VeldaLin.Verwaltung.Medien.Dialoge;
using Xunit;

namespace VeldaLin.Tests.Main
{
    /// <summary>
    /// The medium dialog with what a user types, and batch lending opened and closed, on a new
    /// SQLite database with its user "system" logged in.
    /// </summary>
    public class MediumDialogTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own database file named
        /// with a fresh GUID, and records saved by one test are not seen by another.
        /// </summary>
        public MediumDialogTests()
        {
            // Sets TEMP only when it is missing, using the folder Path.GetTempPath returns, so
            // code that reads the variable and code that calls the method agree.
            if (Environment.GetEnvironmentVariable("TEMP") == null) Environment.SetEnvironmentVariable("TEMP", Path.GetTempPath());
            string file = Path.Combine(Path.GetTempPath(), "medium-dialog-" + Guid.NewGuid().ToString("N") + ".veldalin");
            // The connector creates the database and its schema; the assertion message is the
            // connector's own error text when the file is not usable.
            using (var connector = new DatabaseConnector("Provider.SQLite", new System.Data.SQLite.SQLiteConnectionStringBuilder { DataSource = file }.ToString(), AutoCreateOption.DatabaseAndSchema))
                Assert.True(connector.ValidDatabase, connector.ErrorMessage);
            // New settings, so values an earlier test changed (shelf-mark mode, proxy) do not
            // carry over.
            Manager.Settings = new VeldaLin.Configuration.Configuration();
            // Single throws unless exactly one user named "system" exists, so a schema without
            // that user fails before any test body runs.
            using (var session = new Session(XpoDefault.DataLayer))
                SecurityRightsManager.ChangedUser(new UserCache(new XPCollection<dboUser>(session).Single(u => u.Name == "system")));
        }

        /// <summary>
        /// Clears the current user so the next test's constructor starts without one.
        /// </summary>
        public void Dispose() => SecurityRightsManager.ChangedUser(null);

        /// <summary>
        /// Walks from the runtime type up through its base types because GetField with Instance
        /// does not return private fields declared on a base class; if no type in the chain has the
        /// field, MissingFieldException names it, so a renamed control fails with a readable
        /// message.
        /// </summary>
        private static T Field<T>(object owner, string name)
        {
            for (var type = owner.GetType(); type != null; type = type.BaseType)
            {
                var field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (field != null) return (T)field.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        /// <summary>Types into a box and leaves it, as the user does with the mouse.</summary>
        private static void TypeAndLeave(Control box, string text)
        {
            box.Text = text;
            // Setting Text alone does not raise Leave; invoking the protected OnLeave runs the
            // box's leave handling, which author and publisher depend on.
            typeof(Control).GetMethod("OnLeave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Opens the dialog for a new medium and fills title and author, the part both medium tests
        /// share.
        /// </summary>
        private static EditControlGrunddaten NewMedium(BookEditDialog dialog)
        {
            dialog.Show();
            // DoEvents processes the messages Show posted before the controls are read.
            Application.DoEvents();
            var grunddaten = Field<EditControlGrunddaten>(dialog, "Grunddaten");
            // The title is set without leaving the box; only the author goes through TypeAndLeave.
            Field<MemoEdit>(grunddaten, "txtTitel").Text = "Die unendliche Geschichte";
            TypeAndLeave(Field<AutoCheckTextBox>(grunddaten, "txtAutor"), "Ende, Michael");
            return grunddaten;
        }

        [Fact]
        public void NewMediumKeepsTypedAuthorPublisherPriceAndIsbn()
        {
            using (var dialog = new BookEditDialog(true))
            {
                var grunddaten = NewMedium(dialog);
                TypeAndLeave(Field<AutoCheckTextBox>(grunddaten, "txtVerlag"), "Klett-Cotta");
                // Formats 12.5 with the current culture, so on a machine with a comma separator
                // the box gets "12,5" and the stored Preis still compares equal to 12.5.
                Field<TextEdit>(grunddaten, "txtPreis").Text = 12.5.ToString(CultureInfo.CurrentCulture);
                // The ISBN box shows ISBN-13 on a new medium.
                Field<AutoCheckTextBox>(grunddaten, "txtISBN").Text = "3-522-12800-1";
                Assert.True(dialog.SaveData());
            }

            using (var session = new Session(XpoDefault.DataLayer))
            {
                var book = new XPCollection<dboBook>(session).Single();
                Assert.Equal("Ende, Michael", book.Autor.Name);
                Assert.Equal("Klett-Cotta", book.Verlag.Name);
                Assert.Equal(12.5, book.Preis);
                Assert.Equal("3-522-12800-1", book.ISBN);
                // ISBN13 is derived from the ISBN-10: 978 plus 352212800 gives 978352212800, whose
                // weighted sum with 1,3,1,3… is 89, so the check digit is 10 − 9 = 1.
                Assert.Equal("9783522128001", book.ISBN13);
            }
        }

        [Fact]
        public void ShelfMarkGearUsesTheTypedAuthorAndTitle()
        {
            Manager.Settings.SignaturModus = 5;
            using (var dialog = new BookEditDialog(true))
            {
                var grunddaten = NewMedium(dialog);
                var signatur = Field<AutoCheckTextBox>(grunddaten, "txtSignatur");
                // The gear is the child control whose Tag is the box's second button (index 1);
                // Single fails if none or several match.
                var gear = signatur.Controls.Cast<Control>().Single(c => c.Tag == signatur.Properties.Buttons[1]);
                // Invoking the protected OnClick raises the gear's Click as a mouse click would.
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(gear, new object[] { EventArgs.Empty });
                Assert.Equal("END-DIE-0", signatur.Text);
            }
        }

        /// <summary>Lets the windows work until the condition holds (at most a minute).</summary>
        private static void WaitFor(Func<bool> condition)
        {
            // Polls every 50 ms, pumping messages so windows and their callbacks run on this
            // thread; stops when the condition holds or after 60 seconds, and the final assert
            // fails on a timeout.
            for (DateTime end = DateTime.Now.AddSeconds(60); !condition() && DateTime.Now < end; System.Threading.Thread.Sleep(50))
                Application.DoEvents();
            Assert.True(condition());
        }

        [Fact]
        public void OnlineMergeKeepsItsValuesWhenTheDialogSaves()
        {
            int id;
            using (var session = new Session(XpoDefault.DataLayer))
            {
                // Only title and ISBN-13 are stored, so the year and place asserted at the end can
                // come only from the merge.
                var book = new dboBook(session) { Titel = "Der kleine Leuchtturm", ISBN13 = "9783161484100" };
                book.Save();
                id = book.ID;
            }
            using (var server = new CatalogueServer.CatalogueServer())
            using (var dialog = new BookEditDialog(id))
            {
                server.Start();
                // These three settings send the dialog's web requests through the local server
                // started above.
                Manager.Settings.ProxyMode = VeldaLin.Configuration.eProxyMode.UserProxy;
                Manager.Settings.ProxyServer = "127.0.0.1";
                Manager.Settings.ProxyPort = server.Port;
                dialog.Show();
                // The dialog fills its boxes after it is shown; waiting for the title makes sure
                // the medium is loaded before the completion button is pressed.
                WaitFor(() => Field<MemoEdit>(Field<EditControlGrunddaten>(dialog, "Grunddaten"), "txtTitel").Text == "Der kleine Leuchtturm");
                Field<SimpleButton>(dialog, "btnKomplettierung").PerformClick();
                // Single fails unless the button opened exactly one merge window.
                var merge = Application.OpenForms.OfType<VeldaLin.Web.Suche.frmDiffMerge>().Single();
                // The button comes back after IsWorkInProgress is cleared (StopWorkingProgress
                // enables it through the window's message queue); a click before does nothing.
                WaitFor(() => Field<Control>(merge, "mainGrid").Controls.OfType<DataGridView>().Single().RowCount > 0 && !merge.IsWorkInProgress && Field<SimpleButton>(merge, "cmdSaveNext").Enabled);
                Field<SimpleButton>(merge, "cmdSaveNext").PerformClick();
                using (var session = new Session(XpoDefault.DataLayer))
                    WaitFor(() => { session.DropIdentityMap(); return session.GetObjectByKey<dboBook>(id).Erscheinungsjahr == "2019" && !merge.IsWorkInProgress; });
                merge.Close();
                Application.DoEvents();
                // Closing the merge window detaches the dialog from it.
                Assert.Null(typeof(VeldaLin.BaseLib.Controls.Forms.VeldaLinBaseForm).GetField("RecordSaved", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(merge));
                // Saving the dialog after the merge must not write its older values over the
                // merged year and place, which the asserts below check.
                Assert.True(dialog.SaveData());
                // Puts the proxy mode back; this line runs only if every assert above passed.
                Manager.Settings.ProxyMode = VeldaLin.Configuration.eProxyMode.NoProxy;
            }

            using (var session = new Session(XpoDefault.DataLayer))
            {
                var book = session.GetObjectByKey<dboBook>(id);
                Assert.Equal("2019", book.Erscheinungsjahr);
                Assert.Equal("Hamburg", book.Publikationsort);
            }
        }

        [Fact]
        public void BatchLendingClosesAfterShowingABarcodeState()
        {
            int leiherId;
            using (var session = new Session(XpoDefault.DataLayer))
            {
                var leiher = new dboLeiher(session) { Name = "Muster", Vorname = "Anna" };
                session.Save(leiher);
                leiherId = leiher.ID;
            }
            // Not in a using block, because the test closes and disposes the form itself and
            // checks the result.
            var form = new frmMehrfachleihe(leiherId);
            form.Show();
            Application.DoEvents();
            // Calls the private SetValidBarcode with true, as after a valid scan; DoEvents lets
            // the resulting UI updates run before the form closes.
            typeof(frmMehrfachleihe).GetMethod("SetValidBarcode", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { true });
            Application.DoEvents();
            form.Close();
            form.Dispose();
            // Reaching this line shows Close and Dispose ran without throwing after the barcode
            // state was shown.
            Assert.True(form.IsDisposed);
        }
    }
}
