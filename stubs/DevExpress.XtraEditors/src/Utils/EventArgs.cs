// Stand-in for event data of DevExpress.Utils (DevExpress controls).
using System;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class DXMouseEventArgs : MouseEventArgs
    {
        public DXMouseEventArgs(MouseButtons buttons, int clicks, int x, int y, int delta) : base(buttons, clicks, x, y, delta)
        {
        }
    }

    public delegate void HyperlinkClickEventHandler(object sender, HyperlinkClickEventArgs e);

    /// <summary>
    /// Carries no data in this stub, unlike DevExpress's, which gives the clicked link.
    /// </summary>
    public class HyperlinkClickEventArgs : EventArgs
    {
    }
}
