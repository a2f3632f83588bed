using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using VeldaLin.BarcodeScanner.Scanner.Motorola;
using VeldaLin.BaseLib;

namespace VeldaLin.BarcodeScanner.Scanner.CipherLab
{
    /// <summary>
    /// Purpose: Serves as Wrapper class for all Barcodescanners that are supporting the serial port.
    /// </summary>
    public class CipherLabBarcodeScanner : IBarcodeScanner
    {
        #region vars

        private bool _isThreadActive = false;
        private string _comPort = "";
        private readonly CipherLab cipherLab = null;


        #endregion

        public CipherLabBarcodeScanner()
        {
            cipherLab = new CipherLab();
        }



        #region Interface imple

        public event EventHandler BarcodeReceived = null;


        /// <summary>
        /// Interface description for the user, displayed in VeldaLin barcodescanner module
        /// </summary>
        public string Author
        {
            get { return "Jan Muster"; }
        }

        /// <summary>
        /// Interface description for the user, displayed in VeldaLin barcodescanner module
        /// </summary>
        public string Company
        {
            get { return "muster-medien.example"; }
        }

        /// <summary>
        /// Interface description for the user, displayed in VeldaLin barcodescanner module
        /// </summary>
        public string InterfaceName
        {
            get { return "Barcode-Interface für Symbol CS1504"; }
        }

        /// <summary>
        /// displays main dialog
        /// </summary>
        public void ShowMainDialog()
        {

        }

        /// <summary>
        /// displays main dialog
        /// </summary>
        /// <param name="parentForm"></param>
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
            _comPort = Name;
        }

        /// <summary>
        /// Starts monitoring the port 
        /// </summary>
        public void StartMonitoring()
        {

            // The loop reads the device, raises one event per code, then waits 10 seconds before
            // the next read. Events are raised on this worker thread, so handlers that touch
            // controls must switch to the UI thread themselves.
            _isThreadActive = true;
            var monitorThread = new Thread(() =>
            {
                // The loop checks the flag only before each read, so after StopMonitoring it may
                // run up to one more 10 second wait before it ends.
                while (_isThreadActive)
                {
                    List<string> l;
                    try
                    {
                        l = TriggerScan();
                    }
                    catch (Exception ex) when (ex is FormatException || ex is ArgumentOutOfRangeException || ex is OverflowException || ex is NullReferenceException)
                    {
                        l = new List<string>();
                    }
                    foreach (var code in l)
                    {
                        OnBarcodeReceived(new BarcodeScannedEventArgs(code));
                    }
                    //Nach einem Scan warten wir 10 Sekunden
                    Thread.Sleep(10000);
                }
            });
            monitorThread.Start();
        }

        /// <summary>
        /// Initiates a barcode scan
        /// </summary>
        /// <returns>List of gathered barcodes</returns>
        public List<string> TriggerScan()
        {
            // DownloadBarcodes fills this list with one string array per read, and only the first
            // element of each array is passed on.
            var l = new List<string[]>();
            // The port must be named "COM" followed by a number, e.g. "COM12" gives Substring(3) =
            // "12" and port 12. An empty or shorter name throws ArgumentOutOfRangeException, and a
            // non-numeric rest throws FormatException.
            cipherLab.DownloadBarcodes(0, Int32.Parse(_comPort.Substring(3)), 19200, true, l);
            return l.Select(str => str[0]).ToList();
        }

        /// <summary>
        /// Sopts monitoring the port 
        /// </summary>
        public void StopMonitoring()
        {
            // This only clears the flag. The worker thread finishes its current read and wait
            // before it stops.
            _isThreadActive = false;
        }

        /// <summary>
        /// Indicates wheter monitoring is active
        /// </summary>
        /// <returns>True/False</returns>
        public bool IsMonitoringActive()
        {
            return false;
        }


        #endregion

        public string GetPort()
        {
            return _comPort;
        }




        #region events

        private void _symbolCs1504_OnStatusChanged(SymbolCs1504Status status)
        {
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



        /// <summary>
        /// Not available for CipherLab CS1000
        /// </summary>
        /// <param name="enableSounds"></param>
        /// <param name="ignoreDuplicates"></param>
        public void ConfigureScanner(bool enableSounds, bool ignoreDuplicates)
        {


        }

        #endregion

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
                    StopMonitoring();
                }

                // Indicate that the instance has been disposed.
                disposed = true;
            }
        }

        #endregion




    }
}
