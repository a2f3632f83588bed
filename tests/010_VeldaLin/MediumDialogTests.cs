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
        public MediumDialogTests()
        {
            if (Environment.GetEnvironmentVariable("TEMP") == null) Environment.SetEnvironmentVariable("TEMP", Path.GetTempPath());
            string file = Path.Combine(Path.GetTempPath(), "h16-" + Guid.NewGuid().ToString("N") + ".veldalin");
            using (var connector = new DatabaseConnector("Provider.SQLite", new System.Data.SQLite.SQLiteConnectionStringBuilder { DataSource = file }.ToString(), AutoCreateOption.DatabaseAndSchema))
                Assert.True(connector.ValidDatabase, connector.ErrorMessage);
            Manager.Settings = new VeldaLin.Configuration.Configuration();
            using (var session = new Session(XpoDefault.DataLayer))
                SecurityRightsManager.ChangedUser(new UserCache(new XPCollection<dboUser>(session).Single(u => u.Name == "system")));
        }

        public void Dispose() => SecurityRightsManager.ChangedUser(null);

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
            typeof(Control).GetMethod("OnLeave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { EventArgs.Empty });
        }

        private static EditControlGrunddaten NewMedium(BookEditDialog dialog)
        {
            dialog.Show();
            Application.DoEvents();
            var grunddaten = Field<EditControlGrunddaten>(dialog, "Grunddaten");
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
                var gear = signatur.Controls.Cast<Control>().Single(c => c.Tag == signatur.Properties.Buttons[1]);
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(gear, new object[] { EventArgs.Empty });
                Assert.Equal("END-DIE-0", signatur.Text);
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
            var form = new frmMehrfachleihe(leiherId);
            form.Show();
            Application.DoEvents();
            typeof(frmMehrfachleihe).GetMethod("SetValidBarcode", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { true });
            Application.DoEvents();
            form.Close();
            form.Dispose();
            Assert.True(form.IsDisposed);
        }
    }
}
