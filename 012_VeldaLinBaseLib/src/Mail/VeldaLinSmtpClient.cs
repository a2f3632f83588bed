using System.Net;
using System.Net.Mail;
using VeldaLin.BaseLib.Singleton;

namespace VeldaLin.BaseLib.Mail
{
    /// <summary>
    /// Sends mails over the SMTP server of the settings (SmtpServer, SmtpPort, SmtpUser,
    /// SmtpPassword, SmtpSenderMail, SmtpUseSSL).
    /// </summary>
    public static class VeldaLinSmtpClient
    {
        /// <summary>
        /// attachmentFile may be empty for a mail without attachment.
        /// </summary>
        public static void Send(string to, string message, string subject, string attachmentFile)
        {
            var settings = Manager.Settings;
            using (var mail = new MailMessage(settings.SmtpSenderMail, to, subject, message))
            using (var client = new SmtpClient(settings.SmtpServer, settings.SmtpPort) { EnableSsl = settings.SmtpUseSSL })
            {
                if (!string.IsNullOrEmpty(settings.SmtpUser))
                {
                    client.Credentials = new NetworkCredential(settings.SmtpUser, settings.SmtpPassword);
                }
                if (!string.IsNullOrEmpty(attachmentFile))
                {
                    mail.Attachments.Add(new Attachment(attachmentFile));
                }
                client.Send(mail);
            }
        }
    }
}
