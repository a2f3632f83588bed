/*
 * Converts a free-form money string to a double by removing currency words and symbols, then
 * trying several culture-specific parses in turn. Null, empty or whitespace input, text that no
 * culture can parse, and any thrown exception all give 0.0.
 */
using System;
using System.Globalization;


namespace VeldaLin.Formats.Currency
{
    public class CurrencyStringToDouble
    {
        public static double CurrencyToDouble(String currencyString)
        {
            double myNumber = 0.0;
            if (currencyString == null || String.IsNullOrEmpty(currencyString.Trim()))
                return myNumber;

            try
            {
                if (currencyString.ToLower().Contains("dm"))
                {
                    currencyString = currencyString.ToLower().Replace("dm", "").Trim();
                }
                currencyString = currencyString.ToLower();
                // Removing "euro" before "eur" matters, because the other order would leave a
                // stray "o" behind in "10 euro".
                currencyString = currencyString.Replace("euro", "");
                currencyString = currencyString.Replace("eur", "");
                currencyString = currencyString.Replace("€", "");
                currencyString = currencyString.Replace("$", "");

                CultureInfo GermanCulture = new CultureInfo("de-DE");
                CultureInfo EnglishCulture = new CultureInfo("en-US");
                CultureInfo EnglishCulture2 = new CultureInfo("en-GB");
                CultureInfo SwitzCulture = new CultureInfo("de-CH");

                // A dot is taken as a decimal point first, so "12.50" gives 12.5 under en-US
                // before the German parse is tried.
                if (currencyString.Contains("."))
                if (Double.TryParse(currencyString.Trim(), NumberStyles.Currency, EnglishCulture, out myNumber))
                    return myNumber;

                // Without a dot, de-DE is tried first, so "12,50" gives 12.5 but "1,234" gives
                // 1.234, not 1234. A failed TryParse leaves myNumber at 0, which is what gets
                // returned if all four fail.
                if (!Double.TryParse(currencyString.Trim(), NumberStyles.Currency, GermanCulture, out myNumber))
                    if (!Double.TryParse(currencyString.Trim(), NumberStyles.Currency, EnglishCulture, out myNumber))
                        if (!Double.TryParse(currencyString.Trim(), NumberStyles.Currency, EnglishCulture2, out myNumber))
                            Double.TryParse(currencyString.Trim(), NumberStyles.Currency, SwitzCulture, out myNumber);
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                return 0.0;
            }

            return myNumber;
        }
    }
}
