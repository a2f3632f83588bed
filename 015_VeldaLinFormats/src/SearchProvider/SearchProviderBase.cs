/*
 * Holds the search terms and result list shared by the catalogue providers. A caller sets ISBN,
 * Titel, Autor, Verlag and MaximumResults, calls StartSearchProcess, then reads Mediendaten. The
 * default StartSearchProcess does nothing and leaves Mediendaten null. The default
 * PrepareSearchQueryUri returns an empty string, and the default RetrieveMarcXmlLinks returns
 * null.
 */
using System;
using System.Collections.Generic;
using VeldaLin.Formats.MarcXml;
using VeldaLin.Formats.SearchFormats;
using VeldaLin.Formats.SearchProvider.HTML;
using VeldaLin.Configuration;

namespace VeldaLin.Formats.SearchProvider
{
    public class SearchProviderBaseClass
    {
        public delegate void dReportProgress(object sender, ReportProgressArgs e);
        public event dReportProgress OnReportProgress;
        public int SearchProviderTimeoutMsec = 500;
        public List<TransferData> Mediendaten { get; set; }
        public virtual void StartSearchProcess()
        {
        }

        /// <summary>
        /// Raises OnReportProgress with the provider itself as sender. With no subscriber, the
        /// report is dropped.
        /// </summary>
        public void ReportProgress(ReportProgressArgs e)
        {
            if (OnReportProgress != null)
                OnReportProgress(this, e);
        }


        #region Properties

        public string ISBN { get; set; }
        public string Titel { get; set; }
        public string Autor { get; set; }
        public string Verlag { get; set; }
        public string Medientyp { get; set; }
        public int MaximumResults { get; set; }
        public SearchProviderSearchOperation SearchOperation { get; set; }
        public SearchProviderMediaType SearchMediaType { get; set; }
        public SearchProviderFactoryType SearchFactoryType { get; set; }

        #endregion

        #region Methods
        public virtual string PrepareSearchQueryUri()
        {
            return "";
        }

        public virtual List<DnbResultLink> RetrieveMarcXmlLinks(string pageUrl)
        {
            return null;
        }

        #endregion
    }

    /// <summary>
    /// Filled by each provider. SearchProviderDnb caps TotalSteps at MaximumResults and counts
    /// CurrentStep from zero when downloading records.
    /// </summary>
    public class ReportProgressArgs : EventArgs
    {
        public int TotalSteps { get; set; }
        public int CurrentStep { get; set; }

    }
}
