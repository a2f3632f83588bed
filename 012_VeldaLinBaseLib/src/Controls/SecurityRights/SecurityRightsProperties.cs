/*
 * Holds the rights settings attached to one managed control and computes whether the active user
 * meets them. SecurityRightsManager reads UserRightsMatch and LicenseRequired when it sets each
 * control's state. Only entries with EnableRightsManagement true take part in a full handler
 * check.
 */
using System.ComponentModel;
using VeldaLin.Data.XPO;

namespace VeldaLin.BaseLib.Controls.SecurityRights
{
    public class SecurityRightsProperties
    {
        /// <summary>
        /// Required level within Category; it is compared with the user's level for that category
        /// and is satisfied when it is not greater.
        /// </summary>
        public SecurityUserRight Rights { get; set; }

        public SecurityRightsCategory Category { get; set; }

        /// <summary>
        /// Compared with SecurityRightsManager.LicenseType; a failure hides the control rather than
        /// disabling it.
        /// </summary>
        public licenseTypes LicenseRequired { get; set; }

        public bool EnableRightsManagement { get; set; }

        public bool TemporaryDisableEnableChangedEvents { get; set; }

        /// <summary>
        /// Recomputed from SecurityRightsManager.ActiveUser on every read, so it follows user
        /// changes without being reset. It uses the same rule as DoRightsMatch: a null user or an
        /// unhandled category gives false.
        /// </summary>
        public bool UserRightsMatch
        {
            get
            {
                if (SecurityRightsManager.ActiveUser == null)
                {
                    return false;
                }

                bool isValid = false;
                switch (Category)
                {
                    case SecurityRightsCategory.Ausleihe:
                        isValid = Rights <= SecurityRightsManager.ActiveUser.RechteAusleihe;
                        break;
                    case SecurityRightsCategory.Benutzerverwaltung:
                        isValid = Rights <= SecurityRightsManager.ActiveUser.RechteBenutzerverwaltung;
                        break;
                    case SecurityRightsCategory.Berichte:
                        isValid = Rights <= SecurityRightsManager.ActiveUser.RechteBerichte;
                        break;
                    case SecurityRightsCategory.Datenbanken:
                        isValid = Rights <= SecurityRightsManager.ActiveUser.RechteDatenbanken;
                        break;
                    case SecurityRightsCategory.Gebuehren:
                        isValid = Rights <= SecurityRightsManager.ActiveUser.RechteGebuehren;
                        break;
                    case SecurityRightsCategory.Konfiguration:
                        isValid = Rights <= SecurityRightsManager.ActiveUser.RechteKonfiguration;
                        break;
                    case SecurityRightsCategory.Leiherverwaltung:
                        isValid = Rights <= SecurityRightsManager.ActiveUser.RechteLeiherverwaltung;
                        break;
                    case SecurityRightsCategory.Medienverwaltung:
                        isValid = Rights <= SecurityRightsManager.ActiveUser.RechteMedienverwaltung;
                        break;
                    case SecurityRightsCategory.Vorgaenge:
                        isValid = Rights <= SecurityRightsManager.ActiveUser.RechteVorgaenge;
                        break;
                    default:
                        break;
                }

                return isValid;
            }
        }
    }
}
