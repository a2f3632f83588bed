/*
 * Event data reporting backup progress by file count and bytes, the current file name and an error
 * flag.
 */
using System;

namespace DataBackup
{
    public class BackupStatusArgs : EventArgs
    {
        public int TotalFiles { get; set; }
        public int CurrentFile { get; set; }
        public string CurrentFileName { get; set; }
        public bool BackupWithErrors { get; set; }
        public long BytesTransmitted { get; set; }
        public long BytesTotal { get; set; }
    }
}
