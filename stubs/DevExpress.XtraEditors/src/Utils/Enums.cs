// Stand-in for the enumerations of DevExpress.Utils (DevExpress controls), as the callers name them.
namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum Trimming { Default, EllipsisCharacter }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum ToolTipAnchor { Default }
    public enum ToolTipIconType { None, Information }
    public enum EditorShowMode { Default, MouseDownFocused }
}
