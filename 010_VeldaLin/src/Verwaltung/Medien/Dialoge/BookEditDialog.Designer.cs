#pragma warning disable 1591

namespace VeldaLin.Verwaltung.Medien.Dialoge
{
    internal partial class BookEditDialog : VeldaLin.BaseLib.Controls.Forms.VeldaLinBaseForm
    {
        private void InitializeComponentPart4()
        {
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BookEditDialog));
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            // 
            // groupControl1
            // 
            this.groupControl1.Visible = false;
            // 
            // textEdit4
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.textEdit4, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.full);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.textEdit4, VeldaLin.Data.XPO.SecurityRightsCategory.book);
            this.textEdit4.Location = new System.Drawing.Point(405, 77);
            this.textEdit4.MenuManager = this.barManager1;
            this.textEdit4.Name = "textEdit4";
            this.realPosition1.SetRestoreLocation(this.textEdit4, false);
            this.textEdit4.Size = new System.Drawing.Size(152, 20);
            this.textEdit4.TabIndex = 11;
            this.securityMenuExtender1.SetTextEditSecurityRightsCategory(this.textEdit4, VeldaLin.Data.XPO.SecurityRightsCategory.book);
            // 
            // labelControl5
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.labelControl5, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.full);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.labelControl5, VeldaLin.Data.XPO.SecurityRightsCategory.book);
            this.labelControl5.Location = new System.Drawing.Point(290, 80);
            this.labelControl5.Name = "labelControl5";
            this.realPosition1.SetRestoreLocation(this.labelControl5, false);
            this.labelControl5.Size = new System.Drawing.Size(82, 13);
            this.labelControl5.TabIndex = 10;
            this.labelControl5.Text = "Ordner (Ablage):";
            // 
            // textEdit5
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.textEdit5, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.full);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.textEdit5, VeldaLin.Data.XPO.SecurityRightsCategory.book);
            this.textEdit5.Location = new System.Drawing.Point(128, 77);
            this.textEdit5.MenuManager = this.barManager1;
            this.textEdit5.Name = "textEdit5";
            this.realPosition1.SetRestoreLocation(this.textEdit5, false);
            this.textEdit5.Size = new System.Drawing.Size(140, 20);
            this.textEdit5.TabIndex = 9;
            this.securityMenuExtender1.SetTextEditSecurityRightsCategory(this.textEdit5, VeldaLin.Data.XPO.SecurityRightsCategory.book);
            // 
            // labelControl6
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.labelControl6, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.full);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.labelControl6, VeldaLin.Data.XPO.SecurityRightsCategory.book);
            this.labelControl6.Location = new System.Drawing.Point(13, 80);
            this.labelControl6.Name = "labelControl6";
            this.realPosition1.SetRestoreLocation(this.labelControl6, false);
            this.labelControl6.Size = new System.Drawing.Size(70, 13);
            this.labelControl6.TabIndex = 8;
            this.labelControl6.Text = "Fach-Nummer:";
            // 
            // comboBoxEdit1
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.comboBoxEdit1, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.full);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.comboBoxEdit1, VeldaLin.Data.XPO.SecurityRightsCategory.book);
            this.comboBoxEdit1.Location = new System.Drawing.Point(405, 51);
            this.comboBoxEdit1.MenuManager = this.barManager1;
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.realPosition1.SetRestoreLocation(this.comboBoxEdit1, false);
            this.comboBoxEdit1.Size = new System.Drawing.Size(152, 20);
            this.comboBoxEdit1.TabIndex = 7;
            this.securityMenuExtender1.SetTextEditSecurityRightsCategory(this.comboBoxEdit1, VeldaLin.Data.XPO.SecurityRightsCategory.book);
            // 
            // labelControl4
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.labelControl4, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.full);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.labelControl4, VeldaLin.Data.XPO.SecurityRightsCategory.book);
            this.labelControl4.Location = new System.Drawing.Point(290, 54);
            this.labelControl4.Name = "labelControl4";
            this.realPosition1.SetRestoreLocation(this.labelControl4, false);
            this.labelControl4.Size = new System.Drawing.Size(80, 13);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "Dokumententyp:";
            // 
            // textEdit3
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.textEdit3, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.full);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.textEdit3, VeldaLin.Data.XPO.SecurityRightsCategory.book);
            this.textEdit3.Location = new System.Drawing.Point(128, 51);
            this.textEdit3.MenuManager = this.barManager1;
            this.textEdit3.Name = "textEdit3";
            this.realPosition1.SetRestoreLocation(this.textEdit3, false);
            this.textEdit3.Size = new System.Drawing.Size(140, 20);
            this.textEdit3.TabIndex = 5;
            this.securityMenuExtender1.SetTextEditSecurityRightsCategory(this.textEdit3, VeldaLin.Data.XPO.SecurityRightsCategory.book);
            // 
            // labelControl3
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.labelControl3, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.full);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.labelControl3, VeldaLin.Data.XPO.SecurityRightsCategory.book);
            this.labelControl3.Location = new System.Drawing.Point(13, 54);
            this.labelControl3.Name = "labelControl3";
            this.realPosition1.SetRestoreLocation(this.labelControl3, false);
            this.labelControl3.Size = new System.Drawing.Size(46, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Zeitraum:";
            // 
            // textEdit2
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.textEdit2, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.full);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.textEdit2, VeldaLin.Data.XPO.SecurityRightsCategory.book);
            this.textEdit2.Location = new System.Drawing.Point(405, 25);
            this.textEdit2.MenuManager = this.barManager1;
            this.textEdit2.Name = "textEdit2";
            this.realPosition1.SetRestoreLocation(this.textEdit2, false);
            this.textEdit2.Size = new System.Drawing.Size(152, 20);
            this.textEdit2.TabIndex = 3;
            this.securityMenuExtender1.SetTextEditSecurityRightsCategory(this.textEdit2, VeldaLin.Data.XPO.SecurityRightsCategory.book);
            // 
            // labelControl2
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.labelControl2, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.full);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.labelControl2, VeldaLin.Data.XPO.SecurityRightsCategory.book);
            this.labelControl2.Location = new System.Drawing.Point(290, 28);
            this.labelControl2.Name = "labelControl2";
            this.realPosition1.SetRestoreLocation(this.labelControl2, false);
            this.labelControl2.Size = new System.Drawing.Size(84, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Mandantenname:";
            // 
            // textEdit1
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.textEdit1, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.full);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.textEdit1, VeldaLin.Data.XPO.SecurityRightsCategory.book);
            this.textEdit1.Location = new System.Drawing.Point(128, 25);
            this.textEdit1.MenuManager = this.barManager1;
            this.textEdit1.Name = "textEdit1";
            this.realPosition1.SetRestoreLocation(this.textEdit1, false);
            this.textEdit1.Size = new System.Drawing.Size(140, 20);
            this.textEdit1.TabIndex = 1;
            this.securityMenuExtender1.SetTextEditSecurityRightsCategory(this.textEdit1, VeldaLin.Data.XPO.SecurityRightsCategory.book);
            // 
            // labelControl1
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.labelControl1, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.full);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.labelControl1, VeldaLin.Data.XPO.SecurityRightsCategory.book);
            this.labelControl1.Location = new System.Drawing.Point(13, 28);
            this.labelControl1.Name = "labelControl1";
            this.realPosition1.SetRestoreLocation(this.labelControl1, false);
            this.labelControl1.Size = new System.Drawing.Size(96, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Mandantennummer:";
            // 
            // Systemfelder
            // 
            this.Systemfelder.BackColor = System.Drawing.Color.White;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.Systemfelder, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.full);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.Systemfelder, VeldaLin.Data.XPO.SecurityRightsCategory.book);
            this.Systemfelder.Benutzerbarcode = "";
            this.Systemfelder.BookData = null;
            this.Systemfelder.DataChanged = true;
            this.Systemfelder.Location = new System.Drawing.Point(5, 3);
            this.Systemfelder.Name = "Systemfelder";
            this.realPosition1.SetRestoreLocation(this.Systemfelder, false);
            this.Systemfelder.SessionObject = null;
            this.Systemfelder.Size = new System.Drawing.Size(569, 129);
            this.Systemfelder.Systematik = "";
            this.Systemfelder.TabIndex = 57;
            // 
            // tabStichworte
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.tabStichworte, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.full);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.tabStichworte, VeldaLin.Data.XPO.SecurityRightsCategory.book);
            this.tabStichworte.Controls.Add(this.cmdRemoveKeyword);
            this.tabStichworte.Controls.Add(this.cmdAddKeyword);
            this.tabStichworte.Controls.Add(this.treeStichworte);
            this.tabStichworte.ImageOptions.Image = Symbole.Schlagwort;
            this.tabStichworte.Name = "tabStichworte";
            this.realPosition1.SetRestoreLocation(this.tabStichworte, false);
            this.tabStichworte.Size = new System.Drawing.Size(583, 371);
            toolTipTitleItem1.Appearance.Image = Symbole.Schlagwort;
            toolTipTitleItem1.Appearance.Options.UseImage = true;
            toolTipTitleItem1.ImageOptions.Image = Symbole.Schlagwort;
            toolTipTitleItem1.Text = "Stichwörter";
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.tabStichworte.SuperTip = superToolTip1;
            this.tabStichworte.Tag = "Stichworte";
            // 
            // treeStichworte
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.treeStichworte, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.full);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.treeStichworte, VeldaLin.Data.XPO.SecurityRightsCategory.book);
            this.treeStichworte.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1,
            this.treeListColumn2,
            this.treeListColumn3,
            this.treeListColumn4});
            this.treeStichworte.Cursor = System.Windows.Forms.Cursors.Default;
            this.treeStichworte.DataSource = this.stichwortCollection;
            this.treeStichworte.KeyFieldName = "Stichwort.ID";
            this.treeStichworte.Location = new System.Drawing.Point(5, 3);
            this.treeStichworte.Name = "treeStichworte";
            this.treeStichworte.OptionsSelection.MultiSelect = true;
            this.treeStichworte.OptionsView.EnableAppearanceEvenRow = true;
            this.treeStichworte.OptionsView.ShowIndicator = false;
            this.treeStichworte.ParentFieldName = "Stichwort.ParentKeyword!Key";
            this.treeStichworte.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemGridLookUpEdit1});
            this.realPosition1.SetRestoreLocation(this.treeStichworte, false);
            this.treeStichworte.Size = new System.Drawing.Size(569, 331);
            this.treeStichworte.StateImageList = this.imgTreeStichworte;
            this.treeStichworte.TabIndex = 4;
            this.treeStichworte.GetStateImage += new DevExpress.XtraTreeList.GetStateImageEventHandler(this.treeStichworte_GetStateImage);
            this.treeStichworte.SelectionChanged += new System.EventHandler(this.treeStichworte_SelectionChanged);
            this.treeStichworte.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.treeStichworte_CellValueChanged);
            this.treeStichworte.DoubleClick += new System.EventHandler(this.treeStichworte_DoubleClick);
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "Name";
            this.treeListColumn1.FieldName = "Stichwort.Name";
            this.treeListColumn1.MinWidth = 34;
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.OptionsColumn.ReadOnly = true;
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            this.treeListColumn1.Width = 250;
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.Caption = "Kürzel";
            this.treeListColumn2.FieldName = "Stichwort.kuerzel";
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.OptionsColumn.ReadOnly = true;
            this.treeListColumn2.Visible = true;
            this.treeListColumn2.VisibleIndex = 1;
            this.treeListColumn2.Width = 127;
            // 
            // treeListColumn3
            // 
            this.treeListColumn3.Caption = "Systematik";
            this.treeListColumn3.FieldName = "Stichwort.Systematik";
            this.treeListColumn3.Name = "treeListColumn3";
            this.treeListColumn3.Visible = true;
            this.treeListColumn3.VisibleIndex = 2;
            // 
            // treeListColumn4
            // 
            this.treeListColumn4.Caption = "Typ";
            this.treeListColumn4.ColumnEdit = this.repositoryItemGridLookUpEdit1;
            this.treeListColumn4.FieldName = "StichwortTyp!";
            this.treeListColumn4.Name = "treeListColumn4";
            this.treeListColumn4.Visible = true;
            this.treeListColumn4.VisibleIndex = 3;
            // 
            // repositoryItemGridLookUpEdit1
            // 
            this.repositoryItemGridLookUpEdit1.AutoHeight = false;
            this.repositoryItemGridLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemGridLookUpEdit1.DataSource = this.xpServerCollectionSource1;
            this.repositoryItemGridLookUpEdit1.DisplayMember = "Name";
            this.repositoryItemGridLookUpEdit1.Name = "repositoryItemGridLookUpEdit1";
            this.repositoryItemGridLookUpEdit1.PopupView = this.repositoryItemGridLookUpEdit1View;
            this.repositoryItemGridLookUpEdit1.EditValueChanged += new System.EventHandler(this.repositoryItemGridLookUpEdit1_EditValueChanged);
            // 
            // xpServerCollectionSource1
            // 
            this.xpServerCollectionSource1.ObjectType = typeof(VeldaLin.Data.XPO.dboStichwortTyp);
            this.xpServerCollectionSource1.Session = this.sessionStichworte;
            // 
            // repositoryItemGridLookUpEdit1View
            // 
            this.repositoryItemGridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Typ});
            this.repositoryItemGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
            this.repositoryItemGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // Typ
            // 
            this.Typ.Caption = "Stichwort-Typ";
            this.Typ.FieldName = "Name";
            this.Typ.Name = "Typ";
            this.Typ.Visible = true;
            this.Typ.VisibleIndex = 0;
            // 
            // imgTreeStichworte
            // 
            this.imgTreeStichworte.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imgTreeStichworte.ImageSize = new System.Drawing.Size(16, 16);
            this.imgTreeStichworte.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // tabHistorie
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.tabHistorie, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.full);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.tabHistorie, VeldaLin.Data.XPO.SecurityRightsCategory.book);
            this.tabHistorie.Controls.Add(this.gridControlHistory);
            this.tabHistorie.ImageOptions.Image = Symbole.ZeitManagement;
            this.tabHistorie.Name = "tabHistorie";
            this.realPosition1.SetRestoreLocation(this.tabHistorie, false);
            this.tabHistorie.Size = new System.Drawing.Size(583, 371);
            toolTipTitleItem2.Appearance.Image = Symbole.AusleiheOffen;
            toolTipTitleItem2.Appearance.Options.UseImage = true;
            toolTipTitleItem2.ImageOptions.Image = Symbole.AusleiheOffen;
            toolTipTitleItem2.Text = "Ausleihhistorie";
            superToolTip2.Items.Add(toolTipTitleItem2);
            this.tabHistorie.SuperTip = superToolTip2;
            this.tabHistorie.Tag = "Historie";
            // 
            // gridControlHistory
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.gridControlHistory, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.full);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.gridControlHistory, VeldaLin.Data.XPO.SecurityRightsCategory.book);
            this.gridControlHistory.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlHistory.DataSource = this.historyCollection;
            this.gridControlHistory.Location = new System.Drawing.Point(5, 3);
            this.gridControlHistory.MainView = this.gridHistory;
            this.gridControlHistory.MenuManager = this.barManager1;
            this.gridControlHistory.Name = "gridControlHistory";
            this.gridControlHistory.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryHistoryAbgeschlossen});
            this.realPosition1.SetRestoreLocation(this.gridControlHistory, false);
            this.gridControlHistory.Size = new System.Drawing.Size(569, 360);
            this.gridControlHistory.TabIndex = 8;
            this.gridControlHistory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridHistory});
            // 
            // historyCollection
            // 
            this.historyCollection.DefaultSorting = "AusleiheVon;Medium.Titel";
            this.historyCollection.DisplayableProperties = resources.GetString("historyCollection.DisplayableProperties");
            this.historyCollection.ObjectType = typeof(VeldaLin.Data.XPO.dboHistory);
            this.historyCollection.Session = this.sessionHistory;
            // 
            // sessionHistory
            // 
            this.sessionHistory.IsObjectModifiedOnNonPersistentPropertyChange = null;
            this.sessionHistory.TrackPropertiesModifications = false;
            // 
            // gridHistory
            // 
            this.gridHistory.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colHistorieName,
            this.colHistorieVorname,
            this.colHistorieKlasse,
            this.colHistorieVon,
            this.colHistorieBis,
            this.colHistorieBisUrsprünglich,
            this.colHistorieAbgeschlossen,
            this.colHistorieBearbeiter,
            this.colHistorieGemahntAm,
            this.colHistorieAusleihnotiz,
            this.colHistorieDauerleihgabe,
            this.colHistorieAusleihgebühr,
            this.colHistorieMahngebühr,
            this.colHistorieZusatzgebühr,
            this.colHistorieZuletztBearbeitet,
            this.colHistorieUeberfaelligkeit,
            this.colHistorieMahnstufe,
            this.colHistorieLeiher});
            this.gridHistory.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridHistory.GridControl = this.gridControlHistory;
            this.gridHistory.GroupCount = 1;
            this.gridHistory.Name = "gridHistory";
            this.gridHistory.OptionsBehavior.Editable = false;
            this.gridHistory.OptionsDetail.EnableMasterViewMode = false;
            this.gridHistory.OptionsLayout.Columns.StoreAppearance = true;
            this.gridHistory.OptionsLayout.StoreAppearance = true;
            this.gridHistory.OptionsSelection.MultiSelect = true;
            this.gridHistory.OptionsView.ShowIndicator = false;
            this.gridHistory.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colHistorieAbgeschlossen, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colHistorieVon, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridHistory.CustomDrawGroupRow += new DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler(this.gridExemplare_CustomDrawGroupRow);
            this.gridHistory.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.GridView_PopupMenuShowing);
            this.gridHistory.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridHistory_CustomUnboundColumnData);
            this.gridHistory.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridHistory_CustomColumnDisplayText);
            this.gridHistory.DoubleClick += new System.EventHandler(this.GridView_DoubleClick);
            // 
            // colHistorieName
            // 
            this.colHistorieName.Caption = "Name";
            this.colHistorieName.FieldName = "Leiher.Name";
            this.colHistorieName.Name = "colHistorieName";
            this.colHistorieName.OptionsColumn.ReadOnly = true;
            this.colHistorieName.Visible = true;
            this.colHistorieName.VisibleIndex = 0;
            // 
            // colHistorieVorname
            // 
            this.colHistorieVorname.Caption = "Vorname";
            this.colHistorieVorname.FieldName = "Leiher.Vorname";
            this.colHistorieVorname.Name = "colHistorieVorname";
            this.colHistorieVorname.Visible = true;
            this.colHistorieVorname.VisibleIndex = 1;
            // 
            // colHistorieKlasse
            // 
            this.colHistorieKlasse.Caption = "Klasse";
            this.colHistorieKlasse.FieldName = "Leiher.Klasse";
            this.colHistorieKlasse.Name = "colHistorieKlasse";
            this.colHistorieKlasse.Visible = true;
            this.colHistorieKlasse.VisibleIndex = 2;
            // 
            // colHistorieVon
            // 
            this.colHistorieVon.Caption = "Ausgeliehen Von";
            this.colHistorieVon.FieldName = "AusleiheVon";
            this.colHistorieVon.Name = "colHistorieVon";
            this.colHistorieVon.Visible = true;
            this.colHistorieVon.VisibleIndex = 3;
            // 
            // colHistorieBis
            // 
            this.colHistorieBis.Caption = "Ausgeliehen Bis";
            this.colHistorieBis.FieldName = "AusleiheBis";
            this.colHistorieBis.Name = "colHistorieBis";
            this.colHistorieBis.Visible = true;
            this.colHistorieBis.VisibleIndex = 4;
            // 
            // colHistorieBisUrsprünglich
            // 
            this.colHistorieBisUrsprünglich.Caption = "Ausleihe ursprünglich bis";
            this.colHistorieBisUrsprünglich.FieldName = "AusleiheBisUrsprünglich";
            this.colHistorieBisUrsprünglich.Name = "colHistorieBisUrsprünglich";
            this.colHistorieBisUrsprünglich.Visible = true;
            this.colHistorieBisUrsprünglich.VisibleIndex = 5;
            // 
            // colHistorieAbgeschlossen
            // 
            this.colHistorieAbgeschlossen.Caption = "Abgeschlossen";
            this.colHistorieAbgeschlossen.ColumnEdit = this.repositoryHistoryAbgeschlossen;
            this.colHistorieAbgeschlossen.FieldName = "Abgeschlossen";
            this.colHistorieAbgeschlossen.Name = "colHistorieAbgeschlossen";
            this.colHistorieAbgeschlossen.Visible = true;
            this.colHistorieAbgeschlossen.VisibleIndex = 7;
            // 
            // repositoryHistoryAbgeschlossen
            // 
            this.repositoryHistoryAbgeschlossen.AutoHeight = false;
            this.repositoryHistoryAbgeschlossen.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style14;
            this.repositoryHistoryAbgeschlossen.ImageOptions.ImageChecked = Symbole.Akzeptieren;
            this.repositoryHistoryAbgeschlossen.Name = "repositoryHistoryAbgeschlossen";
            // 
            // colHistorieBearbeiter
            // 
            this.colHistorieBearbeiter.Caption = "Bearbeiter";
            this.colHistorieBearbeiter.FieldName = "Bearbeiter";
            this.colHistorieBearbeiter.Name = "colHistorieBearbeiter";
            this.colHistorieBearbeiter.Visible = true;
            this.colHistorieBearbeiter.VisibleIndex = 6;
            // 
            // colHistorieGemahntAm
            // 
            this.colHistorieGemahntAm.Caption = "Gemahnt Am";
            this.colHistorieGemahntAm.FieldName = "GemahntAm";
            this.colHistorieGemahntAm.Name = "colHistorieGemahntAm";
            this.colHistorieGemahntAm.Visible = true;
            this.colHistorieGemahntAm.VisibleIndex = 7;
            // 
            // colHistorieAusleihnotiz
            // 
            this.colHistorieAusleihnotiz.FieldName = "Ausleihnotiz";
            this.colHistorieAusleihnotiz.Name = "colHistorieAusleihnotiz";
            // 
            // colHistorieDauerleihgabe
            // 
            this.colHistorieDauerleihgabe.FieldName = "Dauerleihgabe";
            this.colHistorieDauerleihgabe.Name = "colHistorieDauerleihgabe";
            // 
            // colHistorieAusleihgebühr
            // 
            this.colHistorieAusleihgebühr.DisplayFormat.FormatString = "{0:c}";
            this.colHistorieAusleihgebühr.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colHistorieAusleihgebühr.FieldName = "Ausleihgebühr";
            this.colHistorieAusleihgebühr.Name = "colHistorieAusleihgebühr";
            // 
            // colHistorieMahngebühr
            // 
            this.colHistorieMahngebühr.DisplayFormat.FormatString = "{0:c}";
            this.colHistorieMahngebühr.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colHistorieMahngebühr.FieldName = "Mahngebühr";
            this.colHistorieMahngebühr.Name = "colHistorieMahngebühr";
            // 
            // colHistorieZusatzgebühr
            // 
            this.colHistorieZusatzgebühr.DisplayFormat.FormatString = "{0:c}";
            this.colHistorieZusatzgebühr.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colHistorieZusatzgebühr.FieldName = "Zusatzgebühr";
            this.colHistorieZusatzgebühr.Name = "colHistorieZusatzgebühr";
            // 
            // colHistorieZuletztBearbeitet
            // 
            this.colHistorieZuletztBearbeitet.Caption = "Letzte Änderung";
            this.colHistorieZuletztBearbeitet.FieldName = "LetzteÄnderung";
            this.colHistorieZuletztBearbeitet.Name = "colHistorieZuletztBearbeitet";
            // 
            // colHistorieUeberfaelligkeit
            // 
            this.colHistorieUeberfaelligkeit.Caption = "Überfälligkeit";
            this.colHistorieUeberfaelligkeit.DisplayFormat.FormatString = "{0} Tage";
            this.colHistorieUeberfaelligkeit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colHistorieUeberfaelligkeit.FieldName = "Ueberfaelligkeit";
            this.colHistorieUeberfaelligkeit.Name = "colHistorieUeberfaelligkeit";
            this.colHistorieUeberfaelligkeit.Visible = true;
            this.colHistorieUeberfaelligkeit.VisibleIndex = 8;
            // 
            // colHistorieMahnstufe
            // 
            this.colHistorieMahnstufe.DisplayFormat.FormatString = "Mahnstufe {0}";
            this.colHistorieMahnstufe.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colHistorieMahnstufe.FieldName = "Mahnstufe";
            this.colHistorieMahnstufe.Name = "colHistorieMahnstufe";
            this.colHistorieMahnstufe.Visible = true;
            this.colHistorieMahnstufe.VisibleIndex = 9;
            // 
            // colHistorieLeiher
            // 
            this.colHistorieLeiher.Caption = "Leiher";
            this.colHistorieLeiher.FieldName = "Leiher!";
            this.colHistorieLeiher.Name = "colHistorieLeiher";
            // 
            // contextMenuHistorie
            // 
            this.contextMenuHistorie.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ctxItemHistoryVormerkungWeiterführen),
            new DevExpress.XtraBars.LinkPersistInfo(this.ctxItemHistoryVormerkungLöschen),
            new DevExpress.XtraBars.LinkPersistInfo(this.ctxItemHistoryMediumBearbeiten, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.ctxItemHistoryLeiherBearbeiten),
            new DevExpress.XtraBars.LinkPersistInfo(this.ctxMenuPrint, true)});
            this.contextMenuHistorie.Manager = this.barManager1;
            this.contextMenuHistorie.Name = "contextMenuHistorie";
            this.contextMenuHistorie.BeforePopup += new System.ComponentModel.CancelEventHandler(this.contextMenuHistorie_BeforePopup);
            // 
            // tabNotiz
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.tabNotiz, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.full);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.tabNotiz, VeldaLin.Data.XPO.SecurityRightsCategory.book);
            this.tabNotiz.Controls.Add(this.cmdOpenRichTextInEditor);
            this.tabNotiz.Controls.Add(this.btnLoadRTFNote);
            this.tabNotiz.Controls.Add(this.txtNotiz);
            this.tabNotiz.Controls.Add(this.btnLoadTXTNote);
            this.tabNotiz.ImageOptions.Image = Symbole.Notiz;
            this.tabNotiz.Name = "tabNotiz";
            this.realPosition1.SetRestoreLocation(this.tabNotiz, false);
            this.tabNotiz.Size = new System.Drawing.Size(583, 371);
            toolTipTitleItem3.Appearance.Image = Symbole.Notiz;
            toolTipTitleItem3.Appearance.Options.UseImage = true;
            toolTipTitleItem3.ImageOptions.Image = Symbole.Notiz;
            toolTipTitleItem3.Text = "Notiz und Bewertung";
            superToolTip3.Items.Add(toolTipTitleItem3);
            this.tabNotiz.SuperTip = superToolTip3;
            this.tabNotiz.Tag = "Notiz";
            // 
            // cmdOpenRichTextInEditor
            // 
            this.securityMenuExtender1.SetBaseButtonRequiredLicenseRight(this.cmdOpenRichTextInEditor, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.full);
            this.securityMenuExtender1.SetBaseButtonSecurityRightsCategory(this.cmdOpenRichTextInEditor, VeldaLin.Data.XPO.SecurityRightsCategory.book);
            this.securityMenuExtender1.SetBaseButtonSecurityRightsEnabled(this.cmdOpenRichTextInEditor, true);
            this.securityMenuExtender1.SetBaseButtonSecurityUserRight(this.cmdOpenRichTextInEditor, VeldaLin.Data.XPO.SecurityUserRight.update);
            this.cmdOpenRichTextInEditor.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.cmdOpenRichTextInEditor, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.full);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.cmdOpenRichTextInEditor, VeldaLin.Data.XPO.SecurityRightsCategory.book);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.cmdOpenRichTextInEditor, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.cmdOpenRichTextInEditor, VeldaLin.Data.XPO.SecurityUserRight.update);
            this.cmdOpenRichTextInEditor.ImageOptions.Image = Symbole.edit;
            this.cmdOpenRichTextInEditor.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdOpenRichTextInEditor.Location = new System.Drawing.Point(5, 340);
            this.cmdOpenRichTextInEditor.Name = "cmdOpenRichTextInEditor";
            this.realPosition1.SetRestoreLocation(this.cmdOpenRichTextInEditor, false);
            this.cmdOpenRichTextInEditor.Size = new System.Drawing.Size(163, 23);
            this.cmdOpenRichTextInEditor.TabIndex = 8;
            this.cmdOpenRichTextInEditor.Text = "Im VeldaLin-Editor öffnen";
            this.cmdOpenRichTextInEditor.Click += new System.EventHandler(this.cmdOpenRichTextInEditor_Click);
            // 
            // tabVormerkungen
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.tabVormerkungen, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.full);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.tabVormerkungen, VeldaLin.Data.XPO.SecurityRightsCategory.book);
            this.tabVormerkungen.Controls.Add(this.cmdSaveVormerkungen);
            this.tabVormerkungen.Controls.Add(this.gridControlVormerkungen);
            this.tabVormerkungen.ImageOptions.Image = Symbole.Vormerkung;
            this.tabVormerkungen.Name = "tabVormerkungen";
            this.realPosition1.SetRestoreLocation(this.tabVormerkungen, false);
            this.tabVormerkungen.Size = new System.Drawing.Size(583, 371);
            toolTipTitleItem4.Appearance.Image = Symbole.Vormerkung;
            toolTipTitleItem4.Appearance.Options.UseImage = true;
            toolTipTitleItem4.ImageOptions.Image = Symbole.Vormerkung;
            toolTipTitleItem4.Text = "Vormerkungen";
            superToolTip4.Items.Add(toolTipTitleItem4);
            this.tabVormerkungen.SuperTip = superToolTip4;
            this.tabVormerkungen.Tag = "Vormerkungen";
            // 
            // cmdSaveVormerkungen
            // 
            this.securityMenuExtender1.SetBaseButtonRequiredLicenseRight(this.cmdSaveVormerkungen, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.full);
            this.securityMenuExtender1.SetBaseButtonSecurityRightsCategory(this.cmdSaveVormerkungen, VeldaLin.Data.XPO.SecurityRightsCategory.book);
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.cmdSaveVormerkungen, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.full);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.cmdSaveVormerkungen, VeldaLin.Data.XPO.SecurityRightsCategory.book);
            this.cmdSaveVormerkungen.ImageOptions.Image = Symbole.Akzeptieren;
            this.cmdSaveVormerkungen.Location = new System.Drawing.Point(471, 340);
            this.cmdSaveVormerkungen.Name = "cmdSaveVormerkungen";
            this.realPosition1.SetRestoreLocation(this.cmdSaveVormerkungen, false);
            this.cmdSaveVormerkungen.Size = new System.Drawing.Size(103, 23);
            this.cmdSaveVormerkungen.TabIndex = 1;
            this.cmdSaveVormerkungen.Text = "&Übernehmen";
            this.cmdSaveVormerkungen.Click += new System.EventHandler(this.cmdSaveVormerkungen_Click);
            // 
            // gridControlVormerkungen
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.gridControlVormerkungen, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.full);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.gridControlVormerkungen, VeldaLin.Data.XPO.SecurityRightsCategory.book);
            this.gridControlVormerkungen.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlVormerkungen.DataSource = this.vormerkungsCollection;
            this.gridControlVormerkungen.Location = new System.Drawing.Point(5, 3);
            this.gridControlVormerkungen.MainView = this.gridVormerkungen;
            this.gridControlVormerkungen.MenuManager = this.barManager1;
            this.gridControlVormerkungen.Name = "gridControlVormerkungen";
            this.realPosition1.SetRestoreLocation(this.gridControlVormerkungen, false);
            this.gridControlVormerkungen.Size = new System.Drawing.Size(569, 331);
            this.gridControlVormerkungen.TabIndex = 0;
            this.gridControlVormerkungen.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridVormerkungen});
            // 
            // vormerkungsCollection
            // 
            this.vormerkungsCollection.AllowEdit = true;
            this.vormerkungsCollection.DefaultSorting = "VormerkungVon;Medium.Titel";
            this.vormerkungsCollection.DisplayableProperties = "Medium.Titel;Leiher.Name;Leiher.Vorname;Leiher.Klasse;VormerkungVon;VormerkungBis;Bearbeiter;Leiher!;Medium!";
            this.vormerkungsCollection.ObjectType = typeof(VeldaLin.Data.XPO.dboVormerkung);
            this.vormerkungsCollection.Session = this.sessionVormerkungen;
            // 
            // sessionVormerkungen
            // 
            this.sessionVormerkungen.IsObjectModifiedOnNonPersistentPropertyChange = null;
            this.sessionVormerkungen.TrackPropertiesModifications = false;
            // 
            // gridVormerkungen
            // 
            this.gridVormerkungen.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colVormerkungName,
            this.colVormerkungVorname,
            this.colVormerkungKlasse,
            this.colVormerkungVon,
            this.colVormerkungBis,
            this.colVormerkungBearbeiter,
            this.colVormerkungLeiher});
            this.gridVormerkungen.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridVormerkungen.GridControl = this.gridControlVormerkungen;
            this.gridVormerkungen.Name = "gridVormerkungen";
            this.gridVormerkungen.OptionsDetail.EnableMasterViewMode = false;
            this.gridVormerkungen.OptionsLayout.Columns.StoreAppearance = true;
            this.gridVormerkungen.OptionsLayout.StoreAppearance = true;
            this.gridVormerkungen.OptionsSelection.MultiSelect = true;
            this.gridVormerkungen.OptionsView.ShowIndicator = false;
            this.gridVormerkungen.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colVormerkungVon, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridVormerkungen.CustomDrawGroupRow += new DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler(this.gridExemplare_CustomDrawGroupRow);
            this.gridVormerkungen.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.GridView_PopupMenuShowing);
            this.gridVormerkungen.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridVormerkungen_CellValueChanged);
            this.gridVormerkungen.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridVormerkungen_ValidateRow);
            this.gridVormerkungen.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridVormerkungen_CustomUnboundColumnData);
            this.gridVormerkungen.DoubleClick += new System.EventHandler(this.GridView_DoubleClick);
            // 
            // colVormerkungName
            // 
            this.colVormerkungName.Caption = "Name";
            this.colVormerkungName.FieldName = "Leiher.Name";
            this.colVormerkungName.Name = "colVormerkungName";
            this.colVormerkungName.OptionsColumn.AllowEdit = false;
            this.colVormerkungName.OptionsColumn.ReadOnly = true;
            this.colVormerkungName.Visible = true;
            this.colVormerkungName.VisibleIndex = 0;
            // 
            // colVormerkungVorname
            // 
            this.colVormerkungVorname.Caption = "Vorname";
            this.colVormerkungVorname.FieldName = "Leiher.Vorname";
            this.colVormerkungVorname.Name = "colVormerkungVorname";
            this.colVormerkungVorname.OptionsColumn.AllowEdit = false;
            this.colVormerkungVorname.OptionsColumn.ReadOnly = true;
            this.colVormerkungVorname.Visible = true;
            this.colVormerkungVorname.VisibleIndex = 1;
            // 
            // colVormerkungKlasse
            // 
            this.colVormerkungKlasse.Caption = "Klasse";
            this.colVormerkungKlasse.FieldName = "Leiher.Klasse";
            this.colVormerkungKlasse.Name = "colVormerkungKlasse";
            this.colVormerkungKlasse.OptionsColumn.AllowEdit = false;
            this.colVormerkungKlasse.OptionsColumn.ReadOnly = true;
            this.colVormerkungKlasse.Visible = true;
            this.colVormerkungKlasse.VisibleIndex = 2;
            // 
            // colVormerkungVon
            // 
            this.colVormerkungVon.FieldName = "VormerkungVon";
            this.colVormerkungVon.Name = "colVormerkungVon";
            this.colVormerkungVon.Visible = true;
            this.colVormerkungVon.VisibleIndex = 3;
            // 
            // colVormerkungBis
            // 
            this.colVormerkungBis.FieldName = "VormerkungBis";
            this.colVormerkungBis.Name = "colVormerkungBis";
            this.colVormerkungBis.Visible = true;
            this.colVormerkungBis.VisibleIndex = 4;
            // 
            // colVormerkungBearbeiter
            // 
            this.colVormerkungBearbeiter.FieldName = "Bearbeiter";
            this.colVormerkungBearbeiter.Name = "colVormerkungBearbeiter";
            this.colVormerkungBearbeiter.OptionsColumn.AllowEdit = false;
            this.colVormerkungBearbeiter.Visible = true;
            this.colVormerkungBearbeiter.VisibleIndex = 5;
            // 
            // colVormerkungLeiher
            // 
            this.colVormerkungLeiher.Caption = "Leiher";
            this.colVormerkungLeiher.FieldName = "Leiher!";
            this.colVormerkungLeiher.Name = "colVormerkungLeiher";
            this.colVormerkungLeiher.OptionsColumn.AllowEdit = false;
            this.colVormerkungLeiher.Visible = true;
            this.colVormerkungLeiher.VisibleIndex = 6;
            // 
            // cmdSave
            // 
            this.cmdSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmdSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.securityMenuExtender1.SetBaseButtonRequiredLicenseRight(this.cmdSave, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.full);
            this.securityMenuExtender1.SetBaseButtonSecurityRightsCategory(this.cmdSave, VeldaLin.Data.XPO.SecurityRightsCategory.book);
            this.securityMenuExtender1.SetBaseButtonSecurityRightsEnabled(this.cmdSave, true);
            this.securityMenuExtender1.SetBaseButtonSecurityUserRight(this.cmdSave, VeldaLin.Data.XPO.SecurityUserRight.update);
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.cmdSave, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.full);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.cmdSave, VeldaLin.Data.XPO.SecurityRightsCategory.book);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.cmdSave, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.cmdSave, VeldaLin.Data.XPO.SecurityUserRight.update);
            this.cmdSave.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("cmdSave.ImageOptions.Image")));
            this.cmdSave.Location = new System.Drawing.Point(381, 451);
            this.cmdSave.Name = "cmdSave";
            this.realPosition1.SetRestoreLocation(this.cmdSave, false);
            this.cmdSave.Size = new System.Drawing.Size(97, 23);
            this.cmdSave.TabIndex = 9;
            this.cmdSave.Text = "&Speichern";
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // cmdClose
            // 
            this.cmdClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmdClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.securityMenuExtender1.SetBaseButtonRequiredLicenseRight(this.cmdClose, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.full);
            this.securityMenuExtender1.SetBaseButtonSecurityRightsCategory(this.cmdClose, VeldaLin.Data.XPO.SecurityRightsCategory.book);
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.cmdClose, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.full);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.cmdClose, VeldaLin.Data.XPO.SecurityRightsCategory.book);
            this.cmdClose.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("cmdClose.ImageOptions.Image")));
            this.cmdClose.Location = new System.Drawing.Point(277, 451);
            this.cmdClose.Name = "cmdClose";
            this.realPosition1.SetRestoreLocation(this.cmdClose, false);
            this.cmdClose.Size = new System.Drawing.Size(98, 23);
            this.cmdClose.TabIndex = 8;
            this.cmdClose.Text = "&Schließen";
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // imgAusleihStatus
            // 
            this.imgAusleihStatus.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imgAusleihStatus.ImageSize = new System.Drawing.Size(16, 16);
            this.imgAusleihStatus.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // mainTab
            // 
            this.mainTab.Appearance.ForeColor = System.Drawing.Color.Black;
            this.mainTab.Appearance.Options.UseForeColor = true;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.mainTab, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.full);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.mainTab, VeldaLin.Data.XPO.SecurityRightsCategory.book);
            this.mainTab.HeaderButtonsShowMode = DevExpress.XtraTab.TabButtonShowMode.WhenNeeded;
            this.mainTab.Location = new System.Drawing.Point(10, 43);
            this.mainTab.Name = "mainTab";
            this.realPosition1.SetRestoreLocation(this.mainTab, false);
            this.mainTab.SelectedTabPage = this.tabGrunddaten;
            this.mainTab.Size = new System.Drawing.Size(585, 399);
            this.mainTab.TabIndex = 22;
            this.mainTab.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabGrunddaten,
            this.tabFreifelder,
            this.tabErweitert,
            this.tabNotiz,
            this.tabStichworte,
            this.tabHistorie,
            this.tabVormerkungen,
            this.tabBestand,
            this.tabExemplare,
            this.tabReihe,
            this.tabDateien,
            this.tabAusleihzahlen,
            this.tabBilder});
            this.mainTab.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.mainTab_SelectedPageChanged);
            this.mainTab.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.mainTab_SelectedPageChanging);
            this.mainTab.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listView1_KeyDown);
            // 
            // tabExemplare
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.tabExemplare, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.full);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.tabExemplare, VeldaLin.Data.XPO.SecurityRightsCategory.book);
            this.tabExemplare.Controls.Add(this.gridControlExemplare);
            this.tabExemplare.ImageOptions.Image = Symbole.Medien;
            this.tabExemplare.Name = "tabExemplare";
            this.realPosition1.SetRestoreLocation(this.tabExemplare, false);
            this.tabExemplare.Size = new System.Drawing.Size(583, 371);
            toolTipTitleItem5.Appearance.Image = Symbole.Medien;
            toolTipTitleItem5.Appearance.Options.UseImage = true;
            toolTipTitleItem5.ImageOptions.Image = Symbole.Medien;
            toolTipTitleItem5.Text = "Exemplare";
            superToolTip5.Items.Add(toolTipTitleItem5);
            this.tabExemplare.SuperTip = superToolTip5;
            this.tabExemplare.Tag = "Exemplare";
            // 
            // gridControlExemplare
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.gridControlExemplare, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.full);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.gridControlExemplare, VeldaLin.Data.XPO.SecurityRightsCategory.book);
            this.gridControlExemplare.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlExemplare.DataSource = this.exemplareCollection;
            this.gridControlExemplare.Location = new System.Drawing.Point(5, 3);
            this.gridControlExemplare.MainView = this.gridExemplare;
            this.gridControlExemplare.MenuManager = this.barManager1;
            this.gridControlExemplare.Name = "gridControlExemplare";
            this.gridControlExemplare.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.realPosition1.SetRestoreLocation(this.gridControlExemplare, false);
            this.gridControlExemplare.Size = new System.Drawing.Size(569, 360);
            this.gridControlExemplare.TabIndex = 0;
            this.gridControlExemplare.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridExemplare});
            // 
            // exemplareCollection
            // 
            this.exemplareCollection.DefaultSorting = "Titel;Untertitel";
            this.exemplareCollection.DisplayableProperties = "Titel;Untertitel;Verliehen;Vorgemerkt;ISBN;ISBN13;Standort.Name;Signatur;Benutzerbarcode;ID;Verfügbar";
            this.exemplareCollection.ObjectType = typeof(VeldaLin.Data.XPO.dboBook);
            this.exemplareCollection.Session = this.sessionExemplare;
            // 
            // sessionExemplare
            // 
            this.sessionExemplare.IsObjectModifiedOnNonPersistentPropertyChange = null;
            this.sessionExemplare.TrackPropertiesModifications = false;
            // 
            // gridExemplare
            // 
            this.gridExemplare.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colExemplarTitel,
            this.colExemplarUntertitel,
            this.colExemplarVerliehen,
            this.colExemplarVorgemerkt,
            this.colExemplarISBN,
            this.colExemplarISBN13,
            this.colExemplarStandort,
            this.colExemplarSignatur,
            this.colExemplarBenutzerbarcode,
            this.colExemplarID,
            this.colVerfügbar});
            this.gridExemplare.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridExemplare.GridControl = this.gridControlExemplare;
            this.gridExemplare.GroupCount = 1;
            this.gridExemplare.Name = "gridExemplare";
            this.gridExemplare.OptionsBehavior.Editable = false;
            this.gridExemplare.OptionsDetail.EnableMasterViewMode = false;
            this.gridExemplare.OptionsLayout.StoreAppearance = true;
            this.gridExemplare.OptionsView.ShowIndicator = false;
            this.gridExemplare.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colVerfügbar, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colExemplarVerliehen, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridExemplare.CustomDrawGroupRow += new DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler(this.gridExemplare_CustomDrawGroupRow);
            this.gridExemplare.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridExemplare_RowStyle);
            this.gridExemplare.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.GridView_PopupMenuShowing);
            this.gridExemplare.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridHistory_CustomUnboundColumnData);
            this.gridExemplare.DoubleClick += new System.EventHandler(this.GridView_DoubleClick);
            // 
            // colExemplarTitel
            // 
            this.colExemplarTitel.FieldName = "Titel";
            this.colExemplarTitel.Name = "colExemplarTitel";
        }

        /// <summary>
        /// Last part of the control setup: the copy and volume columns, the volume, file and loan
        /// count tabs, the image menu, the header and the form itself; then every component that
        /// InitializeComponent suspended is resumed.
        /// </summary>
        private void InitializeComponentPart5()
        {
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            this.colExemplarTitel.Visible = true;
            this.colExemplarTitel.VisibleIndex = 0;
            this.colExemplarTitel.Width = 180;
            // 
            // colExemplarUntertitel
            // 
            this.colExemplarUntertitel.FieldName = "Untertitel";
            this.colExemplarUntertitel.Name = "colExemplarUntertitel";
            this.colExemplarUntertitel.Visible = true;
            this.colExemplarUntertitel.VisibleIndex = 1;
            this.colExemplarUntertitel.Width = 120;
            // 
            // colExemplarVerliehen
            // 
            this.colExemplarVerliehen.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colExemplarVerliehen.FieldName = "Verliehen";
            this.colExemplarVerliehen.Name = "colExemplarVerliehen";
            this.colExemplarVerliehen.Visible = true;
            this.colExemplarVerliehen.VisibleIndex = 2;
            this.colExemplarVerliehen.Width = 60;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // colExemplarVorgemerkt
            // 
            this.colExemplarVorgemerkt.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colExemplarVorgemerkt.FieldName = "Vorgemerkt";
            this.colExemplarVorgemerkt.Name = "colExemplarVorgemerkt";
            this.colExemplarVorgemerkt.Visible = true;
            this.colExemplarVorgemerkt.VisibleIndex = 3;
            this.colExemplarVorgemerkt.Width = 60;
            // 
            // colExemplarISBN
            // 
            this.colExemplarISBN.FieldName = "ISBN";
            this.colExemplarISBN.Name = "colExemplarISBN";
            this.colExemplarISBN.Visible = true;
            this.colExemplarISBN.VisibleIndex = 4;
            // 
            // colExemplarISBN13
            // 
            this.colExemplarISBN13.FieldName = "ISBN13";
            this.colExemplarISBN13.Name = "colExemplarISBN13";
            this.colExemplarISBN13.Visible = true;
            this.colExemplarISBN13.VisibleIndex = 5;
            // 
            // colExemplarStandort
            // 
            this.colExemplarStandort.Caption = "Standort";
            this.colExemplarStandort.FieldName = "Standort.Name";
            this.colExemplarStandort.Name = "colExemplarStandort";
            this.colExemplarStandort.Visible = true;
            this.colExemplarStandort.VisibleIndex = 6;
            // 
            // colExemplarSignatur
            // 
            this.colExemplarSignatur.FieldName = "Signatur";
            this.colExemplarSignatur.Name = "colExemplarSignatur";
            this.colExemplarSignatur.Visible = true;
            this.colExemplarSignatur.VisibleIndex = 7;
            // 
            // colExemplarBenutzerbarcode
            // 
            this.colExemplarBenutzerbarcode.Caption = "Barcode";
            this.colExemplarBenutzerbarcode.FieldName = "Benutzerbarcode";
            this.colExemplarBenutzerbarcode.Name = "colExemplarBenutzerbarcode";
            this.colExemplarBenutzerbarcode.Visible = true;
            this.colExemplarBenutzerbarcode.VisibleIndex = 8;
            // 
            // colExemplarID
            // 
            this.colExemplarID.FieldName = "ID";
            this.colExemplarID.Name = "colExemplarID";
            this.colExemplarID.Visible = true;
            this.colExemplarID.VisibleIndex = 9;
            this.colExemplarID.Width = 50;
            // 
            // colVerfügbar
            // 
            this.colVerfügbar.FieldName = "Verfügbar";
            this.colVerfügbar.GroupIndex = 0;
            this.colVerfügbar.Name = "colVerfügbar";
            // 
            // tabReihe
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.tabReihe, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.full);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.tabReihe, VeldaLin.Data.XPO.SecurityRightsCategory.book);
            this.tabReihe.Controls.Add(this.gridControlBuchbaender);
            this.tabReihe.ImageOptions.Image = Symbole.BooksBrown;
            this.tabReihe.Name = "tabReihe";
            this.realPosition1.SetRestoreLocation(this.tabReihe, false);
            this.tabReihe.Size = new System.Drawing.Size(583, 371);
            toolTipTitleItem6.Appearance.Image = Symbole.BooksBrown;
            toolTipTitleItem6.Appearance.Options.UseImage = true;
            toolTipTitleItem6.ImageOptions.Image = Symbole.BooksBrown;
            toolTipTitleItem6.Text = "Buchbände der Reihe";
            superToolTip6.Items.Add(toolTipTitleItem6);
            this.tabReihe.SuperTip = superToolTip6;
            this.tabReihe.Tag = "Buchbände";
            // 
            // gridControlBuchbaender
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.gridControlBuchbaender, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.full);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.gridControlBuchbaender, VeldaLin.Data.XPO.SecurityRightsCategory.book);
            this.gridControlBuchbaender.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlBuchbaender.DataSource = this.buchbandCollection;
            this.gridControlBuchbaender.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlBuchbaender.Location = new System.Drawing.Point(0, 0);
            this.gridControlBuchbaender.MainView = this.gridBuchbaender;
            this.gridControlBuchbaender.MenuManager = this.barManager1;
            this.gridControlBuchbaender.Name = "gridControlBuchbaender";
            this.gridControlBuchbaender.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2});
            this.realPosition1.SetRestoreLocation(this.gridControlBuchbaender, false);
            this.gridControlBuchbaender.Size = new System.Drawing.Size(583, 371);
            this.gridControlBuchbaender.TabIndex = 0;
            this.gridControlBuchbaender.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridBuchbaender});
            // 
            // buchbandCollection
            // 
            this.buchbandCollection.DefaultSorting = "Titel;Untertitel";
            this.buchbandCollection.DisplayableProperties = "Titel;Untertitel;Verliehen;Vorgemerkt;ISBN;ISBN13;Standort.Name;Signatur;Benutzerbarcode;ID";
            this.buchbandCollection.ObjectType = typeof(VeldaLin.Data.XPO.dboBook);
            this.buchbandCollection.Session = this.sessionBuchband;
            // 
            // sessionBuchband
            // 
            this.sessionBuchband.IsObjectModifiedOnNonPersistentPropertyChange = null;
            this.sessionBuchband.TrackPropertiesModifications = false;
            // 
            // gridBuchbaender
            // 
            this.gridBuchbaender.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn14,
            this.colBuchbandID});
            this.gridBuchbaender.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridBuchbaender.GridControl = this.gridControlBuchbaender;
            this.gridBuchbaender.Name = "gridBuchbaender";
            this.gridBuchbaender.OptionsBehavior.Editable = false;
            this.gridBuchbaender.OptionsDetail.EnableMasterViewMode = false;
            this.gridBuchbaender.OptionsLayout.StoreAppearance = true;
            this.gridBuchbaender.OptionsView.ShowIndicator = false;
            this.gridBuchbaender.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridExemplare_RowStyle);
            this.gridBuchbaender.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.GridView_PopupMenuShowing);
            this.gridBuchbaender.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridHistory_CustomUnboundColumnData);
            this.gridBuchbaender.DoubleClick += new System.EventHandler(this.GridView_DoubleClick);
            // 
            // gridColumn6
            // 
            this.gridColumn6.FieldName = "Titel";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 0;
            this.gridColumn6.Width = 180;
            // 
            // gridColumn7
            // 
            this.gridColumn7.FieldName = "Untertitel";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 1;
            this.gridColumn7.Width = 120;
            // 
            // gridColumn8
            // 
            this.gridColumn8.ColumnEdit = this.repositoryItemCheckEdit2;
            this.gridColumn8.FieldName = "Verliehen";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 2;
            this.gridColumn8.Width = 60;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // gridColumn9
            // 
            this.gridColumn9.ColumnEdit = this.repositoryItemCheckEdit2;
            this.gridColumn9.FieldName = "Vorgemerkt";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 3;
            this.gridColumn9.Width = 60;
            // 
            // gridColumn10
            // 
            this.gridColumn10.FieldName = "ISBN";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 4;
            // 
            // gridColumn11
            // 
            this.gridColumn11.FieldName = "ISBN13";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 5;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Standort";
            this.gridColumn12.FieldName = "Standort.Name";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 6;
            // 
            // gridColumn13
            // 
            this.gridColumn13.FieldName = "Signatur";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 7;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "Barcode";
            this.gridColumn14.FieldName = "Benutzerbarcode";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 8;
            // 
            // colBuchbandID
            // 
            this.colBuchbandID.FieldName = "ID";
            this.colBuchbandID.Name = "colBuchbandID";
            this.colBuchbandID.Visible = true;
            this.colBuchbandID.VisibleIndex = 9;
            this.colBuchbandID.Width = 50;
            // 
            // tabDateien
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.tabDateien, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.full);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.tabDateien, VeldaLin.Data.XPO.SecurityRightsCategory.book);
            this.tabDateien.Controls.Add(this.dateiControl1);
            this.tabDateien.ImageOptions.Image = Symbole.Ordner;
            this.tabDateien.Name = "tabDateien";
            this.realPosition1.SetRestoreLocation(this.tabDateien, false);
            this.tabDateien.Size = new System.Drawing.Size(583, 371);
            toolTipTitleItem7.Appearance.Image = Symbole.Ordner;
            toolTipTitleItem7.Appearance.Options.UseImage = true;
            toolTipTitleItem7.ImageOptions.Image = Symbole.Ordner;
            toolTipTitleItem7.Text = "Dateiarchiv";
            superToolTip7.Items.Add(toolTipTitleItem7);
            this.tabDateien.SuperTip = superToolTip7;
            this.tabDateien.Tag = "Dateiarchiv";
            // 
            // dateiControl1
            // 
            this.dateiControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.dateiControl1, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.full);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.dateiControl1, VeldaLin.Data.XPO.SecurityRightsCategory.book);
            this.dateiControl1.GridCaption = "";
            this.dateiControl1.Location = new System.Drawing.Point(0, 0);
            this.dateiControl1.Name = "dateiControl1";
            this.dateiControl1.PublishInWebOpacAvailable = false;
            this.realPosition1.SetRestoreLocation(this.dateiControl1, false);
            this.dateiControl1.Size = new System.Drawing.Size(583, 371);
            this.dateiControl1.TabIndex = 0;
            this.dateiControl1.EnsureSaved += new VeldaLin.Verwaltung.Controls.DateiControl.OnEnsureSaved(this.dateiControl1_EnsureSaved);
            // 
            // tabAusleihzahlen
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.tabAusleihzahlen, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.full);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.tabAusleihzahlen, VeldaLin.Data.XPO.SecurityRightsCategory.book);
            this.tabAusleihzahlen.Controls.Add(this.ctrlAusleihzahlen1);
            this.tabAusleihzahlen.ImageOptions.Image = Symbole.Zaehler;
            this.tabAusleihzahlen.Name = "tabAusleihzahlen";
            this.realPosition1.SetRestoreLocation(this.tabAusleihzahlen, false);
            this.tabAusleihzahlen.Size = new System.Drawing.Size(583, 371);
            toolTipTitleItem8.Appearance.Image = Symbole.Zaehler;
            toolTipTitleItem8.Appearance.Options.UseImage = true;
            toolTipTitleItem8.ImageOptions.Image = Symbole.Zaehler;
            toolTipTitleItem8.Text = "Ausleihzahlen";
            superToolTip8.Items.Add(toolTipTitleItem8);
            this.tabAusleihzahlen.SuperTip = superToolTip8;
            this.tabAusleihzahlen.Tag = "Ausleihzahlen";
            // 
            // ctrlAusleihzahlen1
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.ctrlAusleihzahlen1, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.full);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.ctrlAusleihzahlen1, VeldaLin.Data.XPO.SecurityRightsCategory.book);
            this.ctrlAusleihzahlen1.Location = new System.Drawing.Point(3, 3);
            this.ctrlAusleihzahlen1.Name = "ctrlAusleihzahlen1";
            this.realPosition1.SetRestoreLocation(this.ctrlAusleihzahlen1, false);
            this.ctrlAusleihzahlen1.Size = new System.Drawing.Size(521, 165);
            this.ctrlAusleihzahlen1.TabIndex = 0;
            // 
            // fileCollection
            // 
            this.fileCollection.ObjectType = typeof(VeldaLin.Data.XPO.dboDatei);
            this.fileCollection.Session = this.sessionFiles;
            // 
            // sessionFiles
            // 
            this.sessionFiles.IsObjectModifiedOnNonPersistentPropertyChange = null;
            this.sessionFiles.TrackPropertiesModifications = false;
            // 
            // cmdAddImage
            // 
            this.cmdAddImage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.cmdAddImage, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.full);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.cmdAddImage, VeldaLin.Data.XPO.SecurityRightsCategory.book);
            this.cmdAddImage.DropDownControl = this.popupImageButton;
            this.cmdAddImage.ImageOptions.Image = Symbole.ImportImage;
            this.cmdAddImage.Location = new System.Drawing.Point(10, 451);
            this.cmdAddImage.Name = "cmdAddImage";
            this.realPosition1.SetRestoreLocation(this.cmdAddImage, false);
            this.cmdAddImage.Size = new System.Drawing.Size(42, 23);
            this.cmdAddImage.TabIndex = 1;
            this.cmdAddImage.ToolTip = "Bild hinzufügen";
            this.cmdAddImage.Click += new System.EventHandler(this.cmdAddImage_Click);
            // 
            // popupImageButton
            // 
            this.popupImageButton.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.dropDownButtonImageFromFile),
            new DevExpress.XtraBars.LinkPersistInfo(this.dropDownButtonImageFromClipboard),
            new DevExpress.XtraBars.LinkPersistInfo(this.dropDownButtonImageFromWebcam),
            new DevExpress.XtraBars.LinkPersistInfo(this.dropDownButtonImageFromTWAIN),
            new DevExpress.XtraBars.LinkPersistInfo(this.dropDownButtonReloadImage, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.dropDownButtonDeleteImage, true)});
            this.popupImageButton.Manager = this.barManager1;
            this.popupImageButton.Name = "popupImageButton";
            this.popupImageButton.Popup += new System.EventHandler(this.popupImageButton_Popup);
            // 
            // realPosition1
            // 
            this.realPosition1.DoNotLoadLayout = false;
            this.realPosition1.DoNotSaveLayout = false;
            this.realPosition1.Parent = this;
            // 
            // dialogHeader
            // 
            this.dialogHeader.BackColor = System.Drawing.Color.White;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.dialogHeader, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.full);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.dialogHeader, VeldaLin.Data.XPO.SecurityRightsCategory.book);
            this.dialogHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogHeader.HeaderImage = Symbole.MediumBearbeiten;
            this.dialogHeader.HeaderText = "<b><size=12><i>Medium </i><color=#B02B2C>bearbeiten</color></size></b>";
            this.dialogHeader.Location = new System.Drawing.Point(0, 0);
            this.dialogHeader.Name = "dialogHeader";
            this.realPosition1.SetRestoreLocation(this.dialogHeader, false);
            this.dialogHeader.Size = new System.Drawing.Size(605, 37);
            this.dialogHeader.TabIndex = 77;
            // 
            // securityMenuExtender1
            // 
            this.securityMenuExtender1.BarManager = this.barManager1;
            this.securityMenuExtender1.Parent = this;
            // 
            // BookEditDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.full);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this, VeldaLin.Data.XPO.SecurityRightsCategory.book);
            this.ClientSize = new System.Drawing.Size(605, 484);
            this.CollectGarbageAfterDispose = true;
            this.Controls.Add(this.txtID);
            this.Controls.Add(this.cmdAddImage);
            this.Controls.Add(this.cmdEtikett);
            this.Controls.Add(this.cmdPrintPage);
            this.Controls.Add(this.cmdTrackLastChange);
            this.Controls.Add(this.btnKomplettierung);
            this.Controls.Add(this.cmdOpenAntolin);
            this.Controls.Add(this.cmdAddFavorite);
            this.Controls.Add(this.cmdClose);
            this.Controls.Add(this.cmdSave);
            this.Controls.Add(this.mainTab);
            this.Controls.Add(this.dialogHeader);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = Symbole.VeldaLin;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BookEditDialog";
            this.PreventClosingIfBusy = true;
            this.PreventClosingWithUnsavedChanges = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Medium bearbeiten";
            this.DataChangedChanged += new VeldaLin.BaseLib.Controls.Forms.VeldaLinBaseForm.dDataChangedChanged(this.frmEditBook_DataChangedChanged);
            this.SaveChangesBeforeClose += new VeldaLin.BaseLib.Controls.Forms.VeldaLinBaseForm.dSaveChangedBeforeClose(this.frmEditBook_SaveChangesBeforeClose);
            this.RefreshData += new VeldaLin.BaseLib.Controls.Forms.VeldaLinBaseForm.onRefreshData(this.BookEditDialog_RefreshData);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BookEditDialog_FormClosing);
            this.Shown += new System.EventHandler(this.frmEditBook_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEditBook_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.stichwortCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sessionStichworte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataSession)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupVorgemerkt)).EndInit();
            this.groupVorgemerkt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtVorgemerktAn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vorgemerktBis.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vorgemerktBis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vorgemerktVon.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vorgemerktVon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVorgemerkt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVerliehenAn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupVerliehen)).EndInit();
            this.groupVerliehen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkDauerleihgabe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVerliehen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAusleihe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.verliehenBis.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.verliehenBis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.verliehenVon.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.verliehenVon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox5)).EndInit();
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkMediumGesperrt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateZuletztInventarisiert.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateZuletztInventarisiert.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comInventStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox8)).EndInit();
            this.groupBox8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateZugang.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateZugang.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatenquelle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInventarNummer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDonatedBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBezugsquelle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox7)).EndInit();
            this.groupBox7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkAbgang.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrundAbgang.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateAbgang.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateAbgang.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarX1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCover)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            this.tabGrunddaten.ResumeLayout(false);
            this.tabBilder.ResumeLayout(false);
            this.tabErweitert.ResumeLayout(false);
            this.tabBestand.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtAusleihhinweis.Properties)).EndInit();
            this.tabFreifelder.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            this.tabStichworte.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeStichworte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpServerCollectionSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).EndInit();
            this.tabHistorie.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.historyCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sessionHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryHistoryAbgeschlossen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contextMenuHistorie)).EndInit();
            this.tabNotiz.ResumeLayout(false);
            this.tabVormerkungen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVormerkungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vormerkungsCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sessionVormerkungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridVormerkungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainTab)).EndInit();
            this.mainTab.ResumeLayout(false);
            this.tabExemplare.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlExemplare)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.exemplareCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sessionExemplare)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridExemplare)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.tabReihe.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBuchbaender)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buchbandCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sessionBuchband)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBuchbaender)).EndInit();
            this.tabDateien.ResumeLayout(false);
            this.tabAusleihzahlen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fileCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sessionFiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupImageButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.Xpo.XPServerCollectionSource stichwortCollection;
        private DevExpress.Xpo.Session sessionStichworte;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem dropDownButtonReloadImage;
        private DevExpress.XtraBars.BarButtonItem dropDownButtonImageFromTWAIN;
        private DevExpress.XtraBars.BarButtonItem dropDownButtonImageFromClipboard;
        private DevExpress.XtraBars.BarButtonItem dropDownButtonDeleteImage;
        private DevExpress.XtraBars.BarButtonItem ctxItemHistoryMediumBearbeiten;
        private DevExpress.XtraBars.BarButtonItem ctxItemHistoryLeiherBearbeiten;
        private DevExpress.XtraBars.BarButtonItem ctxMenuPrint;
        private DevExpress.XtraBars.BarButtonItem ctxItemHistoryVormerkungWeiterführen;
        private DevExpress.XtraBars.BarButtonItem ctxItemHistoryVormerkungLöschen;
        private DevExpress.XtraBars.BarButtonItem dropDownButtonImageFromFile;
        private DevExpress.XtraBars.BarButtonItem dropDownButtonImageFromWebcam;
        private DevExpress.XtraEditors.GroupControl groupVorgemerkt;
        private DevExpress.XtraEditors.SimpleButton cmdAddVormerkung;
        private DevExpress.XtraEditors.LabelControl label28;
        private VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox txtVorgemerktAn;
        private DevExpress.XtraEditors.DateEdit vorgemerktBis;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.DateEdit vorgemerktVon;
        private DevExpress.XtraEditors.LabelControl label10;
        private DevExpress.XtraEditors.CheckEdit chkVorgemerkt;
        private VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox txtVerliehenAn;
        private VeldaLin.BaseLib.Controls.RichTextBoxEx.SimpleRichTextBox txtNotiz;
        private DevExpress.XtraEditors.GroupControl groupVerliehen;
        private DevExpress.XtraEditors.LabelControl label29;
        private DevExpress.XtraEditors.CheckEdit chkDauerleihgabe;
        private DevExpress.XtraEditors.CheckEdit chkVerliehen;
        private System.Windows.Forms.PictureBox picAusleihe;
        private DevExpress.XtraEditors.DateEdit verliehenBis;
        private DevExpress.XtraEditors.LabelControl label19;
        private DevExpress.XtraEditors.DateEdit verliehenVon;
        private DevExpress.XtraEditors.LabelControl label16;
        private DevExpress.XtraEditors.SimpleButton btnLoadTXTNote;
        private DevExpress.XtraEditors.SimpleButton btnLoadRTFNote;
        private DevExpress.XtraEditors.SimpleButton cmdRemoveKeyword;
        private DevExpress.XtraEditors.SimpleButton cmdAddKeyword;
        private DevExpress.XtraEditors.GroupControl groupBox5;
        private DevExpress.XtraEditors.CheckEdit chkMediumGesperrt;
        private DevExpress.XtraEditors.DateEdit dateZuletztInventarisiert;
        private DevExpress.XtraEditors.ComboBoxEdit comInventStatus;
        private DevExpress.XtraEditors.LabelControl label20;
        private DevExpress.XtraEditors.GroupControl groupBox8;
        private DevExpress.XtraEditors.DateEdit dateZugang;
        private DevExpress.XtraEditors.LabelControl labelX1;
        private DevExpress.XtraEditors.TextEdit txtDatenquelle;
        private DevExpress.XtraEditors.LabelControl labelDatenquelle;
        private VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox txtInventarNummer;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.TextEdit txtDonatedBy;
        private DevExpress.XtraEditors.LabelControl label26;
        private DevExpress.XtraEditors.LabelControl labelX2;
        private DevExpress.XtraEditors.TextEdit txtBezugsquelle;
        private DevExpress.XtraEditors.GroupControl groupBox7;
        private DevExpress.XtraEditors.CheckEdit chkAbgang;
        private DevExpress.XtraEditors.TextEdit txtGrundAbgang;
        private DevExpress.XtraEditors.DateEdit dateAbgang;
        private DevExpress.XtraEditors.MarqueeProgressBarControl progressBarX1;
        private VeldaLin.BaseLib.Controls.VeldaLinImageBox picCover;
        private System.Windows.Forms.ImageList imagesTab;
        private DevExpress.XtraEditors.SimpleButton cmdEtikett;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.XtraEditors.SimpleButton cmdPrintPage;
        private DevExpress.XtraEditors.ButtonEdit txtID;
        private DevExpress.XtraEditors.SimpleButton cmdTrackLastChange;
        private DevExpress.XtraEditors.SimpleButton btnKomplettierung;
        private DevExpress.XtraEditors.SimpleButton cmdOpenAntolin;
        private DevExpress.XtraEditors.CheckButton cmdAddFavorite;
        private DevExpress.XtraTab.XtraTabPage tabGrunddaten;
        private VeldaLin.Verwaltung.Medien.Controls.EditControlGrunddaten Grunddaten;
        private DevExpress.XtraTab.XtraTabPage tabBilder;
        private DevExpress.XtraTab.XtraTabPage tabErweitert;
        private VeldaLin.Verwaltung.Medien.Controls.editControlErweitert Erweitert;
        private DevExpress.XtraTab.XtraTabPage tabBestand;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txtAusleihhinweis;
        private DevExpress.XtraTab.XtraTabPage tabFreifelder;
        private VeldaLin.Verwaltung.Medien.Controls.EditControlBenutzerfelder Benutzerfelder;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit textEdit5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private VeldaLin.Verwaltung.Medien.Controls.EditControlSystemfelder Systemfelder;
        private DevExpress.XtraTab.XtraTabPage tabStichworte;
        private DevExpress.XtraTreeList.TreeList treeStichworte;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn3;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn4;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit1;
        private DevExpress.Xpo.XPServerCollectionSource xpServerCollectionSource1;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn Typ;
        private System.Windows.Forms.ImageList imgTreeStichworte;
        private DevExpress.XtraTab.XtraTabPage tabHistorie;
        private DevExpress.XtraGrid.GridControl gridControlHistory;
        private DevExpress.Xpo.XPServerCollectionSource historyCollection;
        private DevExpress.Xpo.Session sessionHistory;
        private DevExpress.XtraGrid.Views.Grid.GridView gridHistory;
        private DevExpress.XtraGrid.Columns.GridColumn colHistorieName;
        private DevExpress.XtraGrid.Columns.GridColumn colHistorieVorname;
        private DevExpress.XtraGrid.Columns.GridColumn colHistorieKlasse;
        private DevExpress.XtraGrid.Columns.GridColumn colHistorieVon;
        private DevExpress.XtraGrid.Columns.GridColumn colHistorieBis;
        private DevExpress.XtraGrid.Columns.GridColumn colHistorieBisUrsprünglich;
        private DevExpress.XtraGrid.Columns.GridColumn colHistorieAbgeschlossen;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryHistoryAbgeschlossen;
        private DevExpress.XtraGrid.Columns.GridColumn colHistorieBearbeiter;
        private DevExpress.XtraGrid.Columns.GridColumn colHistorieGemahntAm;
        private DevExpress.XtraGrid.Columns.GridColumn colHistorieAusleihnotiz;
        private DevExpress.XtraGrid.Columns.GridColumn colHistorieDauerleihgabe;
        private DevExpress.XtraGrid.Columns.GridColumn colHistorieAusleihgebühr;
        private DevExpress.XtraGrid.Columns.GridColumn colHistorieMahngebühr;
        private DevExpress.XtraGrid.Columns.GridColumn colHistorieZusatzgebühr;
        private DevExpress.XtraGrid.Columns.GridColumn colHistorieZuletztBearbeitet;
        private DevExpress.XtraGrid.Columns.GridColumn colHistorieUeberfaelligkeit;
        private DevExpress.XtraGrid.Columns.GridColumn colHistorieMahnstufe;
        private DevExpress.XtraGrid.Columns.GridColumn colHistorieLeiher;
        private DevExpress.XtraBars.PopupMenu contextMenuHistorie;
        private DevExpress.XtraTab.XtraTabPage tabNotiz;
        private DevExpress.XtraEditors.SimpleButton cmdOpenRichTextInEditor;
        private DevExpress.XtraTab.XtraTabPage tabVormerkungen;
        private DevExpress.XtraEditors.SimpleButton cmdSaveVormerkungen;
        private DevExpress.XtraGrid.GridControl gridControlVormerkungen;
        private DevExpress.Xpo.XPServerCollectionSource vormerkungsCollection;
        private DevExpress.Xpo.Session sessionVormerkungen;
        private DevExpress.XtraGrid.Views.Grid.GridView gridVormerkungen;
        private DevExpress.XtraGrid.Columns.GridColumn colVormerkungName;
        private DevExpress.XtraGrid.Columns.GridColumn colVormerkungVorname;
        private DevExpress.XtraGrid.Columns.GridColumn colVormerkungKlasse;
        private DevExpress.XtraGrid.Columns.GridColumn colVormerkungVon;
        private DevExpress.XtraGrid.Columns.GridColumn colVormerkungBis;
        private DevExpress.XtraGrid.Columns.GridColumn colVormerkungBearbeiter;
        private DevExpress.XtraGrid.Columns.GridColumn colVormerkungLeiher;
        private DevExpress.XtraEditors.SimpleButton cmdSave;
        private DevExpress.XtraEditors.SimpleButton cmdClose;
        private System.Windows.Forms.ImageList imgAusleihStatus;
        private DevExpress.XtraTab.XtraTabControl mainTab;
        private DevExpress.XtraTab.XtraTabPage tabExemplare;
        private DevExpress.XtraGrid.GridControl gridControlExemplare;
        private DevExpress.Xpo.XPServerCollectionSource exemplareCollection;
        private DevExpress.Xpo.Session sessionExemplare;
        private DevExpress.XtraGrid.Views.Grid.GridView gridExemplare;
        private DevExpress.XtraGrid.Columns.GridColumn colExemplarTitel;
        private DevExpress.XtraGrid.Columns.GridColumn colExemplarUntertitel;
        private DevExpress.XtraGrid.Columns.GridColumn colExemplarVerliehen;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colExemplarVorgemerkt;
        private DevExpress.XtraGrid.Columns.GridColumn colExemplarISBN;
        private DevExpress.XtraGrid.Columns.GridColumn colExemplarISBN13;
        private DevExpress.XtraGrid.Columns.GridColumn colExemplarStandort;
        private DevExpress.XtraGrid.Columns.GridColumn colExemplarSignatur;
        private DevExpress.XtraGrid.Columns.GridColumn colExemplarBenutzerbarcode;
        private DevExpress.XtraGrid.Columns.GridColumn colExemplarID;
        private DevExpress.XtraGrid.Columns.GridColumn colVerfügbar;
        private DevExpress.XtraTab.XtraTabPage tabReihe;
        private DevExpress.XtraGrid.GridControl gridControlBuchbaender;
        private DevExpress.Xpo.XPServerCollectionSource buchbandCollection;
        private DevExpress.Xpo.Session sessionBuchband;
        private DevExpress.XtraGrid.Views.Grid.GridView gridBuchbaender;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn colBuchbandID;
        private DevExpress.XtraTab.XtraTabPage tabDateien;
        private VeldaLin.Verwaltung.Controls.DateiControl dateiControl1;
        private DevExpress.XtraTab.XtraTabPage tabAusleihzahlen;
        private VeldaLin.Verwaltung.Controls.ctrlAusleihzahlen ctrlAusleihzahlen1;
        private DevExpress.Xpo.XPServerCollectionSource fileCollection;
        private DevExpress.Xpo.Session sessionFiles;
        private DevExpress.XtraEditors.DropDownButton cmdAddImage;
        private DevExpress.XtraBars.PopupMenu popupImageButton;
        private VeldaLin.BaseLib.Layout.Forms.LayoutCache realPosition1;
        private VeldaLin.BaseLib.Controls.Forms.DialogHeaderControl dialogHeader;
        private VeldaLin.BaseLib.Controls.SecurityRights.SecurityRightExtender securityMenuExtender1;
        private System.Windows.Forms.Timer tmrDebug;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
    }
}

#pragma warning disable 1591
