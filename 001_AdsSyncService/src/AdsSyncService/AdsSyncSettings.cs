/*
 * Holds the sync configuration that Program fills from AdsImport.ini: the directory connection
 * data, the delete flag, and one AdsSyncGroup per numbered INI section, which sets how that
 * group's members are imported.
 */
using System.Collections.Generic;

namespace AdsSyncService
{
    public class AdsSyncSettings
    {
        public AdsSyncSettings()
        {
            AdsSyncGroups = new List<AdsSyncGroup>();
        }

        public bool AdsDeleteNotExistingAccounts { get; set; }

        public string AdsConnectionString { get; set; }
        public string AdsConnectionUser { get; set; }
        public string AdsConnectionPassword { get; set; }

        /// <summary>
        /// This count is read from the INI, and LoadAdsImportSettings adds exactly this many
        /// entries to AdsSyncGroups.
        /// </summary>
        public int AdsSyncGroupCount { get; set; }

        public List<AdsSyncGroup> AdsSyncGroups { get; set; }
    }

    public class AdsSyncGroup
    {
        public bool AdsSyncEnabled { get; set; }
        public string AdsGroupName { get; set; }
        public string VeldaLinStandortName { get; set; }
        public string VeldaLinStandortKürzel { get; set; }
        public string DefaultPassword { get; set; }
        public bool DynamicPassword { get; set; }
        public bool ImportAsLeiher { get; set; }
        public bool ImportAsUser { get; set; }
        public bool OverwritePasswords { get; set; }
        public string UserRights { get; set; }
    }
}
