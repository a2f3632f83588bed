/*
 * These tests drive frmSettings through its own controls on a fresh SQLite database, with a
 * settings folder set through the static AppDataPath. Each test saves starting settings, opens a
 * page by selecting its tree node, and changes a private editor. It then presses OK or Cancel and
 * compares what Saved loads back from disk. Field reads private members by name, and Saved loads a
 * separate Configuration from the folder, much as a restart would.
 */
using System;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Xpo.DB;
using DevExpress.XtraEditors;
using VeldaLin.BaseLib.Singleton;
using VeldaLin.Data.XPO;
using VeldaLin.Settings;
using Xunit;

namespace VeldaLin.Tests.Main
{
    /// <summary>
    /// The settings dialog driven through its own controls: the page tree, a page's editor, OK and
    /// Cancel, on a new SQLite database and a settings folder of its own.
    /// </summary>
    public class SettingsDialogTests
    {
        private const BindingFlags Flags = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// A wrong name makes GetField return null, so GetValue throws NullReferenceException; a
        /// wrong type throws InvalidCastException.
        /// </summary>
        private static T Field<T>(object owner, string name) => (T)owner.GetType().GetField(name, Flags).GetValue(owner);

        private static VeldaLin.Configuration.Configuration Saved()
        {
            var loaded = new VeldaLin.Configuration.Configuration();
            // Load must succeed; the object returned is independent of Manager.Settings.
            Assert.True(loaded.Load(true));
            return loaded;
        }

        /// <summary>Opens the dialog, types the library's name on its page and ends with the given button.</summary>
        private static void EditLibraryName(string name, string button)
        {
            using (var form = new frmSettings())
            {
                form.Show();
                var tree = Field<TreeView>(form, "treeView1");
                // Bibliothek is a child of the first root node.
                tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "Bibliothek");
                Application.DoEvents();
                // The page for the selected node is read as the first control in panel1, after
                // DoEvents has let it be shown.
                var page = Field<PanelControl>(form, "panel1").Controls[0];
                Field<TextEdit>(page, "txtBiblioName").Text = name;
                Field<SimpleButton>(form, button).PerformClick();
                Application.DoEvents();
                // Either closing or hiding counts as the dialog having ended.
                Assert.True(form.IsDisposed || !form.Visible);
            }
        }

