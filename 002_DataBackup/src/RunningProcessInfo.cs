using System;
using System.Diagnostics;
using System.Linq;

namespace VeldaLin.BaseLib.OSInformation
{
    /// <summary>
    /// Tells whether a program runs on this machine, by its process name (without ".exe"),
    /// ignoring case: "veldalin" finds VeldaLin.exe.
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
                return Process.GetProcesses().Any(p => string.Equals(p.ProcessName, _processName, StringComparison.OrdinalIgnoreCase));
            }
        }
    }
}
