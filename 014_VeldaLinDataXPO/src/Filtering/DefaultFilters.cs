/*
 * Builds DevExpress XPO filter criteria for the quick searches over media, borrowers, fees and
 * transactions, and for the extended barcode lookups. Each quick search splits the input on commas
 * and turns every part into an OR of field tests. That OR is then ANDed with a test that excludes
 * archived records. A code of "B" or "L" followed by digits is read by IsVeldaLinBarcode as a
 * record ID. For media, an input that passes ISBN validation is handed to MedienSucheIsbn instead.
 * The class holds no state, so every call builds a fresh criteria tree.
 */
using DevExpress.Data.Filtering;
using System;
using System.Collections.Generic;
using System.Linq;
using VeldaLin.Configuration;
using VeldaLin.Data.XPO.ISBN;
using VeldaLin.Logger;

namespace VeldaLin.Data.XPO.Filtering
{
    /// <summary>
    /// Stateless factory whose results are meant to be passed to XPO collections or views as filter
    /// criteria. Each public member returns a new CriteriaOperator tree on every call.
    /// </summary>
    public static class DefaultFilters
    {
        /// <summary>
        /// Quick search over media. The input is split into comma-separated terms, and the result
        /// is an OR across IDs, text fields and linked keywords, limited to non-archived media. A
        /// null input throws at Split.
        /// </summary>
        public static CriteriaOperator FilterSchnellsucheMedien(string toSearch)
        {
            List<CriteriaOperator> list = new List<CriteriaOperator>();

            // With a comma, the whole input is searched as well as each part. For example,
            // "Goethe,Faust" gives the terms "Goethe", "Faust" and "Goethe,Faust".
            var toSearchList = new List<string>();
            toSearchList.AddRange(toSearch.Split(','));
            if (toSearchList.Count > 1) toSearchList.Add(toSearch);


            // The count is 1 only when the input has no comma, so the barcode and ISBN shortcuts
            // apply only to a single term.
            if (toSearchList.Count == 1)
            {
                // Example: "B123" returns a filter for ID 123 alone. None of the text fields are
                // searched in that case.
                if (IsVeldaLinBarcode(toSearchList[0]) != -1)
                {
                    return CriteriaOperator.And(
                        new BinaryOperator("ID", IsVeldaLinBarcode(toSearchList[0])), new BinaryOperator("Archiviert", false));
                }

                // A valid ISBN returns only the exact ISBN match from MedienSucheIsbn, without any
                // Contains matching.
                if (ISBN.ISBN.Validate(toSearchList[0]))
                {
                    return CriteriaOperator.And(MedienSucheIsbn(toSearchList[0]), new BinaryOperator("Archiviert", false));
                }
            }
            foreach (string searchValue in toSearchList)
            {
                // The trimmed copy is used for the text tests. The ID test parses the untrimmed
                // value, which still succeeds because int.TryParse accepts surrounding whitespace.
                var temp = searchValue.Trim();
                int searchValueId;
                if (int.TryParse(searchValue, out searchValueId))
                {
                    list.Add(new BinaryOperator("ID", searchValueId));
                }
                // All asterisks are removed, because Contains already matches anywhere in the
                // field. For example, "*Faust*" becomes "Faust".
                if (temp.Contains("*")) temp = temp.Replace("*", "");
                // Every listed property gets a substring test. Paths with a dot, such as
                // "Autor.Name", follow the reference to the related object.
                list.Add(new FunctionOperator(FunctionOperatorType.Contains, new OperandProperty("Titel"), temp));
                list.Add(new FunctionOperator(FunctionOperatorType.Contains, new OperandProperty("Untertitel"), temp));
                list.Add(new FunctionOperator(FunctionOperatorType.Contains, new OperandProperty("Zusatzfeld"), temp));
                list.Add(new FunctionOperator(FunctionOperatorType.Contains, new OperandProperty("Signatur"), temp));
                list.Add(new FunctionOperator(FunctionOperatorType.Contains, new OperandProperty("Klassifikation"), temp));
                list.Add(new FunctionOperator(FunctionOperatorType.Contains, new OperandProperty("Benutzerbarcode"), temp));
                list.Add(new FunctionOperator(FunctionOperatorType.Contains, new OperandProperty("Autor.Name"), temp));
                list.Add(new FunctionOperator(FunctionOperatorType.Contains, new OperandProperty("Verlag.Name"), temp));
                list.Add(new FunctionOperator(FunctionOperatorType.Contains, new OperandProperty("Standort.Name"), temp));
                list.Add(new FunctionOperator(FunctionOperatorType.Contains, new OperandProperty("Bereich.Name"), temp));
                list.Add(new FunctionOperator(FunctionOperatorType.Contains, new OperandProperty("Medientyp.Name"), temp));
                list.Add(new FunctionOperator(FunctionOperatorType.Contains, new OperandProperty("ISBN"), temp));
                list.Add(new FunctionOperator(FunctionOperatorType.Contains, new OperandProperty("ISBN13"), temp));
                list.Add(new FunctionOperator(FunctionOperatorType.Contains, new OperandProperty("Notiz"), temp));
                list.Add(new FunctionOperator(FunctionOperatorType.Contains, new OperandProperty("Systematik"), temp));
                list.Add(new FunctionOperator(FunctionOperatorType.Contains, new OperandProperty("Zusatzfeld1"), temp));
                list.Add(new FunctionOperator(FunctionOperatorType.Contains, new OperandProperty("Zusatzfeld2"), temp));
                list.Add(new FunctionOperator(FunctionOperatorType.Contains, new OperandProperty("Zusatzfeld3"), temp));
                list.Add(new FunctionOperator(FunctionOperatorType.Contains, new OperandProperty("Zusatzfeld4"), temp));
                list.Add(new FunctionOperator(FunctionOperatorType.Contains, new OperandProperty("Zusatzfeld5"), temp));
                list.Add(new FunctionOperator(FunctionOperatorType.Contains, new OperandProperty("Zusatzfeld6"), temp));
                list.Add(new FunctionOperator(FunctionOperatorType.Contains, new OperandProperty("Zusatzfeld7"), temp));
                list.Add(new FunctionOperator(FunctionOperatorType.Contains, new OperandProperty("Zusatzfeld8"), temp));
                list.Add(new FunctionOperator(FunctionOperatorType.Contains, new OperandProperty("Zusatzfeld9"), temp));
                list.Add(new FunctionOperator(FunctionOperatorType.Contains, new OperandProperty("Zusatzfeld10"), temp));
                // The Exists join over dboStichworteBook matches a medium when at least one linked
                // keyword row contains the term in its name, short form or classification.
                var join = new JoinOperand();
                join.JoinTypeName = "dboStichworteBook";
                join.AggregateType = Aggregate.Exists;
                var joinList = new List<CriteriaOperator>
                {
                    new FunctionOperator(FunctionOperatorType.Contains,
                        new OperandProperty("Stichwort.Name"), temp),
                    new FunctionOperator(FunctionOperatorType.Contains,
                        new OperandProperty("Stichwort.kuerzel"), temp),
                    new FunctionOperator(FunctionOperatorType.Contains,
                        new OperandProperty("Stichwort.Systematik"), temp)
                };

                // "^.ID" refers to the ID of the outer medium. Equating it with the row's Medium
                // limits the join to keyword rows of that medium, and the OR over the three
                // keyword fields is applied on top of that.
                var join2 = new GroupOperator {new BinaryOperator("^.ID", new OperandProperty("Medium")), CriteriaOperator.Or(joinList)};

                join.Condition = join2;
                list.Add(join);
            }

            // Every collected test is OR-ed, so a medium matches if any one term hits any one
            // field. The archive test is ANDed outside the OR, so it applies to all of them.
            return CriteriaOperator.And(CriteriaOperator.Or(list), new BinaryOperator("Archiviert", false));
        }

