using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;

namespace VeldaLin.Database.Macros
{
	/// <summary>
	/// Makroeigenschaften
	/// </summary>
	partial class frmMakroProperties
	{
		/// <summary>
		/// Designer erforderliche Variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		/// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
		protected override void Dispose(bool disposing)
		{
			if(disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMakroProperties));
            this.txtMakroAutor = new DevExpress.XtraEditors.TextEdit();
            this.txtMakroName = new DevExpress.XtraEditors.TextEdit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.txtReferenzen = new DevExpress.XtraEditors.MemoEdit();
            this.chkStartOnStart = new DevExpress.XtraEditors.CheckEdit();
            this.chkStartOnExit = new DevExpress.XtraEditors.CheckEdit();
            this.cmdOK = new DevExpress.XtraEditors.SimpleButton();
            this.cmdCancel = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMakroAutor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMakroName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReferenzen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkStartOnStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkStartOnExit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txtMakroAutor
            // 
            resources.ApplyResources(this.txtMakroAutor, "txtMakroAutor");
            this.txtMakroAutor.Name = "txtMakroAutor";
            // 
            // txtMakroName
            // 
            resources.ApplyResources(this.txtMakroName, "txtMakroName");
            this.txtMakroName.Name = "txtMakroName";
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.txtReferenzen);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // txtReferenzen
            // 
            resources.ApplyResources(this.txtReferenzen, "txtReferenzen");
            this.txtReferenzen.Name = "txtReferenzen";
            // 
            // chkStartOnStart
            // 
            resources.ApplyResources(this.chkStartOnStart, "chkStartOnStart");
            this.chkStartOnStart.Name = "chkStartOnStart";
            this.chkStartOnStart.Properties.Caption = resources.GetString("chkStartOnStart.Properties.Caption");
            // 
            // chkStartOnExit
            // 
            resources.ApplyResources(this.chkStartOnExit, "chkStartOnExit");
            this.chkStartOnExit.Name = "chkStartOnExit";
            this.chkStartOnExit.Properties.Caption = resources.GetString("chkStartOnExit.Properties.Caption");
            // 
            // cmdOK
            // 
            resources.ApplyResources(this.cmdOK, "cmdOK");
            this.cmdOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdOK.Image = Symbole.Akzeptieren;
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            resources.ApplyResources(this.cmdCancel, "cmdCancel");
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Image = Symbole.Abbrechen;
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // frmMakroProperties
            // 
            this.AcceptButton = this.cmdOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.chkStartOnExit);
            this.Controls.Add(this.chkStartOnStart);
            this.Controls.Add(this.txtMakroAutor);
            this.Controls.Add(this.txtMakroName);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMakroProperties";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMakroPropertiesFormClosing);
            this.Load += new System.EventHandler(this.FrmMakroPropertiesLoad);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMakroAutor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMakroName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReferenzen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkStartOnStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkStartOnExit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
		}
	}
}
