/*
 * Checks an ISSN check character. The first seven digits are weighted 8 down to 2 and summed
 * modulo 11, a nonzero remainder is subtracted from 11, and a result of 10 is written as X.
 */
namespace VeldaLin.Data.XPO.ISBN
{
    public static class ISSN
    {
        #region ...Constructors...

        /// <summary>
        /// Expects eight characters without hyphens, which CheckISBNType guarantees by normalizing
        /// first. A shorter string throws IndexOutOfRangeException, and only an uppercase X matches
        /// a check value of 10.
        /// </summary>
        public static bool CheckIssn(string code)
        {
            int isbn = 0;
            int i = 0;

            //n-Stelle, Gewichtungsfaktor
            for (int stelle = 0; stelle < 7; stelle++)
            {
                // The weight is always 8 minus the position.
                switch (stelle)
                {
                    case 0:
                        i = 8; // ISBN  Multiplier
                        break;
                    case 1:
                        i = 7; // ISBN  Multiplier
                        break;
                    case 2:
                        i = 6; // ISBN  Multiplier
                        break;
                    case 3:
                        i = 5; // ISBN  Multiplier
                        break;
                    case 4:
                        i = 4; // ISBN  Multiplier
                        break;
                    case 5:
                        i = 3; // ISBN  Multiplier
                        break;
                    case 6:
                        i = 2; // ISBN  Multiplier
                        break;
                }
                var c = code[stelle];
                int temp = 0;
                if(int.TryParse(c.ToString(), out temp))
                    isbn += temp * i;
                else
                    return false;
            }

            // remainder of division by 11
            int checkcode = isbn % 11;

            // 11 minus remainder
            checkcode = checkcode == 0 ? checkcode : 11 - checkcode;

            char result;

            // For 03178471 the sum is 120 and the remainder 10, so the check character is 1.
            if (checkcode == 10)
            {
                result = 'X';
            }
            else
            {
                result = checkcode.ToString()[0];
            }

            char compare = code[7];

            return result == compare;
        }
        #endregion
    }
}
