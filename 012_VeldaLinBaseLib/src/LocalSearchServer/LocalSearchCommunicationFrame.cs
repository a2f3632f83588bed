using System;

namespace VeldaLin.BaseLib.LocalSearchServer
{
    /// <summary>
    /// A search request of the local search server: the ISBN asked for and, in the answer, the
    /// title record found for it.
    /// </summary>
    [Serializable]
    public class LocalSearchCommunicationFrame
    {
        public string ISBN { get; set; }

        public string Record { get; set; }
    }
}
