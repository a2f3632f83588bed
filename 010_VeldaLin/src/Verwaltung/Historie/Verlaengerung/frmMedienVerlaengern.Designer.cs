namespace VeldaLin.Verwaltung.Historie.Verlaengerung
{
	internal partial class frmMedienVerlaengern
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

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMedienVerlaengern));
			this.dateEdit1 = new DevExpress.XtraEditors.DateEdit();
			this.cmdOK = new DevExpress.XtraEditors.SimpleButton();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.dialogHeader = new VeldaLin.BaseLib.Controls.Forms.DialogHeaderControl();
			this.mainGrid = new DevExpress.XtraGrid.GridControl();
			this.gridVerlängerung = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colTitel = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLeiher = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAusleiheVon = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAusleiheBis = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAnzVerlängerungen = new DevExpress.XtraGrid.Columns.GridColumn();
			this.DataSession = new DevExpress.Xpo.Session(this.components);
			((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mainGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridVerlängerung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DataSession)).BeginInit();
			this.SuspendLayout();
			// 
			// dateEdit1
			// 
			this.dateEdit1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.dateEdit1.EditValue = null;
			this.dateEdit1.Location = new System.Drawing.Point(192, 302);
			this.dateEdit1.Name = "dateEdit1";
			this.dateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dateEdit1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dateEdit1.Size = new System.Drawing.Size(182, 20);
			this.dateEdit1.TabIndex = 0;
			// 
			// cmdOK
			// 
			this.cmdOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cmdOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cmdOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.cmdOK.Image = Symbole.Akzeptieren;
			this.cmdOK.Location = new System.Drawing.Point(387, 301);
			this.cmdOK.Name = "cmdOK";
			this.cmdOK.Size = new System.Drawing.Size(133, 22);
			this.cmdOK.TabIndex = 9;
			this.cmdOK.Text = "&Verlängern";
			this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
			// 
			// labelControl1
			// 
			this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl1.Location = new System.Drawing.Point(12, 301);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(174, 21);
			this.labelControl1.TabIndex = 82;
			this.labelControl1.Text = "Ausleihe(n) verlängern bis:";
			// 
			// dialogHeader
			// 
			this.dialogHeader.BackColor = System.Drawing.Color.White;
			this.dialogHeader.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogHeader.HeaderImage = Symbole.TerminVerlaengern;
			this.dialogHeader.HeaderText = "<b><size=12><i>Ausleihe </i><color=#B02B2C>verlängern</color></size></b>";
			this.dialogHeader.Location = new System.Drawing.Point(0, 0);
			this.dialogHeader.Name = "dialogHeader";
			this.dialogHeader.Size = new System.Drawing.Size(532, 45);
			this.dialogHeader.TabIndex = 83;
			// 
			// mainGrid
			// 
			this.mainGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.mainGrid.Cursor = System.Windows.Forms.Cursors.Default;
			this.mainGrid.Location = new System.Drawing.Point(12, 51);
			this.mainGrid.MainView = this.gridVerlängerung;
			this.mainGrid.Name = "mainGrid";
			this.mainGrid.Size = new System.Drawing.Size(508, 244);
			this.mainGrid.TabIndex = 84;
			this.mainGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
				this.gridVerlängerung});
			// 
			// gridVerlängerung
			// 
			this.gridVerlängerung.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
				this.colTitel,
				this.colLeiher,
				this.colAusleiheVon,
				this.colAusleiheBis,
				this.colAnzVerlängerungen});
			this.gridVerlängerung.GridControl = this.mainGrid;
			this.gridVerlängerung.Name = "gridVerlängerung";
			this.gridVerlängerung.OptionsBehavior.Editable = false;
			this.gridVerlängerung.OptionsDetail.EnableMasterViewMode = false;
			this.gridVerlängerung.OptionsSelection.MultiSelect = true;
			this.gridVerlängerung.OptionsView.ShowGroupPanel = false;
			this.gridVerlängerung.OptionsView.ShowIndicator = false;
			this.gridVerlängerung.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridVerlängerung_CustomUnboundColumnData);
			// 
			// colTitel
			// 
			this.colTitel.Caption = "Titel";
			this.colTitel.FieldName = "Titel";
			this.colTitel.Name = "colTitel";
			this.colTitel.Visible = true;
			this.colTitel.VisibleIndex = 0;
			// 
			// colLeiher
			// 
			this.colLeiher.Caption = "Leiher";
			this.colLeiher.FieldName = "Leiher";
			this.colLeiher.Name = "colLeiher";
			this.colLeiher.Visible = true;
			this.colLeiher.VisibleIndex = 1;
			// 
			// colAusleiheVon
			// 
			this.colAusleiheVon.Caption = "Ausleihe / Vormerkung von";
			this.colAusleiheVon.FieldName = "AusleiheVon";
			this.colAusleiheVon.Name = "colAusleiheVon";
			this.colAusleiheVon.Visible = true;
			this.colAusleiheVon.VisibleIndex = 2;
			// 
			// colAusleiheBis
			// 
			this.colAusleiheBis.Caption = "Ausleihe / Vormerkung bis";
			this.colAusleiheBis.FieldName = "AusleiheBis";
			this.colAusleiheBis.Name = "colAusleiheBis";
			this.colAusleiheBis.Visible = true;
			this.colAusleiheBis.VisibleIndex = 3;
			// 
			// colAnzVerlängerungen
			// 
			this.colAnzVerlängerungen.Caption = "Verlängerungen";
			this.colAnzVerlängerungen.FieldName = "Verlängerungen";
			this.colAnzVerlängerungen.Name = "colAnzVerlängerungen";
			this.colAnzVerlängerungen.Visible = true;
			this.colAnzVerlängerungen.VisibleIndex = 4;
			// 
			// DataSession
			// 
			this.DataSession.IsObjectModifiedOnNonPersistentPropertyChange = null;
			this.DataSession.TrackPropertiesModifications = false;
			// 
			// frmMedienVerlaengern
			// 
			this.AcceptButton = this.cmdOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(532, 335);
			this.Controls.Add(this.mainGrid);
			this.Controls.Add(this.dialogHeader);
			this.Controls.Add(this.labelControl1);
			this.Controls.Add(this.dateEdit1);
			this.Controls.Add(this.cmdOK);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(548, 374);
			this.Name = "frmMedienVerlaengern";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Ausleihe(n) verlängern";
			((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mainGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridVerlängerung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DataSession)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private DevExpress.XtraEditors.SimpleButton cmdOK;
		private DevExpress.XtraEditors.DateEdit dateEdit1;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private VeldaLin.BaseLib.Controls.Forms.DialogHeaderControl dialogHeader;
		private DevExpress.XtraGrid.GridControl mainGrid;
		private DevExpress.XtraGrid.Views.Grid.GridView gridVerlängerung;
		private DevExpress.XtraGrid.Columns.GridColumn colTitel;
		private DevExpress.XtraGrid.Columns.GridColumn colLeiher;
		private DevExpress.XtraGrid.Columns.GridColumn colAusleiheVon;
		private DevExpress.XtraGrid.Columns.GridColumn colAusleiheBis;
		private DevExpress.Xpo.Session DataSession;
	}
}
