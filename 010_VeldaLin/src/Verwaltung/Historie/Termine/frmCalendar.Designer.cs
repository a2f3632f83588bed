namespace VeldaLin.Verwaltung.Historie.Termine
{
    partial class frmCalendar
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Die aktuell verwendeten Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCalendar));
            DevExpress.XtraScheduler.TimeRuler timeRuler1 = new DevExpress.XtraScheduler.TimeRuler();
            DevExpress.XtraScheduler.TimeRuler timeRuler2 = new DevExpress.XtraScheduler.TimeRuler();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.realPosition1 = new VeldaLin.BaseLib.Layout.Forms.LayoutCache(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.mainSchedule = new DevExpress.XtraScheduler.SchedulerControl();
            this.mainBars = new DevExpress.XtraBars.BarManager(this.components);
            this.symbolBar = new DevExpress.XtraBars.Bar();
            this.barToolbarRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.barToolbarNewAppointment = new DevExpress.XtraBars.BarButtonItem();
            this.barToolbarEditAppointment = new DevExpress.XtraBars.BarButtonItem();
            this.barToolbarDeleteAppointment = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckShowAusleihen = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckShowVormerkungen = new DevExpress.XtraBars.BarCheckItem();
            this.menuBar = new DevExpress.XtraBars.Bar();
            this.barMenuDatei = new DevExpress.XtraBars.BarSubItem();
            this.barMenuDateiSchließen = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuAnsicht = new DevExpress.XtraBars.BarSubItem();
            this.barMenuAnsichtAktualisieren = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckDayView = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckWeekView = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckViewWorkWeek = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckViewMonthView = new DevExpress.XtraBars.BarCheckItem();
            this.barMenuTermin = new DevExpress.XtraBars.BarSubItem();
            this.barMenuTerminNeu = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuTerminBearbeiten = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuTerminLöschen = new DevExpress.XtraBars.BarButtonItem();
            this.statusBar = new DevExpress.XtraBars.Bar();
            this.lblStatus = new DevExpress.XtraBars.BarStaticItem();
            this.barProgressBar = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.schedulerStorage1 = new DevExpress.XtraScheduler.SchedulerStorage(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.mainSchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainBars)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerStorage1)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "cake.png");
            this.imageList1.Images.SetKeyName(1, "tick.png");
            this.imageList1.Images.SetKeyName(2, "clock--arrow.png");
            this.imageList1.Images.SetKeyName(3, "clock-history-frame.png");
            this.imageList1.Images.SetKeyName(4, "flag.png");
            this.imageList1.Images.SetKeyName(5, "clock-select.png");
            this.imageList1.Images.SetKeyName(6, "counter.png");
            this.imageList1.Images.SetKeyName(7, "box-label.png");
            // 
            // realPosition1
            // 
            this.realPosition1.DoNotLoadLayout = false;
            this.realPosition1.DoNotSaveLayout = false;
            this.realPosition1.Parent = this;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.realPosition1.SetRestoreLocation(this.barDockControlTop, false);
            this.barDockControlTop.Size = new System.Drawing.Size(918, 53);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 613);
            this.realPosition1.SetRestoreLocation(this.barDockControlBottom, false);
            this.barDockControlBottom.Size = new System.Drawing.Size(918, 27);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 53);
            this.realPosition1.SetRestoreLocation(this.barDockControlLeft, false);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 560);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(918, 53);
            this.realPosition1.SetRestoreLocation(this.barDockControlRight, false);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 560);
            // 
            // mainSchedule
            // 
            this.mainSchedule.ActiveViewType = DevExpress.XtraScheduler.SchedulerViewType.WorkWeek;
            this.mainSchedule.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainSchedule.Location = new System.Drawing.Point(0, 53);
            this.mainSchedule.MenuManager = this.mainBars;
            this.mainSchedule.Name = "mainSchedule";
            this.mainSchedule.OptionsCustomization.AllowAppointmentDelete = DevExpress.XtraScheduler.UsedAppointmentType.Custom;
            this.mainSchedule.OptionsCustomization.AllowAppointmentEdit = DevExpress.XtraScheduler.UsedAppointmentType.Custom;
            this.mainSchedule.OptionsCustomization.AllowAppointmentResize = DevExpress.XtraScheduler.UsedAppointmentType.Custom;
            this.realPosition1.SetRestoreLocation(this.mainSchedule, false);
            this.mainSchedule.Size = new System.Drawing.Size(918, 560);
            this.mainSchedule.Start = new System.DateTime(2014, 10, 20, 0, 0, 0, 0);
            this.mainSchedule.Storage = this.schedulerStorage1;
            this.mainSchedule.TabIndex = 4;
            this.mainSchedule.Text = "schedulerControl1";
            timeRuler1.ShowHours = false;
            this.mainSchedule.Views.DayView.TimeRulers.Add(timeRuler1);
            this.mainSchedule.Views.GanttView.Enabled = false;
            this.mainSchedule.Views.TimelineView.Enabled = false;
            timeRuler2.ShowHours = false;
            this.mainSchedule.Views.WorkWeekView.TimeRulers.Add(timeRuler2);
            this.mainSchedule.SelectionChanged += new System.EventHandler(this.mainSchedule_SelectionChanged);
            this.mainSchedule.ActiveViewChanged += new System.EventHandler(this.mainSchedule_ActiveViewChanged);
            this.mainSchedule.InitAppointmentImages += new DevExpress.XtraScheduler.AppointmentImagesEventHandler(this.mainSchedule_InitAppointmentImages);
            this.mainSchedule.AllowAppointmentDelete += new DevExpress.XtraScheduler.AppointmentOperationEventHandler(this.mainSchedule_AllowAppointmentDelete);
            this.mainSchedule.AllowAppointmentEdit += new DevExpress.XtraScheduler.AppointmentOperationEventHandler(this.mainSchedule_AllowAppointmentEdit);
            this.mainSchedule.AppointmentDrop += new DevExpress.XtraScheduler.AppointmentDragEventHandler(this.mainSchedule_AppointmentDrop);
            this.mainSchedule.AppointmentResized += new DevExpress.XtraScheduler.AppointmentResizeEventHandler(this.mainSchedule_AppointmentResized);
            this.mainSchedule.PopupMenuShowing += new DevExpress.XtraScheduler.PopupMenuShowingEventHandler(this.mainSchedule_PopupMenuShowing);
            this.mainSchedule.EditAppointmentFormShowing += new DevExpress.XtraScheduler.AppointmentFormEventHandler(this.mainSchedule_EditAppointmentFormShowing);
            // 
            // mainBars
            // 
            this.mainBars.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.symbolBar,
            this.menuBar,
            this.statusBar});
            this.mainBars.DockControls.Add(this.barDockControlTop);
            this.mainBars.DockControls.Add(this.barDockControlBottom);
            this.mainBars.DockControls.Add(this.barDockControlLeft);
            this.mainBars.DockControls.Add(this.barDockControlRight);
            this.mainBars.DockManager = this.dockManager1;
            this.mainBars.Form = this;
            this.mainBars.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barMenuDatei,
            this.barMenuDateiSchließen,
            this.lblStatus,
            this.barProgressBar,
            this.barToolbarRefresh,
            this.barToolbarNewAppointment,
            this.barToolbarEditAppointment,
            this.barToolbarDeleteAppointment,
            this.barMenuAnsicht,
            this.barMenuAnsichtAktualisieren,
            this.barMenuTermin,
            this.barMenuTerminNeu,
            this.barMenuTerminBearbeiten,
            this.barMenuTerminLöschen,
            this.barCheckDayView,
            this.barCheckWeekView,
            this.barCheckViewWorkWeek,
            this.barCheckViewMonthView,
            this.barCheckShowAusleihen,
            this.barCheckShowVormerkungen});
            this.mainBars.MainMenu = this.menuBar;
            this.mainBars.MaxItemId = 20;
            this.mainBars.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemProgressBar1});
            this.mainBars.StatusBar = this.statusBar;
            // 
            // symbolBar
            // 
            this.symbolBar.BarName = "Symbolleiste";
            this.symbolBar.DockCol = 0;
            this.symbolBar.DockRow = 1;
            this.symbolBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.symbolBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barToolbarRefresh),
            new DevExpress.XtraBars.LinkPersistInfo(this.barToolbarNewAppointment, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barToolbarEditAppointment),
            new DevExpress.XtraBars.LinkPersistInfo(this.barToolbarDeleteAppointment),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckShowAusleihen, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckShowVormerkungen)});
            this.symbolBar.Text = "Symbolleiste";
            // 
            // barToolbarRefresh
            // 
            this.barToolbarRefresh.Caption = "Aktualisieren";
            this.barToolbarRefresh.Glyph = global::VeldaLin.Verwaltung.Historie.Termine.Symbole.Refresh;
            this.barToolbarRefresh.Id = 4;
            this.barToolbarRefresh.Name = "barToolbarRefresh";
            this.barToolbarRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barToolbarRefresh_ItemClick);
            // 
            // barToolbarNewAppointment
            // 
            this.barToolbarNewAppointment.Caption = "Neuer Termin";
            this.barToolbarNewAppointment.Glyph = global::VeldaLin.Verwaltung.Historie.Termine.Symbole.TerminNeu;
            this.barToolbarNewAppointment.Id = 5;
            this.barToolbarNewAppointment.Name = "barToolbarNewAppointment";
            this.barToolbarNewAppointment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barToolbarNewAppointment_ItemClick);
            // 
            // barToolbarEditAppointment
            // 
            this.barToolbarEditAppointment.Caption = "Termin bearbeiten";
            this.barToolbarEditAppointment.Enabled = false;
            this.barToolbarEditAppointment.Glyph = global::VeldaLin.Verwaltung.Historie.Termine.Symbole.TerminBearbeiten;
            this.barToolbarEditAppointment.Id = 6;
            this.barToolbarEditAppointment.Name = "barToolbarEditAppointment";
            this.barToolbarEditAppointment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barToolbarEditAppointment_ItemClick);
            // 
            // barToolbarDeleteAppointment
            // 
            this.barToolbarDeleteAppointment.Caption = "Termin löschen";
            this.barToolbarDeleteAppointment.Enabled = false;
            this.barToolbarDeleteAppointment.Glyph = global::VeldaLin.Verwaltung.Historie.Termine.Symbole.Abbrechen;
            this.barToolbarDeleteAppointment.Id = 7;
            this.barToolbarDeleteAppointment.Name = "barToolbarDeleteAppointment";
            this.barToolbarDeleteAppointment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barToolbarDeleteAppointment_ItemClick);
            // 
            // barCheckShowAusleihen
            // 
            this.barCheckShowAusleihen.Caption = "Ausleihen anzeigen";
            this.barCheckShowAusleihen.Glyph = global::VeldaLin.Verwaltung.Historie.Termine.Symbole.AusleiheOffen;
            this.barCheckShowAusleihen.Id = 18;
            this.barCheckShowAusleihen.Name = "barCheckShowAusleihen";
            this.barCheckShowAusleihen.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            this.barCheckShowAusleihen.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckShowAusleihen_CheckedChanged);
            // 
            // barCheckShowVormerkungen
            // 
            this.barCheckShowVormerkungen.Caption = "Vormerkungen anzeigen";
            this.barCheckShowVormerkungen.Glyph = global::VeldaLin.Verwaltung.Historie.Termine.Symbole.Vormerkung;
            this.barCheckShowVormerkungen.Id = 19;
            this.barCheckShowVormerkungen.Name = "barCheckShowVormerkungen";
            this.barCheckShowVormerkungen.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            this.barCheckShowVormerkungen.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckShowAusleihen_CheckedChanged);
            // 
            // menuBar
            // 
            this.menuBar.BarName = "Hauptmenü";
            this.menuBar.DockCol = 0;
            this.menuBar.DockRow = 0;
            this.menuBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.menuBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barMenuDatei),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMenuAnsicht),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMenuTermin)});
            this.menuBar.OptionsBar.MultiLine = true;
            this.menuBar.OptionsBar.UseWholeRow = true;
            this.menuBar.Text = "Hauptmenü";
            // 
            // barMenuDatei
            // 
            this.barMenuDatei.Caption = "Datei";
            this.barMenuDatei.Id = 0;
            this.barMenuDatei.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barMenuDateiSchließen)});
            this.barMenuDatei.Name = "barMenuDatei";
            // 
            // barMenuDateiSchließen
            // 
            this.barMenuDateiSchließen.Caption = "Schließen";
            this.barMenuDateiSchließen.Glyph = global::VeldaLin.Verwaltung.Historie.Termine.Symbole.Exit;
            this.barMenuDateiSchließen.Id = 1;
            this.barMenuDateiSchließen.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift)
            | System.Windows.Forms.Keys.Q))));
            this.barMenuDateiSchließen.Name = "barMenuDateiSchließen";
            this.barMenuDateiSchließen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMenuDateiSchließen_ItemClick);
            // 
            // barMenuAnsicht
            // 
            this.barMenuAnsicht.Caption = "Ansicht";
            this.barMenuAnsicht.Id = 8;
            this.barMenuAnsicht.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barMenuAnsichtAktualisieren),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckDayView, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckWeekView),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckViewWorkWeek),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckViewMonthView)});
            this.barMenuAnsicht.Name = "barMenuAnsicht";
            // 
            // barMenuAnsichtAktualisieren
            // 
            this.barMenuAnsichtAktualisieren.Caption = "Aktualisieren";
            this.barMenuAnsichtAktualisieren.Glyph = global::VeldaLin.Verwaltung.Historie.Termine.Symbole.Refresh;
            this.barMenuAnsichtAktualisieren.Id = 9;
            this.barMenuAnsichtAktualisieren.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            this.barMenuAnsichtAktualisieren.Name = "barMenuAnsichtAktualisieren";
            this.barMenuAnsichtAktualisieren.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barToolbarRefresh_ItemClick);
            // 
            // barCheckDayView
            // 
            this.barCheckDayView.Caption = "Ansicht - Tagesansicht";
            this.barCheckDayView.Glyph = ((System.Drawing.Image)(resources.GetObject("barCheckDayView.Glyph")));
            this.barCheckDayView.Id = 14;
            this.barCheckDayView.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barCheckDayView.LargeGlyph")));
            this.barCheckDayView.Name = "barCheckDayView";
            this.barCheckDayView.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckDayView_CheckedChanged);
            // 
            // barCheckWeekView
            // 
            this.barCheckWeekView.Caption = "Ansicht - Wochenansicht";
            this.barCheckWeekView.Glyph = ((System.Drawing.Image)(resources.GetObject("barCheckWeekView.Glyph")));
            this.barCheckWeekView.Id = 15;
            this.barCheckWeekView.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barCheckWeekView.LargeGlyph")));
            this.barCheckWeekView.Name = "barCheckWeekView";
            this.barCheckWeekView.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckDayView_CheckedChanged);
            // 
            // barCheckViewWorkWeek
            // 
            this.barCheckViewWorkWeek.Caption = "Ansicht - Arbeitswoche";
            this.barCheckViewWorkWeek.Glyph = ((System.Drawing.Image)(resources.GetObject("barCheckViewWorkWeek.Glyph")));
            this.barCheckViewWorkWeek.Id = 16;
            this.barCheckViewWorkWeek.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barCheckViewWorkWeek.LargeGlyph")));
            this.barCheckViewWorkWeek.Name = "barCheckViewWorkWeek";
            this.barCheckViewWorkWeek.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckDayView_CheckedChanged);
            // 
            // barCheckViewMonthView
            // 
            this.barCheckViewMonthView.Caption = "Ansicht - Monatsansicht";
            this.barCheckViewMonthView.Glyph = ((System.Drawing.Image)(resources.GetObject("barCheckViewMonthView.Glyph")));
            this.barCheckViewMonthView.Id = 17;
            this.barCheckViewMonthView.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barCheckViewMonthView.LargeGlyph")));
            this.barCheckViewMonthView.Name = "barCheckViewMonthView";
            this.barCheckViewMonthView.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckDayView_CheckedChanged);
            // 
            // barMenuTermin
            // 
            this.barMenuTermin.Caption = "Termin";
            this.barMenuTermin.Id = 10;
            this.barMenuTermin.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barMenuTerminNeu),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMenuTerminBearbeiten),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMenuTerminLöschen, true)});
            this.barMenuTermin.Name = "barMenuTermin";
            // 
            // barMenuTerminNeu
            // 
            this.barMenuTerminNeu.Caption = "Neuer Termin";
            this.barMenuTerminNeu.Glyph = global::VeldaLin.Verwaltung.Historie.Termine.Symbole.TerminNeu;
            this.barMenuTerminNeu.Id = 11;
            this.barMenuTerminNeu.Name = "barMenuTerminNeu";
            this.barMenuTerminNeu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barToolbarNewAppointment_ItemClick);
            // 
            // barMenuTerminBearbeiten
            // 
            this.barMenuTerminBearbeiten.Caption = "Termin bearbeiten";
            this.barMenuTerminBearbeiten.Enabled = false;
            this.barMenuTerminBearbeiten.Glyph = global::VeldaLin.Verwaltung.Historie.Termine.Symbole.TerminBearbeiten;
            this.barMenuTerminBearbeiten.Id = 12;
            this.barMenuTerminBearbeiten.Name = "barMenuTerminBearbeiten";
            this.barMenuTerminBearbeiten.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barToolbarEditAppointment_ItemClick);
            // 
            // barMenuTerminLöschen
            // 
            this.barMenuTerminLöschen.Caption = "Termin löschen";
            this.barMenuTerminLöschen.Enabled = false;
            this.barMenuTerminLöschen.Glyph = global::VeldaLin.Verwaltung.Historie.Termine.Symbole.Abbrechen;
            this.barMenuTerminLöschen.Id = 13;
            this.barMenuTerminLöschen.Name = "barMenuTerminLöschen";
            this.barMenuTerminLöschen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barToolbarDeleteAppointment_ItemClick);
            // 
            // statusBar
            // 
            this.statusBar.BarName = "Statusleiste";
            this.statusBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.statusBar.DockCol = 0;
            this.statusBar.DockRow = 0;
            this.statusBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.statusBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.lblStatus),
            new DevExpress.XtraBars.LinkPersistInfo(this.barProgressBar)});
            this.statusBar.OptionsBar.AllowQuickCustomization = false;
            this.statusBar.OptionsBar.DrawDragBorder = false;
            this.statusBar.OptionsBar.UseWholeRow = true;
            this.statusBar.Text = "Statusleiste";
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
            this.lblStatus.Caption = "Kalender geladen";
            this.lblStatus.Glyph = global::VeldaLin.Verwaltung.Historie.Termine.Symbole.Kalender;
            this.lblStatus.Id = 2;
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            this.lblStatus.TextAlignment = System.Drawing.StringAlignment.Near;
            this.lblStatus.Width = 32;
            // 
            // barProgressBar
            // 
            this.barProgressBar.Caption = "Ladestatus";
            this.barProgressBar.Edit = this.repositoryItemProgressBar1;
            this.barProgressBar.Id = 3;
            this.barProgressBar.Name = "barProgressBar";
            this.barProgressBar.Width = 150;
            // 
            // repositoryItemProgressBar1
            // 
            this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.MenuManager = this.mainBars;
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl",
            "DevExpress.XtraBars.Navigation.OfficeNavigationBar",
            "DevExpress.XtraBars.Navigation.TileNavPane"});
            // 
            // schedulerStorage1
            // 
            this.schedulerStorage1.AppointmentChanging += new DevExpress.XtraScheduler.PersistentObjectCancelEventHandler(this.schedulerStorage1_AppointmentChanging);
            this.schedulerStorage1.AppointmentDeleting += new DevExpress.XtraScheduler.PersistentObjectCancelEventHandler(this.schedulerStorage1_AppointmentDeleting);
            // 
            // frmCalendar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(918, 640);
            this.Controls.Add(this.mainSchedule);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = global::VeldaLin.Verwaltung.Historie.Termine.Symbole.VeldaLin;
            this.Name = "frmCalendar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Vorgangsübersicht - Kalender";
            this.WorkingStatusChanged += new VeldaLin.BaseLib.Controls.Forms.VeldaLinBaseForm.dWorkingStatusChanged(this.frmCalendar_WorkingStatusChanged);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCalendar_FormClosing);
            this.Shown += new System.EventHandler(this.frmCalendar_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.mainSchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainBars)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerStorage1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private VeldaLin.BaseLib.Layout.Forms.LayoutCache realPosition1;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraScheduler.SchedulerControl mainSchedule;
        private DevExpress.XtraBars.BarManager mainBars;
        private DevExpress.XtraBars.Bar symbolBar;
        private DevExpress.XtraBars.Bar menuBar;
        private DevExpress.XtraBars.Bar statusBar;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraScheduler.SchedulerStorage schedulerStorage1;
        private DevExpress.XtraBars.BarSubItem barMenuDatei;
        private DevExpress.XtraBars.BarButtonItem barMenuDateiSchließen;
        private DevExpress.XtraBars.BarStaticItem lblStatus;
        private DevExpress.XtraBars.BarEditItem barProgressBar;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;
        private DevExpress.XtraBars.BarButtonItem barToolbarRefresh;
        private DevExpress.XtraBars.BarButtonItem barToolbarNewAppointment;
        private DevExpress.XtraBars.BarButtonItem barToolbarEditAppointment;
        private DevExpress.XtraBars.BarButtonItem barToolbarDeleteAppointment;
        private DevExpress.XtraBars.BarSubItem barMenuAnsicht;
        private DevExpress.XtraBars.BarButtonItem barMenuAnsichtAktualisieren;
        private DevExpress.XtraBars.BarSubItem barMenuTermin;
        private DevExpress.XtraBars.BarButtonItem barMenuTerminNeu;
        private DevExpress.XtraBars.BarButtonItem barMenuTerminBearbeiten;
        private DevExpress.XtraBars.BarButtonItem barMenuTerminLöschen;
        private DevExpress.XtraBars.BarCheckItem barCheckDayView;
        private DevExpress.XtraBars.BarCheckItem barCheckWeekView;
        private DevExpress.XtraBars.BarCheckItem barCheckViewWorkWeek;
        private DevExpress.XtraBars.BarCheckItem barCheckViewMonthView;
        private DevExpress.XtraBars.BarCheckItem barCheckShowAusleihen;
        private DevExpress.XtraBars.BarCheckItem barCheckShowVormerkungen;
    }
}
