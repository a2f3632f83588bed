using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.Data.XPO;

namespace VeldaLin.Modules.Barcode
{
    /// <summary>
    /// Lists the media and borrowers a scanned code matches when it is not unique; the ones the
    /// user selects are taken over (SelectedObjects) when the dialog closes with OK.
    /// </summary>
    internal class frmMultibleBarcodeResults : VeldaLinBaseForm
    {
        private readonly ListBox lstResults = new ListBox { Dock = DockStyle.Fill, SelectionMode = SelectionMode.MultiExtended };

        public frmMultibleBarcodeResults()
        {
            Text = "Mehrere Treffer für den Barcode";
            StartPosition = FormStartPosition.CenterParent;
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            var cmdCancel = new Button { Text = "Abbrechen", DialogResult = DialogResult.Cancel };
            var cmdOk = new Button { Text = "Übernehmen", DialogResult = DialogResult.OK };
            buttons.Controls.Add(cmdCancel);
            buttons.Controls.Add(cmdOk);
            Controls.Add(lstResults);
            Controls.Add(buttons);
            AcceptButton = cmdOk;
            CancelButton = cmdCancel;
            lstResults.DoubleClick += (sender, e) => cmdOk.PerformClick();
        }

        public void AddObject(object obj)
        {
            lstResults.Items.Add(new Treffer { Objekt = obj });
        }

        public List<object> SelectedObjects
        {
            get { return lstResults.SelectedItems.Cast<Treffer>().Select(t => t.Objekt).ToList(); }
        }

        /// <summary>
        /// A row of the list: the medium or borrower found, shown by kind, ID and name.
        /// </summary>
        private class Treffer
        {
            public object Objekt;

            public override string ToString()
            {
                if (Objekt is dboBook book)
                    return string.Format("Medium {0}: {1}", book.ID, book.Titel);
                if (Objekt is dboLeiher leiher)
                    return string.Format("Leiher {0}: {1}", leiher.ID, leiher.CompleteName);
                return Objekt?.ToString();
            }
        }
    }
}
