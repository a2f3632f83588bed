/*
 * Collects Dublin Core records from a set of XML elements, matching names by local name only so
 * that any namespace is accepted. ParseXElements clears the list and then makes three passes over
 * the given elements: SRU responses (searchRetrieveResponse/records/record/recordData/dc),
 * collection/dc, and bare dc elements. Each match becomes one DublinCoreRecord.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace VeldaLin.Formats.DublinCore
{    
    public class DublinCore
    {
        private List<DublinCoreRecord> _recordCollection;

        public List<DublinCoreRecord> RecordCollection
        {
            get { return _recordCollection; }
            set { _recordCollection = value; }
        }

        /// <summary>
        /// Erzeugt eine Instanz des DublinCore-Objektes
        /// </summary>
        public DublinCore()
        {
            _recordCollection = new List<DublinCoreRecord>();
        }

        public void ParseXElements(IEnumerable<XElement> XmlNode)
        {
            // Earlier results are discarded, so after each call the list holds only records from
            // the elements passed in.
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
                            foreach (var record in from e in recordData.Elements() where e.Name.LocalName == "dc" select e)
                            {
                                RecordCollection.Add(new DublinCoreRecord(record));
                            }
                        }
                    }
                }
            }

            // Records are appended pass by pass, so all SRU records come before collection
            // records, which come before bare dc records, whatever their order among the input
            // elements.
            foreach (var collectionNode in from e in XmlNode where e.Name.LocalName == "collection" select e)
            {
                foreach (var recordNode in from e in collectionNode.Elements() where e.Name.LocalName == "dc" select e)
                {
                    RecordCollection.Add(new DublinCoreRecord(recordNode));
                }
            }

            // Only the given elements themselves are checked here, not their descendants.
            foreach (var collectionNode in from e in XmlNode where e.Name.LocalName == "dc" select e)
            {
                RecordCollection.Add(new DublinCoreRecord(collectionNode));
            }
        }
    }
}
