/*
 * Registers the mail-server settings as form fields, each bound through a getter and a setter
 * lambda to the shared Manager.Settings object; Deserialize is called last, after every field has
 * been added.
 */
namespace VeldaLin.Settings.Container
{
    /// <summary>
    /// Mail server for receipts and reminders sent by e-mail.
    /// </summary>
    internal class setSmtp : setFields
    {
        public setSmtp()
        {
            var s = BaseLib.Singleton.Manager.Settings;
            AddText("SMTP-Server", () => s.SmtpServer, v => s.SmtpServer = v);
            // The field's upper limit is 65535, the largest TCP port number, and the setter casts
            // the field's value back to int.
            AddNumber("Port", () => s.SmtpPort, v => s.SmtpPort = (int)v, 65535);
            AddCheck("SSL verwenden", () => s.SmtpUseSSL, v => s.SmtpUseSSL = v);
            AddText("Benutzername", () => s.SmtpUser, v => s.SmtpUser = v);
            AddText("Kennwort", () => s.SmtpPassword, v => s.SmtpPassword = v, true);
            AddText("Absenderadresse", () => s.SmtpSenderMail, v => s.SmtpSenderMail = v);
            AddCheck("Quittungen per E-Mail senden", () => s.QuittungsMailSenden, v => s.QuittungsMailSenden = v);
            Deserialize();
        }
    }
}
