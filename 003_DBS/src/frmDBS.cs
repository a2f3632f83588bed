/*
 * Runs a Windows Forms screen that counts one library's loans, borrowers, stock and visits for a
 * chosen report year and shows the result in a report preview. The constructor loads the
 * configuration and installs XPO's default data layer, which every later parameterless Session and
 * sessionless XPCollection in this class uses. When the form is shown, every dboBereich is loaded
 * into eight checked combo boxes and saved assignments are restored. After that, each edit re-runs
 * a count check and a duplicate check that write to the status bar. The create button runs SyncFkt
 * on a worker thread, which aggregates history, borrower, book and visitor records into a
 * DBSStatistik and fills a DBSDaten row for DBSReport. Assignments are stored by Bereich name
 * through DBSSaveData when the form closes and through the File menu.
 */
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraReports.UI;
using DevExpress.Xpo;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using VeldaLin.Configuration;
using VeldaLin.Data.XPO;

namespace DBS
{
    public partial class frmDBS : Form
    {
        /// <summary>
        /// Loaded once in the constructor and disposed in Dispose. It supplies the database
        /// provider and connection string for the data layer, and BiblioAnschrift for
        /// statistic.Adresse.
        /// </summary>
        private readonly Configuration _config;

        public frmDBS()
        {
            InitializeComponent();

            // Offers every year from 2000 through the current one, so the list grows by one entry
            // each new year. frmDBS_Shown later preselects the current year as text.
            for (int i = 2000; i <= DateTime.Now.Year; i++)
            {
                comBerichtsJahr.Properties.Items.Add(i);
            }

            // The configuration has to be loaded before the data layer below is built from its
            // provider and connection string.
            _config = new Configuration();
            _config.Load();

            // Sessions created with new Session() and XPCollections created without a session in
            // this class go through XpoDefault. This assignment therefore has to happen before
            // frmDBS_Shown or SyncFkt open any of them.
            XpoDefault.DataLayer = DatabaseHelper.GetThreadSafeDataLayer(_config.DatabaseProvider, _config.UnencryptedConnectionString);
            // Connecting here makes a database failure throw during construction, before the form
            // appears.
            XpoDefault.Session.Connect();
        }

        private void cmdCreate_Click(object sender, EventArgs e)
        {
            // The statistic run goes to a new thread so the form keeps repainting while the
            // progress bar advances. SyncFkt moves the year read, progress updates, report and
            // message back to the UI thread with Invoke.
            var thread = new Thread(SyncFkt);
            thread.Start();
        }
    
        private void frmDBS_Shown(object sender, EventArgs e)
        {
            // The wait cursor covers the time spent loading every Bereich from the database below.
            UseWaitCursor = true;
            Invalidate();

            // CausesValidation doubles as an on/off switch for
            // chkSachliteraturErwachsene_Properties_EditValueChanged. While it is false, changes
            // made by the loading steps below do not trigger ValidateComboBoxSelection.
            CausesValidation = false;
            var dataSession = new Session();
            chkSachliteraturErwachsene.Properties.Items.BeginUpdate();
            chkKinderJugendliteratur.Properties.Items.BeginUpdate();
            chkSchöneLiteratur.Properties.Items.BeginUpdate();
            chkZeitschriftenhefte.Properties.Items.BeginUpdate();
            chkMedientypenElektronischeMedien.Properties.Items.BeginUpdate();
            chkMedientypenSpiele.Properties.Items.BeginUpdate();
            chkMedientypTonträger.Properties.Items.BeginUpdate();

            // Each dboBereich object is added to all eight combo boxes, so the same instances
            // appear in every box. CheckDoubleSelection relies on this when it uses them as
            // dictionary keys across boxes.
            using (var collection = new XPCollection<dboBereich>(dataSession))
            {
                foreach (var item in collection)
                {
                    chkSachliteraturErwachsene.Properties.Items.Add(item);
                    chkKinderJugendliteratur.Properties.Items.Add(item);
                    chkSchöneLiteratur.Properties.Items.Add(item);
                    chkZeitschriftenhefte.Properties.Items.Add(item);
                    chkMedientypenElektronischeMedien.Properties.Items.Add(item);
                    chkMedientypenSpiele.Properties.Items.Add(item);
                    chkMedientypTonträger.Properties.Items.Add(item);
                    chkAudioVisuelleMedien.Properties.Items.Add(item);
                }
            }

            chkSachliteraturErwachsene.Properties.Items.EndUpdate();
            chkKinderJugendliteratur.Properties.Items.EndUpdate();
            chkSchöneLiteratur.Properties.Items.EndUpdate();
            chkZeitschriftenhefte.Properties.Items.EndUpdate();
            chkMedientypenElektronischeMedien.Properties.Items.EndUpdate();
            chkMedientypenSpiele.Properties.Items.EndUpdate();
            chkMedientypTonträger.Properties.Items.EndUpdate();
            // Defaults the report year to today's year. The user can still pick another one from
            // the list filled in the constructor.
            comBerichtsJahr.Text = DateTime.Today.Year.ToString(CultureInfo.InvariantCulture);
            // Restores saved assignments by matching names against the items just added, so it has
            // to run after the loop. Called without a path, it uses LoadSettings' empty default.
            LoadSettings();
            // Validation is switched back on only after the restored check states are in place.
            CausesValidation = true;

            UseWaitCursor = false;
            Invalidate();
            // One explicit pass is needed, because the restored selections were applied while the
            // switch was off.
            ValidateComboBoxSelection();
        }
        private void frmDBS_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves the current assignments every time the form closes, using the same empty path
            // that the startup LoadSettings() call uses by default.
            SaveSettings("");
        }
    
