/*
 * Builds SOAP 1.1 envelopes for four MantisConnect operations, posts each one to Url over HTTP and
 * returns the text of the answer's return element. Each public method packs its arguments into
 * XElements in the order given and hands them to Call, which wraps them in the operation element
 * inside the envelope body. IssueData and ObjectRef only carry the values that mc_issue_add nests
 * into its issue element. Calls share no state except the instance's Url, and each call sends its
 * own request.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace VeldaLin.BaseLib.MantisBT
{
    /// <summary>
    /// Reference to a Mantis object by id and name (project, severity).
    /// </summary>
    public class ObjectRef
    {
        public string id { get; set; }
        public string name { get; set; }
    }

    /// <summary>
    /// A new issue as the tracker takes it.
    /// </summary>
    public class IssueData
    {
        public ObjectRef project { get; set; }
        public ObjectRef severity { get; set; }
        public string category { get; set; }
        public string summary { get; set; }
        public string description { get; set; }
        public string os { get; set; }
        public string os_build { get; set; }
    }

    /// <summary>
    /// Client of the Mantis bug tracker's SOAP interface (MantisConnect) at DefaultUrl.
    /// </summary>
    public class MantisConnect
    {
        private const string Namespace = "http://futureware.biz/mantisconnect";

        /// <summary>
        /// The environment variable VELDALIN_MANTIS_URL names the tracker, else the one on this
        /// machine.
        /// </summary>
        public static string DefaultUrl { get; set; } = Environment.GetEnvironmentVariable("VELDALIN_MANTIS_URL") ?? "http://localhost:8989/api/soap/mantisconnect.php";

        /// <summary>
        /// Copied from DefaultUrl when the instance is created, so a later change of DefaultUrl
        /// only affects instances created afterwards.
        /// </summary>
        public string Url { get; set; } = DefaultUrl;

        public string mc_project_get_id_from_name(string username, string password, string project_name)
        {
            return Call("mc_project_get_id_from_name", new XElement("username", username), new XElement("password", password), new XElement("project_name", project_name));
        }

        /// <summary>
        /// Returns the id of the new issue.
        /// </summary>
        public string mc_issue_add(string username, string password, IssueData issue)
        {
            // The issue's children are written in this fixed order, with project and severity as
            // nested id/name pairs built by Ref. A null string field gives an empty element.
            return Call("mc_issue_add", new XElement("username", username), new XElement("password", password),
                new XElement("issue",
                    Ref("project", issue.project),
                    Ref("severity", issue.severity),
                    new XElement("category", issue.category),
                    new XElement("summary", issue.summary),
                    new XElement("description", issue.description),
                    new XElement("os", issue.os),
                    new XElement("os_build", issue.os_build)));
        }

        public string mc_issue_get_biggest_id(string username, string password, string project_id)
        {
            return Call("mc_issue_get_biggest_id", new XElement("username", username), new XElement("password", password), new XElement("project_id", project_id));
        }

        public string mc_issue_attachment_add(string username, string password, string issue_id, string name, string file_type, byte[] content)
        {
            // The content travels as Base64 text, and a null array is sent as an empty one.
            return Call("mc_issue_attachment_add", new XElement("username", username), new XElement("password", password), new XElement("issue_id", issue_id),
                new XElement("name", name), new XElement("file_type", file_type), new XElement("content", Convert.ToBase64String(content ?? new byte[0])));
        }

        private static XElement Ref(string elementName, ObjectRef value)
        {
            // A null ObjectRef still yields the element, with empty id and name children.
            return new XElement(elementName, new XElement("id", value?.id), new XElement("name", value?.name));
        }

        /// <summary>
        /// Posts one SOAP 1.1 call and returns the text of its "return" element; a SOAP fault
        /// becomes a WebException.
        /// </summary>
        private string Call(string operation, params XElement[] parameters)
        {
            XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";
            XNamespace ns = Namespace;
            // Only the operation element is placed in the MantisConnect namespace; the parameter
            // elements carry no namespace of their own.
            var envelope = new XDocument(new XElement(soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", soap),
                new XElement(soap + "Body", new XElement(ns + operation, parameters))));

            var request = (HttpWebRequest)WebRequest.Create(Url);
            request.Method = "POST";
            request.ContentType = "text/xml; charset=utf-8";
            // The SOAPAction value is the namespace and the operation name joined by a slash,
            // inside double quotes.
            request.Headers.Add("SOAPAction", "\"" + Namespace + "/" + operation + "\"");
            // The envelope is serialized without indentation and encoded as UTF-8, which matches
            // the charset in the content type.
            byte[] body = Encoding.UTF8.GetBytes(envelope.ToString(SaveOptions.DisableFormatting));
            using (Stream stream = request.GetRequestStream())
            {
                stream.Write(body, 0, body.Length);
            }
            // GetResponse itself throws a WebException when the server answers with an error
            // status, and then no answer is parsed here.
            using (var response = (HttpWebResponse)request.GetResponse())
            using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                XDocument answer = XDocument.Parse(reader.ReadToEnd());
                // Elements are visited in document order, and the first one whose local name is
                // Fault or return decides the outcome. Namespaces are ignored in this comparison.
                foreach (XElement element in answer.Descendants())
                {
                    if (element.Name.LocalName == "Fault")
                    {
                        throw new WebException("Mantis: " + element.Value);
                    }
                    if (element.Name.LocalName == "return")
                    {
                        return element.Value;
                    }
                }
                // Reached when the answer contains neither a Fault nor a return element.
                return string.Empty;
            }
        }
    }
}
