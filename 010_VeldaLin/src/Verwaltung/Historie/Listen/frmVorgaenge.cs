/*
 * Shows loan records in a grid bound to an XPCollection in the form's own Session. SetFilter
 * replaces the data source with a new collection for the given criteria; the constructor starts
 * with all records, and subclasses such as frmUeberfaellig narrow the list by calling SetFilter. A
 * double click on a row whose loan has a borrower opens that borrower's edit form under the same
 * MDI parent.
 */
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.Data.XPO;
using VeldaLin.Verwaltung.Leiher;

namespace VeldaLin.Verwaltung.Historie.Listen
{
    /// <summary>
    /// The list of loans (dboHistory), all or those a filter picks; a double click opens the
    /// borrower of the loan.
    /// </summary>
    internal class frmVorgaenge : VeldaLinBaseForm
    {
        private readonly GridControl grid = new GridControl { Dock = DockStyle.Fill };
        private readonly GridView gridVorgaenge = new GridView();

        public frmVorgaenge()
        {
            Text = "Vorgänge";
            DataSession = new Session();
            grid.MainView = gridVorgaenge;
            grid.ViewCollection.AddRange(new BaseView[] { gridVorgaenge });
            gridVorgaenge.GridControl = grid;
            // Field names with dots read through the references of each record, e.g. the title of
            // the loan's medium.
            gridVorgaenge.Columns.AddRange(new[]
            {
                new GridColumn { FieldName = "Medium.Titel", Caption = "Titel", VisibleIndex = 0 },
                new GridColumn { FieldName = "Leiher.CompleteName", Caption = "Leiher", VisibleIndex = 1 },
                new GridColumn { FieldName = "AusleiheVon", Caption = "Ausleihe von", VisibleIndex = 2 },
                new GridColumn { FieldName = "AusleiheBis", Caption = "Ausleihe bis", VisibleIndex = 3 },
                new GridColumn { FieldName = "Abgeschlossen", Caption = "Abgeschlossen", VisibleIndex = 4 },
                new GridColumn { FieldName = "Mahnstufe", Caption = "Mahnstufe", VisibleIndex = 5 }
            });
            Controls.Add(grid);
            SetFilter(null);
            gridVorgaenge.DoubleClick += (sender, e) =>
            {
                // A click with no focused row, or on a loan without a borrower, opens nothing.
                if (gridVorgaenge.GetFocusedRow() is dboHistory historie && historie.Leiher != null)
                    new frmEditLeiher(historie.Leiher.ID) { MdiParent = MdiParent }.Show();
            };
        }

        /// <summary>
        /// Shows only the loans the filter picks (null: all).
        /// </summary>
        public void SetFilter(CriteriaOperator filter)
        {
            // Each call builds a new collection in the same session rather than filtering the
            // previous one.
            grid.DataSource = new XPCollection<dboHistory>(DataSession, filter);
        }
    }
}
