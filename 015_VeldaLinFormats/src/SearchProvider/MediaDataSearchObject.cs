using System;
using System.Collections.Generic;
using System.Threading;
using VeldaLin.Configuration;
using VeldaLin.Formats.SearchFormats;

namespace VeldaLin.Formats.SearchProvider
{
    /// <summary>
    /// One online search that runs in the background: by ISBN when one is set, otherwise by title,
    /// author and publisher, in the chosen catalogue and the fallback catalogue
    /// (LocalServerSearchService). OnProviderFinished reports the records found, also after
    /// CancelAsync, from the search thread.
    /// </summary>
    public class MediaDataSearchObject
    {
        public delegate void dProviderFinished(object sender, ProviderFinishedEventArgs e);
        public event dProviderFinished OnProviderFinished;
        /// <summary>
        /// Progress of the providers, relayed from LocalServerSearchService while this search runs.
        /// </summary>
        public event SearchProviderBaseClass.dReportProgress ReportProgress;

        private readonly SearchProviderFactoryType _factoryType;
        private readonly SearchProviderFactoryType _fallbackFactoryType;

        public MediaDataSearchObject(SearchProviderFactoryType factoryType, SearchProviderMediaType mediaType, SearchProviderFactoryType fallbackFactoryType)
        {
            _factoryType = factoryType;
            _fallbackFactoryType = fallbackFactoryType;
            Medientyp = mediaType;
            Limit = 1;
        }

        public string ISBN { get; set; }
        public string Titel { get; set; }
        public string Autor { get; set; }
        public string Verlag { get; set; }
        public SearchProviderMediaType Medientyp { get; set; }
        /// <summary>
        /// Most records asked of each catalogue.
        /// </summary>
        public int Limit { get; set; }
        /// <summary>
        /// The caller's object, handed back in ProviderFinishedEventArgs.Tag.
        /// </summary>
        public object Tag { get; set; }
        public string ID { get; set; }

        public bool IsRunning { get; private set; }
        public bool IsFinished { get; private set; }
        public bool IsCancelled { get; private set; }

        public void StartSearchAsync()
        {
            IsRunning = true;
            new Thread(Search) { IsBackground = true, Name = "MediaDataSearchObject" }.Start();
        }

        /// <summary>
        /// A catalogue already asked is not interrupted; the search is marked cancelled.
        /// </summary>
        public void CancelAsync()
        {
            IsCancelled = true;
        }

        private void Search()
        {
            List<TransferData> mediendaten = null;
            LocalServerSearchService.OnReportProgress += RelayProgress;
            try
            {
                mediendaten = !string.IsNullOrEmpty(ISBN)
                    ? LocalServerSearchService.SearchForIsbn(_factoryType, _fallbackFactoryType, Medientyp, ISBN, Limit)
                    : LocalServerSearchService.SearchForTitleAuthor(_factoryType, _fallbackFactoryType, Medientyp, Autor, Verlag, Titel, Limit);
            }
            finally
            {
                LocalServerSearchService.OnReportProgress -= RelayProgress;
                IsRunning = false;
                IsFinished = true;
            }
            OnProviderFinished?.Invoke(this, new ProviderFinishedEventArgs
            {
                Success = mediendaten != null && mediendaten.Count > 0,
                Mediendaten = mediendaten ?? new List<TransferData>(),
                Tag = Tag
            });
        }

        private void RelayProgress(object sender, ReportProgressArgs e)
        {
            ReportProgress?.Invoke(this, e);
        }
    }

    /// <summary>
    /// Result of a MediaDataSearchObject: Success when records were found.
    /// </summary>
    public class ProviderFinishedEventArgs : EventArgs
    {
        public bool Success { get; set; }
        public List<TransferData> Mediendaten { get; set; }
        public object Tag { get; set; }
    }
}
