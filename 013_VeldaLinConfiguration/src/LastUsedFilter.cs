// A media list filter the user applied or saved, kept in the configuration's recent and user
// filter lists. Written from its callers (010 Main/frmMain, Verwaltung/Medien/Listen/frmBooks,
// Dialoge/Filter/frmFilter).
namespace VeldaLin.Configuration
{
    using System.Collections.Generic;

    public class LastUsedFilter
    {
        /// <summary>
        /// XmlSerializer needs this public parameterless constructor.
        /// </summary>
        public LastUsedFilter()
        {
        }

        public LastUsedFilter(string query) : this(query, null)
        {
        }

        public LastUsedFilter(string query, List<object> parameters)
        {
            this.Query = query;
            this.Parameters = parameters;
        }

        /// <summary>
        /// The filter as criteria text, parsed again when the filter is used.
        /// </summary>
        public string Query { get; set; }

        public List<object> Parameters { get; set; }

        /// <summary>
        /// The name shown in the menus.
        /// </summary>
        public string Bezeichner { get; set; }

        /// <summary>
        /// Two filters with the same query are equal, so the recent list takes a query only once.
        /// </summary>
        public override bool Equals(object obj)
        {
            LastUsedFilter other = obj as LastUsedFilter;
            return other != null && other.Query == this.Query;
        }

        public override int GetHashCode()
        {
            return this.Query == null ? 0 : this.Query.GetHashCode();
        }
    }
}