        /// <summary>
        /// Wired to the EditValueChanged event of all eight combo boxes in the designer.
        /// </summary>
        private void chkSachliteraturErwachsene_Properties_EditValueChanged(object sender, EventArgs e)
        {
            // False while frmDBS_Shown loads items and while ValidateComboBoxSelection itself
            // runs, so neither path starts a nested validation.
            if (CausesValidation)
            {
                ValidateComboBoxSelection();
            }
        }
        /// <summary>
        /// The order matters. CheckTotalCountOfAssignedItems always sets the status text, and
        /// CheckDoubleSelection overwrites it only when duplicates exist, so the duplicate warning
        /// wins over the count message.
        /// </summary>
        private void ValidateComboBoxSelection()
        {
            // The session is used only for the count query in CheckTotalCountOfAssignedItems and
            // is disposed right after both checks.
            using (var dataLayer = new Session())
            {
                // The switch stays off while descriptions and colours are rewritten, so an
                // EditValueChanged raised meanwhile does not re-enter this method.
                CausesValidation = false;
                CheckTotalCountOfAssignedItems(dataLayer);

                CheckDoubleSelection();

                CausesValidation = true;
            }
        }
        /// <summary>
        /// Works in two passes: it first counts, across all boxes, how often each Bereich is
        /// selected, then marks the entries and boxes involved in a duplicate.
        /// </summary>
        private void CheckDoubleSelection()
        {
            var doubleDict = new Dictionary<dboBereich, int>();


            // groupBox2 holds the eight CheckedComboBoxEdit controls and their labels, so
            // filtering by type yields just the assignment boxes.
            var comboBoxes = groupBox2.Controls.Cast<Control>().Where(listBox => listBox is CheckedComboBoxEdit).ToList();

            foreach (var comboBox in comboBoxes)
            {
                // Counts in how many boxes each Bereich is not unchecked, so an indeterminate
                // state counts here as well.
                foreach (var element in ((CheckedComboBoxEdit) comboBox).Properties.Items.Cast<CheckedListBoxItem>().Where(item => item.CheckState != CheckState.Unchecked).Select(item => (dboBereich) item.Value).ToList())
                {
                    if (!doubleDict.ContainsKey(element)) doubleDict.Add(element, 0);
                    doubleDict[element]++;
                }
            }

            foreach (var comboBox in comboBoxes)
            {
                var elements = ((CheckedComboBoxEdit) comboBox).Properties.Items.Cast<CheckedListBoxItem>().Select(item => item).ToList();
                var isDouble = false;
                foreach (var element in elements)
                {
                    // Only fully Checked items whose count is above one get the marker. For
                    // example, a Bereich checked under Schöne Literatur and under Spiele has a
                    // count of 2, so both entries are renamed and both boxes turn red.
                    if (doubleDict.ContainsKey((dboBereich) element.Value) && doubleDict[(dboBereich) element.Value] > 1 && element.CheckState == CheckState.Checked)
                    {
                        isDouble = true;
                        element.Description = $"!! DOPPELT - {((dboBereich) element.Value).Name} !!";
                    }
                    else
                    {
                        // Resetting the description to the plain name removes a marker left from
                        // an earlier pass once the duplicate is gone.
                        element.Description = $"{((dboBereich) element.Value).Name}";
                    }
                }                  
                ((CheckedComboBoxEdit) comboBox).ForeColor = isDouble ? Color.Red : Color.Black;
                ((CheckedComboBoxEdit) comboBox).Update();
            }

            // Counts Bereiche, not boxes, so the example above reports 1.
            var doubleElementsCount = doubleDict.Where(item => item.Value > 1).Count();
            if (doubleElementsCount > 0)
            {
                statusLabel.Caption = $"{doubleElementsCount} Bereich(e) wurde(n) doppelt zugewiesen - siehe Auswahlboxen!";
            }

        }

