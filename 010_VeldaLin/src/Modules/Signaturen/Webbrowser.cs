/*
 * Builds signature strings for dboBook records in two ways. SignaturHandlerV1 expands a template
 * in which each {...} placeholder becomes either a running number, counted with raw SQL over the
 * books table, or a book property read by reflection. SignaturHandlerV2 picks a fixed pattern from
 * the SignaturModus setting, usually a three-letter uppercase prefix of a related record's name
 * plus that record's counter, which it increments and saves on every call. Both open their own XPO
 * Session. Errors in V1 are logged and produce an empty string.
 */
using System;
using System.Linq;
using DevExpress.XtraBars;
using VeldaLin.Data.XPO;
using VeldaLin.Configuration;
using VeldaLin.BaseLib;
using DevExpress.XtraTab;
using VeldaLin.BaseLib.Controls.Dialogs;
using System.Windows.Forms;
using DevExpress.Utils;
using VeldaLin.BaseLib.Controls.Forms;
using DevExpress.XtraEditors;
using Singleton = VeldaLin.BaseLib.Singleton;

namespace VeldaLin.Modules.Signaturen
{
    /// <summary>
    /// Template-based generation: a template such as "{*Titel.3}-{%+30bereich}" mixes literal text
    /// with placeholders in braces, and only the static methods are meant to be used.
    /// </summary>
    internal class SignaturHandlerV1
    {
        private SignaturHandlerV1() { }
        
