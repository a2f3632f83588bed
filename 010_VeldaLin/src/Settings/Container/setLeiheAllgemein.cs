/*
 * A settings page loads lending options from Singleton.Manager.Settings into spin editors and
 * check boxes, writes them back, and checks the three postage fees. The constructor builds the
 * controls and then fills them through Deserialize, so the page first appears with the stored
 * values. Serialize copies each control value into the shared settings object. If it throws, the
 * error is logged and a message box is shown, but values assigned before the failure stay changed.
 * ValidateSettings rejects fees that decrease from level 1 to level 3 and then defers to the base
 * check.
 */
#region
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using VeldaLin.BaseLib;
using VeldaLin.BaseLib.Controls.Dialogs;
using Singleton = VeldaLin.BaseLib.Singleton;
#endregion

namespace VeldaLin.Settings.Container
{
    internal class setLeiheAllgemein : setBase
    {
        private LabelControl labelX3;
        private LabelControl labelX1;
        private GroupControl groupBox3;
        private GroupControl groupBox1;
        private GroupControl groupBox2;
        private CheckEdit chkAutoAddBooks;
        private CheckEdit chkAutoDeleteOldVormerkungen;
        private CheckEdit chkBlockVormerkungAusleiheAndereNutzer;
        private SpinEdit inpKontoSperreUeberfaellig;
        private SpinEdit inpLockLeiherKonten;
        private CheckEdit chkAutoCloseStapelausleihe;
        private CheckEdit chkRückgabeOhneLeiher;
        private GroupControl groupControl1;
        private SpinEdit dblPortokosten3;
        private LabelControl labelX2;
        private SpinEdit dblPortokosten2;
        private LabelControl labelControl1;
        private SpinEdit dblPortokosten;
        private LabelControl labelX5;
        private IContainer components = null;

        public setLeiheAllgemein()
        {
            // InitializeComponent must run before Deserialize, because Deserialize writes into the
            // controls it creates.
            InitializeComponent();
            Deserialize();
            ControlDisplayName = "Ausleihe Allgemein";
        }