        /// <summary>
        /// Reads a code of "B" or "L" followed by an integer as a record ID, and returns -1
        /// otherwise. For example, "L42" gives 42, while "L", "X42" and "B4a" all give -1. The
        /// prefix test is case-sensitive.
        /// </summary>
        private static int IsVeldaLinBarcode(string p)
        {
            if (!p.StartsWith("B") && !p.StartsWith("L"))
                return -1;
            // This guards the case where the input is just the prefix. Without it, Substring(1)
            // would yield an empty string, which TryParse rejects anyway.
            if (p.Length < 2) return -1;
            string idstr = p.Substring(1);
            int res;
            if (int.TryParse(idstr, out res))
                return res;
            return -1;
        }

        /// <summary>
        /// Builds an Exists join that matches media with a linked keyword whose name contains the
        /// term. Unlike the other filters, it adds no archive test.
        /// </summary>
        public static CriteriaOperator MedienSucheStichwort(string toSearch)
        {
            var join = new JoinOperand();
            join.JoinTypeName = "dboStichworteBook";
            join.AggregateType = Aggregate.Exists;
            // Leading and trailing asterisks are dropped, as Contains already matches anywhere;
            // inner ones become "%", a wildcard for the SQLite provider's LIKE.
            if (toSearch.Contains("*")) toSearch = toSearch.Trim('*').Replace("*", "%");
            // The first operand ties each keyword row to the outer medium via "^.ID". The second
            // is the name test, and both must hold.
            var join2 = new GroupOperator();
            join2.Operands.Add(new BinaryOperator("^.ID", new OperandProperty("Medium")));
            join2.Operands.Add(new FunctionOperator(FunctionOperatorType.Contains, new OperandProperty("Stichwort.Name"), toSearch));
            join.Condition = join2;
            return join;
        }

