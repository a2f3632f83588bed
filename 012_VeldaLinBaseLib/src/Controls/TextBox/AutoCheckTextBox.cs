/*
 * A ButtonEdit whose first button shows a status glyph for the typed value, checked either by an
 * InputValidation handler or by built-in ISBN/ISSN/DOI and IBAN checks chosen through
 * ValidationMethod. Typing sets the Waiting state and restarts a 500 ms timer; when the timer
 * elapses, the check runs on the UI thread through the invoker. Enter, Tab, leaving the box,
 * visibility changes, TriggerValidation and Revalidate start a check directly. Results go through
 * the ImageState setter, which skips unchanged states, updates the glyph and raises
 * InputValidated. A handler that marks its event as handled decides the result; otherwise the
 * built-in check for the method runs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.Data.XPO;
using VeldaLin.Data.XPO.ISBN;
using System.Timers;
using VeldaLin.BaseLib.Controls.SecurityRights;

namespace VeldaLin.BaseLib.Controls.TextBox
{
    public class AutoCheckTextBox : DevExpress.XtraEditors.ButtonEdit
    {
        /// <summary>
        /// Shared by every instance; the glyph for each state is taken from these four images.
        /// </summary>
        private static readonly Image SuccessImage = Icons.tick;

        private static readonly Image WaitImage = Icons.Highlight;
        private static readonly Image WarningImage = Icons.Error;
        private static readonly Image QuestionMark = Icons.Question;

        /// <summary>
        /// A System.Timers.Timer raises Elapsed on a thread-pool thread, which is why the timer
        /// handler passes DoValidation to the invoker instead of calling it directly.
        /// </summary>
        readonly System.Timers.Timer timer = new System.Timers.Timer();
        /// <summary>
        /// Held while SetImage runs and imageState is written, so two callers cannot interleave the
        /// glyph update and the stored state.
        /// </summary>
        readonly Object threadLockObject = new Object();
        private AutoCheckTextBoxValidationMethod validationMethod;
        private SafeInvoker invoker;
        private bool disposed;
        /// <summary>
        /// Last state passed to the ImageState setter; the setter returns early when asked for the
        /// same state, so InputValidated is raised only on a change.
        /// </summary>
        private AutoCheckTextBoxImageState imageState = AutoCheckTextBoxImageState.Undefined;
        /// <summary>
        /// Starts false; VisibleChanged acts only when Visible differs from this value.
        /// </summary>
        private bool oldVisibleState;
        /// <summary>
        /// lastTag and lastText are the values DataChanged saw last; they decide whether the timer
        /// is restarted.
        /// </summary>
        private object lastTag;
        private string lastText;
        private bool isFieldInputRequired;
        private bool isFieldInputRequiredWhenEnabled;

        /// <summary>
        /// Ensures button 0 exists and is a glyph showing the success image, because every later
        /// image update writes to Buttons[0].
        /// </summary>
        public AutoCheckTextBox()
        {
            Leave += this.AutoCheckTextBoxX_Leave;
            KeyDown += AutoCheckTextBoxX_KeyDown;
            this.EnabledChanged += AutoCheckTextBoxX_EnabledChanged;
            this.TextChanged += AutoCheckTextBoxX_TextChanged;
            VisibleChanged += AutoCheckTextBox_VisibleChanged;
            PreviewKeyDown += AutoCheckTextBox_PreviewKeyDown;
            timer.Interval = 500;
            timer.Elapsed += this._timer_Elapsed;

            if (this.Properties.Buttons.Count == 0)
            {
                this.Properties.Buttons.Add(new EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false, HorzAlignment.Default, SuccessImage, null, null, null));
            }
            this.Properties.Buttons[0].Kind = ButtonPredefines.Glyph;
            this.Properties.Buttons[0].Image = SuccessImage;


            this.invoker = new SafeInvoker(this);
        }
        /// <summary>
        /// Enter and Tab validate immediately instead of waiting for the timer. In Custom mode a
        /// handled InputValidation result wins; otherwise the built-in check for the method runs,
        /// and any other method, including an unhandled Custom, is shown as OK.
        /// </summary>
        private void AutoCheckTextBox_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab)
            {
                if (this.ValidationMethod == AutoCheckTextBoxValidationMethod.Custom)
                {

                    if (this.ValidationEvent((e.KeyCode == Keys.Enter ? ValidationSource.EnterKey : e.KeyCode == Keys.Tab ? ValidationSource.TabKey : ValidationSource.Code)))
                    {
                        return;
                    }
                }

                if (this.ValidationMethod == AutoCheckTextBoxValidationMethod.AutoIssnIsbnDoiValidator ||
                    this.ValidationMethod == AutoCheckTextBoxValidationMethod.AutoIsbnValidator ||
                    this.ValidationMethod == AutoCheckTextBoxValidationMethod.AutoDoiValidator ||
                    this.ValidationMethod == AutoCheckTextBoxValidationMethod.AutoIssnValidator)
                {
                    this.ValidateIsbn();
                }
                else if (this.ValidationMethod == AutoCheckTextBoxValidationMethod.AutoIBANValidator)
                {
                    this.ValidateIban();
                }
                else
                {
                    this.ImageState = AutoCheckTextBoxImageState.OK;
                }
            }
        }
        /// <summary>
        /// Disables the Event Validation, if Code-Based validation is found.
        /// </summary>
        public bool DisableValidation { get; set; }

        /// <summary>
        /// Runs only when visibility has really changed. An empty box skips the timer, lets the
        /// handler react with the Code source, and is marked Error only if input is required; a
        /// non-empty box is rechecked after the timer if the text or Tag changed since the last
        /// look.
        /// </summary>
        private void AutoCheckTextBox_VisibleChanged(object sender, EventArgs e)
        {
            if (oldVisibleState != this.Visible)
            {
                oldVisibleState = this.Visible;
                if (string.IsNullOrEmpty(this.Text))
                {
                    this.StopTimer();
                    ValidationEvent(ValidationSource.Code);
                    this.ImageState = this.isFieldInputRequired ? AutoCheckTextBoxImageState.Error : AutoCheckTextBoxImageState.OK;
                    return;
                }
                if (this.DataChanged())
                {
                    StartTimer();
                }
            }
        }

        /// <summary>
        /// Compares Tag by reference, so a newly boxed copy of the same number counts as a change;
        /// when anything differs it records the current values, so a second call right afterwards
        /// returns false.
        /// </summary>
        private bool DataChanged()
        {
            if (this.Tag != this.lastTag || this.lastText != this.Text)
            {
                this.lastText = this.Text;
                this.lastTag = this.Tag;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Empty text never waits for the timer. With IsFieldInputRequiredWhenEnabled false, the
        /// Error glyph follows IsFieldInputRequired; with it true, Error shows only while the box
        /// is enabled, e.g. an empty disabled box shows OK.
        /// </summary>
        private void AutoCheckTextBoxX_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.Text))
            {
                StopTimer();
                ValidationEvent(ValidationSource.Code);
                if (!this.isFieldInputRequiredWhenEnabled)
                {
                    ImageState = this.isFieldInputRequired ? AutoCheckTextBoxImageState.Error : AutoCheckTextBoxImageState.OK;
                }
                else
                {
                    ImageState = this.isFieldInputRequiredWhenEnabled && this.Enabled ? AutoCheckTextBoxImageState.Error : AutoCheckTextBoxImageState.OK;
                }
                return;
            }
            if (this.DataChanged())
            {
                StartTimer();
                return;
            }
        }

        public AutoCheckTextBoxValidationMethod ValidationMethod
        {
            get
            {
                return this.validationMethod;
            }
            set
            {
                this.validationMethod = value;
            }
        }

        /// <summary>
        /// In Custom mode, reading this first asks the handler with the Code source (unless
        /// DisableValidation is set), then requires a non-null Tag only when input is required;
        /// every other method reports true whatever the text.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public bool InputValid
        {
            get
            {
                switch (this.validationMethod)
                {
                    case AutoCheckTextBoxValidationMethod.Custom:
                        this.ValidationEvent(ValidationSource.Code);
                        return ((this.IsFieldInputRequired && this.Tag != null)) || !this.IsFieldInputRequired;
                    default:
                        return true;
                }
            }
        }

        public bool IsFieldInputRequired
        {
            get
            {
                return this.isFieldInputRequired;
            }
            set
            {
                this.isFieldInputRequired = value;
            }
        }


        public bool IsFieldInputRequiredWhenEnabled
        {
            get
            {
                return this.isFieldInputRequiredWhenEnabled;
            }
            set
            {
                this.isFieldInputRequiredWhenEnabled = value;
            }
        }

        /// <summary>
        /// Write-only: it is ignored when there is no button or the state is unchanged; otherwise
        /// the glyph and the stored state are updated under the lock.
        /// </summary>
        private AutoCheckTextBoxImageState ImageState
        {
            set
            {

                if (this.Properties.Buttons.Count <= 0 || value == this.imageState)
                {
                    return;
                }
                lock (threadLockObject)
                {
                    this.SetImage(value);
                    this.imageState = value;
                }
            }
        }

        /// <summary>
        /// Invoke blocks the calling thread until the UI thread has run this method again. A
        /// disabled box always shows the success image and keeps its tooltip, yet InputValidated is
        /// still raised, with ValidInput true only for OK.
        /// </summary>
        private void SetImage(AutoCheckTextBoxImageState value)
        {

            if (InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() => this.SetImage(value)));
                return;
            }
            if (this.Enabled)
            {
                switch (value)
                {
                    case AutoCheckTextBoxImageState.OK:
                        this.Properties.Buttons[0].Image = AutoCheckTextBox.SuccessImage;
                        this.Properties.Buttons[0].ToolTip = "Eingabe gültig!";
                        break;
                    case AutoCheckTextBoxImageState.Error:
                        this.Properties.Buttons[0].Image = AutoCheckTextBox.WarningImage;
                        this.Properties.Buttons[0].ToolTip = "Eingabe ungültig!";
                        break;
                    case AutoCheckTextBoxImageState.Waiting:
                        this.Properties.Buttons[0].Image = AutoCheckTextBox.WaitImage;
                        this.Properties.Buttons[0].ToolTip = "Warten...";
                        break;
                    case AutoCheckTextBoxImageState.Warning:
                        this.Properties.Buttons[0].Image = AutoCheckTextBox.QuestionMark;
                        this.Properties.Buttons[0].ToolTip = "Eingabe möglich, aber nicht prüfbar.";
                        break;
                }
            } else
                this.Properties.Buttons[0].Image = AutoCheckTextBox.SuccessImage;
            this.InputValidated?.Invoke(this, new ValidatedEventArgs() { ValidInput = value == AutoCheckTextBoxImageState.OK });
        }

        /// <summary>
        /// Re-enabling an empty box that requires input when enabled marks it Error; every other
        /// case, including disabling, resets it to OK.
        /// </summary>
        private void AutoCheckTextBoxX_EnabledChanged(object sender, EventArgs e)
        {
            if (this.Enabled)
            {
                if (isFieldInputRequiredWhenEnabled && string.IsNullOrEmpty(this.Text))
                {
                    this.ImageState = AutoCheckTextBoxImageState.Error;
                }
                else
                {
                    this.ImageState = AutoCheckTextBoxImageState.OK;
                }

            }
            else
            {
                this.ImageState = AutoCheckTextBoxImageState.OK;
            }
        }
        /// <summary>
        /// Stops only a running timer; calling StopTimer before StartTimer is what restarts the 500
        /// ms wait.
        /// </summary>
        void StopTimer()
        {
            if (timer.Enabled)
            {
                timer.Stop();
            }
        }

        void StartTimer()
        {
            timer.Start();
        }

        /// <summary>
        /// Every keystroke stops the timer first. On an enabled box the listed keys return early;
        /// any other key marks the box Waiting and restarts the timer, so the check runs 500 ms
        /// after the last key, e.g. keys typed 200 ms apart delay it until typing pauses.
        /// </summary>
        void AutoCheckTextBoxX_KeyDown(object sender, KeyEventArgs e)
        {
            this.StopTimer();
            if (!this.Enabled)
            {
                return;
            }
            if (e.KeyCode == Keys.Control || e.KeyCode == Keys.ControlKey || e.KeyCode == Keys.Shift || e.KeyCode == Keys.S)
            {
                return;
            }

            // Editing a Custom box drops the key held in Tag, so InputValid fails for a required
            // field until Tag is set again.
            if (this.ValidationMethod == AutoCheckTextBoxValidationMethod.Custom && this.Tag != null)
            {
                this.Tag = null;
            }


            // An empty box is decided at once without the timer: OK when optional, Error when
            // required.
            if (string.IsNullOrEmpty(this.Text) && !this.isFieldInputRequired)
            {
                this.ImageState = AutoCheckTextBoxImageState.OK;
                return;
            }
            if (string.IsNullOrEmpty(this.Text) && this.isFieldInputRequired)
            {
                this.ImageState = AutoCheckTextBoxImageState.Error;
                return;
            }

            this.ImageState = AutoCheckTextBoxImageState.Waiting;
            this.StartTimer();
        }
        /// <summary>
        /// Maps the code type from ISBN.CheckISBNType onto the method: the combined validator
        /// accepts anything but Invalid, DOI is always OK, ISSN needs an ISSN, and the ISBN
        /// validator accepts UPCA, ISBN10 or ISBN13.
        /// </summary>
        private void ValidateIsbn()
        {
            var status = ISBN.CheckISBNType(this.Text);

            if (this.ValidationMethod == AutoCheckTextBoxValidationMethod.AutoIssnIsbnDoiValidator)
            {
                this.ImageState = status == IsbnCodeType.Invalid ? AutoCheckTextBoxImageState.Error : AutoCheckTextBoxImageState.OK;
                return;
            }
            if (this.ValidationMethod == AutoCheckTextBoxValidationMethod.AutoDoiValidator)
            {
                this.ImageState = AutoCheckTextBoxImageState.OK;
                return;
            }
            if (this.ValidationMethod == AutoCheckTextBoxValidationMethod.AutoIssnValidator)
            {
                this.ImageState = status == IsbnCodeType.ISSN ? AutoCheckTextBoxImageState.OK : AutoCheckTextBoxImageState.Error;
                return;
            }

            if (this.ValidationMethod == AutoCheckTextBoxValidationMethod.AutoIsbnValidator)
            {
                this.ImageState = status == IsbnCodeType.UPCA || status == IsbnCodeType.ISBN10 || status == IsbnCodeType.ISBN13 ? AutoCheckTextBoxImageState.OK : AutoCheckTextBoxImageState.Error;
                return;
            }
        }
        /// <summary>
        /// Only the IsValid flag of the Iban.CheckIban result decides the glyph.
        /// </summary>
        private void ValidateIban()
        {
            var statusData = Iban.CheckIban(this.Text, true);
            this.ImageState = statusData.IsValid ? AutoCheckTextBoxImageState.OK : AutoCheckTextBoxImageState.Error;
        }

        /// <summary>
        /// A disabled box is left as it is; stopping the timer first keeps a pending tick from
        /// validating a second time after this direct check.
        /// </summary>
        private void AutoCheckTextBoxX_Leave(object sender, EventArgs e)
        {

            if (!this.Enabled)
            {
                return;
            }
            this.timer.Stop();
            // A box without a built-in check has only its handler: it is told that the box was left.
            if (this.ValidationMethod == AutoCheckTextBoxValidationMethod.None && this.ValidationEvent(ValidationSource.TextBoxLeft))
            {
                return;
            }
            this.DoValidation(false);
        }

        /// <summary>
        /// Same check as a timer tick but without waiting; DisableValidation still applies because
        /// force is false.
        /// </summary>
        public void TriggerValidation()
        {
            this.DoValidation(false);
        }

        /// <summary>
        /// Tag must hold a boxed Int32 key, which is looked up in dataSession. Only a found object
        /// is written to valueObject, which otherwise keeps its value, and a null session or an
        /// unknown key returns false.
        /// </summary>
        public bool IsTagObjectValid<T>(DevExpress.Xpo.Session dataSession, ref T valueObject)
        {
            if (this.Tag == null || this.Tag != null && !(this.Tag is Int32))
            {
                return false;
            }
            if (dataSession != null)
            {
                var tempObject = dataSession.GetObjectByKey<T>((Int32)this.Tag);
                if (tempObject == null)
                {
                    return false;
                }
                valueObject = tempObject;
                return true;
            }
            return false;
        }
        /// <summary>
        /// Empty optional text is decided here. Empty required text first goes to the handler with
        /// the Code source; if no handler handles it, the method's normal check runs on the empty
        /// text. In Custom mode the handler gets the TimerTicked source and force, and an unhandled
        /// Custom result falls through to OK.
        /// </summary>
        void DoValidation(bool force = false)
        {
            if (string.IsNullOrEmpty(this.Text) && !this.isFieldInputRequired)
            {
                if (!this.isFieldInputRequiredWhenEnabled)
                {
                    this.ImageState = AutoCheckTextBoxImageState.OK;
                }
                else
                {
                    this.ImageState = this.Enabled ? AutoCheckTextBoxImageState.Error : AutoCheckTextBoxImageState.OK;
                }
                return;
            }

            if (string.IsNullOrEmpty(this.Text) && this.isFieldInputRequired)
            {
                if (this.ValidationEvent(ValidationSource.Code))
                {
                    return;
                }
            }


            if (this.ValidationMethod == AutoCheckTextBoxValidationMethod.Custom)
            {
                if (this.ValidationEvent(ValidationSource.TimerTicked, force))
                {
                    return;
                }
            }
            if (this.ValidationMethod == AutoCheckTextBoxValidationMethod.AutoIssnIsbnDoiValidator ||
                this.ValidationMethod == AutoCheckTextBoxValidationMethod.AutoIsbnValidator ||
                this.ValidationMethod == AutoCheckTextBoxValidationMethod.AutoDoiValidator ||
                this.ValidationMethod == AutoCheckTextBoxValidationMethod.AutoIssnValidator)
            {
                this.ValidateIsbn();
            }
            else if (this.ValidationMethod == AutoCheckTextBoxValidationMethod.AutoIBANValidator)
            {
                this.ValidateIban();
            }
            else
            {
                ImageState = AutoCheckTextBoxImageState.OK;
            }
        }

        /// <summary>
        /// Stops a pending tick and validates now with force true, so handlers are raised even when
        /// DisableValidation is set.
        /// </summary>
        public void Revalidate()
        {
            this.StopTimer();
            this.DoValidation(true);
        }

        /// <summary>
        /// A disabled box returns without stopping the timer, so with the default AutoReset it
        /// keeps firing every 500 ms. Otherwise DoValidation is handed to the invoker and the timer
        /// is stopped, so each start yields one check.
        /// </summary>
        private void _timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (!this.Enabled)
            {
                return;
            }
            invoker.ExecuteThreadSafe(new MethodInvoker(() => this.DoValidation(false)));
            this.timer.Stop();
        }
        public delegate void validateInput(object sender, ValidationEventArgs e);
        public event validateInput InputValidation;

        public delegate void validatedInput(object sender, ValidatedEventArgs e);
        public event validatedInput InputValidated;

        /// <summary>
        /// Returns true when the caller must stop: either validation is disabled and not forced,
        /// leaving the glyph unchanged, or a handler set Handled, in which case its ImageState is
        /// applied. With no handler, or an unhandled event, it returns false so the built-in check
        /// goes on; the timer is stopped before the handler runs.
        /// </summary>
        bool ValidationEvent(ValidationSource source, bool force = false)
        {

            if (this.DisableValidation && !force)
            {
                return true;
            }

            if (this.InputValidation != null)
            {
                this.StopTimer();
                var eventArgs = new ValidationEventArgs(source);
                this.InputValidation?.Invoke(this, eventArgs);
                if (!eventArgs.Handled)
                {
                    return false;
                }

                this.ImageState = eventArgs.ImageState;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Stops the timer, unhooks the Elapsed handler and disposes the timer; the flag limits
        /// this to one run, while base.Dispose is called every time.
        /// </summary>
        protected override void Dispose(Boolean disposing)
        {
            if (!this.disposed)
            {
                if (disposing)
                {
                    timer.Stop();
                    timer.Elapsed -= this._timer_Elapsed;
                    timer.Dispose();
                }
                this.disposed = true;
            }
            base.Dispose(disposing);
        }
    }
    /// <summary>
    /// Sent with InputValidated; ValidInput is true only when the new state is OK.
    /// </summary>
    public class ValidatedEventArgs : EventArgs
    {
        public bool ValidInput
        {
            get;
            set;
        }
    }
}
