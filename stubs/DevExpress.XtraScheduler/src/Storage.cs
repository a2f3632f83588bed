// Stand-in for DevExpress.XtraScheduler's appointment store: SchedulerStorage holds the
// appointments (subject, start, end, label, status, reminder, custom fields), tells before an
// appointment held in it changes (AppointmentChanging) or is deleted through a scheduler
// (AppointmentDeleting), and raises ReminderAlert when a reminder of an appointment falls due
// (15 minutes before its start).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;

namespace DevExpress.XtraScheduler
{
    /// <summary>
    /// Every Appointment setter goes through Change, which asks the owning storage through
    /// AppointmentChanging and then raises Changed. Inserting or removing items sets or clears an
    /// appointment's Storage, so only appointments held in Appointments are watched. BeginUpdate
    /// holds back both Changed and list notices until the outermost EndUpdate. ReminderAlert needs
    /// EndInit to start the 15-second timer, and each appointment alerts at most once.
    /// </summary>
    public enum AppointmentType { Normal }

    public interface ISchedulerStorage
    {
        AppointmentStorage Appointments { get; }
    }

    public delegate void PersistentObjectCancelEventHandler(object sender, PersistentObjectCancelEventArgs e);

    public class PersistentObjectCancelEventArgs : CancelEventArgs
    {
        public PersistentObjectCancelEventArgs(object obj) { Object = obj; }
        public object Object { get; private set; }
    }

    public delegate void ReminderEventHandler(object sender, ReminderEventArgs e);

    public class ReminderEventArgs : EventArgs
    {
        public ReminderEventArgs(IList<Appointment> appointments) { Appointments = appointments; }
        /// <summary>The appointments whose reminder fell due.</summary>
        internal IList<Appointment> Appointments { get; private set; }
    }

    public class Appointment
    {
        private string subject = "", description = "";
        private DateTime start, end;
        private object labelKey = 0, statusKey = 0;
        private bool hasReminder;

        internal Appointment() { CustomFields = new CustomFieldCollection(); }

        internal SchedulerStorage Storage { get; set; }

        public string Subject { get { return subject; } set { Change(() => subject = value); } }
        public string Description { get { return description; } set { Change(() => description = value); } }
        public DateTime Start { get { return start; } set { Change(() => start = value); } }
        public DateTime End { get { return end; } set { Change(() => end = value); } }
        public object LabelKey { get { return labelKey; } set { Change(() => labelKey = value); } }
        public object StatusKey { get { return statusKey; } set { Change(() => statusKey = value); } }
        public bool HasReminder { get { return hasReminder; } set { Change(() => hasReminder = value); } }
        public CustomFieldCollection CustomFields { get; private set; }

        /// <summary>Applies a change; an appointment held by a storage asks it first (AppointmentChanging may cancel).</summary>
        private void Change(Action apply)
        {
            if (Storage != null && !Storage.RaiseAppointmentChanging(this)) return;
            apply();
            Storage?.OnChanged();
        }
    }

