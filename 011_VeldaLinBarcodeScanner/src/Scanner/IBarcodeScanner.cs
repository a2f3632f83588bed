using System;

namespace VeldaLin.BarcodeScanner.Scanner
{
    /// <summary>
    /// A barcode scanner that VeldaLin can listen to: every read code arrives as BarcodeReceived
    /// with BarcodeScannedEventArgs. The batch search stops and disposes it when it closes.
    /// </summary>
    public interface IBarcodeScanner : IDisposable
    {
        event EventHandler BarcodeReceived;

        bool IsMonitoringActive();

        void StopMonitoring();
    }
}
