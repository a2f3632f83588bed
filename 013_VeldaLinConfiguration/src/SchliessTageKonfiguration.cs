// Opening days and closing days of the library, read by the due-date calculators (012
// Helpers/DateTimeCalculation) and edited on the closing-days settings page. Written from those
// callers.
namespace VeldaLin.Configuration
{
    using System;
    using System.Collections.Generic;

    public class SchliessTageKonfiguration
    {
        public bool MontagOeffnungstag { get; set; } = true;
        public bool DienstagOeffnungstag { get; set; } = true;
        public bool MittwochOeffnungstag { get; set; } = true;
        public bool DonnerstagOeffnungstag { get; set; } = true;
        public bool FreitagOeffnungstag { get; set; } = true;
        public bool SamstagOeffnungstag { get; set; }
        public bool SonntagOeffnungstag { get; set; }

        public SchliesstageVerhalten VerhaltenSchliesstage { get; set; }

        public List<Schliesstag> ListeSchliesstage { get; set; } = new List<Schliesstag>();
    }

    /// <summary>
    /// One day on which the library is closed.
    /// </summary>
    public class Schliesstag
    {
        public DateTime SchliesstagDatum { get; set; }
        public string SchliesstagName { get; set; }
        public bool IstFeiertag { get; set; }
    }
}
