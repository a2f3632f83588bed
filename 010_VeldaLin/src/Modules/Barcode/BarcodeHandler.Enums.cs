/*
 * Declares two internal two-member enums for the barcode module: one separates borrower from
 * medium barcodes, the other a normal from a fallback handler mode.
 */
using VeldaLin.Logger;
using VeldaLin.BaseLib;
using System.Windows.Forms;
using VeldaLin.Configuration;
using VeldaLin.BaseLib.Helpers;
using System.IO.Ports;
using VeldaLin.Data.XPO;
using VeldaLin.Verwaltung.Historie.Verlaengerung;
using VeldaLin.Verwaltung;
using VeldaLin.Verwaltung.Leiher;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using VeldaLin.Verwaltung.Medien.Helper;
using VeldaLin.Verwaltung.Historie;

namespace VeldaLin.Modules.Barcode
{
    internal enum BarcodeType { LeiherBarcode, MedienBarcode }

    internal enum BarcodeHandlerMode { Barcode, BarcodeFallback }
}
