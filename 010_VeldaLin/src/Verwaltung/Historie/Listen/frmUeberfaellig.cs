using System;
using DevExpress.Data.Filtering;

namespace VeldaLin.Verwaltung.Historie.Listen
{
    /// <summary>
    /// The overdue loans: open and past their return date, optionally narrowed by a criteria
    /// text (e.g. "[Mahnstufe] = 1" from the to-do list).
    /// </summary>
    internal class frmUeberfaellig : frmVorgaenge
    {
        public frmUeberfaellig() : this(null)
        {
        }

        public frmUeberfaellig(string filter)
        {
            Text = "Überfällige Medien";
            SetFilter(CriteriaOperator.And(
                new BinaryOperator("Abgeschlossen", false),
                new BinaryOperator("AusleiheBis", DateTime.Today, BinaryOperatorType.Less),
                string.IsNullOrEmpty(filter) ? null : CriteriaOperator.Parse(filter)));
        }
    }
}
