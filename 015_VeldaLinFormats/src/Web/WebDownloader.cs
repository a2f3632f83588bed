using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Web;
using VeldaLin.BaseLib.Singleton;

namespace VeldaLin.BaseLib.Web
{
    /// <summary>
    /// Downloads pages and files the way a browser asks for them, through the proxy chosen in the
    /// settings (Configuration.ActiveProxy: none, the user's proxy or the system's).
    /// </summary>
    public class WebDownloader
    {
        private const string BrowserAgent = "Mozilla/5.0 (Windows NT 10.0; Win64; x64; rv:109.0) Gecko/20100101 Firefox/115.0";

        public WebDownloader()
        {
            WebClient = new CookieWebClient();
        }

        /// <summary>
        /// Keeps the cookies of one site across requests, for portals that hold the search in a
        /// session.
        /// </summary>
        public CookieWebClient WebClient { get; private set; }

        public static byte[] GetByteAsBrowser(string url)
        {
            using (var response = CreateRequest(url, null).GetResponse())
            {
                return ReadAll(response);
            }
        }

        /// <summary>
        /// Reads the answer as UTF-8.
        /// </summary>
        public static string GetStringAsBrowser(string url)
        {
            return Encoding.UTF8.GetString(GetByteAsBrowser(url));
        }

        /// <summary>
        /// Reads the answer in the charset its Content-Type names, UTF-8 when it names none.
        /// </summary>
        public static string GetStringAsBrowserAwareOfEncoding(string url)
        {
            using (var response = (HttpWebResponse)CreateRequest(url, null).GetResponse())
            {
                return DecodeResponse(response);
            }
        }

        internal static HttpWebRequest CreateRequest(string url, CookieContainer cookies)
        {
            var request = (HttpWebRequest)WebRequest.Create(url);
            request.UserAgent = BrowserAgent;
            request.Accept = "text/html,application/xhtml+xml,application/xml;q=0.9,*/*;q=0.8";
            request.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
            request.Proxy = Manager.Settings.ActiveProxy;
            request.CookieContainer = cookies;
            return request;
        }

        internal static string DecodeResponse(HttpWebResponse response)
        {
            var encoding = Encoding.UTF8;
            if (!string.IsNullOrEmpty(response.CharacterSet))
            {
                try
                {
                    encoding = Encoding.GetEncoding(response.CharacterSet.Trim('"'));
                }
                catch (ArgumentException)
                {
                }
            }
            return encoding.GetString(ReadAll(response));
        }

        private static byte[] ReadAll(WebResponse response)
        {
            using (var stream = response.GetResponseStream())
            using (var buffer = new MemoryStream())
            {
                stream.CopyTo(buffer);
                return buffer.ToArray();
            }
        }
    }

    /// <summary>
    /// Browser-like GET requests that share one cookie container.
    /// </summary>
    public class CookieWebClient
    {
        private readonly CookieContainer _cookies = new CookieContainer();

        public string Get(string url)
        {
            using (var response = (HttpWebResponse)WebDownloader.CreateRequest(url, _cookies).GetResponse())
            {
                return WebDownloader.DecodeResponse(response);
            }
        }

        /// <summary>
        /// Appends the parameters to the query string of the address, URL-encoded.
        /// </summary>
        public string Get(string url, Dictionary<string, string> parameters)
        {
            if (parameters != null && parameters.Count > 0)
            {
                url += (url.Contains("?") ? "&" : "?") + string.Join("&",
                    parameters.Select(p => HttpUtility.UrlEncode(p.Key) + "=" + HttpUtility.UrlEncode(p.Value)));
            }
            return Get(url);
        }
    }
}
