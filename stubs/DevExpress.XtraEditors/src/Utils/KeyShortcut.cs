// Stand-in for DevExpress.Utils.KeyShortcut (DevExpress controls): a key combination.
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class KeyShortcut
    {
        public KeyShortcut(Keys key)
        {
        }
    }
}
