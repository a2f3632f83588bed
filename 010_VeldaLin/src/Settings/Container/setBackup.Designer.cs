using Symbole = WinDesignResources.Properties;

namespace VeldaLin.Settings.Container
{
  partial class setBackup
  {
    /// <summary>
    /// required designer variable.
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

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(setBackup));
      this.groupBox1 = new DevExpress.XtraEditors.GroupControl();
      this.chkBackupReminder = new DevExpress.XtraEditors.CheckEdit();
      this.chkArchieveMahnung = new DevExpress.XtraEditors.CheckEdit();
      this.groupBox2 = new DevExpress.XtraEditors.GroupControl();
      this.intMaxBackupFiles = new DevExpress.XtraEditors.SpinEdit();
      this.labelX1 = new DevExpress.XtraEditors.LabelControl();
      this.txtDocFolder = new DevExpress.XtraEditors.TextEdit();
      this.label44 = new DevExpress.XtraEditors.LabelControl();
      this.cmdDirDokumente = new DevExpress.XtraEditors.SimpleButton();
      ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
      this.groupBox1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.chkBackupReminder.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkArchieveMahnung.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupBox2)).BeginInit();
      this.groupBox2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.intMaxBackupFiles.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtDocFolder.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.chkBackupReminder);
      this.groupBox1.Controls.Add(this.chkArchieveMahnung);
      resources.ApplyResources(this.groupBox1, "groupBox1");
      this.groupBox1.Name = "groupBox1";
      // 
      // chkBackupReminder
      // 
      resources.ApplyResources(this.chkBackupReminder, "chkBackupReminder");
      this.chkBackupReminder.Name = "chkBackupReminder";
      this.chkBackupReminder.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("chkBackupReminder.Properties.Appearance.BackColor")));
      this.chkBackupReminder.Properties.Appearance.Options.UseBackColor = true;
      this.chkBackupReminder.Properties.Caption = resources.GetString("chkBackupReminder.Properties.Caption");
      // 
      // chkArchieveMahnung
      // 
      resources.ApplyResources(this.chkArchieveMahnung, "chkArchieveMahnung");
      this.chkArchieveMahnung.Name = "chkArchieveMahnung";
      this.chkArchieveMahnung.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("chkArchieveMahnung.Properties.Appearance.BackColor")));
      this.chkArchieveMahnung.Properties.Appearance.Options.UseBackColor = true;
      this.chkArchieveMahnung.Properties.Caption = resources.GetString("chkArchieveMahnung.Properties.Caption");
      // 
      // groupBox2
      // 
      this.groupBox2.Controls.Add(this.intMaxBackupFiles);
      this.groupBox2.Controls.Add(this.labelX1);
      this.groupBox2.Controls.Add(this.txtDocFolder);
      this.groupBox2.Controls.Add(this.label44);
      this.groupBox2.Controls.Add(this.cmdDirDokumente);
      resources.ApplyResources(this.groupBox2, "groupBox2");
      this.groupBox2.Name = "groupBox2";
      // 
      // intMaxBackupFiles
      // 
      resources.ApplyResources(this.intMaxBackupFiles, "intMaxBackupFiles");
      this.intMaxBackupFiles.Name = "intMaxBackupFiles";
      this.intMaxBackupFiles.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.intMaxBackupFiles.Properties.IsFloatValue = false;
      this.intMaxBackupFiles.Properties.Mask.EditMask = resources.GetString("intMaxBackupFiles.Properties.Mask.EditMask");
      this.intMaxBackupFiles.Properties.MaxValue = new decimal(new int[] {
            15,
            0,
            0,
            0});
      this.intMaxBackupFiles.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.spinEdit_EditValueChanging);
      // 
      // labelX1
      // 
      this.labelX1.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("labelX1.Appearance.BackColor")));
      resources.ApplyResources(this.labelX1, "labelX1");
      this.labelX1.Name = "labelX1";
      // 
      // txtDocFolder
      // 
      resources.ApplyResources(this.txtDocFolder, "txtDocFolder");
      this.txtDocFolder.Name = "txtDocFolder";
      // 
      // label44
      // 
      this.label44.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("label44.Appearance.BackColor")));
      resources.ApplyResources(this.label44, "label44");
      this.label44.Name = "label44";
      // 
      // cmdDirDokumente
      // 
      this.cmdDirDokumente.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.cmdDirDokumente.Image = Symbole.Open;
      this.cmdDirDokumente.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
      resources.ApplyResources(this.cmdDirDokumente, "cmdDirDokumente");
      this.cmdDirDokumente.Name = "cmdDirDokumente";
      this.cmdDirDokumente.Click += new System.EventHandler(this.cmdDirDokumente_Click);
      // 
      // setBackup
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.groupBox2);
      this.Controls.Add(this.groupBox1);
      this.Name = "setBackup";
      ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
      this.groupBox1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.chkBackupReminder.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkArchieveMahnung.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupBox2)).EndInit();
      this.groupBox2.ResumeLayout(false);
      this.groupBox2.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.intMaxBackupFiles.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtDocFolder.Properties)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion

    private DevExpress.XtraEditors.GroupControl groupBox1;
    private DevExpress.XtraEditors.CheckEdit chkBackupReminder;
    private DevExpress.XtraEditors.CheckEdit chkArchieveMahnung;
    private DevExpress.XtraEditors.GroupControl groupBox2;
    private DevExpress.XtraEditors.TextEdit txtDocFolder;
    private DevExpress.XtraEditors.LabelControl label44;
    private DevExpress.XtraEditors.SimpleButton cmdDirDokumente;
    private DevExpress.XtraEditors.SpinEdit intMaxBackupFiles;
    private DevExpress.XtraEditors.LabelControl labelX1;
  }
}
