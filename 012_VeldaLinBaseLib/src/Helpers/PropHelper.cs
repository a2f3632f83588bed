/*
 * Reads the base license to decide whether the program may start and whether AutoLoginADEnabled
 * holds; AutoLoginADEnabled is false only for Lite. ShowLicenseHintDialog returns true at once for
 * a Licensed state with no revalidation or support hint. In any other case it shows the nag
 * screen, reads LicenseFactory.BaseLicense again and returns its VeldaLinStartAllowed flag.
 */
using System.Windows.Forms;
using VeldaLin.BaseLib.Controls;
using VeldaLin.BaseLib.Helpers.Licensing;

namespace VeldaLin.BaseLib.Helpers {
    public class EditionProperties {
        public static bool AutoLoginADEnabled {
            get {
                return LicenseFactory.BaseLicense.LicenseType != Controls.SecurityRights.licenseTypes.Lite;
            }
        }
        
    }

    public class PropHelper {
        public static bool Initialization(Form parentForm = null) {
            bool licensingOK = ShowLicenseHintDialog(parentForm);
            
            return licensingOK;

        }

        internal static bool ShowLicenseHintDialog(Form parentForm = null) {
            var license = LicenseFactory.BaseLicense;
            if (license.LicenseState == LicenseStateEnum.Licensed && !license.RevalidationHint && !license.SupportValidityHint)
                return true;
            LicensingHelper.ShowNagScreen(parentForm);
            license = LicenseFactory.BaseLicense;
            return license.VeldaLinStartAllowed;
        }
    }
}
