/*
 * Holds the program's settings in one object that XmlSerializer writes to a single XML file and
 * reads back from it; the file is VeldaLin.config under a shared data folder unless another name
 * is set. Nearly every setter stores a value only when it differs and then calls SettingsChanged.
 * Unless ChangeBatchSettings is on, that raises the static ChangedConfiguration event and sets the
 * dirty flag that Save checks before it writes. Load deserializes the file into a temporary
 * instance and copies its values into this one in batch mode. It then checks the data and template
 * folders, fills default Z39.50 servers and, when no usable file was read, registers the default
 * databases and saves. A static IsLocked flag keeps Save and Load of different instances from
 * overlapping, and further members build the active web proxy, encrypt or encode connection
 * strings and keep the recent-database list free of duplicates.
 */
namespace VeldaLin.Configuration
{
    using VeldaLin.BaseLib.Logging;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data.SQLite;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.ComponentModel;
    using System.Text;
    using System.Net;
    using System.Reflection;
    using System.Security.Cryptography;
    using System.Security.Principal;
    using System.Windows.Forms;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// XmlSerializer needs the public parameterless constructor below and writes every public
    /// member that can be both read and set. Adding, renaming or removing such a property or public
    /// field therefore changes the file format; the element name comes from the member name, not
    /// from its backing field. A value added here must also be copied in Load, because Load reads
    /// the file into a separate instance and takes over only what it copies explicitly. IDisposable
    /// is implemented only to release the logger.
    /// </summary>
    public class Configuration : IDisposable
    {
        /// <summary>
        /// Signature of DatabaseConnectionStringChanged; the setter fills the arguments with the
        /// new and the previous stored string, which is the encrypted form when encryption is on,
        /// not the plain text.
        /// </summary>
        public delegate void OnDatabaseConnectionChanged(object sender, DatabaseConnectionChangedEventArgs e);
        /// <summary>
        /// Signature of DatabaseProviderChanged, raised by the DatabaseProvider setter with the new
        /// and the previous provider name.
        /// </summary>
        public delegate void OnDatabaseProviderChanged(object sender, DatabaseProviderChangedEventArgs e);
        /// <summary>
        /// Signature of the static ChangedConfiguration event raised by SettingsChanged; the sender
        /// is the instance whose setting changed.
        /// </summary>
        public delegate void dConfigurationChanged(object sender, EventArgs e);
        /// <summary>
        /// Signature of CreatedConfigurationFile, raised by Save when no file exists yet at the
        /// resolved path.
        /// </summary>
        public delegate void dCreatedConfigurationFile(object sender, EventArgs e);

        /// <summary>
        /// Static, so one flag covers every instance: Save and Load return false at once while it
        /// is set, and each sets it around its own file work and clears it in a finally block. As a
        /// static member it is never written to the file. Load clears it before its folder checks
        /// and its closing Save, which would otherwise be refused.
        /// </summary>
        public static bool IsLocked;
        /// <summary>
        ///  Sollen während des Speicherns und Ladens die Einstellungen gesperrt sein?
        /// </summary>
        public bool LockWriteRead { get; set; } = false;
        /// <summary>
        /// Static initializer, evaluated before the instance field initializers below that read
        /// AppDataPath. Changing AppDataPath later moves AppConfigurationName and the fallback in
        /// the BasePath setters, but not the defaults already stored in existing instances.
        /// Example: with CommonApplicationData at C:\ProgramData this is C:\ProgramData\VeldaLin.
        /// </summary>
        private static string _appDataPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "VeldaLin");

        /// <summary>
        /// Fields without an initializer start as false, zero or null; their public properties
        /// below decide whether a change is reported to SettingsChanged.
        /// </summary>
        private bool advancedTooltips;
        private int ausleihdauer;
        private bool autoBackup;
        private int autoCloseRueckgabe;

        private string autoBackupDir = "";

        /// <summary>
        /// The backup interval starts on the Logoff member of the autoBackupInterval enum until
        /// Load or a setter replaces it.
        /// </summary>
        private autoBackupInterval autoBackupInterval = autoBackupInterval.Logoff;
        private string autoBackupString = "";
        private bool autoLoadImages = true;

        private string autoLogonPassHash = "";

        private int autoLogonUser = -1;

        private bool autorenAlsStichworte = true;
        private bool autoUpdateNavigation;
        private int barcodeTimeOut = 750;

        /// <summary>
        /// Created on first access through Logger and disposed in Dispose(bool) only if it was
        /// created. It is private and Logger has no setter, so XmlSerializer never touches it.
        /// </summary>
        private VeldaLinLogger _logger;

        /// <summary>
        /// Logger initialiersierung verzögern um Konfiguration wird einmalig erstellt.
        /// </summary>
        public VeldaLinLogger Logger
        {
            get
            {
                // Inside this class only the catch blocks of Save and Load read Logger, so an
                // instance that never hits an error there never creates a logger.
                if (_logger == null)
                    _logger = new VeldaLinLogger();

                return _logger;
            }
        }

        private string biblioAnschrift = "";
        private string biblioContactName = "";
        private string biblioName = "";
        private ArrayList bvbDataProvider = new ArrayList();
        private string cartID = "";
        private bool checkUpdates = true;
        private SignaturCreation createSignatur = SignaturCreation.None;
        private string databaseConnectionString = "";
        private string databaseProvider = "";
        private bool displayInfo;
        /// <summary>
        /// Starts as an empty list, yet a file or the setter can replace it with null; the
        /// FesteMahngebuehren getter then creates a new empty list.
        /// </summary>
        private List<EinstellungenAusleihe> festeMahngebuehren = new List<EinstellungenAusleihe>();
        /// <summary>
        /// Initial value used until a file supplies another one; the matching property stores
        /// changes without calling SettingsChanged.
        /// </summary>
        private string firstSelectedFieldInAddBook = "comID";
        private bool extendetLogfiles;
        private bool filterMedienliste;
        private int inventarisierungBereiche = -1;
        /// <summary>
        /// Both inventory dates are taken from DateTime.Now when an instance is built. The
        /// temporary instance that Load deserializes therefore also starts with its own current
        /// time, and Load copies that time when the file holds no value for these dates.
        /// </summary>
        private DateTime inventarisierungBis = DateTime.Now;
        private int inventarisierungStandort = -1;
        private DateTime inventarisierungVon = DateTime.Now;
        /// <summary>
        /// Primary and fallback ISBN search provider types; they start on different providers and
        /// are copied separately by Load.
        /// </summary>
        private SearchProviderFactoryType isbnSuchmodus = SearchProviderFactoryType.DNB;
        private SearchProviderFactoryType isbnFallbackSuchmodus = SearchProviderFactoryType.Z3950;
        private Language language = Language.de;
        private ArrayList lastEtiketten = new ArrayList();
        private string lastImportedBooks = "";
        private string lastImportedLeiher = "";
        private string lastLoadedEtikettBuch = "";
        private string lastLoadedEtikettLeser = "";
        private string lastMahnFileName = "";
        private ArrayList lastMahnungen = new ArrayList();
        private ArrayList lastQuittungen = new ArrayList();
        private ArrayList lastReports = new ArrayList();

        /// <summary>
        /// Backs LetzteGeöffneteMedien, whose getter replaces a null list with an empty one.
        /// </summary>
        private List<int> letzteGeoeffneteMedien = new List<int>();
        private List<string> letzteMahnungen = new List<string>();
        private bool mahnungArchivieren = true;

        private bool oldComboInput;
        private string opac_webpath = "";

        private bool openMehrfachausleihe = true;

        private string proxyPassword = "";
        private string proxyServer = "";
        private string proxyUser = "";
        private string retName = "";
        private Language searchLanguage = Language.de;
        private bool showMediaDetails = true;
        private bool showPluginBar;
        private bool showSearchBar = true;
        private bool showWelcomePage = true;
        private List<EinstellungenSignatur> signaturEinstellungen = new List<EinstellungenSignatur>();
        private List<BarcodeInterfaceSettings> barcodeInterfaceEinstellungen = new List<BarcodeInterfaceSettings>();
        private int windowColor;
        private int windowColorStyle = -1, windowStyle = 4;

        /// <summary>
        /// lastBackup and lastClassUpset have no initializer, so they hold DateTime.MinValue until
        /// they are set or loaded.
        /// </summary>
        private DateTime lastBackup;
        private DateTime lastClassUpset;
        private double mahngebuehrTag;
        private double portoGebuehr;
        private double portoGebuehr2;
        private double portoGebuehr3;
        private int proxyPort;
        private bool useIEConn;
        private string printerEtiketten = "";
        private string printerQuittung = "";
        private ArrayList vorlagenRechnungen = new ArrayList();
        /// <summary>
        /// These fields are public, so XmlSerializer writes them as well as DirImages, DirEMail and
        /// DirDokumente, and reading a file sets both. Default example:
        /// C:\ProgramData\VeldaLin\Images.
        /// </summary>
        public string _dirImages = Path.Combine(AppDataPath, "Images");
        public string _dirMails = Path.Combine(AppDataPath, "Mails");
        public string _dirDokumente = Path.Combine(AppDataPath, "Dokumente");
        private string lastUsedBereich = "keine Angabe";
        private string lastUsedStandort = "keine Angabe";
        private string lastUsedMedientyp = "Buch";
        private string libraryImagePath = "";
        private bool useExistingBookListsForSearch = false;
        private bool enableErrorReporting = true;
        private string lastQuittungFileName = "";
        private int maxBackupFilesToKeep = 5;
        private bool disableNavigationFilterOnStart = true;
        private TrialLicenseMode trialLicenseMode = TrialLicenseMode.Full;
        private string customerCode = "";
        private string biblioTelefonnummer = "";
        private string biblioFax = "";
        private int mainLoggingLevel = 4;
        /// <summary>
        /// Set at the end of Dispose(bool), so a second Dispose call finds it true and skips
        /// disposing the logger again.
        /// </summary>
        private bool disposedValue = false;

        /// <summary>
        /// Save raises this before its StreamWriter creates the file, so handlers run while the
        /// file still does not exist; only subscribers of this instance are called.
        /// </summary>
        public event dCreatedConfigurationFile CreatedConfigurationFile;
        /// <summary>
        /// Static, so subscribers receive changes from every instance, including the temporary one
        /// that XmlSerializer fills during Load, whose setters run while its own batch mode is off.
        /// The sender tells the instances apart.
        /// </summary>
        public static event dConfigurationChanged ChangedConfiguration;
        private bool useAutoLogon;
        /// <summary>
        /// While true, SettingsChanged neither raises ChangedConfiguration nor marks the
        /// configuration dirty. Load switches it on for its bulk copy and sends one notification
        /// afterwards. It is public and settable, so its value is also written to the file, but
        /// Load does not copy it back.
        /// </summary>
        public bool ChangeBatchSettings { get; set; }
        /// <summary>
        /// Dirty flag tested by Save and returned from it. Only SettingsChanged sets it and nothing
        /// in this class resets it, so once any setting has changed, every later Save writes the
        /// whole file again.
        /// </summary>
        bool settingsChanged { get; set; }
        /// <summary>
        /// Central change hook for the setters. Example: assigning false to a true ShowMediaDetails
        /// outside batch mode raises ChangedConfiguration with this instance as sender and then
        /// sets the dirty flag; the same assignment inside Load's copy does neither.
        /// </summary>
        public void SettingsChanged()
        {
            if (!ChangeBatchSettings)
            {
                // The event fires before the flag is set. A handler that calls Save during the
                // very first change therefore finds the flag still false, and Save writes nothing
                // but still raises OnSettingsSaved.
                if (ChangedConfiguration != null)
                    ChangedConfiguration(this, new EventArgs());

                settingsChanged = true;
            }
        }

        /// <summary>
        /// Excluded from the file, since the file holds DatabaseConnectionString; this property
        /// only converts between the plain text that callers use and the stored form.
        /// </summary>
        [XmlIgnore()]
        public string UnencryptedConnectionString
        {
            get
            {
                // With encryption on, the getter reverses the setter: Decode turns the Base64 text
                // back into the encrypted string, which is then decrypted with the key from
                // Encryption.CreateDatabaseKey.
                if (UseCryptedConnectionStrings)
                {
                    try
                    {
                        string encryptedConnectionString = Decode(this.DatabaseConnectionString);
                        string decodedConnectionString = Encryption.DecryptOnTheFly(encryptedConnectionString, Encryption.CreateDatabaseKey());
                        return decodedConnectionString;
                    }
                    catch (Exception)
                    {
                        // Any failure returns the stored text as it is. Example: a plain
                        // connection string contains characters such as ';' that Base64 does not
                        // use, so Decode throws and the plain text comes back, and the connection
                        // stays usable after the flag is turned on.
                        return DatabaseConnectionString;
                    }
                }
                else
                    return DatabaseConnectionString;
            }
            set
            {
                // The setter runs the same steps in reverse and catches nothing, so a failure
                // while encrypting reaches the caller and the stored value stays unchanged.
                if (UseCryptedConnectionStrings)
                {
                    string encryptedConnectionString = Encryption.EncryptOnTheFly(value, Encryption.CreateDatabaseKey());
                    // Encoding the encrypted text once more as UTF-8 Base64 gives the stored form.
                    // Assigning it through DatabaseConnectionString fires that property's event
                    // and sets the dirty flag with the stored form, not with the plain text.
                    string encodedString = Encode(encryptedConnectionString);
                    DatabaseConnectionString = encodedString;
                }
                else
                {
                    DatabaseConnectionString = value;
                }
            }
        }

        /// <summary>
        /// The form kept in the file: plain text, or with UseCryptedConnectionStrings the encoded
        /// encrypted text. Other code that needs a usable connection string reads
        /// UnencryptedConnectionString instead.
        /// </summary>
        public string DatabaseConnectionString
        {
            get
            {
                return databaseConnectionString;
            }
            set
            {
                // Assigning the current text again does nothing: no event and no dirty flag.
                if (databaseConnectionString != value)
                {
                    // Handlers run before the field changes, so reading DatabaseConnectionString
                    // inside them still gives the old value, and the arguments carry both. An
                    // exception thrown by a handler leaves the old value in place.
                    if (DatabaseConnectionStringChanged != null)
                    {
                        DatabaseConnectionStringChanged(this, new DatabaseConnectionChangedEventArgs()
                        {
                            ConnectionString = value,
                            ConnectionStringOld = databaseConnectionString
                        });
                    }

                    databaseConnectionString = value;
                    // Reported after the field has changed, so ChangedConfiguration handlers see
                    // the new value, unlike DatabaseConnectionStringChanged handlers.
                    this.SettingsChanged();
                }
            }
        }

