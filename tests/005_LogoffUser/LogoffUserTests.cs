/*
 * Starts the built LogoffUser.exe under mono in its own process and reads its standard output. The
 * test passes when the output shows ExitWindowsEx with flags 0, a plain session log-off in the
 * Win32 API, and reason 0.
 */
using System.Diagnostics;
using System.IO;
using Xunit;

namespace VeldaLin.Tests.LogoffUser
{
    public class LogoffUserTests
    {
        [Fact]
        public void StartAsksTheSessionToLogOff()
        {
            // The program as its user starts it; its user32 call reaches the stand-in (README).
            string exe = Path.Combine(Path.GetDirectoryName(typeof(LogoffUserTests).Assembly.Location), "..", "..", "..", "bin", "LogoffUser.exe");
            var start = new ProcessStartInfo("mono", "\"" + exe + "\"") { UseShellExecute = false, RedirectStandardOutput = true };
            using (var process = Process.Start(start))
            {
                // All output is read before WaitForExit, so a full pipe cannot block the child
                // process.
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                Assert.Equal(0, process.ExitCode);
                Assert.Contains("ExitWindowsEx(uFlags=0, dwReason=0)", output);
            }
        }
    }
}
