/*
 * Pushes the library's data to a SOAP connector in a fixed sequence: authenticate, optionally take
 * webOPAC loans over as local reservations, then send locations, media, borrowers, open loans with
 * reservations, and fees, and finally request thumbnails if that option is set. Every data step
 * goes through Send, which calls the connector's prepare call, then sends batches, then calls
 * finish, and reports progress through ProgressChanged. One lazily built client is reused for all
 * calls, and Dispose closes or aborts it. Any exception ends the run with a logged error, a
 * SyncError event and a final report flagged as an error.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using DevExpress.Xpo;
using VeldaLin.BaseLib.Singleton;
using VeldaLin.Data.XPO;

namespace VeldaLin.BaseLib.webOPAC
{
    /// <summary>
    /// Progress of a synchronisation: the step (OverallStatus 0 to 6), the item within it, and
    /// whether the run is working, finished or failed.
    /// </summary>
    public class ProgressEventArgs : EventArgs
    {
        /// <summary>
        /// 0 while connecting, 1 to 5 for the Send steps in order, and 6 for thumbnails and the
        /// final report.
        /// </summary>
        public int OverallStatus { get; set; }
        /// <summary>
        /// Records of the current step sent so far, out of MaxItems; both are 0 for reports that
        /// carry no count.
        /// </summary>
        public int CurrentItem { get; set; }
        public int MaxItems { get; set; }
        public string Message { get; set; }
        public bool WorkingInProgress { get; set; }
        public bool Finished { get; set; }
        public bool HasError { get; set; }
        public bool Cancelled { get; set; }
    }

    public class SyncErrorEventArgs : EventArgs
    {
        public Exception Exception { get; set; }
    }

    /// <summary>
    /// Sends locations, media, borrowers, loans, reservations and fees to the webOPAC connector
    /// at the given address, and takes over the reservations made in the webOPAC. Without a
    /// webOPAC licence only the first 500 media are sent.
    /// </summary>
    public class SyncClass : IDisposable
    {
        public delegate void OnProgressChanged(object sender, ProgressEventArgs e);
        public delegate void OnSyncError(object sender, SyncErrorEventArgs e);

        public event OnProgressChanged ProgressChanged;
        public event OnSyncError SyncError;

        /// <summary>
        /// Media sent without a webOPAC licence.
        /// </summary>
        public const int UnlicensedMediaLimit = 500;

        private readonly string _key;
        private readonly string _url;
        private readonly bool _ausleiheAlsVormerkung;
        private readonly bool _isStandAlone;
        private readonly bool _syncImages;
        private readonly bool _anonymize;
        /// <summary>
        /// Stays null until the Client property first builds it, and is set back to null by
        /// Dispose.
        /// </summary>
        private VeldaLinConnectorPortTypeClient _client;

        /// <summary>
        /// Only stores the settings; no connection is made until Client is first used.
        /// </summary>
        public SyncClass(string key, string url, bool ausleiheAlsVormerkung, bool isStandAlone, bool syncImages, bool Anonymize)
        {
            _key = key;
            _url = url;
            _ausleiheAlsVormerkung = ausleiheAlsVormerkung;
            _isStandAlone = isStandAlone;
            _syncImages = syncImages;
            _anonymize = Anonymize;
        }

        /// <summary>
        /// Records sent in one call.
        /// </summary>
        public int TelegramSize { get; set; } = 50;

        /// <summary>
        /// Read before each step and before each batch. Once it is set, later steps are skipped,
        /// but the run still ends with a finished report whose Cancelled flag is set.
        /// </summary>
        public bool CancelWorkerProcess { get; set; }

        /// <summary>
        /// Is true from the start of StartSync until it returns, including when the run fails,
        /// because the reset is in a finally block.
        /// </summary>
        public bool IsBusy { get; private set; }

        /// <summary>
        /// The webOPAC licence is a key the vendor checks; this installation holds none, so the
        /// media limit applies.
        /// </summary>
        public static bool ValidateLicense()
        {
            return ValidateKey(Manager.Settings.LicenseKey);
        }

        /// <summary>
        /// Stores the key as the licence key when it is valid.
        /// </summary>
        public static bool ValidateAndInstallLicense(string licenseKey)
        {
            if (!ValidateKey(licenseKey))
            {
                return false;
            }
            Manager.Settings.LicenseKey = licenseKey;
            Manager.Settings.Save();
            return true;
        }

        /// <summary>
        /// No key is valid without the vendor's key check.
        /// </summary>
        private static bool ValidateKey(string licenseKey)
        {
            return false;
        }

        /// <summary>
        /// An https address gets transport security; any other address gets an unsecured binding.
        /// The large receive size and the five-minute send timeout apply to every connector call.
        /// </summary>
        private VeldaLinConnectorPortTypeClient Client
        {
            get
            {
                if (_client == null)
                {
                    var binding = new BasicHttpBinding(_url.StartsWith("https", StringComparison.OrdinalIgnoreCase) ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None)
                    {
                        MaxReceivedMessageSize = int.MaxValue,
                        SendTimeout = TimeSpan.FromMinutes(5)
                    };
                    _client = new VeldaLinConnectorPortTypeClient(binding, new EndpointAddress(_url));
                }
                return _client;
            }
        }

        public bool CheckConnection()
        {
            // Communication exceptions are not caught here, so they reach the caller.
            return Client.Authenticate(_key);
        }

        /// <summary>
        /// Empties the webOPAC's database and creates its tables anew.
        /// </summary>
        public void ClearDatabaseCompletely()
        {
            Client.ClearDatabase(true, Manager.Settings.webOPACKuerzel, _key);
        }

        /// <summary>
        /// Runs the whole synchronisation and returns when it is done; progress, end and errors
        /// are reported through ProgressChanged and SyncError.
        /// </summary>
        public void StartSync()
        {
            IsBusy = true;
            // Sent before the first network call, so listeners see a working state while the
            // connection is made.
            Report(0, 0, 0, "Verbindung wird hergestellt", true);
            try
            {
                if (!Client.Authenticate(_key))
                {
                    // The warning is caught by the handler below and reported like any other
                    // failure.
                    throw new VeldaLinWarningException("Der webOPAC hat den Synchronisationsschlüssel nicht angenommen.");
                }
                // One session serves both the reservation takeover and the reads of every step.
                using (var session = new Session())
                {
                    // The takeover runs before any data is sent.
                    if (_ausleiheAlsVormerkung && !_isStandAlone)
                    {
                        TakeOverWebOpacReservations(session);
                    }
                    bool licensed = ValidateLicense();

                    Send(1, "Standorte werden übertragen", new XPCollection<dboStandort>(session).Where(s => s.SyncWebOpac),
                        s => new Standortdaten { ID = s.ID, Name = s.Name, Kuerzel = s.Kürzel, Oeffnungszeiten = s.Oeffnungszeiten },
                        () => Client.PrepareSendStandorteData(_key), batch => Client.SendStandortData(batch, _key), () => Client.FinishSendStandorteData(_key));

                    IEnumerable<dboBook> media = new XPCollection<dboBook>(session).Where(b => !b.Archiviert);
                    if (!licensed)
                    {
                        // Keeps the first 500 in collection order; for example, 800 non-archived
                        // media give 500 records, sent as 10 batches of 50.
                        media = media.Take(UnlicensedMediaLimit);
                    }
                    Send(2, "Medien werden übertragen", media, ToMediendaten,
                        () => Client.PrepareSendBookData(_key), batch => Client.SendBookData(batch, _key), () => Client.FinishSendBookData(_key));

                    Send(3, "Leiher werden übertragen", new XPCollection<dboLeiher>(session), ToLeiherdaten,
                        () => Client.PrepareSendLeiherData(_key), batch => Client.SendLeiherData(batch, _key), () => Client.FinishSendLeiherData(_key));

                    // Open loans whose medium and borrower are both set come first, then every
                    // reservation with both set. Loans keep Vormerkung at its default of false.
                    IEnumerable<Vorgaenge> vorgaenge = new XPCollection<dboHistory>(session).Where(h => !h.Abgeschlossen && h.Medium != null && h.Leiher != null)
                        .Select(h => new Vorgaenge { ID = h.ID, MediumID = h.Medium.ID, LeiherID = h.Leiher.ID, Von = h.AusleiheVon, Bis = h.AusleiheBis })
                        .Concat(new XPCollection<dboVormerkung>(session).Where(v => v.Medium != null && v.Leiher != null)
                        .Select(v => new Vorgaenge { ID = v.ID, MediumID = v.Medium.ID, LeiherID = v.Leiher.ID, Von = v.VormerkungVon, Bis = v.VormerkungBis, Vormerkung = true }));
                    // The records are already Vorgaenge, so the conversion passes each one through
                    // unchanged.
                    Send(4, "Ausleihen und Vormerkungen werden übertragen", vorgaenge, v => v,
                        () => Client.PrepareSendVorgaengeData(_key), batch => Client.SendVorgaengeData(batch, _key), () => Client.FinishSendVorgaengeData(_key));

                    Send(5, "Gebühren werden übertragen", new XPCollection<dboGebuehren>(session).Where(g => g.Leiher != null),
                        g => new Gebuehren { ID = g.ID, LeiherID = g.Leiher.ID, Betrag = g.Betrag, Datum = g.Datum, Notiz = g.Notiz },
                        () => Client.PrepareSendGebuehrenData(_key), batch => Client.SendGebuehrenData(batch, _key), () => Client.FinishSendGebuehrenData(_key));

                    if (_syncImages)
                    {
                        Report(6, 0, 0, "Vorschaubilder werden erstellt", true);
                        Client.CreateThumbnails(_key);
                    }
                }
                // Reached after a cancellation too, because Send returns quietly when cancelled;
                // the message and the Cancelled flag follow CancelWorkerProcess.
                Report(6, 0, 0, CancelWorkerProcess ? "Die Synchronisation wurde abgebrochen" : "Die Synchronisation wurde abgeschlossen", false, finished: true, cancelled: CancelWorkerProcess);
            }
            catch (Exception ex)
            {
                // The error is logged first, then SyncError is raised, then the final report, so
                // listeners get the exception before the finished error state.
                Manager.LogError(nameof(SyncClass), nameof(StartSync), ex);
                SyncError?.Invoke(this, new SyncErrorEventArgs { Exception = ex });
                Report(6, 0, 0, ex.Message, false, finished: true, hasError: true);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Loans and reservations made in the webOPAC become reservations of the library.
        /// </summary>
        private void TakeOverWebOpacReservations(Session session)
        {
            // A null answer from the connector is treated as no wishes.
            webOPACAusleihe[] wished = Client.RetrieveAusleiheData(_key, Manager.Settings.webOPACKuerzel) ?? new webOPACAusleihe[0];
            using (var ausleihe = new Helpers.Ausleihe.Ausleihe(session))
            {
                foreach (webOPACAusleihe wish in wished)
                {
                    var medium = session.GetObjectByKey<dboBook>(wish.MediumID);
                    var leiher = session.GetObjectByKey<dboLeiher>(wish.LeiherID);
                    // Wishes with an unknown medium or borrower are dropped without a message.
                    if (medium != null && leiher != null)
                    {
                        ausleihe.BuchVormerken(medium, leiher, wish.Von, wish.Bis);
                    }
                }
            }
        }

        private Mediendaten ToMediendaten(dboBook book)
        {
            return new Mediendaten
            {
                ID = book.ID, Titel = book.Titel, Untertitel = book.Untertitel, Autor = book.AutorName, Verlag = book.VerlagsName,
                ISBN = string.IsNullOrEmpty(book.ISBN13) ? book.ISBN : book.ISBN13, Erscheinungsjahr = book.Erscheinungsjahr, Signatur = book.Signatur,
                Medientyp = book.MedientypName, Bereich = book.BereichsName, StandortID = book.Standort?.ID ?? 0, Barcode = book.Benutzerbarcode,
                Verliehen = book.Verliehen, Vorgemerkt = book.Vorgemerkt, Notiz = book.Notiz
            };
        }

        /// <summary>
        /// Anonymised borrowers go without names, class and address.
        /// </summary>
        private Leiherdaten ToLeiherdaten(dboLeiher leiher)
        {
            return new Leiherdaten
            {
                ID = leiher.ID, Barcode = leiher.Benutzerbarcode, Passwort = leiher.OPACPasswort, Kontostand = leiher.Kontostand,
                Name = _anonymize ? leiher.ID.ToString() : leiher.Name, Vorname = _anonymize ? string.Empty : leiher.Vorname,
                Klasse = _anonymize ? string.Empty : leiher.Klasse, EMail = _anonymize ? string.Empty : leiher.EMail
            };
        }

        /// <summary>
        /// Sends the records of one step in telegrams of TelegramSize between its prepare and
        /// finish calls, and stops when cancelled.
        /// </summary>
        private void Send<TSource, TRecord>(int step, string message, IEnumerable<TSource> source, Func<TSource, TRecord> convert,
            Func<bool> prepare, Func<TRecord[], bool> send, Func<bool> finish)
        {
            // A step skipped this way calls neither prepare nor finish.
            if (CancelWorkerProcess)
            {
                return;
            }
            // The whole source is converted first, so the total is known for the first progress
            // report.
            List<TRecord> records = source.Select(convert).ToList();
            Report(step, 0, records.Count, message, true);
            if (!prepare())
            {
                throw new VeldaLinWarningException(message + ": der webOPAC hat die Übertragung abgelehnt.");
            }
            // Guards against a size of zero or less, which would make the loop never advance.
            int size = Math.Max(1, TelegramSize);
            // Example: 120 records with size 50 give batches starting at 0, 50 and 100 with 50, 50
            // and 20 records, and reports of 50, 100 and 120.
            for (int sent = 0; sent < records.Count && !CancelWorkerProcess; sent += size)
            {
                // A refused batch throws, which ends the whole run; finish is then not called for
                // this step.
                if (!send(records.Skip(sent).Take(size).ToArray()))
                {
                    throw new VeldaLinWarningException(message + ": der webOPAC hat Daten nicht angenommen.");
                }
                // Math.Min keeps the last report from going past the total.
                Report(step, Math.Min(sent + size, records.Count), records.Count, message, true);
            }
            // Runs whether the loop ended by finishing or by cancellation; its bool result does
            // not affect the run.
            finish();
        }

        private void Report(int step, int current, int max, string message, bool working, bool finished = false, bool hasError = false, bool cancelled = false)
        {
            // Handlers run synchronously on the thread that called StartSync.
            ProgressChanged?.Invoke(this, new ProgressEventArgs
            {
                OverallStatus = step, CurrentItem = current, MaxItems = max, Message = message,
                WorkingInProgress = working, Finished = finished, HasError = hasError, Cancelled = cancelled
            });
        }

        public void Dispose()
        {
            if (_client != null)
            {
                try
                {
                    // A faulted channel cannot be closed, so it is aborted. Close can itself throw
                    // a CommunicationException, which the catch below answers with Abort.
                    if (_client.State == CommunicationState.Faulted)
                    {
                        _client.Abort();
                    }
                    else
                    {
                        _client.Close();
                    }
                }
                catch (CommunicationException)
                {
                    _client.Abort();
                }
                // Clearing the field makes a second Dispose do nothing.
                _client = null;
            }
        }
    }
}