        /// <summary>
        /// Builds an exact-match filter for an ISBN-10 or ISBN-13, covering the stored variants
        /// with and without hyphens. Any other code type gives null.
        /// </summary>
        public static CriteriaOperator MedienSucheIsbn(string isbn)
        {
            // CheckISBNType runs again for each comparison here and below, so this method relies
            // on it returning the same result for the same input.
            if (ISBN.ISBN.CheckISBNType(isbn) != IsbnCodeType.ISBN10 && ISBN.ISBN.CheckISBNType(isbn) != IsbnCodeType.ISBN13)
                return null;
            var tempList = new List<CriteriaOperator>();
            // An ISBN-10 is compared in both spellings against both columns. Its EAN-13 conversion
            // is compared against ISBN13 only, so a medium stored under either form is found.
            if (ISBN.ISBN.CheckISBNType(isbn) == IsbnCodeType.ISBN10)
            {
                var temp1 = ISBN.ISBN.FormatIsbn(isbn, IsbnFormatType.IsbnWithoutMinus);
                var temp2 = ISBN.ISBN.FormatIsbn(isbn, IsbnFormatType.IsbnWithMinus);
                tempList.Add(new BinaryOperator("ISBN", temp1));
                tempList.Add(new BinaryOperator("ISBN", temp2));
                tempList.Add(new BinaryOperator("ISBN13", temp1));
                tempList.Add(new BinaryOperator("ISBN13", temp2));
                // The conversion is requested with hyphens, and FormatIsbn then produces the plain
                // and hyphenated spellings, yielding temp3 and temp4.
                var temp3 = ISBN.ISBN.FormatIsbn(ISBN10.IsbnToEan13(isbn, IsbnFormatType.IsbnWithMinus), IsbnFormatType.IsbnWithoutMinus);
                var temp4 = ISBN.ISBN.FormatIsbn(ISBN10.IsbnToEan13(isbn, IsbnFormatType.IsbnWithMinus), IsbnFormatType.IsbnWithMinus);
                tempList.Add(new BinaryOperator("ISBN13", temp3));
                tempList.Add(new BinaryOperator("ISBN13", temp4));
            }
            else
            {
                // An ISBN-13 is compared in both spellings against both columns. No conversion
                // back to ISBN-10 is attempted.
                var temp1 = ISBN.ISBN.FormatIsbn(isbn, IsbnFormatType.IsbnWithoutMinus);
                var temp2 = ISBN.ISBN.FormatIsbn(isbn, IsbnFormatType.IsbnWithMinus);
                tempList.Add(new BinaryOperator("ISBN13", temp1));
                tempList.Add(new BinaryOperator("ISBN13", temp2));
                tempList.Add(new BinaryOperator("ISBN", temp1));
                tempList.Add(new BinaryOperator("ISBN", temp2));
            }
            // Only non-archived media are matched, and any one of the listed equalities is enough.
            return CriteriaOperator.And(CriteriaOperator.Or(tempList), new BinaryOperator("Archiviert", false));
        }


