// Stand-in for the Mantis bug tracker's SOAP interface (MantisConnect) that VeldaLin's error
// reports are sent to (012 MantisBT.MantisConnect, ErrorHandling.MantisWrapper). It takes the four
// calls the client makes and stores each report as a folder: issue.xml and its attachments.
// Start: MantisTracker.exe [prefix] [folder], e.g. http://localhost:8989/ and ./mantis-reports;
// the client finds it through VELDALIN_MANTIS_URL (default http://localhost:8989/api/soap/mantisconnect.php).
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace MantisTracker
{
    /// <summary>
    /// Serves one request at a time in an endless loop. Handle dispatches on the first element
    /// inside the SOAP Body, its result is wrapped into a response envelope, and any exception
    /// becomes a SOAP fault with status 500. New issue ids are one above the highest numeric folder
    /// name.
    /// </summary>
    internal static class Program
    {
        private static string _folder;

        private static void Main(string[] args)
        {
            string prefix = args.Length > 0 ? args[0] : "http://localhost:8989/";
            _folder = Path.GetFullPath(args.Length > 1 ? args[1] : "mantis-reports");
            Directory.CreateDirectory(_folder);
            var listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            Console.WriteLine("MantisTracker: {0} -> {1}", prefix, _folder);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                string answer;
                try
                {
                    using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                    {
                        answer = Envelope("<m:{0}Response xmlns:m=\"http://futureware.biz/mantisconnect\"><return>{1}</return></m:{0}Response>", Handle(XDocument.Parse(reader.ReadToEnd())));
                    }
                }
                catch (Exception ex)
                {
                    context.Response.StatusCode = 500;
                    answer = Envelope("<soap:Fault><faultcode>soap:Server</faultcode><faultstring>{0}</faultstring></soap:Fault>", new[] { System.Security.SecurityElement.Escape(ex.Message) });
                }
                byte[] body = Encoding.UTF8.GetBytes(answer);
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }

        private static string Envelope(string format, string[] values)
        {
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>"
                + string.Format(format, values) + "</soap:Body></soap:Envelope>";
        }

        /// <summary>
        /// Returns the operation name and the value of its "return" element.
        /// </summary>
        private static string[] Handle(XDocument request)
        {
            XElement call = request.Descendants().First(e => e.Name.LocalName == "Body").Elements().First();
            string operation = call.Name.LocalName;
            Func<string, string> parameter = name => call.Elements().FirstOrDefault(e => e.Name.LocalName == name)?.Value ?? string.Empty;
            switch (operation)
            {
                case "mc_project_get_id_from_name":
                    // Any project name gives 1, and no call checks the username or password,
                    // whereas Mantis looks both up and faults on an unknown one.
                    return new[] { operation, "1" };
                case "mc_issue_add":
                    string id = (BiggestId() + 1).ToString();
                    string issueFolder = Path.Combine(_folder, id);
                    Directory.CreateDirectory(issueFolder);
                    call.Elements().First(e => e.Name.LocalName == "issue").Save(Path.Combine(issueFolder, "issue.xml"));
                    Console.WriteLine("Report {0}: {1}", id, call.Descendants().FirstOrDefault(e => e.Name.LocalName == "summary")?.Value);
                    return new[] { operation, id };
                case "mc_issue_get_biggest_id":
                    return new[] { operation, BiggestId().ToString() };
                case "mc_issue_attachment_add":
                    string folder = Path.Combine(_folder, parameter("issue_id"));
                    if (!Directory.Exists(folder))
                    {
                        throw new InvalidOperationException("Issue " + parameter("issue_id") + " does not exist");
                    }
                    File.WriteAllBytes(Path.Combine(folder, Path.GetFileName(parameter("name"))), Convert.FromBase64String(parameter("content")));
                    return new[] { operation, "1" };
                default:
                    throw new NotSupportedException(operation);
            }
        }

        private static int BiggestId()
        {
            return Directory.GetDirectories(_folder).Select(Path.GetFileName).Select(n => int.TryParse(n, out int i) ? i : 0).DefaultIfEmpty(0).Max();
        }
    }
}
