using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using VeldaLin.BarcodeScanner.Dialoge;
using VeldaLin.BaseLib.Singleton;

namespace VeldaLin.BarcodeScanner.Scanner.Generic
{
    /// <summary>
    /// Barcode Scanner für Webcams Interface zur einfachen Verbindung mit Veldalin
    /// </summary>
    public class WebCamBarcodeScanner
    {
        private string _portName = "";
        /// <summary>
        /// Static, so every WebCamBarcodeScanner instance shares one scan window and the last one
        /// to start it owns its handlers.
        /// </summary>
        private static frmQuickShot _quickShotForm = null;
        public delegate void delegeteBarcodeScanned(object sender, BarcodeScannedEventArgs e);
        public event delegeteBarcodeScanned BarcodeReceived;

        public WebCamBarcodeScanner()
        {
        }

        public List<String> TriggerScan()
        {
            return new List<string>() { "" };
        }
        private void ShowMainDialog()
        {
            if (_quickShotForm == null)
            {
                // The port name is handed to the form only when it is created, so a later SetPort
                // takes effect only after the window has been closed and built again.
                _quickShotForm = new frmQuickShot(false, false, true);
                _quickShotForm.SetWebcamDevice(_portName);
                _quickShotForm.OnBarcodeScanned += QuickShotFormOnOnBarcodeScanned;
                _quickShotForm.FormClosed += _quickShotForm_FormClosed;
            }
            // A reused window may still be monitoring, so it is started only when idle.
            if (!_quickShotForm.IsMonitorActive())
            {
                _quickShotForm.StartMonitoring();
            }
            _quickShotForm.Show();


        }

        private void _quickShotForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing the window by hand releases it the same way as StopMonitoring, so the next
            // start builds a fresh form.
            CloseMainDialog();
        }

        /// <summary>
        /// Barcodescanner schließen
        /// </summary>
        private void CloseMainDialog()
        {
            if (_quickShotForm == null)
                return;
            _quickShotForm.StopMonitoring();
            // Handlers are removed before Close so that closing does not call this method again
            // through FormClosed.
            try
            {
                _quickShotForm.OnBarcodeScanned -= QuickShotFormOnOnBarcodeScanned;
                _quickShotForm.FormClosed -= _quickShotForm_FormClosed;
            }catch(Exception ex)
            {
                Manager.LogError("WebCamBarcodeScanner", "CloseMainDialog",ex);
            }
            _quickShotForm.Close();
            _quickShotForm.Dispose();
            // A disposed form cannot be shown again, so the field is cleared and ShowMainDialog
            // builds a new one.
            _quickShotForm = null;
        }


        /// <summary>
        /// Setzt die Position des Fensters
        /// </summary>
        /// <param name="p">Position des Fensters</param>
        public void SetFormPosition(Point p)
        {
            if (_quickShotForm != null)
                _quickShotForm.Location = p;
        }

        /// <summary>
        /// Setzt den zu verwendenden Port
        /// </summary>
        /// <param name="name"></param>
        public void SetPort(string name)
        {
            _portName = name;
        }
        /// <summary>
        /// Monitoring aktivieren
        /// </summary>
        public void StartMonitoring()
        {

            ShowMainDialog();
        }
        /// <summary>
        /// Monitoring deaktivieren
        /// </summary>
        public void StopMonitoring()
        {
            CloseMainDialog();
        }
        /// <summary>
        /// Status des Monitoring
        /// </summary>
        /// <returns>TRUE wenn aktiviert</returns>
        public bool IsMonitoringActive()
        {
            // A window that exists but is hidden counts as not monitoring.
            return (_quickShotForm != null && _quickShotForm.Visible);
        }


        private void QuickShotFormOnOnBarcodeScanned(string barcode)
        {
            if (BarcodeReceived != null)
            {
                BarcodeReceived(this, new BarcodeScannedEventArgs(barcode));
            }
        }

        #region IDisposable

        /// <summary>
        ///     Verification if the object is in disposed mode
        /// </summary>
        public bool disposed { get; set; }

        /// <summary>
        ///     Clean the used resources.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        ///     Clean the unmanaged resources and the managed
        ///     resources
        /// </summary>
        /// <param name="disposing">indication the method was called from the
        ///     object instance or not </param>
        protected virtual void Dispose(bool disposing)
        {
            if (disposed)
            {
                return;
            }
            if (disposing)
            {
                // Only a visible window is stopped here; a hidden one is left as it is.
                if (IsMonitoringActive())
                {
                    StopMonitoring();
                }
            }
           
            disposed = true;
        }

        #endregion

        

    }
}
