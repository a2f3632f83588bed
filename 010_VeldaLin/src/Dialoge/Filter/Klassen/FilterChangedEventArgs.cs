/*
 * Carries a changed filter from the code that raises the event to its handlers: a filter string
 * with its parameter array, a descriptive name, per-BuchStatus flags and an optional DevExpress
 * criteria object.
 */
using DevExpress.Data.Filtering;
using VeldaLin.Data.XPO;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace VeldaLin.Dialoge.Filter.Klassen
{
    internal class FilterChangedEventArgs : System.EventArgs
    {
        /// <summary>
        /// A public field, unlike the other members. It stays null when the constructor's last
        /// argument is left out.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public CriteriaOperator CriteriaQuery;

        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public string FilterBezeichner { get; set; }

        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public string FilterString { get; set; }

        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public object[] Parameters { get; set; }

        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public Dictionary<BuchStatus, bool> StatusFilter { get; set; }

        /// <summary>
        /// Stores every argument as given, without checks or copies, so null arguments remain null
        /// and later changes to the passed array or dictionary show through.
        /// </summary>
        public FilterChangedEventArgs(string i_filterString, object[] i_filterObjects, string i_filterBezeichner, Dictionary<BuchStatus, bool> i_statusFilter, CriteriaOperator critieraQuery = null)
        {
            this.FilterString = i_filterString;
            this.Parameters = i_filterObjects;
            this.FilterBezeichner = i_filterBezeichner;
            this.StatusFilter = i_statusFilter;
            this.CriteriaQuery = critieraQuery;
        }
    }
}
