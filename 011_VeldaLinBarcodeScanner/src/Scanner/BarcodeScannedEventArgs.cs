using System;

namespace VeldaLin.BarcodeScanner.Scanner
{
    /// <summary>
    /// One barcode read by a scanner
    /// </summary>
    public class BarcodeScannedEventArgs : EventArgs
    {
        public BarcodeScannedEventArgs(string barcode)
        {
            Barcode = barcode;
        }

        /// <summary>
        /// The read code
        /// </summary>
        public string Barcode { get; private set; }
    }
}
