using System.Collections.Generic;
using VeldaLin.BarcodeScanner.Scanner.Motorola;

namespace VeldaLin.BarcodeScanner.Scanner.CipherLab
{
    /// <summary>
    /// CipherLab memory scanner on a serial port: it answers the same commands as the Symbol CS1504,
    /// at the baud rate it is set to.
    /// </summary>
    public class CipherLab
    {
        /// <summary>
        /// Reads the stored codes of the scanner on port COM[portNumber]
        /// </summary>
        /// <param name="deviceId">number of the reader on the port (one reader: 0)</param>
        /// <param name="portNumber">number of the COM port</param>
        /// <param name="baudRate">baud rate</param>
        /// <param name="clearAfterDownload">TRUE: the codes are deleted in the scanner once read</param>
        /// <param name="barcodes">gets one entry per code: [code]</param>
        public void DownloadBarcodes(int deviceId, int portNumber, int baudRate, bool clearAfterDownload, List<string[]> barcodes)
        {
            var scanner = new SymbolCs1504(baudRate);
            if (!scanner.Connect(true, "COM" + portNumber))
                return;
            try
            {
                if (scanner.GetAvailableBarcodes() > 0)
                {
                    foreach (var code in scanner.GetBarcodes())
                        barcodes.Add(new[] { code });
                    if (clearAfterDownload)
                        scanner.ClearData();
                }
            }
            finally
            {
                scanner.Disconnect();
            }
        }
    }
}
