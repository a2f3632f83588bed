/*
 * Runs a four-step wizard over three kinds of reminders: Mahnungen, Rückgabe-Erinnerungen and
 * Vormerkungs-Erinnerungen. The user ticks the entries to send, and the form then produces one
 * document per borrower and type, by e-mail, SMS or printed letter. The shared state is three
 * lists of ErinnerungDataCache rows, filled by DataStoreErinnerungen on a worker thread and bound
 * to the grids. The Ausgabe flag on each row selects it, and the status bar, the statistics grid
 * and the generation methods all read that flag. Entering the last tab builds per-channel counts,
 * and the send buttons start GenerateOutputTask on a new thread, which stamps the selected
 * records, groups them by borrower and passes each group to CreateDocument. UI updates from worker
 * threads go through SafeInvokeContext.ExecuteThreadSafe, and template choices are written back to
 * the settings when the form closes.
 */
#region Imports

using DevExpress.Utils;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using VeldaLin.BaseLib.Controls.Dialogs;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.BaseLib.Helpers.Ausleihe;
using VeldaLin.BaseLib.Layout.GridHelper;
using VeldaLin.BaseLib.Vorlagen;
using VeldaLin.Data.XPO;
using VeldaLin.Data.XPO.Klassen;
using VeldaLin.Verwaltung.Historie.Erinnerungen.Helper;

#endregion

namespace VeldaLin.Verwaltung.Historie.Erinnerungen
{
    /// <summary>
    /// WorkState, ImageCollection, the WorkingStatusChanged event and PreventClosingIfBusy are not
    /// declared in this class, so they come from VeldaLinBaseForm.
    /// </summary>
    internal class frmErinnerungen : VeldaLinBaseForm
    {
        #region Fields

        /// <summary>
        /// Rows for the Mahnungen grid; GenerateTasks rebuilds them, and their Ausgabe flag decides
        /// which rows GenerateMahnungen processes and which ones the counters include.
        /// </summary>
        private readonly List<ErinnerungDataCache> _dsMahnungen = new List<ErinnerungDataCache>();
        /// <summary>
        /// Rows for the Rückgabe-Erinnerung grid; GenerateRückgabeErinnerung reads them by
        /// Historie.ID.
        /// </summary>
        private readonly List<ErinnerungDataCache> _dsRückgabeErinnerung = new List<ErinnerungDataCache>();
        /// <summary>
        /// Rows for the Vormerkungs-Erinnerung grid; GenerateVormerkungsErinnerung reads each
        /// selected row's Vormerkung.ID, so those rows need a Vormerkung.
        /// </summary>
        private readonly List<ErinnerungDataCache> _dsVormerkErinnerung = new List<ErinnerungDataCache>();
        /// <summary>
        /// Three summary rows, one per message type, bound to gridTaskOverview and rebuilt each
        /// time the send tab is entered.
        /// </summary>
        private readonly List<ErinnerungStatCache> _statCache = new List<ErinnerungStatCache>();
        /// <summary>
        /// Template files found in the Mahnung folder; this is the data source of
        /// lookUpMahnungVorlage, whose value member is FullName.
        /// </summary>
        private readonly List<FileInfo> _vorlagenMahnungen = new List<FileInfo>();
        /// <summary>
        /// Template files for Rückgabe-Erinnerungen, the data source of lookUpRückgabeErinnerung.
        /// </summary>
        private readonly List<FileInfo> _rückgabeErinnerung = new List<FileInfo>();
        /// <summary>
        /// Template files for Vormerkungs-Erinnerungen, the data source of
        /// lookUpVormerkungsErinnerung.
        /// </summary>
        private readonly List<FileInfo> _vormerkungsErinnerung = new List<FileInfo>();
        /// <summary>
        /// Chooses the arguments that CreateDocument passes to HauptKommunikationsart; nothing in
        /// this class assigns it again, so the false branch is the one taken.
        /// </summary>
        private bool allowSms = false;
        /// <summary>
        /// Designer container; Dispose releases it together with the cached rows.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region public frmErinnerungen()

        /// <summary>
        /// The order matters here: InitializeComponent creates the grids before DataSource is set.
        /// The lists are bound while still empty so that GenerateTasks can later fill them in place
        /// and only call RefreshDataSource. ListVorlagen runs once here; because the List methods
        /// append with AddRange, a second call would list every template twice.
        /// </summary>
        public frmErinnerungen()
        {
            InitializeComponent();

            // Loads the medium icons into the base form's ImageCollection, which SetStatusImage
            // indexes by key.
            VeldaLin.BaseLib.Helpers.GridHelper.GridIconsHelper.AddMedienlistIcons(this.ImageCollection);

            GridHelper.AddImageColumn(viewMahnungen, gridMahnungen, "", "Symbol", 0,25," ");
            GridHelper.AddImageColumn(viewRückgabeErinnerungen, gridRückgabeErinnerung, "", "Symbol", 0, 25," ");
            GridHelper.AddImageColumn(viewVormerkErinnerung, gridVormerkErinnerung, "", "Symbol", 0,25, " ");
            
            gridMahnungen.DataSource = _dsMahnungen;
            gridRückgabeErinnerung.DataSource = _dsRückgabeErinnerung;
            gridVormerkErinnerung.DataSource = _dsVormerkErinnerung;
            gridTaskOverview.DataSource = _statCache;
           
            // Sets the buttons for the first tab (index 0), which the designer selects.
            UpdateNavigationButtons();
            ListVorlagen();
            UpdateStatusBar();


            // Registers the navigation, selection and output controls with the base form's
            // WorkState; frmErinnerungen_WorkingStatusChanged recomputes their states once work
            // ends.
            WorkState.AddControl(cmdGenerateOutput);
            WorkState.AddControl(mainTab);
            WorkState.AddControl(barButtonSend);
            WorkState.AddControl(barButtonReloadTasks);
            WorkState.AddControl(cmdDeselectAll);
            WorkState.AddControl(cmdSelectAll);
            WorkState.AddControl(cmdNextStep);
            WorkState.AddControl(cmdLastStep);
            WorkState.AddControl(barButtonNext);
            WorkState.AddControl(barButtonBack);
        }
        #endregion

        #region private void ListMahnungen()

        /// <summary>
        /// Does nothing if the configured folder is missing; the lookup then has no data and
        /// EditValue stays null, so GenerateOutputTask logs an error for Mahnungen. For
        /// preselection, the saved StandardVorlageMahnung wins if it exactly equals a found file's
        /// FullName. Otherwise the first path containing "Standardmahnung" is taken, and otherwise
        /// nothing is selected. Example: the saved path names a deleted file and the folder holds
        /// Standardmahnung.repx and Mahnung2.repx, so Standardmahnung.repx is chosen.
        /// </summary>
        private void ListMahnungen()
        {
            if (Directory.Exists(VeldaLin.BaseLib.Singleton.Manager.Settings.BasePathMahnungen))
            {
                DirectoryInfo info = new DirectoryInfo(VeldaLin.BaseLib.Singleton.Manager.Settings.BasePathMahnungen);

                // GetFiles without a SearchOption searches only the top folder, not subfolders.
                _vorlagenMahnungen.AddRange(info.GetFiles("*.repx"));

                lookUpMahnungVorlage.Properties.DataSource = _vorlagenMahnungen;

                if (!string.IsNullOrEmpty(VeldaLin.BaseLib.Singleton.Manager.Settings.StandardVorlageMahnung) && _vorlagenMahnungen.Any(p => p.FullName == VeldaLin.BaseLib.Singleton.Manager.Settings.StandardVorlageMahnung))
                    lookUpMahnungVorlage.EditValue = VeldaLin.BaseLib.Singleton.Manager.Settings.StandardVorlageMahnung;
                else if (_vorlagenMahnungen.Any(p => p.FullName.Contains("Standardmahnung")))
                    lookUpMahnungVorlage.EditValue = _vorlagenMahnungen.First(p => p.FullName.Contains("Standardmahnung")).FullName;
            }
        }
        #endregion

        #region private void ListVorlagen()

        /// <summary>
        /// Fills all three template lookups independently, so a missing folder for one type leaves
        /// the other two lookups usable.
        /// </summary>
        private void ListVorlagen()
        {
            ListMahnungen();
            ListRuckgabeErinnerungen();
            ListVormerkungsErinnerungen();
        }
        #endregion

        #region private void ListVormerkungsErinnerungen()

        /// <summary>
        /// Same scheme as ListMahnungen, using the Vormerkungs-Erinnerung folder and default
        /// setting and the fallback substring "Vormerkungserinnerung".
        /// </summary>
        private void ListVormerkungsErinnerungen()
        {
            if (Directory.Exists(VeldaLin.BaseLib.Singleton.Manager.Settings.BasePathVormerkungsErinnerungen))
            {
                DirectoryInfo info = new DirectoryInfo(VeldaLin.BaseLib.Singleton.Manager.Settings.BasePathVormerkungsErinnerungen);

                _vormerkungsErinnerung.AddRange(info.GetFiles("*.repx"));

                lookUpVormerkungsErinnerung.Properties.DataSource = _vormerkungsErinnerung;

                if (!string.IsNullOrEmpty(VeldaLin.BaseLib.Singleton.Manager.Settings.StandardVorlageVormerkungsErinnerung) && _vormerkungsErinnerung.Any(p => p.FullName == VeldaLin.BaseLib.Singleton.Manager.Settings.StandardVorlageVormerkungsErinnerung))
                    lookUpVormerkungsErinnerung.EditValue = VeldaLin.BaseLib.Singleton.Manager.Settings.StandardVorlageVormerkungsErinnerung;
                else if (_vormerkungsErinnerung.Any(p => p.FullName.Contains("Vormerkungserinnerung")))
                    lookUpVormerkungsErinnerung.EditValue = _vormerkungsErinnerung.First(p => p.FullName.Contains("Vormerkungserinnerung")).FullName;
            }
        }
        #endregion

        #region private void ListRuckgabeErinnerungen()

        /// <summary>
        /// Same scheme as ListMahnungen, using the Rückgabe folder and default setting and the
        /// fallback substring "Rückgabeerinnerung", spelled with ü.
        /// </summary>
        private void ListRuckgabeErinnerungen()
        {
            if (Directory.Exists(VeldaLin.BaseLib.Singleton.Manager.Settings.BasePathRueckgabeErinnerungen))
            {
                DirectoryInfo info = new DirectoryInfo(VeldaLin.BaseLib.Singleton.Manager.Settings.BasePathRueckgabeErinnerungen);

                _rückgabeErinnerung.AddRange(info.GetFiles("*.repx"));

                lookUpRückgabeErinnerung.Properties.DataSource = _rückgabeErinnerung;


                if (!string.IsNullOrEmpty(VeldaLin.BaseLib.Singleton.Manager.Settings.StandardVorlageRueckgabeErinnerung) && _rückgabeErinnerung.Any(p => p.FullName == VeldaLin.BaseLib.Singleton.Manager.Settings.StandardVorlageRueckgabeErinnerung))
                    lookUpRückgabeErinnerung.EditValue = VeldaLin.BaseLib.Singleton.Manager.Settings.StandardVorlageRueckgabeErinnerung;
                else if (_rückgabeErinnerung.Any(p => p.FullName.Contains("Rückgabeerinnerung")))
                    lookUpRückgabeErinnerung.EditValue = _rückgabeErinnerung.First(p => p.FullName.Contains("Rückgabeerinnerung")).FullName;
            }
        }
        #endregion

        #region private void CleanArrays()

        /// <summary>
        /// Disposes every cached row before emptying the lists; it is called before each reload and
        /// from Dispose.
        /// </summary>
        private void CleanArrays()
        {
            if (_dsMahnungen.Count > 0)
                foreach (var x in _dsMahnungen)
                    x.Dispose();

            if (_dsRückgabeErinnerung.Count > 0)
                foreach (var x in _dsRückgabeErinnerung)
                    x.Dispose();

            if (_dsVormerkErinnerung.Count > 0)
                foreach (var x in _dsVormerkErinnerung)
                    x.Dispose();

            // Clear keeps the same list instances, which the grids have been bound to since the
            // constructor.
            _dsMahnungen.Clear();
            _dsRückgabeErinnerung.Clear();
            _dsVormerkErinnerung.Clear();
        }
        #endregion

        #region private void GenerateTasks()

