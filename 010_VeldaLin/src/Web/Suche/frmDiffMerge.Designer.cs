namespace VeldaLin.Web.Suche
{
    partial class frmDiffMerge
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDiffMerge));
            this.cmdSaveNext = new DevExpress.XtraEditors.SimpleButton();
            this.mainGrid = new DevExpress.XtraGrid.GridControl();
            this.viewData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSaveChanges = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Datenfeld = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVeldaLinData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInternetData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.progStatus = new DevExpress.XtraEditors.ProgressBarControl();
            this.cmdNextRecord = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.chkAutomatikModus = new DevExpress.XtraEditors.CheckEdit();
            this.chkOpenBookForCheck = new DevExpress.XtraEditors.CheckEdit();
            this.chkPrintLabelsAfterSave = new DevExpress.XtraEditors.CheckEdit();
            this.chkAutoCreateSignatur = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.cmdFieldSelection = new DevExpress.XtraEditors.SimpleButton();
            this.chkMergeSelectedField = new DevExpress.XtraEditors.CheckEdit();
            this.chkMergeChangedFields = new DevExpress.XtraEditors.CheckEdit();
            this.chkMergeEmptyFields = new DevExpress.XtraEditors.CheckEdit();
            this.cmdReload = new DevExpress.XtraEditors.SimpleButton();
            this.tmrAutomatik = new System.Windows.Forms.Timer(this.components);
            this.chkCoverDownload = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.mainGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutomatikModus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOpenBookForCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintLabelsAfterSave.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoCreateSignatur.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkMergeSelectedField.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMergeChangedFields.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMergeEmptyFields.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCoverDownload.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdSaveNext
            // 
            this.cmdSaveNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdSaveNext.ImageOptions.Image = Symbole.save_16x16;
            this.cmdSaveNext.Location = new System.Drawing.Point(506, 535);
            this.cmdSaveNext.Name = "cmdSaveNext";
            this.cmdSaveNext.Size = new System.Drawing.Size(117, 32);
            this.cmdSaveNext.TabIndex = 0;
            this.cmdSaveNext.Text = "&Übernehmen";
            this.cmdSaveNext.Click += new System.EventHandler(this.cmdSaveNext_Click);
            // 
            // mainGrid
            // 
            this.mainGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mainGrid.Location = new System.Drawing.Point(12, 12);
            this.mainGrid.MainView = this.viewData;
            this.mainGrid.Name = "mainGrid";
            this.mainGrid.Size = new System.Drawing.Size(750, 417);
            this.mainGrid.TabIndex = 1;
            this.mainGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewData});
            // 
            // viewData
            // 
            this.viewData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSaveChanges,
            this.Datenfeld,
            this.colVeldaLinData,
            this.colInternetData});
            this.viewData.GridControl = this.mainGrid;
            this.viewData.Name = "viewData";
            this.viewData.OptionsDetail.EnableMasterViewMode = false;
            this.viewData.OptionsView.ShowGroupPanel = false;
            this.viewData.OptionsView.ShowIndicator = false;
            this.viewData.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.viewData_RowStyle);
            // 
            // colSaveChanges
            // 
            this.colSaveChanges.AppearanceHeader.Options.UseTextOptions = true;
            this.colSaveChanges.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSaveChanges.Caption = "Übernehmen";
            this.colSaveChanges.FieldName = "SaveChanges";
            this.colSaveChanges.MinWidth = 70;
            this.colSaveChanges.Name = "colSaveChanges";
            this.colSaveChanges.Visible = true;
            this.colSaveChanges.VisibleIndex = 0;
            this.colSaveChanges.Width = 70;
            // 
            // Datenfeld
            // 
            this.Datenfeld.Caption = "Datenfeld";
            this.Datenfeld.FieldName = "FieldName";
            this.Datenfeld.Name = "Datenfeld";
            this.Datenfeld.Visible = true;
            this.Datenfeld.VisibleIndex = 1;
            this.Datenfeld.Width = 161;
            // 
            // colVeldaLinData
            // 
            this.colVeldaLinData.Caption = "Daten VeldaLin";
            this.colVeldaLinData.FieldName = "OldValueString";
            this.colVeldaLinData.Name = "colVeldaLinData";
            this.colVeldaLinData.Visible = true;
            this.colVeldaLinData.VisibleIndex = 2;
            this.colVeldaLinData.Width = 181;
            // 
            // colInternetData
            // 
            this.colInternetData.Caption = "Daten Internet";
            this.colInternetData.FieldName = "NewValueString";
            this.colInternetData.Name = "colInternetData";
            this.colInternetData.Visible = true;
            this.colInternetData.VisibleIndex = 3;
            this.colInternetData.Width = 196;
            // 
            // progStatus
            // 
            this.progStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progStatus.Location = new System.Drawing.Point(12, 535);
            this.progStatus.Name = "progStatus";
            this.progStatus.Size = new System.Drawing.Size(372, 32);
            this.progStatus.TabIndex = 2;
            // 
            // cmdNextRecord
            // 
            this.cmdNextRecord.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdNextRecord.ImageOptions.Image = Symbole.next_16x16;
            this.cmdNextRecord.Location = new System.Drawing.Point(629, 535);
            this.cmdNextRecord.Name = "cmdNextRecord";
            this.cmdNextRecord.Size = new System.Drawing.Size(133, 32);
            this.cmdNextRecord.TabIndex = 3;
            this.cmdNextRecord.Text = "&Nächster Datensatz";
            this.cmdNextRecord.Click += new System.EventHandler(this.cmdNextRecord_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl1.Controls.Add(this.chkCoverDownload);
            this.panelControl1.Controls.Add(this.chkAutomatikModus);
            this.panelControl1.Controls.Add(this.chkOpenBookForCheck);
            this.panelControl1.Controls.Add(this.chkPrintLabelsAfterSave);
            this.panelControl1.Controls.Add(this.chkAutoCreateSignatur);
            this.panelControl1.Location = new System.Drawing.Point(12, 435);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(372, 94);
            this.panelControl1.TabIndex = 4;
            // 
            // chkAutomatikModus
            // 
            this.chkAutomatikModus.Location = new System.Drawing.Point(237, 12);
            this.chkAutomatikModus.Name = "chkAutomatikModus";
            this.chkAutomatikModus.Properties.Caption = "Automatik";
            this.chkAutomatikModus.Size = new System.Drawing.Size(107, 19);
            this.chkAutomatikModus.TabIndex = 26;
            this.chkAutomatikModus.CheckedChanged += new System.EventHandler(this.chkAutomatikModus_CheckedChanged);
            // 
            // chkOpenBookForCheck
            // 
            this.chkOpenBookForCheck.Location = new System.Drawing.Point(14, 60);
            this.chkOpenBookForCheck.Name = "chkOpenBookForCheck";
            this.chkOpenBookForCheck.Properties.Caption = "Medien nach Komplettierung zum Prüfen öffnen";
            this.chkOpenBookForCheck.Size = new System.Drawing.Size(257, 19);
            this.chkOpenBookForCheck.TabIndex = 25;
            // 
            // chkPrintLabelsAfterSave
            // 
            this.chkPrintLabelsAfterSave.Location = new System.Drawing.Point(14, 36);
            this.chkPrintLabelsAfterSave.Name = "chkPrintLabelsAfterSave";
            this.chkPrintLabelsAfterSave.Properties.Caption = "Etikettendruck nach Speichern";
            this.chkPrintLabelsAfterSave.Size = new System.Drawing.Size(173, 19);
            this.chkPrintLabelsAfterSave.TabIndex = 24;
            // 
            // chkAutoCreateSignatur
            // 
            this.chkAutoCreateSignatur.Location = new System.Drawing.Point(14, 12);
            this.chkAutoCreateSignatur.Name = "chkAutoCreateSignatur";
            this.chkAutoCreateSignatur.Properties.Caption = "Automatisch Signatur erstellen";
            this.chkAutoCreateSignatur.Size = new System.Drawing.Size(168, 19);
            this.chkAutoCreateSignatur.TabIndex = 23;
            // 
            // panelControl2
            // 
            this.panelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl2.Controls.Add(this.cmdFieldSelection);
            this.panelControl2.Controls.Add(this.chkMergeSelectedField);
            this.panelControl2.Controls.Add(this.chkMergeChangedFields);
            this.panelControl2.Controls.Add(this.chkMergeEmptyFields);
            this.panelControl2.Location = new System.Drawing.Point(390, 435);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(372, 94);
            this.panelControl2.TabIndex = 5;
            // 
            // cmdFieldSelection
            // 
            this.cmdFieldSelection.Enabled = false;
            this.cmdFieldSelection.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("cmdFieldSelection.ImageOptions.Image")));
            this.cmdFieldSelection.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.cmdFieldSelection.Location = new System.Drawing.Point(325, 57);
            this.cmdFieldSelection.Name = "cmdFieldSelection";
            this.cmdFieldSelection.Size = new System.Drawing.Size(32, 23);
            this.cmdFieldSelection.TabIndex = 27;
            this.cmdFieldSelection.Click += new System.EventHandler(this.cmdFieldSelection_Click);
            // 
            // chkMergeSelectedField
            // 
            this.chkMergeSelectedField.Location = new System.Drawing.Point(20, 59);
            this.chkMergeSelectedField.Name = "chkMergeSelectedField";
            this.chkMergeSelectedField.Properties.Caption = "Felder lt. Auflistung auffüllen";
            this.chkMergeSelectedField.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkMergeSelectedField.Properties.RadioGroupIndex = 0;
            this.chkMergeSelectedField.Size = new System.Drawing.Size(173, 19);
            this.chkMergeSelectedField.TabIndex = 26;
            this.chkMergeSelectedField.TabStop = false;
            this.chkMergeSelectedField.CheckedChanged += new System.EventHandler(this.chkMergeEmptyFields_CheckedChanged);
            // 
            // chkMergeChangedFields
            // 
            this.chkMergeChangedFields.Location = new System.Drawing.Point(20, 35);
            this.chkMergeChangedFields.Name = "chkMergeChangedFields";
            this.chkMergeChangedFields.Properties.Caption = "Nur geänderte Felder automatisch auffüllen";
            this.chkMergeChangedFields.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkMergeChangedFields.Properties.RadioGroupIndex = 0;
            this.chkMergeChangedFields.Size = new System.Drawing.Size(249, 19);
            this.chkMergeChangedFields.TabIndex = 25;
            this.chkMergeChangedFields.TabStop = false;
            this.chkMergeChangedFields.CheckedChanged += new System.EventHandler(this.chkMergeEmptyFields_CheckedChanged);
            // 
            // chkMergeEmptyFields
            // 
            this.chkMergeEmptyFields.EditValue = true;
            this.chkMergeEmptyFields.Location = new System.Drawing.Point(20, 11);
            this.chkMergeEmptyFields.Name = "chkMergeEmptyFields";
            this.chkMergeEmptyFields.Properties.Caption = "Nur leere Felder automatisch auffüllen";
            this.chkMergeEmptyFields.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkMergeEmptyFields.Properties.RadioGroupIndex = 0;
            this.chkMergeEmptyFields.Size = new System.Drawing.Size(213, 19);
            this.chkMergeEmptyFields.TabIndex = 24;
            this.chkMergeEmptyFields.CheckedChanged += new System.EventHandler(this.chkMergeEmptyFields_CheckedChanged);
            // 
            // cmdReload
            // 
            this.cmdReload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdReload.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("cmdReload.ImageOptions.Image")));
            this.cmdReload.Location = new System.Drawing.Point(390, 535);
            this.cmdReload.Name = "cmdReload";
            this.cmdReload.Size = new System.Drawing.Size(110, 32);
            this.cmdReload.TabIndex = 6;
            this.cmdReload.Text = "Neu &laden";
            this.cmdReload.Click += new System.EventHandler(this.cmdReload_Click);
            // 
            // tmrAutomatik
            // 
            this.tmrAutomatik.Interval = 1000;
            this.tmrAutomatik.Tick += new System.EventHandler(this.tmrAutomatik_Tick);
            // 
            // chkCoverDownload
            // 
            this.chkCoverDownload.Location = new System.Drawing.Point(237, 37);
            this.chkCoverDownload.Name = "chkCoverDownload";
            this.chkCoverDownload.Properties.Caption = "Cover-Download";
            this.chkCoverDownload.Size = new System.Drawing.Size(107, 19);
            this.chkCoverDownload.TabIndex = 27;
            // 
            // frmDiffMerge
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(774, 579);
            this.Controls.Add(this.cmdReload);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.cmdNextRecord);
            this.Controls.Add(this.progStatus);
            this.Controls.Add(this.mainGrid);
            this.Controls.Add(this.cmdSaveNext);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmDiffMerge";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Zusammenführung mit Online-Datensätzen";
            this.WorkingStatusChanged += new VeldaLin.BaseLib.Controls.Forms.VeldaLinBaseForm.dWorkingStatusChanged(this.frmDiffMerge_WorkingStatusChanged);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDiffMerge_FormClosing);
            this.Load += new System.EventHandler(this.frmDiffMerge_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mainGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkAutomatikModus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOpenBookForCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintLabelsAfterSave.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoCreateSignatur.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkMergeSelectedField.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMergeChangedFields.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMergeEmptyFields.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCoverDownload.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton cmdSaveNext;
        private DevExpress.XtraGrid.GridControl mainGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView viewData;
        private DevExpress.XtraGrid.Columns.GridColumn Datenfeld;
        private DevExpress.XtraGrid.Columns.GridColumn colVeldaLinData;
        private DevExpress.XtraGrid.Columns.GridColumn colInternetData;
        private DevExpress.XtraEditors.ProgressBarControl progStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colSaveChanges;
        private DevExpress.XtraEditors.SimpleButton cmdNextRecord;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.CheckEdit chkPrintLabelsAfterSave;
        private DevExpress.XtraEditors.CheckEdit chkAutoCreateSignatur;
        private DevExpress.XtraEditors.CheckEdit chkOpenBookForCheck;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.CheckEdit chkMergeChangedFields;
        private DevExpress.XtraEditors.CheckEdit chkMergeEmptyFields;
        private DevExpress.XtraEditors.CheckEdit chkMergeSelectedField;
        private DevExpress.XtraEditors.SimpleButton cmdFieldSelection;
        private DevExpress.XtraEditors.SimpleButton cmdReload;
        private DevExpress.XtraEditors.CheckEdit chkAutomatikModus;
        private System.Windows.Forms.Timer tmrAutomatik;
        private DevExpress.XtraEditors.CheckEdit chkCoverDownload;
    }
}
