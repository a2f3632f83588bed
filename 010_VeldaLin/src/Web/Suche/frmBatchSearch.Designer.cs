namespace VeldaLin.Web.Suche
{
    partial class frmBatchSearch
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem13 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem14 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem14 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBatchSearch));
            DevExpress.Utils.SuperToolTip superToolTip15 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem15 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem15 = new DevExpress.Utils.ToolTipItem();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.txtIsbn = new VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox();
            this.cmdDeleAll = new DevExpress.XtraEditors.SimpleButton();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.anzahlMedien = new DevExpress.XtraEditors.SpinEdit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.treeListLookupMedientyp = new DevExpress.XtraEditors.TreeListLookUpEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.lblStatus = new DevExpress.XtraBars.BarStaticItem();
            this.lblScanCount = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonSymbolCS1504 = new DevExpress.XtraBars.BarSubItem();
            this.collectionMedientyp = new DevExpress.Xpo.XPCollection(this.components);
            this.session1 = new DevExpress.Xpo.Session(this.components);
            this.treeList2 = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListLookupBereich = new DevExpress.XtraEditors.TreeListLookUpEdit();
            this.collectionBereiche = new DevExpress.Xpo.XPCollection(this.components);
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListLookupStandort = new DevExpress.XtraEditors.TreeListLookUpEdit();
            this.collectionStandorte = new DevExpress.Xpo.XPCollection(this.components);
            this.treeListLookUpEdit1TreeList = new DevExpress.XtraTreeList.TreeList();
            this.colName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.cmdAddSelectBereich = new DevExpress.XtraEditors.SimpleButton();
            this.cmdAddSelectMedientyp = new DevExpress.XtraEditors.SimpleButton();
            this.cmdAddSelectStandort = new DevExpress.XtraEditors.SimpleButton();
            this.cmdDeleteZuweisung = new DevExpress.XtraEditors.SimpleButton();
            this.comStichworte = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.label8 = new DevExpress.XtraEditors.LabelControl();
            this.label7 = new DevExpress.XtraEditors.LabelControl();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.cmdAddISBN = new DevExpress.XtraEditors.SimpleButton();
            this.cmdOpen = new DevExpress.XtraEditors.SimpleButton();
            this.cmdSave = new DevExpress.XtraEditors.SimpleButton();
            this.cmdDelSingle = new DevExpress.XtraEditors.SimpleButton();
            this.cmdCancel = new DevExpress.XtraEditors.SimpleButton();
            this.chkEtikettendruck = new VeldaLin.BaseLib.Controls.Buttons.AutoCheckBoxButton();
            this.chkConfirmSave = new VeldaLin.BaseLib.Controls.Buttons.AutoCheckBoxButton();
            this.chkCreateSignatur = new VeldaLin.BaseLib.Controls.Buttons.AutoCheckBoxButton();
            this.chkSchnellverschlagwortung = new VeldaLin.BaseLib.Controls.Buttons.AutoCheckBoxButton();
            this.cmdWatchClipboard = new VeldaLin.BaseLib.Controls.Buttons.AutoCheckBoxButton();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.txtUserBarcode = new DevExpress.XtraEditors.TextEdit();
            this.label9 = new DevExpress.XtraEditors.LabelControl();
            this.chkUserBarcode = new DevExpress.XtraEditors.CheckEdit();
            this.realPosition1 = new VeldaLin.BaseLib.Layout.Forms.LayoutCache(this.components);
            this.mainGrid = new DevExpress.XtraGrid.GridControl();
            this.gridSuche = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGridISBN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGridAnzahl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGridReihenfolge = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGridTitel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGridAutor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGridVerlag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuality = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colViewBook = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryButtonView = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.cmdBarcodeFromWebcam = new DevExpress.XtraEditors.SimpleButton();
            this.cmdBarcodeFromCS3000 = new DevExpress.XtraEditors.SimpleButton();
            this.cmdBarcodeFromCS1504 = new DevExpress.XtraEditors.SimpleButton();
            this.cmdCheckAntolin = new VeldaLin.BaseLib.Controls.Buttons.AutoCheckBoxButton();
            this.tmrCheckClipboard = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.txtIsbn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.anzahlMedien.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListLookupMedientyp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.collectionMedientyp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.session1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListLookupBereich.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.collectionBereiche)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListLookupStandort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.collectionStandorte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListLookUpEdit1TreeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comStichworte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserBarcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUserBarcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSuche)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryButtonView)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.Appearance.BackColor = System.Drawing.Color.White;
            this.label2.Appearance.Options.UseBackColor = true;
            this.label2.Appearance.Options.UseTextOptions = true;
            this.label2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.label2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(12, 29);
            this.label2.Name = "label2";
            this.realPosition1.SetRestoreLocation(this.label2, false);
            this.label2.Size = new System.Drawing.Size(488, 39);
            this.label2.TabIndex = 4;
            this.label2.Text = resources.GetString("label2.Text");
            // 
            // label1
            // 
            this.label1.Appearance.BackColor = System.Drawing.Color.White;
            this.label1.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label1.Appearance.Options.UseBackColor = true;
            this.label1.Appearance.Options.UseFont = true;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.realPosition1.SetRestoreLocation(this.label1, false);
            this.label1.Size = new System.Drawing.Size(129, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "ISBN-Medienerfassung";
            // 
            // label3
            // 
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(18, 115);
            this.label3.Name = "label3";
            this.realPosition1.SetRestoreLocation(this.label3, false);
            this.label3.Size = new System.Drawing.Size(70, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "ISBN-Nummer:";
            // 
            // txtIsbn
            // 
            this.txtIsbn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtIsbn.DisableValidation = false;
            this.txtIsbn.IsFieldInputRequired = false;
            this.txtIsbn.IsFieldInputRequiredWhenEnabled = false;
            this.txtIsbn.Location = new System.Drawing.Point(117, 111);
            this.txtIsbn.Name = "txtIsbn";
            editorButtonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions3.Image")));
            this.txtIsbn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "Eingabe gültig!", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.realPosition1.SetRestoreLocation(this.txtIsbn, false);
            this.txtIsbn.Size = new System.Drawing.Size(190, 22);
            this.txtIsbn.TabIndex = 0;
            this.txtIsbn.ValidationMethod = VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBoxValidationMethod.AutoIsbnValidator;
            this.txtIsbn.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtISBN_ButtonClick);
            this.txtIsbn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtIsbn_KeyDown);
            // 
            // cmdDeleAll
            // 
            this.cmdDeleAll.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmdDeleAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdDeleAll.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdDeleAll.Location = new System.Drawing.Point(418, 110);
            this.cmdDeleAll.Name = "cmdDeleAll";
            this.realPosition1.SetRestoreLocation(this.cmdDeleAll, false);
            this.cmdDeleAll.Size = new System.Drawing.Size(124, 24);
            this.cmdDeleAll.TabIndex = 5;
            this.cmdDeleAll.Text = "&Alle löschen";
            this.cmdDeleAll.Click += new System.EventHandler(this.cmdDeleAll_Click);
            // 
            // label4
            // 
            this.label4.Appearance.BackColor = System.Drawing.Color.White;
            this.label4.Appearance.Options.UseBackColor = true;
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(12, 74);
            this.label4.Name = "label4";
            this.realPosition1.SetRestoreLocation(this.label4, false);
            this.label4.Size = new System.Drawing.Size(352, 13);
            this.label4.TabIndex = 15;
            this.label4.Text = "Wird ein Eintrag grau markiert, wurden dazu keine Bücherinfos gefunden.";
            // 
            // anzahlMedien
            // 
            this.anzahlMedien.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.anzahlMedien.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.anzahlMedien.Location = new System.Drawing.Point(312, 112);
            this.anzahlMedien.Name = "anzahlMedien";
            this.anzahlMedien.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.anzahlMedien.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.anzahlMedien.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.anzahlMedien.Properties.IsFloatValue = false;
            this.anzahlMedien.Properties.Mask.EditMask = "N00";
            this.anzahlMedien.Properties.MaxValue = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.anzahlMedien.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.realPosition1.SetRestoreLocation(this.anzahlMedien, false);
            this.anzahlMedien.Size = new System.Drawing.Size(42, 20);
            this.anzahlMedien.TabIndex = 2;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.treeListLookupMedientyp);
            this.groupBox1.Controls.Add(this.treeListLookupBereich);
            this.groupBox1.Controls.Add(this.treeListLookupStandort);
            this.groupBox1.Controls.Add(this.simpleButton2);
            this.groupBox1.Controls.Add(this.cmdAddSelectBereich);
            this.groupBox1.Controls.Add(this.cmdAddSelectMedientyp);
            this.groupBox1.Controls.Add(this.cmdAddSelectStandort);
            this.groupBox1.Controls.Add(this.cmdDeleteZuweisung);
            this.groupBox1.Controls.Add(this.comStichworte);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Location = new System.Drawing.Point(16, 426);
            this.groupBox1.Name = "groupBox1";
            this.realPosition1.SetRestoreLocation(this.groupBox1, false);
            this.groupBox1.Size = new System.Drawing.Size(526, 82);
            this.groupBox1.TabIndex = 20;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Auto - Zuweisungen";
            // 
            // treeListLookupMedientyp
            // 
            this.treeListLookupMedientyp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeListLookupMedientyp.Location = new System.Drawing.Point(78, 51);
            this.treeListLookupMedientyp.MenuManager = this.barManager1;
            this.treeListLookupMedientyp.Name = "treeListLookupMedientyp";
            this.treeListLookupMedientyp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.treeListLookupMedientyp.Properties.DataSource = this.collectionMedientyp;
            this.treeListLookupMedientyp.Properties.DisplayMember = "Name";
            this.treeListLookupMedientyp.Properties.NullText = "";
            this.treeListLookupMedientyp.Properties.NullValuePrompt = "Keine Auswahl";
            this.treeListLookupMedientyp.Properties.TreeList = this.treeList2;
            this.treeListLookupMedientyp.Properties.ValueMember = "ID";
            this.realPosition1.SetRestoreLocation(this.treeListLookupMedientyp, false);
            this.treeListLookupMedientyp.Size = new System.Drawing.Size(123, 20);
            this.treeListLookupMedientyp.TabIndex = 4;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.lblStatus,
            this.lblScanCount,
            this.barButtonSymbolCS1504});
            this.barManager1.MaxItemId = 7;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar3
            // 
            this.bar3.BarName = "Statusleiste";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.lblStatus),
            new DevExpress.XtraBars.LinkPersistInfo(this.lblScanCount)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Statusleiste";
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
            this.lblStatus.Caption = "ISBN-Suche nicht gestartet";
            this.lblStatus.Id = 0;
            this.lblStatus.ImageOptions.Image = Symbole.Information;
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.lblStatus.Size = new System.Drawing.Size(32, 0);
            this.lblStatus.Width = 32;
            // 
            // lblScanCount
            // 
            this.lblScanCount.Caption = "0";
            this.lblScanCount.Id = 1;
            this.lblScanCount.ImageOptions.Image = Symbole.MobileScanner;
            this.lblScanCount.Name = "lblScanCount";
            this.lblScanCount.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            toolTipTitleItem1.Appearance.Image = Symbole.MobileScanner;
            toolTipTitleItem1.Appearance.Options.UseImage = true;
            toolTipTitleItem1.ImageOptions.Image = Symbole.MobileScanner;
            toolTipTitleItem1.Text = "Erfasste Medien";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Anzahl der in diesem Vorgang erfassten ISBN-Nummern.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.lblScanCount.SuperTip = superToolTip1;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.realPosition1.SetRestoreLocation(this.barDockControlTop, false);
            this.barDockControlTop.Size = new System.Drawing.Size(556, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 555);
            this.barDockControlBottom.Manager = this.barManager1;
            this.realPosition1.SetRestoreLocation(this.barDockControlBottom, false);
            this.barDockControlBottom.Size = new System.Drawing.Size(556, 27);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.realPosition1.SetRestoreLocation(this.barDockControlLeft, false);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 555);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(556, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.realPosition1.SetRestoreLocation(this.barDockControlRight, false);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 555);
            // 
            // barButtonSymbolCS1504
            // 
            this.barButtonSymbolCS1504.Caption = "Symbol CS1504";
            this.barButtonSymbolCS1504.Id = 3;
            this.barButtonSymbolCS1504.ImageOptions.Image = Symbole.RS232;
            this.barButtonSymbolCS1504.Name = "barButtonSymbolCS1504";
            // 
            // collectionMedientyp
            // 
            this.collectionMedientyp.DisplayableProperties = "ID;Name";
            this.collectionMedientyp.ObjectType = typeof(VeldaLin.Data.XPO.dboMedientyp);
            this.collectionMedientyp.Session = this.session1;
            this.collectionMedientyp.Sorting.AddRange(new DevExpress.Xpo.SortProperty[] {
            new DevExpress.Xpo.SortProperty("[Name]", DevExpress.Xpo.DB.SortingDirection.Ascending)});
            // 
            // session1
            // 
            this.session1.IsObjectModifiedOnNonPersistentPropertyChange = null;
            this.session1.TrackPropertiesModifications = false;
            // 
            // treeList2
            // 
            this.treeList2.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn2});
            this.treeList2.Location = new System.Drawing.Point(63, -22);
            this.treeList2.Name = "treeList2";
            this.treeList2.OptionsView.ShowIndentAsRowStyle = true;
            this.realPosition1.SetRestoreLocation(this.treeList2, false);
            this.treeList2.Size = new System.Drawing.Size(400, 200);
            this.treeList2.TabIndex = 0;
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.FieldName = "Name";
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.Visible = true;
            this.treeListColumn2.VisibleIndex = 0;
            this.treeListColumn2.Width = 384;
            // 
            // treeListLookupBereich
            // 
            this.treeListLookupBereich.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.treeListLookupBereich.Location = new System.Drawing.Point(320, 21);
            this.treeListLookupBereich.MenuManager = this.barManager1;
            this.treeListLookupBereich.Name = "treeListLookupBereich";
            this.treeListLookupBereich.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.treeListLookupBereich.Properties.DataSource = this.collectionBereiche;
            this.treeListLookupBereich.Properties.DisplayMember = "Name";
            this.treeListLookupBereich.Properties.NullText = "";
            this.treeListLookupBereich.Properties.NullValuePrompt = "Keine Auswahl";
            this.treeListLookupBereich.Properties.TreeList = this.treeList1;
            this.treeListLookupBereich.Properties.ValueMember = "ID";
            this.realPosition1.SetRestoreLocation(this.treeListLookupBereich, false);
            this.treeListLookupBereich.Size = new System.Drawing.Size(132, 20);
            this.treeListLookupBereich.TabIndex = 2;
            // 
            // collectionBereiche
            // 
            this.collectionBereiche.DisplayableProperties = "ID;Name";
            this.collectionBereiche.ObjectType = typeof(VeldaLin.Data.XPO.dboBereich);
            this.collectionBereiche.Session = this.session1;
            this.collectionBereiche.Sorting.AddRange(new DevExpress.Xpo.SortProperty[] {
            new DevExpress.Xpo.SortProperty("[Name]", DevExpress.Xpo.DB.SortingDirection.Ascending)});
            // 
            // treeList1
            // 
            this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1});
            this.treeList1.Location = new System.Drawing.Point(63, -25);
            this.treeList1.Name = "treeList1";
            this.treeList1.OptionsView.ShowIndentAsRowStyle = true;
            this.realPosition1.SetRestoreLocation(this.treeList1, false);
            this.treeList1.Size = new System.Drawing.Size(409, 200);
            this.treeList1.TabIndex = 0;
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.FieldName = "Name";
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            this.treeListColumn1.Width = 384;
            // 
            // treeListLookupStandort
            // 
            this.treeListLookupStandort.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeListLookupStandort.Location = new System.Drawing.Point(78, 21);
            this.treeListLookupStandort.MenuManager = this.barManager1;
            this.treeListLookupStandort.Name = "treeListLookupStandort";
            this.treeListLookupStandort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.treeListLookupStandort.Properties.DataSource = this.collectionStandorte;
            this.treeListLookupStandort.Properties.DisplayMember = "Name";
            this.treeListLookupStandort.Properties.NullText = "";
            this.treeListLookupStandort.Properties.NullValuePrompt = "Keine Auswahl";
            this.treeListLookupStandort.Properties.TreeList = this.treeListLookUpEdit1TreeList;
            this.treeListLookupStandort.Properties.ValueMember = "ID";
            this.realPosition1.SetRestoreLocation(this.treeListLookupStandort, false);
            this.treeListLookupStandort.Size = new System.Drawing.Size(123, 20);
            this.treeListLookupStandort.TabIndex = 0;
            // 
            // collectionStandorte
            // 
            this.collectionStandorte.DisplayableProperties = "Name;ID";
            this.collectionStandorte.ObjectType = typeof(VeldaLin.Data.XPO.dboStandort);
            this.collectionStandorte.Session = this.session1;
            // 
            // treeListLookUpEdit1TreeList
            // 
            this.treeListLookUpEdit1TreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colName});
            this.treeListLookUpEdit1TreeList.Location = new System.Drawing.Point(0, 0);
            this.treeListLookUpEdit1TreeList.Name = "treeListLookUpEdit1TreeList";
            this.treeListLookUpEdit1TreeList.OptionsView.ShowIndentAsRowStyle = true;
            this.realPosition1.SetRestoreLocation(this.treeListLookUpEdit1TreeList, false);
            this.treeListLookUpEdit1TreeList.Size = new System.Drawing.Size(400, 200);
            this.treeListLookUpEdit1TreeList.TabIndex = 0;
            // 
            // colName
            // 
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 384;
            // 
            // simpleButton2
            // 
            this.simpleButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton2.ImageOptions.Image = Symbole.Plus;
            this.simpleButton2.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton2.Location = new System.Drawing.Point(458, 50);
            this.simpleButton2.Name = "simpleButton2";
            this.realPosition1.SetRestoreLocation(this.simpleButton2, false);
            this.simpleButton2.Size = new System.Drawing.Size(26, 23);
            this.simpleButton2.TabIndex = 7;
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // cmdAddSelectBereich
            // 
            this.cmdAddSelectBereich.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdAddSelectBereich.ImageOptions.Image = Symbole.Plus;
            this.cmdAddSelectBereich.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.cmdAddSelectBereich.Location = new System.Drawing.Point(458, 19);
            this.cmdAddSelectBereich.Name = "cmdAddSelectBereich";
            this.realPosition1.SetRestoreLocation(this.cmdAddSelectBereich, false);
            this.cmdAddSelectBereich.Size = new System.Drawing.Size(26, 23);
            this.cmdAddSelectBereich.TabIndex = 3;
            this.cmdAddSelectBereich.Click += new System.EventHandler(this.cmdAddSelectBereich_Click);
            // 
            // cmdAddSelectMedientyp
            // 
            this.cmdAddSelectMedientyp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdAddSelectMedientyp.ImageOptions.Image = Symbole.Plus;
            this.cmdAddSelectMedientyp.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.cmdAddSelectMedientyp.Location = new System.Drawing.Point(207, 50);
            this.cmdAddSelectMedientyp.Name = "cmdAddSelectMedientyp";
            this.realPosition1.SetRestoreLocation(this.cmdAddSelectMedientyp, false);
            this.cmdAddSelectMedientyp.Size = new System.Drawing.Size(26, 23);
            this.cmdAddSelectMedientyp.TabIndex = 5;
            this.cmdAddSelectMedientyp.Click += new System.EventHandler(this.cmdAddSelectMedientyp_Click);
            // 
            // cmdAddSelectStandort
            // 
            this.cmdAddSelectStandort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdAddSelectStandort.ImageOptions.Image = Symbole.Plus;
            this.cmdAddSelectStandort.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.cmdAddSelectStandort.Location = new System.Drawing.Point(207, 19);
            this.cmdAddSelectStandort.Name = "cmdAddSelectStandort";
            this.realPosition1.SetRestoreLocation(this.cmdAddSelectStandort, false);
            this.cmdAddSelectStandort.Size = new System.Drawing.Size(26, 23);
            this.cmdAddSelectStandort.TabIndex = 1;
            this.cmdAddSelectStandort.Click += new System.EventHandler(this.cmdAddSelectStandort_Click);
            // 
            // cmdDeleteZuweisung
            // 
            this.cmdDeleteZuweisung.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmdDeleteZuweisung.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdDeleteZuweisung.ImageOptions.Image = Symbole.Abbrechen;
            this.cmdDeleteZuweisung.Location = new System.Drawing.Point(491, 49);
            this.cmdDeleteZuweisung.Name = "cmdDeleteZuweisung";
            this.realPosition1.SetRestoreLocation(this.cmdDeleteZuweisung, false);
            this.cmdDeleteZuweisung.Size = new System.Drawing.Size(26, 23);
            toolTipTitleItem2.Appearance.Image = Symbole.Abbrechen;
            toolTipTitleItem2.Appearance.Options.UseImage = true;
            toolTipTitleItem2.ImageOptions.Image = Symbole.Abbrechen;
            toolTipTitleItem2.Text = "Zuweisung löschen";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Löscht die Auto-Zuweisungen.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.cmdDeleteZuweisung.SuperTip = superToolTip2;
            this.cmdDeleteZuweisung.TabIndex = 8;
            this.cmdDeleteZuweisung.Click += new System.EventHandler(this.cmdDeleteZuweisung_Click);
            // 
            // comStichworte
            // 
            this.comStichworte.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comStichworte.Location = new System.Drawing.Point(320, 51);
            this.comStichworte.Name = "comStichworte";
            this.comStichworte.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus)});
            this.comStichworte.Properties.NullValuePrompt = "Keine Auswahl";
            this.comStichworte.Properties.NullValuePromptShowForEmptyValue = true;
            this.realPosition1.SetRestoreLocation(this.comStichworte, false);
            this.comStichworte.Size = new System.Drawing.Size(132, 20);
            this.comStichworte.TabIndex = 6;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label8.Location = new System.Drawing.Point(252, 54);
            this.label8.Name = "label8";
            this.realPosition1.SetRestoreLocation(this.label8, false);
            this.label8.Size = new System.Drawing.Size(55, 13);
            this.label8.TabIndex = 6;
            this.label8.Text = "Stichworte:";
            // 
            // label7
            // 
            this.label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label7.Location = new System.Drawing.Point(17, 54);
            this.label7.Name = "label7";
            this.realPosition1.SetRestoreLocation(this.label7, false);
            this.label7.Size = new System.Drawing.Size(54, 13);
            this.label7.TabIndex = 4;
            this.label7.Text = "Medientyp:";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label6.Location = new System.Drawing.Point(252, 24);
            this.label6.Name = "label6";
            this.realPosition1.SetRestoreLocation(this.label6, false);
            this.label6.Size = new System.Drawing.Size(39, 13);
            this.label6.TabIndex = 1;
            this.label6.Text = "Bereich:";
            // 
            // label5
            // 
            this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label5.Location = new System.Drawing.Point(17, 24);
            this.label5.Name = "label5";
            this.realPosition1.SetRestoreLocation(this.label5, false);
            this.label5.Size = new System.Drawing.Size(46, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Standort:";
            // 
            // cmdAddISBN
            // 
            this.cmdAddISBN.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmdAddISBN.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdAddISBN.ImageOptions.Image = Symbole.Plus;
            this.cmdAddISBN.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdAddISBN.Location = new System.Drawing.Point(360, 110);
            this.cmdAddISBN.Name = "cmdAddISBN";
            this.realPosition1.SetRestoreLocation(this.cmdAddISBN, false);
            this.cmdAddISBN.Size = new System.Drawing.Size(23, 23);
            toolTipTitleItem3.Appearance.Image = Symbole.Plus;
            toolTipTitleItem3.Appearance.Options.UseImage = true;
            toolTipTitleItem3.ImageOptions.Image = Symbole.Plus;
            toolTipTitleItem3.Text = "ISBN-Nummer hinzufügen";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Fügt die ISBN-Nummer in die Erfassungs-Liste ein, und beginnt die Suche nach Mediendaten.";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.cmdAddISBN.SuperTip = superToolTip3;
            this.cmdAddISBN.TabIndex = 3;
            this.cmdAddISBN.Click += new System.EventHandler(this.cmdAddISBN_Click);
            // 
            // cmdOpen
            // 
            this.cmdOpen.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmdOpen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdOpen.ImageOptions.Image = Symbole.Ordner;
            this.cmdOpen.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.cmdOpen.Location = new System.Drawing.Point(309, 517);
            this.cmdOpen.Name = "cmdOpen";
            this.realPosition1.SetRestoreLocation(this.cmdOpen, false);
            this.cmdOpen.Size = new System.Drawing.Size(27, 25);
            toolTipTitleItem4.Appearance.Image = Symbole.Ordner;
            toolTipTitleItem4.Appearance.Options.UseImage = true;
            toolTipTitleItem4.ImageOptions.Image = Symbole.Ordner;
            toolTipTitleItem4.Text = "ISBN-Liste öffnen";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Öffnet eine vorher abgespeicherte Liste mit ISBN-Nummern und (optional) der Exemplaranzahl, um die Daten auf diesem Computer über das Internet abzurufen.";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.cmdOpen.SuperTip = superToolTip4;
            this.cmdOpen.TabIndex = 14;
            this.cmdOpen.Click += new System.EventHandler(this.cmdOpen_Click);
            // 
            // cmdSave
            // 
            this.cmdSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmdSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdSave.ImageOptions.Image = Symbole.Speichern;
            this.cmdSave.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.cmdSave.Location = new System.Drawing.Point(276, 517);
            this.cmdSave.Name = "cmdSave";
            this.realPosition1.SetRestoreLocation(this.cmdSave, false);
            this.cmdSave.Size = new System.Drawing.Size(27, 25);
            toolTipTitleItem5.Text = "ISBN-Liste speichern";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "Speichert die Liste mit ISBN-Nummern und der Anzahl der Exemplare, um den Import später oder auf einem anderen Computer duchzuführen.";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.cmdSave.SuperTip = superToolTip5;
            this.cmdSave.TabIndex = 13;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // cmdDelSingle
            // 
            this.cmdDelSingle.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmdDelSingle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdDelSingle.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmdDelSingle.Appearance.Options.UseFont = true;
            this.cmdDelSingle.ImageOptions.Image = Symbole.Minus;
            this.cmdDelSingle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdDelSingle.Location = new System.Drawing.Point(389, 110);
            this.cmdDelSingle.Name = "cmdDelSingle";
            this.realPosition1.SetRestoreLocation(this.cmdDelSingle, false);
            this.cmdDelSingle.Size = new System.Drawing.Size(23, 23);
            toolTipTitleItem6.Appearance.Image = Symbole.Minus;
            toolTipTitleItem6.Appearance.Options.UseImage = true;
            toolTipTitleItem6.ImageOptions.Image = Symbole.Minus;
            toolTipTitleItem6.Text = "Markierte ISBN-Nummer löschen";
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "Löscht die markierte ISBN-Nummer wieder aus der Erfassungsliste.";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipItem6);
            this.cmdDelSingle.SuperTip = superToolTip6;
            this.cmdDelSingle.TabIndex = 4;
            this.cmdDelSingle.Click += new System.EventHandler(this.cmdDelSingle_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdCancel.Enabled = false;
            this.cmdCancel.ImageOptions.Image = Symbole.Abbrechen;
            this.cmdCancel.Location = new System.Drawing.Point(18, 517);
            this.cmdCancel.Name = "cmdCancel";
            this.realPosition1.SetRestoreLocation(this.cmdCancel, false);
            this.cmdCancel.Size = new System.Drawing.Size(124, 25);
            this.cmdCancel.TabIndex = 7;
            this.cmdCancel.Text = "&Suche abbrechen";
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // chkEtikettendruck
            // 
            this.chkEtikettendruck.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.chkEtikettendruck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chkEtikettendruck.CheckedImage = Symbole.BarcodeSmall;
            this.chkEtikettendruck.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("chkEtikettendruck.ImageOptions.Image")));
            this.chkEtikettendruck.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.chkEtikettendruck.Location = new System.Drawing.Point(416, 517);
            this.chkEtikettendruck.Name = "chkEtikettendruck";
            this.realPosition1.SetRestoreLocation(this.chkEtikettendruck, false);
            this.chkEtikettendruck.Size = new System.Drawing.Size(27, 25);
            toolTipTitleItem7.Appearance.Image = Symbole.BarcodeSmall;
            toolTipTitleItem7.Appearance.Options.UseImage = true;
            toolTipTitleItem7.ImageOptions.Image = Symbole.BarcodeSmall;
            toolTipTitleItem7.Text = "Direkter Etikettendruck";
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = "Wählen Sie hier eine Etikettenvorlag aus, um nach dem Abrufen der ISBN-Buchdaten automatisch ein Medienetikett für das neu erfasste Medium auszudrucken.";
            superToolTip7.Items.Add(toolTipTitleItem7);
            superToolTip7.Items.Add(toolTipItem7);
            this.chkEtikettendruck.SuperTip = superToolTip7;
            this.chkEtikettendruck.TabIndex = 15;
            this.chkEtikettendruck.UncheckedImage = Symbole.BarcodeSmallDisabled;
            // 
            // chkConfirmSave
            // 
            this.chkConfirmSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.chkConfirmSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chkConfirmSave.CheckedImage = Symbole.BookTick;
            this.chkConfirmSave.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("chkConfirmSave.ImageOptions.Image")));
            this.chkConfirmSave.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.chkConfirmSave.Location = new System.Drawing.Point(449, 517);
            this.chkConfirmSave.Name = "chkConfirmSave";
            this.realPosition1.SetRestoreLocation(this.chkConfirmSave, false);
            this.chkConfirmSave.Size = new System.Drawing.Size(27, 25);
            toolTipTitleItem8.Appearance.Image = Symbole.BookTick;
            toolTipTitleItem8.Appearance.Options.UseImage = true;
            toolTipTitleItem8.ImageOptions.Image = Symbole.BookTick;
            toolTipTitleItem8.Text = "Medien zur Überprüfung öffnen";
            toolTipItem8.LeftIndent = 6;
            toolTipItem8.Text = "Öffnet nach dem Buchdatenabruf den Medien-Detail-Dialog jedes erfassten Mediums, um dem Benutzer eine Kontrolle und ggf. Ergänzung der Mediendaten zu ermöglichen.";
            superToolTip8.Items.Add(toolTipTitleItem8);
            superToolTip8.Items.Add(toolTipItem8);
            this.chkConfirmSave.SuperTip = superToolTip8;
            this.chkConfirmSave.TabIndex = 16;
            this.chkConfirmSave.UncheckedImage = Symbole.BookTickDisabled;
            // 
            // chkCreateSignatur
            // 
            this.chkCreateSignatur.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.chkCreateSignatur.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chkCreateSignatur.CheckedImage = Symbole.Funktion;
            this.chkCreateSignatur.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("chkCreateSignatur.ImageOptions.Image")));
            this.chkCreateSignatur.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.chkCreateSignatur.Location = new System.Drawing.Point(482, 517);
            this.chkCreateSignatur.Name = "chkCreateSignatur";
            this.realPosition1.SetRestoreLocation(this.chkCreateSignatur, false);
            this.chkCreateSignatur.Size = new System.Drawing.Size(27, 25);
            toolTipTitleItem9.Appearance.Image = Symbole.Funktion;
            toolTipTitleItem9.Appearance.Options.UseImage = true;
            toolTipTitleItem9.ImageOptions.Image = Symbole.Funktion;
            toolTipTitleItem9.Text = "Automatische Signatur erstellen";
            toolTipItem9.LeftIndent = 6;
            toolTipItem9.Text = "Ist diese Option aktiviert, erstellt VeldaLin für jedes Erfasste Medium automatisch eine Signatur entsprechend der Signatur-Einstellungen in VeldaLin.";
            superToolTip9.Items.Add(toolTipTitleItem9);
            superToolTip9.Items.Add(toolTipItem9);
            this.chkCreateSignatur.SuperTip = superToolTip9;
            this.chkCreateSignatur.TabIndex = 17;
            this.chkCreateSignatur.UncheckedImage = Symbole.FunctionDisabled;
            // 
            // chkSchnellverschlagwortung
            // 
            this.chkSchnellverschlagwortung.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.chkSchnellverschlagwortung.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chkSchnellverschlagwortung.CheckedImage = Symbole.Schlagwort;
            this.chkSchnellverschlagwortung.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("chkSchnellverschlagwortung.ImageOptions.Image")));
            this.chkSchnellverschlagwortung.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.chkSchnellverschlagwortung.Location = new System.Drawing.Point(515, 517);
            this.chkSchnellverschlagwortung.Name = "chkSchnellverschlagwortung";
            this.realPosition1.SetRestoreLocation(this.chkSchnellverschlagwortung, false);
            this.chkSchnellverschlagwortung.Size = new System.Drawing.Size(27, 25);
            toolTipTitleItem10.Appearance.Image = Symbole.Schlagwort;
            toolTipTitleItem10.Appearance.Options.UseImage = true;
            toolTipTitleItem10.ImageOptions.Image = Symbole.Schlagwort;
            toolTipTitleItem10.Text = "Automatische Verschlagwortung";
            toolTipItem10.LeftIndent = 6;
            toolTipItem10.Text = "Öffnet nach jedem Download von Mediendaten den Verschlagwortungs-Dialog, um den Benutzer die Zuweisung eines oder mehrerer Schlagwörter zu ermöglichen.";
            superToolTip10.Items.Add(toolTipTitleItem10);
            superToolTip10.Items.Add(toolTipItem10);
            this.chkSchnellverschlagwortung.SuperTip = superToolTip10;
            this.chkSchnellverschlagwortung.TabIndex = 18;
            this.chkSchnellverschlagwortung.UncheckedImage = Symbole.StarDisabled;
            // 
            // cmdWatchClipboard
            // 
            this.cmdWatchClipboard.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmdWatchClipboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdWatchClipboard.CheckedImage = Symbole.clipboard;
            this.cmdWatchClipboard.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("cmdWatchClipboard.ImageOptions.Image")));
            this.cmdWatchClipboard.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.cmdWatchClipboard.Location = new System.Drawing.Point(383, 517);
            this.cmdWatchClipboard.Name = "cmdWatchClipboard";
            this.realPosition1.SetRestoreLocation(this.cmdWatchClipboard, false);
            this.cmdWatchClipboard.Size = new System.Drawing.Size(27, 25);
            toolTipTitleItem11.Appearance.Image = Symbole.clipboard;
            toolTipTitleItem11.Appearance.Options.UseImage = true;
            toolTipTitleItem11.ImageOptions.Image = Symbole.clipboard;
            toolTipTitleItem11.Text = "Zwischenablage überwachen";
            toolTipItem11.LeftIndent = 6;
            toolTipItem11.Text = "Aktiviert die Überwachung der Zwischenablage auf ISBN-Codes. Wird eine ISBN-Nummer in die Zwischenablage kopiert, wird VeldaLin automatisch Buchdaten zu dieser ISBN-Nummer suchen.";
            superToolTip11.Items.Add(toolTipTitleItem11);
            superToolTip11.Items.Add(toolTipItem11);
            this.cmdWatchClipboard.SuperTip = superToolTip11;
            this.cmdWatchClipboard.TabIndex = 12;
            this.cmdWatchClipboard.UncheckedImage = Symbole.ClipboardDisabled;
            this.cmdWatchClipboard.CheckedChanged += new System.EventHandler(this.cmdWatchClipboard_CheckedChanged);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox2.BackColor = System.Drawing.Color.White;
            this.pictureBox2.Image = Symbole.MedienHinzufuegen;
            this.pictureBox2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox2.Location = new System.Drawing.Point(511, 8);
            this.pictureBox2.Name = "pictureBox2";
            this.realPosition1.SetRestoreLocation(this.pictureBox2, false);
            this.pictureBox2.Size = new System.Drawing.Size(34, 30);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox2.TabIndex = 5;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox1.Location = new System.Drawing.Point(0, -1);
            this.pictureBox1.Name = "pictureBox1";
            this.realPosition1.SetRestoreLocation(this.pictureBox1, false);
            this.pictureBox1.Size = new System.Drawing.Size(630, 99);
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            // 
            // txtUserBarcode
            // 
            this.txtUserBarcode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUserBarcode.Enabled = false;
            this.txtUserBarcode.Location = new System.Drawing.Point(117, 137);
            this.txtUserBarcode.Name = "txtUserBarcode";
            this.realPosition1.SetRestoreLocation(this.txtUserBarcode, false);
            this.txtUserBarcode.Size = new System.Drawing.Size(163, 20);
            this.txtUserBarcode.TabIndex = 1;
            this.txtUserBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUserBarcode_KeyDown);
            // 
            // label9
            // 
            this.label9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label9.Location = new System.Drawing.Point(18, 140);
            this.label9.Name = "label9";
            this.realPosition1.SetRestoreLocation(this.label9, false);
            this.label9.Size = new System.Drawing.Size(86, 13);
            this.label9.TabIndex = 39;
            this.label9.Text = "Benutzerbarcode:";
            // 
            // chkUserBarcode
            // 
            this.chkUserBarcode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkUserBarcode.Location = new System.Drawing.Point(288, 137);
            this.chkUserBarcode.Name = "chkUserBarcode";
            this.chkUserBarcode.Properties.Caption = "Benutzerdefinierten Barcode auch einscannen";
            this.realPosition1.SetRestoreLocation(this.chkUserBarcode, false);
            this.chkUserBarcode.Size = new System.Drawing.Size(256, 19);
            this.chkUserBarcode.TabIndex = 6;
            this.chkUserBarcode.CheckedChanged += new System.EventHandler(this.chkUserBarcode_CheckedChanged);
            // 
            // realPosition1
            // 
            this.realPosition1.DoNotLoadLayout = false;
            this.realPosition1.DoNotSaveLayout = false;
            this.realPosition1.Parent = this;
            // 
            // mainGrid
            // 
            this.mainGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mainGrid.Cursor = System.Windows.Forms.Cursors.Default;
            this.mainGrid.Location = new System.Drawing.Point(16, 166);
            this.mainGrid.MainView = this.gridSuche;
            this.mainGrid.MenuManager = this.barManager1;
            this.mainGrid.Name = "mainGrid";
            this.mainGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryButtonView});
            this.realPosition1.SetRestoreLocation(this.mainGrid, false);
            this.mainGrid.Size = new System.Drawing.Size(526, 244);
            this.mainGrid.TabIndex = 51;
            this.mainGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridSuche});
            // 
            // gridSuche
            // 
            this.gridSuche.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGridISBN,
            this.colGridAnzahl,
            this.colGridReihenfolge,
            this.colGridTitel,
            this.colGridAutor,
            this.colGridVerlag,
            this.colQuality,
            this.colID,
            this.colViewBook});
            this.gridSuche.GridControl = this.mainGrid;
            this.gridSuche.Name = "gridSuche";
            this.gridSuche.OptionsDetail.EnableMasterViewMode = false;
            this.gridSuche.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridSuche.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colGridReihenfolge, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridSuche.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridSuche_CustomDrawCell);
            this.gridSuche.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView1_RowStyle);
            this.gridSuche.ShownEditor += new System.EventHandler(this.gridSuche_ShownEditor);
            this.gridSuche.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView1_CustomUnboundColumnData);
            // 
            // colGridISBN
            // 
            this.colGridISBN.Caption = "ISBN";
            this.colGridISBN.FieldName = "ISBN";
            this.colGridISBN.Name = "colGridISBN";
            this.colGridISBN.OptionsColumn.AllowEdit = false;
            this.colGridISBN.Visible = true;
            this.colGridISBN.VisibleIndex = 0;
            this.colGridISBN.Width = 112;
            // 
            // colGridAnzahl
            // 
            this.colGridAnzahl.Caption = "Anzahl";
            this.colGridAnzahl.FieldName = "Anzahl";
            this.colGridAnzahl.Name = "colGridAnzahl";
            this.colGridAnzahl.OptionsColumn.AllowEdit = false;
            this.colGridAnzahl.Visible = true;
            this.colGridAnzahl.VisibleIndex = 1;
            this.colGridAnzahl.Width = 50;
            // 
            // colGridReihenfolge
            // 
            this.colGridReihenfolge.Caption = "Reihenfolge";
            this.colGridReihenfolge.FieldName = "Reihenfolge";
            this.colGridReihenfolge.Name = "colGridReihenfolge";
            this.colGridReihenfolge.OptionsColumn.AllowEdit = false;
            this.colGridReihenfolge.Visible = true;
            this.colGridReihenfolge.VisibleIndex = 2;
            this.colGridReihenfolge.Width = 80;
            // 
            // colGridTitel
            // 
            this.colGridTitel.Caption = "Titel";
            this.colGridTitel.FieldName = "Titel";
            this.colGridTitel.Name = "colGridTitel";
            this.colGridTitel.OptionsColumn.AllowEdit = false;
            this.colGridTitel.Visible = true;
            this.colGridTitel.VisibleIndex = 3;
            this.colGridTitel.Width = 207;
            // 
            // colGridAutor
            // 
            this.colGridAutor.Caption = "Autor";
            this.colGridAutor.FieldName = "Autor";
            this.colGridAutor.Name = "colGridAutor";
            this.colGridAutor.OptionsColumn.AllowEdit = false;
            this.colGridAutor.Visible = true;
            this.colGridAutor.VisibleIndex = 4;
            // 
            // colGridVerlag
            // 
            this.colGridVerlag.Caption = "Verlag";
            this.colGridVerlag.FieldName = "Verlag";
            this.colGridVerlag.Name = "colGridVerlag";
            this.colGridVerlag.OptionsColumn.AllowEdit = false;
            this.colGridVerlag.Visible = true;
            this.colGridVerlag.VisibleIndex = 5;
            // 
            // colQuality
            // 
            this.colQuality.AppearanceHeader.Options.UseTextOptions = true;
            this.colQuality.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colQuality.Caption = "Qualität";
            this.colQuality.DisplayFormat.FormatString = "{0:f}%";
            this.colQuality.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuality.FieldName = "Quality";
            this.colQuality.MaxWidth = 60;
            this.colQuality.MinWidth = 60;
            this.colQuality.Name = "colQuality";
            this.colQuality.OptionsColumn.AllowEdit = false;
            this.colQuality.Visible = true;
            this.colQuality.VisibleIndex = 6;
            this.colQuality.Width = 60;
            // 
            // colID
            // 
            this.colID.Caption = "Medien-ID";
            this.colID.FieldName = "MedienID";
            this.colID.Name = "colID";
            this.colID.OptionsColumn.AllowEdit = false;
            this.colID.Visible = true;
            this.colID.VisibleIndex = 7;
            // 
            // colViewBook
            // 
            this.colViewBook.Caption = "Aktionen";
            this.colViewBook.ColumnEdit = this.repositoryButtonView;
            this.colViewBook.FieldName = "colViewBook";
            this.colViewBook.Name = "colViewBook";
            this.colViewBook.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.colViewBook.Visible = true;
            this.colViewBook.VisibleIndex = 8;
            // 
            // repositoryButtonView
            // 
            this.repositoryButtonView.AutoHeight = false;
            editorButtonImageOptions2.Image = Symbole.eye;
            editorButtonImageOptions3.Image = Symbole.MediumHinzfuegen;
            this.repositoryButtonView.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, false, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "Medium anzeigen", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, false, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "Manuell hinzufügen", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryButtonView.Name = "repositoryButtonView";
            this.repositoryButtonView.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryButtonView.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryButtonView_ButtonClick);
            // 
            // cmdBarcodeFromWebcam
            // 
            this.cmdBarcodeFromWebcam.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmdBarcodeFromWebcam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdBarcodeFromWebcam.ImageOptions.Image = Symbole.Webcam;
            this.cmdBarcodeFromWebcam.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.cmdBarcodeFromWebcam.Location = new System.Drawing.Point(232, 517);
            this.cmdBarcodeFromWebcam.Name = "cmdBarcodeFromWebcam";
            this.realPosition1.SetRestoreLocation(this.cmdBarcodeFromWebcam, false);
            this.cmdBarcodeFromWebcam.Size = new System.Drawing.Size(27, 25);
            toolTipTitleItem12.Text = "Barcodes aus Webcam";
            toolTipItem12.LeftIndent = 6;
            toolTipItem12.Text = "Aktiviert die Überwachung einer Webcam auf ISBN-Codes. Wird eine ISBN-Nummer vor der Webcam erkannt, wird VeldaLin automatisch Buchdaten zu dieser ISBN-Nummer suchen.";
            superToolTip12.Items.Add(toolTipTitleItem12);
            superToolTip12.Items.Add(toolTipItem12);
            this.cmdBarcodeFromWebcam.SuperTip = superToolTip12;
            this.cmdBarcodeFromWebcam.TabIndex = 10;
            this.cmdBarcodeFromWebcam.Text = "Barcodes aus Webcam";
            this.cmdBarcodeFromWebcam.Click += new System.EventHandler(this.cmdScannerQuickshot_Click);
            // 
            // cmdBarcodeFromCS3000
            // 
            this.cmdBarcodeFromCS3000.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmdBarcodeFromCS3000.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdBarcodeFromCS3000.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("cmdBarcodeFromCS3000.ImageOptions.Image")));
            this.cmdBarcodeFromCS3000.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.cmdBarcodeFromCS3000.Location = new System.Drawing.Point(199, 517);
            this.cmdBarcodeFromCS3000.Name = "cmdBarcodeFromCS3000";
            this.realPosition1.SetRestoreLocation(this.cmdBarcodeFromCS3000, false);
            this.cmdBarcodeFromCS3000.Size = new System.Drawing.Size(27, 25);
            toolTipTitleItem13.Text = "Barcodes aus Symbol CS3000";
            toolTipItem13.LeftIndent = 6;
            toolTipItem13.Text = "Erlaubt dem Benutzer das Einlesen von gescannten ISBN-Barcodes aus einem Symbol CS3000-Speicherscanner.";
            superToolTip13.Items.Add(toolTipTitleItem13);
            superToolTip13.Items.Add(toolTipItem13);
            this.cmdBarcodeFromCS3000.SuperTip = superToolTip13;
            this.cmdBarcodeFromCS3000.TabIndex = 9;
            this.cmdBarcodeFromCS3000.Text = "Barcodes aus Symbol CS3000 auslesen";
            this.cmdBarcodeFromCS3000.Click += new System.EventHandler(this.cmdBarcodeFromCS3000_CheckedChanged);
            // 
            // cmdBarcodeFromCS1504
            // 
            this.cmdBarcodeFromCS1504.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmdBarcodeFromCS1504.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdBarcodeFromCS1504.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("cmdBarcodeFromCS1504.ImageOptions.Image")));
            this.cmdBarcodeFromCS1504.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.cmdBarcodeFromCS1504.Location = new System.Drawing.Point(166, 517);
            this.cmdBarcodeFromCS1504.Name = "cmdBarcodeFromCS1504";
            this.realPosition1.SetRestoreLocation(this.cmdBarcodeFromCS1504, false);
            this.cmdBarcodeFromCS1504.Size = new System.Drawing.Size(27, 25);
            toolTipTitleItem14.Text = "Barcodes aus Symbol CS1504";
            toolTipItem14.LeftIndent = 6;
            toolTipItem14.Text = "Erlaubt dem Benutzer das Einlesen von gescannten ISBN-Barcodes aus einem Symbol CS1504-Speicherscanner.";
            superToolTip14.Items.Add(toolTipTitleItem14);
            superToolTip14.Items.Add(toolTipItem14);
            this.cmdBarcodeFromCS1504.SuperTip = superToolTip14;
            this.cmdBarcodeFromCS1504.TabIndex = 8;
            this.cmdBarcodeFromCS1504.Text = "Barcodes aus Symbol CS1504 auslesen";
            this.cmdBarcodeFromCS1504.Click += new System.EventHandler(this.cmdBarcodeFromCS1504_Click);
            // 
            // cmdCheckAntolin
            // 
            this.cmdCheckAntolin.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmdCheckAntolin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCheckAntolin.CheckedImage = Symbole.Antolin;
            this.cmdCheckAntolin.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("cmdCheckAntolin.ImageOptions.Image")));
            this.cmdCheckAntolin.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.cmdCheckAntolin.Location = new System.Drawing.Point(350, 517);
            this.cmdCheckAntolin.Name = "cmdCheckAntolin";
            this.realPosition1.SetRestoreLocation(this.cmdCheckAntolin, false);
            this.cmdCheckAntolin.Size = new System.Drawing.Size(27, 25);
            toolTipTitleItem15.Appearance.Image = Symbole.clipboard;
            toolTipTitleItem15.Appearance.Options.UseImage = true;
            toolTipTitleItem15.ImageOptions.Image = Symbole.clipboard;
            toolTipTitleItem15.Text = "Zwischenablage überwachen";
            toolTipItem15.LeftIndent = 6;
            toolTipItem15.Text = "Aktiviert die Überwachung der Zwischenablage auf ISBN-Codes. Wird eine ISBN-Nummer in die Zwischenablage kopiert, wird VeldaLin automatisch Buchdaten zu dieser ISBN-Nummer suchen.";
            superToolTip15.Items.Add(toolTipTitleItem15);
            superToolTip15.Items.Add(toolTipItem15);
            this.cmdCheckAntolin.SuperTip = superToolTip15;
            this.cmdCheckAntolin.TabIndex = 11;
            this.cmdCheckAntolin.UncheckedImage = Symbole.AntolinDisabled;
            // 
            // tmrCheckClipboard
            // 
            this.tmrCheckClipboard.Interval = 1000;
            this.tmrCheckClipboard.Tick += new System.EventHandler(this.tmrCheckClipboard_Tick);
            // 
            // frmBatchSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(556, 582);
            this.CollectGarbageAfterDispose = true;
            this.Controls.Add(this.cmdCheckAntolin);
            this.Controls.Add(this.cmdBarcodeFromCS1504);
            this.Controls.Add(this.cmdBarcodeFromCS3000);
            this.Controls.Add(this.mainGrid);
            this.Controls.Add(this.cmdBarcodeFromWebcam);
            this.Controls.Add(this.cmdWatchClipboard);
            this.Controls.Add(this.chkSchnellverschlagwortung);
            this.Controls.Add(this.chkCreateSignatur);
            this.Controls.Add(this.chkConfirmSave);
            this.Controls.Add(this.chkEtikettendruck);
            this.Controls.Add(this.chkUserBarcode);
            this.Controls.Add(this.txtUserBarcode);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.anzahlMedien);
            this.Controls.Add(this.cmdOpen);
            this.Controls.Add(this.cmdSave);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cmdDelSingle);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdDeleAll);
            this.Controls.Add(this.txtIsbn);
            this.Controls.Add(this.cmdAddISBN);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.HelpKeyword = "ISBNErfassung";
            this.Icon = Symbole.VeldaLin;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(572, 621);
            this.Name = "frmBatchSearch";
            this.PreventClosingIfBusy = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ISBN-Medienerfassung";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmBatchSearch_FormClosing);
            this.Load += new System.EventHandler(this.frmBatchSearch_Load);
            this.Resize += new System.EventHandler(this.frmBatchSearch_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.txtIsbn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.anzahlMedien.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListLookupMedientyp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.collectionMedientyp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.session1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListLookupBereich.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.collectionBereiche)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListLookupStandort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.collectionStandorte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListLookUpEdit1TreeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comStichworte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserBarcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUserBarcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSuche)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryButtonView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox pictureBox2;
        private DevExpress.XtraEditors.LabelControl label2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LabelControl label3;
        private VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox txtIsbn;
        private DevExpress.XtraEditors.SimpleButton cmdAddISBN;
        private DevExpress.XtraEditors.SimpleButton cmdCancel;
        private DevExpress.XtraEditors.SimpleButton cmdDeleAll;
        private DevExpress.XtraEditors.SimpleButton cmdDelSingle;
        private DevExpress.XtraEditors.LabelControl label4;
        private DevExpress.XtraEditors.SimpleButton cmdSave;
        private DevExpress.XtraEditors.SimpleButton cmdOpen;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.LabelControl label6;
        private DevExpress.XtraEditors.LabelControl label5;
        private DevExpress.XtraEditors.SpinEdit anzahlMedien;
        private DevExpress.XtraEditors.LabelControl label7;
        private DevExpress.XtraEditors.LabelControl label8;
        private DevExpress.XtraEditors.CheckedComboBoxEdit comStichworte;
        private DevExpress.XtraEditors.SimpleButton cmdDeleteZuweisung;
        private DevExpress.XtraEditors.TextEdit txtUserBarcode;
        private DevExpress.XtraEditors.LabelControl label9;
        private DevExpress.XtraEditors.CheckEdit chkUserBarcode;
        private VeldaLin.BaseLib.Controls.Buttons.AutoCheckBoxButton chkEtikettendruck;
        private VeldaLin.BaseLib.Layout.Forms.LayoutCache realPosition1;
        private VeldaLin.BaseLib.Controls.Buttons.AutoCheckBoxButton chkConfirmSave;
        private VeldaLin.BaseLib.Controls.Buttons.AutoCheckBoxButton chkCreateSignatur;
        private VeldaLin.BaseLib.Controls.Buttons.AutoCheckBoxButton chkSchnellverschlagwortung;
        private VeldaLin.BaseLib.Controls.Buttons.AutoCheckBoxButton cmdWatchClipboard;
        private System.Windows.Forms.Timer tmrCheckClipboard;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarStaticItem lblStatus;
        private DevExpress.XtraBars.BarStaticItem lblScanCount;
        private DevExpress.XtraBars.BarSubItem barButtonSymbolCS1504;
        private DevExpress.XtraGrid.GridControl mainGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridSuche;
        private DevExpress.XtraGrid.Columns.GridColumn colGridISBN;
        private DevExpress.XtraGrid.Columns.GridColumn colGridAnzahl;
        private DevExpress.XtraGrid.Columns.GridColumn colGridReihenfolge;
        private DevExpress.XtraGrid.Columns.GridColumn colGridTitel;
        private DevExpress.XtraGrid.Columns.GridColumn colGridAutor;
        private DevExpress.XtraGrid.Columns.GridColumn colGridVerlag;
        private DevExpress.XtraEditors.SimpleButton cmdBarcodeFromWebcam;
        private DevExpress.XtraEditors.SimpleButton cmdBarcodeFromCS3000;
        private DevExpress.XtraEditors.SimpleButton cmdBarcodeFromCS1504;
        private DevExpress.XtraEditors.SimpleButton cmdAddSelectStandort;
        private DevExpress.XtraEditors.SimpleButton cmdAddSelectMedientyp;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton cmdAddSelectBereich;
        private DevExpress.Xpo.Session session1;
        private DevExpress.Xpo.XPCollection collectionStandorte;
        private DevExpress.XtraEditors.TreeListLookUpEdit treeListLookupStandort;
        private DevExpress.XtraTreeList.TreeList treeListLookUpEdit1TreeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colName;
        private DevExpress.XtraEditors.TreeListLookUpEdit treeListLookupBereich;
        private DevExpress.Xpo.XPCollection collectionBereiche;
        private DevExpress.XtraTreeList.TreeList treeList1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.Xpo.XPCollection collectionMedientyp;
        private DevExpress.XtraEditors.TreeListLookUpEdit treeListLookupMedientyp;
        private DevExpress.XtraTreeList.TreeList treeList2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn colQuality;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colViewBook;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryButtonView;
        private VeldaLin.BaseLib.Controls.Buttons.AutoCheckBoxButton cmdCheckAntolin;
    }
}
