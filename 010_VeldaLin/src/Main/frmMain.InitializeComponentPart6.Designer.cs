namespace VeldaLin.Main {
  public partial class frmMain : VeldaLin.BaseLib.Controls.Forms.VeldaLinBaseForm {
    private void InitializeComponentPart6() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VeldaLin.Main.frmMain));
      // 
      // navBarStatistik
      // 
      this.navBarStatistik.ImageOptions.SmallImage = global::VeldaLin.Properties.Symbole.Report;
      this.navBarStatistik.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarStatistikBerichtszentrale),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarStatistikEtikettenAssistent),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarStatistikReportDesigner),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarStatistikBesucherzahl),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarBestandsInventur)});
      this.navBarStatistik.Name = "navBarStatistik";
      // 
      // navBarStatistikBerichtszentrale
      // 
      this.navBarStatistikBerichtszentrale.Caption = "Berichtszentrale";
      this.navBarStatistikBerichtszentrale.ImageOptions.SmallImage = global::VeldaLin.Properties.Symbole.previewchart_16x16;
      this.navBarStatistikBerichtszentrale.Name = "navBarStatistikBerichtszentrale";
      this.securityMenuExtender1.SetNavRequiredLicenseRight(this.navBarStatistikBerichtszentrale, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.LicTypeSchulBasic);
      this.securityMenuExtender1.SetNavSecurityRightsCategory(this.navBarStatistikBerichtszentrale, VeldaLin.Data.XPO.SecurityRightsCategory.Tools);
      this.securityMenuExtender1.SetNavSecurityRightsEnabled(this.navBarStatistikBerichtszentrale, true);
      this.securityMenuExtender1.SetNavSecurityUserRight(this.navBarStatistikBerichtszentrale, VeldaLin.Data.XPO.SecurityUserRight.enabled);
      this.navBarStatistikBerichtszentrale.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavBarOpenBerichtszentrale);
      // 
      // navBarStatistikEtikettenAssistent
      // 
      this.navBarStatistikEtikettenAssistent.Caption = "Etiketten-Assistent";
      this.navBarStatistikEtikettenAssistent.ImageOptions.SmallImage = global::VeldaLin.Properties.Symbole.Wizard;
      this.navBarStatistikEtikettenAssistent.Name = "navBarStatistikEtikettenAssistent";
      this.securityMenuExtender1.SetNavRequiredLicenseRight(this.navBarStatistikEtikettenAssistent, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.LicTypeSchulBasic);
      this.securityMenuExtender1.SetNavSecurityRightsCategory(this.navBarStatistikEtikettenAssistent, VeldaLin.Data.XPO.SecurityRightsCategory.Tools);
      this.securityMenuExtender1.SetNavSecurityRightsEnabled(this.navBarStatistikEtikettenAssistent, true);
      this.securityMenuExtender1.SetNavSecurityUserRight(this.navBarStatistikEtikettenAssistent, VeldaLin.Data.XPO.SecurityUserRight.all);
      this.navBarStatistikEtikettenAssistent.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavBarEtikettenAssistent);
      // 
      // navBarStatistikReportDesigner
      // 
      this.navBarStatistikReportDesigner.Caption = "Berichts-Designer";
      this.navBarStatistikReportDesigner.ImageOptions.SmallImage = global::VeldaLin.Properties.Symbole.Report;
      this.navBarStatistikReportDesigner.Name = "navBarStatistikReportDesigner";
      this.securityMenuExtender1.SetNavRequiredLicenseRight(this.navBarStatistikReportDesigner, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.LicTypeSchulBasic);
      this.securityMenuExtender1.SetNavSecurityRightsCategory(this.navBarStatistikReportDesigner, VeldaLin.Data.XPO.SecurityRightsCategory.Tools);
      this.securityMenuExtender1.SetNavSecurityRightsEnabled(this.navBarStatistikReportDesigner, true);
      this.securityMenuExtender1.SetNavSecurityUserRight(this.navBarStatistikReportDesigner, VeldaLin.Data.XPO.SecurityUserRight.all);
      this.navBarStatistikReportDesigner.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavBarReportDesigner);
      // 
      // navBarStatistikBesucherzahl
      // 
      this.navBarStatistikBesucherzahl.Caption = "Besucherzahl vermerken";
      this.navBarStatistikBesucherzahl.ImageOptions.SmallImage = global::VeldaLin.Properties.Symbole.Zaehler;
      this.navBarStatistikBesucherzahl.Name = "navBarStatistikBesucherzahl";
      this.securityMenuExtender1.SetNavRequiredLicenseRight(this.navBarStatistikBesucherzahl, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.LicTypeSchulTiny);
      this.securityMenuExtender1.SetNavSecurityRightsCategory(this.navBarStatistikBesucherzahl, VeldaLin.Data.XPO.SecurityRightsCategory.Circulation);
      this.securityMenuExtender1.SetNavSecurityRightsEnabled(this.navBarStatistikBesucherzahl, true);
      this.securityMenuExtender1.SetNavSecurityUserRight(this.navBarStatistikBesucherzahl, VeldaLin.Data.XPO.SecurityUserRight.all);
      this.navBarStatistikBesucherzahl.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarStatistikBesucherzahl_LinkClicked);
      // 
      // navBarBestandsInventur
      // 
      this.navBarBestandsInventur.Caption = "Bestandsinventur";
      this.navBarBestandsInventur.ImageOptions.SmallImage = global::VeldaLin.Properties.Symbole.BoxFinished;
      this.navBarBestandsInventur.Name = "navBarBestandsInventur";
      this.securityMenuExtender1.SetNavRequiredLicenseRight(this.navBarBestandsInventur, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.LicTypeSchulBasic);
      this.securityMenuExtender1.SetNavSecurityRightsCategory(this.navBarBestandsInventur, VeldaLin.Data.XPO.SecurityRightsCategory.Media);
      this.securityMenuExtender1.SetNavSecurityRightsEnabled(this.navBarBestandsInventur, true);
      this.securityMenuExtender1.SetNavSecurityUserRight(this.navBarBestandsInventur, VeldaLin.Data.XPO.SecurityUserRight.all);
      this.navBarBestandsInventur.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarBestandsInventur_LinkClicked);
      // 
      // navBarGroupKundenfunktionen
      // 
      this.navBarGroupKundenfunktionen.Caption = "Kundenfunktionen";
      this.navBarGroupKundenfunktionen.Expanded = true;
      this.navBarGroupKundenfunktionen.ImageOptions.SmallImage = global::VeldaLin.Properties.Symbole.LeiherMaennlich;
      this.navBarGroupKundenfunktionen.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarKundenfunktionenTaktileMedien)});
      this.navBarGroupKundenfunktionen.Name = "navBarGroupKundenfunktionen";
      this.navBarGroupKundenfunktionen.Visible = false;
      // 
      // navBarKundenfunktionenTaktileMedien
      // 
      this.navBarKundenfunktionenTaktileMedien.Caption = "Taktile Medien erfassen";
      this.navBarKundenfunktionenTaktileMedien.ImageOptions.SmallImage = global::VeldaLin.Properties.Symbole.MedienHinzufuegen;
      this.navBarKundenfunktionenTaktileMedien.Name = "navBarKundenfunktionenTaktileMedien";
      this.securityMenuExtender1.SetNavRequiredLicenseRight(this.navBarKundenfunktionenTaktileMedien, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.LicTypeSchulBasic);
      this.securityMenuExtender1.SetNavSecurityRightsCategory(this.navBarKundenfunktionenTaktileMedien, VeldaLin.Data.XPO.SecurityRightsCategory.Media);
      this.securityMenuExtender1.SetNavSecurityRightsEnabled(this.navBarKundenfunktionenTaktileMedien, true);
      this.securityMenuExtender1.SetNavSecurityUserRight(this.navBarKundenfunktionenTaktileMedien, VeldaLin.Data.XPO.SecurityUserRight.all);
      this.navBarKundenfunktionenTaktileMedien.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarKundenfunktionenTaktileMedien_LinkClicked);
      // 
      // navBarGroupWerkzeuge
      // 
      this.navBarGroupWerkzeuge.Caption = "Werkzeuge";
      this.navBarGroupWerkzeuge.Expanded = true;
      this.navBarGroupWerkzeuge.ImageOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("navBarGroupWerkzeuge.ImageOptions.SmallImage")));
      this.navBarGroupWerkzeuge.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarWerkzeugeSyncOpac),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarWerkzeugeSchildNRWImport)});
      this.navBarGroupWerkzeuge.Name = "navBarGroupWerkzeuge";
      // 
      // navBarWerkzeugeSyncOpac
      // 
      this.navBarWerkzeugeSyncOpac.Caption = "Sync mit webOPAC";
      this.navBarWerkzeugeSyncOpac.ImageOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("navBarWerkzeugeSyncOpac.ImageOptions.SmallImage")));
      this.navBarWerkzeugeSyncOpac.Name = "navBarWerkzeugeSyncOpac";
      this.securityMenuExtender1.SetNavRequiredLicenseRight(this.navBarWerkzeugeSyncOpac, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.LicTypeSchulBasic);
      this.securityMenuExtender1.SetNavSecurityRightsCategory(this.navBarWerkzeugeSyncOpac, VeldaLin.Data.XPO.SecurityRightsCategory.Config);
      this.securityMenuExtender1.SetNavSecurityRightsEnabled(this.navBarWerkzeugeSyncOpac, true);
      this.securityMenuExtender1.SetNavSecurityUserRight(this.navBarWerkzeugeSyncOpac, VeldaLin.Data.XPO.SecurityUserRight.all);
      this.navBarWerkzeugeSyncOpac.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarWerkzeugeSyncOpac_LinkClicked);
      // 
      // navBarWerkzeugeSchildNRWImport
      // 
      this.navBarWerkzeugeSchildNRWImport.Caption = "SchildNRW-Import";
      this.navBarWerkzeugeSchildNRWImport.ImageOptions.SmallImage = global::VeldaLin.Properties.Symbole.Leiher;
      this.navBarWerkzeugeSchildNRWImport.Name = "navBarWerkzeugeSchildNRWImport";
      this.securityMenuExtender1.SetNavRequiredLicenseRight(this.navBarWerkzeugeSchildNRWImport, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.LicTypeSchulBasic);
      this.securityMenuExtender1.SetNavSecurityRightsCategory(this.navBarWerkzeugeSchildNRWImport, VeldaLin.Data.XPO.SecurityRightsCategory.Customer);
      this.securityMenuExtender1.SetNavSecurityRightsEnabled(this.navBarWerkzeugeSchildNRWImport, true);
      this.securityMenuExtender1.SetNavSecurityUserRight(this.navBarWerkzeugeSchildNRWImport, VeldaLin.Data.XPO.SecurityUserRight.all);
      this.navBarWerkzeugeSchildNRWImport.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarWerkzeugeSchildNRWImport_LinkClicked);
      // 
      // navBarItem2
      // 
      this.navBarItem2.Caption = "navBarItem2";
      this.navBarItem2.Name = "navBarItem2";
      this.securityMenuExtender1.SetNavRequiredLicenseRight(this.navBarItem2, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.LicTypeSchulBasic);
      this.securityMenuExtender1.SetNavSecurityRightsCategory(this.navBarItem2, VeldaLin.Data.XPO.SecurityRightsCategory.Media);
      // 
      // dockPanelNavigation
      // 
      this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.dockPanelNavigation, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.LicTypeSchulBasic);
      this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.dockPanelNavigation, VeldaLin.Data.XPO.SecurityRightsCategory.Media);
      this.dockPanelNavigation.Controls.Add(this.controlContainer3);
      this.dockPanelNavigation.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
      this.dockPanelNavigation.ID = new System.Guid("40b2450c-ca4b-4d59-90a2-1eca50c7eb52");
      this.dockPanelNavigation.Location = new System.Drawing.Point(0, 86);
      this.dockPanelNavigation.Name = "dockPanelNavigation";
      this.dockPanelNavigation.OriginalSize = new System.Drawing.Size(149, 200);
      this.LayoutCache.SetRestoreLocation(this.dockPanelNavigation, false);
      this.dockPanelNavigation.SavedSizeFactor = 0D;
      this.dockPanelNavigation.Size = new System.Drawing.Size(149, 331);
      this.dockPanelNavigation.Text = "Navigation";
      this.dockPanelNavigation.VisibilityChanged += new DevExpress.XtraBars.Docking.VisibilityChangedEventHandler(this.BarsVisibilityChanged);
      // 
      // controlContainer3
      // 
      this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.controlContainer3, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.LicTypeSchulBasic);
      this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.controlContainer3, VeldaLin.Data.XPO.SecurityRightsCategory.Media);
      this.controlContainer3.Controls.Add(this.treeNavigation);
      this.controlContainer3.Controls.Add(this.btnRefreshNavigation);
      this.controlContainer3.Controls.Add(this.progNavi);
      this.controlContainer3.Controls.Add(this.txtSucheNavi);
      this.controlContainer3.Location = new System.Drawing.Point(4, 23);
      this.controlContainer3.Name = "controlContainer3";
      this.LayoutCache.SetRestoreLocation(this.controlContainer3, false);
      this.controlContainer3.Size = new System.Drawing.Size(140, 304);
      this.controlContainer3.TabIndex = 0;
      // 
      // tmrInvokeSearch
      // 
      this.tmrInvokeSearch.Interval = 1000;
      this.tmrInvokeSearch.Tick += new System.EventHandler(this.tmrInvokeSearch_Tick);
      // 
      // LayoutCache
      // 
      this.LayoutCache.DoNotLoadLayout = false;
      this.LayoutCache.DoNotSaveLayout = false;
      this.LayoutCache.Parent = this;
      // 
      // tmrRunBackgroundWorkers
      // 
      this.tmrRunBackgroundWorkers.Interval = 60000;
      this.tmrRunBackgroundWorkers.Tick += new System.EventHandler(this.tmrRunBackgroundWorkers_Tick);
      // 
      // schedulerStorage1
      // 
      this.schedulerStorage1.AppointmentChanging += new DevExpress.XtraScheduler.PersistentObjectCancelEventHandler(this.schedulerStorage1_AppointmentChanging);
      this.schedulerStorage1.ReminderAlert += new DevExpress.XtraScheduler.ReminderEventHandler(this.schedulerStorage1_ReminderAlert);
      // 
      // defaultBarAndDockingController1
      // 
      this.defaultBarAndDockingController1.Controller.PropertiesBar.DefaultGlyphSize = new System.Drawing.Size(16, 16);
      this.defaultBarAndDockingController1.Controller.PropertiesBar.DefaultLargeGlyphSize = new System.Drawing.Size(32, 32);
      // 
      // tmrBlinkBarcodeHint
      // 
      this.tmrBlinkBarcodeHint.Enabled = true;
      this.tmrBlinkBarcodeHint.Interval = 1000;
      this.tmrBlinkBarcodeHint.Tick += new System.EventHandler(this.tmrBlinkBarcodeHint_Tick);
      // 
      // securityMenuExtender1
      // 
      this.securityMenuExtender1.BarManager = this.mainBars;
      this.securityMenuExtender1.Parent = this;
      // 
      // tmrMinute
      // 
      this.tmrMinute.Enabled = true;
      this.tmrMinute.Interval = 1000;
      this.tmrMinute.Tick += new System.EventHandler(this.tmrMinute_Tick);
      // 
      // timer1
      // 
      this.timer1.Enabled = true;
      this.timer1.Interval = 30000;
      // 
      // frmMain
      // 
      this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
      this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.LicTypeSchulBasic);
      this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this, VeldaLin.Data.XPO.SecurityRightsCategory.Media);
      this.ClientSize = new System.Drawing.Size(980, 581);
      this.Controls.Add(this.dockPanelNavigation);
      this.Controls.Add(this.dockPanelTasks);
      this.Controls.Add(this.panelContainer1);
      this.Controls.Add(this.barDockControlLeft);
      this.Controls.Add(this.barDockControlRight);
      this.Controls.Add(this.barDockControlBottom);
      this.Controls.Add(this.barDockControlTop);
      this.HelpKeyword = "Hauptfenster";
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.IsMdiContainer = true;
      this.KeyPreview = true;
      this.Name = "frmMain";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "VeldaLin";
      this.BeforeFormClosing += new VeldaLin.BaseLib.Controls.Forms.VeldaLinBaseForm.onBeforeFormClosing(this.frmMain_BeforeFormClosing);
      this.CancelLongRunningOperation += new VeldaLin.BaseLib.Controls.Forms.VeldaLinBaseForm.dCancelOperationChanged(this.frmMain_CancelLongRunningOperation);
      this.Load += new System.EventHandler(this.frmMain_Load);
      this.MdiChildActivate += new System.EventHandler(this.frmMain_MdiChildActivate);
      this.Shown += new System.EventHandler(this.frmMain_Shown);
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMain_KeyDown);
      ((System.ComponentModel.ISupportInitialize)(this.progNavi.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSucheNavi.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.popupTermine)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mainBars)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositorySchnellsuche)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mainDock)).EndInit();
      this.panelContainer1.ResumeLayout(false);
      this.dockPanelToDo.ResumeLayout(false);
      this.controlContainerToDo.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.mainGrid)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridToDo)).EndInit();
      this.dockPanelBarcodes.ResumeLayout(false);
      this.dockPanel1_Container.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.mainGridBarcode)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridViewBarcode)).EndInit();
      this.dockPanelTermine.ResumeLayout(false);
      this.controlContainer2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.mainGridTermine)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridViewTermine)).EndInit();
      this.dockPanelTaskHistory.ResumeLayout(false);
      this.controlContainer1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.mainGridTaskHistorie)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridViewTodaysTasks)).EndInit();
      this.dockPanelTasks.ResumeLayout(false);
      this.controlContainer4.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.navBarContainer1)).EndInit();
      this.dockPanelNavigation.ResumeLayout(false);
      this.controlContainer3.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.schedulerStorage1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.defaultBarAndDockingController1.Controller)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
  }
}