        public override void Serialize()
        {
            try
            {
                // An editor with a null EditValue leaves the stored value as it was instead of
                // overwriting it. The three fee editors below are saved without this check.
                if (inpLockLeiherKonten.EditValue != null)
                    Singleton.Manager.Settings.KontoSperrBetrag = (double)inpLockLeiherKonten.Value;
                if (inpKontoSperreUeberfaellig.EditValue != null)
                    Singleton.Manager.Settings.KontoSperrTageUeberfaellig = (int)inpKontoSperreUeberfaellig.Value;

                Singleton.Manager.Settings.StapelausleiheAutoShowAddBookDialog = chkAutoAddBooks.Checked;

                Singleton.Manager.Settings.AutoDeleteOldVormerkungen = chkAutoDeleteOldVormerkungen.Checked;
                Singleton.Manager.Settings.VormerkungBlockAusleiheAndereLeiher = chkBlockVormerkungAusleiheAndereNutzer.Checked;

                // The integer setting is stored as 1 or 0. Deserialize treats any value above 0 as
                // checked, so a stored 2 reads back as checked and is saved again as 1.
                Singleton.Manager.Settings.AutoCloseRueckgabe = chkAutoCloseStapelausleihe.Checked ? 1 : 0;
                Singleton.Manager.Settings.RueckgabeOhneLeiherauswahl = chkRückgabeOhneLeiher.Checked;

                Singleton.Manager.Settings.Portogebuehr = (double)dblPortokosten.Value;
                Singleton.Manager.Settings.Portogebuehr2 = (double)dblPortokosten2.Value;
                Singleton.Manager.Settings.Portogebuehr3 = (double)dblPortokosten3.Value;
            }
            catch (Exception ex)
            {
                Singleton.Manager.LogError("setLeiheAllgemein", nameof(Serialize), ex);
                VeldaLinMessageBox.Show("Eine oder mehrere Eingaben haben ein falsches Format. Diese Einstellungen wurden nicht gesichert!", VeldaLin.Properties.Resources.GlobalErrorString, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        public override void Deserialize()
        {
            // SpinEdit.Value is decimal while these settings are double, so each value is cast
            // explicitly in both directions.
            inpLockLeiherKonten.Value = (decimal)Singleton.Manager.Settings.KontoSperrBetrag;
            inpKontoSperreUeberfaellig.Value = Singleton.Manager.Settings.KontoSperrTageUeberfaellig;

            chkAutoAddBooks.Checked = Singleton.Manager.Settings.StapelausleiheAutoShowAddBookDialog;

            chkAutoDeleteOldVormerkungen.Checked = Singleton.Manager.Settings.AutoDeleteOldVormerkungen;
            chkBlockVormerkungAusleiheAndereNutzer.Checked = Singleton.Manager.Settings.VormerkungBlockAusleiheAndereLeiher;

            chkAutoCloseStapelausleihe.Checked = Singleton.Manager.Settings.AutoCloseRueckgabe > 0;
            chkRückgabeOhneLeiher.Checked = Singleton.Manager.Settings.RueckgabeOhneLeiherauswahl;

            dblPortokosten.Value = (decimal)Singleton.Manager.Settings.Portogebuehr;
            dblPortokosten2.Value = (decimal)Singleton.Manager.Settings.Portogebuehr2;
            dblPortokosten3.Value = (decimal)Singleton.Manager.Settings.Portogebuehr3;
        }

        public override bool ValidateSettings()
        {
            // The comparisons run from the highest level down. With fees 1.00, 3.00 and 2.00, the
            // level-3 message is reported and the level-2 check is never reached. Equal fees pass,
            // because only a strictly smaller value fails.
            if (dblPortokosten3.Value < dblPortokosten2.Value)
            {
                ValidationErrorMessage = "Die Portogebühr für Mahnstufe 3 darf nicht kleiner als die Portogebühr für Mahnstufe 2 sein.";
                return false;
            }

            if (dblPortokosten2.Value < dblPortokosten.Value)
            {
                ValidationErrorMessage = "Die Portogebühr für Mahnstufe 2 darf nicht kleiner als die Portogebühr für Mahnstufe 1 sein.";
                return false;
            }

            return base.ValidateSettings();
        }

        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on an explicit Dispose, not during
            // finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the four groups and applies layout and captions from resources. The day editor
        /// gets integer formats with IsFloatValue off. Each fee editor is capped at 100 through the
        /// decimal(int[]) constructor, whose low word holds 100 with scale 0.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(setLeiheAllgemein));
            this.labelX3 = new LabelControl();
            this.labelX1 = new LabelControl();
            this.groupBox3 = new GroupControl();
            this.inpLockLeiherKonten = new SpinEdit();
            this.inpKontoSperreUeberfaellig = new SpinEdit();
            this.groupBox1 = new GroupControl();
            this.chkRückgabeOhneLeiher = new CheckEdit();
            this.chkAutoCloseStapelausleihe = new CheckEdit();
            this.chkAutoAddBooks = new CheckEdit();
            this.groupBox2 = new GroupControl();
            this.chkBlockVormerkungAusleiheAndereNutzer = new CheckEdit();
            this.chkAutoDeleteOldVormerkungen = new CheckEdit();
            this.groupControl1 = new GroupControl();
            this.dblPortokosten3 = new SpinEdit();
            this.labelX2 = new LabelControl();
            this.dblPortokosten2 = new SpinEdit();
            this.labelControl1 = new LabelControl();
            this.dblPortokosten = new SpinEdit();
            this.labelX5 = new LabelControl();
            ((ISupportInitialize)(this.groupBox3)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((ISupportInitialize)(this.inpLockLeiherKonten.Properties)).BeginInit();
            ((ISupportInitialize)(this.inpKontoSperreUeberfaellig.Properties)).BeginInit();
            ((ISupportInitialize)(this.groupBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.chkRückgabeOhneLeiher.Properties)).BeginInit();
            ((ISupportInitialize)(this.chkAutoCloseStapelausleihe.Properties)).BeginInit();
            ((ISupportInitialize)(this.chkAutoAddBooks.Properties)).BeginInit();
            ((ISupportInitialize)(this.groupBox2)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((ISupportInitialize)(this.chkBlockVormerkungAusleiheAndereNutzer.Properties)).BeginInit();
            ((ISupportInitialize)(this.chkAutoDeleteOldVormerkungen.Properties)).BeginInit();
            ((ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((ISupportInitialize)(this.dblPortokosten3.Properties)).BeginInit();
            ((ISupportInitialize)(this.dblPortokosten2.Properties)).BeginInit();
            ((ISupportInitialize)(this.dblPortokosten.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelX3
            // 
            resources.ApplyResources(this.labelX3, "labelX3");
            this.labelX3.Name = "labelX3";
            // 
            // labelX1
            // 
            resources.ApplyResources(this.labelX1, "labelX1");
            this.labelX1.Name = "labelX1";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.inpLockLeiherKonten);
            this.groupBox3.Controls.Add(this.inpKontoSperreUeberfaellig);
            this.groupBox3.Controls.Add(this.labelX1);
            this.groupBox3.Controls.Add(this.labelX3);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            // 
            // inpLockLeiherKonten
            // 
            resources.ApplyResources(this.inpLockLeiherKonten, "inpLockLeiherKonten");
            this.inpLockLeiherKonten.Name = "inpLockLeiherKonten";
            this.inpLockLeiherKonten.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)resources.GetObject("inpLockLeiherKonten.Properties.Buttons"))});
            // 
            // inpKontoSperreUeberfaellig
            // 
            resources.ApplyResources(this.inpKontoSperreUeberfaellig, "inpKontoSperreUeberfaellig");
            this.inpKontoSperreUeberfaellig.Name = "inpKontoSperreUeberfaellig";
            this.inpKontoSperreUeberfaellig.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)resources.GetObject("inpKontoSperreUeberfaellig.Properties.Buttons"))});
            this.inpKontoSperreUeberfaellig.Properties.DisplayFormat.FormatString = "N00";
            this.inpKontoSperreUeberfaellig.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.inpKontoSperreUeberfaellig.Properties.EditFormat.FormatString = "N00";
            this.inpKontoSperreUeberfaellig.Properties.EditFormat.FormatType = FormatType.Numeric;
            this.inpKontoSperreUeberfaellig.Properties.IsFloatValue = false;
            this.inpKontoSperreUeberfaellig.Properties.Mask.EditMask = resources.GetString("inpKontoSperreUeberfaellig.Properties.Mask.EditMask");
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkRückgabeOhneLeiher);
            this.groupBox1.Controls.Add(this.chkAutoCloseStapelausleihe);
            this.groupBox1.Controls.Add(this.chkAutoAddBooks);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            // 
            // chkRückgabeOhneLeiher
            // 
            resources.ApplyResources(this.chkRückgabeOhneLeiher, "chkRückgabeOhneLeiher");
            this.chkRückgabeOhneLeiher.Name = "chkRückgabeOhneLeiher";
            this.chkRückgabeOhneLeiher.Properties.Caption = resources.GetString("chkRückgabeOhneLeiher.Properties.Caption");
            // 
            // chkAutoCloseStapelausleihe
            // 
            resources.ApplyResources(this.chkAutoCloseStapelausleihe, "chkAutoCloseStapelausleihe");
            this.chkAutoCloseStapelausleihe.Name = "chkAutoCloseStapelausleihe";
            this.chkAutoCloseStapelausleihe.Properties.Caption = resources.GetString("chkAutoCloseStapelausleihe.Properties.Caption");
            // 
            // chkAutoAddBooks
            // 
            resources.ApplyResources(this.chkAutoAddBooks, "chkAutoAddBooks");
            this.chkAutoAddBooks.Name = "chkAutoAddBooks";
            this.chkAutoAddBooks.Properties.Caption = resources.GetString("chkAutoAddBooks.Properties.Caption");
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chkBlockVormerkungAusleiheAndereNutzer);
            this.groupBox2.Controls.Add(this.chkAutoDeleteOldVormerkungen);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            // 
            // chkBlockVormerkungAusleiheAndereNutzer
            // 
            resources.ApplyResources(this.chkBlockVormerkungAusleiheAndereNutzer, "chkBlockVormerkungAusleiheAndereNutzer");
            this.chkBlockVormerkungAusleiheAndereNutzer.Name = "chkBlockVormerkungAusleiheAndereNutzer";
            this.chkBlockVormerkungAusleiheAndereNutzer.Properties.Caption = resources.GetString("chkBlockVormerkungAusleiheAndereNutzer.Properties.Caption");
            // 
            // chkAutoDeleteOldVormerkungen
            // 
            resources.ApplyResources(this.chkAutoDeleteOldVormerkungen, "chkAutoDeleteOldVormerkungen");
            this.chkAutoDeleteOldVormerkungen.Name = "chkAutoDeleteOldVormerkungen";
            this.chkAutoDeleteOldVormerkungen.Properties.Caption = resources.GetString("chkAutoDeleteOldVormerkungen.Properties.Caption");
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.dblPortokosten3);
            this.groupControl1.Controls.Add(this.labelX2);
            this.groupControl1.Controls.Add(this.dblPortokosten2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.dblPortokosten);
            this.groupControl1.Controls.Add(this.labelX5);
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.Name = "groupControl1";
            // 
            // dblPortokosten3
            // 
            resources.ApplyResources(this.dblPortokosten3, "dblPortokosten3");
            this.dblPortokosten3.Name = "dblPortokosten3";
            this.dblPortokosten3.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)resources.GetObject("dblPortokosten3.Properties.Buttons"))});
            this.dblPortokosten3.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // labelX2
            // 
            this.labelX2.Appearance.BackColor = (Color)resources.GetObject("labelX2.Appearance.BackColor");
            this.labelX2.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.labelX2, "labelX2");
            this.labelX2.Name = "labelX2";
            // 
            // dblPortokosten2
            // 
            resources.ApplyResources(this.dblPortokosten2, "dblPortokosten2");
            this.dblPortokosten2.Name = "dblPortokosten2";
            this.dblPortokosten2.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)resources.GetObject("dblPortokosten2.Properties.Buttons"))});
            this.dblPortokosten2.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = (Color)resources.GetObject("labelControl1.Appearance.BackColor");
            this.labelControl1.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // dblPortokosten
            // 
            resources.ApplyResources(this.dblPortokosten, "dblPortokosten");
            this.dblPortokosten.Name = "dblPortokosten";
            this.dblPortokosten.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)resources.GetObject("dblPortokosten.Properties.Buttons"))});
            this.dblPortokosten.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // labelX5
            // 
            this.labelX5.Appearance.BackColor = (Color)resources.GetObject("labelX5.Appearance.BackColor");
            this.labelX5.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.labelX5, "labelX5");
            this.labelX5.Name = "labelX5";
            // 
            // setLeiheAllgemein
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox3);
            this.Name = "setLeiheAllgemein";
            ((ISupportInitialize)(this.groupBox3)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((ISupportInitialize)(this.inpLockLeiherKonten.Properties)).EndInit();
            ((ISupportInitialize)(this.inpKontoSperreUeberfaellig.Properties)).EndInit();
            ((ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((ISupportInitialize)(this.chkRückgabeOhneLeiher.Properties)).EndInit();
            ((ISupportInitialize)(this.chkAutoCloseStapelausleihe.Properties)).EndInit();
            ((ISupportInitialize)(this.chkAutoAddBooks.Properties)).EndInit();
            ((ISupportInitialize)(this.groupBox2)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((ISupportInitialize)(this.chkBlockVormerkungAusleiheAndereNutzer.Properties)).EndInit();
            ((ISupportInitialize)(this.chkAutoDeleteOldVormerkungen.Properties)).EndInit();
            ((ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((ISupportInitialize)(this.dblPortokosten3.Properties)).EndInit();
            ((ISupportInitialize)(this.dblPortokosten2.Properties)).EndInit();
            ((ISupportInitialize)(this.dblPortokosten.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
