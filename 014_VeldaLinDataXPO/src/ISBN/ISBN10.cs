/*
 * Computes and checks ISBN-10 check characters using weights 1 to 9 modulo 11, and converts an
 * ISBN-10 to its 978 EAN-13 form.
 */
namespace VeldaLin.Data.XPO.ISBN
{
    public static class ISBN10
    {
        #region ...Constructors...

        /// <summary>
        /// Returns a character code, not a digit. For 316148410 the weighted sum is 131 and the
        /// remainder 10, so 88 ('X'); other remainders give 48 plus the remainder, the code of '0'
        /// to '9'.
        /// </summary>
        public static int EAN10CalculateChecksum(string isbn)
        {
            int checksum = 0, mod;
            for (int i = 0; i != 9; i++)
                checksum += (i + 1) * int.Parse(isbn[i].ToString());
            mod = checksum % 11;
            if (mod == 10)
                return 88; // ASCII 'X'
            return 48 + mod;
        }

        /// <summary>
        /// Needs at least nine characters after normalizing; otherwise Substring throws.
        /// </summary>
        public static string IsbnToEan13(string isbn, IsbnFormatType type = IsbnFormatType.IsbnWithMinus)
        {
            isbn = ISBN.NormalizeIsbn(isbn);

            string ean13 = "978" + isbn.Substring(0, 9);
            ean13 += ((char)(48 + ISBN13.EAN13CalculateChecksum(ean13))).ToString();

            return ISBN.FormatIsbn(ean13, type);
        }

        public static bool CheckIsbn10(string isbn)
        {
            if (isbn == null)
                return false;
            isbn = ISBN.NormalizeIsbn(isbn);
            if (isbn.Length != 10)
                return false;
            for (int i = 0; i < 9; i++)
            {
                int num;
                if (!int.TryParse(isbn[i].ToString(), out num))
                    return false;
            }
            var checksum = 0;
            for (int i = 0; i < 9; i++)
                checksum += (i + 1) * int.Parse(isbn[i].ToString());

            var mod = checksum % 11;
            // Only an uppercase X matches check value 10.
            if (mod == 10)
                return isbn[9] == 'X'; // ASCII 'X'
            return isbn[9] == (char)(48 + mod);
        }
        #endregion
    }
}
