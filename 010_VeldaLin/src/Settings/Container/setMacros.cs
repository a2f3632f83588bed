/*
 * Settings page that lists the macro script files in the "Makros" folder under the application's
 * startup directory, one row per file with its name, author, file name and whether it runs at
 * program start. The constructor builds the controls, adds the row icons and then fills the list
 * through Deserialize. Each row keeps its loaded MacroItem in Tag. Selecting a row enables both
 * buttons: one opens a properties dialog and saves the macro on OK, and the other opens the
 * macro's file in an editor window. Serialize passes straight to the base class, so macro changes
 * are saved per macro rather than when the page is saved.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using VeldaLin.BaseLib;
using VeldaLin.Database.Macros;
using Singleton = VeldaLin.BaseLib.Singleton;

namespace VeldaLin.Settings.Container {
    class setMacros : setBase {
        private DevExpress.XtraEditors.LabelControl lblType;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraEditors.SimpleButton cmdProperties;
        private DevExpress.XtraEditors.SimpleButton cmdEditMakro;
        private System.Windows.Forms.ListView lstMacros;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.ComponentModel.IContainer components = null;
        public setMacros(){
            InitializeComponent();
            // The macro icon is added first so it gets index 0, the index Deserialize gives every
            // row.
            imageList1.Images.Add(Symbole.Macro,System.Drawing.Color.Transparent);
            imageList1.Images.Add(Symbole.DotGrey,System.Drawing.Color.Transparent);
            // This must run after InitializeComponent, because it fills lstMacros, which only
            // exists once the designer code has created it.
            Deserialize();
        }

        public override void Deserialize() {
            // If the folder is missing, the list stays empty and only base.Deserialize runs.
            if(System.IO.Directory.Exists(Path.Combine(Application.StartupPath, "Makros"))) {
                DirectoryInfo dir=new DirectoryInfo(Path.Combine(Application.StartupPath, "Makros"));
                // GetFiles with a pattern searches only the top directory, so .wbscript files in
                // subfolders are not listed.
                FileInfo[] files=dir.GetFiles("*.wbscript");
                foreach(FileInfo file in files) {
                    // If a file fails to load, a warning is logged and that file is skipped.
                    // Because the Add call comes last, no partial row is left behind and the
                    // remaining files are still read.
                    try {
                        MacroItem mi=new MacroItem();
                        mi.LoadMacro(file.FullName);
                        ListViewItem item=new ListViewItem();
                        item.Text=mi.MakroName;
                        item.SubItems.Add(mi.MakroAutor);
                        item.SubItems.Add(file.Name);
                        item.SubItems.Add(mi.StartOnVeldaLinStart?"Ja":"Nein");
                        // The button handlers read the MacroItem back from here through the
                        // selected row.
                        item.Tag=mi;
                        item.ImageIndex=0;
                        this.lstMacros.Items.Add(item);
                    }catch(Exception ex) {
                        Singleton.Manager.LogWarning("setMacros","Deserialize",ex);
                    }
                }
            }
            base.Deserialize();
        }
        public override void Serialize() {
            base.Serialize();
        }

        private void cmdAddReport_Click(object sender,EventArgs e) {
            // This reads the first selected row. It depends on the selection handler, which
            // enables this button only while at least one row is selected.
            MacroItem mi=(MacroItem)lstMacros.SelectedItems[0].Tag;
            using(frmMakroProperties frm=new frmMakroProperties(mi)) {
                if(frm.ShowDialog()==DialogResult.OK) {
                    // The macro is written back only when the dialog returns OK. The row's
                    // displayed columns are not refreshed here.
                    mi.SaveMacro();
                }
            }

        }

        private void lstServer_SelectedIndexChanged(object sender,EventArgs e) {
            // Both buttons are switched together: they are enabled when the selection count is
            // above zero and disabled when nothing is selected.
            this.cmdEditMakro.Enabled=this.cmdProperties.Enabled=this.lstMacros.SelectedItems.Count>0;
        }

        private void cmdEditMakro_Click(object sender,EventArgs e) {
            MacroItem mi=(MacroItem)lstMacros.SelectedItems[0].Tag;
            // The editor opens without blocking, and the file is loaded after Show. The handler
            // does not wait for the editor to close or reload the list.
            frmMacroEditor frm=new frmMacroEditor();
            frm.Show();
            frm.LoadFile(mi.Filename);
        }
        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing) {
            if(disposing&&(components!=null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            this.components=new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources=new System.ComponentModel.ComponentResourceManager(typeof(setMacros));
            this.lblType=new DevExpress.XtraEditors.LabelControl();
            this.imageList1=new System.Windows.Forms.ImageList(this.components);
            this.cmdProperties=new DevExpress.XtraEditors.SimpleButton();
            this.cmdEditMakro=new DevExpress.XtraEditors.SimpleButton();
            this.lstMacros=new System.Windows.Forms.ListView();
            this.columnHeader1=(new System.Windows.Forms.ColumnHeader());
            this.columnHeader2=(new System.Windows.Forms.ColumnHeader());
            this.columnHeader3=(new System.Windows.Forms.ColumnHeader());
            this.columnHeader4=(new System.Windows.Forms.ColumnHeader());
            this.SuspendLayout();
            // 
            // lblType
            // 
            this.lblType.Appearance.Font=((System.Drawing.Font)(resources.GetObject("lblType.Appearance.Font")));
            resources.ApplyResources(this.lblType,"lblType");
            this.lblType.Name="lblType";
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth=System.Windows.Forms.ColorDepth.Depth32Bit;
            resources.ApplyResources(this.imageList1,"imageList1");
            this.imageList1.TransparentColor=System.Drawing.Color.Transparent;
            // 
            // cmdProperties
            // 
            ((System.Windows.Forms.Control)(this.cmdProperties)).AccessibleRole=System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.cmdProperties,"cmdProperties");
            this.cmdProperties.Image=Symbole.Eigenschaften;
            this.cmdProperties.Name="cmdProperties";
            this.cmdProperties.Click+=new System.EventHandler(this.cmdAddReport_Click);
            // 
            // cmdEditMakro
            // 
            ((System.Windows.Forms.Control)(this.cmdEditMakro)).AccessibleRole=System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.cmdEditMakro,"cmdEditMakro");
            this.cmdEditMakro.Image=Symbole.Macro;
            this.cmdEditMakro.Name="cmdEditMakro";
            this.cmdEditMakro.Click+=new System.EventHandler(this.cmdEditMakro_Click);
            // 
            // lstMacros
            // 
            this.lstMacros.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.lstMacros.FullRowSelect=true;
            resources.ApplyResources(this.lstMacros,"lstMacros");
            this.lstMacros.Name="lstMacros";
            this.lstMacros.SmallImageList=this.imageList1;
            this.lstMacros.UseCompatibleStateImageBehavior=false;
            this.lstMacros.View=System.Windows.Forms.View.Details;
            this.lstMacros.SelectedIndexChanged+=new System.EventHandler(this.lstServer_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            resources.ApplyResources(this.columnHeader1,"columnHeader1");
            // 
            // columnHeader2
            // 
            resources.ApplyResources(this.columnHeader2,"columnHeader2");
            // 
            // columnHeader3
            // 
            resources.ApplyResources(this.columnHeader3,"columnHeader3");
            // 
            // columnHeader4
            // 
            resources.ApplyResources(this.columnHeader4,"columnHeader4");
            // 
            // setAddins
            // 
            resources.ApplyResources(this,"$this");
            this.AutoScaleMode=System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lstMacros);
            this.Controls.Add(this.cmdEditMakro);
            this.Controls.Add(this.cmdProperties);
            this.Controls.Add(this.lblType);
            this.Name="setAddins";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
