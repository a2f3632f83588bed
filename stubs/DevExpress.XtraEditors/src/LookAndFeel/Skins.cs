// Stand-in for DevExpress.Skins (DevExpress controls): the skins of the look and feel.
using DevExpress.LookAndFeel;

namespace DevExpress.Skins
{
    public class Skin
    {
    }

    public static class CommonSkins
    {
        public static Skin GetSkin(UserLookAndFeel lookAndFeel) => new Skin();
    }
}
