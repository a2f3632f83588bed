using System;
using System.Linq;


namespace VeldaLin.BaseLib.ExtensionMethods
{
    public static class StringExtensions
    {
        private const char TREMA_UNICODE = '\u0308';

        /// <summary>
        /// Gibt den String zurück, sofern der Inhalt davon nicht leer ist. Ansonsten wird das mitgegebene Wort zurückgegeben.
        /// Beispiel: Falls issn leer, wird am Positionsknopf "ISSN-L unbekannt" angezeigt. Sonst einfach "ISSN-L" ohne Inhalt.
        /// </summary>
        /// <param name="str"></param>
        /// <param name="emptyWord"></param>
        /// <returns></returns>
        public static string ReturnNonEmpty(this string str, string emptyWord)
        {
            if (string.IsNullOrEmpty(str))
            {
                return emptyWord;
            }
            return str;
        }

        /// <summary>
        /// Gibt den String zurück, sofern der Inhalt davon nicht leer ist. Ansonsten wird das mitgegebene Wort zurückgegeben. Danach wird das angegebene Format angewendet.
        /// Beispiel: Falls issn leer, wird am Positionsknopf "ISSN-L unbekannt" angezeigt. Sonst einfach "ISSN-L" ohne Inhalt.
        /// </summary>
        /// <param name="str"></param>
        /// <param name="emptyWord"></param>
        /// <returns></returns>
        public static string FormatNonEmpty(this string str, string emptyWord, string formatString)
        {
            return string.Format(formatString, str.ReturnNonEmpty(emptyWord));
        }

        /// <summary>
        /// Null or empty input returns string.Empty instead of passing null to string.Intern.
        /// </summary>
        public static string SafeIntern(this string str)
        {
            if (string.IsNullOrEmpty(str)) return string.Empty;
            return string.Intern(str);
        }

        /// <summary>
        /// Removes a tremata and glues the basic letter to the other untreated letters
        /// e.g "o" -> "ö"
        /// </summary>
        /// <param name="str"></param>
        /// <returns>the changed string</returns>
        public static string RemoveTrema(this string str)
        {
            // Null input returns string.Empty, not null.
            if (string.IsNullOrEmpty(str)) return string.Empty;
            // Only a combining diaeresis after the first character starts the merge. A string
            // whose first diaeresis is at index 0 comes back unchanged.
            if (str.IndexOf(TREMA_UNICODE) > 0)
            {
                char[] chars = null;
                int position;
                chars = str.ToCharArray();
                // Each pass removes the first remaining diaeresis, so the array shrinks by one
                // until none is left.
                while (chars.Any(c => c == TREMA_UNICODE))
                {
                    position = Array.IndexOf(chars, TREMA_UNICODE);
                    //remove Trema
                    char[] updatedChars = new char[chars.Length - 1];
                    for (int pos = 0; pos < chars.Length - 1; pos++)
                    {
                        if (pos < updatedChars.Length && pos + 1 < chars.Length)
                        {
                            updatedChars[pos] = chars[(pos < position) ? pos : pos + 1];
                        }
                    }
                    // The letter before the removed mark is swapped for its precomposed umlaut, so
                    // "Muller" becomes "Müller". Any other letter simply loses the mark.
                    switch (updatedChars[position - 1])
                    {
                        case 'o':
                            updatedChars[position - 1] = 'ö';
                            break;
                        case 'O':
                            updatedChars[position - 1] = 'Ö';
                            break;
                        case 'a':
                            updatedChars[position - 1] = 'ä';
                            break;
                        case 'A':
                            updatedChars[position - 1] = 'Ä';
                            break;
                        case 'u':
                            updatedChars[position - 1] = 'ü';
                            break;
                        case 'U':
                            updatedChars[position - 1] = 'Ü';
                            break;
                        default: break;
                    }
                    chars = updatedChars;
                }
                str = new string(chars);
            }
            return str;
        }
    }
}
