// Stand-in for DevExpress.XtraScheduler.SchedulerControl: here a list (Windows Forms ListView)
// of the storage's appointments in the active view's time span (day, week, work week or month
// around Start), one row per appointment with subject, start, end and image. Double-click opens
// an appointment (EditAppointmentFormShowing), the context menu offers new, open and delete, and
// deleting asks AllowAppointmentDelete and the storage's AppointmentDeleting.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraScheduler.Drawing;

namespace DevExpress.XtraScheduler
{
    /// <summary>
    /// Rebuilds the list rows through RefreshList whenever Storage, Start or ActiveViewType is set,
    /// the storage raises Changed, or the outermost EndUpdate closes. SelectedAppointments is kept
    /// in step with the selected rows. Edit, delete and menu actions go through the same
    /// OptionsCustomization checks and events as the library's control. Unlike the library, only
    /// day, week, work week and month spans exist, so GanttView and TimelineView are never shown,
    /// and TimeRuler settings are only stored.
    /// </summary>
    public enum SchedulerViewType { Day, Week, Month, WorkWeek }

    public enum UsedAppointmentType { None, All, Custom }

    public enum SchedulerMenuItemId { NewAppointment, OpenAppointment, DeleteAppointment, OpenRecurringAppointmentAsOccurrence, OpenRecurringAppointmentAsSeries, ConvertAppointment }

    public class SchedulerOptionsCustomization
    {
        public UsedAppointmentType AllowAppointmentDelete { get; set; } = UsedAppointmentType.All;
        public UsedAppointmentType AllowAppointmentEdit { get; set; } = UsedAppointmentType.All;
        public UsedAppointmentType AllowAppointmentResize { get; set; } = UsedAppointmentType.All;
    }

    public class TimeRuler
    {
        public bool ShowHours { get; set; } = true;
    }

    public class SchedulerView
    {
        /// <summary>
        /// Only stored here, and the list ignores it, whereas the library leaves a disabled view
        /// out of the views the user can switch to.
        /// </summary>
        public bool Enabled { get; set; } = true;
        public Collection<TimeRuler> TimeRulers { get; } = new Collection<TimeRuler>();
    }

    public class SchedulerViewRepository
    {
        public SchedulerView DayView { get; } = new SchedulerView();
        public SchedulerView WorkWeekView { get; } = new SchedulerView();
        public SchedulerView GanttView { get; } = new SchedulerView();
        public SchedulerView TimelineView { get; } = new SchedulerView();
    }

