/*
 * A settings page that shows input-related options, lets the user edit them and writes them back.
 * Deserialize copies values from Singleton.Manager.Settings and from four free-field drop-down
 * settings objects into check boxes and combo boxes. Serialize does the reverse and calls
 * SaveSettings on each drop-down settings object. The checked combo items are matched to the
 * boolean flags by position, so the item order in InitializeComponent and the indices used in both
 * methods must stay in step. The list for the default media type is not fixed in the designer but
 * is loaded from the database each time Deserialize runs.
 */
using System;
using System.Linq;
using DevExpress.XtraEditors;
using VeldaLin.BaseLib;
using VeldaLin.Data.XPO;
using Singleton = VeldaLin.BaseLib.Singleton;

namespace VeldaLin.Settings.Container
{
    internal class setEingabe : setBase
    {
        private GroupControl groupBox1;
        private CheckEdit chkAutoInsertFieldsMediaDialog;
        private CheckEdit chkAutoSaveOnClose;
        private CheckEdit chkReUseSavedEintries;
        private GroupControl groupControl1;
        private CheckEdit chkUseRecycleBin;
        private GroupControl groupControl2;
        /// <summary>
        /// The position of the selected item is cast to and from Configuration.StichworteLinkMode,
        /// so the three designer items must stay in the order of the enum values.
        /// </summary>
        private ComboBoxEdit comAutoLinkMode;
        private LabelControl labelControl1;
        private GroupControl groupControl3;
        private LabelControl labelControl2;
        /// <summary>
        /// Holds twelve items whose positions do not match the field numbers after the eighth item;
        /// see DeserializeDropDownMedien.
        /// </summary>
        private CheckedComboBoxEdit comDropDownFieldsMedien;
        private LabelControl labelControl3;
        private CheckedComboBoxEdit comDropDownFieldsLeiher;
        private LabelControl labelControl4;
        private CheckedComboBoxEdit comDropDownFieldsAutoren;
        private LabelControl labelControl5;
        private CheckedComboBoxEdit comDropDownFieldsVerlage;
        /// <summary>
        /// Has no design-time items; Deserialize fills it with the names of the stored media types.
        /// </summary>
        private ComboBoxEdit comDefaultMedientyp;
        private LabelControl labelControl6;

        /// <summary>
        /// Each of these four objects is created once per page. It is read by the matching
        /// DeserializeDropDown method and is written again by Serialize just before its
        /// SaveSettings call.
        /// </summary>
        private Modules.Globals.MedienFreifelderDropDownSettings settingsMedien = new Modules.Globals.MedienFreifelderDropDownSettings();
        private Modules.Globals.LeiherFreifelderDropDownSettings settingsLeiher = new Modules.Globals.LeiherFreifelderDropDownSettings();
        private Modules.Globals.AutorFreifelderDropDownSettings settingsAutor = new Modules.Globals.AutorFreifelderDropDownSettings();
        private Modules.Globals.VerlageFreifelderDropDownSettings settingsVerlag = new Modules.Globals.VerlageFreifelderDropDownSettings();

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first, because Deserialize indexes into the item lists of
        /// the controls it creates.
        /// </summary>
        public setEingabe()
        {
            InitializeComponent();
            Deserialize();
        }

