/*
 * Collects the data for one MahnungErinnerung: a dboLeiher, a list of dboHistory entries, and the
 * level and type to apply. Each instance creates its own DevExpress.Xpo.Session. The Leiher setter
 * and MahnHistorieHinzufügen pass every object through EnsureSession with that session and keep
 * what it returns. Dispose releases and nulls the session, so objects have to be added before
 * disposal.
 */
using System;
using System.Collections.Generic;
using VeldaLin.BaseLib.Controls;
using VeldaLin.Data.XPO;


namespace VeldaLin.BaseLib.Helpers {
    public class MahnungErinnerung : IDisposable {

        private dboLeiher _leiher = null;
        List<dboHistory> _historie;
        DevExpress.Xpo.Session _session = null;

        public void MahnHistorieHinzufügen(dboHistory Historie) {
            _historie.Add(Historie.EnsureSession(_session));
        }

        public dboLeiher Leiher {
            get {
                return _leiher;
            }
            set {
                _leiher = value.EnsureSession(_session);
            }
        }

        public MahnungErinnerung() {
            _session = new DevExpress.Xpo.Session();
            _historie = new List<dboHistory>();
        }

        public Int32 MahnstufeZuMahnen { set; get; } = 0;
        public MahnungErinnerungType Typ { set; get; } = MahnungErinnerungType.Erinnerung;

        /// <summary>
        /// Counts the history entries added so far, and returns 0 if the list is missing.
        /// </summary>
        public Int32 Mahnvorgänge {
            get {
                if (_historie == null) return 0;
                return _historie.Count;
            }
        }
        #region IDisposable Support


        private bool disposedValue = false;


        protected virtual void Dispose(bool disposing) {
            if (!disposedValue) {
                if (disposing) {
                    _session.Dispose();
                    _session = null;
                }
                disposedValue = true;
            }
        }

        public void Dispose() {
            Dispose(true);
        }
        #endregion

    }
}
