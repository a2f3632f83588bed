using System;
using System.Windows.Forms;
using VeldaLin.BaseLib.Controls.Forms;

namespace VeldaLin.Verwaltung.Historie.Dialoge
{
    /// <summary>
    /// Small calendar window (placed by the caller, e.g. at the mouse) from which a date is picked
    /// for the selected loans or reservations; OnDateSelected tells the caller the date chosen.
    /// </summary>
    internal class frmDateSelection : VeldaLinBaseForm
    {
        public event EventHandler<DateTimeEventArgs> OnDateSelected;

        private readonly MonthCalendar calendar = new MonthCalendar { MaxSelectionCount = 1, Dock = DockStyle.Fill };
        private readonly Button cmdOk = new Button { Text = "Übernehmen", Dock = DockStyle.Bottom };

        public frmDateSelection()
        {
            StartPosition = FormStartPosition.Manual;
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ClientSize = new System.Drawing.Size(calendar.Size.Width, calendar.Size.Height + cmdOk.Height);
            Controls.Add(calendar);
            Controls.Add(cmdOk);
            AcceptButton = cmdOk;
            cmdOk.Click += (sender, e) =>
            {
                OnDateSelected?.Invoke(this, new DateTimeEventArgs { SelectedDate = calendar.SelectionStart.Date });
                DialogResult = DialogResult.OK;
            };
        }

        public void SetSelectedDate(DateTime date)
        {
            calendar.SetDate(date);
        }
    }
}
