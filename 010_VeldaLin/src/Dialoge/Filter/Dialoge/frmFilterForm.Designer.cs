namespace VeldaLin.Dialoge.Filter.Dialoge {
    partial class frmFilterForm
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFilterForm));
            this.tmrInvokeSearch = new System.Windows.Forms.Timer(this.components);
            this.cmdCancel = new DevExpress.XtraEditors.SimpleButton();
            this.cmdOK = new DevExpress.XtraEditors.SimpleButton();
            this.cmdErweiterterFilter = new DevExpress.XtraEditors.SimpleButton();
            this.realPosition1 = new VeldaLin.BaseLib.Layout.Forms.LayoutCache(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkCloseOnOk = new DevExpress.XtraEditors.CheckEdit();
            this.lblFilter = new DevExpress.XtraEditors.LabelControl();
            this.txtUserFilter = new DevExpress.XtraEditors.ButtonEdit();
            this.gridControlBooks = new DevExpress.XtraGrid.GridControl();
            this.booksCollection = new DevExpress.Xpo.XPServerCollectionSource(this.components);
            this.DataSession = new DevExpress.Xpo.Session(this.components);
            this.gridBooks = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTitel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUntertitel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVerliehen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.checkTick = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colVorgemerkt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BuchTextfield = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSeitenzahl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colISBN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colISBN13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colISSN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colErscheinungsjahr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotiz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemRichTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.colBereichName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStandortName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMedientypName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSignatur = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BuchTextfield1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BuchTextfield2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BuchTextfield3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BuchTextfield4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BuchTextfield5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BuchTextfield6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BuchTextfield7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BuchTextfield8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BuchTextfield9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BuchTextfield10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKlassifikation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBenutzerbarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGesperrt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.checkGesperrt = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colAltersstufeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBuchbandName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAusleihstapelName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControlLeiher = new DevExpress.XtraGrid.GridControl();
            this.leiherCollection = new DevExpress.Xpo.XPServerCollectionSource(this.components);
            this.gridLeiher = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVorname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LeiherTextfield1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LeiherTextfield2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LeiherTextfield3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LeiherTextfield4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.colStrasse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPLZ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEMail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKlasse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGeburtsdatum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEintrittsdatum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBundesland = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefonnummer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKontostand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMännlich = new DevExpress.XtraGrid.Columns.GridColumn();
            this.checkGeschlecht = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colWeiblich = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.checkLeiherGesperrt = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colLetzteÄnderungVon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLetzteÄnderung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeiherID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tmrClose = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkCloseOnOk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBooks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.booksCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataSession)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBooks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkTick)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkGesperrt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLeiher)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leiherCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLeiher)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkGeschlecht)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkLeiherGesperrt)).BeginInit();
            this.SuspendLayout();
            // 
            // tmrInvokeSearch
            // 
            this.tmrInvokeSearch.Interval = 250;
            this.tmrInvokeSearch.Tick += new System.EventHandler(this.tmrInvokeSearch_Tick);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Image = global::Symbole.Abbrechen;
            this.cmdCancel.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.cmdCancel.Location = new System.Drawing.Point(473, 7);
            this.cmdCancel.Name = "cmdCancel";
            this.realPosition1.SetRestoreLocation(this.cmdCancel, false);
            this.cmdCancel.Size = new System.Drawing.Size(44, 23);
            this.cmdCancel.TabIndex = 5;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdOK
            // 
            this.cmdOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdOK.Image = global::Symbole.Akzeptieren;
            this.cmdOK.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.cmdOK.Location = new System.Drawing.Point(523, 7);
            this.cmdOK.Name = "cmdOK";
            this.realPosition1.SetRestoreLocation(this.cmdOK, false);
            this.cmdOK.Size = new System.Drawing.Size(45, 23);
            this.cmdOK.TabIndex = 4;
            this.cmdOK.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // cmdErweiterterFilter
            // 
            this.cmdErweiterterFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdErweiterterFilter.Image = global::Symbole.Filter_16x16;
            this.cmdErweiterterFilter.Location = new System.Drawing.Point(361, 7);
            this.cmdErweiterterFilter.Name = "cmdErweiterterFilter";
            this.realPosition1.SetRestoreLocation(this.cmdErweiterterFilter, false);
            this.cmdErweiterterFilter.Size = new System.Drawing.Size(106, 23);
            this.cmdErweiterterFilter.TabIndex = 3;
            this.cmdErweiterterFilter.Text = "Erweitert";
            this.cmdErweiterterFilter.Click += new System.EventHandler(this.btnSetfilter_Click);
            // 
            // realPosition1
            // 
            this.realPosition1.DoNotLoadLayout = false;
            this.realPosition1.DoNotSaveLayout = false;
            this.realPosition1.Parent = this;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chkCloseOnOk);
            this.panel1.Controls.Add(this.cmdCancel);
            this.panel1.Controls.Add(this.cmdOK);
            this.panel1.Controls.Add(this.cmdErweiterterFilter);
            this.panel1.Controls.Add(this.lblFilter);
            this.panel1.Controls.Add(this.txtUserFilter);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 492);
            this.panel1.Name = "panel1";
            this.realPosition1.SetRestoreLocation(this.panel1, false);
            this.panel1.Size = new System.Drawing.Size(580, 61);
            this.panel1.TabIndex = 15;
            // 
            // chkCloseOnOk
            // 
            this.chkCloseOnOk.Location = new System.Drawing.Point(50, 34);
            this.chkCloseOnOk.Name = "chkCloseOnOk";
            this.chkCloseOnOk.Properties.Caption = "Fenster beim Übernehmen schließen";
            this.realPosition1.SetRestoreLocation(this.chkCloseOnOk, false);
            this.chkCloseOnOk.Size = new System.Drawing.Size(199, 19);
            this.chkCloseOnOk.TabIndex = 6;
            // 
            // lblFilter
            // 
            this.lblFilter.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblFilter.Location = new System.Drawing.Point(12, 7);
            this.lblFilter.Name = "lblFilter";
            this.realPosition1.SetRestoreLocation(this.lblFilter, false);
            this.lblFilter.Size = new System.Drawing.Size(28, 21);
            this.lblFilter.TabIndex = 2;
            this.lblFilter.Text = "Filter:";
            // 
            // txtUserFilter
            // 
            this.txtUserFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUserFilter.Location = new System.Drawing.Point(50, 8);
            this.txtUserFilter.Name = "txtUserFilter";
            this.txtUserFilter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.txtUserFilter.Properties.NullValuePrompt = "Suche wird automatisch gestartet!";
            this.txtUserFilter.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtUserFilter.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtUserFilter_Properties_ButtonClick);
            this.realPosition1.SetRestoreLocation(this.txtUserFilter, false);
            this.txtUserFilter.Size = new System.Drawing.Size(305, 20);
            this.txtUserFilter.TabIndex = 1;
            this.txtUserFilter.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
            this.txtUserFilter.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFilter_KeyDown);
            // 
            // gridControlBooks
            // 
            this.gridControlBooks.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlBooks.DataSource = this.booksCollection;
            this.gridControlBooks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlBooks.Location = new System.Drawing.Point(0, 0);
            this.gridControlBooks.MainView = this.gridBooks;
            this.gridControlBooks.Name = "gridControlBooks";
            this.gridControlBooks.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemRichTextEdit2,
            this.checkTick,
            this.checkGesperrt});
            this.realPosition1.SetRestoreLocation(this.gridControlBooks, false);
            this.gridControlBooks.Size = new System.Drawing.Size(580, 492);
            this.gridControlBooks.TabIndex = 16;
            this.gridControlBooks.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridBooks});
            // 
            // booksCollection
            // 
            this.booksCollection.AllowEdit = true;
            this.booksCollection.AllowNew = true;
            this.booksCollection.AllowRemove = true;
            this.booksCollection.DeleteObjectOnRemove = true;
            this.booksCollection.DisplayableProperties = resources.GetString("booksCollection.DisplayableProperties");
            this.booksCollection.FixedFilterString = "[Archiviert] = False";
            this.booksCollection.ObjectType = typeof(VeldaLin.Data.XPO.dboBook);
            this.booksCollection.Session = this.DataSession;
            // 
            // DataSession
            // 
            this.DataSession.IsObjectModifiedOnNonPersistentPropertyChange = null;
            this.DataSession.OptimisticLockingReadBehavior = DevExpress.Xpo.OptimisticLockingReadBehavior.ConsiderModified;
            this.DataSession.TrackPropertiesModifications = false;
            // 
            // gridBooks
            // 
            this.gridBooks.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTitel,
            this.colUntertitel,
            this.colVerliehen,
            this.colVorgemerkt,
            this.BuchTextfield,
            this.colSeitenzahl,
            this.gridColumn1,
            this.gridColumn2,
            this.colISBN,
            this.colISBN13,
            this.colISSN,
            this.colErscheinungsjahr,
            this.colNotiz,
            this.colBereichName,
            this.colStandortName,
            this.colMedientypName,
            this.colSignatur,
            this.BuchTextfield1,
            this.BuchTextfield2,
            this.BuchTextfield3,
            this.BuchTextfield4,
            this.BuchTextfield5,
            this.BuchTextfield6,
            this.BuchTextfield7,
            this.BuchTextfield8,
            this.BuchTextfield9,
            this.BuchTextfield10,
            this.colKlassifikation,
            this.colBenutzerbarcode,
            this.colGesperrt,
            this.colAltersstufeName,
            this.colBuchbandName,
            this.colAusleihstapelName,
            this.colID});
            this.gridBooks.GridControl = this.gridControlBooks;
            this.gridBooks.Name = "gridBooks";
            this.gridBooks.OptionsBehavior.Editable = false;
            this.gridBooks.OptionsDetail.EnableMasterViewMode = false;
            this.gridBooks.OptionsLayout.StoreAppearance = true;
            this.gridBooks.OptionsView.ColumnAutoWidth = false;
            this.gridBooks.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridBooks_CustomUnboundColumnData);
            this.gridBooks.DoubleClick += new System.EventHandler(this.gridBooks_DoubleClick);
            // 
            // colTitel
            // 
            this.colTitel.FieldName = "Titel";
            this.colTitel.Name = "colTitel";
            this.colTitel.Visible = true;
            this.colTitel.VisibleIndex = 0;
            // 
            // colUntertitel
            // 
            this.colUntertitel.FieldName = "Untertitel";
            this.colUntertitel.Name = "colUntertitel";
            this.colUntertitel.Visible = true;
            this.colUntertitel.VisibleIndex = 1;
            // 
            // colVerliehen
            // 
            this.colVerliehen.AppearanceHeader.Options.UseTextOptions = true;
            this.colVerliehen.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colVerliehen.ColumnEdit = this.checkTick;
            this.colVerliehen.FieldName = "Verliehen";
            this.colVerliehen.Name = "colVerliehen";
            this.colVerliehen.Visible = true;
            this.colVerliehen.VisibleIndex = 2;
            // 
            // checkTick
            // 
            this.checkTick.AutoHeight = false;
            this.checkTick.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style39;
            this.checkTick.Name = "checkTick";
            this.checkTick.PictureChecked = Symbole.DotGreen;
            this.checkTick.PictureUnchecked = Symbole.DotGrey;
            // 
            // colVorgemerkt
            // 
            this.colVorgemerkt.AppearanceHeader.Options.UseTextOptions = true;
            this.colVorgemerkt.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colVorgemerkt.ColumnEdit = this.checkTick;
            this.colVorgemerkt.FieldName = "Vorgemerkt";
            this.colVorgemerkt.Name = "colVorgemerkt";
            this.colVorgemerkt.Visible = true;
            this.colVorgemerkt.VisibleIndex = 3;
            // 
            // BuchTextfield
            // 
            this.BuchTextfield.FieldName = "Zusatzfeld";
            this.BuchTextfield.Name = "BuchTextfield";
            this.BuchTextfield.Visible = true;
            this.BuchTextfield.VisibleIndex = 4;
            // 
            // colSeitenzahl
            // 
            this.colSeitenzahl.FieldName = "Seitenzahl";
            this.colSeitenzahl.Name = "colSeitenzahl";
            this.colSeitenzahl.Visible = true;
            this.colSeitenzahl.VisibleIndex = 5;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Autor";
            this.gridColumn1.FieldName = "Autor.Name";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 6;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Verlag";
            this.gridColumn2.FieldName = "Verlag.Name";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 7;
            // 
            // colISBN
            // 
            this.colISBN.FieldName = "ISBN";
            this.colISBN.Name = "colISBN";
            this.colISBN.Visible = true;
            this.colISBN.VisibleIndex = 8;
            // 
            // colISBN13
            // 
            this.colISBN13.FieldName = "ISBN13";
            this.colISBN13.Name = "colISBN13";
            this.colISBN13.Visible = true;
            this.colISBN13.VisibleIndex = 9;
            // 
            // colISSN
            // 
            this.colISSN.FieldName = "ISSN";
            this.colISSN.Name = "colISSN";
            this.colISSN.Visible = true;
            this.colISSN.VisibleIndex = 10;
            // 
            // colErscheinungsjahr
            // 
            this.colErscheinungsjahr.FieldName = "Erscheinungsjahr";
            this.colErscheinungsjahr.Name = "colErscheinungsjahr";
            this.colErscheinungsjahr.Visible = true;
            this.colErscheinungsjahr.VisibleIndex = 11;
            // 
            // colNotiz
            // 
            this.colNotiz.ColumnEdit = this.repositoryItemRichTextEdit2;
            this.colNotiz.FieldName = "Notiz";
            this.colNotiz.Name = "colNotiz";
            this.colNotiz.Visible = true;
            this.colNotiz.VisibleIndex = 12;
            // 
            // repositoryItemRichTextEdit2
            // 
            this.repositoryItemRichTextEdit2.Name = "repositoryItemRichTextEdit2";
            this.repositoryItemRichTextEdit2.ShowCaretInReadOnly = false;
            // 
            // colBereichName
            // 
            this.colBereichName.Caption = "Bereich";
            this.colBereichName.FieldName = "Bereich.Name";
            this.colBereichName.Name = "colBereichName";
            this.colBereichName.OptionsColumn.ReadOnly = true;
            this.colBereichName.Visible = true;
            this.colBereichName.VisibleIndex = 13;
            // 
            // colStandortName
            // 
            this.colStandortName.Caption = "Standort";
            this.colStandortName.FieldName = "Standort.Name";
            this.colStandortName.Name = "colStandortName";
            this.colStandortName.OptionsColumn.ReadOnly = true;
            this.colStandortName.Visible = true;
            this.colStandortName.VisibleIndex = 14;
            // 
            // colMedientypName
            // 
            this.colMedientypName.Caption = "Medientyp";
            this.colMedientypName.FieldName = "Medientyp.Name";
            this.colMedientypName.Name = "colMedientypName";
            this.colMedientypName.OptionsColumn.ReadOnly = true;
            this.colMedientypName.Visible = true;
            this.colMedientypName.VisibleIndex = 15;
            // 
            // colSignatur
            // 
            this.colSignatur.FieldName = "Signatur";
            this.colSignatur.Name = "colSignatur";
            this.colSignatur.Visible = true;
            this.colSignatur.VisibleIndex = 16;
            // 
            // BuchTextfield1
            // 
            this.BuchTextfield1.Caption = "Zusatzfeld 1";
            this.BuchTextfield1.FieldName = "Zusatzfeld1";
            this.BuchTextfield1.Name = "BuchTextfield1";
            this.BuchTextfield1.Visible = true;
            this.BuchTextfield1.VisibleIndex = 17;
            // 
            // BuchTextfield2
            // 
            this.BuchTextfield2.Caption = "Zusatzfeld 2";
            this.BuchTextfield2.FieldName = "Zusatzfeld2";
            this.BuchTextfield2.Name = "BuchTextfield2";
            this.BuchTextfield2.Visible = true;
            this.BuchTextfield2.VisibleIndex = 18;
            // 
            // BuchTextfield3
            // 
            this.BuchTextfield3.Caption = "Zusatzfeld 3";
            this.BuchTextfield3.FieldName = "Zusatzfeld3";
            this.BuchTextfield3.Name = "BuchTextfield3";
            this.BuchTextfield3.Visible = true;
            this.BuchTextfield3.VisibleIndex = 19;
            // 
            // BuchTextfield4
            // 
            this.BuchTextfield4.Caption = "Zusatzfeld 4";
            this.BuchTextfield4.FieldName = "Zusatzfeld4";
            this.BuchTextfield4.Name = "BuchTextfield4";
            this.BuchTextfield4.Visible = true;
            this.BuchTextfield4.VisibleIndex = 20;
            // 
            // BuchTextfield5
            // 
            this.BuchTextfield5.Caption = "Zusatzfeld 5";
            this.BuchTextfield5.FieldName = "Zusatzfeld5";
            this.BuchTextfield5.Name = "BuchTextfield5";
            this.BuchTextfield5.Visible = true;
            this.BuchTextfield5.VisibleIndex = 21;
            // 
            // BuchTextfield6
            // 
            this.BuchTextfield6.Caption = "Zusatzfeld 6";
            this.BuchTextfield6.FieldName = "Zusatzfeld6";
            this.BuchTextfield6.Name = "BuchTextfield6";
            this.BuchTextfield6.Visible = true;
            this.BuchTextfield6.VisibleIndex = 22;
            // 
            // BuchTextfield7
            // 
            this.BuchTextfield7.Caption = "Zusatzfeld 7";
            this.BuchTextfield7.FieldName = "Zusatzfeld7";
            this.BuchTextfield7.Name = "BuchTextfield7";
            this.BuchTextfield7.Visible = true;
            this.BuchTextfield7.VisibleIndex = 23;
            // 
            // BuchTextfield8
            // 
            this.BuchTextfield8.Caption = "Zusatzfeld 8";
            this.BuchTextfield8.FieldName = "Zusatzfeld8";
            this.BuchTextfield8.Name = "BuchTextfield8";
            this.BuchTextfield8.Visible = true;
            this.BuchTextfield8.VisibleIndex = 24;
            // 
            // BuchTextfield9
            // 
            this.BuchTextfield9.Caption = "Zusatzfeld 9";
            this.BuchTextfield9.FieldName = "Zusatzfeld9";
            this.BuchTextfield9.Name = "BuchTextfield9";
            this.BuchTextfield9.Visible = true;
            this.BuchTextfield9.VisibleIndex = 25;
            // 
            // BuchTextfield10
            // 
            this.BuchTextfield10.Caption = "Zusatzfeld 10";
            this.BuchTextfield10.FieldName = "Zusatzfeld10";
            this.BuchTextfield10.Name = "BuchTextfield10";
            this.BuchTextfield10.Visible = true;
            this.BuchTextfield10.VisibleIndex = 26;
            // 
            // colKlassifikation
            // 
            this.colKlassifikation.FieldName = "Klassifikation";
            this.colKlassifikation.Name = "colKlassifikation";
            this.colKlassifikation.Visible = true;
            this.colKlassifikation.VisibleIndex = 27;
            // 
            // colBenutzerbarcode
            // 
            this.colBenutzerbarcode.FieldName = "Benutzerbarcode";
            this.colBenutzerbarcode.Name = "colBenutzerbarcode";
            this.colBenutzerbarcode.Visible = true;
            this.colBenutzerbarcode.VisibleIndex = 28;
            // 
            // colGesperrt
            // 
            this.colGesperrt.AppearanceHeader.Options.UseTextOptions = true;
            this.colGesperrt.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGesperrt.ColumnEdit = this.checkGesperrt;
            this.colGesperrt.FieldName = "Gesperrt";
            this.colGesperrt.Name = "colGesperrt";
            this.colGesperrt.Visible = true;
            this.colGesperrt.VisibleIndex = 29;
            // 
            // checkGesperrt
            // 
            this.checkGesperrt.AutoHeight = false;
            this.checkGesperrt.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style39;
            this.checkGesperrt.Name = "checkGesperrt";
            this.checkGesperrt.PictureChecked = ((System.Drawing.Image)(resources.GetObject("checkGesperrt.PictureChecked")));
            this.checkGesperrt.PictureUnchecked = ((System.Drawing.Image)(resources.GetObject("checkGesperrt.PictureUnchecked")));
            // 
            // colAltersstufeName
            // 
            this.colAltersstufeName.Caption = "Altersstufe";
            this.colAltersstufeName.FieldName = "Altersstufe.Name";
            this.colAltersstufeName.Name = "colAltersstufeName";
            this.colAltersstufeName.OptionsColumn.ReadOnly = true;
            this.colAltersstufeName.Visible = true;
            this.colAltersstufeName.VisibleIndex = 30;
            // 
            // colBuchbandName
            // 
            this.colBuchbandName.Caption = "Buchband";
            this.colBuchbandName.FieldName = "Buchband.Name";
            this.colBuchbandName.Name = "colBuchbandName";
            this.colBuchbandName.OptionsColumn.ReadOnly = true;
            this.colBuchbandName.Visible = true;
            this.colBuchbandName.VisibleIndex = 31;
            // 
            // colAusleihstapelName
            // 
            this.colAusleihstapelName.Caption = "Ausleihstapel";
            this.colAusleihstapelName.FieldName = "Ausleihstapel.Name";
            this.colAusleihstapelName.Name = "colAusleihstapelName";
            this.colAusleihstapelName.OptionsColumn.ReadOnly = true;
            this.colAusleihstapelName.Visible = true;
            this.colAusleihstapelName.VisibleIndex = 32;
            // 
            // colID
            // 
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            this.colID.Visible = true;
            this.colID.VisibleIndex = 33;
            // 
            // gridControlLeiher
            // 
            this.gridControlLeiher.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlLeiher.DataSource = this.leiherCollection;
            this.gridControlLeiher.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlLeiher.Location = new System.Drawing.Point(0, 0);
            this.gridControlLeiher.MainView = this.gridLeiher;
            this.gridControlLeiher.Name = "gridControlLeiher";
            this.gridControlLeiher.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemRichTextEdit1,
            this.checkLeiherGesperrt,
            this.checkGeschlecht});
            this.realPosition1.SetRestoreLocation(this.gridControlLeiher, false);
            this.gridControlLeiher.Size = new System.Drawing.Size(580, 492);
            this.gridControlLeiher.TabIndex = 20;
            this.gridControlLeiher.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridLeiher});
            // 
            // leiherCollection
            // 
            this.leiherCollection.AllowEdit = true;
            this.leiherCollection.AllowNew = true;
            this.leiherCollection.AllowRemove = true;
            this.leiherCollection.DefaultSorting = "Name;Vorname";
            this.leiherCollection.DeleteObjectOnRemove = true;
            this.leiherCollection.DisplayableProperties = resources.GetString("leiherCollection.DisplayableProperties");
            this.leiherCollection.ObjectType = typeof(VeldaLin.Data.XPO.dboLeiher);
            this.leiherCollection.Session = this.DataSession;
            this.leiherCollection.TrackChanges = true;
            // 
            // gridLeiher
            // 
            this.gridLeiher.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colVorname,
            this.LeiherTextfield1,
            this.LeiherTextfield2,
            this.LeiherTextfield3,
            this.LeiherTextfield4,
            this.gridColumn3,
            this.colStrasse,
            this.colPLZ,
            this.colOrt,
            this.colEMail,
            this.colKlasse,
            this.colGeburtsdatum,
            this.colEintrittsdatum,
            this.colBundesland,
            this.colLand,
            this.colTelefonnummer,
            this.gridColumn4,
            this.colKontostand,
            this.colMännlich,
            this.colWeiblich,
            this.gridColumn5,
            this.colLetzteÄnderungVon,
            this.colLetzteÄnderung,
            this.colLeiherID});
            this.gridLeiher.GridControl = this.gridControlLeiher;
            this.gridLeiher.Name = "gridLeiher";
            this.gridLeiher.OptionsBehavior.Editable = false;
            this.gridLeiher.OptionsDetail.EnableMasterViewMode = false;
            this.gridLeiher.OptionsLayout.StoreAppearance = true;
            this.gridLeiher.OptionsSelection.MultiSelect = true;
            this.gridLeiher.OptionsView.ColumnAutoWidth = false;
            this.gridLeiher.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colName, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colVorname, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridLeiher.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridLeiher_CustomUnboundColumnData);
            this.gridLeiher.DoubleClick += new System.EventHandler(this.gridLeiher_DoubleClick);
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
            // LeiherTextfield1
            // 
            this.LeiherTextfield1.FieldName = "Zusatz";
            this.LeiherTextfield1.Name = "LeiherTextfield1";
            this.LeiherTextfield1.Visible = true;
            this.LeiherTextfield1.VisibleIndex = 2;
            // 
            // LeiherTextfield2
            // 
            this.LeiherTextfield2.FieldName = "Zusatz2";
            this.LeiherTextfield2.Name = "LeiherTextfield2";
            this.LeiherTextfield2.Visible = true;
            this.LeiherTextfield2.VisibleIndex = 3;
            // 
            // LeiherTextfield3
            // 
            this.LeiherTextfield3.FieldName = "Zusatz3";
            this.LeiherTextfield3.Name = "LeiherTextfield3";
            this.LeiherTextfield3.Visible = true;
            this.LeiherTextfield3.VisibleIndex = 4;
            // 
            // LeiherTextfield4
            // 
            this.LeiherTextfield4.FieldName = "Zusatz4";
            this.LeiherTextfield4.Name = "LeiherTextfield4";
            this.LeiherTextfield4.Visible = true;
            this.LeiherTextfield4.VisibleIndex = 5;
            // 
            // gridColumn3
            // 
            this.gridColumn3.ColumnEdit = this.repositoryItemRichTextEdit1;
            this.gridColumn3.FieldName = "Notiz";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 6;
            // 
            // repositoryItemRichTextEdit1
            // 
            this.repositoryItemRichTextEdit1.Name = "repositoryItemRichTextEdit1";
            this.repositoryItemRichTextEdit1.ShowCaretInReadOnly = false;
            // 
            // colStrasse
            // 
            this.colStrasse.FieldName = "Strasse";
            this.colStrasse.Name = "colStrasse";
            this.colStrasse.Visible = true;
            this.colStrasse.VisibleIndex = 7;
            // 
            // colPLZ
            // 
            this.colPLZ.FieldName = "PLZ";
            this.colPLZ.Name = "colPLZ";
            this.colPLZ.Visible = true;
            this.colPLZ.VisibleIndex = 8;
            // 
            // colOrt
            // 
            this.colOrt.FieldName = "Ort";
            this.colOrt.Name = "colOrt";
            this.colOrt.Visible = true;
            this.colOrt.VisibleIndex = 9;
            // 
            // colEMail
            // 
            this.colEMail.FieldName = "EMail";
            this.colEMail.Name = "colEMail";
            this.colEMail.Visible = true;
            this.colEMail.VisibleIndex = 10;
            // 
            // colKlasse
            // 
            this.colKlasse.FieldName = "Klasse";
            this.colKlasse.Name = "colKlasse";
            this.colKlasse.Visible = true;
            this.colKlasse.VisibleIndex = 11;
            // 
            // colGeburtsdatum
            // 
            this.colGeburtsdatum.FieldName = "Geburtsdatum";
            this.colGeburtsdatum.Name = "colGeburtsdatum";
            this.colGeburtsdatum.Visible = true;
            this.colGeburtsdatum.VisibleIndex = 14;
            // 
            // colEintrittsdatum
            // 
            this.colEintrittsdatum.FieldName = "Eintrittsdatum";
            this.colEintrittsdatum.Name = "colEintrittsdatum";
            this.colEintrittsdatum.Visible = true;
            this.colEintrittsdatum.VisibleIndex = 15;
            // 
            // colBundesland
            // 
            this.colBundesland.FieldName = "Bundesland";
            this.colBundesland.Name = "colBundesland";
            this.colBundesland.Visible = true;
            this.colBundesland.VisibleIndex = 16;
            // 
            // colLand
            // 
            this.colLand.FieldName = "Land";
            this.colLand.Name = "colLand";
            this.colLand.Visible = true;
            this.colLand.VisibleIndex = 17;
            // 
            // colTelefonnummer
            // 
            this.colTelefonnummer.FieldName = "Telefonnummer";
            this.colTelefonnummer.Name = "colTelefonnummer";
            this.colTelefonnummer.Visible = true;
            this.colTelefonnummer.VisibleIndex = 18;
            // 
            // gridColumn4
            // 
            this.gridColumn4.FieldName = "Benutzerbarcode";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 19;
            // 
            // colKontostand
            // 
            this.colKontostand.DisplayFormat.FormatString = "{0:c}";
            this.colKontostand.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colKontostand.FieldName = "Kontostand";
            this.colKontostand.Name = "colKontostand";
            this.colKontostand.OptionsColumn.ReadOnly = true;
            this.colKontostand.Visible = true;
            this.colKontostand.VisibleIndex = 20;
            // 
            // colMännlich
            // 
            this.colMännlich.AppearanceHeader.Options.UseTextOptions = true;
            this.colMännlich.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMännlich.ColumnEdit = this.checkGeschlecht;
            this.colMännlich.FieldName = "Männlich";
            this.colMännlich.Name = "colMännlich";
            this.colMännlich.Visible = true;
            this.colMännlich.VisibleIndex = 21;
            // 
            // checkGeschlecht
            // 
            this.checkGeschlecht.AutoHeight = false;
            this.checkGeschlecht.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style39;
            this.checkGeschlecht.Name = "checkGeschlecht";
            this.checkGeschlecht.PictureChecked = global::Symbole.Akzeptieren;
            // 
            // colWeiblich
            // 
            this.colWeiblich.AppearanceHeader.Options.UseTextOptions = true;
            this.colWeiblich.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colWeiblich.ColumnEdit = this.checkGeschlecht;
            this.colWeiblich.FieldName = "Weiblich";
            this.colWeiblich.Name = "colWeiblich";
            this.colWeiblich.Visible = true;
            this.colWeiblich.VisibleIndex = 22;
            // 
            // gridColumn5
            // 
            this.gridColumn5.ColumnEdit = this.checkLeiherGesperrt;
            this.gridColumn5.FieldName = "Gesperrt";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 23;
            // 
            // checkLeiherGesperrt
            // 
            this.checkLeiherGesperrt.AutoHeight = false;
            this.checkLeiherGesperrt.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style39;
            this.checkLeiherGesperrt.Name = "checkLeiherGesperrt";
            this.checkLeiherGesperrt.PictureChecked = ((System.Drawing.Image)(resources.GetObject("checkLeiherGesperrt.PictureChecked")));
            this.checkLeiherGesperrt.PictureUnchecked = ((System.Drawing.Image)(resources.GetObject("checkLeiherGesperrt.PictureUnchecked")));
            // 
            // colLetzteÄnderungVon
            // 
            this.colLetzteÄnderungVon.FieldName = "LetzteÄnderungVon";
            this.colLetzteÄnderungVon.Name = "colLetzteÄnderungVon";
            this.colLetzteÄnderungVon.Visible = true;
            this.colLetzteÄnderungVon.VisibleIndex = 12;
            // 
            // colLetzteÄnderung
            // 
            this.colLetzteÄnderung.FieldName = "LetzteÄnderung";
            this.colLetzteÄnderung.Name = "colLetzteÄnderung";
            this.colLetzteÄnderung.Visible = true;
            this.colLetzteÄnderung.VisibleIndex = 13;
            // 
            // colLeiherID
            // 
            this.colLeiherID.Caption = "Leiher-ID";
            this.colLeiherID.FieldName = "ID";
            this.colLeiherID.Name = "colLeiherID";
            // 
            // tmrClose
            // 
            this.tmrClose.Tick += new System.EventHandler(this.tmrClose_Tick);
            // 
            // frmFilterForm
            // 
            this.AllowCancellation = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(580, 553);
            this.Controls.Add(this.gridControlBooks);
            this.Controls.Add(this.gridControlLeiher);
            this.Controls.Add(this.panel1);
            this.Icon = Symbole.VeldaLin;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmFilterForm";
            this.PreventClosingIfBusy = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Datenauswahl";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmFilterForm_FormClosing);
            this.Shown += new System.EventHandler(this.frmFilterForm_Shown);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.frmFilterFormPreviewKeyDown);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkCloseOnOk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBooks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.booksCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataSession)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBooks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkTick)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkGesperrt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLeiher)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leiherCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLeiher)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkGeschlecht)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkLeiherGesperrt)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControlBooks;
        private System.Windows.Forms.Timer tmrInvokeSearch;
        private VeldaLin.BaseLib.Layout.Forms.LayoutCache realPosition1;
        private System.Windows.Forms.Timer tmrClose;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.ButtonEdit txtUserFilter;
        private DevExpress.XtraEditors.LabelControl lblFilter;
        private DevExpress.XtraEditors.SimpleButton cmdErweiterterFilter;
        private DevExpress.XtraEditors.SimpleButton cmdOK;
        private DevExpress.XtraEditors.SimpleButton cmdCancel;
        private DevExpress.Xpo.Session DataSession;
        private DevExpress.Xpo.XPServerCollectionSource booksCollection;
        private DevExpress.XtraGrid.Views.Grid.GridView gridBooks;
        private DevExpress.XtraGrid.Columns.GridColumn colTitel;
        private DevExpress.XtraGrid.Columns.GridColumn colUntertitel;
        private DevExpress.XtraGrid.Columns.GridColumn colVerliehen;
        private DevExpress.XtraGrid.Columns.GridColumn colVorgemerkt;
        private DevExpress.XtraGrid.Columns.GridColumn BuchTextfield;
        private DevExpress.XtraGrid.Columns.GridColumn colSeitenzahl;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn colISBN;
        private DevExpress.XtraGrid.Columns.GridColumn colISBN13;
        private DevExpress.XtraGrid.Columns.GridColumn colISSN;
        private DevExpress.XtraGrid.Columns.GridColumn colErscheinungsjahr;
        private DevExpress.XtraGrid.Columns.GridColumn colNotiz;
        private DevExpress.XtraGrid.Columns.GridColumn colBereichName;
        private DevExpress.XtraGrid.Columns.GridColumn colStandortName;
        private DevExpress.XtraGrid.Columns.GridColumn colMedientypName;
        private DevExpress.XtraGrid.Columns.GridColumn colSignatur;
        private DevExpress.XtraGrid.Columns.GridColumn BuchTextfield1;
        private DevExpress.XtraGrid.Columns.GridColumn BuchTextfield2;
        private DevExpress.XtraGrid.Columns.GridColumn BuchTextfield3;
        private DevExpress.XtraGrid.Columns.GridColumn BuchTextfield4;
        private DevExpress.XtraGrid.Columns.GridColumn BuchTextfield5;
        private DevExpress.XtraGrid.Columns.GridColumn BuchTextfield6;
        private DevExpress.XtraGrid.Columns.GridColumn BuchTextfield7;
        private DevExpress.XtraGrid.Columns.GridColumn BuchTextfield8;
        private DevExpress.XtraGrid.Columns.GridColumn BuchTextfield9;
        private DevExpress.XtraGrid.Columns.GridColumn BuchTextfield10;
        private DevExpress.XtraGrid.Columns.GridColumn colKlassifikation;
        private DevExpress.XtraGrid.Columns.GridColumn colBenutzerbarcode;
        private DevExpress.XtraGrid.Columns.GridColumn colGesperrt;
        private DevExpress.XtraGrid.Columns.GridColumn colAltersstufeName;
        private DevExpress.XtraGrid.Columns.GridColumn colBuchbandName;
        private DevExpress.XtraGrid.Columns.GridColumn colAusleihstapelName;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.Xpo.XPServerCollectionSource leiherCollection;
        private DevExpress.XtraGrid.GridControl gridControlLeiher;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLeiher;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colVorname;
        private DevExpress.XtraGrid.Columns.GridColumn LeiherTextfield1;
        private DevExpress.XtraGrid.Columns.GridColumn LeiherTextfield2;
        private DevExpress.XtraGrid.Columns.GridColumn LeiherTextfield3;
        private DevExpress.XtraGrid.Columns.GridColumn LeiherTextfield4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colStrasse;
        private DevExpress.XtraGrid.Columns.GridColumn colPLZ;
        private DevExpress.XtraGrid.Columns.GridColumn colOrt;
        private DevExpress.XtraGrid.Columns.GridColumn colEMail;
        private DevExpress.XtraGrid.Columns.GridColumn colKlasse;
        private DevExpress.XtraGrid.Columns.GridColumn colGeburtsdatum;
        private DevExpress.XtraGrid.Columns.GridColumn colEintrittsdatum;
        private DevExpress.XtraGrid.Columns.GridColumn colBundesland;
        private DevExpress.XtraGrid.Columns.GridColumn colLand;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefonnummer;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn colKontostand;
        private DevExpress.XtraGrid.Columns.GridColumn colMännlich;
        private DevExpress.XtraGrid.Columns.GridColumn colWeiblich;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn colLetzteÄnderungVon;
        private DevExpress.XtraGrid.Columns.GridColumn colLetzteÄnderung;
        private DevExpress.XtraGrid.Columns.GridColumn colLeiherID;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit checkTick;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit checkGesperrt;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit checkGeschlecht;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit checkLeiherGesperrt;
        private DevExpress.XtraEditors.CheckEdit chkCloseOnOk;
    }
}
