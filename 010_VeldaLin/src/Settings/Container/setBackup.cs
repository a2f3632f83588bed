/*
 * Backup settings page built on setBase. It copies four values between the shared
 * Singleton.Manager.Settings object and its editors: the backup folder, the automatic backup flag,
 * the reminder flag and the number of backup files to keep. The folder button and the spin editor
 * handler only change the editors, so nothing reaches Settings until Serialize runs.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraPrinting.Native;
using DevExpress.XtraEditors;

namespace VeldaLin.Settings.Container
{
  /// <summary>
  /// Einstellungsfenster für die Backup-Einstellungen
  /// </summary>
  internal partial class setBackup : setBase
  {
    #region TOR
    /// <summary>
    /// Constructor
    /// </summary>
    public setBackup()
    {
      InitializeComponent();
      // Runs after InitializeComponent because it writes into the controls created there.
      Deserialize();
    }
    #endregion

    #region Ereignisverwaltung

    /// <summary>
    /// Verzeichnisse Dialog
    /// </summary>
    private void cmdDirDokumente_Click(object sender, EventArgs e)
    {
      using (FolderBrowserDialog fb = new FolderBrowserDialog())
      {
        // The dialog starts at the folder saved in Settings, not at text that was typed but not
        // yet saved.
        fb.SelectedPath = VeldaLin.BaseLib.Singleton.Manager.Settings.AutoBackupDir;
        fb.Description = "Bitte legen Sie das Verzeichnis für die Backup-Dateien fest.";
        if (fb.ShowDialog(this) == DialogResult.OK)
        {
          // On cancel the text box keeps its value.
          txtDocFolder.Text = fb.SelectedPath;
        }
      }
    }

    #endregion
    #region ======================== Override funktionen =================================
    /// <summary>
    /// Die Einstellungen in die Felder einlesen
    /// </summary>
    public override void Deserialize()
    {
      txtDocFolder.Text = VeldaLin.BaseLib.Singleton.Manager.Settings.AutoBackupDir;
      chkArchieveMahnung.Checked = VeldaLin.BaseLib.Singleton.Manager.Settings.AutoBackup;
      chkBackupReminder.Checked = VeldaLin.BaseLib.Singleton.Manager.Settings.BackupReminder;
      intMaxBackupFiles.Value = VeldaLin.BaseLib.Singleton.Manager.Settings.MaxBackupFilesToKeep;
    }
    /// <summary>
    /// Die Einstellungen speichern
    /// </summary>
    public override void Serialize()
    {
      VeldaLin.BaseLib.Singleton.Manager.Settings.AutoBackupDir = txtDocFolder.Text;
      VeldaLin.BaseLib.Singleton.Manager.Settings.AutoBackup = chkArchieveMahnung.Checked;
      VeldaLin.BaseLib.Singleton.Manager.Settings.BackupReminder = chkBackupReminder.Checked;
      // The cast drops any fraction; the designer sets IsFloatValue to false, so the editor takes
      // whole numbers.
      VeldaLin.BaseLib.Singleton.Manager.Settings.MaxBackupFilesToKeep = (int)intMaxBackupFiles.Value ;
    }
    #endregion

    private void spinEdit_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
    {
      SpinEdit s = sender as SpinEdit;
      try
      {
        // Parsed with the invariant culture. A value outside MinValue..MaxValue is refused and the
        // editor is set to that bound, so with the designer maximum of 15, typing 20 leaves the
        // editor at 15.
        decimal newDecimalValue = Convert.ToDecimal(e.NewValue, System.Globalization.CultureInfo.InvariantCulture);
        if (newDecimalValue > s.Properties.MaxValue)
        {
          e.Cancel = true;
          s.EditValue = s.Properties.MaxValue;
        }
        else if (newDecimalValue < s.Properties.MinValue)
        {
          e.Cancel = true;
          s.EditValue = s.Properties.MinValue;
        }
      }
      catch (Exception sc)
      {
        // A value that cannot be converted ends up here: it is logged as a warning and the change
        // is not cancelled.
        VeldaLin.BaseLib.Singleton.Manager.LogWarning("setAdvanced", "spinEditCheckInterval_EditValueChanging", sc);
      }
    }
  }
}
