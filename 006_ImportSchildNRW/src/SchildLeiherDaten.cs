using System;

namespace ImportSchildNRW
{
    /// <summary>
    /// The values of one pupil as read from SchILD-NRW, before they are written to a borrower.
    /// </summary>
    internal class SchildLeiherDaten
    {
        public int ID { get; set; }
        public string GUID { get; set; }
        public string Name { get; set; }
        public string Vorname { get; set; }
        public string Strasse { get; set; }
        public string PLZ { get; set; }
        public string Ort { get; set; }
        public string Klasse { get; set; }
        public DateTime GebDatum { get; set; }
        public DateTime Aufnahme { get; set; }
        public string Telefon { get; set; }
        public string Mobil { get; set; }
        public short Geschlecht { get; set; }
        public short Schuljahr { get; set; }
        public int Status { get; set; }
        public string Ausweis { get; set; }
        public string IDExt { get; set; }

        /// <summary>
        /// The name shown in the grid, as "Name, Vorname".
        /// </summary>
        public string CompleteName
        {
            get { return string.Format("{0}, {1}", Name, Vorname); }
        }
    }
}
