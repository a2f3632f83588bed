/*
 * Data-protection settings page that mirrors two flags between checkboxes and the shared settings
 * object held by Singleton.Manager. The constructor loads the stored values into the checkboxes,
 * Serialize writes them back, and validation is left to the base class.
 */
namespace VeldaLin.Settings.Container
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using VeldaLin.BaseLib;
    using Singleton = VeldaLin.BaseLib.Singleton;

    /// <summary>
    /// Einstellungen für den Datenschutz (DSGVO)
    /// </summary>
    internal partial class setDSGVO : setBase
    {
        public setDSGVO()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because the checkboxes it fills are only created
            // there.
            this.Deserialize();
            ControlDisplayName = "DSGVO";
        }

        #region Base
        public override void Serialize()
        {
            Singleton.Manager.Settings.HideFinishedAusleihen = this.chkHideFinishedAusleihen.Checked;
            Singleton.Manager.Settings.HintDSGVOAusleihe = this.chkDSGVOHintLeiher.Checked;
            
        }

        public override void Deserialize()
        {
            this.chkHideFinishedAusleihen.Checked = Singleton.Manager.Settings.HideFinishedAusleihen;
            this.chkDSGVOHintLeiher.Checked = Singleton.Manager.Settings.HintDSGVOAusleihe;
        }

        public override bool ValidateSettings()
        {
            // This page adds no checks of its own.
            return base.ValidateSettings();
            
        }
        #endregion               
    }
}
