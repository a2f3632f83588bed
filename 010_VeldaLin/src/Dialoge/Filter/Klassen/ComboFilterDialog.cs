namespace VeldaLin.Dialoge.Filter.Klassen
{
    /// <summary>
    /// The combo filter dialog's shared members; the lists it shows are chosen by
    /// ComboFilterDialogType.
    /// </summary>
    internal static class ComboFilterDialog
    {
    }
}
