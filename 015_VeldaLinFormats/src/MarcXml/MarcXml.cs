/*
 * Collects MARC XML records, either from an XML string through LoadXml or LoadDocumentFromXml, or
 * from already parsed elements through ParseXElements. Parsing clears the list, then makes three
 * passes matched by local name only: SRU responses down to recordData/record, collection/record,
 * and bare record elements. Each match becomes a MarcRecord.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace VeldaLin.Formats.MarcXml
{
    public class MarcXml
    {
        private List<MarcRecord> _recordCollection;

        public List<MarcRecord> RecordCollection
        {
            get { return _recordCollection; }
            set { _recordCollection = value; }
        }

        public MarcXml()
        {
            _recordCollection = new List<MarcRecord>();
        }


        public static MarcXml LoadDocumentFromXml(string XmlDocument)
        {
            var mxml = new MarcXml();
            mxml.LoadXml(XmlDocument);
            return mxml;
        }

        public void ParseXElements(IEnumerable<XElement> XmlNode)
        {
            _recordCollection.Clear();
            foreach (
                var searchsetNode in
                    from e in XmlNode where e.Name.LocalName == "searchRetrieveResponse" select e)
            {
                foreach (var recordsNode in from e in searchsetNode.Elements() where e.Name.LocalName == "records" select e)
                {
                    foreach (var recordNode in from e in recordsNode.Elements() where e.Name.LocalName == "record" select e)
                    {
                        foreach (var recordData in from e in recordNode.Elements() where e.Name.LocalName == "recordData" select e)
                        {
                            // The SRU wrapper element and the MARC record inside recordData share
                            // the local name "record". Only the inner one, reached through
                            // recordData, is turned into a MarcRecord.
                            foreach (var record in from e in recordData.Elements() where e.Name.LocalName == "record" select e)
                            {
                                RecordCollection.Add(new MarcRecord(record));
                            }
                        }
                    }
                }
            }



            // Records are appended pass by pass, not in input order.
            foreach (var collectionNode in from e in XmlNode where e.Name.LocalName == "collection" select e)
            {
                foreach (var recordNode in from e in collectionNode.Elements() where e.Name.LocalName == "record" select e)
                {
                    RecordCollection.Add(new MarcRecord(recordNode));
                }
            }

            foreach (var collectionNode in from e in XmlNode where e.Name.LocalName == "record" select e)
            {
                RecordCollection.Add(new MarcRecord(collectionNode));
            }

        }

        public void LoadXml(string XmlDocument)
        {
            // XDocument.Parse throws on malformed XML. doc.Elements() yields only the root, so the
            // collection and bare record passes match only when the root itself is such an
            // element.
            var doc = XDocument.Parse(XmlDocument);
            ParseXElements(doc.Elements());
        }

    }
}