        /// <summary>
        /// Convert a string into an UTF8 Base64 Encoded string
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string Encode(string str)
        {
            // Example: "ab" becomes the bytes 0x61 0x62 and then the text "YWI="; a null argument
            // makes GetBytes throw ArgumentNullException.
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(str));
        }

        /// <summary>
        /// Convert an UTF8 encoded Base64 String back into a string
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string Decode(string str)
        {
            // Inverse of Encode. Text that is not in Base64 format throws FormatException, which
            // the UnencryptedConnectionString getter catches to fall back to the stored text.
            return Encoding.UTF8.GetString(Convert.FromBase64String(str));
        }

        public string DatabaseProvider
        {
            get
            {
                return this.databaseProvider;
            }
            set
            {
                // Assigning the same provider name again changes nothing and raises no event.
                if (databaseProvider != value)
                {
                    if (this.DatabaseProviderChanged != null)
                    {
                        // ProviderOld reads the property before the field is assigned below, so it
                        // holds the previous name. As with the connection string, handlers run
                        // while the old value is still in place.
                        DatabaseProviderChanged(this, new DatabaseProviderChangedEventArgs()
                        {
                            Provider = value,
                            ProviderOld = DatabaseProvider
                        });
                    }
                    databaseProvider = value;
                    this.SettingsChanged();
                }
            }
        }

        /// <summary>
        /// Auto-properties like this one never call SettingsChanged. Changing only them leaves the
        /// dirty flag false, so Save skips writing, and the value reaches the file only when some
        /// other setting marks the configuration dirty.
        /// </summary>
        public bool ShowCounters { get; set; }

        private bool _barcodeNoReturnAtShift = false;
        public bool BarcodeNoReturnAtShift
        {
            get
            {
                return this._barcodeNoReturnAtShift;
            }
            set
            {
                // Most setters in this class follow this shape: store and call SettingsChanged
                // only when the new value differs. Example: a dialog that writes back an unchanged
                // true causes no event and leaves the dirty flag as it was.
                if (!(value == _barcodeNoReturnAtShift))
                {
                    this._barcodeNoReturnAtShift = value;
                    this.SettingsChanged();
                }
            }
        }

        public bool ShowMediaDetails
        {
            get
            {
                return showMediaDetails;
            }
            set
            {
                if (showMediaDetails != value)
                {
                    showMediaDetails = value;
                    SettingsChanged();
                }
            }
        }

        public bool OldComboInput
        {
            get
            {
                return this.oldComboInput;
            }
            set
            {
                if (this.oldComboInput != value)
                {
                    this.oldComboInput = value;
                    this.SettingsChanged();
                }
            }
        }

        public List<EinstellungenAusleihe> FesteMahngebuehren
        {
            get
            {
                // Never returns null: a null field, left by a file or by the setter, is replaced
                // by a new empty list without marking the configuration dirty.
                if (festeMahngebuehren != null)
                {
                    return festeMahngebuehren;
                }
                else
                {
                    festeMahngebuehren = new List<EinstellungenAusleihe>();
                    return festeMahngebuehren;
                }
            }
            set
            {
                // Compares list references, not items. Assigning a different list with the same
                // entries counts as a change, while adding to the list returned by the getter does
                // not call SettingsChanged at all.
                if (value != festeMahngebuehren)
                {
                    festeMahngebuehren = value;
                    this.SettingsChanged();
                }
            }
        }

        public List<EinstellungenSignatur> SignaturEinstellungen
        {
            get
            {
                // Same null-to-empty rule as FesteMahngebuehren, and the setter also detects
                // changes by reference only.
                if (signaturEinstellungen != null)
                {
                    return signaturEinstellungen;
                }
                else
                {
                    signaturEinstellungen = new List<EinstellungenSignatur>();
                    return signaturEinstellungen;
                }
            }
            set
            {
                if (value != signaturEinstellungen)
                {
                    signaturEinstellungen = value;
                    this.SettingsChanged();
                }
            }
        }

        public string FirstSelectedFieldInAddBook
        {
            get
            {
                return this.firstSelectedFieldInAddBook;
            }
            set
            {
                // No SettingsChanged call here, so a change to this field alone never makes Save
                // write; it is saved together with the next reported change.
                this.firstSelectedFieldInAddBook = value;
            }
        }

        public List<string> LetzteMahnungen
        {
            get
            {
                // Null is replaced by an empty list on read, as with the other list settings,
                // without marking anything dirty.
                if (letzteMahnungen == null)
                {
                    letzteMahnungen = new List<string>();
                }
                return letzteMahnungen;
            }
            set
            {
                if (value != letzteMahnungen)
                {
                    letzteMahnungen = value;
                    this.SettingsChanged();
                }
            }
        }

        private bool hideAutorVerlagNavi = false;
        public bool HideAutorVerlagNavi
        {
            get
            {
                return this.hideAutorVerlagNavi;
            }
            set
            {
                if (this.hideAutorVerlagNavi != value)
                {
                    this.hideAutorVerlagNavi = value;
                    this.SettingsChanged();
                }
            }
        }
        private int defaultLoginUser = -1;
        public int DefaultLoginUser
        {
            get
            {
                return this.defaultLoginUser;
            }
            set
            {
                if (value != this.defaultLoginUser)
                {
                    this.defaultLoginUser = value;
                    this.SettingsChanged();
                }
            }
        }
        private bool allowNetBookRating = true;
        public bool AllowNetBookRating
        {
            get
            {
                return this.allowNetBookRating;
            }
            set
            {
                if (value != this.allowNetBookRating)
                {
                    this.allowNetBookRating = value;
                    this.SettingsChanged();
                }
            }
        }
        private bool backupReminder = false;
        public bool BackupReminder
        {
            get
            {
                return this.backupReminder;
            }
            set
            {
                if (this.backupReminder != value)
                {
                    this.backupReminder = value;
                    this.SettingsChanged();
                }
            }
        }
        public bool ShowPinNote { get; set; }
        private bool showDropDownFreifelder = false;
        public bool ShowDropDownFreifelder
        {
            get
            {
                return this.showDropDownFreifelder;
            }
            set
            {
                if (value != this.showDropDownFreifelder)
                {
                    this.showDropDownFreifelder = value;
                    this.SettingsChanged();
                }
            }
        }

        /// <summary>
        /// Load swaps BeitragU18 and Beitrag when the former is larger. Assigning either one here
        /// applies no such check, so that order is only guaranteed right after Load.
        /// </summary>
        private double beitragU18 = 0;
        public double BeitragU18
        {
            get
            {
                return this.beitragU18;
            }
            set
            {
                if (value != this.beitragU18)
                {
                    this.beitragU18 = value;
                    this.SettingsChanged();
                }
            }
        }

        private double beitrag = 0;
        public double Beitrag
        {
            get
            {
                return this.beitrag;
            }
            set
            {
                if (this.beitrag != value)
                {
                    this.beitrag = value;
                    this.SettingsChanged();
                }
            }
        }
        private double beitragFamilie = 0;
        public double BeitragFamilie
        {
            get
            {
                return this.beitragFamilie;
            }
            set
            {
                if (value != this.beitragFamilie)
                {
                    this.beitragFamilie = value;
                    this.SettingsChanged();
                }
            }
        }

        private List<LastUsedDatabase> _letzteDatenbanken = new List<LastUsedDatabase>();
        public List<LastUsedDatabase> LetzteDatenbanken
        {
            get
            {
                // Each read first removes entries whose connection string was already seen,
                // editing the stored list in place. XmlSerializer also reads through this getter,
                // so duplicates are dropped before the list is written to the file.
                CleanupDoubleLastUsedDatabases();
                return this._letzteDatenbanken;
            }
            set
            {
                // Reference comparison: a new list always counts as a change. Load's finally block
                // relies on this when it installs an empty list before registering default
                // databases.
                if (this._letzteDatenbanken != value)
                {
                    this._letzteDatenbanken = value;
                    this.SettingsChanged();
                }
            }
        }

        /// <summary>
        /// new DateTime() equals DateTime.MinValue, which is kept until a payment date is set or
        /// loaded; Load copies this field directly.
        /// </summary>
        private DateTime letzteBeitragszahlung = new DateTime();
        public DateTime LetzteBeitragszahlung
        {
            get
            {
                return this.letzteBeitragszahlung;
            }
            set
            {
                if (value != this.letzteBeitragszahlung)
                {
                    this.letzteBeitragszahlung = value;
                    this.SettingsChanged();
                }
            }
        }

        private BeitragsModus beitragsModus = BeitragsModus.KeineBeitraege;

        public BeitragsModus BeitragsModus
        {
            get
            {
                return this.beitragsModus;
            }
            set
            {
                if (value != this.beitragsModus)
                {
                    this.beitragsModus = value;
                    this.SettingsChanged();
                }
            }
        }

        private List<LastUsedFilter> _letzteFilterUserMedien = new List<LastUsedFilter>();
        public List<LastUsedFilter> LetzteFilterUserMedien
        {
            get
            {
                // Every read trims the stored list in place to at most ten entries by dropping
                // items from the front, without marking the configuration dirty. Example: a list
                // of 13 loses its first three.
                this.CheckItemsCount(_letzteFilterUserMedien, 10);
                return this._letzteFilterUserMedien;
            }
            set
            {
                // The incoming list is trimmed before the reference check, so the caller's own
                // list object is shortened too, even when it is the list already stored and no
                // change is reported.
                this.CheckItemsCount(value, 10);
                if (this._letzteFilterUserMedien != value)
                {
                    this._letzteFilterUserMedien = value;
                    this.SettingsChanged();
                }
            }
        }

        /// <summary>
        /// The identifier contains an umlaut and also serves as the XML element name. Renaming it,
        /// even to an ASCII spelling, makes older files lose this value on load, because
        /// XmlSerializer ignores unknown elements.
        /// </summary>
        public List<int> LetzteGeöffneteMedien

        {
            get
            {
                if (letzteGeoeffneteMedien == null)
                {
                    letzteGeoeffneteMedien = new List<int>();
                }
                return letzteGeoeffneteMedien;
            }
            set
            {
                if (value != letzteGeoeffneteMedien)
                {
                    letzteGeoeffneteMedien = value;
                    this.SettingsChanged();
                }
            }
        }

        public int WindowColor
        {
            get
            {
                return this.windowColor;
            }
            set
            {
                // Stored without SettingsChanged, like every setter here that lacks the
                // comparison; Load copies the loaded instance's field into it.
                this.windowColor = value;
            }
        }

        private string biblioContactMail = "";
        public string BiblioContactMail
        {
            get
            {
                return this.biblioContactMail;
            }
            set
            {
                if (biblioContactMail != value)
                {
                    this.biblioContactMail = value;
                    this.SettingsChanged();
                }
            }
        }

        public string BiblioContactName
        {
            get
            {
                return this.biblioContactName;
            }
            set
            {
                if (biblioContactName != value)
                {
                    this.biblioContactName = value;
                    this.SettingsChanged();
                }
            }
        }

        private string proxyDomain = "";
        public string ProxyDomain
        {
            get
            {
                return proxyDomain;
            }
            set
            {
                if (this.proxyDomain != value)
                {
                    this.proxyDomain = value;
                    this.SettingsChanged();
                }
            }
        }

        /// <summary>
        /// Defaults to true. In that case ActiveProxy attaches no explicit credentials even when a
        /// user and a password are set.
        /// </summary>
        private bool proxyUseDefaultCredentials = true;
        public bool ProxyUseDefaultCredentials
        {
            get
            {
                return proxyUseDefaultCredentials;
            }
            set
            {
                if (this.proxyUseDefaultCredentials != value)
                {
                    this.proxyUseDefaultCredentials = value;
                    this.SettingsChanged();
                }
            }
        }

        /// <summary>
        /// Starts as NoProxy, so until it is changed ActiveProxy returns null and SetCredentials
        /// does nothing.
        /// </summary>
        private eProxyMode proxyMode = eProxyMode.NoProxy;
        public eProxyMode ProxyMode
        {
            get
            {
                return proxyMode;
            }
            set
            {
                if (this.proxyMode != value)
                {
                    this.proxyMode = value;
                    this.SettingsChanged();
                }
            }
        }

        public bool SaveAmazonKlappentexte { get; set; }
        public bool SaveAmazonRezensionen { get; set; }

        private double kontoSperrBetrag = 0;
        public double KontoSperrBetrag
        {
            get
            {
                return kontoSperrBetrag;
            }
            set
            {
                if (this.kontoSperrBetrag != value)
                {
                    this.kontoSperrBetrag = value;
                    this.SettingsChanged();
                }
            }
        }

        private int kontoSperrTageUeberfaellig = 0;
        public int KontoSperrTageUeberfaellig
        {
            get
            {
                return this.kontoSperrTageUeberfaellig;
            }
            set
            {
                if (this.kontoSperrTageUeberfaellig != value)
                {
                    this.kontoSperrTageUeberfaellig = value;
                    this.SettingsChanged();
                }
            }
        }
        public bool PrefillRequiredFields { get; set; }
        public string Hmac { get; set; }
        public string CartID
        {
            get
            {
                return cartID;
            }
            set
            {
                // Stored without notification; Load restores it from the loaded instance's field
                // cartID.
                this.cartID = value;
            }
        }
        public int SearchBarcodeFields { get; set; }
        private List<LastUsedFilter> _letzteFilterMedien = new List<LastUsedFilter>();
        public List<LastUsedFilter> LetzteFilterMedien
        {
            get
            {
                // Same ten-entry trim as LetzteFilterUserMedien, applied to this separate list on
                // every read and write.
                this.CheckItemsCount(this._letzteFilterMedien, 10);
                return this._letzteFilterMedien;
            }
            set
            {
                this.CheckItemsCount(value, 10);
                if (this._letzteFilterMedien != value)
                {
                    this._letzteFilterMedien = value;
                    this.SettingsChanged();
                }
            }
        }

        /// <summary>
        /// Prüft ob die Liste mehr Einträge als gewünscht vorhält.
        /// Falls ja so werden die alten Einträge gelöscht.
        /// </summary>
        /// <param name="listToCheck">Liste in der nach alten Einträgen gesucht wird</param>
        /// <param name="maxItems">Maximale Anzahl an Items in der Liste.</param>
        private void CheckItemsCount(List<LastUsedFilter> listToCheck, int maxItems)
        {
            // Keeps the last maxItems entries by removing from index 0. Example: Count 13 with
            // maxItems 10 removes indexes 0 to 2. A null list, or one at or below the limit, is
            // left alone. The list object is changed in place, so every holder of it sees the
            // shorter list.
            if (null != listToCheck && listToCheck.Count > maxItems)
            {
                listToCheck.RemoveRange(0, listToCheck.Count - maxItems);
            }
        }

        public SignaturCreation CreateSignatur
        {
            get
            {
                return createSignatur;
            }
            set
            {
                if (value != createSignatur)
                {
                    createSignatur = value;
                    this.SettingsChanged();
                }
            }
        }

        /// <summary>
        /// Independent of Language, although both start as de; Load copies them one after the
        /// other.
        /// </summary>
        public Language SearchLanguage
        {
            get
            {
                return this.searchLanguage;
            }
            set
            {
                if (value != this.searchLanguage)
                {
                    this.searchLanguage = value;
                    this.SettingsChanged();
                }
            }
        }

        public DateTime InventarisierungVon
        {
            get
            {
                return this.inventarisierungVon;
            }
            set
            {
                if (value != inventarisierungVon)
                {
                    inventarisierungVon = value;
                    this.SettingsChanged();
                }
            }
        }
        public bool AdvancedTooltips
        {
            get
            {
                return this.advancedTooltips;
            }
            set
            {
                if (value != advancedTooltips)
                {
                    advancedTooltips = value;
                    this.SettingsChanged();
                }
            }
        }

        public int WindowStyle
        {
            get
            {
                return this.windowStyle;
            }
            set
            {
                if (value != this.windowStyle)
                {
                    this.windowStyle = value;
                    this.SettingsChanged();
                }
            }
        }

        public int WindowColorStyle
        {
            get
            {
                return this.windowColorStyle;
            }
            set
            {
                if (value != this.windowColorStyle)
                {
                    this.windowColorStyle = value;
                    this.SettingsChanged();
                }
            }
        }

        public DateTime InventarisierungBis
        {
            get
            {
                return this.inventarisierungBis;
            }
            set
            {
                if (value != inventarisierungBis)
                {
                    inventarisierungBis = value;
                    this.SettingsChanged();
                }
            }
        }

        public int InventarisierungStandort
        {
            get
            {
                return inventarisierungStandort;
            }
            set
            {
                if (value != this.inventarisierungStandort)
                {
                    this.inventarisierungStandort = value;
                    this.SettingsChanged();
                }
            }
        }

        public int InventarisierungBereiche
        {
            get
            {
                return inventarisierungBereiche;
            }
            set
            {
                if (value != this.inventarisierungBereiche)
                {
                    this.inventarisierungBereiche = value;
                    this.SettingsChanged();
                }
            }
        }
        public string opac_WebPath
        {
            get
            {
                return opac_webpath;
            }
            set
            {
                if (opac_webpath != value)
                {
                    opac_webpath = value;
                    this.SettingsChanged();
                }
            }
        }

        /// <summary>
        /// Obsolete only warns code that uses this property; the setter still reports changes like
        /// the others.
        /// </summary>
        [Obsolete()]
        public string PrinterQuittung
        {
            get
            {
                return printerQuittung;
            }
            set
            {
                if (printerQuittung != value)
                {
                    printerQuittung = value;
                    this.SettingsChanged();
                }
            }
        }

        public Language Language
        {
            get
            {
                return language;
            }
            set
            {
                if (value != language)
                {
                    language = value;
                    this.SettingsChanged();
                }
            }
        }
        public string LastImportedLeiher
        {
            get
            {
                return lastImportedLeiher;
            }
            set
            {
                if (lastImportedLeiher != value)
                {
                    lastImportedLeiher = value;
                    this.SettingsChanged();
                }
            }
        }

        public string LastImportedBooks
        {
            get
            {
                return lastImportedBooks;
            }
            set
            {
                if (lastImportedBooks != value)
                {
                    lastImportedBooks = value;
                    this.SettingsChanged();
                }
            }
        }
        /// <summary>
        /// Backed by the field lastReports, while the file element takes this property's name. Load
        /// restores the field directly and replaces a null list with an empty ArrayList.
        /// </summary>
        public ArrayList VorlagenBerichte
        {
            get
            {
                return lastReports;
            }
            set
            {
                if (value != lastReports)
                {
                    lastReports = value;
                    this.SettingsChanged();
                }
            }
        }

        /// <summary>
        /// Backed by lastEtiketten. Unlike VorlagenBerichte, Load copies this one through the
        /// property and keeps a null from the file as null.
        /// </summary>
        public ArrayList VorlagenEtiketten
        {
            get
            {
                return lastEtiketten;
            }
            set
            {
                if (value != lastEtiketten)
                {
                    lastEtiketten = value;
                    SettingsChanged();
                }
            }
        }

        public ArrayList VorlagenMahnungen
        {
            get
            {
                return lastMahnungen;
            }
            set
            {
                if (value != lastMahnungen)
                {
                    lastMahnungen = value;
                    this.SettingsChanged();
                }
            }
        }

        public bool AutorenAlsStichworte
        {
            get
            {
                return this.autorenAlsStichworte;
            }
            set
            {
                if (autorenAlsStichworte != value)
                {
                    autorenAlsStichworte = value;
                    this.SettingsChanged();
                }
            }
        }

        public SearchProviderFactoryType IsbnSuchmodus
        {
            get
            {
                return isbnSuchmodus;
            }
            set
            {
                if (isbnSuchmodus != value)
                {
                    isbnSuchmodus = value;
                    this.SettingsChanged();
                }
            }
        }

        public DateTime LastClassUpset
        {
            get
            {
                return this.lastClassUpset;
            }
            set
            {
                if (value != lastClassUpset)
                {
                    this.lastClassUpset = value;
                    this.SettingsChanged();
                }
            }
        }

        public DateTime LastBackup
        {
            get
            {
                return this.lastBackup;
            }
            set
            {
                if (value != this.lastBackup)
                {
                    this.lastBackup = value;
                    this.SettingsChanged();
                }
            }
        }

        [Obsolete()]
        public string PrinterEtiketten
        {
            get
            {
                return this.printerEtiketten;
            }
            set
            {
                if (printerEtiketten != value)
                {
                    printerEtiketten = value;
                    this.SettingsChanged();
                }
            }
        }
        public string LastMahnFileName
        {
            get
            {
                return this.lastMahnFileName;
            }
            set
            {
                if (value != this.lastMahnFileName)
                {
                    this.lastMahnFileName = value;
                    this.SettingsChanged();
                }
            }
        }

        public bool OpenMehrfachausleihe
        {
            get
            {
                return this.openMehrfachausleihe;
            }
            set
            {
                if (this.openMehrfachausleihe != value)
                {
                    this.openMehrfachausleihe = value;
                    this.SettingsChanged();
                }
            }
        }
        public bool ShowWelcomePage
        {
            get
            {
                return this.showWelcomePage;
            }
            set
            {
                if (value != this.showWelcomePage)
                {
                    this.showWelcomePage = value;

                    this.SettingsChanged();
                }
            }
        }

        public bool UseIEConn
        {
            get
            {
                return useIEConn;
            }
            set
            {
                if (useIEConn != value)
                {
                    useIEConn = value;

                    this.SettingsChanged();
                }
            }
        }
        public bool MahnungArchivieren
        {
            get
            {
                return this.mahnungArchivieren;
            }
            set
            {
                if (value != this.mahnungArchivieren)
                {
                    this.mahnungArchivieren = value;
                    this.SettingsChanged();
                }
            }
        }
        public bool FilterMedienliste
        {
            get
            {
                return this.filterMedienliste;
            }
            set
            {
                if (value != filterMedienliste)
                {
                    filterMedienliste = value;
                    this.SettingsChanged();
                }
            }
        }
        public bool AutoUpdateNavigation
        {
            get
            {
                return this.autoUpdateNavigation;
            }
            set
            {
                if (value != this.autoUpdateNavigation)
                {
                    this.autoUpdateNavigation = value;
                    this.SettingsChanged();
                }
            }
        }
        private bool useNotifyIcon;

        public bool UseNotifyIcon
        {
            get
            {
                return this.useNotifyIcon;
            }
            set
            {
                if (value != this.useNotifyIcon)
                {
                    this.useNotifyIcon = value;
                    this.SettingsChanged();
                }
            }
        }

        /// <summary>
        /// DirImages has no fallback for an empty value: when Load's folder check cannot create the
        /// folder, the empty string it returns is stored here and stays until the property is set
        /// again.
        /// </summary>
        public string DirImages
        {
            get
            {
                return _dirImages;
            }
            set
            {
                if (_dirImages != value)
                {
                    _dirImages = value;
                    this.SettingsChanged();
                }
            }
        }
        public bool UseAutoLogon
        {
            get
            {
                return useAutoLogon;
            }
            set
            {
                if (useAutoLogon != value)
                {
                    useAutoLogon = value;

                    this.SettingsChanged();
                }
            }
        }

        /// <summary>
        /// Vereinfachte Suchmaske statt Navigationsleiste
        /// </summary>
        public bool ShowSearchBar
        {
            get
            {
                return showSearchBar;
            }
            set
            {
                if (value != showSearchBar)
                {
                    showSearchBar = value;
                    this.SettingsChanged();
                }
            }
        }
        public bool ShowPluginBar
        {
            get
            {
                return showPluginBar;
            }
            set
            {
                if (showPluginBar != value)
                {
                    showPluginBar = value;

                    this.SettingsChanged();
                }
            }
        }
        /// <summary>
        /// Backed by _dirMails; like DirImages, it keeps an empty string when Load cannot create
        /// its folder.
        /// </summary>
        public string DirEMail
        {
            get
            {
                return _dirMails;
            }
            set
            {
                if (_dirMails != value)
                {
                    _dirMails = value;
                    this.SettingsChanged();
                }
            }
        }
        public int AutoLogonUser
        {
            get
            {
                return autoLogonUser;
            }
            set
            {
                if (value != this.autoLogonUser)
                {
                    this.autoLogonUser = value;
                    this.SettingsChanged();
                }
            }
        }
        public int AutoCloseRueckgabe
        {
            get
            {
                return this.autoCloseRueckgabe;
            }
            set
            {
                if (this.autoCloseRueckgabe != value)
                {
                    this.autoCloseRueckgabe = value;
                    this.SettingsChanged();
                }
            }
        }

        public string AutoLogonPassHash
        {
            get
            {
                return autoLogonPassHash;
            }
            set
            {
                if (autoLogonPassHash != value)
                {
                    autoLogonPassHash = value;
                    this.SettingsChanged();
                }
            }
        }

        /// <summary>
        /// Also the base of DirMahnungen and DirDokumentenarchiv, which are computed on each read
        /// and therefore follow any change made here.
        /// </summary>
        public string DirDokumente
        {
            get
            {
                return _dirDokumente;
            }
            set
            {
                if (_dirDokumente != value)
                {
                    _dirDokumente = value;
                    this.SettingsChanged();
                }
            }
        }

        /// <summary>
        /// Get-only, so XmlSerializer skips it and it is never stored. Example: with DirDokumente
        /// set to C:\ProgramData\VeldaLin\Dokumente this returns
        /// C:\ProgramData\VeldaLin\Dokumente\Mahnungen.
        /// </summary>
        [Obsolete("Dokumentenarchiv nutzen!")]
        public string DirMahnungen
        {
            get
            {
                return Path.Combine(this.DirDokumente, "Mahnungen");
            }
        }

        /// <summary>
        /// Get-only and computed like DirMahnungen, so it is not in the file either; Load's finally
        /// block creates this folder right after checking DirDokumente.
        /// </summary>
        public string DirDokumentenarchiv
        {
            get
            {
                return Path.Combine(this.DirDokumente, "Dokumentenarchiv");
            }
        }

        public string LastLoadedEtikettBuch
        {
            get
            {
                return lastLoadedEtikettBuch;
            }
            set
            {
                if (lastLoadedEtikettBuch != value)
                {
                    lastLoadedEtikettBuch = value;
                    this.SettingsChanged();
                }
            }
        }
        /// <summary>
        /// Backed by lastLoadedEtikettLeser; only the property name appears in the file.
        /// </summary>
        public string LastLoadedEtikettLeiher
        {
            get
            {
                return lastLoadedEtikettLeser;
            }
            set
            {
                if (lastLoadedEtikettLeser != value)
                {
                    lastLoadedEtikettLeser = value;
                    this.SettingsChanged();
                }
            }
        }

        public ArrayList BvbDataProvider
        {
            get
            {
                return bvbDataProvider;
            }
            set
            {
                if (bvbDataProvider != value)
                {
                    bvbDataProvider = value;
                    this.SettingsChanged();
                }
            }
        }

        public string BiblioName
        {
            get
            {
                // An empty or null field returns a built-in placeholder name, so readers never get
                // an empty library name.
                if (string.IsNullOrEmpty(biblioName))
                {
                    return "Meine Bibliothek";
                }
                else
                {
                    return biblioName;
                }
            }
            set
            {
                // Compares against the getter, not the field. Example: with the field empty,
                // assigning the placeholder name compares equal and the field stays empty.
                // Assigning "" while the field holds a name stores "", and the getter returns the
                // placeholder again.
                if (this.BiblioName != value)
                {
                    biblioName = value;
                    this.SettingsChanged();
                }
            }
        }

        public string BiblioAnschrift
        {
            get
            {
                // An empty or null field yields a built-in placeholder address of three lines.
                if (String.IsNullOrEmpty(biblioAnschrift))
                {
                    return "Musterstraße 123\r\nD-12345 Musterstadt\r\nDeutschland";
                }
                else
                {
                    // Stored text uses \n line breaks and is handed out with \r\n. Example: the
                    // stored "A\nB" is returned as "A\r\nB".
                    return biblioAnschrift.Replace("\n", "\r\n");
                }
            }
            set
            {
                if (biblioAnschrift != value)
                {
                    // Incoming \r\n is reduced to \n before storing, but the comparison above uses
                    // the raw value. Writing back "A\r\nB" from the getter while the field holds
                    // "A\nB" therefore still counts as a change. A null value makes Replace throw,
                    // and Load substitutes an empty string for null before assigning.
                    biblioAnschrift = value.Replace("\r\n", "\n");
                    this.SettingsChanged();
                }
            }
        }

        public bool DisplayInfo
        {
            get
            {
                return this.displayInfo;
            }
            set
            {
                if (value != this.displayInfo)
                {
                    this.displayInfo = value;
                    this.SettingsChanged();
                }
            }
        }

        public bool CheckUpdates
        {
            get
            {
                return this.checkUpdates;
            }
            set
            {
                if (this.checkUpdates != value)
                {
                    this.checkUpdates = value;
                    this.SettingsChanged();
                }
            }
        }

        public bool ExtendetLogfiles
        {
            get
            {
                return extendetLogfiles;
            }
            set
            {
                if (value != extendetLogfiles)
                {
                    extendetLogfiles = value;
                    this.SettingsChanged();
                }
            }
        }

        public double Portogebuehr
        {
            get
            {
                return portoGebuehr;
            }
            set
            {
                if (this.portoGebuehr != value)
                {
                    this.portoGebuehr = value;
                    this.SettingsChanged();
                }
            }
        }

        public double Portogebuehr2
        {
            get
            {
                return portoGebuehr2;
            }
            set
            {
                if (this.portoGebuehr2 != value)
                {
                    this.portoGebuehr2 = value;
                    this.SettingsChanged();
                }
            }
        }

        public double Portogebuehr3
        {
            get
            {
                return portoGebuehr3;
            }
            set
            {
                if (this.portoGebuehr3 != value)
                {

                    this.portoGebuehr3 = value;
                    this.SettingsChanged();
                }
            }
        }

        public double MahngebuehrTag
        {
            get
            {
                return mahngebuehrTag;
            }
            set
            {
                if (this.mahngebuehrTag != value)
                {
                    this.mahngebuehrTag = value;
                    this.SettingsChanged();
                }
            }

        }

        [Obsolete()]
        public int Ausleihdauer
        {
            get
            {
                return ausleihdauer;
            }
            set
            {
                if (this.ausleihdauer != value)
                {
                    this.ausleihdauer = value;
                    this.SettingsChanged();
                }
            }
        }
        public string ProxyServer
        {
            get
            {
                return proxyServer;
            }
            set
            {
                if (proxyServer != value)
                {
                    proxyServer = value;
                    this.SettingsChanged();
                }
            }
        }

        public string ProxyUser
        {
            get
            {
                return proxyUser;
            }
            set
            {
                if (proxyUser != value)
                {
                    proxyUser = value;
                    this.SettingsChanged();
                }
            }
        }

        public string ProxyPassword
        {
            get
            {
                return proxyPassword;
            }
            set
            {
                if (proxyPassword != value)
                {
                    proxyPassword = value;
                    this.SettingsChanged();
                }
            }
        }

        /// <summary>
        /// Zero means no port: ActiveProxy then builds the proxy from the server text alone.
        /// </summary>
        public int ProxyPort
        {
            get
            {
                return this.proxyPort;
            }
            set
            {
                if (this.proxyPort != value)
                {
                    this.proxyPort = value;
                    this.SettingsChanged();
                }
            }
        }

        /// <summary>
        /// Backed by retName; the file element is named after this property, not after the field.
        /// </summary>
        public string RegName
        {
            get
            {
                return retName;
            }
            set
            {
                if (this.retName != value)
                {
                    this.retName = value;
                    this.SettingsChanged();
                }
            }
        }
        public bool AutoLoadImages
        {
            get
            {
                return autoLoadImages;
            }
            set
            {
                if (autoLoadImages != value)
                {
                    autoLoadImages = value;
                    this.SettingsChanged();
                }
            }
        }

        public bool AutoBackup
        {
            get
            {
                return autoBackup;
            }
            set
            {
                if (autoBackup != value)
                {
                    autoBackup = value;

                    this.SettingsChanged();
                }
            }
        }

        public autoBackupInterval AutoBackupInterval
        {
            get
            {
                return this.autoBackupInterval;
            }
            set
            {
                if (this.autoBackupInterval != value)
                {
                    this.autoBackupInterval = value;
                    this.SettingsChanged();
                }
            }
        }
        public string AutoBackupString
        {
            get
            {
                return this.autoBackupString;
            }
            set
            {
                if (this.autoBackupString != value)
                {
                    this.autoBackupString = value;
                    this.SettingsChanged();
                }
            }
        }
        public string AutoBackupDir
        {
            get
            {
                return autoBackupDir;
            }
            set
            {
                if (this.autoBackupDir != value)
                {
                    this.autoBackupDir = value;
                    this.SettingsChanged();
                }
            }
        }

        public string LastUsedBereich
        {
            get
            {
                return lastUsedBereich;
            }
            set
            {
                if (this.lastUsedBereich != value)
                {
                    this.lastUsedBereich = value;
                    this.SettingsChanged();
                }
            }
        }
        public string LastUsedStandort
        {
            get
            {
                return lastUsedStandort;
            }
            set
            {
                if (this.lastUsedStandort != value)
                {
                    this.lastUsedStandort = value;
                    this.SettingsChanged();
                }
            }
        }

        public string LastUsedMedientyp
        {
            get
            {
                return lastUsedMedientyp;
            }
            set
            {
                if (this.lastUsedMedientyp != value)
                {
                    this.lastUsedMedientyp = value;
                    this.SettingsChanged();
                }
            }
        }

        private bool disableMediaDetails = true;
        public bool DisableMediaDetails
        {
            get
            {
                return this.disableMediaDetails;
            }
            set
            {
                if (this.disableMediaDetails != value)
                {
                    this.disableMediaDetails = value;
                    this.SettingsChanged();
                }
            }
        }

        /// <summary>
        /// Null until a file supplies a list. Load's finally block fills a default server list only
        /// in that case, so a list stored empty in the file stays empty.
        /// </summary>
        public List<Z39Server> Z3950Servers { get; set; }

        public string LibraryImagePath
        {
            get
            {
                return this.libraryImagePath;
            }
            set
            {
                if (value != this.libraryImagePath)
                {
                    this.libraryImagePath = value;
                    this.SettingsChanged();
                }
            }
        }
        public bool UseExistingBookListsForSearch
        {
            get
            {
                return this.useExistingBookListsForSearch;
            }
            set
            {
                if (value != this.useExistingBookListsForSearch)
                {
                    this.useExistingBookListsForSearch = value;
                    this.SettingsChanged();
                }
            }
        }
        public bool EnableErrorReporting
        {
            get
            {
                return this.enableErrorReporting;
            }
            set
            {
                if (value != this.enableErrorReporting)
                {
                    this.enableErrorReporting = value;
                    this.SettingsChanged();
                }
            }
        }
        public ArrayList VorlagenQuittungen
        {
            get
            {
                return lastQuittungen;
            }
            set
            {
                if (value != lastQuittungen)
                {
                    lastQuittungen = value;
                    this.SettingsChanged();
                }
            }
        }

        public int BarcodeTimeOut
        {
            get
            {
                return this.barcodeTimeOut;
            }
            set
            {
                if (this.barcodeTimeOut != value)
                {
                    this.barcodeTimeOut = value;
                    this.SettingsChanged();
                }
            }
        }

        public string LastQuittungFileName
        {
            get
            {
                return this.lastQuittungFileName;
            }
            set
            {
                if (value != this.lastQuittungFileName)
                {
                    this.lastQuittungFileName = value;
                    this.SettingsChanged();
                }
            }
        }

        public ArrayList VorlagenRechnungen
        {
            get
            {
                return this.vorlagenRechnungen;
            }
            set
            {
                if (this.vorlagenRechnungen != value)
                {
                    this.vorlagenRechnungen = value;
                    this.SettingsChanged();
                }
            }
        }

        /// <summary>
        /// Starts at 5 and is stored as given; no range is enforced here.
        /// </summary>
        public int MaxBackupFilesToKeep
        {
            get
            {
                return this.maxBackupFilesToKeep;
            }
            set
            {
                if (value != this.maxBackupFilesToKeep)
                {
                    this.maxBackupFilesToKeep = value;
                    this.SettingsChanged();
                }
            }
        }

        public bool DisableNavigationFilterOnStart
        {
            get
            {
                return this.disableNavigationFilterOnStart;
            }
            set
            {
                if (value != this.disableNavigationFilterOnStart)
                {
                    this.disableNavigationFilterOnStart = value;
                    this.SettingsChanged();
                }
            }
        }
        public int MaximumDisplayedBooks
        {
            get;
            set;
        }
        public TrialLicenseMode TrialLicenseMode
        {
            get
            {
                return this.trialLicenseMode;
            }
            set
            {
                if (value != this.trialLicenseMode)
                {
                    this.trialLicenseMode = value;
                    this.SettingsChanged();
                }
            }
        }

        public string CustomerCode
        {
            get
            {
                return this.customerCode;
            }
            set
            {
                if (this.customerCode != value)
                {
                    this.customerCode = value;
                    this.SettingsChanged();
                }
            }
        }

        public bool DisableWatermarkImages { get; set; }
        public bool IsOffice2010ColorScheme { get; set; }
        public bool IsUsingActiveDirectory { get; set; }
        public bool UseLongDataFields { get; set; }
        public bool MahnungImmerAlleMahnen { get; set; }
        public bool MahnungImmerPortoBerechnen { get; set; }

        public string BiblioTelefonnummer
        {
            get
            {
                return this.biblioTelefonnummer;
            }
            set
            {
                if (this.biblioTelefonnummer != value)
                {
                    this.biblioTelefonnummer = value;
                    this.SettingsChanged();
                }
            }
        }
        public string BiblioFaxnummer
        {
            get
            {
                return this.biblioFax;
            }
            set
            {
                if (this.biblioFax != value)
                {
                    this.biblioFax = value;
                    this.SettingsChanged();
                }
            }
        }
        public int MainLoggingLevel
        {
            get
            {
                return this.mainLoggingLevel;
            }
            set
            {
                if (value != this.mainLoggingLevel)
                {
                    this.mainLoggingLevel = value;
                    this.SettingsChanged();
                }
            }
        }
        private bool _useAutoInsertInMediaDialog = true;
        public bool UseAutoInsertInMediaDialog
        {
            get
            {
                return this._useAutoInsertInMediaDialog;
            }
            set
            {
                if (this._useAutoInsertInMediaDialog != value)
                {
                    this._useAutoInsertInMediaDialog = value;
                    this.SettingsChanged();
                }
            }
        }
        private int advancedWindowStyle = -1;
        public int AdvancedWindowStyle
        {
            get
            {
                return this.advancedWindowStyle;
            }
            set
            {
                if (value != this.advancedWindowStyle)
                {
                    this.advancedWindowStyle = value;
                    this.SettingsChanged();
                }
            }
        }

        private bool barcodeSwapYZ = false;
        public bool BarcodeSwapYZ
        {
            get
            {
                return this.barcodeSwapYZ;
            }
            set
            {
                if (value != this.barcodeSwapYZ)
                {
                    this.barcodeSwapYZ = value;
                    this.SettingsChanged();
                }
            }
        }
        private bool disableStandardBarcodeBehaviour = false;
        /// <summary>
        /// The property is spelled differently from its field; only the property name appears in
        /// the file.
        /// </summary>
        public bool DisableStandardBarcodeBehauviour
        {
            get
            {
                return this.disableStandardBarcodeBehaviour;
            }
            set
            {
                if (value != this.disableStandardBarcodeBehaviour)
                {
                    this.disableStandardBarcodeBehaviour = value;
                    this.SettingsChanged();
                }
            }
        }
        private bool barcodeUseAusleihstapel = false;
        public bool BarcodeUseAusleihstapel
        {
            get
            {
                return this.barcodeUseAusleihstapel;
            }
            set
            {
                if (value != this.barcodeUseAusleihstapel)
                {
                    this.barcodeUseAusleihstapel = value;
                    this.SettingsChanged();
                }
            }
        }
        private bool barcodePostfixIgnoreLast = false;
        public bool BarcodePostfixIgnoreLast
        {
            get
            {
                return this.barcodePostfixIgnoreLast;
            }
            set
            {
                if (value != this.barcodePostfixIgnoreLast)
                {
                    this.barcodePostfixIgnoreLast = value;
                    this.SettingsChanged();
                }
            }
        }
        private string printerSettingsEtiketten = "";
        public string PrinterSettingsEtiketten
        {
            get
            {
                return this.printerSettingsEtiketten;
            }
            set
            {
                if (value != this.printerSettingsEtiketten)
                {
                    this.printerSettingsEtiketten = value;
                    this.SettingsChanged();
                }
            }
        }
        private string printerSettingsQuittungen = "";
        public string PrinterSettingsQuittungen
        {
            get
            {
                return this.printerSettingsQuittungen;
            }
            set
            {
                if (value != this.printerSettingsQuittungen)
                {
                    this.printerSettingsQuittungen = value;
                    this.SettingsChanged();
                }
            }
        }
        private string printerSettingsBerichte = "";
        public string PrinterSettingsBerichte
        {
            get
            {
                return this.printerSettingsBerichte;
            }
            set
            {
                if (value != this.printerSettingsBerichte)
                {
                    this.printerSettingsBerichte = value;
                    this.SettingsChanged();
                }
            }
        }
        private bool _netBookHideUserRelatedData = false;
        public bool netBookHideUserRelatedData
        {
            get
            {
                return this._netBookHideUserRelatedData;
            }
            set
            {
                if (this._netBookHideUserRelatedData != value)
                {
                    this._netBookHideUserRelatedData = value;
                    this.SettingsChanged();
                }
            }
        }
        private bool _netBookUserCanResizeColumns = true;
        public bool netBookUserCanResizeColumns
        {
            get
            {
                return this._netBookUserCanResizeColumns;
            }
            set
            {
                if (value != this._netBookUserCanResizeColumns)
                {
                    this._netBookUserCanResizeColumns = value;
                    this.SettingsChanged();
                }
            }

        }
        private bool _netBookUserCanSaveWindowSettings = true;
        public bool netBookUserCanSaveWindowSettings
        {
            get
            {
                return this._netBookUserCanSaveWindowSettings;
            }
            set
            {
                if (this._netBookUserCanSaveWindowSettings != value)
                {
                    this._netBookUserCanSaveWindowSettings = value;
                    this.SettingsChanged();
                }
            }
        }

        /// <summary>
        /// Most webOPAC settings from here on, like this one, are stored without SettingsChanged;
        /// changes to them are written only together with some other reported change.
        /// </summary>
        private string webopacColorScheme = "Blue";
        public string webOPACColorScheme
        {
            get
            {
                return webopacColorScheme;
            }
            set
            {
                webopacColorScheme = value;
            }
        }

        private bool _useWindowsLoginName = false;
        public bool UseWindowsLoginName
        {
            get
            {
                return this._useWindowsLoginName;
            }
            set
            {
                if (this._useWindowsLoginName != value)
                {
                    this._useWindowsLoginName = value;
                    this.SettingsChanged();
                }
            }
        }
        private bool webopacAnonymousMode = false;
        public bool webOPACAnonymousMode
        {
            get
            {
                return webopacAnonymousMode;
            }
            set
            {
                webopacAnonymousMode = value;
            }
        }
        private bool _veldaLinStartupOptimization = true;
        public bool VeldaLinStartOptimization
        {
            get
            {
                return this._veldaLinStartupOptimization;
            }
            set
            {
                if (this._veldaLinStartupOptimization != value)
                {
                    this._veldaLinStartupOptimization = value;
                    this.SettingsChanged();
                }
            }
        }
        private int webopacport = 80;
        public int webOPACPort
        {
            get
            {
                return webopacport;
            }
            set
            {
                webopacport = value;
            }
        }

        private string webopacvirtualdirectory = "/";
        public string webOPACVirtualDirectory
        {
            get
            {
                return this.webopacvirtualdirectory;
            }
            set
            {
                this.webopacvirtualdirectory = value;
            }
        }

        private string webopacphysicalport = "";
        public string webOPACPhysicalPort
        {
            get
            {
                return this.webopacphysicalport;
            }
            set
            {
                this.webopacphysicalport = value;
            }
        }
        private int webopacstartmode = 2;
        public int webOPACStartMode
        {
            get
            {
                return this.webopacstartmode;
            }
            set
            {
                this.webopacstartmode = value;
            }
        }
        private int webopacserviceaccount = 2;
        public int webOPACServiceAccount
        {
            get
            {
                return this.webopacserviceaccount;
            }
            set
            {
                this.webopacserviceaccount = value;
            }
        }
        private bool webopacallowbewertung = true;
        public bool webOPACAllowBewertung
        {
            get
            {
                return webopacallowbewertung;
            }
            set
            {
                this.webopacallowbewertung = value;
            }
        }
        public bool CalendarShowTasks { get; set; }
        public bool CalendarShowBirthdays { get; set; }
        public bool CalendarShowVisitors { get; set; }
        public bool CalendarShowOpenLoans { get; set; }
        public bool CalendarShowFinishedLoans { get; set; }

        private bool medienDialogAutoSaveOnClose = false;
        public bool MedienDialogAutoSaveOnClose
        {
            get
            {
                return this.medienDialogAutoSaveOnClose;
            }
            set
            {
                if (this.medienDialogAutoSaveOnClose != value)
                {
                    this.medienDialogAutoSaveOnClose = value;
                    this.SettingsChanged();
                }
            }
        }

        private bool showListTooltips = true;
        public bool ShowListTooltips
        {
            get
            {
                return this.showListTooltips;
            }
            set
            {
                this.showListTooltips = value;
            }
        }

        /// <summary>
        /// Converted to an ARGB integer when the instance is built, so the default follows the
        /// system color scheme at that moment and is kept in the file as a number.
        /// </summary>
        private int windowBackgroundColor = System.Drawing.SystemColors.AppWorkspace.ToArgb();

        public int WindowBackgroundColor
        {
            get
            {
                return this.windowBackgroundColor;
            }
            set
            {
                this.windowBackgroundColor = value;
            }
        }

        private ContentAlignment windowMainImageAlign = ContentAlignment.BottomRight;
        public ContentAlignment WindowMainImageAlign
        {
            get
            {
                return this.windowMainImageAlign;
            }
            set
            {
                this.windowMainImageAlign = value;
            }
        }

        private string windowMainImageSource = "";
        public string WindowMainImageSource
        {
            get
            {
                return this.windowMainImageSource;
            }
            set
            {
                this.windowMainImageSource = value;
            }
        }

        /// <summary>
        /// The initializer runs for every instance, including the temporary one in Load. A file
        /// without this element therefore loads true, as does any setting whose element is missing,
        /// which falls back to its initializer.
        /// </summary>
        public bool ColourWindowBackground { get; set; } = true;

        /// <summary>
        /// Starts at DateTime.MinValue; the setter stores without notification.
        /// </summary>
        private DateTime lastDateDatenbankWartung = DateTime.MinValue;
        public DateTime LastDateDatenbankWartung
        {
            get
            {
                return this.lastDateDatenbankWartung;
            }
            set
            {
                this.lastDateDatenbankWartung = value;
            }
        }

        private int _jpgQuality = 90;
        public int JpgQuality
        {
            get
            {
                return this._jpgQuality;
            }
            set
            {
                // No range is enforced: any int is stored and reported; the default is 90.
                if (value != this._jpgQuality)
                {
                    this._jpgQuality = value;
                    this.SettingsChanged();
                }
            }
        }

        private bool _autoCreateDummyImages = true;
        public bool AutoCreateDummyImages
        {
            get
            {
                return this._autoCreateDummyImages;
            }
            set
            {
                if (this._autoCreateDummyImages != value)
                {
                    this._autoCreateDummyImages = value;
                    this.SettingsChanged();
                }
            }
        }



        private bool _encryptedConnectionString = false;
        public bool EncryptedConnectionString
        {
            get
            {
                return this._encryptedConnectionString;
            }
            set
            {
                this._encryptedConnectionString = value;
            }
        }

        /// <summary>
        /// Sollen .NET-Synchronization-Locks anstelle von C#Mutexen verwendet werden
        /// </summary>
        public bool UseMutexLock = false;
        private bool _useCryptedConnectionStrings = false;
        public bool UseCryptedConnectionStrings
        {
            get
            {
                return this._useCryptedConnectionStrings;
            }
            set
            {
                if (this._useCryptedConnectionStrings != value)
                {
                    this._useCryptedConnectionStrings = value;
                    // Also switches the static LastUsedDatabase.UseEncryptedPasswords, which is
                    // shared by the whole process, and only when this instance's value actually
                    // changes. The stored DatabaseConnectionString is not converted; the getter's
                    // fallback returns a plain stored value as it is.
                    LastUsedDatabase.UseEncryptedPasswords = value;
                    this.SettingsChanged();
                }
            }
        }

        private bool webopacisbnerfassung = false;
        public bool webOpacIsbnErfassung
        {
            get
            {
                return this.webopacisbnerfassung;
            }
            set
            {
                this.webopacisbnerfassung = value;
            }
        }

        private bool webopacnavigationstexte = false;
        public bool webOpacNavigationsTexte
        {
            get
            {
                return this.webopacnavigationstexte;
            }
            set
            {
                this.webopacnavigationstexte = value;
            }
        }

        private char barcodeFillCharacter = '0';
        public char BarcodeFillCharacter
        {
            get
            {
                return this.barcodeFillCharacter;
            }
            set
            {
                if (this.barcodeFillCharacter != value)
                {
                    this.barcodeFillCharacter = value;
                    this.SettingsChanged();
                }
            }
        }

        private int barcodeFillLength = 0;
        public int BarcodeFillLength
        {
            get
            {
                return this.barcodeFillLength;
            }
            set
            {
                if (this.barcodeFillLength != value)
                {
                    this.barcodeFillLength = value;
                    this.SettingsChanged();
                }
            }
        }

        private bool allowUsageAnalytics = false;
        public bool AllowUsageAnalytics
        {
            get
            {
                return this.allowUsageAnalytics;
            }
            set
            {
                this.allowUsageAnalytics = value;
            }
        }

        private bool showUsageAnalyticsHint = true;
        public bool ShowUsageAnalyticsHint
        {
            get
            {
                return this.showUsageAnalyticsHint;
            }
            set
            {
                this.showUsageAnalyticsHint = value;
            }
        }

        private int dynamicImageCreatorType = 0;
        public int DynamicImageCreatorType
        {
            get
            {
                return this.dynamicImageCreatorType;
            }
            set
            {
                if (this.dynamicImageCreatorType != value)
                {
                    this.dynamicImageCreatorType = value;
                    this.SettingsChanged();
                }
            }
        }

        private int bookShelfControlTextureType = 0;
        public int BookShelfControlTextureType
        {
            get
            {
                return this.bookShelfControlTextureType;
            }
            set
            {
                if (this.bookShelfControlTextureType != value)
                {
                    this.bookShelfControlTextureType = value;
                    this.SettingsChanged();
                }
            }
        }
        public string LastCS3000Drive { get; set; }
        private bool checkMediaAfterDownload = false;
        public bool CheckMediaAfterDownload
        {
            get
            {
                return this.checkMediaAfterDownload;
            }
            set
            {
                if (this.checkMediaAfterDownload != value)
                {
                    this.checkMediaAfterDownload = value;
                    this.SettingsChanged();
                }
            }
        }
        private bool disableBarcodeIdSearch = false;
        public bool DisableBarcodeIDSearch
        {
            get
            {
                return disableBarcodeIdSearch;
            }
            set
            {
                if (this.disableBarcodeIdSearch != value)
                {
                    this.disableBarcodeIdSearch = value;
                    this.SettingsChanged();
                }
            }
        }

        private char barcodeCutCharacter = '0';
        public char BarcodeCutCharacter
        {
            get
            {
                return this.barcodeCutCharacter;
            }
            set
            {
                if (this.barcodeCutCharacter != value)
                {
                    this.barcodeCutCharacter = value;
                    this.SettingsChanged();
                }
            }
        }

        private bool barcodeCutEnabled = false;
        public bool BarcodeCutEnabled
        {
            get
            {
                return this.barcodeCutEnabled;
            }
            set
            {
                if (this.barcodeCutEnabled != value)
                {
                    this.barcodeCutEnabled = value;
                    this.SettingsChanged();
                }
            }
        }
        private int barcodeCutBiblioweb = 0;
        public int BarcodeCutBiblioweb
        {
            get
            {
                return this.barcodeCutBiblioweb;
            }
            set
            {
                if (this.barcodeCutBiblioweb != value)
                {
                    barcodeCutBiblioweb = value;
                    this.SettingsChanged();
                }
            }
        }

        private bool exlibrisBarcodesAllowed = false;
        public bool ExlibrisBarcodesAllowed
        {
            get
            {
                return this.exlibrisBarcodesAllowed;
            }
            set
            {
                if (this.exlibrisBarcodesAllowed != value)
                {
                    this.exlibrisBarcodesAllowed = value;
                    this.SettingsChanged();
                }
            }
        }

        private int signaturModus = 0;
        public int SignaturModus
        {
            get
            {
                return this.signaturModus;
            }
            set
            {
                if (this.signaturModus != value)
                {
                    this.signaturModus = value;
                    this.SettingsChanged();
                }
            }
        }

        /// <summary>
        /// Each instance gets its own SchliessTageKonfiguration. The setter compares by reference,
        /// so any object taken over from a loaded file counts as a change.
        /// </summary>
        private SchliessTageKonfiguration schliesstageKonfiguration = new SchliessTageKonfiguration();
        public SchliessTageKonfiguration SchliesstageKonfiguration
        {
            get
            {
                return this.schliesstageKonfiguration;
            }
            set
            {
                if (this.schliesstageKonfiguration != value)
                {
                    this.schliesstageKonfiguration = value;
                    this.SettingsChanged();
                }
            }
        }

        private bool showBenutzerBarcodeAsID = false;
        public bool ShowBenutzerBarcodeAsID
        {
            get
            {
                return this.showBenutzerBarcodeAsID;
            }
            set
            {
                if (value != this.ShowBenutzerBarcodeAsID)
                {
                    this.showBenutzerBarcodeAsID = value;
                    this.SettingsChanged();
                }
            }
        }

        public SearchProviderFactoryType IsbnFallbackSuchmodus
        {
            get
            {
                return this.isbnFallbackSuchmodus;
            }
            set
            {
                if (this.isbnFallbackSuchmodus != value)
                {
                    this.isbnFallbackSuchmodus = value;
                    this.SettingsChanged();
                }
            }
        }

        private bool enableUpdateCheck = true;
        public bool EnableUpdateCheck
        {
            get
            {
                return this.enableUpdateCheck;
            }
            set
            {
                if (this.enableUpdateCheck != value)
                {
                    this.enableUpdateCheck = value;
                    this.SettingsChanged();
                }
            }
        }

        private bool webopacallowanonymeausleihe = false;
        public bool webOPACAnonymeAusleihe
        {
            get
            {
                return this.webopacallowanonymeausleihe;
            }
            set
            {
                if (this.webopacallowanonymeausleihe != value)
                {
                    this.webopacallowanonymeausleihe = value;
                    this.SettingsChanged();
                }
            }
        }
        private bool webopacdirekteausleihe = false;
        public bool webOPACDirekteAusleihe
        {
            get
            {
                return this.webopacdirekteausleihe;
            }
            set
            {
                this.webopacdirekteausleihe = value;
            }
        }

        private bool showSchlagwortDialogAfterIsbnSearch = false;
        public bool ShowSchlagwortDialogAfterIsbnSearch
        {
            get
            {
                return this.showSchlagwortDialogAfterIsbnSearch;
            }
            set
            {
                if (value != this.showSchlagwortDialogAfterIsbnSearch)
                {
                    this.showSchlagwortDialogAfterIsbnSearch = value;
                    this.SettingsChanged();
                }
            }
        }
        /// <summary>
        /// Unlike FesteMahngebuehren, this getter returns null if null was loaded or assigned.
        /// </summary>
        public List<BarcodeInterfaceSettings> BarcodeInterfaceEinstellungen
        {
            get
            {
                return this.barcodeInterfaceEinstellungen;
            }
            set
            {
                if (this.barcodeInterfaceEinstellungen != value)
                {
                    this.barcodeInterfaceEinstellungen = value;
                    this.SettingsChanged();
                }
            }
        }
        public List<InventarNummernCache> InventarNummerCurrentNumber { get; set; }
        public bool InventarNummernGenerieren { get; set; }
        public bool netBookDisallowQuit { get; set; }
        public bool netBookRunFullscreen { get; set; }
        public bool ShowTasksAtStartup { get; set; }
        public string webOPACAutoMailerAddress1 { get; set; }
        public string webOPACAutoMailerAddress2 { get; set; }
        public string webOPACOeffnungszeiten { get; set; }
        public bool webOPACAlwaysHideAntolin { get; set; }
        public bool webOPACAlwaysHideReporte { get; set; }
        public bool webOPACAlwaysHideSchlagworte { get; set; }
        public bool GenerateSignatureISBNErfassung { get; set; }
        public bool ShowMediaWizardStartPage { get; set; }
        public bool UseLocalSearchProviders { get; set; }
        private int _maxISBNQueryTasks = 4;
        public int MaxISBNQueryTasks
        {
            get
            {
                return this._maxISBNQueryTasks;
            }
            set
            {
                this._maxISBNQueryTasks = value;
            }
        }
        public bool webOPACDisableAmazonLink { get; set; }

        private int _symbolCsQueryTimeout = 20000;
        public int SymbolCsQueryTimeout
        {
            get
            {
                return this._symbolCsQueryTimeout;
            }
            set
            {
                this._symbolCsQueryTimeout = value;
            }
        }
        public bool StapelausleiheAutoShowAddBookDialog { get; set; }
        public bool AutoDeleteOldVormerkungen { get; set; }
        public bool VormerkungBlockAusleiheAndereLeiher { get; set; }

        private bool _usePrecaching = true;
        /// <summary>
        /// Backed by _usePrecaching and stored without notification.
        /// </summary>
        public bool UsePrechaching
        {
            get
            {
                return this._usePrecaching;
            }
            set
            {
                this._usePrecaching = value;
            }
        }
        private bool useBookArchive = false;
        public bool UseBookArchive
        {
            get
            {
                return useBookArchive;
            }
            set
            {
                if (useBookArchive != value)
                {
                    useBookArchive = value;
                    SettingsChanged();
                }
            }
        }
        string _webOpacKuerzel = "der ";
        public string webOPACKuerzel
        {
            get
            {
                return this._webOpacKuerzel;
            }
            set
            {
                this._webOpacKuerzel = value;
            }
        }
        private int _maxPagedItems = 100;
        public int MaxPagedItems
        {
            get
            {
                return this._maxPagedItems;
            }
            set
            {
                this._maxPagedItems = value;
            }
        }
        private bool _compactModeList = false;
        public bool CompactModeList
        {
            get
            {
                return this._compactModeList;
            }
            set
            {
                this._compactModeList = value;
            }
        }

        private bool _alwaysUseUnpagedMode = false;
        public bool AlwaysUseUnpagedMode
        {
            get
            {
                return this._alwaysUseUnpagedMode;
            }
            set
            {
                this._alwaysUseUnpagedMode = value;
            }
        }
        private string _defaultDatabasePath = "";
        public string DefaultDatabasePath
        {
            get
            {
                return this._defaultDatabasePath;
            }
            set
            {
                this._defaultDatabasePath = value;
            }
        }
        public bool UseSymbolCs1504DebuggingMode { get; set; } = false; // Bestimmt ob Trace Logs für die SymbolCS Anfragen (1504) erstellt werden sollen
        private bool _showDatabaseSelectionDlg = true;
        public bool ShowDatabaseSelectionDlg
        {
            get
            {
                return this._showDatabaseSelectionDlg;
            }
            set
            {
                if (this._showDatabaseSelectionDlg != value)
                {
                    this._showDatabaseSelectionDlg = value;
                    this.SettingsChanged();
                }
            }
        }
        private bool fastScrollEnabled = false;
        public bool FastScrollEnabled
        {
            get
            {
                return this.fastScrollEnabled;
            }
            set
            {
                if (this.fastScrollEnabled != value)
                {
                    this.fastScrollEnabled = value;
                    this.SettingsChanged();
                }
            }
        }
        private string kuerzelMedienzentrum = "";
        public string KuerzelMedienzentrum
        {
            get
            {
                return this.kuerzelMedienzentrum;
            }
            set
            {
                if (this.kuerzelMedienzentrum != value)
                {
                    this.kuerzelMedienzentrum = value;
                    this.SettingsChanged();
                }
            }
        }
        private bool emailVorgangsErinnerungen = false;
        public bool EMailVorgangsErinnerungen
        {
            get
            {
                return this.emailVorgangsErinnerungen;
            }
            set
            {
                if (value != this.emailVorgangsErinnerungen)
                {
                    this.emailVorgangsErinnerungen = value;
                    this.SettingsChanged();
                }
            }
        }
        private bool _useCheckBoxesForFilterDialog = true;
        public bool UseCheckBoxesForFilterDialog
        {
            get
            {
                return this._useCheckBoxesForFilterDialog;
            }
            set
            {
                if (value != this._useCheckBoxesForFilterDialog)
                {
                    this._useCheckBoxesForFilterDialog = value;
                    this.SettingsChanged();
                }
            }
        }
        private string _basePathBerichte = Path.Combine(AppDataPath, @"Vorlagen\Berichte");
        public string BasePathBerichte
        {
            get
            {
                return this._basePathBerichte;
            }
            set
            {
                // Null or empty falls back to the default folder under the current AppDataPath,
                // for example C:\ProgramData\VeldaLin\Vorlagen\Berichte. The @ before Path is only
                // an identifier prefix. Load depends on this fallback when a template folder
                // cannot be created. The other BasePath setters follow the same rule.
                if (String.IsNullOrEmpty(value))
                    value = @Path.Combine(AppDataPath, @"Vorlagen\Berichte");
                if (this._basePathBerichte != value)
                {
                    this._basePathBerichte = value;
                    this.SettingsChanged();
                }
            }
        }

        private string _basePathEtiketten = Path.Combine(AppDataPath, @"Vorlagen\Etiketten");
        public string BasePathEtiketten
        {
            get
            {
                return this._basePathEtiketten;
            }
            set
            {
                if (String.IsNullOrEmpty(value))
                    value = @Path.Combine(AppDataPath, @"Vorlagen\Etiketten");
                if (this._basePathEtiketten != value)
                {
                    this._basePathEtiketten = value;
                    this.SettingsChanged();
                }
            }
        }

        private string _basePathMahnungen = Path.Combine(AppDataPath, @"Vorlagen\Mahnungen");
        public string BasePathMahnungen
        {
            get
            {
                return this._basePathMahnungen;
            }
            set
            {
                if (String.IsNullOrEmpty(value))
                    value = @Path.Combine(AppDataPath, @"Vorlagen\Mahnungen");
                if (this._basePathMahnungen != value)
                {
                    this._basePathMahnungen = value;
                    this.SettingsChanged();
                }
            }
        }

        private string _basePathQuittungen = Path.Combine(AppDataPath, @"Vorlagen\Quittungen");
        public string BasePathQuittungen
        {
            get
            {
                return this._basePathQuittungen;
            }
            set
            {
                if (String.IsNullOrEmpty(value))
                    value = @Path.Combine(AppDataPath, @"Vorlagen\Quittungen");
                if (this._basePathQuittungen != value)
                {
                    this._basePathQuittungen = value;
                    this.SettingsChanged();
                }
            }
        }
        private bool autoInsertLastUsedDefaultEntries = false;
        public bool AutoInsertLastUsedDefaultEntries
        {
            get
            {
                return this.autoInsertLastUsedDefaultEntries;

            }
            set
            {
                if (this.autoInsertLastUsedDefaultEntries != value)
                {
                    this.autoInsertLastUsedDefaultEntries = value;
                    this.SettingsChanged();
                }
            }
        }
        private string _basePathRechnungen = Path.Combine(AppDataPath, @"Vorlagen\Rechnungen");
        public string BasePathRechnungen
        {
            get
            {
                return this._basePathRechnungen;
            }
            set
            {
                if (String.IsNullOrEmpty(value))
                    value = @Path.Combine(AppDataPath, @"Vorlagen\Rechnungen");
                if (this._basePathRechnungen != value)
                {
                    this._basePathRechnungen = value;
                    this.SettingsChanged();
                }
            }

        }

        private bool _showOverduesInTaskList = true;
        public bool ShowOverduesInTaskList
        {
            get
            {
                return this._showOverduesInTaskList;
            }
            set
            {
                if (value != this._showOverduesInTaskList)
                {
                    this._showOverduesInTaskList = value;
                    this.SettingsChanged();
                }
            }
        }
        private bool _showEinzahlungsDialogMehrfachleihe = false;
        public bool ShowEinzahlungsDialogMehrfachleihe
        {
            get
            {
                return this._showEinzahlungsDialogMehrfachleihe;
            }
            set
            {
                if (value != this._showEinzahlungsDialogMehrfachleihe)
                {
                    this._showEinzahlungsDialogMehrfachleihe = value;
                    this.SettingsChanged();
                }
            }
        }
        private bool _netBookDisablePrint = false;
        public bool netBookDisablePrint
        {
            get
            {
                return this._netBookDisablePrint;
            }
            set
            {
                if (this._netBookDisablePrint != value)
                {
                    this._netBookDisablePrint = value;
                    this.SettingsChanged();
                }
            }
        }

        private bool _netBookDisableListView = false;
        public bool netBookDisableListView
        {
            get
            {
                return this._netBookDisableListView;
            }
            set
            {
                if (this._netBookDisableListView != value)
                {
                    this._netBookDisableListView = value;
                    this.SettingsChanged();
                }
            }
        }

        private string _skinName = "DevExpress Style";
        public string SkinName
        {
            get
            {
                return this._skinName;
            }
            set
            {
                if (this._skinName != value)
                {
                    this._skinName = value;
                    this.SettingsChanged();
                }
            }
        }

        private int _backgroundCheckInterval = 30;
        public int BackgroundCheckInterval
        {
            get
            {
                return this._backgroundCheckInterval;
            }
            set
            {
                if (this._backgroundCheckInterval != value)
                {
                    this._backgroundCheckInterval = value;
                    this.SettingsChanged();
                }
            }
        }
        private int _quittungsExemplarAnzahl = 1;
        public int QuittungsExemplarAnzahl
        {
            get
            {
                return this._quittungsExemplarAnzahl;
            }
            set
            {
                if (this._quittungsExemplarAnzahl != value)
                {
                    this._quittungsExemplarAnzahl = value;
                    this.SettingsChanged();
                }
            }
        }
        private bool askUserExit = false;
        public bool AskUserExit
        {
            get
            {
                return this.askUserExit;
            }
            set
            {
                if (this.askUserExit != value)
                {
                    this.askUserExit = value;
                    this.SettingsChanged();
                }
            }
        }

        private bool ashForVisitorCountOnExit = false;
        public bool AskForVisitorCountOnExit
        {
            get
            {
                return this.ashForVisitorCountOnExit;
            }
            set
            {
                if (this.ashForVisitorCountOnExit != value)
                {
                    this.ashForVisitorCountOnExit = value;
                    this.SettingsChanged();
                }
            }
        }

        private bool useBuchdatenService = false;
        public bool UseBuchdatenService
        {
            get
            {
                return this.useBuchdatenService;
            }
            set
            {
                if (this.useBuchdatenService != value)
                {
                    this.useBuchdatenService = value;
                    this.SettingsChanged();
                }
            }
        }
        private bool _showAusleiheInformationsDialogMehrfachleihe = true;
        public bool ShowAusleiheInformationsDialogMehrfachleihe
        {
            get
            {
                return this._showAusleiheInformationsDialogMehrfachleihe;
            }
            set
            {
                if (this._showAusleiheInformationsDialogMehrfachleihe != value)
                {
                    this._showAusleiheInformationsDialogMehrfachleihe = value;
                    this.SettingsChanged();
                }
            }

        }

        private string _basePathFormulare = Path.Combine(AppDataPath, @"Vorlagen\Formulare");
        public string BasePathFormulare
        {
            get
            {
                return this._basePathFormulare;
            }
            set
            {
                if (String.IsNullOrEmpty(value))
                    value = @Path.Combine(AppDataPath, @"Vorlagen\Formulare");
                if (this._basePathFormulare != value)
                {
                    this._basePathFormulare = value;
                    this.SettingsChanged();
                }
            }
        }

        private bool _databaseCheckupOnStartup = true;
        public bool DatabaseCheckupOnStartup
        {
            get
            {
                return this._databaseCheckupOnStartup;
            }
            set
            {
                if (this._databaseCheckupOnStartup != value)
                {
                    this._databaseCheckupOnStartup = value;
                    this.SettingsChanged();
                }
            }
        }
        private double ausweisgebuehrErwachsene = 0;
        public double AusweisgebuehrErwachsene
        {
            get
            {
                return this.ausweisgebuehrErwachsene;
            }
            set
            {
                if (this.ausweisgebuehrErwachsene != value)
                {
                    this.ausweisgebuehrErwachsene = value;
                    this.SettingsChanged();
                }
            }
        }
        private double ausweisgebuehrKinderJugendliche = 0;
        public double AusweisgebuehrKinderJugendliche
        {
            get
            {
                return this.ausweisgebuehrKinderJugendliche;
            }
            set
            {
                if (this.ausweisgebuehrKinderJugendliche != value)
                {
                    this.ausweisgebuehrKinderJugendliche = value;
                    this.SettingsChanged();
                }
            }
        }
        private double ausweisgebuehrErsatz = 0;
        public double AusweisgebuehrErsatz
        {
            get
            {
                return this.ausweisgebuehrErsatz;
            }
            set
            {
                if (this.ausweisgebuehrErsatz != value)
                {
                    this.ausweisgebuehrErsatz = value;
                    this.SettingsChanged();
                }
            }
        }
        /// <summary>
        /// Backed by _netBookDisplayStyle; the file element uses the property name netBookStyle.
        /// </summary>
        private netBookDisplaySyle _netBookDisplayStyle = netBookDisplaySyle.Auswählbar;
        public netBookDisplaySyle netBookStyle
        {
            get
            {
                return this._netBookDisplayStyle;
            }
            set
            {
                if (this._netBookDisplayStyle != value)
                {
                    this._netBookDisplayStyle = value;
                    this.SettingsChanged();
                }
            }
        }
        /// <summary>
        /// This getter, like the one for KlassenwechselTermine, hands back whatever was assigned,
        /// null included.
        /// </summary>
        private List<FesteZuweisungKlassenwechsel> _klassenwechselFesteZuweisung = new List<FesteZuweisungKlassenwechsel>();
        public List<FesteZuweisungKlassenwechsel> KlassenwechselFesteZuweisung
        {
            get
            {
                return this._klassenwechselFesteZuweisung;
            }
            set
            {
                if (value != this._klassenwechselFesteZuweisung)
                {
                    this._klassenwechselFesteZuweisung = value;
                    this.SettingsChanged();
                }
            }

        }

        private List<KlassenwechselTermin> _klassenwechselTermine = new List<KlassenwechselTermin>();
        public List<KlassenwechselTermin> KlassenwechselTermine
        {
            get
            {
                return this._klassenwechselTermine;
            }
            set
            {
                if (value != this._klassenwechselTermine)
                {
                    this._klassenwechselTermine = value;
                    this.SettingsChanged();
                }
            }

        }

        private bool _warnDoubleIsbnBarcodes = false;
        /// <summary>
        /// Backed by _warnDoubleIsbnBarcodes; only the property name WarnDoubleIsbnCodes appears in
        /// the file.
        /// </summary>
        public bool WarnDoubleIsbnCodes
        {
            get
            {
                return this._warnDoubleIsbnBarcodes;
            }
            set
            {
                if (this._warnDoubleIsbnBarcodes != value)
                {
                    this._warnDoubleIsbnBarcodes = value;
                    this.SettingsChanged();
                }
            }

        }
        private bool _rueckgabeOhneLeiherauswahl = true;
        public bool RueckgabeOhneLeiherauswahl
        {
            get
            {
                return this._rueckgabeOhneLeiherauswahl;
            }
            set
            {
                if (this._rueckgabeOhneLeiherauswahl != value)
                {
                    this._rueckgabeOhneLeiherauswahl = value;
                    this.SettingsChanged();
                }
            }
        }

        /// <summary>
        /// A public field, so the file gets both _kalendarActiveView and KalenderActiveView, and
        /// reading a file assigns the same field through both; Load then copies the property.
        /// </summary>
        public int _kalendarActiveView = 2;

        public int KalenderActiveView
        {
            get
            {
                return _kalendarActiveView;
            }
            set
            {
                if (this._kalendarActiveView != value)
                {
                    this._kalendarActiveView = value;
                    this.SettingsChanged();
                }
            }
        }

        /// <summary>
        /// Also public, so both _saveLayoutMachineWide and SaveLayoutMachineWide appear in the file
        /// for the same value.
        /// </summary>
        public bool _saveLayoutMachineWide = false;
        public bool SaveLayoutMachineWide
        {
            get
            {
                return this._saveLayoutMachineWide;
            }
            set
            {
                if (this._saveLayoutMachineWide != value)
                {
                    this._saveLayoutMachineWide = value;
                    this.SettingsChanged();
                }
            }
        }
        private DateTime _lastAutomaticDatabaseCheck = DateTime.MinValue;
        public DateTime LastAutomaticDatabaseCheck
        {
            get
            {
                return this._lastAutomaticDatabaseCheck;
            }
            set
            {
                if (this._lastAutomaticDatabaseCheck != value)
                {
                    this._lastAutomaticDatabaseCheck = value;
                    this.SettingsChanged();
                }
            }
        }

        private bool _dataBackupSaveImages = true;
        public bool DataBackupSaveImages
        {
            get
            {
                return this._dataBackupSaveImages;
            }
            set
            {
                if (this._dataBackupSaveImages != value)
                {
                    this._dataBackupSaveImages = value;
                    this.SettingsChanged();
                }
            }
        }
        private bool _dataBackupSaveDocuments = true;
        public bool DataBackupSaveDocuments
        {
            get
            {
                return this._dataBackupSaveDocuments;
            }
            set
            {
                if (this._dataBackupSaveDocuments != value)
                {
                    this._dataBackupSaveDocuments = value;
                    this.SettingsChanged();
                }
            }
        }

        private bool _dataBackupSaveTemplates = true;
        public bool DataBackupSaveTemplates
        {
            get
            {
                return this._dataBackupSaveTemplates;
            }
            set
            {
                if (this._dataBackupSaveTemplates != value)
                {
                    this._dataBackupSaveTemplates = value;
                    this.SettingsChanged();
                }
            }
        }
        #region Webopac-Sync
        private string _licensorName = "";
        public string LicensorName
        {
            get
            {
                return this._licensorName;
            }
            set
            {
                if (this._licensorName != value)
                {
                    this._licensorName = value;
                    this.SettingsChanged();
                }
            }
        }
        private bool showGridViewNavigator = false;
        public bool ShowGridViewNavigator
        {
            get
            {
                return this.showGridViewNavigator;
            }
            set
            {
                if (this.showGridViewNavigator != value)
                {
                    this.showGridViewNavigator = value;
                    this.SettingsChanged();
                }
            }
        }

        private string _webOpacSyncUrl = "";
        public string webOpacSyncUrl
        {
            get
            {
                return _webOpacSyncUrl;
            }
            set
            {
                if (_webOpacSyncUrl != value)
                {
                    _webOpacSyncUrl = value;
                    SettingsChanged();
                }
            }
        }

        private string _webOpacSyncKey = "";
        public string webOpacSyncKey
        {
            get
            {
                return _webOpacSyncKey;
            }
            set
            {
                if (_webOpacSyncKey != value)
                {
                    _webOpacSyncKey = value;
                    SettingsChanged();
                }
            }
        }

        private bool _autoSyncWebOpac = false;
        public bool AutoSyncWebOpac
        {
            get
            {
                return this._autoSyncWebOpac;
            }
            set
            {
                if (this._autoSyncWebOpac != value)
                {
                    _autoSyncWebOpac = value;
                    SettingsChanged();
                }
            }
        }
        private int _autoSyncInterval = 30;
        public int AutoSyncInterval
        {
            get
            {
                return this._autoSyncInterval;
            }
            set
            {
                if (this._autoSyncInterval != value)
                {
                    this._autoSyncInterval = value;
                    SettingsChanged();
                }
            }
        }

        private bool _webOpacSyncImages = true;
        public bool webOpacSyncImages
        {
            get
            {
                return this._webOpacSyncImages;
            }
            set
            {
                if (this._webOpacSyncImages != value)
                {
                    this._webOpacSyncImages = value;
                    this.SettingsChanged();
                }
            }
        }

        private bool _webOpacAusleiheAlsVormerkung = false;
        public bool webOpacAusleiheAlsVormerkung
        {
            get
            {
                return this._webOpacAusleiheAlsVormerkung;
            }
            set
            {
                if (this._webOpacAusleiheAlsVormerkung != value)
                {
                    this._webOpacAusleiheAlsVormerkung = value;
                    this.SettingsChanged();
                }
            }
        }

        private int _webOpacTelegramSize = 300;
        public int webOpacTelegramSize
        {
            get
            {
                return this._webOpacTelegramSize;
            }
            set
            {
                if (this._webOpacTelegramSize != value)
                {
                    this._webOpacTelegramSize = value;
                    this.SettingsChanged();
                }
            }
        }
        #endregion

        private bool _queryAllSuchanbieter = true;
        public bool QueryAllSuchanbieter
        {
            get
            {
                return _queryAllSuchanbieter;
            }
            set
            {
                if (this._queryAllSuchanbieter != value)
                {
                    this._queryAllSuchanbieter = value;
                    this.SettingsChanged();
                }
            }
        }

        #region Funktionen für PrintServer
        private bool _printerSettingsUsePrintServer = false;
        public bool PrinterSettingsUsePrintServer
        {
            get
            {
                return _printerSettingsUsePrintServer;
            }
            set
            {
                if (this._printerSettingsUsePrintServer != value)
                {
                    this._printerSettingsUsePrintServer = value;
                    this.SettingsChanged();
                }
            }
        }

        private string _printerSettingsPrintServerIp = "127.0.0.1";
        public string PrinterSettingsPrintServerIp
        {
            get
            {
                return _printerSettingsPrintServerIp;
            }
            set
            {
                if (this._printerSettingsPrintServerIp != value)
                {
                    this._printerSettingsPrintServerIp = value;
                    this.SettingsChanged();
                }
            }
        }

        private bool _etikettenSchnelldruckIsbnErfassung = false;
        public bool EtikettenSchnelldruckIsbnErfassung
        {
            get
            {
                return this._etikettenSchnelldruckIsbnErfassung;
            }
            set
            {
                if (this._etikettenSchnelldruckIsbnErfassung != value)
                {
                    this._etikettenSchnelldruckIsbnErfassung = value;
                    this.SettingsChanged();
                }
            }
        }
        private int _printerSettingsPrintServerPort = 4711;
        public int PrinterSettingsPrintServerPort
        {
            get
            {
                return _printerSettingsPrintServerPort;
            }
            set
            {
                if (this._printerSettingsPrintServerPort != value)
                {
                    this._printerSettingsPrintServerPort = value;
                    this.SettingsChanged();
                }
            }
        }
        #endregion

        //STMP-Settings

        private bool _quittungsMailSenden = false;
        public bool QuittungsMailSenden
        {
            get
            {
                return this._quittungsMailSenden;
            }
            set
            {
                if (this._quittungsMailSenden != value)
                {
                    this._quittungsMailSenden = value;
                    this.SettingsChanged();
                }
            }
        }

        private string _stmpServer = "";
        public string SmtpServer
        {
            get
            {
                return this._stmpServer;
            }
            set
            {
                if (this._stmpServer != value)
                {
                    this._stmpServer = value;
                    this.SettingsChanged();
                }
            }
        }
        private string _stmpUser = "";
        public string SmtpUser
        {
            get
            {
                return this._stmpUser;
            }
            set
            {
                if (this._stmpUser != value)
                {
                    this._stmpUser = value;
                    this.SettingsChanged();
                }
            }
        }
        private string _stmpPassword = "";
        public string SmtpPassword
        {
            get
            {
                return this._stmpPassword;
            }
            set
            {
                if (this._stmpPassword != value)
                {
                    this._stmpPassword = value;
                    this.SettingsChanged();
                }
            }
        }
        /// <summary>
        /// Defaults to 25, the standard SMTP port, until a file or a setter changes it.
        /// </summary>
        private int _smtpPort = 25;
        public int SmtpPort
        {
            get
            {
                return this._smtpPort;
            }
            set
            {
                if (this._smtpPort != value)
                {
                    this._smtpPort = value;
                    this.SettingsChanged();
                }
            }
        }
        private string _smtpSenderMail = "";
        public string SmtpSenderMail
        {
            get
            {
                return this._smtpSenderMail;
            }
            set
            {
                if (this._smtpSenderMail != value)
                {
                    this._smtpSenderMail = value;
                    this.SettingsChanged();
                }
            }
        }
        private bool _syncWebOpacExit = false;
        public bool SyncWebOpacExit
        {
            get
            {
                return this._syncWebOpacExit;
            }
            set
            {
                if (this._syncWebOpacExit != value)
                {
                    this._syncWebOpacExit = value;
                    this.SettingsChanged();
                }
            }
        }

        private bool _webOpacClearBeforeSend = false;
        public bool webOpacClearBeforeSend
        {
            get
            {
                return this._webOpacClearBeforeSend;
            }
            set
            {
                if (this._webOpacClearBeforeSend != value)
                {
                    this._webOpacClearBeforeSend = value;
                    this.SettingsChanged();
                }
            }
        }
        private string printerSettingsEtikettenLeiher = "";
        public string PrinterSettingsEtikettenLeiher
        {
            get
            {
                return this.printerSettingsEtikettenLeiher;
            }
            set
            {
                if (value != this.printerSettingsEtikettenLeiher)
                {
                    this.printerSettingsEtikettenLeiher = value;
                    this.SettingsChanged();
                }
            }
        }

        public bool AutoCloseFilterDialog
        {
            get; set;
        }

        public bool VormerkungsErinnerungen
        {
            get; set;
        }
        public DateTime LastUpdateCheck { get; set; }


        public StichworteLinkMode StichworteLink
        {
            get; set;
        }

        private string _basePathRueckgabeErinnerungen = Path.Combine(AppDataPath, @"Vorlagen\Rückgabeerinnerungen");
        public string BasePathRueckgabeErinnerungen
        {
            get
            {
                return this._basePathRueckgabeErinnerungen;
            }
            set
            {
                if (String.IsNullOrEmpty(value))
                    value = @Path.Combine(AppDataPath, @"Vorlagen\Rückgabeerinnerungen");
                if (this._basePathRueckgabeErinnerungen != value)
                {
                    this._basePathRueckgabeErinnerungen = value;
                    this.SettingsChanged();
                }
            }
        }

        private string _basePathVormerkungsErinnerung = Path.Combine(AppDataPath, @"Vorlagen\Vormerkungserinnerungen");
        public string BasePathVormerkungsErinnerungen
        {
            get
            {
                return this._basePathVormerkungsErinnerung;
            }
            set
            {
                if (String.IsNullOrEmpty(value))
                    value = @Path.Combine(AppDataPath, @"Vorlagen\Vormerkungserinnerungen");
                if (this._basePathVormerkungsErinnerung != value)
                {
                    this._basePathVormerkungsErinnerung = value;
                    this.SettingsChanged();
                }
            }
        }

        public QuittungsDatenAuswahl QuittungsModus
        {
            get; set;
        }

        public bool BeitraegeAnteiligBerechnen
        {
            get; set;
        }
        /// <summary>
        /// Empty: all defaults come from the field initializers. XmlSerializer calls this public
        /// parameterless constructor for the temporary instance in Load, so that instance starts
        /// from the same initializers as any other.
        /// </summary>
        public Configuration()
        {
        }

        public string StandardVorlageMahnung { get; set; }
        public string StandardVorlageRueckgabeErinnerung { get; set; }
        public string StandardVorlageVormerkungsErinnerung { get; set; }
        public string VeldaLinMobileScannerSyncCode { get; set; }
        public string DnbAccessToken { get; set; }
        public string LeiherDlgDefaultCountry { get; set; }
        public bool AntolinAbgleichAktiv { get; set; }
        public string MergeFieldSelection { get; set; }
        public MergeOptions OptionsForMerge { get; set; }
        public string DropDownFreifelderSettingsMedien { get; set; }
        public string DropDownFreifelderSettingsLeiher { get; set; }
        public string DropDownFreifelderSettingsAutor { get; set; }
        public string DropDownFreifelderSettingsVerlag { get; set; }

        /// <summary>
        /// Public field backing DefaultMedientyp, so both names appear in the file; the property
        /// stores without notification.
        /// </summary>
        public string defaultMedientyp = "Buch";
        public string DefaultMedientyp
        {
            get
            {
                return this.defaultMedientyp;
            }
            set
            {
                this.defaultMedientyp = value;
            }
        }

        public bool webOPACAutoSyncNewBooks { get; set; }

        public string PaperTrayQuittungen { get; set; }
        public string PaperTrayBerichte { get; set; }
        public string PaperTrayLeiherEtiketten { get; set; }
        public string PaperTrayMedienEtiketten { get; set; }

        private int _quittungMaxRows = 0;
        public int QuittungMaxRows
        {
            get
            {
                return _quittungMaxRows;
            }
            set
            {
                if (this._quittungMaxRows != value)
                {
                    this._quittungMaxRows = value;
                    this.SettingsChanged();
                }
            }
        }

        public bool SaveIsbnWithSeperator { get; set; } = true;
        private bool webopacanonymize = false;
        public bool webOPACAnonymize
        {
            get
            {
                return this.webopacanonymize;
            }
            set
            {
                this.webopacanonymize = value;
            }
        }
        public bool UseCoverSearchWithTitle { get; set; }
        private int alteremaessigt = 18;
        /// <summary>
        /// Starts at 18 and is stored without SettingsChanged or a range check.
        /// </summary>
        public int AlterErmaessigteBeitraege
        {
            get
            {
                return alteremaessigt;
            }
            set
            {
                alteremaessigt = value;
            }
        }

        public bool SmtpUseSSL { get; set; }
        public string ExitReportExportPath { get; set; }
        public string ExitReportReportFile { get; set; }
        public string LicenseKey { get; set; }
        public string LicenseComputerName { get; set; }
        public bool HideFinishedAusleihen { get; set; }

        public DateTime LastDatabaseCompression { get; set; }

        public bool HintDSGVOAusleihe { get; set; }

        public bool AlwaysCompactDatabase { get; set; }

        public bool TraceSqlQueries { get; set; }

        public bool DisableAutoUpdate { get; set; }

        /// <summary>
        /// Both instance events are raised only by their setters and only when a handler is
        /// attached; the temporary instance built by Load has none.
        /// </summary>
        public event OnDatabaseConnectionChanged DatabaseConnectionStringChanged;
        public event OnDatabaseProviderChanged DatabaseProviderChanged;
        public delegate void dSettingsSaved(object sender, EventArgs e);
        /// <summary>
        /// Raised at the end of every Save that gets past the lock check, whether it wrote, skipped
        /// writing or logged a failure.
        /// </summary>
        public event dSettingsSaved OnSettingsSaved;

        /// <summary>
        /// Returns false without raising anything while IsLocked or LockWriteRead is set. Otherwise
        /// it writes the whole object when the dirty flag is set, raises OnSettingsSaved and
        /// returns that flag, which is true even when the write failed and was only logged.
        /// </summary>
        public bool Save()
        {
            if (IsLocked || this.LockWriteRead)
            {
                return false;
            }
            if (settingsChanged == true)
            {
                // Taken only when there is something to write; while it is held, a Load or Save
                // started on any instance returns false.
                IsLocked = true;

                StreamWriter streamWriter = null;
                try
                {
                    // Created on each call. It reflects over every public read/write member, and
                    // any exception while it is built ends up in the catch blocks below.
                    XmlSerializer configurationXmlSerializer = new XmlSerializer(typeof(Configuration));
                    // The folder is created before the file check so that the StreamWriter below
                    // can open a file inside it.
                    if (!Directory.Exists(Configuration.AppDataPath))
                    {
                        Directory.CreateDirectory(AppDataPath);
                    }
                    // Tested before writing, so CreatedConfigurationFile fires whenever the file
                    // does not exist yet at save time, for example on the first save to a new
                    // path.
                    if (!File.Exists(AppConfigurationName))
                    {
                        if (CreatedConfigurationFile != null)
                        {
                            CreatedConfigurationFile(this, new EventArgs());
                        }
                    }
                    // append false overwrites earlier content; the using block disposes the
                    // writer, which flushes and closes the file.
                    using (streamWriter = new StreamWriter(AppConfigurationName, false))
                    {
                        // Serialize calls every public getter. LetzteDatenbanken and the two
                        // filter lists therefore also remove duplicates or trim their stored lists
                        // while saving.
                        configurationXmlSerializer.Serialize((TextWriter)streamWriter, this);

                    }
                }
                catch (UnauthorizedAccessException exc)
                {
                    // Errors such as missing write access are logged and not rethrown, and the
                    // return value does not reflect them.
                    this.Logger.Error(this.GetType().Name, MethodBase.GetCurrentMethod().Name, exc);
                }
                catch (System.Exception exc)
                {
                    this.Logger.Error(this.GetType().Name, MethodBase.GetCurrentMethod().Name, exc);
                }
                finally
                {
                    // Cleared even after a failed write, so later Save or Load calls are not
                    // blocked.
                    Configuration.IsLocked = false;
                }
            }
            // Raised even when nothing was written because the configuration was not dirty.
            if (OnSettingsSaved != null)
            {
                OnSettingsSaved(this, new EventArgs());
            }

            return settingsChanged;
        }

        /// <summary>
        /// Static, so every instance reads and writes below the same folder. Save creates it when
        /// missing, RegisterDefaultDatabase looks there for the default database files, and
        /// RestartAsAdmin uses it as working directory.
        /// </summary>
        [XmlIgnore()]
        public static string AppDataPath
        {
            get
            {
                return Configuration._appDataPath;
            }
            set
            {
                Configuration._appDataPath = value;
            }
        }

        private string _appConfigurationName = "VeldaLin.config";
        /// <summary>
        /// Per instance and excluded from the file, so loading a file never changes where this
        /// instance reads and writes.
        /// </summary>
        [XmlIgnore()]
        public string AppConfigurationName
        {
            get
            {
                // A relative name is resolved against AppDataPath on every read. Example: the
                // default "VeldaLin.config" becomes C:\ProgramData\VeldaLin\VeldaLin.config. A rooted
                // name is used unchanged.
                if (!Path.IsPathRooted(_appConfigurationName))
                    return Path.Combine(Configuration._appDataPath, _appConfigurationName);
                else
                    return _appConfigurationName;
            }
            // The raw name is stored; it is resolved against AppDataPath on every read.
            set { _appConfigurationName = value; }
        }

        public bool IsConfigFileInstalled()
        {
            // Checks the resolved path, so a relative name is looked up below AppDataPath.
            return File.Exists(this.AppConfigurationName);
        }
        /// <summary>
        /// Checks whether the current Windows identity belongs to the built-in Administrators role.
        /// Under User Account Control a non-elevated administrator reports false here, and a null
        /// identity yields false as well.
        /// </summary>
        internal static bool IsAdmin()
        {
            WindowsIdentity currIdentity = WindowsIdentity.GetCurrent();
            if (currIdentity != null)
            {
                WindowsPrincipal currPrinciple = new WindowsPrincipal(currIdentity);
                return currPrinciple.IsInRole(WindowsBuiltInRole.Administrator);
            }

            return false;
        }

        public string GetRoamingPath()
        {
            return string.Format(@"{0}\{1}",
                                  Directory.GetParent(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData)).FullName,
                                  @"Local\VirtualStore\ProgramData\VeldaLin");
        }
        public bool IsAppRoaming()
        {
            try
            {
                // True when a file with the fixed name VeldaLin.config exists there, whatever
                // AppConfigurationName is. Any exception, for example from the folder lookup,
                // gives false.
                return File.Exists(Path.Combine(GetRoamingPath(), "VeldaLin.config"));
            }
            catch (System.Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Separate from UnencryptedConnectionString, which uses Encryption.EncryptOnTheFly and
        /// Encode. This method encrypts the UTF-16 bytes with DES and returns Base64, and only
        /// DecryptConnectionString reverses it.
        /// </summary>
        public string EncryptConnectionString(string connectionString)
        {
            // UnicodeEncoding is UTF-16 little endian, which uses two bytes per character for
            // ordinary text.
            byte[] b = new UnicodeEncoding().GetBytes(connectionString);
            SymmetricAlgorithm algorithm = DES.Create();
            // Key and IV from the database key, so DecryptConnectionString reads the result.
            using (Rfc2898DeriveBytes key = new Rfc2898DeriveBytes(Encryption.CreateDatabaseKey(), Encoding.UTF8.GetBytes("VeldaLin.Configuration"), 1000))
            {
                // The first 8 derived bytes become the DES key and the next 8 the IV.
                // DecryptConnectionString must draw them in the same order from the same password,
                // salt and 1000 iterations to get the same pair.
                algorithm.Key = key.GetBytes(8);
                algorithm.IV = key.GetBytes(8);
            }
            using (MemoryStream ms = new MemoryStream())
            {
                CryptoStream crS = new CryptoStream(ms, algorithm.CreateEncryptor(), CryptoStreamMode.Write);
                crS.Write(b, 0, b.Length);
                // FlushFinalBlock writes the padded last block. Example: 20 characters give 40
                // bytes, a multiple of the 8-byte block, so padding adds a full block for 48 bytes
                // in all, which Base64 turns into 64 characters.
                crS.FlushFinalBlock();
                byte[] encBytes = ms.ToArray();
                return Convert.ToBase64String(encBytes);
            }
        }

        public string DecryptConnectionString(string connectionString)
        {
            // Input that is not Base64 throws FormatException here, before any decryption.
            byte[] b = Convert.FromBase64String(connectionString);
            SymmetricAlgorithm algorithm = DES.Create();
            // The same key and IV as EncryptConnectionString.
            using (Rfc2898DeriveBytes key = new Rfc2898DeriveBytes(Encryption.CreateDatabaseKey(), Encoding.UTF8.GetBytes("VeldaLin.Configuration"), 1000))
            {
                algorithm.Key = key.GetBytes(8);
                algorithm.IV = key.GetBytes(8);
            }
            using (MemoryStream ms = new MemoryStream(b))
            {
                CryptoStream crS = new CryptoStream(ms, algorithm.CreateDecryptor(), CryptoStreamMode.Read);
                // Padding keeps the plaintext no longer than the ciphertext, so b.Length bytes are
                // enough; read returns the real length once the padding is removed.
                byte[] decBytes = new byte[b.Length];
                int read = crS.Read(decBytes, 0, b.Length);
                // Decoded as UTF-16 to match the encoding used by EncryptConnectionString.
                return new UnicodeEncoding().GetString(decBytes, 0, read);
            }
        }

        /// <summary>
        /// Lädt die Konfigurationsdatei in das Configuration Objekt.
        /// Im Fehlerfall wird versucht trotzdem ein Minimum der Konfigurationsdaten zu laden.
        /// Ist das nicht möglich, werden die Standarddatenbanken registriert.
        /// </summary>
        /// <returns>Sind gültige Konfigurationsdaten geladen</returns>
        public bool Load(bool throwErrorIfNotExists = false)
        {
            // Refused without any side effect while locked: no folder checks, no defaults and no
            // Save happen in that case.
            if (IsLocked || this.LockWriteRead)
            {
                return false;
            }

            // Checked before the lock is taken, so the FileNotFoundException leaves IsLocked
            // untouched. Without this flag a missing file leads to the registration of default
            // databases instead.
            if (throwErrorIfNotExists)
            {
                if (!File.Exists(AppConfigurationName))
                    throw new FileNotFoundException();
            }
            // From here on the finally block always runs; it clears the lock and checks the
            // folders whatever happens.
            IsLocked = true;
            // Becomes true only when the fallback reader cannot find both connection values.
            bool exceptionOccured = false;
            bool fileLoaded = false;
            try
            {
                System.IO.FileInfo configurationFileInfo = new FileInfo(this.AppConfigurationName);
                XmlSerializer configurationFileSerializer = new XmlSerializer(typeof(Configuration));
                // fileLoaded is set before the file is parsed, so Load returns true for an
                // existing file even if XmlSerializer fails on it. Defaults are then registered
                // only if the fallback reader also fails.
                if (configurationFileInfo.Exists)
                {
                    fileLoaded = true;
                    // Read-only stream; the using block closes it before the finally block runs.
                    using (FileStream configurationFileStream = configurationFileInfo.OpenRead())
                    {
                        // Deserialize calls the new instance's constructor and setters. That
                        // instance is not in batch mode, so its setters can raise the static
                        // ChangedConfiguration event, and a failure here skips the copy and goes
                        // to the outer catch.
                        Configuration configuration = (Configuration)configurationFileSerializer.Deserialize(configurationFileStream);
                        //Restore Configurationproperties from the readed file.
                        this.ChangeBatchSettings = true;
                        try
                        {
                            // The stored form is copied as it is, not through
                            // UnencryptedConnectionString, so an encrypted value stays encrypted
                            // regardless of when UseCryptedConnectionStrings is copied further
                            // down.
                            this.DatabaseConnectionString = configuration.DatabaseConnectionString;
                            this.DatabaseProvider = configuration.DatabaseProvider;
                            // Inner try: the first assignment that throws skips every later one,
                            // and those keep this instance's current values. The connection string
                            // and provider above sit outside it and stay copied.
                            try
                            {
                                DirDokumente = configuration.DirDokumente;
                                DirImages = configuration.DirImages;
                                DirEMail = configuration.DirEMail;

                                Portogebuehr = configuration.Portogebuehr;
                                MahngebuehrTag = configuration.MahngebuehrTag;

                                ProxyPassword = configuration.ProxyPassword;
                                ProxyServer = configuration.ProxyServer;
                                ProxyPort = configuration.ProxyPort;
                                ProxyUser = configuration.ProxyUser;

                                BvbDataProvider = configuration.BvbDataProvider;

                                // The loaded instance's getter already replaces an empty address
                                // with the placeholder, so an address missing from the file
                                // arrives here as the placeholder and is stored with \n line
                                // breaks.
                                BiblioAnschrift = configuration.BiblioAnschrift != null ? configuration.BiblioAnschrift : "";
                                // Goes through the BiblioName setter: when this instance's field
                                // is also empty, a loaded placeholder compares equal and the field
                                // stays empty.
                                BiblioName = configuration.BiblioName;

                                this.CheckUpdates = configuration.CheckUpdates;
                                this.ExtendetLogfiles = configuration.ExtendetLogfiles;

                                this.RegName = configuration.RegName;

                                this.AutoLoadImages = configuration.AutoLoadImages;

                                this.AutoLogonPassHash = configuration.AutoLogonPassHash;
                                this.AutoLogonUser = configuration.AutoLogonUser;
                                this.UseAutoLogon = configuration.UseAutoLogon;

                                this.ShowSearchBar = configuration.ShowSearchBar;

                                this.OpenMehrfachausleihe = configuration.OpenMehrfachausleihe;
                                this.LastClassUpset = configuration.LastClassUpset;

                                this.AutoUpdateNavigation = configuration.AutoUpdateNavigation;
                                this.UseNotifyIcon = configuration.UseNotifyIcon;

                                this.DisplayInfo = configuration.DisplayInfo;

                                this.LastLoadedEtikettLeiher = configuration.LastLoadedEtikettLeiher;
                                this.LastLoadedEtikettBuch = configuration.LastLoadedEtikettBuch;

                                this.AutoBackup = configuration.AutoBackup;
                                this.AutoBackupInterval = configuration.AutoBackupInterval;
                                this.AutoBackupString = configuration.AutoBackupString;
                                this.AutoBackupDir = configuration.AutoBackupDir;

                                this.ShowPluginBar = configuration.ShowPluginBar;
                                this.FilterMedienliste = configuration.FilterMedienliste;
                                this.IsbnSuchmodus = configuration.IsbnSuchmodus;
                                this.LastMahnFileName = configuration.LastMahnFileName;
                                this.opac_WebPath = configuration.opac_WebPath;
                                this.MahnungArchivieren = configuration.MahnungArchivieren;
                                this.ShowWelcomePage = configuration.ShowWelcomePage;
                                // Field copied directly; a null list from the file becomes an
                                // empty ArrayList.
                                this.lastReports = configuration.lastReports == null ? new ArrayList() : configuration.lastReports;
                                this.AutoCloseRueckgabe = configuration.AutoCloseRueckgabe;
                                this.LastBackup = configuration.LastBackup;
                                // Direct field assignments like this one bypass the setter, which
                                // makes no difference while batch mode is on.
                                this.useIEConn = configuration.useIEConn;
                                this.LastImportedBooks = configuration.LastImportedBooks;
                                this.LastImportedLeiher = configuration.LastImportedLeiher;
                                this.Language = configuration.Language;
                                this.SearchLanguage = configuration.SearchLanguage;
                                this.InventarisierungBis = configuration.InventarisierungBis;
                                this.InventarisierungVon = configuration.InventarisierungVon;
                                this.InventarisierungBereiche = configuration.InventarisierungBereiche;
                                this.InventarisierungStandort = configuration.InventarisierungStandort;
                                this.AdvancedTooltips = configuration.AdvancedTooltips;
                                this.BiblioContactMail = configuration.BiblioContactMail;
                                this.BiblioContactName = configuration.biblioContactName;
                                this.WindowStyle = configuration.windowStyle;
                                this.WindowColorStyle = configuration.WindowColorStyle;
                                this.ProxyUseDefaultCredentials = configuration.ProxyUseDefaultCredentials;
                                this.ProxyDomain = configuration.ProxyDomain;
                                this.ProxyMode = configuration.ProxyMode;
                                this.SaveAmazonKlappentexte = configuration.SaveAmazonKlappentexte;
                                this.WindowColor = configuration.windowColor;
                                this.KontoSperrBetrag = configuration.KontoSperrBetrag;
                                this.KontoSperrTageUeberfaellig = configuration.KontoSperrTageUeberfaellig;
                                this.Hmac = configuration.Hmac;
                                this.CartID = configuration.cartID;
                                this.CreateSignatur = configuration.CreateSignatur;
                                this.AutorenAlsStichworte = configuration.AutorenAlsStichworte;
                                this.SearchBarcodeFields = configuration.SearchBarcodeFields;
                                // Null becomes an empty list, and the setter also trims the loaded
                                // list to ten entries.
                                this.LetzteFilterMedien = configuration.LetzteFilterMedien == null ? new List<LastUsedFilter>() : configuration.LetzteFilterMedien;
                                this.BeitragsModus = configuration.BeitragsModus;
                                this.Beitrag = configuration.Beitrag;
                                this.letzteBeitragszahlung = configuration.letzteBeitragszahlung;
                                this.BackupReminder = configuration.BackupReminder;
                                this.LetzteFilterUserMedien = configuration.LetzteFilterUserMedien == null ? new List<LastUsedFilter>() : configuration.LetzteFilterUserMedien;
                                this.AutoBackupDir = configuration.AutoBackupDir;
                                this.AllowNetBookRating = configuration.AllowNetBookRating;
                                this.DefaultLoginUser = configuration.DefaultLoginUser;
                                this.BeitragU18 = configuration.BeitragU18;
                                this.HideAutorVerlagNavi = configuration.HideAutorVerlagNavi;

                                this.FirstSelectedFieldInAddBook = configuration.FirstSelectedFieldInAddBook;
                                this.BeitragFamilie = configuration.BeitragFamilie;
                                this.ShowCounters = configuration.ShowCounters;
                                this.LetzteGeöffneteMedien = configuration.LetzteGeöffneteMedien == null ? new List<int>() : configuration.LetzteGeöffneteMedien;
                                // Passed on as null if the file had no list; the getter later
                                // turns that into an empty list.
                                this.FesteMahngebuehren = configuration.FesteMahngebuehren;
                                this.LetzteMahnungen = configuration.LetzteMahnungen;
                                this.SaveAmazonRezensionen = configuration.SaveAmazonRezensionen;
                                this.SignaturEinstellungen = configuration.SignaturEinstellungen;
                                this.OldComboInput = configuration.OldComboInput;
                                this.PrefillRequiredFields = configuration.PrefillRequiredFields;
                                this.ShowPinNote = configuration.ShowPinNote;
                                this.BarcodeNoReturnAtShift = configuration.BarcodeNoReturnAtShift;
                                this.ShowDropDownFreifelder = configuration.ShowDropDownFreifelder;
                                // Reading the loaded instance's property already removes duplicate
                                // connections before the list is taken over.
                                this.LetzteDatenbanken = configuration.LetzteDatenbanken;
                                this.Portogebuehr2 = configuration.Portogebuehr2;
                                this.Portogebuehr3 = configuration.portoGebuehr3;

                                this.ShowMediaDetails = configuration.ShowMediaDetails;
                                this.VorlagenEtiketten = configuration.VorlagenEtiketten;
                                this.VorlagenMahnungen = configuration.VorlagenMahnungen;
                                this.DisableMediaDetails = configuration.DisableMediaDetails;
                                // May be null; the finally block then fills in the default server
                                // list.
                                this.Z3950Servers = configuration.Z3950Servers;
                                this.LibraryImagePath = configuration.LibraryImagePath;
                                this.UseExistingBookListsForSearch = configuration.UseExistingBookListsForSearch;
                                this.EnableErrorReporting = configuration.EnableErrorReporting;
                                this.VorlagenQuittungen = configuration.VorlagenQuittungen;
                                this.BarcodeTimeOut = configuration.BarcodeTimeOut;
                                this.LastQuittungFileName = configuration.LastQuittungFileName;
                                this.VorlagenRechnungen = configuration.vorlagenRechnungen;
                                this.MaxBackupFilesToKeep = configuration.MaxBackupFilesToKeep;
                                this.DisableNavigationFilterOnStart = configuration.DisableNavigationFilterOnStart;
                                this.MaximumDisplayedBooks = configuration.MaximumDisplayedBooks;
                                this.TrialLicenseMode = configuration.TrialLicenseMode;
                                this.CustomerCode = configuration.CustomerCode;
                                this.LastUsedBereich = configuration.LastUsedBereich;
                                this.LastUsedStandort = configuration.LastUsedStandort;
                                this.LastUsedMedientyp = configuration.LastUsedMedientyp;
                                this.DisableWatermarkImages = configuration.DisableWatermarkImages;
                                this.IsOffice2010ColorScheme = configuration.IsOffice2010ColorScheme;
                                this.IsUsingActiveDirectory = configuration.IsUsingActiveDirectory;

                                this.UseLongDataFields = configuration.UseLongDataFields;

                                this.MainLoggingLevel = configuration.MainLoggingLevel;

                                this.BiblioTelefonnummer = configuration.BiblioTelefonnummer;
                                this.BiblioFaxnummer = configuration.BiblioFaxnummer;

                                this.UseAutoInsertInMediaDialog = configuration.UseAutoInsertInMediaDialog;

                                this.AdvancedWindowStyle = configuration.AdvancedWindowStyle;

                                this.BarcodeSwapYZ = configuration.BarcodeSwapYZ;
                                this.DisableStandardBarcodeBehauviour = configuration.DisableStandardBarcodeBehauviour;
                                this.BarcodePostfixIgnoreLast = configuration.BarcodePostfixIgnoreLast;

                                this.BarcodeUseAusleihstapel = configuration.BarcodeUseAusleihstapel;

                                this.PrinterSettingsEtiketten = configuration.PrinterSettingsEtiketten;
                                this.PrinterSettingsBerichte = configuration.printerSettingsBerichte;
                                this.PrinterSettingsQuittungen = configuration.printerSettingsQuittungen;

                                this.netBookHideUserRelatedData = configuration.netBookHideUserRelatedData;
                                this.netBookUserCanResizeColumns = configuration.netBookUserCanResizeColumns;
                                this.netBookUserCanSaveWindowSettings = configuration.netBookUserCanSaveWindowSettings;

                                this.webOPACColorScheme = configuration.webopacColorScheme;

                                this.UseWindowsLoginName = configuration.UseWindowsLoginName;

                                this.webOPACAnonymousMode = configuration.webOPACAnonymousMode;

                                this.VeldaLinStartOptimization = configuration.VeldaLinStartOptimization;

                                this.webOPACPhysicalPort = configuration.webOPACPhysicalPort;
                                this.webOPACVirtualDirectory = configuration.webOPACVirtualDirectory;
                                this.webOPACPort = configuration.webOPACPort;
                                this.webOPACStartMode = configuration.webOPACStartMode;
                                this.webOPACServiceAccount = configuration.webOPACServiceAccount;
                                this.webOPACAllowBewertung = configuration.webOPACAllowBewertung;

                                this.CalendarShowBirthdays = configuration.CalendarShowBirthdays;
                                this.CalendarShowFinishedLoans = configuration.CalendarShowFinishedLoans;
                                this.CalendarShowOpenLoans = configuration.CalendarShowOpenLoans;
                                this.CalendarShowTasks = configuration.CalendarShowTasks;
                                this.CalendarShowVisitors = configuration.CalendarShowVisitors;

                                this.MedienDialogAutoSaveOnClose = configuration.MedienDialogAutoSaveOnClose;

                                this.ShowListTooltips = configuration.ShowListTooltips;

                                this.windowMainImageAlign = configuration.windowMainImageAlign;
                                this.windowMainImageSource = configuration.windowMainImageSource;
                                this.windowBackgroundColor = configuration.windowBackgroundColor;

                                this.LastDateDatenbankWartung = configuration.LastDateDatenbankWartung;

                                this.JpgQuality = configuration.JpgQuality;
                                this.AutoCreateDummyImages = configuration.AutoCreateDummyImages;
                                this.EncryptedConnectionString = configuration.EncryptedConnectionString;

                                this.UseMutexLock = configuration.UseMutexLock;
                                // The setter updates the static
                                // LastUsedDatabase.UseEncryptedPasswords only when the value
                                // differs from this instance's current one. Deserializing has
                                // already set that static once through the temporary instance's
                                // setter if the file value differs from the default.
                                this.UseCryptedConnectionStrings = configuration.UseCryptedConnectionStrings;

                                this.BarcodeFillLength = configuration.BarcodeFillLength;
                                this.BarcodeFillCharacter = configuration.BarcodeFillCharacter;

                                this.AllowUsageAnalytics = configuration.AllowUsageAnalytics;
                                this.ShowUsageAnalyticsHint = configuration.ShowUsageAnalyticsHint;

                                this.DynamicImageCreatorType = configuration.DynamicImageCreatorType;

                                this.BookShelfControlTextureType = configuration.BookShelfControlTextureType;

                                this.LastCS3000Drive = configuration.LastCS3000Drive;

                                this.CheckMediaAfterDownload = configuration.CheckMediaAfterDownload;
                                this.DisableBarcodeIDSearch = configuration.DisableBarcodeIDSearch;

                                this.BarcodeCutCharacter = configuration.BarcodeCutCharacter;
                                this.BarcodeCutEnabled = configuration.BarcodeCutEnabled;
                                this.BarcodeCutBiblioweb = configuration.BarcodeCutBiblioweb;
                                this.ExlibrisBarcodesAllowed = configuration.ExlibrisBarcodesAllowed;

                                this.SignaturModus = configuration.SignaturModus;

                                this.SchliesstageKonfiguration = configuration.SchliesstageKonfiguration;

                                this.ShowBenutzerBarcodeAsID = configuration.ShowBenutzerBarcodeAsID;

                                this.IsbnFallbackSuchmodus = configuration.IsbnFallbackSuchmodus;
                                this.EnableUpdateCheck = configuration.EnableUpdateCheck;
                                this.webOPACAnonymeAusleihe = configuration.webOPACAnonymeAusleihe;
                                this.webOPACDirekteAusleihe = configuration.webOPACDirekteAusleihe;
                                this.ShowSchlagwortDialogAfterIsbnSearch = configuration.ShowSchlagwortDialogAfterIsbnSearch;

                                this.BarcodeInterfaceEinstellungen = configuration.BarcodeInterfaceEinstellungen;
                                this.InventarNummerCurrentNumber = configuration.InventarNummerCurrentNumber;
                                this.InventarNummernGenerieren = configuration.InventarNummernGenerieren;
                                this.netBookDisallowQuit = configuration.netBookDisallowQuit;
                                this.netBookRunFullscreen = configuration.netBookRunFullscreen;
                                this.ShowTasksAtStartup = configuration.ShowTasksAtStartup;

                                this.webOPACAutoMailerAddress1 = configuration.webOPACAutoMailerAddress1;
                                this.webOPACAutoMailerAddress2 = configuration.webOPACAutoMailerAddress2;
                                this.webOPACOeffnungszeiten = configuration.webOPACOeffnungszeiten;

                                this.webOpacNavigationsTexte = configuration.webOpacNavigationsTexte;
                                this.webOpacIsbnErfassung = configuration.webOpacIsbnErfassung;

                                this.webOPACAlwaysHideAntolin = configuration.webOPACAlwaysHideAntolin;
                                this.webOPACAlwaysHideReporte = configuration.webOPACAlwaysHideReporte;
                                this.webOPACAlwaysHideSchlagworte = configuration.webOPACAlwaysHideSchlagworte;
                                this.GenerateSignatureISBNErfassung = configuration.GenerateSignatureISBNErfassung;
                                this.ShowMediaWizardStartPage = configuration.ShowMediaWizardStartPage;
                                this.UseLocalSearchProviders = configuration.UseLocalSearchProviders;
                                this.MaxISBNQueryTasks = configuration.MaxISBNQueryTasks;
                                this.webOPACDisableAmazonLink = configuration.webOPACDisableAmazonLink;
                                this.SymbolCsQueryTimeout = configuration.SymbolCsQueryTimeout;
                                this.StapelausleiheAutoShowAddBookDialog = configuration.StapelausleiheAutoShowAddBookDialog;
                                this.AutoDeleteOldVormerkungen = configuration.AutoDeleteOldVormerkungen;
                                this.VormerkungBlockAusleiheAndereLeiher = configuration.VormerkungBlockAusleiheAndereLeiher;
                                this.UsePrechaching = configuration.UsePrechaching;
                                this.UseBookArchive = configuration.UseBookArchive;
                                this.webOPACKuerzel = configuration.webOPACKuerzel;
                                this.MaxPagedItems = configuration.MaxPagedItems;
                                this.CompactModeList = configuration.CompactModeList;
                                this.AlwaysUseUnpagedMode = configuration.AlwaysUseUnpagedMode;
                                this.DefaultDatabasePath = configuration.DefaultDatabasePath;
                                this.UseSymbolCs1504DebuggingMode = configuration.UseSymbolCs1504DebuggingMode;
                                this.ShowDatabaseSelectionDlg = configuration.ShowDatabaseSelectionDlg;
                                this.FastScrollEnabled = configuration.FastScrollEnabled;
                                this.KuerzelMedienzentrum = configuration.KuerzelMedienzentrum;
                                this.EMailVorgangsErinnerungen = configuration.EMailVorgangsErinnerungen;
                                this.UseCheckBoxesForFilterDialog = configuration.UseCheckBoxesForFilterDialog;

                                //String Defaultwerte checken.. auf einen Defaultwert aendern, falls NULL
                                this.BasePathBerichte = configuration.BasePathBerichte;
                                this.BasePathQuittungen = configuration.BasePathQuittungen;
                                this.BasePathMahnungen = configuration.BasePathMahnungen;
                                this.BasePathEtiketten = configuration.BasePathEtiketten;
                                this.AutoInsertLastUsedDefaultEntries = configuration.AutoInsertLastUsedDefaultEntries;
                                this.BasePathRechnungen = configuration.BasePathRechnungen;
                                this.ShowOverduesInTaskList = configuration.ShowOverduesInTaskList;
                                this.ShowEinzahlungsDialogMehrfachleihe = configuration.ShowEinzahlungsDialogMehrfachleihe;
                                this.netBookDisableListView = configuration.netBookDisableListView;
                                this.netBookDisablePrint = configuration.netBookDisablePrint;
                                this.SkinName = configuration.SkinName;
                                this.BackgroundCheckInterval = configuration.BackgroundCheckInterval;
                                this.QuittungsExemplarAnzahl = configuration.QuittungsExemplarAnzahl;
                                this.AskUserExit = configuration.AskUserExit;
                                this.AskForVisitorCountOnExit = configuration.AskForVisitorCountOnExit;
                                this.UseBuchdatenService = configuration.UseBuchdatenService;
                                this.ShowAusleiheInformationsDialogMehrfachleihe = configuration.ShowAusleiheInformationsDialogMehrfachleihe;
                                this.AusweisgebuehrErwachsene = configuration.AusweisgebuehrErwachsene;
                                this.AusweisgebuehrKinderJugendliche = configuration.AusweisgebuehrKinderJugendliche;
                                this.BasePathFormulare = configuration.BasePathFormulare;
                                this.AusweisgebuehrErsatz = configuration.AusweisgebuehrErsatz;
                                this.netBookStyle = configuration.netBookStyle;
                                this.KlassenwechselFesteZuweisung = configuration.KlassenwechselFesteZuweisung;
                                this.KlassenwechselTermine = configuration.KlassenwechselTermine;
                                this.WarnDoubleIsbnCodes = configuration.WarnDoubleIsbnCodes;
                                this.RueckgabeOhneLeiherauswahl = configuration.RueckgabeOhneLeiherauswahl;
                                this.KalenderActiveView = configuration.KalenderActiveView;
                                this.SaveLayoutMachineWide = configuration.SaveLayoutMachineWide;
                                this.DatabaseCheckupOnStartup = configuration.DatabaseCheckupOnStartup;
                                this.LastAutomaticDatabaseCheck = configuration.LastAutomaticDatabaseCheck;
                                this.DataBackupSaveDocuments = configuration.DataBackupSaveDocuments;
                                this.DataBackupSaveTemplates = configuration.DataBackupSaveTemplates;
                                this.DataBackupSaveImages = configuration.DataBackupSaveImages;
                                this.LicensorName = configuration.LicensorName;
                                this.ShowGridViewNavigator = configuration.ShowGridViewNavigator;
                                #region Webopac-Sync
                                this.webOpacSyncKey = configuration.webOpacSyncKey;
                                this.webOpacSyncUrl = configuration.webOpacSyncUrl;
                                this.AutoSyncInterval = configuration.AutoSyncInterval;
                                this.AutoSyncWebOpac = configuration.AutoSyncWebOpac;
                                this.webOpacSyncImages = configuration.webOpacSyncImages;
                                this.webOpacAusleiheAlsVormerkung = configuration.webOpacAusleiheAlsVormerkung;
                                this.webOpacTelegramSize = configuration.webOpacTelegramSize;

                                this.QueryAllSuchanbieter = configuration.QueryAllSuchanbieter;

                                #endregion

                                this.PrinterSettingsPrintServerIp = configuration.PrinterSettingsPrintServerIp;
                                this.PrinterSettingsUsePrintServer = configuration.PrinterSettingsUsePrintServer;

                                this.EtikettenSchnelldruckIsbnErfassung = configuration.EtikettenSchnelldruckIsbnErfassung;
                                this.PrinterSettingsPrintServerPort = configuration.PrinterSettingsPrintServerPort;
                                this.QuittungsMailSenden = configuration.QuittungsMailSenden;
                                this.SmtpServer = configuration.SmtpServer;
                                this.SmtpPassword = configuration.SmtpPassword;
                                this.SmtpUser = configuration.SmtpUser;
                                this.SmtpPort = configuration.SmtpPort;
                                this.SmtpSenderMail = configuration.SmtpSenderMail;
                                this.SyncWebOpacExit = configuration.SyncWebOpacExit;
                                this.webOpacClearBeforeSend = configuration.webOpacClearBeforeSend;



                                this.PrinterSettingsEtikettenLeiher = configuration.PrinterSettingsEtikettenLeiher;

                                this.AutoCloseFilterDialog = configuration.AutoCloseFilterDialog;



                                this.VormerkungsErinnerungen = configuration.VormerkungsErinnerungen;

                                this.LastUpdateCheck = configuration.LastUpdateCheck;

                                this.StichworteLink = configuration.StichworteLink;



                                this.BasePathRueckgabeErinnerungen = configuration.BasePathRueckgabeErinnerungen;
                                this.BasePathVormerkungsErinnerungen = configuration.BasePathVormerkungsErinnerungen;

                                this.QuittungsModus = configuration.QuittungsModus;
                                this.BeitraegeAnteiligBerechnen = configuration.BeitraegeAnteiligBerechnen;

                                this.StandardVorlageMahnung = configuration.StandardVorlageMahnung;
                                this.StandardVorlageRueckgabeErinnerung = configuration.StandardVorlageRueckgabeErinnerung;
                                this.StandardVorlageVormerkungsErinnerung = configuration.StandardVorlageVormerkungsErinnerung;
                                this.VeldaLinMobileScannerSyncCode = configuration.VeldaLinMobileScannerSyncCode;
                                this.DnbAccessToken = configuration.DnbAccessToken;
                                this.LeiherDlgDefaultCountry = configuration.LeiherDlgDefaultCountry;
                                this.AntolinAbgleichAktiv = configuration.AntolinAbgleichAktiv;
                                this.MergeFieldSelection = configuration.MergeFieldSelection;
                                this.OptionsForMerge = configuration.OptionsForMerge;

                                this.DropDownFreifelderSettingsMedien = configuration.DropDownFreifelderSettingsMedien;
                                this.DropDownFreifelderSettingsLeiher = configuration.DropDownFreifelderSettingsLeiher;
                                this.DropDownFreifelderSettingsAutor = configuration.DropDownFreifelderSettingsAutor;
                                this.DropDownFreifelderSettingsVerlag = configuration.DropDownFreifelderSettingsVerlag;

                                this.DefaultMedientyp = configuration.DefaultMedientyp;
                                this.webOPACAutoSyncNewBooks = configuration.webOPACAutoSyncNewBooks;
                                this.PaperTrayBerichte = configuration.PaperTrayBerichte;
                                this.PaperTrayQuittungen = configuration.PaperTrayQuittungen;
                                this.PaperTrayLeiherEtiketten = configuration.PaperTrayLeiherEtiketten;
                                this.PaperTrayMedienEtiketten = configuration.PaperTrayMedienEtiketten;
                                this.ColourWindowBackground = configuration.ColourWindowBackground;

                                this.QuittungMaxRows = configuration.QuittungMaxRows;

                                this.SaveIsbnWithSeperator = configuration.SaveIsbnWithSeperator;
                                this.webOPACAnonymize = configuration.webOPACAnonymize;
                                this.UseCoverSearchWithTitle = configuration.UseCoverSearchWithTitle;
                                this.AlterErmaessigteBeitraege = configuration.AlterErmaessigteBeitraege;
                                this.SmtpUseSSL = configuration.SmtpUseSSL;

                                this.ExitReportExportPath = configuration.ExitReportExportPath;
                                this.ExitReportReportFile = configuration.ExitReportReportFile;

                                this.LicenseKey = configuration.LicenseKey;
                                this.LicenseComputerName = configuration.LicenseComputerName;

                                this.HideFinishedAusleihen = configuration.HideFinishedAusleihen;

                                this.LastDatabaseCompression = configuration.LastDatabaseCompression;

                                this.HintDSGVOAusleihe = configuration.HintDSGVOAusleihe;

                                this.AlwaysCompactDatabase = configuration.AlwaysCompactDatabase;

                                this.TraceSqlQueries = configuration.TraceSqlQueries;

                                this.DisableAutoUpdate = configuration.DisableAutoUpdate;

                                // Keeps the general fee at least as large as the reduced one.
                                // Example: BeitragU18 30 and Beitrag 20 are swapped to Beitrag 30
                                // and BeitragU18 20; equal values stay as they are.
                                if (this.BeitragU18 > this.Beitrag)
                                {
                                    double tmpBuff = this.Beitrag;
                                    this.Beitrag = this.BeitragU18;
                                    this.BeitragU18 = tmpBuff;
                                }
                            }
                            catch (System.Exception exc)
                            {
                                // A failing assignment is only logged; Load still ends batch mode
                                // below and counts the file as loaded.
                                this.Logger.Error(this.GetType().Name, MethodBase.GetCurrentMethod().Name, exc);
                            }
                        }
                        catch (System.Exception exc)
                        {
                            this.Logger.Error(this.GetType().Name, MethodBase.GetCurrentMethod().Name, exc);
                        }
                        // Batch mode ends even after a caught copy error. The single
                        // SettingsChanged then raises one ChangedConfiguration for the whole load
                        // and sets the dirty flag, so the next Save writes the file back with
                        // every current member.
                        this.ChangeBatchSettings = false;
                        this.SettingsChanged();
                    }

                }
            }
            catch (System.Exception exc)
            {
                // Reached when the file cannot be opened or parsed; the copy above then never ran.
                this.Logger.Error(this.GetType().Name, MethodBase.GetCurrentMethod().Name, exc);
                // A process without administrator rights first tries to restart elevated. If the
                // new process starts, this one exits inside RestartAsAdmin; otherwise Load
                // continues with the fallback reader.
                if (!IsAdmin())
                {
                    this.RestartAsAdmin();
                }
                // The fallback scans the raw XML for the connection string and provider; if either
                // is missing, the finally block registers default databases.
                exceptionOccured = !SaveLoadDatabaseSettings(this.AppConfigurationName, exc);

            }
            finally
            {
                // Released first, because the Save at the end of this block would otherwise return
                // false at once.
                IsLocked = false;


                //Dokumente überprüfen
                DirDokumente = checkAndCreateDirectory(DirDokumente);
                // DirDokumente was just created or cleared to "" above, and the archive folder is
                // derived from it. Example: with DirDokumente C:\ProgramData\VeldaLin\Dokumente
                // this creates C:\ProgramData\VeldaLin\Dokumente\Dokumentenarchiv. Each path that
                // changes here marks the settings as changed, since batch mode is off again.
                checkAndCreateDirectory(DirDokumentenarchiv);

                //Images überprüfen
                DirImages = checkAndCreateDirectory(DirImages);

                // Neither DirImages nor DirEMail turns an empty result into a default, so a folder
                // that cannot be created leaves that setting empty.
                DirEMail = checkAndCreateDirectory(DirEMail);
                //Vorlagen Überprüfen
                BasePathBerichte = checkAndCreateDirectory(BasePathBerichte);
                // The BasePath setters replace an empty result with their default folder, which
                // this pass does not try to create again.
                BasePathEtiketten = checkAndCreateDirectory(BasePathEtiketten);
                BasePathMahnungen = checkAndCreateDirectory(BasePathMahnungen);
                BasePathQuittungen = checkAndCreateDirectory(BasePathQuittungen);
                BasePathRechnungen = checkAndCreateDirectory(BasePathRechnungen);
                BasePathFormulare = checkAndCreateDirectory(BasePathFormulare);
                BasePathRueckgabeErinnerungen = checkAndCreateDirectory(BasePathRueckgabeErinnerungen);
                BasePathVormerkungsErinnerungen = checkAndCreateDirectory(BasePathVormerkungsErinnerungen);
                // Only a missing list is filled; a list stored empty in the file stays empty.
                // Exactly one entry of the default list is active.
                if (this.Z3950Servers == null)
                {
                    this.Z3950Servers = new List<Z39Server>()
                    {
                        new Z39Server(){ Database="hebis",Hostname="tolk.hebis.de",Hostport=210, ServerName="Hessischer Bibliotheksverbund", Active=false },
                                                new Z39Server(){ Database="gvk",Hostname="z3950.gbv.de",Hostport=20010, ServerName="Gemeinsamer Bibliotheksverband", Active=true, Password="abc", Username="999"  },
                                                new Z39Server(){ Database="voyager",Hostname="z3950.loc.gov",Hostport=7090, ServerName="Library of Congress", Active=false  },
                                                new Z39Server(){Database="NEBIS",Hostname="opac.nebis.ch",Hostport=9909, ServerName="Schweizer Bibliotheksverband NEBIS", Active=false },
                                                new Z39Server(){Database="BIMO",Hostname="www.bne.es",Hostport=2210, ServerName="Spanische Nationalbibliothek", Active=false },
                        new Z39Server(){ ServerName="Bibliotheksverbund Bayern (BVB)", Database="BVBSR011", Hostname="bvbx3.bib-bvb.de", Hostport=31310, Active=false } ,
                        new Z39Server(){ ServerName="Südwestdeutscher Bibliotheksverbund SWB",Database="swblite",Hostname="swb.bsz-bw.de", Hostport=210,Active=false }
                    };
                }

                //DatabaseConnection unit File check
                if (!fileLoaded || exceptionOccured)
                {
                    // A new list object always differs by reference, so this assignment marks the
                    // configuration dirty and the Save below writes a file even when no default
                    // database file exists.
                    this.LetzteDatenbanken = new System.Collections.Generic.List<LastUsedDatabase>();
                    // Registers whichever default database files exist under AppDataPath, which
                    // can leave the list empty.
                    this.RegisterDefaultDatabase();
                    // Possible because IsLocked was cleared above; it writes the file that later
                    // calls to Load will read.
                    this.Save();
                }

            }

            // True whenever the file existed, even if it could not be parsed; false when it was
            // missing.
            return fileLoaded;
        }

        /// <summary>
        /// Ermöglicht die Überprüfung und Erstellung von Verzeichnissen für Vorlagenordner etc.
        /// </summary>
        /// <param name="targetPath">Der zu überprüfenden Verzeichnis</param>
        /// <returns></returns>
        private string checkAndCreateDirectory(string targetPath)
        {
            // Null or empty gives "" at once. An existing folder is returned unchanged, and a
            // missing one is created and returned. Any exception from CreateDirectory, such as
            // denied access or an invalid path, also gives "". Example: a missing
            // D:\Vorlagen\Berichte that can be created comes back as it is.
            if (!String.IsNullOrEmpty(targetPath))
            {
                if (Directory.Exists(targetPath))
                {
                    return targetPath;
                }
                else
                {
                    try
                    {
                        Directory.CreateDirectory(targetPath);
                        return targetPath;
                    }
                    catch (Exception)
                    {
                        return "";
                    }
                }
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Erstellt hinzugefügt folgenden Dateien in die letzte verwendete Datenbank-Liste:
        /// Demo.mdb,Datenbank\\Demo.mdb,VeldaLin.mdb,Datenbank\\VeldaLin.mdb,Datenbank\\Demo.veldalin,Datenbank\\VeldaLin.veldalin,Datenbank\\Datenbank.veldalin
        /// </summary>
        public void RegisterDefaultDatabase()
        {
            // Each file found overwrites the current connection string and provider. The last
            // existing file in this order becomes the active database: Demo.mdb,
            // Datenbank\Demo.mdb, VeldaLin.mdb, Datenbank\VeldaLin.mdb, Demo.veldalin,
            // VeldaLin.veldalin, Datenbank.veldalin. Example: with Demo.veldalin and Datenbank.veldalin
            // present, both are listed and Datenbank.veldalin is active. If none exists, connection
            // and provider keep their values.
            if (File.Exists(AppDataPath + "\\Demo.mdb"))
            {
                // Set through UnencryptedConnectionString, so with encryption on the stored value
                // is encrypted, and the assignment also fires DatabaseConnectionStringChanged and
                // ChangedConfiguration. The list entry below receives the plain text read back
                // through the getter.
                this.UnencryptedConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=\"" + AppDataPath + "\\Demo.mdb\";Mode=\"Share Deny None\";Jet OLEDB:Database Locking Mode=1";
                this.DatabaseProvider = "Provider.Access";
                // Both demo files get the same alias but different connection strings, so the
                // duplicate cleanup in LetzteDatenbanken keeps both entries.
                LastUsedDatabase database = new LastUsedDatabase() { DatabaseAlias = "Demo-Datenbank", DatabaseLastUse = DateTime.Now, UnencryptedConnectionString = this.UnencryptedConnectionString, DatabaseProvider = DatabaseProvider };
                // Added to the list returned by the getter, which does not call SettingsChanged;
                // the dirty flag comes from the setters above.
                this.LetzteDatenbanken.Add(database);
            }
            if (File.Exists(AppDataPath + "\\Datenbank\\Demo.mdb"))
            {
                this.UnencryptedConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=\"" + AppDataPath + "\\Datenbank\\Demo.mdb\";Mode=\"Share Deny None\";Jet OLEDB:Database Locking Mode=1";
                this.DatabaseProvider = "Provider.Access";
                LastUsedDatabase database = new LastUsedDatabase() { DatabaseAlias = "Demo-Datenbank", DatabaseLastUse = DateTime.Now, UnencryptedConnectionString = this.UnencryptedConnectionString, DatabaseProvider = DatabaseProvider };
                this.LetzteDatenbanken.Add(database);
            }
            if (File.Exists(AppDataPath + "\\VeldaLin.mdb"))
            {
                this.UnencryptedConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=\"" + AppDataPath + "\\VeldaLin.mdb\";Mode=\"Share Deny None\";Jet OLEDB:Database Locking Mode=1";
                this.DatabaseProvider = "Provider.Access";
                LastUsedDatabase database = new LastUsedDatabase() { DatabaseAlias = "Leere Datenbank", DatabaseLastUse = DateTime.Now, UnencryptedConnectionString = this.UnencryptedConnectionString, DatabaseProvider = DatabaseProvider };
                this.LetzteDatenbanken.Add(database);
            }
            if (File.Exists(AppDataPath + "\\Datenbank\\VeldaLin.mdb"))
            {
                this.UnencryptedConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=\"" + AppDataPath + "\\Datenbank\\VeldaLin.mdb\";Mode=\"Share Deny None\";Jet OLEDB:Database Locking Mode=1";
                this.DatabaseProvider = "Provider.Access";
                LastUsedDatabase database = new LastUsedDatabase() { DatabaseAlias = "Leere Datenbank", DatabaseLastUse = DateTime.Now, UnencryptedConnectionString = this.UnencryptedConnectionString, DatabaseProvider = DatabaseProvider };
                this.LetzteDatenbanken.Add(database);
            }
            // Path.Combine puts the relative part under AppDataPath. Example:
            // C:\ProgramData\VeldaLin\Datenbank\Demo.veldalin.
            string demoSqLiteDB = Path.Combine(AppDataPath, @"Datenbank\Demo.veldalin");
            if (File.Exists(demoSqLiteDB))
            {
                // The builder produces a connection string whose data source is the file path,
                // formatted as the connection string syntax requires.
                SQLiteConnectionStringBuilder builder = new SQLiteConnectionStringBuilder();
                builder.DataSource = demoSqLiteDB;
                this.UnencryptedConnectionString = builder.ToString();
                this.DatabaseProvider = "Provider.SQLite";
                LastUsedDatabase database = new LastUsedDatabase() { DatabaseAlias = "Demo-Datenbank", DatabaseLastUse = DateTime.Now, UnencryptedConnectionString = this.UnencryptedConnectionString, DatabaseProvider = DatabaseProvider };
                this.LetzteDatenbanken.Add(database);
            }
            string veldaLinSqLiteDB = Path.Combine(AppDataPath, @"Datenbank\VeldaLin.veldalin");
            if (File.Exists(veldaLinSqLiteDB))
            {
                SQLiteConnectionStringBuilder builder = new SQLiteConnectionStringBuilder();
                builder.DataSource = veldaLinSqLiteDB;
                this.UnencryptedConnectionString = builder.ToString();
                this.DatabaseProvider = "Provider.SQLite";
                // Each SQLite file gets its own alias, and its entry is appended after any entries
                // found above.
                LastUsedDatabase database = new LastUsedDatabase() { DatabaseAlias = "Leere-Datenbank", DatabaseLastUse = DateTime.Now, UnencryptedConnectionString = this.UnencryptedConnectionString, DatabaseProvider = DatabaseProvider };
                this.LetzteDatenbanken.Add(database);
            }
            string datenbankSqLiteDB = Path.Combine(AppDataPath, @"Datenbank\Datenbank.veldalin");
            if (File.Exists(datenbankSqLiteDB))
            {
                SQLiteConnectionStringBuilder builder = new SQLiteConnectionStringBuilder();
                builder.DataSource = datenbankSqLiteDB;
                this.UnencryptedConnectionString = builder.ToString();
                this.DatabaseProvider = "Provider.SQLite";
                LastUsedDatabase database = new LastUsedDatabase() { DatabaseAlias = "Kunden-Datenbank", DatabaseLastUse = DateTime.Now, UnencryptedConnectionString = this.UnencryptedConnectionString, DatabaseProvider = DatabaseProvider };
                this.LetzteDatenbanken.Add(database);
            }

        }

        /// <summary>
        /// Starts the program's own executable again, asking for elevation when the current process
        /// is not an administrator, and ends this process once that start succeeds.
        /// </summary>
        private void RestartAsAdmin()
        {
            //Run App as AdminUser
            System.Diagnostics.ProcessStartInfo processStartInfo = new System.Diagnostics.ProcessStartInfo();
            // Needed for the Verb below, because the runas verb works only through the shell.
            processStartInfo.UseShellExecute = true;
            // The new process starts with AppDataPath as its current directory.
            processStartInfo.WorkingDirectory = Configuration.AppDataPath;
            // Application.ExecutablePath is the path of the running executable, so the same
            // program starts again.
            processStartInfo.FileName = Application.ExecutablePath;
            if (!IsAdmin())
            {
                processStartInfo.Verb = "runas";
            }
            try
            {
                // A declined elevation prompt throws Win32Exception, which is caught below.
                System.Diagnostics.Process.Start(processStartInfo);
            }
            catch (Win32Exception)
            {
                return;//Do nothing. because the user refused to Run the program as admin
            }
            // Exit code -1. Called from Load's catch block, Environment.Exit ends the process
            // without running Load's finally block, so no folder checks or default databases
            // happen in this process.
            Environment.Exit(-1);

        }

        /// <summary>
        /// Fallback reader used when XmlSerializer cannot read the file. It walks every node and
        /// matches names only, ignoring nesting, so the last element named DatabaseProvider or
        /// DatabaseConnectionString anywhere in the file wins. Returns true only when both were
        /// found.
        /// </summary>
        private bool SaveLoadDatabaseSettings(string xmlFilePath, Exception sourceException)
        {
            bool databaseConnectionLoaded = false;
            bool databaseProviderLoaded = false;
            #region Lade DatabaseConnectionString aus XML
            try
            {
                XmlReaderSettings xmlReaderSettings = new XmlReaderSettings();
                // CheckCharacters false lets through characters that XML forbids, and Fragment
                // accepts content that is not a single well-formed document, so this reader can
                // get past some input that stops XmlSerializer.
                xmlReaderSettings.CheckCharacters = false;
                xmlReaderSettings.ValidationType = ValidationType.None;
                xmlReaderSettings.ConformanceLevel = ConformanceLevel.Fragment;
                xmlReaderSettings.ValidationFlags = System.Xml.Schema.XmlSchemaValidationFlags.None;
                XmlReader configXmlReader = XmlReader.Create(xmlFilePath, xmlReaderSettings);
                while (configXmlReader.Read())
                {
                    switch (configXmlReader.Name)
                    {
                        case "DatabaseProvider":
                            // ReadString returns the text content of the element the reader stands
                            // on.
                            this.DatabaseProvider = configXmlReader.ReadString();
                            databaseProviderLoaded = true;
                            break;
                        case "DatabaseConnectionString":
                            // Goes through UnencryptedConnectionString. Because the copy in Load
                            // never ran, UseCryptedConnectionStrings still has its value from
                            // before Load and decides whether the text read here is encrypted
                            // before storing.
                            this.UnencryptedConnectionString = configXmlReader.ReadString();
                            databaseConnectionLoaded = true;
                            break;
                    }
                }
                configXmlReader.Close();
                // True only when both values were found during a complete read.
                return databaseProviderLoaded & databaseConnectionLoaded;
            }
            catch (Exception)
            {
                //Nothing todo in this Case!
            }
            #endregion
            // Reached when the file is missing, unreadable or damaged beyond what the lenient
            // settings allow. Values already assigned stay assigned, and the flags report what was
            // found.
            return databaseProviderLoaded & databaseConnectionLoaded;
        }

        /// <summary>
        /// Applies the stored user credentials to a proxy built elsewhere, but only in UserProxy
        /// mode, for a non-null proxy and a non-empty ProxyUser; the domain may be empty. Unlike
        /// ActiveProxy, it ignores ProxyUseDefaultCredentials and accepts an empty password.
        /// </summary>
        public void SetCredentials(IWebProxy iWebProxy)
        {
            if (this.ProxyMode == eProxyMode.UserProxy)
            {
                if (iWebProxy != null)
                {
                    if (!string.IsNullOrEmpty(this.ProxyUser))
                    {
                        iWebProxy.Credentials = new NetworkCredential(this.ProxyUser, this.ProxyPassword, this.ProxyDomain);
                    }
                }
            }
        }

        /// <summary>
        /// Liefert den für diese Konfiguration gültigen Proxy zurück.
        /// Dies ist abhängig ob IE-Einstellungen, eine User-Definierte Konfiguration, etc. verwendet wird.
        /// </summary>
        /// <returns>Liefert den gültigen WebProxy zurück.</returns>
        public IWebProxy ActiveProxy
        {
            // Builds a new proxy object on every read according to ProxyMode; nothing is cached.
            get
            {
                IWebProxy iWebProxy;
                if (this.ProxyMode == eProxyMode.UserProxy)
                {
                    // Example: a server text S with port 0 uses WebProxy(S); with port 8080 the
                    // host-and-port constructor is used; an empty server gives a proxy without any
                    // address.
                    if (!String.IsNullOrEmpty(this.ProxyServer) && this.ProxyPort == 0)
                    {
                        iWebProxy = new WebProxy(this.ProxyServer);
                    }
                    else if (!String.IsNullOrEmpty(this.ProxyServer) && ProxyPort != 0)
                    {
                        iWebProxy = new WebProxy(this.ProxyServer, this.ProxyPort);
                    }
                    else
                    {
                        iWebProxy = new WebProxy();
                    }

                    // Explicit credentials are set only when default credentials are switched off
                    // and both user and password are set; the domain decides between the three-
                    // and the two-argument NetworkCredential. Example: user u, password p and an
                    // empty domain give NetworkCredential(u, p), while an empty password sets no
                    // credentials.
                    if (!this.ProxyUseDefaultCredentials)
                    {
                        if (!String.IsNullOrEmpty(this.ProxyUser) && !String.IsNullOrEmpty(this.ProxyPassword) && !String.IsNullOrEmpty(ProxyDomain))
                        {
                            iWebProxy.Credentials = new NetworkCredential(this.ProxyUser, this.ProxyPassword, this.ProxyDomain);
                        }
                        else if (!String.IsNullOrEmpty(this.ProxyUser) && !String.IsNullOrEmpty(this.ProxyPassword) && String.IsNullOrEmpty(ProxyDomain))
                        {
                            iWebProxy.Credentials = new NetworkCredential(this.ProxyUser, this.ProxyPassword);
                        }
                    }
                }
                else if (this.ProxyMode == eProxyMode.UseInternetExplorerSettings)
                {
                    // WebRequest.GetSystemWebProxy returns the proxy configured in the current
                    // user's system settings.
                    iWebProxy = WebRequest.GetSystemWebProxy();
                }
                else
                {
                    // NoProxy, and any mode not handled above, returns null, and callers receive
                    // that null.
                    iWebProxy = null;
                }

                return iWebProxy;
            }
        }

        /// <summary>
        /// Aktualisiert den Zeitpunkt wann die letzte Nutzung der aktuellen Datenbank war
        /// </summary>
        public void TouchActiveDatabase()
        {
            // Iterates over a copy, taken after the getter has removed duplicate connections.
            foreach (LastUsedDatabase lud in this.LetzteDatenbanken.ToList())
            {
                // An entry matches when both its ConnectionString and its provider equal the
                // active ones.
                if (lud.ConnectionString != UnencryptedConnectionString || lud.DatabaseProvider != this.DatabaseProvider)
                {
                    continue;
                }
                lud.DatabaseLastUse = DateTime.Now;
                // Save is called once per match. It writes only if the configuration is already
                // dirty, because changing DatabaseLastUse does not call SettingsChanged.
                this.Save();
            }
        }

        public void SyncLastUsedDatabases()
        {
            // Nothing is recorded without both a stored connection string and a provider.
            if (string.IsNullOrEmpty(this.DatabaseConnectionString) || string.IsNullOrEmpty(this.DatabaseProvider))
                return;

            bool dabaseExists = false;

            // The getter returns null only if null was assigned; the fresh list then goes through
            // the setter and marks the configuration dirty.
            if (this.LetzteDatenbanken == null)
            {
                this.LetzteDatenbanken = new List<LastUsedDatabase>();
            }

            foreach (LastUsedDatabase lud in this.LetzteDatenbanken)
            {
                // Compares each entry's UnencryptedConnectionString with the stored form of the
                // active connection, and stops at the first match.
                if ((lud.UnencryptedConnectionString == this.DatabaseConnectionString))
                {
                    dabaseExists = true;
                    break;
                }
            }
            if (!dabaseExists)
            {
                // The new entry is appended directly, without SettingsChanged, and stamped with
                // the current time and the stored connection string and provider.
                LastUsedDatabase lastDatabase = new LastUsedDatabase();
                lastDatabase.DatabaseLastUse = System.DateTime.Now;
                lastDatabase.ConnectionString = this.DatabaseConnectionString;
                lastDatabase.DatabaseProvider = this.DatabaseProvider;
                LetzteDatenbanken.Add(lastDatabase);
            }
        }

        /// <summary>
        /// Keeps the first entry for each UnencryptedConnectionString and drops later ones.
        /// Example: entries A, B and A2, where A2 has A's connection string, leave A and B. The
        /// list object is cleared and refilled rather than replaced, so references held elsewhere
        /// see the result.
        /// </summary>
        internal void CleanupDoubleLastUsedDatabases()
        {
            if (this._letzteDatenbanken == null)
                return;

            Dictionary<string, LastUsedDatabase> cleanedLetzteDatenbanken = new Dictionary<string, LastUsedDatabase>();
            // ToList takes a snapshot, so this loop is unaffected by the Clear below.
            foreach (LastUsedDatabase letzteDatenbank in this._letzteDatenbanken.ToList())
            {
                if (!cleanedLetzteDatenbanken.ContainsKey(letzteDatenbank.UnencryptedConnectionString))
                {
                    cleanedLetzteDatenbanken.Add(letzteDatenbank.UnencryptedConnectionString, letzteDatenbank);
                }
            }
            _letzteDatenbanken.Clear();
            foreach (var item in cleanedLetzteDatenbanken)
            {
                _letzteDatenbanken.Add(item.Value);
            }
        }

        #region IDisposable Member

        /// <summary>
        /// Disposes the logger only when called with disposing true, and only on the first call.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposedValue)
            {
                if (disposing)
                {
                    if (_logger != null)
                    {
                        this._logger.Dispose();
                    }
                }
            }
            // Set whether or not disposing was true, so a later Dispose() that follows
            // Dispose(false) skips the logger.
            this.disposedValue = true;
        }

        public void Dispose()
        {
            // Do not change this code. Put cleanup code in Dispose(ByVal disposing As Boolean) above.
            this.Dispose(true);
            // Tells the runtime not to run a finalizer for this object.
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