        public override void Deserialize()
        {
            chkAutoInsertFieldsMediaDialog.Checked = Singleton.Manager.Settings.UseAutoInsertInMediaDialog;
            chkAutoSaveOnClose.Checked = Singleton.Manager.Settings.MedienDialogAutoSaveOnClose;
            chkReUseSavedEintries.Checked = Singleton.Manager.Settings.AutoInsertLastUsedDefaultEntries;
            chkUseRecycleBin.Checked = Singleton.Manager.Settings.UseBookArchive;
            // The enum value becomes a list position directly, so value 2 selects the third item
            // in comAutoLinkMode.
            comAutoLinkMode.SelectedIndex = (int)Singleton.Manager.Settings.StichworteLink;

            DeserializeDropDownMedien();
            DeserializeDropDownLeiher();
            DeserializeDropDownAutoren();
            DeserializeDropDownVerlage();

            // The session and the collection exist only to read names. ToArray copies the names
            // into an array before both are disposed at the end of the using block.
            using (var unitOfWork = new DevExpress.Xpo.Session())
            using (var collection = new DevExpress.Xpo.XPCollection<dboMedientyp>(unitOfWork))
            {
                // BeginUpdate and EndUpdate bracket the Clear and AddRange calls so that the
                // editor refreshes once. Clearing first stops a repeated Deserialize from adding
                // the same names twice.
                comDefaultMedientyp.Properties.Items.BeginUpdate();
                comDefaultMedientyp.Properties.Items.Clear();
                comDefaultMedientyp.Properties.Items.AddRange(collection.Select(p => p.Name).ToArray());
                comDefaultMedientyp.Properties.Items.EndUpdate();
            }

            // The stored name is kept only if it is still in the list; otherwise the first type is
            // chosen. If the table is empty, neither branch runs and the editor keeps its current
            // text, which Serialize later saves.
            if (this.comDefaultMedientyp.Properties.Items.Contains(Singleton.Manager.Settings.DefaultMedientyp))
                this.comDefaultMedientyp.Text = Singleton.Manager.Settings.DefaultMedientyp;
            else if (this.comDefaultMedientyp.Properties.Items.Count > 0)
                this.comDefaultMedientyp.SelectedIndex = 0;
        }

        /// <summary>
        /// Maps the four flags to the four designer items by position; a fifth item would stay
        /// untouched and a missing one would make the indexer fail.
        /// </summary>
        private void DeserializeDropDownVerlage()
        {
            comDropDownFieldsVerlage.Properties.Items[0].CheckState = (settingsVerlag.Freifeld1 ? System.Windows.Forms.CheckState.Checked : System.Windows.Forms.CheckState.Unchecked);
            comDropDownFieldsVerlage.Properties.Items[1].CheckState = (settingsVerlag.Freifeld2 ? System.Windows.Forms.CheckState.Checked : System.Windows.Forms.CheckState.Unchecked);
            comDropDownFieldsVerlage.Properties.Items[2].CheckState = (settingsVerlag.Freifeld3 ? System.Windows.Forms.CheckState.Checked : System.Windows.Forms.CheckState.Unchecked);
            comDropDownFieldsVerlage.Properties.Items[3].CheckState = (settingsVerlag.Freifeld4 ? System.Windows.Forms.CheckState.Checked : System.Windows.Forms.CheckState.Unchecked);
        }

        /// <summary>
        /// Uses the same positional mapping as for the publishers, with Items[0] holding Freifeld1
        /// and Items[3] holding Freifeld4.
        /// </summary>
        private void DeserializeDropDownAutoren()
        {
            comDropDownFieldsAutoren.Properties.Items[0].CheckState = (settingsAutor.Freifeld1 ? System.Windows.Forms.CheckState.Checked : System.Windows.Forms.CheckState.Unchecked);
            comDropDownFieldsAutoren.Properties.Items[1].CheckState = (settingsAutor.Freifeld2 ? System.Windows.Forms.CheckState.Checked : System.Windows.Forms.CheckState.Unchecked);
            comDropDownFieldsAutoren.Properties.Items[2].CheckState = (settingsAutor.Freifeld3 ? System.Windows.Forms.CheckState.Checked : System.Windows.Forms.CheckState.Unchecked);
            comDropDownFieldsAutoren.Properties.Items[3].CheckState = (settingsAutor.Freifeld4 ? System.Windows.Forms.CheckState.Checked : System.Windows.Forms.CheckState.Unchecked);
        }

