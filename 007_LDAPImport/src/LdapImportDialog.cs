/*
 * Lists the person accounts of an LDAP/Active Directory server in a grid, matches each one to
 * existing dboUser and dboLeiher records by AdSyncGuid, and writes the rows the operator marks
 * back as records. The constructor connects XPO's default data layer, loads Manager.Settings and
 * binds the grid to the _userAccounts list instance. Refresh runs GenerateUserListing on a
 * background thread, which builds a new list and swaps it into _userAccounts on the UI thread
 * through Invoke. Save runs PersistData on another thread; it snapshots the rows, creates or
 * updates records in its own Session, takes Standort and user level from the first configured LDAP
 * group of each account, and then starts a new listing.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.DirectoryServices;
using System.DirectoryServices.ActiveDirectory;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.BaseLib.Layout.GridHelper;
using VeldaLin.Configuration;
using VeldaLin.Data.XPO;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Drawing;
using LDAPImport.ManagementClasses;

namespace LDAPImport
{
    // ReSharper disable once InconsistentNaming
    internal class LdapImportDialog : VeldaLinBaseForm
    {
        #region Fields
        /// <summary>
        /// Gibt die aktuelle VeldaLin-Konfiguration wieder
        /// </summary>
        public Configuration VeldaLinConfiguration
        {
            get
            {
                // Created and loaded on first read, so the first caller pays the load cost and
                // every later read returns the same instance.
                if (_veldaLinConfiguration == null)
                {
                    _veldaLinConfiguration = new Configuration();
                    _veldaLinConfiguration.Load(false);
                }
                return _veldaLinConfiguration;
            }
        }
        #endregion
        #region Private Felder
        /// <summary>
        /// Auflistung aller AD-Benutzerkonten
        /// </summary>
        private readonly List<AdUserObject> _userAccounts = new List<AdUserObject>();
        /// <summary>
        /// Bild, welches für eine verknüpften Leiher angezeigt wird
        /// </summary>
        private Image _imageVerknuepft = Icons.Verknuepft;
        /// <summary>
        /// Bild, welches für eine NICHT verknüpften Leiher angezeigt wird
        /// </summary>
        private Image _imageNichtVerknuepft = Icons.NichtVerknuepft;
        /// <summary>
        /// Stays null until VeldaLinConfiguration is first read; Dispose releases it only if it was
        /// created.
        /// </summary>
        private Configuration _veldaLinConfiguration;
        #endregion

        #region Steuerelemente
        private System.ComponentModel.IContainer components;
        private VeldaLin.BaseLib.Layout.Forms.LayoutCache realPosition1;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.Bar bar6;
        private DevExpress.XtraBars.Bar bar7;
        private DevExpress.XtraBars.BarSubItem menuDatei;
        private DevExpress.XtraBars.BarButtonItem menuBarExit;
        private DevExpress.XtraBars.BarSubItem menuBarErweitert;
        private DevExpress.XtraBars.BarButtonItem menuBarErweitertVerzeichnisdienst;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraBars.BarButtonItem barToolbarButtonRefresh;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnVorname;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNachname;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFirma;
        private DevExpress.XtraBars.BarStaticItem labelStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colVeldaLinLeiher;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.Xpo.XPServerCollectionSource leiherCollection;
        private DevExpress.Xpo.Session session1;
        private DevExpress.XtraGrid.Columns.GridColumn colVeldaLinUser;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private DevExpress.Xpo.XPServerCollectionSource userCollection;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAdName;
        private DevExpress.XtraBars.BarButtonItem barToolbarButtonSave;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateLeiher;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateUser;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraBars.BarButtonItem barToolbarLeiherAccounts;
        private DevExpress.XtraBars.BarButtonItem barToolbarBenutzerAccounts;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        #endregion

        /// <summary>
        /// Steps run in order: the data connection reads VeldaLinConfiguration and so triggers its
        /// load, settings are loaded before any listing or save can read them, and the grid is
        /// bound before the status image column is added.
        /// </summary>
        public LdapImportDialog()
        {
            //Fensterdesigner laden
            InitializeComponent();
            LoadDataConnection();
            // Holds the LDAP path, credentials and group mappings that GenerateUserListing and
            // PersistData read; they are loaded once here and not reloaded after the configuration
            // dialog closes.
            Manager.Settings.Load();
            // The grid is bound to this list object itself, so later refreshes must clear and
            // refill it in place rather than assign a new list.
            gridControl.DataSource = _userAccounts;

            //Statusspalte einfügen!
            GridHelper.AddImageColumn(gridView, gridControl, "", "Symbol", 0, 25, " ");

            //Look and Feel setzen!
            defaultLookAndFeel1.LookAndFeel.SkinName = VeldaLinConfiguration.SkinName;
        }

        /// <summary>
        /// Lädt die Datenbankverbindungsdaten neu
        /// </summary>
        private void LoadDataConnection()
        {
            // Replaces the process-wide XPO default data layer; a parameterless Session, such as
            // the one PersistData creates, uses this layer. SchemaOnly lets XPO update tables but
            // not create the database itself.
            DevExpress.Xpo.XpoDefault.DataLayer = VeldaLin.Data.XPO.DatabaseHelper.GetThreadSafeDataLayer(VeldaLinConfiguration.DatabaseProvider, VeldaLinConfiguration.UnencryptedConnectionString, DevExpress.Xpo.DB.AutoCreateOption.SchemaOnly);
            DevExpress.Xpo.XpoDefault.Session = new DevExpress.Xpo.Session();
            DevExpress.Xpo.XpoDefault.Session.Connect();
        }

        /// <summary>
        /// Generiert die Teilnehmerliste für den Verleih
        /// </summary>
        private void GenerateUserListing()
        {
            // Rows are collected here and moved into _userAccounts only in the finally block, so
            // the grid never shows a half-built list; after a failure it shows the rows read up to
            // that point, possibly none.
            var accounts = new List<AdUserObject>();

            //IdentityMap neu zusammensuchen!
            Invoke(new MethodInvoker(() =>
            {
                session1.DropIdentityMap();
                leiherCollection.Reload();
                userCollection.Reload();
            }));

            try
            {
                DirectoryEntry directoryObject = new DirectoryEntry(Manager.Settings.LdapPath,
                    Manager.Settings.LdapUser,
                    Manager.Settings.LdapPassword, AuthenticationTypes.Secure);

                DirectorySearcher adSearcher = new DirectorySearcher(directoryObject);

                adSearcher.SearchScope = SearchScope.Subtree;
                // Requires both objectCategory Person and objectClass user, which excludes
                // computer accounts even though their objectClass also contains user.
                adSearcher.Filter = ("(&(objectCategory=Person)(objectClass=user))");
                // A non-zero PageSize turns on paged searching, so results beyond the server's
                // per-query size limit are still returned, 1000 entries per page.
                adSearcher.PageSize = 1000;


                // Only the attributes listed here come back in SearchResult.Properties; an
                // attribute that is not added is missing from every result.
                adSearcher.PropertiesToLoad.Add("memberOf");
                adSearcher.PropertiesToLoad.Add("samaccountname");
                adSearcher.PropertiesToLoad.Add("givenName");
                adSearcher.PropertiesToLoad.Add("sn");
                adSearcher.PropertiesToLoad.Add("company");
                adSearcher.PropertiesToLoad.Add("displayname");
                adSearcher.PropertiesToLoad.Add("streetaddress");
                adSearcher.PropertiesToLoad.Add("department");
                adSearcher.PropertiesToLoad.Add("telephonenumber");
                adSearcher.PropertiesToLoad.Add("postalcode");
                adSearcher.PropertiesToLoad.Add("l");   //Stadt im AD!
                adSearcher.PropertiesToLoad.Add("mail");
                
                StartWorkingProgress("LDAP wird durchsucht");

                // The server is first contacted here; bad credentials or an unreachable path throw
                // at this point and end up in the catch block.
                foreach (SearchResult result in adSearcher.FindAll())
                {
                    // Accounts whose AdId is null or empty are still listed, but they are never
                    // matched to records.
                    var aduser = new AdUserObject(result);
                    

                    //Alle Datenbankbenutzer suchen (von VeldaLin), welche diese LDAP-GUI verwenden:
                    if (!string.IsNullOrEmpty(aduser.AdId))
                    {
                        //VeldaLin-Benutzer suchen!
                        if (DataLayer.GetObjectCount<dboUser>(session1, "AdSyncGuid = ?", aduser.AdId) > 0)
                        {
                            // The count query runs first so that the collection is only indexed
                            // when a match exists; if several records share the same AdSyncGuid,
                            // the first in collection order is taken.
                            var usercollection = new XPCollection<dboUser>(session1, CriteriaOperator.Parse("AdSyncGuid = ?", aduser.AdId));
                            aduser.VeldaLinUser = usercollection[0];
                        }

                        //VeldaLin-Leiher-Benutzer suchen!
                        if (DataLayer.GetObjectCount<dboLeiher>(session1, "AdSyncGuid = ?", aduser.AdId) > 0)
                        {
                            var leihercollection = new XPCollection<dboLeiher>(session1, CriteriaOperator.Parse("AdSyncGuid = ?", aduser.AdId));
                            aduser.VeldaLinLeiher = leihercollection[0];
                        }
                    }
                    accounts.Add(aduser);
                }
            }
            catch (Exception ex)
            {
                // This runs on a worker thread, so the message box is marshalled to the UI thread;
                // execution then continues into the finally block.
                Invoke(new MethodInvoker(() => MessageBox.Show(this, @"Die Daten vom ActiveDirectory / LDAP-Server konnten nicht abgerufen werden. Die Fehlermeldung lautet: " + ex.Message, @"Fehler beim Datenabruf", MessageBoxButtons.OK, MessageBoxIcon.Error)));
            }
            finally
            {
                // Clear and AddRange keep the bound list instance; RefreshData makes the grid pick
                // up the new contents.
                Invoke(new MethodInvoker(() =>
                {
                    _userAccounts.Clear();
                    _userAccounts.AddRange(accounts);
                    gridView.RefreshData();
                }));
                StopWorkingProgress("LDAP wird durchsucht");
            }
        }

        /// <summary>
        /// Lädt die View neu
        /// </summary>
        private void ReloadView()
        {
            // A background thread does not keep the process alive, so closing the application
            // during a long LDAP search does not wait for the search to finish.
            var thread = new Thread(GenerateUserListing) { IsBackground = true };
            thread.Start();
        }

        /// <summary>
        /// Konvertiert einen GUI-Namen in einen LDAP-Namen
        /// </summary>
        /// <param name="friendlyDomainName"></param>
        /// <returns></returns>
        public static string FriendlyDomainToLdapDomain(string friendlyDomainName)
        {
            // Returns the Name that Domain.GetDomain reports for the given domain. On a
            // DirectoryServicesCOMException it returns the exception message text in the same
            // string, and other exception types are passed to the caller.
            string ldapDomain;
            try
            {
                DirectoryContext objContext = new DirectoryContext(DirectoryContextType.Domain, friendlyDomainName);
                Domain objDomain = Domain.GetDomain(objContext);
                ldapDomain = objDomain.Name;
            }
            catch (DirectoryServicesCOMException e)
            {
                ldapDomain = e.Message;
            }

            return ldapDomain;
        }

        private void menuBarExit_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        private void menuBarErweitertVerzeichnisdienst_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Modal and disposed on close; the grid is not refreshed afterwards, so a new listing
            // needs a Refresh click.
            using (LdapConfigurationForm cfgForm = new LdapConfigurationForm())
            {
                cfgForm.ShowDialog();
            }
        }

        private void barToolbarButtonRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            //Refreshen!
            ReloadView();
        }

        /// <summary>
        /// Fires after each swap in GenerateUserListing, for example, so the status bar count
        /// follows the loaded rows.
        /// </summary>
        private void gridView_RowCountChanged(object sender, EventArgs e)
        {
            //Statusanzeige aktivieren
            GridHelper.UpdateStatusBar(gridView, labelStatus, null, "");
        }

        /// <summary>
        /// Both lookup editors use this handler. The Delete button sets EditValue to null, which
        /// removes the record selected for that row; AllowNullInput on both editors permits that
        /// null.
        /// </summary>
        private void repositoryItemLookUpEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            //Clear repository item value if the clear button was pressed
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                if (sender is LookUpEdit)
                {
                    ((LookUpEdit) sender).EditValue = null;
                }
            }
        }

        private void barToolbarButtonSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Not marked as a background thread, so a save in progress keeps the process running
            // until it has finished.
            var worker = new Thread(PersistData);
            worker.Start();
        }

        private void PersistData()
        {
            // Ends any open cell edit first, so a checkbox or lookup change still in the editor is
            // written into its row before the snapshot below is taken.
            SafeInvokeContext.ExecuteThreadSafe(new MethodInvoker(() 
                => gridView.CloseEditor()));
            List<AdUserObject> accounts = null;
            // The copy is made on the UI thread; later changes to the grid list do not affect this
            // loop, although the AdUserObject rows themselves are the same objects.
            Invoke(new MethodInvoker(() => accounts = _userAccounts.ToList()));

            StartWorkingProgress("Daten werden gespeichert");
            try
            {
            // Uses its own Session instead of session1; records chosen in the lookups belong to
            // session1, so they are loaded again by ID into this Session before they are changed.
            using (Session data = new Session())
            {
                // Only rows with at least one of the two checkboxes set are written; a row with a
                // lookup selection but neither checkbox is skipped.
                foreach (AdUserObject item in accounts.Where(p=>p.VeldaLinUserLinked || p.VeldaLinLeiherLinked))
                {
                    //Datenobjekt besorgen!
                    if (item.VeldaLinUserLinked)
                    {
                        // With no record chosen in the lookup a new dboUser is created; otherwise
                        // the chosen record is loaded by its ID.
                        var myuser = item.VeldaLinUser == null
                            ? new dboUser(data)
                            : data.GetObjectByKey<dboUser>(item.VeldaLinUser.ID);

                        myuser.Vorname = item.Vorname;
                        myuser.Nachname = item.Nachname;
                        myuser.AdSyncGuid = item.AdId;
                        myuser.Name = item.AdId; //Nur Windows-Login!
                        myuser.Strasse = item.Straße;
                        myuser.Ort = item.Ort;
                        myuser.PLZ = item.Plz;
                        myuser.Telefon = item.Telefonnummer;
                        myuser.Funktion = item.Abteilung;
                        myuser.EMailAdresse = item.EMailAdresse;
                        myuser.Firma = item.Firma;
                        myuser.AdDomain = Manager.Settings.LdapPath;

                        // Saved before the group handling, so the record is written even when none
                        // of the account's groups is configured; a matching group causes a second
                        // Save.
                        myuser.Save();

                        //Rechtegruppen zuweisen, falls aus LDAP vorhanden!

                        if (item.Gruppen != null && item.Gruppen.Count()>0 && Manager.Settings.LdapGroupSettings != null && Manager.Settings.LdapGroupSettings.Count>0)
                        {
                            // ReSharper disable once PossibleNullReferenceException
                            foreach (var groupName in item.Gruppen)
                            {
                                // Group names are compared with ==, which is exact and
                                // case-sensitive. The account's group order decides which mapping
                                // wins: with Gruppen [A, B] and mappings for both B and A, A is
                                // applied and the loop stops.
                                if (Manager.Settings.LdapGroupSettings.Any(p => p.LdapGruppenName == groupName))
                                {
                                    LdapGroupSettings mysettings = Manager.Settings.LdapGroupSettings.Where(p => p.LdapGruppenName == groupName).First();

                                    if (mysettings != null)
                                    {
                                        myuser.Standort = DataLayer.SearchStandortByName(mysettings.VeldaLinStandortName, data);

                                        //Benutzergruppe zuweisen!
                                        if (mysettings.VeldaLinBenutzerGruppe == VeldaLinUserLevel.Gast)
                                            myuser.SetGast();

                                        if (mysettings.VeldaLinBenutzerGruppe == VeldaLinUserLevel.Administrator)
                                            myuser.SetAdministrator();

                                        if (mysettings.VeldaLinBenutzerGruppe == VeldaLinUserLevel.Verwalter)
                                            myuser.SetVerwalter();

                                        myuser.Save();

                                        //Erstmal abbrechen....
                                        break;
                                    }
                                }
                            }
                        }
                    }

                    // Independent of the user branch above, so a row with both checkboxes set gets
                    // both a dboUser and a dboLeiher record.
                    if (item.VeldaLinLeiherLinked)
                    {
                        // dboLeiher has no Nachname field here; its Name receives the surname,
                        // while dboUser.Name receives the AdId.
                        var myleiher = item.VeldaLinLeiher == null ? new dboLeiher(data) : data.GetObjectByKey<dboLeiher>(item.VeldaLinLeiher.ID);
                        myleiher.Name = item.Nachname;
                        myleiher.Vorname = item.Vorname;
                        myleiher.AdSyncGuid = item.AdId;
                        myleiher.Strasse = item.Straße;
                        myleiher.Ort = item.Ort;
                        myleiher.PLZ = item.Plz;
                        myleiher.Telefonnummer = item.Telefonnummer;
                        myleiher.EMail = item.EMailAdresse;
                        myleiher.AdDomain = Manager.Settings.LdapPath;
                        // These two assignments set a default gender only for a new borrower.
                        if (item.VeldaLinLeiher == null)
                        {
                            myleiher.Männlich = true;
                            myleiher.Weiblich = false;
                        }

                        myleiher.Save();

                        //Rechtegruppen zuweisen, falls aus LDAP vorhanden!
                        if (item.Gruppen != null && item.Gruppen.Count() > 0 && Manager.Settings.LdapGroupSettings != null && Manager.Settings.LdapGroupSettings.Count > 0)
                        {
                            // ReSharper disable once PossibleNullReferenceException
                            foreach (var groupName in item.Gruppen)
                            {
                                if (Manager.Settings.LdapGroupSettings.Any(p => p.LdapGruppenName == groupName))
                                {
                                    myleiher.Standort = DataLayer.SearchStandortByName(Manager.Settings.LdapGroupSettings.Where(p => p.LdapGruppenName == groupName).First().VeldaLinStandortName, data);

                                    myleiher.Save();

                                    //Erstmal abbrechen....
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            }
            catch (Exception ex)
            {
                // A Session saves each object as soon as Save is called, so the rows written
                // before the exception stay in the database while the remaining rows are not
                // written.
                Invoke(new MethodInvoker(() => MessageBox.Show(this, @"Die Daten konnten nicht gespeichert werden. Die Fehlermeldung lautet: " + ex.Message, @"Fehler beim Speichern", MessageBoxButtons.OK, MessageBoxIcon.Error)));
            }
            finally
            {
                StopWorkingProgress("Daten werden gespeichert");
            }
            // The reload runs after the save Session has been disposed, so the grid reads the
            // committed records back into a refreshed identity map.
            //Reloaden!
            ReloadView();
        }

        private void gridView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // The image depends on whether a record is chosen in either lookup, not on the
            // checkboxes; a row with only a Leiher chosen shows the linked image.
            if (e.Column.FieldName == GridHelper.StatusImageColumn)
            {
                //Temp-Objekt erzeugen!
                var myuser = e.Row as AdUserObject;

                e.Value = (myuser.VeldaLinLeiher != null || myuser.VeldaLinUser != null) ? _imageVerknuepft : _imageNichtVerknuepft;
            }
        }

        private void gridView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            //Schaltflächen nur bei Auswahl aktivieren
            barToolbarLeiherAccounts.Enabled = barToolbarBenutzerAccounts.Enabled = (gridView.SelectedRowsCount > 0);
        }

        private void barToolbarLeiherAccounts_ItemClick(object sender, ItemClickEventArgs e)
        {
            //Ausgewählte Zeilen müssenm ein true bekommen!
            foreach (var myrow in GridHelper.GetSelectedItems<AdUserObject>(gridView))
            {
                // Only sets the flag on the row; nothing reaches the database until Save runs
                // PersistData.
                myrow.VeldaLinLeiherLinked = true;
            }

            gridView.RefreshData();
        }

        private void barToolbarBenutzerAccounts_ItemClick(object sender, ItemClickEventArgs e)
        {
            //Ausgewählte Zeilen müssenm ein true bekommen!
            foreach (var myrow in GridHelper.GetSelectedItems<AdUserObject>(gridView))
            {
                myrow.VeldaLinUserLinked = true;
            }

            gridView.RefreshData();
        }

        /// <summary>
        /// Gibt die verwendeten Ressourcen frei
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The configuration is released only on an explicit dispose with a component container
            // present, and only if the lazy getter ever created it.
            if (disposing && components != null)
            {
                if (_veldaLinConfiguration != null)
                {
                    _veldaLinConfiguration.Dispose();
                }
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Fensterdesigner
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LdapImportDialog));
            realPosition1 = new VeldaLin.BaseLib.Layout.Forms.LayoutCache(components);
            barDockControlTop = new BarDockControl();
            barDockControlBottom = new BarDockControl();
            barDockControlLeft = new BarDockControl();
            barDockControlRight = new BarDockControl();
            gridControl = new DevExpress.XtraGrid.GridControl();
            gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumnAdName = new GridColumn();
            gridColumnVorname = new GridColumn();
            gridColumnNachname = new GridColumn();
            gridColumnFirma = new GridColumn();
            colCreateLeiher = new GridColumn();
            repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            colVeldaLinLeiher = new GridColumn();
            repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            leiherCollection = new XPServerCollectionSource(components);
            session1 = new Session(components);
            colCreateUser = new GridColumn();
            colVeldaLinUser = new GridColumn();
            repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            userCollection = new XPServerCollectionSource(components);
            barManager1 = new BarManager(components);
            bar3 = new Bar();
            barToolbarButtonRefresh = new BarButtonItem();
            barToolbarLeiherAccounts = new BarButtonItem();
            barToolbarBenutzerAccounts = new BarButtonItem();
            barToolbarButtonSave = new BarButtonItem();
            bar6 = new Bar();
            menuDatei = new BarSubItem();
            menuBarExit = new BarButtonItem();
            menuBarErweitert = new BarSubItem();
            menuBarErweitertVerzeichnisdienst = new BarButtonItem();
            bar7 = new Bar();
            labelStatus = new BarStaticItem();
            defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(components);
            ((ISupportInitialize)gridControl).BeginInit();
            ((ISupportInitialize)gridView).BeginInit();
            ((ISupportInitialize)repositoryItemCheckEdit1).BeginInit();
            ((ISupportInitialize)repositoryItemLookUpEdit1).BeginInit();
            ((ISupportInitialize)leiherCollection).BeginInit();
            ((ISupportInitialize)session1).BeginInit();
            ((ISupportInitialize)repositoryItemLookUpEdit2).BeginInit();
            ((ISupportInitialize)userCollection).BeginInit();
            ((ISupportInitialize)barManager1).BeginInit();
            SuspendLayout();
            // 
            // realPosition1
            // 
            realPosition1.DoNotLoadLayout = false;
            realPosition1.DoNotSaveLayout = false;
            realPosition1.Parent = this;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = DockStyle.Top;
            barDockControlTop.Location = new Point(0, 0);
            barDockControlTop.Manager = barManager1;
            realPosition1.SetRestoreLocation(barDockControlTop, false);
            barDockControlTop.Size = new Size(1007, 53);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = DockStyle.Bottom;
            barDockControlBottom.Location = new Point(0, 586);
            barDockControlBottom.Manager = barManager1;
            realPosition1.SetRestoreLocation(barDockControlBottom, false);
            barDockControlBottom.Size = new Size(1007, 27);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = DockStyle.Left;
            barDockControlLeft.Location = new Point(0, 53);
            barDockControlLeft.Manager = barManager1;
            realPosition1.SetRestoreLocation(barDockControlLeft, false);
            barDockControlLeft.Size = new Size(0, 533);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = DockStyle.Right;
            barDockControlRight.Location = new Point(1007, 53);
            barDockControlRight.Manager = barManager1;
            realPosition1.SetRestoreLocation(barDockControlRight, false);
            barDockControlRight.Size = new Size(0, 533);
            // 
            // gridControl
            // 
            gridControl.Dock = DockStyle.Fill;
            gridControl.Location = new Point(0, 53);
            gridControl.MainView = gridView;
            gridControl.MenuManager = barManager1;
            gridControl.Name = "gridControl";
            gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemLookUpEdit1, repositoryItemLookUpEdit2, repositoryItemCheckEdit1 });
            realPosition1.SetRestoreLocation(gridControl, false);
            gridControl.Size = new Size(1007, 533);
            gridControl.TabIndex = 4;
            gridControl.ViewCollection.AddRange(new BaseView[] { gridView });
            // 
            // gridView
            // 
            gridView.Columns.AddRange(new GridColumn[] { gridColumnAdName, gridColumnVorname, gridColumnNachname, gridColumnFirma, colCreateLeiher, colVeldaLinLeiher, colCreateUser, colVeldaLinUser });
            gridView.GridControl = gridControl;
            gridView.Name = "gridView";
            gridView.OptionsSelection.MultiSelect = true;
            gridView.SortInfo.AddRange(new GridColumnSortInfo[] { new GridColumnSortInfo(colCreateLeiher, ColumnSortOrder.Descending), new GridColumnSortInfo(colCreateUser, ColumnSortOrder.Descending) });
            gridView.SelectionChanged += new SelectionChangedEventHandler(gridView_SelectionChanged);
            gridView.CustomUnboundColumnData += new CustomColumnDataEventHandler(gridView_CustomUnboundColumnData);
            gridView.RowCountChanged += new EventHandler(gridView_RowCountChanged);
            // 
            // gridColumnAdName
            // 
            gridColumnAdName.Caption = "AD-Benutzername";
            gridColumnAdName.FieldName = "AdId";
            gridColumnAdName.Name = "gridColumnAdName";
            gridColumnAdName.OptionsColumn.AllowEdit = false;
            gridColumnAdName.Visible = true;
            gridColumnAdName.VisibleIndex = 0;
            gridColumnAdName.Width = 123;
            // 
            // gridColumnVorname
            // 
            gridColumnVorname.AppearanceCell.Options.UseTextOptions = true;
            gridColumnVorname.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumnVorname.AppearanceHeader.Options.UseTextOptions = true;
            gridColumnVorname.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumnVorname.Caption = "AD-Vorname";
            gridColumnVorname.FieldName = "Vorname";
            gridColumnVorname.Name = "gridColumnVorname";
            gridColumnVorname.OptionsColumn.AllowEdit = false;
            gridColumnVorname.Visible = true;
            gridColumnVorname.VisibleIndex = 1;
            gridColumnVorname.Width = 123;
            // 
            // gridColumnNachname
            // 
            gridColumnNachname.AppearanceCell.Options.UseTextOptions = true;
            gridColumnNachname.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumnNachname.AppearanceHeader.Options.UseTextOptions = true;
            gridColumnNachname.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumnNachname.Caption = "AD-Nachname";
            gridColumnNachname.FieldName = "Nachname";
            gridColumnNachname.Name = "gridColumnNachname";
            gridColumnNachname.OptionsColumn.AllowEdit = false;
            gridColumnNachname.Visible = true;
            gridColumnNachname.VisibleIndex = 2;
            gridColumnNachname.Width = 123;
            // 
            // gridColumnFirma
            // 
            gridColumnFirma.AppearanceCell.Options.UseTextOptions = true;
            gridColumnFirma.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumnFirma.AppearanceHeader.Options.UseTextOptions = true;
            gridColumnFirma.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumnFirma.Caption = "AD-Firma";
            gridColumnFirma.FieldName = "Firma";
            gridColumnFirma.Name = "gridColumnFirma";
            gridColumnFirma.OptionsColumn.AllowEdit = false;
            gridColumnFirma.Visible = true;
            gridColumnFirma.VisibleIndex = 3;
            gridColumnFirma.Width = 123;
            // 
            // colCreateLeiher
            // 
            colCreateLeiher.AppearanceCell.Options.UseTextOptions = true;
            colCreateLeiher.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colCreateLeiher.AppearanceHeader.Options.UseTextOptions = true;
            colCreateLeiher.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colCreateLeiher.Caption = "Leiher aktiv";
            colCreateLeiher.ColumnEdit = repositoryItemCheckEdit1;
            colCreateLeiher.FieldName = "VeldaLinLeiherLinked";
            colCreateLeiher.MaxWidth = 100;
            colCreateLeiher.MinWidth = 100;
            colCreateLeiher.Name = "colCreateLeiher";
            colCreateLeiher.Visible = true;
            colCreateLeiher.VisibleIndex = 4;
            colCreateLeiher.Width = 100;
            // 
            // repositoryItemCheckEdit1
            // 
            repositoryItemCheckEdit1.AutoHeight = false;
            repositoryItemCheckEdit1.CheckStyle = CheckStyles.UserDefined;
            repositoryItemCheckEdit1.ImageOptions.ImageChecked = (Image)resources.GetObject("repositoryItemCheckEdit1.ImageOptions.ImageChecked");
            repositoryItemCheckEdit1.ImageOptions.ImageUnchecked = (Image)resources.GetObject("repositoryItemCheckEdit1.ImageOptions.ImageUnchecked");
            repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // colVeldaLinLeiher
            // 
            colVeldaLinLeiher.AppearanceCell.Options.UseTextOptions = true;
            colVeldaLinLeiher.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colVeldaLinLeiher.AppearanceHeader.Options.UseTextOptions = true;
            colVeldaLinLeiher.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colVeldaLinLeiher.Caption = "VeldaLin-Leiher";
            colVeldaLinLeiher.ColumnEdit = repositoryItemLookUpEdit1;
            colVeldaLinLeiher.FieldName = "VeldaLinLeiher";
            colVeldaLinLeiher.Name = "colVeldaLinLeiher";
            colVeldaLinLeiher.Visible = true;
            colVeldaLinLeiher.VisibleIndex = 5;
            colVeldaLinLeiher.Width = 128;
            // 
            // repositoryItemLookUpEdit1
            // 
            repositoryItemLookUpEdit1.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            repositoryItemLookUpEdit1.AutoHeight = false;
            repositoryItemLookUpEdit1.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo), new EditorButton(ButtonPredefines.Delete) });
            repositoryItemLookUpEdit1.Columns.AddRange(new LookUpColumnInfo[] {
                new LookUpColumnInfo("Name", "Name", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
                new LookUpColumnInfo("Vorname", "Vorname", 52, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
                new LookUpColumnInfo("Klasse", "Klasse", 40, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default) });
            repositoryItemLookUpEdit1.DataSource = leiherCollection;
            repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            repositoryItemLookUpEdit1.ButtonClick += new ButtonPressedEventHandler(repositoryItemLookUpEdit1_ButtonClick);
            // 
            // leiherCollection
            // 
            leiherCollection.DefaultSorting = "Name;Vorname";
            leiherCollection.DisplayableProperties = "Name;Vorname;Klasse";
            leiherCollection.ObjectType = typeof(dboLeiher);
            leiherCollection.Session = session1;
            // 
            // session1
            // 
            session1.IsObjectModifiedOnNonPersistentPropertyChange = null;
            session1.TrackPropertiesModifications = false;
            // 
            // colCreateUser
            // 
            colCreateUser.AppearanceCell.Options.UseTextOptions = true;
            colCreateUser.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colCreateUser.AppearanceHeader.Options.UseTextOptions = true;
            colCreateUser.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colCreateUser.Caption = "Benutzer aktiv";
            colCreateUser.ColumnEdit = repositoryItemCheckEdit1;
            colCreateUser.FieldName = "VeldaLinUserLinked";
            colCreateUser.MaxWidth = 100;
            colCreateUser.MinWidth = 100;
            colCreateUser.Name = "colCreateUser";
            colCreateUser.Visible = true;
            colCreateUser.VisibleIndex = 6;
            colCreateUser.Width = 100;
            // 
            // colVeldaLinUser
            // 
            colVeldaLinUser.AppearanceCell.Options.UseTextOptions = true;
            colVeldaLinUser.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colVeldaLinUser.AppearanceHeader.Options.UseTextOptions = true;
            colVeldaLinUser.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colVeldaLinUser.Caption = "VeldaLin-Benutzer";
            colVeldaLinUser.ColumnEdit = repositoryItemLookUpEdit2;
            colVeldaLinUser.FieldName = "VeldaLinUser";
            colVeldaLinUser.Name = "colVeldaLinUser";
            colVeldaLinUser.Visible = true;
            colVeldaLinUser.VisibleIndex = 7;
            colVeldaLinUser.Width = 169;
            // 
            // repositoryItemLookUpEdit2
            // 
            repositoryItemLookUpEdit2.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            repositoryItemLookUpEdit2.AutoHeight = false;
            repositoryItemLookUpEdit2.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo), new EditorButton(ButtonPredefines.Delete) });
            repositoryItemLookUpEdit2.Columns.AddRange(new LookUpColumnInfo[] {
                new LookUpColumnInfo("Name", "Name", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
                new LookUpColumnInfo("Vorname", "Vorname", 52, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
                new LookUpColumnInfo("Nachname", "Nachname", 60, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default) });
            repositoryItemLookUpEdit2.DataSource = userCollection;
            repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            repositoryItemLookUpEdit2.ButtonClick += new ButtonPressedEventHandler(repositoryItemLookUpEdit1_ButtonClick);
            // 
            // userCollection
            // 
            userCollection.DefaultSorting = "Name;Vorname";
            userCollection.DisplayableProperties = "Name;Vorname;Nachname";
            userCollection.ObjectType = typeof(dboUser);
            userCollection.Session = session1;
            // 
            // barManager1
            // 
            barManager1.Bars.AddRange(new Bar[] { bar3, bar6, bar7 });
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Items.AddRange(new BarItem[] { menuDatei, menuBarExit, menuBarErweitert, menuBarErweitertVerzeichnisdienst, barToolbarButtonRefresh, labelStatus, barToolbarButtonSave, barToolbarLeiherAccounts, barToolbarBenutzerAccounts });
            barManager1.MainMenu = bar6;
            barManager1.MaxItemId = 10;
            barManager1.StatusBar = bar7;
            // 
            // bar3
            // 
            bar3.BarName = "Befehle";
            bar3.DockCol = 0;
            bar3.DockRow = 1;
            bar3.DockStyle = BarDockStyle.Top;
            bar3.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(barToolbarButtonRefresh),
                new LinkPersistInfo(barToolbarLeiherAccounts, true),
                new LinkPersistInfo(barToolbarBenutzerAccounts, true),
                new LinkPersistInfo(barToolbarButtonSave, true) });
            bar3.Text = "Befehle";
            // 
            // barToolbarButtonRefresh
            // 
            barToolbarButtonRefresh.Caption = "Benutzer aktualisieren";
            barToolbarButtonRefresh.Id = 5;
            barToolbarButtonRefresh.ImageOptions.Image = (Image)resources.GetObject("barToolbarButtonRefresh.ImageOptions.Image");
            barToolbarButtonRefresh.ImageOptions.LargeImage = (Image)resources.GetObject("barToolbarButtonRefresh.ImageOptions.LargeImage");
            barToolbarButtonRefresh.Name = "barToolbarButtonRefresh";
            barToolbarButtonRefresh.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            barToolbarButtonRefresh.ItemClick += new ItemClickEventHandler(barToolbarButtonRefresh_ItemClick);
            // 
            // barToolbarLeiherAccounts
            // 
            barToolbarLeiherAccounts.Caption = "Leiher-Accounts anlegen";
            barToolbarLeiherAccounts.Enabled = false;
            barToolbarLeiherAccounts.Id = 8;
            barToolbarLeiherAccounts.Name = "barToolbarLeiherAccounts";
            barToolbarLeiherAccounts.ItemClick += new ItemClickEventHandler(barToolbarLeiherAccounts_ItemClick);
            // 
            // barToolbarBenutzerAccounts
            // 
            barToolbarBenutzerAccounts.Caption = "Benutzer-Accounts anlegen";
            barToolbarBenutzerAccounts.Enabled = false;
            barToolbarBenutzerAccounts.Id = 9;
            barToolbarBenutzerAccounts.Name = "barToolbarBenutzerAccounts";
            barToolbarBenutzerAccounts.ItemClick += new ItemClickEventHandler(barToolbarBenutzerAccounts_ItemClick);
            // 
            // barToolbarButtonSave
            // 
            barToolbarButtonSave.Caption = "Einträge in VeldaLin speichern";
            barToolbarButtonSave.Id = 7;
            barToolbarButtonSave.ImageOptions.Image = (Image)resources.GetObject("barToolbarButtonSave.ImageOptions.Image");
            barToolbarButtonSave.ImageOptions.LargeImage = (Image)resources.GetObject("barToolbarButtonSave.ImageOptions.LargeImage");
            barToolbarButtonSave.Name = "barToolbarButtonSave";
            barToolbarButtonSave.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            barToolbarButtonSave.ItemClick += new ItemClickEventHandler(barToolbarButtonSave_ItemClick);
            // 
            // bar6
            // 
            bar6.BarName = "Hauptmenü";
            bar6.DockCol = 0;
            bar6.DockRow = 0;
            bar6.DockStyle = BarDockStyle.Top;
            bar6.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(menuDatei),
                new LinkPersistInfo(menuBarErweitert) });
            bar6.OptionsBar.MultiLine = true;
            bar6.OptionsBar.UseWholeRow = true;
            bar6.Text = "Hauptmenü";
            // 
            // menuDatei
            // 
            menuDatei.Caption = "&Datei";
            menuDatei.Id = 0;
            menuDatei.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(menuBarExit) });
            menuDatei.Name = "menuDatei";
            // 
            // menuBarExit
            // 
            menuBarExit.Caption = "LDAP-Import &beenden";
            menuBarExit.Id = 1;
            menuBarExit.ImageOptions.Image = (Image)resources.GetObject("menuBarExit.ImageOptions.Image");
            menuBarExit.ImageOptions.LargeImage = (Image)resources.GetObject("menuBarExit.ImageOptions.LargeImage");
            menuBarExit.ItemShortcut = new BarShortcut(Keys.Control | Keys.Q);
            menuBarExit.Name = "menuBarExit";
            menuBarExit.ItemClick += new ItemClickEventHandler(menuBarExit_ItemClick);
            // 
            // menuBarErweitert
            // 
            menuBarErweitert.Caption = "Erweitert";
            menuBarErweitert.Id = 2;
            menuBarErweitert.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(menuBarErweitertVerzeichnisdienst, true) });
            menuBarErweitert.Name = "menuBarErweitert";
            // 
            // menuBarErweitertVerzeichnisdienst
            // 
            menuBarErweitertVerzeichnisdienst.Caption = "Active Directory konfigurieren";
            menuBarErweitertVerzeichnisdienst.Id = 4;
            menuBarErweitertVerzeichnisdienst.ImageOptions.Image = (Image)resources.GetObject("menuBarErweitertVerzeichnisdienst.ImageOptions.Image");
            menuBarErweitertVerzeichnisdienst.ImageOptions.LargeImage = (Image)resources.GetObject("menuBarErweitertVerzeichnisdienst.ImageOptions.LargeImage");
            menuBarErweitertVerzeichnisdienst.Name = "menuBarErweitertVerzeichnisdienst";
            menuBarErweitertVerzeichnisdienst.ItemClick += new ItemClickEventHandler(menuBarErweitertVerzeichnisdienst_ItemClick);
            // 
            // bar7
            // 
            bar7.BarName = "Statusleiste";
            bar7.CanDockStyle = BarCanDockStyle.Bottom;
            bar7.DockCol = 0;
            bar7.DockRow = 0;
            bar7.DockStyle = BarDockStyle.Bottom;
            bar7.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(labelStatus) });
            bar7.OptionsBar.AllowQuickCustomization = false;
            bar7.OptionsBar.DrawDragBorder = false;
            bar7.OptionsBar.UseWholeRow = true;
            bar7.Text = "Statusleiste";
            // 
            // labelStatus
            // 
            labelStatus.AutoSize = BarStaticItemSize.Spring;
            labelStatus.Id = 6;
            labelStatus.ImageOptions.Image = (Image)resources.GetObject("labelStatus.ImageOptions.Image");
            labelStatus.ImageOptions.LargeImage = (Image)resources.GetObject("labelStatus.ImageOptions.LargeImage");
            labelStatus.Name = "labelStatus";
            labelStatus.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            labelStatus.Size = new Size(32, 0);
            labelStatus.Width = 32;
            // 
            // LdapImportDialog
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1007, 613);
            Controls.Add(gridControl);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "LdapImportDialog";
            PreventClosingIfBusy = true;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "VeldaLin LDAP Sync";
            ((ISupportInitialize)gridControl).EndInit();
            ((ISupportInitialize)gridView).EndInit();
            ((ISupportInitialize)repositoryItemCheckEdit1).EndInit();
            ((ISupportInitialize)repositoryItemLookUpEdit1).EndInit();
            ((ISupportInitialize)leiherCollection).EndInit();
            ((ISupportInitialize)session1).EndInit();
            ((ISupportInitialize)repositoryItemLookUpEdit2).EndInit();
            ((ISupportInitialize)userCollection).EndInit();
            ((ISupportInitialize)barManager1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
