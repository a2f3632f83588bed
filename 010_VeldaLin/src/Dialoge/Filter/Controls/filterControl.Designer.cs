namespace VeldaLin.Dialoge.Filter.Controls
{
	/// <summary>
	/// Beschreibung für filterControl.
	/// </summary>
	internal partial class filterControl : System.Windows.Forms.UserControl
	{
		/// <summary> 
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		/// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Vom Komponenten-Designer generierter Code

		/// <summary> 
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.chkFilterAktiv = new DevExpress.XtraEditors.CheckEdit();
			this.comDatabaseField = new DevExpress.XtraEditors.ComboBoxEdit();
			this.comOperator = new DevExpress.XtraEditors.ComboBoxEdit();
			this.textInput = new DevExpress.XtraEditors.TextEdit();
			this.cmdDeleteMe = new DevExpress.XtraEditors.SimpleButton();
			this.dateInput = new DevExpress.XtraEditors.DateEdit();
			this.integerInput = new DevExpress.XtraEditors.SpinEdit();
			this.comboValueInput = new DevExpress.XtraEditors.ComboBoxEdit();
			this.comLink = new DevExpress.XtraEditors.ComboBoxEdit();
			this.txtBig = new DevExpress.XtraEditors.TextEdit();
			this.txtSmall = new DevExpress.XtraEditors.TextEdit();
			this.txtDoubleInput = new DevExpress.XtraEditors.TextEdit();
			((System.ComponentModel.ISupportInitialize)(this.chkFilterAktiv.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comDatabaseField.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comOperator.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textInput.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateInput.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateInput.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.integerInput.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboValueInput.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comLink.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBig.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSmall.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDoubleInput.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// chkFilterAktiv
			// 
			this.chkFilterAktiv.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
			this.chkFilterAktiv.Location = new System.Drawing.Point(9, 7);
			this.chkFilterAktiv.Name = "chkFilterAktiv";
			this.chkFilterAktiv.Properties.AllowFocused = false;
			this.chkFilterAktiv.Properties.Caption = "";
			this.chkFilterAktiv.Size = new System.Drawing.Size(19, 19);
			this.chkFilterAktiv.TabIndex = 0;
			this.chkFilterAktiv.CheckedChanged += new System.EventHandler(this.chkFilterAktiv_CheckedChanged);
			this.chkFilterAktiv.EditValueChanged += new System.EventHandler(this.FilterSettingsChanged);
			// 
			// comDatabaseField
			// 
			this.comDatabaseField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
			this.comDatabaseField.Location = new System.Drawing.Point(35, 7);
			this.comDatabaseField.Name = "comDatabaseField";
			this.comDatabaseField.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comDatabaseField.Properties.Sorted = true;
			this.comDatabaseField.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.comDatabaseField.Size = new System.Drawing.Size(164, 20);
			this.comDatabaseField.TabIndex = 1;
			this.comDatabaseField.SelectedIndexChanged += new System.EventHandler(this.comDatabaseField_SelectedIndexChanged);
			this.comDatabaseField.EditValueChanged += new System.EventHandler(this.FilterSettingsChanged);
			// 
			// comOperator
			// 
			this.comOperator.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
			this.comOperator.Location = new System.Drawing.Point(205, 7);
			this.comOperator.Name = "comOperator";
			this.comOperator.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comOperator.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.comOperator.Size = new System.Drawing.Size(79, 20);
			this.comOperator.TabIndex = 2;
			this.comOperator.SelectedIndexChanged += new System.EventHandler(this.FilterSettingsChanged);
			this.comOperator.EditValueChanged += new System.EventHandler(this.FilterSettingsChanged);
			// 
			// textInput
			// 
			this.textInput.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textInput.Location = new System.Drawing.Point(290, 7);
			this.textInput.Name = "textInput";
			this.textInput.Size = new System.Drawing.Size(125, 20);
			this.textInput.TabIndex = 8;
			this.textInput.EditValueChanged += new System.EventHandler(this.FilterSettingsChanged);
			this.textInput.TextChanged += new System.EventHandler(this.TextBoxX1TextChanged);
			this.textInput.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBoxX1KeyDown);
			this.textInput.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textInput_KeyPress);
			// 
			// cmdDeleteMe
			// 
			this.cmdDeleteMe.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cmdDeleteMe.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.cmdDeleteMe.Image = Symbole.Abbrechen;
			this.cmdDeleteMe.Location = new System.Drawing.Point(482, 5);
			this.cmdDeleteMe.Name = "cmdDeleteMe";
			this.cmdDeleteMe.Size = new System.Drawing.Size(25, 25);
			this.cmdDeleteMe.TabIndex = 10;
			this.cmdDeleteMe.Click += new System.EventHandler(this.cmdDeleteMe_Click);
			// 
			// dateInput
			// 
			this.dateInput.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dateInput.EditValue = new System.DateTime(2015, 8, 14, 0, 0, 0, 0);
			this.dateInput.Location = new System.Drawing.Point(290, 7);
			this.dateInput.Name = "dateInput";
			this.dateInput.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dateInput.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dateInput.Size = new System.Drawing.Size(125, 20);
			this.dateInput.TabIndex = 5;
			this.dateInput.Visible = false;
			this.dateInput.EditValueChanged += new System.EventHandler(this.FilterSettingsChanged);
			this.dateInput.TextChanged += new System.EventHandler(this.TextBoxX1TextChanged);
			this.dateInput.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBoxX1KeyDown);
			// 
			// integerInput
			// 
			this.integerInput.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.integerInput.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.integerInput.Location = new System.Drawing.Point(290, 7);
			this.integerInput.Name = "integerInput";
			this.integerInput.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
			this.integerInput.Properties.IsFloatValue = false;
			this.integerInput.Properties.Mask.EditMask = "N00";
			this.integerInput.Size = new System.Drawing.Size(125, 20);
			this.integerInput.TabIndex = 7;
			this.integerInput.Visible = false;
			this.integerInput.EditValueChanged += new System.EventHandler(this.FilterSettingsChanged);
			this.integerInput.TextChanged += new System.EventHandler(this.TextBoxX1TextChanged);
			this.integerInput.KeyDown += new System.Windows.Forms.KeyEventHandler(this.IntegerInput1KeyDown);
			// 
			// comboValueInput
			// 
			this.comboValueInput.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.comboValueInput.Location = new System.Drawing.Point(290, 7);
			this.comboValueInput.Name = "comboValueInput";
			this.comboValueInput.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboValueInput.Size = new System.Drawing.Size(125, 20);
			this.comboValueInput.TabIndex = 4;
			this.comboValueInput.Visible = false;
			this.comboValueInput.EditValueChanged += new System.EventHandler(this.FilterSettingsChanged);
			this.comboValueInput.TextChanged += new System.EventHandler(this.comboValueInput_TextChanged);
			this.comboValueInput.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBoxX1KeyDown);
			// 
			// comLink
			// 
			this.comLink.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.comLink.Location = new System.Drawing.Point(421, 7);
			this.comLink.Name = "comLink";
			this.comLink.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comLink.Properties.Items.AddRange(new object[] {
            "und",
            "oder"});
			this.comLink.Size = new System.Drawing.Size(55, 20);
			this.comLink.TabIndex = 9;
			this.comLink.Visible = false;
			this.comLink.EditValueChanged += new System.EventHandler(this.FilterSettingsChanged);
			// 
			// txtBig
			// 
			this.txtBig.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtBig.Location = new System.Drawing.Point(290, 7);
			this.txtBig.Name = "txtBig";
			this.txtBig.Size = new System.Drawing.Size(185, 20);
			this.txtBig.TabIndex = 3;
			this.txtBig.Visible = false;
			this.txtBig.EditValueChanged += new System.EventHandler(this.FilterSettingsChanged);
			// 
			// txtSmall
			// 
			this.txtSmall.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtSmall.Location = new System.Drawing.Point(291, 7);
			this.txtSmall.Name = "txtSmall";
			this.txtSmall.Size = new System.Drawing.Size(124, 20);
			this.txtSmall.TabIndex = 10;
			this.txtSmall.Visible = false;
			this.txtSmall.EditValueChanged += new System.EventHandler(this.FilterSettingsChanged);
			// 
			// txtDoubleInput
			// 
			this.txtDoubleInput.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtDoubleInput.Location = new System.Drawing.Point(290, 7);
			this.txtDoubleInput.Name = "txtDoubleInput";
			this.txtDoubleInput.Properties.NullText = "0.0";
			this.txtDoubleInput.Size = new System.Drawing.Size(125, 20);
			this.txtDoubleInput.TabIndex = 6;
			this.txtDoubleInput.Visible = false;
			this.txtDoubleInput.EditValueChanged += new System.EventHandler(this.FilterSettingsChanged);
			// 
			// filterControl
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.Controls.Add(this.txtDoubleInput);
			this.Controls.Add(this.comLink);
			this.Controls.Add(this.comboValueInput);
			this.Controls.Add(this.integerInput);
			this.Controls.Add(this.dateInput);
			this.Controls.Add(this.cmdDeleteMe);
			this.Controls.Add(this.textInput);
			this.Controls.Add(this.comOperator);
			this.Controls.Add(this.comDatabaseField);
			this.Controls.Add(this.chkFilterAktiv);
			this.Controls.Add(this.txtBig);
			this.Controls.Add(this.txtSmall);
			this.DoubleBuffered = true;
			this.Name = "filterControl";
			this.Size = new System.Drawing.Size(510, 34);
			((System.ComponentModel.ISupportInitialize)(this.chkFilterAktiv.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comDatabaseField.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comOperator.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textInput.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateInput.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateInput.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.integerInput.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboValueInput.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comLink.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBig.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSmall.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDoubleInput.Properties)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		#region Control Declarations

		DevExpress.XtraEditors.CheckEdit chkFilterAktiv;
		DevExpress.XtraEditors.ComboBoxEdit comDatabaseField;
		DevExpress.XtraEditors.ComboBoxEdit comOperator;
		DevExpress.XtraEditors.TextEdit textInput;
		DevExpress.XtraEditors.SimpleButton cmdDeleteMe;
		DevExpress.XtraEditors.DateEdit dateInput;
		DevExpress.XtraEditors.SpinEdit integerInput;
		DevExpress.XtraEditors.ComboBoxEdit comboValueInput;
		DevExpress.XtraEditors.ComboBoxEdit comLink;
		DevExpress.XtraEditors.TextEdit txtBig;
		DevExpress.XtraEditors.TextEdit txtSmall;
		DevExpress.XtraEditors.TextEdit txtDoubleInput;

		#endregion

	}
}