        /// <summary>
        /// Quick search over borrowers, using the same comma splitting as the media search but with
        /// borrower name, address, barcode and extra fields.
        /// </summary>
        public static CriteriaOperator FilterSchnellsucheLeiher(string toSearch)
        {
            List<CriteriaOperator> list = new List<CriteriaOperator>();

            var toSearchList = new List<string>();
            toSearchList.AddRange(toSearch.Split(','));
            if (toSearchList.Count > 1) toSearchList.Add(toSearch);


            // A barcode such as "B7" adds an ID test here but does not return early. The loop
            // below still adds the Contains tests for "B7".
            if (toSearchList.Count == 1)
            {
                if (IsVeldaLinBarcode(toSearchList[0]) != -1)
                {
                    list.Add(new BinaryOperator("ID", IsVeldaLinBarcode(toSearchList[0])));
                }
            }
            foreach (string searchValue in toSearchList)
            {
                // The value is not trimmed here, so for "Meier, Anna" the second term keeps its
                // leading space in every Contains test.
                var temp = searchValue;
                int searchValueId;
                if (int.TryParse(searchValue, out searchValueId))
                {
                    list.Add(new BinaryOperator("ID", searchValueId));
                }
                if (temp.Contains("*")) temp = temp.Replace("*", "");
                list.Add(new FunctionOperator(FunctionOperatorType.Contains, new OperandProperty("Name"), temp));
                list.Add(new FunctionOperator(FunctionOperatorType.Contains, new OperandProperty("Vorname"), temp));
                list.Add(new FunctionOperator(FunctionOperatorType.Contains, new OperandProperty("Strasse"), temp));
                list.Add(new FunctionOperator(FunctionOperatorType.Contains, new OperandProperty("PLZ"), temp));
                list.Add(new FunctionOperator(FunctionOperatorType.Contains, new OperandProperty("Benutzerbarcode"), temp));
                list.Add(new FunctionOperator(FunctionOperatorType.Contains, new OperandProperty("Ort"), temp));
                list.Add(new FunctionOperator(FunctionOperatorType.Contains, new OperandProperty("Zusatz"), temp));
                list.Add(new FunctionOperator(FunctionOperatorType.Contains, new OperandProperty("Zusatz2"), temp));
                list.Add(new FunctionOperator(FunctionOperatorType.Contains, new OperandProperty("Zusatz3"), temp));
                list.Add(new FunctionOperator(FunctionOperatorType.Contains, new OperandProperty("Zusatz4"), temp));
            }

            return CriteriaOperator.And(CriteriaOperator.Or(list), new BinaryOperator("Archiviert", false));
        }

        /// <summary>
        /// Quick search over fees, matching on the related borrower's ID, name, address or barcode.
        /// There is no barcode or ISBN shortcut, and the whole input is not searched in addition to
        /// its parts.
        /// </summary>
        public static CriteriaOperator FilterSchnellsucheGebuehren(string toSearch)
        {
            List<CriteriaOperator> list = new List<CriteriaOperator>();
            // A plain array is used here, so a comma-separated input yields only its parts. For
            // example, "Meier,Anna" gives two terms.
            string[] toSearchList = toSearch.Split(',');
            foreach (string searchValue in toSearchList)
            {
                var temp = searchValue;
                int searchValueId;
                if (int.TryParse(searchValue, out searchValueId))
                {
                    list.Add(new BinaryOperator("Leiher.ID", searchValueId));
                }
                if (temp.Contains("*")) temp = temp.Replace("*", "");
                list.Add(new FunctionOperator(FunctionOperatorType.Contains, new OperandProperty("Leiher.Name"), temp));
                list.Add(new FunctionOperator(FunctionOperatorType.Contains, new OperandProperty("Leiher.Vorname"), temp));
                list.Add(new FunctionOperator(FunctionOperatorType.Contains, new OperandProperty("Leiher.Strasse"), temp));
                list.Add(new FunctionOperator(FunctionOperatorType.Contains, new OperandProperty("Leiher.PLZ"), temp));
                list.Add(new FunctionOperator(FunctionOperatorType.Contains, new OperandProperty("Leiher.Benutzerbarcode"), temp));
                list.Add(new FunctionOperator(FunctionOperatorType.Contains, new OperandProperty("Leiher.Ort"), temp));
            }

            // The archive test is on the borrower, so fees of archived borrowers are left out.
            return CriteriaOperator.And(CriteriaOperator.Or(list), new BinaryOperator("Leiher.Archiviert", false));
        }

