using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace VeldaLin.Database.Management
{
    partial class frmManagement
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmManagement));
            this.mainTab = new DevExpress.XtraTab.XtraTabControl();
            this.tabBereinigung = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlBereinigen = new DevExpress.XtraGrid.GridControl();
            this.gridViewBereinigen = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBereinigungDelete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBereinigungName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBereinigungCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBereinigungCause = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBereinigungDeleted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonAddEintrag = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonRemoveEintrag = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonMergen = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonDrucken = new DevExpress.XtraBars.BarButtonItem();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.mnuFile = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.mnuFileClose = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuEdit = new DevExpress.XtraBars.BarSubItem();
            this.barMenuEditAdd = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuEditEdit = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuEditRemove = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuEditMerge = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuTools = new DevExpress.XtraBars.BarSubItem();
            this.barMenuToolsFormatAutoren = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.statusLabel = new DevExpress.XtraBars.BarStaticItem();
            this.barProgressBereinigung = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.navBarControl = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarLinkBereiche = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarLinkStandorte = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarLinkStichworte = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarLinkMedientypen = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarLinkBenutzerfelder = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarLinkAltersgruppen = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarLinkReihen = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarLinkAusleihstapel = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarLinkLeihergruppen = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarLinkSprachen = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarAusleihrechte = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarAnreden = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarSchlagwortTypen = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarBereinigen = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroup2 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarLinkHinzufügen = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarLinkEntfernen = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroup3 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarImportMedienzentren = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarImportSignaturen = new DevExpress.XtraNavBar.NavBarItem();
            this.ctxButtonItemHinzufügen = new DevExpress.XtraBars.BarButtonItem();
            this.ctxButtonItemBearbeiten = new DevExpress.XtraBars.BarButtonItem();
            this.ctxButtonItemEntfernen = new DevExpress.XtraBars.BarButtonItem();
            this.ctxPrintExport = new DevExpress.XtraBars.BarButtonItem();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.cmdStartDatabaseCleanup = new DevExpress.XtraEditors.SimpleButton();
            this.dateEditBereinigungVor = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.checkedComboBoxEdit1 = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.cmdStartDatabaseScan = new DevExpress.XtraEditors.SimpleButton();
            this.tabPageBereiche = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlBereiche = new DevExpress.XtraGrid.GridControl();
            this.bereicheCollection = new DevExpress.Xpo.XPServerCollectionSource(this.components);
            this.dataSession = new DevExpress.Xpo.Session(this.components);
            this.gridBereiche = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKürzel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSystematik = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPageStandorte = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlStandorte = new DevExpress.XtraGrid.GridControl();
            this.standorteCollection = new DevExpress.Xpo.XPServerCollectionSource(this.components);
            this.gridStandorte = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPageStichworte = new DevExpress.XtraTab.XtraTabPage();
            this.treeStichworte = new DevExpress.XtraTreeList.TreeList();
            this.colStichwortName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colStichwortKürzel = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colStichwortSystematik = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.stichworteCollection = new DevExpress.Xpo.XPServerCollectionSource(this.components);
            this.imgSchlagworte = new System.Windows.Forms.ImageList(this.components);
            this.tabPageMedientypen = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlMedientypen = new DevExpress.XtraGrid.GridControl();
            this.medientypenCollection = new DevExpress.Xpo.XPServerCollectionSource(this.components);
            this.gridMedientypen = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabUserFields = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlBenutzerfelder = new DevExpress.XtraGrid.GridControl();
            this.benutzerfelderCollection = new DevExpress.Xpo.XPServerCollectionSource(this.components);
            this.gridBenutzerfelder = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colModul = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFeldname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFeldtext = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colID6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabAltersstufen = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlAltersstufen = new DevExpress.XtraGrid.GridControl();
            this.altersstufenCollection = new DevExpress.Xpo.XPServerCollectionSource(this.components);
            this.gridAltersstufen = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlterVon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlterBis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWarnhinweis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colID1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabBuchbaende = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlBuchband = new DevExpress.XtraGrid.GridControl();
            this.buchbandCollection = new DevExpress.Xpo.XPServerCollectionSource(this.components);
            this.gridBuchband = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colID2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabAusleihstapel = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlAusleihstapel = new DevExpress.XtraGrid.GridControl();
            this.ausleihstapelCollection = new DevExpress.Xpo.XPServerCollectionSource(this.components);
            this.gridAusleihstapel = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colID3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabLeihergruppen = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlLeihergruppen = new DevExpress.XtraGrid.GridControl();
            this.leihergruppenCollection = new DevExpress.Xpo.XPServerCollectionSource(this.components);
            this.gridLeihergruppen = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colID4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPageSprachen = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlSprachen = new DevExpress.XtraGrid.GridControl();
            this.sprachenCollection = new DevExpress.Xpo.XPServerCollectionSource(this.components);
            this.gridSprachen = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKürzel1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colID5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPageAusleihrechte = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlAusleihrechte = new DevExpress.XtraGrid.GridControl();
            this.ausleihrechteCollection = new DevExpress.Xpo.XPServerCollectionSource(this.components);
            this.gridAusleihrechte = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRechtestufe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWarnhinweis1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPageAnreden = new DevExpress.XtraTab.XtraTabPage();
            this.gridAnreden = new DevExpress.XtraGrid.GridControl();
            this.anredenCollection = new DevExpress.Xpo.XPServerCollectionSource(this.components);
            this.gridViewAnreden = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAnrede = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnredeWeiblich = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnredeMännlich = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnredeFormal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabSchlagwortTypen = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlSchlagwortTypen = new DevExpress.XtraGrid.GridControl();
            this.schlagwortTypCollection = new DevExpress.Xpo.XPServerCollectionSource(this.components);
            this.gridViewSchlagwortTypen = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSchlagwortTypName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.realPosition1 = new VeldaLin.BaseLib.Layout.Forms.LayoutCache(this.components);
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.mainTab)).BeginInit();            this.mainTab.SuspendLayout();
            this.tabBereinigung.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBereinigen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBereinigen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditBereinigungVor.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditBereinigungVor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEdit1.Properties)).BeginInit();
            this.tabPageBereiche.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBereiche)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bereicheCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSession)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBereiche)).BeginInit();
            this.tabPageStandorte.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlStandorte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.standorteCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridStandorte)).BeginInit();
            this.tabPageStichworte.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeStichworte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stichworteCollection)).BeginInit();
            this.tabPageMedientypen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMedientypen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.medientypenCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMedientypen)).BeginInit();
            this.tabUserFields.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBenutzerfelder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.benutzerfelderCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBenutzerfelder)).BeginInit();
            this.tabAltersstufen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAltersstufen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.altersstufenCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAltersstufen)).BeginInit();
            this.tabBuchbaende.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBuchband)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buchbandCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBuchband)).BeginInit();
            this.tabAusleihstapel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAusleihstapel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ausleihstapelCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAusleihstapel)).BeginInit();
            this.tabLeihergruppen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLeihergruppen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leihergruppenCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLeihergruppen)).BeginInit();
            this.tabPageSprachen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSprachen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sprachenCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSprachen)).BeginInit();
            this.tabPageAusleihrechte.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAusleihrechte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ausleihrechteCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAusleihrechte)).BeginInit();
            this.tabPageAnreden.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAnreden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.anredenCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAnreden)).BeginInit();
            this.tabSchlagwortTypen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSchlagwortTypen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.schlagwortTypCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSchlagwortTypen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainTab
            // 
            this.mainTab.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.mainTab.Appearance.Options.UseBackColor = true;
                        this.mainTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainTab.Location = new System.Drawing.Point(2, 2);
            this.mainTab.Name = @"mainTab";
            this.realPosition1.SetRestoreLocation(this.mainTab, false);
            this.mainTab.SelectedTabPage = this.tabBereinigung;
            this.mainTab.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
                        this.mainTab.Size = new System.Drawing.Size(740, 508);
            this.mainTab.TabIndex = 8;
            this.mainTab.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
                                       this.tabPageBereiche,
                                                                                 this.tabPageStandorte,
                                                                                 this.tabPageStichworte,
                                                                                 this.tabPageMedientypen,
                                                                                 this.tabUserFields,
                                                                                 this.tabAltersstufen,
                                                                                 this.tabBuchbaende,
                                                                                 this.tabAusleihstapel,
                                                                                 this.tabLeihergruppen,
                                                                                 this.tabPageSprachen,
                                                                                 this.tabPageAusleihrechte,
                                                                                 this.tabPageAnreden,
                                                                                 this.tabSchlagwortTypen,
                                                                                 this.tabBereinigung});
            this.mainTab.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.mainTab_SelectedPageChanging);            // 
            // tabBereinigung
            // 
            this.tabBereinigung.Controls.Add(this.gridControlBereinigen);
            this.tabBereinigung.Controls.Add(this.panelControl2);
            this.tabBereinigung.Name = "tabBereinigung";
            this.realPosition1.SetRestoreLocation(this.tabBereinigung, false);
            this.tabBereinigung.Size = new System.Drawing.Size(734, 502);
            this.tabBereinigung.Text = "Datenbankbereinigung";            // 
            // gridControlBereinigen
            // 
            this.gridControlBereinigen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlBereinigen.Location = new System.Drawing.Point(0, 0);
            this.gridControlBereinigen.MainView = this.gridViewBereinigen;
            this.gridControlBereinigen.MenuManager = this.barManager1;
            this.gridControlBereinigen.Name = "gridControlBereinigen";
            this.realPosition1.SetRestoreLocation(this.gridControlBereinigen, false);
            this.gridControlBereinigen.Size = new System.Drawing.Size(734, 434);
            this.gridControlBereinigen.TabIndex = 0;
            this.gridControlBereinigen.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                                        this.gridViewBereinigen});
            // 
            // gridViewBereinigen
            // 
            this.gridViewBereinigen.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                                       this.colBereinigungDelete,
                                                                                 this.colBereinigungName,
                                                                                 this.colBereinigungCategory,
                                                                                 this.colBereinigungCause,
                                                                                 this.colBereinigungDeleted});
            this.gridViewBereinigen.GridControl = this.gridControlBereinigen;
            this.gridViewBereinigen.GroupCount = 1;
            this.gridViewBereinigen.Name = "gridViewBereinigen";
            this.gridViewBereinigen.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
                        new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colBereinigungCategory, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridViewBereinigen.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView_CustomUnboundColumnData);            // 
            // colBereinigungDelete
            // 
            this.colBereinigungDelete.Caption = "Bereinigen";
            this.colBereinigungDelete.FieldName = "Delete";
            this.colBereinigungDelete.MaxWidth = 60;
            this.colBereinigungDelete.MinWidth = 60;
            this.colBereinigungDelete.Name = "colBereinigungDelete";
            this.colBereinigungDelete.Visible = true;
            this.colBereinigungDelete.VisibleIndex = 0;
            this.colBereinigungDelete.Width = 81;            // 
            // colBereinigungName
            // 
            this.colBereinigungName.Caption = "Bezeichner";
            this.colBereinigungName.FieldName = "Name";
            this.colBereinigungName.Name = "colBereinigungName";
            this.colBereinigungName.OptionsColumn.AllowEdit = false;
            this.colBereinigungName.Visible = true;
            this.colBereinigungName.VisibleIndex = 1;            // 
            // colBereinigungCategory
            // 
            this.colBereinigungCategory.Caption = "Kategorie";
            this.colBereinigungCategory.FieldName = "Category";
            this.colBereinigungCategory.Name = "colBereinigungCategory";
            this.colBereinigungCategory.OptionsColumn.AllowEdit = false;
            this.colBereinigungCategory.Visible = true;
            this.colBereinigungCategory.VisibleIndex = 2;            // 
            // colBereinigungCause
            // 
            this.colBereinigungCause.Caption = "Grund für Bereinigung";
            this.colBereinigungCause.FieldName = "Cause";
            this.colBereinigungCause.Name = "colBereinigungCause";
            this.colBereinigungCause.Visible = true;
            this.colBereinigungCause.VisibleIndex = 2;            // 
            // colBereinigungDeleted
            // 
            this.colBereinigungDeleted.Caption = "Entfernt";
            this.colBereinigungDeleted.FieldName = "Deleted";
            this.colBereinigungDeleted.MaxWidth = 60;
            this.colBereinigungDeleted.MinWidth = 60;
            this.colBereinigungDeleted.Name = "colBereinigungDeleted";
            this.colBereinigungDeleted.OptionsColumn.AllowEdit = false;
            this.colBereinigungDeleted.Visible = true;
            this.colBereinigungDeleted.VisibleIndex = 3;
            this.colBereinigungDeleted.Width = 60;            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar2,
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockManager = this.dockManager1;
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.statusLabel,
            this.mnuFile,
            this.mnuFileClose,
            this.barButtonAddEintrag,
            this.barButtonRemoveEintrag,
            this.barButtonMergen,
            this.barButtonDrucken,
            this.ctxButtonItemHinzufügen,
            this.ctxButtonItemBearbeiten,
            this.ctxButtonItemEntfernen,
            this.barMenuEdit,
            this.barMenuEditAdd,
            this.barMenuEditEdit,
            this.barMenuEditRemove,
            this.barMenuEditMerge,
            this.ctxPrintExport,
            this.barButtonItem1,
            this.barMenuTools,
            this.barMenuToolsFormatAutoren,
            this.barProgressBereinigung});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 23;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemProgressBar1});
            this.barManager1.StatusBar = this.bar3;            // 
            // bar1
            // 
            this.bar1.BarName = "Befehle";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 1;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonAddEintrag),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonRemoveEintrag),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonMergen, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonDrucken, true)});
            this.bar1.Text = "Befehle";            // 
            // barButtonAddEintrag
            // 
            this.barButtonAddEintrag.Caption = "Hinzufügen";
            this.barButtonAddEintrag.Id = 3;
            this.barButtonAddEintrag.ImageOptions.Image = global::VeldaLin.Properties.Symbole.Plus;
            this.barButtonAddEintrag.Name = "barButtonAddEintrag";
            this.barButtonAddEintrag.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonAddEintrag_ItemClick);            // 
            // barButtonRemoveEintrag
            // 
            this.barButtonRemoveEintrag.Caption = "Entfernen";
            this.barButtonRemoveEintrag.Enabled = false;
            this.barButtonRemoveEintrag.Id = 4;
            this.barButtonRemoveEintrag.ImageOptions.Image = global::VeldaLin.Properties.Symbole.Minus;
            this.barButtonRemoveEintrag.Name = "barButtonRemoveEintrag";
            this.barButtonRemoveEintrag.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonRemoveEintrag_ItemClick);            // 
            // barButtonMergen
            // 
            this.barButtonMergen.Caption = "Einträge zusammenführen";
            this.barButtonMergen.Enabled = false;
            this.barButtonMergen.Id = 5;
            this.barButtonMergen.ImageOptions.Image = global::VeldaLin.Properties.Symbole.Merge;
            this.barButtonMergen.Name = "barButtonMergen";
            this.barButtonMergen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonMergen_ItemClick);            // 
            // barButtonDrucken
            // 
            this.barButtonDrucken.Caption = "Drucken && Export";
            this.barButtonDrucken.Id = 6;
            this.barButtonDrucken.ImageOptions.Image = global::VeldaLin.Properties.Symbole.Drucken;
            this.barButtonDrucken.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P));
            this.barButtonDrucken.Name = "barButtonDrucken";
            this.barButtonDrucken.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonDrucken_ItemClick);            // 
            // bar2
            // 
            this.bar2.BarName = "Hauptmenü";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuFile),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMenuEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMenuTools)});
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Hauptmenü";            // 
            // mnuFile
            // 
            this.mnuFile.Caption = "Verwaltung";
            this.mnuFile.Id = 1;
            this.mnuFile.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuFileClose, true)});
            this.mnuFile.Name = "mnuFile";            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Systematik importieren";
            this.barButtonItem1.Id = 18;
            this.barButtonItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.ImageOptions.Image")));
            this.barButtonItem1.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.ImageOptions.LargeImage")));
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);            // 
            // mnuFileClose
            // 
            this.mnuFileClose.Caption = "Schließen";
            this.mnuFileClose.Id = 2;
            this.mnuFileClose.ImageOptions.Image = global::VeldaLin.Properties.Symbole.Exit;
            this.mnuFileClose.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Q));
            this.mnuFileClose.Name = "mnuFileClose";
            this.mnuFileClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuFileClose_ItemClick);            // 
            // barMenuEdit
            // 
            this.barMenuEdit.Caption = "Bearbeiten";
            this.barMenuEdit.Id = 12;
            this.barMenuEdit.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barMenuEditAdd),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMenuEditEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMenuEditRemove),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMenuEditMerge, true)});
            this.barMenuEdit.Name = "barMenuEdit";            // 
            // barMenuEditAdd
            // 
            this.barMenuEditAdd.Caption = "Hinzufügen";
            this.barMenuEditAdd.Id = 13;
            this.barMenuEditAdd.ImageOptions.Image = global::VeldaLin.Properties.Symbole.Plus;
            this.barMenuEditAdd.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N));
            this.barMenuEditAdd.Name = "barMenuEditAdd";
            this.barMenuEditAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonAddEintrag_ItemClick);            // 
            // barMenuEditEdit
            // 
            this.barMenuEditEdit.Caption = "Bearbeiten";
            this.barMenuEditEdit.Enabled = false;
            this.barMenuEditEdit.Id = 14;
            this.barMenuEditEdit.ImageOptions.Image = global::VeldaLin.Properties.Symbole.pencil;
            this.barMenuEditEdit.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.B));
            this.barMenuEditEdit.Name = "barMenuEditEdit";
            this.barMenuEditEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ctxButtonItemBearbeiten_ItemClick);            // 
            // barMenuEditRemove
            // 
            this.barMenuEditRemove.Caption = "Entfernen";
            this.barMenuEditRemove.Enabled = false;
            this.barMenuEditRemove.Id = 15;
            this.barMenuEditRemove.ImageOptions.Image = global::VeldaLin.Properties.Symbole.Minus;
            this.barMenuEditRemove.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D));
            this.barMenuEditRemove.Name = "barMenuEditRemove";
            this.barMenuEditRemove.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonRemoveEintrag_ItemClick);            // 
            // barMenuEditMerge
            // 
            this.barMenuEditMerge.Caption = "Zusammenführen";
            this.barMenuEditMerge.Enabled = false;
            this.barMenuEditMerge.Id = 16;
            this.barMenuEditMerge.ImageOptions.Image = global::VeldaLin.Properties.Symbole.Merge;
            this.barMenuEditMerge.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M));
            this.barMenuEditMerge.Name = "barMenuEditMerge";
            this.barMenuEditMerge.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonMergen_ItemClick);            // 
            // barMenuTools
            // 
            this.barMenuTools.Caption = "Werkzeuge";
            this.barMenuTools.Id = 20;
            this.barMenuTools.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barMenuToolsFormatAutoren)});
            this.barMenuTools.Name = "barMenuTools";            // 
            // barMenuToolsFormatAutoren
            // 
            this.barMenuToolsFormatAutoren.Caption = "Autoren-Namen formatieren";
            this.barMenuToolsFormatAutoren.Id = 21;
            this.barMenuToolsFormatAutoren.ImageOptions.Image = global::VeldaLin.Properties.Symbole.Autor;
            this.barMenuToolsFormatAutoren.Name = "barMenuToolsFormatAutoren";
            this.barMenuToolsFormatAutoren.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMenuToolsFormatAutoren_ItemClick);            // 
            // bar3
            // 
            this.bar3.BarName = "Statusleiste";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.statusLabel),
            new DevExpress.XtraBars.LinkPersistInfo(this.barProgressBereinigung)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Statusleiste";            // 
            // statusLabel
            // 
            this.statusLabel.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
            this.statusLabel.Caption = "VeldaLin Datenverwaltung";
            this.statusLabel.Id = 0;
            this.statusLabel.ImageOptions.Image = global::VeldaLin.Properties.Symbole.Datenbank;
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.statusLabel.Size = new System.Drawing.Size(32, 0);
            this.statusLabel.Width = 32;            // 
            // barProgressBereinigung
            // 
            this.barProgressBereinigung.Caption = "barEditItem1";
            this.barProgressBereinigung.Edit = this.repositoryItemProgressBar1;
            this.barProgressBereinigung.EditWidth = 200;
            this.barProgressBereinigung.Id = 22;
            this.barProgressBereinigung.Name = "barProgressBereinigung";
            this.barProgressBereinigung.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;            // 
            // repositoryItemProgressBar1
            // 
            this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.realPosition1.SetRestoreLocation(this.barDockControlTop, false);
            this.barDockControlTop.Size = new System.Drawing.Size(906, 53);            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 565);
            this.barDockControlBottom.Manager = this.barManager1;
            this.realPosition1.SetRestoreLocation(this.barDockControlBottom, false);
            this.barDockControlBottom.Size = new System.Drawing.Size(906, 27);            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 53);
            this.barDockControlLeft.Manager = this.barManager1;
            this.realPosition1.SetRestoreLocation(this.barDockControlLeft, false);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 512);            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(906, 53);
            this.barDockControlRight.Manager = this.barManager1;
            this.realPosition1.SetRestoreLocation(this.barDockControlRight, false);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 512);            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.MenuManager = this.barManager1;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel1});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl",
            "DevExpress.XtraBars.Navigation.OfficeNavigationBar",
            "DevExpress.XtraBars.Navigation.TileNavPane"});            // 
            // dockPanel1
            // 
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanel1.ID = new System.Guid("d0fa0464-efc2-42c3-893b-7650da8f1109");
            this.dockPanel1.Location = new System.Drawing.Point(0, 53);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.OriginalSize = new System.Drawing.Size(162, 200);
            this.realPosition1.SetRestoreLocation(this.dockPanel1, false);
            this.dockPanel1.Size = new System.Drawing.Size(162, 512);
            this.dockPanel1.Text = "Ansicht";            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.navBarControl);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.realPosition1.SetRestoreLocation(this.dockPanel1_Container, false);
            this.dockPanel1_Container.Size = new System.Drawing.Size(153, 485);
            this.dockPanel1_Container.TabIndex = 0;            // 
            // navBarControl
            // 
            this.navBarControl.ActiveGroup = this.navBarGroup1;
            this.navBarControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navBarControl.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
                                       this.navBarGroup1,
                                                                                 this.navBarGroup2,
                                                                                 this.navBarGroup3});
            this.navBarControl.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
                                         this.navBarLinkBereiche,
                                                                                 this.navBarLinkStandorte,
                                                                                 this.navBarLinkStichworte,
                                                                                 this.navBarLinkMedientypen,
                                                                                 this.navBarLinkBenutzerfelder,
                                                                                 this.navBarLinkAltersgruppen,
                                                                                 this.navBarLinkReihen,
                                                                                 this.navBarLinkAusleihstapel,
                                                                                 this.navBarLinkLeihergruppen,
                                                                                 this.navBarLinkSprachen,
                                                                                 this.navBarLinkHinzufügen,
                                                                                 this.navBarLinkEntfernen,
                                                                                 this.navBarImportMedienzentren,
                                                                                 this.navBarAusleihrechte,
                                                                                 this.navBarImportSignaturen,
                                                                                 this.navBarAnreden,
                                                                                 this.navBarSchlagwortTypen,
                                                                                 this.navBarBereinigen});
            this.navBarControl.Location = new System.Drawing.Point(0, 0);
            this.navBarControl.Name = "navBarControl";
            this.navBarControl.OptionsNavPane.ExpandedWidth = 153;
            this.realPosition1.SetRestoreLocation(this.navBarControl, false);
            this.navBarControl.Size = new System.Drawing.Size(153, 485);
            this.navBarControl.TabIndex = 0;
            this.navBarControl.Text = "Bereinigung";            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Caption = "Ansicht";
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarLinkBereiche),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarLinkStandorte),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarLinkStichworte),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarLinkMedientypen),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarLinkBenutzerfelder),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarLinkAltersgruppen),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarLinkReihen),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarLinkAusleihstapel),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarLinkLeihergruppen),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarLinkSprachen),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarAusleihrechte),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarAnreden),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarSchlagwortTypen),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarBereinigen)});
            this.navBarGroup1.Name = "navBarGroup1";            // 
            // navBarLinkBereiche
            // 
            this.navBarLinkBereiche.Caption = "Bereiche";
            this.navBarLinkBereiche.ImageOptions.SmallImage = global::VeldaLin.Properties.Symbole.Bereiche;
            this.navBarLinkBereiche.Name = "navBarLinkBereiche";
            this.navBarLinkBereiche.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarLinkBereiche_LinkClicked);
            // 
            // navBarLinkStandorte
            // 
            this.navBarLinkStandorte.Caption = "Standorte";
            this.navBarLinkStandorte.ImageOptions.SmallImage = global::VeldaLin.Properties.Symbole.Standort;
            this.navBarLinkStandorte.Name = "navBarLinkStandorte";
            this.navBarLinkStandorte.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarLinkStandorte_LinkClicked);
            // 
            // navBarLinkStichworte
            // 
            this.navBarLinkStichworte.Caption = "Stichworte";
            this.navBarLinkStichworte.ImageOptions.SmallImage = global::VeldaLin.Properties.Symbole.Schlagwort;
            this.navBarLinkStichworte.Name = "navBarLinkStichworte";
            this.navBarLinkStichworte.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarLinkStichworte_LinkClicked);
            // 
            // navBarLinkMedientypen
            // 
            this.navBarLinkMedientypen.Caption = "Medientypen";
            this.navBarLinkMedientypen.ImageOptions.SmallImage = global::VeldaLin.Properties.Symbole.DiscCase;
            this.navBarLinkMedientypen.Name = "navBarLinkMedientypen";
            this.navBarLinkMedientypen.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarLinkMedientypen_LinkClicked);
            // 
            // navBarLinkBenutzerfelder
            // 
            this.navBarLinkBenutzerfelder.Caption = "Benutzerfelder";
            this.navBarLinkBenutzerfelder.ImageOptions.SmallImage = global::VeldaLin.Properties.Symbole.Freifelder;
            this.navBarLinkBenutzerfelder.Name = "navBarLinkBenutzerfelder";
            this.navBarLinkBenutzerfelder.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarLinkBenutzerfelder_LinkClicked);
            // 
            // navBarLinkAltersgruppen
            // 
            this.navBarLinkAltersgruppen.Caption = "Altersgruppen";
            this.navBarLinkAltersgruppen.ImageOptions.SmallImage = global::VeldaLin.Properties.Symbole.Altersstufe;
            this.navBarLinkAltersgruppen.Name = "navBarLinkAltersgruppen";
            this.navBarLinkAltersgruppen.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarLinkAltersgruppen_LinkClicked);
            // 
            // navBarLinkReihen
            // 
            this.navBarLinkReihen.Caption = "Reihen";
            this.navBarLinkReihen.ImageOptions.SmallImage = global::VeldaLin.Properties.Symbole.BooksBrown;
            this.navBarLinkReihen.Name = "navBarLinkReihen";
            this.navBarLinkReihen.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarLinkBuchband_LinkClicked);
            // 
            // navBarLinkAusleihstapel
            // 
            this.navBarLinkAusleihstapel.Caption = "Ausleihstapel";
            this.navBarLinkAusleihstapel.ImageOptions.SmallImage = global::VeldaLin.Properties.Symbole.BoxLabel;
            this.navBarLinkAusleihstapel.Name = "navBarLinkAusleihstapel";
            this.navBarLinkAusleihstapel.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarLinkAusleihstapel_LinkClicked);
            // 
            // navBarLinkLeihergruppen
            // 
            this.navBarLinkLeihergruppen.Caption = "Leihergruppen";
            this.navBarLinkLeihergruppen.ImageOptions.SmallImage = global::VeldaLin.Properties.Symbole.Leiher;
            this.navBarLinkLeihergruppen.Name = "navBarLinkLeihergruppen";
            this.navBarLinkLeihergruppen.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarLinkLeihergruppen_LinkClicked);
            // 
            // navBarLinkSprachen
            // 
            this.navBarLinkSprachen.Caption = "Sprachen";
            this.navBarLinkSprachen.ImageOptions.SmallImage = global::VeldaLin.Properties.Symbole.de;
            this.navBarLinkSprachen.Name = "navBarLinkSprachen";
            this.navBarLinkSprachen.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarLinkSprachen_LinkClicked);
            // 
            // navBarAusleihrechte
            // 
            this.navBarAusleihrechte.Caption = "Ausleihrechte";
            this.navBarAusleihrechte.ImageOptions.SmallImage = global::VeldaLin.Properties.Symbole.Ausleihrechte;
            this.navBarAusleihrechte.Name = "navBarAusleihrechte";
            this.navBarAusleihrechte.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarAusleihrechte_LinkClicked);
            // 
            // navBarAnreden
            // 
            this.navBarAnreden.Caption = "Anreden";
            this.navBarAnreden.ImageOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("navBarAnreden.ImageOptions.SmallImage")));
            this.navBarAnreden.Name = "navBarAnreden";
            this.navBarAnreden.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarAnreden_LinkClicked);
            // 
            // navBarSchlagwortTypen
            // 
            this.navBarSchlagwortTypen.Caption = "Schlagwort-Typen";
            this.navBarSchlagwortTypen.ImageOptions.SmallImage = global::VeldaLin.Properties.Symbole.Schlagwort;
            this.navBarSchlagwortTypen.Name = "navBarSchlagwortTypen";
            this.navBarSchlagwortTypen.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarSchlagwortTypen_LinkClicked);
            // 
            // navBarBereinigen
            // 
            this.navBarBereinigen.Caption = "Bereinigen";
            this.navBarBereinigen.ImageOptions.SmallImage = global::VeldaLin.Properties.Symbole.Datenbankbereinigung;
            this.navBarBereinigen.Name = "navBarBereinigen";
            this.navBarBereinigen.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarBereinigen_LinkClicked);            // 
            // navBarGroup2
            // 
            this.navBarGroup2.Caption = "Bearbeiten";
            this.navBarGroup2.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarLinkHinzufügen),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarLinkEntfernen)});
            this.navBarGroup2.Name = "navBarGroup2";            // 
            // navBarLinkHinzufügen
            // 
            this.navBarLinkHinzufügen.Caption = "Hinzufügen";
            this.navBarLinkHinzufügen.ImageOptions.SmallImage = global::VeldaLin.Properties.Symbole.Plus;
            this.navBarLinkHinzufügen.Name = "navBarLinkHinzufügen";
            this.navBarLinkHinzufügen.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarLinkHinzufügen_LinkClicked);
            // 
            // navBarLinkEntfernen
            // 
            this.navBarLinkEntfernen.Caption = "Entfernen";
            this.navBarLinkEntfernen.Enabled = false;
            this.navBarLinkEntfernen.ImageOptions.SmallImage = global::VeldaLin.Properties.Symbole.Minus;
            this.navBarLinkEntfernen.Name = "navBarLinkEntfernen";
            this.navBarLinkEntfernen.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarLinkEntfernen_LinkClicked);            // 
            // navBarGroup3
            // 
            this.navBarGroup3.Caption = "Import";
            this.navBarGroup3.Expanded = true;
            this.navBarGroup3.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarImportMedienzentren),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarImportSignaturen)});
            this.navBarGroup3.Name = "navBarGroup3";            // 
            // navBarImportMedienzentren
            // 
            this.navBarImportMedienzentren.Caption = "Import Medienzentren";
            this.navBarImportMedienzentren.ImageOptions.SmallImage = global::VeldaLin.Properties.Symbole.DiskHand;
            this.navBarImportMedienzentren.Name = "navBarImportMedienzentren";
            this.navBarImportMedienzentren.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarImportMedienzentren_LinkClicked);
            // 
            // navBarImportSignaturen
            // 
            this.navBarImportSignaturen.Caption = "Systematik-Import";
            this.navBarImportSignaturen.ImageOptions.SmallImage = global::VeldaLin.Properties.Symbole.Funktion;
            this.navBarImportSignaturen.Name = "navBarImportSignaturen";
            this.navBarImportSignaturen.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarImportSignaturen_LinkClicked);            // 
            // ctxButtonItemHinzufügen
            // 
            this.ctxButtonItemHinzufügen.Caption = "Hinzufügen";
            this.ctxButtonItemHinzufügen.Id = 9;
            this.ctxButtonItemHinzufügen.ImageOptions.Image = global::VeldaLin.Properties.Symbole.Plus;
            this.ctxButtonItemHinzufügen.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N));
            this.ctxButtonItemHinzufügen.Name = "ctxButtonItemHinzufügen";
            this.ctxButtonItemHinzufügen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonAddEintrag_ItemClick);            // 
            // ctxButtonItemBearbeiten
            // 
            this.ctxButtonItemBearbeiten.Caption = "Bearbeiten";
            this.ctxButtonItemBearbeiten.Enabled = false;
            this.ctxButtonItemBearbeiten.Id = 10;
            this.ctxButtonItemBearbeiten.ImageOptions.Image = global::VeldaLin.Properties.Symbole.pencil;
            this.ctxButtonItemBearbeiten.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.B));
            this.ctxButtonItemBearbeiten.Name = "ctxButtonItemBearbeiten";
            this.ctxButtonItemBearbeiten.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ctxButtonItemBearbeiten_ItemClick);            // 
            // ctxButtonItemEntfernen
            // 
            this.ctxButtonItemEntfernen.Caption = "Entfernen";
            this.ctxButtonItemEntfernen.Enabled = false;
            this.ctxButtonItemEntfernen.Id = 11;
            this.ctxButtonItemEntfernen.ImageOptions.Image = global::VeldaLin.Properties.Symbole.Minus;
            this.ctxButtonItemEntfernen.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D));
            this.ctxButtonItemEntfernen.Name = "ctxButtonItemEntfernen";
            this.ctxButtonItemEntfernen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonRemoveEintrag_ItemClick);            // 
            // ctxPrintExport
            // 
            this.ctxPrintExport.Caption = "Drucken && Export";
            this.ctxPrintExport.Id = 17;
            this.ctxPrintExport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ctxPrintExport.ImageOptions.Image")));
            this.ctxPrintExport.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("ctxPrintExport.ImageOptions.LargeImage")));
            this.ctxPrintExport.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P));
            this.ctxPrintExport.Name = "ctxPrintExport";
            this.ctxPrintExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonDrucken_ItemClick);            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.cmdStartDatabaseCleanup);
            this.panelControl2.Controls.Add(this.dateEditBereinigungVor);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Controls.Add(this.checkedComboBoxEdit1);
            this.panelControl2.Controls.Add(this.cmdStartDatabaseScan);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 434);
            this.panelControl2.Name = "panelControl2";
            this.realPosition1.SetRestoreLocation(this.panelControl2, false);
            this.panelControl2.Size = new System.Drawing.Size(734, 68);
            this.panelControl2.TabIndex = 1;            // 
            // cmdStartDatabaseCleanup
            // 
            this.cmdStartDatabaseCleanup.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cmdStartDatabaseCleanup.Enabled = false;
            this.cmdStartDatabaseCleanup.ImageOptions.Image = global::VeldaLin.Properties.Symbole.broom;
            this.cmdStartDatabaseCleanup.Location = new System.Drawing.Point(586, 6);
            this.cmdStartDatabaseCleanup.Name = "cmdStartDatabaseCleanup";
            this.realPosition1.SetRestoreLocation(this.cmdStartDatabaseCleanup, false);
            this.cmdStartDatabaseCleanup.Size = new System.Drawing.Size(143, 29);
            this.cmdStartDatabaseCleanup.TabIndex = 5;
            this.cmdStartDatabaseCleanup.Text = "Datenbank &bereinigen";
            this.cmdStartDatabaseCleanup.Click += new System.EventHandler(this.cmdStartDatabaseCleanup_Click);            // 
            // dateEditBereinigungVor
            // 
            this.dateEditBereinigungVor.EditValue = null;
            this.dateEditBereinigungVor.Location = new System.Drawing.Point(161, 34);
            this.dateEditBereinigungVor.MenuManager = this.barManager1;
            this.dateEditBereinigungVor.Name = "dateEditBereinigungVor";
            this.dateEditBereinigungVor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                         new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditBereinigungVor.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                         new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.realPosition1.SetRestoreLocation(this.dateEditBereinigungVor, false);
            this.dateEditBereinigungVor.Size = new System.Drawing.Size(200, 20);
            this.dateEditBereinigungVor.TabIndex = 4;            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(5, 37);
            this.labelControl2.Name = "labelControl2";
            this.realPosition1.SetRestoreLocation(this.labelControl2, false);
            this.labelControl2.Size = new System.Drawing.Size(110, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "Inaktivität, Datum vor:";            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(5, 14);
            this.labelControl1.Name = "labelControl1";
            this.realPosition1.SetRestoreLocation(this.labelControl1, false);
            this.labelControl1.Size = new System.Drawing.Size(141, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Zu bereinigende Datentypen:";            // 
            // checkedComboBoxEdit1
            // 
            this.checkedComboBoxEdit1.EditValue = ", ";
            this.checkedComboBoxEdit1.Location = new System.Drawing.Point(161, 11);
            this.checkedComboBoxEdit1.MenuManager = this.barManager1;
            this.checkedComboBoxEdit1.Name = "checkedComboBoxEdit1";
            this.checkedComboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                         new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.checkedComboBoxEdit1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Ausleihvorgänge", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Leiherkonten", System.Windows.Forms.CheckState.Checked)});
            this.realPosition1.SetRestoreLocation(this.checkedComboBoxEdit1, false);
            this.checkedComboBoxEdit1.Size = new System.Drawing.Size(200, 20);
            this.checkedComboBoxEdit1.TabIndex = 1;            // 
            // cmdStartDatabaseScan
            // 
            this.cmdStartDatabaseScan.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cmdStartDatabaseScan.ImageOptions.Image = global::VeldaLin.Properties.Symbole.Suchen;
            this.cmdStartDatabaseScan.Location = new System.Drawing.Point(438, 6);
            this.cmdStartDatabaseScan.Name = "cmdStartDatabaseScan";
            this.realPosition1.SetRestoreLocation(this.cmdStartDatabaseScan, false);
            this.cmdStartDatabaseScan.Size = new System.Drawing.Size(142, 29);
            this.cmdStartDatabaseScan.TabIndex = 0;
            this.cmdStartDatabaseScan.Text = "&Datenbank scannen";
            this.cmdStartDatabaseScan.Click += new System.EventHandler(this.cmdStartDatabaseScan_Click);            // 
            // tabPageBereiche
            // 
            this.tabPageBereiche.Controls.Add(this.gridControlBereiche);
            this.tabPageBereiche.ImageOptions.Image = global::VeldaLin.Properties.Symbole.Bereiche;
            this.tabPageBereiche.Name = "tabPageBereiche";
            this.realPosition1.SetRestoreLocation(this.tabPageBereiche, false);
            this.tabPageBereiche.Size = new System.Drawing.Size(734, 502);
            this.tabPageBereiche.Tag = "&Bereiche";
            this.tabPageBereiche.Text = "&Bereiche";
            this.tabPageBereiche.Click += new System.EventHandler(this.TabPageBereicheClick);            // 
            // gridControlBereiche
            // 
            this.gridControlBereiche.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlBereiche.DataSource = this.bereicheCollection;
            this.gridControlBereiche.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlBereiche.Location = new System.Drawing.Point(0, 0);
            this.gridControlBereiche.MainView = this.gridBereiche;
            this.gridControlBereiche.MenuManager = this.barManager1;
            this.gridControlBereiche.Name = "gridControlBereiche";
            this.realPosition1.SetRestoreLocation(this.gridControlBereiche, false);
            this.gridControlBereiche.Size = new System.Drawing.Size(734, 502);
            this.gridControlBereiche.TabIndex = 0;
            this.gridControlBereiche.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                                        this.gridBereiche});
            // 
            // bereicheCollection
            // 
            this.bereicheCollection.AllowEdit = true;
            this.bereicheCollection.AllowNew = true;
            this.bereicheCollection.AllowRemove = true;
            this.bereicheCollection.DefaultSorting = "Name";
            this.bereicheCollection.DeleteObjectOnRemove = true;
            this.bereicheCollection.DisplayableProperties = "Name;Kürzel;ID;Systematik";
            this.bereicheCollection.ObjectType = typeof(VeldaLin.Data.XPO.dboBereich);
            this.bereicheCollection.Session = this.dataSession;
            // 
            // dataSession
            // 
            this.dataSession.IsObjectModifiedOnNonPersistentPropertyChange = null;
            this.dataSession.TrackPropertiesModifications = false;
            // 
            // gridBereiche
            // 
            this.gridBereiche.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                                       this.colName,
                                                                                 this.colKürzel,
                                                                                 this.colID,
                                                                                 this.colSystematik});
            this.gridBereiche.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridBereiche.GridControl = this.gridControlBereiche;
            this.gridBereiche.Name = "gridBereiche";
            this.gridBereiche.OptionsBehavior.Editable = false;
            this.gridBereiche.OptionsDetail.EnableMasterViewMode = false;
            this.gridBereiche.OptionsLayout.StoreAppearance = true;
            this.gridBereiche.OptionsSelection.MultiSelect = true;
            this.gridBereiche.OptionsView.ShowIndicator = false;
            this.gridBereiche.ViewCaption = "Datenbankübersicht - Bereiche";
            this.gridBereiche.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView_PopupMenuShowing);
            this.gridBereiche.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridBereiche_SelectionChanged);
            this.gridBereiche.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_FocusedRowChanged);
            this.gridBereiche.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView_CustomUnboundColumnData);
            this.gridBereiche.DoubleClick += new System.EventHandler(this.gridView_DoubleClick);
            this.gridBereiche.RowCountChanged += new System.EventHandler(this.gridView_RowCountChanged);            // 
            // colName
            // 
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;            // 
            // colKürzel
            // 
            this.colKürzel.FieldName = "Kürzel";
            this.colKürzel.Name = "colKürzel";
            this.colKürzel.Visible = true;
            this.colKürzel.VisibleIndex = 1;            // 
            // colID
            // 
            this.colID.AppearanceCell.Options.UseTextOptions = true;
            this.colID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colID.AppearanceHeader.Options.UseTextOptions = true;
            this.colID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colID.Caption = "ID";
            this.colID.FieldName = "ID";
            this.colID.MaxWidth = 30;
            this.colID.MinWidth = 30;
            this.colID.Name = "colID";
            this.colID.OptionsColumn.ShowInCustomizationForm = false;
            this.colID.Width = 30;            // 
            // colSystematik
            // 
            this.colSystematik.Caption = "Systematik";
            this.colSystematik.FieldName = "Systematik";
            this.colSystematik.Name = "colSystematik";
            this.colSystematik.Visible = true;
            this.colSystematik.VisibleIndex = 2;            // 
            // tabPageStandorte
            // 
            this.tabPageStandorte.Controls.Add(this.gridControlStandorte);
            this.tabPageStandorte.ImageOptions.Image = global::VeldaLin.Properties.Symbole.Standort;
            this.tabPageStandorte.Name = "tabPageStandorte";
            this.realPosition1.SetRestoreLocation(this.tabPageStandorte, false);
            this.tabPageStandorte.Size = new System.Drawing.Size(734, 502);
            this.tabPageStandorte.Tag = "Standorte";
            this.tabPageStandorte.Click += new System.EventHandler(this.TabPageStandorteClick);            // 
            // gridControlStandorte
            // 
            this.gridControlStandorte.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlStandorte.DataSource = this.standorteCollection;
            this.gridControlStandorte.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlStandorte.Location = new System.Drawing.Point(0, 0);
            this.gridControlStandorte.MainView = this.gridStandorte;
            this.gridControlStandorte.MenuManager = this.barManager1;
            this.gridControlStandorte.Name = "gridControlStandorte";
            this.realPosition1.SetRestoreLocation(this.gridControlStandorte, false);
            this.gridControlStandorte.Size = new System.Drawing.Size(734, 502);
            this.gridControlStandorte.TabIndex = 1;
            this.gridControlStandorte.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                                        this.gridStandorte});
            // 
            // standorteCollection
            // 
            this.standorteCollection.AllowEdit = true;
            this.standorteCollection.AllowNew = true;
            this.standorteCollection.AllowRemove = true;
            this.standorteCollection.DefaultSorting = "Name";
            this.standorteCollection.DeleteObjectOnRemove = true;
            this.standorteCollection.DisplayableProperties = "Name;Kürzel;ID";
            this.standorteCollection.ObjectType = typeof(VeldaLin.Data.XPO.dboStandort);
            this.standorteCollection.Session = this.dataSession;
            // 
            // gridStandorte
            // 
            this.gridStandorte.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                                       this.gridColumn1,
                                                                                 this.gridColumn2,
                                                                                 this.gridColumn3});
            this.gridStandorte.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridStandorte.GridControl = this.gridControlStandorte;
            this.gridStandorte.Name = "gridStandorte";
            this.gridStandorte.OptionsBehavior.Editable = false;
            this.gridStandorte.OptionsDetail.EnableMasterViewMode = false;
            this.gridStandorte.OptionsLayout.StoreAppearance = true;
            this.gridStandorte.OptionsSelection.MultiSelect = true;
            this.gridStandorte.OptionsView.ShowIndicator = false;
            this.gridStandorte.ViewCaption = "Datenbankübersicht - Standorte";
            this.gridStandorte.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView_PopupMenuShowing);
            this.gridStandorte.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridBereiche_SelectionChanged);
            this.gridStandorte.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_FocusedRowChanged);
            this.gridStandorte.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView_CustomUnboundColumnData);
            this.gridStandorte.DoubleClick += new System.EventHandler(this.gridView_DoubleClick);
            this.gridStandorte.RowCountChanged += new System.EventHandler(this.gridView_RowCountChanged);            // 
            // gridColumn1
            // 
            this.gridColumn1.FieldName = "Name";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;            // 
            // gridColumn2
            // 
            this.gridColumn2.FieldName = "Kürzel";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.Caption = "ID";
            this.gridColumn3.FieldName = "ID";
            this.gridColumn3.MaxWidth = 30;
            this.gridColumn3.MinWidth = 30;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn3.Width = 30;            // 
            // tabPageStichworte
            // 
            this.tabPageStichworte.Controls.Add(this.treeStichworte);
            this.tabPageStichworte.ImageOptions.Image = global::VeldaLin.Properties.Symbole.Schlagwort;
            this.tabPageStichworte.Name = "tabPageStichworte";
            this.realPosition1.SetRestoreLocation(this.tabPageStichworte, false);
            this.tabPageStichworte.Size = new System.Drawing.Size(734, 502);
            this.tabPageStichworte.Tag = "Stichworte";
            this.tabPageStichworte.Click += new System.EventHandler(this.TabPageStichworteClick);            // 
            // treeStichworte
            // 
            this.treeStichworte.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
                                          this.colStichwortName,
                                                                                 this.colStichwortKürzel,
                                                                                 this.colStichwortSystematik});
            this.treeStichworte.DataSource = this.stichworteCollection;
            this.treeStichworte.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeStichworte.Location = new System.Drawing.Point(0, 0);
            this.treeStichworte.Name = "treeStichworte";
            this.treeStichworte.OptionsBehavior.Editable = false;
            this.treeStichworte.OptionsSelection.MultiSelect = true;
            this.treeStichworte.OptionsView.EnableAppearanceEvenRow = true;
            this.treeStichworte.OptionsView.ShowIndicator = false;
            this.treeStichworte.ParentFieldName = "ParentKeyword!Key";
            this.realPosition1.SetRestoreLocation(this.treeStichworte, false);
            this.treeStichworte.Size = new System.Drawing.Size(734, 502);
            this.treeStichworte.StateImageList = this.imgSchlagworte;
            this.treeStichworte.TabIndex = 0;
            this.treeStichworte.GetStateImage += new DevExpress.XtraTreeList.GetStateImageEventHandler(this.treeStichworte_GetStateImage);
            this.treeStichworte.SelectionChanged += new System.EventHandler(this.treeList1_SelectionChanged);
            this.treeStichworte.VirtualTreeGetCellValue += new DevExpress.XtraTreeList.VirtualTreeGetCellValueEventHandler(this.treeStichworte_VirtualTreeGetCellValue);
            this.treeStichworte.DoubleClick += new System.EventHandler(this.treeList1_DoubleClick);            // 
            // colStichwortName
            // 
            this.colStichwortName.FieldName = "Name";
            this.colStichwortName.MinWidth = 34;
            this.colStichwortName.Name = "colStichwortName";
            this.colStichwortName.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.colStichwortName.Visible = true;
            this.colStichwortName.VisibleIndex = 0;
            this.colStichwortName.Width = 218;            // 
            // colStichwortKürzel
            // 
            this.colStichwortKürzel.Caption = "Kürzel (Abkürzung)";
            this.colStichwortKürzel.FieldName = "kuerzel";
            this.colStichwortKürzel.Name = "colStichwortKürzel";
            this.colStichwortKürzel.Visible = true;
            this.colStichwortKürzel.VisibleIndex = 1;
            this.colStichwortKürzel.Width = 217;            // 
            // colStichwortSystematik
            // 
            this.colStichwortSystematik.Caption = "Systematik";
            this.colStichwortSystematik.FieldName = "Systematik";
            this.colStichwortSystematik.Name = "colStichwortSystematik";
            this.colStichwortSystematik.Visible = true;
            this.colStichwortSystematik.VisibleIndex = 2;            // 
            // stichworteCollection
            // 
            this.stichworteCollection.AllowEdit = true;
            this.stichworteCollection.AllowNew = true;
            this.stichworteCollection.AllowRemove = true;
            this.stichworteCollection.DefaultSorting = "Name";
            this.stichworteCollection.DeleteObjectOnRemove = true;
            this.stichworteCollection.DisplayableProperties = "Name;kuerzel;ID;ParentKeyword!Key;Systematik";
            this.stichworteCollection.ObjectType = typeof(VeldaLin.Data.XPO.dboStichwort);
            this.stichworteCollection.Session = this.dataSession;
            // 
            // imgSchlagworte
            // 
            this.imgSchlagworte.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imgSchlagworte.ImageSize = new System.Drawing.Size(16, 16);
            this.imgSchlagworte.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // tabPageMedientypen
            // 
            this.tabPageMedientypen.Controls.Add(this.gridControlMedientypen);
            this.tabPageMedientypen.ImageOptions.Image = global::VeldaLin.Properties.Symbole.DiscCase;
            this.tabPageMedientypen.Name = "tabPageMedientypen";
            this.realPosition1.SetRestoreLocation(this.tabPageMedientypen, false);
            this.tabPageMedientypen.Size = new System.Drawing.Size(734, 502);
            this.tabPageMedientypen.Tag = "Medientypen";
            this.tabPageMedientypen.Click += new System.EventHandler(this.TabPageMedientypenClick);            // 
            // gridControlMedientypen
            // 
            this.gridControlMedientypen.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlMedientypen.DataSource = this.medientypenCollection;
            this.gridControlMedientypen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlMedientypen.Location = new System.Drawing.Point(0, 0);
            this.gridControlMedientypen.MainView = this.gridMedientypen;
            this.gridControlMedientypen.MenuManager = this.barManager1;
            this.gridControlMedientypen.Name = "gridControlMedientypen";
            this.realPosition1.SetRestoreLocation(this.gridControlMedientypen, false);
            this.gridControlMedientypen.Size = new System.Drawing.Size(734, 502);
            this.gridControlMedientypen.TabIndex = 2;
            this.gridControlMedientypen.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                                        this.gridMedientypen});
            // 
            // medientypenCollection
            // 
            this.medientypenCollection.AllowEdit = true;
            this.medientypenCollection.AllowNew = true;
            this.medientypenCollection.AllowRemove = true;
            this.medientypenCollection.DefaultSorting = "Name";
            this.medientypenCollection.DeleteObjectOnRemove = true;
            this.medientypenCollection.DisplayableProperties = "Name;Kürzel;Standardtyp;ID";
            this.medientypenCollection.ObjectType = typeof(VeldaLin.Data.XPO.dboMedientyp);
            this.medientypenCollection.Session = this.dataSession;
            // 
            // gridMedientypen
            // 
            this.gridMedientypen.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                                       this.gridColumn4,
                                                                                 this.gridColumn5,
                                                                                 this.gridColumn7,
                                                                                 this.gridColumn6});
            this.gridMedientypen.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridMedientypen.GridControl = this.gridControlMedientypen;
            this.gridMedientypen.Name = "gridMedientypen";
            this.gridMedientypen.OptionsBehavior.Editable = false;
            this.gridMedientypen.OptionsDetail.EnableMasterViewMode = false;
            this.gridMedientypen.OptionsLayout.StoreAppearance = true;
            this.gridMedientypen.OptionsSelection.MultiSelect = true;
            this.gridMedientypen.OptionsView.ShowIndicator = false;
            this.gridMedientypen.ViewCaption = "Datenbankübersicht - Medientypen";
            this.gridMedientypen.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView_PopupMenuShowing);
            this.gridMedientypen.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridBereiche_SelectionChanged);
            this.gridMedientypen.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_FocusedRowChanged);
            this.gridMedientypen.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView_CustomUnboundColumnData);
            this.gridMedientypen.DoubleClick += new System.EventHandler(this.gridView_DoubleClick);
            this.gridMedientypen.RowCountChanged += new System.EventHandler(this.gridView_RowCountChanged);            // 
            // gridColumn4
            // 
            this.gridColumn4.FieldName = "Name";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 0;
            this.gridColumn4.Width = 255;            // 
            // gridColumn5
            // 
            this.gridColumn5.FieldName = "Kürzel";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 1;
            this.gridColumn5.Width = 255;            // 
            // gridColumn7
            // 
            this.gridColumn7.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn7.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn7.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn7.Caption = "Standardtyp";
            this.gridColumn7.FieldName = "Standardtyp";
            this.gridColumn7.MaxWidth = 80;
            this.gridColumn7.MinWidth = 80;
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 2;
            this.gridColumn7.Width = 80;            // 
            // gridColumn6
            // 
            this.gridColumn6.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn6.Caption = "ID";
            this.gridColumn6.FieldName = "ID";
            this.gridColumn6.MaxWidth = 30;
            this.gridColumn6.MinWidth = 30;
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn6.Width = 30;            // 
            // tabUserFields
            // 
            this.tabUserFields.Controls.Add(this.gridControlBenutzerfelder);
            this.tabUserFields.ImageOptions.Image = global::VeldaLin.Properties.Symbole.Freifelder;
            this.tabUserFields.Name = "tabUserFields";
            this.realPosition1.SetRestoreLocation(this.tabUserFields, false);
            this.tabUserFields.Size = new System.Drawing.Size(734, 502);
            this.tabUserFields.Tag = "Benutzerfelder";
            this.tabUserFields.Click += new System.EventHandler(this.TabUserFieldsClick);            // 
            // gridControlBenutzerfelder
            // 
            this.gridControlBenutzerfelder.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlBenutzerfelder.DataSource = this.benutzerfelderCollection;
            this.gridControlBenutzerfelder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlBenutzerfelder.Location = new System.Drawing.Point(0, 0);
            this.gridControlBenutzerfelder.MainView = this.gridBenutzerfelder;
            this.gridControlBenutzerfelder.MenuManager = this.barManager1;
            this.gridControlBenutzerfelder.Name = "gridControlBenutzerfelder";
            this.realPosition1.SetRestoreLocation(this.gridControlBenutzerfelder, false);
            this.gridControlBenutzerfelder.Size = new System.Drawing.Size(734, 502);
            this.gridControlBenutzerfelder.TabIndex = 1;
            this.gridControlBenutzerfelder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                                        this.gridBenutzerfelder});
            // 
            // benutzerfelderCollection
            // 
            this.benutzerfelderCollection.AllowEdit = true;
            this.benutzerfelderCollection.AllowNew = true;
            this.benutzerfelderCollection.AllowRemove = true;
            this.benutzerfelderCollection.DefaultSorting = "Modul";
            this.benutzerfelderCollection.DeleteObjectOnRemove = true;
            this.benutzerfelderCollection.DisplayableProperties = "Modul;Feldname;Feldtext;ID";
            this.benutzerfelderCollection.ObjectType = typeof(VeldaLin.Data.XPO.dboFieldDefinition);
            this.benutzerfelderCollection.Session = this.dataSession;
            // 
            // gridBenutzerfelder
            // 
            this.gridBenutzerfelder.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                                       this.colModul,
                                                                                 this.colFeldname,
                                                                                 this.colFeldtext,
                                                                                 this.colID6});
            this.gridBenutzerfelder.GridControl = this.gridControlBenutzerfelder;
            this.gridBenutzerfelder.Name = "gridBenutzerfelder";
            this.gridBenutzerfelder.OptionsBehavior.Editable = false;
            this.gridBenutzerfelder.OptionsLayout.StoreAppearance = true;
            this.gridBenutzerfelder.OptionsSelection.MultiSelect = true;
            this.gridBenutzerfelder.OptionsView.ShowIndicator = false;
            this.gridBenutzerfelder.ViewCaption = "Datenbankübersicht - Benutzerfelder";
            this.gridBenutzerfelder.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView_PopupMenuShowing);
            this.gridBenutzerfelder.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridBereiche_SelectionChanged);
            this.gridBenutzerfelder.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_FocusedRowChanged);
            this.gridBenutzerfelder.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView_CustomUnboundColumnData);
            this.gridBenutzerfelder.DoubleClick += new System.EventHandler(this.gridView_DoubleClick);
            this.gridBenutzerfelder.RowCountChanged += new System.EventHandler(this.gridView_RowCountChanged);            // 
            // colModul
            // 
            this.colModul.FieldName = "Modul";
            this.colModul.Name = "colModul";
            this.colModul.Visible = true;
            this.colModul.VisibleIndex = 0;            // 
            // colFeldname
            // 
            this.colFeldname.FieldName = "Feldname";
            this.colFeldname.Name = "colFeldname";
            this.colFeldname.Visible = true;
            this.colFeldname.VisibleIndex = 1;            // 
            // colFeldtext
            // 
            this.colFeldtext.FieldName = "Feldtext";
            this.colFeldtext.Name = "colFeldtext";
            this.colFeldtext.Visible = true;
            this.colFeldtext.VisibleIndex = 2;            // 
            // colID6
            // 
            this.colID6.FieldName = "ID";
            this.colID6.MaxWidth = 30;
            this.colID6.MinWidth = 30;
            this.colID6.Name = "colID6";
            this.colID6.OptionsColumn.ShowInCustomizationForm = false;
            this.colID6.Width = 30;            // 
            // tabAltersstufen
            // 
            this.tabAltersstufen.Controls.Add(this.gridControlAltersstufen);
            this.tabAltersstufen.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabAltersstufen.ImageOptions.Image")));
            this.tabAltersstufen.Name = "tabAltersstufen";
            this.realPosition1.SetRestoreLocation(this.tabAltersstufen, false);
            this.tabAltersstufen.Size = new System.Drawing.Size(734, 502);
            this.tabAltersstufen.Tag = "Altersstufen";
            this.tabAltersstufen.Click += new System.EventHandler(this.tabAltersstufen_Click);            // 
            // gridControlAltersstufen
            // 
            this.gridControlAltersstufen.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlAltersstufen.DataSource = this.altersstufenCollection;
            this.gridControlAltersstufen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlAltersstufen.Location = new System.Drawing.Point(0, 0);
            this.gridControlAltersstufen.MainView = this.gridAltersstufen;
            this.gridControlAltersstufen.MenuManager = this.barManager1;
            this.gridControlAltersstufen.Name = "gridControlAltersstufen";
            this.realPosition1.SetRestoreLocation(this.gridControlAltersstufen, false);
            this.gridControlAltersstufen.Size = new System.Drawing.Size(734, 502);
            this.gridControlAltersstufen.TabIndex = 3;
            this.gridControlAltersstufen.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                                        this.gridAltersstufen});
            // 
            // altersstufenCollection
            // 
            this.altersstufenCollection.AllowEdit = true;
            this.altersstufenCollection.AllowNew = true;
            this.altersstufenCollection.AllowRemove = true;
            this.altersstufenCollection.DefaultSorting = "Name";
            this.altersstufenCollection.DeleteObjectOnRemove = true;
            this.altersstufenCollection.DisplayableProperties = "Name;AlterVon;AlterBis;Warnhinweis;ID";
            this.altersstufenCollection.ObjectType = typeof(VeldaLin.Data.XPO.dboAltersstufe);
            this.altersstufenCollection.Session = this.dataSession;
            // 
            // gridAltersstufen
            // 
            this.gridAltersstufen.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                                       this.colName1,
                                                                                 this.colAlterVon,
                                                                                 this.colAlterBis,
                                                                                 this.colWarnhinweis,
                                                                                 this.colID1});
            this.gridAltersstufen.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridAltersstufen.GridControl = this.gridControlAltersstufen;
            this.gridAltersstufen.Name = "gridAltersstufen";
            this.gridAltersstufen.OptionsBehavior.Editable = false;
            this.gridAltersstufen.OptionsLayout.StoreAppearance = true;
            this.gridAltersstufen.OptionsSelection.MultiSelect = true;
            this.gridAltersstufen.OptionsView.ShowIndicator = false;
            this.gridAltersstufen.ViewCaption = "Datenbankübersicht - Altersstufen";
            this.gridAltersstufen.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView_PopupMenuShowing);
            this.gridAltersstufen.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridBereiche_SelectionChanged);
            this.gridAltersstufen.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_FocusedRowChanged);
            this.gridAltersstufen.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView_CustomUnboundColumnData);
            this.gridAltersstufen.DoubleClick += new System.EventHandler(this.gridView_DoubleClick);
            this.gridAltersstufen.RowCountChanged += new System.EventHandler(this.gridView_RowCountChanged);            // 
            // colName1
            // 
            this.colName1.FieldName = "Name";
            this.colName1.Name = "colName1";
            this.colName1.Visible = true;
            this.colName1.VisibleIndex = 0;
            this.colName1.Width = 148;            // 
            // colAlterVon
            // 
            this.colAlterVon.FieldName = "AlterVon";
            this.colAlterVon.Name = "colAlterVon";
            this.colAlterVon.Visible = true;
            this.colAlterVon.VisibleIndex = 1;
            this.colAlterVon.Width = 148;            // 
            // colAlterBis
            // 
            this.colAlterBis.FieldName = "AlterBis";
            this.colAlterBis.Name = "colAlterBis";
            this.colAlterBis.Visible = true;
            this.colAlterBis.VisibleIndex = 2;
            this.colAlterBis.Width = 148;            // 
            // colWarnhinweis
            // 
            this.colWarnhinweis.FieldName = "Warnhinweis";
            this.colWarnhinweis.MaxWidth = 80;
            this.colWarnhinweis.MinWidth = 80;
            this.colWarnhinweis.Name = "colWarnhinweis";
            this.colWarnhinweis.Visible = true;
            this.colWarnhinweis.VisibleIndex = 3;
            this.colWarnhinweis.Width = 80;            // 
            // colID1
            // 
            this.colID1.FieldName = "ID";
            this.colID1.MaxWidth = 30;
            this.colID1.MinWidth = 30;
            this.colID1.Name = "colID1";
            this.colID1.OptionsColumn.ShowInCustomizationForm = false;
            this.colID1.Width = 30;            // 
            // tabBuchbaende
            // 
            this.tabBuchbaende.Controls.Add(this.gridControlBuchband);
            this.tabBuchbaende.ImageOptions.Image = global::VeldaLin.Properties.Symbole.BooksBrown;
            this.tabBuchbaende.Name = "tabBuchbaende";
            this.realPosition1.SetRestoreLocation(this.tabBuchbaende, false);
            this.tabBuchbaende.Size = new System.Drawing.Size(734, 502);
            this.tabBuchbaende.Tag = "Buchbände";
            this.tabBuchbaende.Click += new System.EventHandler(this.tabBuchbaende_Click);            // 
            // gridControlBuchband
            // 
            this.gridControlBuchband.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlBuchband.DataSource = this.buchbandCollection;
            this.gridControlBuchband.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlBuchband.Location = new System.Drawing.Point(0, 0);
            this.gridControlBuchband.MainView = this.gridBuchband;
            this.gridControlBuchband.MenuManager = this.barManager1;
            this.gridControlBuchband.Name = "gridControlBuchband";
            this.realPosition1.SetRestoreLocation(this.gridControlBuchband, false);
            this.gridControlBuchband.Size = new System.Drawing.Size(734, 502);
            this.gridControlBuchband.TabIndex = 1;
            this.gridControlBuchband.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                                        this.gridBuchband});
            // 
            // buchbandCollection
            // 
            this.buchbandCollection.AllowEdit = true;
            this.buchbandCollection.AllowNew = true;
            this.buchbandCollection.AllowRemove = true;
            this.buchbandCollection.DefaultSorting = "Name";
            this.buchbandCollection.DeleteObjectOnRemove = true;
            this.buchbandCollection.DisplayableProperties = "Name;ID";
            this.buchbandCollection.ObjectType = typeof(VeldaLin.Data.XPO.dboBuchband);
            this.buchbandCollection.Session = this.dataSession;
            // 
            // gridBuchband
            // 
            this.gridBuchband.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                                       this.colName2,
                                                                                 this.colID2});
            this.gridBuchband.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridBuchband.GridControl = this.gridControlBuchband;
            this.gridBuchband.Name = "gridBuchband";
            this.gridBuchband.OptionsBehavior.Editable = false;
            this.gridBuchband.OptionsLayout.StoreAppearance = true;
            this.gridBuchband.OptionsSelection.MultiSelect = true;
            this.gridBuchband.OptionsView.ShowIndicator = false;
            this.gridBuchband.ViewCaption = "Datenbankübersicht - Buchbänder";
            this.gridBuchband.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView_PopupMenuShowing);
            this.gridBuchband.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridBereiche_SelectionChanged);
            this.gridBuchband.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_FocusedRowChanged);
            this.gridBuchband.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView_CustomUnboundColumnData);
            this.gridBuchband.DoubleClick += new System.EventHandler(this.gridView_DoubleClick);
            this.gridBuchband.RowCountChanged += new System.EventHandler(this.gridView_RowCountChanged);            // 
            // colName2
            // 
            this.colName2.FieldName = "Name";
            this.colName2.Name = "colName2";
            this.colName2.Visible = true;
            this.colName2.VisibleIndex = 0;            // 
            // colID2
            // 
            this.colID2.FieldName = "ID";
            this.colID2.MaxWidth = 30;
            this.colID2.MinWidth = 30;
            this.colID2.Name = "colID2";
            this.colID2.OptionsColumn.ShowInCustomizationForm = false;
            this.colID2.Width = 30;            // 
            // tabAusleihstapel
            // 
            this.tabAusleihstapel.Controls.Add(this.gridControlAusleihstapel);
            this.tabAusleihstapel.ImageOptions.Image = global::VeldaLin.Properties.Symbole.BoxLabel;
            this.tabAusleihstapel.Name = "tabAusleihstapel";
            this.realPosition1.SetRestoreLocation(this.tabAusleihstapel, false);
            this.tabAusleihstapel.Size = new System.Drawing.Size(734, 502);
            this.tabAusleihstapel.Tag = "Ausleihstapel";
            this.tabAusleihstapel.Click += new System.EventHandler(this.tabAusleihstapel_Click);            // 
            // gridControlAusleihstapel
            // 
            this.gridControlAusleihstapel.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlAusleihstapel.DataSource = this.ausleihstapelCollection;
            this.gridControlAusleihstapel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlAusleihstapel.Location = new System.Drawing.Point(0, 0);
            this.gridControlAusleihstapel.MainView = this.gridAusleihstapel;
            this.gridControlAusleihstapel.MenuManager = this.barManager1;
            this.gridControlAusleihstapel.Name = "gridControlAusleihstapel";
            this.realPosition1.SetRestoreLocation(this.gridControlAusleihstapel, false);
            this.gridControlAusleihstapel.Size = new System.Drawing.Size(734, 502);
            this.gridControlAusleihstapel.TabIndex = 2;
            this.gridControlAusleihstapel.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                                        this.gridAusleihstapel});
            // 
            // ausleihstapelCollection
            // 
            this.ausleihstapelCollection.AllowEdit = true;
            this.ausleihstapelCollection.AllowNew = true;
            this.ausleihstapelCollection.AllowRemove = true;
            this.ausleihstapelCollection.DefaultSorting = "Name";
            this.ausleihstapelCollection.DeleteObjectOnRemove = true;
            this.ausleihstapelCollection.DisplayableProperties = "Name;ID";
            this.ausleihstapelCollection.ObjectType = typeof(VeldaLin.Data.XPO.dboAusleihstapel);
            this.ausleihstapelCollection.Session = this.dataSession;
            // 
            // gridAusleihstapel
            // 
            this.gridAusleihstapel.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                                       this.colName3,
                                                                                 this.colID3});
            this.gridAusleihstapel.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridAusleihstapel.GridControl = this.gridControlAusleihstapel;
            this.gridAusleihstapel.Name = "gridAusleihstapel";
            this.gridAusleihstapel.OptionsBehavior.Editable = false;
            this.gridAusleihstapel.OptionsLayout.StoreAppearance = true;
            this.gridAusleihstapel.OptionsSelection.MultiSelect = true;
            this.gridAusleihstapel.OptionsView.ShowIndicator = false;
            this.gridAusleihstapel.ViewCaption = "Datenbankübersicht - Ausleihstapel";
            this.gridAusleihstapel.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView_PopupMenuShowing);
            this.gridAusleihstapel.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridBereiche_SelectionChanged);
            this.gridAusleihstapel.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_FocusedRowChanged);
            this.gridAusleihstapel.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView_CustomUnboundColumnData);
            this.gridAusleihstapel.DoubleClick += new System.EventHandler(this.gridView_DoubleClick);
            this.gridAusleihstapel.RowCountChanged += new System.EventHandler(this.gridView_RowCountChanged);            // 
            // colName3
            // 
            this.colName3.FieldName = "Name";
            this.colName3.Name = "colName3";
            this.colName3.Visible = true;
            this.colName3.VisibleIndex = 0;
            this.colName3.Width = 326;            // 
            // colID3
            // 
            this.colID3.FieldName = "ID";
            this.colID3.MaxWidth = 30;
            this.colID3.MinWidth = 30;
            this.colID3.Name = "colID3";
            this.colID3.OptionsColumn.ShowInCustomizationForm = false;
            this.colID3.Width = 30;            // 
            // tabLeihergruppen
            // 
            this.tabLeihergruppen.Controls.Add(this.gridControlLeihergruppen);
            this.tabLeihergruppen.ImageOptions.Image = global::VeldaLin.Properties.Symbole.Leiher;
            this.tabLeihergruppen.Name = "tabLeihergruppen";
            this.realPosition1.SetRestoreLocation(this.tabLeihergruppen, false);
            this.tabLeihergruppen.Size = new System.Drawing.Size(734, 502);
            this.tabLeihergruppen.Tag = "Leihergruppen";
            this.tabLeihergruppen.Click += new System.EventHandler(this.tabLeihergruppen_Click);            // 
            // gridControlLeihergruppen
            // 
            this.gridControlLeihergruppen.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlLeihergruppen.DataSource = this.leihergruppenCollection;
            this.gridControlLeihergruppen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlLeihergruppen.Location = new System.Drawing.Point(0, 0);
            this.gridControlLeihergruppen.MainView = this.gridLeihergruppen;
            this.gridControlLeihergruppen.MenuManager = this.barManager1;
            this.gridControlLeihergruppen.Name = "gridControlLeihergruppen";
            this.realPosition1.SetRestoreLocation(this.gridControlLeihergruppen, false);
            this.gridControlLeihergruppen.Size = new System.Drawing.Size(734, 502);
            this.gridControlLeihergruppen.TabIndex = 3;
            this.gridControlLeihergruppen.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                                        this.gridLeihergruppen});
            // 
            // leihergruppenCollection
            // 
            this.leihergruppenCollection.AllowEdit = true;
            this.leihergruppenCollection.AllowNew = true;
            this.leihergruppenCollection.AllowRemove = true;
            this.leihergruppenCollection.DefaultSorting = "Name";
            this.leihergruppenCollection.DeleteObjectOnRemove = true;
            this.leihergruppenCollection.DisplayableProperties = "Name;ID";
            this.leihergruppenCollection.ObjectType = typeof(VeldaLin.Data.XPO.dboLeihergruppen);
            this.leihergruppenCollection.Session = this.dataSession;
            // 
            // gridLeihergruppen
            // 
            this.gridLeihergruppen.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                                       this.colName4,
                                                                                 this.colID4});
            this.gridLeihergruppen.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridLeihergruppen.GridControl = this.gridControlLeihergruppen;
            this.gridLeihergruppen.Name = "gridLeihergruppen";
            this.gridLeihergruppen.OptionsBehavior.Editable = false;
            this.gridLeihergruppen.OptionsLayout.StoreAppearance = true;
            this.gridLeihergruppen.OptionsSelection.MultiSelect = true;
            this.gridLeihergruppen.OptionsView.ShowIndicator = false;
            this.gridLeihergruppen.ViewCaption = "Datenbankübersicht - Leihergruppen";
            this.gridLeihergruppen.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView_PopupMenuShowing);
            this.gridLeihergruppen.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridBereiche_SelectionChanged);
            this.gridLeihergruppen.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_FocusedRowChanged);
            this.gridLeihergruppen.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView_CustomUnboundColumnData);
            this.gridLeihergruppen.DoubleClick += new System.EventHandler(this.gridView_DoubleClick);
            this.gridLeihergruppen.RowCountChanged += new System.EventHandler(this.gridView_RowCountChanged);            // 
            // colName4
            // 
            this.colName4.FieldName = "Name";
            this.colName4.Name = "colName4";
            this.colName4.Visible = true;
            this.colName4.VisibleIndex = 0;
            this.colName4.Width = 326;            // 
            // colID4
            // 
            this.colID4.FieldName = "ID";
            this.colID4.MaxWidth = 30;
            this.colID4.MinWidth = 30;
            this.colID4.Name = "colID4";
            this.colID4.OptionsColumn.ShowInCustomizationForm = false;
            this.colID4.Width = 30;            // 
            // tabPageSprachen
            // 
            this.tabPageSprachen.Controls.Add(this.gridControlSprachen);
            this.tabPageSprachen.ImageOptions.Image = global::VeldaLin.Properties.Symbole.de;
            this.tabPageSprachen.Name = "tabPageSprachen";
            this.realPosition1.SetRestoreLocation(this.tabPageSprachen, false);
            this.tabPageSprachen.Size = new System.Drawing.Size(734, 502);
            this.tabPageSprachen.Tag = "Sprachen";
            this.tabPageSprachen.Click += new System.EventHandler(this.btnSprachen_Click);            // 
            // gridControlSprachen
            // 
            this.gridControlSprachen.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlSprachen.DataSource = this.sprachenCollection;
            this.gridControlSprachen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlSprachen.Location = new System.Drawing.Point(0, 0);
            this.gridControlSprachen.MainView = this.gridSprachen;
            this.gridControlSprachen.MenuManager = this.barManager1;
            this.gridControlSprachen.Name = "gridControlSprachen";
            this.realPosition1.SetRestoreLocation(this.gridControlSprachen, false);
            this.gridControlSprachen.Size = new System.Drawing.Size(734, 502);
            this.gridControlSprachen.TabIndex = 1;
            this.gridControlSprachen.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                                        this.gridSprachen});
            // 
            // sprachenCollection
            // 
            this.sprachenCollection.AllowEdit = true;
            this.sprachenCollection.AllowNew = true;
            this.sprachenCollection.AllowRemove = true;
            this.sprachenCollection.DefaultSorting = "Name";
            this.sprachenCollection.DeleteObjectOnRemove = true;
            this.sprachenCollection.DisplayableProperties = "Name;Kürzel;ID";
            this.sprachenCollection.ObjectType = typeof(VeldaLin.Data.XPO.dboSprache);
            this.sprachenCollection.Session = this.dataSession;
            // 
            // gridSprachen
            // 
            this.gridSprachen.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                                       this.colName5,
                                                                                 this.colKürzel1,
                                                                                 this.colID5});
            this.gridSprachen.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridSprachen.GridControl = this.gridControlSprachen;
            this.gridSprachen.Name = "gridSprachen";
            this.gridSprachen.OptionsBehavior.Editable = false;
            this.gridSprachen.OptionsDetail.EnableMasterViewMode = false;
            this.gridSprachen.OptionsLayout.StoreAppearance = true;
            this.gridSprachen.OptionsSelection.MultiSelect = true;
            this.gridSprachen.OptionsView.ShowIndicator = false;
            this.gridSprachen.ViewCaption = "Datenbankübersicht - Sprachen";
            this.gridSprachen.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView_PopupMenuShowing);
            this.gridSprachen.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridBereiche_SelectionChanged);
            this.gridSprachen.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_FocusedRowChanged);
            this.gridSprachen.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView_CustomUnboundColumnData);
            this.gridSprachen.DoubleClick += new System.EventHandler(this.gridView_DoubleClick);
            this.gridSprachen.RowCountChanged += new System.EventHandler(this.gridView_RowCountChanged);            // 
            // colName5
            // 
            this.colName5.FieldName = "Name";
            this.colName5.Name = "colName5";
            this.colName5.Visible = true;
            this.colName5.VisibleIndex = 0;            // 
            // colKürzel1
            // 
            this.colKürzel1.FieldName = "Kürzel";
            this.colKürzel1.Name = "colKürzel1";
            this.colKürzel1.Visible = true;
            this.colKürzel1.VisibleIndex = 1;            // 
            // colID5
            // 
            this.colID5.FieldName = "ID";
            this.colID5.MaxWidth = 30;
            this.colID5.MinWidth = 30;
            this.colID5.Name = "colID5";
            this.colID5.OptionsColumn.ShowInCustomizationForm = false;
            this.colID5.Width = 30;            // 
            // tabPageAusleihrechte
            // 
            this.tabPageAusleihrechte.Controls.Add(this.gridControlAusleihrechte);
            this.tabPageAusleihrechte.ImageOptions.Image = global::VeldaLin.Properties.Symbole.Ausleihrechte;
            this.tabPageAusleihrechte.Name = "tabPageAusleihrechte";
            this.realPosition1.SetRestoreLocation(this.tabPageAusleihrechte, false);
            this.tabPageAusleihrechte.Size = new System.Drawing.Size(734, 502);
            this.tabPageAusleihrechte.Tag = "&Ausleihrechte";            // 
            // gridControlAusleihrechte
            // 
            this.gridControlAusleihrechte.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlAusleihrechte.DataSource = this.ausleihrechteCollection;
            this.gridControlAusleihrechte.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlAusleihrechte.Location = new System.Drawing.Point(0, 0);
            this.gridControlAusleihrechte.MainView = this.gridAusleihrechte;
            this.gridControlAusleihrechte.MenuManager = this.barManager1;
            this.gridControlAusleihrechte.Name = "gridControlAusleihrechte";
            this.realPosition1.SetRestoreLocation(this.gridControlAusleihrechte, false);
            this.gridControlAusleihrechte.Size = new System.Drawing.Size(734, 502);
            this.gridControlAusleihrechte.TabIndex = 1;
            this.gridControlAusleihrechte.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                                        this.gridAusleihrechte});
            // 
            // ausleihrechteCollection
            // 
            this.ausleihrechteCollection.AllowEdit = true;
            this.ausleihrechteCollection.AllowNew = true;
            this.ausleihrechteCollection.AllowRemove = true;
            this.ausleihrechteCollection.DefaultSorting = "Name";
            this.ausleihrechteCollection.DeleteObjectOnRemove = true;
            this.ausleihrechteCollection.DisplayableProperties = "Name;Rechtestufe;Warnhinweis";
            this.ausleihrechteCollection.ObjectType = typeof(VeldaLin.Data.XPO.dboAusleihrechteStufe);
            this.ausleihrechteCollection.Session = this.dataSession;
            // 
            // gridAusleihrechte
            // 
            this.gridAusleihrechte.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                                       this.colName6,
                                                                                 this.colRechtestufe,
                                                                                 this.colWarnhinweis1});
            this.gridAusleihrechte.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridAusleihrechte.GridControl = this.gridControlAusleihrechte;
            this.gridAusleihrechte.Name = "gridAusleihrechte";
            this.gridAusleihrechte.OptionsBehavior.Editable = false;
            this.gridAusleihrechte.OptionsDetail.EnableMasterViewMode = false;
            this.gridAusleihrechte.OptionsLayout.StoreAppearance = true;
            this.gridAusleihrechte.OptionsSelection.MultiSelect = true;
            this.gridAusleihrechte.OptionsView.ShowIndicator = false;
            this.gridAusleihrechte.ViewCaption = "Datenbankübersicht - Ausleihrechte";
            this.gridAusleihrechte.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridBereiche_SelectionChanged);
            this.gridAusleihrechte.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_FocusedRowChanged);
            this.gridAusleihrechte.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView_CustomUnboundColumnData);
            this.gridAusleihrechte.DoubleClick += new System.EventHandler(this.gridView_DoubleClick);
            this.gridAusleihrechte.RowCountChanged += new System.EventHandler(this.gridView_RowCountChanged);            // 
            // colName6
            // 
            this.colName6.FieldName = "Name";
            this.colName6.Name = "colName6";
            this.colName6.Visible = true;
            this.colName6.VisibleIndex = 0;            // 
            // colRechtestufe
            // 
            this.colRechtestufe.FieldName = "Rechtestufe";
            this.colRechtestufe.Name = "colRechtestufe";
            this.colRechtestufe.Visible = true;
            this.colRechtestufe.VisibleIndex = 1;            // 
            // colWarnhinweis1
            // 
            this.colWarnhinweis1.FieldName = "Warnhinweis";
            this.colWarnhinweis1.Name = "colWarnhinweis1";
            this.colWarnhinweis1.Visible = true;
            this.colWarnhinweis1.VisibleIndex = 2;            // 
            // tabPageAnreden
            // 
            this.tabPageAnreden.Controls.Add(this.gridAnreden);
            this.tabPageAnreden.Name = "tabPageAnreden";
            this.realPosition1.SetRestoreLocation(this.tabPageAnreden, false);
            this.tabPageAnreden.Size = new System.Drawing.Size(734, 502);
            this.tabPageAnreden.Tag = "&Anreden";
            this.tabPageAnreden.Text = "xtraTabPage1";            // 
            // gridAnreden
            // 
            this.gridAnreden.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridAnreden.DataSource = this.anredenCollection;
            this.gridAnreden.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAnreden.Location = new System.Drawing.Point(0, 0);
            this.gridAnreden.MainView = this.gridViewAnreden;
            this.gridAnreden.MenuManager = this.barManager1;
            this.gridAnreden.Name = "gridAnreden";
            this.realPosition1.SetRestoreLocation(this.gridAnreden, false);
            this.gridAnreden.Size = new System.Drawing.Size(734, 502);
            this.gridAnreden.TabIndex = 1;
            this.gridAnreden.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                                        this.gridViewAnreden});
            // 
            // anredenCollection
            // 
            this.anredenCollection.AllowEdit = true;
            this.anredenCollection.AllowNew = true;
            this.anredenCollection.AllowRemove = true;
            this.anredenCollection.DefaultSorting = "Anrede";
            this.anredenCollection.DeleteObjectOnRemove = true;
            this.anredenCollection.ObjectType = typeof(VeldaLin.Data.XPO.dboAnrede);
            this.anredenCollection.Session = this.dataSession;
            // 
            // gridViewAnreden
            // 
            this.gridViewAnreden.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                                       this.colAnrede,
                                                                                 this.colAnredeWeiblich,
                                                                                 this.colAnredeMännlich,
                                                                                 this.colAnredeFormal});
            this.gridViewAnreden.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewAnreden.GridControl = this.gridAnreden;
            this.gridViewAnreden.Name = "gridViewAnreden";
            this.gridViewAnreden.OptionsBehavior.Editable = false;
            this.gridViewAnreden.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewAnreden.OptionsLayout.StoreAppearance = true;
            this.gridViewAnreden.OptionsSelection.MultiSelect = true;
            this.gridViewAnreden.OptionsView.ShowIndicator = false;
            this.gridViewAnreden.ViewCaption = "Datenbankübersicht - Anreden";
            this.gridViewAnreden.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView_PopupMenuShowing);
            this.gridViewAnreden.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_FocusedRowChanged);
            this.gridViewAnreden.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView_CustomUnboundColumnData);
            this.gridViewAnreden.DoubleClick += new System.EventHandler(this.gridView_DoubleClick);
            this.gridViewAnreden.RowCountChanged += new System.EventHandler(this.gridView_RowCountChanged);            // 
            // colAnrede
            // 
            this.colAnrede.FieldName = "Anrede";
            this.colAnrede.Name = "colAnrede";
            this.colAnrede.Visible = true;
            this.colAnrede.VisibleIndex = 0;
            this.colAnrede.Width = 167;            // 
            // colAnredeWeiblich
            // 
            this.colAnredeWeiblich.AppearanceHeader.Options.UseTextOptions = true;
            this.colAnredeWeiblich.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAnredeWeiblich.FieldName = "Weiblich";
            this.colAnredeWeiblich.MaxWidth = 50;
            this.colAnredeWeiblich.MinWidth = 50;
            this.colAnredeWeiblich.Name = "colAnredeWeiblich";
            this.colAnredeWeiblich.Visible = true;
            this.colAnredeWeiblich.VisibleIndex = 1;
            this.colAnredeWeiblich.Width = 50;            // 
            // colAnredeMännlich
            // 
            this.colAnredeMännlich.AppearanceHeader.Options.UseTextOptions = true;
            this.colAnredeMännlich.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAnredeMännlich.FieldName = "Männlich";
            this.colAnredeMännlich.MaxWidth = 50;
            this.colAnredeMännlich.MinWidth = 50;
            this.colAnredeMännlich.Name = "colAnredeMännlich";
            this.colAnredeMännlich.Visible = true;
            this.colAnredeMännlich.VisibleIndex = 2;
            this.colAnredeMännlich.Width = 50;            // 
            // colAnredeFormal
            // 
            this.colAnredeFormal.AppearanceHeader.Options.UseTextOptions = true;
            this.colAnredeFormal.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAnredeFormal.FieldName = "Formal";
            this.colAnredeFormal.MaxWidth = 50;
            this.colAnredeFormal.MinWidth = 50;
            this.colAnredeFormal.Name = "colAnredeFormal";
            this.colAnredeFormal.Visible = true;
            this.colAnredeFormal.VisibleIndex = 3;
            this.colAnredeFormal.Width = 50;            // 
            // tabSchlagwortTypen
            // 
            this.tabSchlagwortTypen.Controls.Add(this.gridControlSchlagwortTypen);
            this.tabSchlagwortTypen.Name = "tabSchlagwortTypen";
            this.realPosition1.SetRestoreLocation(this.tabSchlagwortTypen, false);
            this.tabSchlagwortTypen.Size = new System.Drawing.Size(734, 502);
            this.tabSchlagwortTypen.Tag = "Schlagwort-Typen";
            this.tabSchlagwortTypen.Text = "xtraTabPage1";            // 
            // gridControlSchlagwortTypen
            // 
            this.gridControlSchlagwortTypen.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlSchlagwortTypen.DataSource = this.schlagwortTypCollection;
            this.gridControlSchlagwortTypen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlSchlagwortTypen.Location = new System.Drawing.Point(0, 0);
            this.gridControlSchlagwortTypen.MainView = this.gridViewSchlagwortTypen;
            this.gridControlSchlagwortTypen.MenuManager = this.barManager1;
            this.gridControlSchlagwortTypen.Name = "gridControlSchlagwortTypen";
            this.realPosition1.SetRestoreLocation(this.gridControlSchlagwortTypen, false);
            this.gridControlSchlagwortTypen.Size = new System.Drawing.Size(734, 502);
            this.gridControlSchlagwortTypen.TabIndex = 2;
            this.gridControlSchlagwortTypen.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                                        this.gridViewSchlagwortTypen});
            // 
            // schlagwortTypCollection
            // 
            this.schlagwortTypCollection.AllowEdit = true;
            this.schlagwortTypCollection.AllowNew = true;
            this.schlagwortTypCollection.AllowRemove = true;
            this.schlagwortTypCollection.DefaultSorting = "Name";
            this.schlagwortTypCollection.ObjectType = typeof(VeldaLin.Data.XPO.dboStichwortTyp);
            // 
            // gridViewSchlagwortTypen
            // 
            this.gridViewSchlagwortTypen.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                                       this.colSchlagwortTypName});
            this.gridViewSchlagwortTypen.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewSchlagwortTypen.GridControl = this.gridControlSchlagwortTypen;
            this.gridViewSchlagwortTypen.Name = "gridViewSchlagwortTypen";
            this.gridViewSchlagwortTypen.OptionsBehavior.Editable = false;
            this.gridViewSchlagwortTypen.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewSchlagwortTypen.OptionsLayout.StoreAppearance = true;
            this.gridViewSchlagwortTypen.OptionsSelection.MultiSelect = true;
            this.gridViewSchlagwortTypen.OptionsView.ShowIndicator = false;
            this.gridViewSchlagwortTypen.ViewCaption = "Datenbankübersicht - Standorte";
            this.gridViewSchlagwortTypen.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView_CustomUnboundColumnData);
            this.gridViewSchlagwortTypen.DoubleClick += new System.EventHandler(this.gridView_DoubleClick);
            this.gridViewSchlagwortTypen.RowCountChanged += new System.EventHandler(this.gridView_RowCountChanged);            // 
            // colSchlagwortTypName
            // 
            this.colSchlagwortTypName.Caption = "Schlagwort-Typ";
            this.colSchlagwortTypName.FieldName = "Name";
            this.colSchlagwortTypName.Name = "colSchlagwortTypName";
            this.colSchlagwortTypName.Visible = true;
            this.colSchlagwortTypName.VisibleIndex = 0;            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ctxButtonItemHinzufügen),
            new DevExpress.XtraBars.LinkPersistInfo(this.ctxButtonItemBearbeiten),
            new DevExpress.XtraBars.LinkPersistInfo(this.ctxButtonItemEntfernen),
            new DevExpress.XtraBars.LinkPersistInfo(this.ctxPrintExport, true)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            this.popupMenu1.BeforePopup += new System.ComponentModel.CancelEventHandler(this.popupMenu1_BeforePopup);            // 
            // realPosition1
            // 
            this.realPosition1.DoNotLoadLayout = false;
            this.realPosition1.DoNotSaveLayout = false;
            this.realPosition1.Parent = this;            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.panelControl1.Controls.Add(this.mainTab);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(162, 53);
            this.panelControl1.Name = "panelControl1";
            this.realPosition1.SetRestoreLocation(this.panelControl1, false);
            this.panelControl1.Size = new System.Drawing.Size(744, 512);
            this.panelControl1.TabIndex = 9;            // 
            // frmManagement
            // 
            this.AllowCancellation = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(906, 592);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.dockPanel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = global::VeldaLin.Properties.Symbole.VeldaLin;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmManagement";
            this.PreventClosingIfBusy = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Datenverwaltung";
            this.BeforeFormClosing += new VeldaLin.BaseLib.Controls.Forms.VeldaLinBaseForm.onBeforeFormClosing(this.frmManagement_BeforeFormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.mainTab)).EndInit();
            this.mainTab.ResumeLayout(false);
            this.tabBereinigung.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBereinigen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBereinigen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditBereinigungVor.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditBereinigungVor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEdit1.Properties)).EndInit();
            this.tabPageBereiche.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBereiche)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bereicheCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSession)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBereiche)).EndInit();
            this.tabPageStandorte.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlStandorte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.standorteCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridStandorte)).EndInit();
            this.tabPageStichworte.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeStichworte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stichworteCollection)).EndInit();
            this.tabPageMedientypen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMedientypen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.medientypenCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMedientypen)).EndInit();
            this.tabUserFields.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBenutzerfelder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.benutzerfelderCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBenutzerfelder)).EndInit();
            this.tabAltersstufen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAltersstufen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.altersstufenCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAltersstufen)).EndInit();
            this.tabBuchbaende.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBuchband)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buchbandCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBuchband)).EndInit();
            this.tabAusleihstapel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAusleihstapel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ausleihstapelCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAusleihstapel)).EndInit();
            this.tabLeihergruppen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLeihergruppen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leihergruppenCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLeihergruppen)).EndInit();
            this.tabPageSprachen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSprachen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sprachenCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSprachen)).EndInit();
            this.tabPageAusleihrechte.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAusleihrechte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ausleihrechteCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAusleihrechte)).EndInit();
            this.tabPageAnreden.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridAnreden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.anredenCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAnreden)).EndInit();
            this.tabSchlagwortTypen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSchlagwortTypen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.schlagwortTypCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSchlagwortTypen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
