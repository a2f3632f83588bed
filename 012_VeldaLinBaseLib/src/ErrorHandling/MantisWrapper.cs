/*
 * Sends error reports to a Mantis bug tracker through the MantisConnect client and supplies four
 * preset severities. SendErrorReport fills in defaults and looks up the project by the name in
 * MantisGlobals. It then adds the issue with OS details, finds the new issue's id and uploads the
 * given files, read by fileToByteArray, as attachments.
 */
using System.Collections.Generic;
using System.IO;
using Microsoft.Win32;
using VeldaLin.BaseLib.MantisBT;
using VeldaLin.BaseLib.OSInformation;
using VeldaLin.BaseLib.Singleton;

namespace VeldaLin.BaseLib.ErrorHandling
{
    public static class MantisWrapper
    {
        #region Mantis Helper
        /// <summary>
        /// The preset severities are single shared instances with public setters, so changing ID or
        /// Name on one affects every later report that uses it. Their ID strings are sent unchanged
        /// as the issue severity id.
        /// </summary>
        private static MantisSeverity _crash = new MantisSeverity() { ID = "70", Name = "Crash" };
        public static MantisSeverity Crash
        {
            get
            {
                return _crash;
            }
        }

        private static MantisSeverity _text = new MantisSeverity() { ID = "30", Name = "Text" };
        public static MantisSeverity Text
        {
            get
            {
                return _text;
            }
        }

        private static MantisSeverity _major = new MantisSeverity() { ID = "60", Name = "Major" };
        public static MantisSeverity Major
        {
            get
            {
                return _major;
            }
        }

        private static MantisSeverity _minor = new MantisSeverity() { ID = "50", Name = "Minor" };

        public static MantisSeverity Minor
        {
            get
            {
                return _minor;
            }
        }

        /// <summary>
        /// Versendet den Fehlerreport an den Mantis Bug Tracker
        /// </summary>
        /// <param name="Subject">Betreff</param>
        /// <param name="Message">Nachricht</param>
        /// <param name="FilesToAttach">Dateiliste</param>
        ///<returns>ID to tracked Issue</returns>
        public static string SendErrorReport(string Subject, string Message, List<string> FilesToAttach,
            MantisSeverity severity, string contactMail)
        {
            // An empty subject or message is replaced by a fixed German text, so the tracker never
            // receives a blank summary or description.
            if (string.IsNullOrEmpty(Subject))
            {
                Subject = "Kein Betreff angegeben";
            }
            if (string.IsNullOrEmpty(Message))
            {
                Message = "Keine Meldung angegeben";
            }

            // With a contact address, the message ends with two line breaks and the line Kontakt
            // an: followed by that address.
            if (!string.IsNullOrEmpty(contactMail))
            {
                Message += System.Environment.NewLine + System.Environment.NewLine + string.Format("Kontakt an: {0}", contactMail);
            }

            string issue_id = "";

            

            OSVersionInfo osinfo = new OperatingSystemVersion();
            VeldaLin.BaseLib.MantisBT.MantisConnect mc = new VeldaLin.BaseLib.MantisBT.MantisConnect();
            // The project id is resolved from ProjektName with the stored credentials on every
            // call, before the issue is built.
            ObjectRef project = new ObjectRef { id = mc.mc_project_get_id_from_name(MantisGlobals.MantisUser,
                MantisGlobals.MantisPassword, MantisGlobals.ProjektName), name = MantisGlobals.ProjektName };
            ObjectRef severityItem = new ObjectRef { id = severity.ID, name = severity.Name };

            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            sb.AppendLine(Message);

            IssueData issue = new IssueData { severity = severityItem, os = osinfo.OSVersionString,
                os_build = osinfo.VersionString, project = project, summary = Subject, description = Message, category = "Hauptprogramm" };
            mc.mc_issue_add(MantisGlobals.MantisUser, MantisGlobals.MantisPassword, issue);

            // The issue id is taken as the largest issue id in the project after the add, on the
            // premise that the new issue is the highest. An empty id skips all attachments and is
            // returned as is.
            issue_id = mc.mc_issue_get_biggest_id(MantisGlobals.MantisUser, MantisGlobals.MantisPassword, project.id);
            if (!string.IsNullOrEmpty(issue_id))
            {
                //Dateien senden
                foreach (string file in FilesToAttach)
                {
                    // Each file is attached under its bare file name, without the directory.
                    mc.mc_issue_attachment_add(MantisGlobals.MantisUser,
                        MantisGlobals.MantisPassword, issue_id, new FileInfo(file).Name, "Text", fileToByteArray(file));
                }
            }

            return issue_id;
        }

        /// <summary>
        /// Reads a whole file into a byte array; for example, a 2,048-byte file yields 2,048 bytes.
        /// Any error is logged under frmMantisTracker, and the result is then null.
        /// </summary>
        public static byte[] fileToByteArray(string fileName)
        {
            byte[] fileData = null;

            try
            {
                BinaryReader bin = new BinaryReader(new FileStream(fileName, FileMode.Open, FileAccess.Read));
                long length = new FileInfo(fileName).Length;
                fileData = bin.ReadBytes((int)length);
                bin.Close();
            }
            catch (System.Exception ex)
            {
                Manager.LogError("frmMantisTracker", "fileToByteArray", ex);
            }
            return fileData;
        }
        #endregion
    }
}
