using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.BaseLib.Singleton;

namespace netBook
{
    /// <summary>
    /// netBook's settings: the basic configuration (the VeldaLin settings file, exported in
    /// VeldaLin, with the database connection) and the restrictions of the terminal, the same
    /// seven settings as VeldaLin's netBook settings page. OK saves them.
    /// </summary>
    public class frmConfiguration : VeldaLinBaseForm
    {
        private IContainer components = null;
        private GroupControl grpGrunddaten;
        private LabelControl lblDatenbank;
        private SimpleButton cmdImport;
        private GroupControl grpnetBook;
        private CheckEdit chknetBookHideUserRelatedData;
        private CheckEdit chkPersistnetBookWindowsSize;
        private CheckEdit chkUserCanResizeColumns;
        private CheckEdit chkDisablenetBookExit;
        private CheckEdit chknetBookFullscreenMode;
        private CheckEdit chkDisablenetBookPrint;
        private CheckEdit chkDisablenetBookListView;
        private SimpleButton cmdOK;
        private SimpleButton cmdCancel;

        public frmConfiguration()
        {
            InitializeComponent();
            Deserialize();
        }

        private void Deserialize()
        {
            lblDatenbank.Text = string.IsNullOrEmpty(Manager.Settings.DatabaseProvider)
                ? "Keine Datenbank eingerichtet"
                : $"Datenbank: {Manager.Settings.DatabaseProvider}, {Manager.Settings.UnencryptedConnectionString}";
            chknetBookHideUserRelatedData.Checked = Manager.Settings.netBookHideUserRelatedData;
            chkPersistnetBookWindowsSize.Checked = Manager.Settings.netBookUserCanSaveWindowSettings;
            chkUserCanResizeColumns.Checked = Manager.Settings.netBookUserCanResizeColumns;
            chkDisablenetBookExit.Checked = Manager.Settings.netBookDisallowQuit;
            chknetBookFullscreenMode.Checked = Manager.Settings.netBookRunFullscreen;
            chkDisablenetBookPrint.Checked = Manager.Settings.netBookDisablePrint;
            chkDisablenetBookListView.Checked = Manager.Settings.netBookDisableListView;
        }

        /// <summary>
        /// The chosen file replaces netBook's settings file as a whole and is loaded at once.
        /// </summary>
        private void cmdImport_Click(object sender, EventArgs e)
        {
            using (var dlg = new OpenFileDialog { Filter = "VeldaLin-Konfiguration (*.config)|*.config|Alle Dateien (*.*)|*.*" })
            {
                if (dlg.ShowDialog(this) != DialogResult.OK) return;

                Directory.CreateDirectory(Path.GetDirectoryName(Manager.Settings.AppConfigurationName));
                File.Copy(dlg.FileName, Manager.Settings.AppConfigurationName, true);
                Manager.Settings.Load(false);
                Deserialize();
            }
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            Manager.Settings.netBookHideUserRelatedData = chknetBookHideUserRelatedData.Checked;
            Manager.Settings.netBookUserCanSaveWindowSettings = chkPersistnetBookWindowsSize.Checked;
            Manager.Settings.netBookUserCanResizeColumns = chkUserCanResizeColumns.Checked;
            Manager.Settings.netBookDisallowQuit = chkDisablenetBookExit.Checked;
            Manager.Settings.netBookRunFullscreen = chknetBookFullscreenMode.Checked;
            Manager.Settings.netBookDisablePrint = chkDisablenetBookPrint.Checked;
            Manager.Settings.netBookDisableListView = chkDisablenetBookListView.Checked;
            Manager.Settings.Save();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private static CheckEdit NewCheckEdit(string name, string caption, int top)
        {
            var chk = new CheckEdit { Name = name, Location = new Point(10, top), Size = new Size(400, 19) };
            chk.Properties.Caption = caption;
            return chk;
        }

        private void InitializeComponent()
        {
            grpGrunddaten = new GroupControl();
            lblDatenbank = new LabelControl();
            cmdImport = new SimpleButton();
            grpnetBook = new GroupControl();
            chknetBookHideUserRelatedData = NewCheckEdit("chknetBookHideUserRelatedData", "Benutzerbezogene Daten (Ausleiher, Vormerkungen) ausblenden", 30);
            chkPersistnetBookWindowsSize = NewCheckEdit("chkPersistnetBookWindowsSize", "Fenstergröße und -position speichern", 55);
            chkUserCanResizeColumns = NewCheckEdit("chkUserCanResizeColumns", "Benutzer darf die Spaltenbreiten ändern", 80);
            chkDisablenetBookExit = NewCheckEdit("chkDisablenetBookExit", "Beenden von netBook nicht erlauben", 105);
            chknetBookFullscreenMode = NewCheckEdit("chknetBookFullscreenMode", "netBook im Vollbildmodus ausführen", 130);
            chkDisablenetBookPrint = NewCheckEdit("chkDisablenetBookPrint", "Drucken deaktivieren", 155);
            chkDisablenetBookListView = NewCheckEdit("chkDisablenetBookListView", "Listenansicht (alle Medien ohne Suchbegriff) deaktivieren", 180);
            cmdOK = new SimpleButton();
            cmdCancel = new SimpleButton();
            SuspendLayout();
            grpGrunddaten.Location = new Point(12, 12);
            grpGrunddaten.Size = new Size(420, 96);
            grpGrunddaten.Text = "Grunddatenkonfiguration";
            grpGrunddaten.Controls.Add(lblDatenbank);
            grpGrunddaten.Controls.Add(cmdImport);
            lblDatenbank.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            lblDatenbank.AutoSizeMode = LabelAutoSizeMode.Vertical;
            lblDatenbank.Location = new Point(10, 26);
            lblDatenbank.Size = new Size(400, 26);
            cmdImport.Location = new Point(10, 60);
            cmdImport.Size = new Size(250, 25);
            cmdImport.Text = "VeldaLin-Konfiguration &importieren...";
            cmdImport.Click += cmdImport_Click;
            grpnetBook.Location = new Point(12, 110);
            grpnetBook.Size = new Size(420, 210);
            grpnetBook.Text = "netBook";
            grpnetBook.Controls.Add(chknetBookHideUserRelatedData);
            grpnetBook.Controls.Add(chkPersistnetBookWindowsSize);
            grpnetBook.Controls.Add(chkUserCanResizeColumns);
            grpnetBook.Controls.Add(chkDisablenetBookExit);
            grpnetBook.Controls.Add(chknetBookFullscreenMode);
            grpnetBook.Controls.Add(chkDisablenetBookPrint);
            grpnetBook.Controls.Add(chkDisablenetBookListView);
            cmdOK.DialogResult = DialogResult.OK;
            cmdOK.Location = new Point(352, 330);
            cmdOK.Size = new Size(80, 27);
            cmdOK.Text = "&OK";
            cmdOK.Click += cmdOK_Click;
            cmdCancel.DialogResult = DialogResult.Cancel;
            cmdCancel.Location = new Point(12, 330);
            cmdCancel.Size = new Size(100, 27);
            cmdCancel.Text = "&Abbrechen";
            AcceptButton = cmdOK;
            CancelButton = cmdCancel;
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            ClientSize = new Size(444, 369);
            Controls.Add(grpGrunddaten);
            Controls.Add(grpnetBook);
            Controls.Add(cmdOK);
            Controls.Add(cmdCancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmConfiguration";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "netBook - Einstellungen";
            ResumeLayout(false);
        }
    }
}
