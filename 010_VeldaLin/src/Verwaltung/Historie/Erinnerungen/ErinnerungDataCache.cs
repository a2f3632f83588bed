/*
 * Bundles a dboHistory or a dboVormerkung with its dboBook and dboLeiher, each passed through
 * DataLayer.EnsureSession together with a Session this object creates and owns. Setting Historie
 * or Vormerkung fills Medium and Leiher from that record and sets Typ, so whichever setter runs
 * last decides all three. The other read-only properties derive the Versand text and the per-level
 * dates from the loaded records. Dispose releases the owned Session.
 */
using System;
using System.Linq;
using VeldaLin.Data.XPO;
using VeldaLin.Data.XPO.Klassen;
using VeldaLin.BaseLib.Helpers;
using DevExpress.Xpo;
using System.Reflection;

namespace VeldaLin.Verwaltung.Historie.Erinnerungen
{
    class ErinnerungDataCache : IDisposable
    {
        /// <summary>
        /// Created for each instance and disposed in Dispose(bool); every record assigned through a
        /// setter is handed to EnsureSession together with it.
        /// </summary>
        private Session dataSession = new Session();
        private dboLeiher _leiher = null;
        private dboHistory _history = null;
        private dboBook _medium = null;
        private dboVormerkung _vormerkung = null;

        [Obfuscation(Feature = "renaming,string encryption", Exclude=true)]
        public dboBook Medium
        {
            get { return _medium; }
        }

        [Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public dboLeiher Leiher
        {
            get { return _leiher; }
        }

        [Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public string Versand
        {
            // Builds a comma-separated list with SMS and E-Mail only if the borrower's
            // Kommunikationsart contains them, and Brief in every case. Example: both present
            // gives "SMS, E-Mail, Brief"; neither gives just "Brief".
            get
            {
                var erg = "";

                if(_leiher.Kommunikationsart.Contains(Kommunikationsart.SMS))
                {
                    erg += "SMS";
                }
                if (_leiher.Kommunikationsart.Contains(Kommunikationsart.EMail))
                {
                    if (!string.IsNullOrEmpty(erg)) erg += ", ";
                    erg += "E-Mail";
                }
                // The separator is added only when an earlier channel was written, so the text
                // never starts with a comma.
                if (!string.IsNullOrEmpty(erg)) erg += ", ";
                erg += "Brief";

                return erg;
            }
        }

        [Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public DateTime GemahntAmMS1
        {
            // Returns only the date part and drops the time; with no Historie set, for example
            // when only Vormerkung was assigned, the result is DateTime.MinValue.
            get
            {
                if (Historie != null) return Historie.GemahntAmMahnstufe1.Date;
                else return DateTime.MinValue;
            }
        }

        [Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public DateTime GemahntAmMS2
        {
            get
            {
                if (Historie != null) return Historie.GemahntAmMahnstufe2.Date;
                else return DateTime.MinValue;
            }
        }

        [Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public DateTime GemahntAmMS3
        {
            // Same rule as GemahntAmMS1, applied to Mahnstufe3.
            get
            {
                if (Historie != null) return Historie.GemahntAmMahnstufe3.Date;
                else return DateTime.MinValue;
            }
        }

        [Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public dboHistory Historie
        {
            get { return _history; }
            set 
            { 
                // The history record is attached first because Medium and Leiher are read from it;
                // any earlier _vormerkung is left unchanged.
                _history = DataLayer.EnsureSession(value, this.dataSession);
                _medium = DataLayer.EnsureSession(_history.Medium, this.dataSession);
                _leiher = DataLayer.EnsureSession(_history.Leiher, this.dataSession);
                this.Typ = MahnungErinnerungType.Mahnung;
            }
        }

        [Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public dboVormerkung Vormerkung
        {
            get { return _vormerkung; }
            set 
            { 
                // Mirrors the Historie setter: Leiher and Medium come from this record and replace
                // values from an earlier Historie, while _history itself stays set.
                _vormerkung = DataLayer.EnsureSession(value, this.dataSession);
                _leiher = DataLayer.EnsureSession(_vormerkung.Leiher, this.dataSession);
                _medium = DataLayer.EnsureSession(_vormerkung.Medium, this.dataSession);
                this.Typ = MahnungErinnerungType.Vormerkung;
            }
        }

        [Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public int MahnstufeZuMahnen { get; set; }

        [Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public bool Ausgabe { get; set; }

        [Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public MahnungErinnerungType Typ { get; set; }

        [Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public string TypString 
        {
            // Only Mahnung has a label; every other Typ value, Vormerkung included, falls to the
            // default and yields "Unbekannt".
            get
            {
                switch (this.Typ)
                {
                    case MahnungErinnerungType.Mahnung:
                        return "Mahnung";
                    default:
                        return "Unbekannt";

                }
            }
        }

        #region IDisposable Support
        /// <summary>
        /// Guards Dispose(bool) so repeated Dispose calls release the Session only once.
        /// </summary>
        private bool disposedValue = false;

        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    // The null check and reset keep the Session from being disposed twice.
                    if(dataSession != null)
                    {
                        dataSession.Dispose();
                        dataSession = null;
                    }
                }

                disposedValue = true;
            }
        }

        public void Dispose()
        {
            // Passes true so the owned Session is released.
            Dispose(true);
        }
        #endregion
    }
}
