using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Windows.Forms;
using VeldaLin.BarcodeScanner.Dialoge;

namespace VeldaLin.BarcodeScanner.Scanner.Motorola
{
    /// <summary>
    /// Purpose: Serves as Wrapper class for all Barcodescanners that are supporting the serial port.
    /// </summary>
    public class Cs1504BarcodeScanner : IDisposable
    {
        private string _comPort = "";
        private string _portName = "";

        private frmQueryCs1504 _quickShotForm = null;

        public delegate void delegeteBarcodeScanned(object sender, BarcodeScannedEventArgs e);

        public event delegeteBarcodeScanned BarcodeReceived;

        public Cs1504BarcodeScanner()
        {

        }



        private void QuickShotFormOnOnBarcodeScanned(string barcode)
        {
            OnBarcodeReceived(new BarcodeScannedEventArgs(barcode));
        }

        /// <summary>
        /// Setzt die Position des Fensters
        /// </summary>
        /// <param name="p">Position des Fensters</param>
        public void SetFormPosition(System.Drawing.Point p)
        {
            if (_quickShotForm != null)
                _quickShotForm.Location = p;
        }

        protected virtual void OnBarcodeReceived(BarcodeScannedEventArgs e)
        {
            // Raising the event with no subscriber would throw NullReferenceException, so it is
            // checked first.
            if (BarcodeReceived != null)
            {
                BarcodeReceived(this, e);
            }
        }
        public void ShowMainDialog()
        {
            // The form is created once and reused until it is closed. Its handlers are attached
            // only here, so they are never attached twice.
            if (_quickShotForm == null)
            {
                _quickShotForm = new frmQueryCs1504();
                _quickShotForm.OnBarcodeScanned += QuickShotFormOnOnBarcodeScanned;
                _quickShotForm.FormClosed += _quickShotForm_FormClosed;
            }
            
            _quickShotForm.Show();


        }

        /// <summary>
        /// Closing the window by hand releases it the same way as StopMonitoring, so the next
        /// ShowMainDialog creates a new form.
        /// </summary>
        private void _quickShotForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            CloseMainDialog();
        }

        /// <summary>
        /// Barcodescanner schließen
        /// </summary>
        private void CloseMainDialog()
        {
            if (_quickShotForm != null)
            {
                // Handlers are removed before Close so that closing does not run this method again
                // through FormClosed.
                _quickShotForm.OnBarcodeScanned -= QuickShotFormOnOnBarcodeScanned;
                _quickShotForm.FormClosed -= _quickShotForm_FormClosed;
                _quickShotForm.Close();
                _quickShotForm.Dispose();
                // A disposed form cannot be shown again, so the field is cleared and
                // ShowMainDialog builds a new one.
                _quickShotForm = null;
            }
        }

        /// <summary>
        /// Displays main dialog
        /// </summary>
        /// <param name="parentForm">Parent form to use</param>
        public void ShowMainDialog(Form parentForm)
        {

        }

        /// <summary>
        /// Returns a list of ports, used by VeldaLin barcodescanner module
        /// </summary>
        /// <returns></returns>
        public List<string> GetPorts()
        {
            // This lists only the serial ports present on this machine right now and may be empty.
            return new List<string>(SerialPort.GetPortNames());
        }

        /// <summary>
        /// Sets the port to use. Useful if a port had been preconfigured
        /// </summary>
        /// <param name="Name">Port name</param>
        public void SetPort(string Name)
        {
            _portName = Name;
        }

        /// <summary>
        /// Starts monitoring the port 
        /// </summary>
        public void StartMonitoring()
        {

            ShowMainDialog();
        }

        /// <summary>
        /// Stops monitoring the port 
        /// </summary>
        public void StopMonitoring()
        {
            CloseMainDialog();
        }

        /// <summary>
        /// Indicates wheter monitoring is active
        /// </summary>
        /// <returns>TRUE/FALSE</returns>
        public bool IsMonitoringActive()
        {
            // A form that exists but is hidden counts as not monitoring.
            return (_quickShotForm != null && _quickShotForm.Visible);
        }





        /// <summary>
        /// Returns currently used port
        /// </summary>
        /// <returns></returns>
        public string GetPort()
        {
            return _portName;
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
            if (!disposed)
            {
                if (disposing)
                {
                    // Only a visible window goes through StopMonitoring, which also clears the
                    // field. A hidden one is still disposed by the check below.
                    if (IsMonitoringActive())
                    {
                        StopMonitoring();
                    }
                }
                if (_quickShotForm != null)
                    _quickShotForm.Dispose();

                // Indicate that the instance has been disposed.
                disposed = true;
            }
        }

        #endregion

    }
}
