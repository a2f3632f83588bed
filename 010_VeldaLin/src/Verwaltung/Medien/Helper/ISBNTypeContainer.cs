/*
 * Holds a book's identifiers in several forms; DisplayedISBNType records which ISBN form is
 * currently shown.
 */
using VeldaLin.Data.XPO.ISBN;

namespace VeldaLin.Verwaltung.Medien.Helper {
    class ISBNTypeContainer {
        public string ISBN10 { get; set; }
        public string ISBN13 { get; set; }
        public string ASIN { get; set; }
        public IsbnCodeType DisplayedISBNType { get; set; }
        public string ISSN { get; set; }
        public string DOI { get; set; }
    }
}
