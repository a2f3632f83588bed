using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace VeldaLin.Dialoge.Eingaben
{
    /// <summary>
    /// Base of the small edit dialogs for master data (languages, groups, areas, ...): one row
    /// per field, with OK and Cancel. OK writes every field back to the record and leaves saving
    /// to the caller; Cancel leaves the record unchanged.
    /// </summary>
    internal class frmEditStammdaten : Form
    {
        private readonly List<Action> _writeBack = new List<Action>();
        private readonly Button cmdOk = new Button { Text = "OK", DialogResult = DialogResult.OK };
        private readonly Button cmdCancel = new Button { Text = "Abbrechen", DialogResult = DialogResult.Cancel };
        private int _top = 12;

        protected frmEditStammdaten(string caption)
        {
            Text = caption;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.Manual;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            Controls.AddRange(new Control[] { cmdOk, cmdCancel });
            AcceptButton = cmdOk;
            CancelButton = cmdCancel;
            // On closing rather than on the button's click: Mono closes a modal form as soon as the
            // button sets its DialogResult, before the click handlers run.
            FormClosing += delegate { if (DialogResult == DialogResult.OK) _writeBack.ForEach(write => write()); };
            Arrange();
        }

        protected void AddText(string caption, Func<string> get, Action<string> set)
        {
            var edit = new TextBox { Text = get() };
            AddRow(caption, edit, () => set(edit.Text));
        }

        protected void AddNumber(string caption, Func<int> get, Action<int> set)
        {
            var edit = new NumericUpDown { Maximum = int.MaxValue, Value = Math.Max(get(), 0) };
            AddRow(caption, edit, () => set((int)edit.Value));
        }

        protected void AddCheck(string caption, Func<bool> get, Action<bool> set)
        {
            var edit = new CheckBox { Checked = get() };
            AddRow(caption, edit, () => set(edit.Checked));
        }

        protected void AddRow(string caption, Control edit, Action writeBack)
        {
            Controls.Add(new Label { Text = caption, Left = 12, Top = _top + 3, Width = 130 });
            edit.Left = 150;
            edit.Top = _top;
            edit.Width = 220;
            Controls.Add(edit);
            _writeBack.Add(writeBack);
            _top += 28;
            Arrange();
        }

        private void Arrange()
        {
            cmdOk.SetBounds(214, _top + 8, 75, 23);
            cmdCancel.SetBounds(295, _top + 8, 75, 23);
            ClientSize = new System.Drawing.Size(382, _top + 42);
        }
    }
}
