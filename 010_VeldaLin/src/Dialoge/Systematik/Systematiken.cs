/*
 * Imports classification data into XPO records that share one Session. ImportData creates or
 * updates a Bereich for each Systematik code and, when ImportAskeyword is set, a matching
 * Stichwort that it keeps in a code-to-keyword map. ImportBereich and ImportSchlagwort match
 * records by name instead. After the rows are imported, AssignChildKeywords walks that map and
 * links each keyword to the nearest shorter code found in it. Every import method advances a
 * shared record counter for OnRecordImported progress reports, and PrepareImport resets that
 * counter before a new pass.
 */
using System;
using System.Collections.Generic;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using EntityClass = VeldaLin.Data.XPO;


namespace VeldaLin.Dialoge.Systematik
{
    internal class Systematiken : IDisposable
    {
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1003:UseGenericEventHandlerInstances")]
        public delegate void RecordImported(object sender, SystematikImportEvent e);
        public event RecordImported OnRecordImported;

        public int TotalRecords { get; set; }
        public DateTime ImportDate { get; set; }
        public bool ImportAskeyword { get; set; }

        /// <summary>
        /// All finds and saves use this one session, so keywords found in one call can become
        /// ParentKeyword of keywords saved in another; Dispose releases it and sets it to null.
        /// </summary>
        private Session s = new Session();
        private int _currentRecord = 0;
        /// <summary>
        /// Keys are Systematik codes. ImportData fills it only while ImportAskeyword is true, and
        /// AssignChildKeywords reads it.
        /// </summary>
        private Dictionary<string, EntityClass.dboStichwort> _mappingStichworte = new Dictionary<string, EntityClass.dboStichwort>();

        public Systematiken()
        {
        }

        protected void PrepareImport()
        {
            _currentRecord = 0;
        }

        public virtual void ImportSystematik(bool keywords)
        {
        }

        /// <summary>
        /// Progress here counts map entries, so events run from 1 to the map's Count rather than up
        /// to TotalRecords.
        /// </summary>
        protected void AssignChildKeywords()
        {
            this.PrepareImport();
            foreach (KeyValuePair<string, EntityClass.dboStichwort> item in this._mappingStichworte)
            {
                _currentRecord++;
                if (OnRecordImported != null)
                {
                    SystematikImportEvent e = new SystematikImportEvent();
                    e.TotalRecords = this._mappingStichworte.Count;
                    e.CurrentRecord = _currentRecord;
                    OnRecordImported(this, e);
                }

                string key = item.Key;
                // Each pass cuts i characters from the already shortened key, and the bound uses
                // the current length. For "1.2.3", pass 1 gives "1.2." and then "1.2" after
                // trimming. Pass 2 gives "1". Pass 3 stops because 3 > 0. The full key is never
                // tested, so a keyword is never its own parent.
                for (int i = 1; i <= key.Length - 1; i++)
                {
                    key = key.Substring(0, key.Length - i);
                    key = key.TrimEnd(new char[] { '.' }).TrimEnd();
                    if (_mappingStichworte.ContainsKey(key))
                    {
                        item.Value.ParentKeyword = this._mappingStichworte[key];
                        item.Value.Save();
                        // The first match is the longest prefix, so the nearest ancestor wins.
                        break;
                    }
                }
            }

        }

