/*
 * Every search binds a new XPCollection of dboBook to the grid, sorted by title and filtered by
 * the quick-search criteria. It runs on the form's single Session, which is created in the
 * constructor and disposed with the form. ApplySettings reads Manager.Settings to show or hide the
 * borrower columns, the print and quit buttons and the full-screen mode. It runs on load and again
 * after the configuration dialog closes with OK. Each time, Search follows it, so the list always
 * matches the settings now in force. FormClosing enforces the no-quit setting.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.BaseLib.Helpers.PrintHelper;
using VeldaLin.BaseLib.Layout.Forms;
using VeldaLin.BaseLib.Singleton;
using VeldaLin.Data.XPO;
using VeldaLin.Data.XPO.Filtering;

namespace netBook
{
    /// <summary>
    /// The readers' catalogue: a quick search over the media (the same search as VeldaLin's) and
    /// the list of media found. The netBook settings decide what the terminal allows: borrower
    /// columns, saving the window size, resizing columns, quitting, full screen, printing and
    /// listing all media without a search term. Changing the settings needs a user with the
    /// configuration right (frmPasswordDialog).
    /// </summary>
    public class frmMain : VeldaLinBaseForm
    {
        private IContainer components = null;
        private PanelControl panelSearch;
        private LabelControl lblSearch;
        private TextEdit txtSearch;
        private SimpleButton cmdSearch;
        private SimpleButton cmdPrint;
        private SimpleButton cmdConfiguration;
        private SimpleButton cmdExit;
        private GridControl gridMedien;
        private GridView gridViewMedien;
        private GridColumn colTitel;
        private GridColumn colAutorName;
        private GridColumn colSignatur;
        private GridColumn colMedientypName;
        private GridColumn colStandortsName;
        private GridColumn colVerfügbar;
        private GridColumn colAusleiheBis;
        private GridColumn colVerliehenAn;
        private GridColumn colVerliehenAnKlasse;
        private GridColumn colVorgemerktAn;
        private LayoutCache layoutCache1;

        public frmMain()
        {
            InitializeComponent();
            // One session serves every later search; Dispose releases it.
            DataSession = new Session();
        }

        private void ApplySettings()
        {
            var settings = Manager.Settings;

            // A single setting drives all three borrower-related columns.
            colVerliehenAn.Visible = colVerliehenAnKlasse.Visible = colVorgemerktAn.Visible = !settings.netBookHideUserRelatedData;
            layoutCache1.DoNotSaveLayout = !settings.netBookUserCanSaveWindowSettings;
            gridViewMedien.OptionsCustomization.AllowColumnResizing = settings.netBookUserCanResizeColumns;
            cmdExit.Visible = !settings.netBookDisallowQuit;
            cmdPrint.Visible = !settings.netBookDisablePrint;

            if (settings.netBookRunFullscreen)
            {
                FormBorderStyle = FormBorderStyle.None;
                // Leaving a maximized state first lets the following Bounds fill the current
                // screen instead of only becoming the restore size.
                WindowState = FormWindowState.Normal;
                Bounds = Screen.FromControl(this).Bounds;
            }
            else
            {
                // Switching full screen off restores only the border; size and position stay as
                // they are.
                FormBorderStyle = FormBorderStyle.Sizable;
            }

            // Without the list view only a search term lists media.
            if (settings.netBookDisableListView && string.IsNullOrWhiteSpace(txtSearch.Text))
                gridMedien.DataSource = null;
        }

        private void Search()
        {
            // Clearing the source instead of querying keeps an empty term from listing every
            // medium.
            if (Manager.Settings.netBookDisableListView && string.IsNullOrWhiteSpace(txtSearch.Text))
            {
                gridMedien.DataSource = null;
                return;
            }

            // The term is trimmed before it reaches the filter. The new collection replaces
            // whatever the grid showed before.
            gridMedien.DataSource = new XPCollection<dboBook>(DataSession, DefaultFilters.FilterSchnellsucheMedien(txtSearch.Text.Trim()),
                new SortProperty("Titel", DevExpress.Xpo.DB.SortingDirection.Ascending));
        }

        /// <summary>
        /// Runs after the layout cache has restored the saved window, so full screen wins over it.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            ApplySettings();
            Search();
        }

        private void frmMain_Shown(object sender, EventArgs e)
        {
            // False keeps the call from failing when no splash screen is open.
            SplashScreenManager.CloseForm(false);
            txtSearch.Focus();
        }

        private void cmdSearch_Click(object sender, EventArgs e)
        {
            Search();
        }

        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Marking the key handled keeps Enter from reaching the editor as well.
                e.Handled = true;
                Search();
            }
        }

        private void cmdPrint_Click(object sender, EventArgs e)
        {
            gridViewMedien.PrintGrid(Name, this);
        }

        private void cmdConfiguration_Click(object sender, EventArgs e)
        {
            // The password dialog is disposed before the configuration opens; any result other
            // than OK ends here.
            using (var password = new frmPasswordDialog())
            {
                if (password.ShowDialog(this) != DialogResult.OK) return;
            }

            using (var frm = new frmConfiguration())
            {
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    // ApplySettings may clear the grid; Search then refills or clears it under the
                    // new settings.
                    ApplySettings();
                    Search();
                }
            }
        }

        private void cmdExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// With quitting disallowed the reader cannot close the window; Windows can, when it shuts
        /// down.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only UserClosing is blocked, which also covers Close from cmdExit, hidden in this
            // mode.
            if (Manager.Settings.netBookDisallowQuit && e.CloseReason == CloseReason.UserClosing)
                e.Cancel = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // layoutCache1 was created with components, so it is disposed here too.
                components?.Dispose();
                DataSession?.Dispose();
            }
            base.Dispose(disposing);
        }

        private static GridColumn NewColumn(string fieldName, string caption, int width)
        {
            // Each column's name is "col" plus its field name, and every column starts visible.
            return new GridColumn { Name = "col" + fieldName, FieldName = fieldName, Caption = caption, Visible = true, Width = width };
        }

        /// <summary>
        /// gridMedien is added before panelSearch so the panel docks to the top first and the grid
        /// fills the space left below it.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            panelSearch = new PanelControl();
            lblSearch = new LabelControl();
            txtSearch = new TextEdit();
            cmdSearch = new SimpleButton();
            cmdPrint = new SimpleButton();
            cmdConfiguration = new SimpleButton();
            cmdExit = new SimpleButton();
            gridMedien = new GridControl();
            gridViewMedien = new GridView();
            colTitel = NewColumn("Titel", "Titel", 250);
            colAutorName = NewColumn("AutorName", "Autor", 150);
            colSignatur = NewColumn("Signatur", "Signatur", 80);
            colMedientypName = NewColumn("MedientypName", "Medientyp", 90);
            colStandortsName = NewColumn("StandortsName", "Standort", 90);
            colVerfügbar = NewColumn("Verfügbar", "Verfügbar", 60);
            colAusleiheBis = NewColumn("AusleiheBis", "Rückgabe am", 90);
            colVerliehenAn = NewColumn("VerliehenAn", "Verliehen an", 120);
            colVerliehenAnKlasse = NewColumn("VerliehenAnKlasse", "Klasse", 60);
            colVorgemerktAn = NewColumn("VorgemerktAn", "Vorgemerkt an", 120);
            layoutCache1 = new LayoutCache(components);
            ((ISupportInitialize)panelSearch).BeginInit();
            panelSearch.SuspendLayout();
            ((ISupportInitialize)txtSearch.Properties).BeginInit();
            ((ISupportInitialize)gridMedien).BeginInit();
            ((ISupportInitialize)gridViewMedien).BeginInit();
            SuspendLayout();
            panelSearch.Controls.Add(lblSearch);
            panelSearch.Controls.Add(txtSearch);
            panelSearch.Controls.Add(cmdSearch);
            panelSearch.Controls.Add(cmdPrint);
            panelSearch.Controls.Add(cmdConfiguration);
            panelSearch.Controls.Add(cmdExit);
            panelSearch.Dock = DockStyle.Top;
            panelSearch.Name = "panelSearch";
            panelSearch.Size = new Size(900, 44);
            lblSearch.Location = new Point(12, 15);
            lblSearch.Name = "lblSearch";
            lblSearch.Text = "Suchbegriff:";
            txtSearch.Location = new Point(90, 12);
            txtSearch.Name = "txtSearch";
            txtSearch.Size = new Size(300, 20);
            txtSearch.TabIndex = 0;
            txtSearch.KeyDown += txtSearch_KeyDown;
            cmdSearch.Location = new Point(396, 9);
            cmdSearch.Name = "cmdSearch";
            cmdSearch.Size = new Size(90, 26);
            cmdSearch.TabIndex = 1;
            cmdSearch.Text = "&Suchen";
            cmdSearch.Click += cmdSearch_Click;
            cmdPrint.Location = new Point(492, 9);
            cmdPrint.Name = "cmdPrint";
            cmdPrint.Size = new Size(90, 26);
            cmdPrint.TabIndex = 2;
            cmdPrint.Text = "&Drucken";
            cmdPrint.Click += cmdPrint_Click;
            cmdConfiguration.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cmdConfiguration.Location = new Point(702, 9);
            cmdConfiguration.Name = "cmdConfiguration";
            cmdConfiguration.Size = new Size(100, 26);
            cmdConfiguration.TabIndex = 3;
            cmdConfiguration.Text = "&Einstellungen";
            cmdConfiguration.Click += cmdConfiguration_Click;
            cmdExit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cmdExit.Location = new Point(808, 9);
            cmdExit.Name = "cmdExit";
            cmdExit.Size = new Size(80, 26);
            cmdExit.TabIndex = 4;
            cmdExit.Text = "&Beenden";
            cmdExit.Click += cmdExit_Click;
            gridMedien.Dock = DockStyle.Fill;
            gridMedien.MainView = gridViewMedien;
            gridMedien.Name = "gridMedien";
            gridMedien.TabIndex = 5;
            gridMedien.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewMedien });
            gridViewMedien.Columns.AddRange(new[] { colTitel, colAutorName, colSignatur, colMedientypName, colStandortsName, colVerfügbar, colAusleiheBis, colVerliehenAn, colVerliehenAnKlasse, colVorgemerktAn });
            gridViewMedien.GridControl = gridMedien;
            gridViewMedien.Name = "gridViewMedien";
            gridViewMedien.OptionsBehavior.Editable = false;
            layoutCache1.Parent = this;
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            ClientSize = new Size(900, 560);
            Controls.Add(gridMedien);
            Controls.Add(panelSearch);
            Name = "frmMain";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "netBook - Medienrecherche";
            FormClosing += frmMain_FormClosing;
            Load += frmMain_Load;
            Shown += frmMain_Shown;
            ((ISupportInitialize)panelSearch).EndInit();
            panelSearch.ResumeLayout(false);
            ((ISupportInitialize)txtSearch.Properties).EndInit();
            ((ISupportInitialize)gridMedien).EndInit();
            ((ISupportInitialize)gridViewMedien).EndInit();
            ResumeLayout(false);
        }
    }
}
