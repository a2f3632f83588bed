using System;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.Data.XPO;

namespace VeldaLin.Verwaltung.Leiher
{
    /// <summary>
    /// The list of borrowers (all, or those a filter picks, e.g. the locked ones); a double click
    /// opens the borrower in the edit dialog.
    /// </summary>
    internal class frmLeiher : VeldaLinBaseForm
    {
        private readonly GridView gridLeiher = new GridView();

        public frmLeiher() : this(null)
        {
        }

        public frmLeiher(CriteriaOperator filter)
        {
            Text = "Leiher";
            DataSession = new Session();
            var grid = new GridControl { Dock = DockStyle.Fill, MainView = gridLeiher };
            grid.ViewCollection.AddRange(new BaseView[] { gridLeiher });
            gridLeiher.GridControl = grid;
            gridLeiher.Columns.AddRange(new[]
            {
                new GridColumn { FieldName = "ID", Caption = "ID", VisibleIndex = 0 },
                new GridColumn { FieldName = "Name", Caption = "Name", VisibleIndex = 1 },
                new GridColumn { FieldName = "Vorname", Caption = "Vorname", VisibleIndex = 2 },
                new GridColumn { FieldName = "Klasse", Caption = "Klasse", VisibleIndex = 3 },
                new GridColumn { FieldName = "Kontostand", Caption = "Kontostand", VisibleIndex = 4 }
            });
            Controls.Add(grid);
            grid.DataSource = new XPCollection<dboLeiher>(DataSession, filter);
            gridLeiher.DoubleClick += (sender, e) =>
            {
                if (gridLeiher.GetFocusedRow() is dboLeiher leiher)
                    new frmEditLeiher(leiher.ID) { MdiParent = MdiParent }.Show();
            };
        }
    }
}
