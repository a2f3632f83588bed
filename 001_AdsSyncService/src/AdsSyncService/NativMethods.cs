/*
 * Declares the Win32 GetPrivateProfileString call that Program.Read uses to fetch INI values.
 */
using System.Runtime.InteropServices;
using System.Text;

namespace AdsSyncService
{
    class NativMethods
    {
        [DllImport("kernel32", CharSet = CharSet.Unicode)]
        public static extern int GetPrivateProfileString(string Section, string Key, string Default, StringBuilder RetVal, int Size, string FilePath);
    }
}
