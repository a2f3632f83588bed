/*
 * Computes and checks EAN-13 check digits and turns 978-prefixed ISBN-13 codes back into ISBN-10,
 * leaving the ISBN-10 check character to ISBN10 and the final formatting to ISBN.
 */
using System;
using VeldaLin.BaseLib.Logging;

namespace VeldaLin.Data.XPO.ISBN
{
    public static class ISBN13
    {
        #region ...Constructors...

        /// <summary>
        /// Hyphens are removed before the length is tested; only a 978-prefixed ISBN-13 is
        /// converted, anything else is only formatted.
        /// </summary>
        public static string Isbn13ToIsbn10(string isbn, IsbnFormatType type = IsbnFormatType.IsbnWithMinus)
        {
            isbn = ISBN.NormalizeIsbn(isbn);
            if (isbn.Length == 13 && isbn.StartsWith("978", StringComparison.Ordinal))
            {

                // Drops 978 and the EAN check digit, so 9783161484100 gives 316148410, whose
                // ISBN-10 check character is X.
                string isbn10 = isbn.Substring(3, 9);
                isbn10 += ((char)ISBN10.EAN10CalculateChecksum(isbn10)).ToString();

                return ISBN.FormatIsbn(isbn10, type);
            }
            else
                return ISBN.FormatIsbn(isbn, type);
        }

        /// <summary>
        /// Throws ArgumentException for null, for a length other than 12, or for a non-digit.
        /// Digits at even indexes weigh 1 and odd ones 3. For 978316148410 the sum is 100, so the
        /// check digit is 0; the final % 10 keeps a remainder of 0 from becoming 10.
        /// </summary>
        public static int EAN13CalculateChecksum(string code)
        {
            if (code == null || code.Length != 12)
                throw new System.ArgumentException("Code length should be 12, i.e. excluding the checksum digit");
            int checksum = 0;
            for (int i = 0; i != 12; i++)
            {
                int number;
                if (!int.TryParse(code[i].ToString(), out number))
                    throw new System.ArgumentException("Invalid character encountered in specified code.");
                checksum += i % 2 == 0 ? number : number * 3;
            }
            int mod = 10 - checksum % 10;
            return mod % 10;
        }

        /// <summary>
        /// Does not throw: a wrong length or a non-digit returns false, and any other exception is
        /// logged and also gives false.
        /// </summary>
        public static bool EAN13CheckCode(string code)
        {
            try
            {
                if (code == null || code.Length != 13)
                    return false;
                foreach (char c in code)
                {
                    int i;
                    if (!int.TryParse(c.ToString(), out i))
                        return false;
                }
                char calculatedChecksum = (char)(48 + EAN13CalculateChecksum(code.Substring(0, 12)));
                return code[12] == calculatedChecksum;
            }
            catch (Exception ex)
            {
                using (VeldaLinLogger logger = new VeldaLinLogger())
                {
                    logger.Error("ISBN13", "EAN13CheckCode", ex);
                }
            }
            return false;
        }
        #endregion
    }
}
