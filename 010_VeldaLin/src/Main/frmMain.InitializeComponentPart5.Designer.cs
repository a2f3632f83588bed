using DevExpress.XtraNavBar;
using System;
using System.Windows.Forms;
namespace VeldaLin.Main
{
	partial class frmMain
	{
		private void InitializeComponentPart5()
		{
            System.ComponentModel.ComponentResourceManager res = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
			DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
			this.barMenuUpdateVerfügbar.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			toolTipTitleItem1.Text = "Update verfügbar";
			toolTipItem1.Appearance.Image = global::VeldaLin.Symbole.Update;
			toolTipItem1.Appearance.Options.UseImage = true;
			toolTipItem1.ImageOptions.Image = global::VeldaLin.Symbole.Update;
			toolTipItem1.LeftIndent = 6;
			toolTipItem1.Text = "Ein Update für VeldaLin ist verfügbar. Updates beheben Programmfehler und bringen" +
				" neue Funktionen.";
			toolTipTitleItem2.LeftIndent = 6;
			toolTipTitleItem2.Text = "Es wird empfohlen, das Update herunterzuladen und zu installieren.";
			superToolTip1.Items.Add(toolTipTitleItem1);
			superToolTip1.Items.Add(toolTipItem1);
			superToolTip1.Items.Add(toolTipTitleItem2);
			this.barMenuUpdateVerfügbar.SuperTip = superToolTip1;
			this.barMenuUpdateVerfügbar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.barMenuUpdateVerfügbar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.UpdatePrüfen);
			this.barButtonItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
			this.barButtonItem1.Caption = "Hilfedatei";
			this.barButtonItem1.Id = 170;
			this.barButtonItem1.ImageOptions.Image = ((System.Drawing.Image)(res.GetObject("barButtonItem1.ImageOptions.Image")));
			this.barButtonItem1.ImageOptions.LargeImage = ((System.Drawing.Image)(res.GetObject("barButtonItem1.ImageOptions.LargeImage")));
			this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.barButtonItem1, default(VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes));
			this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.barButtonItem1, VeldaLin.Data.XPO.SecurityRightsCategory.keine);
			this.barButtonItem1.Name = "barButtonItem1";
			this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.HilfeÖffnen);
			//
			// statusBar
			//
			this.statusBar.BarName = "Statusleiste";
			this.statusBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
			this.statusBar.DockCol = 0;
			this.statusBar.DockRow = 0;
			this.statusBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
			this.statusBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.statusStripVersion),
            new DevExpress.XtraBars.LinkPersistInfo(this.lblCountBook),
            new DevExpress.XtraBars.LinkPersistInfo(this.lblUeberfaelligCount),
            new DevExpress.XtraBars.LinkPersistInfo(this.lblLeiherCount),
            new DevExpress.XtraBars.LinkPersistInfo(this.lblSessionCount),
            new DevExpress.XtraBars.LinkPersistInfo(this.lblBarcodeActive),
            new DevExpress.XtraBars.LinkPersistInfo(this.progressBackgroundTasks),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCancelBackgroundTasks),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRefresh)});
			this.statusBar.OptionsBar.AllowQuickCustomization = false;
			this.statusBar.OptionsBar.DrawDragBorder = false;
			this.statusBar.OptionsBar.UseWholeRow = true;
			this.statusBar.Text = "Statusleiste";
			this.statusBar.VisibleChanged += new System.EventHandler(this.toolBar_VisibleChanged);
			//
			// statusStripVersion
			//
			this.statusStripVersion.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
			this.statusStripVersion.Id = 98;
			this.statusStripVersion.ImageOptions.Image = global::VeldaLin.Symbole.DesktopSpeichern;
			this.statusStripVersion.Name = "statusStripVersion";
			this.statusStripVersion.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.statusStripVersion.Size = new System.Drawing.Size(32, 0);
			this.statusStripVersion.Width = 32;
			//
			// lblCountBook
			//
			this.lblCountBook.Id = 99;
			this.lblCountBook.ImageOptions.Image = global::VeldaLin.Symbole.Medien;
			this.lblCountBook.Name = "lblCountBook";
			this.lblCountBook.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.lblCountBook.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.lblCountBook.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MedienlisteÖffnen);
			//
			// lblUeberfaelligCount
			//
			this.lblUeberfaelligCount.Id = 100;
			this.lblUeberfaelligCount.ImageOptions.Image = ((System.Drawing.Image)(res.GetObject("lblUeberfaelligCount.ImageOptions.Image")));
			this.lblUeberfaelligCount.Name = "lblUeberfaelligCount";
			this.lblUeberfaelligCount.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.lblUeberfaelligCount.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.lblUeberfaelligCount.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ÜberfälligkeitslisteÖffnen);
			//
			// lblLeiherCount
			//
			this.lblLeiherCount.Id = 101;
			this.lblLeiherCount.ImageOptions.Image = global::VeldaLin.Symbole.Leiher;
			this.lblLeiherCount.Name = "lblLeiherCount";
			this.lblLeiherCount.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.lblLeiherCount.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.lblLeiherCount.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.LeiherlisteÖffnen);
			//
			// lblSessionCount
			//
			this.lblSessionCount.Id = 102;
			this.lblSessionCount.ImageOptions.Image = global::VeldaLin.Symbole.Mitarbeiter;
			this.lblSessionCount.Name = "lblSessionCount";
			this.lblSessionCount.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.lblSessionCount.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.lblSessionCount.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SessionListe);
			//
			// lblBarcodeActive
			//
			this.lblBarcodeActive.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.lblBarcodeActive.Caption = "Barcodeeingabe aktiv";
			this.lblBarcodeActive.Id = 104;
			this.lblBarcodeActive.ImageOptions.Image = global::VeldaLin.Symbole.BarcodeSmall;
			this.lblBarcodeActive.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblBarcodeActive.ItemAppearance.Normal.Options.UseFont = true;
			this.lblBarcodeActive.Name = "lblBarcodeActive";
			this.lblBarcodeActive.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.lblBarcodeActive.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			//
			// progressBackgroundTasks
			//
			this.progressBackgroundTasks.Caption = "Status der Hintergrundaufgaben";
			this.progressBackgroundTasks.Edit = this.repositoryItemProgressBar1;
			this.progressBackgroundTasks.EditWidth = 350;
			this.progressBackgroundTasks.Id = 109;
			this.progressBackgroundTasks.Name = "progressBackgroundTasks";
			this.progressBackgroundTasks.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			//
			// repositoryItemProgressBar1
			//
			this.repositoryItemProgressBar1.FlowAnimationEnabled = true;
			this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
			this.repositoryItemProgressBar1.ShowTitle = true;
			this.repositoryItemProgressBar1.Step = 1;
			this.repositoryItemProgressBar1.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.repositoryItemProgressBar1_CustomDisplayText);
			//
			// btnCancelBackgroundTasks
			//
			this.btnCancelBackgroundTasks.Id = 108;
			this.btnCancelBackgroundTasks.ImageOptions.Image = global::VeldaLin.Symbole.Abbrechen;
			this.btnCancelBackgroundTasks.ItemClickFireMode = DevExpress.XtraBars.BarItemEventFireMode.Immediate;
			this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.btnCancelBackgroundTasks, default(VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes));
			this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.btnCancelBackgroundTasks, VeldaLin.Data.XPO.SecurityRightsCategory.keine);
			this.btnCancelBackgroundTasks.Name = "btnCancelBackgroundTasks";
			this.btnCancelBackgroundTasks.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.btnCancelBackgroundTasks.ItemPress += new DevExpress.XtraBars.ItemClickEventHandler(this.CancelTasks);
			//
			// btnRefresh
			//
			this.btnRefresh.Id = 107;
			this.btnRefresh.ImageOptions.Image = global::VeldaLin.Symbole.Refresh;
			this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.btnRefresh, default(VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes));
			this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.btnRefresh, VeldaLin.Data.XPO.SecurityRightsCategory.keine);
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ReloadBackgroundTasks);
			//
			// searchBar
			//
			this.searchBar.BarName = "Suchleiste";
			this.searchBar.DockCol = 0;
			this.searchBar.DockRow = 2;
			this.searchBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.searchBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barToolbarEditSchnellsuche),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSuchbarZuletztGesucht, true)});
			this.searchBar.Text = "Suchleiste";
			this.searchBar.VisibleChanged += new System.EventHandler(this.toolBar_VisibleChanged);
			//
			// barStaticItem1
			//
			this.barStaticItem1.Caption = "Volltextsuche:";
			this.barStaticItem1.Id = 58;
			this.barStaticItem1.Name = "barStaticItem1";
			//
			// barToolbarEditSchnellsuche
			//
			this.barToolbarEditSchnellsuche.Caption = "Schnellsuche";
			this.barToolbarEditSchnellsuche.Edit = this.repositorySchnellsuche;
			this.barToolbarEditSchnellsuche.EditWidth = 200;
			this.barToolbarEditSchnellsuche.Id = 59;
			this.barToolbarEditSchnellsuche.Name = "barToolbarEditSchnellsuche";
			//
			// repositorySchnellsuche
			//
			this.repositorySchnellsuche.AutoHeight = false;
			this.repositorySchnellsuche.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus)});
			this.repositorySchnellsuche.Name = "repositorySchnellsuche";
			this.repositorySchnellsuche.NullValuePrompt = "Schnellsuche nach...";
			this.repositorySchnellsuche.NullValuePromptShowForEmptyValue = true;
			this.repositorySchnellsuche.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositorySchnellsuche_ButtonClick);
			this.repositorySchnellsuche.EditValueChanged += new System.EventHandler(this.repositorySchnellsuche_EditValueChanged);
			this.repositorySchnellsuche.KeyDown += new System.Windows.Forms.KeyEventHandler(this.repositorySchnellsuche_KeyDown);
			//
			// barSuchbarZuletztGesucht
			//
			this.securityMenuExtender1.SetBarSubItemRequiredLicenseRight(this.barSuchbarZuletztGesucht, default(VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes));
			this.securityMenuExtender1.SetBarSubItemSecurityRightsCategory(this.barSuchbarZuletztGesucht, VeldaLin.Data.XPO.SecurityRightsCategory.keine);
			this.barSuchbarZuletztGesucht.Caption = "Zuletzt gesucht";
			this.barSuchbarZuletztGesucht.Id = 124;
			this.barSuchbarZuletztGesucht.ImageOptions.Image = global::VeldaLin.Symbole.Filter_16x16;
			this.barSuchbarZuletztGesucht.Name = "barSuchbarZuletztGesucht";
			this.barSuchbarZuletztGesucht.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			//
			// barDockControlTop
			//
			this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.barDockControlTop, default(VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes));
			this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.barDockControlTop, VeldaLin.Data.XPO.SecurityRightsCategory.keine);
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
			this.barDockControlTop.Manager = this.mainBars;
			this.LayoutCache.SetRestoreLocation(this.barDockControlTop, false);
			this.barDockControlTop.Size = new System.Drawing.Size(980, 86);
			//
			// barDockControlBottom
			//
			this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.barDockControlBottom, default(VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes));
			this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.barDockControlBottom, VeldaLin.Data.XPO.SecurityRightsCategory.keine);
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(0, 554);
			this.barDockControlBottom.Manager = this.mainBars;
			this.LayoutCache.SetRestoreLocation(this.barDockControlBottom, false);
			this.barDockControlBottom.Size = new System.Drawing.Size(980, 27);
			//
			// barDockControlLeft
			//
			this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.barDockControlLeft, default(VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes));
			this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.barDockControlLeft, VeldaLin.Data.XPO.SecurityRightsCategory.keine);
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(0, 86);
			this.barDockControlLeft.Manager = this.mainBars;
			this.LayoutCache.SetRestoreLocation(this.barDockControlLeft, false);
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 468);
			//
			// barDockControlRight
			//
			this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.barDockControlRight, default(VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes));
			this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.barDockControlRight, VeldaLin.Data.XPO.SecurityRightsCategory.keine);
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(980, 86);
			this.barDockControlRight.Manager = this.mainBars;
			this.LayoutCache.SetRestoreLocation(this.barDockControlRight, false);
			this.barDockControlRight.Size = new System.Drawing.Size(0, 468);
			//
			// mainDock
			//
			this.mainDock.AutoHiddenPanelShowMode = DevExpress.XtraBars.Docking.AutoHiddenPanelShowMode.MouseHover;
			this.mainDock.DockingOptions.ShowCaptionImage = true;
			this.mainDock.Form = this;
			this.mainDock.MenuManager = this.mainBars;
			this.mainDock.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.panelContainer1,
            this.dockPanelTasks,
            this.dockPanelNavigation});
			this.mainDock.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl",
            "DevExpress.XtraBars.Navigation.OfficeNavigationBar",
            "DevExpress.XtraBars.Navigation.TileNavPane"});
			//
			// panelContainer1
			//
			this.panelContainer1.ActiveChild = this.dockPanelToDo;
			this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.panelContainer1, default(VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes));
			this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.panelContainer1, VeldaLin.Data.XPO.SecurityRightsCategory.keine);
			this.panelContainer1.Controls.Add(this.dockPanelToDo);
			this.panelContainer1.Controls.Add(this.dockPanelBarcodes);
			this.panelContainer1.Controls.Add(this.dockPanelTermine);
			this.panelContainer1.Controls.Add(this.dockPanelTaskHistory);
			this.panelContainer1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
			this.panelContainer1.FloatVertical = true;
			this.panelContainer1.ID = new System.Guid("dedd0836-b226-4912-8b3b-fe2c9e4d46b9");
			this.panelContainer1.Location = new System.Drawing.Point(0, 417);
			this.panelContainer1.Name = "panelContainer1";
			this.panelContainer1.OriginalSize = new System.Drawing.Size(200, 137);
			this.LayoutCache.SetRestoreLocation(this.panelContainer1, false);
			this.panelContainer1.SavedSizeFactor = 0D;
			this.panelContainer1.Size = new System.Drawing.Size(980, 137);
			this.panelContainer1.Tabbed = true;
			this.panelContainer1.Text = "panelContainer1";
			//
			// dockPanelToDo
			//
			this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.dockPanelToDo, default(VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes));
			this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.dockPanelToDo, VeldaLin.Data.XPO.SecurityRightsCategory.keine);
			this.dockPanelToDo.Controls.Add(this.controlContainerToDo);
			this.dockPanelToDo.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
			this.dockPanelToDo.FloatVertical = true;
			this.dockPanelToDo.ID = new System.Guid("c1f9abbc-4e0b-4b3a-bdca-d4d68386a093");
			this.dockPanelToDo.Location = new System.Drawing.Point(4, 24);
			this.dockPanelToDo.Name = "dockPanelToDo";
			this.dockPanelToDo.OriginalSize = new System.Drawing.Size(972, 80);
			this.LayoutCache.SetRestoreLocation(this.dockPanelToDo, false);
			this.dockPanelToDo.SavedSizeFactor = 0D;
			this.dockPanelToDo.Size = new System.Drawing.Size(972, 82);
			this.dockPanelToDo.Text = "To-Do-Liste";
			this.dockPanelToDo.VisibilityChanged += new DevExpress.XtraBars.Docking.VisibilityChangedEventHandler(this.BarsVisibilityChanged);
			//
			// controlContainerToDo
			//
			this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.controlContainerToDo, default(VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes));
			this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.controlContainerToDo, VeldaLin.Data.XPO.SecurityRightsCategory.keine);
			this.controlContainerToDo.Controls.Add(this.mainGrid);
			this.controlContainerToDo.Location = new System.Drawing.Point(0, 0);
			this.controlContainerToDo.Name = "controlContainerToDo";
			this.LayoutCache.SetRestoreLocation(this.controlContainerToDo, false);
			this.controlContainerToDo.Size = new System.Drawing.Size(972, 82);
			this.controlContainerToDo.TabIndex = 0;
			//
			// mainGrid
			//
			this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.mainGrid, default(VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes));
			this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.mainGrid, VeldaLin.Data.XPO.SecurityRightsCategory.keine);
			this.mainGrid.Cursor = System.Windows.Forms.Cursors.Default;
			this.mainGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mainGrid.Location = new System.Drawing.Point(0, 0);
			this.mainGrid.MainView = this.gridToDo;
			this.mainGrid.MenuManager = this.mainBars;
			this.mainGrid.Name = "mainGrid";
			this.LayoutCache.SetRestoreLocation(this.mainGrid, false);
			this.mainGrid.Size = new System.Drawing.Size(972, 82);
			this.mainGrid.TabIndex = 0;
			this.mainGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridToDo});
			//
			// gridToDo
			//
			this.gridToDo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colToDoText,
            this.colToDoHinweis,
            this.colToDoDateTime});
			this.gridToDo.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gridToDo.GridControl = this.mainGrid;
			this.gridToDo.Name = "gridToDo";
			this.gridToDo.OptionsBehavior.Editable = false;
			this.gridToDo.OptionsDetail.EnableMasterViewMode = false;
			this.gridToDo.OptionsView.ShowGroupPanel = false;
			this.gridToDo.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridToDo_CustomUnboundColumnData);
			this.gridToDo.DoubleClick += new System.EventHandler(this.gridToDo_DoubleClick);
			//
			// colToDoText
			//
			this.colToDoText.Caption = "Aufgabe";
			this.colToDoText.FieldName = "Text";
			this.colToDoText.Name = "colToDoText";
			this.colToDoText.Visible = true;
			this.colToDoText.VisibleIndex = 0;
			//
			// colToDoHinweis
			//
			this.colToDoHinweis.Caption = "Hinweis";
			this.colToDoHinweis.FieldName = "Hinweis";
			this.colToDoHinweis.Name = "colToDoHinweis";
			this.colToDoHinweis.Visible = true;
			this.colToDoHinweis.VisibleIndex = 1;
			//
			// colToDoDateTime
			//
			this.colToDoDateTime.Caption = "Datum Fälligkeit";
			this.colToDoDateTime.FieldName = "Datum";
			this.colToDoDateTime.Name = "colToDoDateTime";
			this.colToDoDateTime.Visible = true;
			this.colToDoDateTime.VisibleIndex = 2;
			//
			// dockPanelBarcodes
			//
			this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.dockPanelBarcodes, default(VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes));
			this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.dockPanelBarcodes, VeldaLin.Data.XPO.SecurityRightsCategory.keine);
			this.dockPanelBarcodes.Controls.Add(this.dockPanel1_Container);
			this.dockPanelBarcodes.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
			this.dockPanelBarcodes.FloatVertical = true;
			this.dockPanelBarcodes.ID = new System.Guid("c841bdb5-6fc1-46d2-8d44-b906de0cf191");
			this.dockPanelBarcodes.Location = new System.Drawing.Point(4, 24);
			this.dockPanelBarcodes.Name = "dockPanelBarcodes";
			this.dockPanelBarcodes.OriginalSize = new System.Drawing.Size(972, 80);
			this.LayoutCache.SetRestoreLocation(this.dockPanelBarcodes, false);
			this.dockPanelBarcodes.SavedSizeFactor = 0D;
			this.dockPanelBarcodes.Size = new System.Drawing.Size(972, 82);
			this.dockPanelBarcodes.Text = "Barcode-Erkennung";
			this.dockPanelBarcodes.VisibilityChanged += new DevExpress.XtraBars.Docking.VisibilityChangedEventHandler(this.BarsVisibilityChanged);
			//
			// dockPanel1_Container
			//
			this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.dockPanel1_Container, default(VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes));
			this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.dockPanel1_Container, VeldaLin.Data.XPO.SecurityRightsCategory.keine);
			this.dockPanel1_Container.Controls.Add(this.mainGridBarcode);
			this.dockPanel1_Container.Location = new System.Drawing.Point(0, 0);
			this.dockPanel1_Container.Name = "dockPanel1_Container";
			this.LayoutCache.SetRestoreLocation(this.dockPanel1_Container, false);
			this.dockPanel1_Container.Size = new System.Drawing.Size(972, 82);
			this.dockPanel1_Container.TabIndex = 0;
			//
			// mainGridBarcode
			//
			this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.mainGridBarcode, default(VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes));
			this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.mainGridBarcode, VeldaLin.Data.XPO.SecurityRightsCategory.keine);
			this.mainGridBarcode.Cursor = System.Windows.Forms.Cursors.Default;
			this.mainGridBarcode.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mainGridBarcode.Location = new System.Drawing.Point(0, 0);
			this.mainGridBarcode.MainView = this.gridViewBarcode;
			this.mainGridBarcode.MenuManager = this.mainBars;
			this.mainGridBarcode.Name = "mainGridBarcode";
			this.LayoutCache.SetRestoreLocation(this.mainGridBarcode, false);
			this.mainGridBarcode.Size = new System.Drawing.Size(972, 82);
			this.mainGridBarcode.TabIndex = 0;
			this.mainGridBarcode.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewBarcode});
			this.mainGridBarcode.Enter += new System.EventHandler(this.lstBarcodeScan_Enter);
			this.mainGridBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstBarcodeScan_KeyDown);
			this.mainGridBarcode.Leave += new System.EventHandler(this.lstBarcodeScan_Leave);
			this.mainGridBarcode.MouseHover += new System.EventHandler(this.mainGridBarcode_MouseHover);
			//
			// gridViewBarcode
			//
			this.gridViewBarcode.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBarcodeBarcode,
            this.colBarcodeAktion,
            this.colBarcodeDetails});
			this.gridViewBarcode.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
			this.gridViewBarcode.GridControl = this.mainGridBarcode;
			this.gridViewBarcode.Name = "gridViewBarcode";
			this.gridViewBarcode.OptionsBehavior.Editable = false;
			this.gridViewBarcode.OptionsCustomization.AllowColumnMoving = false;
			this.gridViewBarcode.OptionsCustomization.AllowColumnResizing = false;
			this.gridViewBarcode.OptionsCustomization.AllowFilter = false;
			this.gridViewBarcode.OptionsDetail.EnableMasterViewMode = false;
			this.gridViewBarcode.OptionsView.ShowGroupPanel = false;
			this.gridViewBarcode.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridViewBarcode_CustomUnboundColumnData);
			//
			// colBarcodeBarcode
			//
			this.colBarcodeBarcode.Caption = "Barcode";
			this.colBarcodeBarcode.FieldName = "Barcode";
			this.colBarcodeBarcode.MaxWidth = 120;
			this.colBarcodeBarcode.MinWidth = 120;
			this.colBarcodeBarcode.Name = "colBarcodeBarcode";
			this.colBarcodeBarcode.Visible = true;
			this.colBarcodeBarcode.VisibleIndex = 0;
			this.colBarcodeBarcode.Width = 120;
			//
			// colBarcodeAktion
			//
			this.colBarcodeAktion.Caption = "Aktion";
			this.colBarcodeAktion.FieldName = "Aufgabe";
			this.colBarcodeAktion.Name = "colBarcodeAktion";
			this.colBarcodeAktion.Visible = true;
			this.colBarcodeAktion.VisibleIndex = 1;
			//
			// colBarcodeDetails
			//
			this.colBarcodeDetails.Caption = "Details";
			this.colBarcodeDetails.FieldName = "Details";
			this.colBarcodeDetails.Name = "colBarcodeDetails";
			this.colBarcodeDetails.Visible = true;
			this.colBarcodeDetails.VisibleIndex = 2;
			//
			// dockPanelTermine
			//
			this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.dockPanelTermine, default(VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes));
			this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.dockPanelTermine, VeldaLin.Data.XPO.SecurityRightsCategory.keine);
			this.dockPanelTermine.Controls.Add(this.controlContainer2);
			this.dockPanelTermine.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
			this.dockPanelTermine.ID = new System.Guid("5c3eaa01-f1eb-4e66-876f-3660020f1f0a");
			this.dockPanelTermine.Location = new System.Drawing.Point(4, 24);
			this.dockPanelTermine.Name = "dockPanelTermine";
			this.dockPanelTermine.OriginalSize = new System.Drawing.Size(972, 80);
			this.LayoutCache.SetRestoreLocation(this.dockPanelTermine, false);
			this.dockPanelTermine.SavedSizeFactor = 0D;
			this.dockPanelTermine.Size = new System.Drawing.Size(972, 82);
			this.dockPanelTermine.Text = "Terminliste";
			this.dockPanelTermine.VisibilityChanged += new DevExpress.XtraBars.Docking.VisibilityChangedEventHandler(this.BarsVisibilityChanged);
			//
			// controlContainer2
			//
			this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.controlContainer2, default(VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes));
			this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.controlContainer2, VeldaLin.Data.XPO.SecurityRightsCategory.keine);
			this.controlContainer2.Controls.Add(this.mainGridTermine);
			this.controlContainer2.Location = new System.Drawing.Point(0, 0);
			this.controlContainer2.Name = "controlContainer2";
			this.LayoutCache.SetRestoreLocation(this.controlContainer2, false);
			this.controlContainer2.Size = new System.Drawing.Size(972, 82);
			this.controlContainer2.TabIndex = 0;
			//
			// mainGridTermine
			//
			this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.mainGridTermine, default(VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes));
			this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.mainGridTermine, VeldaLin.Data.XPO.SecurityRightsCategory.keine);
			this.mainGridTermine.Cursor = System.Windows.Forms.Cursors.Default;
			this.mainGridTermine.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mainGridTermine.Location = new System.Drawing.Point(0, 0);
			this.mainGridTermine.MainView = this.gridViewTermine;
			this.mainGridTermine.MenuManager = this.mainBars;
			this.mainGridTermine.Name = "mainGridTermine";
			this.LayoutCache.SetRestoreLocation(this.mainGridTermine, false);
			this.mainGridTermine.Size = new System.Drawing.Size(972, 82);
			this.mainGridTermine.TabIndex = 0;
			this.mainGridTermine.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTermine});
			//
			// gridViewTermine
			//
			this.gridViewTermine.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTerminBetreff,
            this.colTerminVon,
            this.colTerminBis,
            this.colTerminErinnerung});
			this.gridViewTermine.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gridViewTermine.GridControl = this.mainGridTermine;
			this.gridViewTermine.Name = "gridViewTermine";
			this.gridViewTermine.OptionsBehavior.Editable = false;
			this.gridViewTermine.OptionsDetail.EnableMasterViewMode = false;
			this.gridViewTermine.OptionsView.ShowGroupPanel = false;
			this.gridViewTermine.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridViewTermine_PopupMenuShowing);
			this.gridViewTermine.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridViewTermine_CustomUnboundColumnData);
			this.gridViewTermine.DoubleClick += new System.EventHandler(this.lstTerminPlanung_DoubleClick);
			//
			// colTerminBetreff
			//
			this.colTerminBetreff.Caption = "Betreff";
			this.colTerminBetreff.FieldName = "Subject";
			this.colTerminBetreff.Name = "colTerminBetreff";
			this.colTerminBetreff.Visible = true;
			this.colTerminBetreff.VisibleIndex = 0;
			//
			// colTerminVon
			//
			this.colTerminVon.Caption = "Termin Von";
			this.colTerminVon.DisplayFormat.FormatString = "{0:d/M/yyyy HH:mm:ss}";
			this.colTerminVon.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.colTerminVon.FieldName = "Start";
			this.colTerminVon.Name = "colTerminVon";
			this.colTerminVon.Visible = true;
			this.colTerminVon.VisibleIndex = 1;
			//
			// colTerminBis
			//
			this.colTerminBis.Caption = "Termin Bis";
			this.colTerminBis.DisplayFormat.FormatString = "{0:d/M/yyyy HH:mm:ss}";
			this.colTerminBis.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.colTerminBis.FieldName = "End";
			this.colTerminBis.Name = "colTerminBis";
			this.colTerminBis.Visible = true;
			this.colTerminBis.VisibleIndex = 2;
			//
			// colTerminErinnerung
			//
			this.colTerminErinnerung.Caption = "Benachrichtigen";
			this.colTerminErinnerung.FieldName = "HasReminder";
			this.colTerminErinnerung.MaxWidth = 90;
			this.colTerminErinnerung.MinWidth = 90;
			this.colTerminErinnerung.Name = "colTerminErinnerung";
			this.colTerminErinnerung.Visible = true;
			this.colTerminErinnerung.VisibleIndex = 3;
			this.colTerminErinnerung.Width = 90;
			//
			// dockPanelTaskHistory
			//
			this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.dockPanelTaskHistory, default(VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes));
			this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.dockPanelTaskHistory, VeldaLin.Data.XPO.SecurityRightsCategory.keine);
			this.dockPanelTaskHistory.Controls.Add(this.controlContainer1);
			this.dockPanelTaskHistory.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
			this.dockPanelTaskHistory.ID = new System.Guid("6777cf5e-58b5-4a6d-b4e8-648beef9a3c3");
			this.dockPanelTaskHistory.Location = new System.Drawing.Point(4, 24);
			this.dockPanelTaskHistory.Name = "dockPanelTaskHistory";
			this.dockPanelTaskHistory.OriginalSize = new System.Drawing.Size(200, 200);
			this.LayoutCache.SetRestoreLocation(this.dockPanelTaskHistory, false);
			this.dockPanelTaskHistory.SavedSizeFactor = 0D;
			this.dockPanelTaskHistory.Size = new System.Drawing.Size(972, 82);
			this.dockPanelTaskHistory.Text = "Heute erledigt";
			this.dockPanelTaskHistory.VisibilityChanged += new DevExpress.XtraBars.Docking.VisibilityChangedEventHandler(this.BarsVisibilityChanged);
			//
			// controlContainer1
			//
			this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.controlContainer1, default(VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes));
			this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.controlContainer1, VeldaLin.Data.XPO.SecurityRightsCategory.keine);
			this.controlContainer1.Controls.Add(this.mainGridTaskHistorie);
			this.controlContainer1.Location = new System.Drawing.Point(0, 0);
			this.controlContainer1.Name = "controlContainer1";
			this.LayoutCache.SetRestoreLocation(this.controlContainer1, false);
			this.controlContainer1.Size = new System.Drawing.Size(972, 82);
			this.controlContainer1.TabIndex = 0;
			//
			// mainGridTaskHistorie
			//
			this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.mainGridTaskHistorie, default(VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes));
			this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.mainGridTaskHistorie, VeldaLin.Data.XPO.SecurityRightsCategory.keine);
			this.mainGridTaskHistorie.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mainGridTaskHistorie.Location = new System.Drawing.Point(0, 0);
			this.mainGridTaskHistorie.MainView = this.gridViewTodaysTasks;
			this.mainGridTaskHistorie.MenuManager = this.mainBars;
			this.mainGridTaskHistorie.Name = "mainGridTaskHistorie";
			this.LayoutCache.SetRestoreLocation(this.mainGridTaskHistorie, false);
			this.mainGridTaskHistorie.Size = new System.Drawing.Size(972, 82);
			this.mainGridTaskHistorie.TabIndex = 0;
			this.mainGridTaskHistorie.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTodaysTasks});
			//
			// gridViewTodaysTasks
			//
			this.gridViewTodaysTasks.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTaskHistorieTaskName});
			this.gridViewTodaysTasks.GridControl = this.mainGridTaskHistorie;
			this.gridViewTodaysTasks.Name = "gridViewTodaysTasks";
			this.gridViewTodaysTasks.OptionsBehavior.Editable = false;
			this.gridViewTodaysTasks.OptionsDetail.EnableMasterViewMode = false;
			this.gridViewTodaysTasks.OptionsView.ShowGroupPanel = false;
			this.gridViewTodaysTasks.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridViewTodaysTasks_CustomUnboundColumnData);
			this.gridViewTodaysTasks.DoubleClick += new System.EventHandler(this.gridViewTodaysTasks_DoubleClick);
			//
			// colTaskHistorieTaskName
			//
			this.colTaskHistorieTaskName.Caption = "Ausgeführte Aufgabe";
			this.colTaskHistorieTaskName.FieldName = "TaskName";
			this.colTaskHistorieTaskName.Name = "colTaskHistorieTaskName";
			this.colTaskHistorieTaskName.Visible = true;
			this.colTaskHistorieTaskName.VisibleIndex = 0;
			//
			// dockPanelTasks
			//
			this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.dockPanelTasks, default(VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes));
			this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.dockPanelTasks, VeldaLin.Data.XPO.SecurityRightsCategory.keine);
			this.dockPanelTasks.Controls.Add(this.controlContainer4);
			this.dockPanelTasks.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
			this.dockPanelTasks.ID = new System.Guid("4814f918-a889-453f-b33f-f725f767baac");
			this.dockPanelTasks.Location = new System.Drawing.Point(800, 86);
			this.dockPanelTasks.Name = "dockPanelTasks";
			this.dockPanelTasks.OriginalSize = new System.Drawing.Size(180, 200);
			this.LayoutCache.SetRestoreLocation(this.dockPanelTasks, false);
			this.dockPanelTasks.SavedSizeFactor = 0D;
			this.dockPanelTasks.Size = new System.Drawing.Size(180, 331);
			this.dockPanelTasks.Text = "Toolbox";
			this.dockPanelTasks.VisibilityChanged += new DevExpress.XtraBars.Docking.VisibilityChangedEventHandler(this.BarsVisibilityChanged);
			//
			// controlContainer4
			//
			this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.controlContainer4, default(VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes));
			this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.controlContainer4, VeldaLin.Data.XPO.SecurityRightsCategory.keine);
			this.controlContainer4.Controls.Add(this.navBarContainer1);
			this.controlContainer4.Location = new System.Drawing.Point(5, 23);
			this.controlContainer4.Name = "controlContainer4";
			this.LayoutCache.SetRestoreLocation(this.controlContainer4, false);
			this.controlContainer4.Size = new System.Drawing.Size(171, 304);
			this.controlContainer4.TabIndex = 0;
			//
			// navBarContainer1
			//
			this.navBarContainer1.ActiveGroup = this.navBarHäufig;
			this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.navBarContainer1, default(VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes));
			this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.navBarContainer1, VeldaLin.Data.XPO.SecurityRightsCategory.keine);
			this.navBarContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.navBarContainer1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarHäufig,
            this.navBarStatistik,
            this.navBarGroupKundenfunktionen,
            this.navBarGroupWerkzeuge});
			this.navBarContainer1.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.navBarRecentMedienliste,
            this.navBarRecentNeuesMedium,
            this.navBarRecentIsbnErfassung,
            this.navBarStatistikBerichtszentrale,
            this.navBarStatistikEtikettenAssistent,
            this.navBarStatistikReportDesigner,
            this.navBarKundenfunktionenTaktileMedien,
            this.navBarItem2,
            this.navBarRecentInventarisierungsAssistent,
            this.navBarWerkzeugeSyncOpac,
            this.navBarStatistikBesucherzahl,
            this.navBarBestandsInventur,
            this.navBarWerkzeugeSchildNRWImport,
            this.navBarNachrichtenOffice,
            this.navBarStapelausleihe});
			this.navBarContainer1.Location = new System.Drawing.Point(0, 0);
			this.navBarContainer1.Name = "navBarContainer1";
			this.navBarContainer1.OptionsNavPane.ExpandedWidth = 171;
			this.LayoutCache.SetRestoreLocation(this.navBarContainer1, false);
			this.navBarContainer1.Size = new System.Drawing.Size(171, 304);
			this.navBarContainer1.TabIndex = 0;
			this.navBarContainer1.Text = "Besucherzahl vermerken";
			//
			// navBarHäufig
			//
			this.navBarHäufig.Caption = "Schnellzugriff";
			this.navBarHäufig.Expanded = true;
			this.navBarHäufig.ImageOptions.SmallImage = ((System.Drawing.Image)(res.GetObject("navBarHäufig.ImageOptions.SmallImage")));
			this.navBarHäufig.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarRecentNeuesMedium),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarRecentIsbnErfassung),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarRecentMedienliste),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarRecentInventarisierungsAssistent),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarNachrichtenOffice),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarStapelausleihe)});
			this.navBarHäufig.Name = "navBarHäufig";
			//
			// navBarRecentNeuesMedium
			//
			this.navBarRecentNeuesMedium.Caption = "Neues Medium";
			this.navBarRecentNeuesMedium.ImageOptions.SmallImage = global::VeldaLin.Symbole.MedienHinzufuegen;
			this.navBarRecentNeuesMedium.Name = "navBarRecentNeuesMedium";
			this.securityMenuExtender1.SetNavRequiredLicenseRight(this.navBarRecentNeuesMedium, default(VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes));
			this.securityMenuExtender1.SetNavSecurityRightsCategory(this.navBarRecentNeuesMedium, VeldaLin.Data.XPO.SecurityRightsCategory.keine);
			this.securityMenuExtender1.SetNavSecurityRightsEnabled(this.navBarRecentNeuesMedium, true);
			this.securityMenuExtender1.SetNavSecurityUserRight(this.navBarRecentNeuesMedium, VeldaLin.Data.XPO.SecurityUserRight.lesen_lock_pruefen);
			this.navBarRecentNeuesMedium.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarRecentNeuesMedium_LinkClicked);
			//
			// navBarRecentIsbnErfassung
			//
			this.navBarRecentIsbnErfassung.Caption = "ISBN-Erfassung";
			this.navBarRecentIsbnErfassung.ImageOptions.SmallImage = global::VeldaLin.Symbole.MedienHinzufuegen;
			this.navBarRecentIsbnErfassung.Name = "navBarRecentIsbnErfassung";
			this.securityMenuExtender1.SetNavRequiredLicenseRight(this.navBarRecentIsbnErfassung, default(VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes));
			this.securityMenuExtender1.SetNavSecurityRightsCategory(this.navBarRecentIsbnErfassung, VeldaLin.Data.XPO.SecurityRightsCategory.keine);
			this.securityMenuExtender1.SetNavSecurityRightsEnabled(this.navBarRecentIsbnErfassung, true);
			this.securityMenuExtender1.SetNavSecurityUserRight(this.navBarRecentIsbnErfassung, VeldaLin.Data.XPO.SecurityUserRight.lesen_lock_pruefen);
			this.navBarRecentIsbnErfassung.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavBarRecentOpenIsbnErfassung);
			//
			// navBarRecentMedienliste
			//
			this.navBarRecentMedienliste.Caption = "Medienliste";
			this.navBarRecentMedienliste.ImageOptions.SmallImage = global::VeldaLin.Symbole.Medien;
			this.navBarRecentMedienliste.Name = "navBarRecentMedienliste";
			this.securityMenuExtender1.SetNavRequiredLicenseRight(this.navBarRecentMedienliste, default(VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes));
			this.securityMenuExtender1.SetNavSecurityRightsCategory(this.navBarRecentMedienliste, VeldaLin.Data.XPO.SecurityRightsCategory.keine);
			this.securityMenuExtender1.SetNavSecurityRightsEnabled(this.navBarRecentMedienliste, true);
			this.securityMenuExtender1.SetNavSecurityUserRight(this.navBarRecentMedienliste, VeldaLin.Data.XPO.SecurityUserRight.lesen);
			this.navBarRecentMedienliste.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.LinkMedienliste);
			//
			// navBarRecentInventarisierungsAssistent
			//
			this.navBarRecentInventarisierungsAssistent.Caption = "Erfassungs-Assistent";
			this.navBarRecentInventarisierungsAssistent.ImageOptions.SmallImage = global::VeldaLin.Symbole.WizardIcon;
			this.navBarRecentInventarisierungsAssistent.Name = "navBarRecentInventarisierungsAssistent";
			this.securityMenuExtender1.SetNavRequiredLicenseRight(this.navBarRecentInventarisierungsAssistent, default(VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes));
			this.securityMenuExtender1.SetNavSecurityRightsCategory(this.navBarRecentInventarisierungsAssistent, VeldaLin.Data.XPO.SecurityRightsCategory.keine);
			this.securityMenuExtender1.SetNavSecurityRightsEnabled(this.navBarRecentInventarisierungsAssistent, true);
			this.securityMenuExtender1.SetNavSecurityUserRight(this.navBarRecentInventarisierungsAssistent, VeldaLin.Data.XPO.SecurityUserRight.lesen_lock_pruefen);
			this.navBarRecentInventarisierungsAssistent.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarRecentInventarisierungsAssistent_LinkClicked);
			//
			// navBarNachrichtenOffice
			//
			this.navBarNachrichtenOffice.Caption = "Mahnen & Erinnern";
			this.navBarNachrichtenOffice.ImageOptions.SmallImage = ((System.Drawing.Image)(res.GetObject("navBarNachrichtenOffice.ImageOptions.SmallImage")));
			this.navBarNachrichtenOffice.Name = "navBarNachrichtenOffice";
			this.securityMenuExtender1.SetNavRequiredLicenseRight(this.navBarNachrichtenOffice, default(VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes));
			this.securityMenuExtender1.SetNavSecurityRightsCategory(this.navBarNachrichtenOffice, VeldaLin.Data.XPO.SecurityRightsCategory.keine);
			this.navBarNachrichtenOffice.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarNachrichtenOffice_LinkClicked);
			//
			// navBarStapelausleihe
			//
			this.navBarStapelausleihe.Caption = "Stapelausleihe";
			this.navBarStapelausleihe.ImageOptions.SmallImage = global::VeldaLin.Symbole.Stapelausleihe;
			this.navBarStapelausleihe.Name = "navBarStapelausleihe";
			this.securityMenuExtender1.SetNavRequiredLicenseRight(this.navBarStapelausleihe, default(VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes));
			this.securityMenuExtender1.SetNavSecurityRightsCategory(this.navBarStapelausleihe, VeldaLin.Data.XPO.SecurityRightsCategory.ausleihverbuchung);
			this.securityMenuExtender1.SetNavSecurityRightsEnabled(this.navBarStapelausleihe, true);
			this.securityMenuExtender1.SetNavSecurityUserRight(this.navBarStapelausleihe, VeldaLin.Data.XPO.SecurityUserRight.lesen_lock_pruefen);
			this.navBarStapelausleihe.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarStapelausleihe_LinkClicked);
			//
			// navBarStatistik
			//
			this.navBarStatistik.Caption = "Berichte & Statistik";
			this.navBarStatistik.Expanded = true;
		}
	}
}
