using Symbole = WinDesignResources.Properties;

namespace VeldaLin.Settings.Container
{
  partial class setBibliothek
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(setBibliothek));
      this.groupBox1 = new DevExpress.XtraEditors.GroupControl();
      this.txtBiblioName = new DevExpress.XtraEditors.TextEdit();
      this.groupBox2 = new DevExpress.XtraEditors.GroupControl();
      this.txtOeffnungszeiten = new DevExpress.XtraEditors.MemoEdit();
      this.txtAnschrift = new DevExpress.XtraEditors.MemoEdit();
      this.groupBox3 = new DevExpress.XtraEditors.GroupControl();
      this.txtFaxnummer = new DevExpress.XtraEditors.TextEdit();
      this.txtTelefonnummer = new DevExpress.XtraEditors.TextEdit();
      this.txtContactName = new DevExpress.XtraEditors.TextEdit();
      this.txtContactMail = new DevExpress.XtraEditors.TextEdit();
      this.groupBox4 = new DevExpress.XtraEditors.GroupControl();
      this.cmdDirImagePath = new DevExpress.XtraEditors.SimpleButton();
      this.txtLibraryMap = new DevExpress.XtraEditors.TextEdit();
      this.groupBox5 = new DevExpress.XtraEditors.GroupControl();
      this.cmdChangeLibraryImage = new DevExpress.XtraEditors.SimpleButton();
      this.txtLibraryImage = new DevExpress.XtraEditors.TextEdit();
      ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
      this.groupBox1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.txtBiblioName.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupBox2)).BeginInit();
      this.groupBox2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.txtOeffnungszeiten.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtAnschrift.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupBox3)).BeginInit();
      this.groupBox3.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.txtFaxnummer.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtTelefonnummer.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtContactName.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtContactMail.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupBox4)).BeginInit();
      this.groupBox4.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.txtLibraryMap.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupBox5)).BeginInit();
      this.groupBox5.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.txtLibraryImage.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.txtBiblioName);
      resources.ApplyResources(this.groupBox1, "groupBox1");
      this.groupBox1.Name = "groupBox1";
      // 
      // txtBiblioName
      // 
      resources.ApplyResources(this.txtBiblioName, "txtBiblioName");
      this.txtBiblioName.Name = "txtBiblioName";
      this.txtBiblioName.Properties.NullValuePrompt = resources.GetString("txtBiblioName.Properties.NullValuePrompt");
      this.txtBiblioName.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtBiblioName.Properties.NullValuePromptShowForEmptyValue")));
      // 
      // groupBox2
      // 
      this.groupBox2.Controls.Add(this.txtOeffnungszeiten);
      this.groupBox2.Controls.Add(this.txtAnschrift);
      resources.ApplyResources(this.groupBox2, "groupBox2");
      this.groupBox2.Name = "groupBox2";
      // 
      // txtOeffnungszeiten
      // 
      resources.ApplyResources(this.txtOeffnungszeiten, "txtOeffnungszeiten");
      this.txtOeffnungszeiten.Name = "txtOeffnungszeiten";
      // 
      // txtAnschrift
      // 
      resources.ApplyResources(this.txtAnschrift, "txtAnschrift");
      this.txtAnschrift.Name = "txtAnschrift";
      // 
      // groupBox3
      // 
      this.groupBox3.Controls.Add(this.txtFaxnummer);
      this.groupBox3.Controls.Add(this.txtTelefonnummer);
      this.groupBox3.Controls.Add(this.txtContactName);
      this.groupBox3.Controls.Add(this.txtContactMail);
      resources.ApplyResources(this.groupBox3, "groupBox3");
      this.groupBox3.Name = "groupBox3";
      // 
      // txtFaxnummer
      // 
      resources.ApplyResources(this.txtFaxnummer, "txtFaxnummer");
      this.txtFaxnummer.Name = "txtFaxnummer";
      this.txtFaxnummer.Properties.NullValuePrompt = resources.GetString("txtFaxnummer.Properties.NullValuePrompt");
      this.txtFaxnummer.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtFaxnummer.Properties.NullValuePromptShowForEmptyValue")));
      // 
      // txtTelefonnummer
      // 
      resources.ApplyResources(this.txtTelefonnummer, "txtTelefonnummer");
      this.txtTelefonnummer.Name = "txtTelefonnummer";
      this.txtTelefonnummer.Properties.NullValuePrompt = resources.GetString("txtTelefonnummer.Properties.NullValuePrompt");
      this.txtTelefonnummer.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtTelefonnummer.Properties.NullValuePromptShowForEmptyValue")));
      // 
      // txtContactName
      // 
      resources.ApplyResources(this.txtContactName, "txtContactName");
      this.txtContactName.Name = "txtContactName";
      this.txtContactName.Properties.NullValuePrompt = resources.GetString("txtContactName.Properties.NullValuePrompt");
      this.txtContactName.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtContactName.Properties.NullValuePromptShowForEmptyValue")));
      // 
      // txtContactMail
      // 
      resources.ApplyResources(this.txtContactMail, "txtContactMail");
      this.txtContactMail.Name = "txtContactMail";
      this.txtContactMail.Properties.NullValuePrompt = resources.GetString("txtContactMail.Properties.NullValuePrompt");
      this.txtContactMail.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtContactMail.Properties.NullValuePromptShowForEmptyValue")));
      // 
      // groupBox4
      // 
      this.groupBox4.Controls.Add(this.cmdDirImagePath);
      this.groupBox4.Controls.Add(this.txtLibraryMap);
      resources.ApplyResources(this.groupBox4, "groupBox4");
      this.groupBox4.Name = "groupBox4";
      // 
      // cmdDirImagePath
      // 
      this.cmdDirImagePath.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.cmdDirImagePath.ImageOptions.Image = Symbole.ImportImage;
      resources.ApplyResources(this.cmdDirImagePath, "cmdDirImagePath");
      this.cmdDirImagePath.Name = "cmdDirImagePath";
      this.cmdDirImagePath.Click += new System.EventHandler(this.cmdDirImagePath_Click);
      // 
      // txtLibraryMap
      // 
      resources.ApplyResources(this.txtLibraryMap, "txtLibraryMap");
      this.txtLibraryMap.Name = "txtLibraryMap";
      // 
      // groupBox5
      // 
      this.groupBox5.Controls.Add(this.cmdChangeLibraryImage);
      this.groupBox5.Controls.Add(this.txtLibraryImage);
      resources.ApplyResources(this.groupBox5, "groupBox5");
      this.groupBox5.Name = "groupBox5";
      // 
      // cmdChangeLibraryImage
      // 
      this.cmdChangeLibraryImage.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.cmdChangeLibraryImage.ImageOptions.Image = Symbole.ImportImage;
      resources.ApplyResources(this.cmdChangeLibraryImage, "cmdChangeLibraryImage");
      this.cmdChangeLibraryImage.Name = "cmdChangeLibraryImage";
      this.cmdChangeLibraryImage.Click += new System.EventHandler(this.cmdChangeLibraryImage_Click);
      // 
      // txtLibraryImage
      // 
      resources.ApplyResources(this.txtLibraryImage, "txtLibraryImage");
      this.txtLibraryImage.Name = "txtLibraryImage";
      // 
      // setBibliothek
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.groupBox5);
      this.Controls.Add(this.groupBox4);
      this.Controls.Add(this.groupBox3);
      this.Controls.Add(this.groupBox2);
      this.Controls.Add(this.groupBox1);
      this.Name = "setBibliothek";
      ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
      this.groupBox1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.txtBiblioName.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupBox2)).EndInit();
      this.groupBox2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.txtOeffnungszeiten.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtAnschrift.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupBox3)).EndInit();
      this.groupBox3.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.txtFaxnummer.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtTelefonnummer.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtContactName.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtContactMail.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupBox4)).EndInit();
      this.groupBox4.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.txtLibraryMap.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupBox5)).EndInit();
      this.groupBox5.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.txtLibraryImage.Properties)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion

    private DevExpress.XtraEditors.GroupControl groupBox1;
    private DevExpress.XtraEditors.TextEdit txtBiblioName;
    private DevExpress.XtraEditors.GroupControl groupBox2;
    private DevExpress.XtraEditors.GroupControl groupBox3;
    private DevExpress.XtraEditors.TextEdit txtContactName;
    private DevExpress.XtraEditors.TextEdit txtContactMail;
    private DevExpress.XtraEditors.MemoEdit txtAnschrift;
    private DevExpress.XtraEditors.GroupControl groupBox4;
    private DevExpress.XtraEditors.TextEdit txtLibraryMap;
    private DevExpress.XtraEditors.SimpleButton cmdDirImagePath;
    private DevExpress.XtraEditors.TextEdit txtFaxnummer;
    private DevExpress.XtraEditors.TextEdit txtTelefonnummer;
    private DevExpress.XtraEditors.GroupControl groupBox5;
    private DevExpress.XtraEditors.SimpleButton cmdChangeLibraryImage;
    private DevExpress.XtraEditors.TextEdit txtLibraryImage;
    private DevExpress.XtraEditors.MemoEdit txtOeffnungszeiten;
  }
}
