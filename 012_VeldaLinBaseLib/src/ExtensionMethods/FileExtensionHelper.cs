/*
 * Computes a relative path between two file system entries by turning both full paths into URIs,
 * taking one's relative URI to the other, then unescaping it and switching to the platform
 * separator; GetRelativePathFrom only swaps its arguments.
 */
using System;
using System.Linq;
using System.IO;

namespace VeldaLin.BaseLib.ExtensionMethods
{
    public static class FileExtensionHelper
    {
        public static string GetRelativePathFrom(this FileSystemInfo to, FileSystemInfo from)
        {
            return from.GetRelativePathTo(to);
        }

        public static string GetRelativePathTo(this FileSystemInfo from, FileSystemInfo to)
        {
            Func<FileSystemInfo, string> GetPath = fsi =>
            {
                DirectoryInfo dir = fsi as DirectoryInfo;
                if (dir != null)
                {
                    // A single trailing backslash makes the URI treat a directory as a folder:
                    // from C:\a\b to C:\a\b\c.txt gives "c.txt", not "b/c.txt".
                    return dir.FullName.TrimEnd('\\') + "\\";
                }
                return fsi.FullName;
            };

            string fromPath = GetPath(from);
            string toPath = GetPath(to);

            Uri fromUri = new Uri(fromPath);
            Uri toUri = new Uri(toPath);
            // Unescaping turns escapes such as "%20" back into spaces.
            return Uri.UnescapeDataString(fromUri.MakeRelativeUri(toUri).ToString())
               .Replace('/', Path.DirectorySeparatorChar);
        }
    }
}