        /// <summary>
        /// Quick search over transactions through their borrower. A lone barcode returns a filter
        /// on the borrower ID and nothing else.
        /// </summary>
        public static CriteriaOperator FilterSchnellsucheVorgaenge(string _schnellsucheText)
        {
            List<CriteriaOperator> list = new List<CriteriaOperator>();
            string[] toSearchList = _schnellsucheText.Split(',');
            // The shortcut applies only when the text has no comma. For example, "L15" returns
            // Leiher.ID = 15 AND the borrower is not archived.
            if (toSearchList.Length == 1)
            {
                if (IsVeldaLinBarcode(toSearchList[0]) != -1)
                {
                    list.Add(new BinaryOperator("Leiher.ID", IsVeldaLinBarcode(toSearchList[0])));
                    return CriteriaOperator.And(CriteriaOperator.Or(list), new BinaryOperator("Leiher.Archiviert", false));
                }

            }
            {
                // Each term adds a borrower ID test if it is numeric, plus substring tests on the
                // borrower's name, address and barcode.
                foreach (string searchValue in toSearchList)
                {
                    var temp = searchValue;
                    int searchValueId;
                    if (int.TryParse(searchValue, out searchValueId))
                    {
                        list.Add(new BinaryOperator("Leiher.ID", searchValueId));
                    }
                    if (temp.Contains("*")) temp = temp.Replace("*", "");
                    list.Add(new FunctionOperator(FunctionOperatorType.Contains, new OperandProperty("Leiher.Name"), temp));
                    list.Add(new FunctionOperator(FunctionOperatorType.Contains, new OperandProperty("Leiher.Vorname"), temp));
                    list.Add(new FunctionOperator(FunctionOperatorType.Contains, new OperandProperty("Leiher.Strasse"), temp));
                    list.Add(new FunctionOperator(FunctionOperatorType.Contains, new OperandProperty("Leiher.PLZ"), temp));
                    list.Add(new FunctionOperator(FunctionOperatorType.Contains, new OperandProperty("Leiher.Benutzerbarcode"), temp));
                    list.Add(new FunctionOperator(FunctionOperatorType.Contains, new OperandProperty("Leiher.Ort"), temp));
                }
            }

            return CriteriaOperator.And(CriteriaOperator.Or(list), new BinaryOperator("Leiher.Archiviert", false));
        }


        /// <summary>
        /// Exact-match lookup of a scanned code among media. The user barcode is always checked,
        /// the ID only if allowed, and further columns only when their flag is set.
        /// </summary>
        public static CriteriaOperator FilterBarcodeMedienErweitert(string barcodeData, ExtBarcodeSearchFields searchFields, bool disableBarcodeIdSearch)
        {
            // These are equality tests, not Contains, so the scanned value must equal the stored
            // value in full.
            var filterList = new List<CriteriaOperator> { new BinaryOperator("Benutzerbarcode", barcodeData) };
            int nummer;
            // A numeric scan also matches a medium whose ID equals that number, unless
            // disableBarcodeIdSearch is set. For example, "4711" matches ID 4711.
            if (!disableBarcodeIdSearch && int.TryParse(barcodeData, out nummer))
            {
                filterList.Add(new BinaryOperator("ID", nummer));
            }

            // Each flag is tested on its own with a bitwise AND, so any combination works. For
            // example, Signatur | InvNummer adds just those two columns.
            if ((searchFields & ExtBarcodeSearchFields.Signatur) == ExtBarcodeSearchFields.Signatur)
            {
                filterList.Add(new BinaryOperator("Signatur", barcodeData));
            }
            if ((searchFields & ExtBarcodeSearchFields.Zusatzfeld) == ExtBarcodeSearchFields.Zusatzfeld)
            {
                filterList.Add(new BinaryOperator("Zusatzfeld", barcodeData));
            }
            if ((searchFields & ExtBarcodeSearchFields.Zusatzfeld1) == ExtBarcodeSearchFields.Zusatzfeld1)
            {
                filterList.Add(new BinaryOperator("Zusatzfeld1", barcodeData));
            }
            if ((searchFields & ExtBarcodeSearchFields.Zusatzfeld2) == ExtBarcodeSearchFields.Zusatzfeld2)
            {
                filterList.Add(new BinaryOperator("Zusatzfeld2", barcodeData));
            }
            if ((searchFields & ExtBarcodeSearchFields.Zusatzfeld3) == ExtBarcodeSearchFields.Zusatzfeld3)
            {
                filterList.Add(new BinaryOperator("Zusatzfeld3", barcodeData));
            }
            if ((searchFields & ExtBarcodeSearchFields.Zusatzfeld4) == ExtBarcodeSearchFields.Zusatzfeld4)
            {
                filterList.Add(new BinaryOperator("Zusatzfeld4", barcodeData));
            }
            if ((searchFields & ExtBarcodeSearchFields.Zusatzfeld5) == ExtBarcodeSearchFields.Zusatzfeld5)
            {
                filterList.Add(new BinaryOperator("Zusatzfeld5", barcodeData));
            }
            if ((searchFields & ExtBarcodeSearchFields.Zusatzfeld6) == ExtBarcodeSearchFields.Zusatzfeld6)
            {
                filterList.Add(new BinaryOperator("Zusatzfeld6", barcodeData));
            }
            if ((searchFields & ExtBarcodeSearchFields.Zusatzfeld7) == ExtBarcodeSearchFields.Zusatzfeld7)
            {
                filterList.Add(new BinaryOperator("Zusatzfeld7", barcodeData));
            }
            if ((searchFields & ExtBarcodeSearchFields.Zusatzfeld8) == ExtBarcodeSearchFields.Zusatzfeld8)
            {
                filterList.Add(new BinaryOperator("Zusatzfeld8", barcodeData));
            }
            if ((searchFields & ExtBarcodeSearchFields.Zusatzfeld9) == ExtBarcodeSearchFields.Zusatzfeld9)
            {
                filterList.Add(new BinaryOperator("Zusatzfeld9", barcodeData));
            }
            if ((searchFields & ExtBarcodeSearchFields.Zusatzfeld10) == ExtBarcodeSearchFields.Zusatzfeld10)
            {
                filterList.Add(new BinaryOperator("Zusatzfeld10", barcodeData));
            }
            // The InvNummer flag maps to the column "InventarNummer".
            if ((searchFields & ExtBarcodeSearchFields.InvNummer) == ExtBarcodeSearchFields.InvNummer)
            {
                filterList.Add(new BinaryOperator("InventarNummer", barcodeData));
            }

            // A medium matches if any enabled column equals the code and it is not archived.
            return CriteriaOperator.And(CriteriaOperator.Or(filterList), new BinaryOperator("Archiviert", false));
        }


