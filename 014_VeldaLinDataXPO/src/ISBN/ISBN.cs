/*
 * Classifies, normalizes and formats ISBN-style codes. CheckISBNType strips hyphens and spaces,
 * then tries the ISBN13, ISBN10, ISSN and GTIN validators in turn, and FormatIsbn uses that
 * classification to choose an output shape. For hyphenated output, get_country_code splits the
 * group prefix off the digits after the 978/979 header. get_publisher then reads the embedded
 * range XML to learn how many of the following digits form the publisher, and the rest up to the
 * check character is the title part. If any step of that split throws, hyphens go in at fixed
 * positions instead.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Xml;
using VeldaLin.BaseLib.Logging;

namespace VeldaLin.Data.XPO.ISBN
{
    public class ISBN
    {
        #region ...Constructors...
        /// <summary>
        /// Only ASCII hyphens and spaces are removed; other separators stay. Null or empty input
        /// becomes an empty string, so callers never get null back.
        /// </summary>
        public static string NormalizeIsbn(string isbn)
        {
            //remove minuses and spaces
            if(!string.IsNullOrEmpty(isbn))
                return isbn.Replace("-", "").Replace(" ", "");
            else
                return string.Empty;
        }

        /// <summary>
        /// ISSN, and any value not listed, gets an empty string.
        /// </summary>
        public static string IsbnTypeToString(IsbnCodeType t)
        {
            switch(t)
            {
                case IsbnCodeType.Invalid:
                    return "Ungültige ISBN-Nummer";
                case IsbnCodeType.ISBN10:
                    return "ISBN 10";
                case IsbnCodeType.ISBN13:
                    return "ISBN 13";
                case IsbnCodeType.UPCA:
                    return "GTIN/UPC-A";
            }

            return "";
        }

        /// <summary>
        /// Nothing is validated for Unchanged or IsbnWithoutMinus. For IsbnWithMinus, an Invalid,
        /// ISSN or UPCA code comes back exactly as passed in.
        /// </summary>
        public static string FormatIsbn(string isbn, IsbnFormatType outputFormat)
        {
            string result = isbn;

            switch(outputFormat)
            {
                case IsbnFormatType.Unchanged:
                    {
                        result = isbn;
                        break;
                    }
                case IsbnFormatType.IsbnWithoutMinus:
                    {
                        result = NormalizeIsbn(isbn);
                        break;
                    }
                case IsbnFormatType.Isbn13:
                    {
                        // An ISBN-10 becomes 978 plus its nine data digits with a freshly computed
                        // EAN check digit; anything else, even an invalid code, is only stripped
                        // of hyphens and spaces.
                        result = CheckISBNType(isbn) == IsbnCodeType.ISBN10 ? ISBN10.IsbnToEan13(isbn, IsbnFormatType.IsbnWithoutMinus) : NormalizeIsbn(isbn);
                        break;
                    }
                case IsbnFormatType.IsbnWithMinus:
                    {
                        switch(CheckISBNType(isbn))
                        {
                            case IsbnCodeType.Invalid:
                                break;
                            case IsbnCodeType.ISBN10:
                                {
                                    result = NormalizeIsbn(isbn);
                                    try
                                    {
                                        string suffix = result;

                                        // Traced for 316148410X: the group prefix is 3 and
                                        // 16148410X remains. If the rule for 978-3 gives a
                                        // publisher length of 2, the publisher is 16, the title
                                        // 148410 and the result 3-16-148410-X.
                                        string prefix = get_country_code(suffix);
                                        suffix = suffix.Substring(prefix.Length);
                                        // Passing true makes get_publisher prepend 978-, so an
                                        // ISBN-10 is looked up under the same group key as its
                                        // ISBN-13 form.
                                        string publisher = get_publisher(prefix, suffix, true);
                                        result = string.Format("{0}-{1}-", prefix, publisher);

                                        string check = suffix.Substring(suffix.Length - 1, 1);
                                        suffix = suffix.Substring(0, suffix.Length - 1);

                                        string titel = suffix.Substring(publisher.Length);

                                        result = string.Format("{0}{1}-{2}", result, titel, check);
                                    }
                                    catch
                                    {
                                        // This path runs when the lookup throws, for example when
                                        // fewer than seven characters follow the group prefix, a
                                        // parsed position is not a digit, or the resource cannot
                                        // be loaded; 316148410X becomes 3-16148-410-X.
                                        result = result.Insert(1, "-");
                                        result = result.Insert(7, "-");
                                        result = result.Insert(11, "-");
                                    }
                                    break;
                                }
                            case IsbnCodeType.ISBN13:
                                {
                                    try
                                    {
                                        result = NormalizeIsbn(isbn);

                                        string header = result.Substring(0, 3);
                                        string suffix = result.Substring(3);
                                        string prefix = get_country_code(suffix);
                                        suffix = suffix.Substring(prefix.Length);
                                        // The prefix is taken from the code itself, so a 979 code
                                        // is looked up and labelled under 979.
                                        string publisher = get_publisher(header + "-" + prefix, suffix, false);
                                        result = string.Format("{0}-{1}-{2}-", header, prefix, publisher);

                                        string check = suffix.Substring(suffix.Length - 1, 1);
                                        suffix = suffix.Substring(0, suffix.Length - 1);

                                        string titel = suffix.Substring(publisher.Length);

                                        result = string.Format("{0}{1}-{2}", result, titel, check);
                                    }
                                    catch
                                    {
                                        // Each index counts the hyphens already inserted, so
                                        // 9783161484100 becomes 978-3-161-48410-0.
                                        result = result.Insert(3, "-");
                                        result = result.Insert(5, "-");

                                        result = result.Insert(9, "-");
                                        result = result.Insert(15, "-");
                                    }
                                    break;
                                }
                        }

                        break;
                    }
            }

            return result;
        }

        /// <summary>
        /// Order matters. A 13-digit string is tested as EAN-13 first, so any valid EAN-13 counts
        /// as ISBN13 whatever its prefix. Next, 10 digits are tested as ISBN-10 and 8 as ISSN, and
        /// only then GTIN, which can still accept 8-, 12- or 14-digit codes as UPCA. Null or empty
        /// input gives Invalid, and so does any exception, after it is logged.
        /// </summary>
        public static IsbnCodeType CheckISBNType(string code)
        {
            try
            {
                if (!string.IsNullOrEmpty(code))
                {
                    //normalize input
                    code = NormalizeIsbn(code);

                    IsbnCodeType result;

                    if (code.Length == 13 && ISBN13.EAN13CheckCode(code))
                        result = IsbnCodeType.ISBN13;
                    else if (code.Length == 10 && ISBN10.CheckIsbn10(code))
                        result = IsbnCodeType.ISBN10;
                    else if (code.Length == 8 && ISSN.CheckIssn(code))
                        result = IsbnCodeType.ISSN;
                    else if (GTIN.IsValidGtin(code))
                        result = IsbnCodeType.UPCA;
                    else
                        result = IsbnCodeType.Invalid;

                    return result;
                }
            }
            catch (Exception ex)
            {
                using (VeldaLinLogger logger = new VeldaLinLogger())
                {
                    logger.Error("ISBN", "CheckISBNType", ex);
                }
            }
            return IsbnCodeType.Invalid;
        }

        /// <summary>
        /// Returns true only for ISBN10 or ISBN13; valid ISSN and UPCA codes return false.
        /// </summary>
        public static bool Validate(string code)
        { 
            var codeType = CheckISBNType(code);

            return codeType == IsbnCodeType.ISBN10 || codeType == IsbnCodeType.ISBN13;
        }

        /// <summary>
        /// Keeps only the text before the first space, trimmed, so "3-16-148410-X geb." becomes
        /// "3-16-148410-X". A leading space yields an empty string, and null or empty input is
        /// returned as is.
        /// </summary>
        public static string RemoveSpecialChars(string code)
        {
            try
            {
                if (!string.IsNullOrEmpty(code))
                {
                    if (code.Contains(" "))
                    {
                        code = code.Substring(0, code.IndexOf(" ")).Trim();
                    }
                }
            }
            catch (Exception ex)
            {
                using (VeldaLinLogger logger = new VeldaLinLogger())
                {
                    logger.Error("ISBN", "RemoveSpecialChars", ex);
                }
            }

            return code;
        }
        #endregion

        /// <summary>
        /// Takes the digits after the 978/979 header, or a whole ISBN-10, and returns the group
        /// identifier, whose length is decided by its first digits. 0–7 give one digit, 80–93 two,
        /// 95–98 three, 995–998 four and 999 five, so 3161484100 gives 3. Any other start returns
        /// an empty string, and a non-digit in an inspected position makes Int32.Parse throw.
        /// </summary>
        public static string get_country_code(string isbn_suffix)
        {
            string prefix = isbn_suffix.Substring(0, 1);

            // Based on the rules that can be found here:
            // http://www.isbn-international.org/sites/default/files/Group%20Prefixes%20-%20March%202010_0.pdf

            // Prefix
            // Group identifier
            // Rules

            // 978-0 area: En
            // 978-1 area: En
            // 978-2 area: Fr
            // 978-3 area: De
            if (Int32.Parse(prefix) < 8)
            {
                return prefix;
            }
            else
            {
                // 978-80 area: cs, sk
                // 978-83 area: pl
                // 978-85 area: pt
                // 978-86 area: sr, hr, bs
                // 978-87 area: da
                // 978-89 area: ko
                // 978-91 area: sv
                // 978-93 area: hi
                prefix = isbn_suffix.Substring(0, 2);

                if (Int32.Parse(prefix) <= 93)
                {
                    return prefix;
                }
                else
                {
                    // 978-94 area: nl
                    // 978-95 area: es, 
                    // 978-96 area: es, 
                    // 978-97 area: zh-hans, zh-hant
                    // 978-98 area: es,  
                    // 978-99, 3-digit area: fi
                    if (Int32.Parse(prefix) >= 95 &&
                        Int32.Parse(prefix) <= 98)
                    {
                        prefix = isbn_suffix.Substring(0, 3);

                        return prefix;
                    }
                    else
                    {
                        // 978-99, 3-digit area: fi
                        if (Int32.Parse(prefix) == 99)
                        {
                            prefix = isbn_suffix.Substring(0, 3);

                            if (Int32.Parse(prefix) >= 995 &&
                                Int32.Parse(prefix) <= 998)
                            {
                                prefix = isbn_suffix.Substring(0, 4);

                                return prefix;
                            }
                            else if (Int32.Parse(prefix) == 999)
                            {
                                prefix = isbn_suffix.Substring(0, 5);

                                return prefix;
                            }
                            else
                            {
                                return "";
                            }
                        }
                        else
                            return "";
                    }
                }
            }
        }

        /// <summary>
        /// suffix holds the characters after the group prefix, and prefix must be the group key as
        /// written in the range file, such as 978-3. The first seven characters of suffix are read
        /// as a number and compared with each Range of that group. The Length beside the first
        /// matching Range says how many leading characters form the publisher. When nothing matches
        /// the result is empty, and a suffix shorter than seven characters throws.
        /// </summary>
        public static string get_publisher(string prefix, string suffix, bool isbn_ten)
        {
            // Returns publisher id
            // Parse the http://www.isbn-international.org/sites/default/files/RangeMessage.xml

            int publisher_id_chars = 0;
            if (isbn_ten)
                prefix = "978-" + prefix;

            suffix = suffix.Substring(0, 7);

            XmlDocument XMLRangeMessage = new XmlDocument();
            // The XML is loaded from the embedded resource on every call; if the resource is
            // missing, GetEmbeddedFile throws, and FormatIsbn falls back to fixed hyphen
            // positions.
            using (Stream resource = GetEmbeddedFile("VeldaLin.Data.XPO", @"ISBN.RangeMessage.xml"))
            {
                XMLRangeMessage.Load(resource);

                XmlNodeList rules = XMLRangeMessage.SelectNodes(
                    String.Format("/ISBNRangeMessage/RegistrationGroups/Group[Prefix=\"{0}\"]/Rules/Rule/Range/text()", prefix));

                foreach (XmlNode range in rules)
                {
                    string[] boundries = range.Value.Split('-'); // x-x

                    // If between ranges
                    if (Int32.Parse(suffix) >= Int32.Parse(boundries[0]) &&
                        Int32.Parse(suffix) <= Int32.Parse(boundries[1]))
                    {
                        // range is a text node, so its parent is the Range element, and the loop
                        // scans that element's following siblings for Length. If there are
                        // several, the last one wins; if there are none, the length stays 0 and
                        // the publisher is empty.
                        for (XmlNode siblings = range.ParentNode.NextSibling; siblings != null; siblings = siblings.NextSibling)
                        {
                            if (siblings.Name == "Length")
                            {
                                // First child's value is the Publisher ID length
                                publisher_id_chars = Int32.Parse(siblings.FirstChild.Value);
                            }
                        }

                        return suffix.Substring(0, publisher_id_chars);
                    }
                }

            }
            return "";
        }

        /// <summary>
        /// The caller must dispose the returned stream. Any failure, including a missing resource,
        /// is rethrown as a plain Exception whose message starts with the assembly name.
        /// </summary>
        static Stream GetEmbeddedFile(string assemblyName, string fileName)
        {
            try
            {
                System.Reflection.Assembly executingAssembly = System.Reflection.Assembly.Load(assemblyName);
                // Manifest resource names are the default namespace plus the file path with dots,
                // so the name is built as "VeldaLin.Data.XPO.ISBN.RangeMessage.xml".
                Stream toReturn = executingAssembly.GetManifestResourceStream(assemblyName + "." + fileName);
                if (toReturn == null)
                {
                    throw new Exception(String.Format("Could not locate embedded resource '{0}' in assembly '{1}'", fileName, assemblyName));
                }
                return toReturn;
            }
            catch (Exception ex)
            {
                throw new Exception(assemblyName + ": " + ex.Message);
            }
        }
    }
}
