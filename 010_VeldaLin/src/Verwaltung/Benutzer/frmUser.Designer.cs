using System;

namespace VeldaLin.Verwaltung.Benutzer
{
    internal class frmUser : VeldaLin.BaseLib.Controls.Forms.VeldaLinBaseForm
    {
        private readonly System.Drawing.Image Mitarbeiter = Symbole.Mitarbeiter;

        private VeldaLin.BaseLib.Layout.Forms.LayoutCache realPosition1;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarManager mainBars;
        private DevExpress.XtraBars.Bar toolBar;
        private DevExpress.XtraBars.BarButtonItem tlbrUserNew;
        private DevExpress.XtraBars.BarButtonItem tlbrEditUser;
        private DevExpress.XtraBars.BarButtonItem tlbrDeleteUser;
        private DevExpress.XtraBars.BarStaticItem lblUserCount;
        private DevExpress.XtraBars.BarButtonItem ctxNewUser;
        private DevExpress.XtraBars.PopupMenu contextMenu;
        private DevExpress.XtraBars.BarButtonItem ctxEditUser;
        private DevExpress.XtraBars.BarButtonItem ctxDeleteUser;
        private DevExpress.XtraBars.BarButtonItem ctxPrintExport;
        private DevExpress.XtraBars.BarButtonItem barButtonDrucken;
        private DevExpress.XtraGrid.GridControl mainGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridUsers;
        private DevExpress.Xpo.Session DataSession;
        private DevExpress.Xpo.XPServerCollectionSource usersCollection;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colVorname;
        private DevExpress.XtraGrid.Columns.GridColumn colNachname;
        private DevExpress.XtraGrid.Columns.GridColumn colFunktion;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.Columns.GridColumn colEMailAdresse;
        private DevExpress.XtraGrid.Columns.GridColumn colAdDomain;
        private DevExpress.XtraGrid.Columns.GridColumn colrechteMedien;
        private DevExpress.XtraGrid.Columns.GridColumn colrechteLeiher;
        private DevExpress.XtraGrid.Columns.GridColumn colrechteBenutzer;
        private DevExpress.XtraGrid.Columns.GridColumn colrechteVorgaenge;
        private DevExpress.XtraGrid.Columns.GridColumn colrechteDatenbanken;
        private DevExpress.XtraGrid.Columns.GridColumn colrechteAusleihe;
        private DevExpress.XtraGrid.Columns.GridColumn colrechteKonfiguration;
        private DevExpress.XtraGrid.Columns.GridColumn colrechteGebuehren;
        private DevExpress.XtraGrid.Columns.GridColumn colrechteBerichte;
        private DevExpress.XtraGrid.Columns.GridColumn colStrasse;
        private DevExpress.XtraGrid.Columns.GridColumn colPLZ;
        private DevExpress.XtraGrid.Columns.GridColumn colOrt;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefon;
        private DevExpress.XtraGrid.Columns.GridColumn colFirma;
        private DevExpress.XtraGrid.Columns.GridColumn colKontoTyp;
        private VeldaLin.BaseLib.Controls.SecurityRights.SecurityRightExtender securityMenuExtender1;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraBars.Bar statusBar;

        public frmUser()
        {
            InitializeComponent();

            VeldaLin.BaseLib.Layout.GridHelper.GridHelper.AddImageColumn(gridUsers, mainGrid, "", "Symbol", 0, 25, " ");
            ObjectsToDispose.Add(Mitarbeiter);
            BaseLib.Layout.Docking.DockLayoutHelper.RestoreGridLayout(VeldaLin.BaseLib.Singleton.Manager.UserId, Name, gridUsers, "");
        }

        /// <summary>
        /// Lädt die Benutzerliste neu
        /// </summary>
        public void LoadUsers()
        {
            SafeInvokeContext.ExecuteThreadSafe(new System.Windows.Forms.MethodInvoker(delegate
            {
                BaseLib.Layout.GridHelper.GridHelper.RefreshServerSideGrid(gridUsers, usersCollection);
            }));
        }

