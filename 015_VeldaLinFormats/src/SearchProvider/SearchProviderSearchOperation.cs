namespace VeldaLin.Formats.SearchProvider
{
    /// <summary>
    /// The kinds of search a provider can run.
    /// </summary>
    public enum SearchProviderSearchOperation
    {
        EAN,
        TitleAuthor,
        Keywords,
        // The name the main program (010) uses for the barcode (EAN) search.
        BarcodeSuche = EAN
    }
}
