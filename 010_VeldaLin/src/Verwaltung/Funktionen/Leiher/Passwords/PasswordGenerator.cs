/*
 * Builds a plain-text password for a dboLeiher using one of three PasswordGenerationMode rules:
 * the cleaned last name plus the ID, the cleaned last name plus the cleaned first name, or the
 * birth date as eight digits. The constructor stores the leiher and the mode. InClearPassword
 * reads both each time it is accessed, so changing either field later changes the result. It
 * builds on ClearName and ClearVorName, which remove spaces and lowercase with the current
 * culture.
 */
using System;
using System.Globalization;
using VeldaLin.Data.XPO;

namespace VeldaLin.Verwaltung.Funktionen.Leiher.Passwords {
    /// <summary>
    /// Passwort-Generator-Klasse.
    /// </summary>
    internal class PasswordGenerator {
        #region InternalFields

        /// <summary>
        /// Leiher-Feld.
        /// </summary>
        internal dboLeiher leiher = null;

        /// <summary>
        /// Mode-Feld.
        /// </summary>
        internal PasswordGenerationMode mode = PasswordGenerationMode.LastNameId;

        #endregion InternalFields

        #region PublicConstructor

        /// <summary>
        /// Konstruktor.
        /// </summary>
        /// <param name="leiher">Der Leiher.</param>
        /// <param name="mode">Der Generierungsmodus.</param>
        public PasswordGenerator(dboLeiher leiher, PasswordGenerationMode mode) {
            this.leiher = leiher;
            this.mode = mode;
        }

        #endregion PublicConstructor

        #region PublicProperties

        /// <summary>
        /// Bereinigter Name.
        /// </summary>
        [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public string ClearName {
            get {
                // Without a leiher this returns an empty string, not null. Only plain spaces are
                // removed, so "van Berg" becomes "vanberg", while hyphens and other characters
                // stay.
                if (leiher != null)
                    return leiher.Name.Replace(" ", "").ToLower(CultureInfo.CurrentCulture);
                else
                    return string.Empty;
            }
        }

        /// <summary>
        /// Bereinigter Vorname.
        /// </summary>
        [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public string ClearVorName {
            get {
                if (leiher != null)
                    return leiher.Vorname.Replace(" ", "").ToLower(CultureInfo.CurrentCulture);
                else
                    return string.Empty;
            }
        }

        /// <summary>
        /// Passwort bereinigt.
        /// </summary>
        [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public string InClearPassword {
            get {
                switch (mode) {
                    case PasswordGenerationMode.LastNameId:
                        // Example: Name "Müller" with ID 42 gives "müller42".
                        return string.Format(CultureInfo.CurrentCulture, "{0}{1}", ClearName, leiher.ID);
                    case PasswordGenerationMode.NameVorname:
                        return string.Format(CultureInfo.CurrentCulture, "{0}{1}", ClearName, ClearVorName);
                    case PasswordGenerationMode.Geburtstag:
                        // An unset birth date (DateTime.MinValue) gives "00000000". Otherwise the
                        // result is day, month and four-digit year, so 3 March 1990 gives
                        // "03031990".
                        return leiher.Geburtsdatum == DateTime.MinValue ? "00000000" : leiher.Geburtsdatum.ToString("ddMMyyyy");
                    default:
                        // Any other mode value yields an empty password.
                        return "";
                }
            }
        }

        #endregion PublicProperties
    }
}
