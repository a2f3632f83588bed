// Stand-in for DevExpress.XtraEditors.ViewInfo.ButtonEditViewInfo and DevExpress.Utils.Drawing.ObjectState
// as a grid cell's drawing information carries them (GridCellInfo.ViewInfo): the editor buttons
// a button-editor cell draws at its right, each with the state it is drawn in.
using System.Collections.Generic;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.Utils.Drawing
{
    public enum ObjectState { Normal = 0, Hot = 1, Pressed = 2, Disabled = 4, Selected = 8 }
}

namespace DevExpress.XtraEditors.ViewInfo
{
    public class ButtonEditViewInfo
    {
        internal ButtonEditViewInfo(IEnumerable<EditorButton> buttons)
        {
            foreach (var b in buttons) RightButtons.Add(new EditorButtonObjectInfo(b));
        }
        public List<EditorButtonObjectInfo> RightButtons { get; } = new List<EditorButtonObjectInfo>();
    }

    public class EditorButtonObjectInfo
    {
        internal EditorButtonObjectInfo(EditorButton button)
        {
            Button = button;
            State = button.Enabled ? ObjectState.Normal : ObjectState.Disabled;
        }
        public EditorButton Button { get; }
        public ObjectState State { get; set; }
    }
}
