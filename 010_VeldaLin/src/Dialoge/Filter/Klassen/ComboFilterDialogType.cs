/*
 * Declares an internal enum of fifteen filter kinds for a combo filter dialog.
 */
namespace VeldaLin.Dialoge.Filter.Klassen
{
    internal enum ComboFilterDialogType { Autor, Verlag, Bereich, Medientyp, Standort, Altersstufen, Stichworte, Buchband, Ausleihstapel, Sprache, Leiher, Benutzer, Medium, Leihergruppe, AusleihrechteStufe }
}
