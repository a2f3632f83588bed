namespace VeldaLin.BarcodeScanner.Scanner.Motorola
{
    /// <summary>
    /// Connection state of a Symbol CS1504
    /// </summary>
    public enum SymbolCs1504Status
    {
        Disconnected,
        Connected
    }
}
