/*
 * Collects book fields read from a DNB web catalogue page as lists of strings and turns them into
 * one TransferData record. ToMediaDataExchange copies only the first entry of each non-empty list,
 * so the order in which values are added decides which one is kept. Fields with no data keep
 * TransferData's constructor defaults, and a missing ISBN falls back to the ISBN this object was
 * created with.
 */
using System;
using System.Collections.Generic;
using VeldaLin.BaseLib;

namespace VeldaLin.Formats.SearchFormats
{
    public class DnbHtmlData
    {
        /// <summary>
        /// The ISBN the search started from; ToMediaDataExchange uses it only when no ISBN came
        /// from the page.
        /// </summary>
        private readonly string _sourceIsbn;

        /// <summary>
        /// Every list starts empty rather than null, so ToMediaDataExchange can test Count without
        /// null checks.
        /// </summary>
        public DnbHtmlData(string sourceIsbn)
        {
            this._sourceIsbn = sourceIsbn;
            this.ISBN = new List<string>();
            this.Titel = new List<string>();
            this.Verleger = new List<string>();
            this.Seitenzahl = new List<string>();
            this.Veröffentlichungsjahr = new List<string>();
            this.Url = new List<string>();
            this.Ausgabe = new List<string>();
            this.Autoren = new List<string>();
            this.Publikationsort = new List<string>();
            this.Untertitel = new List<string>();
            this.Sachgruppen = new List<string>();
        }

        public List<string> ISBN { get; set; }

        public List<string> Titel { get; set; }

        public List<string> Verleger { get; set; }

        public List<string> Seitenzahl { get; set; }

        public List<string> Veröffentlichungsjahr { get; set; }

        public List<string> Url { get; set; }

        public List<string> Ausgabe { get; set; }

        public List<string> Autoren { get; set; }

        public List<string> Publikationsort { get; set; }

        public List<string> Untertitel { get; set; }

        public List<string> Sachgruppen { get; set; }

        public string Notizen { get; set; }

        public string Preis { get; set; }

        public TransferData ToMediaDataExchange()
        {
            TransferData retVal = new TransferData();

            // Each block copies element 0 only: if Titel holds two entries, the second is dropped.
            // An empty list leaves the TransferData default in place, such as "keine Angabe" for
            // Verlag, Autor and Bereich.
            if (this.Titel.Count > 0){
                retVal.Titel = this.Titel[0];
            }

            if (this.Verleger.Count > 0)
            {
                retVal.Verlag = this.Verleger[0];
            }

            
            if (this.ISBN.Count > 0)
            {
                retVal.ISBN = this.ISBN[0];
            }

            if (this.Seitenzahl.Count > 0)
            {
                retVal.Seitenanzahl = this.Seitenzahl[0];
            }

            if (this.Url.Count > 0)
            {
                retVal.Url = this.Url[0];
            }

            if (this.Ausgabe.Count > 0)
            {
                retVal.Auflage = this.Ausgabe[0];
            }

            if (this.Autoren.Count > 0)
            {
                // This goes through the Autor setter, so "Vorname Nachname" is stored as
                // "Nachname, Vorname".
                retVal.Autor = this.Autoren[0];
            }

            if (this.Publikationsort.Count > 0)
            {
                retVal.Publikationsort = this.Publikationsort[0];
            }

            if (this.Untertitel.Count > 0)
            {
                retVal.Untertitel = this.Untertitel[0];
            }

            if (this.Veröffentlichungsjahr.Count > 0)
            {
                retVal.Veröffentlichung = this.Veröffentlichungsjahr[0];
            }

            if (this.Sachgruppen.Count > 0)
            {
                retVal.Bereich = this.Sachgruppen[0];
            }

            retVal.Preis = this.Preis;
            retVal.Notiz = this.Notizen;
            retVal.Format = "DNB webOPAC";
            retVal.Zugangsdatum = DateTime.Now.ToShortDateString();

            // The list instance itself is shared, not copied. The TransferData Stichworte getter
            // rewrites entries in place, so reading it also changes this object's Sachgruppen.
            retVal.Stichworte = Sachgruppen;
            // This reads through the ISBN getter. An empty result means no non-empty ISBN was
            // copied, so the constructor's source ISBN is used instead.
            if (string.IsNullOrEmpty(retVal.ISBN))
                retVal.ISBN = _sourceIsbn;

            return retVal;
        }
    }
}
