using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using VeldaLin.Data.XPO;

namespace VeldaLin.Dialoge.Eingaben
{
    /// <summary>
    /// Records a day's visitors (dboBesucher): the date (today by default) and the counts of
    /// adults, children and in total. OK saves a new record; Cancel saves nothing.
    /// </summary>
    internal class frmEditBesucherzahl : frmEditStammdaten
    {
        public frmEditBesucherzahl() : base("Besucherzahl")
        {
            StartPosition = FormStartPosition.CenterParent;
            var besucher = new dboBesucher(new Session()) { Datum = DateTime.Today };
            var datum = new DateTimePicker { Format = DateTimePickerFormat.Short, Value = besucher.Datum };
            AddRow("Datum", datum, () => besucher.Datum = datum.Value.Date);
            AddNumber("Erwachsene", () => besucher.BesucherErwachsen, v => besucher.BesucherErwachsen = v);
            AddNumber("Kinder", () => besucher.BesucherKind, v => besucher.BesucherKind = v);
            AddNumber("Gesamt", () => besucher.BesucherGesamt, v => besucher.BesucherGesamt = v);
            FormClosed += (s, e) =>
            {
                if (DialogResult == DialogResult.OK) besucher.Save();
                besucher.Session.Dispose();
            };
        }
    }
}
