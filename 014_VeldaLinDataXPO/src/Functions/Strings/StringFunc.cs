// #####################################################
// created: 2015-5-15
// #####################################################

using System;

namespace VeldaLin.Data.XPO.Functions.Strings {
    /// <summary>
    /// Gemeinsame Stringfunktionen für Hochlader
    /// </summary>
    public class StringFunc {
        /// <summary>
        /// Funktionsname geändert von: ReturnStringWithOutEmptys
        /// </summary>
        /// <param name="inputString"></param>
        /// <param name="returnString"></param>
        /// <returns></returns>
        public static string ReturnNoEmptyString(string inputString,string returnString) {
            return !string.IsNullOrEmpty(inputString) ? inputString : returnString;
        }

        /// <summary>
        /// Funktionsname geändert von: ReturnStringWithOutEmptys
        /// </summary>
        /// <param name="inputString"></param>
        /// <returns></returns>
        public static string ReturnNoEmptyString(string inputString) {
            return ReturnNoEmptyString(inputString, "");
        }

        /// <summary>
        /// Funktionsname geändert von: BoolToString
        /// </summary>
        /// <param name="Value">Input value</param>
        /// <param name="trueVal">True value string</param>
        /// <param name="falseVal">False value string</param>
        /// <returns>Input bool to expected string representation</returns>
        public static string BoolToStringRep(bool Value, string trueVal, string falseVal) {
            return Value ? trueVal : falseVal;
        }

        /// <summary>
        /// Funktionsname geändert von: GetxesFormattetOutputString
        /// </summary>
        /// <param name="Value"></param>
        /// <returns></returns>
        public static string BoolToXMinus(bool Value) {
            return BoolToStringRep(Value, "x","");
        }

        /// <summary>
        /// Funktionsname geändert von: GetStringAttribute
        /// </summary>
        /// <param name="o"></param>
        /// <returns></returns>
        public static string GetStringRepresentation(object o) {
            // Null is reported as "n.A." rather than an empty string, so missing values stay
            // visible in reports.
            if (o == null) return "n.A.";
            string res = "";
            if (o is DateTime) res = DateTimeObjectToString(o,"-");
            else if (o is bool) res = BoolToStringRep((bool)o, "Ja","Nein");
            else res = o.ToString();
            return res;
        }

        /// <summary>
        /// Funktionsname geändert von: GetDateWithShortDateString
        /// </summary>
        /// <param name="o"></param>
        /// <param name="minDateString"></param>
        /// <returns></returns>
        public static string DateTimeObjectToString(object o, string minDateString= "-") {
            DateTime d;
            // Anything whose text does not parse as a date, including null, yields "-" regardless
            // of minDateString.
            if(o == null || !DateTime.TryParse(o.ToString(),out d)) {
            return "-";
            }
            if (d == DateTime.MinValue) return minDateString;
            // This fixed date is rendered as the word "Dauerleihgabe" instead of a date.
            if (d == new DateTime(2222,2,2)) return "Dauerleihgabe";
            // Uses the current culture's short date pattern, so output depends on the machine's
            // regional settings.
            return d.ToShortDateString();
        }

        /// <summary>
        /// Template für Einschränkungen einbinden
        /// Funktionsname geändert von: GetStringForRestrictionsTemp
        /// </summary>
        /// <param name="inputString">Eingabestring</param>
        /// <param name="defaultString">Rückgabestring wenn Eingabestring null oder empty</param>
        /// <param name="maxLength">Maximale Länge des zurückzugebenden Strings</param>
        /// <returns>Stringklasse --> mit der Länge prüfen ob enthalten ist</returns>
        public static string StringWithMaxLengthText(string inputString, string defaultString, int maxLength) {
            string stringToReturn = defaultString;
            // Null or empty input returns defaultString untrimmed and unshortened.
            if(!string.IsNullOrEmpty(inputString)) {
                inputString = inputString.Trim();
                // Trimming happens before the length check, so "  abc  " with maxLength 2 gives
                // "ab"; a negative maxLength makes Substring throw.
                stringToReturn = inputString.Length <= maxLength ? inputString : inputString.Substring(0, maxLength);
            }
            return stringToReturn;
        }

        /// <summary>
        /// Zur Kürzung von Strings ohne den Wortinhalt zu zerstören
        /// </summary>
        /// <param name="minLength">Minimum Länge zur Kürzung</param>
        /// <param name="maxLength">Maximale Länge zur Kürzung</param>
        /// <param name="source">Zu bearbeitender String</param>
        /// <returns>Gekürzter String</returns>
        public static string EllipseString(int minLength, int maxLength, string source) {
            try {
                if(!string.IsNullOrEmpty(source)) {
                    if(source.Length < maxLength) {
                        return source.Trim();
                    }
                    int index = source.IndexOf(" ", StringComparison.Ordinal);
                    // Advances to the first space whose index lies within minLength..maxLength, or
                    // stops at -1 when none is left.
                    while(!(index >= minLength && index <= maxLength || index == -1)) {
                        index = source.IndexOf(" ", index + 1, StringComparison.Ordinal);
                    }
                    if(index >= minLength && index <= maxLength && index != -1 && index < source.Length) {
                        // Cuts at that space, e.g. "Der kleine Prinz" with min 3, max 12 gives
                        // "Der kleine...".
                        return source.Substring(0, index).Trim() + "...";
                    }
                    // No fitting space: hard cut at maxLength, even mid-word; a string exactly
                    // maxLength long still gets "...".
                    if(maxLength <= source.Length) {
                        return source.Substring(0, maxLength).Trim() + "...";
                    }
                    return source.Trim();
                }
                return string.Empty;
            }
            catch {
                return string.Empty;
            }
        }
    }
}
