/*
 * Runs a tabbed maintenance window for lookup tables, each shown in a grid that is bound to a
 * server-side XPO collection source, plus a tree for keywords and a cleanup tab. The
 * designer-generated controls must exist before anything else, so the constructor calls
 * InitializeComponent first and only then sets defaults, adds symbol columns, registers layout
 * caches and hands images over for disposal. Each Load method reloads one source and then writes
 * that view's row status into the single shared status label, so the last table loaded decides
 * what the label shows. LoadUserFields first checks the field definitions and rebuilds all 31 if
 * the count is off, and only then reloads the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using VeldaLin.BaseLib;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.BaseLib.Helpers.GridHelper;
using VeldaLin.BaseLib.Layout.Forms;
using VeldaLin.BaseLib.Layout.GridHelper;
using VeldaLin.Configuration;
using VeldaLin.Database.Import;
using VeldaLin.Data.XPO;
using Singleton = VeldaLin.BaseLib.Singleton;
namespace VeldaLin.Database.Management
{
    internal partial class frmManagement : VeldaLinBaseForm
    {
        #region Variables

        /// <summary>
        /// Entries for the database cleanup tab; the constructor and the load methods here never
        /// set or read it.
        /// </summary>
        private List<DatabaseCleanWorkerEntry> _cleanWorkerEntrys;
        /// <summary>
        /// Symbol images are read once from the Symbole resources and kept for the life of the
        /// form; the constructor passes each one to ObjectsToDispose.
        /// </summary>
        private readonly Image _alterrstufeImage = Symbole.Altersstufe;
        private readonly Image _ausleihrechteImage = Symbole.Ausleihrechte;
        private readonly Image _ausleihstapelImage = Symbole.BoxLabel;
        private readonly Image _bereicheImage = Symbole.Bereiche;
        private readonly Image _buchbandImage = Symbole.BooksBrown;
        private readonly Image _leihergruppenImage = Symbole.Leiher;
        private readonly Image _medientypImage = Symbole.MediumOffen;
        private readonly Image _standorteImage = Symbole.Standort;
        private readonly Image _stichworteImage = Symbole.Schlagwort;
        private readonly Image _uiTextImage = Symbole.UiToolbar;
        private readonly Image _anredeImage = Symbole.Autor;
        private readonly Image _historieImage = Symbole.AusleiheOffen;
        /// <summary>
        /// Starts at Bereiche, which matches the tab the constructor selects, so the tracked page
        /// and the visible tab agree when the form opens.
        /// </summary>
        private selectedManagementPage _selectedPage = selectedManagementPage.Bereiche;

        #endregion Variables

        #region Controls

        /// <summary>
        /// Designer container for the components created in InitializeComponent.
        /// </summary>
        private IContainer components = null;
        private XtraTabControl mainTab;
        private XtraTabPage tabPageBereiche;
        private XtraTabPage tabPageStandorte;
        private XtraTabPage tabPageStichworte;
        private XtraTabPage tabPageMedientypen;
        private XtraTabPage tabUserFields;
        private LayoutCache realPosition1;
        private XtraTabPage tabAltersstufen;
        private XtraTabPage tabBuchbaende;
        private XtraTabPage tabAusleihstapel;
        private XtraTabPage tabLeihergruppen;
        private XtraTabPage tabPageSprachen;
        private PanelControl panelControl1;
        private DockPanel dockPanel1;
        private ControlContainer dockPanel1_Container;
        private DockManager dockManager1;
        private NavBarControl navBarControl;
        private NavBarGroup navBarGroup1;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlTop;
        private BarManager barManager1;
        private Bar bar1;
        private Bar bar2;
        private Bar bar3;
        private NavBarItem navBarLinkBereiche;
        private NavBarItem navBarLinkStandorte;
        private NavBarItem navBarLinkStichworte;
        private NavBarItem navBarLinkMedientypen;
        private NavBarItem navBarLinkBenutzerfelder;
        private NavBarItem navBarLinkAltersgruppen;
        private NavBarItem navBarLinkReihen;
        private NavBarItem navBarLinkAusleihstapel;
        private NavBarItem navBarLinkLeihergruppen;
        private NavBarItem navBarLinkSprachen;
        private NavBarGroup navBarGroup2;
        private NavBarItem navBarLinkHinzufügen;
        private NavBarItem navBarLinkEntfernen;
        private BarStaticItem statusLabel;
        private BarSubItem mnuFile;
        private BarButtonItem mnuFileClose;
        private BarButtonItem barButtonAddEintrag;
        private BarButtonItem barButtonRemoveEintrag;
        private BarButtonItem barButtonMergen;
        private BarButtonItem barButtonDrucken;
        private BarButtonItem ctxButtonItemHinzufügen;
        private BarButtonItem ctxButtonItemBearbeiten;
        private BarButtonItem ctxButtonItemEntfernen;
        private PopupMenu popupMenu1;
        private BarSubItem barMenuEdit;
        private BarButtonItem barMenuEditAdd;
        private BarButtonItem barMenuEditEdit;
        private BarButtonItem barMenuEditRemove;
        private BarButtonItem barMenuEditMerge;
        private NavBarGroup navBarGroup3;
        private NavBarItem navBarImportMedienzentren;
        private GridControl gridControlBereiche;
        /// <summary>
        /// XPServerCollectionSource loads rows page by page from the server, so large tables do not
        /// have to be read into memory; the Load methods call GridHelper.RefreshServerSideGrid to
        /// re-query them.
        /// </summary>
        private XPServerCollectionSource bereicheCollection;
        /// <summary>
        /// Session that the designer-bound collection sources use for their queries.
        /// </summary>
        private Session dataSession;
        private GridView gridBereiche;
        private GridColumn colName;
        private GridColumn colKürzel;
        private GridColumn colID;
        private GridControl gridControlStandorte;
        private XPServerCollectionSource standorteCollection;
        private GridView gridStandorte;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridControl gridControlMedientypen;
        private XPServerCollectionSource medientypenCollection;
        private GridView gridMedientypen;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn7;
        private GridColumn gridColumn6;
        private GridControl gridControlAltersstufen;
        private XPServerCollectionSource altersstufenCollection;
        private GridView gridAltersstufen;
        private GridColumn colName1;
        private GridColumn colAlterVon;
        private GridColumn colAlterBis;
        private GridColumn colWarnhinweis;
        private GridColumn colID1;
        private GridControl gridControlBuchband;
        private XPServerCollectionSource buchbandCollection;
        private GridView gridBuchband;
        private GridColumn colName2;
        private GridColumn colID2;
        private GridControl gridControlAusleihstapel;
        private GridView gridAusleihstapel;
        private XPServerCollectionSource ausleihstapelCollection;
        private GridColumn colName3;
        private GridColumn colID3;
        private GridControl gridControlLeihergruppen;
        private XPServerCollectionSource leihergruppenCollection;
        private GridView gridLeihergruppen;
        private GridColumn colName4;
        private GridColumn colID4;
        private GridControl gridControlSprachen;
        private GridView gridSprachen;
        private XPServerCollectionSource sprachenCollection;
        private GridColumn colName5;
        private GridColumn colKürzel1;
        private GridColumn colID5;
        private GridControl gridControlBenutzerfelder;
        private XPServerCollectionSource benutzerfelderCollection;
        private GridView gridBenutzerfelder;
        private GridColumn colModul;
        private GridColumn colFeldname;
        private GridColumn colFeldtext;
        private GridColumn colID6;
        private XPServerCollectionSource stichworteCollection;
        /// <summary>
        /// Keywords are shown as a hierarchy in a TreeList rather than a grid, so LoadStichworte
        /// refreshes them separately and does not update the status label.
        /// </summary>
        private TreeList treeStichworte;
        private TreeListColumn colStichwortName;
        private TreeListColumn colStichwortKürzel;
        private ImageList imgSchlagworte;
        private NavBarItem navBarAusleihrechte;
        private XPServerCollectionSource ausleihrechteCollection;
        private XtraTabPage tabPageAusleihrechte;
        private GridControl gridControlAusleihrechte;
        private GridView gridAusleihrechte;
        private GridColumn colName6;
        private GridColumn colRechtestufe;
        private GridColumn colWarnhinweis1;
        private BarButtonItem ctxPrintExport;
        private GridColumn colSystematik;
        private TreeListColumn colStichwortSystematik;
        private BarButtonItem barButtonItem1;
        private NavBarItem navBarImportSignaturen;
        private NavBarItem navBarAnreden;
        private XtraTabPage tabPageAnreden;
        private XPServerCollectionSource anredenCollection;
        private GridControl gridAnreden;
        private GridView gridViewAnreden;
        private GridColumn colAnrede;
        private GridColumn colAnredeWeiblich;
        private GridColumn colAnredeMännlich;
        private GridColumn colAnredeFormal;
        private NavBarItem navBarSchlagwortTypen;
        private XtraTabPage tabSchlagwortTypen;
        private GridControl gridControlSchlagwortTypen;
        private XPServerCollectionSource schlagwortTypCollection;
        private GridView gridViewSchlagwortTypen;
        private GridColumn colSchlagwortTypName;
        private BarSubItem barMenuTools;
        private BarButtonItem barMenuToolsFormatAutoren;
        private NavBarItem navBarBereinigen;
        private XtraTabPage tabBereinigung;
        private GridControl gridControlBereinigen;
        private GridView gridViewBereinigen;
        /// <summary>
        /// Progress bar in the bar manager, backed by repositoryItemProgressBar1, for showing how
        /// far the cleanup has got.
        /// </summary>
        private BarEditItem barProgressBereinigung;
        private RepositoryItemProgressBar repositoryItemProgressBar1;
        private PanelControl panelControl2;
        private SimpleButton cmdStartDatabaseScan;
        private GridColumn colBereinigungName;
        private GridColumn colBereinigungCategory;
        private DateEdit dateEditBereinigungVor;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private CheckedComboBoxEdit checkedComboBoxEdit1;
        private GridColumn colBereinigungDelete;
        private GridColumn colBereinigungCause;
        private SimpleButton cmdStartDatabaseCleanup;
        private GridColumn colBereinigungDeleted;

        #endregion Controls

        #region Constructor

        public frmManagement()
        {
            // Must come first: every later statement in the constructor uses controls that
            // InitializeComponent creates.
            InitializeComponent();
            // Opens on the Bereiche tab so that it matches the default of _selectedPage.
            mainTab.SelectedTabPage = tabPageBereiche;
            // Symbol columns are added after InitializeComponent has built the grids and before
            // any data is loaded.
            InitIcons();
            // The Medienzentren import link is shown only if a customer code is set and it starts
            // with the fixed prefix; the IsNullOrEmpty check comes first because StartsWith would
            // throw on a null code.
            navBarImportMedienzentren.Visible = !string.IsNullOrEmpty(Singleton.Manager.Settings.CustomerCode) &&
                                                Singleton.Manager.Settings.CustomerCode.StartsWith("022355");
            // Default cutoff for the cleanup scan is January 1 two years back: in year Y the value
            // becomes 1 January of Y-2, whatever month the form is opened in.
            dateEditBereinigungVor.DateTime = new DateTime(DateTime.Now.Year, 1, 1).AddYears(-2);
            // Each layout key is built from the form name and the view's Name, so every listed
            // view keeps its column layout under its own key, e.g. "frmManagement.gridBereiche".
            AddLayoutCache(gridBereiche, $"frmManagement.{gridBereiche.Name}");
            AddLayoutCache(gridMedientypen, $"frmManagement.{gridMedientypen.Name}");
            AddLayoutCache(gridAusleihstapel, $"frmManagement.{gridAusleihstapel.Name}");
            AddLayoutCache(gridLeihergruppen, $"frmManagement.{gridLeihergruppen.Name}");
            AddLayoutCache(gridAusleihrechte, $"frmManagement.{gridAusleihrechte.Name}");
            AddLayoutCache(gridBuchband, $"frmManagement.{gridBuchband.Name}");
            AddLayoutCache(gridSprachen, $"frmManagement.{gridSprachen.Name}");
            AddLayoutCache(gridAltersstufen, $"frmManagement.{gridAltersstufen.Name}");
            AddLayoutCache(gridBenutzerfelder, $"frmManagement.{gridBenutzerfelder.Name}");
            AddLayoutCache(gridViewAnreden, $"frmManagement.{gridViewAnreden.Name}");
            AddLayoutCache(gridViewSchlagwortTypen, $"frmManagement.{gridViewSchlagwortTypen.Name}");
            // Images go into the base form's ObjectsToDispose list so that their handles are
            // released together with the form and not left to the garbage collector.
            ObjectsToDispose.Add(_bereicheImage);
            ObjectsToDispose.Add(_standorteImage);
            ObjectsToDispose.Add(_medientypImage);
            ObjectsToDispose.Add(_alterrstufeImage);
            ObjectsToDispose.Add(_buchbandImage);
            ObjectsToDispose.Add(_ausleihstapelImage);
            ObjectsToDispose.Add(_leihergruppenImage);
            ObjectsToDispose.Add(_uiTextImage);
            ObjectsToDispose.Add(_stichworteImage);
            ObjectsToDispose.Add(_ausleihrechteImage);
            ObjectsToDispose.Add(_anredeImage);
            ObjectsToDispose.Add(_historieImage);
        }

        #endregion Constructor

        #region Init

        /// <summary>
        /// Puts a symbol column in front of each grid and fills the image lists that the symbol
        /// columns and the keyword tree draw from.
        /// </summary>
        private void InitIcons()
        {
            // Every grid gets the same call with header "", field "Symbol", position 0 and width
            // 25, so the symbol columns line up the same way on all tabs.
            GridHelper.AddImageColumn(gridBereiche, gridControlBereiche, "", "Symbol", 0, 25, " ");
            GridHelper.AddImageColumn(gridStandorte, gridControlStandorte, "", "Symbol", 0, 25, " ");
            GridHelper.AddImageColumn(gridMedientypen, gridControlMedientypen, "", "Symbol", 0, 25, " ");
            GridHelper.AddImageColumn(gridAltersstufen, gridControlAltersstufen, "", "Symbol", 0, 25, " ");
            GridHelper.AddImageColumn(gridBuchband, gridControlBuchband, "", "Symbol", 0, 25, " ");
            GridHelper.AddImageColumn(gridAusleihstapel, gridControlAusleihstapel, "", "Symbol", 0, 25, " ");
            GridHelper.AddImageColumn(gridLeihergruppen, gridControlLeihergruppen, "", "Symbol", 0, 25, " ");
            GridHelper.AddImageColumn(gridSprachen, gridControlSprachen, "", "Symbol", 0, 25, " ");
            GridHelper.AddImageColumn(gridBenutzerfelder, gridControlBenutzerfelder, "", "Symbol", 0, 25, " ");
            GridHelper.AddImageColumn(gridAusleihrechte, gridControlAusleihrechte, "", "Symbol", 0, 25, " ");
            GridHelper.AddImageColumn(gridViewAnreden, gridAnreden, "", "Symbol", 0, 25, " ");
            GridHelper.AddImageColumn(gridViewSchlagwortTypen, gridControlSchlagwortTypen, "", "Symbol", 0, 25, " ");
            GridHelper.AddImageColumn(gridViewBereinigen, gridControlBereinigen, "", "Symbol", 0, 25, " ");
            // Color.Transparent is passed as the mask color when the keyword image is added to the
            // tree's ImageList.
            imgSchlagworte.Images.Add(_stichworteImage, Color.Transparent);
            // Generic media-type and language icons go into the form's shared ImageCollection, so
            // grids showing media types or languages can look them up from there.
            GridIconsHelper.AddGenericMedientypIcons(ImageCollection);
            GridIconsHelper.AddLanguageIcons(ImageCollection);
        }

        #endregion Init

        #region Reload Data

        /// <summary>
        /// Same pattern as the other grid loaders: re-query the server-side source, then show that
        /// grid's row status in the shared label.
        /// </summary>
        private void LoadBereiche()
        {
            // RefreshServerSideGrid is given both the view and its source, so the view is
            // refreshed against freshly loaded data.
            GridHelper.RefreshServerSideGrid(gridBereiche, bereicheCollection);
            // The status label is shared by all tabs, so it must be updated after every reload or
            // it would still show the counts of the previous table.
            gridBereiche.UpdateStatusBar(statusLabel);
        }

        private void LoadSprachen()
        {
            GridHelper.RefreshServerSideGrid(gridSprachen, sprachenCollection);
            gridSprachen.UpdateStatusBar(statusLabel);
        }

        private void LoadAltersgruppen()
        {
            GridHelper.RefreshServerSideGrid(gridAltersstufen, altersstufenCollection);
            gridAltersstufen.UpdateStatusBar(statusLabel);
        }

        private void LoadLeihergruppen()
        {
            GridHelper.RefreshServerSideGrid(gridLeihergruppen, leihergruppenCollection);
            gridLeihergruppen.UpdateStatusBar(statusLabel);
        }

        private void LoadAusleihstapel()
        {
            GridHelper.RefreshServerSideGrid(gridAusleihstapel, ausleihstapelCollection);
            gridAusleihstapel.UpdateStatusBar(statusLabel);
        }

        private void LoadAusleihrechte()
        {
            GridHelper.RefreshServerSideGrid(gridAusleihrechte, ausleihrechteCollection);
            gridAusleihrechte.UpdateStatusBar(statusLabel);
        }

        private void LoadAnreden()
        {
            GridHelper.RefreshServerSideGrid(gridViewAnreden, anredenCollection);
            gridViewAnreden.UpdateStatusBar(statusLabel);
        }

        private void LoadSchlagwortTypen()
        {
            GridHelper.RefreshServerSideGrid(gridViewSchlagwortTypen, schlagwortTypCollection);
            gridViewSchlagwortTypen.UpdateStatusBar(statusLabel);
        }

        private void LoadBuchbaende()
        {
            GridHelper.RefreshServerSideGrid(gridBuchband, buchbandCollection);
            gridBuchband.UpdateStatusBar(statusLabel);
        }

        private void LoadStandorte()
        {
            GridHelper.RefreshServerSideGrid(gridStandorte, standorteCollection);
            gridStandorte.UpdateStatusBar(statusLabel);
        }

        /// <summary>
        /// Reloads the keyword tree and puts focus on the first root node.
        /// </summary>
        private void LoadStichworte()
        {
            // The whole tree update goes through SafeInvokeContext.ExecuteThreadSafe, so this
            // method can be called from outside the UI thread.
            SafeInvokeContext.ExecuteThreadSafe(() =>
            {
                // BeginUpdate and EndUpdate wrap the reload so that the tree redraws once at the
                // end and not for every changed node.
                treeStichworte.BeginUpdate();
                stichworteCollection.Reload();
                treeStichworte.RefreshDataSource();
                // Focus is set only when the tree has nodes; on an empty table Nodes[0] would
                // throw.
                if (treeStichworte.Nodes.Count > 0)
                    treeStichworte.FocusedNode = treeStichworte.Nodes[0];
                treeStichworte.EndUpdate();
            });
        }

        /// <summary>
        /// Same reload pattern for media types; their symbols come from the icons added to
        /// ImageCollection in InitIcons.
        /// </summary>
        private void LoadMedientypen()
        {
            GridHelper.RefreshServerSideGrid(gridMedientypen, medientypenCollection);
            gridMedientypen.UpdateStatusBar(statusLabel);
        }

        /// <summary>
        /// Makes sure the user field definitions are complete before showing them, rebuilding the
        /// whole set when the count is wrong.
        /// </summary>
        private void LoadUserFields()
        {
            // A short-lived Session of its own, disposed after the check and the rebuild and
            // separate from dataSession, which the grid uses.
            using (var sess = new Session())
            {
                //Prüfung, ob die Liste der Benutzerfelder in Ordnung ist...
                var bErrorInBenutzerfelder = DataLayer.GetObjectCount<dboFieldDefinition>(sess) != 31;

                // The full set has exactly 31 rows, so any other count, whether too many, too few
                // or duplicates, leads to a rebuild and not to a repair of single rows.
                if (bErrorInBenutzerfelder)
                {
                    // The collection takes in every existing definition; the sorting only affects
                    // the order in which they are read, not what gets deleted.
                    using (var collection =
                        new XPCollection<dboFieldDefinition>(sess) { Sorting = new SortingCollection(new SortProperty("Modul", SortingDirection.Ascending)) })
                    {
                        // All old definitions are deleted before new ones are created, so a
                        // partial or duplicated set cannot survive next to the new one.
                        sess.Delete(collection);
                    }

                    // Runs for 1 to 4 and creates Textfield1..4 each for Autor, Leiher and Verlag:
                    // 4 × 3 = 12 definitions.
                    for (var intD = 1; intD < 5; intD++)
                    {
                        CreateNewFieldDefinition("Autor", $"Textfield{intD}", $"Zusatz {intD}", sess);
                        CreateNewFieldDefinition("Leiher", $"Textfield{intD}", $"Zusatz {intD}", sess);
                        CreateNewFieldDefinition("Verlag", $"Textfield{intD}", $"Zusatz {intD}", sess);
                    }

                    // One plain "Textfield" for Buch, with no number, separate from the numbered
                    // Buch text fields below; the running total is 13.
                    CreateNewFieldDefinition("Buch", "Textfield", $"Zusatz", sess);

                    // Checkbox1..4 for Buch adds 4, giving 17.
                    for (var i = 1; i < 5; i++)
                        CreateNewFieldDefinition("Buch", $"Checkbox{i}", $"Kontrollfeld {i}", sess);
                    // Runs for 1 to 14 and adds Textfield1..14 for Buch: 17 + 14 = 31, the count
                    // that the check above expects.
                    for (var i = 1; i < 15; i++)
                        CreateNewFieldDefinition("Buch", $"Textfield{i}", $"Zusatzfeld {i}", sess);
                }
            }
            // The grid is reloaded outside the using block, after the rebuild, so it shows the new
            // definitions and not the deleted ones.
            gridBenutzerfelder.BeginUpdate();
            benutzerfelderCollection.Reload();
            gridBenutzerfelder.RefreshData();
            gridBenutzerfelder.EndUpdate();
            // As with the other tables, the shared status label is updated last with this grid's
            // row status.
            gridBenutzerfelder.UpdateStatusBar(statusLabel);
        }

        #endregion Reload Data
    }
}
