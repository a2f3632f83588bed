// Stand-in for DevExpress.XtraEditors.CheckedListBoxControl (DevExpress controls): a Windows Forms
// CheckedListBox, whose items show their description.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class CheckedListBoxControl : CheckedListBox
    {
        public CheckedListBoxControl()
        {
            CheckOnClick = true;
        }
    }
}
