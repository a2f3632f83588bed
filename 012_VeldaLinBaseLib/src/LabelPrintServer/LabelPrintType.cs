namespace VeldaLin.BaseLib.LabelPrintServer
{
    /// <summary>
    /// What the print server prints for the ID of a frame.
    /// </summary>
    public enum LabelPrintType
    {
        Medienetikett = 0,
        Leihausweis = 1
    }
}
