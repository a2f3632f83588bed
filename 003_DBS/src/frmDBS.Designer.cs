namespace DBS
{
    partial class frmDBS
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                if (_config != null)
                {
                    _config.Dispose();
                }
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDBS));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtAnschrift = new DevExpress.XtraEditors.MemoEdit();
            this.label14 = new System.Windows.Forms.Label();
            this.txtWöchentlicheÖffnungsstunden = new DevExpress.XtraEditors.TextEdit();
            this.txtTatsächlicheÖffnungstage = new DevExpress.XtraEditors.TextEdit();
            this.txtAnzahlBibliotheken = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtIdentifikationsnummer = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.progressBarX1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.cmdCreate = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chkMedientypenSpiele = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.label12 = new System.Windows.Forms.Label();
            this.chkMedientypenElektronischeMedien = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.label11 = new System.Windows.Forms.Label();
            this.chkAudioVisuelleMedien = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.label10 = new System.Windows.Forms.Label();
            this.chkMedientypTonträger = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.chkZeitschriftenhefte = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.chkKinderJugendliteratur = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.chkSchöneLiteratur = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.chkSachliteraturErwachsene = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.chkRemoveVerlustAbgang = new DevExpress.XtraEditors.CheckEdit();
            this.comBerichtsJahr = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label13 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.menuFile = new DevExpress.XtraBars.BarSubItem();
            this.barButtonLoadDbsSettings = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonSaveConfigAs = new DevExpress.XtraBars.BarButtonItem();
            this.mnuFileExit = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.statusLabel = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnschrift.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWöchentlicheÖffnungsstunden.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTatsächlicheÖffnungstage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnzahlBibliotheken.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIdentifikationsnummer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarX1.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkMedientypenSpiele.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMedientypenElektronischeMedien.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAudioVisuelleMedien.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMedientypTonträger.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkZeitschriftenhefte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkKinderJugendliteratur.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSchöneLiteratur.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSachliteraturErwachsene.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRemoveVerlustAbgang.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comBerichtsJahr.Properties)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.txtAnschrift);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.txtWöchentlicheÖffnungsstunden);
            this.groupBox1.Controls.Add(this.txtTatsächlicheÖffnungstage);
            this.groupBox1.Controls.Add(this.txtAnzahlBibliotheken);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtIdentifikationsnummer);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 30);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(643, 185);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Manuelle Eingaben";
            // 
            // txtAnschrift
            // 
            this.txtAnschrift.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAnschrift.EditValue = "Stadtbibliothek Musterstadt\r\nBeispielweg 1\r\n12345 Musterstadt";
            this.txtAnschrift.Location = new System.Drawing.Point(316, 112);
            this.txtAnschrift.Name = "txtAnschrift";
            this.txtAnschrift.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAnschrift.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtAnschrift.Size = new System.Drawing.Size(315, 67);
            this.txtAnschrift.TabIndex = 10;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(16, 115);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(100, 13);
            this.label14.TabIndex = 9;
            this.label14.Text = "Anschrift Bibliothek:";
            // 
            // txtWöchentlicheÖffnungsstunden
            // 
            this.txtWöchentlicheÖffnungsstunden.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtWöchentlicheÖffnungsstunden.EditValue = "2";
            this.txtWöchentlicheÖffnungsstunden.Location = new System.Drawing.Point(316, 89);
            this.txtWöchentlicheÖffnungsstunden.Name = "txtWöchentlicheÖffnungsstunden";
            this.txtWöchentlicheÖffnungsstunden.Properties.Appearance.Options.UseTextOptions = true;
            this.txtWöchentlicheÖffnungsstunden.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtWöchentlicheÖffnungsstunden.Size = new System.Drawing.Size(315, 20);
            this.txtWöchentlicheÖffnungsstunden.TabIndex = 8;
            // 
            // txtTatsächlicheÖffnungstage
            // 
            this.txtTatsächlicheÖffnungstage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTatsächlicheÖffnungstage.EditValue = "85";
            this.txtTatsächlicheÖffnungstage.Location = new System.Drawing.Point(316, 66);
            this.txtTatsächlicheÖffnungstage.Name = "txtTatsächlicheÖffnungstage";
            this.txtTatsächlicheÖffnungstage.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTatsächlicheÖffnungstage.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtTatsächlicheÖffnungstage.Size = new System.Drawing.Size(315, 20);
            this.txtTatsächlicheÖffnungstage.TabIndex = 7;
            // 
            // txtAnzahlBibliotheken
            // 
            this.txtAnzahlBibliotheken.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAnzahlBibliotheken.EditValue = "1";
            this.txtAnzahlBibliotheken.Location = new System.Drawing.Point(316, 44);
            this.txtAnzahlBibliotheken.Name = "txtAnzahlBibliotheken";
            this.txtAnzahlBibliotheken.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAnzahlBibliotheken.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtAnzahlBibliotheken.Size = new System.Drawing.Size(315, 20);
            this.txtAnzahlBibliotheken.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(16, 92);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(160, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "Wöchentliche Öffnungsstunden:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 69);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(238, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Tatsächliche Öffnungstage im Berichtsjahr:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(121, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Anzahl der Bibliotheken:";
            // 
            // txtIdentifikationsnummer
            // 
            this.txtIdentifikationsnummer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtIdentifikationsnummer.EditValue = "123456";
            this.txtIdentifikationsnummer.Location = new System.Drawing.Point(316, 22);
            this.txtIdentifikationsnummer.Name = "txtIdentifikationsnummer";
            this.txtIdentifikationsnummer.Properties.Appearance.Options.UseTextOptions = true;
            this.txtIdentifikationsnummer.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtIdentifikationsnummer.Size = new System.Drawing.Size(315, 20);
            this.txtIdentifikationsnummer.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(112, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Identifikationsnummer:";
            // 
            // progressBarX1
            // 
            this.progressBarX1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBarX1.Location = new System.Drawing.Point(12, 570);
            this.progressBarX1.Name = "progressBarX1";
            this.progressBarX1.Properties.ShowTitle = true;
            this.progressBarX1.Properties.Step = 1;
            this.progressBarX1.Size = new System.Drawing.Size(562, 23);
            this.progressBarX1.TabIndex = 1;
            // 
            // cmdCreate
            // 
            this.cmdCreate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCreate.Location = new System.Drawing.Point(580, 570);
            this.cmdCreate.Name = "cmdCreate";
            this.cmdCreate.Size = new System.Drawing.Size(75, 23);
            this.cmdCreate.TabIndex = 2;
            this.cmdCreate.Text = "&Erstellen";
            this.cmdCreate.Click += new System.EventHandler(this.cmdCreate_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.chkMedientypenSpiele);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.chkMedientypenElektronischeMedien);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.chkAudioVisuelleMedien);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.chkMedientypTonträger);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.chkZeitschriftenhefte);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.chkKinderJugendliteratur);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.chkSchöneLiteratur);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.chkSachliteraturErwachsene);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Location = new System.Drawing.Point(12, 221);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(643, 260);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Zuweisungen für Auswertung";
            // 
            // chkMedientypenSpiele
            // 
            this.chkMedientypenSpiele.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkMedientypenSpiele.Location = new System.Drawing.Point(316, 228);
            this.chkMedientypenSpiele.Name = "chkMedientypenSpiele";
            this.chkMedientypenSpiele.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.chkMedientypenSpiele.Properties.EditValueChanged += new System.EventHandler(this.chkSachliteraturErwachsene_Properties_EditValueChanged);
            this.chkMedientypenSpiele.Size = new System.Drawing.Size(315, 20);
            this.chkMedientypenSpiele.TabIndex = 15;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(16, 231);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(118, 13);
            this.label12.TabIndex = 14;
            this.label12.Text = "Medientypen für Spiele:";
            // 
            // chkMedientypenElektronischeMedien
            // 
            this.chkMedientypenElektronischeMedien.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkMedientypenElektronischeMedien.Location = new System.Drawing.Point(316, 201);
            this.chkMedientypenElektronischeMedien.Name = "chkMedientypenElektronischeMedien";
            this.chkMedientypenElektronischeMedien.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.chkMedientypenElektronischeMedien.Properties.EditValueChanged += new System.EventHandler(this.chkSachliteraturErwachsene_Properties_EditValueChanged);
            this.chkMedientypenElektronischeMedien.Size = new System.Drawing.Size(315, 20);
            this.chkMedientypenElektronischeMedien.TabIndex = 13;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(16, 204);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(190, 13);
            this.label11.TabIndex = 12;
            this.label11.Text = "Medientypen für elektronische Medien:";
            // 
            // chkAudioVisuelleMedien
            // 
            this.chkAudioVisuelleMedien.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkAudioVisuelleMedien.Location = new System.Drawing.Point(316, 174);
            this.chkAudioVisuelleMedien.Name = "chkAudioVisuelleMedien";
            this.chkAudioVisuelleMedien.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.chkAudioVisuelleMedien.Properties.EditValueChanged += new System.EventHandler(this.chkSachliteraturErwachsene_Properties_EditValueChanged);
            this.chkAudioVisuelleMedien.Size = new System.Drawing.Size(315, 20);
            this.chkAudioVisuelleMedien.TabIndex = 11;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(16, 177);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(188, 13);
            this.label10.TabIndex = 10;
            this.label10.Text = "Medientypen für audiovisuelle Medien:";
            // 
            // chkMedientypTonträger
            // 
            this.chkMedientypTonträger.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkMedientypTonträger.Location = new System.Drawing.Point(316, 147);
            this.chkMedientypTonträger.Name = "chkMedientypTonträger";
            this.chkMedientypTonträger.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.chkMedientypTonträger.Properties.EditValueChanged += new System.EventHandler(this.chkSachliteraturErwachsene_Properties_EditValueChanged);
            this.chkMedientypTonträger.Size = new System.Drawing.Size(315, 20);
            this.chkMedientypTonträger.TabIndex = 9;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(16, 150);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(135, 13);
            this.label9.TabIndex = 8;
            this.label9.Text = "Medientypen für Tonträger:";
            // 
            // chkZeitschriftenhefte
            // 
            this.chkZeitschriftenhefte.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkZeitschriftenhefte.Location = new System.Drawing.Point(316, 105);
            this.chkZeitschriftenhefte.Name = "chkZeitschriftenhefte";
            this.chkZeitschriftenhefte.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.chkZeitschriftenhefte.Properties.EditValueChanged += new System.EventHandler(this.chkSachliteraturErwachsene_Properties_EditValueChanged);
            this.chkZeitschriftenhefte.Size = new System.Drawing.Size(315, 20);
            this.chkZeitschriftenhefte.TabIndex = 7;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(16, 108);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(162, 13);
            this.label8.TabIndex = 6;
            this.label8.Text = "Bereiche für \"Zeitschirftenhefte\":";
            // 
            // chkKinderJugendliteratur
            // 
            this.chkKinderJugendliteratur.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkKinderJugendliteratur.Location = new System.Drawing.Point(316, 78);
            this.chkKinderJugendliteratur.Name = "chkKinderJugendliteratur";
            this.chkKinderJugendliteratur.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.chkKinderJugendliteratur.Properties.EditValueChanged += new System.EventHandler(this.chkSachliteraturErwachsene_Properties_EditValueChanged);
            this.chkKinderJugendliteratur.Size = new System.Drawing.Size(315, 20);
            this.chkKinderJugendliteratur.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(16, 81);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(206, 13);
            this.label7.TabIndex = 4;
            this.label7.Text = "Bereiche für \"Kinder- und Jugendliteratur\":";
            // 
            // chkSchöneLiteratur
            // 
            this.chkSchöneLiteratur.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkSchöneLiteratur.Location = new System.Drawing.Point(316, 51);
            this.chkSchöneLiteratur.Name = "chkSchöneLiteratur";
            this.chkSchöneLiteratur.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.chkSchöneLiteratur.Properties.EditValueChanged += new System.EventHandler(this.chkSachliteraturErwachsene_Properties_EditValueChanged);
            this.chkSchöneLiteratur.Size = new System.Drawing.Size(315, 20);
            this.chkSchöneLiteratur.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(16, 54);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(158, 13);
            this.label6.TabIndex = 2;
            this.label6.Text = "Bereiche für \"Schöne Literatur\":";
            // 
            // chkSachliteraturErwachsene
            // 
            this.chkSachliteraturErwachsene.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkSachliteraturErwachsene.Location = new System.Drawing.Point(316, 24);
            this.chkSachliteraturErwachsene.Name = "chkSachliteraturErwachsene";
            this.chkSachliteraturErwachsene.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.chkSachliteraturErwachsene.Properties.EditValueChanged += new System.EventHandler(this.chkSachliteraturErwachsene_Properties_EditValueChanged);
            this.chkSachliteraturErwachsene.Size = new System.Drawing.Size(315, 20);
            this.chkSachliteraturErwachsene.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(16, 27);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(201, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Bereiche für \"Sachliteratur Erwachsene\":";
            // 
            // chkRemoveVerlustAbgang
            // 
            this.chkRemoveVerlustAbgang.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkRemoveVerlustAbgang.Location = new System.Drawing.Point(377, 49);
            this.chkRemoveVerlustAbgang.Name = "chkRemoveVerlustAbgang";
            this.chkRemoveVerlustAbgang.Properties.Caption = "Nicht vorhandene Medien aus Bestand rechnen";
            this.chkRemoveVerlustAbgang.Size = new System.Drawing.Size(254, 19);
            this.chkRemoveVerlustAbgang.TabIndex = 19;
            // 
            // comBerichtsJahr
            // 
            this.comBerichtsJahr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comBerichtsJahr.Location = new System.Drawing.Point(316, 23);
            this.comBerichtsJahr.Name = "comBerichtsJahr";
            this.comBerichtsJahr.Properties.Appearance.Options.UseTextOptions = true;
            this.comBerichtsJahr.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.comBerichtsJahr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comBerichtsJahr.Size = new System.Drawing.Size(315, 20);
            this.comBerichtsJahr.TabIndex = 18;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(16, 26);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 13);
            this.label13.TabIndex = 17;
            this.label13.Text = "Berichtsjahr:";
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.comBerichtsJahr);
            this.groupBox3.Controls.Add(this.chkRemoveVerlustAbgang);
            this.groupBox3.Location = new System.Drawing.Point(12, 487);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(643, 76);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Weitere Einstellungen";
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2,
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.statusLabel,
            this.menuFile,
            this.mnuFileExit,
            this.barButtonSaveConfigAs,
            this.barButtonLoadDbsSettings});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 5;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar2
            // 
            this.bar2.BarName = "Hauptmenü";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.menuFile)});
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Hauptmenü";
            // 
            // menuFile
            // 
            this.menuFile.Caption = "&Datei";
            this.menuFile.Id = 1;
            this.menuFile.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonLoadDbsSettings),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonSaveConfigAs),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuFileExit, true)});
            this.menuFile.Name = "menuFile";
            // 
            // barButtonLoadDbsSettings
            // 
            this.barButtonLoadDbsSettings.Caption = "DBS-Konfiguration laden aus Datei";
            this.barButtonLoadDbsSettings.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonLoadDbsSettings.Glyph")));
            this.barButtonLoadDbsSettings.Id = 4;
            this.barButtonLoadDbsSettings.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O));
            this.barButtonLoadDbsSettings.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonLoadDbsSettings.LargeGlyph")));
            this.barButtonLoadDbsSettings.Name = "barButtonLoadDbsSettings";
            this.barButtonLoadDbsSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonLoadDbsSettings_ItemClick);
            // 
            // barButtonSaveConfigAs
            // 
            this.barButtonSaveConfigAs.Caption = "DBS-Konfiguration speichern &als...";
            this.barButtonSaveConfigAs.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonSaveConfigAs.Glyph")));
            this.barButtonSaveConfigAs.Id = 3;
            this.barButtonSaveConfigAs.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            this.barButtonSaveConfigAs.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonSaveConfigAs.LargeGlyph")));
            this.barButtonSaveConfigAs.Name = "barButtonSaveConfigAs";
            this.barButtonSaveConfigAs.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSaveConfigAs_ItemClick);
            // 
            // mnuFileExit
            // 
            this.mnuFileExit.Caption = "&Beenden";
            this.mnuFileExit.Glyph = ((System.Drawing.Image)(resources.GetObject("mnuFileExit.Glyph")));
            this.mnuFileExit.Id = 2;
            this.mnuFileExit.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Q));
            this.mnuFileExit.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("mnuFileExit.LargeGlyph")));
            this.mnuFileExit.Name = "mnuFileExit";
            this.mnuFileExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuFileExit_ItemClick);
            // 
            // bar3
            // 
            this.bar3.BarName = "Statusleiste";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.statusLabel)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Statusleiste";
            // 
            // statusLabel
            // 
            this.statusLabel.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
            this.statusLabel.Caption = "Statusleiste";
            this.statusLabel.Glyph = ((System.Drawing.Image)(resources.GetObject("statusLabel.Glyph")));
            this.statusLabel.Id = 0;
            this.statusLabel.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("statusLabel.LargeGlyph")));
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.statusLabel.TextAlignment = System.Drawing.StringAlignment.Near;
            this.statusLabel.Width = 32;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(667, 22);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 600);
            this.barDockControlBottom.Size = new System.Drawing.Size(667, 27);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 22);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 578);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(667, 22);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 578);
            // 
            // frmDBS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(667, 627);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.cmdCreate);
            this.Controls.Add(this.progressBarX1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDBS";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Deutsche Bibliotheksstatistik (2015)";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDBS_FormClosing);
            this.Shown += new System.EventHandler(this.frmDBS_Shown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnschrift.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWöchentlicheÖffnungsstunden.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTatsächlicheÖffnungstage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnzahlBibliotheken.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIdentifikationsnummer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarX1.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkMedientypenSpiele.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMedientypenElektronischeMedien.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAudioVisuelleMedien.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMedientypTonträger.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkZeitschriftenhefte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkKinderJugendliteratur.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSchöneLiteratur.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSachliteraturErwachsene.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRemoveVerlustAbgang.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comBerichtsJahr.Properties)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.TextEdit txtIdentifikationsnummer;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.TextEdit txtWöchentlicheÖffnungsstunden;
        private DevExpress.XtraEditors.TextEdit txtTatsächlicheÖffnungstage;
        private DevExpress.XtraEditors.TextEdit txtAnzahlBibliotheken;
        private DevExpress.XtraEditors.ProgressBarControl progressBarX1;
        private DevExpress.XtraEditors.SimpleButton cmdCreate;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.CheckedComboBoxEdit chkSachliteraturErwachsene;
        private DevExpress.XtraEditors.CheckedComboBoxEdit chkKinderJugendliteratur;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.CheckedComboBoxEdit chkSchöneLiteratur;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.CheckedComboBoxEdit chkZeitschriftenhefte;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraEditors.CheckedComboBoxEdit chkAudioVisuelleMedien;
        private System.Windows.Forms.Label label10;
        private DevExpress.XtraEditors.CheckedComboBoxEdit chkMedientypTonträger;
        private System.Windows.Forms.Label label9;
        private DevExpress.XtraEditors.CheckedComboBoxEdit chkMedientypenElektronischeMedien;
        private System.Windows.Forms.Label label11;
        private DevExpress.XtraEditors.CheckedComboBoxEdit chkMedientypenSpiele;
        private System.Windows.Forms.Label label12;
        private DevExpress.XtraEditors.ComboBoxEdit comBerichtsJahr;
        private System.Windows.Forms.Label label13;
        private DevExpress.XtraEditors.MemoEdit txtAnschrift;
        private System.Windows.Forms.Label label14;
        private DevExpress.XtraEditors.CheckEdit chkRemoveVerlustAbgang;
        private System.Windows.Forms.GroupBox groupBox3;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarStaticItem statusLabel;
        private DevExpress.XtraBars.BarSubItem menuFile;
        private DevExpress.XtraBars.BarButtonItem mnuFileExit;
        private DevExpress.XtraBars.BarButtonItem barButtonLoadDbsSettings;
        private DevExpress.XtraBars.BarButtonItem barButtonSaveConfigAs;
    }
}
