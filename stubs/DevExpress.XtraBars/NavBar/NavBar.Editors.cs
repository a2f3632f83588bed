// Stand-in for the DevExpress XtraNavBar group control container's appearance (the editors
// stand-in's AppearanceObject): its back colour is shown when its options say to use it.
using DevExpress.Utils;

namespace DevExpress.XtraNavBar
{
    public partial class NavBarGroupControlContainer
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        partial void ApplyAppearanceCore()
        {
            if (Appearance.Options.UseBackColor) BackColor = Appearance.BackColor;
        }
    }
}