    public delegate void AppointmentImagesEventHandler(object sender, AppointmentImagesEventArgs e);
    public delegate void AppointmentOperationEventHandler(object sender, AppointmentOperationEventArgs e);
    public delegate void AppointmentDragEventHandler(object sender, AppointmentDragEventArgs e);
    public delegate void AppointmentResizeEventHandler(object sender, AppointmentResizeEventArgs e);
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);
    public delegate void AppointmentFormEventHandler(object sender, AppointmentFormEventArgs e);

    public class AppointmentImagesEventArgs : EventArgs
    {
        internal AppointmentImagesEventArgs(Appointment a) { Appointment = a; }
        public Appointment Appointment { get; private set; }
        public Collection<AppointmentImageInfo> ImageInfoList { get; } = new Collection<AppointmentImageInfo>();
    }

    public class AppointmentOperationEventArgs : EventArgs
    {
        internal AppointmentOperationEventArgs(Appointment a) { Appointment = a; }
        public Appointment Appointment { get; private set; }
        public bool Allow { get; set; } = true;
    }

    /// <summary>Declared for the callers' handlers; the list has no dragging, so it is never raised.</summary>
    public class AppointmentDragEventArgs : EventArgs
    {
        public Appointment EditedAppointment { get; internal set; }
    }

    /// <summary>Declared for the callers' handlers; the list has no resizing, so it is never raised.</summary>
    public class AppointmentResizeEventArgs : EventArgs
    {
        public Appointment EditedAppointment { get; internal set; }
    }

    public class AppointmentFormEventArgs : EventArgs
    {
        internal AppointmentFormEventArgs(Appointment a) { Appointment = a; }
        public Appointment Appointment { get; private set; }
        public bool Handled { get; set; }
    }

    public class PopupMenuShowingEventArgs : EventArgs
    {
        internal PopupMenuShowingEventArgs(SchedulerPopupMenu menu) { Menu = menu; }
        public SchedulerPopupMenu Menu { get; private set; }
    }

    public class SchedulerPopupMenu
    {
        internal readonly ContextMenuStrip Strip = new ContextMenuStrip();

        public void RemoveMenuItem(SchedulerMenuItemId id)
        {
            foreach (var item in Strip.Items.OfType<ToolStripItem>().Where(i => Equals(i.Tag, id)).ToList())
                Strip.Items.Remove(item);
        }
    }

    public class SchedulerControl : ListView, ISupportInitialize
    {
        private SchedulerStorage storage;
        private SchedulerViewType activeViewType = SchedulerViewType.Day;
        private DateTime start = DateTime.Today;
        private int updates;

        public SchedulerControl()
        {
            View = System.Windows.Forms.View.Details;
            FullRowSelect = true;
            HideSelection = false;
            SmallImageList = new ImageList();
            Columns.Add("Betreff", 300);
            Columns.Add("Beginn", 130);
            Columns.Add("Ende", 130);
            SelectedAppointments = new AppointmentBaseCollection(new List<Appointment>());
        }

        public object MenuManager { get; set; }
        public SchedulerOptionsCustomization OptionsCustomization { get; } = new SchedulerOptionsCustomization();
        public SchedulerViewRepository Views { get; } = new SchedulerViewRepository();
        public AppointmentBaseCollection SelectedAppointments { get; private set; }

        public SchedulerStorage Storage
        {
            get { return storage; }
            set
            {
                if (storage != null) storage.Changed -= StorageChanged;
                storage = value;
                if (storage != null) storage.Changed += StorageChanged;
                RefreshList();
            }
        }

        public SchedulerViewType ActiveViewType
        {
            get { return activeViewType; }
            set
            {
                if (activeViewType == value) return;
                activeViewType = value;
                RefreshList();
                ActiveViewChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>The day the shown span is taken around.</summary>
        public DateTime Start
        {
            get { return start; }
            set { start = value; RefreshList(); }
        }

        public event EventHandler SelectionChanged;
        public event EventHandler ActiveViewChanged;
        public event AppointmentImagesEventHandler InitAppointmentImages;
        public event AppointmentOperationEventHandler AllowAppointmentDelete;
        public event AppointmentOperationEventHandler AllowAppointmentEdit;
        public event AppointmentDragEventHandler AppointmentDrop;
        public event AppointmentResizeEventHandler AppointmentResized;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event AppointmentFormEventHandler EditAppointmentFormShowing;

        public new void BeginUpdate() { updates++; }

        public new void EndUpdate()
        {
            if (updates > 0) updates--;
            if (updates == 0) RefreshList();
        }

        /// <summary>Opens the edit form for a new appointment in the shown span.</summary>
        public void CreateAppointment(bool allDay, bool recurring)
        {
            if (storage == null) return;
            var a = storage.CreateAppointment(AppointmentType.Normal);
            a.Start = start.Date.AddHours(allDay ? 0 : 8);
            a.End = allDay ? a.Start.AddDays(1) : a.Start.AddMinutes(30);
            ShowEditAppointmentForm(a);
        }

        public void ShowEditAppointmentForm(Appointment a)
        {
            var e = new AppointmentFormEventArgs(a);
            // When no handler sets Handled, this stub shows nothing, whereas the library's
            // SchedulerControl then opens its own appointment form.
            EditAppointmentFormShowing?.Invoke(this, e);
        }

        public void DeleteSelectedAppointments()
        {
            if (storage == null) return;
            foreach (var a in SelectedAppointments.ToList())
            {
                var e = new AppointmentOperationEventArgs(a);
                if (OptionsCustomization.AllowAppointmentDelete == UsedAppointmentType.None) continue;
                if (OptionsCustomization.AllowAppointmentDelete == UsedAppointmentType.Custom) AllowAppointmentDelete?.Invoke(this, e);
                if (e.Allow) storage.DeleteAppointment(a);
            }
        }

        private DateTime ViewStart()
        {
            var d = start.Date;
            switch (activeViewType)
            {
                case SchedulerViewType.Week:
                case SchedulerViewType.WorkWeek: return d.AddDays(-(((int)d.DayOfWeek + 6) % 7));
                case SchedulerViewType.Month: return new DateTime(d.Year, d.Month, 1);
                default: return d;
            }
        }

        private DateTime ViewEnd()
        {
            var s = ViewStart();
            switch (activeViewType)
            {
                case SchedulerViewType.Week: return s.AddDays(7);
                case SchedulerViewType.WorkWeek: return s.AddDays(5);
                case SchedulerViewType.Month: return s.AddMonths(1);
                default: return s.AddDays(1);
            }
        }

        private void StorageChanged(object sender, EventArgs e)
        {
            if (InvokeRequired) BeginInvoke(new Action(RefreshList));
            else RefreshList();
        }

        private void RefreshList()
        {
            if (updates > 0 || IsDisposed) return;
            base.BeginUpdate();
            Items.Clear();
            SmallImageList.Images.Clear();
            if (storage != null)
                foreach (var a in storage.GetAppointments(ViewStart(), ViewEnd(), false))
                {
                    var item = new ListViewItem(new[] { a.Subject, a.Start.ToString("g"), a.End.ToString("g") }) { Tag = a };
                    var images = new AppointmentImagesEventArgs(a);
                    InitAppointmentImages?.Invoke(this, images);
                    var image = images.ImageInfoList.Select(i => i.Image).FirstOrDefault(i => i != null);
                    if (image != null)
                    {
                        SmallImageList.Images.Add(image);
                        item.ImageIndex = SmallImageList.Images.Count - 1;
                    }
                    if (SelectedAppointments.Contains(a)) item.Selected = true;
                    Items.Add(item);
                }
            base.EndUpdate();
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            SelectedAppointments.Clear();
            foreach (ListViewItem item in SelectedItems) SelectedAppointments.Add((Appointment)item.Tag);
            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            if (SelectedItems.Count > 0) OpenSelected();
        }

        private void OpenSelected()
        {
            var a = (Appointment)SelectedItems[0].Tag;
            var allow = new AppointmentOperationEventArgs(a);
            if (OptionsCustomization.AllowAppointmentEdit == UsedAppointmentType.Custom) AllowAppointmentEdit?.Invoke(this, allow);
            if (allow.Allow && OptionsCustomization.AllowAppointmentEdit != UsedAppointmentType.None) ShowEditAppointmentForm(a);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button != MouseButtons.Right) return;
            var menu = new SchedulerPopupMenu();
            menu.Strip.Items.Add(new ToolStripMenuItem("Neuer Termin", null, (s, a) => CreateAppointment(false, false)) { Tag = SchedulerMenuItemId.NewAppointment });
            if (SelectedItems.Count > 0)
            {
                menu.Strip.Items.Add(new ToolStripMenuItem("Öffnen", null, (s, a) => OpenSelected()) { Tag = SchedulerMenuItemId.OpenAppointment });
                menu.Strip.Items.Add(new ToolStripMenuItem("Löschen", null, (s, a) => DeleteSelectedAppointments()) { Tag = SchedulerMenuItemId.DeleteAppointment });
            }
            PopupMenuShowing?.Invoke(this, new PopupMenuShowingEventArgs(menu));
            if (menu.Strip.Items.Count > 0) menu.Strip.Show(this, e.Location);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraScheduler.Drawing
{
    public class AppointmentImageInfo
    {
        public Image Image { get; set; }
    }
}
