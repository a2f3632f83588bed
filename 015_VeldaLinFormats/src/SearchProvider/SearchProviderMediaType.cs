namespace VeldaLin.Formats.SearchProvider
{
    /// <summary>
    /// Media types for a search; All covers every type.
    /// </summary>
    public enum SearchProviderMediaType
    {
        Book,
        DVD,
        Video,
        CD,
        Software,
        Games,
        All,
        // The names the main program (010) uses for the same types.
        Buch = Book,
        Media_Book = Book,
        ComputerGame = Games,
        Ignore = All
    }
}
