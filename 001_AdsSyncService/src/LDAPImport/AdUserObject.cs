/*
 * Turns one directory search result into flat strings for the import: the account id, name and
 * contact fields, and a list of group names. The account id comes from samaccountname and falls
 * back to userPrincipalName; any other absent attribute becomes "-". The VeldaLinUser and
 * VeldaLinLeiher properties let the importer attach an existing database record, and setting
 * either one also updates its Linked flag.
 */
using VeldaLin.Data.XPO;

using System;
using System.Collections.Generic;
using System.DirectoryServices;
using System.Linq;

namespace LDAPImport
{
    public class AdUserObject
    {
        public AdUserObject() { }
        
        public AdUserObject(SearchResult result)
        {
            // AdId is what the importer stores as AdSyncGuid and compares, ignoring case, during
            // deletion.
            AdId = result.Properties.Contains("samaccountname") ? result.Properties["samaccountname"][0].ToString() : result.Properties["userPrincipalName"][0].ToString();
            // Only the first value of each attribute is kept.
            Vorname = result.Properties.Contains("givenName") ? result.Properties["givenName"][0].ToString() : "-";
            Nachname = result.Properties.Contains("sn") ? result.Properties["sn"][0].ToString() : "-";
            Firma = result.Properties.Contains("company") ? result.Properties["company"][0].ToString() : "-";
            Anzeigename = result.Properties.Contains("displayname") ? result.Properties["displayname"][0].ToString() : "-";
            Straße = result.Properties.Contains("streetaddress") ? result.Properties["streetaddress"][0].ToString() : "-";
            Abteilung = result.Properties.Contains("department") ? result.Properties["department"][0].ToString() : "-";
            Telefonnummer = result.Properties.Contains("telephonenumber") ? result.Properties["telephonenumber"][0].ToString() : "-";
            Plz = result.Properties.Contains("postalcode") ? result.Properties["postalcode"][0].ToString() : "-";
            Ort = result.Properties.Contains("l") ? result.Properties["l"][0].ToString() : "-";
            EMailAdresse = result.Properties.Contains("mail") ? result.Properties["mail"][0].ToString() : "-";

            List<string> groups = new List<string>();
            int groupsCount = result.Properties["memberOf"].Count;
            for (int i = 0; i < groupsCount; i++)
            {
                // Takes the text between the first "=" and the first "," of each memberOf value,
                // both searched from index 1. Example: "CN=Staff,OU=Groups" gives indexEqual 2,
                // indexComma 8 and length 6, so Substring(3, 5) yields "Staff". A value with no
                // comma gives a negative length, and Substring throws.
                var indexEqual = ((string) result.Properties["memberOf"][i]).IndexOf("=",1, StringComparison.Ordinal);
                var indexComma = ((string)result.Properties["memberOf"][i]).IndexOf(",", 1, StringComparison.Ordinal);                var begin = indexEqual;
                var length = indexComma - indexEqual;
                groups.Add(((string)result.Properties["memberOf"][i]).Substring(begin+1, length-1));

            }

            Gruppen = groups.ToArray();
        }

        #region Properties

        public string Vorname { get; set; }
        public string Nachname { get; set; }
        public string Firma { get; set; }
        public string AdId { get; set; }
        public string Anzeigename { get; set; }
        public string Telefonnummer { get; set; }

        public string EMailAdresse { get; set; }
        public string Straße { get; set; }
        public string Ort { get; set; }
        public string Plz { get; set; }
        public string Abteilung { get; set; }

        public string[] Gruppen { get; set; }

        private dboUser _user;
        private bool _veldalinUserLinked;

        /// <summary>
        /// This flag is set by VeldaLinUser's setter. Writing it directly does not change the
        /// attached record.
        /// </summary>
        public bool VeldaLinUserLinked
        {
            get { return _veldalinUserLinked; }
            set { _veldalinUserLinked = value; }
        }

        public dboUser VeldaLinUser
        {
            get { return _user; }
            set
            {
                VeldaLinUserLinked = value != null;
                _user = value;
            }
        }

        private dboLeiher _leiher;
        private bool _veldalinLeiherLinked;

        /// <summary>
        /// This flag is set by VeldaLinLeiher's setter. Writing it directly does not change the
        /// attached record.
        /// </summary>
        public bool VeldaLinLeiherLinked
        {
            get { return _veldalinLeiherLinked; }
            set { _veldalinLeiherLinked = value; }
        }

        public dboLeiher VeldaLinLeiher
        {
            get { return _leiher; }
            set
            {
                VeldaLinLeiherLinked = value != null;
                _leiher = value;
            }
        }
        #endregion

    }
}
