/*
 * Keeps a set of registered SecurityRightExtender handlers and, when the active user changes,
 * walks each handler's control collection to enable, make read-only or hide every managed control.
 * The outcome depends on that user's rights and on the global license level. ChangedUser stores
 * the new UserCache first and only then runs the checks, because
 * SecurityRightsProperties.UserRightsMatch reads ActiveUser. For each control, a rights match and
 * a license match are computed separately: a failed license hides the control, and a failed rights
 * match disables it or makes it read-only. The DoRightsMatch family answers the same rights
 * question for code that asks by category instead of by control.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraNavBar;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using VeldaLin.BaseLib.Controls.TextBox;
using VeldaLin.Data.XPO;

namespace VeldaLin.BaseLib.Controls.SecurityRights
{
    public static class SecurityRightsManager
    {
        /// <summary>
        /// Checked first in EnableControlState; when it is false, no control state is changed at
        /// all.
        /// </summary>
        static readonly bool SecurityRightsManagerActive = true;

        /// <summary>
        /// Global license level that LicenseMatching compares each control's LicenseRequired
        /// against; it starts as Trial until it is set.
        /// </summary>
        public static licenseTypes LicenseType { get; set; } = licenseTypes.Trial;

        /// <summary>
        /// The user whose rights every check reads; null makes every rights check return false, so
        /// every managed item whose license matches ends up disabled or read-only.
        /// </summary>
        public static UserCache ActiveUser { get; set; }

        /// <summary>
        /// Used as a set: each extender is its own key and value, so the same instance is stored
        /// only once however often it registers.
        /// </summary>
        static readonly Dictionary<SecurityRightExtender, SecurityRightExtender> RegisteredHandlers = new Dictionary<SecurityRightExtender, SecurityRightExtender>();

        /// <summary>
        /// Without the ContainsKey check, a second Add of the same instance would throw
        /// ArgumentException.
        /// </summary>
        public static void AddSecurityHandler(SecurityRightExtender handler)
        {
            if (!RegisteredHandlers.ContainsKey(handler))
            {
                RegisteredHandlers.Add(handler, handler);
            }
        }

        /// <summary>
        /// Removing an unknown extender does nothing; once removed, CheckRights and
        /// UpdateSingleControl ignore the extender.
        /// </summary>
        public static void RemoveSecurityHandler(SecurityRightExtender handler)
        {
            if (RegisteredHandlers.ContainsKey(handler))
            {
                RegisteredHandlers.Remove(handler);
            }
        }

        /// <summary>
        /// Assigns ActiveUser before CheckRights so that each control's UserRightsMatch sees the
        /// new user.
        /// </summary>
        public static void ChangedUser(UserCache activeUser)
        {
            ActiveUser = activeUser;

            CheckRights();
        }

        /// <summary>
        /// Enumerates the dictionary directly, so registering or removing an extender from inside a
        /// check would modify it during enumeration, which throws InvalidOperationException.
        /// </summary>
        static void CheckRights()
        {
            if (RegisteredHandlers != null && RegisteredHandlers.Count > 0)
            {
                // Here we have all known handlers
                // Now we need to enable / disable the Security Rights over the Managed handlers.
                foreach (var handler in RegisteredHandlers)
                {
                    CheckRightsForHandler(handler.Value);
                }
            }
        }

        /// <summary>
        /// Combines the two independent tests for one control: the per-control rights result, and
        /// whether the global license reaches the control's LicenseRequired.
        /// </summary>
        static void CheckRightsForControl(object control, SecurityRightsProperties rights, bool reinit = false)
        {
            EnableControlState(rights.UserRightsMatch, control, LicenseMatching(rights.LicenseRequired), reinit);
        }

        /// <summary>
        /// Compares the underlying enum values: a control is licensed when the global level is
        /// equal to or above its requirement, e.g. a requirement equal to LicenseType matches.
        /// </summary>
        static bool LicenseMatching(licenseTypes licenseType)
        {
            return LicenseType >= licenseType;
        }

        /// <summary>
        /// Calls ThrowUserChanged on the extender before touching its controls, then checks only
        /// entries whose EnableRightsManagement is true; reinit stays false here, so this pass can
        /// disable controls but never re-enables them.
        /// </summary>
        public static void CheckRightsForHandler(SecurityRightExtender handler)
        {
            handler.ThrowUserChanged();
            foreach (var properties in handler.ControlCollection.Where(right => right.Value.EnableRightsManagement))
            {
                CheckRightsForControl(properties.Key, properties.Value);
            }
        }

        /// <summary>
        /// Each branch follows the same rule. With a matching license, Enabled becomes isValid
        /// &amp;&amp; (Enabled || reinit), so rights can only switch an item off unless reinit is
        /// true; for example, Enabled false with isValid true and reinit false stays false. Without
        /// a matching license, the item is hidden instead and its Enabled state is left alone.
        /// </summary>
        static void EnableControlState(bool isValid, object control, bool doesLicenseMatch, bool reinit = false)
        {
            if (!SecurityRightsManagerActive)
            {
                return;
            }
            if (control is BarItem)
            {
                var item = control as BarItem;
                if (doesLicenseMatch)
                {
                    item.Enabled = isValid && (item.Enabled || reinit);
                }
                else
                {
                    item.Visibility = BarItemVisibility.Never;
                }
            }
            else if (control is NavBarItem)
            {
                var item = control as NavBarItem;
                if (doesLicenseMatch)
                {
                    item.Enabled = isValid && (item.Enabled || reinit);
                }
                else
                {
                    item.Visible = false;
                }

            }
            else if (control is AutoCheckTextBox)
            {
                // Tested before ButtonEdit because AutoCheckTextBox derives from it; editors are
                // made read-only rather than disabled, and ReadOnly = !isValid || ReadOnly only
                // ever turns read-only on.
                var item = control as AutoCheckTextBox;

                if (doesLicenseMatch)
                {
                    item.ReadOnly = !isValid || item.ReadOnly;
                }
                else
                {
                    item.Visible = false;
                }
                // Buttons, including the status glyph, are hidden on a license or rights failure;
                // because the result is ANDed with their current Visible, this code never shows
                // them again.
                foreach (var box in item.Properties.Buttons)
                    box.Visible = doesLicenseMatch && isValid && box.Visible;
            }
            else if (control is ButtonEdit)
            {
                var item = control as ButtonEdit;

                if (doesLicenseMatch)
                {
                    item.ReadOnly = !isValid || item.ReadOnly;
                }
                else
                {
                    item.Visible = false;
                }
                foreach (var box in item.Properties.Buttons)
                {
                    box.Visible = doesLicenseMatch && isValid && box.Visible;
                }
            }
            else if (control is TextEdit)
            {
                // Reached only by TextEdit types that are not ButtonEdit, so there are no buttons
                // to hide here.
                var item = control as TextEdit;

                if (doesLicenseMatch)
                {
                    item.ReadOnly = !isValid || item.ReadOnly;
                }
                else
                {
                    item.Visible = false;
                }
            }
            else if (control is BaseButton)
            {
                var item = control as BaseButton;

                if (doesLicenseMatch)
                {
                    item.Enabled = isValid && (item.Enabled || reinit);
                }
                else
                {
                    item.Visible = false;
                }
            }
            else if (control is XtraTabPage)
            {
                var item = control as XtraTabPage;
                if (doesLicenseMatch)
                {
                    item.Enabled = isValid && (item.Enabled || reinit);
                }
                else
                {
                    // PageVisible is set rather than Visible, which removes the tab from its tab
                    // control.
                    item.PageVisible = false;
                }
            }
            else if (control is Control)
            {
                // The generic Control branch comes after the editor, button and tab-page branches,
                // because those types are Controls too and would otherwise be disabled instead of
                // being made read-only or page-hidden.
                var item = control as Control;
                if (doesLicenseMatch)
                {
                    item.Enabled = isValid && (item.Enabled || reinit);
                }
                else
                {
                    item.Visible = false;
                }
            }
            else if (control is TileItem)
            {
                var item = control as TileItem;
                if (doesLicenseMatch)
                {
                    item.Enabled = isValid && (item.Enabled || reinit);
                }
                else
                {
                    item.Visible = false;
                }
            }
        }

        /// <summary>
        /// Shortcuts over DoRightsMatch, one per category; Datenbanken is only reachable through
        /// DoRightsMatch itself.
        /// </summary>
        public static bool HasRightsForMedien(SecurityUserRight right) => DoRightsMatch(SecurityRightsCategory.Medienverwaltung, right);

        public static bool HasRightsForLeiher(SecurityUserRight right) => DoRightsMatch(SecurityRightsCategory.Leiherverwaltung, right);

        public static bool HasRightsForVorgaenge(SecurityUserRight right) => DoRightsMatch(SecurityRightsCategory.Vorgaenge, right);

        public static bool HasRightsForGebuehren(SecurityUserRight right) => DoRightsMatch(SecurityRightsCategory.Gebuehren, right);

        public static bool HasRightsForBenutzer(SecurityUserRight right) => DoRightsMatch(SecurityRightsCategory.Benutzerverwaltung, right);

        public static bool HasRightsForAusleihe(SecurityUserRight right) => DoRightsMatch(SecurityRightsCategory.Ausleihe, right);

        public static bool HasRightsForBerichte(SecurityUserRight right) => DoRightsMatch(SecurityRightsCategory.Berichte, right);

        public static bool HasRightsForKonfiguration(SecurityUserRight right) => DoRightsMatch(SecurityRightsCategory.Konfiguration, right);

        /// <summary>
        /// A right is granted when the requested level is at or below the user's level for that
        /// category; e.g. asking for a level equal to the user's RechteBerichte in Berichte returns
        /// true. A null ActiveUser, or a category without a case, returns false.
        /// </summary>
        public static bool DoRightsMatch(SecurityRightsCategory securityRightsCategory, SecurityUserRight securityUserRight)
        {
            if (ActiveUser == null)
            {
                return false;
            }

            var isValid = false;
            switch (securityRightsCategory)
            {
                case SecurityRightsCategory.Ausleihe:
                    isValid = securityUserRight <= ActiveUser.RechteAusleihe;
                    break;
                case SecurityRightsCategory.Benutzerverwaltung:
                    isValid = securityUserRight <= ActiveUser.RechteBenutzerverwaltung;
                    break;
                case SecurityRightsCategory.Berichte:
                    isValid = securityUserRight <= ActiveUser.RechteBerichte;
                    break;
                case SecurityRightsCategory.Datenbanken:
                    isValid = securityUserRight <= ActiveUser.RechteDatenbanken;
                    break;
                case SecurityRightsCategory.Gebuehren:
                    isValid = securityUserRight <= ActiveUser.RechteGebuehren;
                    break;
                case SecurityRightsCategory.Konfiguration:
                    isValid = securityUserRight <= ActiveUser.RechteKonfiguration;
                    break;
                case SecurityRightsCategory.Leiherverwaltung:
                    isValid = securityUserRight <= ActiveUser.RechteLeiherverwaltung;
                    break;
                case SecurityRightsCategory.Medienverwaltung:
                    isValid = securityUserRight <= ActiveUser.RechteMedienverwaltung;
                    break;
                case SecurityRightsCategory.Vorgaenge:
                    isValid = securityUserRight <= ActiveUser.RechteVorgaenge;
                    break;
                default:
                    break;
            }

            return isValid;
        }

        /// <summary>
        /// Rechecks one control of a registered extender and does nothing if the extender or the
        /// control is not registered. Unlike CheckRightsForHandler, it ignores
        /// EnableRightsManagement, and passing reinit true lets a control that was disabled earlier
        /// be enabled again when rights allow.
        /// </summary>
        internal static void UpdateSingleControl(SecurityRightExtender securityRightHandler, object p, bool reinit = false)
        {
            if (RegisteredHandlers.ContainsKey(securityRightHandler) && RegisteredHandlers[securityRightHandler].ControlCollection.ContainsKey(p))
            {
                CheckRightsForControl(p, RegisteredHandlers[securityRightHandler].ControlCollection[p], reinit);
            }
        }
    }
}
