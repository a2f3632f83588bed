/*
 * Console program that copies Active Directory group members into the application database as
 * Leiher and/or dboUser records. Main runs three loaders in order, and each returns false on
 * failure: the application configuration, then the XPO data layer and sessions, then the INI sync
 * settings. RunImportWorker runs only if all three succeed. The worker and both import methods
 * share the static databaseSession and syncSettings, so the loaders must run first. During import
 * the worker collects the account ids it sees, and an optional deletion step afterwards removes
 * linked records whose ids were not seen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.DirectoryServices;
using System.IO;

using VeldaLin.Configuration;
using AdsSyncService;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Data.Filtering;
using VeldaLin.Data.XPO;
using LDAPImport;

namespace AdsSyncService
{
    internal class Program
    {
        /// <summary>
        /// Application configuration loaded by LoadConfiguration; ConnectoToDatabase reads its
        /// provider and connection string from it.
        /// </summary>
        static Configuration configuration;
        /// <summary>
        /// Session shared by every lookup, save and delete in this class; it is created in
        /// ConnectoToDatabase and is not replaced afterwards.
        /// </summary>
        static Session databaseSession;

        /// <summary>
        /// Full path of AdsImport.ini. Read checks this file on every call, so the path must be set
        /// before any setting is loaded.
        /// </summary>
        static string adsConfigPath;
        static AdsSyncSettings syncSettings;

        static void Main(string[] args)
        {
            // The INI is looked up in the current working directory, not beside the executable, so
            // the process must be started from the folder that holds it.
            adsConfigPath = Path.Combine(Directory.GetCurrentDirectory(), "AdsImport.ini");
            // If the INI is missing, only an error line is printed. Otherwise the && chain below
            // short-circuits, so a failed loader stops the later loaders and the import.
            if (File.Exists(adsConfigPath))
            {
                Console.WriteLine("I: VeldaLin AdsSync Service");

                //Load Settings
                if (LoadConfiguration() && ConnectoToDatabase() && LoadAdsImportSettings())
                {
                    //Start Import Worker
                    RunImportWorker();
                }
            }
            else
            {
                Console.WriteLine("E: AdsImport.ini nicht im Arbeitsverzeichnis gefunden.");
            }
        }

        /// <summary>
        /// Imports every enabled sync group, then optionally deletes stale records. The two id
        /// lists gather AdIds across all groups and are the only input to the deletion step. An
        /// exception outside the per-user catch, such as a failed bind or search, lands in the
        /// outer catch and therefore also skips deletion.
        /// </summary>
        static void RunImportWorker()
        {
            try
            {

                // AdIds imported as dboUser in this run, across all groups. A user who is in
                // several sync groups appears more than once.
                List<string> veldalinUserIds = new List<string>();
                List<string> veldalinLeiherIds = new List<string>();

                foreach (var syncGroupToImport in syncSettings.AdsSyncGroups)
                {
                    // Disabled groups add no ids. With deletion on, their members' linked records
                    // are removed unless another enabled group imports the same account or, for
                    // Leiher, an open Historie entry keeps them.
                    if (!syncGroupToImport.AdsSyncEnabled)
                        continue;

                    // A new bind and search is built for every enabled group, each with the same
                    // query. Filtering by group happens client-side on memberOf below.
                    DirectorySearcher directorySearcher = new DirectorySearcher(new DirectoryEntry(syncSettings.AdsConnectionString, syncSettings.AdsConnectionUser, syncSettings.AdsConnectionPassword, AuthenticationTypes.Secure));

                    // Matches user objects that have at least one memberOf value, so accounts with
                    // no group membership are never returned.
                    string query = "(&(objectCategory=person)(objectClass=user)(memberOf=*))";
                    directorySearcher.Filter = query;
                    // A nonzero page size makes FindAll page through the results, so more entries
                    // than a single server response allows can come back.
                    directorySearcher.PageSize = 1000;
                    
                    // Only these attributes are loaded; AdUserObject and the log lines read from
                    // this set.
                    directorySearcher.PropertiesToLoad.Add("memberOf");
                    directorySearcher.PropertiesToLoad.Add("name");
                    directorySearcher.PropertiesToLoad.Add("samaccountname");
                    directorySearcher.PropertiesToLoad.Add("givenName");
                    directorySearcher.PropertiesToLoad.Add("sn");
                    directorySearcher.PropertiesToLoad.Add("company");
                    directorySearcher.PropertiesToLoad.Add("displayname");
                    directorySearcher.PropertiesToLoad.Add("streetaddress");
                    directorySearcher.PropertiesToLoad.Add("department");
                    directorySearcher.PropertiesToLoad.Add("telephonenumber");
                    directorySearcher.PropertiesToLoad.Add("postalcode");
                    directorySearcher.PropertiesToLoad.Add("l");
                    directorySearcher.PropertiesToLoad.Add("mail");
                    directorySearcher.PropertiesToLoad.Add("userPrincipalName");

                    int importCount = 0;
                    var searchResults = directorySearcher.FindAll();

                    Console.WriteLine("");
                    Console.WriteLine($"I: Mitglieder der Gruppe \"{syncGroupToImport.AdsGroupName}\" in der Domäne \"{syncSettings.AdsConnectionString}\"");

                    foreach (SearchResult result in searchResults)
                    {
                        foreach (string group in result.Properties["memberOf"])
                        {
                            // AdsGroupName may be a full distinguished name, which is matched
                            // whole, or a bare common name, which is matched as the leading CN
                            // component. Both comparisons ignore case. Example: "Staff" matches
                            // "CN=Staff,OU=Groups,DC=x" but not "CN=Staff2,OU=Groups".
                            if (!group.Equals(syncGroupToImport.AdsGroupName, StringComparison.OrdinalIgnoreCase) && !group.StartsWith($"CN={syncGroupToImport.AdsGroupName},", StringComparison.OrdinalIgnoreCase))
                                continue;

                            // This value is read defensively because it is used only for logging,
                            // including in the catch below.
                            var displayName = result.Properties.Contains("displayname") && result.Properties["displayname"].Count > 0 ? result.Properties["displayname"][0].ToString() : string.Empty;

                            try
                            {
                                // The constructor can throw, for example on a memberOf value with
                                // no comma after its first character. Such failures reach the
                                // per-user catch, which logs the user as not saved.
                                AdUserObject obj = new AdUserObject(result);

                                // Users with an empty AdId are skipped without a log line and are
                                // not counted.
                                if (!string.IsNullOrEmpty(obj.AdId))
                                {
                                    //<Leiher import>
                                    if (syncGroupToImport.ImportAsLeiher)
                                    {
                                        // The id is added before the import call, so even if the
                                        // import throws, the deletion step does not treat the
                                        // record as stale.
                                        veldalinLeiherIds.Add(obj.AdId);
                                        Console.WriteLine($" L: Benutzer \"{displayName}\" ({result.Properties["userPrincipalName"][0].ToString()}) als Leiher für Gruppe \"{syncGroupToImport.AdsGroupName}\" importieren.");
                                        ImportLeiher(obj, syncGroupToImport, result);
                                    }
                                    //</Leiher import>

                                    //<User import>
                                    if (syncGroupToImport.ImportAsUser)
                                    {
                                        // This follows the same order as the Leiher branch. When
                                        // both flags are set, one account becomes both a Leiher
                                        // and a dboUser.
                                        veldalinUserIds.Add(obj.AdId);
                                        Console.WriteLine($" L: Benutzer \"{displayName}\" ({result.Properties["userPrincipalName"][0].ToString()}) als VeldaLin-Benutzer für Gruppe \"{syncGroupToImport.AdsGroupName}\" importieren.");
                                        ImportUser(obj, syncGroupToImport, result);
                                    }
                                    //</User import>

                                    importCount++;
                                    Console.WriteLine($" L: Benutzer \"{displayName}\" wurde gespeichert / aktualisiert.");
                                }

                            }
                            catch
                            {
                                // A failure in either import ends up here. If ImportUser fails,
                                // ImportLeiher may already have saved its record.
                                Console.WriteLine($" L: Benutzer \"{displayName}\" konnte nicht gespeichert werden.");
                            }
                            // Stops after the first matching memberOf value, so each search result
                            // is imported at most once per sync group even if several values
                            // match.
                            break;
                        }
                    }

                    // importCount counts only users whose imports finished without an exception.
                    Console.WriteLine($"I: {importCount} Mitglieder der Gruppe \"{syncGroupToImport.AdsGroupName}\" importiert");
                    Console.WriteLine("");
                }


                //Alle Nutzer, welche nicht mehr im AD vorhanden sind, löschen?
                if (syncSettings.AdsDeleteNotExistingAccounts)
                {
                    //<Leiher deletion>
                    using (XPCollection<dboLeiher> objects = new XPCollection<dboLeiher>(databaseSession))
                    {
                        List<dboLeiher> deleteObjects = new List<dboLeiher>();
                        // Only records with an AdSyncGuid are candidates, so records never linked
                        // to the directory are left untouched.
                        foreach (var leiher in objects.Where(l => !string.IsNullOrEmpty(l.AdSyncGuid)))
                        {
                            // Matching ignores case because both sides go through ToLower.
                            // Example: a stored "JDoe" is kept if "jdoe" was seen in this run.
                            if (!veldalinLeiherIds.Any(p => p.ToLower().Equals(leiher.AdSyncGuid.ToLower())))
                            {
                                //nicht löschen wenn leiher aktuell ein offene historie hat.
                                if (leiher.Historie != null && leiher.Historie.Any(h => !h.Abgeschlossen))
                                    continue;

                                Console.WriteLine($"D: VeldaLin-Leiher \"{leiher.CompleteName}\" wird gelöscht, da nicht mehr im AD synchronisiert.");
                                deleteObjects.Add(leiher);
                            }
                        }

                        // Deleting in one call after the loop leaves the enumerated collection
                        // unchanged during iteration. An empty list still logs a count of 0.
                        databaseSession.Delete(deleteObjects);
                        Console.WriteLine($"I: {deleteObjects.Count} nicht mehr bestehende Leiher gelöscht.");
                        deleteObjects.Clear();
                    }
                    //</Leiher deletion>

                    //<User deletion>
                    using (XPCollection<dboUser> objects = new XPCollection<dboUser>(databaseSession))
                    {
                        List<dboUser> deleteObjects = new List<dboUser>();
                        // Unlike Leiher, dboUser records have no open-Historie guard: every linked
                        // user whose id was not seen is deleted.
                        foreach (var user in objects.Where(l => !string.IsNullOrEmpty(l.AdSyncGuid)))
                        {
                            if (!veldalinUserIds.Any(p => p.ToLower().Equals(user.AdSyncGuid.ToLower())))
                            {
                                Console.WriteLine($"D: VeldaLin-Benutzer \"{user.DisplayName}\" wird gelöscht, da nicht mehr im AD synchronisiert.");
                                deleteObjects.Add(user);
                            }
                        }

                        databaseSession.Delete(deleteObjects);
                        Console.WriteLine($"I: {deleteObjects.Count} nicht mehr bestehende Benutzer gelöscht.");
                    }
                    //</User deletion>
                }
            }
            catch (Exception ex)
            {
                // Only the message is printed; Main then returns and the process ends.
                Console.WriteLine("F: Schwerer Fehler aufgetreten: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Creates or updates one Leiher for a directory user. It finds an existing record by
        /// AdSyncGuid, copies the contact fields, then sets the OPAC password and the Standort,
        /// saving after each stage. syncSettings must already be loaded because AdDomain comes from
        /// it.
        /// </summary>
        static void ImportLeiher(AdUserObject user, AdsSyncGroup adGroup, SearchResult result)
        {
            // Reads displayname directly. If the attribute is absent this throws, and the worker's
            // per-user catch logs the user as not saved.
            var displayName = result.Properties["displayname"][0].ToString();

            //Auf leiher prüfen...
            if (DataLayer.GetObjectCount<dboLeiher>(databaseSession, "AdSyncGuid = ?",user.AdId) > 0)
            {
                Console.WriteLine($" L: Leiher \"{displayName}\" bereits in VeldaLin vorhanden.");

                // If several records share the AdSyncGuid, the first one in the collection is
                // used.
                XPCollection<dboLeiher> leihers = new XPCollection<dboLeiher>(databaseSession, CriteriaOperator.Parse("AdSyncGuid = ?", user.AdId));
                // Setting this also sets VeldaLinLeiherLinked; the null checks below then tell an
                // update from a create.
                user.VeldaLinLeiher = leihers[0];
            }
            else
            {
                Console.WriteLine($" L: Leiher \"{displayName}\" nicht in VeldaLin vorhanden.");
            }

            //leiher erstellen/verändern
            var veldalinLeiher = user.VeldaLinLeiher != null ? databaseSession.GetObjectByKey<dboLeiher>(user.VeldaLinLeiher.ID) : new dboLeiher(databaseSession);

            // Existing records are reloaded by key in databaseSession, and new ones are created
            // there. These fields overwrite the stored values on every run, with "-" wherever the
            // directory attribute is absent.
            veldalinLeiher.Name = user.Nachname;
            veldalinLeiher.Vorname = user.Vorname;
            veldalinLeiher.AdSyncGuid = user.AdId;
            veldalinLeiher.Strasse = user.Straße;
            veldalinLeiher.Ort = user.Ort;
            veldalinLeiher.PLZ = user.Plz;
            veldalinLeiher.Telefonnummer = user.Telefonnummer;
            veldalinLeiher.EMail = user.EMailAdresse;
            // AdDomain stores the whole connection string as configured, not a parsed domain name.
            veldalinLeiher.AdDomain = syncSettings.AdsConnectionString;

            if (user.VeldaLinLeiher == null)
            {
                // These defaults apply only to newly created records, so later edits to these
                // fields survive re-syncs.
                veldalinLeiher.Männlich = true;
                veldalinLeiher.Weiblich = false;
            }
            // Saving before the password step means the ID used in the dynamic password belongs to
            // the stored record.
            veldalinLeiher.Save();


            //OPACPasswort setzen
            if (string.IsNullOrEmpty(veldalinLeiher.OPACPasswort) || adGroup.OverwritePasswords)
            {
                // DefaultPassword wins over DynamicPassword when both are set; with neither, the
                // password stays as it was. The stored value is whatever Encryption.getMD5
                // returns.
                if (!string.IsNullOrEmpty(adGroup.DefaultPassword))
                {
                    Console.WriteLine($" L: Leiher \"{displayName}\" hat kein Passwort, verwendet DefaultPasswort.");
                    veldalinLeiher.OPACPasswort = Encryption.getMD5(adGroup.DefaultPassword);
                }
                else if (adGroup.DynamicPassword)
                {
                    Console.WriteLine($" L: Leiher \"{displayName}\" hat kein Passwort, verwende dynamisches Passwort.");
                    // Example: Nachname "Meyer" and ID 42 give getMD5("Meyer42").
                    veldalinLeiher.OPACPasswort = Encryption.getMD5($"{user.Nachname}{veldalinLeiher.ID}");
                }
                else
                {
                    Console.WriteLine($" L: Keine Methode zum erzeugen eines Passwortes ausgewählt");
                }
            }
            else
            {
                Console.WriteLine($" L: Leiher \"{displayName}\" hat bereits ein Passwort.");
            }
            veldalinLeiher.Save();

            //Standort
            if (!string.IsNullOrEmpty(adGroup.VeldaLinStandortName))
            {
                veldalinLeiher.Standort = DataLayer.SearchStandortByName(adGroup.VeldaLinStandortName, databaseSession);
            }
            // When both a name and a Kürzel are configured, the Kürzel lookup runs second and its
            // result wins.
            if (!string.IsNullOrEmpty(adGroup.VeldaLinStandortKürzel))
            {
                veldalinLeiher.Standort = DataLayer.SearchStandortByKürzel(adGroup.VeldaLinStandortKürzel, databaseSession);
            }
            veldalinLeiher.Save();


        }

        /// <summary>
        /// Same flow as ImportLeiher, applied to a dboUser: lookup by AdSyncGuid, field copy,
        /// rights, password, then Standort. The rights setter is called on every run, so the group
        /// setting is applied again each time the user is synced.
        /// </summary>
        static void ImportUser(AdUserObject user, AdsSyncGroup adGroup, SearchResult result)
        {
            var displayName = result.Properties["displayname"][0].ToString();

            //Auf Nutzer prüfen...
            if (DataLayer.GetObjectCount<dboUser>(databaseSession, "AdSyncGuid = ?", user.AdId) > 0)
            {
                Console.WriteLine($" L: Benutzer \"{displayName}\" bereits in VeldaLin vorhanden.");

                // If several users share the AdSyncGuid, the first one in the collection is used.
                XPCollection<dboUser> users = new XPCollection<dboUser>(databaseSession, CriteriaOperator.Parse("AdSyncGuid = ?", user.AdId));
                user.VeldaLinUser = users[0];
            }
            else
            {
                Console.WriteLine($" L: Benutzer \"{displayName}\" nicht in VeldaLin vorhanden.");
            }

            //User erstellen/verändern
            var veldalinUser = user.VeldaLinUser != null ? databaseSession.GetObjectByKey<dboUser>(user.VeldaLinUser.ID) : new dboUser(databaseSession);

            veldalinUser.Name = user.AdId; //Login Name auf AD Login setzen.
            veldalinUser.Nachname = user.Nachname;
            veldalinUser.Vorname = user.Vorname;
            veldalinUser.AdSyncGuid = user.AdId;
            veldalinUser.Strasse = user.Straße;
            veldalinUser.Ort = user.Ort;
            veldalinUser.PLZ = user.Plz;
            veldalinUser.Telefon = user.Telefonnummer;
            veldalinUser.EMailAdresse = user.EMailAdresse;
            veldalinUser.AdDomain = syncSettings.AdsConnectionString;


            //Rechtegruppe auf SystemRechte übernehmen.
            if (adGroup.UserRights == "Verwalter")
            {
                veldalinUser.SetVerwalter();
            }
            else if (adGroup.UserRights == "Administratoren")
            {
                veldalinUser.SetAdministrator();
            }
            else
            {
                // Reached for every value other than the two exact strings above, including the
                // INI default "Gast", an empty value and differently cased spellings.
                veldalinUser.SetGast();
            }

            // Saving before the password step means the dynamic password uses the stored ID.
            veldalinUser.Save();

            //Nutzer Passwort setzen
            if (string.IsNullOrEmpty(veldalinUser.Passwort) || adGroup.OverwritePasswords)
            {
                // Uses the same precedence as for Leiher but logs nothing when neither method is
                // configured; the stored password then stays as it was.
                if (!string.IsNullOrEmpty(adGroup.DefaultPassword))
                {
                    Console.WriteLine($" L: Benutzer \"{displayName}\" hat kein Passwort, verwendet DefaultPasswort.");
                    veldalinUser.Passwort = Encryption.getMD5(adGroup.DefaultPassword);
                }
                else if (adGroup.DynamicPassword)
                {
                    Console.WriteLine($" L: Benutzer \"{displayName}\" hat kein Passwort, verwende dynamisches Passwort.");
                    veldalinUser.Passwort = Encryption.getMD5($"{user.Nachname}{veldalinUser.ID}");
                }
            }
            else
            {
                Console.WriteLine($" L: Benutzer \"{displayName}\" hat bereits ein Passwort.");
            }
            veldalinUser.Save();

            //Standort
            if (!string.IsNullOrEmpty(adGroup.VeldaLinStandortName))
            {
                veldalinUser.Standort = DataLayer.SearchStandortByName(adGroup.VeldaLinStandortName, databaseSession);
            }
            // As for Leiher, the Kürzel overrides the name lookup when both are set.
            if (!string.IsNullOrEmpty(adGroup.VeldaLinStandortKürzel))
            {
                veldalinUser.Standort = DataLayer.SearchStandortByKürzel(adGroup.VeldaLinStandortKürzel, databaseSession);
            }
            veldalinUser.Save();


        }


        #region Configuration Handling
        /// <summary>
        /// Builds the thread-safe XPO data layer from the loaded configuration and installs it as
        /// XpoDefault.DataLayer. The sessions are created afterwards because a parameterless
        /// Session binds to that default layer. LoadConfiguration must have succeeded first; on any
        /// exception this logs the error and returns false.
        /// </summary>
        static bool ConnectoToDatabase()
        {
            try
            {
                Console.WriteLine($"I: VeldaLin Datenbankverbindung wird hergestellt...");

                // SchemaOnly lets XPO create missing tables and columns but not the database
                // itself.
                XpoDefault.DataLayer = DatabaseHelper.GetThreadSafeDataLayer(configuration.DatabaseProvider, configuration.DatabaseConnectionString, AutoCreateOption.SchemaOnly);
                XpoDefault.Session = new Session();
                databaseSession = new Session();

                Console.WriteLine($"I: VeldaLin Datenbankverbindung wurde hergestellt...");
                return true;
            }
            catch (Exception ex)
            {
                Console.WriteLine("E: Fehler beim herstellen der Datenbankverbindung: " + ex.Message);
            }
            return false;
        }
        #endregion

        #region Config File Loader
        /// <summary>
        /// Returns the value of Key in Section of adsConfigPath, or DefaultValue when the key or
        /// the file is missing. Values longer than the 255-character buffer come back truncated.
        /// </summary>
        public static string Read(string Key, string Section, string DefaultValue = "")
        {
            if (File.Exists(adsConfigPath))
            {
                StringBuilder RetVal = new StringBuilder(255);
                // The returned character count is ignored; the result is taken from the
                // StringBuilder.
                NativMethods.GetPrivateProfileString(Section, Key, DefaultValue, RetVal, 255, adsConfigPath);
                return RetVal.ToString();
            }
            else
            {
                return DefaultValue;
            }
        }

        /// <summary>
        /// Reads the [AdsSettings] section and then one [AdsSyncGroupN] section per configured
        /// group, numbered from 1. A malformed number or boolean makes int.Parse or bool.Parse
        /// throw, which is logged and returns false, so Main skips the import.
        /// </summary>
        static bool LoadAdsImportSettings()
        {
            try
            {
                Console.WriteLine($"I: VeldaLin SyncSettings wird geladen...");
                syncSettings = new AdsSyncSettings();

                syncSettings.AdsConnectionString = Read("AdsConnectionString", "AdsSettings");
                syncSettings.AdsConnectionUser = Read("AdsConnectionUser", "AdsSettings");
                syncSettings.AdsConnectionPassword = Read("AdsConnectionPassword", "AdsSettings");
                // A missing key gives 0, which loads no groups. With deletion enabled, every
                // linked record is then deleted, except Leiher that have an open Historie entry.
                syncSettings.AdsSyncGroupCount = int.Parse(Read("AdsSyncGroups", "AdsSettings", "0"));
                syncSettings.AdsDeleteNotExistingAccounts = bool.Parse(Read("AdsDeleteNotExistingAccounts", "AdsSettings", "False"));

                // Example: AdsSyncGroups=2 reads the sections AdsSyncGroup1 and AdsSyncGroup2.
                for (int i = 0; i < syncSettings.AdsSyncGroupCount; i++)
                {
                    AdsSyncGroup group = new AdsSyncGroup();

                    group.AdsSyncEnabled = bool.Parse(Read("AdsSyncEnabled", $"AdsSyncGroup{i + 1}", "True"));
                    group.AdsGroupName = Read("AdsGroupName", $"AdsSyncGroup{i + 1}");
                    group.VeldaLinStandortName = Read("VeldaLinStandortName", $"AdsSyncGroup{i + 1}");
                    // The INI key is spelled VeldaLinStandortKuerzel, without the umlaut used in
                    // the property name.
                    group.VeldaLinStandortKürzel = Read("VeldaLinStandortKuerzel", $"AdsSyncGroup{i + 1}");
                    // Defaults for missing keys: the group is enabled, imported as Leiher only,
                    // with Gast rights and no password method.
                    group.ImportAsLeiher = bool.Parse(Read("ImportAsLeiher", $"AdsSyncGroup{i + 1}", "True"));
                    group.ImportAsUser = bool.Parse(Read("ImportAsUser", $"AdsSyncGroup{i + 1}", "False"));
                    group.UserRights = Read("UserRights", $"AdsSyncGroup{i + 1}", "Gast");
                    group.DefaultPassword = Read("DefaultPassword", $"AdsSyncGroup{i + 1}");
                    group.DynamicPassword = bool.Parse(Read("DynamicPassword", $"AdsSyncGroup{i + 1}", "False"));
                    group.OverwritePasswords = bool.Parse(Read("OverwritePasswords", $"AdsSyncGroup{i + 1}", "False"));
                    syncSettings.AdsSyncGroups.Add(group);
                }

                Console.WriteLine($"I: {syncSettings.AdsSyncGroupCount} Gruppe(n) für die Synchronisierung mit {syncSettings.AdsConnectionString} geladen...");

                Console.WriteLine($"I: VeldaLin SyncSettings wurde geladen...");
                return true;
            }
            catch (Exception ex)
            {
                Console.WriteLine("E: Fehler beim laden der SyncSettings: " + ex.Message);
            }

            return false;
        }
        #endregion

        /// <summary>
        /// Loads the application's own configuration, which ConnectoToDatabase needs; on any
        /// exception this logs the error and returns false.
        /// </summary>
        static bool LoadConfiguration()
        {
            try
            {
                Console.WriteLine($"I: VeldaLin Konfiguration wird geladen...");
                configuration = new Configuration();
                configuration.Load(false);
                Console.WriteLine($"I: VeldaLin Konfiguration wurde geladen...");
                return true;
            }
            catch (Exception ex)
            {
                Console.WriteLine("E: Fehler beim laden der Konfiguration: " + ex.Message);
            }
            return false;
        }
    }
}
