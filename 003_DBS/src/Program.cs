/*
 * Entry point. It enables visual styles and sets the text-rendering default before any window
 * exists, then runs frmDBS as the main window.
 */
using System;
using System.Windows.Forms;

namespace DBS
{
    static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmDBS());
        }
    }
}
