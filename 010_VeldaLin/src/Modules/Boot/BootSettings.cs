using System.Text;
using System.IO;
using System.Windows.Forms;
using VeldaLin.BaseLib;
using VeldaLin.Configuration;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.BaseLib.Controls.Dialogs;

namespace VeldaLin.Modules.Boot
{
    /// <summary>
    /// Reads start-up paths from BootSettings.ini in the program folder.
    /// </summary>
    static class BootSettings
    {
        /// <summary>
        /// Statusabfrage, ob das Startmodul eingerichtet ist oder nicht
        /// </summary>
        public static bool BootSettingsInstalled
        {
            get
            {
                // The file is checked on every access, so creating or removing it takes effect
                // without a restart.
                return File.Exists(Path.Combine(Application.StartupPath, "BootSettings.ini"));
            }
        }

        /// <summary>
        /// Gibt den Pfad des Arbeitsverzeichnisses zurück
        /// </summary>
        public static string HomeDirectory
        {
            get
            {
                return Read("HomeDirectory", "VeldaLin");
            }
        }

        /// <summary>
        /// Gibt den Dateinamen der globalen Konfigurationsdatei zurück
        /// </summary>
        public static string ConfigurationFile
        {
            get
            {
                return Read("ConfigurationFile", "VeldaLin");
            }
        }

        /// <summary>
        /// Liest einen Wert aus der angegebenen BootSettings.ini aus
        /// </summary>
        /// <param name="Key">Schlüssel des Wertes</param>
        /// <param name="Section">Abschnitt des Wertes</param>
        /// <returns></returns>
        public static string Read(string Key, string Section)
        {
            if (BootSettingsInstalled)
            {
                // Values longer than 254 characters are cut off, because the buffer of 255
                // includes the terminating null.
                StringBuilder returnString = new StringBuilder(255);
                NativeMethods.GetPrivateProfileString(Section, Key, "", returnString, 255, Path.Combine(Application.StartupPath, "BootSettings.ini"));

                return returnString.ToString();
            }
            else
            {
                // When the INI file is missing, every key reads as "", the same as a key that does
                // not exist.
                return "";
            }
        }
    }
}