    /// <summary>Values by name; a name never set gives null.</summary>
    public class CustomFieldCollection
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public object this[string name]
        {
            get { object v; return values.TryGetValue(name, out v) ? v : null; }
            set { values[name] = value; }
        }
    }

    public class AppointmentCustomFieldMapping
    {
        public AppointmentCustomFieldMapping(string name, string member) { Name = name; Member = member; }
        public string Name { get; set; }
        public string Member { get; set; }
    }

    public class AppointmentCustomFieldMappingCollection : Collection<AppointmentCustomFieldMapping> { }

    public class AppointmentBaseCollection : Collection<Appointment>
    {
        internal AppointmentBaseCollection(IList<Appointment> list) : base(list) { }
    }

    /// <summary>The storage's appointments, a list a grid can show.</summary>
    public class AppointmentStorage : BindingList<Appointment>
    {
        private readonly SchedulerStorage storage;

        internal AppointmentStorage(SchedulerStorage storage) { this.storage = storage; }

        public AppointmentCustomFieldMappingCollection CustomFieldMappings { get; } = new AppointmentCustomFieldMappingCollection();

        public void AddRange(Appointment[] appointments)
        {
            foreach (var a in appointments) Add(a);
        }

        protected override void InsertItem(int index, Appointment item)
        {
            item.Storage = storage;
            base.InsertItem(index, item);
            storage.OnChanged();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Storage = null;
            base.RemoveItem(index);
            storage.OnChanged();
        }

        protected override void ClearItems()
        {
            foreach (var a in this) a.Storage = null;
            base.ClearItems();
            storage.OnChanged();
        }
    }

    public class SchedulerStorage : Component, ISchedulerStorage, ISupportInitialize
    {
        private int updates;
        private readonly System.Windows.Forms.Timer reminderTimer = new System.Windows.Forms.Timer { Interval = 15000 };
        private readonly HashSet<Appointment> alerted = new HashSet<Appointment>();

        public SchedulerStorage()
        {
            Appointments = new AppointmentStorage(this);
            reminderTimer.Tick += (s, e) => CheckReminders();
        }

        public SchedulerStorage(IContainer container) : this() { container.Add(this); }

        public AppointmentStorage Appointments { get; private set; }

        public event PersistentObjectCancelEventHandler AppointmentChanging;
        public event PersistentObjectCancelEventHandler AppointmentDeleting;
        public event ReminderEventHandler ReminderAlert;

        /// <summary>Raised after the appointments changed (not while an update is open), so schedulers redraw.</summary>
        internal event EventHandler Changed;

        /// <summary>
        /// The type argument is ignored and only Normal exists, while the library's AppointmentType
        /// also has recurrence types such as Pattern and Occurrence.
        /// </summary>
        public Appointment CreateAppointment(AppointmentType type) { return new Appointment(); }

        /// <summary>The appointments that overlap the time from start to end.</summary>
        public AppointmentBaseCollection GetAppointments(DateTime start, DateTime end, bool lazy)
        {
            return new AppointmentBaseCollection(Appointments.Where(a => a.Start < end && a.End > start).OrderBy(a => a.Start).ToList());
        }

        /// <summary>Until EndUpdate, lists bound to Appointments and schedulers are not told of changes.</summary>
        public void BeginUpdate()
        {
            updates++;
            Appointments.RaiseListChangedEvents = false;
        }

        public void EndUpdate()
        {
            if (updates > 0) updates--;
            if (updates > 0) return;
            Appointments.RaiseListChangedEvents = true;
            Appointments.ResetBindings();
            OnChanged();
        }

        internal void OnChanged()
        {
            if (updates == 0) Changed?.Invoke(this, EventArgs.Empty);
        }

        internal bool RaiseAppointmentChanging(Appointment a)
        {
            var e = new PersistentObjectCancelEventArgs(a);
            AppointmentChanging?.Invoke(this, e);
            return !e.Cancel;
        }

        /// <summary>Deletes as a scheduler does: AppointmentDeleting first (it may cancel or remove the appointment itself).</summary>
        internal void DeleteAppointment(Appointment a)
        {
            var e = new PersistentObjectCancelEventArgs(a);
            AppointmentDeleting?.Invoke(this, e);
            if (!e.Cancel && Appointments.Contains(a)) Appointments.Remove(a);
        }

        private void CheckReminders()
        {
            // The lead time is fixed at 15 minutes here, whereas the library takes each
            // appointment's own reminder time before start.
            var due = Appointments.Where(a => a.HasReminder && !alerted.Contains(a) && a.Start.AddMinutes(-15) <= DateTime.Now).ToList();
            if (due.Count == 0) return;
            foreach (var a in due) alerted.Add(a);
            ReminderAlert?.Invoke(this, new ReminderEventArgs(due));
        }

        public void BeginInit() { }

        public void EndInit() { reminderTimer.Start(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) reminderTimer.Dispose();
            base.Dispose(disposing);
        }
    }
}
