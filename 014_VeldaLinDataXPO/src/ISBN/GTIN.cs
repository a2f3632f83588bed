/*
 * Validates GTIN check digits for 8-, 12-, 13- and 14-digit codes using modulo-10 weights of 3 and
 * 1, and returns false instead of throwing for empty, wrongly sized or non-numeric input.
 */
using System;

namespace VeldaLin.Data.XPO.ISBN
{
    public static class GTIN
    {

        public static bool IsValidGtin(string code)
        {
            if (string.IsNullOrWhiteSpace(code))
            {
                return false;
            }

            if (code.Length != 8 && code.Length != 12 && code.Length != 13 && code.Length != 14)
            {
                return false;
            }

            int sum = 0;

            for (int i = 0; i < code.Length - 1; i++)
            {
                if (!Char.IsNumber(code[i]))
                {
                    return false;
                }

                int num = (int)Char.GetNumericValue(code[i]);

                // Weights alternate leftward from the check digit: the digit next to it always
                // gets 3, because Length + i is then even; for 96385074 the weighted sum is 86.
                if ((code.Length + i) % 2 == 0)
                {
                    sum += num * 3;
                }
                else
                {
                    sum += num;
                }
            }

            char checkChar = code[code.Length - 1];

            if (!Char.IsNumber(checkChar))
            {
                return false;
            }

            int checkNum = (int)Char.GetNumericValue(checkChar);

            // The outer % 10 turns a remainder of 0 into check digit 0 instead of 10; with sum 86
            // the check digit must be 4.
            return checkNum == (10 - sum % 10) % 10;
        }
    }
}
