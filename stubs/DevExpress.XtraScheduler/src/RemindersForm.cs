// Stand-in for DevExpress.XtraScheduler.Forms.RemindersForm: a Windows Forms window listing the
// appointments whose reminder fell due; "Erinnerung ausschalten" clears their reminder (the
// storage then raises AppointmentChanging), "Schließen" closes the window.
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraScheduler.Forms
{
    public class RemindersForm : Form
    {
        private readonly ListBox list = new ListBox { Dock = DockStyle.Fill };

        public RemindersForm(ISchedulerStorage storage)
        {
            Text = "Erinnerungen";
            Width = 450;
            Height = 260;
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            var close = new Button { Text = "Schließen", AutoSize = true };
            var dismiss = new Button { Text = "Erinnerung ausschalten", AutoSize = true };
            close.Click += (s, e) => Close();
            dismiss.Click += (s, e) =>
            {
                foreach (var a in list.SelectedItems.Cast<Item>().Select(i => i.Appointment).ToList())
                {
                    // Clearing HasReminder removes the reminder outright. The DevExpress form
                    // dismisses through the reminder itself and also offers snooze, which this
                    // stub lacks.
                    a.HasReminder = false;
                    list.Items.Remove(list.Items.Cast<Item>().First(i => i.Appointment == a));
                }
                if (list.Items.Count == 0) Close();
            };
            buttons.Controls.Add(close);
            buttons.Controls.Add(dismiss);
            list.SelectionMode = SelectionMode.MultiExtended;
            Controls.Add(list);
            Controls.Add(buttons);
        }

        /// <summary>Shows the window with the appointments of the alert.</summary>
        public void OnReminderAlert(ReminderEventArgs e)
        {
            foreach (var a in e.Appointments) list.Items.Add(new Item(a));
            if (list.Items.Count > 0) list.SelectedIndex = 0;
            if (!Visible) Show();
        }

        private class Item
        {
            public readonly Appointment Appointment;
            public Item(Appointment a) { Appointment = a; }
            public override string ToString() { return Appointment.Start.ToString("g") + "  " + Appointment.Subject; }
        }
    }
}
