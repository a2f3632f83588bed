/*
 * Checks that layout settings saved in one run are read back in the next: a dialog size kept
 * through LayoutSettings, and the widths and order of list columns cached through LayoutCache.
 * Each test sets the static LayoutCache.AssemblyName to a random name for its run. Its finally
 * block resets the current layout file and puts the old name back, so later tests start from the
 * same state.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using VeldaLin.BaseLib.Layout.Docking;
using VeldaLin.BaseLib.Layout.Forms;
using Xunit;
using LayoutSettings = VeldaLin.BaseLib.Layout.Forms.LayoutSettings;

namespace VeldaLin.Tests.BaseLib
{
    public class LayoutTests
    {
        [Fact]
        public void SavedDialogLayoutIsKeptAtTheNextStart()
        {
            string assemblyName = LayoutCache.AssemblyName;
            // Path.GetRandomFileName gives a new name on each run.
            LayoutCache.AssemblyName = "LayoutTest-" + Path.GetRandomFileName();
            try
            {
                DockLayoutHelper.CheckFolder();
                var firstStart = new LayoutSettings();
                firstStart.CheckVersion();
                firstStart.Controls.Add(new SettingsContainer { ControlName = "BookEditDialog", ControlSize = new Size(640, 480) });
                firstStart.SaveSettings();

                // A second, fresh LayoutSettings stands for the next start, so it holds the size
                // only after LoadSettings has read it back.
                var nextStart = new LayoutSettings();
                nextStart.LoadSettings();
                nextStart.CheckVersion();
                Assert.Equal(new Size(640, 480), nextStart.GetControlSettings("BookEditDialog")?.ControlSize);
            }
            finally
            {
                LayoutSettings.ResetCurrentLayoutFile();
                LayoutCache.AssemblyName = assemblyName;
            }
        }

        /// <summary>A dialog with a three-column list whose layout is cached; returns the list.</summary>
        static ListView Dialog(out Form form)
        {
            form = new Form { Name = "frmListenTest" };
            var list = new ListView { Name = "lstEintraege", View = View.Details };
            list.Columns.Add("Name", 100);
            list.Columns.Add("Klasse", 100);
            list.Columns.Add("Barcode", 100);
            form.Controls.Add(list);
            var cache = new LayoutCache { Parent = form };
            // Registers the list with the cache, which is parented to the form, so its column
            // widths are restored.
            cache.SetRestoreColumnsWidth(list, true);
            return list;
        }

        [Fact]
        public void ListColumnsWidenedAndMovedAreKeptAtTheNextStart()
        {
            string assemblyName = LayoutCache.AssemblyName;
            LayoutCache.AssemblyName = "LayoutTest-" + Path.GetRandomFileName();
            try
            {
                DockLayoutHelper.CheckFolder();
                var list = Dialog(out Form form);
                form.Show();
                list.Columns[0].Width = 180;
                // Moving the third column to display index 0 shifts the others one place right:
                // the first column goes 0→1 and the second 1→2, which is where "180@1 100@2 100@0"
                // comes from.
                list.Columns[2].DisplayIndex = 0;
                form.Close();

                // The second dialog is rebuilt with widths of 100 and the original column order,
                // so the 180 and the moved column can only come from the layout kept by the cache.
                LayoutCache.Layout.Controls.Clear();
                list = Dialog(out form);
                form.Show();
                // Gives each column as width@displayIndex, in column order.
                string columns = string.Join(" ", list.Columns.Cast<ColumnHeader>().Select(c => c.Width + "@" + c.DisplayIndex));
                form.Close();
                Assert.Equal("180@1 100@2 100@0", columns);
            }
            finally
            {
                LayoutSettings.ResetCurrentLayoutFile();
                LayoutCache.AssemblyName = assemblyName;
            }
        }
    }
}
