namespace VeldaLin.Verwaltung.Historie.Termine
{
    partial class frmTermin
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

        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTermin));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            this.cmdOK = new DevExpress.XtraEditors.SimpleButton();
            this.cmdCancel = new DevExpress.XtraEditors.SimpleButton();
            this.labelX1 = new DevExpress.XtraEditors.LabelControl();
            this.txtBetreff = new DevExpress.XtraEditors.TextEdit();
            this.labelX2 = new DevExpress.XtraEditors.LabelControl();
            this.labelX3 = new DevExpress.XtraEditors.LabelControl();
            this.dateBeginn = new DevExpress.XtraEditors.DateEdit();
            this.dateEnde = new DevExpress.XtraEditors.DateEdit();
            this.txtNotiz = new DevExpress.XtraEditors.MemoEdit();
            this.labelX5 = new DevExpress.XtraEditors.LabelControl();
            this.labelX6 = new DevExpress.XtraEditors.LabelControl();
            this.labelX7 = new DevExpress.XtraEditors.LabelControl();
            this.txtLeiher = new VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox();
            this.txtBenutzer = new VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox();
            this.txtMedium = new VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox();
            this.comStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dialogHeader = new VeldaLin.BaseLib.Controls.Forms.DialogHeaderControl();
            this.layoutCache1 = new VeldaLin.BaseLib.Layout.Forms.LayoutCache();
            this.appointmentLabelEdit1 = new DevExpress.XtraScheduler.UI.AppointmentLabelEdit();
            this.schedulerStorage1 = new DevExpress.XtraScheduler.SchedulerStorage();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.appointmentStatusEdit1 = new DevExpress.XtraScheduler.UI.AppointmentStatusEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.chkTerminPrivat = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chkShowRemainders = new DevExpress.XtraEditors.CheckEdit();
            this.DataSession = new DevExpress.Xpo.Session();
            ((System.ComponentModel.ISupportInitialize)(this.txtBetreff.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBeginn.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBeginn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnde.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotiz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeiher.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBenutzer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMedium.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comStatus.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.appointmentLabelEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerStorage1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.appointmentStatusEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTerminPrivat.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowRemainders.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataSession)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdOK
            // 
            this.cmdOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmdOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdOK.Image = Symbole.Akzeptieren;
            this.cmdOK.Location = new System.Drawing.Point(484, 396);
            this.cmdOK.Name = "cmdOK";
            this.layoutCache1.SetRestoreLocation(this.cmdOK, false);
            this.cmdOK.Size = new System.Drawing.Size(85, 23);
            this.cmdOK.TabIndex = 0;
            this.cmdOK.Text = "&OK";
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCancel.Image = Symbole.Abbrechen;
            this.cmdCancel.Location = new System.Drawing.Point(377, 396);
            this.cmdCancel.Name = "cmdCancel";
            this.layoutCache1.SetRestoreLocation(this.cmdCancel, false);
            this.cmdCancel.Size = new System.Drawing.Size(101, 23);
            this.cmdCancel.TabIndex = 1;
            this.cmdCancel.Text = "&Abbrechen";
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // labelX1
            // 
            this.labelX1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelX1.Location = new System.Drawing.Point(11, 55);
            this.labelX1.Name = "labelX1";
            this.layoutCache1.SetRestoreLocation(this.labelX1, false);
            this.labelX1.Size = new System.Drawing.Size(57, 13);
            this.labelX1.TabIndex = 2;
            this.labelX1.Text = "Betreff:";
            // 
            // txtBetreff
            // 
            this.txtBetreff.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBetreff.Location = new System.Drawing.Point(87, 52);
            this.txtBetreff.Name = "txtBetreff";
            this.layoutCache1.SetRestoreLocation(this.txtBetreff, false);
            this.txtBetreff.Size = new System.Drawing.Size(482, 20);
            this.txtBetreff.TabIndex = 3;
            this.txtBetreff.EditValueChanged += new System.EventHandler(this.txtBetreff_EditValueChanged);
            this.txtBetreff.TextChanged += new System.EventHandler(this.txtBetreff_TextChanged);
            // 
            // labelX2
            // 
            this.labelX2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelX2.Location = new System.Drawing.Point(11, 77);
            this.labelX2.Name = "labelX2";
            this.layoutCache1.SetRestoreLocation(this.labelX2, false);
            this.labelX2.Size = new System.Drawing.Size(57, 19);
            this.labelX2.TabIndex = 4;
            this.labelX2.Text = "Beginn:";
            // 
            // labelX3
            // 
            this.labelX3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelX3.Location = new System.Drawing.Point(11, 105);
            this.labelX3.Name = "labelX3";
            this.layoutCache1.SetRestoreLocation(this.labelX3, false);
            this.labelX3.Size = new System.Drawing.Size(57, 17);
            this.labelX3.TabIndex = 5;
            this.labelX3.Text = "Ende:";
            // 
            // dateBeginn
            // 
            this.dateBeginn.EditValue = new System.DateTime(2014, 10, 9, 0, 0, 0, 0);
            this.dateBeginn.Location = new System.Drawing.Point(87, 77);
            this.dateBeginn.Name = "dateBeginn";
            this.dateBeginn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateBeginn.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateBeginn.Properties.DisplayFormat.FormatString = "g";
            this.dateBeginn.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateBeginn.Properties.EditFormat.FormatString = "g";
            this.dateBeginn.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateBeginn.Properties.Mask.EditMask = "g";
            this.layoutCache1.SetRestoreLocation(this.dateBeginn, false);
            this.dateBeginn.Size = new System.Drawing.Size(225, 20);
            this.dateBeginn.TabIndex = 6;
            this.dateBeginn.EditValueChanged += new System.EventHandler(this.txtBetreff_EditValueChanged);
            // 
            // dateEnde
            // 
            this.dateEnde.EditValue = new System.DateTime(2014, 10, 9, 0, 0, 0, 0);
            this.dateEnde.Location = new System.Drawing.Point(87, 102);
            this.dateEnde.Name = "dateEnde";
            this.dateEnde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEnde.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEnde.Properties.DisplayFormat.FormatString = "g";
            this.dateEnde.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEnde.Properties.EditFormat.FormatString = "g";
            this.dateEnde.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEnde.Properties.Mask.EditMask = "g";
            this.layoutCache1.SetRestoreLocation(this.dateEnde, false);
            this.dateEnde.Size = new System.Drawing.Size(225, 20);
            this.dateEnde.TabIndex = 7;
            this.dateEnde.EditValueChanged += new System.EventHandler(this.txtBetreff_EditValueChanged);
            // 
            // txtNotiz
            // 
            this.txtNotiz.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNotiz.Location = new System.Drawing.Point(11, 153);
            this.txtNotiz.Name = "txtNotiz";
            this.layoutCache1.SetRestoreLocation(this.txtNotiz, false);
            this.txtNotiz.Size = new System.Drawing.Size(558, 78);
            this.txtNotiz.TabIndex = 9;
            this.txtNotiz.EditValueChanged += new System.EventHandler(this.txtBetreff_EditValueChanged);
            // 
            // labelX5
            // 
            this.labelX5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelX5.Location = new System.Drawing.Point(13, 22);
            this.labelX5.Name = "labelX5";
            this.layoutCache1.SetRestoreLocation(this.labelX5, false);
            this.labelX5.Size = new System.Drawing.Size(57, 13);
            this.labelX5.TabIndex = 11;
            this.labelX5.Text = "Leiher:";
            // 
            // labelX6
            // 
            this.labelX6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelX6.Location = new System.Drawing.Point(13, 26);
            this.labelX6.Name = "labelX6";
            this.layoutCache1.SetRestoreLocation(this.labelX6, false);
            this.labelX6.Size = new System.Drawing.Size(57, 13);
            this.labelX6.TabIndex = 12;
            this.labelX6.Text = "Benutzer:";
            // 
            // labelX7
            // 
            this.labelX7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelX7.Location = new System.Drawing.Point(13, 49);
            this.labelX7.Name = "labelX7";
            this.layoutCache1.SetRestoreLocation(this.labelX7, false);
            this.labelX7.Size = new System.Drawing.Size(57, 13);
            this.labelX7.TabIndex = 13;
            this.labelX7.Text = "Medium:";
            // 
            // txtLeiher
            // 
            this.txtLeiher.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLeiher.DisableValidation = false;
            this.txtLeiher.IsFieldInputRequired = false;
            this.txtLeiher.IsFieldInputRequiredWhenEnabled = false;
            this.txtLeiher.Location = new System.Drawing.Point(87, 19);
            this.txtLeiher.Name = "txtLeiher";
            this.txtLeiher.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("txtLeiher.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "Eingabe gültig!", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, Symbole.Abbrechen, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.txtLeiher.Properties.ReadOnly = true;
            this.layoutCache1.SetRestoreLocation(this.txtLeiher, false);
            this.txtLeiher.Size = new System.Drawing.Size(453, 22);
            this.txtLeiher.TabIndex = 14;
            this.txtLeiher.ValidationMethod = VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBoxValidationMethod.Custom;
            this.txtLeiher.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtLeiher_ButtonClick);
            this.txtLeiher.EditValueChanged += new System.EventHandler(this.txtBetreff_EditValueChanged);
            // 
            // txtBenutzer
            // 
            this.txtBenutzer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBenutzer.DisableValidation = false;
            this.txtBenutzer.IsFieldInputRequired = false;
            this.txtBenutzer.IsFieldInputRequiredWhenEnabled = false;
            this.txtBenutzer.Location = new System.Drawing.Point(87, 23);
            this.txtBenutzer.Name = "txtBenutzer";
            this.txtBenutzer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("txtBenutzer.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "Eingabe gültig!", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, Symbole.Suchen, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
            this.layoutCache1.SetRestoreLocation(this.txtBenutzer, false);
            this.txtBenutzer.Size = new System.Drawing.Size(382, 22);
            this.txtBenutzer.TabIndex = 15;
            this.txtBenutzer.ValidationMethod = VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBoxValidationMethod.Custom;
            this.txtBenutzer.InputValidation += new VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox.validateInput(this.txtBenutzer_InputValidation);
            this.txtBenutzer.InputValidated += new VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox.validatedInput(this.txtBenutzer_InputValidated);
            this.txtBenutzer.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtBenutzer_ButtonClick);
            this.txtBenutzer.EditValueChanged += new System.EventHandler(this.txtBetreff_EditValueChanged);
            // 
            // txtMedium
            // 
            this.txtMedium.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMedium.DisableValidation = false;
            this.txtMedium.IsFieldInputRequired = false;
            this.txtMedium.IsFieldInputRequiredWhenEnabled = false;
            this.txtMedium.Location = new System.Drawing.Point(87, 46);
            this.txtMedium.Name = "txtMedium";
            this.txtMedium.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("txtMedium.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "Eingabe gültig!", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, Symbole.Abbrechen, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject6, "", null, null, true)});
            this.txtMedium.Properties.ReadOnly = true;
            this.layoutCache1.SetRestoreLocation(this.txtMedium, false);
            this.txtMedium.Size = new System.Drawing.Size(453, 22);
            this.txtMedium.TabIndex = 16;
            this.txtMedium.ValidationMethod = VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBoxValidationMethod.Custom;
            this.txtMedium.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtMedium_ButtonClick);
            this.txtMedium.EditValueChanged += new System.EventHandler(this.txtBetreff_EditValueChanged);
            // 
            // comStatus
            // 
            this.comStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.comStatus.Location = new System.Drawing.Point(390, 76);
            this.comStatus.Name = "comStatus";
            this.comStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comStatus.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.layoutCache1.SetRestoreLocation(this.comStatus, false);
            this.comStatus.Size = new System.Drawing.Size(179, 20);
            this.comStatus.TabIndex = 17;
            this.comStatus.SelectedIndexChanged += new System.EventHandler(this.comStatus_SelectedIndexChanged);
            this.comStatus.EditValueChanged += new System.EventHandler(this.txtBetreff_EditValueChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.labelX5);
            this.groupBox1.Controls.Add(this.txtLeiher);
            this.groupBox1.Controls.Add(this.txtMedium);
            this.groupBox1.Controls.Add(this.labelX7);
            this.groupBox1.Location = new System.Drawing.Point(11, 237);
            this.groupBox1.Name = "groupBox1";
            this.layoutCache1.SetRestoreLocation(this.groupBox1, false);
            this.groupBox1.Size = new System.Drawing.Size(558, 79);
            this.groupBox1.TabIndex = 73;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Bibliotheksdaten";
            // 
            // dialogHeader
            // 
            this.dialogHeader.BackColor = System.Drawing.Color.White;
            this.dialogHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogHeader.HeaderImage = Symbole.TerminNeu;
            this.dialogHeader.HeaderText = "<b><size=12><i>Termin </i><color=#B02B2C>bearbeiten</color></size></b>";
            this.dialogHeader.Location = new System.Drawing.Point(0, 0);
            this.dialogHeader.Name = "dialogHeader";
            this.layoutCache1.SetRestoreLocation(this.dialogHeader, false);
            this.dialogHeader.Size = new System.Drawing.Size(579, 45);
            this.dialogHeader.TabIndex = 85;
            // 
            // layoutCache1
            // 
            this.layoutCache1.Parent = this;
            // 
            // appointmentLabelEdit1
            // 
            this.appointmentLabelEdit1.Location = new System.Drawing.Point(87, 127);
            this.appointmentLabelEdit1.Name = "appointmentLabelEdit1";
            this.appointmentLabelEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.layoutCache1.SetRestoreLocation(this.appointmentLabelEdit1, false);
            this.appointmentLabelEdit1.Size = new System.Drawing.Size(225, 20);
            this.appointmentLabelEdit1.Storage = this.schedulerStorage1;
            this.appointmentLabelEdit1.TabIndex = 86;
            this.appointmentLabelEdit1.EditValueChanged += new System.EventHandler(this.txtBetreff_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(11, 128);
            this.labelControl1.Name = "labelControl1";
            this.layoutCache1.SetRestoreLocation(this.labelControl1, false);
            this.labelControl1.Size = new System.Drawing.Size(70, 17);
            this.labelControl1.TabIndex = 87;
            this.labelControl1.Text = "Beschriftung:";
            // 
            // appointmentStatusEdit1
            // 
            this.appointmentStatusEdit1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.appointmentStatusEdit1.Location = new System.Drawing.Point(390, 101);
            this.appointmentStatusEdit1.Name = "appointmentStatusEdit1";
            this.appointmentStatusEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.layoutCache1.SetRestoreLocation(this.appointmentStatusEdit1, false);
            this.appointmentStatusEdit1.Size = new System.Drawing.Size(179, 20);
            this.appointmentStatusEdit1.Storage = this.schedulerStorage1;
            this.appointmentStatusEdit1.TabIndex = 88;
            this.appointmentStatusEdit1.EditValueChanged += new System.EventHandler(this.txtBetreff_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(329, 102);
            this.labelControl2.Name = "labelControl2";
            this.layoutCache1.SetRestoreLocation(this.labelControl2, false);
            this.labelControl2.Size = new System.Drawing.Size(42, 17);
            this.labelControl2.TabIndex = 89;
            this.labelControl2.Text = "Label:";
            // 
            // chkTerminPrivat
            // 
            this.chkTerminPrivat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkTerminPrivat.Enabled = false;
            this.chkTerminPrivat.Location = new System.Drawing.Point(486, 24);
            this.chkTerminPrivat.Name = "chkTerminPrivat";
            this.chkTerminPrivat.Properties.Caption = "Privat";
            this.layoutCache1.SetRestoreLocation(this.chkTerminPrivat, false);
            this.chkTerminPrivat.Size = new System.Drawing.Size(54, 19);
            toolTipTitleItem1.Appearance.Image = Symbole.hide_16x16;
            toolTipTitleItem1.Appearance.Options.UseImage = true;
            toolTipTitleItem1.Image = Symbole.hide_16x16;
            toolTipTitleItem1.Text = "Sichtbarkeit Privat";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Nur der zugewiesene Benutzer kann den Termin nach der Erstellung betrachten und bearbeiten.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.chkTerminPrivat.SuperTip = superToolTip1;
            this.chkTerminPrivat.TabIndex = 10;
            this.chkTerminPrivat.EditValueChanged += new System.EventHandler(this.txtBetreff_EditValueChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(329, 79);
            this.labelControl3.Name = "labelControl3";
            this.layoutCache1.SetRestoreLocation(this.labelControl3, false);
            this.labelControl3.Size = new System.Drawing.Size(55, 17);
            this.labelControl3.TabIndex = 90;
            this.labelControl3.Text = "Fortschritt:";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.chkTerminPrivat);
            this.groupBox2.Controls.Add(this.labelX6);
            this.groupBox2.Controls.Add(this.txtBenutzer);
            this.groupBox2.Location = new System.Drawing.Point(11, 326);
            this.groupBox2.Name = "groupBox2";
            this.layoutCache1.SetRestoreLocation(this.groupBox2, false);
            this.groupBox2.Size = new System.Drawing.Size(558, 60);
            this.groupBox2.TabIndex = 91;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Zugewiesener Benutzer";
            // 
            // chkShowRemainders
            // 
            this.chkShowRemainders.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkShowRemainders.Location = new System.Drawing.Point(327, 126);
            this.chkShowRemainders.Name = "chkShowRemainders";
            this.chkShowRemainders.Properties.Caption = "Erinnerungen für Termin anzeigen";
            this.chkShowRemainders.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.chkShowRemainders.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkShowRemainders.Properties.PictureChecked = Symbole.light_bulb;
            this.chkShowRemainders.Properties.PictureUnchecked = Symbole.light_bulb_off;
            this.layoutCache1.SetRestoreLocation(this.chkShowRemainders, false);
            this.chkShowRemainders.Size = new System.Drawing.Size(242, 20);
            toolTipTitleItem2.Appearance.Image = Symbole.hide_16x16;
            toolTipTitleItem2.Appearance.Options.UseImage = true;
            toolTipTitleItem2.Image = Symbole.hide_16x16;
            toolTipTitleItem2.Text = "Sichtbarkeit Privat";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Nur der zugewiesene Benutzer kann den Termin nach der Erstellung betrachten und bearbeiten.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.chkShowRemainders.SuperTip = superToolTip2;
            this.chkShowRemainders.TabIndex = 92;
            this.chkShowRemainders.CheckedChanged += new System.EventHandler(this.txtBetreff_EditValueChanged);
            // 
            // DataSession
            // 
            this.DataSession.IsObjectModifiedOnNonPersistentPropertyChange = null;
            this.DataSession.TrackPropertiesModifications = false;
            // 
            // frmTermin
            // 
            this.AcceptButton = this.cmdOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(579, 427);
            this.Controls.Add(this.chkShowRemainders);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.appointmentStatusEdit1);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.appointmentLabelEdit1);
            this.Controls.Add(this.dialogHeader);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.comStatus);
            this.Controls.Add(this.txtNotiz);
            this.Controls.Add(this.dateEnde);
            this.Controls.Add(this.dateBeginn);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.txtBetreff);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOK);
            this.Icon = Symbole.VeldaLin;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(595, 466);
            this.Name = "frmTermin";
            this.PreventClosingWithUnsavedChanges = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Termin bearbeiten";
            this.SaveChangesBeforeClose += new VeldaLin.BaseLib.Controls.Forms.VeldaLinBaseForm.dSaveChangedBeforeClose(this.frmTermin_SaveChangesBeforeClose);
            this.Shown += new System.EventHandler(this.frmTermin_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.txtBetreff.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBeginn.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBeginn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnde.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotiz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeiher.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBenutzer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMedium.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comStatus.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.appointmentLabelEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerStorage1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appointmentStatusEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTerminPrivat.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkShowRemainders.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataSession)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton cmdOK;
        private DevExpress.XtraEditors.SimpleButton cmdCancel;
        private DevExpress.XtraEditors.LabelControl labelX1;
        private DevExpress.XtraEditors.TextEdit txtBetreff;
        private DevExpress.XtraEditors.LabelControl labelX2;
        private DevExpress.XtraEditors.LabelControl labelX3;
        private DevExpress.XtraEditors.DateEdit dateBeginn;
        private DevExpress.XtraEditors.DateEdit dateEnde;
        private DevExpress.XtraEditors.MemoEdit txtNotiz;
        private DevExpress.XtraEditors.LabelControl labelX5;
        private DevExpress.XtraEditors.LabelControl labelX6;
        private DevExpress.XtraEditors.LabelControl labelX7;
        private VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox txtLeiher;
        private VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox txtBenutzer;
        private VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox txtMedium;
        private DevExpress.XtraEditors.ComboBoxEdit comStatus;
        private System.Windows.Forms.GroupBox groupBox1;
        private VeldaLin.BaseLib.Controls.Forms.DialogHeaderControl dialogHeader;
        private VeldaLin.BaseLib.Layout.Forms.LayoutCache layoutCache1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraScheduler.UI.AppointmentLabelEdit appointmentLabelEdit1;
        private DevExpress.XtraScheduler.SchedulerStorage schedulerStorage1;
        private DevExpress.XtraScheduler.UI.AppointmentStatusEdit appointmentStatusEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CheckEdit chkTerminPrivat;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraEditors.CheckEdit chkShowRemainders;
        private DevExpress.Xpo.Session DataSession;
    }
}