        /// <summary>
        /// Uses the same positional mapping, with four items for four flags.
        /// </summary>
        private void DeserializeDropDownLeiher()
        {
            comDropDownFieldsLeiher.Properties.Items[0].CheckState = (settingsLeiher.Freifeld1 ? System.Windows.Forms.CheckState.Checked : System.Windows.Forms.CheckState.Unchecked);
            comDropDownFieldsLeiher.Properties.Items[1].CheckState = (settingsLeiher.Freifeld2 ? System.Windows.Forms.CheckState.Checked : System.Windows.Forms.CheckState.Unchecked);
            comDropDownFieldsLeiher.Properties.Items[2].CheckState = (settingsLeiher.Freifeld3 ? System.Windows.Forms.CheckState.Checked : System.Windows.Forms.CheckState.Unchecked);
            comDropDownFieldsLeiher.Properties.Items[3].CheckState = (settingsLeiher.Freifeld4 ? System.Windows.Forms.CheckState.Checked : System.Windows.Forms.CheckState.Unchecked);
        }

        /// <summary>
        /// Positions 0 to 7 hold Freifeld1 to Freifeld8, and positions 8 to 11 hold Freifeld11 to
        /// Freifeld14. For example, Items[9] ("Zusatzfeld 12") holds Freifeld12, and the fields
        /// numbered 9 and 10 have no item. Serialize must use the same table.
        /// </summary>
        private void DeserializeDropDownMedien()
        {
            comDropDownFieldsMedien.Properties.Items[0].CheckState = (settingsMedien.Freifeld1 ? System.Windows.Forms.CheckState.Checked : System.Windows.Forms.CheckState.Unchecked);
            comDropDownFieldsMedien.Properties.Items[1].CheckState = (settingsMedien.Freifeld2 ? System.Windows.Forms.CheckState.Checked : System.Windows.Forms.CheckState.Unchecked);
            comDropDownFieldsMedien.Properties.Items[2].CheckState = (settingsMedien.Freifeld3 ? System.Windows.Forms.CheckState.Checked : System.Windows.Forms.CheckState.Unchecked);
            comDropDownFieldsMedien.Properties.Items[3].CheckState = (settingsMedien.Freifeld4 ? System.Windows.Forms.CheckState.Checked : System.Windows.Forms.CheckState.Unchecked);
            comDropDownFieldsMedien.Properties.Items[4].CheckState = (settingsMedien.Freifeld5 ? System.Windows.Forms.CheckState.Checked : System.Windows.Forms.CheckState.Unchecked);
            comDropDownFieldsMedien.Properties.Items[5].CheckState = (settingsMedien.Freifeld6 ? System.Windows.Forms.CheckState.Checked : System.Windows.Forms.CheckState.Unchecked);
            comDropDownFieldsMedien.Properties.Items[6].CheckState = (settingsMedien.Freifeld7 ? System.Windows.Forms.CheckState.Checked : System.Windows.Forms.CheckState.Unchecked);
            comDropDownFieldsMedien.Properties.Items[7].CheckState = (settingsMedien.Freifeld8 ? System.Windows.Forms.CheckState.Checked : System.Windows.Forms.CheckState.Unchecked);
            comDropDownFieldsMedien.Properties.Items[8].CheckState = (settingsMedien.Freifeld11 ? System.Windows.Forms.CheckState.Checked : System.Windows.Forms.CheckState.Unchecked);
            comDropDownFieldsMedien.Properties.Items[9].CheckState = (settingsMedien.Freifeld12 ? System.Windows.Forms.CheckState.Checked : System.Windows.Forms.CheckState.Unchecked);
            comDropDownFieldsMedien.Properties.Items[10].CheckState = (settingsMedien.Freifeld13 ? System.Windows.Forms.CheckState.Checked : System.Windows.Forms.CheckState.Unchecked);
            comDropDownFieldsMedien.Properties.Items[11].CheckState = (settingsMedien.Freifeld14 ? System.Windows.Forms.CheckState.Checked : System.Windows.Forms.CheckState.Unchecked);
        }

