/*
 * Copies the rights levels, names and settings of a dboUser into plain properties, so rights
 * checks read them without touching the dboUser again. Only Standort stays a persistent object: it
 * is passed through DataLayer.EnsureSession together with a Session owned by this instance, and
 * Dispose releases that session.
 */
using DevExpress.Xpo;
using System;
using VeldaLin.Data.XPO;

namespace VeldaLin.BaseLib.Controls.SecurityRights
{
    public class UserCache : IDisposable
    {
        public int ID { get; set; }

        public string DisplayName { get; set; }

        public string Benutzername { get; set; }

        public dboStandort Standort { get; set; }

        public bool StandorteAusblenden { get; set; }

        /// <summary>
        /// Each Rechte property holds the level that SecurityRightsManager compares requested
        /// rights against for the matching category; the values are copied once in the constructor,
        /// so later changes on the dboUser are not seen here.
        /// </summary>
        public SecurityUserRight RechteMedienverwaltung { get; set; }

        public SecurityUserRight RechteDatenbanken { get; set; }

        public SecurityUserRight RechteLeiherverwaltung { get; set; }

        public SecurityUserRight RechteBenutzerverwaltung { get; set; }

        public SecurityUserRight RechteVorgaenge { get; set; }

        public SecurityUserRight RechteAusleihe { get; set; }

        public SecurityUserRight RechteKonfiguration { get; set; }

        public SecurityUserRight RechteGebuehren { get; set; }

        public SecurityUserRight RechteBerichte { get; set; }


        /// <summary>
        /// Created with the instance and disposed in Dispose(true); the Standort taken through
        /// EnsureSession is tied to this session.
        /// </summary>
        Session userCacheSession = new Session();

        public UserCache(dboUser benutzer)
        {
            this.ID = benutzer.ID;
            this.Benutzername = benutzer.Name;
            this.RechteMedienverwaltung = benutzer.BerechtigungenMedienverwaltung;
            this.RechteDatenbanken = benutzer.BerechtigungenDatenbanken;
            this.RechteLeiherverwaltung = benutzer.BerechtigungenLeiherverwaltung;
            this.RechteBenutzerverwaltung = benutzer.BerechtigungenBenutzerverwaltung;
            this.RechteVorgaenge = benutzer.BerechtigungenVorgaenge;
            this.RechteAusleihe = benutzer.BerechtigungenAusleihe;
            this.RechteKonfiguration = benutzer.BerechtigungenKonfiguration;
            this.RechteGebuehren = benutzer.BerechtigungenGebuehren;
            this.RechteBerichte = benutzer.BerechtigungenBerichte;
            // A user without a Standort leaves Standort null.
            if (benutzer.Standort != null)
            {
                this.Standort = DataLayer.EnsureSession(benutzer.Standort, userCacheSession);
            }
            this.StandorteAusblenden = benutzer.StandorteAusblenden;
            this.DisplayName = benutzer.DisplayName;
        }

        /// <summary>
        /// Returns DisplayName, which is null if the dboUser had none.
        /// </summary>
        public override string ToString()
        {
            return this.DisplayName;
        }

        #region IDisposable Support
        private bool disposedValue = false; // Dient zur Erkennung redundanter Aufrufe.

        /// <summary>
        /// Dispose pattern without a finalizer: the session is released only on an explicit
        /// Dispose, and the flag makes repeated calls do nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    userCacheSession.Dispose();
                }

                disposedValue = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
        }
        #endregion
    }
}
