using DevExpress.XtraTab;

namespace VeldaLin.Database.Settings
{
    partial class frmDbSelectionDlg
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDbSelectionDlg));
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            this.mainTab = new DevExpress.XtraTab.XtraTabControl();
            this.tabDatabaseList = new DevExpress.XtraTab.XtraTabPage();
            this.cmdCleanList = new DevExpress.XtraEditors.SimpleButton();
            this.cmdOpenDatabase = new DevExpress.XtraEditors.SimpleButton();
            this.cmdNewSimpleDatabase = new DevExpress.XtraEditors.SimpleButton();
            this.cmdNewConnection = new DevExpress.XtraEditors.SimpleButton();
            this.mainGrid = new DevExpress.XtraGrid.GridControl();
            this.gridDatabase = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDbAlias = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDbDatenbanktyp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDbInfo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDbLastUse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDbStandard = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDbConnectionString = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.ctxButtonDelete = new DevExpress.XtraBars.BarButtonItem();
            this.ctxButtonDeleteNonAccessable = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.cmdOK = new DevExpress.XtraEditors.SimpleButton();
            this.cmdCancel = new DevExpress.XtraEditors.SimpleButton();
            this.chkHIdeDatabaseSelection = new DevExpress.XtraEditors.CheckEdit();
            this.dialogHeader = new BaseLib.Controls.Forms.DialogHeaderControl();
            ((System.ComponentModel.ISupportInitialize)(this.mainTab)).BeginInit();
            this.mainTab.SuspendLayout();
            this.tabDatabaseList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mainGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDatabase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHIdeDatabaseSelection.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mainTab
            // 
            this.mainTab.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mainTab.Location = new System.Drawing.Point(12, 58);
            this.mainTab.Name = "mainTab";
            this.mainTab.SelectedTabPage = this.tabDatabaseList;
            this.mainTab.Size = new System.Drawing.Size(708, 368);
            this.mainTab.TabIndex = 0;
            this.mainTab.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabDatabaseList});
            // 
            // tabDatabaseList
            // 
            this.tabDatabaseList.Controls.Add(this.cmdCleanList);
            this.tabDatabaseList.Controls.Add(this.cmdOpenDatabase);
            this.tabDatabaseList.Controls.Add(this.cmdNewSimpleDatabase);
            this.tabDatabaseList.Controls.Add(this.cmdNewConnection);
            this.tabDatabaseList.Controls.Add(this.mainGrid);
            this.tabDatabaseList.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabDatabaseList.ImageOptions.Image")));
            this.tabDatabaseList.Name = "tabDatabaseList";
            this.tabDatabaseList.Padding = new System.Windows.Forms.Padding(3);
            this.tabDatabaseList.Size = new System.Drawing.Size(702, 337);
            this.tabDatabaseList.Text = "Zuletzt verwendete Datenbanken";
            // 
            // cmdCleanList
            // 
            this.cmdCleanList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCleanList.ImageOptions.Image = global::VeldaLin.Database.Settings.Symbole.broom;
            this.cmdCleanList.Location = new System.Drawing.Point(405, 308);
            this.cmdCleanList.Name = "cmdCleanList";
            this.cmdCleanList.Size = new System.Drawing.Size(107, 23);
            this.cmdCleanList.TabIndex = 11;
            this.cmdCleanList.Text = "&Bereinigen";
            this.cmdCleanList.Click += new System.EventHandler(this.cmdCleanList_Click);
            // 
            // cmdOpenDatabase
            // 
            this.cmdOpenDatabase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdOpenDatabase.ImageOptions.Image = global::VeldaLin.Database.Settings.Symbole.Open;
            this.cmdOpenDatabase.Location = new System.Drawing.Point(3, 308);
            this.cmdOpenDatabase.Name = "cmdOpenDatabase";
            this.cmdOpenDatabase.Size = new System.Drawing.Size(155, 23);
            toolTipTitleItem2.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            toolTipTitleItem2.Appearance.Options.UseImage = true;
            toolTipTitleItem2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
            toolTipTitleItem2.Text = "Neue Datenbankverbindung";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Eine neue Datenbankverbindung wird angelegt. Wählen Sie zur neuen Datenbankverbind" +
                "ung einen Datenbanktyp, einen Alias für die Datenbank sowie die Datenbankeinstel" +
                "lungen aus.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.cmdOpenDatabase.SuperTip = superToolTip2;
            this.cmdOpenDatabase.TabIndex = 10;
            this.cmdOpenDatabase.Text = "&Datenbankdatei öffnen";
            this.cmdOpenDatabase.Click += new System.EventHandler(this.cmdOpenDatabase_Click);
            // 
            // cmdNewSimpleDatabase
            // 
            this.cmdNewSimpleDatabase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdNewSimpleDatabase.ImageOptions.Image = global::VeldaLin.Database.Settings.Symbole.NeuesDokument;
            this.cmdNewSimpleDatabase.Location = new System.Drawing.Point(164, 308);
            this.cmdNewSimpleDatabase.Name = "cmdNewSimpleDatabase";
            this.cmdNewSimpleDatabase.Size = new System.Drawing.Size(178, 23);
            toolTipTitleItem3.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image2")));
            toolTipTitleItem3.Appearance.Options.UseImage = true;
            toolTipTitleItem3.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image3")));
            toolTipTitleItem3.Text = "Neue Datenbankverbindung";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Eine neue Datenbankverbindung wird angelegt. Wählen Sie zur neuen Datenbankverbind" +
                "ung einen Datenbanktyp, einen Alias für die Datenbank sowie die Datenbankeinstel" +
                "lungen aus.";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.cmdNewSimpleDatabase.SuperTip = superToolTip3;
            this.cmdNewSimpleDatabase.TabIndex = 9;
            this.cmdNewSimpleDatabase.Text = "&Neue Datenbank (einfach)";
            this.cmdNewSimpleDatabase.Click += new System.EventHandler(this.cmdNewSimpleDatabase_Click);
            // 
            // cmdNewConnection
            // 
            this.cmdNewConnection.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdNewConnection.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("cmdNewConnection.ImageOptions.Image")));
            this.cmdNewConnection.Location = new System.Drawing.Point(518, 308);
            this.cmdNewConnection.Name = "cmdNewConnection";
            this.cmdNewConnection.Size = new System.Drawing.Size(178, 23);
            toolTipTitleItem4.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image4")));
            toolTipTitleItem4.Appearance.Options.UseImage = true;
            toolTipTitleItem4.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image5")));
            toolTipTitleItem4.Text = "Neue Datenbankverbindung";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Eine neue Datenbankverbindung wird angelegt. Wählen Sie zur neuen Datenbankverbind" +
                "ung einen Datenbanktyp, einen Alias für die Datenbank sowie die Datenbankeinstel" +
                "lungen aus.";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.cmdNewConnection.SuperTip = superToolTip4;
            this.cmdNewConnection.TabIndex = 8;
            this.cmdNewConnection.Text = "&Neue Verbindung (Erweitert)";
            this.cmdNewConnection.Click += new System.EventHandler(this.cmdNewConnection_Click);
            // 
            // mainGrid
            // 
            this.mainGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mainGrid.Cursor = System.Windows.Forms.Cursors.Default;
            this.mainGrid.Location = new System.Drawing.Point(3, 3);
            this.mainGrid.MainView = this.gridDatabase;
            this.mainGrid.MenuManager = this.barManager1;
            this.mainGrid.Name = "mainGrid";
            this.mainGrid.Size = new System.Drawing.Size(696, 299);
            this.mainGrid.TabIndex = 1;
            this.mainGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridDatabase});
            // 
            // gridDatabase
            // 
            this.gridDatabase.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDbAlias,
            this.colDbDatenbanktyp,
            this.colDbInfo,
            this.colDbLastUse,
            this.colDbStandard,
            this.colDbConnectionString});
            this.gridDatabase.GridControl = this.mainGrid;
            this.gridDatabase.Name = "gridDatabase";
            this.gridDatabase.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDownFocused;
            this.gridDatabase.OptionsSelection.MultiSelect = true;
            this.gridDatabase.OptionsView.ShowGroupPanel = false;
            this.gridDatabase.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colDbStandard, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridDatabase.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridDatabase_RowStyle);
            this.gridDatabase.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridDatabase_PopupMenuShowing);
            this.gridDatabase.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridDatabase_SelectionChanged);
            this.gridDatabase.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridDatabase_CellValueChanged);
            this.gridDatabase.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridDatabase_RowUpdated);
            this.gridDatabase.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridDatabase_CustomUnboundColumnData);
            this.gridDatabase.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridDatabase_KeyDown);
            this.gridDatabase.DoubleClick += new System.EventHandler(this.gridDatabase_DoubleClick);
            // 
            // colDbAlias
            // 
            this.colDbAlias.Caption = "Alias";
            this.colDbAlias.FieldName = "DatabaseAlias";
            this.colDbAlias.Name = "colDbAlias";
            this.colDbAlias.Visible = true;
            this.colDbAlias.VisibleIndex = 0;
            this.colDbAlias.Width = 175;
            // 
            // colDbDatenbanktyp
            // 
            this.colDbDatenbanktyp.Caption = "Datenbanktyp";
            this.colDbDatenbanktyp.FieldName = "UserFriendlyProvider";
            this.colDbDatenbanktyp.Name = "colDbDatenbanktyp";
            this.colDbDatenbanktyp.OptionsColumn.AllowEdit = false;
            this.colDbDatenbanktyp.Visible = true;
            this.colDbDatenbanktyp.VisibleIndex = 1;
            this.colDbDatenbanktyp.Width = 120;
            // 
            // colDbInfo
            // 
            this.colDbInfo.Caption = "Datenbankinformationen";
            this.colDbInfo.FieldName = "UserFriendlyInformation";
            this.colDbInfo.Name = "colDbInfo";
            this.colDbInfo.OptionsColumn.AllowEdit = false;
            this.colDbInfo.Visible = true;
            this.colDbInfo.VisibleIndex = 2;
            this.colDbInfo.Width = 230;
            // 
            // colDbLastUse
            // 
            this.colDbLastUse.Caption = "Zuletzt genutzt";
            this.colDbLastUse.FieldName = "DatabaseLastUse";
            this.colDbLastUse.Name = "colDbLastUse";
            this.colDbLastUse.OptionsColumn.AllowEdit = false;
            this.colDbLastUse.Visible = true;
            this.colDbLastUse.VisibleIndex = 3;
            this.colDbLastUse.Width = 82;
            // 
            // colDbStandard
            // 
            this.colDbStandard.Caption = "Status";
            this.colDbStandard.FieldName = "colDbStandard";
            this.colDbStandard.Name = "colDbStandard";
            this.colDbStandard.OptionsColumn.AllowEdit = false;
            this.colDbStandard.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colDbStandard.Visible = true;
            this.colDbStandard.VisibleIndex = 4;
            this.colDbStandard.Width = 71;
            // 
            // colDbConnectionString
            // 
            this.colDbConnectionString.Caption = "gridColumn1";
            this.colDbConnectionString.FieldName = "DatabaseConnectionString";
            this.colDbConnectionString.Name = "colDbConnectionString";
            this.colDbConnectionString.OptionsColumn.AllowShowHide = false;
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ctxButtonDelete,
            this.ctxButtonDeleteNonAccessable});
            this.barManager1.MaxItemId = 2;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(732, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 469);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(732, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 469);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(732, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 469);
            // 
            // ctxButtonDelete
            // 
            this.ctxButtonDelete.Caption = "Datenbankeinträge löschen";
            this.ctxButtonDelete.Enabled = false;
            this.ctxButtonDelete.Id = 0;
            this.ctxButtonDelete.ImageOptions.Image = global::VeldaLin.Database.Settings.Symbole.Abbrechen;
            this.ctxButtonDelete.Name = "ctxButtonDelete";
            this.ctxButtonDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ctxButtonDelete_ItemClick);
            // 
            // ctxButtonDeleteNonAccessable
            // 
            this.ctxButtonDeleteNonAccessable.Caption = "Nicht zugreifbare Einträge löschen";
            this.ctxButtonDeleteNonAccessable.Id = 1;
            this.ctxButtonDeleteNonAccessable.ImageOptions.Image = global::VeldaLin.Database.Settings.Symbole.Datenbank;
            this.ctxButtonDeleteNonAccessable.Name = "ctxButtonDeleteNonAccessable";
            this.ctxButtonDeleteNonAccessable.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ctxButtonDeleteNonAccessable_ItemClick);
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ctxButtonDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.ctxButtonDeleteNonAccessable, true)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            this.popupMenu1.BeforePopup += new System.ComponentModel.CancelEventHandler(this.popupMenu1_BeforePopup);
            // 
            // cmdOK
            // 
            this.cmdOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdOK.Enabled = false;
            this.cmdOK.ImageOptions.Image = global::VeldaLin.Database.Settings.Symbole.Open;
            this.cmdOK.Location = new System.Drawing.Point(645, 432);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(75, 23);
            this.cmdOK.TabIndex = 1;
            this.cmdOK.Text = "&OK";
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.ImageOptions.Image = global::VeldaLin.Database.Settings.Symbole.Abbrechen;
            this.cmdCancel.Location = new System.Drawing.Point(547, 432);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(92, 23);
            this.cmdCancel.TabIndex = 2;
            this.cmdCancel.Text = "&Abbrechen";
            // 
            // chkHIdeDatabaseSelection
            // 
            this.chkHIdeDatabaseSelection.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkHIdeDatabaseSelection.Location = new System.Drawing.Point(12, 434);
            this.chkHIdeDatabaseSelection.Name = "chkHIdeDatabaseSelection";
            this.chkHIdeDatabaseSelection.Properties.Caption = "Auswahl-Dialog beim nächsten Start von VeldaLin nicht mehr anzeigen";
            this.chkHIdeDatabaseSelection.Size = new System.Drawing.Size(362, 19);
            this.chkHIdeDatabaseSelection.TabIndex = 3;
            // 
            // dialogHeader
            // 
            this.dialogHeader.BackColor = System.Drawing.Color.White;
            this.dialogHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogHeader.HeaderImage = VeldaLin.Database.Settings.Symbole.Database;
            this.dialogHeader.HeaderText = resources.GetString("dialogHeader.HeaderText");
            this.dialogHeader.Location = new System.Drawing.Point(0, 0);
            this.dialogHeader.Name = "dialogHeader";
            this.dialogHeader.Size = new System.Drawing.Size(732, 52);
            this.dialogHeader.TabIndex = 8;
            // 
            // frmDbSelectionDlg
            // 
            this.AcceptButton = this.cmdOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(732, 469);
            this.Controls.Add(this.dialogHeader);
            this.Controls.Add(this.chkHIdeDatabaseSelection);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.mainTab);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.HelpKeyword = "Datenbankauswahl";
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(748, 508);
            this.Name = "frmDbSelectionDlg";
            this.PreventClosingIfBusy = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VeldaLin Datenbankauswahl";
            this.Shown += new System.EventHandler(this.frmDbSelectionDlg_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.mainTab)).EndInit();
            this.mainTab.ResumeLayout(false);
            this.tabDatabaseList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mainGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDatabase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHIdeDatabaseSelection.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private XtraTabControl mainTab;
        private DevExpress.XtraTab.XtraTabPage tabDatabaseList;
        private DevExpress.XtraEditors.SimpleButton cmdOK;
        private DevExpress.XtraEditors.SimpleButton cmdCancel;
        private DevExpress.XtraEditors.CheckEdit chkHIdeDatabaseSelection;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem ctxButtonDelete;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.GridControl mainGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridDatabase;
        private DevExpress.XtraGrid.Columns.GridColumn colDbAlias;
        private DevExpress.XtraGrid.Columns.GridColumn colDbDatenbanktyp;
        private DevExpress.XtraGrid.Columns.GridColumn colDbLastUse;
        private DevExpress.XtraGrid.Columns.GridColumn colDbStandard;
        private DevExpress.XtraEditors.SimpleButton cmdNewConnection;
        private DevExpress.XtraGrid.Columns.GridColumn colDbInfo;
        private DevExpress.XtraEditors.SimpleButton cmdNewSimpleDatabase;
        private DevExpress.XtraGrid.Columns.GridColumn colDbConnectionString;
        private DevExpress.XtraBars.BarButtonItem ctxButtonDeleteNonAccessable;
        private DevExpress.XtraEditors.SimpleButton cmdOpenDatabase;
        private BaseLib.Controls.Forms.DialogHeaderControl dialogHeader;
        private DevExpress.XtraEditors.SimpleButton cmdCleanList;
    }
}