        /// <summary>
        /// Every value that Deserialize loads is written back, so opening and saving the page
        /// without changes stores the values it showed.
        /// </summary>
        public override void Serialize()
        {
            Singleton.Manager.Settings.UseAutoInsertInMediaDialog = chkAutoInsertFieldsMediaDialog.Checked;
            Singleton.Manager.Settings.MedienDialogAutoSaveOnClose = chkAutoSaveOnClose.Checked;
            Singleton.Manager.Settings.AutoInsertLastUsedDefaultEntries = chkReUseSavedEintries.Checked;
            Singleton.Manager.Settings.UseBookArchive = chkUseRecycleBin.Checked;
            // The selected position becomes the enum value, which reverses the cast in
            // Deserialize.
            Singleton.Manager.Settings.StichworteLink = (Configuration.StichworteLinkMode)comAutoLinkMode.SelectedIndex;

            // A checked item becomes true; any other check state, including Indeterminate, becomes
            // false.
            settingsMedien.Freifeld1 = comDropDownFieldsMedien.Properties.Items[0].CheckState == System.Windows.Forms.CheckState.Checked;
            settingsMedien.Freifeld2 = comDropDownFieldsMedien.Properties.Items[1].CheckState == System.Windows.Forms.CheckState.Checked;
            settingsMedien.Freifeld3 = comDropDownFieldsMedien.Properties.Items[2].CheckState == System.Windows.Forms.CheckState.Checked;
            settingsMedien.Freifeld4 = comDropDownFieldsMedien.Properties.Items[3].CheckState == System.Windows.Forms.CheckState.Checked;
            settingsMedien.Freifeld5 = comDropDownFieldsMedien.Properties.Items[4].CheckState == System.Windows.Forms.CheckState.Checked;
            settingsMedien.Freifeld6 = comDropDownFieldsMedien.Properties.Items[5].CheckState == System.Windows.Forms.CheckState.Checked;
            settingsMedien.Freifeld7 = comDropDownFieldsMedien.Properties.Items[6].CheckState == System.Windows.Forms.CheckState.Checked;
            settingsMedien.Freifeld8 = comDropDownFieldsMedien.Properties.Items[7].CheckState == System.Windows.Forms.CheckState.Checked;
            // Position 8 is written to Freifeld11, as in DeserializeDropDownMedien; a change to
            // one method needs the same change in the other.
            settingsMedien.Freifeld11 = comDropDownFieldsMedien.Properties.Items[8].CheckState == System.Windows.Forms.CheckState.Checked;
            settingsMedien.Freifeld12 = comDropDownFieldsMedien.Properties.Items[9].CheckState == System.Windows.Forms.CheckState.Checked;
            settingsMedien.Freifeld13 = comDropDownFieldsMedien.Properties.Items[10].CheckState == System.Windows.Forms.CheckState.Checked;
            settingsMedien.Freifeld14 = comDropDownFieldsMedien.Properties.Items[11].CheckState == System.Windows.Forms.CheckState.Checked;
            // Each settings object is saved only after all of its flags are set, so a partial set
            // is never stored.
            settingsMedien.SaveSettings();

            settingsLeiher.Freifeld1 = comDropDownFieldsLeiher.Properties.Items[0].CheckState == System.Windows.Forms.CheckState.Checked;
            settingsLeiher.Freifeld2 = comDropDownFieldsLeiher.Properties.Items[1].CheckState == System.Windows.Forms.CheckState.Checked;
            settingsLeiher.Freifeld3 = comDropDownFieldsLeiher.Properties.Items[2].CheckState == System.Windows.Forms.CheckState.Checked;
            settingsLeiher.Freifeld4 = comDropDownFieldsLeiher.Properties.Items[3].CheckState == System.Windows.Forms.CheckState.Checked;
            settingsLeiher.SaveSettings();

            settingsAutor.Freifeld1 = comDropDownFieldsAutoren.Properties.Items[0].CheckState == System.Windows.Forms.CheckState.Checked;
            settingsAutor.Freifeld2 = comDropDownFieldsAutoren.Properties.Items[1].CheckState == System.Windows.Forms.CheckState.Checked;
            settingsAutor.Freifeld3 = comDropDownFieldsAutoren.Properties.Items[2].CheckState == System.Windows.Forms.CheckState.Checked;
            settingsAutor.Freifeld4 = comDropDownFieldsAutoren.Properties.Items[3].CheckState == System.Windows.Forms.CheckState.Checked;
            settingsAutor.SaveSettings();

            settingsVerlag.Freifeld1 = comDropDownFieldsVerlage.Properties.Items[0].CheckState == System.Windows.Forms.CheckState.Checked;
            settingsVerlag.Freifeld2 = comDropDownFieldsVerlage.Properties.Items[1].CheckState == System.Windows.Forms.CheckState.Checked;
            settingsVerlag.Freifeld3 = comDropDownFieldsVerlage.Properties.Items[2].CheckState == System.Windows.Forms.CheckState.Checked;
            settingsVerlag.Freifeld4 = comDropDownFieldsVerlage.Properties.Items[3].CheckState == System.Windows.Forms.CheckState.Checked;
            settingsVerlag.SaveSettings();

            // Stores the visible text instead of an index because the list is rebuilt from the
            // database and positions can change between runs. The editor disables typing, so the
            // text comes from the list or from what Deserialize left there.
            Singleton.Manager.Settings.DefaultMedientyp = this.comDefaultMedientyp.Text;
        }

