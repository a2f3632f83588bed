/*
 * Lists seventeen container kinds numbered 0 to 16, followed by aliases that reuse those numbers.
 * An alias therefore compares equal to the member it names. Because several names share one value,
 * converting a value back to text may yield any of them.
 */
namespace VeldaLin.BaseLib.Controls
{
    public enum ContainerType
    {
        Medium = 0,
        Leiher = 1,
        Historie = 2,
        Vormerkung = 3,
        Rechnung = 4,
        Termin = 5,
        Autor = 6,
        Verlag = 7,
        Medientyp = 8,
        Standort = 9,
        Bereich = 10,
        Stichwort = 11,
        BereichPrefilter = 12,
        LeiherPrefilter = 13,
        AutorenPrefilter = 14,
        VerlagePrefilter = 15,
        MedienPrefilter = 16,

        // The forms name the members in many words: each stands for the member it means.
        User = Leiher, Activity = Historie, Stichworth = Stichwort,
        Mediengruppe = MedienPrefilter, ViewMedienAlphabet = MedienPrefilter, MedienExemplar = BereichPrefilter,
        Leihergruppe = LeiherPrefilter, ViewLeiher = LeiherPrefilter, Autorengruppe = AutorenPrefilter,
        AutorenEbene = AutorenPrefilter, Verlaggruppe = VerlagePrefilter, VerlageEbene = VerlagePrefilter
    }
}
