// Stand-ins for DevExpress.XtraScheduler.UI's AppointmentLabelEdit and AppointmentStatusEdit:
// combo boxes (the XtraEditors ComboBoxEdit stand-in) listing the appointment labels and
// statuses; SelectedIndex is the label or status key.
using DevExpress.XtraEditors;

namespace DevExpress.XtraScheduler.UI
{
    public class AppointmentLabelEdit : ComboBoxEdit
    {
        public AppointmentLabelEdit()
        {
            Properties.Items.AddRange(new object[] { "Keine", "Wichtig", "Geschäftlich", "Persönlich", "Urlaub", "Teilnahme erforderlich",
                "Reise erforderlich", "Vorbereitung erforderlich", "Geburtstag", "Jahrestag", "Telefonat" });
        }

        public SchedulerStorage Storage { get; set; }
    }

    public class AppointmentStatusEdit : ComboBoxEdit
    {
        public AppointmentStatusEdit()
        {
            Properties.Items.AddRange(new object[] { "Frei", "Mit Vorbehalt", "Beschäftigt", "Abwesend", "Andernorts tätig" });
        }

        public SchedulerStorage Storage { get; set; }
    }
}
