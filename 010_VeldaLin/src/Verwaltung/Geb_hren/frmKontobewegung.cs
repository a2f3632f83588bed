using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.BaseLib.ErrorHandling;
using VeldaLin.Data.XPO;

namespace VeldaLin.Verwaltung.Gebühren
{
    /// <summary>
    /// Books one entry on a borrower's fee account (dboGebuehren): a payment or credit as a
    /// positive amount, a charge as a negative one. Given loans (history IDs), their unpaid loan
    /// and dunning fees are listed (HistorienGebuehren) and the ticked ones are added to the
    /// amount; saving marks them paid and ties them to the booking.
    /// </summary>
    internal class frmKontobewegung : VeldaLinBaseForm
    {
        private readonly int _leiherId;
        private readonly List<HistorienGebuehren> _gebuehren = new List<HistorienGebuehren>();

        private readonly TextBox txtNotiz = new TextBox { Dock = DockStyle.Top };
        private readonly NumericUpDown numBetrag = new NumericUpDown { Dock = DockStyle.Top, DecimalPlaces = 2, Minimum = -100000, Maximum = 100000, Increment = 0.5m };
        private readonly CheckedListBox lstGebuehren = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, DisplayMember = nameof(HistorienGebuehren.Medium) };

        public frmKontobewegung(int leiherId, string notiz, double betrag, List<int> vorgangIds)
        {
            _leiherId = leiherId;
            DataSession = new Session();
            var leiher = DataSession.GetObjectByKey<dboLeiher>(leiherId);
            Text = "Kontobewegung" + (leiher != null ? " - " + leiher.CompleteName + string.Format(" (Kontostand {0:C})", leiher.Kontostand) : "");
            StartPosition = FormStartPosition.CenterParent;

            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            var cmdCancel = new Button { Text = "Abbrechen", DialogResult = DialogResult.Cancel };
            var cmdSave = new Button { Text = "Buchen" };
            buttons.Controls.Add(cmdCancel);
            buttons.Controls.Add(cmdSave);
            Controls.Add(lstGebuehren);
            Controls.Add(numBetrag);
            Controls.Add(new Label { Text = "Betrag (Einzahlung positiv, Abzug negativ)", Dock = DockStyle.Top });
            Controls.Add(txtNotiz);
            Controls.Add(new Label { Text = "Buchungstext", Dock = DockStyle.Top });
            Controls.Add(buttons);
            CancelButton = cmdCancel;
            cmdSave.Click += cmdSave_Click;

            txtNotiz.Text = notiz;
            decimal summe = (decimal)betrag;
            foreach (var id in vorgangIds ?? new List<int>())
            {
                var historie = DataSession.GetObjectByKey<dboHistory>(id);
                if (historie == null)
                    continue;
                var item = new HistorienGebuehren
                {
                    Historie = historie,
                    Medium = historie.Medium?.Titel,
                    Leiher = historie.Leiher?.CompleteName,
                    Ausleihgebuehr = historie.AusleihgebuehrBezahlt ? 0 : historie.Ausleihgebühr,
                    Mahngebuehr = historie.MahngebuehrBezahlt ? 0 : historie.Mahngebühr,
                    Calculate = true
                };
                if (item.Ausleihgebuehr + item.Mahngebuehr <= 0)
                    continue;
                _gebuehren.Add(item);
                lstGebuehren.Items.Add(item, true);
                summe += (decimal)(item.Ausleihgebuehr + item.Mahngebuehr);
            }
            numBetrag.Value = Math.Max(numBetrag.Minimum, Math.Min(numBetrag.Maximum, summe));
            lstGebuehren.ItemCheck += lstGebuehren_ItemCheck;
        }

        private void lstGebuehren_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            var item = (HistorienGebuehren)lstGebuehren.Items[e.Index];
            item.Calculate = e.NewValue == CheckState.Checked;
            var betrag = (decimal)(item.Ausleihgebuehr + item.Mahngebuehr);
            numBetrag.Value = Math.Max(numBetrag.Minimum, Math.Min(numBetrag.Maximum, numBetrag.Value + (item.Calculate ? betrag : -betrag)));
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            try
            {
                Book((double)numBetrag.Value, txtNotiz.Text);
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleCatchedException(ex);
            }
        }

        /// <summary>
        /// Saves the booking and marks the ticked fees paid, in one transaction.
        /// </summary>
        internal void Book(double betrag, string notiz)
        {
            DataSession.BeginTransaction();
            try
            {
                var gebuehr = new dboGebuehren(DataSession)
                {
                    Leiher = DataSession.GetObjectByKey<dboLeiher>(_leiherId),
                    Datum = DateTime.Now,
                    Betrag = betrag,
                    Notiz = notiz
                };
                gebuehr.Save();
                foreach (var item in _gebuehren.Where(g => g.Calculate))
                {
                    if (item.Ausleihgebuehr > 0)
                        item.Historie.AusleihgebuehrBezahlt = true;
                    if (item.Mahngebuehr > 0)
                        item.Historie.MahngebuehrBezahlt = true;
                    item.Historie.Save();
                    new dboGebuehrenHistorie(DataSession) { Gebuehr = gebuehr, Historie = item.Historie }.Save();
                }
                DataSession.CommitTransaction();
            }
            catch
            {
                DataSession.RollbackTransaction();
                throw;
            }
            ThrowRecordSaved();
        }
    }
}
