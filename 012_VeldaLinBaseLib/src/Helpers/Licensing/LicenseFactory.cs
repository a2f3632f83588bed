using VeldaLin.BaseLib.Controls.SecurityRights;
using VeldaLin.BaseLib.Singleton;

namespace VeldaLin.BaseLib.Helpers.Licensing
{
    /// <summary>
    /// The licence of this installation as the program reads it.
    /// </summary>
    public class License
    {
        public licenseTypes LicenseType { get; set; }

        public LicenseStateEnum LicenseState { get; set; }

        /// <summary>
        /// The licence has to be confirmed online again.
        /// </summary>
        public bool RevalidationHint { get; set; }

        /// <summary>
        /// The support period of the licence runs out.
        /// </summary>
        public bool SupportValidityHint { get; set; }

        /// <summary>
        /// The program may start: licensed, or run as trial (Settings.TrialLicenseMode).
        /// </summary>
        public bool VeldaLinStartAllowed { get; set; }
    }

    public static class LicenseFactory
    {
        /// <summary>
        /// Read anew from the settings on every access. A licence key is checked by the vendor's
        /// key check, which this installation does not hold, so every installation runs as trial.
        /// </summary>
        public static License BaseLicense
        {
            get
            {
                LicenseKeyFormatEnum keyFormat = LicensingHelper.CheckLicenseKey(Manager.Settings.LicenseKey);
                bool licensed = keyFormat == LicenseKeyFormatEnum.Valid;
                return new License
                {
                    LicenseState = licensed ? LicenseStateEnum.Licensed : LicenseStateEnum.Unlicensed,
                    LicenseType = licensed ? SecurityRightsManager.LicenseType : licenseTypes.Trial,
                    VeldaLinStartAllowed = licensed || Manager.Settings.TrialLicenseMode == Configuration.TrialLicenseMode.Full
                };
            }
        }
    }
}