        /// <summary>
        /// Reached on a worker thread from the Shown handler, or on the calling thread from the
        /// reload button. All three queries share one Session that ends with the using block. The
        /// grids are refreshed through ExecuteThreadSafe because the lists are bound to UI
        /// controls.
        /// </summary>
        private void GenerateTasks()
        {
            using (new WorkingProgressHelper("Aufgaben werden geladen", this))
            using (Session session = new Session())
            {
                // Old rows are disposed and removed first, so a reload replaces the lists rather
                // than appending to them.
                CleanArrays();

                _dsMahnungen.AddRange(DataStoreErinnerungen.GetMahnungen(session));
                _dsRückgabeErinnerung.AddRange(DataStoreErinnerungen.GetErinnerungen(session));
                _dsVormerkErinnerung.AddRange(DataStoreErinnerungen.GetVormerkErinnerungen(session));


                // Grid refresh and status bar text both touch controls, so they are marshalled to
                // the UI thread.
                SafeInvokeContext.ExecuteThreadSafe(new MethodInvoker(() =>
                {
                    gridMahnungen.RefreshDataSource();
                    gridRückgabeErinnerung.RefreshDataSource();
                    gridVormerkErinnerung.RefreshDataSource();
                    UpdateStatusBar();
                }));
            }
        }
        #endregion



        #region private void frmErinnerungen_Shown(object sender, EventArgs e)

        /// <summary>
        /// Loading starts only once the form is visible, so the window appears before the queries
        /// finish; the thread is neither kept nor joined.
        /// </summary>
        private void frmErinnerungen_Shown(object sender, EventArgs e)
        {
            Thread thread = new Thread(GenerateTasks);

            thread.Start();
        }
        #endregion

        #region private void viewMahnungen_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)