        protected void ImportData(String name, string systematik)
        {
            // The counter also advances for skipped rows, so progress stays in step with the
            // caller's row count in TotalRecords.
            _currentRecord++;
            // Empty codes are ignored. A repeated code keeps the first row's values, and this
            // check also keeps the Add below from throwing on a duplicate key.
            if (!String.IsNullOrEmpty(systematik) && !_mappingStichworte.ContainsKey(systematik))
            {
                // This is an upsert: an existing Bereich with this code is updated, otherwise a
                // new one is created.
                EntityClass.dboBereich b = s.FindObject<EntityClass.dboBereich>(new BinaryOperator("Systematik", systematik));
                if (b == null)
                    b = new EntityClass.dboBereich(s);
                b.Name = name;
                b.Systematik = systematik;
                b.Save();

                if (ImportAskeyword)
                {
                    EntityClass.dboStichwort k = s.FindObject<EntityClass.dboStichwort>(new BinaryOperator("Systematik", systematik));
                    if (k == null)
                        k = new EntityClass.dboStichwort(s);
                    k.Name = name;
                    k.Systematik = systematik;
                    k.Save();
                    _mappingStichworte.Add(systematik, k);
                }
                // The event fires only for rows that were written, so a skipped row produces no
                // report.
                if (OnRecordImported != null)
                {
                    SystematikImportEvent e = new SystematikImportEvent();
                    e.TotalRecords = TotalRecords;
                    e.CurrentRecord = _currentRecord;
                    OnRecordImported(this, e);
                }
            }
        }

        /// <summary>
        /// Matches by Name and clears Systematik to an empty string. This method always reports
        /// progress.
        /// </summary>
        protected void ImportBereich(string bereich)
        {
            _currentRecord++;
            EntityClass.dboBereich b = s.FindObject<EntityClass.dboBereich>(new BinaryOperator("Name", bereich));
            if (b == null)
                b = new EntityClass.dboBereich(s);
            b.Name = bereich;
            b.Systematik = "";
            b.Save();
            if (OnRecordImported != null)
            {
                SystematikImportEvent e = new SystematikImportEvent();
                e.TotalRecords = TotalRecords;
                e.CurrentRecord = _currentRecord;
                OnRecordImported(this, e);
            }
        }

        /// <summary>
        /// Builds up to three levels, h1 → h2 → h3, and h3 is used only when h2 is present. Lookups
        /// are by Name, so an existing keyword with the same name is updated and re-parented rather
        /// than duplicated.
        /// </summary>
        protected void ImportSchlagwort(string h1, string h2, string h3)
        {
            _currentRecord++;
            EntityClass.dboStichwort g = s.FindObject<EntityClass.dboStichwort>(new BinaryOperator("Name", h1));
            if (g == null)
                g = new EntityClass.dboStichwort(s);
            g.Name = h1;
            g.Save();
            if (!String.IsNullOrEmpty(h2))
            {
                EntityClass.dboStichwort k = s.FindObject<EntityClass.dboStichwort>(new BinaryOperator("Name", h2));
                if (k == null)
                    k = new EntityClass.dboStichwort(s);
                k.Name = h2;
                k.ParentKeyword = g;
                k.Save();
                if (!String.IsNullOrEmpty(h3))
                {
                    EntityClass.dboStichwort st = s.FindObject<EntityClass.dboStichwort>(new BinaryOperator("Name", h3));
                    if (st == null)
                        st = new EntityClass.dboStichwort(s);
                    st.Name = h3;
                    st.ParentKeyword = k;
                    st.Save();
                }
            }
            if (OnRecordImported != null)
            {
                SystematikImportEvent e = new SystematikImportEvent();
                e.TotalRecords = TotalRecords;
                e.CurrentRecord = _currentRecord;
                OnRecordImported(this, e);
            }
        }

        private bool disposedValue = false;

        protected virtual void Dispose(bool disposing)
        {
            // disposedValue makes repeated Dispose calls do nothing.
            if (!this.disposedValue)
            {
                if (disposing)
                {
                    if (s != null)
                    {
                        s.Dispose();
                        s = null;
                    }
                }
                this.disposedValue = true;
            }
        }

        #region IDisposable Support

        public void Dispose()
        {
            GC.SuppressFinalize(this);
            Dispose(true);
        }
        #endregion

    }


    /// <summary>
    /// Carries progress as CurrentRecord of TotalRecords. AssignChildKeywords sets TotalRecords
    /// from the map's size, and the other methods take it from the importer's property.
    /// </summary>
    internal class SystematikImportEvent : EventArgs
    {
        public SystematikImportEvent()
        {
        }
        public int TotalRecords { get; set; }
        public int CurrentRecord { get; set; }
    }
}
