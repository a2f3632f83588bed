/*
 * Hosts one ctrlAusleihdauer editor for a single media type inside a scrollable panel and exposes
 * it through the setBase settings interface. The constructor builds the layout, creates the editor
 * for the given id, loads its values and titles the page with the editor's MedientypName.
 * Validation, loading and saving are all passed on to that editor. Its reload notice is raised
 * again as OnReloadMedientypen, with this page as the sender.
 */
namespace VeldaLin.Settings.Container
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// Setting Control for ILS Ausleihe
    /// </summary>
    internal class setAusleihdauer : setBase
    {
        public setAusleihdauer(int medientypId) : base()
        {
            // Must run first, because the editor is added to xtraScrollableControl1 below, and
            // that panel only exists after this call.
            InitializeComponent();
            Deserialize();
            MedientypId = medientypId;

            this.ausleihDauerControl = new Settings.Controls.ctrlAusleihdauer(medientypId);
            this.ausleihDauerControl.LoadSettings();

            this.ausleihDauerControl.Visible = true;
            this.ausleihDauerControl.OnFilterSettingsReload += new Controls.ctrlAusleihdauer.dFilterSettingsReload(AusleihDauerControl_OnFilterSettingsReload);
            this.xtraScrollableControl1.Controls.Add(this.ausleihDauerControl);

            ControlDisplayName = string.Format("Ausleihdauer {0}", this.ausleihDauerControl.MedientypName);
        }

        /// <summary>
        /// Reload the list of the media types anywhere they are used i.e. copy settings function
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AusleihDauerControl_OnFilterSettingsReload(object sender, Controls.ReloadMedientypenEventArgs e)
        {
            // Raised only when something has subscribed, and only MedientypSourceId is carried
            // over into the new event args.
            if (OnReloadMedientypen != null)
                OnReloadMedientypen(this, new Controls.ReloadMedientypenEventArgs() { MedientypSourceId = e.MedientypSourceId });
        }

        /// <summary>
        /// Overridden method of the base
        /// </summary>
        /// <returns></returns>
        public override bool ValidateSettings()
        {
            if (this.ausleihDauerControl != null)
            {
                // The editor's message is copied so that callers reading this page's
                // ValidationErrorMessage see why the result was false.
                bool result = this.ausleihDauerControl.ValidateSettings();
                this.ValidationErrorMessage = this.ausleihDauerControl.ValidationErrorMessage;

                return result;
            }
            else
                return base.ValidateSettings();
        }

        public void LoadSettings()
        {
            // Relies on the editor that the constructor created.
            this.ausleihDauerControl.LoadSettings();
        }

        /// <summary>
        /// Empty, since the editor loads and saves its own values.
        /// </summary>
        public override void Deserialize()
        {
        }

        public override void Serialize()
        {
            // Saving is done entirely by the editor's SaveEinstellungen.
            this.ausleihDauerControl.SaveEinstellungen();
        }

        /// <summary>
        /// Occurs when the OnReloadMedientypen Event is raised
        /// </summary>
        public event dReloadMedientypen OnReloadMedientypen;

        /// <summary>
        /// Delegate for the initialization of the filter medientypen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public delegate void dReloadMedientypen(object sender, Controls.ReloadMedientypenEventArgs e);

        /// <summary>
        /// Return or set the Media Type Id
        /// </summary>
        public int MedientypId { get; set; }

        VeldaLin.Settings.Controls.ctrlAusleihdauer ausleihDauerControl = null;

        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // The editor sits inside the panel's Controls, so it is released with the other child
            // controls through base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The position and size of the panel and the page come from the form's resource file
        /// through ApplyResources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(setAusleihdauer));
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.SuspendLayout();
            resources.ApplyResources(this.xtraScrollableControl1, "xtraScrollableControl1");
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.xtraScrollableControl1);
            this.Name = "setAusleihdauer";
            this.ResumeLayout(false);
        }
    }
}
