/*
 * Works in two steps. Scanner auslesen lets the user pick the scanner's BARCODES.TXT, remembers
 * its folder in LastCS3000Drive and lists the codes read, each tagged with the file's path.
 * Ausleihe durchführen raises OnSendBarcodesToStapelausleihe once per listed code in list order,
 * then OnSaveDataForStapelausleihe with one shared args object. The scanner is called again with
 * true, and the list cleared, only when that args object comes back with Success set.
 */
using System;
using System.IO;
using System.Windows.Forms;
using VeldaLin.BarcodeScanner.Scanner.Motorola;
using VeldaLin.BaseLib.Controls.Dialogs;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.BaseLib.Singleton;

namespace VeldaLin.Verwaltung.Historie.Ausleihe
{
    /// <summary>
    /// Reads the codes stored in a memory scanner (Symbol CS3000, seen as a drive with
    /// BARCODES.TXT) and hands them one by one to the batch lending window
    /// (OnSendBarcodesToStapelausleihe), which then saves the loans (OnSaveDataForStapelausleihe).
    /// </summary>
    internal class frmAusleiheCS3000 : VeldaLinBaseForm
    {
        public event EventHandler<BarcodeTransferArgs> OnSendBarcodesToStapelausleihe;
        public event EventHandler<BarcodeTransferArgs> OnSaveDataForStapelausleihe;

        private readonly ListBox lstBarcodes = new ListBox { Dock = DockStyle.Fill, DisplayMember = nameof(CS3000AusleiheTag.Barcode) };
        private readonly Button cmdRead = new Button { Text = "Scanner auslesen", Dock = DockStyle.Top };
        private readonly Button cmdSend = new Button { Text = "Ausleihe durchführen", Dock = DockStyle.Bottom };

        public frmAusleiheCS3000()
        {
            Text = "Memory-Scanner (CS3000)";
            StartPosition = FormStartPosition.Manual;
            Controls.Add(lstBarcodes);
            Controls.Add(cmdRead);
            Controls.Add(cmdSend);
            cmdRead.Click += cmdRead_Click;
            cmdSend.Click += cmdSend_Click;
        }

        private void cmdRead_Click(object sender, EventArgs e)
        {
            // The dialog opens in the folder used last time.
            using (var dlg = new OpenFileDialog { Filter = @"Textdateien (*.txt)|*.txt", FileName = "BARCODES.TXT", InitialDirectory = Manager.Settings.LastCS3000Drive })
            {
                if (dlg.ShowDialog(this) != DialogResult.OK)
                    return;
                Manager.Settings.LastCS3000Drive = Path.GetDirectoryName(dlg.FileName);
                var barcodes = new Cs3000BarcodeScanner(dlg.FileName).GetDataFromScanner(false);
                // A null result means nothing could be read; the list then keeps the codes from
                // the earlier read.
                if (barcodes == null)
                {
                    VeldaLinMessageBox.Show(this, "Es konnten keine Barcodes vom Scanner heruntergeladen werden.", "Fehler beim Auslesen", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // A new read replaces the listed codes rather than adding to them.
                lstBarcodes.Items.Clear();
                foreach (var barcode in barcodes)
                    lstBarcodes.Items.Add(new CS3000AusleiheTag { Barcode = barcode, Data = dlg.FileName });
            }
        }

        /// <summary>
        /// Sends every code to the batch lending window and has it save; once saved, the scanner's
        /// memory is emptied.
        /// </summary>
        private void cmdSend_Click(object sender, EventArgs e)
        {
            // With an empty list nothing is sent, and Items[0] below would not exist.
            if (lstBarcodes.Items.Count == 0)
                return;
            foreach (CS3000AusleiheTag tag in lstBarcodes.Items)
                OnSendBarcodesToStapelausleihe?.Invoke(this, new BarcodeTransferArgs { Barcode = tag.Barcode });
            var args = new BarcodeTransferArgs();
            OnSaveDataForStapelausleihe?.Invoke(this, args);
            // Without a reported success the codes stay listed and on the scanner, so the transfer
            // can be repeated.
            if (args.Success)
            {
                // The path is taken from the first tag; all tags of one read carry the same file
                // path, because each read clears the list first.
                new Cs3000BarcodeScanner(((CS3000AusleiheTag)lstBarcodes.Items[0]).Data).GetDataFromScanner(true);
                lstBarcodes.Items.Clear();
            }
        }
    }
}
