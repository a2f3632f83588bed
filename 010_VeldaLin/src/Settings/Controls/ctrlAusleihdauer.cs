/*
 * Shows and edits the loan and dunning settings of one media type record, found by its id through
 * an XPO Session. A host creates the control with the id and calls LoadSettings, which fills the
 * editors and sets SettingsWereLoaded. Before saving, the host can call ValidateSettings and read
 * ValidationErrorMessage. SaveEinstellungen writes the editors back, but only once loading has
 * happened. The apply-to-all button writes the current editor values to every media type and then
 * raises OnFilterSettingsReload. Event handlers keep some editors within their Min/Max range and
 * switch parts of the layout between recurring and staged dunning fees.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using VeldaLin.Data.XPO;
using VeldaLin.BaseLib.Controls.Dialogs;
using DevExpress.Xpo;
using VeldaLin.BaseLib;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.ComponentModel;
using System.Globalization;
using Singleton = VeldaLin.BaseLib.Singleton;

namespace VeldaLin.Settings.Controls
{
    /// <summary>
    /// Editor for one media type; every save writes to the record given by _medientypId, or to each
    /// record when applying to all.
    /// </summary>
    internal class ctrlAusleihdauer : UserControl
    {
        #region private Eigenschaften

        private IContainer components = null;
        /// <summary>
        /// Set true at the end of LoadEinstellungen; SaveSettingsToMedientyp skips the write while
        /// it is false unless force is passed, so designer defaults are not stored over real data.
        /// </summary>
        public bool SettingsWereLoaded { get; set; }
        public delegate void dFilterSettingsReload(object sender, ReloadMedientypenEventArgs e);
        /// <summary>
        /// Raised after the apply-to-all loop, carrying the id of this control's media type, so
        /// listeners can reload their own editors.
        /// </summary>
        public event dFilterSettingsReload OnFilterSettingsReload;
        #endregion

        #region public properties
        /// <summary>
        /// Stays null if LoadSettings never found the record.
        /// </summary>
        public string MedientypName { get; set; }
        /// <summary>
        /// Holds the message of the first rule that failed in the last ValidateSettings call; it is
        /// not cleared when validation passes.
        /// </summary>
        public string ValidationErrorMessage { get; set; }
        #endregion

        #region private Eigenschaften
        /// <summary>
        /// Primary key passed to GetObjectByKey on load and save.
        /// </summary>
        int _medientypId = 0;
        #endregion
        
        #region "Konstruktoren"
        public ctrlAusleihdauer(int MedientypId)
        {
            InitializeComponent();
            _medientypId = MedientypId;
            // Only the enabled state depends on this check; LoadEinstellungen can still tick the
            // box from stored percentages.
            chkAusleihgebuehrProzent.Enabled = BaseLib.Singleton.Manager.ValidateCustomerCode("1280");
        }
        #endregion

        #region "Methoden"
        public void LoadSettings()
        {
            using(Session session = new Session())
            {
                // A missing key gives null, and then nothing is loaded, the title is left as it is
                // and SettingsWereLoaded stays false.
                var medientypObj = session.GetObjectByKey<dboMedientyp>(_medientypId);
                if (medientypObj != null)
                {
                    groupBox1.Text = string.Format("Medientyp \"{0}\"", medientypObj.Name);
                    LoadEinstellungen(medientypObj);
                    MedientypName = medientypObj.Name;
                }
            }
        }

        private void LoadEinstellungen(dboMedientyp Medientyp)
        {
            // DateTime.MinValue marks "no cut-off date": then the loan duration in days is shown;
            // otherwise the date is shown. The editor not chosen keeps its designer value.
            if (Medientyp.AusleiheStichtag == DateTime.MinValue)
                inpAusleihdauer.Value = Medientyp.Ausleihdauer;
            else
                dateStichtag.DateTime = Medientyp.AusleiheStichtag;

            iTageMahnstufe1.Value = Medientyp.MahndauerStufe1;
            iTageMahnstufe2.Value = Medientyp.MahndauerStufe2;
            iTageMahnstufe3.Value = Medientyp.MahndauerStufe3;

            dblAusleihgebuehr.Value = (decimal)Medientyp.Ausleihgebühr;
            dblAusleihgebuehrJugendliche.Value = (decimal)Medientyp.AusleihgebührJugendliche;

            dblAusleihgebuehrProzent.Value = (decimal)Medientyp.AusleihgebührProzent;
            dblAusleihgebuehrProzentJugendliche.Value = (decimal)Medientyp.AusleihgebührProzentJugendliche;
            // Ticked when the adult percentage is above zero and the code check passes, or when
            // the youth percentage is above zero whatever the check returns.
            chkAusleihgebuehrProzent.Checked = (BaseLib.Singleton.Manager.ValidateCustomerCode("1280") && Medientyp.AusleihgebührProzent > 0) || Medientyp.AusleihgebührProzentJugendliche > 0;

            dblMahngebühr1.Value = (decimal)Medientyp.MahnGebuehrStufe1;
            dblMahngebühr2.Value = (decimal)Medientyp.MahnGebuehrStufe2;
            dblMahngebühr3.Value = (decimal)Medientyp.MahnGebuehrStufe3;
            dblMahngebuehr1Jugendliche.Value = (decimal)Medientyp.MahnGebuehrStufe1Jugendliche;
            dblMahngebuehr2Jugendliche.Value = (decimal)Medientyp.MahnGebuehrStufe2Jugendliche;
            dblMahngebuehr3Jugend.Value = (decimal)Medientyp.MahnGebuehrStufe3Jugendliche;

            inpMaxAusleihen.Value = Medientyp.MaximaleAnzahlAusleihen;

            chkWiederkehrendeMAhngebuehren.Checked = Medientyp.WiederkehrendeMahngebuehren;
            chkAusleihdauerKontinuierlich.Checked = Medientyp.AusleiheKontinuierlich;
            spinEditVerlängerungen.Value = Medientyp.MaximaleAnzahlVerlängerungen;

            chkInFlatIncluded.Checked = Medientyp.InFlatrateInkludiert;

            SettingsWereLoaded = true;
        }

        /// <summary>
        /// Opens its own Session and reloads the record, so edits are written to a fresh copy
        /// rather than to the one read in LoadSettings.
        /// </summary>
        public void SaveEinstellungen()
        {
            using (Session session = new Session())
            {
                var medientypObj = session.GetObjectByKey<dboMedientyp>(_medientypId);
                if (medientypObj != null)
                    SaveSettingsToMedientyp(medientypObj, false);
            }
        }
        /// <summary>
        /// Clamps typed values for the fee and day editors it is wired to. For example, 150 typed
        /// into a fee editor with MaxValue 100 cancels the change and sets 100 instead.
        /// </summary>
        private void spinEdit_EditValueChanging(object sender, ChangingEventArgs e)
        {
            SpinEdit spinEdit = sender as SpinEdit;
            try
            {
                // Convert.ToDecimal gives 0 for null. Text that cannot be parsed throws; the
                // exception is logged and the change is not cancelled.
                decimal value = Convert.ToDecimal(e.NewValue, CultureInfo.InvariantCulture);
                if (spinEdit != null && value > spinEdit.Properties.MaxValue)
                {
                    e.Cancel = true;
                    // Setting EditValue here runs this handler again, but the new value is within
                    // range, so it is not clamped a second time.
                    spinEdit.EditValue = spinEdit.Properties.MaxValue;
                }
                else if (spinEdit != null && value < spinEdit.Properties.MinValue)
                {
                    e.Cancel = true;
                    spinEdit.EditValue = spinEdit.Properties.MinValue;
                }
            }
            catch (Exception ex)
            {
                Singleton.Manager.LogWarning("ctrlAusleihdauer", "spinEdit_EditValueChanging", ex);
            }
        }

        /// <summary>
        /// Only runs after the user answers Yes. The current editor values are then forced onto
        /// every dboMedientyp, including the one this control shows, even if LoadSettings never
        /// ran.
        /// </summary>
        private void cmdApplyToAll_Click(object sender, EventArgs e)
        {
            if (VeldaLinMessageBox.Show(this, "Aktuelle Einstellungen für alle Medientypen verwendenden?", "Einstellungen übernehmen", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                using (Session session = new Session())
                {
                    // Loads all media types through the same session that the saves inside the
                    // loop use.
                    using (XPCollection<dboMedientyp> medientypen = new XPCollection<dboMedientyp>(session))
                    {
                        foreach (dboMedientyp mt in medientypen)
                        {
                            VeldaLin.BaseLib.Singleton.Manager.LogDebug("ctrlAusleihdauer", "cmdApplyToAll", "Wende Parameter auf Medientyp {0} an", mt.Name);
                            SaveSettingsToMedientyp(mt, true);
                        }
                        // Raised even when the collection is empty.
                        OnFilterSettingsReload?.Invoke(this, new ReloadMedientypenEventArgs(){ MedientypSourceId = this._medientypId});
                    }
                }
            }
        }

        /// <summary>
        /// Copies every editor into the given object and calls Save. force skips the
        /// SettingsWereLoaded check for the apply-to-all path.
        /// </summary>
        private void SaveSettingsToMedientyp(dboMedientyp mt, bool force)
        {
            if (this.SettingsWereLoaded || force)
            {
                mt.MahndauerStufe1 = (int)iTageMahnstufe1.Value;
                mt.MahndauerStufe2 = (int)iTageMahnstufe2.Value;
                mt.MahndauerStufe3 = (int)iTageMahnstufe3.Value;

                mt.Ausleihgebühr = (double)dblAusleihgebuehr.Value;
                mt.AusleihgebührJugendliche = (double)dblAusleihgebuehrJugendliche.Value;
                // While the percentage box is unticked, 0 is stored whatever the hidden editors
                // hold; a stored 0 leaves the box unticked on the next load.
                mt.AusleihgebührProzent = chkAusleihgebuehrProzent.Checked ? (double)dblAusleihgebuehrProzent.Value : 0;
                mt.AusleihgebührProzentJugendliche = chkAusleihgebuehrProzent.Checked ? (double)dblAusleihgebuehrProzentJugendliche.Value : 0;

                mt.MahnGebuehrStufe1 = (double)dblMahngebühr1.Value;
                mt.MahnGebuehrStufe1Jugendliche = (double)dblMahngebuehr1Jugendliche.Value;
                mt.MahnGebuehrStufe2 = (double)dblMahngebühr2.Value;
                mt.MahnGebuehrStufe2Jugendliche = (double)dblMahngebuehr2Jugendliche.Value;
                mt.MahnGebuehrStufe3 = (double)dblMahngebühr3.Value;
                mt.MahnGebuehrStufe3Jugendliche = (double)dblMahngebuehr3Jugend.Value;

                mt.MaximaleAnzahlAusleihen = (int)inpMaxAusleihen.Value;

                mt.AusleiheKontinuierlich = chkAusleihdauerKontinuierlich.Checked;
                mt.WiederkehrendeMahngebuehren = chkWiederkehrendeMAhngebuehren.Checked;

                mt.MaximaleAnzahlVerlängerungen = (int)spinEditVerlängerungen.Value;

                mt.InFlatrateInkludiert = chkInFlatIncluded.Checked;

                // An empty or MinValue date picker means duration mode. Any other date means date
                // mode, which stores 0 days. This check reads the picker even when it is disabled,
                // so an old date still wins if the continuous box is ticked.
                if (dateStichtag.EditValue == null || dateStichtag.DateTime == DateTime.MinValue)
                {
                    mt.AusleiheStichtag = DateTime.MinValue;
                    mt.Ausleihdauer = (int)inpAusleihdauer.Value;
                    mt.StichtagAusleihe = false;
                }
                else
                {
                    mt.AusleiheStichtag = dateStichtag.DateTime;
                    mt.Ausleihdauer = 0;
                    mt.StichtagAusleihe = true;
                }
                mt.Save();
            }
        }

        /// <summary>
        /// Returns false at the first rule that is broken, checking stage 3 before stage 2. All
        /// checks are skipped in recurring-fee mode. Example: days 10/20/20 fails the stage-3 day
        /// rule; days 10/5/0 fails the stage-2 rule.
        /// </summary>
        public bool ValidateSettings()
        {
            // Stage 3 is only checked when its day count is positive. It is compared with stage 2
            // even if stage 2 is 0, so 0 and 5 passes.
            if (iTageMahnstufe3.Value > 0 && !chkWiederkehrendeMAhngebuehren.Checked)
            {
                if (iTageMahnstufe3.Value <= iTageMahnstufe2.Value)
                {
                    ValidationErrorMessage = "Stichtag der 3. Mahnstufe darf nicht vor dem Stichtag der 2. Mahnstufe liegen.";
                    return false;
                }
                // Fees must rise strictly only when at least one of the pair is non-zero: 0 and 0
                // passes, but 2.00 and 2.00 fails.
                if (dblMahngebuehr3Jugend.Value > 0 || dblMahngebuehr2Jugendliche.Value > 0)
                    if (dblMahngebuehr3Jugend.Value <= dblMahngebuehr2Jugendliche.Value)
                    {
                        ValidationErrorMessage = "Die Mahngebühren (ermäßigte) der 3. Mahnstufe müssen die Mahngebühren der 2. Mahnstufe inkludieren.";
                        return false;
                    }
                if (dblMahngebühr3.Value > 0 || dblMahngebühr2.Value > 0)
                    if (dblMahngebühr3.Value <= dblMahngebühr2.Value)
                    {
                        ValidationErrorMessage = "Die Mahngebühren der 3. Mahnstufe müssen die Mahngebühren der 2. Mahnstufe inkludieren.";
                        return false;
                    }
            }
            // Same rules for stage 2 against stage 1, again only when the stage-2 day count is
            // positive.
            if (iTageMahnstufe2.Value > 0 && !chkWiederkehrendeMAhngebuehren.Checked)
            {
                if (iTageMahnstufe2.Value <= iTageMahnstufe1.Value)
                {
                    ValidationErrorMessage = "Stichtag der 2. Mahnstufe darf nicht vor dem Stichtag der 1. Mahnstufe liegen.";
                    return false;
                }
                if (dblMahngebühr2.Value > 0 || dblMahngebühr1.Value > 0)
                {
                    if (dblMahngebühr2.Value <= dblMahngebühr1.Value)
                    {
                        ValidationErrorMessage = "Die Mahngebühren der 2. Mahnstufe müssen die Mahngebühren der 1. Mahnstufe inkludieren.";
                        return false;
                    }
                }
                if (dblMahngebuehr2Jugendliche.Value > 0 || dblMahngebuehr1Jugendliche.Value > 0)
                {
                    if (dblMahngebuehr2Jugendliche.Value <= dblMahngebuehr1Jugendliche.Value)
                    {
                        ValidationErrorMessage = "Die Mahngebühren (ermäßigte) der 2. Mahnstufe müssen die Mahngebühren der 1. Mahnstufe inkludieren.";
                        return false;
                    }
                }
            }
            return true;
        }

        #endregion

        /// <summary>
        /// Recurring fees use only the stage-1 editors, so groups 2 and 3 are disabled and the
        /// stage-1 labels are reworded. Their values are still saved.
        /// </summary>
        private void checkEdit1_CheckedChanged(object sender, EventArgs e)
        {
            groupMahnstufe2.Enabled = !chkWiederkehrendeMAhngebuehren.Checked;
            groupMahnstufe3.Enabled = !chkWiederkehrendeMAhngebuehren.Checked;

            groupMahnstufe1.Text = chkWiederkehrendeMAhngebuehren.Checked ? "Einstellungen wiederkehrende Mahngebühren" :
                                                                             "Einstellungen Mahnstufe 1";
            labelX2.Text = chkWiederkehrendeMAhngebuehren.Checked ? "Mahngebühr fällig alle x Tage Überfälligkeit:" :
                                                                    "Stichtag 1. Mahnstufe (Tage nach Rückgabedatum):";
                                                                    
            labelX7.Text = chkWiederkehrendeMAhngebuehren.Checked ? "Mahngebühr für alle x Tage Überfälligkeit:" :
                                                                    "Mahngebühr 1. Mahnstufe (Jugendliche / Erw.):";
                                                                    
        }

        private void chkAusleihdauerKontinuierlich_CheckedChanged(object sender, EventArgs e)
        {
            // Only the date picker is disabled; the value it holds is kept.
            dateStichtag.Enabled = !chkAusleihdauerKontinuierlich.Checked;
        }

        private void chkAusleihgebuehrProzent_CheckedChanged(object sender, EventArgs e)
        {
            // Hides both percentage editors rather than disabling them; SaveSettingsToMedientyp
            // stores 0 for both while the box is unticked.
            dblAusleihgebuehrProzent.Visible = chkAusleihgebuehrProzent.Checked;
            dblAusleihgebuehrProzentJugendliche.Visible = chkAusleihgebuehrProzent.Checked;
        }


        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns the image list; the child controls are released through
            // base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        private GroupControl groupBox1;
        private SpinEdit dblMahngebühr3;
        private SpinEdit iTageMahnstufe1;
        private LabelControl labelX4;
        private LabelControl labelX3;
        private LabelControl labelX2;
        private LabelControl labelX1;
        private LabelControl label5;
        private SpinEdit inpAusleihdauer;
        private SpinEdit dblMahngebühr2;
        private SpinEdit dblMahngebühr1;
        private SpinEdit dblAusleihgebuehr;
        private LabelControl labelX5;
        private LabelControl labelX6;
        private LabelControl labelX7;
        private SpinEdit iTageMahnstufe3;
        private SpinEdit iTageMahnstufe2;
        private ImageList imageList1;
        private DateEdit dateStichtag;
        private SpinEdit inpMaxAusleihen;
        private LabelControl labelControl1;
        private CheckEdit chkAusleihdauerKontinuierlich;
        private LabelControl labelControl2;
        private SpinEdit spinEditVerlängerungen;
        private LabelControl labelControl3;
        private SimpleButton cmdApplyToAll;
        private CheckEdit chkWiederkehrendeMAhngebuehren;
        private GroupControl groupMahnstufe1;
        private GroupControl groupMahnstufe2;
        private GroupControl groupMahnstufe3;
        private GroupControl groupControl4;
        private SpinEdit dblMahngebuehr1Jugendliche;
        private SpinEdit dblMahngebuehr3Jugend;
        private SpinEdit dblMahngebuehr2Jugendliche;
        private SpinEdit dblAusleihgebuehrJugendliche;
        private CheckEdit chkInFlatIncluded;
        private SpinEdit dblAusleihgebuehrProzent;
        private SpinEdit dblAusleihgebuehrProzentJugendliche;
        private CheckEdit chkAusleihgebuehrProzent;

        /// <summary>
        /// Builds the layout; most captions, positions and masks come from the resource file. The
        /// clamp handler is attached to the fee and day editors only, not to the percentage,
        /// duration, maximum-loans or extensions editors. BeginInit/EndInit and
        /// SuspendLayout/ResumeLayout bracket the setup so that properties are applied together.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ctrlAusleihdauer));
            this.groupBox1 = new GroupControl();
            this.chkAusleihgebuehrProzent = new CheckEdit();
            this.dblAusleihgebuehrProzentJugendliche = new SpinEdit();
            this.dblAusleihgebuehrProzent = new SpinEdit();
            this.chkInFlatIncluded = new CheckEdit();
            this.dblAusleihgebuehrJugendliche = new SpinEdit();
            this.spinEditVerlängerungen = new SpinEdit();
            this.labelControl3 = new LabelControl();
            this.chkAusleihdauerKontinuierlich = new CheckEdit();
            this.labelControl2 = new LabelControl();
            this.inpMaxAusleihen = new SpinEdit();
            this.labelControl1 = new LabelControl();
            this.dateStichtag = new DateEdit();
            this.inpAusleihdauer = new SpinEdit();
            this.dblAusleihgebuehr = new SpinEdit();
            this.labelX1 = new LabelControl();
            this.label5 = new LabelControl();
            this.cmdApplyToAll = new SimpleButton();
            this.dblMahngebühr3 = new SpinEdit();
            this.iTageMahnstufe1 = new SpinEdit();
            this.dblMahngebühr2 = new SpinEdit();
            this.dblMahngebühr1 = new SpinEdit();
            this.iTageMahnstufe3 = new SpinEdit();
            this.iTageMahnstufe2 = new SpinEdit();
            this.labelX5 = new LabelControl();
            this.labelX6 = new LabelControl();
            this.labelX7 = new LabelControl();
            this.labelX4 = new LabelControl();
            this.labelX3 = new LabelControl();
            this.labelX2 = new LabelControl();
            this.imageList1 = new ImageList(this.components);
            this.chkWiederkehrendeMAhngebuehren = new CheckEdit();
            this.groupMahnstufe1 = new GroupControl();
            this.dblMahngebuehr1Jugendliche = new SpinEdit();
            this.groupMahnstufe2 = new GroupControl();
            this.dblMahngebuehr2Jugendliche = new SpinEdit();
            this.groupMahnstufe3 = new GroupControl();
            this.dblMahngebuehr3Jugend = new SpinEdit();
            this.groupControl4 = new GroupControl();
            ((ISupportInitialize)(this.groupBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.chkAusleihgebuehrProzent.Properties)).BeginInit();
            ((ISupportInitialize)(this.dblAusleihgebuehrProzentJugendliche.Properties)).BeginInit();
            ((ISupportInitialize)(this.dblAusleihgebuehrProzent.Properties)).BeginInit();
            ((ISupportInitialize)(this.chkInFlatIncluded.Properties)).BeginInit();
            ((ISupportInitialize)(this.dblAusleihgebuehrJugendliche.Properties)).BeginInit();
            ((ISupportInitialize)(this.spinEditVerlängerungen.Properties)).BeginInit();
            ((ISupportInitialize)(this.chkAusleihdauerKontinuierlich.Properties)).BeginInit();
            ((ISupportInitialize)(this.inpMaxAusleihen.Properties)).BeginInit();
            ((ISupportInitialize)(this.dateStichtag.Properties.CalendarTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.dateStichtag.Properties)).BeginInit();
            ((ISupportInitialize)(this.inpAusleihdauer.Properties)).BeginInit();
            ((ISupportInitialize)(this.dblAusleihgebuehr.Properties)).BeginInit();
            ((ISupportInitialize)(this.dblMahngebühr3.Properties)).BeginInit();
            ((ISupportInitialize)(this.iTageMahnstufe1.Properties)).BeginInit();
            ((ISupportInitialize)(this.dblMahngebühr2.Properties)).BeginInit();
            ((ISupportInitialize)(this.dblMahngebühr1.Properties)).BeginInit();
            ((ISupportInitialize)(this.iTageMahnstufe3.Properties)).BeginInit();
            ((ISupportInitialize)(this.iTageMahnstufe2.Properties)).BeginInit();
            ((ISupportInitialize)(this.chkWiederkehrendeMAhngebuehren.Properties)).BeginInit();
            ((ISupportInitialize)(this.groupMahnstufe1)).BeginInit();
            this.groupMahnstufe1.SuspendLayout();
            ((ISupportInitialize)(this.dblMahngebuehr1Jugendliche.Properties)).BeginInit();
            ((ISupportInitialize)(this.groupMahnstufe2)).BeginInit();
            this.groupMahnstufe2.SuspendLayout();
            ((ISupportInitialize)(this.dblMahngebuehr2Jugendliche.Properties)).BeginInit();
            ((ISupportInitialize)(this.groupMahnstufe3)).BeginInit();
            this.groupMahnstufe3.SuspendLayout();
            ((ISupportInitialize)(this.dblMahngebuehr3Jugend.Properties)).BeginInit();
            ((ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.chkAusleihgebuehrProzent);
            this.groupBox1.Controls.Add(this.dblAusleihgebuehrProzentJugendliche);
            this.groupBox1.Controls.Add(this.dblAusleihgebuehrProzent);
            this.groupBox1.Controls.Add(this.chkInFlatIncluded);
            this.groupBox1.Controls.Add(this.dblAusleihgebuehrJugendliche);
            this.groupBox1.Controls.Add(this.spinEditVerlängerungen);
            this.groupBox1.Controls.Add(this.labelControl3);
            this.groupBox1.Controls.Add(this.chkAusleihdauerKontinuierlich);
            this.groupBox1.Controls.Add(this.labelControl2);
            this.groupBox1.Controls.Add(this.inpMaxAusleihen);
            this.groupBox1.Controls.Add(this.labelControl1);
            this.groupBox1.Controls.Add(this.dateStichtag);
            this.groupBox1.Controls.Add(this.inpAusleihdauer);
            this.groupBox1.Controls.Add(this.dblAusleihgebuehr);
            this.groupBox1.Controls.Add(this.labelX1);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Name = "groupBox1";
            // 
            // chkAusleihgebuehrProzent
            // 
            resources.ApplyResources(this.chkAusleihgebuehrProzent, "chkAusleihgebuehrProzent");
            this.chkAusleihgebuehrProzent.Name = "chkAusleihgebuehrProzent";
            this.chkAusleihgebuehrProzent.Properties.Caption = resources.GetString("chkAusleihgebuehrProzent.Properties.Caption");
            this.chkAusleihgebuehrProzent.CheckedChanged += new EventHandler(this.chkAusleihgebuehrProzent_CheckedChanged);
            // 
            // dblAusleihgebuehrProzentJugendliche
            // 
            resources.ApplyResources(this.dblAusleihgebuehrProzentJugendliche, "dblAusleihgebuehrProzentJugendliche");
            this.dblAusleihgebuehrProzentJugendliche.Name = "dblAusleihgebuehrProzentJugendliche";
            this.dblAusleihgebuehrProzentJugendliche.Properties.Appearance.Font = ((Font)(resources.GetObject("dblAusleihgebuehrProzentJugendliche.Properties.Appearance.Font")));
            this.dblAusleihgebuehrProzentJugendliche.Properties.Appearance.Options.UseFont = true;
            this.dblAusleihgebuehrProzentJugendliche.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(((ButtonPredefines)(resources.GetObject("dblAusleihgebuehrProzentJugendliche.Properties.Buttons"))))});
            this.dblAusleihgebuehrProzentJugendliche.Properties.DisplayFormat.FormatString = "## %";
            this.dblAusleihgebuehrProzentJugendliche.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.dblAusleihgebuehrProzentJugendliche.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.dblAusleihgebuehrProzentJugendliche.Properties.Mask.EditMask = resources.GetString("dblAusleihgebuehrProzentJugendliche.Properties.Mask.EditMask");
            this.dblAusleihgebuehrProzentJugendliche.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("dblAusleihgebuehrProzentJugendliche.Properties.Mask.UseMaskAsDisplayFormat")));
            this.dblAusleihgebuehrProzentJugendliche.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.dblAusleihgebuehrProzentJugendliche.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // dblAusleihgebuehrProzent
            // 
            resources.ApplyResources(this.dblAusleihgebuehrProzent, "dblAusleihgebuehrProzent");
            this.dblAusleihgebuehrProzent.Name = "dblAusleihgebuehrProzent";
            this.dblAusleihgebuehrProzent.Properties.Appearance.Font = ((Font)(resources.GetObject("dblAusleihgebuehrProzent.Properties.Appearance.Font")));
            this.dblAusleihgebuehrProzent.Properties.Appearance.Options.UseFont = true;
            this.dblAusleihgebuehrProzent.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(((ButtonPredefines)(resources.GetObject("dblAusleihgebuehrProzent.Properties.Buttons"))))});
            this.dblAusleihgebuehrProzent.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.dblAusleihgebuehrProzent.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.dblAusleihgebuehrProzent.Properties.Mask.EditMask = resources.GetString("dblAusleihgebuehrProzent.Properties.Mask.EditMask");
            this.dblAusleihgebuehrProzent.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("dblAusleihgebuehrProzent.Properties.Mask.UseMaskAsDisplayFormat")));
            this.dblAusleihgebuehrProzent.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.dblAusleihgebuehrProzent.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // chkInFlatIncluded
            // 
            resources.ApplyResources(this.chkInFlatIncluded, "chkInFlatIncluded");
            this.chkInFlatIncluded.Name = "chkInFlatIncluded";
            this.chkInFlatIncluded.Properties.Caption = resources.GetString("chkInFlatIncluded.Properties.Caption");
            // 
            // dblAusleihgebuehrJugendliche
            // 
            resources.ApplyResources(this.dblAusleihgebuehrJugendliche, "dblAusleihgebuehrJugendliche");
            this.dblAusleihgebuehrJugendliche.Name = "dblAusleihgebuehrJugendliche";
            this.dblAusleihgebuehrJugendliche.Properties.Appearance.Font = ((Font)(resources.GetObject("dblAusleihgebuehrJugendliche.Properties.Appearance.Font")));
            this.dblAusleihgebuehrJugendliche.Properties.Appearance.Options.UseFont = true;
            this.dblAusleihgebuehrJugendliche.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(((ButtonPredefines)(resources.GetObject("dblAusleihgebuehrJugendliche.Properties.Buttons"))))});
            this.dblAusleihgebuehrJugendliche.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.dblAusleihgebuehrJugendliche.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.dblAusleihgebuehrJugendliche.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.dblAusleihgebuehrJugendliche.EditValueChanging += new ChangingEventHandler(this.spinEdit_EditValueChanging);
            // 
            // spinEditVerlängerungen
            // 
            resources.ApplyResources(this.spinEditVerlängerungen, "spinEditVerlängerungen");
            this.spinEditVerlängerungen.Name = "spinEditVerlängerungen";
            this.spinEditVerlängerungen.Properties.Appearance.Font = ((Font)(resources.GetObject("spinEditVerlängerungen.Properties.Appearance.Font")));
            this.spinEditVerlängerungen.Properties.Appearance.Options.UseFont = true;
            this.spinEditVerlängerungen.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(((ButtonPredefines)(resources.GetObject("spinEditVerlängerungen.Properties.Buttons"))))});
            this.spinEditVerlängerungen.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditVerlängerungen.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditVerlängerungen.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.BackColor = ((Color)(resources.GetObject("labelControl3.Appearance.BackColor")));
            this.labelControl3.Appearance.Font = ((Font)(resources.GetObject("labelControl3.Appearance.Font")));
            this.labelControl3.Appearance.Options.UseBackColor = true;
            this.labelControl3.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // chkAusleihdauerKontinuierlich
            // 
            resources.ApplyResources(this.chkAusleihdauerKontinuierlich, "chkAusleihdauerKontinuierlich");
            this.chkAusleihdauerKontinuierlich.Name = "chkAusleihdauerKontinuierlich";
            this.chkAusleihdauerKontinuierlich.Properties.Caption = resources.GetString("chkAusleihdauerKontinuierlich.Properties.Caption");
            this.chkAusleihdauerKontinuierlich.CheckedChanged += new EventHandler(this.chkAusleihdauerKontinuierlich_CheckedChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.BackColor = ((Color)(resources.GetObject("labelControl2.Appearance.BackColor")));
            this.labelControl2.Appearance.Font = ((Font)(resources.GetObject("labelControl2.Appearance.Font")));
            this.labelControl2.Appearance.Options.UseBackColor = true;
            this.labelControl2.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // inpMaxAusleihen
            // 
            resources.ApplyResources(this.inpMaxAusleihen, "inpMaxAusleihen");
            this.inpMaxAusleihen.Name = "inpMaxAusleihen";
            this.inpMaxAusleihen.Properties.Appearance.Font = ((Font)(resources.GetObject("inpMaxAusleihen.Properties.Appearance.Font")));
            this.inpMaxAusleihen.Properties.Appearance.Options.UseFont = true;
            this.inpMaxAusleihen.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(((ButtonPredefines)(resources.GetObject("inpMaxAusleihen.Properties.Buttons"))))});
            this.inpMaxAusleihen.Properties.DisplayFormat.FormatString = "N00";
            this.inpMaxAusleihen.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.inpMaxAusleihen.Properties.EditFormat.FormatString = "N00";
            this.inpMaxAusleihen.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.inpMaxAusleihen.Properties.IsFloatValue = false;
            this.inpMaxAusleihen.Properties.Mask.EditMask = resources.GetString("inpMaxAusleihen.Properties.Mask.EditMask");
            this.inpMaxAusleihen.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = ((Color)(resources.GetObject("labelControl1.Appearance.BackColor")));
            this.labelControl1.Appearance.Font = ((Font)(resources.GetObject("labelControl1.Appearance.Font")));
            this.labelControl1.Appearance.Options.UseBackColor = true;
            this.labelControl1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // dateStichtag
            // 
            resources.ApplyResources(this.dateStichtag, "dateStichtag");
            this.dateStichtag.Name = "dateStichtag";
            this.dateStichtag.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(((ButtonPredefines)(resources.GetObject("dateStichtag.Properties.Buttons"))))});
            this.dateStichtag.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(((ButtonPredefines)(resources.GetObject("dateStichtag.Properties.CalendarTimeProperties.Buttons"))))});
            this.dateStichtag.Properties.NullValuePrompt = resources.GetString("dateStichtag.Properties.NullValuePrompt");
            this.dateStichtag.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("dateStichtag.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // inpAusleihdauer
            // 
            resources.ApplyResources(this.inpAusleihdauer, "inpAusleihdauer");
            this.inpAusleihdauer.Name = "inpAusleihdauer";
            this.inpAusleihdauer.Properties.Appearance.Font = ((Font)(resources.GetObject("inpAusleihdauer.Properties.Appearance.Font")));
            this.inpAusleihdauer.Properties.Appearance.Options.UseFont = true;
            this.inpAusleihdauer.Properties.IsFloatValue = false;
            this.inpAusleihdauer.Properties.Mask.EditMask = resources.GetString("inpAusleihdauer.Properties.Mask.EditMask");
            // 
            // dblAusleihgebuehr
            // 
            resources.ApplyResources(this.dblAusleihgebuehr, "dblAusleihgebuehr");
            this.dblAusleihgebuehr.Name = "dblAusleihgebuehr";
            this.dblAusleihgebuehr.Properties.Appearance.Font = ((Font)(resources.GetObject("dblAusleihgebuehr.Properties.Appearance.Font")));
            this.dblAusleihgebuehr.Properties.Appearance.Options.UseFont = true;
            this.dblAusleihgebuehr.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(((ButtonPredefines)(resources.GetObject("dblAusleihgebuehr.Properties.Buttons"))))});
            this.dblAusleihgebuehr.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.dblAusleihgebuehr.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.dblAusleihgebuehr.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.dblAusleihgebuehr.EditValueChanging += new ChangingEventHandler(this.spinEdit_EditValueChanging);
            // 
            // labelX1
            // 
            this.labelX1.Appearance.BackColor = ((Color)(resources.GetObject("labelX1.Appearance.BackColor")));
            this.labelX1.Appearance.Font = ((Font)(resources.GetObject("labelX1.Appearance.Font")));
            this.labelX1.Appearance.Options.UseBackColor = true;
            this.labelX1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelX1, "labelX1");
            this.labelX1.Name = "labelX1";
            // 
            // label5
            // 
            this.label5.Appearance.BackColor = ((Color)(resources.GetObject("label5.Appearance.BackColor")));
            this.label5.Appearance.Font = ((Font)(resources.GetObject("label5.Appearance.Font")));
            this.label5.Appearance.Options.UseBackColor = true;
            this.label5.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // cmdApplyToAll
            // 
            resources.ApplyResources(this.cmdApplyToAll, "cmdApplyToAll");
            this.cmdApplyToAll.Name = "cmdApplyToAll";
            this.cmdApplyToAll.Click += new EventHandler(this.cmdApplyToAll_Click);
            // 
            // dblMahngebühr3
            // 
            resources.ApplyResources(this.dblMahngebühr3, "dblMahngebühr3");
            this.dblMahngebühr3.Name = "dblMahngebühr3";
            this.dblMahngebühr3.Properties.Appearance.Font = ((Font)(resources.GetObject("dblMahngebühr3.Properties.Appearance.Font")));
            this.dblMahngebühr3.Properties.Appearance.Options.UseFont = true;
            this.dblMahngebühr3.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(((ButtonPredefines)(resources.GetObject("dblMahngebühr3.Properties.Buttons"))))});
            this.dblMahngebühr3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.dblMahngebühr3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.dblMahngebühr3.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.dblMahngebühr3.EditValueChanging += new ChangingEventHandler(this.spinEdit_EditValueChanging);
            // 
            // iTageMahnstufe1
            // 
            resources.ApplyResources(this.iTageMahnstufe1, "iTageMahnstufe1");
            this.iTageMahnstufe1.Name = "iTageMahnstufe1";
            this.iTageMahnstufe1.Properties.Appearance.Font = ((Font)(resources.GetObject("iTageMahnstufe1.Properties.Appearance.Font")));
            this.iTageMahnstufe1.Properties.Appearance.Options.UseFont = true;
            this.iTageMahnstufe1.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(((ButtonPredefines)(resources.GetObject("iTageMahnstufe1.Properties.Buttons"))))});
            this.iTageMahnstufe1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.iTageMahnstufe1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.iTageMahnstufe1.Properties.IsFloatValue = false;
            this.iTageMahnstufe1.Properties.Mask.EditMask = resources.GetString("iTageMahnstufe1.Properties.Mask.EditMask");
            this.iTageMahnstufe1.Properties.MaxValue = new decimal(new int[] { 1000, 0, 0, 0 });
            this.iTageMahnstufe1.EditValueChanging += new ChangingEventHandler(this.spinEdit_EditValueChanging);
            // 
            // dblMahngebühr2
            // 
            resources.ApplyResources(this.dblMahngebühr2, "dblMahngebühr2");
            this.dblMahngebühr2.Name = "dblMahngebühr2";
            this.dblMahngebühr2.Properties.Appearance.Font = ((Font)(resources.GetObject("dblMahngebühr2.Properties.Appearance.Font")));
            this.dblMahngebühr2.Properties.Appearance.Options.UseFont = true;
            this.dblMahngebühr2.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(((ButtonPredefines)(resources.GetObject("dblMahngebühr2.Properties.Buttons"))))});
            this.dblMahngebühr2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.dblMahngebühr2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.dblMahngebühr2.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.dblMahngebühr2.EditValueChanging += new ChangingEventHandler(this.spinEdit_EditValueChanging);
            // 
            // dblMahngebühr1
            // 
            resources.ApplyResources(this.dblMahngebühr1, "dblMahngebühr1");
            this.dblMahngebühr1.Name = "dblMahngebühr1";
            this.dblMahngebühr1.Properties.Appearance.Font = ((Font)(resources.GetObject("dblMahngebühr1.Properties.Appearance.Font")));
            this.dblMahngebühr1.Properties.Appearance.Options.UseFont = true;
            this.dblMahngebühr1.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(((ButtonPredefines)(resources.GetObject("dblMahngebühr1.Properties.Buttons"))))});
            this.dblMahngebühr1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.dblMahngebühr1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.dblMahngebühr1.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.dblMahngebühr1.EditValueChanging += new ChangingEventHandler(this.spinEdit_EditValueChanging);
            // 
            // iTageMahnstufe3
            // 
            resources.ApplyResources(this.iTageMahnstufe3, "iTageMahnstufe3");
            this.iTageMahnstufe3.Name = "iTageMahnstufe3";
            this.iTageMahnstufe3.Properties.Appearance.Font = ((Font)(resources.GetObject("iTageMahnstufe3.Properties.Appearance.Font")));
            this.iTageMahnstufe3.Properties.Appearance.Options.UseFont = true;
            this.iTageMahnstufe3.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(((ButtonPredefines)(resources.GetObject("iTageMahnstufe3.Properties.Buttons"))))});
            this.iTageMahnstufe3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.iTageMahnstufe3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.iTageMahnstufe3.Properties.IsFloatValue = false;
            this.iTageMahnstufe3.Properties.Mask.EditMask = resources.GetString("iTageMahnstufe3.Properties.Mask.EditMask");
            this.iTageMahnstufe3.Properties.MaxValue = new decimal(new int[] { 1000, 0, 0, 0 });
            this.iTageMahnstufe3.EditValueChanging += new ChangingEventHandler(this.spinEdit_EditValueChanging);
            // 
            // iTageMahnstufe2
            // 
            resources.ApplyResources(this.iTageMahnstufe2, "iTageMahnstufe2");
            this.iTageMahnstufe2.Name = "iTageMahnstufe2";
            this.iTageMahnstufe2.Properties.Appearance.Font = ((Font)(resources.GetObject("iTageMahnstufe2.Properties.Appearance.Font")));
            this.iTageMahnstufe2.Properties.Appearance.Options.UseFont = true;
            this.iTageMahnstufe2.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(((ButtonPredefines)(resources.GetObject("iTageMahnstufe2.Properties.Buttons"))))});
            this.iTageMahnstufe2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.iTageMahnstufe2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.iTageMahnstufe2.Properties.IsFloatValue = false;
            this.iTageMahnstufe2.Properties.Mask.EditMask = resources.GetString("iTageMahnstufe2.Properties.Mask.EditMask");
            this.iTageMahnstufe2.Properties.MaxValue = new decimal(new int[] { 1000, 0, 0, 0 });
            this.iTageMahnstufe2.EditValueChanging += new ChangingEventHandler(this.spinEdit_EditValueChanging);
            // 
            // labelX5
            // 
            this.labelX5.Appearance.BackColor = ((Color)(resources.GetObject("labelX5.Appearance.BackColor")));
            this.labelX5.Appearance.Font = ((Font)(resources.GetObject("labelX5.Appearance.Font")));
            this.labelX5.Appearance.Options.UseBackColor = true;
            this.labelX5.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelX5, "labelX5");
            this.labelX5.Name = "labelX5";
            // 
            // labelX6
            // 
            this.labelX6.Appearance.BackColor = ((Color)(resources.GetObject("labelX6.Appearance.BackColor")));
            this.labelX6.Appearance.Font = ((Font)(resources.GetObject("labelX6.Appearance.Font")));
            this.labelX6.Appearance.Options.UseBackColor = true;
            this.labelX6.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelX6, "labelX6");
            this.labelX6.Name = "labelX6";
            // 
            // labelX7
            // 
            this.labelX7.Appearance.BackColor = ((Color)(resources.GetObject("labelX7.Appearance.BackColor")));
            this.labelX7.Appearance.Font = ((Font)(resources.GetObject("labelX7.Appearance.Font")));
            this.labelX7.Appearance.Options.UseBackColor = true;
            this.labelX7.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelX7, "labelX7");
            this.labelX7.Name = "labelX7";
            // 
            // labelX4
            // 
            this.labelX4.Appearance.BackColor = ((Color)(resources.GetObject("labelX4.Appearance.BackColor")));
            this.labelX4.Appearance.Font = ((Font)(resources.GetObject("labelX4.Appearance.Font")));
            this.labelX4.Appearance.Options.UseBackColor = true;
            this.labelX4.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelX4, "labelX4");
            this.labelX4.Name = "labelX4";
            // 
            // labelX3
            // 
            this.labelX3.Appearance.BackColor = ((Color)(resources.GetObject("labelX3.Appearance.BackColor")));
            this.labelX3.Appearance.Font = ((Font)(resources.GetObject("labelX3.Appearance.Font")));
            this.labelX3.Appearance.Options.UseBackColor = true;
            this.labelX3.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelX3, "labelX3");
            this.labelX3.Name = "labelX3";
            // 
            // labelX2
            // 
            this.labelX2.Appearance.BackColor = ((Color)(resources.GetObject("labelX2.Appearance.BackColor")));
            this.labelX2.Appearance.Font = ((Font)(resources.GetObject("labelX2.Appearance.Font")));
            this.labelX2.Appearance.Options.UseBackColor = true;
            this.labelX2.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelX2, "labelX2");
            this.labelX2.Name = "labelX2";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "book.png");
            this.imageList1.Images.SetKeyName(1, "cd.png");
            this.imageList1.Images.SetKeyName(2, "dvd.png");
            this.imageList1.Images.SetKeyName(3, "newspaper.png");
            this.imageList1.Images.SetKeyName(4, "television.png");
            this.imageList1.Images.SetKeyName(5, "box.png");
            // 
            // chkWiederkehrendeMAhngebuehren
            // 
            resources.ApplyResources(this.chkWiederkehrendeMAhngebuehren, "chkWiederkehrendeMAhngebuehren");
            this.chkWiederkehrendeMAhngebuehren.Name = "chkWiederkehrendeMAhngebuehren";
            this.chkWiederkehrendeMAhngebuehren.Properties.Caption = resources.GetString("chkWiederkehrendeMAhngebuehren.Properties.Caption");
            this.chkWiederkehrendeMAhngebuehren.CheckedChanged += new EventHandler(this.checkEdit1_CheckedChanged);
            // 
            // groupMahnstufe1
            // 
            resources.ApplyResources(this.groupMahnstufe1, "groupMahnstufe1");
            this.groupMahnstufe1.Controls.Add(this.dblMahngebuehr1Jugendliche);
            this.groupMahnstufe1.Controls.Add(this.iTageMahnstufe1);
            this.groupMahnstufe1.Controls.Add(this.dblMahngebühr1);
            this.groupMahnstufe1.Controls.Add(this.labelX2);
            this.groupMahnstufe1.Controls.Add(this.labelX7);
            this.groupMahnstufe1.Name = "groupMahnstufe1";
            // 
            // dblMahngebuehr1Jugendliche
            // 
            resources.ApplyResources(this.dblMahngebuehr1Jugendliche, "dblMahngebuehr1Jugendliche");
            this.dblMahngebuehr1Jugendliche.Name = "dblMahngebuehr1Jugendliche";
            this.dblMahngebuehr1Jugendliche.Properties.Appearance.Font = ((Font)(resources.GetObject("dblMahngebuehr1Jugendliche.Properties.Appearance.Font")));
            this.dblMahngebuehr1Jugendliche.Properties.Appearance.Options.UseFont = true;
            this.dblMahngebuehr1Jugendliche.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(((ButtonPredefines)(resources.GetObject("dblMahngebuehr1Jugendliche.Properties.Buttons"))))});
            this.dblMahngebuehr1Jugendliche.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.dblMahngebuehr1Jugendliche.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.dblMahngebuehr1Jugendliche.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.dblMahngebuehr1Jugendliche.EditValueChanging += new ChangingEventHandler(this.spinEdit_EditValueChanging);
            // 
            // groupMahnstufe2
            // 
            resources.ApplyResources(this.groupMahnstufe2, "groupMahnstufe2");
            this.groupMahnstufe2.Controls.Add(this.dblMahngebuehr2Jugendliche);
            this.groupMahnstufe2.Controls.Add(this.dblMahngebühr2);
            this.groupMahnstufe2.Controls.Add(this.labelX3);
            this.groupMahnstufe2.Controls.Add(this.iTageMahnstufe2);
            this.groupMahnstufe2.Controls.Add(this.labelX6);
            this.groupMahnstufe2.Name = "groupMahnstufe2";
            // 
            // dblMahngebuehr2Jugendliche
            // 
            resources.ApplyResources(this.dblMahngebuehr2Jugendliche, "dblMahngebuehr2Jugendliche");
            this.dblMahngebuehr2Jugendliche.Name = "dblMahngebuehr2Jugendliche";
            this.dblMahngebuehr2Jugendliche.Properties.Appearance.Font = ((Font)(resources.GetObject("dblMahngebuehr2Jugendliche.Properties.Appearance.Font")));
            this.dblMahngebuehr2Jugendliche.Properties.Appearance.Options.UseFont = true;
            this.dblMahngebuehr2Jugendliche.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(((ButtonPredefines)(resources.GetObject("dblMahngebuehr2Jugendliche.Properties.Buttons"))))});
            this.dblMahngebuehr2Jugendliche.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.dblMahngebuehr2Jugendliche.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.dblMahngebuehr2Jugendliche.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.dblMahngebuehr2Jugendliche.EditValueChanging += new ChangingEventHandler(this.spinEdit_EditValueChanging);
            // 
            // groupMahnstufe3
            // 
            resources.ApplyResources(this.groupMahnstufe3, "groupMahnstufe3");
            this.groupMahnstufe3.Controls.Add(this.dblMahngebuehr3Jugend);
            this.groupMahnstufe3.Controls.Add(this.iTageMahnstufe3);
            this.groupMahnstufe3.Controls.Add(this.labelX4);
            this.groupMahnstufe3.Controls.Add(this.dblMahngebühr3);
            this.groupMahnstufe3.Controls.Add(this.labelX5);
            this.groupMahnstufe3.Name = "groupMahnstufe3";
            // 
            // dblMahngebuehr3Jugend
            // 
            resources.ApplyResources(this.dblMahngebuehr3Jugend, "dblMahngebuehr3Jugend");
            this.dblMahngebuehr3Jugend.Name = "dblMahngebuehr3Jugend";
            this.dblMahngebuehr3Jugend.Properties.Appearance.Font = ((Font)(resources.GetObject("dblMahngebuehr3Jugend.Properties.Appearance.Font")));
            this.dblMahngebuehr3Jugend.Properties.Appearance.Options.UseFont = true;
            this.dblMahngebuehr3Jugend.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(((ButtonPredefines)(resources.GetObject("dblMahngebuehr3Jugend.Properties.Buttons"))))});
            this.dblMahngebuehr3Jugend.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.dblMahngebuehr3Jugend.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.dblMahngebuehr3Jugend.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.dblMahngebuehr3Jugend.EditValueChanging += new ChangingEventHandler(this.spinEdit_EditValueChanging);
            // 
            // groupControl4
            // 
            resources.ApplyResources(this.groupControl4, "groupControl4");
            this.groupControl4.Controls.Add(this.chkWiederkehrendeMAhngebuehren);
            this.groupControl4.Name = "groupControl4";
            // 
            // ctrlAusleihdauer
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Controls.Add(this.groupControl4);
            this.Controls.Add(this.groupMahnstufe3);
            this.Controls.Add(this.groupMahnstufe2);
            this.Controls.Add(this.groupMahnstufe1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cmdApplyToAll);
            this.Name = "ctrlAusleihdauer";
            ((ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize)(this.chkAusleihgebuehrProzent.Properties)).EndInit();
            ((ISupportInitialize)(this.dblAusleihgebuehrProzentJugendliche.Properties)).EndInit();
            ((ISupportInitialize)(this.dblAusleihgebuehrProzent.Properties)).EndInit();
            ((ISupportInitialize)(this.chkInFlatIncluded.Properties)).EndInit();
            ((ISupportInitialize)(this.dblAusleihgebuehrJugendliche.Properties)).EndInit();
            ((ISupportInitialize)(this.spinEditVerlängerungen.Properties)).EndInit();
            ((ISupportInitialize)(this.chkAusleihdauerKontinuierlich.Properties)).EndInit();
            ((ISupportInitialize)(this.inpMaxAusleihen.Properties)).EndInit();
            ((ISupportInitialize)(this.dateStichtag.Properties.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(this.dateStichtag.Properties)).EndInit();
            ((ISupportInitialize)(this.inpAusleihdauer.Properties)).EndInit();
            ((ISupportInitialize)(this.dblAusleihgebuehr.Properties)).EndInit();
            ((ISupportInitialize)(this.dblMahngebühr3.Properties)).EndInit();
            ((ISupportInitialize)(this.iTageMahnstufe1.Properties)).EndInit();
            ((ISupportInitialize)(this.dblMahngebühr2.Properties)).EndInit();
            ((ISupportInitialize)(this.dblMahngebühr1.Properties)).EndInit();
            ((ISupportInitialize)(this.iTageMahnstufe3.Properties)).EndInit();
            ((ISupportInitialize)(this.iTageMahnstufe2.Properties)).EndInit();
            ((ISupportInitialize)(this.chkWiederkehrendeMAhngebuehren.Properties)).EndInit();
            ((ISupportInitialize)(this.groupMahnstufe1)).EndInit();
            this.groupMahnstufe1.ResumeLayout(false);
            this.groupMahnstufe1.PerformLayout();
            ((ISupportInitialize)(this.dblMahngebuehr1Jugendliche.Properties)).EndInit();
            ((ISupportInitialize)(this.groupMahnstufe2)).EndInit();
            this.groupMahnstufe2.ResumeLayout(false);
            this.groupMahnstufe2.PerformLayout();
            ((ISupportInitialize)(this.dblMahngebuehr2Jugendliche.Properties)).EndInit();
            ((ISupportInitialize)(this.groupMahnstufe3)).EndInit();
            this.groupMahnstufe3.ResumeLayout(false);
            this.groupMahnstufe3.PerformLayout();
            ((ISupportInitialize)(this.dblMahngebuehr3Jugend.Properties)).EndInit();
            ((ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
