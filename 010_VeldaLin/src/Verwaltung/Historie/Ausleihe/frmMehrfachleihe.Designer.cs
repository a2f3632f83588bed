using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using VeldaLin.BaseLib;
using VeldaLin.Configuration;
using VeldaLin.Data.XPO;
using VeldaLin.Formats;
using VeldaLin.Logger;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using VeldaLin.Verwaltung.Leiher;
using DevExpress.XtraPrinting;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;


namespace VeldaLin.Verwaltung.Historie.Ausleihe
{
    internal partial class frmMehrfachleihe : VeldaLin.BaseLib.Controls.Forms.VeldaLinBaseForm
    {
        /// <summary>
        /// Designer-generated layout. The borrower lookup lists only rows matching "[Gesperrt] =
        /// False And [Archiviert] = False", so blocked or archived borrowers cannot be picked here.
        /// All receipt-content checks share GroupIndex 3, so ticking one unticks the others. The
        /// max-entries spin edit is capped at 20, where 0 means all. The fee button starts hidden
        /// (Visibility Never) and has to be shown from code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMehrfachleihe));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            this.groupBox1 = new DevExpress.XtraEditors.GroupControl();
            this.cmdAddLeiher = new DevExpress.XtraEditors.SimpleButton();
            this.cmdSearchLeiher = new DevExpress.XtraEditors.SimpleButton();
            this.lookUpEditLeiherName = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.mainBars = new DevExpress.XtraBars.BarManager(this.components);
            this.statusBar = new DevExpress.XtraBars.Bar();
            this.tlbrMemoryScanner = new DevExpress.XtraBars.BarLargeButtonItem();
            this.tlbrPrinter = new DevExpress.XtraBars.BarLinkContainerItem();
            this.mnuPrinterDefaultPrinter = new DevExpress.XtraBars.BarSubItem();
            this.mnuPrinterTemplate = new DevExpress.XtraBars.BarSubItem();
            this.mnuSettings = new DevExpress.XtraBars.BarSubItem();
            this.mnuSettingsSendMail = new DevExpress.XtraBars.BarCheckItem();
            this.mnuSettingsAusleihenRueckgaben = new DevExpress.XtraBars.BarCheckItem();
            this.mnuSettingsOffeneNeueMedien = new DevExpress.XtraBars.BarCheckItem();
            this.mnuSettingsQuittungNurAusleihen = new DevExpress.XtraBars.BarCheckItem();
            this.mnuSettingsQuittungNurRueckgaben = new DevExpress.XtraBars.BarCheckItem();
            this.mnuSettingsNurOffeneAusleihen = new DevExpress.XtraBars.BarCheckItem();
            this.mnuSettingsQuittungKomplett = new DevExpress.XtraBars.BarCheckItem();
            this.mnuSettingsMaxRows = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.mnuPrinterPreview = new DevExpress.XtraBars.BarButtonItem();
            this.mnuRecipeDesigner = new DevExpress.XtraBars.BarButtonItem();
            this.lblCodeValid = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barButtonGebührenFällig = new DevExpress.XtraBars.BarLargeButtonItem();
            this.lblStatus = new DevExpress.XtraBars.BarStaticItem();
            this.tlbrCancel = new DevExpress.XtraBars.BarLargeButtonItem();
            this.tlbrEinzahlDurchführen = new DevExpress.XtraBars.BarCheckItem();
            this.tlbrSaveAndPrint = new DevExpress.XtraBars.BarLargeButtonItem();
            this.tlbrSaveAndClose = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.xpServerCollectionSource1 = new DevExpress.Xpo.XPServerCollectionSource(this.components);
            this.session1 = new DevExpress.Xpo.Session(this.components);
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVorname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKlasse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGeburtsdatum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBenutzerBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotiz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rtfEditNotiz = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.groupBox2 = new DevExpress.XtraEditors.GroupControl();
            this.gridControlAusleihe = new DevExpress.XtraGrid.GridControl();
            this.viewAusleihe = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAusleiheTitel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAusleiheAutor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAusleiheVerlag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAusleiheStandort = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAusleiheLeiher = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAusleiheBis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ausleiheDateTimeEdit = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colAusleiheGebühren = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAusleiheNotiz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMedienID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSignatur = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAusleiheBenutzerBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAusleiheHinweis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmdColumnsAusleihe = new DevExpress.XtraEditors.SimpleButton();
            this.cmdAusleihDate = new DevExpress.XtraEditors.SimpleButton();
            this.btnManuID = new DevExpress.XtraEditors.SimpleButton();
            this.txtManualInputID = new DevExpress.XtraEditors.TextEdit();
            this.cmdDeleteAusleihe = new DevExpress.XtraEditors.SimpleButton();
            this.cmdAddAusleihe = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox3 = new DevExpress.XtraEditors.GroupControl();
            this.gridControlRückgabe = new DevExpress.XtraGrid.GridControl();
            this.viewRückgabe = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRückgabeRückbuchen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colRückgabeTitel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRückgabeAutor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRückgabeVerlag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRückgabeStandort = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRückgabeLeiher = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRückgabeAusleiheBis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colRückgabeGebühren = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRückgabeMahnstufe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRückgabeNotiz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRückgabeMedienID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRückgabeMedienSignatur = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRückgabeBenutzerBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRückgabeVerlängerungen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmdColumnsRuckgabe = new DevExpress.XtraEditors.SimpleButton();
            this.labelX2 = new DevExpress.XtraEditors.LabelControl();
            this.cmdAlleRueckgeben = new DevExpress.XtraEditors.SimpleButton();
            this.cmdAusleihnotiz = new DevExpress.XtraEditors.SimpleButton();
            this.cmdVerlaengern = new DevExpress.XtraEditors.SimpleButton();
            this.realPosition1 = new VeldaLin.BaseLib.Layout.Forms.LayoutCache(this.components);
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditLeiherName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainBars)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpServerCollectionSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.session1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtfEditNotiz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox2)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAusleihe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewAusleihe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ausleiheDateTimeEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ausleiheDateTimeEdit.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManualInputID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox3)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRückgabe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewRückgabe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.cmdAddLeiher);
            this.groupBox1.Controls.Add(this.cmdSearchLeiher);
            this.groupBox1.Controls.Add(this.lookUpEditLeiherName);
            this.groupBox1.Location = new System.Drawing.Point(11, 9);
            this.groupBox1.Name = "groupBox1";
            this.realPosition1.SetRestoreLocation(this.groupBox1, false);
            this.groupBox1.Size = new System.Drawing.Size(742, 61);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.Text = "Leiher (manuelle Auswahl)";
            // 
            // cmdAddLeiher
            // 
            this.cmdAddLeiher.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmdAddLeiher.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdAddLeiher.ImageOptions.Image = VeldaLin.BaseLib.Controls.Images.Symbole.Plus;
            this.cmdAddLeiher.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.cmdAddLeiher.Location = new System.Drawing.Point(674, 28);
            this.cmdAddLeiher.Name = "cmdAddLeiher";
            this.realPosition1.SetRestoreLocation(this.cmdAddLeiher, false);
            this.cmdAddLeiher.Size = new System.Drawing.Size(24, 24);
            this.cmdAddLeiher.TabIndex = 2;
            this.cmdAddLeiher.Click += new System.EventHandler(this.cmdAddLeiher_Click);
            // 
            // cmdSearchLeiher
            // 
            this.cmdSearchLeiher.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmdSearchLeiher.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdSearchLeiher.ImageOptions.Image = VeldaLin.BaseLib.Controls.Images.Symbole.Suchen;
            this.cmdSearchLeiher.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.cmdSearchLeiher.Location = new System.Drawing.Point(702, 28);
            this.cmdSearchLeiher.Name = "cmdSearchLeiher";
            this.realPosition1.SetRestoreLocation(this.cmdSearchLeiher, false);
            this.cmdSearchLeiher.Size = new System.Drawing.Size(24, 24);
            this.cmdSearchLeiher.TabIndex = 3;
            this.cmdSearchLeiher.Click += new System.EventHandler(this.cmdSearchLeiher_Click);
            // 
            // lookUpEditLeiherName
            // 
            this.lookUpEditLeiherName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lookUpEditLeiherName.Location = new System.Drawing.Point(14, 30);
            this.lookUpEditLeiherName.MenuManager = this.mainBars;
            this.lookUpEditLeiherName.Name = "lookUpEditLeiherName";
            this.lookUpEditLeiherName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditLeiherName.Properties.DataSource = this.xpServerCollectionSource1;
            this.lookUpEditLeiherName.Properties.DisplayMember = "ToLeiherKlasseString";
            this.lookUpEditLeiherName.Properties.NullText = "Kein Leiher ausgewählt";
            this.lookUpEditLeiherName.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEditLeiherName.Properties.PopupView = this.searchLookUpEdit1View;
            this.lookUpEditLeiherName.Properties.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit1,
            this.rtfEditNotiz});
            this.lookUpEditLeiherName.Properties.ValueMember = "ID";
            this.realPosition1.SetRestoreLocation(this.lookUpEditLeiherName, false);
            this.lookUpEditLeiherName.Size = new System.Drawing.Size(654, 20);
            this.lookUpEditLeiherName.TabIndex = 5;
            this.lookUpEditLeiherName.EditValueChanged += new System.EventHandler(this.lookUpEdit1_EditValueChanged);
            // 
            // mainBars
            // 
            this.mainBars.AllowCustomization = false;
            this.mainBars.AllowMoveBarOnToolbar = false;
            this.mainBars.AllowQuickCustomization = false;
            this.mainBars.AllowShowToolbarsPopup = false;
            this.mainBars.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.statusBar});
            this.mainBars.CloseButtonAffectAllTabs = false;
            this.mainBars.Controller = this.barAndDockingController1;
            this.mainBars.DockControls.Add(this.barDockControlTop);
            this.mainBars.DockControls.Add(this.barDockControlBottom);
            this.mainBars.DockControls.Add(this.barDockControlLeft);
            this.mainBars.DockControls.Add(this.barDockControlRight);
            this.mainBars.Form = this;
            this.mainBars.HideBarsWhenMerging = false;
            this.mainBars.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.tlbrSaveAndClose,
            this.tlbrSaveAndPrint,
            this.tlbrCancel,
            this.lblStatus,
            this.tlbrPrinter,
            this.lblCodeValid,
            this.tlbrEinzahlDurchführen,
            this.barButtonGebührenFällig,
            this.tlbrMemoryScanner,
            this.mnuPrinterDefaultPrinter,
            this.mnuPrinterTemplate,
            this.mnuPrinterPreview,
            this.mnuSettings,
            this.mnuSettingsSendMail,
            this.mnuSettingsAusleihenRueckgaben,
            this.mnuSettingsQuittungNurAusleihen,
            this.mnuSettingsQuittungNurRueckgaben,
            this.mnuSettingsNurOffeneAusleihen,
            this.mnuSettingsOffeneNeueMedien,
            this.mnuRecipeDesigner,
            this.mnuSettingsQuittungKomplett,
            this.mnuSettingsMaxRows});
            this.mainBars.MaxItemId = 32;
            this.mainBars.MdiMenuMergeStyle = DevExpress.XtraBars.BarMdiMenuMergeStyle.Never;
            this.mainBars.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit1});
            this.mainBars.StatusBar = this.statusBar;
            // 
            // statusBar
            // 
            this.statusBar.BarName = "Statusleiste";
            this.statusBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.statusBar.DockCol = 0;
            this.statusBar.DockRow = 0;
            this.statusBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.statusBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.tlbrMemoryScanner, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tlbrPrinter, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.lblCodeValid, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonGebührenFällig, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.lblStatus, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tlbrCancel),
            new DevExpress.XtraBars.LinkPersistInfo(this.tlbrEinzahlDurchführen, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tlbrSaveAndPrint),
            new DevExpress.XtraBars.LinkPersistInfo(this.tlbrSaveAndClose, true)});
            this.statusBar.OptionsBar.AllowQuickCustomization = false;
            this.statusBar.OptionsBar.DrawDragBorder = false;
            this.statusBar.OptionsBar.UseWholeRow = true;
            this.statusBar.Text = "Statusleiste";
            // 
            // tlbrMemoryScanner
            // 
            this.tlbrMemoryScanner.Caption = "Memory-Scanner";
            this.tlbrMemoryScanner.Id = 15;
            this.tlbrMemoryScanner.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tlbrMemoryScanner.ImageOptions.Image")));
            this.tlbrMemoryScanner.Name = "tlbrMemoryScanner";
            toolTipTitleItem1.Text = "Memory-Scanner auslesen";
            toolTipItem1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            toolTipItem1.Appearance.Options.UseImage = true;
            toolTipItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Ausleihdaten aus einem Memory-Scanner (Symbol CS3000) auslesen und Ausleihe durchf" +
    "ühren";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.tlbrMemoryScanner.SuperTip = superToolTip1;
            this.tlbrMemoryScanner.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tlbrMemoryScanner_ItemClick);
            // 
            // tlbrPrinter
            // 
            this.tlbrPrinter.Caption = "Drucker- und Vorlagenauswahl";
            this.tlbrPrinter.Id = 9;
            this.tlbrPrinter.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tlbrPrinter.ImageOptions.Image")));
            this.tlbrPrinter.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("tlbrPrinter.ImageOptions.LargeImage")));
            this.tlbrPrinter.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuPrinterDefaultPrinter),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuPrinterTemplate),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuSettings, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuPrinterPreview, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuRecipeDesigner)});
            this.tlbrPrinter.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.LargeImagesText;
            this.tlbrPrinter.Name = "tlbrPrinter";
            this.tlbrPrinter.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.tlbrPrinter.ShowNavigationHeader = DevExpress.Utils.DefaultBoolean.False;
            // 
            // mnuPrinterDefaultPrinter
            // 
            this.mnuPrinterDefaultPrinter.Caption = "Standarddrucker";
            this.mnuPrinterDefaultPrinter.Id = 17;
            this.mnuPrinterDefaultPrinter.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("mnuPrinterDefaultPrinter.ImageOptions.Image")));
            this.mnuPrinterDefaultPrinter.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("mnuPrinterDefaultPrinter.ImageOptions.LargeImage")));
            this.mnuPrinterDefaultPrinter.Name = "mnuPrinterDefaultPrinter";
            // 
            // mnuPrinterTemplate
            // 
            this.mnuPrinterTemplate.Caption = "Standardvorlage";
            this.mnuPrinterTemplate.Id = 18;
            this.mnuPrinterTemplate.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("mnuPrinterTemplate.ImageOptions.Image")));
            this.mnuPrinterTemplate.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("mnuPrinterTemplate.ImageOptions.LargeImage")));
            this.mnuPrinterTemplate.Name = "mnuPrinterTemplate";
            // 
            // mnuSettings
            // 
            this.mnuSettings.Caption = "Einstellungen";
            this.mnuSettings.Id = 20;
            this.mnuSettings.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("mnuSettings.ImageOptions.Image")));
            this.mnuSettings.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("mnuSettings.ImageOptions.LargeImage")));
            this.mnuSettings.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuSettingsSendMail),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuSettingsAusleihenRueckgaben, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuSettingsOffeneNeueMedien),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuSettingsQuittungNurAusleihen, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuSettingsQuittungNurRueckgaben),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuSettingsNurOffeneAusleihen),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuSettingsQuittungKomplett, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuSettingsMaxRows, true)});
            this.mnuSettings.Name = "mnuSettings";
            // 
            // mnuSettingsSendMail
            // 
            this.mnuSettingsSendMail.Caption = "Quittung, wenn möglich, per E-Mail senden";
            this.mnuSettingsSendMail.Id = 21;
            this.mnuSettingsSendMail.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("mnuSettingsSendMail.ImageOptions.Image")));
            this.mnuSettingsSendMail.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("mnuSettingsSendMail.ImageOptions.LargeImage")));
            this.mnuSettingsSendMail.Name = "mnuSettingsSendMail";
            this.mnuSettingsSendMail.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuSettingsSendMail_CheckedChanged);
            // 
            // mnuSettingsAusleihenRueckgaben
            // 
            this.mnuSettingsAusleihenRueckgaben.Caption = "Nur neue Ausleihen / Rückgaben in Quittung";
            this.mnuSettingsAusleihenRueckgaben.GroupIndex = 3;
            this.mnuSettingsAusleihenRueckgaben.Id = 23;
            this.mnuSettingsAusleihenRueckgaben.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("mnuSettingsAusleihenRueckgaben.ImageOptions.Image")));
            this.mnuSettingsAusleihenRueckgaben.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("mnuSettingsAusleihenRueckgaben.ImageOptions.LargeImage")));
            this.mnuSettingsAusleihenRueckgaben.Name = "mnuSettingsAusleihenRueckgaben";
            this.mnuSettingsAusleihenRueckgaben.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuSettingsKompakteQuittung_CheckedChanged);
            // 
            // mnuSettingsOffeneNeueMedien
            // 
            this.mnuSettingsOffeneNeueMedien.Caption = "Offene Ausleihen + neue Ausleihen";
            this.mnuSettingsOffeneNeueMedien.GroupIndex = 3;
            this.mnuSettingsOffeneNeueMedien.Id = 28;
            this.mnuSettingsOffeneNeueMedien.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("mnuSettingsOffeneNeueMedien.ImageOptions.Image")));
            this.mnuSettingsOffeneNeueMedien.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("mnuSettingsOffeneNeueMedien.ImageOptions.LargeImage")));
            this.mnuSettingsOffeneNeueMedien.Name = "mnuSettingsOffeneNeueMedien";
            this.mnuSettingsOffeneNeueMedien.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuSettingsKompakteQuittung_CheckedChanged);
            // 
            // mnuSettingsQuittungNurAusleihen
            // 
            this.mnuSettingsQuittungNurAusleihen.Caption = "Nur heutige Ausleihen";
            this.mnuSettingsQuittungNurAusleihen.GroupIndex = 3;
            this.mnuSettingsQuittungNurAusleihen.Id = 24;
            this.mnuSettingsQuittungNurAusleihen.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("mnuSettingsQuittungNurAusleihen.ImageOptions.Image")));
            this.mnuSettingsQuittungNurAusleihen.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("mnuSettingsQuittungNurAusleihen.ImageOptions.LargeImage")));
            this.mnuSettingsQuittungNurAusleihen.Name = "mnuSettingsQuittungNurAusleihen";
            this.mnuSettingsQuittungNurAusleihen.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuSettingsKompakteQuittung_CheckedChanged);
            // 
            // mnuSettingsQuittungNurRueckgaben
            // 
            this.mnuSettingsQuittungNurRueckgaben.Caption = "Nur heutige Rückgaben";
            this.mnuSettingsQuittungNurRueckgaben.GroupIndex = 3;
            this.mnuSettingsQuittungNurRueckgaben.Id = 25;
            this.mnuSettingsQuittungNurRueckgaben.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("mnuSettingsQuittungNurRueckgaben.ImageOptions.Image")));
            this.mnuSettingsQuittungNurRueckgaben.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("mnuSettingsQuittungNurRueckgaben.ImageOptions.LargeImage")));
            this.mnuSettingsQuittungNurRueckgaben.Name = "mnuSettingsQuittungNurRueckgaben";
            this.mnuSettingsQuittungNurRueckgaben.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuSettingsKompakteQuittung_CheckedChanged);
            // 
            // mnuSettingsNurOffeneAusleihen
            // 
            this.mnuSettingsNurOffeneAusleihen.Caption = "Nur offene Ausleihen";
            this.mnuSettingsNurOffeneAusleihen.GroupIndex = 3;
            this.mnuSettingsNurOffeneAusleihen.Id = 26;
            this.mnuSettingsNurOffeneAusleihen.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("mnuSettingsNurOffeneAusleihen.ImageOptions.Image")));
            this.mnuSettingsNurOffeneAusleihen.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("mnuSettingsNurOffeneAusleihen.ImageOptions.LargeImage")));
            this.mnuSettingsNurOffeneAusleihen.Name = "mnuSettingsNurOffeneAusleihen";
            this.mnuSettingsNurOffeneAusleihen.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuSettingsKompakteQuittung_CheckedChanged);
            // 
            // mnuSettingsQuittungKomplett
            // 
            this.mnuSettingsQuittungKomplett.Caption = "Alle Daten in Quittung auflisten";
            this.mnuSettingsQuittungKomplett.GroupIndex = 3;
            this.mnuSettingsQuittungKomplett.Id = 30;
            this.mnuSettingsQuittungKomplett.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("mnuSettingsQuittungKomplett.ImageOptions.Image")));
            this.mnuSettingsQuittungKomplett.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("mnuSettingsQuittungKomplett.ImageOptions.LargeImage")));
            this.mnuSettingsQuittungKomplett.Name = "mnuSettingsQuittungKomplett";
            this.mnuSettingsQuittungKomplett.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuSettingsKompakteQuittung_CheckedChanged);
            // 
            // mnuSettingsMaxRows
            // 
            this.mnuSettingsMaxRows.Caption = "Max. Einträge (0 = Alle)";
            this.mnuSettingsMaxRows.Edit = this.repositoryItemSpinEdit1;
            this.mnuSettingsMaxRows.EditValue = "0";
            this.mnuSettingsMaxRows.Id = 31;
            this.mnuSettingsMaxRows.Name = "mnuSettingsMaxRows";
            this.mnuSettingsMaxRows.EditValueChanged += new System.EventHandler(this.mnuSettingsMaxRows_EditValueChanged);
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit1.IsFloatValue = false;
            this.repositoryItemSpinEdit1.Mask.EditMask = "N00";
            this.repositoryItemSpinEdit1.MaxValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // mnuPrinterPreview
            // 
            this.mnuPrinterPreview.Caption = "Vorschau";
            this.mnuPrinterPreview.Id = 19;
            this.mnuPrinterPreview.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("mnuPrinterPreview.ImageOptions.Image")));
            this.mnuPrinterPreview.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("mnuPrinterPreview.ImageOptions.LargeImage")));
            this.mnuPrinterPreview.Name = "mnuPrinterPreview";
            this.mnuPrinterPreview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuPrinterPreview_ItemClick);
            // 
            // mnuRecipeDesigner
            // 
            this.mnuRecipeDesigner.Caption = "Entwurfsansicht";
            this.mnuRecipeDesigner.Id = 29;
            this.mnuRecipeDesigner.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("mnuRecipeDesigner.ImageOptions.Image")));
            this.mnuRecipeDesigner.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("mnuRecipeDesigner.ImageOptions.LargeImage")));
            this.mnuRecipeDesigner.Name = "mnuRecipeDesigner";
            this.mnuRecipeDesigner.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuRecipeDesigner_ItemClick);
            // 
            // lblCodeValid
            // 
            this.lblCodeValid.Caption = "Barcode-Gültigkeit";
            this.lblCodeValid.Id = 11;
            this.lblCodeValid.ImageOptions.LargeImage = VeldaLin.Formats.Symbole.barcode_ok;
            this.lblCodeValid.Name = "lblCodeValid";
            this.lblCodeValid.ShowCaptionOnBar = false;
            // 
            // barButtonGebührenFällig
            // 
            this.barButtonGebührenFällig.Id = 14;
            this.barButtonGebührenFällig.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonGebührenFällig.ImageOptions.Image")));
            this.barButtonGebührenFällig.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonGebührenFällig.ImageOptions.LargeImage")));
            this.barButtonGebührenFällig.Name = "barButtonGebührenFällig";
            this.barButtonGebührenFällig.ShowCaptionOnBar = false;
            toolTipTitleItem2.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image2")));
            toolTipTitleItem2.Appearance.Options.UseImage = true;
            toolTipTitleItem2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image3")));
            toolTipTitleItem2.Text = "Beitragszahlung fällig";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Bei dem aktuellen Benutzer steht eine Beitragszahlung noch aus. Klicken Sie hier," +
    " um die Beitragszahlung zu starten, und die Beiträge abzurechnen.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.barButtonGebührenFällig.SuperTip = superToolTip2;
            this.barButtonGebührenFällig.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonGebührenFällig.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonGebührenFällig_ItemClick);
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
            this.lblStatus.Caption = "Stapelausleihe";
            this.lblStatus.Id = 5;
            this.lblStatus.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblStatus.ItemAppearance.Normal.Options.UseFont = true;
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(32, 0);
            this.lblStatus.TextAlignment = System.Drawing.StringAlignment.Center;
            this.lblStatus.Width = 32;
            // 
            // tlbrCancel
            // 
            this.tlbrCancel.Caption = "Abbrechen";
            this.tlbrCancel.Id = 3;
            this.tlbrCancel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tlbrCancel.ImageOptions.Image")));
            this.tlbrCancel.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("tlbrCancel.ImageOptions.LargeImage")));
            this.tlbrCancel.Name = "tlbrCancel";
            this.tlbrCancel.ShowCaptionOnBar = false;
            this.tlbrCancel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Abbrechen);
            // 
            // tlbrEinzahlDurchführen
            // 
            this.tlbrEinzahlDurchführen.Caption = "Einzahlung durchführen";
            this.tlbrEinzahlDurchführen.Id = 13;
            this.tlbrEinzahlDurchführen.ImageOptions.LargeImage = VeldaLin.Formats.Symbole.MehrfachleiheEinzahlungAktiv;
            this.tlbrEinzahlDurchführen.Name = "tlbrEinzahlDurchführen";
            toolTipTitleItem3.Text = "Einzahlung durchführen";
            toolTipItem3.ImageOptions.Image = VeldaLin.Formats.Symbole.MehrfachleiheEinzahlungAktiv;
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = resources.GetString("toolTipItem3.Text");
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.tlbrEinzahlDurchführen.SuperTip = superToolTip3;
            this.tlbrEinzahlDurchführen.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.tlbrEinzahlDurchführen_CheckedChanged);
            // 
            // tlbrSaveAndPrint
            // 
            this.tlbrSaveAndPrint.Caption = "Speichern mit Quittung";
            this.tlbrSaveAndPrint.Id = 2;
            this.tlbrSaveAndPrint.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tlbrSaveAndPrint.ImageOptions.Image")));
            this.tlbrSaveAndPrint.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("tlbrSaveAndPrint.ImageOptions.LargeImage")));
            this.tlbrSaveAndPrint.Name = "tlbrSaveAndPrint";
            this.tlbrSaveAndPrint.ShowCaptionOnBar = false;
            this.tlbrSaveAndPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SpeichernMitQuittung);
            // 
            // tlbrSaveAndClose
            // 
            this.tlbrSaveAndClose.Caption = "Ausleihe speichern";
            this.tlbrSaveAndClose.Id = 1;
            this.tlbrSaveAndClose.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tlbrSaveAndClose.ImageOptions.Image")));
            this.tlbrSaveAndClose.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("tlbrSaveAndClose.ImageOptions.LargeImage")));
            this.tlbrSaveAndClose.Name = "tlbrSaveAndClose";
            this.tlbrSaveAndClose.ShowCaptionOnBar = false;
            this.tlbrSaveAndClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.AusleiheSpeichern);
            // 
            // barAndDockingController1
            // 
            this.barAndDockingController1.PropertiesBar.AllowLinkLighting = false;
            this.barAndDockingController1.PropertiesBar.LargeIcons = true;
            this.barAndDockingController1.PropertiesBar.LargeIconsInMenu = DevExpress.Utils.DefaultBoolean.True;
            this.barAndDockingController1.PropertiesDocking.ViewStyle = DevExpress.XtraBars.Docking2010.Views.DockingViewStyle.Light;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.mainBars;
            this.realPosition1.SetRestoreLocation(this.barDockControlTop, false);
            this.barDockControlTop.Size = new System.Drawing.Size(765, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 644);
            this.barDockControlBottom.Manager = this.mainBars;
            this.realPosition1.SetRestoreLocation(this.barDockControlBottom, false);
            this.barDockControlBottom.Size = new System.Drawing.Size(765, 43);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.mainBars;
            this.realPosition1.SetRestoreLocation(this.barDockControlLeft, false);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 644);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(765, 0);
            this.barDockControlRight.Manager = this.mainBars;
            this.realPosition1.SetRestoreLocation(this.barDockControlRight, false);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 644);
            // 
            // xpServerCollectionSource1
            // 
            this.xpServerCollectionSource1.DefaultSorting = "Name";
            this.xpServerCollectionSource1.DisplayableProperties = "Name;Vorname;Klasse;ToLeiherKlasseString;ID;Geburtsdatum;Benutzerbarcode;ToLeiher" +
    "KlasseStringWithNotiz;ToLeiherKlasseStringWithHinweis";
            this.xpServerCollectionSource1.FixedFilterString = "[Gesperrt] = False And [Archiviert] = False";
            this.xpServerCollectionSource1.ObjectType = typeof(VeldaLin.Data.XPO.dboLeiher);
            this.xpServerCollectionSource1.Session = this.session1;
            // 
            // session1
            // 
            this.session1.IsObjectModifiedOnNonPersistentPropertyChange = null;
            this.session1.TrackPropertiesModifications = false;
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.colName,
            this.colVorname,
            this.colKlasse,
            this.colGeburtsdatum,
            this.colBenutzerBarcode,
            this.colNotiz});
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsFind.FindFilterColumns = "Name;Vorname;ID;Benutzerbarcode;Klasse";
            this.searchLookUpEdit1View.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.searchLookUpEdit1View.ColumnFilterChanged += new System.EventHandler(this.searchLookUpEdit1View_ColumnFilterChanged);
            this.searchLookUpEdit1View.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.searchLookUpEdit1View_CustomUnboundColumnData);
            // 
            // colID
            // 
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            this.colID.Visible = true;
            this.colID.VisibleIndex = 0;
            this.colID.Width = 72;
            // 
            // colName
            // 
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 72;
            // 
            // colVorname
            // 
            this.colVorname.FieldName = "Vorname";
            this.colVorname.Name = "colVorname";
            this.colVorname.Visible = true;
            this.colVorname.VisibleIndex = 2;
            this.colVorname.Width = 72;
            // 
            // colKlasse
            // 
            this.colKlasse.FieldName = "Klasse";
            this.colKlasse.Name = "colKlasse";
            this.colKlasse.Visible = true;
            this.colKlasse.VisibleIndex = 3;
            this.colKlasse.Width = 72;
            // 
            // colGeburtsdatum
            // 
            this.colGeburtsdatum.FieldName = "Geburtsdatum";
            this.colGeburtsdatum.Name = "colGeburtsdatum";
            this.colGeburtsdatum.Visible = true;
            this.colGeburtsdatum.VisibleIndex = 4;
            this.colGeburtsdatum.Width = 76;
            // 
            // colBenutzerBarcode
            // 
            this.colBenutzerBarcode.Caption = "Benutzerbarcode";
            this.colBenutzerBarcode.FieldName = "Benutzerbarcode";
            this.colBenutzerBarcode.Name = "colBenutzerBarcode";
            this.colBenutzerBarcode.Visible = true;
            this.colBenutzerBarcode.VisibleIndex = 5;
            // 
            // colNotiz
            // 
            this.colNotiz.Caption = "Notiz";
            this.colNotiz.ColumnEdit = this.rtfEditNotiz;
            this.colNotiz.FieldName = "Notiz";
            this.colNotiz.Name = "colNotiz";
            this.colNotiz.Visible = true;
            this.colNotiz.VisibleIndex = 6;
            // 
            // rtfEditNotiz
            // 
            this.rtfEditNotiz.Name = "rtfEditNotiz";
            this.rtfEditNotiz.ShowCaretInReadOnly = false;
            // 
            // repositoryItemImageEdit1
            // 
            this.repositoryItemImageEdit1.AutoHeight = false;
            this.repositoryItemImageEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit1.Name = "repositoryItemImageEdit1";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.gridControlAusleihe);
            this.groupBox2.Controls.Add(this.cmdColumnsAusleihe);
            this.groupBox2.Controls.Add(this.cmdAusleihDate);
            this.groupBox2.Controls.Add(this.btnManuID);
            this.groupBox2.Controls.Add(this.txtManualInputID);
            this.groupBox2.Controls.Add(this.cmdDeleteAusleihe);
            this.groupBox2.Controls.Add(this.cmdAddAusleihe);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.realPosition1.SetRestoreLocation(this.groupBox2, false);
            this.groupBox2.Size = new System.Drawing.Size(742, 240);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.Text = "Ausleihe";
            // 
            // gridControlAusleihe
            // 
            this.gridControlAusleihe.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlAusleihe.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlAusleihe.Location = new System.Drawing.Point(14, 25);
            this.gridControlAusleihe.MainView = this.viewAusleihe;
            this.gridControlAusleihe.MenuManager = this.mainBars;
            this.gridControlAusleihe.Name = "gridControlAusleihe";
            this.gridControlAusleihe.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ausleiheDateTimeEdit});
            this.realPosition1.SetRestoreLocation(this.gridControlAusleihe, false);
            this.gridControlAusleihe.Size = new System.Drawing.Size(682, 184);
            this.gridControlAusleihe.TabIndex = 0;
            this.gridControlAusleihe.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewAusleihe});
            // 
            // viewAusleihe
            // 
            this.viewAusleihe.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.viewAusleihe.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAusleiheTitel,
            this.colAusleiheAutor,
            this.colAusleiheVerlag,
            this.colAusleiheStandort,
            this.colAusleiheLeiher,
            this.colAusleiheBis,
            this.colAusleiheGebühren,
            this.colAusleiheNotiz,
            this.colMedienID,
            this.colSignatur,
            this.colAusleiheBenutzerBarcode,
            this.colAusleiheHinweis});
            this.viewAusleihe.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.viewAusleihe.GridControl = this.gridControlAusleihe;
            this.viewAusleihe.Name = "viewAusleihe";
            this.viewAusleihe.OptionsDetail.EnableMasterViewMode = false;
            this.viewAusleihe.OptionsSelection.MultiSelect = true;
            this.viewAusleihe.OptionsView.ShowGroupPanel = false;
            this.viewAusleihe.OptionsView.ShowIndicator = false;
            this.viewAusleihe.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.viewAusleihe_RowStyle);
            this.viewAusleihe.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.viewAusleihe_SelectionChanged);
            this.viewAusleihe.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.viewAusleihe_CustomDrawEmptyForeground);
            this.viewAusleihe.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewRückgabe_CellValueChanged);
            this.viewAusleihe.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.viewAusleihe_CustomUnboundColumnData);
            this.viewAusleihe.DoubleClick += new System.EventHandler(this.viewAusleihe_DoubleClick);
            // 
            // colAusleiheTitel
            // 
            this.colAusleiheTitel.Caption = "Titel";
            this.colAusleiheTitel.FieldName = "Medium.Titel";
            this.colAusleiheTitel.Name = "colAusleiheTitel";
            this.colAusleiheTitel.OptionsColumn.AllowEdit = false;
            this.colAusleiheTitel.Visible = true;
            this.colAusleiheTitel.VisibleIndex = 0;
            // 
            // colAusleiheAutor
            // 
            this.colAusleiheAutor.Caption = "Autor";
            this.colAusleiheAutor.FieldName = "Medium.AutorName";
            this.colAusleiheAutor.Name = "colAusleiheAutor";
            this.colAusleiheAutor.OptionsColumn.AllowEdit = false;
            this.colAusleiheAutor.Visible = true;
            this.colAusleiheAutor.VisibleIndex = 1;
            // 
            // colAusleiheVerlag
            // 
            this.colAusleiheVerlag.Caption = "Verlag";
            this.colAusleiheVerlag.FieldName = "Medium.VerlagsName";
            this.colAusleiheVerlag.Name = "colAusleiheVerlag";
            this.colAusleiheVerlag.OptionsColumn.AllowEdit = false;
            this.colAusleiheVerlag.Visible = true;
            this.colAusleiheVerlag.VisibleIndex = 2;
            // 
            // colAusleiheStandort
            // 
            this.colAusleiheStandort.Caption = "Standort";
            this.colAusleiheStandort.FieldName = "Medium.StandortsName";
            this.colAusleiheStandort.Name = "colAusleiheStandort";
            this.colAusleiheStandort.OptionsColumn.AllowEdit = false;
            this.colAusleiheStandort.Visible = true;
            this.colAusleiheStandort.VisibleIndex = 3;
            // 
            // colAusleiheLeiher
            // 
            this.colAusleiheLeiher.Caption = "Leiher";
            this.colAusleiheLeiher.FieldName = "Leiher.CompleteName";
            this.colAusleiheLeiher.Name = "colAusleiheLeiher";
            this.colAusleiheLeiher.OptionsColumn.AllowEdit = false;
            this.colAusleiheLeiher.Visible = true;
            this.colAusleiheLeiher.VisibleIndex = 4;
            // 
            // colAusleiheBis
            // 
            this.colAusleiheBis.Caption = "Ausleihe bis";
            this.colAusleiheBis.ColumnEdit = this.ausleiheDateTimeEdit;
            this.colAusleiheBis.DisplayFormat.FormatString = "d";
            this.colAusleiheBis.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colAusleiheBis.FieldName = "RueckgabeDatum";
            this.colAusleiheBis.Name = "colAusleiheBis";
            this.colAusleiheBis.Visible = true;
            this.colAusleiheBis.VisibleIndex = 5;
            // 
            // ausleiheDateTimeEdit
            // 
            this.ausleiheDateTimeEdit.AutoHeight = false;
            this.ausleiheDateTimeEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ausleiheDateTimeEdit.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ausleiheDateTimeEdit.Name = "ausleiheDateTimeEdit";
            // 
            // colAusleiheGebühren
            // 
            this.colAusleiheGebühren.Caption = "Gebühren";
            this.colAusleiheGebühren.DisplayFormat.FormatString = "{0:c}";
            this.colAusleiheGebühren.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAusleiheGebühren.FieldName = "Gebuehren";
            this.colAusleiheGebühren.Name = "colAusleiheGebühren";
            this.colAusleiheGebühren.OptionsColumn.AllowEdit = false;
            this.colAusleiheGebühren.Visible = true;
            this.colAusleiheGebühren.VisibleIndex = 6;
            // 
            // colAusleiheNotiz
            // 
            this.colAusleiheNotiz.Caption = "Notiz";
            this.colAusleiheNotiz.FieldName = "AusleihNotiz";
            this.colAusleiheNotiz.Name = "colAusleiheNotiz";
            this.colAusleiheNotiz.Visible = true;
            this.colAusleiheNotiz.VisibleIndex = 7;
            // 
            // colMedienID
            // 
            this.colMedienID.Caption = "ID";
            this.colMedienID.FieldName = "Medium.ID";
            this.colMedienID.Name = "colMedienID";
            this.colMedienID.OptionsColumn.AllowEdit = false;
            this.colMedienID.Visible = true;
            this.colMedienID.VisibleIndex = 8;
            // 
            // colSignatur
            // 
            this.colSignatur.Caption = "Signatur";
            this.colSignatur.FieldName = "Medium.Signatur";
            this.colSignatur.Name = "colSignatur";
            this.colSignatur.OptionsColumn.AllowEdit = false;
            this.colSignatur.Visible = true;
            this.colSignatur.VisibleIndex = 9;
            // 
            // colAusleiheBenutzerBarcode
            // 
            this.colAusleiheBenutzerBarcode.Caption = "Benutzerbarcode";
            this.colAusleiheBenutzerBarcode.FieldName = "Medium.Benutzerbarcode";
            this.colAusleiheBenutzerBarcode.Name = "colAusleiheBenutzerBarcode";
            this.colAusleiheBenutzerBarcode.OptionsColumn.AllowEdit = false;
            this.colAusleiheBenutzerBarcode.Visible = true;
            this.colAusleiheBenutzerBarcode.VisibleIndex = 10;
            // 
            // colAusleiheHinweis
            // 
            this.colAusleiheHinweis.Caption = "Hinweis(e)";
            this.colAusleiheHinweis.FieldName = "Hinweis";
            this.colAusleiheHinweis.Name = "colAusleiheHinweis";
            this.colAusleiheHinweis.OptionsColumn.AllowEdit = false;
            this.colAusleiheHinweis.Visible = true;
            this.colAusleiheHinweis.VisibleIndex = 11;
            // 
            // cmdColumnsAusleihe
            // 
            this.cmdColumnsAusleihe.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmdColumnsAusleihe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdColumnsAusleihe.ImageOptions.Image = VeldaLin.BaseLib.Controls.Images.Symbole.SpaltenKonfigurieren;
            this.cmdColumnsAusleihe.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.cmdColumnsAusleihe.Location = new System.Drawing.Point(702, 106);
            this.cmdColumnsAusleihe.Name = "cmdColumnsAusleihe";
            this.realPosition1.SetRestoreLocation(this.cmdColumnsAusleihe, false);
            this.cmdColumnsAusleihe.Size = new System.Drawing.Size(24, 24);
            this.cmdColumnsAusleihe.TabIndex = 6;
            this.cmdColumnsAusleihe.Click += new System.EventHandler(this.cmdColumnsAusleihe_Click);
            // 
            // cmdAusleihDate
            // 
            this.cmdAusleihDate.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmdAusleihDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdAusleihDate.ImageOptions.Image = VeldaLin.BaseLib.Controls.Images.Symbole.KalenderTage;
            this.cmdAusleihDate.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.cmdAusleihDate.Location = new System.Drawing.Point(702, 79);
            this.cmdAusleihDate.Name = "cmdAusleihDate";
            this.realPosition1.SetRestoreLocation(this.cmdAusleihDate, false);
            this.cmdAusleihDate.Size = new System.Drawing.Size(24, 24);
            this.cmdAusleihDate.TabIndex = 5;
            this.cmdAusleihDate.Click += new System.EventHandler(this.cmdAusleihDate_Click);
            // 
            // btnManuID
            // 
            this.btnManuID.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnManuID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnManuID.ImageOptions.Image = VeldaLin.BaseLib.Controls.Images.Symbole.Plus;
            this.btnManuID.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnManuID.Location = new System.Drawing.Point(702, 213);
            this.btnManuID.Name = "btnManuID";
            this.realPosition1.SetRestoreLocation(this.btnManuID, false);
            this.btnManuID.Size = new System.Drawing.Size(24, 24);
            this.btnManuID.TabIndex = 1;
            this.btnManuID.Click += new System.EventHandler(this.btnManuID_Click);
            // 
            // txtManualInputID
            // 
            this.txtManualInputID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtManualInputID.Location = new System.Drawing.Point(14, 215);
            this.txtManualInputID.Name = "txtManualInputID";
            this.txtManualInputID.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtManualInputID.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtManualInputID.Properties.Appearance.Options.UseBackColor = true;
            this.txtManualInputID.Properties.Appearance.Options.UseForeColor = true;
            this.txtManualInputID.Properties.AppearanceDisabled.BackColor = System.Drawing.SystemColors.Control;
            this.txtManualInputID.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtManualInputID.Properties.AppearanceReadOnly.BackColor = System.Drawing.SystemColors.Control;
            this.txtManualInputID.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtManualInputID.Properties.NullValuePrompt = "Barcode hier eingeben oder einscannen";
            this.txtManualInputID.Properties.NullValuePromptShowForEmptyValue = true;
            this.realPosition1.SetRestoreLocation(this.txtManualInputID, false);
            this.txtManualInputID.Size = new System.Drawing.Size(682, 20);
            this.txtManualInputID.TabIndex = 0;
            this.txtManualInputID.Enter += new System.EventHandler(this.txtManualInputID_Enter);
            this.txtManualInputID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtManualInputID_KeyDown);
            this.txtManualInputID.Leave += new System.EventHandler(this.txtManualInputID_Leave);
            // 
            // cmdDeleteAusleihe
            // 
            this.cmdDeleteAusleihe.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmdDeleteAusleihe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdDeleteAusleihe.Enabled = false;
            this.cmdDeleteAusleihe.ImageOptions.Image = VeldaLin.BaseLib.Controls.Images.Symbole.MediumLoeschen;
            this.cmdDeleteAusleihe.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.cmdDeleteAusleihe.Location = new System.Drawing.Point(702, 52);
            this.cmdDeleteAusleihe.Name = "cmdDeleteAusleihe";
            this.realPosition1.SetRestoreLocation(this.cmdDeleteAusleihe, false);
            this.cmdDeleteAusleihe.Size = new System.Drawing.Size(24, 24);
            this.cmdDeleteAusleihe.TabIndex = 3;
            this.cmdDeleteAusleihe.Click += new System.EventHandler(this.cmdDeleteAusleihe_Click);
            // 
            // cmdAddAusleihe
            // 
            this.cmdAddAusleihe.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmdAddAusleihe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdAddAusleihe.ImageOptions.Image = VeldaLin.BaseLib.Controls.Images.Symbole.MediumHinzfuegen;
            this.cmdAddAusleihe.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.cmdAddAusleihe.Location = new System.Drawing.Point(702, 25);
            this.cmdAddAusleihe.Name = "cmdAddAusleihe";
            this.realPosition1.SetRestoreLocation(this.cmdAddAusleihe, false);
            this.cmdAddAusleihe.Size = new System.Drawing.Size(24, 24);
            this.cmdAddAusleihe.TabIndex = 2;
            this.cmdAddAusleihe.Click += new System.EventHandler(this.cmdAddAusleihe_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.gridControlRückgabe);
            this.groupBox3.Controls.Add(this.cmdColumnsRuckgabe);
            this.groupBox3.Controls.Add(this.labelX2);
            this.groupBox3.Controls.Add(this.cmdAlleRueckgeben);
            this.groupBox3.Controls.Add(this.cmdAusleihnotiz);
            this.groupBox3.Controls.Add(this.cmdVerlaengern);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(0, 0);
            this.groupBox3.Name = "groupBox3";
            this.realPosition1.SetRestoreLocation(this.groupBox3, false);
            this.groupBox3.Size = new System.Drawing.Size(742, 317);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.Text = "Rückgabe";
            // 
            // gridControlRückgabe
            // 
            this.gridControlRückgabe.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlRückgabe.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlRückgabe.Location = new System.Drawing.Point(14, 23);
            this.gridControlRückgabe.MainView = this.viewRückgabe;
            this.gridControlRückgabe.MenuManager = this.mainBars;
            this.gridControlRückgabe.Name = "gridControlRückgabe";
            this.gridControlRückgabe.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1,
            this.repositoryItemCheckEdit1});
            this.realPosition1.SetRestoreLocation(this.gridControlRückgabe, false);
            this.gridControlRückgabe.Size = new System.Drawing.Size(682, 255);
            this.gridControlRückgabe.TabIndex = 40;
            this.gridControlRückgabe.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewRückgabe});
            // 
            // viewRückgabe
            // 
            this.viewRückgabe.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.viewRückgabe.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRückgabeRückbuchen,
            this.colRückgabeTitel,
            this.colRückgabeAutor,
            this.colRückgabeVerlag,
            this.colRückgabeStandort,
            this.colRückgabeLeiher,
            this.colRückgabeAusleiheBis,
            this.colRückgabeGebühren,
            this.colRückgabeMahnstufe,
            this.colRückgabeNotiz,
            this.colRückgabeMedienID,
            this.colRückgabeMedienSignatur,
            this.colRückgabeBenutzerBarcode,
            this.colRückgabeVerlängerungen});
            this.viewRückgabe.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.viewRückgabe.GridControl = this.gridControlRückgabe;
            this.viewRückgabe.Name = "viewRückgabe";
            this.viewRückgabe.OptionsDetail.EnableMasterViewMode = false;
            this.viewRückgabe.OptionsSelection.MultiSelect = true;
            this.viewRückgabe.OptionsView.ShowGroupPanel = false;
            this.viewRückgabe.OptionsView.ShowIndicator = false;
            this.viewRückgabe.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.viewRückgabe_RowStyle);
            this.viewRückgabe.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.viewRückgabe_SelectionChanged);
            this.viewRückgabe.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.viewRückgabe_CustomDrawEmptyForeground);
            this.viewRückgabe.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewRückgabe_CellValueChanged);
            this.viewRückgabe.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.viewRückgabe_CustomUnboundColumnData);
            this.viewRückgabe.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.viewRückgabe_CustomColumnDisplayText);
            this.viewRückgabe.DoubleClick += new System.EventHandler(this.viewRückgabe_DoubleClick);
            // 
            // colRückgabeRückbuchen
            // 
            this.colRückgabeRückbuchen.AppearanceCell.Options.UseTextOptions = true;
            this.colRückgabeRückbuchen.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRückgabeRückbuchen.AppearanceHeader.Options.UseTextOptions = true;
            this.colRückgabeRückbuchen.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRückgabeRückbuchen.Caption = "Zurückgeben";
            this.colRückgabeRückbuchen.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colRückgabeRückbuchen.FieldName = "Rückgabe";
            this.colRückgabeRückbuchen.Name = "colRückgabeRückbuchen";
            this.colRückgabeRückbuchen.Visible = true;
            this.colRückgabeRückbuchen.VisibleIndex = 0;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.EditValueChanged += new System.EventHandler(this.repositoryItemCheckEdit1_EditValueChanged);
            // 
            // colRückgabeTitel
            // 
            this.colRückgabeTitel.Caption = "Titel";
            this.colRückgabeTitel.FieldName = "Historie.Medium.Titel";
            this.colRückgabeTitel.Name = "colRückgabeTitel";
            this.colRückgabeTitel.OptionsColumn.AllowEdit = false;
            this.colRückgabeTitel.Visible = true;
            this.colRückgabeTitel.VisibleIndex = 1;
            // 
            // colRückgabeAutor
            // 
            this.colRückgabeAutor.Caption = "Autor";
            this.colRückgabeAutor.FieldName = "Historie.Medium.AutorName";
            this.colRückgabeAutor.Name = "colRückgabeAutor";
            this.colRückgabeAutor.OptionsColumn.AllowEdit = false;
            this.colRückgabeAutor.Visible = true;
            this.colRückgabeAutor.VisibleIndex = 2;
            // 
            // colRückgabeVerlag
            // 
            this.colRückgabeVerlag.Caption = "Verlag";
            this.colRückgabeVerlag.FieldName = "Historie.Medium.VerlagsName";
            this.colRückgabeVerlag.Name = "colRückgabeVerlag";
            this.colRückgabeVerlag.OptionsColumn.AllowEdit = false;
            this.colRückgabeVerlag.Visible = true;
            this.colRückgabeVerlag.VisibleIndex = 3;
            // 
            // colRückgabeStandort
            // 
            this.colRückgabeStandort.Caption = "Standort";
            this.colRückgabeStandort.FieldName = "Historie.Medium.StandortsName";
            this.colRückgabeStandort.Name = "colRückgabeStandort";
            this.colRückgabeStandort.OptionsColumn.AllowEdit = false;
            this.colRückgabeStandort.Visible = true;
            this.colRückgabeStandort.VisibleIndex = 4;
            // 
            // colRückgabeLeiher
            // 
            this.colRückgabeLeiher.Caption = "Leiher";
            this.colRückgabeLeiher.FieldName = "Historie.Leiher.CompleteName";
            this.colRückgabeLeiher.Name = "colRückgabeLeiher";
            this.colRückgabeLeiher.OptionsColumn.AllowEdit = false;
            this.colRückgabeLeiher.Visible = true;
            this.colRückgabeLeiher.VisibleIndex = 5;
            // 
            // colRückgabeAusleiheBis
            // 
            this.colRückgabeAusleiheBis.Caption = "Ausleihe bis";
            this.colRückgabeAusleiheBis.ColumnEdit = this.repositoryItemDateEdit1;
            this.colRückgabeAusleiheBis.DisplayFormat.FormatString = "d";
            this.colRückgabeAusleiheBis.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colRückgabeAusleiheBis.FieldName = "Historie.AusleiheBis";
            this.colRückgabeAusleiheBis.Name = "colRückgabeAusleiheBis";
            this.colRückgabeAusleiheBis.OptionsColumn.AllowEdit = false;
            this.colRückgabeAusleiheBis.Visible = true;
            this.colRückgabeAusleiheBis.VisibleIndex = 6;
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // colRückgabeGebühren
            // 
            this.colRückgabeGebühren.Caption = "Gebühren";
            this.colRückgabeGebühren.DisplayFormat.FormatString = "{0:c}";
            this.colRückgabeGebühren.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRückgabeGebühren.FieldName = "Gebuehr";
            this.colRückgabeGebühren.Name = "colRückgabeGebühren";
            this.colRückgabeGebühren.OptionsColumn.AllowEdit = false;
            this.colRückgabeGebühren.Visible = true;
            this.colRückgabeGebühren.VisibleIndex = 7;
            // 
            // colRückgabeMahnstufe
            // 
            this.colRückgabeMahnstufe.Caption = "Mahnstufe";
            this.colRückgabeMahnstufe.FieldName = "Mahnstufe";
            this.colRückgabeMahnstufe.Name = "colRückgabeMahnstufe";
            this.colRückgabeMahnstufe.OptionsColumn.AllowEdit = false;
            this.colRückgabeMahnstufe.Visible = true;
            this.colRückgabeMahnstufe.VisibleIndex = 8;
            // 
            // colRückgabeNotiz
            // 
            this.colRückgabeNotiz.Caption = "Notiz";
            this.colRückgabeNotiz.FieldName = "AusleihNotiz";
            this.colRückgabeNotiz.Name = "colRückgabeNotiz";
            this.colRückgabeNotiz.OptionsColumn.AllowEdit = false;
            this.colRückgabeNotiz.Visible = true;
            this.colRückgabeNotiz.VisibleIndex = 9;
            // 
            // colRückgabeMedienID
            // 
            this.colRückgabeMedienID.Caption = "ID";
            this.colRückgabeMedienID.FieldName = "Historie.Medium.ID";
            this.colRückgabeMedienID.Name = "colRückgabeMedienID";
            this.colRückgabeMedienID.OptionsColumn.AllowEdit = false;
            this.colRückgabeMedienID.Visible = true;
            this.colRückgabeMedienID.VisibleIndex = 10;
            // 
            // colRückgabeMedienSignatur
            // 
            this.colRückgabeMedienSignatur.Caption = "Signatur";
            this.colRückgabeMedienSignatur.FieldName = "Historie.Medium.Signatur";
            this.colRückgabeMedienSignatur.Name = "colRückgabeMedienSignatur";
            this.colRückgabeMedienSignatur.OptionsColumn.AllowEdit = false;
            this.colRückgabeMedienSignatur.Visible = true;
            this.colRückgabeMedienSignatur.VisibleIndex = 11;
            // 
            // colRückgabeBenutzerBarcode
            // 
            this.colRückgabeBenutzerBarcode.Caption = "Benutzerbarcode";
            this.colRückgabeBenutzerBarcode.FieldName = "Historie.Medium.Benutzerbarcode";
            this.colRückgabeBenutzerBarcode.Name = "colRückgabeBenutzerBarcode";
            this.colRückgabeBenutzerBarcode.OptionsColumn.AllowEdit = false;
            this.colRückgabeBenutzerBarcode.Visible = true;
            this.colRückgabeBenutzerBarcode.VisibleIndex = 12;
            // 
            // colRückgabeVerlängerungen
            // 
            this.colRückgabeVerlängerungen.Caption = "Verlängerungen";
            this.colRückgabeVerlängerungen.FieldName = "Verlängerungen";
            this.colRückgabeVerlängerungen.Name = "colRückgabeVerlängerungen";
            this.colRückgabeVerlängerungen.OptionsColumn.AllowEdit = false;
            this.colRückgabeVerlängerungen.Visible = true;
            this.colRückgabeVerlängerungen.VisibleIndex = 13;
            // 
            // cmdColumnsRuckgabe
            // 
            this.cmdColumnsRuckgabe.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmdColumnsRuckgabe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdColumnsRuckgabe.ImageOptions.Image = VeldaLin.BaseLib.Controls.Images.Symbole.SpaltenKonfigurieren;
            this.cmdColumnsRuckgabe.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.cmdColumnsRuckgabe.Location = new System.Drawing.Point(702, 104);
            this.cmdColumnsRuckgabe.Name = "cmdColumnsRuckgabe";
            this.realPosition1.SetRestoreLocation(this.cmdColumnsRuckgabe, false);
            this.cmdColumnsRuckgabe.Size = new System.Drawing.Size(24, 24);
            this.cmdColumnsRuckgabe.TabIndex = 39;
            this.cmdColumnsRuckgabe.Click += new System.EventHandler(this.cmdColumnsRuckgabe_Click);
            // 
            // labelX2
            // 
            this.labelX2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelX2.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelX2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelX2.Appearance.Options.UseFont = true;
            this.labelX2.Appearance.Options.UseForeColor = true;
            this.labelX2.Appearance.Options.UseTextOptions = true;
            this.labelX2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelX2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelX2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelX2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelX2.Location = new System.Drawing.Point(14, 284);
            this.labelX2.Name = "labelX2";
            this.realPosition1.SetRestoreLocation(this.labelX2, false);
            this.labelX2.Size = new System.Drawing.Size(682, 27);
            this.labelX2.TabIndex = 7;
            this.labelX2.Text = "Um ein Medium zurückzugeben, setzen Sie das Häkchen vor dem Vorgang durch einen K" +
    "lick auf die Auswahlbox.";
            // 
            // cmdAlleRueckgeben
            // 
            this.cmdAlleRueckgeben.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmdAlleRueckgeben.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdAlleRueckgeben.ImageOptions.Image = VeldaLin.BaseLib.Controls.Images.Symbole.UiCheckBoxesAll;
            this.cmdAlleRueckgeben.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.cmdAlleRueckgeben.Location = new System.Drawing.Point(702, 77);
            this.cmdAlleRueckgeben.Name = "cmdAlleRueckgeben";
            this.realPosition1.SetRestoreLocation(this.cmdAlleRueckgeben, false);
            this.cmdAlleRueckgeben.Size = new System.Drawing.Size(24, 24);
            this.cmdAlleRueckgeben.TabIndex = 6;
            this.cmdAlleRueckgeben.Click += new System.EventHandler(this.cmdAlleRueckgeben_Click);
            // 
            // cmdAusleihnotiz
            // 
            this.cmdAusleihnotiz.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmdAusleihnotiz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdAusleihnotiz.Enabled = false;
            this.cmdAusleihnotiz.ImageOptions.Image = VeldaLin.BaseLib.Controls.Images.Symbole.Notiz;
            this.cmdAusleihnotiz.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.cmdAusleihnotiz.Location = new System.Drawing.Point(702, 50);
            this.cmdAusleihnotiz.Name = "cmdAusleihnotiz";
            this.realPosition1.SetRestoreLocation(this.cmdAusleihnotiz, false);
            this.cmdAusleihnotiz.Size = new System.Drawing.Size(24, 24);
            this.cmdAusleihnotiz.TabIndex = 5;
            this.cmdAusleihnotiz.Click += new System.EventHandler(this.cmdAusleihnotiz_Click);
            // 
            // cmdVerlaengern
            // 
            this.cmdVerlaengern.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmdVerlaengern.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdVerlaengern.Enabled = false;
            this.cmdVerlaengern.ImageOptions.Image = VeldaLin.BaseLib.Controls.Images.Symbole.TerminVerlaengern;
            this.cmdVerlaengern.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.cmdVerlaengern.Location = new System.Drawing.Point(702, 23);
            this.cmdVerlaengern.Name = "cmdVerlaengern";
            this.realPosition1.SetRestoreLocation(this.cmdVerlaengern, false);
            this.cmdVerlaengern.Size = new System.Drawing.Size(24, 24);
            this.cmdVerlaengern.TabIndex = 4;
            this.cmdVerlaengern.Click += new System.EventHandler(this.cmdVerlaengern_Click);
            // 
            // realPosition1
            // 
            this.realPosition1.DoNotLoadLayout = false;
            this.realPosition1.DoNotSaveLayout = false;
            this.realPosition1.Parent = this;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(11, 76);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.groupBox2);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.groupBox3);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.realPosition1.SetRestoreLocation(this.splitContainerControl1, false);
            this.splitContainerControl1.Size = new System.Drawing.Size(742, 562);
            this.splitContainerControl1.SplitterPosition = 240;
            this.splitContainerControl1.TabIndex = 20;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // frmMehrfachleihe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(765, 687);
            this.CollectGarbageAfterDispose = true;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.HelpKeyword = "Stapelausleihe";
            this.Icon = VeldaLin.BaseLib.Controls.Images.Symbole.VeldaLin;
            this.KeyPreview = true;
            this.Name = "frmMehrfachleihe";
            this.PreventClosingIfBusy = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Stapelausleihe";
            this.WorkingStatusChanged += new VeldaLin.BaseLib.Controls.Forms.VeldaLinBaseForm.dWorkingStatusChanged(this.frmMehrfachleihe_WorkingStatusChanged);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMehrfachleihe_FormClosing);
            this.Shown += new System.EventHandler(this.frmMehrfachleihe_Shown);
            this.Enter += new System.EventHandler(this.frmMehrfachleihe_Enter);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMehrfachleihe_KeyDown);
            this.Leave += new System.EventHandler(this.frmMehrfachleihe_Leave);
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditLeiherName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainBars)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpServerCollectionSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.session1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtfEditNotiz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox2)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAusleihe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewAusleihe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ausleiheDateTimeEdit.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ausleiheDateTimeEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManualInputID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox3)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRückgabe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewRückgabe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
