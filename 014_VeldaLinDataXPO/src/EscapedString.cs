using System;
using System.Text;

namespace VeldaLin.Data.XPO {
    /// <summary>
    /// This class escape strings to be used in SQL queries where special characters can be found in parameters 
    /// </summary>
    public static class EscapedString {
        /// <summary>
        /// escape characters
        /// </summary>
        public static String Escape(String iParameter) {
            // StringBuilder(null) creates an empty builder, so a null parameter returns an empty
            // string instead of throwing.
            StringBuilder lReturn = new StringBuilder(iParameter);

            lReturn =  lReturn.Replace("'", "''");
            // Percent is doubled before the asterisk is turned into %, so only the wildcards made
            // from * stay single.
            lReturn =  lReturn.Replace("%", "%%");
			lReturn =  lReturn.Replace("*", "%");
            
			if (DatabaseProvider == "Provider.Access") {
                StringBuilder lAccess = new StringBuilder();
                // Access needs a per-character pass: replacing [ then ] would escape the brackets
                // inside "[[]" a second time.
                foreach (char lChar in lReturn.ToString()) {
                    if (lChar == '[') {
                        lAccess.Append("[[]");
                    } else if (lChar == ']') {
                        lAccess.Append("[]]");
                    } else {
                        lAccess.Append(lChar);
                    }
                }
                lReturn = lAccess;
            }

            // Provider names must match exactly; any other value leaves brackets unchanged.
            if (DatabaseProvider == "Provider.SQLServer") {
                // A closing bracket outside a set is already literal.
                lReturn =  lReturn.Replace("[", "[[]");
            }

            return lReturn.ToString();
        }

        /// <summary>
        /// name of the provider.
        /// </summary>
        public static String DatabaseProvider = "";
    }
}
