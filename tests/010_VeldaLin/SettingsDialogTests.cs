using System;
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

        private static T Field<T>(object owner, string name) => (T)owner.GetType().GetField(name, Flags).GetValue(owner);

        private static VeldaLin.Configuration.Configuration Saved()
        {
            var loaded = new VeldaLin.Configuration.Configuration();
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
                tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "Bibliothek");
                Application.DoEvents();
                var page = Field<PanelControl>(form, "panel1").Controls[0];
                Field<TextEdit>(page, "txtBiblioName").Text = name;
                Field<SimpleButton>(form, button).PerformClick();
                Application.DoEvents();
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
            Manager.Settings = new VeldaLin.Configuration.Configuration { BiblioName = "Schulbibliothek", IsbnFallbackSuchmodus = VeldaLin.Configuration.SearchProviderFactoryType.Zdb };
            Assert.True(Manager.Settings.Save());
            var before = Saved();

            EditLibraryName("Schulbibliothek Nord", "cmdOK");
            var saved = Saved();
            Assert.Equal("Schulbibliothek Nord", saved.BiblioName);
            // Every page is written on OK; the search page was not touched and shows values it lists.
            Assert.Equal(before.IsbnFallbackSuchmodus, saved.IsbnFallbackSuchmodus);
            Assert.Equal(before.IsbnSuchmodus, saved.IsbnSuchmodus);

            EditLibraryName("Verworfen", "cmdCancel");
            Assert.Equal("Schulbibliothek Nord", Saved().BiblioName);
        }
    }
}
