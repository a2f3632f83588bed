/*
 * Builds an SRU searchRetrieve request from the constructor's settings, downloads the response and
 * turns its records into TransferData objects. Query and Schema feed SearchRequestUri.
 * DownloadResults fetches that URI and hands the text to ParseDataRecords. ParseDataRecords reads
 * the counts, then passes MARC record elements to MarcXml and dc elements to DublinCore for
 * conversion. Results holds the outcome of the latest call to DownloadResults and is replaced on
 * each call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using VeldaLin.BaseLib.Web;
using VeldaLin.Formats.MarcXml;
using VeldaLin.Formats.DublinCore;
using VeldaLin.BaseLib;
using Singleton = VeldaLin.BaseLib.Singleton;

namespace VeldaLin.Formats.Protocols.SRU
{
    public class SRU
    {
        public SRUResultSet Results { get; set; }

        private string _baseURL = "";
        private string _searchValue = "";
        private SRURecordPacking _packing;
        private SRUSchema _schema = SRUSchema.MARCXMLLite;
        private int _maximumRecords = 1;
        private string _searchIndexString = "";
        private string _optionalValues = "";
        private string _queryAppend = "";

        /// <summary>
        /// maximumRecords goes straight into the request. optionalValues is appended to the URI
        /// unchanged, so it must carry its own leading '&amp;' and any encoding it needs.
        /// </summary>
        public SRU(string baseURL, string searchValue, string searchIndexString, SRUSchema schema = SRUSchema.MARCXMLLite, int maximumRecords = 1,
            SRURecordPacking packing = SRURecordPacking.XML, string optionalValues = "", string queryAppend = "")
        {
            _baseURL = baseURL;
            _schema = schema;
            _maximumRecords = maximumRecords;
            _packing = packing;
            _searchValue = searchValue;
            _searchIndexString = searchIndexString;
            _optionalValues = optionalValues;
            _queryAppend = queryAppend;
        }

        public string SearchRequestUri
        {
            get
            {
                // Only Query and the schema name are URL-encoded, and every request starts at
                // record 1. After assembly, every remaining space, for instance in the base URL or
                // in optionalValues, becomes '+'. With index 'isbn' and value '123', Query is
                // 'isbn=123' and the request begins '?query=+isbn%3d123&version=1.1'.
                StringBuilder builder = new StringBuilder();

                builder.AppendFormat("{0}?", _baseURL);
                builder.AppendFormat("query=+{0}", System.Web.HttpUtility.UrlEncode(Query));
                builder.AppendFormat("&version=1.1");
                builder.AppendFormat("&operation=searchRetrieve");
                builder.AppendFormat("&maximumRecords={0}", _maximumRecords);
                builder.AppendFormat("&startRecord=1");
                builder.AppendFormat("&recordSchema={0}", System.Web.HttpUtility.UrlEncode(Schema));
                builder.Append(_optionalValues);

                return builder.ToString().Replace(" ", "+");
            }
        }


        public string Query
        {
            get
            {
                // Joins index, '=' and value, then appends queryAppend unchanged; without an index
                // string, only the value is sent, such as '123'.
                StringBuilder builder = new StringBuilder();

                if (!string.IsNullOrEmpty(_searchIndexString))
                {
                    builder.AppendFormat("{0}=", _searchIndexString);
                }

                builder.AppendFormat("{0}", _searchValue);

                if (!string.IsNullOrEmpty(_queryAppend))
                {
                    builder.Append(_queryAppend);
                }

                return builder.ToString();
            }
        }

        #region SRU Current Values

        public string RecordPacking
        {
            get
            {
                return "XML";
            }
        }



        public string Schema
        {
            get
            {
                // Maps the enum to the recordSchema value sent to the server; any value not listed
                // falls back to the light MARCXML schema, the same as the default.
                switch (_schema)
                {
                    case SRUSchema.MARCXMLLite: return "info:srw/schema/1/marcxml-v1.1-light";
                    case SRUSchema.MARCXML: return "marcxml";
                    case SRUSchema.DublinCore: return "dc";
                    case SRUSchema.Marc21Xml: return "MARC21-xml";
                    case SRUSchema.oai_dc: return "oai_dc";
                    default: break;
                }

                return "info:srw/schema/1/marcxml-v1.1-light";
            }
        }

        #endregion

        /// <summary>
        /// Returns true when a non-empty response was received and parsed, even if it held no hits;
        /// whether records were found is shown by Results.Success. Results is reset first, so after
        /// a failed download it holds an unsuccessful empty set rather than the previous search.
        /// </summary>
        public bool DownloadResults()
        {
            Results = new SRUResultSet() { Success = false };
            try
            {
                string theData = WebDownloader.GetStringAsBrowserAwareOfEncoding(SearchRequestUri);
                if (!string.IsNullOrEmpty(theData))
                {
                    ParseDataRecords(theData);
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                // Download and XML parse failures are both logged and reported as false. If
                // parsing failed partway, Results keeps whatever was filled before the exception.
                Singleton.Manager.LogError("SRU", "DownloadResults", ex);
                return false;
            }
        }


        /// <summary>
        /// Replaces Results, then finds elements by local name anywhere below the root, so
        /// namespace prefixes in the response do not matter. If numberOfRecords is missing or not
        /// an integer, only the version is filled and Success stays false.
        /// </summary>
        private void ParseDataRecords(string data)
        {
            Results = new SRUResultSet();

            var xml = System.Xml.Linq.XDocument.Parse(data);
            var versions = from x in xml.Root.Descendants() where x.Name.LocalName == "version" select x;
            if (versions.Any())
            {
                Results.SRUVersion = versions.First().Value;
            }

            var numbers = from x in xml.Root.Descendants() where x.Name.LocalName == "numberOfRecords" select x;
            if (numbers.Any())
            {
                int resultCount = 0;
                if (Int32.TryParse(numbers.First().Value, out resultCount))
                {
                    // NumberOfRecords is the server's total hit count, while ReturnedResults below
                    // counts the record elements actually present in this response.
                    Results.Success = (resultCount > 0);
                    Results.NumberOfRecords = resultCount;

                    var packingElements = from x in xml.Root.Descendants() where x.Name.LocalName == "recordPacking" || x.Name.LocalName == "recordXMLEscaping" select x;
                    var schemaElements = from x in xml.Root.Descendants() where x.Name.LocalName == "recordSchema" select x;
                    // Packing and schema are copied only when both are present, and either element
                    // name is accepted for the packing.
                    if (packingElements.Any() && schemaElements.Any())
                    {
                        Results.RecordPacking = packingElements.First().Value;
                        Results.RecordSchema = schemaElements.First().Value;
                    }

                    var dataRecords = from x in xml.Root.Descendants() where x.Name.LocalName == "recordData" select x;

                    if (dataRecords.Any())
                    {
                        // If no record elements are found, or conversion yields none,
                        // Results.Results stays null, so callers must check for null and not only
                        // for an empty list.
                        IEnumerable<System.Xml.Linq.XElement> theRecords = from v in dataRecords.Descendants() where v.Name.LocalName == "record" select v;
                        if (theRecords.Any())
                        {
                            Results.ReturnedResults = theRecords.Count();
                            MarcXml.MarcXml marc = new VeldaLin.Formats.MarcXml.MarcXml();
                            marc.ParseXElements(theRecords);
                            if (marc.RecordCollection.Any())
                            {
                                Results.Results = marc.RecordCollection.Select(t => t.ToTransferData()).ToList();
                            }
                        }


                        // When a response holds both kinds, the Dublin Core pass runs second and
                        // overwrites the ReturnedResults and Results set by the MARC pass.
                        IEnumerable<System.Xml.Linq.XElement> theDCRecords = from v in dataRecords.Descendants() where v.Name.LocalName == "dc" select v;
                        if (theDCRecords.Any())
                        {
                            Results.ReturnedResults = theDCRecords.Count();
                            DublinCore.DublinCore marc = new VeldaLin.Formats.DublinCore.DublinCore();
                            marc.ParseXElements(theDCRecords);
                            if (marc.RecordCollection.Any())
                            {
                                Results.Results = marc.RecordCollection.Select(t => t.ToTransferData()).ToList();
                            }
                        }

                    }

                }


            }
        }


    }
}
