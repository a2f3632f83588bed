/*
 * Settings page with seven check boxes, each mirroring one netBook flag in
 * Singleton.Manager.Settings. The constructor creates the controls and then calls Deserialize,
 * which copies the current flag values into the boxes. Serialize copies the box states back into
 * the same properties. Neither override calls its base implementation, so all the work for this
 * page is done in these two methods.
 */
using DevExpress.Skins;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using VeldaLin.BaseLib;
using Singleton = VeldaLin.BaseLib.Singleton;

namespace VeldaLin.Settings.Container {
    internal class setnetBook : setBase {
        private GroupControl groupBox1;
        private CheckEdit chknetBookHideUserRelatedData;
        private CheckEdit chkPersistnetBookWindowsSize;
        private CheckEdit chkUserCanResizeColumns;
        private CheckEdit chkDisablenetBookExit;
        private CheckEdit chknetBookFullscreenMode;
        private CheckEdit chkDisablenetBookListView;
        private CheckEdit chkDisablenetBookPrint;
        private System.ComponentModel.IContainer components = null;
        public setnetBook() {
            InitializeComponent();
            // Deserialize needs the check boxes, so it must come after InitializeComponent.
            Deserialize();
        }

        public override void Deserialize() {
            // The pairings are one-to-one, and some names differ between box and property: the
            // persist-window-size box maps to netBookUserCanSaveWindowSettings, and the
            // disable-exit box maps to netBookDisallowQuit. Any change here must be mirrored in
            // Serialize.
            this.chknetBookHideUserRelatedData.Checked = Singleton.Manager.Settings.netBookHideUserRelatedData;
            this.chkPersistnetBookWindowsSize.Checked = Singleton.Manager.Settings.netBookUserCanSaveWindowSettings;
            this.chkUserCanResizeColumns.Checked = Singleton.Manager.Settings.netBookUserCanResizeColumns;
            this.chkDisablenetBookExit.Checked = Singleton.Manager.Settings.netBookDisallowQuit;
            this.chknetBookFullscreenMode.Checked = Singleton.Manager.Settings.netBookRunFullscreen;
            this.chkDisablenetBookPrint.Checked = Singleton.Manager.Settings.netBookDisablePrint;
            this.chkDisablenetBookListView.Checked = Singleton.Manager.Settings.netBookDisableListView;
        }
        public override void Serialize() {
            // All seven flags are written every time, in a different order than Deserialize but
            // with identical pairs. This means the settings always end up matching exactly what
            // the boxes show.
            Singleton.Manager.Settings.netBookHideUserRelatedData = this.chknetBookHideUserRelatedData.Checked;
            Singleton.Manager.Settings.netBookUserCanResizeColumns = this.chkUserCanResizeColumns.Checked;
            Singleton.Manager.Settings.netBookUserCanSaveWindowSettings = this.chkPersistnetBookWindowsSize.Checked;
            Singleton.Manager.Settings.netBookDisallowQuit = this.chkDisablenetBookExit.Checked;
            Singleton.Manager.Settings.netBookRunFullscreen = this.chknetBookFullscreenMode.Checked;
            Singleton.Manager.Settings.netBookDisablePrint = this.chkDisablenetBookPrint.Checked;
            Singleton.Manager.Settings.netBookDisableListView = this.chkDisablenetBookListView.Checked;
        }
        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing) {
            // Only the managed components container is disposed, and only when disposing is true.
            // The base class still runs in both cases.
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
            System.ComponentModel.ComponentResourceManager resources=new System.ComponentModel.ComponentResourceManager(typeof(setnetBook));
            this.groupBox1=new DevExpress.XtraEditors.GroupControl();
            this.chkDisablenetBookPrint=new DevExpress.XtraEditors.CheckEdit();
            this.chkDisablenetBookListView=new DevExpress.XtraEditors.CheckEdit();
            this.chkDisablenetBookExit=new DevExpress.XtraEditors.CheckEdit();
            this.chknetBookFullscreenMode=new DevExpress.XtraEditors.CheckEdit();
            this.chkPersistnetBookWindowsSize=new DevExpress.XtraEditors.CheckEdit();
            this.chkUserCanResizeColumns=new DevExpress.XtraEditors.CheckEdit();
            this.chknetBookHideUserRelatedData=new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkDisablenetBookPrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDisablenetBookListView.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDisablenetBookExit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chknetBookFullscreenMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPersistnetBookWindowsSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUserCanResizeColumns.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chknetBookHideUserRelatedData.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkDisablenetBookPrint);
            this.groupBox1.Controls.Add(this.chkDisablenetBookListView);
            this.groupBox1.Controls.Add(this.chkDisablenetBookExit);
            this.groupBox1.Controls.Add(this.chknetBookFullscreenMode);
            this.groupBox1.Controls.Add(this.chkPersistnetBookWindowsSize);
            this.groupBox1.Controls.Add(this.chkUserCanResizeColumns);
            this.groupBox1.Controls.Add(this.chknetBookHideUserRelatedData);
            resources.ApplyResources(this.groupBox1,"groupBox1");
            this.groupBox1.Name="groupBox1";
            // 
            // chkDisablenetBookPrint
            // 
            resources.ApplyResources(this.chkDisablenetBookPrint,"chkDisablenetBookPrint");
            this.chkDisablenetBookPrint.Name="chkDisablenetBookPrint";
            this.chkDisablenetBookPrint.Properties.Caption=resources.GetString("chkDisablenetBookPrint.Properties.Caption");
            // 
            // chkDisablenetBookListView
            // 
            resources.ApplyResources(this.chkDisablenetBookListView,"chkDisablenetBookListView");
            this.chkDisablenetBookListView.Name="chkDisablenetBookListView";
            this.chkDisablenetBookListView.Properties.Caption=resources.GetString("chkDisablenetBookListView.Properties.Caption");
            // 
            // chkDisablenetBookExit
            // 
            resources.ApplyResources(this.chkDisablenetBookExit,"chkDisablenetBookExit");
            this.chkDisablenetBookExit.Name="chkDisablenetBookExit";
            this.chkDisablenetBookExit.Properties.Caption=resources.GetString("chkDisablenetBookExit.Properties.Caption");
            // 
            // chknetBookFullscreenMode
            // 
            resources.ApplyResources(this.chknetBookFullscreenMode,"chknetBookFullscreenMode");
            this.chknetBookFullscreenMode.Name="chknetBookFullscreenMode";
            this.chknetBookFullscreenMode.Properties.Caption=resources.GetString("chknetBookFullscreenMode.Properties.Caption");
            // 
            // chkPersistnetBookWindowsSize
            // 
            resources.ApplyResources(this.chkPersistnetBookWindowsSize,"chkPersistnetBookWindowsSize");
            this.chkPersistnetBookWindowsSize.Name="chkPersistnetBookWindowsSize";
            this.chkPersistnetBookWindowsSize.Properties.Caption=resources.GetString("chkPersistnetBookWindowsSize.Properties.Caption");
            // 
            // chkUserCanResizeColumns
            // 
            resources.ApplyResources(this.chkUserCanResizeColumns,"chkUserCanResizeColumns");
            this.chkUserCanResizeColumns.Name="chkUserCanResizeColumns";
            this.chkUserCanResizeColumns.Properties.Caption=resources.GetString("chkUserCanResizeColumns.Properties.Caption");
            // 
            // chknetBookHideUserRelatedData
            // 
            resources.ApplyResources(this.chknetBookHideUserRelatedData,"chknetBookHideUserRelatedData");
            this.chknetBookHideUserRelatedData.Name="chknetBookHideUserRelatedData";
            this.chknetBookHideUserRelatedData.Properties.Caption=resources.GetString("chknetBookHideUserRelatedData.Properties.Caption");
            // 
            // setnetBook
            // 
            resources.ApplyResources(this,"$this");
            this.AutoScaleMode=System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name="setnetBook";
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkDisablenetBookPrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDisablenetBookListView.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDisablenetBookExit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chknetBookFullscreenMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPersistnetBookWindowsSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUserCanResizeColumns.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chknetBookHideUserRelatedData.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