        [Fact]
        public void OkSavesThePageAndUntouchedValuesCancelSavesNothing()
        {
            if (Environment.GetEnvironmentVariable("TEMP") == null) Environment.SetEnvironmentVariable("TEMP", Path.GetTempPath());
            string file = Path.Combine(Path.GetTempPath(), "settings-dialog-" + Guid.NewGuid().ToString("N") + ".veldalin");
            using (var connector = new DatabaseConnector("Provider.SQLite", new System.Data.SQLite.SQLiteConnectionStringBuilder { DataSource = file }.ToString(), AutoCreateOption.DatabaseAndSchema))
                Assert.True(connector.ValidDatabase, connector.ErrorMessage);
            VeldaLin.Configuration.Configuration.AppDataPath = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "settings-dialog-" + Guid.NewGuid().ToString("N"))).FullName;
            // A non-default IsbnFallbackSuchmodus lets the assertions after OK show whether the
            // untouched search page writes back the same value.
            Manager.Settings = new VeldaLin.Configuration.Configuration { BiblioName = "Schulbibliothek", IsbnFallbackSuchmodus = VeldaLin.Configuration.SearchProviderFactoryType.Zdb };
            Assert.True(Manager.Settings.Save());
            // The values as written to disk before the dialog opens, used as the baseline for the
            // untouched page.
            var before = Saved();

            EditLibraryName("Schulbibliothek Nord", "cmdOK");
            var saved = Saved();
            Assert.Equal("Schulbibliothek Nord", saved.BiblioName);
            // Every page is written on OK; the search page was not touched and shows values it lists.
            Assert.Equal(before.IsbnFallbackSuchmodus, saved.IsbnFallbackSuchmodus);
            Assert.Equal(before.IsbnSuchmodus, saved.IsbnSuchmodus);

            // After Cancel the name saved by OK must still be on disk.
            EditLibraryName("Verworfen", "cmdCancel");
            Assert.Equal("Schulbibliothek Nord", Saved().BiblioName);
        }

        /// <summary>
        /// The four lists match, in order, the four saved printer properties asserted after OK:
        /// Berichte, EtikettenLeiher, Etiketten and Quittungen.
        /// </summary>
        private static readonly string[] PrinterLists = { "lookUpPrinterDinA4", "lookUpPrinterLeiherEtiketten", "lookUpPrinterMedienEtiketten", "lookUpPrinterQuittungen" };

        /// <summary>Opens the dialog on the page Vorlagen & Berichte → Drucker & Vorlagen.</summary>
        private static Control OpenPrinterPage(frmSettings form)
        {
            form.Show();
            var tree = Field<TreeView>(form, "treeView1");
            // The group is a root node and the printer page is its child.
            var group = tree.Nodes.Cast<TreeNode>().Single(n => n.Text == "Vorlagen & Berichte");
            tree.SelectedNode = group.Nodes.Cast<TreeNode>().Single(n => n.Text == "Drucker & Vorlagen");
            Application.DoEvents();
            return Field<PanelControl>(form, "panel1").Controls[0];
        }

        [Fact]
        public void APrinterPickedFromEachPrinterListIsSavedAndShownAgain()
        {
            // CUPS's PDF printer (.ci/servers adds it).
            Assert.Contains("PDF", PrinterSettings.InstalledPrinters.Cast<string>());
            if (Environment.GetEnvironmentVariable("TEMP") == null) Environment.SetEnvironmentVariable("TEMP", Path.GetTempPath());
            string file = Path.Combine(Path.GetTempPath(), "settings-printer-" + Guid.NewGuid().ToString("N") + ".veldalin");
            using (var connector = new DatabaseConnector("Provider.SQLite", new System.Data.SQLite.SQLiteConnectionStringBuilder { DataSource = file }.ToString(), AutoCreateOption.DatabaseAndSchema))
                Assert.True(connector.ValidDatabase, connector.ErrorMessage);
            VeldaLin.Configuration.Configuration.AppDataPath = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "settings-printer-" + Guid.NewGuid().ToString("N"))).FullName;
            Manager.Settings = new VeldaLin.Configuration.Configuration { BiblioName = "Schulbibliothek" };
            Assert.True(Manager.Settings.Save());

            using (var form = new frmSettings())
            {
                var page = OpenPrinterPage(form);
                foreach (var name in PrinterLists)
                {
                    // The drop-down lists the installed printers by name; Enter picks the one selected.
                    var edit = Field<LookUpEdit>(page, name);
                    edit.ShowPopup();
                    // The popup hosts a ListBox. IndexOf returns -1 when PDF is not listed, and
                    // the assertion message then names every entry that is there.
                    var list = (ListBox)((ToolStripControlHost)((ToolStripDropDown)edit.PopupWindow).Items[0]).Control;
                    list.SelectedIndex = list.Items.IndexOf("PDF");
                    Assert.True(list.SelectedIndex >= 0, name + " lists " + string.Join(", ", list.Items.Cast<object>().Select(i => "'" + i + "'")));
                    // OnKeyDown is protected, so Enter is delivered by reflection as a key press
                    // on the list itself.
                    typeof(Control).GetMethod("OnKeyDown", Flags).Invoke(list, new object[] { new KeyEventArgs(Keys.Enter) });
                    Application.DoEvents();
                    // Both the value and the shown text must become PDF before the next list is
                    // tried.
                    Assert.Equal("PDF", edit.EditValue);
                    Assert.Equal("PDF", edit.Text);
                }
                // OK writes all four choices, which the next lines read back from disk.
                Field<SimpleButton>(form, "cmdOK").PerformClick();
                Application.DoEvents();
            }
            var saved = Saved();
            Assert.Equal("PDF", saved.PrinterSettingsBerichte);
            Assert.Equal("PDF", saved.PrinterSettingsEtikettenLeiher);
            Assert.Equal("PDF", saved.PrinterSettingsEtiketten);
            Assert.Equal("PDF", saved.PrinterSettingsQuittungen);

            // As after a restart: the saved settings loaded, the page shows the printers chosen.
            Manager.Settings = saved;
            using (var form = new frmSettings())
            {
                var page = OpenPrinterPage(form);
                foreach (var name in PrinterLists)
                    Assert.Equal("PDF", Field<LookUpEdit>(page, name).Text);
                // Cancel closes this dialog without writing anything.
                Field<SimpleButton>(form, "cmdCancel").PerformClick();
                Application.DoEvents();
            }
        }
    }
}
