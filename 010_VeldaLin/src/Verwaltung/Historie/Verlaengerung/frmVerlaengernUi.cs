using System.Windows.Forms;
using VeldaLin.Arbeitsplatz;
using VeldaLin.Arbeitsplatz.Symbole;
using VeldaLin.BaseLib;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.BaseLib.Helpers;
using VeldaLin.Configuration;
using VeldaLin.Configuration.Client;
using VeldaLin.Data.Helper;
using VeldaLin.Data.Overloads;
using VeldaLin.Data.XPO;
using VeldaLin.Data.XPO.Base;
using VeldaLin.Data.XPO.DataObjectBase;
using VeldaLin.Data.XPO.Managed;
using VeldaLin.Forms;
using VeldaLin.Logger;
using VeldaLin.Modules.Barcode;
using VeldaLin.Modules.Buchen;
using VeldaLin.Modules.Buchen.Helpers;
using VeldaLin.Modules.Leiher_Medium;
using VeldaLin.Properties;
using VeldaLin.Verwaltung.Historie;

namespace VeldaLin.Verwaltung.Historie.Verlaengerung
{
    /// <summary>
    /// Selects the dialog's purpose: extend a loan, align a return date, or continue a reservation.
    /// </summary>
    internal enum TypeOfVerlängernDialog { AusleiheVerlängern, RückgabeAngleichen, VormerkungWeiterführen}
}
