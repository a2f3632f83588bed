using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using VeldaLin.BaseLib.Controls.Dialogs;
using VeldaLin.BaseLib.Controls.SecurityRights;
using VeldaLin.BaseLib.Helpers.Licensing;
using VeldaLin.BaseLib.ImageTools;
using VeldaLin.BaseLib.Layout.Docking;

namespace VeldaLin.BaseLib.Controls.Forms {
    /// <summary>
    /// Base of the program's windows and dialogs: the busy state with its locked controls
    /// (WorkState), the changed and valid state of the data with the questions on closing,
    /// edit dialogs that report saved records back, the help keyword and the objects disposed
    /// with the form.
    /// </summary>
    public class VeldaLinBaseForm : XtraForm {
        public delegate void dWorkingStatusChanged(object sender, ChangedWorkingStatusArgs args);
        public delegate void dCancelOperationChanged(object sender, EventArgs args);
        public delegate void onBeforeFormClosing(object sender, FormClosingEventArgs e);
        public delegate void dSaveChangedBeforeClose(object sender, SaveChangesArgs args);
        public delegate void dValidDataStateChanged(object sender, ValidDataChangedEventArgs args);
        public delegate void onRefreshData(object sender, EventArgs e);
        public delegate void dRecordSaved(object sender, EventArgs e);
        public delegate void dDataChangedChanged(object sender, DataChangedEventArgs args);

        public event dWorkingStatusChanged WorkingStatusChanged;
        public event dCancelOperationChanged CancelLongRunningOperation;
        public event onBeforeFormClosing BeforeFormClosing;
        public event dSaveChangedBeforeClose SaveChangesBeforeClose;
        public event dValidDataStateChanged ValidDataStateChanged;
        public event onRefreshData RefreshData;
        public event dRecordSaved RecordSaved;
        public event dDataChangedChanged DataChangedChanged;

        private bool _dataChanged;
        private bool _validData = true;
        private string _helpKeyword;
        private bool _taskHistoryMarked;
        private readonly List<VeldaLinBaseForm> _editDialogs = new List<VeldaLinBaseForm>();
        private readonly List<GridLayoutSaveCache> _gridLayouts = new List<GridLayoutSaveCache>();
        private Session _sessionObject;

        public VeldaLinBaseForm() {
            SafeInvokeContext = new SafeInvoker(this);
        }

        /// <summary>
        /// Runs delegates on the form's thread, as the background work of the forms needs.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public SafeInvoker SafeInvokeContext { get; }

        /// <summary>
        /// Controls and bar items that are disabled while the form works.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public WorkStateControls WorkState { get; } = new WorkStateControls();

        /// <summary>
        /// Icons of the grids, filled by the forms through GridIconsHelper.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ImageDictionary ImageCollection { get; } = new ImageDictionary();

        /// <summary>
        /// Disposed together with the form.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DisposableCollection ObjectsToDispose { get; } = new DisposableCollection();

        /// <summary>
        /// The form's own session, for forms that load their data through it.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Session DataSession { get; set; }

        /// <summary>
        /// A session of the form's own, created on first use and disposed with the form.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Session SessionObject {
            get { return _sessionObject ?? (_sessionObject = new Session()); }
            set { _sessionObject = value; }
        }

        /// <summary>
        /// The installation runs the Lite edition.
        /// </summary>
        [Browsable(false)]
        public bool IsLite => SecurityRightsManager.LicenseType == licenseTypes.Lite || SecurityRightsManager.LicenseType == licenseTypes.FreeLite;

        /// <summary>
        /// The installation holds no licence and runs as trial.
        /// </summary>
        [Browsable(false)]
        public bool IsEvaluation => LicenseFactory.BaseLicense.LicenseState != LicenseStateEnum.Licensed;

        [Browsable(false)]
        public bool IsWorkInProgress { get; private set; }

        /// <summary>
        /// Set when the user cancels the running work; the work polls it and stops. Cleared when
        /// new work starts.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool CancelLongRunningTask { get; set; }

        /// <summary>
        /// The form may not be closed while it works.
        /// </summary>
        [DefaultValue(false)]
        public bool PreventClosingIfBusy { get; set; }

        /// <summary>
        /// Closing with changed data asks whether to save it first.
        /// </summary>
        [DefaultValue(false)]
        public bool PreventClosingWithUnsavedChanges { get; set; }

        /// <summary>
        /// Work in progress may be cancelled by the user when closing.
        /// </summary>
        [DefaultValue(false)]
        public bool AllowCancellation { get; set; }

        [DefaultValue(false)]
        public bool CollectGarbageAfterDispose { get; set; }

        /// <summary>
        /// The form's layout is neither restored nor saved.
        /// </summary>
        [DefaultValue(false)]
        public bool DoNotTrackLayoutChanges { get; set; }