        private void CheckTotalCountOfAssignedItems(Session DataSession)
        {
            // Total number of Bereich records, compared below against the number of selections.
            var totalCountOfBereiche = DataLayer.GetObjectCount<dboBereich>(DataSession);

            // Sums the non-unchecked entries over all boxes; the filter for boxes with at least
            // one such entry does not change the sum. A Bereich checked in two boxes counts twice.
            // So with 10 Bereiche, 8 assigned once and 1 assigned twice, the sum is 10 and the
            // matching message appears although one Bereich is unassigned.
            var items = groupBox2.Controls.Cast<Control>().Where(listBox => listBox is CheckedComboBoxEdit).ToList().Cast<CheckedComboBoxEdit>().Where(comobBox => comobBox.Properties.Items.Cast<CheckedListBoxItem>().Where(item => item.CheckState != CheckState.Unchecked).Select(item => (dboBereich)item.Value).Count() > 0).Sum(comobBox => comobBox.Properties.Items.Cast<CheckedListBoxItem>().Where(item => item.CheckState != CheckState.Unchecked).Count());
            // Any sum of at least the total, including one above it, takes the else branch.
            if (items < totalCountOfBereiche)
            {
                statusLabel.Caption = $"Nicht alle Bereiche aus der Datenbank wurden zugewiesen. {totalCountOfBereiche - items} Bereiche fehlen in der Zuweisung";
            }
            else
            {
                statusLabel.Caption = "Die Anzahl der zugewiesenen Bereiche stimmt mit der Gesamtanzahl überein.";
            }
            
        }




