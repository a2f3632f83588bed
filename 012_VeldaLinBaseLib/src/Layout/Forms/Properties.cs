/*
 * Records a control's bounds and decides which layout parts should be restored for it. The
 * constructor switches each restore flag on or off from the control's type: a Form gets location,
 * a ListView gets column width and sorting, and a SplitContainerControl gets splitter size and
 * state. The two extended-column flags are not touched there and keep their default of true. It
 * then subscribes to Resize and Move, so Left, Top, Width and Height keep following the control
 * until it is disposed. For a Form these values are only recorded in the Normal window state.
 */
using System.Windows.Forms;

namespace VeldaLin.BaseLib.Layout.Forms
{
    /// <summary>Container for window properties.</summary>
    public class Properties
    {
        /// <summary>
        /// Fixed at construction, so the OnResize and OnMove handlers do not have to test the type
        /// again.
        /// </summary>
        readonly bool m_isForm;
        bool m_restoreColumnsSorting = true;
        bool m_restoreColumnsWidth = true;
        bool m_restoreExtendedColumnsSorting = true;
        bool m_restoreExtendedColumnsWidth = true;
        bool m_restoreLocation = true;
        bool m_restoreSplitterSize = true;
        bool m_restoreSplitterState = true;

        /// <summary>Create new window properties.</summary>
        /// <param name="o">Target object.</param>
        public Properties(object o)
        {
            RestoreLocation = o is Form;
            RestoreColumnsWidth = o is ListView;
            RestoreSplitterSize = o is DevExpress.XtraEditors.SplitContainerControl;
            RestoreSplitterState = o is DevExpress.XtraEditors.SplitContainerControl;
            RestoreColumnsSorting = o is ListView;
            // The cast throws InvalidCastException when o is not a Control. The type checks above
            // have already run by then.
            Parent = (Control)o;
            m_isForm = o is Form;
            // Parent must be assigned before these subscriptions, because the handlers read its
            // bounds.
            Parent.Resize += OnResize;
            Parent.Move += OnMove;
            Parent.Disposed += m_parent_Disposed;
        }

        /// <summary>
        /// Runs when Parent is disposed and unsubscribes Move and Resize. After that the stored
        /// bounds keep their last recorded values.
        /// </summary>
        private void m_parent_Disposed(object sender, System.EventArgs e)
        {
            Parent.Move -= OnMove;
            Parent.Resize -= OnResize;
        }

        /// <summary>Want restore columns sorting.</summary>
        public bool RestoreColumnsSorting
        {
            get { return m_restoreColumnsSorting; }
            set { m_restoreColumnsSorting = value; }
        }

        /// <summary>Want restore columns width.</summary>
        public bool RestoreColumnsWidth
        {
            get { return m_restoreColumnsWidth; }
            set { m_restoreColumnsWidth = value; }
        }

        /// <summary>Want restore columns sorting.</summary>
        /// <remarks>Not use.</remarks>
        public bool RestoreExtendedColumnsSorting
        {
            get { return m_restoreExtendedColumnsSorting; }
            set { m_restoreExtendedColumnsSorting = value; }
        }

        /// <summary>Want restore columns width.</summary>
        /// <remarks>Not use.</remarks>
        public bool RestoreExtendedColumnsWidth
        {
            get { return m_restoreExtendedColumnsWidth; }
            set { m_restoreExtendedColumnsWidth = value; }
        }

        /// <summary>Want restore window location and size.</summary>
        /// <remarks>Only form.</remarks>
        public bool RestoreLocation
        {
            get { return m_restoreLocation; }
            set { m_restoreLocation = value; }
        }

        /// <summary>Want restore splitter size.</summary>
        public bool RestoreSplitterSize
        {
            get { return m_restoreSplitterSize; }
            set { m_restoreSplitterSize = value; }
        }

        /// <summary>Want restore splitter state.</summary>
        public bool RestoreSplitterState
        {
            get { return m_restoreSplitterState; }
            set { m_restoreSplitterState = value; }
        }

        /// <summary>Window height.</summary>
        public int Height { get; set; }

        /// <summary>Window left.</summary>
        public int Left { get; set; }

        /// <summary>Window top.</summary>
        public int Top { get; set; }

        /// <summary>Window width.</summary>
        public int Width { get; set; }

        /// <summary>Parent Control.</summary>
        /// <remarks>For move and resize events.</remarks>
        public Control Parent { get; set; }

        void OnResize(object sender, System.EventArgs e)
        {
            // Width and Height are updated only when the form is in the Normal state. Maximizing
            // or minimizing a form therefore leaves its last normal size in place as the one to
            // restore. A control that is not a form is always recorded.
            if (!m_isForm || ((Form)Parent).WindowState == FormWindowState.Normal)
            {
                Width = Parent.Width;
                Height = Parent.Height;
            }
        }

        void OnMove(object sender, System.EventArgs e)
        {
            // Uses the same rule as OnResize. Positions reported while the form is maximized or
            // minimized are ignored.
            if (!m_isForm || ((Form)Parent).WindowState == FormWindowState.Normal)
            {
                Left = Parent.Left;
                Top = Parent.Top;
            }
        }
    }
}
