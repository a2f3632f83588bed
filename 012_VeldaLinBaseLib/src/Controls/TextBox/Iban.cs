using System.Linq;

namespace VeldaLin.BaseLib.Controls.TextBox
{
    /// <summary>
    /// Result of an IBAN check: the IBAN without blanks and whether its check digits are right.
    /// </summary>
    public class IbanCheckResult
    {
        public string Iban { get; set; }
        public bool IsValid { get; set; }
    }

    /// <summary>
    /// Checks an IBAN by its check digits (ISO 13616, modulo 97).
    /// </summary>
    public static class Iban
    {
        /// <summary>
        /// With ignoreBlanks, spaces between the groups are allowed ("DE89 3704 0044 ...").
        /// </summary>
        public static IbanCheckResult CheckIban(string iban, bool ignoreBlanks)
        {
            string code = (iban ?? string.Empty).Trim().ToUpperInvariant();
            if (ignoreBlanks)
            {
                code = code.Replace(" ", string.Empty);
            }
            var result = new IbanCheckResult { Iban = code };
            if (code.Length < 15 || code.Length > 34 || !code.All(char.IsLetterOrDigit)
                || !char.IsLetter(code[0]) || !char.IsLetter(code[1]) || !char.IsDigit(code[2]) || !char.IsDigit(code[3]))
            {
                return result;
            }
            string rearranged = code.Substring(4) + code.Substring(0, 4);
            string digits = string.Concat(rearranged.Select(c => char.IsDigit(c) ? c.ToString() : (c - 'A' + 10).ToString()));
            int remainder = 0;
            foreach (char digit in digits)
            {
                remainder = (remainder * 10 + (digit - '0')) % 97;
            }
            result.IsValid = remainder == 1;
            return result;
        }
    }
}
