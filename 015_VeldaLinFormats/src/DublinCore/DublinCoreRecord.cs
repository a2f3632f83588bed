/*
 * Wraps one Dublin Core element. The constructor copies selected child values into string
 * properties, and ToTransferData maps them onto a TransferData. Each value is the text of the
 * first descendant, at any depth, whose local name matches, or a default when there is none.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using VeldaLin.Formats.SearchFormats;

namespace VeldaLin.Formats.DublinCore
{
    public class DublinCoreRecord
    {
        private IEnumerable<XElement> _dataElements;

        public string Titel { get; set; }
        public string Autor { get; set; }
        public string Verlag { get; private set; }

        public string Veröffentlichung { get; private set; }
        public string Notiz { get; private set; }
        public string Seiten { get; private set; }
        public string URL { get; private set; }
        public string Format { get; private set; }
        public string Publikationsort { get; private set; }

        
        public DublinCoreRecord(XElement dataElement)
        {
            _dataElements = dataElement.Descendants();
            Titel = GetFieldValue("title");
            // Creator and publisher default to "keine Angabe" and the other fields to an empty
            // string. Publikationsort stays null unless the publisher contains a colon.
            Autor = GetFieldValue("creator", "keine Angabe");
            Verlag = GetFieldValue("publisher", "keine Angabe");
            if(Verlag.Contains(":"))
            {
                //Probably city:Verlag
                Publikationsort = Verlag.Split(new []{':'})[0];
                // Only the first two colon-separated parts are used and no whitespace is trimmed,
                // so "Berlin : Springer" gives Publikationsort "Berlin " and Verlag " Springer".
                Verlag = Verlag.Split(new []{':'})[1];
            }
            Veröffentlichung = GetFieldValue("date");
            Notiz = GetFieldValue("description");
            Format = GetFieldValue("format");
            Seiten = GetFieldValue("extent");
            URL = GetFieldValue("relation");
        }

        private string GetFieldValue(string localName, string emptyValue = "")
        {
            var retVal = emptyValue;
            if (_dataElements.Any(x => x.Name.LocalName == localName))
                retVal = _dataElements.First(x => x.Name.LocalName == localName).Value;

            return retVal;
        }

        public TransferData ToTransferData()
        {
           // Format is not carried over into the TransferData.
           return new TransferData{
                                    Titel = Titel,
                                    Autor = Autor,
                                    Verlag = Verlag,
                                    Veröffentlichung = Veröffentlichung,
                                    Seitenanzahl = Seiten,
                                    Notiz = Notiz,
                                    Url = URL,
                                    Publikationsort = Publikationsort};
        }
    }
}
