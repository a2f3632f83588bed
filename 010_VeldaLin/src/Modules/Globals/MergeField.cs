/*
 * Declares twenty-three merge field names with implicit values 0 to 22; Isbn13 sits last at 22,
 * after Stichworte at 21, so new members belong at the end to keep existing numbers stable.
 */
using VeldaLin.Data.XPO;
using DevExpress.Xpo;
using VeldaLin.Configuration;
using VeldaLin.Properties;
using VeldaLin.Settings.Container;
using System.Windows.Forms;
using VeldaLin.BaseLib.Controls.Forms;

namespace VeldaLin.Modules.Globals
{
    internal enum MergeField {  
        Titel, 
        Untertitel, 
        Autor,
        Verlag,
        Standort,
        Bereich,
        Medientyp,
        VÖ,
        Auflage,
        Publikationsort,
        Seiten,
        Barcode,
        Zusatzfeld,
        Zusatz2,
        Signatur,
        Url,
        DataFormat,
        Buchband,
        Altersgruppe,
        Notiz,
        Isbn10,
        Stichworte,
        Isbn13 
    };
}
