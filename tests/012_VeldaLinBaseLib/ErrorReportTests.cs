/*
 * Runs MantisTracker.exe under mono on a local port with a fresh storage folder, points the
 * MantisBT client settings at it and sends a crash report with a log file attached. Sending is
 * retried while the server starts up. The test then reads the stored issue and its attachment back
 * from the folder, and the server process is killed in finally.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using VeldaLin.BaseLib.ErrorHandling;
using VeldaLin.BaseLib.MantisBT;
using Xunit;

namespace VeldaLin.Tests.BaseLib
{
    public class ErrorReportTests
    {
        [Fact]
        public void ErrorReportIsStoredByTheTrackerWithItsAttachment()
        {
            string folder = Path.Combine(Path.GetTempPath(), "error-report-mantis-" + Guid.NewGuid().ToString("N"));
            // The path goes three directories up from the test's base directory, then into bin.
            string tracker = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "bin", "MantisTracker.exe"));
            var server = Process.Start(new ProcessStartInfo("mono", $"\"{tracker}\" http://localhost:8991/ \"{folder}\"") { UseShellExecute = false });
            try
            {
                MantisConnect.DefaultUrl = "http://localhost:8991/api/soap/mantisconnect.php";
                MantisGlobals.ProjektName = "VeldaLin";
                MantisGlobals.MantisUser = "reporter";
                MantisGlobals.MantisPassword = "secret";
                string log = Path.Combine(Path.GetTempPath(), "error-report-log-" + Guid.NewGuid().ToString("N") + ".txt");
                File.WriteAllText(log, "Fehler im Log");

                string id = null;
                // Up to 50 tries, 200 ms apart, which is about 10 seconds; only a WebException
                // leads to another try.
                for (int attempt = 0; attempt < 50 && id == null; attempt++)
                {
                    try { id = MantisWrapper.SendErrorReport("Absturz", "", new List<string> { log }, MantisWrapper.Crash, "bib@example.org"); }
                    catch (System.Net.WebException) { Thread.Sleep(200); }
                }

                // A fresh folder stores its first issue under id 1, in a subfolder of that name.
                Assert.Equal("1", id);
                string issue = File.ReadAllText(Path.Combine(folder, "1", "issue.xml"));
                Assert.Contains("Absturz", issue);
                // The empty message is stored as this placeholder text.
                Assert.Contains("Keine Meldung angegeben", issue);
                Assert.Contains("Kontakt an: bib@example.org", issue);
                // The attachment is stored under its own file name, with its content unchanged.
                Assert.Equal("Fehler im Log", File.ReadAllText(Path.Combine(folder, "1", Path.GetFileName(log))));
            }
            finally
            {
                server.Kill();
            }
        }
    }
}