        /// <summary>
        /// All three views use this handler (wired in InitializeComponent); only a column whose
        /// FieldName is StatusImage, compared case-insensitively, gets a value.
        /// </summary>
        private void viewMahnungen_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName.Equals("StatusImage", StringComparison.InvariantCultureIgnoreCase))
            {
                SetStatusImage(e);
            }
        }
        #endregion

        #region private void SetStatusImage(CustomColumnDataEventArgs e)

        /// <summary>
        /// Picks the icon from the row. A row with Historie gets the key returned by
        /// GetImageForVorgaenge, and otherwise a row with Vormerkung gets "Vorgemerkt". For a row
        /// with neither, or a row that is not an ErinnerungDataCache, e.Value is left unset and the
        /// cell stays empty.
        /// </summary>
        private void SetStatusImage(CustomColumnDataEventArgs e)
        {
            var rückgabe = e.Row as ErinnerungDataCache;

            if (rückgabe != null && rückgabe.Historie != null)
            {
                e.Value = this.ImageCollection[VeldaLin.BaseLib.Helpers.GridHelper.GridIconsHelper.GetImageForVorgaenge(rückgabe.Historie)];
            }
            else if (rückgabe != null && rückgabe.Vormerkung != null)
            {
                e.Value = this.ImageCollection["Vorgemerkt"];
            }
        }
        #endregion

        #region private void viewMahnungen_CustomDrawEmptyForeground(object sender, DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs e)

        /// <summary>
        /// Also shared by the three views; delegates drawing of the empty-grid foreground to
        /// GridHelper.
        /// </summary>
        private void viewMahnungen_CustomDrawEmptyForeground(object sender, DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs e)
        {
            VeldaLin.BaseLib.Layout.GridHelper.GridHelper.DrawCustomEmptyBackground(sender, e);
        }
        #endregion

        #region private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)

        /// <summary>
        /// Runs after the switch, so SetButtons sees the new SelectedTabPageIndex.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            UpdateNavigationButtons();
            UpdateStatusBar();
        }
        #endregion

        #region private void UpdateNavigationButtons()

        /// <summary>
        /// Routes SetButtons through ExecuteThreadSafe because it is reached from the constructor,
        /// tab events and WorkingStatusChanged.
        /// </summary>
        private void UpdateNavigationButtons()
        {
            SafeInvokeContext.ExecuteThreadSafe(new MethodInvoker(SetButtons));
        }

        /// <summary>
        /// Derives every button state from the selected index and the page count, relying on the
        /// page order Mahnungen, Rückgabe, Vormerkung, Ausgabe (indices 0 to 3). At index 0, Next
        /// is enabled, Back is disabled, and the captions read "Weiter zu Schritt 2" and "Zurück zu
        /// Schritt 1". At index 3 (tabSend), Next is disabled with "Weiter zu Schritt 4", Back is
        /// enabled with "Zurück zu Schritt 3", the send buttons are enabled and the select buttons
        /// are disabled.
        /// </summary>
        private void SetButtons()
        {
            this.SuspendLayout();

            // Next stays enabled only while a page exists after the current one, e.g. 4 > 2+1 at
            // index 2.
            barButtonNext.Enabled = cmdNextStep.Enabled = mainTab.TabPages.Count > mainTab.SelectedTabPageIndex + 1;
            barButtonBack.Enabled = cmdLastStep.Enabled = mainTab.SelectedTabPageIndex > 0;
            cmdNextStep.Text = String.Format(String.Format("Weiter zu Schritt {0}", mainTab.SelectedTabPageIndex < (mainTab.TabPages.Count - 1) ? mainTab.SelectedTabPageIndex + 2 : mainTab.TabPages.Count));
            cmdLastStep.Text = String.Format(String.Format("Zurück zu Schritt {0}", mainTab.SelectedTabPageIndex > 0 ? mainTab.SelectedTabPageIndex : 1));
            // Output can start only from the last tab, where the statistics were just built; the
            // selection buttons are off there because SetSelection has no list for that tab.
            barButtonSend.Enabled = cmdGenerateOutput.Enabled = mainTab.SelectedTabPage == tabSend;
            cmdDeselectAll.Enabled = cmdSelectAll.Enabled = !(mainTab.SelectedTabPage == tabSend);
            this.ResumeLayout();
        }
        #endregion



        #region private void cmdNextStep_Click(object sender, EventArgs e)

        /// <summary>
        /// No bounds check here; SetButtons disables this button on the last page.
        /// </summary>
        private void cmdNextStep_Click(object sender, EventArgs e)
        {
            this.mainTab.SelectedTabPageIndex++;
        }
        #endregion

        #region private void cmdLastStep_Click(object sender, EventArgs e)

        /// <summary>
        /// No bounds check here; SetButtons disables this button on the first page.
        /// </summary>
        private void cmdLastStep_Click(object sender, EventArgs e)
        {
            this.mainTab.SelectedTabPageIndex--;
        }
        #endregion

        #region private void mainTab_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)

        /// <summary>
        /// Fires before the switch to tabSend completes, from whichever tab the user leaves, so the
        /// statistics are recomputed on every entry.
        /// </summary>
        private void mainTab_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            if (e.Page == tabSend)
            {
                GenerateSendingTasksStarter();
            }
        }
        #endregion

        #region private void GenerateSendingTasksStarter()

        /// <summary>
        /// Computes the statistics off the UI thread; the thread is neither kept nor joined.
        /// </summary>
        private void GenerateSendingTasksStarter()
        {
            Thread thread = new Thread(GenerateOutputSenderStat);

            thread.Start();
        }
        #endregion

        #region private void GenerateOutputSenderStat()

        /// <summary>
        /// Builds one summary row per message type, holding the number of distinct borrowers per
        /// channel among the selected rows. Rows without a Leiher or with Ausgabe false are
        /// skipped, and GroupBy on Leiher.ID counts several items of one borrower once. Example:
        /// borrower 7 has three ticked Mahnung rows and resolves to EMail, and borrower 9 has one
        /// row resolving to Brief, so the Mahnung row shows SMS 0, EMail 1, Brief 1. This is the
        /// same per-borrower grouping the Generate methods use.
        /// </summary>
        private void GenerateOutputSenderStat()
        {
            using (new WorkingProgressHelper("Aufgaben werden geladen", this))
            {
                // The list is cleared and refilled in place because gridTaskOverview is bound to
                // it.
                _statCache.Clear();
                _statCache.Add(new ErinnerungStatCache
                {
                    Nachrichtentyp = "Mahnung",
                    SMS = _dsMahnungen.Where(p => p.Leiher != null && p.Ausgabe && p.Leiher.HauptKommunikationsart(Kommunikationsart.SMS, Kommunikationsart.EMail) == Kommunikationsart.SMS).GroupBy(p => p.Leiher.ID).Count(),
                    EMail = _dsMahnungen.Where(p => p.Leiher != null && p.Ausgabe && p.Leiher.HauptKommunikationsart(Kommunikationsart.SMS, Kommunikationsart.EMail) == Kommunikationsart.EMail).GroupBy(p => p.Leiher.ID).Count(),
                    Brief = _dsMahnungen.Where(p => p.Leiher != null && p.Ausgabe && p.Leiher.HauptKommunikationsart(Kommunikationsart.SMS, Kommunikationsart.EMail) == Kommunikationsart.Brief).GroupBy(p => p.Leiher.ID).Count()
                });

                _statCache.Add(new ErinnerungStatCache
                {
                    Nachrichtentyp = "Rückgabeerinnerung",
                    SMS = _dsRückgabeErinnerung.Where(p => p.Leiher != null && p.Ausgabe && p.Leiher.HauptKommunikationsart(Kommunikationsart.SMS, Kommunikationsart.SMS) == Kommunikationsart.SMS).GroupBy(p => p.Leiher.ID).Count(),
                    EMail = _dsRückgabeErinnerung.Where(p => p.Leiher != null && p.Ausgabe && p.Leiher.HauptKommunikationsart(Kommunikationsart.SMS, Kommunikationsart.SMS) == Kommunikationsart.EMail).GroupBy(p => p.Leiher.ID).Count(),
                    Brief = _dsRückgabeErinnerung.Where(p => p.Leiher != null && p.Ausgabe && p.Leiher.HauptKommunikationsart(Kommunikationsart.SMS, Kommunikationsart.SMS) == Kommunikationsart.Brief).GroupBy(p => p.Leiher.ID).Count()
                });

                _statCache.Add(new ErinnerungStatCache
                {
                    Nachrichtentyp = "Vormerkungserinnerung",
                    SMS = _dsVormerkErinnerung.Where(p => p.Leiher != null && p.Ausgabe && p.Leiher.HauptKommunikationsart(Kommunikationsart.SMS, Kommunikationsart.EMail) == Kommunikationsart.SMS).GroupBy(p => p.Leiher.ID).Count(),
                    EMail = _dsVormerkErinnerung.Where(p => p.Leiher != null && p.Ausgabe && p.Leiher.HauptKommunikationsart(Kommunikationsart.SMS, Kommunikationsart.EMail) == Kommunikationsart.EMail).GroupBy(p => p.Leiher.ID).Count(),
                    Brief = _dsVormerkErinnerung.Where(p => p.Leiher != null && p.Ausgabe && p.Leiher.HauptKommunikationsart(Kommunikationsart.SMS, Kommunikationsart.EMail) == Kommunikationsart.Brief).GroupBy(p => p.Leiher.ID).Count()
                });

                // Only the view refresh is marshalled to the UI thread.
                SafeInvokeContext.ExecuteThreadSafe(new MethodInvoker(() =>
                {
                    gridViewTaskOverview.RefreshData();
                }));
            }
        }
        #endregion


        #region private void cmdGenerateOutput_Click(object sender, EventArgs e)

        /// <summary>
        /// Starts GenerateOutputTask on a worker thread, as barButtonSend does.
        /// </summary>
        private void cmdGenerateOutput_Click(object sender, EventArgs e)
        {
            Thread thread = new Thread(GenerateOutputTask);
            thread.Start();
        }
        #endregion

        #region private void GenerateOutputTask()

        /// <summary>
        /// Handles the three types in the fixed order Mahnungen, Rückgabe, Vormerkung. Each type
        /// needs its lookup EditValue to be the path of an existing file; otherwise that type is
        /// skipped with an error line in txtOutput, and the next type still runs.
        /// </summary>
        private void GenerateOutputTask()
        {
            using (new WorkingProgressHelper("Ausgaben erstellen", this))
            {
                if (lookUpMahnungVorlage.EditValue != null && File.Exists(lookUpMahnungVorlage.EditValue as string))
                    GenerateMahnungen();
                else
                    LogMessage("Fehler: Mahnungen werden nicht erstellt, da Vorlage nicht ausgewählt oder nicht existiert.");

                if (lookUpRückgabeErinnerung.EditValue != null && File.Exists(lookUpRückgabeErinnerung.EditValue as string))
                    GenerateRückgabeErinnerung();
                else
                    LogMessage("Fehler: Rückgabe-Erinnerungen werden nicht erstellt, da Vorlage nicht ausgewählt oder nicht existiert.");

                if (lookUpVormerkungsErinnerung.EditValue != null && File.Exists(lookUpVormerkungsErinnerung.EditValue as string))
                    GenerateVormerkungsErinnerung();
                else
                    LogMessage("Fehler: Vormerkungs-Erinnerungen werden nicht erstellt, da Vorlage nicht ausgewählt oder nicht existiert.");
            }
        }
        #endregion

        #region private void GenerateVormerkungsErinnerung()

        /// <summary>
        /// Works in two passes inside one Session. The first pass reloads each selected reservation
        /// by ID, stamps Erinnert and ErinnertAm, saves it and its borrower, and collects it under
        /// the borrower ID. The second pass builds one Vormerkungserinnerung per borrower with all
        /// of that borrower's reservation IDs and Vormerkungen set to true. All records are stamped
        /// before any document is produced. Example: reservations R1 and R2 for borrower 5 and R3
        /// for borrower 8 give two documents, with [R1, R2] and [R3].
        /// </summary>
        private void GenerateVormerkungsErinnerung()
        {
            Dictionary<int, List<dboVormerkung>> data = new Dictionary<int, List<dboVormerkung>>();

            using (var session = new Session())
            {
                var vormerkungen = _dsVormerkErinnerung.Where(p => p.Ausgabe);

                foreach (var x in vormerkungen)
                {
                    // Reloads the reservation by key into this session, because the cached row's
                    // object came from the session that GenerateTasks already closed.
                    var vormerkung = session.GetObjectByKey<dboVormerkung>(x.Vormerkung.ID);
                    var leiher = vormerkung.Leiher;

                    vormerkung.Erinnert = true;
                    vormerkung.ErinnertAm = DateTime.Now;

                    vormerkung.Save();
                    leiher.Save();


                    if (!data.ContainsKey(leiher.ID))
                        data.Add(leiher.ID, new List<dboVormerkung>());

                    data[leiher.ID].Add(vormerkung);
                }

                // A flat postage amount from the settings, whereas GenerateMahnungen computes it
                // per borrower.
                double Porto = VeldaLin.BaseLib.Singleton.Manager.Settings.Portogebuehr;

                foreach (var x in data)
                {
                    var leiher = session.GetObjectByKey<dboLeiher>(x.Key);

                    // Each document is disposed before the next borrower is processed.
                    using (var vormerkerinnerung = new Vormerkungserinnerung(leiher.ID))
                    {
                        if (lookUpVormerkungsErinnerung.EditValue != null)
                            CreateDocument(vormerkerinnerung, "Erinnerung", leiher, x.Value.Select(p => p.ID).ToList(),
                                Porto, lookUpVormerkungsErinnerung.EditValue.ToString(), true);
                    }
                }

            }

        }
        #endregion

        #region private void GenerateRückgabeErinnerung()

        /// <summary>
        /// Same two-pass scheme as GenerateVormerkungsErinnerung, but on dboHistory. Each selected
        /// row is reloaded by Historie.ID and stamped Erinnert/ErinnertAm. Then one
        /// Ausleiherinnerung per borrower gets that borrower's history IDs, the flat Portogebuehr
        /// and Vormerkungen false.
        /// </summary>
        private void GenerateRückgabeErinnerung()
        {
            Dictionary<int, List<dboHistory>> data = new Dictionary<int, List<dboHistory>>();

            using (var session = new Session())
            {
                var histories = _dsRückgabeErinnerung.Where(p => p.Ausgabe);

                foreach (var x in histories)
                {
                    var history = session.GetObjectByKey<dboHistory>(x.Historie.ID);
                    var leiher = history.Leiher;

                    history.Erinnert = true;
                    history.ErinnertAm = DateTime.Now;

                    history.Save();
                    leiher.Save();


                    if (!data.ContainsKey(leiher.ID))
                        data.Add(leiher.ID, new List<dboHistory>());

                    data[leiher.ID].Add(history);
                }

                double Porto = VeldaLin.BaseLib.Singleton.Manager.Settings.Portogebuehr;

                foreach (var x in data)
                {
                    var leiher = session.GetObjectByKey<dboLeiher>(x.Key);

                    using (var mahnung = new Ausleiherinnerung(leiher.ID))
                    {
                        if (lookUpRückgabeErinnerung.EditValue != null)
                            CreateDocument(mahnung, "Erinnerung", leiher, x.Value.Select(p => p.ID).ToList(),
                                Porto, lookUpRückgabeErinnerung.EditValue.ToString(), false);
                    }
                }

            }

        }
        #endregion

        #region private void CreateDocument(VorlagenBase dokument, string TypString, dboLeiher leiher, List<int> VorgangsIds, double Porto, string VorlagenDatei, bool Vormerkungen)

        /// <summary>
        /// Configures a template document and delivers it by the borrower's main channel from
        /// HauptKommunikationsart. kommType holds one value, so at most one of the three branches
        /// runs, and a value outside EMail, SMS and Brief produces no output. E-mail is sent after
        /// an optional preview and falls back to printing when SendEMail returns false. SMS is sent
        /// after an optional text preview, and Brief is printed after an optional preview. Only
        /// printed documents, meaning letters and the e-mail fallback, reach SavePorto.
        /// </summary>
        private void CreateDocument(VorlagenBase dokument, string TypString, dboLeiher leiher, List<int> VorgangsIds, double Porto, string VorlagenDatei, bool Vormerkungen)
        {
            // With allowSms false this evaluates to HauptKommunikationsart(SMS, EMail); with true
            // it would pass default(Kommunikationsart) and SMS.
            Kommunikationsart kommType = leiher.HauptKommunikationsart(!allowSms ? Kommunikationsart.SMS : default(Kommunikationsart), allowSms ? Kommunikationsart.SMS : Kommunikationsart.EMail);

            dokument.VorlagenDatei = VorlagenDatei;
            dokument.SetVorgangVormerkungsIds(VorgangsIds);
            // PortoFaellig is true only for letters, while PortoBetrag is set for every channel.
            dokument.PortoFaellig = kommType == Kommunikationsart.Brief;
            dokument.PortoBetrag = Porto;
            dokument.Vormerkungen = Vormerkungen;

            if (kommType == Kommunikationsart.EMail)
            {
                // Only the preview is marshalled to the UI thread; SendEMail then runs on the
                // calling worker thread.
                if (chkShowPreviewPdf.Checked)
                {
                    SafeInvokeContext.ExecuteThreadSafe(new MethodInvoker(() =>
                    {
                        dokument.ShowPrintPreview();
                    }));
                }

                // On failure the user is told, and the same document is printed instead, with
                // postage offered just as for letters.
                if (!dokument.SendEMail())
                {
                    VeldaLinMessageBox.Show(this, String.Format("Die {0} konnte nicht per E-Mail versandt werden. Die {0} wird jetzt ausgedruckt.", TypString), "Fehler beim Versand", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    // Printing runs on the UI thread; an exception is logged and written to
                    // txtOutput, so the remaining borrowers are still processed.
                    SafeInvokeContext.ExecuteThreadSafe(new MethodInvoker(() =>
                    {
                        try
                        {
                            dokument.PrintDocument(VeldaLin.BaseLib.Singleton.Manager.Settings.PrinterSettingsBerichte, VeldaLin.BaseLib.Singleton.Manager.Settings.QuittungsExemplarAnzahl);

                            SavePorto(leiher, Porto, TypString);

                            LogMessage(String.Format("Erfolg: {1} für Leiher \"{0}\" gedruckt.", leiher.CompleteName, TypString));
                        }
                        catch (Exception ex)
                        {
                            VeldaLin.BaseLib.Singleton.Manager.LogError("frmErinnerungen", "CreateDocument", ex);

                            LogMessage(String.Format("Fehler: {1} für Leiher \"{0}\" konnte nicht gedruckt werden, {2}", leiher.CompleteName, TypString, ex.Message));
                        }
                    }));

                }
                else
                {
                    LogMessage(String.Format("Erfolg: {1} an Leiher \"{0}\" ({2}) versendet.", leiher.CompleteName, TypString, leiher.EMail));
                }


            }

            if (kommType == Kommunikationsart.SMS)
            {
                // Shows the document's SmsString in a modal dialog before SendSms; no line is
                // written to txtOutput for this channel.
                if (chkShowPreviewSMS.Checked)
                {
                    using (frmSmsPreview frm = new frmSmsPreview())
                    {
                        frm.SetSmsText(dokument.SmsString);

                        frm.ShowDialog();
                    }
                }

                dokument.SendSms();

            }

            if (kommType == Kommunikationsart.Brief)
            {
                // The whole letter path (preview, print, postage, log) runs on the UI thread, and
                // a failure is caught here so later borrowers are still handled.
                SafeInvokeContext.ExecuteThreadSafe(new MethodInvoker(() =>
                {
                    try
                    {
                        if (chkShowPreviewBrief.Checked)
                        {
                            dokument.ShowPrintPreview();
                        }

                        // Prints with the report printer settings and the copy count
                        // QuittungsExemplarAnzahl.
                        dokument.PrintDocument(VeldaLin.BaseLib.Singleton.Manager.Settings.PrinterSettingsBerichte, VeldaLin.BaseLib.Singleton.Manager.Settings.QuittungsExemplarAnzahl);

                        SavePorto(leiher, Porto, TypString);

                        LogMessage(String.Format("Erfolg: {1} für Leiher \"{0}\" gedruckt.", leiher.CompleteName, TypString));
                    }
                    catch (Exception ex)
                    {
                        VeldaLin.BaseLib.Singleton.Manager.LogError("frmErinnerungen", "CreateDocument", ex);

                        LogMessage(String.Format("Fehler: {1} für Leiher \"{0}\" konnte nicht gedruckt werden, {2}", leiher.CompleteName, TypString, ex.Message));
                    }
                }));
            }
        }
        #endregion

        #region private void GenerateMahnungen()

        /// <summary>
        /// Same two-pass scheme, plus a dunning-level step and per-borrower postage. The first pass
        /// stamps GemahntAm/Gemahnt and, for Mahnstufe 1, 2 or 3, the matching level flag and date.
        /// The second pass takes, per borrower, the loan with the earliest AusleiheVon at the
        /// highest Mahnstufe and lets CalculatePortogebuehr price it. Example: levels 1, 2 and 2,
        /// with the level-2 loans starting on day 10 and day 5, give a maximum of 2, and the day-5
        /// loan decides the postage.
        /// </summary>
        private void GenerateMahnungen()
        {
            Dictionary<int, List<dboHistory>> data = new Dictionary<int, List<dboHistory>>();

            using (var session = new Session())
            using (var ausleihe = new BaseLib.Helpers.Ausleihe.Ausleihe(session))
            {
                var mahnungen = _dsMahnungen.Where(p => p.Ausgabe);

                foreach (var x in mahnungen)
                {
                    var history = session.GetObjectByKey<dboHistory>(x.Historie.ID);
                    var leiher = history.Leiher;

                    history.GemahntAm = DateTime.Now;
                    history.Gemahnt = true;

                    // Only levels 1 to 3 have their own flag and date fields; any other level
                    // keeps just the general Gemahnt stamp.
                    switch (history.Mahnstufe)
                    {
                        case 1:
                            history.GemahntMahnstufe1 = true;
                            history.GemahntAmMahnstufe1 = DateTime.Now;
                            break;
                        case 2:
                            history.GemahntMahnstufe2 = true;
                            history.GemahntAmMahnstufe2 = DateTime.Now;
                            break;
                        case 3:
                            history.GemahntMahnstufe3 = true;
                            history.GemahntAmMahnstufe3 = DateTime.Now;
                            break;
                    }

                    history.Save();
                    leiher.Save();


                    if (!data.ContainsKey(leiher.ID))
                        data.Add(leiher.ID, new List<dboHistory>());

                    data[leiher.ID].Add(history);
                }

                double Porto = 0;

                foreach (var x in data)
                {
                    var leiher = session.GetObjectByKey<dboLeiher>(x.Key);
                    // x.Value is never empty, since a key is only added together with its first
                    // history, so Max and First have an element to work on.
                    var maxMahnstufe = x.Value.Max(p => p.Mahnstufe);
                    var oldestHistory = x.Value.Where(p => p.Mahnstufe == maxMahnstufe).OrderBy(p => p.AusleiheVon).First();

                    // The postage is taken only when the calculated fee is positive. Otherwise
                    // Porto stays zero for this borrower.
                    Porto = 0;
                    if (leiher != null && ausleihe.CalculatePortogebuehr(oldestHistory) > 0)
                    {
                        Porto = ausleihe.CalculatePortogebuehr(oldestHistory);
                    }

                    // One Mahnung document per borrower, carrying all of that borrower's history
                    // IDs.
                    using (var mahnung = new Mahnung(leiher.ID))
                    {
                        if (lookUpMahnungVorlage.EditValue != null)
                            CreateDocument(mahnung, "Mahnung", leiher, x.Value.Select(p => p.ID).ToList(),
                                Porto, lookUpMahnungVorlage.EditValue.ToString(), false);
                    }
                }

            }

        }
        #endregion

        #region private void SavePorto(dboLeiher Leiher, double Portogebuehr, string TypeString)

        /// <summary>
        /// Books postage as a negative fee on the borrower's account after a Yes/No question. It
        /// works in its own Session and first moves the borrower into it with EnsureSession, so the
        /// new dboGebuehren references an object of the same session. Nothing is booked for a zero
        /// or negative amount, for a null result from EnsureSession, or when the answer is No.
        /// Example: 1.45 and Yes give Betrag -1.45 and a note naming TypeString and today's date.
        /// </summary>
        private void SavePorto(dboLeiher Leiher, double Portogebuehr, string TypeString)
        {
            using (var s = new Session())
            {
                Leiher = Leiher.EnsureSession(s);

                if (Leiher != null)
                {
                    if (Portogebuehr > 0)
                    {
                        bool Save = false;

                        // The question box is shown on the UI thread, and the answer comes back
                        // through the captured Save variable.
                        SafeInvokeContext.ExecuteThreadSafe(new MethodInvoker(() =>
                        {
                            Save = VeldaLinMessageBox.Show(this,
                                string.Format("Gebühr von {0:c} für das Porto auf das Konto von {1} buchen?",
                                Portogebuehr, Leiher.CompleteName), "Porto buchen?", MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question) == DialogResult.Yes;
                        }));

                        if (Save)
                        {
                            var gebuehr = new dboGebuehren(s)
                            {
                                Datum = DateTime.Now,
                                Betrag = -1 * Math.Abs(Portogebuehr),
                                Notiz = String.Format("Portogebühr für {1} am {0}", DateTime.Now.ToShortDateString(), TypeString),
                                Leiher = Leiher
                            };

                            gebuehr.Save();
                        }
                    }
                }
            }
        }
        #endregion



        #region private void barButtonBack_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)

        /// <summary>
        /// Same as cmdLastStep; SetButtons disables it on the first page.
        /// </summary>
        private void barButtonBack_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.mainTab.SelectedTabPageIndex--;
        }
        #endregion

        #region private void LogMessage(string Message)

        /// <summary>
        /// Appends one CRLF-terminated line to the read-only txtOutput on the UI thread, so any
        /// worker thread may call it.
        /// </summary>
        private void LogMessage(string Message)
        {
            SafeInvokeContext.ExecuteThreadSafe(new MethodInvoker(() =>
            {
                txtOutput.Text += String.Format("{0}\r\n", Message);

            }));
        }
        #endregion

        #region private void barButtonNext_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)

        /// <summary>
        /// Same as cmdNextStep; SetButtons disables it on the last page.
        /// </summary>
        private void barButtonNext_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.mainTab.SelectedTabPageIndex++;
        }
        #endregion

        #region private void barButtonReloadTasks_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)

        /// <summary>
        /// Calls GenerateTasks directly on the UI thread, unlike the Shown handler; the rows are
        /// recreated, so earlier ticks are discarded with them.
        /// </summary>
        private void barButtonReloadTasks_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GenerateTasks();
        }
        #endregion

        #region private void barButtonSend_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)

        /// <summary>
        /// Same as cmdGenerateOutput_Click: output runs on a worker thread.
        /// </summary>
        private void barButtonSend_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Thread thread = new Thread(GenerateOutputTask);
            thread.Start();
        }
        #endregion

        #region private void UpdateStatusBar()

        /// <summary>
        /// Counts selected rows, not borrowers, so a borrower with three ticked items adds 3 here
        /// but only 1 in the statistics grid.
        /// </summary>
        private void UpdateStatusBar()
        {
            SafeInvokeContext.ExecuteThreadSafe(new MethodInvoker(() =>
            {
                statusLabel.Caption = String.Format("Anzahl Mahnvorgänge: {0} / Anzahl Rückgabeeerinnerungen: {1} / Anzahl Vormerkungserinnerungen: {2}", _dsMahnungen.Count(p => p.Ausgabe), _dsRückgabeErinnerung.Count(p => p.Ausgabe), _dsVormerkErinnerung.Count(p => p.Ausgabe));
            }));
        }
        #endregion

        #region private void mnuFileExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)

        /// <summary>
        /// Closing goes through frmErinnerungen_FormClosing, which stores the template choices.
        /// </summary>
        private void mnuFileExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }
        #endregion

        #region private void lblBalance_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)

        private void lblBalance_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }
        #endregion


        #region private void cmdSelectAll_Click(object sender, EventArgs e)

        private void cmdSelectAll_Click(object sender, EventArgs e)
        {
            SetSelection(true);
        }
        #endregion

        #region private void SetSelection(bool p)

        /// <summary>
        /// Sets Ausgabe on every row of the list behind the current tab only; on tabSend no branch
        /// matches and nothing changes. RefreshDataSource redraws the grid with the new flags.
        /// </summary>
        private void SetSelection(bool p)
        {
            if (mainTab.SelectedTabPage == tabMahnungen)
            {
                foreach (var i in _dsMahnungen)
                {
                    i.Ausgabe = p;
                }
                gridMahnungen.RefreshDataSource();
            }
            else if (mainTab.SelectedTabPage == tabRückgabeErinnerungen)
            {
                foreach (var i in _dsRückgabeErinnerung)
                {
                    i.Ausgabe = p;
                }
                gridRückgabeErinnerung.RefreshDataSource();
            }
            else if (mainTab.SelectedTabPage == tabVormerkungErinnerungen)
            {
                foreach (var i in _dsVormerkErinnerung)
                {
                    i.Ausgabe = p;
                }
                gridVormerkErinnerung.RefreshDataSource();
            }
        }
        #endregion

        #region private void cmdDeselectAll_Click(object sender, EventArgs e)

        private void cmdDeselectAll_Click(object sender, EventArgs e)
        {
            SetSelection(false);
        }
        #endregion

        #region private void frmErinnerungen_WorkingStatusChanged(object sender, ChangedWorkingStatusArgs e)

        /// <summary>
        /// Once the base form reports that no work is in progress, the button states are recomputed
        /// from the current tab.
        /// </summary>
        private void frmErinnerungen_WorkingStatusChanged(object sender, ChangedWorkingStatusArgs e)
        {
            if (!e.WorkInProgress)
                UpdateNavigationButtons();
        }
        #endregion

        #region private void frmErinnerungen_FormClosing(object sender, FormClosingEventArgs e)

        /// <summary>
        /// Stores each selected template path as the new default, then saves the settings; a null
        /// lookup keeps the old default. On the next opening, the List methods preselect a file
        /// whose FullName equals the stored path.
        /// </summary>
        private void frmErinnerungen_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (lookUpMahnungVorlage.EditValue != null)
                VeldaLin.BaseLib.Singleton.Manager.Settings.StandardVorlageMahnung = lookUpMahnungVorlage.EditValue as string;

            if (lookUpRückgabeErinnerung.EditValue != null)
                VeldaLin.BaseLib.Singleton.Manager.Settings.StandardVorlageRueckgabeErinnerung = lookUpRückgabeErinnerung.EditValue as string;

            if (lookUpVormerkungsErinnerung.EditValue != null)
                VeldaLin.BaseLib.Singleton.Manager.Settings.StandardVorlageVormerkungsErinnerung = lookUpVormerkungsErinnerung.EditValue as string;

            VeldaLin.BaseLib.Singleton.Manager.Settings.Save();
        }
        #endregion



        #region protected override void Dispose(bool disposing)

        /// <summary>
        /// Cached rows are disposed together with the designer components, and only when components
        /// exists, which InitializeComponent always creates.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                CleanArrays();

                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region private void InitializeComponent()

        /// <summary>
        /// Builds the controls and wires all event handlers. The three reminder views share the
        /// viewMahnungen_ handlers, and the tab pages are added in the order that SetButtons' index
        /// arithmetic expects. The lookups use FullName as ValueMember, so EditValue is a full
        /// path, and barButtonSend and cmdGenerateOutput start disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmErinnerungen));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonBack = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonNext = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonReloadTasks = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonSend = new DevExpress.XtraBars.BarButtonItem();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.mnuFile = new DevExpress.XtraBars.BarSubItem();
            this.mnuFileExit = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.statusLabel = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.mainTab = new DevExpress.XtraTab.XtraTabControl();
            this.tabMahnungen = new DevExpress.XtraTab.XtraTabPage();
            this.lblHinweisMahnungen = new DevExpress.XtraEditors.LabelControl();
            this.gridMahnungen = new DevExpress.XtraGrid.GridControl();
            this.viewMahnungen = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMahnAusgabe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMahnLeiher = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMahnMedium = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMahnUeberfälligkeit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMahnRückgabe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMahnMahnstufe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMahnGemahntStufe1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.checkEditGemahnt = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colMahnGemahntAmStufe1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colMahnGemahntStufe2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMahnGemahntAmStufe2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMahnGemahntStufe3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMahnGemahntAmStufe3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMahnVersandTyp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabRückgabeErinnerungen = new DevExpress.XtraTab.XtraTabPage();
            this.gridRückgabeErinnerung = new DevExpress.XtraGrid.GridControl();
            this.viewRückgabeErinnerungen = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRErinnerungAusgabe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRErinnerungLeiher = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRErinnerungMedium = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colREinnerungBereitsErinnert = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colErinnerungErinnertAm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colRErinnerungVersand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.tabVormerkungErinnerungen = new DevExpress.XtraTab.XtraTabPage();
            this.gridVormerkErinnerung = new DevExpress.XtraGrid.GridControl();
            this.viewVormerkErinnerung = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colVormerkAusgabe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVormerkLeiher = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVormerkMedium = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVormerkErinnert = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colVormerkErinnertAm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colVormerkVersand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.tabSend = new DevExpress.XtraTab.XtraTabPage();
            this.txtOutput = new DevExpress.XtraEditors.MemoEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.lookUpVormerkungsErinnerung = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpRückgabeErinnerung = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpMahnungVorlage = new DevExpress.XtraEditors.LookUpEdit();
            this.chkShowPreviewSMS = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.chkShowPreviewPdf = new DevExpress.XtraEditors.CheckEdit();
            this.chkShowPreviewBrief = new DevExpress.XtraEditors.CheckEdit();
            this.gridTaskOverview = new DevExpress.XtraGrid.GridControl();
            this.gridViewTaskOverview = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTasksType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTasksSMS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTasksEMail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTasksBrief = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cmdNextStep = new DevExpress.XtraEditors.SimpleButton();
            this.cmdLastStep = new DevExpress.XtraEditors.SimpleButton();
            this.cmdGenerateOutput = new DevExpress.XtraEditors.SimpleButton();
            this.cmdSelectAll = new DevExpress.XtraEditors.SimpleButton();
            this.cmdDeselectAll = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainTab)).BeginInit();
            this.mainTab.SuspendLayout();
            this.tabMahnungen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMahnungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewMahnungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditGemahnt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            this.tabRückgabeErinnerungen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridRückgabeErinnerung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewRückgabeErinnerungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.tabVormerkungErinnerungen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridVormerkErinnerung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewVormerkErinnerung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            this.tabSend.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOutput.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpVormerkungsErinnerung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpRückgabeErinnerung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpMahnungVorlage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowPreviewSMS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowPreviewPdf.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowPreviewBrief.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTaskOverview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTaskOverview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar2,
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonBack,
            this.barButtonNext,
            this.barButtonReloadTasks,
            this.barButtonSend,
            this.statusLabel,
            this.mnuFile,
            this.mnuFileExit});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 7;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar1
            // 
            this.bar1.BarName = "Befehle";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 1;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonBack),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonNext),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonReloadTasks, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonSend, true)});
            this.bar1.Text = "Befehle";
            // 
            // barButtonBack
            // 
            this.barButtonBack.Caption = "&Zurück";
            this.barButtonBack.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonBack.Glyph")));
            this.barButtonBack.Id = 0;
            this.barButtonBack.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonBack.LargeGlyph")));
            this.barButtonBack.Name = "barButtonBack";
            this.barButtonBack.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonBack_ItemClick);
            // 
            // barButtonNext
            // 
            this.barButtonNext.Caption = "&Weiter";
            this.barButtonNext.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonNext.Glyph")));
            this.barButtonNext.Id = 1;
            this.barButtonNext.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonNext.LargeGlyph")));
            this.barButtonNext.Name = "barButtonNext";
            this.barButtonNext.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonNext_ItemClick);
            // 
            // barButtonReloadTasks
            // 
            this.barButtonReloadTasks.Caption = "Neu laden";
            this.barButtonReloadTasks.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonReloadTasks.Glyph")));
            this.barButtonReloadTasks.Id = 2;
            this.barButtonReloadTasks.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonReloadTasks.LargeGlyph")));
            this.barButtonReloadTasks.Name = "barButtonReloadTasks";
            this.barButtonReloadTasks.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonReloadTasks_ItemClick);
            // 
            // barButtonSend
            // 
            this.barButtonSend.Caption = "Ausgabe starten";
            this.barButtonSend.Enabled = false;
            this.barButtonSend.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonSend.Glyph")));
            this.barButtonSend.Id = 3;
            this.barButtonSend.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonSend.LargeGlyph")));
            this.barButtonSend.Name = "barButtonSend";
            this.barButtonSend.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSend_ItemClick);
            // 
            // bar2
            // 
            this.bar2.BarName = "Hauptmenü";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuFile)});
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Hauptmenü";
            // 
            // mnuFile
            // 
            this.mnuFile.Caption = "&Datei";
            this.mnuFile.Id = 5;
            this.mnuFile.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuFileExit)});
            this.mnuFile.Name = "mnuFile";
            // 
            // mnuFileExit
            // 
            this.mnuFileExit.Caption = "&Schließen";
            this.mnuFileExit.Glyph = Symbole.Exit;
            this.mnuFileExit.Id = 6;
            this.mnuFileExit.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Q));
            this.mnuFileExit.Name = "mnuFileExit";
            this.mnuFileExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuFileExit_ItemClick);
            // 
            // bar3
            // 
            this.bar3.BarName = "Statusleiste";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.statusLabel)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Statusleiste";
            // 
            // statusLabel
            // 
            this.statusLabel.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
            this.statusLabel.Id = 4;
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(32, 0);
            this.statusLabel.TextAlignment = System.Drawing.StringAlignment.Near;
            this.statusLabel.Width = 32;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(914, 53);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 649);
            this.barDockControlBottom.Size = new System.Drawing.Size(914, 25);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 53);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 596);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(914, 53);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 596);
            // 
            // mainTab
            // 
            this.mainTab.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mainTab.Location = new System.Drawing.Point(12, 57);
            this.mainTab.Name = "mainTab";
            this.mainTab.SelectedTabPage = this.tabMahnungen;
            this.mainTab.Size = new System.Drawing.Size(890, 553);
            this.mainTab.TabIndex = 4;
            this.mainTab.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabMahnungen,
            this.tabRückgabeErinnerungen,
            this.tabVormerkungErinnerungen,
            this.tabSend});
            this.mainTab.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            this.mainTab.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.mainTab_SelectedPageChanging);
            // 
            // tabMahnungen
            // 
            this.tabMahnungen.Controls.Add(this.lblHinweisMahnungen);
            this.tabMahnungen.Controls.Add(this.gridMahnungen);
            this.tabMahnungen.Name = "tabMahnungen";
            this.tabMahnungen.Size = new System.Drawing.Size(884, 525);
            this.tabMahnungen.Text = "1. Mahnungen";
            // 
            // lblHinweisMahnungen
            // 
            this.lblHinweisMahnungen.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHinweisMahnungen.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblHinweisMahnungen.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblHinweisMahnungen.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblHinweisMahnungen.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblHinweisMahnungen.Location = new System.Drawing.Point(15, 13);
            this.lblHinweisMahnungen.Name = "lblHinweisMahnungen";
            this.lblHinweisMahnungen.Size = new System.Drawing.Size(854, 60);
            this.lblHinweisMahnungen.TabIndex = 2;
            this.lblHinweisMahnungen.Text = resources.GetString("lblHinweisMahnungen.Text");
            // 
            // gridMahnungen
            // 
            this.gridMahnungen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridMahnungen.Location = new System.Drawing.Point(3, 79);
            this.gridMahnungen.MainView = this.viewMahnungen;
            this.gridMahnungen.MenuManager = this.barManager1;
            this.gridMahnungen.Name = "gridMahnungen";
            this.gridMahnungen.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.checkEditGemahnt,
            this.repositoryItemDateEdit1});
            this.gridMahnungen.Size = new System.Drawing.Size(878, 443);
            this.gridMahnungen.TabIndex = 1;
            this.gridMahnungen.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewMahnungen});
            // 
            // viewMahnungen
            // 
            this.viewMahnungen.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMahnAusgabe,
            this.colMahnLeiher,
            this.colMahnMedium,
            this.colMahnUeberfälligkeit,
            this.colMahnRückgabe,
            this.colMahnMahnstufe,
            this.colMahnGemahntStufe1,
            this.colMahnGemahntAmStufe1,
            this.colMahnGemahntStufe2,
            this.colMahnGemahntAmStufe2,
            this.colMahnGemahntStufe3,
            this.colMahnGemahntAmStufe3,
            this.colMahnVersandTyp});
            this.viewMahnungen.GridControl = this.gridMahnungen;
            this.viewMahnungen.Name = "viewMahnungen";
            this.viewMahnungen.OptionsView.ShowGroupPanel = false;
            this.viewMahnungen.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colMahnLeiher, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.viewMahnungen.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.viewMahnungen_CustomDrawEmptyForeground);
            this.viewMahnungen.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.viewMahnungen_CustomUnboundColumnData);
            // 
            // colMahnAusgabe
            // 
            this.colMahnAusgabe.AppearanceCell.Options.UseTextOptions = true;
            this.colMahnAusgabe.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMahnAusgabe.AppearanceHeader.Options.UseTextOptions = true;
            this.colMahnAusgabe.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMahnAusgabe.Caption = "Ausgabe";
            this.colMahnAusgabe.FieldName = "Ausgabe";
            this.colMahnAusgabe.MaxWidth = 60;
            this.colMahnAusgabe.MinWidth = 60;
            this.colMahnAusgabe.Name = "colMahnAusgabe";
            this.colMahnAusgabe.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.colMahnAusgabe.Visible = true;
            this.colMahnAusgabe.VisibleIndex = 0;
            this.colMahnAusgabe.Width = 60;
            // 
            // colMahnLeiher
            // 
            this.colMahnLeiher.Caption = "Leiher";
            this.colMahnLeiher.FieldName = "Leiher.CompleteName";
            this.colMahnLeiher.Name = "colMahnLeiher";
            this.colMahnLeiher.OptionsColumn.AllowEdit = false;
            this.colMahnLeiher.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.colMahnLeiher.Visible = true;
            this.colMahnLeiher.VisibleIndex = 1;
            this.colMahnLeiher.Width = 114;
            // 
            // colMahnMedium
            // 
            this.colMahnMedium.Caption = "Medium";
            this.colMahnMedium.FieldName = "Medium.Titel";
            this.colMahnMedium.Name = "colMahnMedium";
            this.colMahnMedium.OptionsColumn.AllowEdit = false;
            this.colMahnMedium.Visible = true;
            this.colMahnMedium.VisibleIndex = 2;
            this.colMahnMedium.Width = 114;
            // 
            // colMahnUeberfälligkeit
            // 
            this.colMahnUeberfälligkeit.AppearanceCell.Options.UseTextOptions = true;
            this.colMahnUeberfälligkeit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMahnUeberfälligkeit.AppearanceHeader.Options.UseTextOptions = true;
            this.colMahnUeberfälligkeit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMahnUeberfälligkeit.Caption = "Überfälligkeit";
            this.colMahnUeberfälligkeit.DisplayFormat.FormatString = "{0} Tage";
            this.colMahnUeberfälligkeit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMahnUeberfälligkeit.FieldName = "Historie.Ueberfaelligkeit";
            this.colMahnUeberfälligkeit.Name = "colMahnUeberfälligkeit";
            this.colMahnUeberfälligkeit.OptionsColumn.AllowEdit = false;
            this.colMahnUeberfälligkeit.Visible = true;
            this.colMahnUeberfälligkeit.VisibleIndex = 3;
            this.colMahnUeberfälligkeit.Width = 80;
            // 
            // colMahnRückgabe
            // 
            this.colMahnRückgabe.AppearanceCell.Options.UseTextOptions = true;
            this.colMahnRückgabe.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMahnRückgabe.AppearanceHeader.Options.UseTextOptions = true;
            this.colMahnRückgabe.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMahnRückgabe.Caption = "Rückgabe";
            this.colMahnRückgabe.FieldName = "Historie.AusleiheBis";
            this.colMahnRückgabe.Name = "colMahnRückgabe";
            this.colMahnRückgabe.OptionsColumn.AllowEdit = false;
            this.colMahnRückgabe.Visible = true;
            this.colMahnRückgabe.VisibleIndex = 4;
            this.colMahnRückgabe.Width = 80;
            // 
            // colMahnMahnstufe
            // 
            this.colMahnMahnstufe.AppearanceCell.Options.UseTextOptions = true;
            this.colMahnMahnstufe.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMahnMahnstufe.AppearanceHeader.Options.UseTextOptions = true;
            this.colMahnMahnstufe.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMahnMahnstufe.Caption = "Mahnstufe";
            this.colMahnMahnstufe.FieldName = "Historie.Mahnstufe";
            this.colMahnMahnstufe.Name = "colMahnMahnstufe";
            this.colMahnMahnstufe.OptionsColumn.AllowEdit = false;
            this.colMahnMahnstufe.Visible = true;
            this.colMahnMahnstufe.VisibleIndex = 5;
            this.colMahnMahnstufe.Width = 59;
            // 
            // colMahnGemahntStufe1
            // 
            this.colMahnGemahntStufe1.AppearanceCell.Options.UseTextOptions = true;
            this.colMahnGemahntStufe1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMahnGemahntStufe1.AppearanceHeader.Options.UseTextOptions = true;
            this.colMahnGemahntStufe1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMahnGemahntStufe1.Caption = "MS 1 gemahnt";
            this.colMahnGemahntStufe1.ColumnEdit = this.checkEditGemahnt;
            this.colMahnGemahntStufe1.FieldName = "Historie.GemahntMahnstufe1";
            this.colMahnGemahntStufe1.Name = "colMahnGemahntStufe1";
            this.colMahnGemahntStufe1.OptionsColumn.AllowEdit = false;
            this.colMahnGemahntStufe1.Visible = true;
            this.colMahnGemahntStufe1.VisibleIndex = 6;
            this.colMahnGemahntStufe1.Width = 59;
            // 
            // checkEditGemahnt
            // 
            this.checkEditGemahnt.AutoHeight = false;
            this.checkEditGemahnt.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.checkEditGemahnt.Name = "checkEditGemahnt";
            this.checkEditGemahnt.PictureChecked = Symbole.DotRed;
            this.checkEditGemahnt.PictureUnchecked = Symbole.DotGrey;
            // 
            // colMahnGemahntAmStufe1
            // 
            this.colMahnGemahntAmStufe1.AppearanceCell.Options.UseTextOptions = true;
            this.colMahnGemahntAmStufe1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMahnGemahntAmStufe1.AppearanceHeader.Options.UseTextOptions = true;
            this.colMahnGemahntAmStufe1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMahnGemahntAmStufe1.Caption = "MS 1 gemahnt am";
            this.colMahnGemahntAmStufe1.ColumnEdit = this.repositoryItemDateEdit1;
            this.colMahnGemahntAmStufe1.FieldName = "GemahntAmMS1";
            this.colMahnGemahntAmStufe1.Name = "colMahnGemahntAmStufe1";
            this.colMahnGemahntAmStufe1.OptionsColumn.AllowEdit = false;
            this.colMahnGemahntAmStufe1.Visible = true;
            this.colMahnGemahntAmStufe1.VisibleIndex = 7;
            this.colMahnGemahntAmStufe1.Width = 59;
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            this.repositoryItemDateEdit1.NullDate = new System.DateTime(0L);
            this.repositoryItemDateEdit1.NullText = "-";
            // 
            // colMahnGemahntStufe2
            // 
            this.colMahnGemahntStufe2.AppearanceCell.Options.UseTextOptions = true;
            this.colMahnGemahntStufe2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMahnGemahntStufe2.AppearanceHeader.Options.UseTextOptions = true;
            this.colMahnGemahntStufe2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMahnGemahntStufe2.Caption = "MS 2 gemahnt";
            this.colMahnGemahntStufe2.ColumnEdit = this.checkEditGemahnt;
            this.colMahnGemahntStufe2.FieldName = "Historie.GemahntMahnstufe2";
            this.colMahnGemahntStufe2.Name = "colMahnGemahntStufe2";
            this.colMahnGemahntStufe2.OptionsColumn.AllowEdit = false;
            this.colMahnGemahntStufe2.Visible = true;
            this.colMahnGemahntStufe2.VisibleIndex = 8;
            this.colMahnGemahntStufe2.Width = 59;
            // 
            // colMahnGemahntAmStufe2
            // 
            this.colMahnGemahntAmStufe2.AppearanceCell.Options.UseTextOptions = true;
            this.colMahnGemahntAmStufe2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMahnGemahntAmStufe2.AppearanceHeader.Options.UseTextOptions = true;
            this.colMahnGemahntAmStufe2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMahnGemahntAmStufe2.Caption = "MS 2 gemahnt am";
            this.colMahnGemahntAmStufe2.ColumnEdit = this.repositoryItemDateEdit1;
            this.colMahnGemahntAmStufe2.FieldName = "GemahntAmMS2";
            this.colMahnGemahntAmStufe2.Name = "colMahnGemahntAmStufe2";
            this.colMahnGemahntAmStufe2.OptionsColumn.AllowEdit = false;
            this.colMahnGemahntAmStufe2.Visible = true;
            this.colMahnGemahntAmStufe2.VisibleIndex = 9;
            this.colMahnGemahntAmStufe2.Width = 59;
            // 
            // colMahnGemahntStufe3
            // 
            this.colMahnGemahntStufe3.AppearanceCell.Options.UseTextOptions = true;
            this.colMahnGemahntStufe3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMahnGemahntStufe3.AppearanceHeader.Options.UseTextOptions = true;
            this.colMahnGemahntStufe3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMahnGemahntStufe3.Caption = "MS 3 gemahnt";
            this.colMahnGemahntStufe3.ColumnEdit = this.checkEditGemahnt;
            this.colMahnGemahntStufe3.FieldName = "Historie.GemahntMahnstufe3";
            this.colMahnGemahntStufe3.Name = "colMahnGemahntStufe3";
            this.colMahnGemahntStufe3.OptionsColumn.AllowEdit = false;
            this.colMahnGemahntStufe3.Visible = true;
            this.colMahnGemahntStufe3.VisibleIndex = 10;
            this.colMahnGemahntStufe3.Width = 59;
            // 
            // colMahnGemahntAmStufe3
            // 
            this.colMahnGemahntAmStufe3.AppearanceCell.Options.UseTextOptions = true;
            this.colMahnGemahntAmStufe3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMahnGemahntAmStufe3.AppearanceHeader.Options.UseTextOptions = true;
            this.colMahnGemahntAmStufe3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMahnGemahntAmStufe3.Caption = "MS 3 gemahnt am";
            this.colMahnGemahntAmStufe3.ColumnEdit = this.repositoryItemDateEdit1;
            this.colMahnGemahntAmStufe3.FieldName = "GemahntAmMS3";
            this.colMahnGemahntAmStufe3.Name = "colMahnGemahntAmStufe3";
            this.colMahnGemahntAmStufe3.OptionsColumn.AllowEdit = false;
            this.colMahnGemahntAmStufe3.Visible = true;
            this.colMahnGemahntAmStufe3.VisibleIndex = 11;
            this.colMahnGemahntAmStufe3.Width = 58;
            // 
            // colMahnVersandTyp
            // 
            this.colMahnVersandTyp.AppearanceCell.Options.UseTextOptions = true;
            this.colMahnVersandTyp.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMahnVersandTyp.AppearanceHeader.Options.UseTextOptions = true;
            this.colMahnVersandTyp.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMahnVersandTyp.Caption = "Versand";
            this.colMahnVersandTyp.FieldName = "Versand";
            this.colMahnVersandTyp.Name = "colMahnVersandTyp";
            this.colMahnVersandTyp.Visible = true;
            this.colMahnVersandTyp.VisibleIndex = 12;
            // 
            // tabRückgabeErinnerungen
            // 
            this.tabRückgabeErinnerungen.Controls.Add(this.gridRückgabeErinnerung);
            this.tabRückgabeErinnerungen.Controls.Add(this.labelControl1);
            this.tabRückgabeErinnerungen.Name = "tabRückgabeErinnerungen";
            this.tabRückgabeErinnerungen.Size = new System.Drawing.Size(884, 525);
            this.tabRückgabeErinnerungen.Text = "2. Rückgabeerinnerungen";
            // 
            // gridRückgabeErinnerung
            // 
            this.gridRückgabeErinnerung.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridRückgabeErinnerung.Location = new System.Drawing.Point(3, 79);
            this.gridRückgabeErinnerung.MainView = this.viewRückgabeErinnerungen;
            this.gridRückgabeErinnerung.MenuManager = this.barManager1;
            this.gridRückgabeErinnerung.Name = "gridRückgabeErinnerung";
            this.gridRückgabeErinnerung.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2,
            this.repositoryItemDateEdit2});
            this.gridRückgabeErinnerung.Size = new System.Drawing.Size(878, 443);
            this.gridRückgabeErinnerung.TabIndex = 4;
            this.gridRückgabeErinnerung.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewRückgabeErinnerungen});
            // 
            // viewRückgabeErinnerungen
            // 
            this.viewRückgabeErinnerungen.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRErinnerungAusgabe,
            this.colRErinnerungLeiher,
            this.colRErinnerungMedium,
            this.colREinnerungBereitsErinnert,
            this.colErinnerungErinnertAm,
            this.colRErinnerungVersand});
            this.viewRückgabeErinnerungen.GridControl = this.gridRückgabeErinnerung;
            this.viewRückgabeErinnerungen.Name = "viewRückgabeErinnerungen";
            this.viewRückgabeErinnerungen.OptionsView.ShowGroupPanel = false;
            this.viewRückgabeErinnerungen.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.viewMahnungen_CustomDrawEmptyForeground);
            this.viewRückgabeErinnerungen.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.viewMahnungen_CustomUnboundColumnData);
            // 
            // colRErinnerungAusgabe
            // 
            this.colRErinnerungAusgabe.AppearanceCell.Options.UseTextOptions = true;
            this.colRErinnerungAusgabe.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRErinnerungAusgabe.AppearanceHeader.Options.UseTextOptions = true;
            this.colRErinnerungAusgabe.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRErinnerungAusgabe.Caption = "Ausgabe";
            this.colRErinnerungAusgabe.FieldName = "Ausgabe";
            this.colRErinnerungAusgabe.MaxWidth = 60;
            this.colRErinnerungAusgabe.MinWidth = 60;
            this.colRErinnerungAusgabe.Name = "colRErinnerungAusgabe";
            this.colRErinnerungAusgabe.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.colRErinnerungAusgabe.Visible = true;
            this.colRErinnerungAusgabe.VisibleIndex = 0;
            this.colRErinnerungAusgabe.Width = 60;
            // 
            // colRErinnerungLeiher
            // 
            this.colRErinnerungLeiher.Caption = "Leiher";
            this.colRErinnerungLeiher.FieldName = "Leiher.CompleteName";
            this.colRErinnerungLeiher.Name = "colRErinnerungLeiher";
            this.colRErinnerungLeiher.OptionsColumn.AllowEdit = false;
            this.colRErinnerungLeiher.Visible = true;
            this.colRErinnerungLeiher.VisibleIndex = 1;
            // 
            // colRErinnerungMedium
            // 
            this.colRErinnerungMedium.Caption = "Medium";
            this.colRErinnerungMedium.FieldName = "Medium.Titel";
            this.colRErinnerungMedium.Name = "colRErinnerungMedium";
            this.colRErinnerungMedium.OptionsColumn.AllowEdit = false;
            this.colRErinnerungMedium.Visible = true;
            this.colRErinnerungMedium.VisibleIndex = 2;
            // 
            // colREinnerungBereitsErinnert
            // 
            this.colREinnerungBereitsErinnert.AppearanceCell.Options.UseTextOptions = true;
            this.colREinnerungBereitsErinnert.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colREinnerungBereitsErinnert.AppearanceHeader.Options.UseTextOptions = true;
            this.colREinnerungBereitsErinnert.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colREinnerungBereitsErinnert.Caption = "Bereits erinnert?";
            this.colREinnerungBereitsErinnert.ColumnEdit = this.repositoryItemCheckEdit2;
            this.colREinnerungBereitsErinnert.FieldName = "Historie.Erinnert";
            this.colREinnerungBereitsErinnert.Name = "colREinnerungBereitsErinnert";
            this.colREinnerungBereitsErinnert.OptionsColumn.AllowEdit = false;
            this.colREinnerungBereitsErinnert.Visible = true;
            this.colREinnerungBereitsErinnert.VisibleIndex = 3;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.PictureChecked = Symbole.Akzeptieren;
            this.repositoryItemCheckEdit2.PictureUnchecked = Symbole.tickDisabled;
            // 
            // colErinnerungErinnertAm
            // 
            this.colErinnerungErinnertAm.AppearanceCell.Options.UseTextOptions = true;
            this.colErinnerungErinnertAm.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colErinnerungErinnertAm.AppearanceHeader.Options.UseTextOptions = true;
            this.colErinnerungErinnertAm.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colErinnerungErinnertAm.Caption = "Letzte Erinnerung am";
            this.colErinnerungErinnertAm.ColumnEdit = this.repositoryItemDateEdit2;
            this.colErinnerungErinnertAm.FieldName = "Historie.ErinnertAm";
            this.colErinnerungErinnertAm.Name = "colErinnerungErinnertAm";
            this.colErinnerungErinnertAm.OptionsColumn.AllowEdit = false;
            this.colErinnerungErinnertAm.Visible = true;
            this.colErinnerungErinnertAm.VisibleIndex = 4;
            // 
            // repositoryItemDateEdit2
            // 
            this.repositoryItemDateEdit2.AutoHeight = false;
            this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            this.repositoryItemDateEdit2.NullDate = new System.DateTime(0L);
            this.repositoryItemDateEdit2.NullText = "-";
            // 
            // colRErinnerungVersand
            // 
            this.colRErinnerungVersand.AppearanceCell.Options.UseTextOptions = true;
            this.colRErinnerungVersand.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRErinnerungVersand.AppearanceHeader.Options.UseTextOptions = true;
            this.colRErinnerungVersand.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRErinnerungVersand.Caption = "Versand";
            this.colRErinnerungVersand.FieldName = "Versand";
            this.colRErinnerungVersand.Name = "colRErinnerungVersand";
            this.colRErinnerungVersand.Visible = true;
            this.colRErinnerungVersand.VisibleIndex = 5;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.PictureChecked = Symbole.DotRed;
            this.repositoryItemCheckEdit1.PictureUnchecked = Symbole.DotGrey;
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(15, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(854, 60);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = resources.GetString("labelControl1.Text");
            // 
            // tabVormerkungErinnerungen
            // 
            this.tabVormerkungErinnerungen.Controls.Add(this.gridVormerkErinnerung);
            this.tabVormerkungErinnerungen.Controls.Add(this.labelControl2);
            this.tabVormerkungErinnerungen.Name = "tabVormerkungErinnerungen";
            this.tabVormerkungErinnerungen.Size = new System.Drawing.Size(884, 525);
            this.tabVormerkungErinnerungen.Text = "3. Vormerkungserinnerungen";
            // 
            // gridVormerkErinnerung
            // 
            this.gridVormerkErinnerung.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridVormerkErinnerung.Location = new System.Drawing.Point(3, 79);
            this.gridVormerkErinnerung.MainView = this.viewVormerkErinnerung;
            this.gridVormerkErinnerung.MenuManager = this.barManager1;
            this.gridVormerkErinnerung.Name = "gridVormerkErinnerung";
            this.gridVormerkErinnerung.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit4,
            this.repositoryItemCheckEdit3,
            this.repositoryItemCheckEdit5,
            this.repositoryItemDateEdit3});
            this.gridVormerkErinnerung.Size = new System.Drawing.Size(878, 443);
            this.gridVormerkErinnerung.TabIndex = 5;
            this.gridVormerkErinnerung.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewVormerkErinnerung});
            // 
            // viewVormerkErinnerung
            // 
            this.viewVormerkErinnerung.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colVormerkAusgabe,
            this.colVormerkLeiher,
            this.colVormerkMedium,
            this.colVormerkErinnert,
            this.colVormerkErinnertAm,
            this.colVormerkVersand});
            this.viewVormerkErinnerung.GridControl = this.gridVormerkErinnerung;
            this.viewVormerkErinnerung.Name = "viewVormerkErinnerung";
            this.viewVormerkErinnerung.OptionsView.ShowGroupPanel = false;
            this.viewVormerkErinnerung.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.viewMahnungen_CustomDrawEmptyForeground);
            this.viewVormerkErinnerung.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.viewMahnungen_CustomUnboundColumnData);
            // 
            // colVormerkAusgabe
            // 
            this.colVormerkAusgabe.AppearanceCell.Options.UseTextOptions = true;
            this.colVormerkAusgabe.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colVormerkAusgabe.AppearanceHeader.Options.UseTextOptions = true;
            this.colVormerkAusgabe.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colVormerkAusgabe.Caption = "Ausgabe";
            this.colVormerkAusgabe.FieldName = "Ausgabe";
            this.colVormerkAusgabe.MaxWidth = 60;
            this.colVormerkAusgabe.MinWidth = 60;
            this.colVormerkAusgabe.Name = "colVormerkAusgabe";
            this.colVormerkAusgabe.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.colVormerkAusgabe.Visible = true;
            this.colVormerkAusgabe.VisibleIndex = 0;
            this.colVormerkAusgabe.Width = 60;
            // 
            // colVormerkLeiher
            // 
            this.colVormerkLeiher.Caption = "Leiher";
            this.colVormerkLeiher.FieldName = "Leiher.CompleteName";
            this.colVormerkLeiher.Name = "colVormerkLeiher";
            this.colVormerkLeiher.OptionsColumn.AllowEdit = false;
            this.colVormerkLeiher.Visible = true;
            this.colVormerkLeiher.VisibleIndex = 1;
            // 
            // colVormerkMedium
            // 
            this.colVormerkMedium.Caption = "Medium";
            this.colVormerkMedium.FieldName = "Medium.Titel";
            this.colVormerkMedium.Name = "colVormerkMedium";
            this.colVormerkMedium.OptionsColumn.AllowEdit = false;
            this.colVormerkMedium.Visible = true;
            this.colVormerkMedium.VisibleIndex = 2;
            // 
            // colVormerkErinnert
            // 
            this.colVormerkErinnert.AppearanceCell.Options.UseTextOptions = true;
            this.colVormerkErinnert.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colVormerkErinnert.AppearanceHeader.Options.UseTextOptions = true;
            this.colVormerkErinnert.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colVormerkErinnert.Caption = "Bereits erinnert?";
            this.colVormerkErinnert.ColumnEdit = this.repositoryItemCheckEdit5;
            this.colVormerkErinnert.FieldName = "Historie.Erinnert";
            this.colVormerkErinnert.Name = "colVormerkErinnert";
            this.colVormerkErinnert.OptionsColumn.AllowEdit = false;
            this.colVormerkErinnert.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.colVormerkErinnert.Visible = true;
            this.colVormerkErinnert.VisibleIndex = 3;
            // 
            // repositoryItemCheckEdit5
            // 
            this.repositoryItemCheckEdit5.AutoHeight = false;
            this.repositoryItemCheckEdit5.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repositoryItemCheckEdit5.Name = "repositoryItemCheckEdit5";
            this.repositoryItemCheckEdit5.PictureChecked = Symbole.Akzeptieren;
            this.repositoryItemCheckEdit5.PictureUnchecked = Symbole.tickDisabled;
            // 
            // colVormerkErinnertAm
            // 
            this.colVormerkErinnertAm.AppearanceCell.Options.UseTextOptions = true;
            this.colVormerkErinnertAm.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colVormerkErinnertAm.AppearanceHeader.Options.UseTextOptions = true;
            this.colVormerkErinnertAm.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colVormerkErinnertAm.Caption = "Letzte Erinnerung am";
            this.colVormerkErinnertAm.ColumnEdit = this.repositoryItemDateEdit3;
            this.colVormerkErinnertAm.FieldName = "Historie.ErinnertAm";
            this.colVormerkErinnertAm.Name = "colVormerkErinnertAm";
            this.colVormerkErinnertAm.OptionsColumn.AllowEdit = false;
            this.colVormerkErinnertAm.Visible = true;
            this.colVormerkErinnertAm.VisibleIndex = 4;
            // 
            // repositoryItemDateEdit3
            // 
            this.repositoryItemDateEdit3.AutoHeight = false;
            this.repositoryItemDateEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit3.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit3.Name = "repositoryItemDateEdit3";
            this.repositoryItemDateEdit3.NullDate = new System.DateTime(1, 1, 1, 0, 0, 1, 0);
            this.repositoryItemDateEdit3.NullText = "-";
            // 
            // colVormerkVersand
            // 
            this.colVormerkVersand.AppearanceCell.Options.UseTextOptions = true;
            this.colVormerkVersand.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colVormerkVersand.AppearanceHeader.Options.UseTextOptions = true;
            this.colVormerkVersand.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colVormerkVersand.Caption = "Versand";
            this.colVormerkVersand.FieldName = "Versand";
            this.colVormerkVersand.Name = "colVormerkVersand";
            this.colVormerkVersand.Visible = true;
            this.colVormerkVersand.VisibleIndex = 5;
            // 
            // repositoryItemCheckEdit4
            // 
            this.repositoryItemCheckEdit4.AutoHeight = false;
            this.repositoryItemCheckEdit4.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
            this.repositoryItemCheckEdit4.PictureChecked = Symbole.DotRed;
            this.repositoryItemCheckEdit4.PictureUnchecked = Symbole.DotGrey;
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            this.repositoryItemCheckEdit3.PictureChecked = Symbole.Akzeptieren;
            this.repositoryItemCheckEdit3.PictureUnchecked = Symbole.tickDisabled;
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(15, 13);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(854, 60);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = resources.GetString("labelControl2.Text");
            // 
            // tabSend
            // 
            this.tabSend.Controls.Add(this.txtOutput);
            this.tabSend.Controls.Add(this.groupControl1);
            this.tabSend.Controls.Add(this.gridTaskOverview);
            this.tabSend.Controls.Add(this.labelControl3);
            this.tabSend.Name = "tabSend";
            this.tabSend.Size = new System.Drawing.Size(884, 525);
            this.tabSend.Text = "4. Ausgabe";
            // 
            // txtOutput
            // 
            this.txtOutput.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOutput.Location = new System.Drawing.Point(3, 218);
            this.txtOutput.MenuManager = this.barManager1;
            this.txtOutput.Name = "txtOutput";
            this.txtOutput.Properties.ReadOnly = true;
            this.txtOutput.Size = new System.Drawing.Size(878, 178);
            this.txtOutput.TabIndex = 8;
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.lookUpVormerkungsErinnerung);
            this.groupControl1.Controls.Add(this.lookUpRückgabeErinnerung);
            this.groupControl1.Controls.Add(this.lookUpMahnungVorlage);
            this.groupControl1.Controls.Add(this.chkShowPreviewSMS);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.chkShowPreviewPdf);
            this.groupControl1.Controls.Add(this.chkShowPreviewBrief);
            this.groupControl1.Location = new System.Drawing.Point(3, 402);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(878, 120);
            this.groupControl1.TabIndex = 7;
            this.groupControl1.Text = "Ausgabeeinstellungen";
            // 
            // lookUpVormerkungsErinnerung
            // 
            this.lookUpVormerkungsErinnerung.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lookUpVormerkungsErinnerung.Location = new System.Drawing.Point(662, 83);
            this.lookUpVormerkungsErinnerung.MenuManager = this.barManager1;
            this.lookUpVormerkungsErinnerung.Name = "lookUpVormerkungsErinnerung";
            this.lookUpVormerkungsErinnerung.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpVormerkungsErinnerung.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Dateiname", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.lookUpVormerkungsErinnerung.Properties.DisplayMember = "Name";
            this.lookUpVormerkungsErinnerung.Properties.ValueMember = "FullName";
            this.lookUpVormerkungsErinnerung.Size = new System.Drawing.Size(204, 20);
            this.lookUpVormerkungsErinnerung.TabIndex = 11;
            // 
            // lookUpRückgabeErinnerung
            // 
            this.lookUpRückgabeErinnerung.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lookUpRückgabeErinnerung.Location = new System.Drawing.Point(662, 58);
            this.lookUpRückgabeErinnerung.MenuManager = this.barManager1;
            this.lookUpRückgabeErinnerung.Name = "lookUpRückgabeErinnerung";
            this.lookUpRückgabeErinnerung.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpRückgabeErinnerung.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Dateiname", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.lookUpRückgabeErinnerung.Properties.DisplayMember = "Name";
            this.lookUpRückgabeErinnerung.Properties.ValueMember = "FullName";
            this.lookUpRückgabeErinnerung.Size = new System.Drawing.Size(204, 20);
            this.lookUpRückgabeErinnerung.TabIndex = 10;
            // 
            // lookUpMahnungVorlage
            // 
            this.lookUpMahnungVorlage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lookUpMahnungVorlage.Location = new System.Drawing.Point(662, 33);
            this.lookUpMahnungVorlage.MenuManager = this.barManager1;
            this.lookUpMahnungVorlage.Name = "lookUpMahnungVorlage";
            this.lookUpMahnungVorlage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpMahnungVorlage.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Dateiname", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.lookUpMahnungVorlage.Properties.DisplayMember = "Name";
            this.lookUpMahnungVorlage.Properties.ValueMember = "FullName";
            this.lookUpMahnungVorlage.Size = new System.Drawing.Size(204, 20);
            this.lookUpMahnungVorlage.TabIndex = 9;
            // 
            // chkShowPreviewSMS
            // 
            this.chkShowPreviewSMS.EditValue = true;
            this.chkShowPreviewSMS.Location = new System.Drawing.Point(12, 84);
            this.chkShowPreviewSMS.MenuManager = this.barManager1;
            this.chkShowPreviewSMS.Name = "chkShowPreviewSMS";
            this.chkShowPreviewSMS.Properties.Caption = "Vorschau für SMS-Nachrichten anzeigen";
            this.chkShowPreviewSMS.Size = new System.Drawing.Size(387, 19);
            this.chkShowPreviewSMS.TabIndex = 8;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(444, 87);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(204, 13);
            this.labelControl6.TabIndex = 6;
            this.labelControl6.Text = "Vorlagendatei für Vormkerungserinnerung:";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(444, 61);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(189, 13);
            this.labelControl5.TabIndex = 3;
            this.labelControl5.Text = "Vorlagendatei für Rückgabeerinnerung:";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(444, 36);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(146, 13);
            this.labelControl4.TabIndex = 2;
            this.labelControl4.Text = "Vorlagendatei für Mahnungen:";
            // 
            // chkShowPreviewPdf
            // 
            this.chkShowPreviewPdf.EditValue = true;
            this.chkShowPreviewPdf.Location = new System.Drawing.Point(12, 58);
            this.chkShowPreviewPdf.MenuManager = this.barManager1;
            this.chkShowPreviewPdf.Name = "chkShowPreviewPdf";
            this.chkShowPreviewPdf.Properties.Caption = "Vorschau für Berichte anzeigen, die gedruckt werden sollen (PDF-Versand)";
            this.chkShowPreviewPdf.Size = new System.Drawing.Size(387, 19);
            this.chkShowPreviewPdf.TabIndex = 1;
            // 
            // chkShowPreviewBrief
            // 
            this.chkShowPreviewBrief.EditValue = true;
            this.chkShowPreviewBrief.Location = new System.Drawing.Point(12, 33);
            this.chkShowPreviewBrief.MenuManager = this.barManager1;
            this.chkShowPreviewBrief.Name = "chkShowPreviewBrief";
            this.chkShowPreviewBrief.Properties.Caption = "Vorschau für Berichte anzeigen, die gedruckt werden sollen (Briefe)";
            this.chkShowPreviewBrief.Size = new System.Drawing.Size(354, 19);
            this.chkShowPreviewBrief.TabIndex = 0;
            // 
            // gridTaskOverview
            // 
            this.gridTaskOverview.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridTaskOverview.Location = new System.Drawing.Point(3, 79);
            this.gridTaskOverview.MainView = this.gridViewTaskOverview;
            this.gridTaskOverview.MenuManager = this.barManager1;
            this.gridTaskOverview.Name = "gridTaskOverview";
            this.gridTaskOverview.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit7,
            this.repositoryItemCheckEdit8,
            this.repositoryItemCheckEdit6});
            this.gridTaskOverview.Size = new System.Drawing.Size(878, 133);
            this.gridTaskOverview.TabIndex = 6;
            this.gridTaskOverview.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTaskOverview});
            // 
            // gridViewTaskOverview
            // 
            this.gridViewTaskOverview.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTasksType,
            this.colTasksSMS,
            this.colTasksEMail,
            this.colTasksBrief});
            this.gridViewTaskOverview.GridControl = this.gridTaskOverview;
            this.gridViewTaskOverview.Name = "gridViewTaskOverview";
            this.gridViewTaskOverview.OptionsBehavior.Editable = false;
            this.gridViewTaskOverview.OptionsView.ShowGroupPanel = false;
            // 
            // colTasksType
            // 
            this.colTasksType.AppearanceCell.Options.UseTextOptions = true;
            this.colTasksType.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTasksType.AppearanceHeader.Options.UseTextOptions = true;
            this.colTasksType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTasksType.Caption = "Kommunikationstyp";
            this.colTasksType.FieldName = "Nachrichtentyp";
            this.colTasksType.MinWidth = 10;
            this.colTasksType.Name = "colTasksType";
            this.colTasksType.OptionsColumn.AllowEdit = false;
            this.colTasksType.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.colTasksType.Visible = true;
            this.colTasksType.VisibleIndex = 0;
            this.colTasksType.Width = 60;
            // 
            // colTasksSMS
            // 
            this.colTasksSMS.AppearanceCell.Options.UseTextOptions = true;
            this.colTasksSMS.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTasksSMS.AppearanceHeader.Options.UseTextOptions = true;
            this.colTasksSMS.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTasksSMS.Caption = "Per SMS senden";
            this.colTasksSMS.FieldName = "SMS";
            this.colTasksSMS.Name = "colTasksSMS";
            this.colTasksSMS.Visible = true;
            this.colTasksSMS.VisibleIndex = 1;
            // 
            // colTasksEMail
            // 
            this.colTasksEMail.AppearanceCell.Options.UseTextOptions = true;
            this.colTasksEMail.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTasksEMail.AppearanceHeader.Options.UseTextOptions = true;
            this.colTasksEMail.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTasksEMail.Caption = "Per E-Mail senden";
            this.colTasksEMail.FieldName = "EMail";
            this.colTasksEMail.Name = "colTasksEMail";
            this.colTasksEMail.Visible = true;
            this.colTasksEMail.VisibleIndex = 2;
            // 
            // colTasksBrief
            // 
            this.colTasksBrief.AppearanceCell.Options.UseTextOptions = true;
            this.colTasksBrief.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTasksBrief.AppearanceHeader.Options.UseTextOptions = true;
            this.colTasksBrief.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTasksBrief.Caption = "Per Brief senden";
            this.colTasksBrief.FieldName = "Brief";
            this.colTasksBrief.Name = "colTasksBrief";
            this.colTasksBrief.Visible = true;
            this.colTasksBrief.VisibleIndex = 3;
            // 
            // repositoryItemCheckEdit7
            // 
            this.repositoryItemCheckEdit7.AutoHeight = false;
            this.repositoryItemCheckEdit7.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repositoryItemCheckEdit7.Name = "repositoryItemCheckEdit7";
            this.repositoryItemCheckEdit7.PictureChecked = Symbole.DotRed;
            this.repositoryItemCheckEdit7.PictureUnchecked = Symbole.DotGrey;
            // 
            // repositoryItemCheckEdit8
            // 
            this.repositoryItemCheckEdit8.AutoHeight = false;
            this.repositoryItemCheckEdit8.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repositoryItemCheckEdit8.Name = "repositoryItemCheckEdit8";
            this.repositoryItemCheckEdit8.PictureChecked = Symbole.Akzeptieren;
            this.repositoryItemCheckEdit8.PictureUnchecked = Symbole.tickDisabled;
            // 
            // repositoryItemCheckEdit6
            // 
            this.repositoryItemCheckEdit6.AutoHeight = false;
            this.repositoryItemCheckEdit6.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repositoryItemCheckEdit6.Name = "repositoryItemCheckEdit6";
            this.repositoryItemCheckEdit6.PictureChecked = Symbole.Akzeptieren;
            this.repositoryItemCheckEdit6.PictureUnchecked = Symbole.tickDisabled;
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(15, 13);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(854, 60);
            this.labelControl3.TabIndex = 3;
            this.labelControl3.Text = resources.GetString("labelControl3.Text");
            // 
            // cmdNextStep
            // 
            this.cmdNextStep.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdNextStep.Image = ((System.Drawing.Image)(resources.GetObject("cmdNextStep.Image")));
            this.cmdNextStep.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.cmdNextStep.Location = new System.Drawing.Point(756, 614);
            this.cmdNextStep.Name = "cmdNextStep";
            this.cmdNextStep.Size = new System.Drawing.Size(141, 29);
            this.cmdNextStep.TabIndex = 0;
            this.cmdNextStep.Text = "&Weiter zu Schritt 2";
            this.cmdNextStep.Click += new System.EventHandler(this.cmdNextStep_Click);
            // 
            // cmdLastStep
            // 
            this.cmdLastStep.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdLastStep.Enabled = false;
            this.cmdLastStep.Image = ((System.Drawing.Image)(resources.GetObject("cmdLastStep.Image")));
            this.cmdLastStep.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.cmdLastStep.Location = new System.Drawing.Point(12, 614);
            this.cmdLastStep.Name = "cmdLastStep";
            this.cmdLastStep.Size = new System.Drawing.Size(141, 29);
            this.cmdLastStep.TabIndex = 9;
            this.cmdLastStep.Text = "&Weiter zu Schritt 2";
            this.cmdLastStep.Click += new System.EventHandler(this.cmdLastStep_Click);
            // 
            // cmdGenerateOutput
            // 
            this.cmdGenerateOutput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdGenerateOutput.Enabled = false;
            this.cmdGenerateOutput.Image = ((System.Drawing.Image)(resources.GetObject("cmdGenerateOutput.Image")));
            this.cmdGenerateOutput.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.cmdGenerateOutput.Location = new System.Drawing.Point(620, 614);
            this.cmdGenerateOutput.Name = "cmdGenerateOutput";
            this.cmdGenerateOutput.Size = new System.Drawing.Size(120, 29);
            this.cmdGenerateOutput.TabIndex = 14;
            this.cmdGenerateOutput.Text = "&Ausgabe";
            this.cmdGenerateOutput.Click += new System.EventHandler(this.cmdGenerateOutput_Click);
            // 
            // cmdSelectAll
            // 
            this.cmdSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdSelectAll.Image = Symbole.UiCheckBoxesAll;
            this.cmdSelectAll.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.cmdSelectAll.Location = new System.Drawing.Point(205, 614);
            this.cmdSelectAll.Name = "cmdSelectAll";
            this.cmdSelectAll.Size = new System.Drawing.Size(113, 29);
            this.cmdSelectAll.TabIndex = 19;
            this.cmdSelectAll.Text = "Alle aktivieren";
            this.cmdSelectAll.Click += new System.EventHandler(this.cmdSelectAll_Click);
            // 
            // cmdDeselectAll
            // 
            this.cmdDeselectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdDeselectAll.Image = Symbole.ui_check_box_uncheck;
            this.cmdDeselectAll.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.cmdDeselectAll.Location = new System.Drawing.Point(324, 614);
            this.cmdDeselectAll.Name = "cmdDeselectAll";
            this.cmdDeselectAll.Size = new System.Drawing.Size(113, 29);
            this.cmdDeselectAll.TabIndex = 20;
            this.cmdDeselectAll.Text = "Alle deaktivieren";
            this.cmdDeselectAll.Click += new System.EventHandler(this.cmdDeselectAll_Click);
            // 
            // frmErinnerungen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(914, 674);
            this.Controls.Add(this.cmdDeselectAll);
            this.Controls.Add(this.cmdSelectAll);
            this.Controls.Add(this.cmdGenerateOutput);
            this.Controls.Add(this.cmdLastStep);
            this.Controls.Add(this.mainTab);
            this.Controls.Add(this.cmdNextStep);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(930, 713);
            this.Name = "frmErinnerungen";
            this.PreventClosingIfBusy = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VeldaLin Nachrichten-Office";
            this.WorkingStatusChanged += new VeldaLinBaseForm.dWorkingStatusChanged(this.frmErinnerungen_WorkingStatusChanged);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmErinnerungen_FormClosing);
            this.Shown += new System.EventHandler(this.frmErinnerungen_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainTab)).EndInit();
            this.mainTab.ResumeLayout(false);
            this.tabMahnungen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridMahnungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewMahnungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditGemahnt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            this.tabRückgabeErinnerungen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridRückgabeErinnerung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewRückgabeErinnerungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.tabVormerkungErinnerungen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridVormerkErinnerung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewVormerkErinnerung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            this.tabSend.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtOutput.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpVormerkungsErinnerung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpRückgabeErinnerung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpMahnungVorlage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowPreviewSMS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowPreviewPdf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowPreviewBrief.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTaskOverview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTaskOverview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region Controls

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// Its page order defines the step numbers shown by SetButtons.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl mainTab;
        private DevExpress.XtraTab.XtraTabPage tabMahnungen;
        private DevExpress.XtraTab.XtraTabPage tabRückgabeErinnerungen;
        private DevExpress.XtraEditors.SimpleButton cmdNextStep;
        private DevExpress.XtraGrid.GridControl gridMahnungen;
        private DevExpress.XtraGrid.Views.Grid.GridView viewMahnungen;
        private DevExpress.XtraGrid.Columns.GridColumn colMahnLeiher;
        private DevExpress.XtraGrid.Columns.GridColumn colMahnMedium;
        private DevExpress.XtraGrid.Columns.GridColumn colMahnUeberfälligkeit;
        private DevExpress.XtraGrid.Columns.GridColumn colMahnRückgabe;
        private DevExpress.XtraGrid.Columns.GridColumn colMahnAusgabe;
        private DevExpress.XtraGrid.Columns.GridColumn colMahnMahnstufe;
        private DevExpress.XtraGrid.Columns.GridColumn colMahnGemahntStufe1;
        private DevExpress.XtraGrid.Columns.GridColumn colMahnGemahntAmStufe1;
        private DevExpress.XtraGrid.Columns.GridColumn colMahnGemahntStufe2;
        private DevExpress.XtraGrid.Columns.GridColumn colMahnGemahntAmStufe2;
        private DevExpress.XtraGrid.Columns.GridColumn colMahnGemahntStufe3;
        private DevExpress.XtraGrid.Columns.GridColumn colMahnGemahntAmStufe3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit checkEditGemahnt;
        private DevExpress.XtraEditors.LabelControl lblHinweisMahnungen;
        private DevExpress.XtraGrid.GridControl gridRückgabeErinnerung;
        private DevExpress.XtraGrid.Views.Grid.GridView viewRückgabeErinnerungen;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.Columns.GridColumn colRErinnerungAusgabe;
        private DevExpress.XtraGrid.Columns.GridColumn colRErinnerungLeiher;
        private DevExpress.XtraGrid.Columns.GridColumn colRErinnerungMedium;
        private DevExpress.XtraGrid.Columns.GridColumn colREinnerungBereitsErinnert;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colErinnerungErinnertAm;
        private DevExpress.XtraTab.XtraTabPage tabVormerkungErinnerungen;
        private DevExpress.XtraGrid.GridControl gridVormerkErinnerung;
        private DevExpress.XtraGrid.Views.Grid.GridView viewVormerkErinnerung;
        private DevExpress.XtraGrid.Columns.GridColumn colVormerkAusgabe;
        private DevExpress.XtraGrid.Columns.GridColumn colVormerkLeiher;
        private DevExpress.XtraGrid.Columns.GridColumn colVormerkMedium;
        private DevExpress.XtraGrid.Columns.GridColumn colVormerkErinnert;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn colVormerkErinnertAm;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit5;
        private DevExpress.XtraEditors.SimpleButton cmdLastStep;
        /// <summary>
        /// Entering this page triggers GenerateOutputSenderStat and enables the output buttons.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage tabSend;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        /// <summary>
        /// Bound to _statCache in the constructor.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridTaskOverview;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTaskOverview;
        private DevExpress.XtraGrid.Columns.GridColumn colTasksType;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit6;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit7;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit8;
        private DevExpress.XtraGrid.Columns.GridColumn colMahnVersandTyp;
        private DevExpress.XtraGrid.Columns.GridColumn colRErinnerungVersand;
        private DevExpress.XtraGrid.Columns.GridColumn colVormerkVersand;
        private DevExpress.XtraGrid.Columns.GridColumn colTasksSMS;
        private DevExpress.XtraGrid.Columns.GridColumn colTasksEMail;
        private DevExpress.XtraGrid.Columns.GridColumn colTasksBrief;
        private DevExpress.XtraEditors.SimpleButton cmdGenerateOutput;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit3;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        /// <summary>
        /// Read by the letter path of CreateDocument; checked by default.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkShowPreviewBrief;
        /// <summary>
        /// Controls the preview shown before sending an e-mail in CreateDocument; checked by
        /// default.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkShowPreviewPdf;
        /// <summary>
        /// Read-only log, written to only through LogMessage.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit txtOutput;
        private DevExpress.XtraBars.BarButtonItem barButtonBack;
        private DevExpress.XtraBars.BarButtonItem barButtonNext;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraBars.BarButtonItem barButtonReloadTasks;
        private DevExpress.XtraBars.BarButtonItem barButtonSend;
        /// <summary>
        /// Text set by UpdateStatusBar.
        /// </summary>
        private DevExpress.XtraBars.BarStaticItem statusLabel;
        private DevExpress.XtraBars.BarSubItem mnuFile;
        private DevExpress.XtraBars.BarButtonItem mnuFileExit;
        /// <summary>
        /// When checked, CreateDocument shows frmSmsPreview before SendSms.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkShowPreviewSMS;
        private DevExpress.XtraEditors.SimpleButton cmdDeselectAll;
        private DevExpress.XtraEditors.SimpleButton cmdSelectAll;
        /// <summary>
        /// EditValue is the chosen template's FullName; GenerateOutputTask, GenerateMahnungen and
        /// FormClosing read it.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lookUpMahnungVorlage;
        /// <summary>
        /// EditValue is the chosen Vormerkungs-Erinnerung template path, read the same way.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lookUpVormerkungsErinnerung;
        /// <summary>
        /// EditValue is the chosen Rückgabe-Erinnerung template path, read the same way.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lookUpRückgabeErinnerung;

        #endregion
    }

}
