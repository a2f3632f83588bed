using System;
using System.Collections.Specialized;
using System.Net;
using VeldaLin.BaseLib.Singleton;

namespace VeldaLin.BaseLib.SMS
{
    /// <summary>
    /// Sends text messages through an SMS gateway reached over HTTP: a POST of number, sender
    /// and text to the address in the environment variable VELDALIN_SMS_URL. Without a gateway
    /// no message is sent.
    /// </summary>
    public class smsClient
    {
        public static string GatewayUrl { get; set; } = Environment.GetEnvironmentVariable("VELDALIN_SMS_URL");

        /// <summary>
        /// True when the gateway took the message.
        /// </summary>
        public bool Send(string message, string number, string sender)
        {
            if (string.IsNullOrEmpty(GatewayUrl) || string.IsNullOrEmpty(number))
            {
                Manager.LogWarning(nameof(smsClient), nameof(Send), "Keine SMS versendet: kein SMS-Gateway oder keine Nummer");
                return false;
            }
            using (var client = new WebClient())
            {
                client.UploadValues(GatewayUrl, new NameValueCollection { { "to", number }, { "from", sender }, { "text", message } });
                return true;
            }
        }
    }
}
