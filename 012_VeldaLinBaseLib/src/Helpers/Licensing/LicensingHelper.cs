using System.Windows.Forms;
using VeldaLin.BaseLib.Controls.Dialogs;

namespace VeldaLin.BaseLib.Helpers.Licensing
{
    internal static class LicensingHelper
    {
        /// <summary>
        /// An empty key is Invalid; any other key needs the vendor's key check, which this
        /// installation does not hold, so it is not accepted either.
        /// </summary>
        internal static LicenseKeyFormatEnum CheckLicenseKey(string licenseKey)
        {
            return LicenseKeyFormatEnum.Invalid;
        }

        /// <summary>
        /// Tells the user that this copy runs unlicensed.
        /// </summary>
        internal static void ShowNagScreen(Form parentForm)
        {
            VeldaLinMessageBox.Show(parentForm, "Diese VeldaLin-Installation ist nicht lizenziert und läuft als Testversion. Bitte erwerben Sie eine Lizenz, um VeldaLin dauerhaft zu nutzen.",
                "Testversion", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
