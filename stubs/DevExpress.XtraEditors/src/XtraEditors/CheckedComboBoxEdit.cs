// Stand-in for DevExpress.XtraEditors.CheckedComboBoxEdit (DevExpress controls): a drop-down editor
// whose drop-down (its button or a click) is a Windows Forms CheckedListBox of Properties.Items; the
// text lists the checked items and EditValue their values, joined by ", ".
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class CheckedComboBoxEdit : PopupBaseEdit
    {
        public CheckedComboBoxEdit()
        {
            Properties.Items.Changed += (s, e) => ShowChecked();
        }

        protected override RepositoryItemTextEdit CreateProperties() => new RepositoryItemCheckedComboBoxEdit();

        public new RepositoryItemCheckedComboBoxEdit Properties => (RepositoryItemCheckedComboBoxEdit)base.Properties;

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            Box.ReadOnly = true;
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (Properties.TextEditStyle != TextEditStyles.DisableTextEditor)
                ShowPopup();
        }

        /// <summary>The list of items; each check is taken at once.</summary>
        protected override Control CreatePopupControl()
        {
            var list = new CheckedListBox { CheckOnClick = true, IntegralHeight = false, Font = Font };
            foreach (var item in Properties.Items)
                list.Items.Add(item, item.CheckState);
            list.Width = Math.Max(Width, 150);
            list.Height = Math.Min(300, Math.Max(1, Properties.Items.Count) * Math.Max(list.ItemHeight, Font.Height + 4) + 6);
            list.ItemCheck += (s, e) =>
            {
                Properties.Items[e.Index].CheckState = e.NewValue;
                BeginInvoke(new Action(ShowChecked));
            };
            return list;
        }

        /// <summary>Takes the values of the checked items as EditValue and shows their texts.</summary>
        private void ShowChecked()
        {
            var checkedItems = Properties.Items.Where(item => item.CheckState == CheckState.Checked).ToList();
            SetEditValue(checkedItems.Count == 0 ? null : string.Join(", ", checkedItems.Select(item => item.Value)), false);
            ShowText(FormatEditValue(EditValue));
        }

        protected override string FormatEditValue(object value) =>
            string.Join(", ", Properties.Items.Where(item => item.CheckState == CheckState.Checked).Select(item => item.ToString()));
    }
}
