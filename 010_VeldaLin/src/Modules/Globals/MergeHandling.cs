/*
 * Decides whether a search result (TransferData) differs from a stored dboBook enough to warrant a
 * merge. An instance holds the book, the result and a MergeOptions mode; CompareRecords runs field
 * comparisons and returns true once any of them reports a change. String and ISBN comparisons
 * follow the mode: Empty looks for fields the book lacks, Difference for values that differ, and
 * Combined for differences only in fields enabled in MergeHandlerFieldSettings. The static
 * language and keyword comparisons ignore the mode and are also used when a result is written onto
 * an existing book.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using VeldaLin.Configuration;
using VeldaLin.Data.XPO;
using VeldaLin.Data.XPO.ISBN;
using VeldaLin.BaseLib;
using VeldaLin.Formats.Currency;
using VeldaLin.Formats.SearchFormats;

namespace VeldaLin.Modules.Globals
{
    /// <summary>
    /// Handling the merge of two books
    /// </summary>
   internal class MergeHandling
   {
        /// <summary>
        /// Difference is the mode used until Options is set.
        /// </summary>
        VeldaLin.Configuration.MergeOptions _mergeOptions = VeldaLin.Configuration.MergeOptions.Difference;
        dboBook _sourceBook = null;
        TransferData _targetBook = null;

        /// <summary>
        /// Option to select between empty or different filled fields
        /// </summary>
        public VeldaLin.Configuration.MergeOptions Options
        {
            get { return _mergeOptions; }
            set { _mergeOptions = value; }
        }

        /// <summary>
        /// Compare a Book with a Diffbook and returns the result. This method is used to determine, if a merge should be done
        /// or plausible.
        /// </summary>
        /// <param name="sourceBook">the source book (Buch)</param>
        /// <param name="diffBook">the selected searh result to compare with</param>
        /// <returns></returns>
        public bool CompareRecords(dboBook sourceBook, TransferData diffBook)
        {
            // Stores both records, so the parameterless CompareRecords can later be called again
            // on the same pair.
            _sourceBook = sourceBook;
            _targetBook = diffBook;
            return CompareRecords();
        }

        /// <summary>
        /// Compares the source- and target book and returns a parameter to determine, if a merge should be performed.
        /// </summary>
        /// <returns></returns>
        public bool CompareRecords()
        {
            // Without both records there is nothing to compare, so false is returned.
            if ( _sourceBook == null || _targetBook == null )
                return false;

            bool buchbandChanged = false;
            
            // Buchband and Altersstufe are compared only when the book has one; a book without a
            // series reports no change for Reihe even when the result supplies one.
            if (_sourceBook.Buchband != null)
                buchbandChanged = CompareStringFields(_sourceBook.Buchband.Name, _targetBook.Reihe, MergeField.Buchband, 255);
            bool altersstufeChanged = false;
            
            if (_sourceBook.Altersstufe != null)
                altersstufeChanged = CompareStringFields(_sourceBook.Altersstufe.Name, _targetBook.Altersgruppe, MergeField.Altersgruppe, 255);
            // The || chain stops at the first comparison that returns true, so later fields are
            // not evaluated; the order affects only the work done, not the result. Author,
            // publisher, location, area and media type are compared through their Name.
            bool changed = CompareStringFields(_sourceBook.Titel, _targetBook.Titel, MergeField.Titel, 255) ||
                       CompareStringFields(_sourceBook.Untertitel, _targetBook.Untertitel, MergeField.Untertitel, 255) ||
                       CompareStringFields(_sourceBook.Autor.Name, _targetBook.Autor, MergeField.Autor, 255) ||
                       CompareStringFields(_sourceBook.Verlag.Name, _targetBook.Verlag, MergeField.Verlag, 255) ||
                       CompareStringFields(_sourceBook.Standort.Name, _targetBook.Standort, MergeField.Standort, 255) ||
                       CompareStringFields(_sourceBook.Bereich.Name, _targetBook.Bereich, MergeField.Bereich, 255) ||
                       CompareStringFields(_sourceBook.Medientyp.Name, _targetBook.Medientyp, MergeField.Medientyp, 255) ||
                       CompareStringFields(_sourceBook.Erscheinungsjahr, _targetBook.Veröffentlichung, MergeField.VÖ, 255) ||
                       CompareStringFields(_sourceBook.Auflage, _targetBook.Auflage, MergeField.Auflage, 255) ||
                       CompareStringFields(_sourceBook.Publikationsort, _targetBook.Publikationsort, MergeField.Publikationsort, 255) ||
                       CompareStringFields(_sourceBook.Seitenzahl, _targetBook.Seitenanzahl, MergeField.Seiten, 255) ||
                       CompareStringFields(_sourceBook.Benutzerbarcode, _targetBook.Barcode, MergeField.Barcode, 255) ||
                       CompareStringFields(_sourceBook.Zusatzfeld, _targetBook.Zusatz, MergeField.Zusatzfeld, 255) ||
                       CompareStringFields(_sourceBook.Zusatzfeld2, _targetBook.Zusatzfeld2, MergeField.Zusatz2, 255) ||
                       CompareStringFields(_sourceBook.Signatur, _targetBook.Signatur, MergeField.Signatur, 255) ||
                       CompareStringFields(_sourceBook.URL, _targetBook.Url, MergeField.Url, 255) ||
                       CompareStringFields(_sourceBook.Datenquelle, _targetBook.Format, MergeField.DataFormat, 255) ||
                       CompareDoubleFields(_sourceBook.Preis, CurrencyStringToDouble.CurrencyToDouble(_targetBook.Preis)) ||
                       CompareSprachFields(_sourceBook.Sprachen, _targetBook.Sprache) ||
                       CompareStichworteFields(_sourceBook.Stichworte, _targetBook.Stichworte) ||
                       CompareISBNFields(_sourceBook, _targetBook);
            return changed || buchbandChanged || altersstufeChanged;
        }

        /// <summary>
        /// Compairs the ISBN 10 und 13, depending on the selected merge settings.
        /// </summary>
        /// <param name="sourceBook">the current book</param>
        /// <param name="newBook">the search results</param>
        /// <returns></returns>
        public bool CompareISBNFields(dboBook sourceBook, TransferData newBook)
        {
            // With no ISBN of either kind in the result there is nothing to add, so no change is
            // reported.
            if (string.IsNullOrEmpty(newBook.ISBN) && string.IsNullOrEmpty(newBook.ISBN13))
            {
                    return false;
            }
            else
            {
                string newISBN, newISBN13;
                newISBN = "";newISBN13 = "";

                // Both incoming fields are sorted by detected type, so an ISBN-13 delivered in
                // ISBN is compared against the book's ISBN13; if both inputs have the same type,
                // the value from ISBN13 wins.
                if (!string.IsNullOrEmpty(newBook.ISBN) && ISBN.CheckISBNType(newBook.ISBN) == IsbnCodeType.Isbn10)
                    newISBN = newBook.ISBN;
                if (!string.IsNullOrEmpty(newBook.ISBN) && ISBN.CheckISBNType(newBook.ISBN) == IsbnCodeType.Isbn13)
                    newISBN13 = newBook.ISBN;
                if (!string.IsNullOrEmpty(newBook.ISBN13) && ISBN.CheckISBNType(newBook.ISBN13) == IsbnCodeType.Isbn10)
                    newISBN = newBook.ISBN13;
                if (!string.IsNullOrEmpty(newBook.ISBN13) && ISBN.CheckISBNType(newBook.ISBN13) == IsbnCodeType.Isbn13)
                    newISBN13 = newBook.ISBN13;

                // Empty mode reports a change only when the book lacks a value the result can
                // fill, for example when the book's ISBN13 is empty and the result has a valid
                // ISBN-13. Combined mode and any other value report no ISBN change.
                if (Options == Configuration.MergeOptions.Empty)
                {
                    if (string.IsNullOrEmpty(sourceBook.ISBN) && !string.IsNullOrEmpty(newISBN))
                        return true;
                    else if (string.IsNullOrEmpty(sourceBook.ISBN13) && !string.IsNullOrEmpty(newISBN13))
                        return true;
                    else
                        return false;
                }
                else if (Options == Configuration.MergeOptions.Difference)
                {
                    // Difference mode compares compact forms, so separators alone do not count as
                    // a difference, and an ISBN type absent from the result is not compared.
                    if (!string.IsNullOrEmpty(newISBN) && ISBN.FormatIsbn(newISBN, IsbnFormatType.CompactIsbn) != ISBN.FormatIsbn(sourceBook.ISBN, IsbnFormatType.CompactIsbn))
                        return true;
                    else if (!string.IsNullOrEmpty(newISBN13) && ISBN.FormatIsbn(newISBN13, IsbnFormatType.CompactIsbn) != ISBN.FormatIsbn(sourceBook.ISBN13, IsbnFormatType.CompactIsbn))
                        return true;
                    else
                        return false;
                }
                else
                    return false;
            }
        }



/// <summary>
/// Returns true when the result has keywords and at least one of them is missing from the book,
/// with names compared ignoring case. For example, book {Roman} and result {roman, Krimi} gives
/// true because of Krimi. An empty result gives false, and a book without keywords gives true.
/// </summary>
[SuppressMessage("Microsoft.Design", "CA1002:DoNotExposeGenericLists")]
        public static bool CompareStichworteFields(DevExpress.Xpo.XPCollection<dboStichworteBook> stichworte1, List<string> stichworte2)
        {
            if (stichworte2 == null || stichworte2.Count == 0)
                return false;
            else if ((stichworte1 == null || stichworte1.Count == 0) && (stichworte2 != null && stichworte2.Count > 0))
                return true;

            bool bFoundAny = false;

            foreach (string neueStichworte in stichworte2)
            {
                if (!stichworte1.Any(p => p.Stichwort.Name.Equals(neueStichworte, StringComparison.InvariantCultureIgnoreCase)))
                    bFoundAny = true;
            }

            return bFoundAny;
        }



/// <summary>
/// Applies the same rule as CompareStichworteFields to language names.
/// </summary>
[SuppressMessage("Microsoft.Design", "CA1002:DoNotExposeGenericLists")]
        public static bool CompareSprachFields(DevExpress.Xpo.XPCollection<dboSpracheBook> sprachen, List<string> neueSprache)
        {
            if (neueSprache == null || neueSprache.Count == 0)
                return false;
            else if ((sprachen == null || sprachen.Count == 0) && (neueSprache != null && neueSprache.Count > 0))
                return true;

            bool bFoundAny = false;
          
            foreach (string neueSprachen in neueSprache)
            {
                if (!sprachen.Any(p => p.Sprache.Name.Equals(neueSprachen, StringComparison.InvariantCultureIgnoreCase) ))
                    bFoundAny = true;
            }

            return bFoundAny;
        }

        /// <summary>
        /// compares two double values
        /// </summary>
        /// <param name="currentValue">the value in the current book</param>
        /// <param name="newValue">the new search result</param>
        /// <returns></returns>
        public static bool CompareDoubleFields(double currentValue, double newValue)
        {
            // A zero price in the result counts as no value. Otherwise a change is reported when
            // the book has no price or a different one: current 0 and new 12.5 gives true, while
            // 12.5 and 12.5 gives false. Values are compared exactly, with no tolerance.
            if (newValue == 0)
            {
                return false;
            }
            else if (currentValue == 0 || newValue != currentValue)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Compare two string fields
        /// </summary>
        /// <param name="currentValue">the value in the current book</param>
        /// <param name="newValue">the new search result</param>
        /// <param name="field">the field to compare</param>
        /// <returns></returns>
        public bool CompareStringFields(string currentValue, string newValue, MergeField field)
        {
            // Passing -1 disables truncation in the four-argument overload.
            return CompareStringFields(currentValue, newValue, field, -1);
        }
         
        public bool CompareStringFields(string currentValue, string newValue, MergeField field, int maxLength)
        {
            // A new settings object is built on each call, so Combined mode reads the stored field
            // selection as it is at that moment.
            MergeHandlerFieldSettings torrentFileTypes = new MergeHandlerFieldSettings();

            bool bFound = false;
            // An empty result value, or 'keine angabe' in any case, never counts as a change. A
            // book value that is empty or 'keine angabe' is reported as a change whenever the
            // result has a real value, in every mode.
            if (string.IsNullOrEmpty(newValue) || newValue.Equals("keine angabe", StringComparison.InvariantCultureIgnoreCase))
                return false;
            else if ((string.IsNullOrEmpty(currentValue)  || currentValue.Equals("keine angabe", StringComparison.InvariantCultureIgnoreCase)) && (!string.IsNullOrEmpty(newValue)  && !newValue.Equals("keine angabe", StringComparison.InvariantCultureIgnoreCase)))
                return true;

            // Cutting off strings if too long. Some DBMS might have a different, larger string size.
            if (maxLength > -1)
            {
                // Both sides are cut to maxLength first, so values that differ only beyond that
                // point compare equal; for example, two 300-character titles sharing their first
                // 255 characters give no change.
                if (currentValue.Length > maxLength)
                    currentValue = currentValue.Substring(0, maxLength);
                if (newValue.Length > maxLength)
                    newValue = newValue.Substring(0, maxLength);
            }

            // Differences are measured after trimming and are case-sensitive, so 'Roman ' and
            // 'Roman' match but 'roman' and 'Roman' do not.
            if (Options == VeldaLin.Configuration.MergeOptions.Difference)
                bFound = newValue.Trim() != currentValue.Trim();

            if (Options == VeldaLin.Configuration.MergeOptions.Empty)
                bFound = string.IsNullOrEmpty(currentValue);

            // Combined behaves like Difference, but only for fields whose flag is '1' in
            // MergeHandlerFieldSettings; fields that are switched off give false.
            if (Options == VeldaLin.Configuration.MergeOptions.Combined && torrentFileTypes.GetBit(field))
                bFound = newValue.Trim() != currentValue.Trim();

            return bFound;
        }

    }
}
