/*
 * A plain bag of settings with no logic: a target zip path and boolean switches, which are false
 * until set.
 */
namespace DataBackup
{
    public class BackupOptions
    {
        public string TargetZipFilePath { get; set; }
        public bool SaveImagesToArchive { get; set; }
        public bool SaveBackupToSupport { get; set; }
        public bool RestartVeldaLin { get; set; }
        public bool SaveDocumentsArchive { get; set; }
        public bool SaveReportTemplates { get; set; }
    }
}