        private void NeuerBenutzer(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmEditSysUser User = new frmEditSysUser(null);
            RegisterRecordEditDialog(User);
            User.MdiParent = MdiParent;
            User.Show();
        }
        private void BenutzerBearbeiten(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (BaseLib.Layout.GridHelper.GridHelper.HasRowSelected(gridUsers))
            {
                foreach (Data.XPO.dboUser Liefer in BaseLib.Layout.GridHelper.GridHelper.GetSelectedItems<Data.XPO.dboUser>(gridUsers))
                {
                    if (Liefer != null)
                    {
                        frmEditSysUser User = new frmEditSysUser(Liefer);
                        RegisterRecordEditDialog(User);
                        User.MdiParent = MdiParent;
                        User.Show();
                    }
                }
            }
        }

        private void BenutzerLöschen(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            System.Threading.Thread t = new System.Threading.Thread(() =>
            {
                try
                {
                    BaseLib.Controls.gridViewDeletionHelper gv = new BaseLib.Controls.gridViewDeletionHelper(gridUsers, this, false);
                    BaseLib.Controls.GridViewDeletionHelperResult result = gv.DeleteSelectedGridItemsFromDatabase<Data.XPO.dboUser>(false);
                    if (result.ReloadNeeded)
                        LoadUsers();
                }
                catch (Exception ex)
                {
                    BaseLib.ErrorHandling.ErrorHandler.HandleCatchedException(ex);
                    LoadUsers();
                }
            });
            t.Start();
        }

        private void listeDrucken(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BaseLib.Helpers.PrintHelper.GridPrintExtension.PrintGrid(gridUsers, Name, this);
        }

        #region Gestion des actions des menus

        private void gridUsers_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            bool state = BaseLib.Layout.GridHelper.GridHelper.HasRowSelected(gridUsers);
            ctxEditUser.Enabled = tlbrEditUser.Enabled = state; ;
            ctxDeleteUser.Enabled = tlbrDeleteUser.Enabled = state;
        }

