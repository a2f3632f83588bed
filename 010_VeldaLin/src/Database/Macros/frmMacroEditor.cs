using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using VeldaLin.BaseLib.Controls.Forms;

namespace VeldaLin.Database.Macros
{
    /// <summary>
    /// Editor of the macros (*.wbscript in the program's Makros folder, read by the main window's
    /// macro menu): source, properties (frmMakroProperties), save, and a test run through
    /// MacroCompiler with its messages below the source.
    /// </summary>
    internal class frmMacroEditor : VeldaLinBaseForm
    {
        private MacroItem _macro = new MacroItem("");
        private PanelControl panelButtons;
        private SimpleButton cmdNew;
        private SimpleButton cmdOpen;
        private SimpleButton cmdSave;
        private SimpleButton cmdSaveAs;
        private SimpleButton cmdProperties;
        private SimpleButton cmdRun;
        private TextBox txtSource;
        private ListBox lstLog;

        public frmMacroEditor()
        {
            InitializeComponent();
        }

        private static string MacroFolder => Path.Combine(Application.StartupPath, "Makros");

        public void LoadFile(string fileName)
        {
            _macro = new MacroItem();
            _macro.LoadMacro(fileName);
            txtSource.Text = _macro.Source;
            lstLog.Items.Clear();
            UpdateTitle();
        }

        private void UpdateTitle()
        {
            Text = "Makro-Editor - " + (string.IsNullOrEmpty(_macro.Filename) ? "Neues Makro" : Path.GetFileName(_macro.Filename));
        }

        private void cmdNew_Click(object sender, EventArgs e)
        {
            _macro = new MacroItem("");
            txtSource.Text = "";
            lstLog.Items.Clear();
            UpdateTitle();
        }

        private void cmdOpen_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog { Filter = "Makros (*.wbscript)|*.wbscript", InitialDirectory = MacroFolder })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    LoadFile(dialog.FileName);
                }
            }
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(_macro.Filename))
            {
                cmdSaveAs_Click(sender, e);
                return;
            }
            _macro.Source = txtSource.Text;
            _macro.SaveMacro();
        }

        private void cmdSaveAs_Click(object sender, EventArgs e)
        {
            Directory.CreateDirectory(MacroFolder);
            using (var dialog = new SaveFileDialog { Filter = "Makros (*.wbscript)|*.wbscript", InitialDirectory = MacroFolder })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    _macro.Source = txtSource.Text;
                    _macro.SaveMacro(dialog.FileName);
                    UpdateTitle();
                }
            }
        }

        private void cmdProperties_Click(object sender, EventArgs e)
        {
            using (var properties = new frmMakroProperties(_macro))
            {
                properties.ShowDialog(this);
            }
        }

        private void cmdRun_Click(object sender, EventArgs e)
        {
            _macro.Source = txtSource.Text;
            lstLog.Items.Clear();
            var compiler = new MacroCompiler();
            compiler.OnLogMessage += (o, args) => lstLog.Items.Add(args.Message);
            compiler.OnMacroStarted += (o, args) => lstLog.Items.Add("Makro gestartet");
            compiler.OnMacroStopped += (o, args) => lstLog.Items.Add("Makro beendet");
            compiler.CompileScript(_macro, true);
        }

        private void InitializeComponent()
        {
            panelButtons = new PanelControl { Dock = DockStyle.Top, Height = 36 };
            cmdNew = new SimpleButton { Text = "&Neu", Location = new Point(6, 6) };
            cmdOpen = new SimpleButton { Text = "Ö&ffnen", Location = new Point(87, 6) };
            cmdSave = new SimpleButton { Text = "&Speichern", Location = new Point(168, 6) };
            cmdSaveAs = new SimpleButton { Text = "Speichern &unter", Location = new Point(249, 6), Width = 100 };
            cmdProperties = new SimpleButton { Text = "&Eigenschaften", Location = new Point(355, 6), Width = 90 };
            cmdRun = new SimpleButton { Text = "&Ausführen", Location = new Point(451, 6) };
            cmdNew.Click += cmdNew_Click;
            cmdOpen.Click += cmdOpen_Click;
            cmdSave.Click += cmdSave_Click;
            cmdSaveAs.Click += cmdSaveAs_Click;
            cmdProperties.Click += cmdProperties_Click;
            cmdRun.Click += cmdRun_Click;
            panelButtons.Controls.AddRange(new Control[] { cmdNew, cmdOpen, cmdSave, cmdSaveAs, cmdProperties, cmdRun });
            txtSource = new TextBox { Dock = DockStyle.Fill, Multiline = true, ScrollBars = ScrollBars.Both, WordWrap = false, AcceptsTab = true, Font = new Font(FontFamily.GenericMonospace, 9f) };
            lstLog = new ListBox { Dock = DockStyle.Bottom, Height = 120 };
            Controls.Add(txtSource);
            Controls.Add(lstLog);
            Controls.Add(panelButtons);
            ClientSize = new Size(760, 520);
            StartPosition = FormStartPosition.CenterScreen;
            UpdateTitle();
        }
    }
}
