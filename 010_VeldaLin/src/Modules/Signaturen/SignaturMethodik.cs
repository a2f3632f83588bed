/*
 * Declares six signature methods with explicit values 0 to 5, where None is 0 and thus the enum's
 * default.
 */
using System.Windows.Forms;
using VeldaLin.Configuration;
using VeldaLin.BaseLib;
using VeldaLin.Data.XPO;
using DevExpress.Xpo;

namespace VeldaLin.Modules.Signaturen
{
    internal enum SignaturMethodik
    {
        None = 0,
        BereichsKuerzel3ZeichenId = 1,
        StandortsKuerzel3ZeichenId = 2,
        AutorKuerzel3ZeichenId = 3,
        VerlagsKuerzel3ZeichenId = 4,
        AutorKuerzel3TitelKuerzel3MedienId = 5
    }
}
