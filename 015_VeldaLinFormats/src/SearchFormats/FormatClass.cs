using System;
using VeldaLin.Data.XPO.ISBN;

namespace VeldaLin.Formats.SearchFormats
{
    public static class FormatClass
    {
        /// <summary>
        /// Strips surrounding whitespace and the punctuation ':', ',', '/' and '.'. Example: "
        /// Berlin : " becomes "Berlin".
        /// </summary>
        public static string TrimStrings(string inputString)
        {
            return inputString.Trim().Trim(new char[] { ':', ',', '/', '.' }).Trim();
        }

        public static string DetectIsbn(string inputString)
        {
            // Input not classified as ISBN-13 is returned unchanged; only ISBN-13 input is split
            // on spaces to find the first valid word. Hyphens are removed for validation, but the
            // word is returned as written.
            if (ISBN.CheckISBNType(inputString) != IsbnCodeType.ISBN13)
                return inputString;

            //Eingabestring enthält verschiedene Wörter von denen vielleicht eines die ISBN ist
            var tmpParts = inputString.Split(' ');
            foreach (string part in tmpParts)
            {
                if (ISBN.Validate(part.Replace("-", "")))
                    return part;
            }

            //Die Eingabe enthält keine erkannte ISBN also einen leeren String zurückgeben
            return string.Empty;
        }
    }
}
