/*
 * Holds one file's backup entry: the source as a FileInfo, the target path as plain text, whether
 * to copy it, and a flag for the outcome.
 */
using System.IO;

namespace DataBackup
{
    public class BackupFileInfo
    {
        public BackupFileInfo(string sourceFile, bool copyFileToBackup, string targetFile)
        {
            // A null path makes the FileInfo constructor throw.
            this.SourceFile = new FileInfo(sourceFile);
            this.CopyFileToBackup = copyFileToBackup;
            this.TargetFile = targetFile;
        }

        public FileInfo SourceFile { get; set; }
        public bool CopyFileToBackup { get; set; }
        public string TargetFile { get; set; }

        public bool BackupSuccess { get; set; }

        public override string ToString()
        {
            return string.Format("{0} to {1}", this.SourceFile.FullName, this.TargetFile);
        }
    }
}
