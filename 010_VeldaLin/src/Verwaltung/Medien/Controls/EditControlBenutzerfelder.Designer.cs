using VeldaLin.BaseLib.Controls.SecurityRights;

namespace VeldaLin.Verwaltung.Medien.Controls
{
    partial class EditControlBenutzerfelder
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer features
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.GroupBenutzerfelder = new DevExpress.XtraEditors.GroupControl();
            this.inputZusatzfeld14 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.inputZusatzfeld13 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.inputZusatzfeld12 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.inputZusatzfeld11 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.inputZusatzfeld8 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.inputZusatzfeld7 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.inputZusatzfeld6 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.inputZusatzfeld5 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.inputZusatzfeld4 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.inputZusatzfeld3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.inputZusatzfeld2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.inputZusatzfeld1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Textfield14 = new DevExpress.XtraEditors.LabelControl();
            this.Textfield11 = new DevExpress.XtraEditors.LabelControl();
            this.Textfield12 = new DevExpress.XtraEditors.LabelControl();
            this.Textfield13 = new DevExpress.XtraEditors.LabelControl();
            this.inputZusatzfeld10 = new DevExpress.XtraEditors.MemoEdit();
            this.inputZusatzfeld9 = new DevExpress.XtraEditors.MemoEdit();
            this.Textfield2 = new DevExpress.XtraEditors.LabelControl();
            this.Textfield4 = new DevExpress.XtraEditors.LabelControl();
            this.Textfield9 = new DevExpress.XtraEditors.LabelControl();
            this.Textfield1 = new DevExpress.XtraEditors.LabelControl();
            this.Textfield8 = new DevExpress.XtraEditors.LabelControl();
            this.Textfield5 = new DevExpress.XtraEditors.LabelControl();
            this.Textfield10 = new DevExpress.XtraEditors.LabelControl();
            this.Textfield3 = new DevExpress.XtraEditors.LabelControl();
            this.Textfield6 = new DevExpress.XtraEditors.LabelControl();
            this.Textfield7 = new DevExpress.XtraEditors.LabelControl();
            this.securityMenuExtender1 = new VeldaLin.BaseLib.Controls.SecurityRights.SecurityRightExtender();
            ((System.ComponentModel.ISupportInitialize)(this.GroupBenutzerfelder)).BeginInit();
            this.GroupBenutzerfelder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inputZusatzfeld14.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputZusatzfeld13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputZusatzfeld12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputZusatzfeld11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputZusatzfeld8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputZusatzfeld7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputZusatzfeld6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputZusatzfeld5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputZusatzfeld4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputZusatzfeld3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputZusatzfeld2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputZusatzfeld1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputZusatzfeld10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputZusatzfeld9.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // GroupBenutzerfelder
            // 
            this.GroupBenutzerfelder.Appearance.BackColor = System.Drawing.Color.White;
            this.GroupBenutzerfelder.Appearance.Options.UseBackColor = true;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.GroupBenutzerfelder, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.NOTSET);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.GroupBenutzerfelder, VeldaLin.Data.XPO.SecurityRightsCategory.NONE);
            this.GroupBenutzerfelder.Controls.Add(this.inputZusatzfeld14);
            this.GroupBenutzerfelder.Controls.Add(this.inputZusatzfeld13);
            this.GroupBenutzerfelder.Controls.Add(this.inputZusatzfeld12);
            this.GroupBenutzerfelder.Controls.Add(this.inputZusatzfeld11);
            this.GroupBenutzerfelder.Controls.Add(this.inputZusatzfeld8);
            this.GroupBenutzerfelder.Controls.Add(this.inputZusatzfeld7);
            this.GroupBenutzerfelder.Controls.Add(this.inputZusatzfeld6);
            this.GroupBenutzerfelder.Controls.Add(this.inputZusatzfeld5);
            this.GroupBenutzerfelder.Controls.Add(this.inputZusatzfeld4);
            this.GroupBenutzerfelder.Controls.Add(this.inputZusatzfeld3);
            this.GroupBenutzerfelder.Controls.Add(this.inputZusatzfeld2);
            this.GroupBenutzerfelder.Controls.Add(this.inputZusatzfeld1);
            this.GroupBenutzerfelder.Controls.Add(this.Textfield14);
            this.GroupBenutzerfelder.Controls.Add(this.Textfield11);
            this.GroupBenutzerfelder.Controls.Add(this.Textfield12);
            this.GroupBenutzerfelder.Controls.Add(this.Textfield13);
            this.GroupBenutzerfelder.Controls.Add(this.inputZusatzfeld10);
            this.GroupBenutzerfelder.Controls.Add(this.inputZusatzfeld9);
            this.GroupBenutzerfelder.Controls.Add(this.Textfield2);
            this.GroupBenutzerfelder.Controls.Add(this.Textfield4);
            this.GroupBenutzerfelder.Controls.Add(this.Textfield9);
            this.GroupBenutzerfelder.Controls.Add(this.Textfield1);
            this.GroupBenutzerfelder.Controls.Add(this.Textfield8);
            this.GroupBenutzerfelder.Controls.Add(this.Textfield5);
            this.GroupBenutzerfelder.Controls.Add(this.Textfield10);
            this.GroupBenutzerfelder.Controls.Add(this.Textfield3);
            this.GroupBenutzerfelder.Controls.Add(this.Textfield6);
            this.GroupBenutzerfelder.Controls.Add(this.Textfield7);
            this.GroupBenutzerfelder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GroupBenutzerfelder.Location = new System.Drawing.Point(0, 0);
            this.GroupBenutzerfelder.Name = "GroupBenutzerfelder";
            this.GroupBenutzerfelder.Size = new System.Drawing.Size(569, 225);
            this.GroupBenutzerfelder.TabIndex = 62;
            this.GroupBenutzerfelder.Text = "Benutzerfelder";
            // 
            // inputZusatzfeld14
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.inputZusatzfeld14, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.NOTSET);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.inputZusatzfeld14, VeldaLin.Data.XPO.SecurityRightsCategory.NONE);
            this.inputZusatzfeld14.Location = new System.Drawing.Point(397, 194);
            this.inputZusatzfeld14.Name = "inputZusatzfeld14";
            this.inputZusatzfeld14.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.inputZusatzfeld14.Properties.Sorted = true;
            this.inputZusatzfeld14.Size = new System.Drawing.Size(160, 20);
            this.inputZusatzfeld14.TabIndex = 87;
            this.securityMenuExtender1.SetTextEditSecurityRightsCategory(this.inputZusatzfeld14, VeldaLin.Data.XPO.SecurityRightsCategory.NONE);
            // 
            // inputZusatzfeld13
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.inputZusatzfeld13, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.NOTSET);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.inputZusatzfeld13, VeldaLin.Data.XPO.SecurityRightsCategory.NONE);
            this.inputZusatzfeld13.Location = new System.Drawing.Point(108, 194);
            this.inputZusatzfeld13.Name = "inputZusatzfeld13";
            this.inputZusatzfeld13.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.inputZusatzfeld13.Properties.Sorted = true;
            this.inputZusatzfeld13.Size = new System.Drawing.Size(160, 20);
            this.inputZusatzfeld13.TabIndex = 86;
            this.securityMenuExtender1.SetTextEditSecurityRightsCategory(this.inputZusatzfeld13, VeldaLin.Data.XPO.SecurityRightsCategory.NONE);
            // 
            // inputZusatzfeld12
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.inputZusatzfeld12, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.NOTSET);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.inputZusatzfeld12, VeldaLin.Data.XPO.SecurityRightsCategory.NONE);
            this.inputZusatzfeld12.Location = new System.Drawing.Point(397, 170);
            this.inputZusatzfeld12.Name = "inputZusatzfeld12";
            this.inputZusatzfeld12.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.inputZusatzfeld12.Properties.Sorted = true;
            this.inputZusatzfeld12.Size = new System.Drawing.Size(160, 20);
            this.inputZusatzfeld12.TabIndex = 85;
            this.securityMenuExtender1.SetTextEditSecurityRightsCategory(this.inputZusatzfeld12, VeldaLin.Data.XPO.SecurityRightsCategory.NONE);
            // 
            // inputZusatzfeld11
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.inputZusatzfeld11, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.NOTSET);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.inputZusatzfeld11, VeldaLin.Data.XPO.SecurityRightsCategory.NONE);
            this.inputZusatzfeld11.Location = new System.Drawing.Point(108, 170);
            this.inputZusatzfeld11.Name = "inputZusatzfeld11";
            this.inputZusatzfeld11.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.inputZusatzfeld11.Properties.Sorted = true;
            this.inputZusatzfeld11.Size = new System.Drawing.Size(160, 20);
            this.inputZusatzfeld11.TabIndex = 84;
            this.securityMenuExtender1.SetTextEditSecurityRightsCategory(this.inputZusatzfeld11, VeldaLin.Data.XPO.SecurityRightsCategory.NONE);
            // 
            // inputZusatzfeld8
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.inputZusatzfeld8, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.NOTSET);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.inputZusatzfeld8, VeldaLin.Data.XPO.SecurityRightsCategory.NONE);
            this.inputZusatzfeld8.Location = new System.Drawing.Point(397, 99);
            this.inputZusatzfeld8.Name = "inputZusatzfeld8";
            this.inputZusatzfeld8.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.inputZusatzfeld8.Properties.Sorted = true;
            this.inputZusatzfeld8.Size = new System.Drawing.Size(160, 20);
            this.inputZusatzfeld8.TabIndex = 83;
            this.securityMenuExtender1.SetTextEditSecurityRightsCategory(this.inputZusatzfeld8, VeldaLin.Data.XPO.SecurityRightsCategory.NONE);
            // 
            // inputZusatzfeld7
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.inputZusatzfeld7, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.NOTSET);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.inputZusatzfeld7, VeldaLin.Data.XPO.SecurityRightsCategory.NONE);
            this.inputZusatzfeld7.Location = new System.Drawing.Point(108, 99);
            this.inputZusatzfeld7.Name = "inputZusatzfeld7";
            this.inputZusatzfeld7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.inputZusatzfeld7.Properties.Sorted = true;
            this.inputZusatzfeld7.Size = new System.Drawing.Size(160, 20);
            this.inputZusatzfeld7.TabIndex = 82;
            this.securityMenuExtender1.SetTextEditSecurityRightsCategory(this.inputZusatzfeld7, VeldaLin.Data.XPO.SecurityRightsCategory.NONE);
            // 
            // inputZusatzfeld6
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.inputZusatzfeld6, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.NOTSET);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.inputZusatzfeld6, VeldaLin.Data.XPO.SecurityRightsCategory.NONE);
            this.inputZusatzfeld6.Location = new System.Drawing.Point(397, 75);
            this.inputZusatzfeld6.Name = "inputZusatzfeld6";
            this.inputZusatzfeld6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.inputZusatzfeld6.Properties.Sorted = true;
            this.inputZusatzfeld6.Size = new System.Drawing.Size(160, 20);
            this.inputZusatzfeld6.TabIndex = 81;
            this.securityMenuExtender1.SetTextEditSecurityRightsCategory(this.inputZusatzfeld6, VeldaLin.Data.XPO.SecurityRightsCategory.NONE);
            // 
            // inputZusatzfeld5
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.inputZusatzfeld5, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.NOTSET);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.inputZusatzfeld5, VeldaLin.Data.XPO.SecurityRightsCategory.NONE);
            this.inputZusatzfeld5.Location = new System.Drawing.Point(108, 75);
            this.inputZusatzfeld5.Name = "inputZusatzfeld5";
            this.inputZusatzfeld5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.inputZusatzfeld5.Properties.Sorted = true;
            this.inputZusatzfeld5.Size = new System.Drawing.Size(160, 20);
            this.inputZusatzfeld5.TabIndex = 80;
            this.securityMenuExtender1.SetTextEditSecurityRightsCategory(this.inputZusatzfeld5, VeldaLin.Data.XPO.SecurityRightsCategory.NONE);
            // 
            // inputZusatzfeld4
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.inputZusatzfeld4, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.NOTSET);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.inputZusatzfeld4, VeldaLin.Data.XPO.SecurityRightsCategory.NONE);
            this.inputZusatzfeld4.Location = new System.Drawing.Point(397, 50);
            this.inputZusatzfeld4.Name = "inputZusatzfeld4";
            this.inputZusatzfeld4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.inputZusatzfeld4.Properties.Sorted = true;
            this.inputZusatzfeld4.Size = new System.Drawing.Size(160, 20);
            this.inputZusatzfeld4.TabIndex = 79;
            this.securityMenuExtender1.SetTextEditSecurityRightsCategory(this.inputZusatzfeld4, VeldaLin.Data.XPO.SecurityRightsCategory.NONE);
            // 
            // inputZusatzfeld3
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.inputZusatzfeld3, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.NOTSET);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.inputZusatzfeld3, VeldaLin.Data.XPO.SecurityRightsCategory.NONE);
            this.inputZusatzfeld3.Location = new System.Drawing.Point(108, 51);
            this.inputZusatzfeld3.Name = "inputZusatzfeld3";
            this.inputZusatzfeld3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.inputZusatzfeld3.Properties.Sorted = true;
            this.inputZusatzfeld3.Size = new System.Drawing.Size(160, 20);
            this.inputZusatzfeld3.TabIndex = 78;
            this.securityMenuExtender1.SetTextEditSecurityRightsCategory(this.inputZusatzfeld3, VeldaLin.Data.XPO.SecurityRightsCategory.NONE);
            // 
            // inputZusatzfeld2
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.inputZusatzfeld2, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.NOTSET);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.inputZusatzfeld2, VeldaLin.Data.XPO.SecurityRightsCategory.NONE);
            this.inputZusatzfeld2.Location = new System.Drawing.Point(397, 26);
            this.inputZusatzfeld2.Name = "inputZusatzfeld2";
            this.inputZusatzfeld2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.inputZusatzfeld2.Properties.Sorted = true;
            this.inputZusatzfeld2.Size = new System.Drawing.Size(160, 20);
            this.inputZusatzfeld2.TabIndex = 77;
            this.securityMenuExtender1.SetTextEditSecurityRightsCategory(this.inputZusatzfeld2, VeldaLin.Data.XPO.SecurityRightsCategory.NONE);
            // 
            // inputZusatzfeld1
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.inputZusatzfeld1, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.NOTSET);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.inputZusatzfeld1, VeldaLin.Data.XPO.SecurityRightsCategory.NONE);
            this.inputZusatzfeld1.Location = new System.Drawing.Point(108, 27);
            this.inputZusatzfeld1.Name = "inputZusatzfeld1";
            this.inputZusatzfeld1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.inputZusatzfeld1.Properties.Sorted = true;
            this.inputZusatzfeld1.Size = new System.Drawing.Size(160, 20);
            this.inputZusatzfeld1.TabIndex = 76;
            this.securityMenuExtender1.SetTextEditSecurityRightsCategory(this.inputZusatzfeld1, VeldaLin.Data.XPO.SecurityRightsCategory.NONE);
            // 
            // Textfield14
            // 
            this.Textfield14.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Textfield14.Appearance.Options.UseFont = true;
            this.Textfield14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.Textfield14, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.NOTSET);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.Textfield14, VeldaLin.Data.XPO.SecurityRightsCategory.NONE);
            this.Textfield14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Textfield14.Location = new System.Drawing.Point(289, 195);
            this.Textfield14.Name = "Textfield14";
            this.Textfield14.Size = new System.Drawing.Size(102, 20);
            this.Textfield14.TabIndex = 71;
            this.Textfield14.Text = "Zusatz 14:";
            // 
            // Textfield11
            // 
            this.Textfield11.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Textfield11.Appearance.Options.UseFont = true;
            this.Textfield11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.Textfield11, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.NOTSET);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.Textfield11, VeldaLin.Data.XPO.SecurityRightsCategory.NONE);
            this.Textfield11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Textfield11.Location = new System.Drawing.Point(11, 171);
            this.Textfield11.Name = "Textfield11";
            this.Textfield11.Size = new System.Drawing.Size(91, 20);
            this.Textfield11.TabIndex = 68;
            this.Textfield11.Text = "Zusatz 11:";
            // 
            // Textfield12
            // 
            this.Textfield12.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Textfield12.Appearance.Options.UseFont = true;
            this.Textfield12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.Textfield12, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.NOTSET);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.Textfield12, VeldaLin.Data.XPO.SecurityRightsCategory.NONE);
            this.Textfield12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Textfield12.Location = new System.Drawing.Point(289, 171);
            this.Textfield12.Name = "Textfield12";
            this.Textfield12.Size = new System.Drawing.Size(102, 20);
            this.Textfield12.TabIndex = 70;
            this.Textfield12.Text = "Zusatz 12:";
            // 
            // Textfield13
            // 
            this.Textfield13.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Textfield13.Appearance.Options.UseFont = true;
            this.Textfield13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.Textfield13, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.NOTSET);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.Textfield13, VeldaLin.Data.XPO.SecurityRightsCategory.NONE);
            this.Textfield13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Textfield13.Location = new System.Drawing.Point(11, 195);
            this.Textfield13.Name = "Textfield13";
            this.Textfield13.Size = new System.Drawing.Size(91, 20);
            this.Textfield13.TabIndex = 69;
            this.Textfield13.Text = "Zusatz 13:";
            // 
            // inputZusatzfeld10
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.inputZusatzfeld10, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.NOTSET);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.inputZusatzfeld10, VeldaLin.Data.XPO.SecurityRightsCategory.NONE);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.inputZusatzfeld10, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.inputZusatzfeld10, VeldaLin.Data.XPO.SecurityUserRight.WRITE);
            this.inputZusatzfeld10.Location = new System.Drawing.Point(397, 123);
            this.inputZusatzfeld10.Name = "inputZusatzfeld10";
            this.inputZusatzfeld10.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.inputZusatzfeld10.Properties.Appearance.Options.UseFont = true;
            this.inputZusatzfeld10.Properties.MaxLength = 255;
            this.inputZusatzfeld10.Size = new System.Drawing.Size(160, 42);
            this.inputZusatzfeld10.TabIndex = 9;
            this.inputZusatzfeld10.TextChanged += new System.EventHandler(this.ControlDataChanged);
            this.securityMenuExtender1.SetTextEditSecurityRightsCategory(this.inputZusatzfeld10, VeldaLin.Data.XPO.SecurityRightsCategory.NONE);
            this.securityMenuExtender1.SetTextEditSecurityRightsEnabled(this.inputZusatzfeld10, true);
            this.securityMenuExtender1.SetTextEditSecurityUserRight(this.inputZusatzfeld10, VeldaLin.Data.XPO.SecurityUserRight.WRITE);
            // 
            // inputZusatzfeld9
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.inputZusatzfeld9, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.NOTSET);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.inputZusatzfeld9, VeldaLin.Data.XPO.SecurityRightsCategory.NONE);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.inputZusatzfeld9, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.inputZusatzfeld9, VeldaLin.Data.XPO.SecurityUserRight.WRITE);
            this.inputZusatzfeld9.Location = new System.Drawing.Point(108, 123);
            this.inputZusatzfeld9.Name = "inputZusatzfeld9";
            this.inputZusatzfeld9.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.inputZusatzfeld9.Properties.Appearance.Options.UseFont = true;
            this.inputZusatzfeld9.Properties.MaxLength = 255;
            this.inputZusatzfeld9.Size = new System.Drawing.Size(160, 42);
            this.inputZusatzfeld9.TabIndex = 8;
            this.inputZusatzfeld9.TextChanged += new System.EventHandler(this.ControlDataChanged);
            this.securityMenuExtender1.SetTextEditSecurityRightsCategory(this.inputZusatzfeld9, VeldaLin.Data.XPO.SecurityRightsCategory.NONE);
            this.securityMenuExtender1.SetTextEditSecurityRightsEnabled(this.inputZusatzfeld9, true);
            this.securityMenuExtender1.SetTextEditSecurityUserRight(this.inputZusatzfeld9, VeldaLin.Data.XPO.SecurityUserRight.WRITE);
            // 
            // Textfield2
            // 
            this.Textfield2.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Textfield2.Appearance.Options.UseFont = true;
            this.Textfield2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.Textfield2, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.NOTSET);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.Textfield2, VeldaLin.Data.XPO.SecurityRightsCategory.NONE);
            this.Textfield2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Textfield2.Location = new System.Drawing.Point(289, 23);
            this.Textfield2.Name = "Textfield2";
            this.Textfield2.Size = new System.Drawing.Size(102, 22);
            this.Textfield2.TabIndex = 46;
            this.Textfield2.Text = "Zusatz 2:";
            // 
            // Textfield4
            // 
            this.Textfield4.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Textfield4.Appearance.Options.UseFont = true;
            this.Textfield4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.Textfield4, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.NOTSET);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.Textfield4, VeldaLin.Data.XPO.SecurityRightsCategory.NONE);
            this.Textfield4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Textfield4.Location = new System.Drawing.Point(289, 51);
            this.Textfield4.Name = "Textfield4";
            this.Textfield4.Size = new System.Drawing.Size(102, 19);
            this.Textfield4.TabIndex = 48;
            this.Textfield4.Text = "Zusatz 4:";
            // 
            // Textfield9
            // 
            this.Textfield9.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Textfield9.Appearance.Options.UseFont = true;
            this.Textfield9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.Textfield9, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.NOTSET);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.Textfield9, VeldaLin.Data.XPO.SecurityRightsCategory.NONE);
            this.Textfield9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Textfield9.Location = new System.Drawing.Point(11, 125);
            this.Textfield9.Name = "Textfield9";
            this.Textfield9.Size = new System.Drawing.Size(91, 13);
            this.Textfield9.TabIndex = 54;
            this.Textfield9.Text = "Zusatz 9:";
            // 
            // Textfield1
            // 
            this.Textfield1.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Textfield1.Appearance.Options.UseFont = true;
            this.Textfield1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.Textfield1, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.NOTSET);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.Textfield1, VeldaLin.Data.XPO.SecurityRightsCategory.NONE);
            this.Textfield1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Textfield1.Location = new System.Drawing.Point(11, 27);
            this.Textfield1.Name = "Textfield1";
            this.Textfield1.Size = new System.Drawing.Size(91, 19);
            this.Textfield1.TabIndex = 38;
            this.Textfield1.Text = "Zusatz 1:";
            // 
            // Textfield8
            // 
            this.Textfield8.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Textfield8.Appearance.Options.UseFont = true;
            this.Textfield8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.Textfield8, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.NOTSET);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.Textfield8, VeldaLin.Data.XPO.SecurityRightsCategory.NONE);
            this.Textfield8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Textfield8.Location = new System.Drawing.Point(289, 99);
            this.Textfield8.Name = "Textfield8";
            this.Textfield8.Size = new System.Drawing.Size(102, 20);
            this.Textfield8.TabIndex = 52;
            this.Textfield8.Text = "Zusatz 8:";
            // 
            // Textfield5
            // 
            this.Textfield5.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Textfield5.Appearance.Options.UseFont = true;
            this.Textfield5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.Textfield5, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.NOTSET);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.Textfield5, VeldaLin.Data.XPO.SecurityRightsCategory.NONE);
            this.Textfield5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Textfield5.Location = new System.Drawing.Point(11, 75);
            this.Textfield5.Name = "Textfield5";
            this.Textfield5.Size = new System.Drawing.Size(91, 20);
            this.Textfield5.TabIndex = 42;
            this.Textfield5.Text = "Zusatz 5:";
            // 
            // Textfield10
            // 
            this.Textfield10.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Textfield10.Appearance.Options.UseFont = true;
            this.Textfield10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.Textfield10, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.NOTSET);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.Textfield10, VeldaLin.Data.XPO.SecurityRightsCategory.NONE);
            this.Textfield10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Textfield10.Location = new System.Drawing.Point(289, 125);
            this.Textfield10.Name = "Textfield10";
            this.Textfield10.Size = new System.Drawing.Size(91, 13);
            this.Textfield10.TabIndex = 56;
            this.Textfield10.Text = "Zusatz 10:";
            // 
            // Textfield3
            // 
            this.Textfield3.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Textfield3.Appearance.Options.UseFont = true;
            this.Textfield3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.Textfield3, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.NOTSET);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.Textfield3, VeldaLin.Data.XPO.SecurityRightsCategory.NONE);
            this.Textfield3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Textfield3.Location = new System.Drawing.Point(11, 51);
            this.Textfield3.Name = "Textfield3";
            this.Textfield3.Size = new System.Drawing.Size(91, 19);
            this.Textfield3.TabIndex = 40;
            this.Textfield3.Text = "Zusatz 3:";
            // 
            // Textfield6
            // 
            this.Textfield6.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Textfield6.Appearance.Options.UseFont = true;
            this.Textfield6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.Textfield6, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.NOTSET);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.Textfield6, VeldaLin.Data.XPO.SecurityRightsCategory.NONE);
            this.Textfield6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Textfield6.Location = new System.Drawing.Point(289, 75);
            this.Textfield6.Name = "Textfield6";
            this.Textfield6.Size = new System.Drawing.Size(102, 20);
            this.Textfield6.TabIndex = 50;
            this.Textfield6.Text = "Zusatz 6:";
            // 
            // Textfield7
            // 
            this.Textfield7.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Textfield7.Appearance.Options.UseFont = true;
            this.Textfield7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.Textfield7, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.NOTSET);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.Textfield7, VeldaLin.Data.XPO.SecurityRightsCategory.NONE);
            this.Textfield7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Textfield7.Location = new System.Drawing.Point(11, 99);
            this.Textfield7.Name = "Textfield7";
            this.Textfield7.Size = new System.Drawing.Size(91, 20);
            this.Textfield7.TabIndex = 44;
            this.Textfield7.Text = "Zusatz 7:";
            // 
            // securityMenuExtender1
            // 
            this.securityMenuExtender1.BarManager = null;
            this.securityMenuExtender1.Parent = null;
            // 
            // EditControlBenutzerfelder
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.White;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.NOTSET);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this, VeldaLin.Data.XPO.SecurityRightsCategory.NONE);
            this.Controls.Add(this.GroupBenutzerfelder);
            this.Name = "EditControlBenutzerfelder";
            this.Size = new System.Drawing.Size(569, 225);
            ((System.ComponentModel.ISupportInitialize)(this.GroupBenutzerfelder)).EndInit();
            this.GroupBenutzerfelder.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.inputZusatzfeld14.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputZusatzfeld13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputZusatzfeld12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputZusatzfeld11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputZusatzfeld8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputZusatzfeld7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputZusatzfeld6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputZusatzfeld5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputZusatzfeld4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputZusatzfeld3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputZusatzfeld2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputZusatzfeld1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputZusatzfeld10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputZusatzfeld9.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
