/*
 * Builds an inventory report by loading book records, grouping copies that share the same title
 * and area name, and turning each group into one InventarMedien row with copy counts. The caller
 * first chooses either all books through ivData_useAllBooks or a list of area ids in
 * ivData_listIdBereiche. It then attaches a handler to OnReportChanged, calls GenerateReport, and
 * reads ListDataSource. GenerateReport raises progress events for loading, grouping and row
 * building, and finishes with a final event.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DevExpress.Xpo;
using VeldaLin.Data.XPO;

namespace VeldaLin.Verwaltung.Berichte.Berichtszentrale.Inventarliste
{
    /// <summary>
    /// Holds the selection settings and the report rows; every GenerateReport call replaces the row
    /// list and the private working collections.
    /// </summary>
    public class InventarData
    {

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
        public bool ivData_useAllBooks { get; set; }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
        public bool ivData_useSelection { get; set; }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1002:DoNotExposeGenericLists")]
        public List<int> ivData_listIdBereiche { get; set; }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1003:UseGenericEventHandlerInstances")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
        public delegate void ReportChanged(object sender, ReportDataChangedEventArgs e);
        /// <summary>
        /// Raised synchronously and directly from GenerateReport, so a handler must be attached
        /// before the report is generated.
        /// </summary>
        public event ReportChanged OnReportChanged;

        #region Private Data Elements

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1002:DoNotExposeGenericLists")]
        List<InventarMedien> listDataSource = null;
        List<dboBook> ivData_Mediendaten { get; set; }
        Dictionary<int, List<dboBook>> ivData_BookDictionary { get; set; }

        #endregion // Private Data Elements

        #region Public Data Elements
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1002:DoNotExposeGenericLists")]

        public List<InventarMedien> ListDataSource
        {
            // Null until GenerateReport has run, and afterwards the rows of the most recent run.
            get { return listDataSource; }
        }

        #endregion // Public Data Elements

        #region Methods

        /// <summary>
        /// Erstellt den Bericht
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1804:RemoveUnusedLocals", MessageId = "ISBN")]
        public void GenerateReport()
        {
            // init
            listDataSource = new List<InventarMedien>();
            ivData_Mediendaten = new List<dboBook>();

            // Daten abrufen
            using (Session session = new Session())
            {
                XPCollection<dboBook> mediendaten = null;
                // Bereiche empfangen / oder alle (ALL!!!) Medien empfangen
                OnReportChanged(this, new ReportDataChangedEventArgs { Message = "Lade Mediendaten", Current = 0, Max = 0 });

                // When true, the area id list is not read; when false, ivData_listIdBereiche must
                // be set because it is enumerated directly.
                if (ivData_useAllBooks)
                {
                    // A collection without criteria over dboBook, so every stored book is loaded
                    // into the working list.
                    mediendaten = new XPCollection<dboBook>(session);
                    ivData_Mediendaten.AddRange(mediendaten);
                }
                else
                {
                    foreach (int id in ivData_listIdBereiche)
                    {
                        dboBereich bereich = session.GetObjectByKey<dboBereich>(id);
                        // Areas whose Medien is null or empty add no books.
                        if (bereich.Medien != null && bereich.Medien.Count > 0)
                        {
                            ivData_Mediendaten.AddRange(bereich.Medien);
                        }
                    }
                }

                // Vorarbeiten fuer Selektion - Titel und Bereich
                ivData_BookDictionary = new Dictionary<int, List<dboBook>>();
                int iLoopCounter = 0;
                foreach (dboBook medium in ivData_Mediendaten)
                {
                    // Current is reported before the increment, so it runs from 0 to Count - 1
                    // against Max = Count.
                    OnReportChanged(this, new ReportDataChangedEventArgs { Message = "Erstelle Verzeichnis", Current = iLoopCounter, Max = ivData_Mediendaten.Count });
                    iLoopCounter++;
                    string teststring = string.Format("{0}{1}", medium.Titel, medium.BereichsName);
                    int index = teststring.GetHashCode();
                    // A list is created only when a book is added to it, so every group holds at
                    // least one book and Value[0] below always exists.
                    if (!ivData_BookDictionary.ContainsKey(index)) ivData_BookDictionary.Add(index, new List<dboBook>());
                    ivData_BookDictionary[index].Add(medium);
                }

                iLoopCounter = 0;
                foreach (KeyValuePair<int, List<dboBook>> kvp in ivData_BookDictionary)
                {
                    OnReportChanged(this, new ReportDataChangedEventArgs { Message = "Erstelle Liste...", Current = iLoopCounter, Max = ivData_BookDictionary.Count });
                    iLoopCounter++;
                    // Every displayed field comes from the group's first book; Isbn takes that
                    // book's ISBN13 if it is non-empty, otherwise its ISBN, and Preis is rendered
                    // as currency in the current culture, e.g. 12.5 gives "12,50 €" under German
                    // settings.
                    InventarMedien datensatz = new InventarMedien
                    {
                        Titel = kvp.Value[0].Titel,
                        Isbn = (!string.IsNullOrEmpty(kvp.Value[0].ISBN13) ? kvp.Value[0].ISBN13 : kvp.Value[0].ISBN),
                        Bereich = kvp.Value[0].BereichsName,
                        Unteritel = kvp.Value[0].Untertitel,
                        Preis = string.Format(CultureInfo.CurrentCulture, "{0:c}", kvp.Value[0].Preis),
                        Standort = kvp.Value[0].StandortsName,
                    };
                    string isbn = string.Empty;
                    // Suche als erstes einen Datensatz mit der ISBN-13, andernfalls die normale 10-stellige
                    if (kvp.Value.Where(medium => !string.IsNullOrEmpty(medium.ISBN13)).Any())
                    {
                        isbn = kvp.Value.Where(medium => !string.IsNullOrEmpty(medium.ISBN13)).First().ISBN13;
                    }
                    else if (kvp.Value.Where(medium => !string.IsNullOrEmpty(medium.ISBN)).Any())
                    {
                        isbn = kvp.Value.Where(medium => !string.IsNullOrEmpty(medium.ISBN)).First().ISBN;
                    }

                    // For a group of three copies with one lent out, this gives BestandTotal 3,
                    // BestandVerfuegbar 2 and BestandVerliehen 1.
                    datensatz.BestandTotal = kvp.Value.Count;
                    datensatz.BestandVerfuegbar = kvp.Value.Where(medium => medium.Verliehen == false).Count();
                    datensatz.BestandVerliehen = kvp.Value.Where(medium => medium.Verliehen == true).Count();

                    listDataSource.Add(datensatz);
                }
                // Current and Max of -1 tell the handler that the list is complete.
                OnReportChanged(this, new ReportDataChangedEventArgs { Message = "Erstelle Liste...", Current = -1, Max = -1 });
            }
        }

        #endregion // Methods
    }

    /// <summary>
    /// One report row per title-and-area group, where the three Bestand values are copy counts for
    /// that group.
    /// </summary>
    public class InventarMedien
    {
        public string Titel { get; set; }
        public string Isbn { get; set; }
        public string Isbn13 { get; set; }
        public string Bereich { get; set; }
        public string Unteritel { get; set; }
        public string Preis { get; set; }
        public string Standort { get; set; }
        public int BestandTotal { get; set; }
        public int BestandVerfuegbar { get; set; }
        public int BestandVerliehen { get; set; }
    }

}
