// Stand-in for the parts of the DevExpress XtraTab control that use the editors stand-in: the
// tab header switch (hidden headers leave only the selected page's area), page super tips and the
// appearance of the control and its pages (kept as set).
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public class PageAppearance
    {
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }

    public partial class XtraTabPage
    {
        SuperToolTip _superTip;

        public PageAppearance Appearance { get; } = new PageAppearance();

        public SuperToolTip SuperTip
        {
            get { return _superTip; }
            set { _superTip = value; ToolTipText = value?.ToString(); }
        }
    }

    public partial class XtraTabControl
    {
        DefaultBoolean _showTabHeader = DefaultBoolean.Default;

        public new AppearanceObject Appearance { get; } = new AppearanceObject();

        public DefaultBoolean ShowTabHeader
        {
            get { return _showTabHeader; }
            set
            {
                _showTabHeader = value;
                bool hide = value == DefaultBoolean.False;
                base.Appearance = hide ? TabAppearance.FlatButtons : TabAppearance.Normal;
                SizeMode = hide ? TabSizeMode.Fixed : TabSizeMode.Normal;
                ItemSize = hide ? new Size(0, 1) : new Size(0, 0);
            }
        }
    }
}