        private void mnuFileExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Closing goes through frmDBS_FormClosing, so leaving through the menu also saves the
            // assignments.
            Close();
        }
        private void barButtonSaveConfigAs_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
           
            using (var dlg = new SaveFileDialog {Filter = "XML-Dateien (*.xml)|*.xml"})
            {
                
                // Cancelling the dialog writes nothing.
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    SaveSettings(dlg.FileName);
                }
            }
        }

        private void barButtonLoadDbsSettings_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (var dlg = new OpenFileDialog { Filter = "XML-Dateien (*.xml)|*.xml" })
            {

                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // A file load only adds checks on top of the current selection, because
                    // LoadSettings never unchecks entries.
                    LoadSettings(dlg.FileName);
                }
            }
        }
        /// <summary>
        /// Stores the names of fully Checked items for each category plus the address text.
        /// Indeterminate entries are not stored, and the path is passed to SaveAssignment
        /// unchanged.
        /// </summary>
        private void SaveSettings(string savePath = "")
        {
            
            var save = new DBSSaveData
            {
                auswahlSachliteraturErwachsene = new List<string>(),
                Anschrift = txtAnschrift.Text
            };
            // Each category gets its own new list, filled the same way for all eight boxes.
            save.auswahlSachliteraturErwachsene.AddRange(chkSachliteraturErwachsene.Properties.Items.Cast<CheckedListBoxItem>().Where(item => item.CheckState == CheckState.Checked).Select(item => ((dboBereich) item.Value).Name).ToList());

            save.auswahlSchöneLiteratur = new List<string>();
            save.auswahlSchöneLiteratur.AddRange(chkSchöneLiteratur.Properties.Items.Cast<CheckedListBoxItem>().Where(item => item.CheckState == CheckState.Checked).Select(item => ((dboBereich) item.Value).Name).ToList());

            save.auswahlKinderJugendLiteratur = new List<string>();
            save.auswahlKinderJugendLiteratur.AddRange(chkKinderJugendliteratur.Properties.Items.Cast<CheckedListBoxItem>().Where(item => item.CheckState == CheckState.Checked).Select(item => ((dboBereich) item.Value).Name).ToList());

            save.Zeitschriftenhefte = new List<string>();
            save.Zeitschriftenhefte.AddRange(chkZeitschriftenhefte.Properties.Items.Cast<CheckedListBoxItem>().Where(item => item.CheckState == CheckState.Checked).Select(item => ((dboBereich) item.Value).Name).ToList());

            save.auswahlTonträger = new List<string>();
            save.auswahlTonträger.AddRange(chkMedientypTonträger.Properties.Items.Cast<CheckedListBoxItem>().Where(item => item.CheckState == CheckState.Checked).Select(item => ((dboBereich) item.Value).Name).ToList());

            save.auswahlAudiovisuell = new List<string>();
            save.auswahlAudiovisuell.AddRange(chkAudioVisuelleMedien.Properties.Items.Cast<CheckedListBoxItem>().Where(item => item.CheckState == CheckState.Checked).Select(item => ((dboBereich) item.Value).Name).ToList());

            save.auswahlElektronischeMedien = new List<string>();
            save.auswahlElektronischeMedien.AddRange(chkMedientypenElektronischeMedien.Properties.Items.Cast<CheckedListBoxItem>().Where(item => item.CheckState == CheckState.Checked).Select(item => ((dboBereich) item.Value).Name).ToList());

            save.auswahlSpiele = new List<string>();
            save.auswahlSpiele.AddRange(chkMedientypenSpiele.Properties.Items.Cast<CheckedListBoxItem>().Where(item => item.CheckState == CheckState.Checked).Select(item => ((dboBereich) item.Value).Name).ToList());

            save.SaveAssignment(savePath);
           
        }
        /// <summary>
        /// Restores by name: every entry whose dboBereich.Name appears in the stored list is
        /// checked, so two Bereiche sharing a name both get checked. Entries are never unchecked,
        /// and a null list leaves its box as it is.
        /// </summary>
        private void LoadSettings(string loadPath = "")
        {
            
            var load = new DBSSaveData();
            load.LoadAssignment(loadPath);

            if (!string.IsNullOrEmpty(load.Anschrift))
            {
                // A null or empty stored address keeps whatever the memo already shows. Line feeds
                // are widened to CR LF for the multi-line memo.
                txtAnschrift.Text = load.Anschrift.Replace("\n","\r\n");
            }

            if (load.auswahlSachliteraturErwachsene != null)
            {
     
                foreach (var item in chkSachliteraturErwachsene.Properties.Items.Cast<CheckedListBoxItem>().Select(item => (dboBereich) item.Value))
                {
                    if (load.auswahlSachliteraturErwachsene.Contains(item.Name))
                    {

                        // The entry is looked up through the items indexer by its dboBereich
                        // value.
                        chkSachliteraturErwachsene.Properties.Items[item].CheckState = CheckState.Checked;

                    }
                }
            }
            if (load.auswahlSchöneLiteratur != null)
            {
                foreach (var item in chkSchöneLiteratur.Properties.Items.Cast<CheckedListBoxItem>().Select(item => (dboBereich)item.Value))
                {
                    if (load.auswahlSchöneLiteratur.Contains(item.Name))
                    {
                        chkSchöneLiteratur.Properties.Items[item].CheckState = CheckState.Checked;
                    }
                }
            }

            if (load.auswahlKinderJugendLiteratur != null)
            {
                foreach (var item in chkKinderJugendliteratur.Properties.Items.Cast<CheckedListBoxItem>().Select(item => (dboBereich)item.Value))
                {
                    if (load.auswahlKinderJugendLiteratur.Contains(item.Name))
                    {
                        chkKinderJugendliteratur.Properties.Items[item].CheckState = CheckState.Checked;
                    }
                }
            }

            if (load.Zeitschriftenhefte != null)
            {
                foreach (var item in chkZeitschriftenhefte.Properties.Items.Cast<CheckedListBoxItem>().Select(item => (dboBereich)item.Value))
                {
                    if (load.Zeitschriftenhefte.Contains(item.Name))
                    {
                        chkZeitschriftenhefte.Properties.Items[item].CheckState = CheckState.Checked;
                    }
                }
            }

            if (load.auswahlElektronischeMedien != null)
            {
                foreach (var item in chkMedientypenElektronischeMedien.Properties.Items.Cast<CheckedListBoxItem>().Select(item => (dboBereich)item.Value))
                {
                    if (load.auswahlElektronischeMedien.Contains(item.Name))
                    {
                        chkMedientypenElektronischeMedien.Properties.Items[item].CheckState = CheckState.Checked;
                    }
                }
            }

            if (load.auswahlSpiele != null)
            {
                foreach (var item in chkMedientypenSpiele.Properties.Items.Cast<CheckedListBoxItem>().Select(item => (dboBereich)item.Value))
                {
                    if (load.auswahlSpiele.Contains(item.Name))
                    {
                        chkMedientypenSpiele.Properties.Items[item].CheckState = CheckState.Checked;
                    }
                }
            }

            if (load.auswahlTonträger != null)
            {
                foreach (var item in chkMedientypTonträger.Properties.Items.Cast<CheckedListBoxItem>().Select(item => (dboBereich)item.Value))
                {
                    if (load.auswahlTonträger.Contains(item.Name))
                    {
                        chkMedientypTonträger.Properties.Items[item].CheckState = CheckState.Checked;
                    }
                }
            }
            if (load.auswahlAudiovisuell != null)
            {
                foreach (var item in chkAudioVisuelleMedien.Properties.Items.Cast<CheckedListBoxItem>().Select(item => (dboBereich)item.Value))
                {
                    if (load.auswahlAudiovisuell.Contains(item.Name))
                    {
                        chkAudioVisuelleMedien.Properties.Items[item].CheckState = CheckState.Checked;
                    }
                }
            }

        }


        /// <summary>
        /// Runs on the worker thread started by cmdCreate_Click. It validates the inputs, then
        /// walks the loan history, borrowers, books and visitor records of the report year, and
        /// finally shows the filled report on the UI thread.
        /// </summary>
        private void SyncFkt()
        {
            // Disposed only after the report preview closes, because the Invoke that shows the
            // preview blocks this thread until then.
            using (var dataSession = new Session())
            {
                var statistic = new DBSStatistik();

                var currentYear = 0;
                // The year is read on the UI thread through Invoke; a text that is not a number
                // leaves it 0.
                Invoke(new MethodInvoker(() => { int.TryParse(comBerichtsJahr.Text, out currentYear); }));

                // If the year, the identification number or one of the other numeric fields is
                // not an integer, only a message is shown and nothing is counted.
                if (currentYear > 0 && int.TryParse(txtIdentifikationsnummer.Text, out int identNummer) && int.TryParse(txtAnzahlBibliotheken.Text, out _) && int.TryParse(txtTatsächlicheÖffnungstage.Text, out _) && int.TryParse(txtWöchentlicheÖffnungsstunden.Text, out _))
                {
                    // For 2015 the period runs from 2015-01-01 to 2015-12-31. Dec 31 is found by
                    // stepping back one day from the next New Year's Day, and both bounds are at
                    // midnight.
                    var zeitraumFrom = new DateTime(currentYear, 01, 01);

                    var zeitraumTo = new DateTime(currentYear + 1, 01, 01).AddDays(-1);

                    // Loads only history entries whose AusleiheVon lies in the period, through
                    // this thread's own session.
                    var historienEintraege = new XPCollection<dboHistory>(dataSession, new BetweenOperator("AusleiheVon", zeitraumFrom, zeitraumTo));

                    
                    // These lists act as sets: the Contains checks below add each borrower at most
                    // once, so their Count values are numbers of distinct borrowers.
                    var leiherGesamt = new List<dboLeiher>();
                    var leiherBis12 = new List<dboLeiher>();
                    var leiher13Bis15 = new List<dboLeiher>();
                    var leiherab60 = new List<dboLeiher>();
                    var eintritteKalenderjahr = new List<dboLeiher>();

                    // Gets one ID per history entry with no duplicate check, so its Count equals
                    // the number of history entries processed.
                    var eindeutigeMedienEntleihungen = new List<int>();

                    var abgaenge = 0;
                    var zugaenge = 0;

                    var besucherGesamt = 0;
                    var besucherUnter18 = 0;
                    var besucherÜber18 = 0;

                    // The progress bar is sized on the UI thread. With the designer's step of 1,
                    // one PerformStep per entry fills it exactly.
                    Invoke(new MethodInvoker(() =>
                    {
                        progressBarX1.Properties.Maximum = historienEintraege.Count;
                        progressBarX1.EditValue = 0;
                    }));

                    foreach (dboHistory item in historienEintraege)
                    {
                        var entlehner = item.Leiher;
                        var medium = item.Medium;

                        var mediumHinzugefuegt = false;

                        // Every borrower with a loan in the period counts here, including those
                        // that fall into no age group.
                        if (!leiherGesamt.Contains(entlehner))
                        {
                            leiherGesamt.Add(entlehner);
                        }

                        // The birth date goes through a round trip as an invariant-culture string
                        // and is then parsed with the invariant culture. A borrower is only
                        // age-grouped when that parse succeeds.
                        if (!string.IsNullOrEmpty(entlehner.Geburtsdatum.ToString(CultureInfo.InvariantCulture)))
                        {

                            if (DateTime.TryParse(entlehner.Geburtsdatum.ToString(CultureInfo.InvariantCulture), CultureInfo.InvariantCulture, DateTimeStyles.None, out var parsedBirthDate))
                            {
                                DateTime now = zeitraumTo;
                                var age = now.Subtract(parsedBirthDate);
                                // Age is days since birth divided by 365.333, truncated, and
                                // measured at Dec 31 of the report year. For
                                // example, 4748 days / 365.333 = 12.99, which truncates to 12, so
                                // that borrower lands in the under-13 group. Ages 16 to 59 fall
                                // into no age group and are only counted in leiherGesamt.
                                var years = (int)(age.TotalDays / 365.333333333d);
                                if (years < 13)
                                {
                                    if (!leiherBis12.Contains(entlehner))
                                    {
                                        leiherBis12.Add(entlehner);
                                    }
                                }
                                else if (years >= 13 && years <= 15)
                                {
                                    if (!leiher13Bis15.Contains(entlehner))
                                    {
                                        leiher13Bis15.Add(entlehner);
                                    }
                                }
                                else if (years >= 60)
                                {
                                    if (!leiherab60.Contains(entlehner))
                                    {
                                        leiherab60.Add(entlehner);
                                    }
                                }
                            }
                        }

                        eindeutigeMedienEntleihungen.Add(medium.ID);

                        var bereich = medium.Bereich;


                        // Each category is tested on its own, so a Bereich checked in several
                        // boxes is counted in each of them. The first four categories also add to
                        // PrintmedienGesamtEntleihungen; the last four do not. Only fully Checked
                        // items count here, unlike in the validation, which also counts
                        // indeterminate ones.
                        if (chkSachliteraturErwachsene.Properties.Items.Cast<CheckedListBoxItem>().ToArray().Where(item1 => item1.CheckState == CheckState.Checked && ((dboBereich)item1.Value).ID == bereich.ID).Select(item1 => (dboBereich)item1.Value).Any())
                        {
                            mediumHinzugefuegt = true;
                            statistic.AusleihenSachliteraturErwachsene++;
                            statistic.PrintmedienGesamtEntleihungen++;
                        }
                        if (chkKinderJugendliteratur.Properties.Items.Cast<CheckedListBoxItem>().ToArray().Where(item1 => item1.CheckState == CheckState.Checked && ((dboBereich)item1.Value).ID == bereich.ID).Select(item1 => (dboBereich)item1.Value).Any())
                        {
                            statistic.AusleihenKinderJugendliteratur++;
                            statistic.PrintmedienGesamtEntleihungen++;
                            mediumHinzugefuegt = true;
                        }

                        if (chkSchöneLiteratur.Properties.Items.Cast<CheckedListBoxItem>().ToArray().Where(item1 => item1.CheckState == CheckState.Checked && ((dboBereich)item1.Value).ID == bereich.ID).Select(item1 => (dboBereich)item1.Value).Any())
                        {
                            statistic.AusleihenSchöneLiteratur++;
                            statistic.PrintmedienGesamtEntleihungen++;
                            mediumHinzugefuegt = true;
                        }


                        if (chkZeitschriftenhefte.Properties.Items.Cast<CheckedListBoxItem>().ToArray().Where(item1 => item1.CheckState == CheckState.Checked && ((dboBereich)item1.Value).ID == bereich.ID).Select(item1 => (dboBereich)item1.Value).Any())
                        {
                            statistic.AusleihenZeitschriftenheft++;
                            statistic.PrintmedienGesamtEntleihungen++;
                            mediumHinzugefuegt = true;
                        }

                        if (chkAudioVisuelleMedien.Properties.Items.Cast<CheckedListBoxItem>().ToArray().Where(item1 => item1.CheckState == CheckState.Checked && ((dboBereich)item1.Value).ID == bereich.ID).Select(item1 => (dboBereich)item1.Value).Any())
                        {
                            statistic.AusleihenAudioVisuelleMedien++;
                            mediumHinzugefuegt = true;
                        }

                        if (chkMedientypenElektronischeMedien.Properties.Items.Cast<CheckedListBoxItem>().ToArray().Where(item1 => item1.CheckState == CheckState.Checked && ((dboBereich)item1.Value).ID == bereich.ID).Select(item1 => (dboBereich)item1.Value).Any())
                        {
                            statistic.AusleihenElektronischeMedien++;
                            mediumHinzugefuegt = true;
                        }

                        if (chkMedientypTonträger.Properties.Items.Cast<CheckedListBoxItem>().ToArray().Where(item1 => item1.CheckState == CheckState.Checked && ((dboBereich)item1.Value).ID == bereich.ID).Select(item1 => (dboBereich)item1.Value).Any())
                        {
                            statistic.AusleihenTonträger++;
                            mediumHinzugefuegt = true;
                        }

                        if (chkMedientypenSpiele.Properties.Items.Cast<CheckedListBoxItem>().ToArray().Where(item1 => item1.CheckState == CheckState.Checked && ((dboBereich)item1.Value).ID == bereich.ID).Select(item1 => (dboBereich)item1.Value).Any())
                        {
                            statistic.AusleihenSpiele++;
                            mediumHinzugefuegt = true;
                        }
                        
                        // A loan whose Bereich is checked in no box is counted as
                        // AusleihenAndereMedien.
                        if (!mediumHinzugefuegt)
                        {
                            statistic.AusleihenAndereMedien++;
                        }

                        // One step per history entry, marshalled to the UI thread.
                        Invoke(new MethodInvoker(() => { progressBarX1.PerformStep(); }));
                    }

                    // Created without a session, so it reads every dboLeiher through XPO's default
                    // session. The year filter on Eintrittsdatum is applied in memory.
                    var eintritte = new XPCollection<dboLeiher>();
                    
                    foreach (var item in eintritte)
                    {
                        if (item.Eintrittsdatum.Year == currentYear)
                        {
                            eintritteKalenderjahr.Add(item);
                        }
                    }

                    // Snapshots of the checked Bereiche for each category, used by the stock loop
                    // below.
                    var bereicheErwachsene = chkSachliteraturErwachsene.Properties.Items.Cast<CheckedListBoxItem>().Where(item1 => item1.CheckState == CheckState.Checked).Select(item1 => (dboBereich)item1.Value).ToList();
                    var bereicheKindJugend = chkKinderJugendliteratur.Properties.Items.Cast<CheckedListBoxItem>().Where(item1 => item1.CheckState == CheckState.Checked).Select(item1 => (dboBereich)item1.Value).ToList();
                    var bereicheSchoeneLit = chkSchöneLiteratur.Properties.Items.Cast<CheckedListBoxItem>().Where(item1 => item1.CheckState == CheckState.Checked).Select(item1 => (dboBereich)item1.Value).ToList();
                    var bereicheZeitschriften = chkZeitschriftenhefte.Properties.Items.Cast<CheckedListBoxItem>().Where(item1 => item1.CheckState == CheckState.Checked).Select(item1 => (dboBereich)item1.Value).ToList();
                    var bereicheTontraeger = chkMedientypTonträger.Properties.Items.Cast<CheckedListBoxItem>().Where(item1 => item1.CheckState == CheckState.Checked).Select(item1 => (dboBereich)item1.Value).ToList();
                    var bereicheSpiele = chkMedientypenSpiele.Properties.Items.Cast<CheckedListBoxItem>().Where(item1 => item1.CheckState == CheckState.Checked).Select(item1 => (dboBereich)item1.Value).ToList();
                    var bereicheElektronisch = chkMedientypenElektronischeMedien.Properties.Items.Cast<CheckedListBoxItem>().Where(item1 => item1.CheckState == CheckState.Checked).Select(item1 => (dboBereich)item1.Value).ToList();
                    var bereicheAudiovisuell = chkAudioVisuelleMedien.Properties.Items.Cast<CheckedListBoxItem>().Where(item1 => item1.CheckState == CheckState.Checked).Select(item1 => (dboBereich) item1.Value).ToList();


                    

                    // Reads every dboBook through the default session. Withdrawals, additions and
                    // stock are all derived from this single pass.
                    var books = new XPCollection<dboBook>();
                    foreach (dboBook book in books)
                    {
                        // A withdrawal counts only when the Abgang flag is set and AbgangAm lies
                        // within the report period.
                        if (book.Abgang && book.AbgangAm >= zeitraumFrom && book.AbgangAm <= zeitraumTo)
                        {
                            abgaenge++;
                        }

                        if (book.ZugangAm >= zeitraumFrom && book.ZugangAm <= zeitraumTo)
                        {
                            zugaenge++;
                        }

                        // Books added after the report year are left out of the stock. They are
                        // counted separately as AufnahmenDanach below.
                        if (book.ZugangAm >= zeitraumTo.AddDays(1)) continue;
                        // With the option on, a lost, sold, blocked or withdrawn book leaves the
                        // stock and goes to one counter, chosen by its flags in the order Abgang,
                        // Verlust, Verkauft, Gesperrt. The inner Abgang test ignores the date, so
                        // a lost book with a later withdrawal date still counts as Abgang. With
                        // the option off, such books stay in the stock and these four counters
                        // stay 0.
                        if (chkRemoveVerlustAbgang.Checked)
                        {
                            if (book.Verlust || book.Verkauft || book.Gesperrt || (book.Abgang && book.AbgangAm < zeitraumTo.AddDays(1)))
                            {
                                if (book.Abgang)
                                {
                                    statistic.MedienGesamtAbgang++;
                                    continue;
                                }
                                if (book.Verlust)
                                {
                                    statistic.MedienGesamtVerlust++;
                                    continue;
                                }
                                if (book.Verkauft)
                                {
                                    statistic.MedienGesamtVerkauft++;
                                    continue;
                                }
                                if (book.Gesperrt)
                                {
                                    statistic.MedienGesamtGesperrt++;
                                    continue;
                                }
                            }
                        }
                        // Counts every book that reaches this point: added by the end of the year
                        // and not removed by the option above.
                        statistic.GesamtmedienanzahlBestand++;

                        // Unlike the loan counts, this else-if chain puts each book only into the
                        // first matching category, in this order. A book that matches none is
                        // counted as BestandAndereMedien.
                        if (bereicheErwachsene.Contains(book.Bereich))
                        {
                            statistic.BestandSachliteraturErwachsene++;
                        }
                        else if (bereicheKindJugend.Contains(book.Bereich))
                        {
                            statistic.BestandKinderJugendliteratur++;
                        }
                        else if (bereicheSchoeneLit.Contains(book.Bereich))
                        {
                            statistic.BestandSchöneLiteratur++;
                        }
                        else if (bereicheZeitschriften.Contains(book.Bereich))
                        {
                            statistic.BestandZeitschriftenhefte++;
                        }
                        else if (bereicheTontraeger.Contains(book.Bereich))
                        {
                            statistic.BestandMedientypenTonträger++;
                        }
                        else if (bereicheSpiele.Contains(book.Bereich))
                        {
                            statistic.BestandMedientypenSpiele++;
                        }
                        else if (bereicheAudiovisuell.Contains(book.Bereich))
                        {
                            statistic.BestandMedientypenAudiovisuelleMedien++;
                        }
                        else if (bereicheElektronisch.Contains(book.Bereich))
                        {
                            statistic.BestandMedientypenElektronischeMedien++;
                        }
                        else
                        {
                            statistic.BestandAndereMedien++;
                        }
                    }

                    // Visitor numbers are sums over all dboBesucher records dated within the
                    // period.
                    using (var besuch = new XPCollection<dboBesucher>(dataSession, new BetweenOperator("Datum", zeitraumFrom, zeitraumTo)))
                    {
                        besucherGesamt = besuch.Sum(besucherzahl => besucherzahl.BesucherGesamt);
                        besucherÜber18 = besuch.Sum(besucherzahl => besucherzahl.BesucherErwachsen);
                        besucherUnter18 = besuch.Sum(besucherzahl => besucherzahl.BesucherKind);
                    }


                    // Uses the same cutoff as the skip in the books loop, so AufnahmenDanach
                    // counts the books that loop left out of the stock.
                    var nachher =
                        new BinaryOperator("ZugangAm", zeitraumTo.AddDays(1), BinaryOperatorType.GreaterOrEqual);
                    using (var aufnahmenDanach = new XPCollection<dboBook>(dataSession, nachher))
                    {
                        statistic.AufnahmenDanach = aufnahmenDanach.Count;
                    }

                    // These fields passed the TryParse check at the start of this run.
                    statistic.IdentNummer = txtIdentifikationsnummer.Text;
                    statistic.AnzahlBibliotheken = int.Parse(txtAnzahlBibliotheken.Text);
                    statistic.TatsächlicheÖffnungsdauer = int.Parse(txtTatsächlicheÖffnungstage.Text);
                    statistic.WöchentlicheÖffnungsstunden = int.Parse(txtWöchentlicheÖffnungsstunden.Text);

                    // statistic.Adresse comes from the configuration, while the report row below
                    // takes the address from the memo field.
                    statistic.Adresse = _config.BiblioAnschrift;

                    statistic.EntleiherGesamtBerichtsjahr = leiherGesamt.Count;
                    statistic.EntleiherBis12Jahre = leiherBis12.Count;
                    statistic.Entleiher13bis15Jahre = leiher13Bis15.Count;
                    statistic.EntleiherUeber60Jahre = leiherab60.Count;
                    statistic.BesucheGesamtBerichtsjahr = besucherGesamt;
                    statistic.BesucheUnter18Berichtsjahr = besucherUnter18;
                    statistic.BesucheÜber18Berichtsjahr = besucherÜber18;
                   // Read on the UI thread, like the first read of the year.
                   Invoke(new MethodInvoker(() => { statistic.BerichtsJahr = int.Parse(comBerichtsJahr.Text); }));
                    statistic.NeuanmeldungenImBerichtsjahr = eintritteKalenderjahr.Count;

                    // Print stock is the sum of the four print categories, matching the four
                    // categories that feed PrintmedienGesamtEntleihungen.
                    statistic.PrintmedienGesamtBestand = statistic.BestandZeitschriftenhefte +
                                                         statistic.BestandSchöneLiteratur +
                                                         statistic.BestandSachliteraturErwachsene +
                                                         statistic.BestandKinderJugendliteratur;
                    
                    // Equals the number of history entries, as explained where the list is
                    // declared.
                    statistic.GesamtmedienanzahlEntleihungen = eindeutigeMedienEntleihungen.Count;
                    statistic.ZugängeImBerichtsjahr = zugaenge;
                    statistic.AbgängeImBerichtsjahr = abgaenge;
                    // Invoke waits for the delegate, and ShowPreviewDialog is modal, so the worker
                    // thread and its session stay alive until the preview is closed.
                    Invoke(new MethodInvoker(() =>
                    {
                        using (var report = new DBSReport())
                        {
                            var dbsDaten = new DBSDaten();
                            // Arguments are positional and must follow the column order of the
                            // DBSDaten table. The non-print stock and loan totals and the
                            // reference date Dec 31 are computed inline here.
                            dbsDaten._DBSDaten.AddDBSDatenRow(txtAnschrift.Text, currentYear, txtIdentifikationsnummer.Text,
                                leiherBis12.Count, leiher13Bis15.Count, leiherab60.Count, leiherGesamt.Count,
                                int.Parse(txtAnzahlBibliotheken.Text), int.Parse(txtTatsächlicheÖffnungstage.Text),
                                int.Parse(txtWöchentlicheÖffnungsstunden.Text), eintritteKalenderjahr.Count,
                                statistic.BestandSachliteraturErwachsene, statistic.AusleihenSachliteraturErwachsene,
                                statistic.BestandSchöneLiteratur, statistic.AusleihenSchöneLiteratur,
                                statistic.BestandKinderJugendliteratur, statistic.AusleihenKinderJugendliteratur,
                                statistic.BestandZeitschriftenhefte, statistic.AusleihenZeitschriftenheft,
                                statistic.PrintmedienGesamtBestand, statistic.PrintmedienGesamtEntleihungen,
                                statistic.BestandMedientypenTonträger, statistic.AusleihenTonträger,
                                statistic.BestandMedientypenAudiovisuelleMedien, statistic.AusleihenAudioVisuelleMedien,
                                statistic.BestandMedientypenElektronischeMedien, statistic.AusleihenElektronischeMedien,
                                statistic.BestandMedientypenSpiele, statistic.AusleihenSpiele,
                                statistic.BestandAndereMedien, statistic.AusleihenAndereMedien,
                                statistic.BestandMedientypenTonträger + statistic.BestandMedientypenSpiele +
                                statistic.BestandMedientypenElektronischeMedien +
                                statistic.BestandMedientypenAudiovisuelleMedien,
                                statistic.AusleihenTonträger + statistic.AusleihenSpiele +
                                statistic.AusleihenElektronischeMedien + statistic.AusleihenAudioVisuelleMedien,
                                statistic.GesamtmedienanzahlBestand, statistic.GesamtmedienanzahlEntleihungen,
                                statistic.ZugängeImBerichtsjahr, statistic.AbgängeImBerichtsjahr,
                                new DateTime(currentYear + 1, 01, 01).AddDays(-1), besucherGesamt, besucherUnter18,
                                besucherÜber18, statistic.MedienGesamtVerlust,
                                statistic.MedienGesamtVerkauft, statistic.MedienGesamtGesperrt,
                                statistic.MedienGesamtAbgang, statistic.AufnahmenDanach);
                            report.DataSource = dbsDaten;
                            // The report pulls its values from the single row just added.
                            report.FillDataSource();
                            report.ShowPreviewDialog();
                        }

                       
                    }));
                }
                else
                {
                    // Reached when the year is not a positive integer or any of the four number
                    // fields fails to parse as an integer; nothing is counted then.
                    Invoke(new MethodInvoker(() =>
                    {
                        MessageBox.Show(this,
                            "Im mehreren Feldern kann nur ein numerischer Wert eingegeben werden. Bitte überprüfen Sie Ihre Eingaben!",
                            "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }));
                }
            }
        }

    }
}
