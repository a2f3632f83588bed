/*
 * Collects application-wide static helpers. They cover a single shared multiple-loan window,
 * thread culture setup, embedded resource access, favorite toggling, startup initialization, and
 * lookups of search provider and proxy settings. InitializeApplicationStack loads the settings and
 * sets GlobalCulture from the Language setting. SetThreadInformation later copies GlobalCulture
 * onto other threads, so it depends on initialization having run first. Most lookups read
 * Singleton.Manager.Settings on each call, so they follow the settings that were last loaded.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraNavBar;
using VeldaLin.BaseLib;
using VeldaLin.BaseLib.Singleton;
using VeldaLin.Configuration;
using VeldaLin.Data.XPO;
using VeldaLin.Data.XPO.ISBN;
using VeldaLin.Formats.SearchProvider;
using VeldaLin.Verwaltung.Historie.Ausleihe;
using Singleton = VeldaLin.BaseLib.Singleton;

namespace VeldaLin.Modules.Globals {
    internal static class Globals {
        #region Fields

        /// <summary>
        /// The open multiple-loan form, or null when none is open through OpenMehrfachleihe. The
        /// FormClosed handler resets it to null.
        /// </summary>
        public static global::VeldaLin.Verwaltung.Historie.Ausleihe.frmMehrfachleihe Mehrfachleihe { get; set; }

        /// <summary>
        /// Creates and shows the form on first use, and otherwise brings the existing form to the
        /// front. In both cases the borrower id is passed on, and -1 is the default when the caller
        /// gives none.
        /// </summary>
        public static void OpenMehrfachleihe(int leiherId = -1) {
            if(Globals.Mehrfachleihe == null) {
                Globals.Mehrfachleihe = new global::VeldaLin.Verwaltung.Historie.Ausleihe.frmMehrfachleihe();
                Globals.Mehrfachleihe.FormClosed += Mehrfachleihe_FormClosed;
                Globals.Mehrfachleihe.Show();
            }
            else
                Globals.Mehrfachleihe.BringToFront();

            Globals.Mehrfachleihe.ValidateLeiher(leiherId);
        }

        private static void Mehrfachleihe_FormClosed(object sender, FormClosedEventArgs e) {
            // Unhooking and clearing the reference lets the next OpenMehrfachleihe call build a
            // fresh form instead of reusing a closed one.
            Globals.Mehrfachleihe.FormClosed -= Mehrfachleihe_FormClosed;
            Globals.Mehrfachleihe = null;
        }

        #endregion Fields

        
        /// <summary>
        /// Null until InitializeApplicationStack assigns it.
        /// </summary>
        public static global::System.Globalization.CultureInfo GlobalCulture { get; set; }

        /// <summary>
        /// Set's the global culture information for the specified thread.
        /// </summary>
        /// <param name="t">Thread.</param>
        internal static void SetThreadInformation(this System.Threading.Thread t, System.Threading.ThreadPriority Priority, bool isBackgroundThread) {
            // Applies GlobalCulture to both formatting and UI culture, so it needs
            // InitializeApplicationStack to have set GlobalCulture first.
            t.CurrentCulture = Globals.GlobalCulture;
            t.CurrentUICulture = Globals.GlobalCulture;
            t.Priority = Priority;
            t.IsBackground = isBackgroundThread;
        }

        /// <summary>
        /// Set's the global culture information for the specified thread using its current priority and background thread configuration.
        /// </summary>
        /// <param name="t">Thread</param>
        internal static void SetThreadInformation(this System.Threading.Thread t) {
            // Passes the thread's own priority and background flag back in, so only the two
            // cultures change.
            SetThreadInformation(t, t.Priority, t.IsBackground);
        }

        /// <summary>
        /// The resource name is the assembly name, a dot, then the file name; for example, "Lib"
        /// and "x.txt" give "Lib.x.txt". A missing resource throws ArgumentOutOfRangeException
        /// instead of returning null. The returned stream belongs to the caller.
        /// </summary>
        public static Stream GetEmbeddedFile(string assemblyName, string fileName) {
            Assembly a = Assembly.Load(assemblyName);
            Stream embeddedStream = a.GetManifestResourceStream(assemblyName + "." + fileName);
            if(embeddedStream == null) {
                throw new ArgumentOutOfRangeException("fileName", string.Format("Could not locate embedded resource '{0}' in assembly '{1}'", fileName, assemblyName));
            }
            return embeddedStream;
        }

        /// <summary>
        /// Adds or removes the current user's favorite row for a medium. Adding is skipped when a
        /// matching row already exists, so this method creates no second row for the same user and
        /// medium. Removing deletes every matching row.
        /// </summary>
        public static void SetFavorite(int medienId, bool setFavorite) {
            using(Session s = new Session()) {
                CriteriaOperator cr = CriteriaOperator.And(new BinaryOperator("Medium", medienId),
                    new BinaryOperator("Benutzer", Singleton.Manager.UserId));

                if(setFavorite) {
                    using(XPCollection<dboFavoriten> favs = new XPCollection<dboFavoriten>(s, cr)) {
                        if(favs.Count == 0) {
                            dboFavoriten neu = new dboFavoriten(s) {
                                Medium = s.GetObjectByKey<dboBook>(medienId),
                                Benutzer = s.GetObjectByKey<dboUser>(Singleton.Manager.UserId)
                            };
                            s.Save(neu);
                        }
                    }
                }
                else {
                    using(XPCollection<dboFavoriten> favs = new XPCollection<dboFavoriten>(s, cr)) {
                        if(favs.Count > 0) {
                            for(int i = 0; i < favs.Count; i++) {
                                s.Delete(favs[i]);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Initializes the application stack like validating or installing the database.
        /// Reads the global configuration and handles the thread specific culture information.
        /// </summary>
        public static void InitializeApplicationStack() {
            // Must run first, because the language, database provider and connection string used
            // below come from the loaded settings.
            Singleton.Manager.Settings.Load(false);

            #region Internationalization & Localization

            // German and English map to fixed cultures, and any other value keeps the current
            // culture. Each branch applies the culture to the application and to the current
            // thread, so formatting and resource lookup agree.
            switch(Singleton.Manager.Settings.Language) {
                case Language.Deutsch:
                    Globals.GlobalCulture = new System.Globalization.CultureInfo("de-DE");
                    Application.CurrentCulture = Globals.GlobalCulture;
                    System.Threading.Thread.CurrentThread.CurrentCulture = Globals.GlobalCulture;
                    System.Threading.Thread.CurrentThread.CurrentUICulture = Globals.GlobalCulture;
                    break;

                case Language.English:
                    Globals.GlobalCulture = new System.Globalization.CultureInfo("en-US");
                    Application.CurrentCulture = Globals.GlobalCulture;
                    System.Threading.Thread.CurrentThread.CurrentCulture = Globals.GlobalCulture;
                    System.Threading.Thread.CurrentThread.CurrentUICulture = Globals.GlobalCulture;
                    break;

                default:
                    Globals.GlobalCulture = System.Globalization.CultureInfo.CurrentCulture;
                    Application.CurrentCulture = Globals.GlobalCulture;
                    System.Threading.Thread.CurrentThread.CurrentCulture = Globals.GlobalCulture;
                    System.Threading.Thread.CurrentThread.CurrentUICulture = Globals.GlobalCulture;
                    break;
            }

            #endregion Internationalization & Localization

            // SchemaOnly lets XPO create missing tables and columns but not the database itself.
            // An invalid database is only logged, and startup continues.
            using(DatabaseConnector dc = new DatabaseConnector(Singleton.Manager.Settings.DatabaseProvider, Singleton.Manager.Settings.UnencryptedConnectionString, DevExpress.Xpo.DB.AutoCreateOption.SchemaOnly)) {
                if(!dc.ValidDatabase) {
                    Singleton.Manager.BaseLibLogger.Error("Globals", "InitializeApplicationStack", dc.ErrorMessage);
                }
            }
        }

        /// <summary>
        /// Returns the search provider media type from string.
        /// </summary>
        /// <param name="MediaType">Name.</param>
        /// <returns>Enum.</returns>
        public static SearchProviderMediaType GetMediaTypeFromString(String MediaType) {
            // Matches German type names case-insensitively, so "DVD" and "dvd" both give DVD.
            // Unknown names give Ignore, so the initial Book value is always overwritten by the
            // switch.
            SearchProviderMediaType t = SearchProviderMediaType.Book;
            switch(MediaType.ToLower()) {
                case "buch":
                    t = SearchProviderMediaType.Book;
                    break;
                case "software":
                    t = SearchProviderMediaType.Software;
                    break;
                case "computerspiel":
                    t = SearchProviderMediaType.ComputerGame;
                    break;
                case "cd":
                    t = SearchProviderMediaType.CD;
                    break;
                case "dvd":
                    t = SearchProviderMediaType.DVD;
                    break;
                case "video":
                    t = SearchProviderMediaType.Video;
                    break;
                default:
                    t = SearchProviderMediaType.Ignore;
                    break;
            }
            return t;
        }

        /// <summary>
        /// Returns the search provider type chosen by users.
        /// </summary>
        /// <returns>Enum</returns>
        public static SearchProviderFactoryType GetSearchProviderFromSettings() {
            // Delegates to the Xpo variant, which returns the IsbnSuchmodus setting.
            return Globals.GetSearchProviderFromSettingsXpo();
        }

        /// <summary>
        /// Maps a provider type to its display name. Values without a case get the same text as
        /// BuchDE.
        /// </summary>
        public static String GetNamedStringForSearchProvider(SearchProviderFactoryType Suchmodus) {
            String erg = "";
            switch(Suchmodus) {
                case SearchProviderFactoryType.BuchDE:
                    erg = "Buch.de";
                    break;
                case SearchProviderFactoryType.DNB_Web:
                    erg = "DNB (webOPAC)";
                    break;
                case SearchProviderFactoryType.Z3950:
                    erg = "Z39.50";
                    break;
                case SearchProviderFactoryType.Zack:
                    erg = "ZACK Gateway";
                    break;
                case SearchProviderFactoryType.DNB_SRU:
                    erg = "Deutsche Nationalbibliothek";
                    break;
                case SearchProviderFactoryType.Inactive:
                    erg = "Suche deaktiviert";
                    break;
                case SearchProviderFactoryType.GetBVB_SRU:
                    erg = "Gemeinsamer Bibliotheksverbund (SRU)";
                    break;
                case SearchProviderFactoryType.GetLOC_SRU:
                    erg = "Library of Congress (SRU)";
                    break;
                case SearchProviderFactoryType.GetZDB_SRU:
                    erg = "Zeitschriftendatenbank (SRU)";
                    break;
                case SearchProviderFactoryType.BuchhandelDE:
                    erg = "Buchhandel.de";
                    break;
                default:
                    erg = "Buch.de";
                    break;
            }
            return erg;
        }

        /// <summary>
        /// Returns the search provider type chosen by users.
        /// </summary>
        /// <returns>Enum</returns>
        public static SearchProviderFactoryType GetSearchProviderFromSettingsXpo() {
            // Reads the setting on each call, so a changed setting takes effect without any cache.
            return Singleton.Manager.Settings.IsbnSuchmodus;
        }

        /// <summary>
        /// Returns search provider chosen responsible for secondary search.
        /// </summary>
        /// <returns></returns>
        public static SearchProviderFactoryType GetFallbackSearchProviderFromSettings() {
            return GetFallbackSearchProviderFromSettingsXpo();
        }

        /// <summary>
        /// Returns search provider chosen responsible for secondary search.
        /// </summary>
        /// <returns></returns>
        public static SearchProviderFactoryType GetFallbackSearchProviderFromSettingsXpo() {
            // Secondary provider, read from IsbnFallbackSuchmodus on each call.
            return Singleton.Manager.Settings.IsbnFallbackSuchmodus;
        }

        public static void SwitchProxy() {
            // Replaces the process-wide default proxy for WebRequest with ActiveProxy. It must be
            // called again after that setting changes.
            System.Net.WebRequest.DefaultWebProxy = Singleton.Manager.Settings.ActiveProxy;
        }

        public static bool ValidWindowHandle(Control c) {
            // True only for a non-null control that is neither disposed nor disposing and already
            // has a native handle, which Invoke and BeginInvoke require.
            return c != null && !(c.IsDisposed || c.Disposing) && c.IsHandleCreated;
        }

        /// <summary>
        /// A fixed DateTime created once when the class initializes. The field is not readonly, so
        /// an assignment anywhere changes it for all readers.
        /// </summary>
        public static DateTime DauerleihgabeDateTime = new DateTime(2222, 2, 2);
    }
}
