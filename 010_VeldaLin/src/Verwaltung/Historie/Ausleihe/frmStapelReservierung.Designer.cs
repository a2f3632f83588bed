namespace VeldaLin.Verwaltung.Historie.Ausleihe
{
    internal partial class frmStapelReservierung
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStapelReservierung));
            this.groupBox1 = new DevExpress.XtraEditors.GroupControl();
            this.cmdAddLeiher = new DevExpress.XtraEditors.SimpleButton();
            this.cmdSearchLeiher = new DevExpress.XtraEditors.SimpleButton();
            this.lookUpEditLeiherName = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.leiherCollection = new DevExpress.Xpo.XPServerCollectionSource();
            this.dataSession = new DevExpress.Xpo.Session();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVorname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKlasse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGeburtsdatum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupBox2 = new DevExpress.XtraEditors.GroupControl();
            this.cmdVormerkungVonAngleichen = new DevExpress.XtraEditors.SimpleButton();
            this.cmdVormerkungBisAngleichen = new DevExpress.XtraEditors.SimpleButton();
            this.cmdVormerkungWeiterführen = new DevExpress.XtraEditors.SimpleButton();
            this.cmdDeleteAusleihe = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlVormerkung = new DevExpress.XtraGrid.GridControl();
            this.viewVormerkung = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTitel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAutor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVerlag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVorgemerktVon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colVorgemerktBis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNeuReserviert = new DevExpress.XtraGrid.Columns.GridColumn();
            this.checkReservierungNeu = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colLöschenVormerkung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.checkReservierungLöschen = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.ausleiheDateTimeEdit = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.cmdColumnsAusleihe = new DevExpress.XtraEditors.SimpleButton();
            this.cmdAddAusleihe = new DevExpress.XtraEditors.SimpleButton();
            this.cmdOK = new DevExpress.XtraEditors.SimpleButton();
            this.cmdCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditLeiherName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leiherCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSession)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox2)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVormerkung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewVormerkung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkReservierungNeu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkReservierungLöschen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ausleiheDateTimeEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ausleiheDateTimeEdit.CalendarTimeProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.cmdAddLeiher);
            this.groupBox1.Controls.Add(this.cmdSearchLeiher);
            this.groupBox1.Controls.Add(this.lookUpEditLeiherName);
            this.groupBox1.Location = new System.Drawing.Point(11, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(742, 61);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.Text = "Leiher (manuelle Auswahl)";
            // 
            // cmdAddLeiher
            // 
            this.cmdAddLeiher.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmdAddLeiher.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdAddLeiher.ImageOptions.Image = Symbole.Plus;
            this.cmdAddLeiher.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.cmdAddLeiher.Location = new System.Drawing.Point(674, 28);
            this.cmdAddLeiher.Name = "cmdAddLeiher";
            this.cmdAddLeiher.Size = new System.Drawing.Size(24, 24);
            this.cmdAddLeiher.TabIndex = 2;
            this.cmdAddLeiher.Click += new System.EventHandler(this.cmdAddLeiher_Click);
            // 
            // cmdSearchLeiher
            // 
            this.cmdSearchLeiher.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmdSearchLeiher.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdSearchLeiher.ImageOptions.Image = Symbole.Suchen;
            this.cmdSearchLeiher.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.cmdSearchLeiher.Location = new System.Drawing.Point(702, 28);
            this.cmdSearchLeiher.Name = "cmdSearchLeiher";
            this.cmdSearchLeiher.Size = new System.Drawing.Size(24, 24);
            this.cmdSearchLeiher.TabIndex = 3;
            this.cmdSearchLeiher.Click += new System.EventHandler(this.cmdSearchLeiher_Click);
            // 
            // lookUpEditLeiherName
            // 
            this.lookUpEditLeiherName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lookUpEditLeiherName.Location = new System.Drawing.Point(14, 30);
            this.lookUpEditLeiherName.Name = "lookUpEditLeiherName";
            this.lookUpEditLeiherName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditLeiherName.Properties.DataSource = this.leiherCollection;
            this.lookUpEditLeiherName.Properties.DisplayMember = "ToLeiherKlasseString";
            this.lookUpEditLeiherName.Properties.NullText = "Kein Leiher ausgewählt";
            this.lookUpEditLeiherName.Properties.PopupView = this.searchLookUpEdit1View;
            this.lookUpEditLeiherName.Properties.ValueMember = "ID";
            this.lookUpEditLeiherName.Size = new System.Drawing.Size(654, 20);
            this.lookUpEditLeiherName.TabIndex = 5;
            this.lookUpEditLeiherName.EditValueChanged += new System.EventHandler(this.lookUpEditLeiherName_EditValueChanged);
            // 
            // leiherCollection
            // 
            this.leiherCollection.DefaultSorting = "Name";
            this.leiherCollection.DisplayableProperties = "Name;Vorname;Klasse;ToLeiherKlasseString;ID;Geburtsdatum";
            this.leiherCollection.FixedFilterString = "[Gesperrt] = False And [Archiviert] = False";
            this.leiherCollection.ObjectType = typeof(VeldaLin.Data.XPO.dboLeiher);
            this.leiherCollection.Session = this.dataSession;
            // 
            // dataSession
            // 
            this.dataSession.IsObjectModifiedOnNonPersistentPropertyChange = null;
            this.dataSession.TrackPropertiesModifications = false;
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.colName,
            this.colVorname,
            this.colKlasse,
            this.colGeburtsdatum});
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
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
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.cmdVormerkungVonAngleichen);
            this.groupBox2.Controls.Add(this.cmdVormerkungBisAngleichen);
            this.groupBox2.Controls.Add(this.cmdVormerkungWeiterführen);
            this.groupBox2.Controls.Add(this.cmdDeleteAusleihe);
            this.groupBox2.Controls.Add(this.gridControlVormerkung);
            this.groupBox2.Controls.Add(this.cmdColumnsAusleihe);
            this.groupBox2.Controls.Add(this.cmdAddAusleihe);
            this.groupBox2.Location = new System.Drawing.Point(11, 79);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(742, 558);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.Text = "Ausleihe";
            // 
            // cmdVormerkungVonAngleichen
            // 
            this.cmdVormerkungVonAngleichen.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmdVormerkungVonAngleichen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdVormerkungVonAngleichen.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("cmdVormerkungVonAngleichen.ImageOptions.Image")));
            this.cmdVormerkungVonAngleichen.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.cmdVormerkungVonAngleichen.Location = new System.Drawing.Point(702, 159);
            this.cmdVormerkungVonAngleichen.Name = "cmdVormerkungVonAngleichen";
            this.cmdVormerkungVonAngleichen.Size = new System.Drawing.Size(24, 24);
            this.cmdVormerkungVonAngleichen.TabIndex = 10;
            this.cmdVormerkungVonAngleichen.ToolTip = "Vorgemerkt-von Datum aller Reservierungen angleichen";
            this.cmdVormerkungVonAngleichen.Click += new System.EventHandler(this.cmdVormerkungVonAngleichen_Click);
            // 
            // cmdVormerkungBisAngleichen
            // 
            this.cmdVormerkungBisAngleichen.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmdVormerkungBisAngleichen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdVormerkungBisAngleichen.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("cmdVormerkungBisAngleichen.ImageOptions.Image")));
            this.cmdVormerkungBisAngleichen.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.cmdVormerkungBisAngleichen.Location = new System.Drawing.Point(702, 189);
            this.cmdVormerkungBisAngleichen.Name = "cmdVormerkungBisAngleichen";
            this.cmdVormerkungBisAngleichen.Size = new System.Drawing.Size(24, 24);
            this.cmdVormerkungBisAngleichen.TabIndex = 9;
            this.cmdVormerkungBisAngleichen.ToolTip = "Vorgemerkt-bis Datum aller Reservierungen angleichen";
            this.cmdVormerkungBisAngleichen.Click += new System.EventHandler(this.cmdVormerkungBisAngleichen_Click);
            // 
            // cmdVormerkungWeiterführen
            // 
            this.cmdVormerkungWeiterführen.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmdVormerkungWeiterführen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdVormerkungWeiterführen.ImageOptions.Image = Symbole.TerminVerlaengern;
            this.cmdVormerkungWeiterführen.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.cmdVormerkungWeiterführen.Location = new System.Drawing.Point(702, 115);
            this.cmdVormerkungWeiterführen.Name = "cmdVormerkungWeiterführen";
            this.cmdVormerkungWeiterführen.Size = new System.Drawing.Size(24, 24);
            this.cmdVormerkungWeiterführen.TabIndex = 8;
            this.cmdVormerkungWeiterführen.Click += new System.EventHandler(this.cmdVormerkungWeiterführen_Click);
            // 
            // cmdDeleteAusleihe
            // 
            this.cmdDeleteAusleihe.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmdDeleteAusleihe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdDeleteAusleihe.Enabled = false;
            this.cmdDeleteAusleihe.ImageOptions.Image = Symbole.MediumLoeschen;
            this.cmdDeleteAusleihe.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.cmdDeleteAusleihe.Location = new System.Drawing.Point(702, 55);
            this.cmdDeleteAusleihe.Name = "cmdDeleteAusleihe";
            this.cmdDeleteAusleihe.Size = new System.Drawing.Size(24, 24);
            this.cmdDeleteAusleihe.TabIndex = 7;
            this.cmdDeleteAusleihe.Click += new System.EventHandler(this.cmdDeleteAusleihe_Click);
            // 
            // gridControlVormerkung
            // 
            this.gridControlVormerkung.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlVormerkung.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlVormerkung.Location = new System.Drawing.Point(14, 25);
            this.gridControlVormerkung.MainView = this.viewVormerkung;
            this.gridControlVormerkung.Name = "gridControlVormerkung";
            this.gridControlVormerkung.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ausleiheDateTimeEdit,
            this.repositoryItemDateEdit1,
            this.checkReservierungNeu,
            this.checkReservierungLöschen});
            this.gridControlVormerkung.Size = new System.Drawing.Size(682, 528);
            this.gridControlVormerkung.TabIndex = 0;
            this.gridControlVormerkung.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewVormerkung});
            // 
            // viewVormerkung
            // 
            this.viewVormerkung.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.viewVormerkung.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTitel,
            this.colAutor,
            this.colVerlag,
            this.colVorgemerktVon,
            this.colVorgemerktBis,
            this.colNeuReserviert,
            this.colLöschenVormerkung});
            this.viewVormerkung.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.viewVormerkung.GridControl = this.gridControlVormerkung;
            this.viewVormerkung.Name = "viewVormerkung";
            this.viewVormerkung.OptionsDetail.EnableMasterViewMode = false;
            this.viewVormerkung.OptionsSelection.MultiSelect = true;
            this.viewVormerkung.OptionsView.ShowGroupPanel = false;
            this.viewVormerkung.OptionsView.ShowIndicator = false;
            this.viewVormerkung.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.viewVormerkung_SelectionChanged);
            this.viewVormerkung.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.viewAusleihe_CustomUnboundColumnData);
            // 
            // colTitel
            // 
            this.colTitel.Caption = "Medium";
            this.colTitel.FieldName = "Medium.Titel";
            this.colTitel.Name = "colTitel";
            this.colTitel.OptionsColumn.AllowEdit = false;
            this.colTitel.Visible = true;
            this.colTitel.VisibleIndex = 0;
            // 
            // colAutor
            // 
            this.colAutor.Caption = "Autor";
            this.colAutor.FieldName = "Medium.AutorName";
            this.colAutor.Name = "colAutor";
            this.colAutor.OptionsColumn.AllowEdit = false;
            this.colAutor.Visible = true;
            this.colAutor.VisibleIndex = 1;
            // 
            // colVerlag
            // 
            this.colVerlag.Caption = "Verlag";
            this.colVerlag.FieldName = "Medium.VerlagsName";
            this.colVerlag.Name = "colVerlag";
            this.colVerlag.OptionsColumn.AllowEdit = false;
            this.colVerlag.Visible = true;
            this.colVerlag.VisibleIndex = 2;
            // 
            // colVorgemerktVon
            // 
            this.colVorgemerktVon.Caption = "Vorgemerkt von";
            this.colVorgemerktVon.ColumnEdit = this.repositoryItemDateEdit1;
            this.colVorgemerktVon.FieldName = "VormerkungVon";
            this.colVorgemerktVon.Name = "colVorgemerktVon";
            this.colVorgemerktVon.Visible = true;
            this.colVorgemerktVon.VisibleIndex = 3;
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
            // colVorgemerktBis
            // 
            this.colVorgemerktBis.Caption = "Vorgemerkt bis";
            this.colVorgemerktBis.ColumnEdit = this.repositoryItemDateEdit1;
            this.colVorgemerktBis.FieldName = "VormerkungBis";
            this.colVorgemerktBis.Name = "colVorgemerktBis";
            this.colVorgemerktBis.Visible = true;
            this.colVorgemerktBis.VisibleIndex = 4;
            // 
            // colNeuReserviert
            // 
            this.colNeuReserviert.Caption = "Neu Vorgemerkt";
            this.colNeuReserviert.ColumnEdit = this.checkReservierungNeu;
            this.colNeuReserviert.FieldName = "Neu";
            this.colNeuReserviert.Name = "colNeuReserviert";
            this.colNeuReserviert.OptionsColumn.AllowEdit = false;
            this.colNeuReserviert.Visible = true;
            this.colNeuReserviert.VisibleIndex = 5;
            // 
            // checkReservierungNeu
            // 
            this.checkReservierungNeu.AutoHeight = false;
            this.checkReservierungNeu.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.checkReservierungNeu.ImageOptions.ImageChecked = Symbole.Akzeptieren;
            this.checkReservierungNeu.Name = "checkReservierungNeu";
            // 
            // colLöschenVormerkung
            // 
            this.colLöschenVormerkung.Caption = "Vormerkung löschen";
            this.colLöschenVormerkung.ColumnEdit = this.checkReservierungLöschen;
            this.colLöschenVormerkung.FieldName = "Löschen";
            this.colLöschenVormerkung.Name = "colLöschenVormerkung";
            this.colLöschenVormerkung.Visible = true;
            this.colLöschenVormerkung.VisibleIndex = 6;
            // 
            // checkReservierungLöschen
            // 
            this.checkReservierungLöschen.AutoHeight = false;
            this.checkReservierungLöschen.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.checkReservierungLöschen.ImageOptions.ImageChecked = Symbole.Abbrechen;
            this.checkReservierungLöschen.Name = "checkReservierungLöschen";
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
            // cmdColumnsAusleihe
            // 
            this.cmdColumnsAusleihe.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmdColumnsAusleihe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdColumnsAusleihe.ImageOptions.Image = Symbole.SpaltenKonfigurieren;
            this.cmdColumnsAusleihe.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.cmdColumnsAusleihe.Location = new System.Drawing.Point(702, 85);
            this.cmdColumnsAusleihe.Name = "cmdColumnsAusleihe";
            this.cmdColumnsAusleihe.Size = new System.Drawing.Size(24, 24);
            this.cmdColumnsAusleihe.TabIndex = 6;
            // 
            // cmdAddAusleihe
            // 
            this.cmdAddAusleihe.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmdAddAusleihe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdAddAusleihe.ImageOptions.Image = Symbole.MediumHinzfuegen;
            this.cmdAddAusleihe.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.cmdAddAusleihe.Location = new System.Drawing.Point(702, 25);
            this.cmdAddAusleihe.Name = "cmdAddAusleihe";
            this.cmdAddAusleihe.Size = new System.Drawing.Size(24, 24);
            this.cmdAddAusleihe.TabIndex = 2;
            this.cmdAddAusleihe.Click += new System.EventHandler(this.cmdAddAusleihe_Click);
            // 
            // cmdOK
            // 
            this.cmdOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdOK.ImageOptions.Image = Symbole.Akzeptieren;
            this.cmdOK.Location = new System.Drawing.Point(635, 643);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(118, 35);
            this.cmdOK.TabIndex = 3;
            this.cmdOK.Text = "&Übernehmen";
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCancel.ImageOptions.Image = Symbole.Abbrechen;
            this.cmdCancel.Location = new System.Drawing.Point(511, 643);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(118, 35);
            this.cmdCancel.TabIndex = 4;
            this.cmdCancel.Text = "&Abbrechen";
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // frmStapelReservierung
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(765, 687);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmStapelReservierung";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Stapelreservierung";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmStapelReservierung_FormClosing);
            this.Shown += new System.EventHandler(this.frmStapelReservierung_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditLeiherName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leiherCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSession)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox2)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVormerkung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewVormerkung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkReservierungNeu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkReservierungLöschen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ausleiheDateTimeEdit.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ausleiheDateTimeEdit)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl groupBox1;
        private DevExpress.XtraEditors.SimpleButton cmdAddLeiher;
        private DevExpress.XtraEditors.SimpleButton cmdSearchLeiher;
        private DevExpress.XtraEditors.SearchLookUpEdit lookUpEditLeiherName;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colVorname;
        private DevExpress.XtraGrid.Columns.GridColumn colKlasse;
        private DevExpress.XtraGrid.Columns.GridColumn colGeburtsdatum;
        private DevExpress.Xpo.XPServerCollectionSource leiherCollection;
        private DevExpress.Xpo.Session dataSession;
        private DevExpress.XtraEditors.GroupControl groupBox2;
        private DevExpress.XtraGrid.GridControl gridControlVormerkung;
        private DevExpress.XtraGrid.Views.Grid.GridView viewVormerkung;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit ausleiheDateTimeEdit;
        private DevExpress.XtraEditors.SimpleButton cmdColumnsAusleihe;
        private DevExpress.XtraEditors.SimpleButton cmdAddAusleihe;
        private DevExpress.XtraEditors.SimpleButton cmdOK;
        private DevExpress.XtraEditors.SimpleButton cmdCancel;
        private DevExpress.XtraGrid.Columns.GridColumn colTitel;
        private DevExpress.XtraGrid.Columns.GridColumn colAutor;
        private DevExpress.XtraGrid.Columns.GridColumn colVerlag;
        private DevExpress.XtraGrid.Columns.GridColumn colVorgemerktVon;
        private DevExpress.XtraGrid.Columns.GridColumn colVorgemerktBis;
        private DevExpress.XtraGrid.Columns.GridColumn colNeuReserviert;
        private DevExpress.XtraGrid.Columns.GridColumn colLöschenVormerkung;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit checkReservierungNeu;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit checkReservierungLöschen;
        private DevExpress.XtraEditors.SimpleButton cmdDeleteAusleihe;
        private DevExpress.XtraEditors.SimpleButton cmdVormerkungWeiterführen;
        private DevExpress.XtraEditors.SimpleButton cmdVormerkungBisAngleichen;
        private DevExpress.XtraEditors.SimpleButton cmdVormerkungVonAngleichen;
    }
}
