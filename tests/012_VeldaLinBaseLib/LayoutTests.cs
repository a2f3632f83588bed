using System.Drawing;
using System.IO;
using VeldaLin.BaseLib.Layout.Docking;
using VeldaLin.BaseLib.Layout.Forms;
using Xunit;

namespace VeldaLin.Tests.BaseLib
{
    public class LayoutTests
    {
        [Fact]
        public void SavedDialogLayoutIsKeptAtTheNextStart()
        {
            string assemblyName = LayoutCache.AssemblyName;
            // A random name keeps these layout files apart from real ones; the old name comes back
            // in finally.
            LayoutCache.AssemblyName = "LayoutTest-" + Path.GetRandomFileName();
            try
            {
                DockLayoutHelper.CheckFolder();
                var firstStart = new LayoutSettings();
                firstStart.CheckVersion();
                firstStart.Controls.Add(new SettingsContainer { ControlName = "BookEditDialog", ControlSize = new Size(640, 480) });
                firstStart.SaveSettings();

                var nextStart = new LayoutSettings();
                // The settings are loaded before CheckVersion on the second start.
                nextStart.LoadSettings();
                nextStart.CheckVersion();
                // ?. gives null when no entry is found, and the assert then fails.
                Assert.Equal(new Size(640, 480), nextStart.GetControlSettings("BookEditDialog")?.ControlSize);
            }
            finally
            {
                // Reset so a later test does not reuse this test's layout file.
                LayoutSettings.ResetCurrentLayoutFile();
                LayoutCache.AssemblyName = assemblyName;
            }
        }
    }
}