        #region Component Designer generated code

        /// <summary>
        /// Disposes the components container only on an explicit Dispose call, when disposing is
        /// true. base.Dispose runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and their fixed item lists, which set the indices used by
        /// Deserialize and Serialize. Each BeginInit and SuspendLayout call at the start is matched
        /// by an EndInit and ResumeLayout call at the end, so layout and property setup are applied
        /// once, after all settings are in place.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new DevExpress.XtraEditors.GroupControl();
            this.comDefaultMedientyp = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.chkReUseSavedEintries = new DevExpress.XtraEditors.CheckEdit();
            this.chkAutoSaveOnClose = new DevExpress.XtraEditors.CheckEdit();
            this.chkAutoInsertFieldsMediaDialog = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.chkUseRecycleBin = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.comAutoLinkMode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.comDropDownFieldsVerlage = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.comDropDownFieldsAutoren = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.comDropDownFieldsLeiher = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.comDropDownFieldsMedien = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comDefaultMedientyp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReUseSavedEintries.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoSaveOnClose.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoInsertFieldsMediaDialog.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseRecycleBin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comAutoLinkMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comDropDownFieldsVerlage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comDropDownFieldsAutoren.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comDropDownFieldsLeiher.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comDropDownFieldsMedien.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.comDefaultMedientyp);
            this.groupBox1.Controls.Add(this.labelControl6);
            this.groupBox1.Controls.Add(this.chkReUseSavedEintries);
            this.groupBox1.Controls.Add(this.chkAutoSaveOnClose);
            this.groupBox1.Controls.Add(this.chkAutoInsertFieldsMediaDialog);
            this.groupBox1.Location = new System.Drawing.Point(3, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(467, 134);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.Text = "Eingabeeinstellungen - Mediendialog";
            // 
            // comDefaultMedientyp
            // 
            this.comDefaultMedientyp.Location = new System.Drawing.Point(259, 103);
            this.comDefaultMedientyp.Name = "comDefaultMedientyp";
            this.comDefaultMedientyp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comDefaultMedientyp.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comDefaultMedientyp.Size = new System.Drawing.Size(193, 20);
            this.comDefaultMedientyp.TabIndex = 62;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(12, 105);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(216, 13);
            this.labelControl6.TabIndex = 61;
            this.labelControl6.Text = "Standard-Medientyp für Bucheingabe-Dialog:";
            // 
            // chkReUseSavedEintries
            // 
            this.chkReUseSavedEintries.Location = new System.Drawing.Point(12, 76);
            this.chkReUseSavedEintries.Name = "chkReUseSavedEintries";
            this.chkReUseSavedEintries.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkReUseSavedEintries.Properties.Appearance.Options.UseBackColor = true;
            this.chkReUseSavedEintries.Properties.Caption = "Zuletzt eingegebene Bereiche && Standorte merken";
            this.chkReUseSavedEintries.Size = new System.Drawing.Size(405, 19);
            this.chkReUseSavedEintries.TabIndex = 60;
            // 
            // chkAutoSaveOnClose
            // 
            this.chkAutoSaveOnClose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkAutoSaveOnClose.Location = new System.Drawing.Point(12, 51);
            this.chkAutoSaveOnClose.Name = "chkAutoSaveOnClose";
            this.chkAutoSaveOnClose.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkAutoSaveOnClose.Properties.Appearance.Options.UseBackColor = true;
            this.chkAutoSaveOnClose.Properties.Caption = "Geänderte Daten beim Schließen automatisch speichern";
            this.chkAutoSaveOnClose.Size = new System.Drawing.Size(420, 19);
            this.chkAutoSaveOnClose.TabIndex = 59;
            // 
            // chkAutoInsertFieldsMediaDialog
            // 
            this.chkAutoInsertFieldsMediaDialog.Location = new System.Drawing.Point(12, 26);
            this.chkAutoInsertFieldsMediaDialog.Name = "chkAutoInsertFieldsMediaDialog";
            this.chkAutoInsertFieldsMediaDialog.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkAutoInsertFieldsMediaDialog.Properties.Appearance.Options.UseBackColor = true;
            this.chkAutoInsertFieldsMediaDialog.Properties.Caption = "Nicht vorhandene Autoren, Verlage... im Medien-Dialog automatisch erstellen";
            this.chkAutoInsertFieldsMediaDialog.Size = new System.Drawing.Size(405, 19);
            this.chkAutoInsertFieldsMediaDialog.TabIndex = 51;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.chkUseRecycleBin);
            this.groupControl1.Location = new System.Drawing.Point(3, 208);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(467, 61);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "Medien- && Leiherliste";
            // 
            // chkUseRecycleBin
            // 
            this.chkUseRecycleBin.Location = new System.Drawing.Point(12, 28);
            this.chkUseRecycleBin.Name = "chkUseRecycleBin";
            this.chkUseRecycleBin.Properties.Caption = "Papierkorb verwenden (Einträge werden nicht physikalisch gelöscht)";
            this.chkUseRecycleBin.Size = new System.Drawing.Size(373, 19);
            this.chkUseRecycleBin.TabIndex = 0;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.comAutoLinkMode);
            this.groupControl2.Controls.Add(this.labelControl1);
            this.groupControl2.Location = new System.Drawing.Point(3, 140);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(467, 62);
            this.groupControl2.TabIndex = 2;
            this.groupControl2.Text = "Automatisches Suchen && Verknüpfen von Stichworten für Systematik";
            // 
            // comAutoLinkMode
            // 
            this.comAutoLinkMode.Location = new System.Drawing.Point(142, 30);
            this.comAutoLinkMode.Name = "comAutoLinkMode";
            this.comAutoLinkMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comAutoLinkMode.Properties.Items.AddRange(new object[] {
            "Keiner (Deaktiviert)",
            "Schlagworte nach Rückfrage verknüpfen bei Bereichs-Auswahl",
            "Schlagworte automatisch verknüpfen bei Bereichs-Auswahl"});
            this.comAutoLinkMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comAutoLinkMode.Size = new System.Drawing.Size(310, 20);
            this.comAutoLinkMode.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 33);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(35, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Modus:";
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.labelControl5);
            this.groupControl3.Controls.Add(this.comDropDownFieldsVerlage);
            this.groupControl3.Controls.Add(this.labelControl4);
            this.groupControl3.Controls.Add(this.comDropDownFieldsAutoren);
            this.groupControl3.Controls.Add(this.labelControl3);
            this.groupControl3.Controls.Add(this.comDropDownFieldsLeiher);
            this.groupControl3.Controls.Add(this.labelControl2);
            this.groupControl3.Controls.Add(this.comDropDownFieldsMedien);
            this.groupControl3.Location = new System.Drawing.Point(3, 275);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(467, 148);
            this.groupControl3.TabIndex = 3;
            this.groupControl3.Text = "Drop-Down-Felder für Benutzerfelder im Medien-/Leiher-Dialog";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(12, 113);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(181, 13);
            this.labelControl5.TabIndex = 7;
            this.labelControl5.Text = "Drop-Down-Felder im Verleger-Dialog:";
            // 
            // comDropDownFieldsVerlage
            // 
            this.comDropDownFieldsVerlage.EditValue = "";
            this.comDropDownFieldsVerlage.Location = new System.Drawing.Point(204, 110);
            this.comDropDownFieldsVerlage.Name = "comDropDownFieldsVerlage";
            this.comDropDownFieldsVerlage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comDropDownFieldsVerlage.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Zusatzfeld 1"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Zusatzfeld 2"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Zusatzfeld 3"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Zusatzfeld 4")});
            this.comDropDownFieldsVerlage.Size = new System.Drawing.Size(248, 20);
            this.comDropDownFieldsVerlage.TabIndex = 6;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 87);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(168, 13);
            this.labelControl4.TabIndex = 5;
            this.labelControl4.Text = "Drop-Down-Felder im Autor-Dialog:";
            // 
            // comDropDownFieldsAutoren
            // 
            this.comDropDownFieldsAutoren.EditValue = "";
            this.comDropDownFieldsAutoren.Location = new System.Drawing.Point(204, 84);
            this.comDropDownFieldsAutoren.Name = "comDropDownFieldsAutoren";
            this.comDropDownFieldsAutoren.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comDropDownFieldsAutoren.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Zusatzfeld 1"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Zusatzfeld 2"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Zusatzfeld 3"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Zusatzfeld 4")});
            this.comDropDownFieldsAutoren.Size = new System.Drawing.Size(248, 20);
            this.comDropDownFieldsAutoren.TabIndex = 4;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 61);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(170, 13);
            this.labelControl3.TabIndex = 3;
            this.labelControl3.Text = "Drop-Down-Felder im Leiher-Dialog:";
            // 
            // comDropDownFieldsLeiher
            // 
            this.comDropDownFieldsLeiher.EditValue = "";
            this.comDropDownFieldsLeiher.Location = new System.Drawing.Point(204, 58);
            this.comDropDownFieldsLeiher.Name = "comDropDownFieldsLeiher";
            this.comDropDownFieldsLeiher.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comDropDownFieldsLeiher.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Zusatzfeld 1"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Zusatzfeld 2"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Zusatzfeld 3"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Zusatzfeld 4")});
            this.comDropDownFieldsLeiher.Size = new System.Drawing.Size(248, 20);
            this.comDropDownFieldsLeiher.TabIndex = 2;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 35);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(175, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "Drop-Down-Felder im Medien-Dialog:";
            // 
            // comDropDownFieldsMedien
            // 
            this.comDropDownFieldsMedien.EditValue = "";
            this.comDropDownFieldsMedien.Location = new System.Drawing.Point(204, 32);
            this.comDropDownFieldsMedien.Name = "comDropDownFieldsMedien";
            this.comDropDownFieldsMedien.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comDropDownFieldsMedien.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Zusatzfeld 1"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Zusatzfeld 2"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Zusatzfeld 3"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Zusatzfeld 4"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Zusatzfeld 5"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Zusatzfeld 6"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Zusatzfeld 7"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Zusatzfeld 8"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Zusatzfeld 11"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Zusatzfeld 12"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Zusatzfeld 13"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Zusatzfeld 14")});
            this.comDropDownFieldsMedien.Size = new System.Drawing.Size(248, 20);
            this.comDropDownFieldsMedien.TabIndex = 0;
            // 
            // setEingabe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.groupBox1);
            this.Name = "setEingabe";
            this.Size = new System.Drawing.Size(473, 442);
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comDefaultMedientyp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReUseSavedEintries.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoSaveOnClose.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoInsertFieldsMediaDialog.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkUseRecycleBin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comAutoLinkMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.groupControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comDropDownFieldsVerlage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comDropDownFieldsAutoren.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comDropDownFieldsLeiher.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comDropDownFieldsMedien.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
