using System;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace VeldaLin.BaseLib.OSInformation
{
    /// <summary>
    /// Tells whether a program runs on this machine, by its process name (without ".exe"),
    /// ignoring case: "veldalin" finds VeldaLin.exe. Under Mono a managed program runs as the
    /// process "mono", and is found by the program its command line starts.
    /// </summary>
    public class RunningProcessInfo
    {
        private readonly string _processName;

        public RunningProcessInfo(string processName)
        {
            _processName = processName;
        }

        /// <summary>
        /// Asked anew on each read.
        /// </summary>
        public bool IsRunning
        {
            get
            {
                return Process.GetProcesses().Any(IsProgram);
            }
        }

        private bool IsProgram(Process process)
        {
            try
            {
                if (string.Equals(process.ProcessName, _processName, StringComparison.OrdinalIgnoreCase)) return true;
                // "mono [options] VeldaLin.exe [arguments]": the first argument that is no option.
                var commandLine = $"/proc/{process.Id}/cmdline";
                if (!File.Exists(commandLine)) return false;
                var program = File.ReadAllText(commandLine).Split('\0').Skip(1).FirstOrDefault(arg => !arg.StartsWith("-"));
                return program != null && string.Equals(Path.GetFileName(program), _processName + ".exe", StringComparison.OrdinalIgnoreCase);
            }
            catch (Exception ex) when (ex is InvalidOperationException || ex is IOException)
            {
                // The process ended during the scan.
                return false;
            }
        }
    }
}
