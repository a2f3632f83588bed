/*
 * Lets the user pick book or borrower records from a searchable grid and reports the IDs of the
 * selected rows through events. DataType decides which grid is shown and which XPO collection is
 * filtered. Typed text, the Return key, the editor button or the advanced filter window each set
 * CriteriaQuery; LoadData then ANDs it with a default filter and stores the result as the
 * collection's fixed filter. OK or a double-click on a row raises the matching event and, if the
 * checkbox is ticked, closes the form on a timer tick. Grid layouts and the checkbox state are
 * restored on construction and saved on closing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Columns;
using VeldaLin.BaseLib.Helpers.GridHelper;
using VeldaLin.BaseLib.Helpers.Query;
using VeldaLin.BaseLib.Layout.Docking;
using VeldaLin.BaseLib.Layout.GridHelper;
using VeldaLin.BaseLib.Singleton;
using VeldaLin.Data.XPO;
using VeldaLin.Data.XPO.Filtering;
using VeldaLin.Dialoge.Filter.Klassen;
using DevExpress.Utils;
using VeldaLin.BaseLib.Helpers;

namespace VeldaLin.Dialoge.Filter.Dialoge
{
    internal partial class frmFilterForm : BaseLib.Controls.Forms.VeldaLinBaseForm
    {
        /// <summary>
        /// Set once in the constructor; decides the visible grid, the filtered collection, the
        /// quick-search filter and which ID event can fire.
        /// </summary>
        private readonly Type DataType;

        /// <summary>
        /// Lets the first empty-text search keep the criteria passed to the constructor instead of
        /// clearing them.
        /// </summary>
        private bool _useInitialSearch;

        /// <summary>
        /// InitializeComponent must run first, because InitIcons and InitListView use the grids and
        /// the form Name it creates.
        /// </summary>
        public frmFilterForm(Type t)
        {
            InitializeComponent();
            InitIcons();
            InitListView();

            DataType = t;
            SwitchListType();

            chkCloseOnOk.Checked = Manager.Settings.AutoCloseFilterDialog;
        }

        /// <summary>
        /// CriteriaQuery is applied by the StartSearch call in the Shown handler, not here.
        /// </summary>
        public frmFilterForm(Type t, CriteriaOperator initialSearch)
        {
            InitializeComponent();
            InitIcons();
            InitListView();

            DataType  = t;
            this.SwitchListType();
            CriteriaQuery = initialSearch;
            _useInitialSearch = true;

            chkCloseOnOk.Checked = Manager.Settings.AutoCloseFilterDialog;
        }

        /// <summary>
        /// The search criteria before the default list filter is ANDed on; null means no search is
        /// set.
        /// </summary>
        CriteriaOperator CriteriaQuery { get; set; }

        /// <summary>
        /// The getter is true if either grid allows multiple selection, and the designer enables it
        /// for the borrower grid, so it reads true until set; the setter writes both grids.
        /// </summary>
        public bool Multiselect
        {
            get { return gridBooks.OptionsSelection.MultiSelect || gridLeiher.OptionsSelection.MultiSelect; }
            set { gridBooks.OptionsSelection.MultiSelect = gridLeiher.OptionsSelection.MultiSelect = value; }
        }


        /// <summary>
        /// These keys must exist before the borrower grid asks for its status images, since
        /// gridLeiher_CustomUnboundColumnData looks them up by name.
        /// </summary>
        void InitIcons()
        {
            GridIconsHelper.AddMedienlistIcons(this.ImageCollection);
            this.ImageCollection.AddImage("LeiherGesperrt", Symbole.Schloss);
            this.ImageCollection.AddImage("LeiherMännlich", Symbole.LeiherMaennlich);
            this.ImageCollection.AddImage("LeiherWeiblich", Symbole.LeiherWeiblich);
        }

        /// <summary>
        /// Asynchronously loads field definitions for both modules; LoadedZusatzfelder receives the
        /// result, possibly on another thread.
        /// </summary>
        void StartLoadZusatzfelder()
        {
            this.SessionObject.GetObjectsAsync(this.SessionObject.GetClassInfo<dboFieldDefinition>(),
                CriteriaOperator.Or(
                    new BinaryOperator("Modul", "Leiher"),
                     new BinaryOperator("Modul", "Buch")),
                null, 0, false, true, this.LoadedZusatzfelder);
        }

        /// <summary>
        /// On error only a log entry is written and the column captions stay unchanged.
        /// </summary>
        void LoadedZusatzfelder(ICollection[] zusatzfelder, Exception error)
        {
            if (error == null)
            {
                foreach (dboFieldDefinition definition in zusatzfelder[0])
                {
                    // Each caption update is marshalled to the UI thread; a column is renamed only
                    // if its Name equals Modul plus Feldname, so Modul "Buch" with Feldname
                    // "Textfield1" matches column BuchTextfield1.
                    this.SafeInvokeContext.ExecuteThreadSafe(() =>
                    {
                        //dymanische Felder im LeiherView setzen...
                        string fieldname = definition.Modul + definition.Feldname;
                        foreach (GridColumn col in this.gridLeiher.Columns)
                        {
                            if (col.Name.Equals(fieldname))
                                col.Caption = definition.Feldtext;
                        }
                        foreach (GridColumn col in this.gridBooks.Columns)
                        {
                            if (col.Name.Equals(fieldname))
                                col.Caption = definition.Feldtext;
                        }
                    });
                }
            }
            else
                Manager.LogError("frmFilterForm", "LoadedZusatzfelder", error);
        }

        /// <summary>
        /// Layout keys derive from the form Name set in InitializeComponent, e.g.
        /// "frmFilterForm.Leiher"; frmFilterForm_FormClosing saves under the same keys.
        /// </summary>
        void InitListView()
        {
            GridHelper.AddImageColumn(this.gridBooks, this.gridControlBooks, "", "Symbol", 0, 25, " ");
            GridHelper.AddImageColumn(this.gridLeiher, this.gridControlLeiher, "", "Symbol", 0, 25, " ");

            //layouts
            DockLayoutHelper.RestoreGridLayout(Manager.UserId, string.Format("{0}.Leiher", this.Name), this.gridLeiher, "");
            DockLayoutHelper.RestoreGridLayout(Manager.UserId, string.Format("{0}.Medien", this.Name), this.gridBooks, "");
        }

        /// <summary>
        /// Raised only from AcceptSelection, and only when at least one borrower ID was collected.
        /// </summary>
        public event dGetSelectedLeiherIDs GetSelectedLeiherIDs;
        public delegate void dGetSelectedLeiherIDs(object sender, getIntListObjectEventArgs e);

        /// <summary>
        /// Raised only from AcceptSelection, and only when at least one book ID was collected.
        /// </summary>
        public event dGetSelectedMedienIDs GetSelectedMedienIDs;
        public delegate void dGetSelectedMedienIDs(object sender, getIntListObjectEventArgs e);

        /// <summary>
        /// For a type other than dboBook or dboLeiher, both grids are hidden.
        /// </summary>
        void SwitchListType()
        {            
            gridControlBooks.Visible = DataType == typeof(dboBook);
            gridControlLeiher.Visible = DataType == typeof(dboLeiher);
        }

        /// <summary>
        /// Assigning FixedFilterCriteria is what makes the server collection reload; every type
        /// other than dboBook goes to the borrower collection.
        /// </summary>
        void LoadData()
        {
            if (DataType == typeof(dboBook))
            {
                booksCollection.FixedFilterCriteria = CriteriaOperator.And(CriteriaQuery, QueryHelper.InitialFilterMedienliste);
            }
            else
            {
                leiherCollection.FixedFilterCriteria = CriteriaOperator.And(CriteriaQuery, QueryHelper.InitialFilterLeiher);
            }
        }

        /// <summary>
        /// Runs the first search once the form is visible, so an initial criteria passed to the
        /// constructor takes effect here.
        /// </summary>
        private void frmFilterForm_Shown(object sender, EventArgs e)
        {
            StartSearch();
            StartLoadZusatzfelder();
            txtUserFilter.Focus();
            txtUserFilter.ScrollToCaret();
        }

        /// <summary>
        /// Each click opens a new non-modal filter window; every filter change it reports replaces
        /// CriteriaQuery and reloads the list.
        /// </summary>
        private void btnSetfilter_Click(object sender, EventArgs e)
        {
            frmFilter filter = new frmFilter(this.DataType);
            filter.TopMost = true;
            filter.ActiveSerializationFile = "VeldaLin.Filter.frmFilterForm";
            filter.onFilterChanged += new frmFilter.FilterChanged(this.filter_OnFilterChanged);
            filter.Show();
        }

        private void filter_OnFilterChanged(FilterChangedEventArgs e)
        {
            CriteriaQuery = e.CriteriaQuery;
            LoadData();
        }

        /// <summary>
        /// Only the list for DataType is filled, so at most one of the two events fires per call;
        /// null rows are skipped.
        /// </summary>
        void AcceptSelection()
        {
            List<int> leiherIDs = new List<int>();
            List<int> booksIDs = new List<int>();

            if (this.DataType == typeof(dboBook))
            {
                foreach (dboBook item in GridHelper.GetSelectedItems<dboBook>(this.gridBooks))
                {
                    if (item != null)
                        booksIDs.Add(item.ID);
                }                
            }
            else
            {
                foreach (dboLeiher item in GridHelper.GetSelectedItems<dboLeiher>(this.gridLeiher))
                {
                    if (item != null)
                        leiherIDs.Add(item.ID);
                }
            }

            if (GetSelectedLeiherIDs != null && leiherIDs.Count > 0)
                GetSelectedLeiherIDs(this, new getIntListObjectEventArgs(leiherIDs, ComboFilterDialogType.Leiher));

            if (GetSelectedMedienIDs != null && booksIDs.Count > 0)
                this.GetSelectedMedienIDs(this, new getIntListObjectEventArgs(booksIDs, ComboFilterDialogType.Medium));
        }

        /// <summary>
        /// Without the checkbox the form stays open after the selection is reported; with it,
        /// closing waits for the next tmrClose tick.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            this.AcceptSelection();

            if (this.chkCloseOnOk.Checked)
            {
                this.DialogResult = DialogResult.OK;
                tmrClose.Enabled = true;
            }
        }

        /// <summary>
        /// Return cancels the pending delayed search and runs it at once; Up or Down moves focus
        /// into whichever grid is visible.
        /// </summary>
        private void txtFilter_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.tmrInvokeSearch.Enabled = false;
                this.StartSearch();                
            }
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                if (gridControlBooks.Visible)
                {
                    gridControlBooks.Focus();
                }

                if (gridControlLeiher.Visible)
                {
                    gridControlLeiher.Focus();
                }
            }
        }

        /// <summary>
        /// Non-empty text replaces any earlier criteria with the quick-search filter; empty text
        /// clears it, except on the first call after the initial-criteria constructor.
        /// </summary>
        void StartSearch()
        {
            this.tmrInvokeSearch.Enabled = false;
            if (!String.IsNullOrEmpty(txtUserFilter.Text))
            {
                this.CriteriaQuery = DataType == typeof(dboBook) ? DefaultFilters.FilterSchnellsucheMedien(txtUserFilter.Text) : DefaultFilters.FilterSchnellsucheLeiher(txtUserFilter.Text);
            }
            else
            {
                if (!this._useInitialSearch)
                    this.CriteriaQuery = null;
                else
                    this._useInitialSearch = false;
            }

            this.LoadData();
        }

        private void tmrInvokeSearch_Tick(object sender, EventArgs e)
        {
            this.StartSearch();
        }

        private void frmFilterFormPreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
            {
                txtUserFilter.ScrollToCaret();
            }
        }

        /// <summary>
        /// Turning the timer off and on restarts its 250 ms interval, so the search runs only once
        /// typing pauses that long.
        /// </summary>
        private void txtFilter_TextChanged(object sender, EventArgs e)
        {
            tmrInvokeSearch.Enabled = false;
            tmrInvokeSearch.Enabled = true;
        }

        private void tmrClose_Tick(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void txtUserFilter_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            this.tmrInvokeSearch.Enabled = false;
            this.StartSearch();
        }

        /// <summary>
        /// Acts like OK only for a left double-click that lands on a data row, not on headers or
        /// empty space.
        /// </summary>
        private void gridBooks_DoubleClick(object sender, EventArgs e)
        {
            if (((e as DXMouseEventArgs).Button == System.Windows.Forms.MouseButtons.Left) &&
                (this.gridBooks.CalcHitInfo(this.gridControlBooks.PointToClient(Control.MousePosition)).InRow))
            {
                this.btnOk_Click(sender, e);
            }
        }

        private void gridLeiher_DoubleClick(object sender, EventArgs e)
        {
            if (((e as DXMouseEventArgs).Button == System.Windows.Forms.MouseButtons.Left) &&
                (this.gridLeiher.CalcHitInfo(this.gridControlLeiher.PointToClient(Control.MousePosition)).InRow))
            {
                this.btnOk_Click(sender, e);
            }
        }

        /// <summary>
        /// Persists both grids' layouts even though only one was visible, plus the auto-close
        /// choice that the constructors read back.
        /// </summary>
        private void frmFilterForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            DockLayoutHelper.SaveGridLayout(Manager.UserId, string.Format("{0}.Leiher", this.Name), this.gridLeiher, "");
            DockLayoutHelper.SaveGridLayout(Manager.UserId, string.Format("{0}.Medien", this.Name), this.gridBooks, "");

            Manager.Settings.AutoCloseFilterDialog = this.chkCloseOnOk.Checked;
            Manager.Settings.Save();
        }

        /// <summary>
        /// The status icon is chosen in this order: locked wins, then male, and any other borrower
        /// gets the female icon.
        /// </summary>
        private void gridLeiher_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName.Equals("StatusImage", StringComparison.InvariantCultureIgnoreCase))
            {
                e.Value = (e.Row as dboLeiher).Gesperrt ? ImageCollection["LeiherGesperrt"] :
                     (e.Row as dboLeiher).Männlich ? ImageCollection["LeiherMännlich"] : ImageCollection["LeiherWeiblich"];
            }
        }
        /// <summary>
        /// The image key comes from GridIconsHelper and is expected to be one of the icons added by
        /// AddMedienlistIcons in InitIcons.
        /// </summary>
        private void gridBooks_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName.Equals("StatusImage", StringComparison.InvariantCultureIgnoreCase))
            {
                e.Value = ImageCollection[GridIconsHelper.GetImageForBookItem(e.Row as dboBook)];
            }
        }
    }
}
