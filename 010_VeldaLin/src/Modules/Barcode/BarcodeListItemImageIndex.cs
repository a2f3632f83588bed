/*
 * Declares an internal enum of six list item image kinds, with implicit values 0 to 5 from Leiher
 * to Control.
 */
using DevExpress.XtraEditors;
using System.Windows.Forms;
using VeldaLin.Configuration;
using VeldaLin.BaseLib.Helpers;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.BaseLib;
using VeldaLin.BaseLib.Controls;
using VeldaLin.Logger;
using DevExpress.Xpo;

namespace VeldaLin.Modules.Barcode
{
    internal enum BarcodeListItemImageIndex { Leiher, Medium, Ausleihe, Rückgabe, Abbrechen, Control }
}
