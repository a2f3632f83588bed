/*
 * Shows one row per media type: a label with the type's name, a text box for its shelf-mark code
 * and a button that raises useForAllDatatypes with the current code, so a listener can spread it
 * to every type. The constructor loads the code stored for the type's ID from
 * SignaturEinstellungen, and SaveEinstellungen writes the text back. Both find the entry by
 * MedientypID and take the first match.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using VeldaLin.Configuration;
using VeldaLin.Data.XPO;

namespace VeldaLin.Settings.Controls
{
    /// <summary>
    /// Carries the shelf-mark code that one editor offers to every media type.
    /// </summary>
    internal class PublishSignaturSettingsEventArgs : EventArgs
    {
        public string SignaturCode { get; set; }
    }

    /// <summary>
    /// Editor of the shelf-mark code of one media type (old shelf-mark method); the codes are kept
    /// in the configuration's SignaturEinstellungen.
    /// </summary>
    internal class ctrlSignatur : UserControl
    {
        public delegate void dUseForAllDataTypes(object sender, PublishSignaturSettingsEventArgs e);
        public event dUseForAllDataTypes useForAllDatatypes;

        private readonly int _medientypId;
        private readonly Label lblMedientyp = new Label { Left = 3, Top = 6, Width = 150 };
        private readonly TextBox txtCode = new TextBox { Left = 156, Top = 3, Width = 200 };
        private readonly Button cmdUseForAll = new Button { Left = 362, Top = 2, Width = 160, Text = "Für alle Medientypen" };

        public ctrlSignatur(dboMedientyp medientyp)
        {
            _medientypId = medientyp.ID;
            lblMedientyp.Text = medientyp.Name;
            Height = 28;
            Width = 530;
            Controls.AddRange(new Control[] { lblMedientyp, txtCode, cmdUseForAll });
            // The event is raised with this control as sender; with no subscriber, the
            // null-conditional call does nothing.
            cmdUseForAll.Click += (s, e) => useForAllDatatypes?.Invoke(this, new PublishSignaturSettingsEventArgs { SignaturCode = Code });
            var einstellung = BaseLib.Singleton.Manager.Settings.SignaturEinstellungen.FirstOrDefault(x => x.MedientypID == _medientypId);
            // Without a stored entry the text box stays empty.
            if (einstellung != null)
                Code = einstellung.Code;
        }

        public string Code
        {
            get { return txtCode.Text; }
            set { txtCode.Text = value; }
        }

        public void SaveEinstellungen()
        {
            var einstellungen = BaseLib.Singleton.Manager.Settings.SignaturEinstellungen;
            var einstellung = einstellungen.FirstOrDefault(x => x.MedientypID == _medientypId);
            // The entry is created on the first save, so a type never configured before gains one
            // even when its code is empty.
            if (einstellung == null)
            {
                einstellung = new EinstellungenSignatur { MedientypID = _medientypId };
                einstellungen.Add(einstellung);
            }
            einstellung.Code = Code;
        }
    }
}
