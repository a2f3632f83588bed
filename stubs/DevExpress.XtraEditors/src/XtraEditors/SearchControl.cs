// Stand-in for DevExpress.XtraEditors.SearchControl (DevExpress controls): a button editor for
// search text; its clear button empties the text.
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class SearchControl : ButtonEdit
    {
        protected override void OnButtonClick(ButtonPressedEventArgs e)
        {
            base.OnButtonClick(e);
            if (e.Button.Kind == ButtonPredefines.Clear)
                Text = string.Empty;
        }
    }
}