        /// <summary>
        /// Erstellt aus einem sTring einer Signatur einen String mit eingefügten Platzhaltern
        /// </summary>
        /// <param name="express"></param>
        /// <returns></returns>
        public static string ParseSignatur(string express, int bookId)
        {
            // Initialisierung
            string returnValue = "";

            // Session einrichten
            using (DevExpress.Xpo.Session session = new DevExpress.Xpo.Session())
            {
                // Buchdaten holen
                VeldaLin.Data.XPO.dboBook bookData = session.GetObjectByKey<dboBook>(bookId);

                // Wenn das Buch gefunden wurde
                if (bookData != null)
                {
                    // The overload below does all the work; when no book has this key, the result
                    // stays empty.
                    returnValue = ParseSignatur(express, bookData);
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Erstellt aus einem sTring einer Signatur einen String mit eingefügten Platzhaltern
        /// </summary>
        /// <param name="bookData"></param>
        /// <param name="expression"></param>
        /// <returns></returns>
        public static string ParseSignatur(string expression, VeldaLin.Data.XPO.dboBook bookData)
        {
            // The result starts as the template and each placeholder is replaced inside it, while
            // scan positions are always taken from the unchanged expression.
            string returnWert = expression;

            // Wenn der Ausdruck leer ist, einen leeren String zurückgeben
            if (string.IsNullOrEmpty(expression))
                return "";

            // An exception raised inside, for example when parsing a '+' prefix or running the
            // count query, is logged below and turns into an empty result.
            try
            {            
                // Signatur
                if (expression.Contains("{"))
                {
                    // Scanning starts at the first opening brace, and each loop pass handles one
                    // {...} group; a missing closing brace makes the whole result empty.
                    int start = expression.IndexOf('{');
                    // length and fillChar are declared outside the loop, but padding only happens
                    // when stringFormat is set in the current pass, and that same step assigns
                    // both again.
                    int length = 0;
                    char fillChar = '0';

                    // Signatur nach einzelnen Platzhaltern durchsuchen
                    while (start > -1 && start < expression.Length - 1)
                    {
                        // Initialisierung
                        bool wordUppercase = false;
                        bool wordLowercase = false;
                        bool stringFormat = false;
                        // length2 is the truncation width from a ".n" suffix; zero means no
                        // truncation.
                        int length2 = 0;

                        // aktuelleren Platzhalter bestimmen.
                        int end2 = expression.IndexOf('}', start + 1);

                        // Wenn keine schließende Klammer gefunden wurde, abbrechen
                        if (end2 < start)
                            return "";

                        // Den Ausdruck in der aktuellen Klammer auf ({Ausdruck}) separat zur Überprüfung extrahieren.
                        string treatString = expression.Substring(start + 1, end2 - start - 1);

                        // Wenn es sich um ein Bezeichner-Zeichen ("%") handelt,
                        if (treatString.StartsWith("%"))
                        {
                            //     Suche zählend in der Datenbank über alle Einträge
                            string select = string.Format("select count(bid) from books where {0}",
                                                     "bid < " + bookData.ID.ToString(System.Globalization.CultureInfo.InvariantCulture) + " and ");
                            // Terms after '%' are separated by colons. For book ID 57,
                            // "{%bereich:standort}" builds "select count(bid) from books where bid
                            // < 57 and bbereich = 3 and bstandort = 5", where 3 and 5 are that
                            // book's related IDs. The query counts earlier books that share those
                            // values.
                            string[] schluesselbegriffe = treatString.Substring(1).Split(':');
                            for (int i = 0; i < schluesselbegriffe.Length; i++)
                            {
                                string schluesselBegriff = schluesselbegriffe[i];

                                // A term such as "+30bereich" means pad to width 3 with '0'. Only
                                // one digit is read, so widths run from 0 to 9, and the remaining
                                // "bereich" is then matched.
                                if (schluesselBegriff.StartsWith("+"))
                                {
                                    stringFormat = true;
                                    length = Int32.Parse(schluesselBegriff.Substring(1, 1));
                                    fillChar = schluesselBegriff.Substring(2, 1)[0];
                                    schluesselBegriff = schluesselBegriff.Substring(3);
                                }

                                // Matching ignores case; a term that matches none of the five
                                // names adds no condition.
                                if (schluesselBegriff.ToLower() == "bereich")
                                    select += "bbereich = " + bookData.Bereich.ID.ToString(System.Globalization.CultureInfo.InvariantCulture);

                                if (schluesselBegriff.ToLower() == "standort")
                                    select += "bstandort = " + bookData.Standort.ID.ToString(System.Globalization.CultureInfo.InvariantCulture);

                                if (schluesselBegriff.ToLower() == "medientyp")
                                    select += "bmedientyp = " + bookData.Medientyp.ID.ToString(System.Globalization.CultureInfo.InvariantCulture);

                                if (schluesselBegriff.ToLower() == "autor")
                                    select += "bautor = " + bookData.Autor.ID.ToString(System.Globalization.CultureInfo.InvariantCulture);

                                if (schluesselBegriff.ToLower() == "verlag") select += "bverlag = " + bookData.Verlag.ID.ToString(System.Globalization.CultureInfo.InvariantCulture);

                                // " and " is put between terms; the WHERE text already ends with "
                                // and " before the first term.
                                if (i < schluesselbegriffe.Length - 1)
                                    select += " and ";
                            }
                            // Removes a trailing " and ", as left by "{%}" or an unmatched last
                            // term, so the statement ends with a complete condition.
                            if (select.EndsWith(" and "))
                                select = select.Substring(0, select.Length - " and ".Length);
                            
                            // The count of earlier matching books plus one is this book's running
                            // number: with 4 earlier matches the placeholder becomes "5", or "005"
                            // with "+30".
                            int i2 = new VeldaLin.BaseLib.ORM.NativeDatabaseInterface().getScalarInt(select);
                            treatString = (i2 + 1).ToString(System.Globalization.CultureInfo.InvariantCulture);
                            // um Eins inkrementieren und in die Signatur einfügen.
                            if (stringFormat)
                                treatString = treatString.PadLeft(length, fillChar);
                        }
                        else
                        {
                            //     Suche die entsprechende Mediendaten heraus
                            if (treatString.StartsWith("*"))
                            {
                                // Only one of the prefixes '*', '_' or '+' is recognised per
                                // placeholder, checked in that order.
                                wordUppercase = true;
                                treatString = treatString.Substring(1);
                            }
                            else if (treatString.StartsWith("_"))
                            {
                                wordLowercase = true;
                                treatString = treatString.Substring(1);
                            }
                            else if (treatString.StartsWith("+"))
                            {
                                // Same '+' format as in the count branch: a one-digit width, one
                                // fill character, then the name.
                                stringFormat = true;
                                length = Int32.Parse(treatString.Substring(1, 1));
                                fillChar = treatString.Substring(2, 1)[0];
                                treatString = treatString.Substring(3);
                            }
                            // A ".n" suffix sets the truncation width, so "Titel.3" looks up Titel
                            // and keeps at most three characters.
                            if (treatString.Contains("."))
                            {
                                length2 = Int32.Parse(treatString.Substring(treatString.IndexOf('.') + 1));
                                treatString = treatString.Substring(0, treatString.IndexOf('.'));

                            }

                            // Zugangsjahr is not a property lookup but the year of ZugangAm; if
                            // its invariant-culture text does not parse as a date, the current
                            // year is used.
                            if (treatString == "Zugangsjahr")
                            {
                                DateTime zugangAm;
                                if (!DateTime.TryParse(bookData.ZugangAm.ToString(System.Globalization.CultureInfo.InvariantCulture), System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out zugangAm))
                                    treatString = DateTime.Today.Year.ToString(System.Globalization.CultureInfo.InvariantCulture);
                                else
                                {
                                    treatString = DateTime.Parse(bookData.ZugangAm.ToString(System.Globalization.CultureInfo.InvariantCulture), System.Globalization.CultureInfo.InvariantCulture).Year.ToString(System.Globalization.CultureInfo.InvariantCulture);
                                }
                            }
                            else
                            {
                                try
                                {
                                    // Any other name is looked up as a public dboBook property by
                                    // its exact, case-sensitive name. An unknown name makes the
                                    // call throw and the catch below yields "KA", as does a null
                                    // value.
                                    var data = typeof(dboBook).GetProperty(treatString).GetValue(bookData, null);
                                    treatString = data != null ? data.ToString() : "KA";
                                }
                                catch (System.Exception)
                                {
                                    treatString = "KA";
                                }
                            }

                            // Order matters: truncate first, then change case, then pad. So
                            // "{*Titel.3}" on "Faust" gives "FAU", and padding never shortens a
                            // value.
                            if (length2 != 0 && treatString.Length >= length2)
                                treatString = treatString.Substring(0, length2);

                            if (wordLowercase)
                                treatString = treatString.ToLower();

                            if (wordUppercase)
                                treatString = treatString.ToUpper();

                            if (stringFormat)
                                treatString = treatString.PadLeft(length, fillChar);
                        }

                        // Replace fills every occurrence of this exact placeholder text in the
                        // result. The next brace is then searched in the original expression after
                        // end2, so inserted values are never scanned again.
                        returnWert = returnWert.Replace(expression.Substring(start, end2 - start + 1), treatString);

                        //     zum nächsten Platzhalter springen.
                        start = expression.IndexOf('{', end2);
                    }
                }
            
                // und den neuen Ausdruck zurückgeben.
                return returnWert;
            }
            catch (Exception e)
            {
                // The error is logged with the class and method names, and execution falls through
                // to return an empty string.
                Singleton.Manager.LogError("SignaturHandlerV1", "ParseSignatur", e);
            }

            return "";
        }
    }

    /// <summary>
    /// Builds a signature from a fixed pattern chosen by the SignaturModus setting instead of from
    /// a template.
    /// </summary>
    internal class SignaturHandlerV2
    {
        private SignaturHandlerV2() { }

        /// <summary>
        /// Generiert eine Signatur je nach Vorbelegung in den Einstellungen auf der Neumedienmaske mit mitgegebenen Einstellung
        /// </summary>
        /// <param name="Medium"></param>
        /// <returns></returns>
        public static string GenerateSignaturV2(dboBook Medium)
        {
            // Related records are reloaded by ID in this session, and incremented counters are
            // saved through it.
            using (DevExpress.Xpo.Session session = new DevExpress.Xpo.Session())
            {
                // The stored integer is cast to SignaturMethodik; a value with no matching case
                // reaches default and gives an empty string.
                switch ((SignaturMethodik)Singleton.Manager.Settings.SignaturModus)
                {
                    case SignaturMethodik.None:
                        {
                            return "";
                        }
                    // The prefix is the upper-cased name cut to at most three characters, and
                    // shorter names stay as they are. For a Bereich named "Romane" with
                    // SignaturNummer 41, the result is "ROM-42".
                    case SignaturMethodik.BereichsKuerzel3ZeichenId:
                        {
                            dboBereich Bereich = session.GetObjectByKey<dboBereich>(Medium.Bereich.ID);
                            string abkuerzung = Bereich.Name.ToUpper();
                            if (abkuerzung.Length > 3)
                                abkuerzung = abkuerzung.Substring(0, 3);
                            // The counter is raised and saved before the string is built, so every
                            // call uses up a number whether or not the caller keeps the signature.
                            Bereich.SignaturNummer++;
                            Bereich.Save();
                            return string.Format("{0}-{1}", abkuerzung, Bereich.SignaturNummer);
                        }
                    // Same scheme with the location's name and counter, so each location numbers
                    // its own signatures.
                    case SignaturMethodik.StandortsKuerzel3ZeichenId:
                        {
                            dboStandort Standort = session.GetObjectByKey<dboStandort>(Medium.Standort.ID);
                            string abkuerzung = Standort.Name.ToUpper();
                            if (abkuerzung.Length > 3)
                                abkuerzung = abkuerzung.Substring(0, 3);
                            Standort.SignaturNummer++;
                            Standort.Save();
                            return string.Format("{0}-{1}", abkuerzung, Standort.SignaturNummer);
                        }
                    // Same scheme with the author's name and the author's own counter.
                    case SignaturMethodik.AutorKuerzel3ZeichenId:
                        {
                            dboAutor Autor = session.GetObjectByKey<dboAutor>(Medium.Autor.ID);
                            string abkuerzung = Autor.Name.ToUpper();
                            if (abkuerzung.Length > 3)
                                abkuerzung = abkuerzung.Substring(0, 3);
                            Autor.SignaturNummer++;
                            Autor.Save();
                            return string.Format("{0}-{1}", abkuerzung, Autor.SignaturNummer);
                        }
                    // Same scheme with the publisher's name and the publisher's own counter.
                    case SignaturMethodik.VerlagsKuerzel3ZeichenId:
                        {
                            dboVerlag Verlag = session.GetObjectByKey<dboVerlag>(Medium.Verlag.ID);
                            string abkuerzung = Verlag.Name.ToUpper();
                            if (abkuerzung.Length > 3)
                                abkuerzung = abkuerzung.Substring(0, 3);
                            Verlag.SignaturNummer++;
                            Verlag.Save();
                            return string.Format("{0}-{1}", abkuerzung, Verlag.SignaturNummer);
                        }
                    // No counter in this mode: author prefix, the first three title characters
                    // taken directly from Medium, and the medium's ID. Author "Goethe", title
                    // "Faust" and ID 57 give "GOE-FAU-57".
                    case SignaturMethodik.AutorKuerzel3TitelKuerzel3MedienId: // Autor, 3, Titel 3, Medien Id
                        {
                            dboAutor Autor = session.GetObjectByKey<dboAutor>(Medium.Autor.ID);
                            string abkuerzungAutor = Autor.Name.ToUpper();
                            string abkuerzungTitle = Medium.Titel.ToUpper();
                            if (abkuerzungAutor.Length > 3)
                                abkuerzungAutor = abkuerzungAutor.Substring(0, 3);
                            if (abkuerzungTitle.Length > 3)
                                abkuerzungTitle = abkuerzungTitle.Substring(0, 3);
                            return string.Format("{0}-{1}-{2}", abkuerzungAutor, abkuerzungTitle, Medium.ID);
                        }
                    default:
                        return "";
                }
            }
        }                      
    }
}
