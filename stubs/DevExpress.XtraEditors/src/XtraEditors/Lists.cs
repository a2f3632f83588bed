// Stand-in for DevExpress.XtraEditors.CheckedListBoxControl (DevExpress controls): a Windows Forms
// CheckedListBox, whose items show their description.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class CheckedListBoxControl : CheckedListBox, ISupportInitialize
    {
        public CheckedListBoxControl()
        {
            CheckOnClick = true;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
