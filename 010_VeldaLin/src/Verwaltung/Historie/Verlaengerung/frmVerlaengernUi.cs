/*
 * Declares three kinds of a renewal dialog with implicit values 0 to 2, AusleiheVerlängern being 0
 * and the default.
 */
using System.Windows.Forms;
using VeldaLin.BaseLib;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.BaseLib.Helpers;
using VeldaLin.Configuration;
using VeldaLin.Data.XPO;
using VeldaLin.Logger;
using VeldaLin.Modules.Barcode;
using VeldaLin.Properties;
using VeldaLin.Verwaltung.Historie;

namespace VeldaLin.Verwaltung.Historie.Verlaengerung
{
    internal enum TypeOfVerlängernDialog { AusleiheVerlängern, RückgabeAngleichen, VormerkungWeiterführen}
}
