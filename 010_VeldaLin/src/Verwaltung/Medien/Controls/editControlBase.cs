/*
 * Base user control for editors of one dboBook. Subclasses override DisplayDataFromBook and
 * PersistDataToBook. The DataChanged flag raises OnDataChanged when it first turns true.
 * RequestSaveBook delegates saving to whoever subscribes to OnSaveBook. The control owns an
 * ImageDictionary, which is freed in Dispose, and a SafeInvoker built for this control.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Windows.Forms;
using VeldaLin.BaseLib;
using VeldaLin.BaseLib.ImageTools;
using VeldaLin.Data.XPO;
using VeldaLin.BaseLib.Controls.Forms;

namespace VeldaLin.Verwaltung.Medien.Controls {
    internal class editControlBase : UserControl {
        public delegate void SaveBook(object sender, SaveBookEventArgs e);
        public delegate void DataChangedEvent(object sender, EventArgs e);

        /// <summary>
        /// While this is true, the DataChanged setter does nothing: the flag keeps its value and
        /// OnDataChanged is not raised.
        /// </summary>
        protected bool DisableDataChangedEvent { get; set; } = false;
        public ImageDictionary ImageCollection = new ImageDictionary();
        public SafeInvoker SafeInvokeContext;
        private IContainer components = null;

        private bool dataChanged;
        #region Constructors
        public editControlBase() {
            this.InitializeComponent();

            SafeInvokeContext = new SafeInvoker(this);
        }
        #endregion

        #region Events required by the DataChanged Logik
        public event SaveBook OnSaveBook;

        /// <summary>
        /// Returns the Saved value a handler wrote on the shared args, or false when there are no
        /// subscribers. With several handlers, the last one to set Saved decides the result.
        /// </summary>
        public bool RequestSaveBook(bool hideHint = false, bool reloadAfterSave = false) {
            if (this.OnSaveBook != null) {
                SaveBookEventArgs args = new SaveBookEventArgs() { HideHint = hideHint, ReloadAfterSave = reloadAfterSave };
                this.OnSaveBook.Invoke(this, args);

                return args.Saved;
            }

            return false;
        }
        #endregion


        #region DataChanged Events
        /// <summary>
        /// Gets or sets whether the data in this control was changed.
        /// </summary>
        public bool DataChanged {
            get {
                return dataChanged;
            }
            set {
                if (!DisableDataChangedEvent) {
                    // Fires only on the false-to-true change, so repeated true assignments raise
                    // the event once until the flag is set back to false.
                    if ((!dataChanged) && (value)) {
                        if (OnDataChanged != null)
                            OnDataChanged.Invoke(this, new EventArgs());
                    }
                    dataChanged = value;
                }
            }
        }

        #region Abstract Methods for editControls
        public virtual void DisplayDataFromBook(dboBook Medium) { }
        public virtual void PersistDataToBook(dboBook Medium) { }
        #endregion

        public event DataChangedEvent OnDataChanged;
        #endregion


        protected override void Dispose(bool disposing) {
            // Runs whatever the value of disposing, unlike the components cleanup below.
            this.ImageCollection.Dispose();

            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private void InitializeComponent() {
            this.SuspendLayout();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Name = "editControlBase";
            this.ResumeLayout(false);
        }

        public DevExpress.Xpo.Session SessionObject { get; set; }
    }
}