        private void gridUsers_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if(e.KeyCode == System.Windows.Forms.Keys.F5)
                LoadUsers();
        }

        private void gridUsers_DoubleClick(object sender, EventArgs e)
        {
            if ((e as DevExpress.Utils.DXMouseEventArgs).Button == System.Windows.Forms.MouseButtons.Left)
            {
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info;
                System.Drawing.Point pt = mainGrid.PointToClient(System.Windows.Forms.Control.MousePosition);
                info = gridUsers.CalcHitInfo(pt);

                if (info.InRow)
                {
                    BenutzerBearbeiten(sender, new DevExpress.XtraBars.ItemClickEventArgs(tlbrEditUser,null));
                }    
            }
        }

        #endregion

        #region Status bar
        private void gridUsers_ColumnFilterChanged(object sender, EventArgs e)
        {
            BaseLib.Layout.GridHelper.GridHelper.UpdateStatusBar(gridUsers, lblUserCount);
        }

        private void gridUsers_RowCountChanged(object sender, EventArgs e)
        {
            BaseLib.Layout.GridHelper.GridHelper.UpdateStatusBar(gridUsers, lblUserCount);
        }
        #endregion

        #region Bild in den Zeilen

        private void gridUsers_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName.Equals("StatusImage", StringComparison.InvariantCultureIgnoreCase))
                e.Value = Mitarbeiter;
        }
        #endregion // Bild in den Zeilen

        private static string GetStringRepForUserRights(object rights)
        {
            if (rights != null)
            {
                switch ((int)rights)
                {
                    case 0:
                        return "Keine";
                    case 1:
                        return "Betrachten";
                    default:
                        return "Vollzugriff";
                }
            }
            return "Keine";
        }

        private void gridUsers_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName.Equals("rechteMedien", StringComparison.InvariantCultureIgnoreCase)
                || e.Column.FieldName.Equals("rechteLeiher", StringComparison.InvariantCultureIgnoreCase)
                || e.Column.FieldName.Equals("rechteBenutzer", StringComparison.InvariantCultureIgnoreCase)
                || e.Column.FieldName.Equals("rechteVorgaenge", StringComparison.InvariantCultureIgnoreCase)
                || e.Column.FieldName.Equals("rechteDatenbanken", StringComparison.InvariantCultureIgnoreCase)
                || e.Column.FieldName.Equals("rechteAusleihe", StringComparison.InvariantCultureIgnoreCase)
                || e.Column.FieldName.Equals("rechteKonfiguration", StringComparison.InvariantCultureIgnoreCase)
                || e.Column.FieldName.Equals("rechteGebuehren", StringComparison.InvariantCultureIgnoreCase)
                || e.Column.FieldName.Equals("rechteBerichte", StringComparison.InvariantCultureIgnoreCase))
            {
                e.DisplayText = GetStringRepForUserRights(e.Value);
            }

            if (e.Column.FieldName.Equals("KontoTyp", StringComparison.InvariantCultureIgnoreCase))
            {
                if (e.Value !=null)
                {
                    Data.XPO.BenutzerKontoTyp Typ = (Data.XPO.BenutzerKontoTyp)e.Value;
                    e.DisplayText = Typ == VeldaLin.Data.XPO.BenutzerKontoTyp.Lokal ?  "Lokaler Benutzer" : "Netzwerkbenutzer";
                }
                else
                    e.DisplayText = "Lokaler Benutzer";
            }
        }

        private void frmUser_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            BaseLib.Layout.Docking.DockLayoutHelper.SaveGridLayout(VeldaLin.BaseLib.Singleton.Manager.UserId,
                Name, gridUsers, "");
        }

        private void gridUsers_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row || e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.User)
            {
                contextMenu.ShowPopup(mainGrid.PointToScreen(e.Point));
            }
        }

        private void mainGrid_ProcessGridKey(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F5)
            {
                LoadUsers();
                e.Handled = true;
            }
        }

        private void frmUser_RefreshData(object sender, EventArgs e)
        {
            LoadUsers();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUser));
            this.contextMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.ctxNewUser = new DevExpress.XtraBars.BarButtonItem();
            this.ctxEditUser = new DevExpress.XtraBars.BarButtonItem();
            this.ctxDeleteUser = new DevExpress.XtraBars.BarButtonItem();
            this.ctxPrintExport = new DevExpress.XtraBars.BarButtonItem();
            this.mainBars = new DevExpress.XtraBars.BarManager(this.components);
            this.toolBar = new DevExpress.XtraBars.Bar();
            this.tlbrUserNew = new DevExpress.XtraBars.BarButtonItem();
            this.tlbrEditUser = new DevExpress.XtraBars.BarButtonItem();
            this.tlbrDeleteUser = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonDrucken = new DevExpress.XtraBars.BarButtonItem();
            this.statusBar = new DevExpress.XtraBars.Bar();
            this.lblUserCount = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.realPosition1 = new VeldaLin.BaseLib.Layout.Forms.LayoutCache(this.components);
            this.mainGrid = new DevExpress.XtraGrid.GridControl();
            this.usersCollection = new DevExpress.Xpo.XPServerCollectionSource(this.components);
            this.DataSession = new DevExpress.Xpo.Session(this.components);
            this.gridUsers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVorname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNachname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFunktion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEMailAdresse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdDomain = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colrechteMedien = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colrechteLeiher = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colrechteBenutzer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colrechteVorgaenge = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colrechteDatenbanken = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colrechteAusleihe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colrechteKonfiguration = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colrechteGebuehren = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colrechteBerichte = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStrasse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPLZ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFirma = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKontoTyp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.securityMenuExtender1 = new VeldaLin.BaseLib.Controls.SecurityRights.SecurityRightExtender();
            ((System.ComponentModel.ISupportInitialize)(this.contextMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainBars)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usersCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataSession)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridUsers)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenu
            // 
            this.contextMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ctxNewUser),
            new DevExpress.XtraBars.LinkPersistInfo(this.ctxEditUser),
            new DevExpress.XtraBars.LinkPersistInfo(this.ctxDeleteUser, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.ctxPrintExport, true)});
            this.contextMenu.Manager = this.mainBars;
            this.contextMenu.Name = "contextMenu";
            // 
            // ctxNewUser
            // 
            this.ctxNewUser.Caption = "&Hinzufügen";
            this.ctxNewUser.Glyph = Symbole.LeiherHinzufuegen;
            this.ctxNewUser.Id = 4;
            this.ctxNewUser.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Control));
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.ctxNewUser, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.SingleUser);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.ctxNewUser, VeldaLin.Data.XPO.SecurityRightsCategory.SystemAdmin);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(this.ctxNewUser, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(this.ctxNewUser, VeldaLin.Data.XPO.SecurityUserRight.Updatable);
            this.ctxNewUser.Name = "ctxNewUser";
            this.ctxNewUser.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.NeuerBenutzer);
            // 
            // ctxEditUser
            // 
            this.ctxEditUser.Caption = "Bearbeiten";
            this.ctxEditUser.Enabled = false;
            this.ctxEditUser.Glyph = Symbole.LeiherBearbeiten;
            this.ctxEditUser.Id = 5;
            this.ctxEditUser.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.B | System.Windows.Forms.Keys.Control));
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.ctxEditUser, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.SingleUser);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.ctxEditUser, VeldaLin.Data.XPO.SecurityRightsCategory.SystemAdmin);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(this.ctxEditUser, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(this.ctxEditUser, VeldaLin.Data.XPO.SecurityUserRight.Updatable);
            this.ctxEditUser.Name = "ctxEditUser";
            this.ctxEditUser.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BenutzerBearbeiten);
            // 
            // ctxDeleteUser
            // 
            this.ctxDeleteUser.Caption = "Löschen";
            this.ctxDeleteUser.Enabled = false;
            this.ctxDeleteUser.Glyph = Symbole.LeiherLoeschen;
            this.ctxDeleteUser.Id = 6;
            this.ctxDeleteUser.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.D | System.Windows.Forms.Keys.Control));
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.ctxDeleteUser, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.SingleUser);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.ctxDeleteUser, VeldaLin.Data.XPO.SecurityRightsCategory.SystemAdmin);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(this.ctxDeleteUser, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(this.ctxDeleteUser, VeldaLin.Data.XPO.SecurityUserRight.Updatable);
            this.ctxDeleteUser.Name = "ctxDeleteUser";
            this.ctxDeleteUser.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BenutzerLöschen);
            // 
            // ctxPrintExport
            // 
            this.ctxPrintExport.Caption = "Drucken && Export";
            this.ctxPrintExport.Glyph = ((System.Drawing.Image)(resources.GetObject("ctxPrintExport.Glyph")));
            this.ctxPrintExport.Id = 7;
            this.ctxPrintExport.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control));
            this.ctxPrintExport.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("ctxPrintExport.LargeGlyph")));
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.ctxPrintExport, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.SingleUser);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.ctxPrintExport, VeldaLin.Data.XPO.SecurityRightsCategory.Misc);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(this.ctxPrintExport, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(this.ctxPrintExport, VeldaLin.Data.XPO.SecurityUserRight.Readable);
            this.ctxPrintExport.Name = "ctxPrintExport";
            this.ctxPrintExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.listeDrucken);
            // 
            // mainBars
            // 
            this.mainBars.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.toolBar,
            this.statusBar});
            this.mainBars.DockControls.Add(this.barDockControlTop);
            this.mainBars.DockControls.Add(this.barDockControlBottom);
            this.mainBars.DockControls.Add(this.barDockControlLeft);
            this.mainBars.DockControls.Add(this.barDockControlRight);
            this.mainBars.Form = this;
            this.mainBars.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.tlbrUserNew,
            this.tlbrEditUser,
            this.tlbrDeleteUser,
            this.lblUserCount,
            this.ctxNewUser,
            this.ctxEditUser,
            this.ctxDeleteUser,
            this.ctxPrintExport,
            this.barButtonDrucken});
            this.mainBars.MaxItemId = 9;
            this.mainBars.StatusBar = this.statusBar;
            // 
            // toolBar
            // 
            this.toolBar.BarName = "Symbolleiste";
            this.toolBar.DockCol = 0;
            this.toolBar.DockRow = 0;
            this.toolBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.toolBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.tlbrUserNew),
            new DevExpress.XtraBars.LinkPersistInfo(this.tlbrEditUser),
            new DevExpress.XtraBars.LinkPersistInfo(this.tlbrDeleteUser, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonDrucken, true)});
            this.toolBar.Text = "Befehle";
            // 
            // tlbrUserNew
            // 
            this.tlbrUserNew.Caption = "Benutzer hinzufügen";
            this.tlbrUserNew.Glyph = Symbole.LeiherHinzufuegen;
            this.tlbrUserNew.Id = 0;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.tlbrUserNew, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.SingleUser);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.tlbrUserNew, VeldaLin.Data.XPO.SecurityRightsCategory.SystemAdmin);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(this.tlbrUserNew, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(this.tlbrUserNew, VeldaLin.Data.XPO.SecurityUserRight.Updatable);
            this.tlbrUserNew.Name = "tlbrUserNew";
            this.tlbrUserNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.NeuerBenutzer);
            // 
            // tlbrEditUser
            // 
            this.tlbrEditUser.Caption = "Benutzer bearbeiten";
            this.tlbrEditUser.Enabled = false;
            this.tlbrEditUser.Glyph = Symbole.LeiherBearbeiten;
            this.tlbrEditUser.Id = 1;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.tlbrEditUser, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.SingleUser);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.tlbrEditUser, VeldaLin.Data.XPO.SecurityRightsCategory.SystemAdmin);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(this.tlbrEditUser, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(this.tlbrEditUser, VeldaLin.Data.XPO.SecurityUserRight.Updatable);
            this.tlbrEditUser.Name = "tlbrEditUser";
            this.tlbrEditUser.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BenutzerBearbeiten);
            // 
            // tlbrDeleteUser
            // 
            this.tlbrDeleteUser.Caption = "Benutzer löschen";
            this.tlbrDeleteUser.Enabled = false;
            this.tlbrDeleteUser.Glyph = Symbole.LeiherLoeschen;
            this.tlbrDeleteUser.Id = 2;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.tlbrDeleteUser, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.SingleUser);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.tlbrDeleteUser, VeldaLin.Data.XPO.SecurityRightsCategory.SystemAdmin);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(this.tlbrDeleteUser, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(this.tlbrDeleteUser, VeldaLin.Data.XPO.SecurityUserRight.Updatable);
            this.tlbrDeleteUser.Name = "tlbrDeleteUser";
            this.tlbrDeleteUser.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BenutzerLöschen);
            // 
            // barButtonDrucken
            // 
            this.barButtonDrucken.Caption = "Drucken && Export";
            this.barButtonDrucken.Glyph = Symbole.Drucken;
            this.barButtonDrucken.Id = 8;
            this.barButtonDrucken.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control));
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.barButtonDrucken, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.SingleUser);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.barButtonDrucken, VeldaLin.Data.XPO.SecurityRightsCategory.Misc);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(this.barButtonDrucken, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(this.barButtonDrucken, VeldaLin.Data.XPO.SecurityUserRight.Readable);
            this.barButtonDrucken.Name = "barButtonDrucken";
            this.barButtonDrucken.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.listeDrucken);
            // 
            // statusBar
            // 
            this.statusBar.BarName = "Statusleiste";
            this.statusBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.statusBar.DockCol = 0;
            this.statusBar.DockRow = 0;
            this.statusBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.statusBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.lblUserCount)});
            this.statusBar.OptionsBar.AllowQuickCustomization = false;
            this.statusBar.OptionsBar.DrawDragBorder = false;
            this.statusBar.OptionsBar.UseWholeRow = true;
            this.statusBar.Text = "Statusleiste";
            // 
            // lblUserCount
            // 
            this.lblUserCount.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
            this.lblUserCount.Caption = "Keine Systembenutzer geladen";
            this.lblUserCount.Glyph = Symbole.Mitarbeiter;
            this.lblUserCount.Id = 3;
            this.lblUserCount.Name = "lblUserCount";
            this.lblUserCount.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.lblUserCount.Size = new System.Drawing.Size(32, 0);
            this.lblUserCount.TextAlignment = System.Drawing.StringAlignment.Near;
            this.lblUserCount.Width = 32;
            // 
            // barDockControlTop
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.barDockControlTop, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.SingleUser);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.barDockControlTop, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.realPosition1.SetRestoreLocation(this.barDockControlTop, false);
            this.barDockControlTop.Size = new System.Drawing.Size(734, 31);
            // 
            // barDockControlBottom
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.barDockControlBottom, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.SingleUser);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.barDockControlBottom, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 489);
            this.realPosition1.SetRestoreLocation(this.barDockControlBottom, false);
            this.barDockControlBottom.Size = new System.Drawing.Size(734, 27);
            // 
            // barDockControlLeft
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.barDockControlLeft, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.SingleUser);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.barDockControlLeft, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.realPosition1.SetRestoreLocation(this.barDockControlLeft, false);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 458);
            // 
            // barDockControlRight
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.barDockControlRight, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.SingleUser);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.barDockControlRight, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(734, 31);
            this.realPosition1.SetRestoreLocation(this.barDockControlRight, false);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 458);
            // 
            // realPosition1
            // 
            this.realPosition1.DoNotLoadLayout = false;
            this.realPosition1.DoNotSaveLayout = false;
            this.realPosition1.Parent = this;
            // 
            // mainGrid
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.mainGrid, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.SingleUser);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.mainGrid, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.mainGrid.Cursor = System.Windows.Forms.Cursors.Default;
            this.mainGrid.DataSource = this.usersCollection;
            this.mainGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainGrid.Location = new System.Drawing.Point(0, 31);
            this.mainGrid.MainView = this.gridUsers;
            this.mainGrid.MenuManager = this.mainBars;
            this.mainGrid.Name = "mainGrid";
            this.realPosition1.SetRestoreLocation(this.mainGrid, false);
            this.mainGrid.Size = new System.Drawing.Size(734, 458);
            this.mainGrid.TabIndex = 5;
            this.mainGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridUsers});
            this.mainGrid.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.mainGrid_ProcessGridKey);
            // 
            // usersCollection
            // 
            this.usersCollection.AllowEdit = true;
            this.usersCollection.AllowNew = true;
            this.usersCollection.AllowRemove = true;
            this.usersCollection.DefaultSorting = "Name";
            this.usersCollection.DeleteObjectOnRemove = true;
            this.usersCollection.DisplayableProperties = resources.GetString("usersCollection.DisplayableProperties");
            this.usersCollection.ObjectType = typeof(VeldaLin.Data.XPO.dboUser);
            this.usersCollection.Session = this.DataSession;
            // 
            // DataSession
            // 
            this.DataSession.IsObjectModifiedOnNonPersistentPropertyChange = null;
            this.DataSession.TrackPropertiesModifications = false;
            // 
            // gridUsers
            // 
            this.gridUsers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colVorname,
            this.colNachname,
            this.colFunktion,
            this.colEMailAdresse,
            this.colAdDomain,
            this.colrechteMedien,
            this.colrechteLeiher,
            this.colrechteBenutzer,
            this.colrechteVorgaenge,
            this.colrechteDatenbanken,
            this.colrechteAusleihe,
            this.colrechteKonfiguration,
            this.colrechteGebuehren,
            this.colrechteBerichte,
            this.colStrasse,
            this.colPLZ,
            this.colOrt,
            this.colTelefon,
            this.colFirma,
            this.colKontoTyp,
            this.colID});
            this.gridUsers.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridUsers.GridControl = this.mainGrid;
            this.gridUsers.Name = "gridUsers";
            this.gridUsers.OptionsBehavior.Editable = false;
            this.gridUsers.OptionsDetail.EnableMasterViewMode = false;
            this.gridUsers.OptionsSelection.MultiSelect = true;
            this.gridUsers.OptionsView.ColumnAutoWidth = false;
            this.gridUsers.OptionsView.ShowIndicator = false;
            this.gridUsers.ViewCaption = "Benutzerliste";
            this.gridUsers.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridUsers_PopupMenuShowing);
            this.gridUsers.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridUsers_SelectionChanged);
            this.gridUsers.ColumnFilterChanged += new System.EventHandler(this.gridUsers_ColumnFilterChanged);
            this.gridUsers.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridUsers_CustomUnboundColumnData);
            this.gridUsers.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridUsers_CustomColumnDisplayText);
            this.gridUsers.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridUsers_KeyDown);
            this.gridUsers.DoubleClick += new System.EventHandler(this.gridUsers_DoubleClick);
            this.gridUsers.RowCountChanged += new System.EventHandler(this.gridUsers_RowCountChanged);
            // 
            // colName
            // 
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            // 
            // colVorname
            // 
            this.colVorname.FieldName = "Vorname";
            this.colVorname.Name = "colVorname";
            this.colVorname.Visible = true;
            this.colVorname.VisibleIndex = 1;
            // 
            // colNachname
            // 
            this.colNachname.FieldName = "Nachname";
            this.colNachname.Name = "colNachname";
            this.colNachname.Visible = true;
            this.colNachname.VisibleIndex = 2;
            // 
            // colFunktion
            // 
            this.colFunktion.FieldName = "Funktion";
            this.colFunktion.Name = "colFunktion";
            this.colFunktion.Visible = true;
            this.colFunktion.VisibleIndex = 3;
            // 
            // colEMailAdresse
            // 
            this.colEMailAdresse.Caption = "E-Mail";
            this.colEMailAdresse.FieldName = "EMailAdresse";
            this.colEMailAdresse.Name = "colEMailAdresse";
            this.colEMailAdresse.Visible = true;
            this.colEMailAdresse.VisibleIndex = 4;
            // 
            // colAdDomain
            // 
            this.colAdDomain.Caption = "Domäne";
            this.colAdDomain.FieldName = "AdDomain";
            this.colAdDomain.Name = "colAdDomain";
            this.colAdDomain.Visible = true;
            this.colAdDomain.VisibleIndex = 5;
            // 
            // colrechteMedien
            // 
            this.colrechteMedien.Caption = "Rechte Medienverwaltung";
            this.colrechteMedien.FieldName = "rechteMedien";
            this.colrechteMedien.Name = "colrechteMedien";
            this.colrechteMedien.Visible = true;
            this.colrechteMedien.VisibleIndex = 6;
            // 
            // colrechteLeiher
            // 
            this.colrechteLeiher.Caption = "Rechte Leiherverwaltung";
            this.colrechteLeiher.FieldName = "rechteLeiher";
            this.colrechteLeiher.Name = "colrechteLeiher";
            this.colrechteLeiher.Visible = true;
            this.colrechteLeiher.VisibleIndex = 7;
            // 
            // colrechteBenutzer
            // 
            this.colrechteBenutzer.Caption = "Rechte Benutzerverwaltung";
            this.colrechteBenutzer.FieldName = "rechteBenutzer";
            this.colrechteBenutzer.Name = "colrechteBenutzer";
            this.colrechteBenutzer.Visible = true;
            this.colrechteBenutzer.VisibleIndex = 8;
            // 
            // colrechteVorgaenge
            // 
            this.colrechteVorgaenge.Caption = "Rechte Vorgangsverwaltung";
            this.colrechteVorgaenge.FieldName = "rechteVorgaenge";
            this.colrechteVorgaenge.Name = "colrechteVorgaenge";
            this.colrechteVorgaenge.Visible = true;
            this.colrechteVorgaenge.VisibleIndex = 9;
            // 
            // colrechteDatenbanken
            // 
            this.colrechteDatenbanken.Caption = "Rechte Datenbankverwaltung";
            this.colrechteDatenbanken.FieldName = "rechteDatenbanken";
            this.colrechteDatenbanken.Name = "colrechteDatenbanken";
            this.colrechteDatenbanken.Visible = true;
            this.colrechteDatenbanken.VisibleIndex = 10;
            // 
            // colrechteAusleihe
            // 
            this.colrechteAusleihe.Caption = "Rechte Ausleihe";
            this.colrechteAusleihe.FieldName = "rechteAusleihe";
            this.colrechteAusleihe.Name = "colrechteAusleihe";
            this.colrechteAusleihe.Visible = true;
            this.colrechteAusleihe.VisibleIndex = 11;
            // 
            // colrechteKonfiguration
            // 
            this.colrechteKonfiguration.Caption = "Rechte Konfiguration";
            this.colrechteKonfiguration.FieldName = "rechteKonfiguration";
            this.colrechteKonfiguration.Name = "colrechteKonfiguration";
            this.colrechteKonfiguration.Visible = true;
            this.colrechteKonfiguration.VisibleIndex = 12;
            // 
            // colrechteGebuehren
            // 
            this.colrechteGebuehren.Caption = "Rechte Gebühren, Mahnungen";
            this.colrechteGebuehren.FieldName = "rechteGebuehren";
            this.colrechteGebuehren.Name = "colrechteGebuehren";
            this.colrechteGebuehren.Visible = true;
            this.colrechteGebuehren.VisibleIndex = 13;
            // 
            // colrechteBerichte
            // 
            this.colrechteBerichte.Caption = "Rechte Berichte";
            this.colrechteBerichte.FieldName = "rechteBerichte";
            this.colrechteBerichte.Name = "colrechteBerichte";
            this.colrechteBerichte.Visible = true;
            this.colrechteBerichte.VisibleIndex = 14;
            // 
            // colStrasse
            // 
            this.colStrasse.FieldName = "Strasse";
            this.colStrasse.Name = "colStrasse";
            this.colStrasse.Visible = true;
            this.colStrasse.VisibleIndex = 15;
            // 
            // colPLZ
            // 
            this.colPLZ.FieldName = "PLZ";
            this.colPLZ.Name = "colPLZ";
            this.colPLZ.Visible = true;
            this.colPLZ.VisibleIndex = 16;
            // 
            // colOrt
            // 
            this.colOrt.FieldName = "Ort";
            this.colOrt.Name = "colOrt";
            this.colOrt.Visible = true;
            this.colOrt.VisibleIndex = 17;
            // 
            // colTelefon
            // 
            this.colTelefon.FieldName = "Telefon";
            this.colTelefon.Name = "colTelefon";
            this.colTelefon.Visible = true;
            this.colTelefon.VisibleIndex = 18;
            // 
            // colFirma
            // 
            this.colFirma.FieldName = "Firma";
            this.colFirma.Name = "colFirma";
            this.colFirma.Visible = true;
            this.colFirma.VisibleIndex = 19;
            // 
            // colKontoTyp
            // 
            this.colKontoTyp.Caption = "Kontotyp";
            this.colKontoTyp.FieldName = "KontoTyp";
            this.colKontoTyp.Name = "colKontoTyp";
            this.colKontoTyp.OptionsColumn.ReadOnly = true;
            this.colKontoTyp.Visible = true;
            this.colKontoTyp.VisibleIndex = 20;
            // 
            // colID
            // 
            this.colID.Caption = "ID";
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            this.colID.Visible = true;
            this.colID.VisibleIndex = 21;
            // 
            // securityMenuExtender1
            // 
            this.securityMenuExtender1.BarManager = this.mainBars;
            this.securityMenuExtender1.Parent = this;
            // 
            // frmUser
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.SingleUser);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.ClientSize = new System.Drawing.Size(734, 516);
            this.Controls.Add(this.mainGrid);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = Symbole.VeldaLin;
            this.Name = "frmUser";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VeldaLin - Systembenutzer";
            this.RefreshData += new VeldaLin.BaseLib.Controls.Forms.VeldaLinBaseForm.onRefreshData(this.frmUser_RefreshData);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmUser_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.contextMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainBars)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usersCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataSession)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridUsers)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