        /// <summary>
        /// Filter for counting media that excludes archived ones. A new list and criteria are built
        /// on each get.
        /// </summary>
        public static CriteriaOperator MedienCount
        {
            get
            {
                List<CriteriaOperator> filterList = new List<CriteriaOperator>();
                filterList.Add(new BinaryOperator("Archiviert", false));
                return CriteriaOperator.And(filterList);
            }
        }

        /// <summary>
        /// Same filter as MedienCount, used here for borrowers.
        /// </summary>
        public static CriteriaOperator LeiherCount
        {
            get
            {
                List<CriteriaOperator> filterList = new List<CriteriaOperator>();
                filterList.Add(new BinaryOperator("Archiviert", false));
                return CriteriaOperator.And(filterList);
            }
        }


        /// <summary>
        /// Exact-match lookup of a scanned code among borrowers. The user barcode is always
        /// compared, and each Zusatz column only when its flag is set. There is no ID fallback.
        /// </summary>
        public static CriteriaOperator FilterBarcodeLeiherErweitert(string barcodeData, ExtBarcodeSearchFields searchFields)
        {
            var filterList = new List<CriteriaOperator> { new BinaryOperator("Benutzerbarcode", barcodeData) };
            // The flag Zusatz1 maps to the column "Zusatz", while Zusatz2 to Zusatz4 map to
            // columns of the same name.
            if ((searchFields & ExtBarcodeSearchFields.Zusatz1) == ExtBarcodeSearchFields.Zusatz1)
            {
                filterList.Add(new BinaryOperator("Zusatz", barcodeData));
            }
            if ((searchFields & ExtBarcodeSearchFields.Zusatz2) == ExtBarcodeSearchFields.Zusatz2)
            {
                filterList.Add(new BinaryOperator("Zusatz2", barcodeData));
            }
            if ((searchFields & ExtBarcodeSearchFields.Zusatz3) == ExtBarcodeSearchFields.Zusatz3)
            {
                filterList.Add(new BinaryOperator("Zusatz3", barcodeData));
            }
            if ((searchFields & ExtBarcodeSearchFields.Zusatz4) == ExtBarcodeSearchFields.Zusatz4)
            {
                filterList.Add(new BinaryOperator("Zusatz4", barcodeData));
            }
            // A borrower matches if any enabled column equals the code and the borrower is not
            // archived.
            return CriteriaOperator.And(CriteriaOperator.Or(filterList), new BinaryOperator("Archiviert", false));
        }

    }
}