        [Browsable(false)]
        public bool FormDisposed { get; private set; }

        [Browsable(false)]
        public bool SessionDisposed { get; private set; }

        /// <summary>
        /// Topic of the help file (VeldaLin.chm) that F1 opens for this form.
        /// </summary>
        [DefaultValue(null)]
        public string HelpKeyword {
            get { return _helpKeyword; }
            set {
                _helpKeyword = value;
                if (!string.IsNullOrEmpty(value)) {
                    HelpProviderHelper.SetHelpProviderForForm(this, value);
                }
            }
        }

        /// <summary>
        /// The data of the form differs from what is stored; each change raises DataChangedChanged.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool DataChanged {
            get { return _dataChanged; }
            set {
                if (_dataChanged != value) {
                    _dataChanged = value;
                    DataChangedChanged?.Invoke(this, new DataChangedEventArgs { NewValue = value });
                }
            }
        }

        /// <summary>
        /// The input of the form is valid; each change raises ValidDataStateChanged.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool ValidData {
            get { return _validData; }
            set {
                if (_validData != value) {
                    _validData = value;
                    ValidDataStateChanged?.Invoke(this, new ValidDataChangedEventArgs { NewState = value });
                }
            }
        }

        /// <summary>
        /// The grid's layout is restored now (per user, under layoutName) and saved when the form
        /// closes, unless DoNotTrackLayoutChanges is set.
        /// </summary>
        public void AddLayoutCache(GridView gridView, string layoutName) {
            _gridLayouts.Add(new GridLayoutSaveCache { SavingGridName = layoutName, SavingGridView = gridView });
            if (!DoNotTrackLayoutChanges) {
                DockLayoutHelper.RestoreGridLayout(Singleton.Manager.UserId, layoutName, gridView);
            }
        }

        public void AddObjectToDispose(IDisposable objectToDispose) {
            ObjectsToDispose.Add(objectToDispose);
        }

        public void StartWorkingProgress(string message) {
            StartWorkingProgress(message, true, true);
        }

        /// <summary>
        /// The maximum is not shown; the form only reports that it works.
        /// </summary>
        public void StartWorkingProgress(string message, int maximum) {
            StartWorkingProgress(message, true, true);
        }

        /// <summary>
        /// Marks the form as working: locks the WorkState controls when lockControls is set,
        /// shows the wait cursor when showWaitCursor is set and raises WorkingStatusChanged.
        /// </summary>
        public void StartWorkingProgress(string message, bool lockControls, bool showWaitCursor = true) {
            IsWorkInProgress = true;
            CancelLongRunningTask = false;
            SafeInvokeContext.ExecuteThreadSafe(() => {
                if (lockControls) {
                    WorkState.SetEnabled(false);
                }
                if (showWaitCursor) {
                    Cursor = Cursors.WaitCursor;
                }
            });
            WorkingStatusChanged?.Invoke(this, new ChangedWorkingStatusArgs(true, message));
        }

        public void StopWorkingProgress(string message) {
            IsWorkInProgress = false;
            SafeInvokeContext.ExecuteThreadSafe(() => {
                WorkState.SetEnabled(true);
                Cursor = Cursors.Default;
            });
            WorkingStatusChanged?.Invoke(this, new ChangedWorkingStatusArgs(false, message));
        }

        /// <summary>
        /// An edit dialog opened from this form: a record it saves refreshes this form, and it is
        /// closed with this form.
        /// </summary>
        public void RegisterRecordEditDialog(VeldaLinBaseForm editDialog) {
            if (editDialog == null || _editDialogs.Contains(editDialog)) {
                return;
            }
            _editDialogs.Add(editDialog);
            editDialog.RecordSaved += EditDialog_RecordSaved;
            editDialog.FormClosed += EditDialog_FormClosed;
        }

        private void EditDialog_RecordSaved(object sender, EventArgs e) {
            ThrowRefreshData();
        }

        private void EditDialog_FormClosed(object sender, FormClosedEventArgs e) {
            var dialog = (VeldaLinBaseForm)sender;
            dialog.RecordSaved -= EditDialog_RecordSaved;
            dialog.FormClosed -= EditDialog_FormClosed;
            _editDialogs.Remove(dialog);
        }

        /// <summary>
        /// Tells the forms that registered this one as edit dialog that a record was saved.
        /// </summary>
        public void ThrowRecordSaved() {
            // The first save of a record is listed once in the task history of the day.
            if (!_taskHistoryMarked) {
                _taskHistoryMarked = true;
                Modules.TaskHistory.AddTask(Text, () => {
                    if (!IsDisposed) {
                        Show();
                        Activate();
                    }
                });
            }
            RecordSaved?.Invoke(this, EventArgs.Empty);
        }

        public void ThrowRefreshData() {
            RefreshData?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Lets the user move a window without title bar: called from MouseDown of a control,
        /// the window follows the mouse until the button is released.
        /// </summary>
        public void DraggingEvent(object sender, MouseEventArgs e) {
            if (e.Button != MouseButtons.Left) {
                return;
            }
            Control control = sender as Control ?? this;
            System.Drawing.Point start = Cursor.Position;
            System.Drawing.Point origin = Location;
            MouseEventHandler move = null;
            MouseEventHandler up = null;
            move = (s, a) => Location = new System.Drawing.Point(origin.X + Cursor.Position.X - start.X, origin.Y + Cursor.Position.Y - start.Y);
            up = (s, a) => {
                control.MouseMove -= move;
                control.MouseUp -= up;
            };
            control.MouseMove += move;
            control.MouseUp += up;
        }

        /// <summary>
        /// Loads the list of a list window anew; list windows override it.
        /// </summary>
        public virtual void LoadListe() {
        }

        /// <summary>
        /// Sets the tool bar buttons after the selection or the data changed; forms with a tool
        /// bar override it.
        /// </summary>
        public virtual void UpdateToolbarButtons() {
        }

        /// <summary>
        /// Clears the filters of every grid view on the form.
        /// </summary>
        public void DisableFilters() {
            DisableFilters(Controls);
        }

        private static void DisableFilters(Control.ControlCollection controls) {
            foreach (Control control in controls) {
                var grid = control as DevExpress.XtraGrid.GridControl;
                if (grid != null) {
                    foreach (var view in grid.Views) {
                        (view as DevExpress.XtraGrid.Views.Base.ColumnView)?.ActiveFilter.Clear();
                    }
                }
                DisableFilters(control.Controls);
            }
        }

        /// <summary>
        /// The form shows another record now: its next save is listed in the task history again.
        /// </summary>
        public void ResetTaskHistoryMarker() {
            _taskHistoryMarked = false;
        }

        /// <summary>
        /// Shows the licence of this installation. A licence is entered and checked in the
        /// licence dialog of the program, so this only reports and returns false.
        /// </summary>
        public bool ShowUserInformationDialog() {
            VeldaLinMessageBox.Show(this,
                string.Format("Lizenztyp: {0}{1}Kundennummer: {2}", SecurityRights.SecurityRightsManager.LicenseType, Environment.NewLine, Singleton.Manager.Settings.CustomerCode),
                "Lizenzinformationen", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return false;
        }

        protected override void OnFormClosing(FormClosingEventArgs e) {
            if (!e.Cancel && IsWorkInProgress && PreventClosingIfBusy) {
                if (AllowCancellation && VeldaLinMessageBox.Show(this, "Es wird noch eine Aktion ausgeführt. Soll die Aktion abgebrochen werden?", "Aktion abbrechen?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                    CancelLongRunningTask = true;
                    CancelLongRunningOperation?.Invoke(this, EventArgs.Empty);
                }
                e.Cancel = true;
            }
            if (!e.Cancel && PreventClosingWithUnsavedChanges && DataChanged) {
                if (!ValidData) {
                    e.Cancel = MessageBoxes.InvalidDialogDataMessageBox(this) != DialogResult.Yes;
                } else {
                    switch (MessageBoxes.UnsavedChangesMessageBox(this, MessageBoxButtons.YesNoCancel)) {
                        case DialogResult.Yes:
                            var args = new SaveChangesArgs();
                            SaveChangesBeforeClose?.Invoke(this, args);
                            e.Cancel = args.CancelClose;
                            break;
                        case DialogResult.Cancel:
                            e.Cancel = true;
                            break;
                    }
                }
            }
            if (!e.Cancel) {
                BeforeFormClosing?.Invoke(this, e);
            }
            if (!e.Cancel && !DoNotTrackLayoutChanges) {
                foreach (var layout in _gridLayouts) {
                    DockLayoutHelper.SaveGridLayout(Singleton.Manager.UserId, layout.SavingGridName, layout.SavingGridView);
                }
            }
            if (!e.Cancel) {
                foreach (var dialog in _editDialogs.ToArray()) {
                    dialog.Close();
                }
            }
            base.OnFormClosing(e);
        }

        protected override void Dispose(bool disposing) {
            if (disposing && !FormDisposed) {
                FormDisposed = true;
                foreach (IDisposable item in ObjectsToDispose) {
                    item?.Dispose();
                }
                ObjectsToDispose.Clear();
                ImageCollection.Dispose();
                if (DataSession != null) {
                    DataSession.Dispose();
                    SessionDisposed = true;
                }
                _sessionObject?.Dispose();
            }
            base.Dispose(disposing);
            if (disposing && CollectGarbageAfterDispose) {
                GC.Collect();
            }
        }
    }
}
