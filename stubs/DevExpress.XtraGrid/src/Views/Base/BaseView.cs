// Stand-in for DevExpress.XtraGrid.Views.Base.BaseView: the common base of the views a
// GridControl shows (name, owning control, update batching, layout files, key and click events).
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        GridControl _gridControl;
        int _updateCount;

        public string Name { get; set; }
        public string ViewCaption { get; set; }
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }

        public GridControl GridControl
        {
            get { return _gridControl; }
            set
            {
                _gridControl = value;
                if (value != null && value.MainView == null) value.MainView = this;
            }
        }

        public event KeyEventHandler KeyDown;
        public event EventHandler DoubleClick;

        /// <summary>Between BeginInit and EndInit (a designer's InitializeComponent) the view reads no rows: they are
        /// read once at EndInit, after the form has hooked its events (RowCountChanged).</summary>
        internal bool Initializing { get; private set; }
        public virtual void BeginInit() { Initializing = true; }
        public virtual void EndInit() { Initializing = false; RefreshData(); }

        public void BeginUpdate() { _updateCount++; }
        public void EndUpdate()
        {
            if (_updateCount > 0) _updateCount--;
            if (_updateCount == 0) LayoutChanged();
        }
        protected bool IsUpdating => _updateCount > 0;

        /// <summary>Reads the rows of the data source again.</summary>
        public abstract void RefreshData();

        /// <summary>Shows the current state in the owning control.</summary>
        protected internal void LayoutChanged()
        {
            if (!IsUpdating) _gridControl?.ShowView(this);
        }

        public abstract void SaveLayoutToXml(string xmlFile);
        public abstract void RestoreLayoutFromXml(string xmlFile);

        protected internal virtual void RaiseKeyDown(KeyEventArgs e) => KeyDown?.Invoke(this, e);
        protected internal virtual void RaiseDoubleClick(EventArgs e) => DoubleClick?.Invoke(this, e);
    }
}
