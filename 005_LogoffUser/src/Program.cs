/*
 * Logs off the current user's session by calling the Win32 ExitWindowsEx function once at startup.
 */
using System.Runtime.InteropServices;

namespace LogoffUser
{
    class Program
    {
        [DllImport("user32.dll", EntryPoint = "ExitWindowsEx")]
        public static extern int ExitWindowsEx(int uFlags, int dwReason);
        
        static void Main(string[] args)
        {
            // With uFlags 0, ExitWindowsEx logs off rather than shutting down or restarting.
            ExitWindowsEx(0, 0);
        }
    }
}
