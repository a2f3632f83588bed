using System;
using System.Windows.Forms;

namespace LDAPImport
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
            // LdapImportDialog is the main form; the program ends when it closes.
            Application.Run(new LdapImportDialog());
        }
    }
}
