// Stand-in for DevExpress.Data.BaseGridController as a view's DataController: its FilterCriteria
// is the filter the view's rows pass, set without the view's filter events.
using DevExpress.Data.Filtering;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.Data
{
    public class BaseGridController
    {
        readonly ColumnView _view;
        internal BaseGridController(ColumnView view) { _view = view; }

        public CriteriaOperator FilterCriteria
        {
            get { return _view.ActiveFilterCriteria; }
            set { _view.SetDataFilter(value); }
        }
    }
}
