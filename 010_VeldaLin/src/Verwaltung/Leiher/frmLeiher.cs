/*
 * Lists borrowers in a read-only, multi-select grid bound to an XPCollection of dboLeiher,
 * restricted by the filter given at construction. A double click and the Bearbeiten menu item open
 * one edit dialog per selected borrower, while Mehrfachänderung passes the IDs of all selected
 * borrowers to a single change-many dialog; both register their dialogs through
 * RegisterRecordEditDialog. When RefreshData is raised, LoadListe runs on the UI thread through
 * BeginInvoke and reloads the list into a fresh Session, disposing the one it replaces.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.BaseLib.Layout.GridHelper;
using VeldaLin.Data.XPO;

namespace VeldaLin.Verwaltung.Leiher
{
    /// <summary>
    /// The list of borrowers (all, or those a filter picks, e.g. the locked ones); a double click
    /// opens the borrower in the edit dialog. Its context menu opens the chosen borrowers, or hands
    /// them to the change-many dialog.
    /// </summary>
    internal class frmLeiher : VeldaLinBaseForm
    {
        private readonly GridView gridLeiher = new GridView();
        private readonly GridControl leiherGridControl;
        private readonly CriteriaOperator _filter;
        private readonly PopupMenu contextMenu = new PopupMenu();
        private readonly BarButtonItem barButtonLeiherBearbeiten = new BarButtonItem { Caption = "Bearbeiten" };
        private readonly BarButtonItem ctxButtonZusatzfunktionenMehrfachänderung = new BarButtonItem { Caption = "Mehrfachänderung" };

        public frmLeiher() : this(null)
        {
        }

        /// <summary>
        /// A null filter lists all borrowers; the filter is kept in a field so that every reload
        /// applies it again.
        /// </summary>
        public frmLeiher(CriteriaOperator filter)
        {
            Text = "Leiher";
            _filter = filter;
            leiherGridControl = new GridControl { Dock = DockStyle.Fill, MainView = gridLeiher };
            leiherGridControl.ViewCollection.AddRange(new BaseView[] { gridLeiher });
            gridLeiher.GridControl = leiherGridControl;
            // The cells are not editable, so changes go only through the dialogs.
            gridLeiher.OptionsBehavior.Editable = false;
            gridLeiher.OptionsSelection.MultiSelect = true;
            gridLeiher.Columns.AddRange(new[]
            {
                new GridColumn { FieldName = "ID", Caption = "ID", VisibleIndex = 0 },
                new GridColumn { FieldName = "Name", Caption = "Name", VisibleIndex = 1 },
                new GridColumn { FieldName = "Vorname", Caption = "Vorname", VisibleIndex = 2 },
                new GridColumn { FieldName = "Klasse", Caption = "Klasse", VisibleIndex = 3 },
                new GridColumn { FieldName = "Kontostand", Caption = "Kontostand", VisibleIndex = 4 }
            });
            Controls.Add(leiherGridControl);
            LoadListe();
            contextMenu.AddItem(barButtonLeiherBearbeiten);
            contextMenu.AddItem(ctxButtonZusatzfunktionenMehrfachänderung);
            barButtonLeiherBearbeiten.ItemClick += leiherBearbeiten;
            ctxButtonZusatzfunktionenMehrfachänderung.ItemClick += mehrfachÄnderung;
            gridLeiher.DoubleClick += (sender, e) => leiherBearbeiten(sender, null);
            gridLeiher.PopupMenuShowing += gridLeiher_PopupMenuShowing;
            // The dialogs save in their own sessions on their own threads: the list is read anew.
            RefreshData += (sender, e) => { if (IsHandleCreated) BeginInvoke(new MethodInvoker(LoadListe)); };
        }

        /// <summary>
        /// The new session and its collection are bound to the grid before the previous session is
        /// disposed, so the grid has already switched away from the objects it showed; a null
        /// previous session is skipped.
        /// </summary>
        public override void LoadListe()
        {
            var loaded = DataSession;
            DataSession = new Session();
            leiherGridControl.DataSource = new XPCollection<dboLeiher>(DataSession, _filter);
            loaded?.Dispose();
        }

        private void gridLeiher_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // The menu opens only for the row context, not for headers or empty space.
            if (e.MenuType == GridMenuType.Row)
            {
                // Mehrfachänderung is offered only when at least two rows are selected; a single
                // borrower is edited through Bearbeiten.
                ctxButtonZusatzfunktionenMehrfachänderung.Enabled = gridLeiher.SelectedRowCount() > 1;
                contextMenu.ShowPopup(leiherGridControl.PointToScreen(e.Point));
            }
        }

        /// <summary>
        /// The double click passes null for the menu arguments, which this method never reads. Each
        /// selected borrower gets its own dialog, opened by ID rather than by the object from this
        /// list's session.
        /// </summary>
        private void leiherBearbeiten(object sender, ItemClickEventArgs e)
        {
            foreach (dboLeiher selectedItem in GridHelper.GetSelectedItems<dboLeiher>(gridLeiher))
            {
                var editDialog = new frmEditLeiher(selectedItem.ID) { MdiParent = MdiParent };
                RegisterRecordEditDialog(editDialog);
                editDialog.Show();
            }
        }

        private void mehrfachÄnderung(object sender, ItemClickEventArgs e)
        {
            // Only the IDs are passed on, not the objects of this list's session.
            var list = new List<int>();
            foreach (dboLeiher selectedItem in GridHelper.GetSelectedItems<dboLeiher>(gridLeiher))
            {
                list.Add(selectedItem.ID);
            }
            // With no selection, nothing is opened.
            if (list.Count > 0)
            {
                var frmMehrfachaenderungLeiher = new frmMehrfachaenderungLeiher(list) { MdiParent = MdiParent };
                RegisterRecordEditDialog(frmMehrfachaenderungLeiher);
                frmMehrfachaenderungLeiher.Show();
            }
        }
    }
}
