using System;

namespace VeldaLin.BarcodeScanner.Scanner
{
    /// <summary>
    /// A barcode scanner that VeldaLin can listen to: every read code arrives as BarcodeReceived
    /// with BarcodeScannedEventArgs.
    /// </summary>
    public interface IBarcodeScanner
    {
        event EventHandler BarcodeReceived;
    }
}
