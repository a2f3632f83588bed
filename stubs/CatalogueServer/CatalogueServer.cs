// Stands for the library catalogues that the online search (part 015) asks: the SRU servers
// (services.dnb.de, bvbr.bib-bvb.de, sru.gbv.de, lx2.loc.gov, sru.swissbib.ch), the DNB portal
// (portal.dnb.de, d-nb.info) and the buch.de shop pages. None can be reached here. This server runs
// on this machine as the HTTP proxy that the program's own proxy setting (Configuration.ProxyMode =
// UserProxy, ProxyServer, ProxyPort) points at: it receives the absolute-URI requests for those
// hosts (and CONNECT tunnels for https, answered with the certificate in catalogue.pfx) and answers
// them from the MARC XML records in catalogue.xml, filtered by the query it is sent.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Web;
using System.Xml.Linq;

namespace CatalogueServer
{
    /// <summary>
    /// Answers the catalogue searches of the online search from a fixed set of MARC XML records
    /// instead of the real catalogues, acting as the HTTP proxy the program is set to use. Each
    /// accepted connection gets one request served on the thread pool, and Serve sends it to Cover
    /// for cover images or to Answer for pages. Answer picks the SRU, portal or shop handler by
    /// query and path. Each handler filters the records loaded by the constructor and builds XML or
    /// HTML from their fields. Start must be called before any client connects, and Dispose stops
    /// the listener, which ends the accept loop.
    /// </summary>
    public class CatalogueServer : IDisposable
    {
        private static readonly XNamespace Marc = "http://www.loc.gov/MARC21/slim";
        private readonly List<XElement> _records;
        private readonly X509Certificate2 _certificate;
        private readonly TcpListener _listener;
        private Thread _thread;

        /// <summary>
        /// Loads the records (default: catalogue.xml beside this program) and listens on
        /// 127.0.0.1 at the given port (0: any free port, see Port).
        /// </summary>
        public CatalogueServer(string dataFile = null, int port = 0)
        {
            var folder = Path.GetDirectoryName(typeof(CatalogueServer).Assembly.Location);
            _records = XDocument.Load(dataFile ?? Path.Combine(folder, "catalogue.xml")).Root.Elements(Marc + "record").ToList();
            var pfx = Path.Combine(folder, "catalogue.pfx");
            if (File.Exists(pfx))
            {
                _certificate = new X509Certificate2(pfx, "catalogue");
            }
            _listener = new TcpListener(IPAddress.Loopback, port);
        }

        public int Port { get { return ((IPEndPoint)_listener.LocalEndpoint).Port; } }

        /// <summary>The certificate the https tunnels answer with.</summary>
        public X509Certificate2 Certificate { get { return _certificate; } }

