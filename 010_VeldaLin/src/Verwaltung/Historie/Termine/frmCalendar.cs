/*
 * Shows Termine, open loans and reservations from XPO collections in a DevExpress scheduler, and
 * writes edits of Termine back to the database. LoadAppointmentListThread fills the storage. It
 * registers custom field mappings, then collects appointments from the three loaders, then adds
 * them in one batch, and the UI work goes through Invoke. Each appointment carries a "Type" custom
 * field: "Termin" marks records that can be edited, "Ausleihe" marks loans and reservations, and
 * null marks appointments made in the calendar but not yet saved. The edit, resize, drop, change
 * and delete handlers use that field and the "ID" field to find the dboTermin they update.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using VeldaLin.BaseLib.Controls.Forms;
using System.Threading;
using DevExpress.XtraScheduler;

namespace VeldaLin.Verwaltung.Historie.Termine
{
    /// <summary>
    /// Zeigt die Termine aller Benutzer in einem Kalender an
    /// </summary>
    internal partial class frmCalendar : VeldaLinBaseForm
    {
        /// <summary>
        /// Erstellt eine neue <see cref="frmCalendar"/>
        /// </summary>
        public frmCalendar()
        {
            InitializeComponent();
            // The four shared images declared further down are handed to the base form's
            // ObjectsToDispose list.
            ObjectsToDispose.Add(medienBitmap);
            ObjectsToDispose.Add(LeiherBitmap);
            ObjectsToDispose.Add(BenutzerBitmap);
            ObjectsToDispose.Add(privat);
            // Replaces the fixed start date set in the designer, so the calendar opens at the
            // current date.
            mainSchedule.Start = DateTime.Now;
            // Restores the view saved by frmCalendar_FormClosing. The double cast relies on the
            // stored int matching the SchedulerViewType numbering.
            mainSchedule.ActiveViewType = (SchedulerViewType)(int)BaseLib.Singleton.Manager.Settings.KalenderActiveView;
        }

        /// <summary>
        /// Starts a background load only when the base form reports no work in progress. Calls made
        /// while a load runs are dropped, not queued; these come from Shown, the two check items
        /// and saves in the book dialog.
        /// </summary>
        private void LoadAppointmentList()
        {
            if (!IsWorkInProgress)
            {
                // The thread is not joined. LoadAppointmentListThread sends all control access
                // back to the UI thread through Invoke.
                Thread threadScan = new Thread(LoadAppointmentListThread);
                threadScan.Start();
            }
        }

        private void LoadAppointmentListThread()
        {
            // The scheduler and storage enter update mode in the first Invoke and leave it in the
            // second, so the whole load shows up as one change.
            StartWorkingProgress("Termine werden geladen");
            var appointmentList = new List<Appointment>();
            this.Invoke(new MethodInvoker(() =>
                {
                    lblStatus.Caption = "Termine werden geladen...";
                    mainSchedule.BeginUpdate();
                    // Clearing the appointments and mappings first makes each load start from an
                    // empty storage. The mappings are then added again before any loader writes
                    // CustomFields.
                    schedulerStorage1.Appointments.Clear();
                    schedulerStorage1.Appointments.CustomFieldMappings.Clear();
                    schedulerStorage1.BeginUpdate();
                    // The six names registered here (Type, ID, MedienID, LeiherID, BenutzerID,
                    // Privat) are the CustomFields keys read and written throughout this class.
                    schedulerStorage1.Appointments.CustomFieldMappings.Add(new AppointmentCustomFieldMapping("Type", "DataType"));
                    schedulerStorage1.Appointments.CustomFieldMappings.Add(new AppointmentCustomFieldMapping("ID", "DataID"));
                    schedulerStorage1.Appointments.CustomFieldMappings.Add(new AppointmentCustomFieldMapping("MedienID", "DataMedienID"));
                    schedulerStorage1.Appointments.CustomFieldMappings.Add(new AppointmentCustomFieldMapping("LeiherID", "DataLeiherID"));
                    schedulerStorage1.Appointments.CustomFieldMappings.Add(new AppointmentCustomFieldMapping("BenutzerID", "DataBenutzerID"));
                    schedulerStorage1.Appointments.CustomFieldMappings.Add(new AppointmentCustomFieldMapping("Privat", "DataPrivat"));
                }));
            // Loans and reservations are loaded only when their toolbar check items are checked;
            // Termine are loaded every time.
            if (barCheckShowAusleihen.Checked) appointmentList.AddRange(LoadAusleihen());
            if(barCheckShowVormerkungen.Checked)appointmentList.AddRange(LoadVormerkungen());
            appointmentList.AddRange(LoadTermine());
            this.Invoke(new MethodInvoker(() =>
            {
                // The appointments were created by the loaders with CreateAppointment but are
                // added to the storage only here, in one AddRange.
                schedulerStorage1.Appointments.AddRange(appointmentList.ToArray());
                schedulerStorage1.EndUpdate();
                mainSchedule.EndUpdate();

                lblStatus.Caption = "Termine geladen";
            }));
            StopWorkingProgress("Termine wurden geladen");
        }

        /// <summary>
        /// Loads every dboVormerkung, with no filter, in its own Session and builds one appointment
        /// for each. The progress bar runs from 0 to the collection count and is reset afterwards.
        /// The appointments are returned without being added to the storage.
        /// </summary>
        private IEnumerable<Appointment> LoadVormerkungen()
        {
            var appList = new List<Appointment>();
            Appointment app = null;
            using (var session = new DevExpress.Xpo.Session())
            using (var loadVormerkungen = new DevExpress.Xpo.XPCollection<Data.XPO.dboVormerkung>(session))
            {
                this.Invoke(new MethodInvoker(() =>
                    {
                        repositoryItemProgressBar1.Maximum = loadVormerkungen.Count;
                        repositoryItemProgressBar1.Minimum = 0;
                        barProgressBar.EditValue = 0;
                    }));
                foreach (var item in loadVormerkungen)
                {
                    this.Invoke(new MethodInvoker(() =>
                    {
                        // Each record costs one synchronous call to the UI thread, so 500 records
                        // mean 500 Invoke round trips. The value goes up from the current
                        // EditValue, so it ends at Count.
                        barProgressBar.EditValue = (int)barProgressBar.EditValue + 1;
                    }));
                    app = schedulerStorage1.CreateAppointment(AppointmentType.Normal);
                    UpdateAppointment(app, item);
                    appList.Add(app);
                }
                this.Invoke(new MethodInvoker(() =>
                {
                    // Maximum and value go back to 0 so the shared bar looks empty between
                    // loaders.
                    repositoryItemProgressBar1.Maximum = 0;
                    repositoryItemProgressBar1.Minimum = 0;
                    barProgressBar.EditValue = 0;
                }));
            }
            return appList.ToArray();

        }

        /// <summary>
        /// Works like LoadVormerkungen, but the BinaryOperator keeps only dboHistory rows whose
        /// Abgeschlossen is false, so only open loans appear.
        /// </summary>
        private IEnumerable<Appointment> LoadAusleihen()
        {
            var appList = new List<Appointment>();
            Appointment app = null;
            using (var session = new DevExpress.Xpo.Session())
            using (var loadHistorie = new DevExpress.Xpo.XPCollection<Data.XPO.dboHistory>(session, new DevExpress.Data.Filtering.BinaryOperator("Abgeschlossen", false)))
            {
                this.Invoke(new MethodInvoker(() =>
                    {
                        repositoryItemProgressBar1.Maximum = loadHistorie.Count;
                        repositoryItemProgressBar1.Minimum = 0;
                        barProgressBar.EditValue = 0;
                    }));
                foreach (var item in loadHistorie)
                {
                    this.Invoke(new MethodInvoker(() =>
                    {
                        barProgressBar.EditValue = (int)barProgressBar.EditValue + 1;
                    }));
                    app = schedulerStorage1.CreateAppointment(AppointmentType.Normal);
                    UpdateAppointment(app, item);
                    appList.Add(app);
                }
                this.Invoke(new MethodInvoker(() =>
                {
                    repositoryItemProgressBar1.Maximum = 0;
                    repositoryItemProgressBar1.Minimum = 0;
                    barProgressBar.EditValue = 0;
                }));
            }
            return appList.ToArray();

        }

        /// <summary>
        /// Every dboTermin is counted on the progress bar, but only those passing IsTerminStichtbar
        /// become appointments. The bar can therefore reach Count while fewer appointments are
        /// returned.
        /// </summary>
        private Appointment[] LoadTermine()
        {
            var appList = new List<Appointment>();
            Appointment app = null;
            using (var session = new DevExpress.Xpo.Session())
            using (var loadTermine = new DevExpress.Xpo.XPCollection<Data.XPO.dboTermin>(session))
            {
                this.Invoke(new MethodInvoker(() =>
                    {
                        repositoryItemProgressBar1.Maximum = loadTermine.Count;
                        repositoryItemProgressBar1.Minimum = 0;
                        barProgressBar.EditValue = 0;
                    }));
                foreach (var item in loadTermine)
                {
                    this.Invoke(new MethodInvoker(() =>
                    {
                        barProgressBar.EditValue = (int)barProgressBar.EditValue + 1;
                    }));
                    if (IsTerminStichtbar(item))
                    {
                        app = schedulerStorage1.CreateAppointment(AppointmentType.Normal);
                        UpdateAppointment(app, item);
                        appList.Add(app);
                    }
                }
                this.Invoke(new MethodInvoker(() =>
                {
                    repositoryItemProgressBar1.Maximum = 0;
                    repositoryItemProgressBar1.Minimum = 0;
                    barProgressBar.EditValue = 0;
                }));
            }
            return appList.ToArray();
        }

        /// <summary>
        /// A Termin is visible when it has no assigned user, when it is not private, or when it is
        /// private and assigned to the current user. Example: a private Termin assigned to user 7
        /// is hidden from user 3 but shown to user 7.
        /// </summary>
        private static bool IsTerminStichtbar(Data.XPO.dboTermin termin)
        {
            if (termin.ZugewiesenerBenutzer == null) return true;
            else if (!termin.TerminPrivat) return true;
            else if (termin.TerminPrivat && BaseLib.Singleton.Manager.CurrentUser.ID == termin.ZugewiesenerBenutzer.ID) return true;

            return false;
        }

        private void barMenuDateiSchließen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Replaces the built-in edit form for all three kinds of appointment, chosen by the "Type"
        /// custom field. Setting e.Handled at the end stops the scheduler from showing its own
        /// form.
        /// </summary>
        private void mainSchedule_EditAppointmentFormShowing(object sender, AppointmentFormEventArgs e)
        {
            // A null Type marks an appointment made in the calendar that is not mapped from a
            // record. frmTermin opens with ID -1 and the chosen time slot, label and status.
            if (e.Appointment.CustomFields["Type"] == null)
            {
                var frm = new frmTermin(-1,e.Appointment.Start,e.Appointment.End,(int)e.Appointment.LabelKey,(int)e.Appointment.StatusKey);
                frm.MdiParent = MdiParent;
                // After saving, a new appointment is built from the saved dboTermin and added, but
                // only if it is visible to the current user. The calendar's own unsaved
                // appointment is not stored here.
                frm.OnSavedAppointment += (object s, Data.XPO.dboTermin termin) =>
                {
                    schedulerStorage1.BeginUpdate();
                    if (IsTerminStichtbar(termin))
                    {
                        var app = schedulerStorage1.CreateAppointment(AppointmentType.Normal);
                        UpdateAppointment(app, termin);
                        schedulerStorage1.Appointments.Add(app);
                    }
                    schedulerStorage1.EndUpdate();
                };
                frm.Show();
            }
            // For the null case this comparison is false, because the null Type cast to string is
            // null.
            if ((string)e.Appointment.CustomFields["Type"] == "Termin")
            {
                var terminID = (int)e.Appointment.CustomFields["ID"];
                var frm = new frmTermin(terminID);
                frm.MdiParent = MdiParent;
                // Updates the existing appointment in place. If the saved Termin is no longer
                // visible, for example made private and assigned to another user, it is only taken
                // out of the view.
                frm.OnSavedAppointment += (object s, Data.XPO.dboTermin termin) =>
                {
                    if (IsTerminStichtbar(termin))
                    {
                        UpdateAppointment(e.Appointment, termin);
                    }
                    else
                    { 
                        RemoveAppointment(e.Appointment);
                    }
                };
                frm.Show();
            }
            // Reservations are also written with Type "Ausleihe", so loans and reservations both
            // open the book dialog for their MedienID. Nothing opens when no book has that key.
            if ((string)e.Appointment.CustomFields["Type"] == "Ausleihe")
            {
                var medienID = (int)e.Appointment.CustomFields["MedienID"];
                using (var session = new DevExpress.Xpo.Session())
                {
                    var book = session.GetObjectByKey<Data.XPO.dboBook>(medienID);
                    if (book != null)
                    {
                        var frm =new Verwaltung.Medien.Dialoge.BookEditDialog(book.ID, false, "");
                        frm.MdiParent = MdiParent;
                        frm.RecordSaved += (object sx, EventArgs se) =>
                            {
                                // Saving the book reloads the whole list instead of updating the
                                // single appointment.
                                LoadAppointmentList();
                            };
                        frm.Show();
                    }
                }
            }
            e.Handled = true;
        }

        /// <summary>
        /// Set only inside RemoveAppointment, so schedulerStorage1_AppointmentDeleting skips
        /// deleting the database record.
        /// </summary>
        private bool isRemovingFromView;

        private void RemoveAppointment(Appointment appointment)
        {
            mainSchedule.BeginUpdate();
            schedulerStorage1.BeginUpdate();
            // Only the appointment is taken out of the view; the termin stays in the database.
            isRemovingFromView = true;
            // The finally block resets the flag even if Remove throws, so a later user delete
            // still reaches the database.
            try
            {
                schedulerStorage1.Appointments.Remove(appointment);
            }
            finally
            {
                isRemovingFromView = false;
            }
            schedulerStorage1.EndUpdate();
            mainSchedule.EndUpdate();
        }

        private void mainSchedule_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // Takes out the scheduler's built-in open and convert entries, leaving the edit and
            // delete items of this form.
            e.Menu.RemoveMenuItem(SchedulerMenuItemId.OpenAppointment);
            e.Menu.RemoveMenuItem(SchedulerMenuItemId.OpenRecurringAppointmentAsOccurrence);
            e.Menu.RemoveMenuItem(SchedulerMenuItemId.OpenRecurringAppointmentAsSeries);
            e.Menu.RemoveMenuItem(SchedulerMenuItemId.ConvertAppointment);
        }

        /// <summary>
        /// True only for appointments mapped from a dboTermin. Null Type (unsaved) and "Ausleihe"
        /// give false.
        /// </summary>
        private static bool IsTermin(Appointment e)
        {
             return e.CustomFields["Type"]!=null && (string)e.CustomFields["Type"] == "Termin";
        }

        private void mainSchedule_AllowAppointmentEdit(object sender, AppointmentOperationEventArgs e)
        {
            // The designer sets AllowAppointmentEdit to Custom, so this handler decides: only
            // Termine can be edited, while loans and reservations are read only.
            e.Allow = IsTermin(e.Appointment);
        }

        /// <summary>
        /// Writes the new Start and End to the dboTermin with the appointment's ID, using a fresh
        /// session for each resize.
        /// </summary>
        private void mainSchedule_AppointmentResized(object sender, AppointmentResizeEventArgs e)
        {
            if (IsTermin(e.EditedAppointment))
            {
                using (var session = new DevExpress.Xpo.Session())
                {
                    var objTermin = session.GetObjectByKey<Data.XPO.dboTermin>((int)e.EditedAppointment.CustomFields["ID"]);
                    objTermin.Beginn = e.EditedAppointment.Start;
                    objTermin.Ende = e.EditedAppointment.End;
                    objTermin.Save();
                }
            }
        }

        /// <summary>
        /// Drag and drop saves the times the same way as a resize.
        /// </summary>
        private void mainSchedule_AppointmentDrop(object sender, AppointmentDragEventArgs e)
        {
            if (IsTermin(e.EditedAppointment))
            {
                using (var session = new DevExpress.Xpo.Session())
                {
                    var objTermin = session.GetObjectByKey<Data.XPO.dboTermin>((int)e.EditedAppointment.CustomFields["ID"]);
                    objTermin.Beginn = e.EditedAppointment.Start;
                    objTermin.Ende = e.EditedAppointment.End;
                    objTermin.Save();
                }
            }
        }

        private void barToolbarRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Runs the load body directly on the UI thread, so its Invoke calls run at once on
            // that thread. The F5 menu item uses this handler too.
            LoadAppointmentListThread();
        }

        private void frmCalendar_WorkingStatusChanged(object sender, ChangedWorkingStatusArgs args)
        {
            // Only the toolbar refresh button follows the working status; the menu entry for
            // refreshing is left unchanged.
            barToolbarRefresh.Enabled = !args.WorkInProgress;
        }

        private void frmCalendar_Shown(object sender, EventArgs e)
        {
            // The first load starts once the form is visible, so the status text and progress bar
            // can be seen.
            LoadAppointmentList();
        }

        /// <summary>
        /// Maps a dboTermin onto an appointment, including every custom field read elsewhere.
        /// MedienID, LeiherID and BenutzerID are set only when the reference exists.
        /// </summary>
        private static void UpdateAppointment(Appointment app, Data.XPO.dboTermin termin)
        {
            app.Subject = termin.Betreff;
            app.Start = termin.Beginn;
            // An end that is not after the start is replaced by start plus two hours and saved to
            // the database. Example: Beginn 10:00 and Ende 10:00 become 10:00 to 12:00.
            if (termin.Ende > termin.Beginn) app.End = termin.Ende;
            else
            {
                app.End = termin.Ende = termin.Beginn.AddHours(2);
                termin.Save();
            }
            app.Description = termin.Notiz;
            app.CustomFields["Type"] = "Termin";
            app.CustomFields["ID"] = termin.ID;
            app.CustomFields["Privat"] = termin.TerminPrivat ;
            if (termin.ZugewiesenesBuch != null) app.CustomFields["MedienID"] = termin.ZugewiesenesBuch.ID;
            if (termin.ZugewiesenerLeiher != null) app.CustomFields["LeiherID"] = termin.ZugewiesenerLeiher.ID;
            if (termin.ZugewiesenerBenutzer != null) app.CustomFields["BenutzerID"] = termin.ZugewiesenerBenutzer.ID;
            // Label and Status2 go straight into the scheduler keys;
            // schedulerStorage1_AppointmentChanging writes them back.
            app.LabelKey = termin.Label;
            app.StatusKey = termin.Status2;
        }

        /// <summary>
        /// A loan's subject is built from the medium title and the borrower's name. LabelKey is 1
        /// when Mahnstufe is above 0 and 2 otherwise.
        /// </summary>
        private static void UpdateAppointment(Appointment app, Data.XPO.dboHistory historie)
        {
            app.Subject = string.Format("Ausleihe \"{0}\" durch {1}", historie.Medium.Titel, historie.Leiher.CompleteName);
            app.Start = historie.AusleiheVon;
            app.End = historie.AusleiheBis;
            // An error while setting custom fields is logged and not rethrown, so the appointment
            // is still returned and the load goes on.
            try
            {
                app.CustomFields["Type"] = "Ausleihe";
                app.CustomFields["ID"] = historie.ID;
                app.CustomFields["Privat"] = false;
                app.CustomFields["MedienID"] = historie.Medium.ID;
                app.CustomFields["LeiherID"] = historie.Leiher.ID;
            }
            catch (Exception ex)
            {
                BaseLib.Singleton.Manager.LogError("frmCalendar", "UpdateAppointment", ex);
            }
            app.LabelKey = historie.Mahnstufe > 0 ? 1 : 2;
        }

        /// <summary>
        /// Reservations carry Type "Ausleihe", so they open the book dialog and cannot be edited.
        /// The fixed LabelKey 7 tells them apart from loans, and Privat false means no private
        /// icon.
        /// </summary>
        private static void UpdateAppointment(Appointment app, Data.XPO.dboVormerkung vormerkung)
        {
            app.Subject = string.Format("Vormerkung \"{0}\" durch {1}", vormerkung.Medium.Titel, vormerkung.Leiher.CompleteName);
            app.Start = vormerkung.VormerkungVon;
            app.End = vormerkung.VormerkungBis;
            try
            {
                app.CustomFields["Type"] = "Ausleihe";
                app.CustomFields["ID"] = vormerkung.ID;
                app.CustomFields["Privat"] = false;
                app.CustomFields["MedienID"] = vormerkung.Medium.ID;
                app.CustomFields["LeiherID"] = vormerkung.Leiher.ID;
            }
            catch (Exception ex)
            {
                BaseLib.Singleton.Manager.LogError("frmCalendar", "UpdateAppointment", ex);
            }
            app.LabelKey = 7;
        }



        private void barToolbarNewAppointment_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The appointment the scheduler creates has no Type, so its edit request goes to the
            // null-Type branch of mainSchedule_EditAppointmentFormShowing.
            mainSchedule.CreateAppointment(false, false);
            UpdateMenus();
        }

        private void barToolbarEditAppointment_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens one edit form for each selected Termin; any loans or reservations in the
            // selection are skipped.
            foreach(var app in mainSchedule.SelectedAppointments)
            {
                if (IsTermin(app))
                {
                    mainSchedule.ShowEditAppointmentForm(app);
                }
            }
            UpdateMenus();
        }

        private void mainSchedule_SelectionChanged(object sender, EventArgs e)
        {
            UpdateMenus();
        }

        /// <summary>
        /// These images are shared by the form instance and disposed through ObjectsToDispose; only
        /// privat is drawn in this class.
        /// </summary>
        private readonly System.Drawing.Image BenutzerBitmap = Symbole.Mitarbeiter;
        private readonly System.Drawing.Image LeiherBitmap = Symbole.Leiher;
        private readonly System.Drawing.Image medienBitmap = Symbole.MediumOffen;
        private readonly System.Drawing.Image privat = Symbole.hide_16x16;

        /// <summary>
        /// Adds a new Bitmap copy of the privat image to each appointment whose Privat field is
        /// true.
        /// </summary>
        private void mainSchedule_InitAppointmentImages(object sender, AppointmentImagesEventArgs e)
        {
            if ((bool)e.Appointment.CustomFields["Privat"])
            {
                var info = new DevExpress.XtraScheduler.Drawing.AppointmentImageInfo();
                info.Image = new System.Drawing.Bitmap(privat);
                e.ImageInfoList.Add(info);
            }
        }

        /// <summary>
        /// Reloads the dboTermin with the appointment's ID and saves its LabelKey and StatusKey,
        /// for example after the label is changed from the context menu. Start and End are saved by
        /// the resize and drop handlers instead.
        /// </summary>
        void schedulerStorage1_AppointmentChanging(object sender, PersistentObjectCancelEventArgs e)
        {
            if (e.Object is Appointment)
            {
                var app = e.Object as Appointment;
                using (var session = new DevExpress.Xpo.Session())
                {
                    var objTermin = session.GetObjectByKey<Data.XPO.dboTermin>((int)app.CustomFields["ID"]);
                    objTermin.Label = (int)app.LabelKey;
                    objTermin.Status2 = (int)app.StatusKey;
                    objTermin.Save();
                }

            }
            UpdateMenus();
        }

        private void barToolbarDeleteAppointment_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Each deleted appointment passes through schedulerStorage1_AppointmentDeleting, which
            // removes the database record.
            mainSchedule.DeleteSelectedAppointments(); 
        }

        /// <summary>
        /// Deletes the record in the given session and also removes the appointment from the
        /// storage.
        /// </summary>
        void DeleteAppointment(Appointment app, DevExpress.Xpo.Session session)
        {
            var objTermin = session.GetObjectByKey<Data.XPO.dboTermin>((int)app.CustomFields["ID"]);
            objTermin.Delete();
            schedulerStorage1.Appointments.Remove(app);
        }

        /// <summary>
        /// The four edit and delete items follow only the number of selected appointments, whatever
        /// their type.
        /// </summary>
        private void UpdateMenus()
        {
            barMenuTerminBearbeiten.Enabled = barMenuTerminLöschen.Enabled = barToolbarDeleteAppointment.Enabled = barToolbarEditAppointment.Enabled =
                mainSchedule.SelectedAppointments.Count > 0;
        }

        /// <summary>
        /// Deletes the record unless RemoveAppointment is only taking the appointment out of the
        /// view. Either way, the selection is cleared and the menus are updated.
        /// </summary>
        void schedulerStorage1_AppointmentDeleting(object sender, PersistentObjectCancelEventArgs e)
        {
            if (e.Object is Appointment && !isRemovingFromView)
            {
                using (var session = new DevExpress.Xpo.Session())
                {
                    DeleteAppointment(e.Object as Appointment, session);
                }
            }
            mainSchedule.SelectedAppointments.Clear();
            UpdateMenus();
        }

        /// <summary>
        /// Shared by all four view check items. They are tested in order, so a later checked item
        /// wins: Week over WorkWeek over Month over Day.
        /// </summary>
        private void barCheckDayView_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (barCheckDayView.Checked) mainSchedule.ActiveViewType = SchedulerViewType.Day;
            if (barCheckViewMonthView.Checked) mainSchedule.ActiveViewType = SchedulerViewType.Month;
            if (barCheckViewWorkWeek.Checked) mainSchedule.ActiveViewType = SchedulerViewType.WorkWeek;
            if (barCheckWeekView.Checked) mainSchedule.ActiveViewType = SchedulerViewType.Week;
        }

        private void mainSchedule_ActiveViewChanged(object sender, EventArgs e)
        {
            // Exactly one item is checked while one of these four views is active; none is checked
            // for any other view type.
            barCheckDayView.Checked = mainSchedule.ActiveViewType == SchedulerViewType.Day;
            barCheckViewMonthView.Checked = mainSchedule.ActiveViewType == SchedulerViewType.Month;
            barCheckViewWorkWeek.Checked = mainSchedule.ActiveViewType == SchedulerViewType.WorkWeek;
            barCheckWeekView.Checked = mainSchedule.ActiveViewType == SchedulerViewType.Week;


        }

        private void frmCalendar_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stores the view as an int, which the constructor reads back when the form is next
            // created.
            BaseLib.Singleton.Manager.Settings.KalenderActiveView = (int)mainSchedule.ActiveViewType;
            BaseLib.Singleton.Manager.Settings.Save();
        }

        private void barCheckShowAusleihen_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Both show check items reload the full list. A change made while a load is running
            // starts no new load.
            LoadAppointmentList();
        }

        private void mainSchedule_AllowAppointmentDelete(object sender, AppointmentOperationEventArgs e)
        {
            // As with editing, only Termine may be deleted.
            e.Allow = IsTermin(e.Appointment);
        }
    }
}
