// Stand-in for the parts of the DevExpress XtraTab control that use the editors stand-in: the
// tab header switch (hidden headers leave only the selected page's area) and page super tips.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public partial class XtraTabPage
    {
        SuperToolTip _superTip;

        public SuperToolTip SuperTip
        {
            get { return _superTip; }
            set { _superTip = value; ToolTipText = value?.ToString(); }
        }
    }

    public partial class XtraTabControl
    {
        DefaultBoolean _showTabHeader = DefaultBoolean.Default;

        public DefaultBoolean ShowTabHeader
        {
            get { return _showTabHeader; }
            set
            {
                _showTabHeader = value;
                bool hide = value == DefaultBoolean.False;
                Appearance = hide ? TabAppearance.FlatButtons : TabAppearance.Normal;
                SizeMode = hide ? TabSizeMode.Fixed : TabSizeMode.Normal;
                ItemSize = hide ? new Size(0, 1) : new Size(0, 0);
            }
        }
    }
}
