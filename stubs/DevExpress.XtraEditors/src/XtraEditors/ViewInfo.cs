// Stand-in for DevExpress.XtraEditors.ViewInfo and DevExpress.Utils.Drawing (DevExpress controls):
// how an in-place button editor of a grid cell is drawn, its buttons and their state.
using System.Collections.Generic;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.ViewInfo
{
    public class BaseEditViewInfo
    {
    }

    public class ButtonEditViewInfo : BaseEditViewInfo
    {
        public List<DevExpress.XtraEditors.Drawing.EditorButtonObjectInfoArgs> RightButtons { get; } = new List<DevExpress.XtraEditors.Drawing.EditorButtonObjectInfoArgs>();
    }
}

namespace DevExpress.XtraEditors.Drawing
{
    /// <summary>One drawn editor button and its state.</summary>
    public class EditorButtonObjectInfoArgs
    {
        public EditorButtonObjectInfoArgs(EditorButton button)
        {
            Button = button;
        }

        public EditorButton Button { get; }
        public ObjectState State { get; set; }
    }
}

namespace DevExpress.Utils.Drawing
{
    public enum ObjectState { Normal, Disabled }
}
