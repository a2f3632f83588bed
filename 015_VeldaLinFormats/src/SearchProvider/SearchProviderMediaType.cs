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
        All
    }
}
