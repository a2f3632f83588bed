using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace VeldaLin.BaseLib.Controls.Forms {
    /// <summary>
    /// Calls into the Windows API that the program makes (windows, cursor, relative paths,
    /// ini files).
    /// </summary>
    public static class NativeMethods {
        [DllImport("user32.dll")]
        public static extern bool IsIconic(IntPtr hWnd);

        [DllImport("user32.dll")]
        public static extern bool ShowWindowAsync(IntPtr hWnd, int nCmdShow);

        [DllImport("user32.dll")]
        public static extern bool SetForegroundWindow(IntPtr hWnd);

        [DllImport("user32.dll")]
        public static extern IntPtr SetCursor(IntPtr hCursor);

        [DllImport("shlwapi.dll", CharSet = CharSet.Auto)]
        public static extern int PathRelativePathTo(StringBuilder pszPath, string pszFrom, int dwAttrFrom, string pszTo, int dwAttrTo);

        [DllImport("kernel32.dll", CharSet = CharSet.Unicode)]
        public static extern int GetPrivateProfileString(string section, string key, string defaultValue, StringBuilder returnValue, int size, string filePath);

        /// <summary>
        /// The path of file relative to the folder basePath, e.g. "Medien\a.pdf" for C:\Archiv and
        /// C:\Archiv\Medien\a.pdf; a file on another drive keeps its full path.
        /// </summary>
        public static string GetRelativePath(string basePath, string file) {
            string folder = Path.GetFullPath(basePath);
            if (!folder.EndsWith(Path.DirectorySeparatorChar.ToString())) {
                folder += Path.DirectorySeparatorChar;
            }
            Uri relative = new Uri(folder).MakeRelativeUri(new Uri(Path.GetFullPath(file)));
            if (relative.IsAbsoluteUri) {
                return Path.GetFullPath(file);
            }
            return Uri.UnescapeDataString(relative.ToString()).Replace('/', Path.DirectorySeparatorChar);
        }
    }
}
