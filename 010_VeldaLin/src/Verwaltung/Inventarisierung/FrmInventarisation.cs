/*
 * Pressing Enter on a scanned barcode looks the medium up, marks it inventoried now with the
 * condition chosen in the combo box, saves it and adds a row to the on-screen log. The form owns
 * one XPO session for its whole life; each medium is loaded and saved through it, and it is
 * disposed once the window closes.
 */
using DevExpress.XtraEditors;
using System.Windows.Forms;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.BaseLib.Helpers;
using VeldaLin.Data.XPO;
using VeldaLin.Logger;
using VeldaLin.Verwaltung.Medien;
using System.Diagnostics.CodeAnalysis;
using DevExpress.Xpo;
using VeldaLin.BaseLib.Controls;
using VeldaLin.Configuration;
using VeldaLin.Dialoge.Filter.Klassen;
using VeldaLin.Properties;
using static VeldaLin.Dialoge.Filter.Klassen.ComboFilterDialog;

namespace VeldaLin.Verwaltung.Inventarisierung
{
    /// <summary>
    /// Stocktaking window (Bestandsinventur): each scanned medium barcode marks that medium as
    /// inventoried today with the chosen condition, and is listed in the log below.
    /// </summary>
    internal class frmInventarisierung : VeldaLinBaseForm
    {
        private readonly Session DataSession = new Session();
        /// <summary>
        /// Bound to the grid, so each Insert shows at once; newest entries go to index 0.
        /// </summary>
        private readonly System.ComponentModel.BindingList<InventarisierungsLogState> _log = new System.ComponentModel.BindingList<InventarisierungsLogState>();
        private TextEdit txtBarcode = new TextEdit();
        private ComboBoxEdit cboZustand = new ComboBoxEdit();
        private DevExpress.XtraGrid.GridControl gridLog = new DevExpress.XtraGrid.GridControl();

        public frmInventarisierung()
        {
            Text = "Bestandsinventur";
            ClientSize = new System.Drawing.Size(640, 420);
            Controls.Add(new LabelControl { Text = "Barcode", Left = 12, Top = 15, AutoSize = true });
            txtBarcode.SetBounds(80, 12, 250, 22);
            txtBarcode.KeyDown += txtBarcode_KeyDown;
            cboZustand.SetBounds(340, 12, 200, 22);
            foreach (InventarisierungMedienZustand z in System.Enum.GetValues(typeof(InventarisierungMedienZustand)))
                cboZustand.Properties.Items.Add(z);
            // Enum.GetValues sorts by value, so index 0 is Keiner and a scan without a choice
            // clears all three condition flags.
            cboZustand.SelectedIndex = 0;
            gridLog.SetBounds(12, 44, 616, 364);
            gridLog.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gridLog.DataSource = _log;
            Controls.AddRange(new Control[] { txtBarcode, cboZustand, gridLog });
        }

        private void txtBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            // Reacts only to Enter with text present; other keys and empty input leave the box
            // untouched.
            if (e.KeyCode != Keys.Enter || string.IsNullOrEmpty(txtBarcode.Text))
                return;
            var found = new VeldaLin.Modules.Barcode.BarcodeHandler().SearchBookForBarcode(txtBarcode.Text);
            // Only the first match is used; its ID is reloaded in DataSession so the edit and Save
            // run through this form's session, and a key not found there also gives null.
            dboBook medium = found.Count == 0 ? null : DataSession.GetObjectByKey<dboBook>(found[0].ID);
            if (medium == null)
            {
                VeldaLin.BaseLib.Controls.Dialogs.VeldaLinMessageBox.Show(this, "Kein Medium mit diesem Barcode gefunden.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                InventarisierungMedienZustand zustand = (InventarisierungMedienZustand)cboZustand.SelectedItem;
                medium.Inventarisiert = true;
                medium.InventarisiertAm = System.DateTime.Now;
                // The three flags are set together from one choice, so at most one is true; for
                // example Beschädigt gives Neu false, Beschädigt true, Verlust false.
                medium.Neu = zustand == InventarisierungMedienZustand.Neu;
                medium.Beschädigt = zustand == InventarisierungMedienZustand.Beschädigt;
                medium.Verlust = zustand == InventarisierungMedienZustand.Verlust;
                medium.Save();
                // The Barcode column holds the medium ID as text, not the typed input.
                _log.Insert(0, new InventarisierungsLogState { Medium = medium, Datum = medium.InventarisiertAm, Titel = medium.Titel, Barcode = medium.ID.ToString(), Benutzerbarcode = medium.Benutzerbarcode, Signatur = medium.Signatur, Zustand = zustand });
            }
            // Cleared after hits and misses alike so the next scan starts empty; Handled stops
            // further processing of this Enter.
            txtBarcode.Text = string.Empty;
            e.Handled = true;
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            DataSession.Dispose();
            base.OnFormClosed(e);
        }
    }
}
