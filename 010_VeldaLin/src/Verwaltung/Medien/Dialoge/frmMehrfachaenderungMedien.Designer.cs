namespace VeldaLin.Verwaltung.Medien.Dialoge
{
    partial class frmMehrfachaenderungMedien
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMehrfachaenderungMedien));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions9 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject33 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject34 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject35 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject36 = new DevExpress.Utils.SerializableAppearanceObject();
            this.cmdSave = new DevExpress.XtraEditors.SimpleButton();
            this.cmdClose = new DevExpress.XtraEditors.SimpleButton();
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.dialogHeader = new VeldaLin.BaseLib.Controls.Forms.DialogHeaderControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.txtZusatz = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtAuflage = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtISBN13 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtISBN10 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtUntertitel = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtTitel = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.chkSetPreis = new DevExpress.XtraEditors.CheckEdit();
            this.doublePreis = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.txtMedienTyp = new VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtStandort = new VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtBereich = new VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtVerlag = new VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtAutor = new VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox();
            this.lblAutor = new DevExpress.XtraEditors.LabelControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.chkStandortWebOPAC = new DevExpress.XtraEditors.CheckEdit();
            this.chkVerlust = new DevExpress.XtraEditors.CheckEdit();
            this.chkGesperrt = new DevExpress.XtraEditors.CheckEdit();
            this.chkActivateEtikett = new DevExpress.XtraEditors.CheckEdit();
            this.chkMediumEtikettiert = new DevExpress.XtraEditors.CheckEdit();
            this.chkActivateOPAC = new DevExpress.XtraEditors.CheckEdit();
            this.chkBookOPAC = new DevExpress.XtraEditors.CheckEdit();
            this.chkActivateNew = new DevExpress.XtraEditors.CheckEdit();
            this.chkBookNeu = new DevExpress.XtraEditors.CheckEdit();
            this.txtReihe = new VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.txtAusleihrechte = new VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.txtAusleihstapel = new VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.txtAltersstufe = new VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.comInventStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dateZuletztInventarisiert = new DevExpress.XtraEditors.DateEdit();
            this.chkSetInventarStatus = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtZusatz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuflage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtISBN13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtISBN10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUntertitel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSetPreis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.doublePreis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMedienTyp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStandort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBereich.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVerlag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAutor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkStandortWebOPAC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVerlust.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGesperrt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkActivateEtikett.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMediumEtikettiert.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkActivateOPAC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBookOPAC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkActivateNew.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBookNeu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReihe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAusleihrechte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAusleihstapel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAltersstufe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comInventStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateZuletztInventarisiert.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateZuletztInventarisiert.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSetInventarStatus.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdSave
            // 
            this.cmdSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdSave.ImageOptions.Image = Symbole.Akzeptieren;
            this.cmdSave.Location = new System.Drawing.Point(539, 540);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(100, 28);
            this.cmdSave.TabIndex = 4;
            this.cmdSave.Text = "&Übernehmen";
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // cmdClose
            // 
            this.cmdClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdClose.ImageOptions.Image = Symbole.Abbrechen;
            this.cmdClose.Location = new System.Drawing.Point(442, 540);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(91, 28);
            this.cmdClose.TabIndex = 5;
            this.cmdClose.Text = "&Schließen";
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // progressBarControl1
            // 
            this.progressBarControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBarControl1.Location = new System.Drawing.Point(16, 544);
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Size = new System.Drawing.Size(405, 20);
            this.progressBarControl1.TabIndex = 32;
            // 
            // dialogHeader
            // 
            this.dialogHeader.BackColor = System.Drawing.Color.White;
            this.dialogHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogHeader.HeaderImage = Symbole.MediumBearbeiten;
            this.dialogHeader.HeaderText = "<b><size=12><i>Medien-</i><color=#B02B2C>Mehrfachänderung</color></size></b>";
            this.dialogHeader.Location = new System.Drawing.Point(0, 0);
            this.dialogHeader.Name = "dialogHeader";
            this.dialogHeader.Size = new System.Drawing.Size(654, 36);
            this.dialogHeader.TabIndex = 33;
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.txtZusatz);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.txtAuflage);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.txtISBN13);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.txtISBN10);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.txtUntertitel);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.txtTitel);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Location = new System.Drawing.Point(16, 42);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(623, 134);
            this.groupControl1.TabIndex = 34;
            this.groupControl1.Text = "Medien-Basisdaten";
            // 
            // txtZusatz
            // 
            this.txtZusatz.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtZusatz.Location = new System.Drawing.Point(378, 103);
            this.txtZusatz.Name = "txtZusatz";
            this.txtZusatz.Size = new System.Drawing.Size(224, 20);
            this.txtZusatz.TabIndex = 11;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(320, 106);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(36, 13);
            this.labelControl5.TabIndex = 10;
            this.labelControl5.Text = "Zusatz:";
            // 
            // txtAuflage
            // 
            this.txtAuflage.Location = new System.Drawing.Point(93, 103);
            this.txtAuflage.Name = "txtAuflage";
            this.txtAuflage.Size = new System.Drawing.Size(203, 20);
            this.txtAuflage.TabIndex = 9;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(17, 106);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(41, 13);
            this.labelControl6.TabIndex = 8;
            this.labelControl6.Text = "Auflage:";
            // 
            // txtISBN13
            // 
            this.txtISBN13.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtISBN13.Location = new System.Drawing.Point(378, 77);
            this.txtISBN13.Name = "txtISBN13";
            this.txtISBN13.Size = new System.Drawing.Size(224, 20);
            this.txtISBN13.TabIndex = 7;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(320, 80);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(43, 13);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "ISBN-13:";
            // 
            // txtISBN10
            // 
            this.txtISBN10.Location = new System.Drawing.Point(93, 77);
            this.txtISBN10.Name = "txtISBN10";
            this.txtISBN10.Size = new System.Drawing.Size(203, 20);
            this.txtISBN10.TabIndex = 5;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(17, 80);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(43, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "ISBN-10:";
            // 
            // txtUntertitel
            // 
            this.txtUntertitel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUntertitel.Location = new System.Drawing.Point(93, 51);
            this.txtUntertitel.Name = "txtUntertitel";
            this.txtUntertitel.Properties.NullValuePrompt = "Eingabe eines gemeinsamen Untertitels, {0} wird ersetzt durch den bisherigen Untertitel";
            this.txtUntertitel.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtUntertitel.Size = new System.Drawing.Size(509, 20);
            this.txtUntertitel.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(17, 54);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(49, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Untertitel:";
            // 
            // txtTitel
            // 
            this.txtTitel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTitel.Location = new System.Drawing.Point(93, 26);
            this.txtTitel.Name = "txtTitel";
            this.txtTitel.Properties.NullValuePrompt = "Eingabe eines gemeinsamen Titels, {0} wird ersetzt durch den bisherigen Titel";
            this.txtTitel.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtTitel.Size = new System.Drawing.Size(509, 20);
            this.txtTitel.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(17, 29);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(56, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Medientitel:";
            // 
            // groupControl2
            // 
            this.groupControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl2.Controls.Add(this.chkSetPreis);
            this.groupControl2.Controls.Add(this.doublePreis);
            this.groupControl2.Controls.Add(this.labelControl16);
            this.groupControl2.Controls.Add(this.txtMedienTyp);
            this.groupControl2.Controls.Add(this.labelControl10);
            this.groupControl2.Controls.Add(this.txtStandort);
            this.groupControl2.Controls.Add(this.labelControl8);
            this.groupControl2.Controls.Add(this.txtBereich);
            this.groupControl2.Controls.Add(this.labelControl9);
            this.groupControl2.Controls.Add(this.txtVerlag);
            this.groupControl2.Controls.Add(this.labelControl7);
            this.groupControl2.Controls.Add(this.txtAutor);
            this.groupControl2.Controls.Add(this.lblAutor);
            this.groupControl2.Location = new System.Drawing.Point(16, 182);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(623, 115);
            this.groupControl2.TabIndex = 35;
            this.groupControl2.Text = "Medien-Auswahldaten";
            // 
            // chkSetPreis
            // 
            this.chkSetPreis.Location = new System.Drawing.Point(378, 83);
            this.chkSetPreis.Name = "chkSetPreis";
            this.chkSetPreis.Properties.Caption = "";
            this.chkSetPreis.Size = new System.Drawing.Size(19, 19);
            this.chkSetPreis.TabIndex = 56;
            // 
            // doublePreis
            // 
            this.doublePreis.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.doublePreis.Location = new System.Drawing.Point(403, 83);
            this.doublePreis.Name = "doublePreis";
            this.doublePreis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.doublePreis.Properties.DisplayFormat.FormatString = "{0:c}";
            this.doublePreis.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.doublePreis.Size = new System.Drawing.Size(199, 20);
            this.doublePreis.TabIndex = 55;
            // 
            // labelControl16
            // 
            this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelControl16.Location = new System.Drawing.Point(320, 82);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(52, 22);
            this.labelControl16.TabIndex = 54;
            this.labelControl16.Text = "Preis:";
            // 
            // txtMedienTyp
            // 
            this.txtMedienTyp.DisableValidation = false;
            this.txtMedienTyp.IsFieldInputRequired = false;
            this.txtMedienTyp.IsFieldInputRequiredWhenEnabled = false;
            this.txtMedienTyp.Location = new System.Drawing.Point(93, 82);
            this.txtMedienTyp.Name = "txtMedienTyp";
            editorButtonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions1.Image")));
            this.txtMedienTyp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "Eingabe gültig!", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.txtMedienTyp.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.BrowseExtendedDataField);
            this.txtMedienTyp.Size = new System.Drawing.Size(203, 22);
            this.txtMedienTyp.TabIndex = 52;
            this.txtMedienTyp.ValidationMethod = VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBoxValidationMethod.Event;
            this.txtMedienTyp.InputValidation += new VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox.validateInput(this.ValidateFieldInput);
            // 
            // labelControl10
            // 
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelControl10.Location = new System.Drawing.Point(17, 82);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(70, 22);
            this.labelControl10.TabIndex = 53;
            this.labelControl10.Text = "Medientyp:";
            // 
            // txtStandort
            // 
            this.txtStandort.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtStandort.DisableValidation = false;
            this.txtStandort.IsFieldInputRequired = false;
            this.txtStandort.IsFieldInputRequiredWhenEnabled = false;
            this.txtStandort.Location = new System.Drawing.Point(378, 54);
            this.txtStandort.Name = "txtStandort";
            editorButtonImageOptions2.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions2.Image")));
            this.txtStandort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "Eingabe gültig!", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.txtStandort.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.BrowseExtendedDataField);
            this.txtStandort.Size = new System.Drawing.Size(224, 22);
            this.txtStandort.TabIndex = 50;
            this.txtStandort.ValidationMethod = VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBoxValidationMethod.Event;
            this.txtStandort.InputValidation += new VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox.validateInput(this.ValidateFieldInput);
            // 
            // labelControl8
            // 
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelControl8.Location = new System.Drawing.Point(320, 54);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(52, 22);
            this.labelControl8.TabIndex = 51;
            this.labelControl8.Text = "Standort:";
            // 
            // txtBereich
            // 
            this.txtBereich.DisableValidation = false;
            this.txtBereich.IsFieldInputRequired = false;
            this.txtBereich.IsFieldInputRequiredWhenEnabled = false;
            this.txtBereich.Location = new System.Drawing.Point(93, 54);
            this.txtBereich.Name = "txtBereich";
            editorButtonImageOptions3.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions3.Image")));
            this.txtBereich.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "Eingabe gültig!", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.txtBereich.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.BrowseExtendedDataField);
            this.txtBereich.Size = new System.Drawing.Size(203, 22);
            this.txtBereich.TabIndex = 48;
            this.txtBereich.ValidationMethod = VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBoxValidationMethod.Event;
            this.txtBereich.InputValidation += new VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox.validateInput(this.ValidateFieldInput);
            // 
            // labelControl9
            // 
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelControl9.Location = new System.Drawing.Point(17, 54);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(49, 22);
            this.labelControl9.TabIndex = 49;
            this.labelControl9.Text = "Bereich:";
            // 
            // txtVerlag
            // 
            this.txtVerlag.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVerlag.DisableValidation = false;
            this.txtVerlag.IsFieldInputRequired = false;
            this.txtVerlag.IsFieldInputRequiredWhenEnabled = false;
            this.txtVerlag.Location = new System.Drawing.Point(378, 26);
            this.txtVerlag.Name = "txtVerlag";
            editorButtonImageOptions4.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions4.Image")));
            this.txtVerlag.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "Eingabe gültig!", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.txtVerlag.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.BrowseExtendedDataField);
            this.txtVerlag.Size = new System.Drawing.Size(224, 22);
            this.txtVerlag.TabIndex = 46;
            this.txtVerlag.ValidationMethod = VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBoxValidationMethod.Event;
            this.txtVerlag.InputValidation += new VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox.validateInput(this.ValidateFieldInput);
            // 
            // labelControl7
            // 
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelControl7.Location = new System.Drawing.Point(320, 26);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(52, 22);
            this.labelControl7.TabIndex = 47;
            this.labelControl7.Text = "Verlag:";
            // 
            // txtAutor
            // 
            this.txtAutor.DisableValidation = false;
            this.txtAutor.IsFieldInputRequired = false;
            this.txtAutor.IsFieldInputRequiredWhenEnabled = false;
            this.txtAutor.Location = new System.Drawing.Point(93, 26);
            this.txtAutor.Name = "txtAutor";
            editorButtonImageOptions5.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions5.Image")));
            this.txtAutor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "Eingabe gültig!", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.txtAutor.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.BrowseExtendedDataField);
            this.txtAutor.Size = new System.Drawing.Size(203, 22);
            this.txtAutor.TabIndex = 44;
            this.txtAutor.ValidationMethod = VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBoxValidationMethod.Event;
            this.txtAutor.InputValidation += new VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox.validateInput(this.ValidateFieldInput);
            // 
            // lblAutor
            // 
            this.lblAutor.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblAutor.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAutor.Location = new System.Drawing.Point(17, 26);
            this.lblAutor.Name = "lblAutor";
            this.lblAutor.Size = new System.Drawing.Size(31, 22);
            this.lblAutor.TabIndex = 45;
            this.lblAutor.Text = "Autor:";
            // 
            // groupControl3
            // 
            this.groupControl3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl3.Controls.Add(this.chkStandortWebOPAC);
            this.groupControl3.Controls.Add(this.chkVerlust);
            this.groupControl3.Controls.Add(this.chkGesperrt);
            this.groupControl3.Controls.Add(this.chkActivateEtikett);
            this.groupControl3.Controls.Add(this.chkMediumEtikettiert);
            this.groupControl3.Controls.Add(this.chkActivateOPAC);
            this.groupControl3.Controls.Add(this.chkBookOPAC);
            this.groupControl3.Controls.Add(this.chkActivateNew);
            this.groupControl3.Controls.Add(this.chkBookNeu);
            this.groupControl3.Controls.Add(this.txtReihe);
            this.groupControl3.Controls.Add(this.labelControl14);
            this.groupControl3.Controls.Add(this.txtAusleihrechte);
            this.groupControl3.Controls.Add(this.labelControl13);
            this.groupControl3.Controls.Add(this.txtAusleihstapel);
            this.groupControl3.Controls.Add(this.labelControl12);
            this.groupControl3.Controls.Add(this.txtAltersstufe);
            this.groupControl3.Controls.Add(this.labelControl11);
            this.groupControl3.Location = new System.Drawing.Point(16, 365);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(623, 168);
            this.groupControl3.TabIndex = 36;
            this.groupControl3.Text = "Weitere Datenfelder (optionale Felder)";
            // 
            // chkStandortWebOPAC
            // 
            this.chkStandortWebOPAC.Enabled = false;
            this.chkStandortWebOPAC.Location = new System.Drawing.Point(427, 113);
            this.chkStandortWebOPAC.Name = "chkStandortWebOPAC";
            this.chkStandortWebOPAC.Properties.Caption = "Standorte im webOPAC sichtbar setzen";
            this.chkStandortWebOPAC.Size = new System.Drawing.Size(175, 19);
            this.chkStandortWebOPAC.TabIndex = 62;
            // 
            // chkVerlust
            // 
            this.chkVerlust.Enabled = false;
            this.chkVerlust.Location = new System.Drawing.Point(17, 141);
            this.chkVerlust.Name = "chkVerlust";
            this.chkVerlust.Properties.Caption = "Als \"Verlust\" markieren";
            this.chkVerlust.Size = new System.Drawing.Size(175, 19);
            this.chkVerlust.TabIndex = 61;
            // 
            // chkGesperrt
            // 
            this.chkGesperrt.Location = new System.Drawing.Point(307, 113);
            this.chkGesperrt.Name = "chkGesperrt";
            this.chkGesperrt.Properties.Caption = "Gesperrt setzen";
            this.chkGesperrt.Size = new System.Drawing.Size(98, 19);
            this.chkGesperrt.TabIndex = 60;
            // 
            // chkActivateEtikett
            // 
            this.chkActivateEtikett.Location = new System.Drawing.Point(17, 113);
            this.chkActivateEtikett.Name = "chkActivateEtikett";
            this.chkActivateEtikett.Properties.Caption = "Etikettiert-Status";
            this.chkActivateEtikett.Size = new System.Drawing.Size(118, 19);
            this.chkActivateEtikett.TabIndex = 59;
            this.chkActivateEtikett.CheckedChanged += new System.EventHandler(this.chkActivateEtikett_CheckedChanged);
            // 
            // chkMediumEtikettiert
            // 
            this.chkMediumEtikettiert.Enabled = false;
            this.chkMediumEtikettiert.Location = new System.Drawing.Point(139, 113);
            this.chkMediumEtikettiert.Name = "chkMediumEtikettiert";
            this.chkMediumEtikettiert.Properties.Caption = "Als \"Etikettiert\" markieren";
            this.chkMediumEtikettiert.Size = new System.Drawing.Size(157, 19);
            this.chkMediumEtikettiert.TabIndex = 58;
            // 
            // chkActivateOPAC
            // 
            this.chkActivateOPAC.Location = new System.Drawing.Point(307, 85);
            this.chkActivateOPAC.Name = "chkActivateOPAC";
            this.chkActivateOPAC.Properties.Caption = "OPAC-Status";
            this.chkActivateOPAC.Size = new System.Drawing.Size(98, 19);
            this.chkActivateOPAC.TabIndex = 57;
            this.chkActivateOPAC.CheckedChanged += new System.EventHandler(this.chkActivateOPAC_CheckedChanged);
            // 
            // chkBookOPAC
            // 
            this.chkBookOPAC.Enabled = false;
            this.chkBookOPAC.Location = new System.Drawing.Point(427, 85);
            this.chkBookOPAC.Name = "chkBookOPAC";
            this.chkBookOPAC.Properties.Caption = "Medium im webOPAC sichtbar";
            this.chkBookOPAC.Size = new System.Drawing.Size(175, 19);
            this.chkBookOPAC.TabIndex = 56;
            // 
            // chkActivateNew
            // 
            this.chkActivateNew.Location = new System.Drawing.Point(17, 85);
            this.chkActivateNew.Name = "chkActivateNew";
            this.chkActivateNew.Properties.Caption = "Neu-Status";
            this.chkActivateNew.Size = new System.Drawing.Size(80, 19);
            this.chkActivateNew.TabIndex = 55;
            this.chkActivateNew.CheckedChanged += new System.EventHandler(this.chkActivateNew_CheckedChanged);
            // 
            // chkBookNeu
            // 
            this.chkBookNeu.Enabled = false;
            this.chkBookNeu.Location = new System.Drawing.Point(139, 85);
            this.chkBookNeu.Name = "chkBookNeu";
            this.chkBookNeu.Properties.Caption = "Als \"Neu\" markieren";
            this.chkBookNeu.Size = new System.Drawing.Size(157, 19);
            this.chkBookNeu.TabIndex = 54;
            // 
            // txtReihe
            // 
            this.txtReihe.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtReihe.DisableValidation = false;
            this.txtReihe.IsFieldInputRequired = false;
            this.txtReihe.IsFieldInputRequiredWhenEnabled = false;
            this.txtReihe.Location = new System.Drawing.Point(403, 54);
            this.txtReihe.Name = "txtReihe";
            editorButtonImageOptions6.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions6.Image")));
            this.txtReihe.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "Eingabe gültig!", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.txtReihe.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.BrowseExtendedDataField);
            this.txtReihe.Size = new System.Drawing.Size(199, 22);
            this.txtReihe.TabIndex = 52;
            this.txtReihe.ValidationMethod = VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBoxValidationMethod.Event;
            this.txtReihe.InputValidation += new VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox.validateInput(this.ValidateFieldInput);
            // 
            // labelControl14
            // 
            this.labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelControl14.Location = new System.Drawing.Point(320, 54);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(77, 22);
            this.labelControl14.TabIndex = 53;
            this.labelControl14.Text = "Reihe:";
            // 
            // txtAusleihrechte
            // 
            this.txtAusleihrechte.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAusleihrechte.DisableValidation = false;
            this.txtAusleihrechte.IsFieldInputRequired = false;
            this.txtAusleihrechte.IsFieldInputRequiredWhenEnabled = false;
            this.txtAusleihrechte.Location = new System.Drawing.Point(403, 26);
            this.txtAusleihrechte.Name = "txtAusleihrechte";
            editorButtonImageOptions7.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions7.Image")));
            this.txtAusleihrechte.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "Eingabe gültig!", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.txtAusleihrechte.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.BrowseExtendedDataField);
            this.txtAusleihrechte.Size = new System.Drawing.Size(199, 22);
            this.txtAusleihrechte.TabIndex = 50;
            this.txtAusleihrechte.ValidationMethod = VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBoxValidationMethod.Event;
            this.txtAusleihrechte.InputValidation += new VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox.validateInput(this.ValidateFieldInput);
            // 
            // labelControl13
            // 
            this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelControl13.Location = new System.Drawing.Point(320, 26);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(77, 22);
            this.labelControl13.TabIndex = 51;
            this.labelControl13.Text = "Ausleihrechte:";
            // 
            // txtAusleihstapel
            // 
            this.txtAusleihstapel.DisableValidation = false;
            this.txtAusleihstapel.IsFieldInputRequired = false;
            this.txtAusleihstapel.IsFieldInputRequiredWhenEnabled = false;
            this.txtAusleihstapel.Location = new System.Drawing.Point(93, 54);
            this.txtAusleihstapel.Name = "txtAusleihstapel";
            editorButtonImageOptions8.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions8.Image")));
            this.txtAusleihstapel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "Eingabe gültig!", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.txtAusleihstapel.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.BrowseExtendedDataField);
            this.txtAusleihstapel.Size = new System.Drawing.Size(203, 22);
            this.txtAusleihstapel.TabIndex = 48;
            this.txtAusleihstapel.ValidationMethod = VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBoxValidationMethod.Event;
            this.txtAusleihstapel.InputValidation += new VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox.validateInput(this.ValidateFieldInput);
            // 
            // labelControl12
            // 
            this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelControl12.Location = new System.Drawing.Point(17, 54);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(70, 22);
            this.labelControl12.TabIndex = 49;
            this.labelControl12.Text = "Ausleihstapel:";
            // 
            // txtAltersstufe
            // 
            this.txtAltersstufe.DisableValidation = false;
            this.txtAltersstufe.IsFieldInputRequired = false;
            this.txtAltersstufe.IsFieldInputRequiredWhenEnabled = false;
            this.txtAltersstufe.Location = new System.Drawing.Point(93, 26);
            this.txtAltersstufe.Name = "txtAltersstufe";
            editorButtonImageOptions9.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions9.Image")));
            this.txtAltersstufe.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "Eingabe gültig!", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.txtAltersstufe.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.BrowseExtendedDataField);
            this.txtAltersstufe.Size = new System.Drawing.Size(203, 22);
            this.txtAltersstufe.TabIndex = 46;
            this.txtAltersstufe.ValidationMethod = VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBoxValidationMethod.Event;
            this.txtAltersstufe.InputValidation += new VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox.validateInput(this.ValidateFieldInput);
            // 
            // labelControl11
            // 
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelControl11.Location = new System.Drawing.Point(17, 26);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(70, 22);
            this.labelControl11.TabIndex = 47;
            this.labelControl11.Text = "Altersstufe:";
            // 
            // groupControl4
            // 
            this.groupControl4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl4.Controls.Add(this.labelControl15);
            this.groupControl4.Controls.Add(this.comInventStatus);
            this.groupControl4.Controls.Add(this.dateZuletztInventarisiert);
            this.groupControl4.Controls.Add(this.chkSetInventarStatus);
            this.groupControl4.Location = new System.Drawing.Point(16, 303);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(623, 56);
            this.groupControl4.TabIndex = 37;
            this.groupControl4.Text = "Inventarisiert-Status";
            // 
            // labelControl15
            // 
            this.labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl15.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelControl15.Location = new System.Drawing.Point(320, 25);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(77, 22);
            this.labelControl15.TabIndex = 59;
            this.labelControl15.Text = "Status:";
            // 
            // comInventStatus
            // 
            this.comInventStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comInventStatus.Enabled = false;
            this.comInventStatus.Location = new System.Drawing.Point(403, 26);
            this.comInventStatus.Name = "comInventStatus";
            this.comInventStatus.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.comInventStatus.Properties.Appearance.Options.UseFont = true;
            this.comInventStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comInventStatus.Properties.Items.AddRange(new object[] {
            "Inventarisiert",
            "Nicht inventarisiert"});
            this.comInventStatus.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comInventStatus.Size = new System.Drawing.Size(198, 20);
            this.comInventStatus.TabIndex = 58;
            // 
            // dateZuletztInventarisiert
            // 
            this.dateZuletztInventarisiert.EditValue = null;
            this.dateZuletztInventarisiert.Enabled = false;
            this.dateZuletztInventarisiert.Location = new System.Drawing.Point(93, 26);
            this.dateZuletztInventarisiert.Name = "dateZuletztInventarisiert";
            this.dateZuletztInventarisiert.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dateZuletztInventarisiert.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateZuletztInventarisiert.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateZuletztInventarisiert.Properties.NullText = "Nicht Inventarisiert";
            this.dateZuletztInventarisiert.Size = new System.Drawing.Size(203, 20);
            this.dateZuletztInventarisiert.TabIndex = 57;
            // 
            // chkSetInventarStatus
            // 
            this.chkSetInventarStatus.Location = new System.Drawing.Point(17, 26);
            this.chkSetInventarStatus.Name = "chkSetInventarStatus";
            this.chkSetInventarStatus.Properties.Caption = "Setzen";
            this.chkSetInventarStatus.Size = new System.Drawing.Size(56, 19);
            this.chkSetInventarStatus.TabIndex = 56;
            this.chkSetInventarStatus.CheckedChanged += new System.EventHandler(this.chkSetInventarStatus_CheckedChanged);
            // 
            // frmMehrfachaenderungMedien
            // 
            this.AcceptButton = this.cmdSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.cmdClose;
            this.ClientSize = new System.Drawing.Size(654, 575);
            this.Controls.Add(this.groupControl4);
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.dialogHeader);
            this.Controls.Add(this.progressBarControl1);
            this.Controls.Add(this.cmdClose);
            this.Controls.Add(this.cmdSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(670, 584);
            this.Name = "frmMehrfachaenderung";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Mehrfachänderung";
            this.Shown += new System.EventHandler(this.frmMehrfachaenderung_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtZusatz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuflage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtISBN13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtISBN10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUntertitel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSetPreis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.doublePreis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMedienTyp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStandort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBereich.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVerlag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAutor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkStandortWebOPAC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVerlust.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGesperrt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkActivateEtikett.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMediumEtikettiert.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkActivateOPAC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBookOPAC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkActivateNew.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBookNeu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReihe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAusleihrechte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAusleihstapel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAltersstufe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comInventStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateZuletztInventarisiert.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateZuletztInventarisiert.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSetInventarStatus.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton cmdSave;
        private DevExpress.XtraEditors.SimpleButton cmdClose;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
        private VeldaLin.BaseLib.Controls.Forms.DialogHeaderControl dialogHeader;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.TextEdit txtTitel;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtUntertitel;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtISBN13;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtISBN10;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtZusatz;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtAuflage;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox txtAutor;
        private DevExpress.XtraEditors.LabelControl lblAutor;
        private VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox txtVerlag;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox txtStandort;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox txtBereich;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox txtMedienTyp;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox txtReihe;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox txtAusleihrechte;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox txtAusleihstapel;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox txtAltersstufe;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.CheckEdit chkBookNeu;
        private DevExpress.XtraEditors.CheckEdit chkActivateNew;
        private DevExpress.XtraEditors.CheckEdit chkActivateOPAC;
        private DevExpress.XtraEditors.CheckEdit chkBookOPAC;
        private DevExpress.XtraEditors.CheckEdit chkActivateEtikett;
        private DevExpress.XtraEditors.CheckEdit chkMediumEtikettiert;
        private DevExpress.XtraEditors.CheckEdit chkVerlust;
        private DevExpress.XtraEditors.CheckEdit chkGesperrt;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.CheckEdit chkSetInventarStatus;
        private DevExpress.XtraEditors.DateEdit dateZuletztInventarisiert;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.ComboBoxEdit comInventStatus;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.CheckEdit chkSetPreis;
        private DevExpress.XtraEditors.SpinEdit doublePreis;
        private DevExpress.XtraEditors.CheckEdit chkStandortWebOPAC;
    }
}
