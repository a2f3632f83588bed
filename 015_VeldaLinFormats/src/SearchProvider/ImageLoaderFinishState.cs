namespace VeldaLin.Formats.SearchProvider
{
    /// <summary>
    /// Outcome of loading an image; WithtoutIsbn is one of the possible states.
    /// </summary>
    public enum ImageLoaderFinishState
    {
        NotStarted,
        Success,
        WithtoutIsbn,
        NoImageFound,
        // The name the main program (010) uses for Success.
        CoverFound = Success
    }
}
