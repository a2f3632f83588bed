using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;

namespace VeldaLin.BaseLib.Web
{
    /// <summary>
    /// Downloads pages and files the way a browser asks for them (user agent, cookies), for the
    /// online searches and the cover import.
    /// </summary>
    public class WebDownloader
    {
        private const string UserAgent = "Mozilla/5.0 (Windows NT 10.0; Win64; x64) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/120.0 Safari/537.36";

        /// <summary>
        /// A client that keeps the cookies of the site between its requests.
        /// </summary>
        public CookieWebClient WebClient { get; } = new CookieWebClient();

        public static string GetStringAsBrowser(string url)
        {
            using (var client = new CookieWebClient())
            {
                client.Encoding = Encoding.UTF8;
                return client.DownloadString(url);
            }
        }

        /// <summary>
        /// Decodes the page with the charset the server names in its Content-Type, UTF-8 when it
        /// names none.
        /// </summary>
        public static string GetStringAsBrowserAwareOfEncoding(string url)
        {
            using (var client = new CookieWebClient())
            {
                byte[] data = client.DownloadData(url);
                Encoding encoding = Encoding.UTF8;
                Match charset = Regex.Match(client.ResponseHeaders?[HttpResponseHeader.ContentType] ?? string.Empty, "charset=([\\w-]+)", RegexOptions.IgnoreCase);
                if (charset.Success)
                {
                    try
                    {
                        encoding = Encoding.GetEncoding(charset.Groups[1].Value);
                    }
                    catch (ArgumentException)
                    {
                    }
                }
                return encoding.GetString(data);
            }
        }

        public static byte[] GetByteAsBrowser(string url)
        {
            using (var client = new CookieWebClient())
            {
                return client.DownloadData(url);
            }
        }

        /// <summary>
        /// WebClient with a browser's user agent and one cookie container for all its requests.
        /// </summary>
        public class CookieWebClient : WebClient
        {
            private readonly CookieContainer _cookies = new CookieContainer();

            protected override WebRequest GetWebRequest(Uri address)
            {
                WebRequest request = base.GetWebRequest(address);
                var http = request as HttpWebRequest;
                if (http != null)
                {
                    http.CookieContainer = _cookies;
                    http.UserAgent = UserAgent;
                    http.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
                }
                return request;
            }

            public string Get(string url)
            {
                Encoding = Encoding.UTF8;
                return DownloadString(url);
            }

            /// <summary>
            /// GET with the parameters appended to the query, URL-encoded.
            /// </summary>
            public string Get(string url, Dictionary<string, string> parameters)
            {
                if (parameters == null || parameters.Count == 0)
                {
                    return Get(url);
                }
                string query = string.Join("&", parameters.Select(p => HttpUtility.UrlEncode(p.Key) + "=" + HttpUtility.UrlEncode(p.Value)));
                return Get(url + (url.Contains("?") ? "&" : "?") + query);
            }
        }
    }
}
