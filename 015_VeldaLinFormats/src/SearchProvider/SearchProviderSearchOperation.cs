namespace VeldaLin.Formats.SearchProvider
{
    /// <summary>
    /// The kinds of search a provider can run.
    /// </summary>
    public enum SearchProviderSearchOperation
    {
        EAN,
        TitleAuthor,
        Keywords
    }
}
