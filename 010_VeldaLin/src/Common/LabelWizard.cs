using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.ReportBase;
using VeldaLin.ReportBase.Etiketten;
using Singleton = VeldaLin.BaseLib.Singleton;

namespace VeldaLin
{
    /// <summary>
    /// Prints labels: a label template (*.repx in the labels folder of the settings) for media or
    /// borrowers, with all records or only the media handed over (AddBookToFilterList), from the
    /// chosen start label of the sheet.
    /// </summary>
    internal class LabelWizard : VeldaLinBaseForm
    {
        private readonly List<int> _filterList = new List<int>();
        private readonly bool _nurAusgewaehlte;
        private LabelControl lblTyp;
        private ComboBoxEdit cboTyp;
        private LabelControl lblVorlage;
        private ListBox lstVorlagen;
        private LabelControl lblAuswahl;
        private SimpleButton cmdVorschau;
        private SimpleButton cmdClose;

        public LabelWizard() : this(true, false)
        {
        }

        /// <param name="medienEtiketten">Media labels first (else borrower labels).</param>
        /// <param name="nurAusgewaehlte">Only the media handed over with AddBookToFilterList.</param>
        public LabelWizard(bool medienEtiketten, bool nurAusgewaehlte)
        {
            _nurAusgewaehlte = nurAusgewaehlte;
            InitializeComponent();
            cboTyp.SelectedIndex = medienEtiketten ? 0 : 1;
            var folder = Singleton.Manager.Settings.BasePathEtiketten;
            if (!string.IsNullOrEmpty(folder) && Directory.Exists(folder))
            {
                foreach (var file in Directory.GetFiles(folder, "*.repx").OrderBy(f => f))
                {
                    lstVorlagen.Items.Add(Path.GetFileName(file));
                }
            }
            if (lstVorlagen.Items.Count > 0) lstVorlagen.SelectedIndex = 0;
        }

        public void AddBookToFilterList(int medienId)
        {
            _filterList.Add(medienId);
            lblAuswahl.Text = $"{_filterList.Count} ausgewählte Medien";
        }

        private void cmdVorschau_Click(object sender, EventArgs e)
        {
            if (lstVorlagen.SelectedItem == null) return;
            var type = cboTyp.SelectedIndex == 0 ? reportFilterType.Medien : reportFilterType.Leiher;
            var file = Path.Combine(Singleton.Manager.Settings.BasePathEtiketten, (string)lstVorlagen.SelectedItem);
            using (XtraReport report = XtraReport.FromFile(file, true))
            {
                ReportStartLabelHelper.QuickSetStartRow(report);
                using (var dataSource = _nurAusgewaehlte && type == reportFilterType.Medien && _filterList.Count > 0
                           ? new ReportDataSource(_filterList, type)
                           : new ReportDataSource())
                {
                    dataSource.PublishDataToXtraReport(report);
                    report.ShowPreviewDialog();
                }
            }
        }

        private void InitializeComponent()
        {
            lblTyp = new LabelControl { Location = new Point(12, 15), AutoSize = true, Text = "Etiketten für:" };
            cboTyp = new ComboBoxEdit { Location = new Point(110, 12), Width = 200 };
            cboTyp.Properties.Items.AddRange(new object[] { "Medien", "Leiher" });
            lblVorlage = new LabelControl { Location = new Point(12, 45), AutoSize = true, Text = "Vorlage:" };
            lstVorlagen = new ListBox { Location = new Point(110, 45), Size = new Size(300, 160) };
            lblAuswahl = new LabelControl { Location = new Point(110, 212), AutoSize = true, Text = "" };
            cmdVorschau = new SimpleButton { Location = new Point(254, 240), Text = "&Vorschau" };
            cmdClose = new SimpleButton { Location = new Point(335, 240), Text = "&Schließen", DialogResult = DialogResult.Cancel };
            cmdVorschau.Click += cmdVorschau_Click;
            cmdClose.Click += (o, e) => Close();
            Controls.AddRange(new Control[] { lblTyp, cboTyp, lblVorlage, lstVorlagen, lblAuswahl, cmdVorschau, cmdClose });
            AcceptButton = cmdVorschau;
            CancelButton = cmdClose;
            ClientSize = new Size(424, 276);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Etiketten-Assistent";
        }
    }
}