        public void Start()
        {
            _listener.Start();
            _thread = new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        var client = _listener.AcceptTcpClient();
                        // Each connection carries exactly one request and is then closed (the
                        // reply says Connection: close), whereas HTTP/1.1 keeps connections open
                        // by default.
                        ThreadPool.QueueUserWorkItem(_ => Serve(client));
                    }
                }
                catch (SocketException)
                {
                    // Stop closed the listener.
                }
            }) { IsBackground = true };
            _thread.Start();
        }

        public void Dispose()
        {
            _listener.Stop();
        }

        public static void Main(string[] args)
        {
            using (var server = new CatalogueServer(args.Length > 1 ? args[1] : null, args.Length > 0 ? int.Parse(args[0]) : 8081))
            {
                server.Start();
                Console.WriteLine("Catalogue server (HTTP proxy) on 127.0.0.1:{0}. Enter ends it.", server.Port);
                Console.ReadLine();
            }
        }

        #region HTTP

        private void Serve(TcpClient client)
        {
            using (client)
            {
                try
                {
                    Stream stream = client.GetStream();
                    var request = ReadHead(stream);
                    if (request == null) return;
                    var parts = request[0].Split(' ');
                    if (parts[0] == "CONNECT")
                    {
                        // https: the tunnel is answered here, with this server's certificate.
                        Write(stream, "HTTP/1.1 200 Connection established\r\n\r\n");
                        // A real proxy relays the encrypted CONNECT bytes unchanged to the target
                        // host; here TLS ends in this process with the catalogue.pfx certificate,
                        // so the client must accept that certificate for https searches to work.
                        var ssl = new SslStream(stream);
                        ssl.AuthenticateAsServer(_certificate);
                        stream = ssl;
                        request = ReadHead(stream);
                        if (request == null) return;
                        parts = request[0].Split(' ');
                        parts[1] = parts[1].StartsWith("/") ? "https://" + Header(request, "Host") + parts[1] : parts[1];
                    }
                    else if (parts[1].StartsWith("/"))
                    {
                        parts[1] = "http://" + Header(request, "Host") + parts[1];
                    }
                    string contentType = null;
                    var uri = new Uri(parts[1]);
                    var cover = Cover(uri);
                    // Addresses that no handler knows are never forwarded to the network, as a
                    // proxy would do; they get a 404 with the text "Not found".
                    var body = cover != null ? "" : Answer(uri, out contentType);
                    var bytes = cover ?? Encoding.UTF8.GetBytes(body ?? "Not found");
                    contentType = cover != null ? "image/jpeg" : body == null ? "text/plain; charset=utf-8" : contentType + "; charset=utf-8";
                    Write(stream, string.Format("HTTP/1.1 {0}\r\nContent-Type: {1}\r\nContent-Length: {2}\r\nConnection: close\r\n\r\n",
                        body == null ? "404 Not Found" : "200 OK", contentType, bytes.Length));
                    stream.Write(bytes, 0, bytes.Length);
                    stream.Flush();
                }
                catch (IOException)
                {
                }
                catch (System.Security.Authentication.AuthenticationException)
                {
                    // The client refused the certificate: this connection ends, the server goes on.
                }
            }
        }

        private static List<string> ReadHead(Stream stream)
        {
            var lines = new List<string>();
            var line = new StringBuilder();
            int b;
            while ((b = stream.ReadByte()) != -1)
            {
                if (b == '\n')
                {
                    if (line.Length == 0) return lines;
                    lines.Add(line.ToString());
                    line.Clear();
                }
                else if (b != '\r')
                {
                    line.Append((char)b);
                }
            }
            return null;
        }

        private static string Header(List<string> head, string name)
        {
            var line = head.FirstOrDefault(l => l.StartsWith(name + ":", StringComparison.OrdinalIgnoreCase));
            return line == null ? "" : line.Substring(name.Length + 1).Trim();
        }

        private static void Write(Stream stream, string text)
        {
            var bytes = Encoding.ASCII.GetBytes(text);
            stream.Write(bytes, 0, bytes.Length);
        }

        /// <summary>
        /// The page for one address, or null (404).
        /// </summary>
        private string Answer(Uri uri, out string contentType)
        {
            contentType = "text/html";
            var query = ParseQuery(uri.Query);
            if (Value(query, "operation") == "searchRetrieve")
            {
                contentType = "text/xml";
                return SruAnswer(Value(query, "query"), Value(query, "maximumRecords"));
            }
            if (uri.Host == "d-nb.info" && uri.AbsolutePath.EndsWith("/about/marcxml"))
            {
                contentType = "text/xml";
                var record = _records.FirstOrDefault(r => Id(r) == uri.Segments[1].Trim('/'));
                return record == null ? null : record.ToString();
            }
            if (uri.Host == "portal.dnb.de" && uri.AbsolutePath == "/opac.htm")
            {
                return DnbPortalPage(query);
            }
            if (uri.Host == "www.buch.de" && uri.AbsolutePath == "/shop/home/suche/")
            {
                return BuchDeSearchPage(Value(query, "sq"));
            }
            if (uri.Host == "www.buch.de" && uri.AbsolutePath.StartsWith("/shop/home/artikeldetails/"))
            {
                var record = _records.FirstOrDefault(r => Id(r) == uri.Segments.Last());
                return record == null ? null : BuchDeProductPage(record);
            }
            return null;
        }

        private static List<KeyValuePair<string, string>> ParseQuery(string query)
        {
            return query.TrimStart('?').Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(p => p.Split(new[] { '=' }, 2))
                .Select(p => new KeyValuePair<string, string>(HttpUtility.UrlDecode(p[0]), p.Length > 1 ? HttpUtility.UrlDecode(p[1]) : ""))
                .ToList();
        }

        private static string Value(List<KeyValuePair<string, string>> query, string key)
        {
            return query.Where(p => p.Key == key).Select(p => p.Value).FirstOrDefault();
        }

        #endregion

        #region Records

        private static string Id(XElement record)
        {
            return record.Elements(Marc + "controlfield").Where(f => (string)f.Attribute("tag") == "001").Select(f => f.Value).FirstOrDefault();
        }

        private static IEnumerable<string> Subfields(XElement record, string tag, string code)
        {
            return record.Elements(Marc + "datafield").Where(f => (string)f.Attribute("tag") == tag)
                .SelectMany(f => f.Elements(Marc + "subfield")).Where(s => (string)s.Attribute("code") == code).Select(s => s.Value);
        }

        private static string First(XElement record, string tag, string code)
        {
            return Subfields(record, tag, code).FirstOrDefault() ?? "";
        }

        private static string Digits(string text)
        {
            return new string(text.Where(c => char.IsDigit(c) || c == 'X' || c == 'x').ToArray()).ToUpperInvariant();
        }

        /// <summary>A record matches an ISBN or ISSN when one of its numbers (020/022 $a) has the same digits.</summary>
        private static bool HasNumber(XElement record, string number)
        {
            var wanted = Digits(number);
            return wanted.Length > 0 && Subfields(record, "020", "a").Concat(Subfields(record, "022", "a"))
                .Any(n => Digits(n.Split(' ')[0]) == wanted);
        }

        /// <summary>Every word of the terms occurs (ignoring case) in the given fields, or in the whole record without fields.</summary>
        private static bool HasWords(XElement record, string terms, params string[] tags)
        {
            var text = string.Join(" ", record.Elements(Marc + "datafield")
                .Where(f => tags.Length == 0 || tags.Contains((string)f.Attribute("tag"))).Select(f => f.Value + " " + string.Join(" ", f.Elements().Select(s => s.Value))));
            return (terms ?? "").Split(new[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries)
                .All(word => text.IndexOf(word, StringComparison.OrdinalIgnoreCase) >= 0);
        }

        private static bool IsBook(XElement record)
        {
            var leader = (string)record.Element(Marc + "leader") ?? "";
            return leader.Length > 6 && leader[6] == 'a';
        }

        #endregion

        #region SRU

        /// <summary>
        /// Answers an SRU 1.1 searchRetrieve for a CQL query of clauses joined by "and": index=value
        /// (number indexes such as dnb.num, marcxml.isbn, pica.isb, bath.isbn, dnb.iss, dc.identifier
        /// match ISBN/ISSN; the others, and a bare term, match words), and dnb.mat=books.
        /// </summary>
        private string SruAnswer(string cql, string maximumRecords)
        {
            IEnumerable<XElement> hits = _records;
            // Clauses are split only on a lowercase " and " with spaces around it, so CQL's "or",
            // "not", parentheses and relations other than "=" are not supported. A clause without
            // "=", such as "dc.title all foo", gets an empty index and is matched as plain words,
            // with "dc.title" and "all" among them.
            foreach (var clause in (cql ?? "").Trim().Split(new[] { " and " }, StringSplitOptions.RemoveEmptyEntries))
            {
                var pair = clause.Split(new[] { '=' }, 2);
                var index = pair.Length == 2 ? pair[0].Trim().ToLowerInvariant() : "";
                var value = pair[pair.Length - 1].Trim().Trim('"');
                if (index == "dnb.mat")
                    hits = hits.Where(r => value != "books" || IsBook(r));
                else if (new[] { "num", "isbn", "isb", "iss", "identifier" }.Any(n => index.EndsWith("." + n)))
                    hits = hits.Where(r => HasNumber(r, value));
                else
                    hits = hits.Where(r => HasWords(r, value));
            }
            var found = hits.ToList();
            int maximum;
            // The startRecord parameter is ignored, so every answer holds the first maximumRecords
            // hits (10 when the value is missing or not a number) with positions counted from 1.
            // Paging past the first batch therefore returns the same records again, unlike SRU.
            if (!int.TryParse(maximumRecords, out maximum)) maximum = 10;
            XNamespace srw = "http://www.loc.gov/zing/srw/";
            var answer = new XElement(srw + "searchRetrieveResponse",
                new XElement(srw + "version", "1.1"),
                new XElement(srw + "numberOfRecords", found.Count));
            if (found.Count > 0)
            {
                answer.Add(new XElement(srw + "records", found.Take(maximum).Select((r, i) =>
                    new XElement(srw + "record",
                        new XElement(srw + "recordSchema", "MARC21-xml"),
                        new XElement(srw + "recordPacking", "xml"),
                        new XElement(srw + "recordData", r),
                        new XElement(srw + "recordPosition", i + 1)))));
            }
            return new XDocument(answer).ToString();
        }

        #endregion

        #region DNB portal

        /// <summary>
        /// The portal's search: one hit shows the record page ("1 von 1"), several a hit list
        /// ("Treffer 1 bis n von n") whose record link leads to the record pages, which page with
        /// "zum nächsten Treffer blättern"; no hit gives a page without a hit counter.
        /// </summary>
        private string DnbPortalPage(List<KeyValuePair<string, string>> query)
        {
            if (Value(query, "method") == "checkCategory")
            {
                return Html("Kategorie", "<p>Bücher</p>");
            }
            var search = Value(query, "q");
            if (search == null)
            {
                search = string.Join("&", query.Select(p => HttpUtility.UrlEncode(p.Key) + "=" + HttpUtility.UrlEncode(p.Value)));
            }
            var searchQuery = ParseQuery(search);
            var indexes = searchQuery.Where(p => p.Key == "index").Select(p => p.Value).ToList();
            var terms = searchQuery.Where(p => p.Key == "term").Select(p => p.Value).ToList();
            IEnumerable<XElement> hits = _records;
            for (int i = 0; i < indexes.Count && i < terms.Count; i++)
            {
                var term = terms[i];
                if (string.IsNullOrEmpty(term)) continue;
                switch (indexes[i])
                {
                    case "num": hits = hits.Where(r => HasNumber(r, term)); break;
                    case "tit": hits = hits.Where(r => HasWords(r, term, "245")); break;
                    case "per": hits = hits.Where(r => HasWords(r, term, "100", "700")); break;
                    case "vlg": hits = hits.Where(r => HasWords(r, term, "260", "264")); break;
                    default: hits = hits.Where(r => HasWords(r, term)); break;
                }
            }
            var found = hits.ToList();
            var q = HttpUtility.UrlEncode(search);
            var position = Value(query, "pos");
            if (found.Count == 0)
            {
                return Html("Suche", "<p>Ihre Suche ergab keinen Treffer.</p>");
            }
            if (found.Count > 1 && position == null)
            {
                var list = new StringBuilder();
                list.AppendFormat("<div class=\"searchresult amount\">Treffer 1 bis {0} von {0}</div>", found.Count);
                // Although the counter says "Treffer 1 bis n von n", the list holds a link to the
                // first hit only, which opens its full record at pos=0. The other hits are reached
                // through the "weiter" links on the record pages.
                list.AppendFormat("<a id=\"recordLink_0\" href=\"/opac.htm?method=showFullRecord&q={0}&pos=0\">{1}</a>", q, HttpUtility.HtmlEncode(First(found[0], "245", "a")));
                return Html("Trefferliste", list.ToString());
            }
            int pos = position == null ? 0 : int.Parse(position);
            if (pos >= found.Count) return null;
            var record = found[pos];
            var page = new StringBuilder();
            page.AppendFormat("<div class=\"amount\">{0} von {1}</div>", pos + 1, found.Count);
            page.AppendFormat("<h2>{0}</h2>", HttpUtility.HtmlEncode(First(record, "245", "a")));
            page.AppendFormat("<a href=\"https://d-nb.info/{0}/about/marcxml\" title=\"MARC21-XML-Repräsentation dieses Datensatzes\">MARC21-XML</a>", Id(record));
            page.AppendFormat("<a href=\"https://portal.dnb.de/opac/mvb/cover?isbn={0}\" title=\"Cover in Originalgröße\">Cover</a>", Digits(First(record, "020", "a")));
            if (pos + 1 < found.Count)
            {
                page.AppendFormat("<a href=\"/opac.htm?method=showFullRecord&q={0}&pos={1}\" title=\"zum nächsten Treffer blättern\">weiter</a>", q, pos + 1);
            }
            return Html("Vollanzeige", page.ToString());
        }

        #endregion

        #region buch.de

        /// <summary>
        /// The shop's search by ISBN or words: one hit is the product page itself, several a product
        /// list, none the page "Erweiterte Suche für".
        /// </summary>
        private string BuchDeSearchPage(string text)
        {
            text = text ?? "";
            var isNumber = text.Length > 0 && text.All(c => char.IsDigit(c) || c == '-' || c == 'X');
            var found = _records.Where(r => isNumber ? HasNumber(r, text) : HasWords(r, text)).ToList();
            if (found.Count == 0)
            {
                return Html("Suche", string.Format("<h1>Erweiterte Suche für „{0}“</h1>", HttpUtility.HtmlEncode(text)));
            }
            if (found.Count == 1)
            {
                return BuchDeProductPage(found[0]);
            }
            var list = new StringBuilder("<div class=\"productList socs_product_list\">");
            foreach (var record in found)
            {
                list.AppendFormat("<div class=\"ncProductBox\"><div><a href=\"https://www.buch.de/shop/home/artikeldetails/{0}\">{1}</a></div></div>",
                    Id(record), HttpUtility.HtmlEncode(First(record, "245", "a")));
            }
            return Html("Suchergebnis", list.Append("</div>").ToString());
        }

        /// <summary>
        /// The shop's cover of a record (/cover/{id}.jpg): a JPEG with its title, or null.
        /// </summary>
        private byte[] Cover(Uri uri)
        {
            if (uri.Host != "www.buch.de" || !uri.AbsolutePath.StartsWith("/cover/")) return null;
            var record = _records.FirstOrDefault(r => Id(r) + ".jpg" == uri.Segments.Last());
            if (record == null) return null;
            using (var image = new System.Drawing.Bitmap(120, 180))
            using (var graphics = System.Drawing.Graphics.FromImage(image))
            using (var font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 10))
            using (var buffer = new MemoryStream())
            {
                graphics.Clear(System.Drawing.Color.SteelBlue);
                graphics.DrawString(First(record, "245", "a"), font, System.Drawing.Brushes.White, new System.Drawing.RectangleF(8, 20, 104, 140));
                image.Save(buffer, System.Drawing.Imaging.ImageFormat.Jpeg);
                return buffer.ToArray();
            }
        }

        private static string BuchDeProductPage(XElement record)
        {
            var price = First(record, "020", "c");
            var details = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("Medium", IsBook(record) ? "Buch" : "DVD"),
                new KeyValuePair<string, string>("Seitenzahl", First(record, "300", "a")),
                new KeyValuePair<string, string>("Erscheinungsdatum", First(record, "264", "c")),
                new KeyValuePair<string, string>("Verlag", First(record, "264", "b")),
                new KeyValuePair<string, string>("Sprache", First(record, "041", "a") == "ger" ? "Deutsch (German)" : ""),
                new KeyValuePair<string, string>("ISBN-13", First(record, "020", "a")),
            };
            var page = new StringBuilder();
            page.AppendFormat("<h1 class=\"ncTitle\">{0}</h1>", HttpUtility.HtmlEncode(First(record, "245", "a")));
            page.AppendFormat("<span class=\"oSubTitle\">{0}</span>", HttpUtility.HtmlEncode(First(record, "245", "b")));
            page.AppendFormat("<a class=\"oAuthorLink\" href=\"#\">{0}</a>", HttpUtility.HtmlEncode(First(record, "100", "a")));
            page.AppendFormat("<span class=\"oPrice\">{0}</span>", HttpUtility.HtmlEncode(price.Contains("EUR") ? price.Substring(price.IndexOf("EUR")) : price));
            page.AppendFormat("<dl><dd class=\"cTypeBeschreibung\">{0}</dd></dl>", HttpUtility.HtmlEncode(First(record, "520", "a")));
            page.AppendFormat("<img id=\"elevateZoom\" src=\"https://www.buch.de/cover/{0}.jpg\" />", Id(record));
            page.Append("<div class=\"row columns moduleRow produktdetailszeile\"><div class=\"row collapse\"><div><table><tbody>");
            foreach (var detail in details.Where(d => d.Value.Length > 0))
            {
                page.AppendFormat("<tr><th>{0}</th><td>{1}</td></tr>", detail.Key, HttpUtility.HtmlEncode(detail.Value));
            }
            page.Append("</tbody></table></div></div></div>");
            return Html(First(record, "245", "a"), page.ToString());
        }

        #endregion

        private static string Html(string title, string body)
        {
            return string.Format("<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>{0}</title></head><body>{1}</body></html>",
                HttpUtility.HtmlEncode(title), body);
        }
    }
}
