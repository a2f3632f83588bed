/*
 * Declares three password generation modes, with LastNameId as value 0 and the default.
 */
using System.Windows.Forms;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.BaseLib.Helpers;
using VeldaLin.Configuration;
using VeldaLin.Data.XPO;
using VeldaLin.Logger;


namespace VeldaLin.Verwaltung.Funktionen.Leiher
{
    internal enum PasswordGenerationMode { LastNameId, NameVorname, Geburtstag}
}
