/*
 * Checks a text file on a server for a newer program version and offers it. Check downloads the
 * file and parses it into a version and a setup address. IsUpdateAvailable runs Check only on its
 * first read and compares the result with the entry assembly's version. CheckForUpdate checks
 * again and reports the outcome through CheckedForUpdate. The dialog and StartSystemUpdate use the
 * stored result, so they belong after a check.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using VeldaLin.BaseLib.Controls.Dialogs;
using VeldaLin.BaseLib.Singleton;

namespace VeldaLin.BaseLib.Update
{
    public class UpdateCheckedEventArgs : EventArgs
    {
        public bool UpdateAvailable { get; set; }
    }

    /// <summary>
    /// Asks the update server for the newest version: a text file whose first line is the
    /// version and whose second line is the address of the setup. The environment variable
    /// VELDALIN_UPDATE_URL names the file; without it no update is offered.
    /// </summary>
    public class UpdateService
    {
        public delegate void dCheckedForUpdate(object sender, UpdateCheckedEventArgs e);

        public event dCheckedForUpdate CheckedForUpdate;

        public static string UpdateInfoUrl { get; set; } = Environment.GetEnvironmentVariable("VELDALIN_UPDATE_URL");

        private Version _newVersion;
        private string _setupUrl;
        private bool _checked;

        public bool Error { get; private set; }

        public string ErrorMessage { get; private set; }

        /// <summary>
        /// Checks on first read.
        /// </summary>
        public bool IsUpdateAvailable
        {
            get
            {
                if (!_checked)
                {
                    Check();
                }
                return !Error && _newVersion != null && _newVersion > Assembly.GetEntryAssembly()?.GetName().Version;
            }
        }

        public void CheckForUpdate()
        {
            Check();
            // Check has just set _checked, so reading IsUpdateAvailable here does not download the
            // file a second time.
            CheckedForUpdate?.Invoke(this, new UpdateCheckedEventArgs { UpdateAvailable = IsUpdateAvailable });
        }

        private void Check()
        {
            // Clearing every result first keeps a failed or skipped check from reporting a version
            // found earlier.
            _checked = true;
            Error = false;
            ErrorMessage = null;
            _newVersion = null;
            if (string.IsNullOrEmpty(UpdateInfoUrl))
            {
                return;
            }
            try
            {
                using (var client = new WebClient())
                {
                    // Empty entries are dropped, so blank lines before the address are harmless.
                    // An empty file makes lines[0] throw, and the catch turns that into Error.
                    string[] lines = client.DownloadString(UpdateInfoUrl).Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
                    _newVersion = new Version(lines[0].Trim());
                    _setupUrl = lines.Length > 1 ? lines[1].Trim() : null;
                }
            }
            catch (Exception ex)
            {
                Manager.LogWarning(nameof(UpdateService), nameof(Check), ex);
                Error = true;
                ErrorMessage = ex.Message;
            }
        }

        public DialogResult ShowUpdateInformationDialog()
        {
            return VeldaLinMessageBox.Show(string.Format("Die Version {0} von VeldaLin ist verfügbar. Jetzt herunterladen und installieren?", _newVersion),
                "Update verfügbar", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Opens the setup of the new version.
        /// </summary>
        public void StartSystemUpdate()
        {
            // A file without a second line gives no address, so nothing is started.
            if (!string.IsNullOrEmpty(_setupUrl))
            {
                Process.Start(_setupUrl);
            }
        }
    }
}
