// Stand-in for enumerations of DevExpress.XtraEditors (DevExpress controls), as the callers name them.
namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, MiddleCenter, MiddleLeft, MiddleRight, TopCenter, BeforeText }
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum PopupFilterMode { Default, StartsWith }
    public enum FindMode { Default, Always }
    public enum LineLocation { Default, Bottom }
    public enum ImageAlignToText { None, LeftTop }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Ellipsis, Combo, DropDown, Delete, Close, Clear, Left, Right, Plus, Minus, Redo, Undo, Search, SpinLeft, SpinRight }
    public enum CheckStyles { Standard, Radio, Radio05, UserDefined, Select, Native, Style14, Style15, Style39, P1, P2, P3, P4, P5, P6, P7, P8, P9, P10, P11 }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum BorderStyles { Default, NoBorder, Simple, Flat }
    public enum PictureSizeMode { Clip, Squeeze }
    public enum ResizeMode { Default, FrameResize }
    public enum EditValueChangedFiringMode { Default, Buffered }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, Numeric }
}
